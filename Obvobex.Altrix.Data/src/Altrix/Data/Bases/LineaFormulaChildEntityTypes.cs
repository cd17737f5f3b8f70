/*
 * Pairs LineaFormula child members with model types: eight single entities from Almacen to
 * Unidades, then one TList of ParametroLineaFormula.
 */
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumemaración de Clases Derivadas de LineaFormula.
	/// </summary>
	public enum LineaFormulaChildEntityTypes
	{
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Familias))]
		Familias,
		
		/// <summary>
		/// Formula sits at value 3, the slot that HistoricoLineaFormulaChildEntityTypes fills with
		/// HistoricoFormula, so both enums keep equal values for the members they share.
		/// </summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formula))]
		Formula,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaOperacionFormula))]
		LineaOperacionFormula,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Operacion))]
		Operacion,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Subfamilias))]
		Subfamilias,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
		
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TList<ParametroLineaFormula>))]
		ParametroLineaFormulaCollection,
	};
}
