namespace Obvobex.Altrix.Model
{
	#region MotivoDescarteEventHandler
	///<summary>
	///Delegado del evento MotivoDescarte.
	///</summary>
	///<remarks>
	///Se envia este evento cuando se ha producido una modificación del registro MotivoDescarte.
	///</remarks>
	public delegate void MotivoDescarteEventHandler(
		object sender, 
		MotivoDescarteEventArgs e);
	#endregion 
}
