namespace Obvobex.Altrix.Model
{
	#region EstadoRecetaOnline
	///<summary>Descripci贸n de enumerado EstadoRecetaOnline</summary>
	public enum EstadoRecetaOnline
	{
		/// <summary>
		/// Values are explicit, and Error is 4. Keep these numbers stable because they are the
		/// persisted representation.
		/// </summary>
		PendienteEnviar = 0,
		Enviada = 1,
		NoFirmada = 2,
		Firmada = 3,
		Error = 4
	}//End of enum
	#endregion EstadoRecetaOnline
}//End of namespace
