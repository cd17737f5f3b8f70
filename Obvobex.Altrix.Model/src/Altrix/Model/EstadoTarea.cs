namespace Obvobex.Altrix.Model
{
	#region EstadoTarea
	///<summary>Descripción de enumerado EstadoTarea</summary>
	public enum EstadoTarea
	{
		/// <summary>
		/// Inactiva is implicitly 1. Adding a member between these two would renumber it.
		/// </summary>
		Activa = 0,
		Inactiva
	}//End of enum
	#endregion EstadoTarea
}//End of namespace
