/*
 * Pairs HistoricoLineaFormula child members with single model types and holds no collections. The
 * eight members match LineaFormulaChildEntityTypes, except that HistoricoFormula sits where that
 * enum has Formula and there is no ParametroLineaFormula collection.
 */
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de HistoricoLineaFormula.
	/// </summary>
	public enum HistoricoLineaFormulaChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Familias))]
		Familias,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.HistoricoFormula))]
		HistoricoFormula,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaOperacionFormula))]
		LineaOperacionFormula,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Operacion))]
		Operacion,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Subfamilias))]
		Subfamilias,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	};
}
