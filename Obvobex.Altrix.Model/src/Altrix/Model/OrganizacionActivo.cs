#region Using Directives

using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using System.Security.Cryptography;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a record of the 'Obvobex_Zennolin.dbo.OrganizacionActivo' table.
	/// </summary>
	
    [Serializable]
	[CLSCompliant(true)]
    public class OrganizacionActivo : OrganizacionActivoBase
    {
    	#region Constructors

    	/// <summary>
        /// Initializes an instance of the OrganizacionActivo class.
        /// </summary>
        public OrganizacionActivo() : base() {}
		#endregion Constructors
		
		#region Helper Properties
			
		/// <summary>
        /// Represents the value of the column 'NodeTag' or the Value of the Path if 'NodeTag' is Null.
        /// </summary>
		[Bindable(true)]
		public string Identificador
		{
			get
			{				
				// An empty NodeTag is treated like null, so a record with NodeTag "" shows its
				// Path instead.
				return string.IsNullOrEmpty(this.NodeTag) ? this.Path : this.NodeTag;
			}
		}
		
		/// <summary>
        /// Gets or sets a value describing the 'Organizacion Activo' that is associated to this 'Organizacion Activo'.
        /// </summary>
		[Bindable(true)]
		public override TList<OrganizacionActivo> OrganizacionActivoCollection
		{
			// Overridden only to add the Bindable attribute; storage stays in the base class.
			get { return base.OrganizacionActivoCollection; }
			set { base.OrganizacionActivoCollection = value; }
		}
		
		#endregion Helper Properties
    }
}
