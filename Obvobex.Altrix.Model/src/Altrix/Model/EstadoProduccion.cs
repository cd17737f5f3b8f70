namespace Obvobex.Altrix.Model
{
	#region EstadoProduccion
	///<summary>Descripci贸n de enumerado EstadoProduccion</summary>
	public enum EstadoProduccion
	{
		/// <summary>
		/// These are explicit integer values and may be stored as numbers, so renumbering or
		/// reordering members would change the meaning of data already saved.
		/// </summary>
		NoAsignado = 0,
		Planificado = 1,
		EnProduccion = 2,
		Producido = 3,
		EnCurso = EnProduccion
	}//End of enum
	#endregion EstadoProduccion
}//End of namespace
