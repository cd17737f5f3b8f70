namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Enumerate the ParametroReceta columns.
	/// </summary>
	public enum ParametroRecetaColumn
	{
		/// <summary>
		/// IdParametroReceta
		/// </summary>
		IdParametroReceta = 0, 
		/// <summary>
		/// IdPropiedadReceta
		/// </summary>
		IdPropiedadReceta = 1, 
		/// <summary>
		/// NombrePropiedad
		/// </summary>
		NombrePropiedad = 2, 
		/// <summary>
		/// IdReceta
		/// </summary>
		IdReceta = 4, 
		/// <summary>
		/// ValorParametro
		/// </summary>
		ValorParametro = 5, 
	}//End enum
} // end namespace
