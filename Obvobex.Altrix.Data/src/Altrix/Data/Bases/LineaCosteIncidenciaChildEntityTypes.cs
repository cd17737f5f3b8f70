/*
 * Pairs LineaCosteIncidencia child members with single model types only, listed alphabetically. It
 * names both Incidencia and LineaIncidencia, matching the LineaCosteIncidencia collections that
 * IncidenciaChildEntityTypes and LineaIncidenciaChildEntityTypes declare.
 */
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaCosteIncidencia.
	/// </summary>
	public enum LineaCosteIncidenciaChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ArticuloEmpresa))]
		ArticuloEmpresa,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Incidencia))]
		Incidencia,
		
		/// <summary>
		/// This member sits after Incidencia, so their values are 2 and 3.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaIncidencia))]
		LineaIncidencia,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Monedas))]
		Monedas,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoTratamiento))]
		TipoTratamiento,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	};
}
