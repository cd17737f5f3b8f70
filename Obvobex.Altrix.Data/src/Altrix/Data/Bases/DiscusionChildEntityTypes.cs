#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region DiscusionChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum DiscusionChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>Discusion</c> as FK <c>Empleados</c>.
		///</summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
		
		///<summary>
		/// Collection of <c>Discusion</c> as FK <c>Tabla</c>.
		///</summary>
		[ChildEntityType(typeof(Tabla))]
		Tabla,
		
		///<summary>
		/// Collection of <c>Discusion</c> as FK <c>Usuarios</c>.
		///</summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios
	}
	
	#endregion DiscusionChildEntityTypes
}
