namespace Obvobex.Altrix.Model
{
	#region MuestraEventHandler
	///<summary>
	///Delegado del evento Muestra.
	///</summary>
	///<remarks>
	///Se envia este evento cuando se ha producido una modificación del registro Muestra.
	///</remarks>
	public delegate void MuestraEventHandler(
		object sender, 
		MuestraEventArgs e);
	#endregion 
}
