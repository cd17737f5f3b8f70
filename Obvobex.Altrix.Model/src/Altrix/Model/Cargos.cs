#region Using directives

using System;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The derived type of the CargosBase class.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class Cargos : CargosBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the Cargos class.
		/// </summary>
		public Cargos()
		{}
		#endregion
		
        /// <summary>
        /// A one to many collection of PlanFormacion objects via CargoId key.
        /// </summary>
        [System.ComponentModel.Bindable(BindableSupport.Yes)]
        public override TList<PlanFormacion> PlanFormacionCollection
        {
        	// The override only adds the Bindable attribute so data-binding designers expose the
        	// collection; storage stays in the base class.
        	get { return base.PlanFormacionCollection; }
        	set { base.PlanFormacionCollection = value; }
        }
	}
}
