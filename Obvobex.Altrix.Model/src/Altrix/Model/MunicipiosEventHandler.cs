namespace Obvobex.Altrix.Model
{
	#region MunicipiosEventHandler
	///<summary>
	///Delegado del evento Municipios.
	///</summary>
	///<remarks>
	///Se envia este evento cuando se ha producido una modificación del registro Municipios.
	///</remarks>
	public delegate void MunicipiosEventHandler(
		object sender, 
		MunicipiosEventArgs e);
	#endregion 
}
