/*
 * Declares an order material line copied from formula-line fields: article, lot, quantity,
 * consumption type, grouping quantities, ordering and classification. It adds optional links to
 * operation, node, recipe and formula line. Two settable collections hold parameter rows and
 * composition rows.
 */
using System.Security.Permissions;

namespace Obvobex.Altrix.Model
{	
	public interface ILineaOF 
	{
		#region Attributes
		long IdLineaOF {get; set;}
		long OriginalIdLineaOF {get; set;}
		long IdOF {get; set;}
		int TipoArticuloFormula {get; set;}
		string IdArticulo {get; set;}
		string IdLote {get; set;}
		string IdUnidadBase {get; set;}
		string ObservacionesLinea {get; set;}
		decimal Unidades {get; set;}
		string Anotaciones {get; set;}
		int TipoConsumo {get; set;}
		long? IdOFConsumo {get; set;}
		long? IdSysFormulaArticulo {get; set;}
		int? IdOperacion {get; set;}
		decimal UnidadesAgrupacion {get; set;}
		decimal UnidadesPorAgrupacion {get; set;}
		int? IdNodeFabricacion {get; set;}
		long? IdLineaOperacionOF {get; set;}
		string IdFormula {get; set;}
		int? IdSysAlmacen {get; set;}
		int Orden {get; set;}
		int? IdReceta {get; set;}
		string ListaCategoriasArticulo {get; set;}
		long? IdLineaFormula {get; set;}
		string IdFamilia {get; set;}
		string IdSubFamilia {get; set;}
		/// <summary>
		/// Both nullable, so the per-formula quantities may be unset while Unidades always holds a
		/// value.
		/// </summary>
		decimal? UnidadesPorFormula {get; set;}
		decimal? UnidadesFormula {get; set;}
		object Clone();
		/// <summary>
		/// Settable lists of the parameter and composition rows belonging to this order line.
		/// </summary>
		TList<ParametroLineaOF> ParametroLineaOFCollection {get; set;}
		TList<GPComposicionOP> GPComposicionOPCollection {get; set;}

		#endregion
	}
}
