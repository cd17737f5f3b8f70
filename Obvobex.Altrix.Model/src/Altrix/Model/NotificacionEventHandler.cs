namespace Obvobex.Altrix.Model
{
	#region NotificacionEventHandler
	///<summary>
	///Delegado del evento Notificacion.
	///</summary>
	///<remarks>
	///Se envia este evento cuando el sistema necesita avisar de la insercion/actualizacion
	///  de uno de los registros del sistema.
	///</remarks>
	public delegate void NotificacionEventHandler(
		object sender, 
		NotificacionEventArgs e);
	#endregion 
}
