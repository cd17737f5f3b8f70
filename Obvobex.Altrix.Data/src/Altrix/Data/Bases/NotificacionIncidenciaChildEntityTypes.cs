using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region NotificacionIncidenciaChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="NotificacionIncidenciaChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum NotificacionIncidenciaChildEntityTypes
	{
		/// <summary>
		/// Hierarchy of NotificacionIncidencia as Incidencia
		/// </summary>
		[ChildEntityType(typeof(Incidencia))]
		Incidencia,
		
		/// <summary>
		/// Hierarchy of NotificacionIncidencia as Usuarios
		/// </summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
		
		/// <summary>
		/// Collection of NotificacionIncidencia as LineaNotificacionIncidenciaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaNotificacionIncidencia>))]
		LineaNotificacionIncidenciaCollection,
				
	}
	
	#endregion NotificacionIncidenciaChildEntityTypes
}
