#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region CuentasContablesArticulosChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum CuentasContablesArticulosChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>CuentasContablesArticulos</c> as FK <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Articulos))]
		Articulos,
		
		///<summary>
		/// Collection of <c>CuentasContablesArticulos</c> as FK <c>Delegaciones</c>.
		///</summary>
		[ChildEntityType(typeof(Delegaciones))]
		Delegaciones
	}
	
	#endregion CuentasContablesArticulosChildEntityTypes
}
