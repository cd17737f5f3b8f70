namespace Obvobex.Altrix.Model
{
	#region MonedasEventHandler
	///<summary>
	///Delegado del evento Monedas.
	///</summary>
	///<remarks>
	///Se envia este evento cuando se ha producido una modificación del registro Monedas.
	///</remarks>
	public delegate void MonedasEventHandler(
		object sender, 
		MonedasEventArgs e);
	#endregion 
}
