namespace Obvobex.Altrix.Model
{
	#region EstadoProyecto
	///<summary>Descripci贸n de enumerado EstadoProyecto</summary>
	public enum EstadoProyecto
	{
		/// <summary>
		/// NoIniciado is 0 and is therefore the default value. The numbers follow the order in
		/// which a project progresses.
		/// </summary>
		NoIniciado = 0,
		EnCurso = 1,
		Finalizado = 2
	}//End of enum
	#endregion EstadoProyecto
}//End of namespace
