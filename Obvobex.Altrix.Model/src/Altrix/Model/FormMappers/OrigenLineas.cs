namespace Obvobex.Altrix.Model.FormMappers
{
	/// <summary>
	/// Contiene los valores para representar la información de las lineas abiertas o pasadas
	/// </summary>
	public enum OrigenLineas
	{
		/// <summary>
		/// Todas - Valor nuevo
		/// </summary>
		Nuevo = -1,
		/// <summary>
		/// Nodos
		/// </summary>
		Nodo = 0,
		/// <summary>
		/// Activos
		/// </summary>
		Activo = 1
	}
}
