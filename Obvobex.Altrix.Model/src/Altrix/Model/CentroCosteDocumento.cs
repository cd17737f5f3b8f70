#region Using Directives

using System;
using System.Xml.Serialization;
using System.Data.Common;
using System.Data.SqlTypes;

#endregion

namespace Obvobex.Altrix.Model
{
	#region CentroCosteDocumento
	/// <summary>
	/// The data structure representation of the 'CentroCosteDocumento' table.
	/// </summary>
	/// <remarks>This is a maintenance class which is inherited by the 
	/// businessObject class where you put all your customizations.</remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class CentroCosteDocumento : CentroCosteDocumentoBase
	{	
		#region Construction
		/// <summary>
		/// Initializes a new instance of the <see cref="CentroCosteDocumento"/> class.
		/// </summary>
		public CentroCosteDocumento() : base() {}
		#endregion
	}
	#endregion
}
