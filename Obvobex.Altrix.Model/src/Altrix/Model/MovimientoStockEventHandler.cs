namespace Obvobex.Altrix.Model
{
	#region MovimientoStockEventHandler
	///<summary>
	///Delegado del evento MovimientoStock.
	///</summary>
	///<remarks>
	///Se envia este evento cuando se ha producido una modificación del registro MovimientoStock.
	///</remarks>
	public delegate void MovimientoStockEventHandler(
		object sender, 
		MovimientoStockEventArgs e);
	#endregion 
}
