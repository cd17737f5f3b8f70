/*
 * Contract for a label keyed by the string Matricula, recording its document, article and lot,
 * creation and read dates, label type, printer and a quality-control flag.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISGAEtiquetas
	{
		string Matricula { get; set; }
		string OriginalMatricula { get; set; }
		string IdDocumento { get; set; }
		string TipoDocumento { get; set; }
		string IdArticulo { get; set; }
		string IdLote { get; set; }
		/// <summary>
		/// NumEtiqueta and FechaLectura are nullable, while FechaCreacion always has a value.
		/// </summary>
		int? NumEtiqueta { get; set; }
		DateTime FechaCreacion { get; set; }
		DateTime? FechaLectura { get; set; }
		string TipoEtiqueta { get; set; }
		string Impresora { get; set; }
		bool ControlCalidad { get; set; }
		object Clone();
	}
}
