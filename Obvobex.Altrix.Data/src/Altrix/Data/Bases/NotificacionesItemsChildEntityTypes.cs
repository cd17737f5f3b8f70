using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region NotificacionesItemsChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="NotificacionesItemsChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum NotificacionesItemsChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of NotificacionesItems as Empleados
		/// </summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
		
		/// <summary>
		/// Hierarchy of NotificacionesItems as Tabla
		/// </summary>
		[ChildEntityType(typeof(Tabla))]
		Tabla,
	}
	
	#endregion NotificacionesItemsChildEntityTypes
}
