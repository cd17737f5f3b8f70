using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region NotificacionChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="NotificacionChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum NotificacionChildEntityTypes
	{
		/// <summary>
		/// Collection of Notificacion as EstadoNotificacionCollection
		/// </summary>
		[ChildEntityType(typeof(TList<EstadoNotificacion>))]
		EstadoNotificacionCollection,
				
		/// <summary>
		/// Collection of Notificacion as IdUsuarioUsuariosCollection_From_EstadoNotificacion
		/// </summary>
		[ChildEntityType(typeof(TList<Usuarios>))]
		IdUsuarioUsuariosCollection_From_EstadoNotificacion,
	}
	
	#endregion NotificacionChildEntityTypes
}
