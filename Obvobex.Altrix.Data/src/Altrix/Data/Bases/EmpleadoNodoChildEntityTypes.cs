#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region EmpleadoNodoChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum EmpleadoNodoChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>EmpleadoNodo</c> as FK <c>Empleados</c>.
		///</summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
		
		///<summary>
		/// Collection of <c>EmpleadoNodo</c> as FK <c>OrganizacionActivo</c>.
		///</summary>
		[ChildEntityType(typeof(OrganizacionActivo))]
		OrganizacionActivo
	}
	
	#endregion EmpleadoNodoChildEntityTypes
}
