namespace Obvobex.Altrix.Model
{
	#region MessageReceivedHandler
	/// <summary>
	/// Delegado del evento <b>MessageReceived</b>.
	/// </summary>
	/// <remarks>
	/// Se envia este evento cuando se recibe un mensaje de texto, de MessageQueue o de Sockets.
	/// </remarks>
	public delegate void MessageReceivedHandler(
		object sender,
		MessageEventArgs e
	);
	#endregion
}
