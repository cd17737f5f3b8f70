/*
 * Describes a customisation entry for a table id, optionally narrowed to one line, holding a
 * default field, field list and default value as strings.
 */
namespace Obvobex.Altrix.Model
{
	#region IPersonalizacionTabla
	public interface IPersonalizacionTabla
	{
		int IdPersonalizacionTabla { get; set; }

		int OriginalIdPersonalizacionTabla { get; set; }

		int IdTabla { get; set; }

		int? IdLineaTabla { get; set; }

		string CampoPorDefecto { get; set; }

		string ListaCamposPorDefecto { get; set; }

		bool? AdmiteIncidencias { get; set; }

		string Nombre { get; set; }

		string IdFormulario { get; set; }

		string ValorPorDefecto { get; set; }

		object Clone();
	}
	#endregion
}
