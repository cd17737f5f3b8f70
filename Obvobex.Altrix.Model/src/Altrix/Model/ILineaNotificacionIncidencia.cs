/*
 * Declares an incidence notification line: notification type, recipient text, state and reason,
 * department, and the parent notification id.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaNotificacionIncidencia 
	{
		#region Attributes
		long IdLineaNotificacionIncidencia {get; set;}
		long OriginalIdLineaNotificacionIncidencia {get; set;}
		int TipoNotificacionIncidencia {get; set;}
		string NotificadoA {get; set;}
		int EstadoNotificacionIncidencia {get; set;}
		string MotivoEstado {get; set;}
		string IdDepartamento {get; set;}
		long IdNotificacionIncidencia {get; set;}
		object Clone();
		#endregion
	}
}
