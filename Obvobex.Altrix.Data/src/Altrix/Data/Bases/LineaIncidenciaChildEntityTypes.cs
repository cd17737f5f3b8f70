/*
 * Pairs LineaIncidencia child members with model types: five single entities, from Incidencia to
 * Unidades, then a TList of LineaCosteIncidencia, which lists LineaIncidencia back as a single
 * entity.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaIncidencia.
	/// </summary>
	public enum LineaIncidenciaChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Incidencia))]
		Incidencia,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.NoConformidad))]
		NoConformidad,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoAfectacion))]
		TipoAfectacion,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<LineaCosteIncidencia>))]
		LineaCosteIncidenciaCollection,
	};
}
