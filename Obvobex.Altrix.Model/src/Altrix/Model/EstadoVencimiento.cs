namespace Obvobex.Altrix.Model
{
	#region EstadoVencimiento
	///<summary>Descripción de enumerado EstadoVencimiento</summary>
	public enum EstadoVencimiento
	{
		/// <summary>
		/// The numeric values do not follow the collection flow (for example, PendienteCobro is 3
		/// and Cobrado is 2), so never compare these states by their order.
		/// </summary>
		Pendiente = 0,
		Impagado = 1,
		Cobrado = 2,
		PendienteCobro = 3,
		Remesado = 4,
		// Overdue; not known from the code: the next number.
		Vencido = 5
	}//End of enum
	#endregion EstadoVencimiento
}//End of namespace
