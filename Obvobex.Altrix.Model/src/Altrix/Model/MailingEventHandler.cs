namespace Obvobex.Altrix.Model
{
	#region MailingEventHandler
	///<summary>
	///Delegado del evento Mailing.
	///</summary>
	///<remarks>
	///Se envia este evento cuando se ha producido una modificación del registro Mailing.
	///</remarks>
	public delegate void MailingEventHandler(
		object sender, 
		MailingEventArgs e);
	#endregion 
}
