namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Identifica el modo de notificación.
	/// </summary>
	public enum ModoNotificacion
	{
		/// <summary>
		/// Notificación normal.
		/// </summary>
		Defecto = 0,
		/// <summary>
		/// Cuadro de diálogo de notificación normal.
		/// </summary>
		Dialogo = 1
	}
}
