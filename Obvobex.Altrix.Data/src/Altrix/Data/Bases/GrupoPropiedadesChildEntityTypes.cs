/*
 * Pairs GrupoPropiedades child members with TList collection types, and all three are collections.
 * The first reaches Tabla rows through the TablaGrupoPropiedades link collection declared next.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de GrupoPropiedades.
	/// </summary>
	public enum GrupoPropiedadesChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<Tabla>))]
		IdTablaTablaCollection_From_TablaGrupoPropiedades,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<TablaGrupoPropiedades>))]
		TablaGrupoPropiedadesCollection,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<LineaGrupoPropiedades>))]
		LineaGrupoPropiedadesCollection,
	};
}
