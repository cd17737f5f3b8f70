/*
 * Declares a formula ingredient line with article, lot, quantity, unit, consumption type, grouping
 * quantities, ordering and classification fields. Nullable references link it to an operation
 * line, warehouse and formula article. A settable collection holds its parameter rows.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaFormula 
	{
		#region Attributes
		long IdLineaFormula {get; set;}
		long OriginalIdLineaFormula {get; set;}
		long IdSysFormula {get; set;}
		string IdArticulo {get; set;}
		string IdLote {get; set;}
		decimal Unidades {get; set;}
		string IdUnidadBase {get; set;}
		string ObservacionesLinea {get; set;}
		int TipoArticuloFormula {get; set;}
		long? IdSysFormulaArticulo {get; set;}
		string Anotaciones {get; set;}
		int? IdOperacion {get; set;}
		decimal UnidadesAgrupacion {get; set;}
		decimal UnidadesPorAgrupacion {get; set;}
		int TipoConsumo {get; set;}
		long? IdLineaOperacionFormula {get; set;}
		string IdFormula {get; set;}
		string IdFormulaArticulo {get; set;}
		int? IdSysAlmacen {get; set;}
		/// <summary>
		/// Non-nullable int, so every line carries a position value.
		/// </summary>
		int Orden {get; set;}
		string IdFamilia {get; set;}
		string IdSubFamilia {get; set;}
		string ListaCategoriasArticulo {get; set;}
		object Clone();
		/// <summary>
		/// Settable list of ParametroLineaFormula rows belonging to this line.
		/// </summary>
		TList<ParametroLineaFormula> ParametroLineaFormulaCollection {get; set;}

		#endregion
	}
}
