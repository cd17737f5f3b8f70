/*
 * Pairs LineaGrupoPropiedades child members with single model types: AxType is 0, AxTypeCategory 1
 * and GrupoPropiedades 2, and GrupoPropiedades lists LineaGrupoPropiedadesCollection in its own
 * enum.
 */
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaGrupoPropiedades.
	/// </summary>
	public enum LineaGrupoPropiedadesChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.AxType))]
		AxType,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.AxTypeCategory))]
		AxTypeCategory,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GrupoPropiedades))]
		GrupoPropiedades,
	};
}
