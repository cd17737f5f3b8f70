namespace Obvobex.Altrix.Model
{
	#region MedicadosEventHandler
	///<summary>
	///Delegado del evento Medicados.
	///</summary>
	///<remarks>
	///Se envia este evento cuando se ha producido una modificación del registro Medicados.
	///</remarks>
	public delegate void MedicadosEventHandler(
		object sender, 
		MedicadosEventArgs e);
	#endregion 
}
