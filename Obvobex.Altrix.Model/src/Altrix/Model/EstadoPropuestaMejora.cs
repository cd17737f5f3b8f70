namespace Obvobex.Altrix.Model
{
	#region EstadoPropuestaMejora
	///<summary>Descripci贸n de enumerado EstadoPropuestaMejora</summary>
	public enum EstadoPropuestaMejora
	{
		/// <summary>
		/// Pendiente is 0, so it is the default value of an uninitialised field of this type; keep
		/// the explicit numbers stable.
		/// </summary>
		Pendiente = 0,
		Aceptada = 1,
		Rechazada = 2
	}//End of enum
	#endregion EstadoPropuestaMejora
}//End of namespace
