namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerate the Proyecto columns.
	/// </summary>
	public enum ProyectoColumn
	{
		/// <summary>
		/// Nombre
		/// </summary>
		Nombre = 0, 
		/// <summary>
		/// Descripcion
		/// </summary>
		Descripcion = 1, 
		/// <summary>
		/// idResponsableProyecto
		/// </summary>
		IdResponsableProyecto = 2, 
		/// <summary>
		/// FechaInicio
		/// </summary>
		FechaInicio = 3, 
		/// <summary>
		/// FechaFin
		/// </summary>
		FechaFin = 4, 
		/// <summary>
		/// IdProyecto
		/// </summary>
		IdProyecto = 5, 
	}//End enum
} // end namespace
