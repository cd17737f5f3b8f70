namespace Obvobex.Altrix.Model
{
	#region EstibadoresDestino
	///<summary>Descripción de enumerado EstibadoresDestino</summary>
	public enum EstibadoresDestino
	{
		/// <summary>
		/// This has the same members and values as EstibadoresOrigen, but the two are distinct
		/// types and need an explicit cast to convert between them.
		/// </summary>
		NoNecesarios = 0,
		PendientesContratar = 1,
		Contratados = 2
	}//End of enum
	#endregion EstibadoresDestino
}//End of namespace
