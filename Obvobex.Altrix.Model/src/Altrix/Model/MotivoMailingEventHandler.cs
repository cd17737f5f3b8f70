namespace Obvobex.Altrix.Model
{
	#region MotivoMailingEventHandler
	///<summary>
	///Delegado del evento MotivoMailing.
	///</summary>
	///<remarks>
	///Se envia este evento cuando se ha producido una modificación del registro MotivoMailing.
	///</remarks>
	public delegate void MotivoMailingEventHandler(
		object sender, 
		MotivoMailingEventArgs e);
	#endregion 
}
