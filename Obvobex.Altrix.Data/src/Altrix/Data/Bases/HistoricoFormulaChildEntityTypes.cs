/*
 * Pairs HistoricoFormula child members with model types: three single entities (Articulos,
 * CheckList and Unidades) and one TList of HistoricoLineaFormula, whose own enum lists
 * HistoricoFormula back.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de HistoricoFormula.
	/// </summary>
	public enum HistoricoFormulaChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CheckList))]
		CheckList,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<HistoricoLineaFormula>))]
		HistoricoLineaFormulaCollection,
	};
}
