/*
 * Describes a label keyed by the string Matricula and tied to a document type and id, with its
 * number, creation date, optional read date, label type and printer.
 */
namespace Obvobex.Altrix.Model
{
	using System;

	#region IPreparacionEtiquetas
	public interface IPreparacionEtiquetas
	{
		string Matricula { get; set; }

		string OriginalMatricula { get; set; }

		string IdDocumento { get; set; }

		string TipoDocumento { get; set; }

		int? NumEtiqueta { get; set; }

		DateTime FechaCreacion { get; set; }

		DateTime? FechaLectura { get; set; }

		string TipoEtiqueta { get; set; }

		string Impresora { get; set; }

		object Clone();
	}
	#endregion
}
