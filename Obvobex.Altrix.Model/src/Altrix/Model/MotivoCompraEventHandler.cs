namespace Obvobex.Altrix.Model
{
	#region MotivoCompraEventHandler
	///<summary>
	///Delegado del evento MotivoCompra.
	///</summary>
	///<remarks>
	///Se envia este evento cuando se ha producido una modificación del registro MotivoCompra.
	///</remarks>
	public delegate void MotivoCompraEventHandler(
		object sender, 
		MotivoCompraEventArgs e);
	#endregion 
}
