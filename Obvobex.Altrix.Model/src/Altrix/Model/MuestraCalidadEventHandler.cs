namespace Obvobex.Altrix.Model
{
	#region MuestraCalidadEventHandler
	///<summary>
	///Delegado del evento MuestraCalidad.
	///</summary>
	///<remarks>
	///Se envia este evento cuando se ha producido una modificación del registro MuestraCalidad.
	///</remarks>
	public delegate void MuestraCalidadEventHandler(
		object sender, 
		MuestraCalidadEventArgs e);
	#endregion 
}
