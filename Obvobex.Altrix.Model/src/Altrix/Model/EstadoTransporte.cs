namespace Obvobex.Altrix.Model
{
	#region EstadoTransporte
	///<summary>Descripci贸n de enumerado EstadoTransporte</summary>
	public enum EstadoTransporte
	{
		/// <summary>
		/// Planificada is 0 and is the default value. The values follow the order of the transport
		/// lifecycle.
		/// </summary>
		Planificada = 0,
		EnCurso = 1,
		Finalizada = 2,
		// Delivery to a transit warehouse and re-forwarded transports (values picked; none known).
		Livraison = 3,
		Reforwarding = 4
	}//End of enum
	#endregion EstadoTransporte
}//End of namespace
