namespace Obvobex.Altrix.Model
{
	#region EstibadoresOrigen
	///<summary>Descripción de enumerado EstibadoresOrigen</summary>
	public enum EstibadoresOrigen
	{
		/// <summary>
		/// This mirrors EstibadoresDestino value for value. Keep the two enums in step if either
		/// one changes.
		/// </summary>
		NoNecesarios = 0,
		PendientesContratar = 1,
		Contratados = 2
	}//End of enum
	#endregion EstibadoresOrigen
}//End of namespace
