namespace Obvobex.Altrix.Model
{
	#region NoConformidadEventHandler
	///<summary>
	///Delegado del evento NoConformidad.
	///</summary>
	///<remarks>
	///Se envia este evento cuando el sistema necesita avisar de la insercion/actualizacion
	///  de uno de los registros del sistema.
	///</remarks>
	public delegate void NoConformidadEventHandler(
		object sender, 
		NoConformidadEventArgs e);
	#endregion 
}
