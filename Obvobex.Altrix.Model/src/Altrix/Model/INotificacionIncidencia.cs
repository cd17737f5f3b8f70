/*
 * Declares a record with an Int64 IdNotificacionIncidencia and its Original-prefixed twin. It
 * links to an Int64 IdIncidencia and holds FechaAlta, NotificadoPor, a text, an Int32 EstadoEnvio
 * code, Clone and LineaNotificacionIncidencia rows.
 */
namespace Obvobex.Altrix.Model
{	
	public interface INotificacionIncidencia
	{
		#region Properties
		
		System.Int64 IdNotificacionIncidencia
		{
			get; set;
		} 
		
		System.Int64 OriginalIdNotificacionIncidencia
		{
			get; set;
		} 
		
		System.Int64 IdIncidencia
		{
			get; set;
		} 
		
		System.DateTime FechaAlta
		{
			get; set;
		} 
		
		string NotificadoPor
		{
			get; set;
		} 
		
		string DescripcionAfectacion
		{
			get; set;
		} 
		
		System.Int32 EstadoEnvio
		{
			get; set;
		} 
		#endregion
		
		#region Methods
		
		object Clone();
		
		#endregion

		#region Source Foreign Key Property

		TList<LineaNotificacionIncidencia> LineaNotificacionIncidenciaCollection
		{
			get;
			set;
		}
		
		#endregion

	}
}
