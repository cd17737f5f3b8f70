/*
 * Declares an ISubfamilias record keyed by a string IdSubFamilia, with its IdFamilia and
 * IdArancelario. It lists articles, rules, formula lines and parameter records. SGAReglas rows
 * match it through their IdSubFamilia string.
 */
namespace Obvobex.Altrix.Model
{
	public interface ISubfamilias
	{
		string IdSubFamilia { get; set; }
		string OriginalIdSubFamilia { get; set; }
		string SubFamilia { get; set; }
		string IdFamilia { get; set; }
		string IdArancelario { get; set; }
		object Clone();
		TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection { get; set; }
		TList<Articulos> ArticulosCollection { get; set; }
		TList<SGAReglas> SGAReglasCollection { get; set; }
		TList<FamSubFamReglasParametros> FamSubFamReglasParametrosCollection { get; set; }
		TList<OrganizacionArticulo> OrganizacionArticuloCollection { get; set; }
		TList<LineaFormula> LineaFormulaCollection { get; set; }
	}
}
