namespace Obvobex.Altrix.Model
{
	#region NotificacionIncidenciaEventHandler
	///<summary>
	///Delegado del evento NotificacionIncidencia.
	///</summary>
	///<remarks>
	///Se envia este evento cuando el sistema necesita avisar de la insercion/actualizacion
	///  de uno de los registros del sistema.
	///</remarks>
	public delegate void NotificacionIncidenciaEventHandler(
		object sender, 
		NotificacionIncidenciaEventArgs e);
	#endregion 
}
