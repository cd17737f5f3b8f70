/*
 * Declares an SGAOrdenReetiquetado record that pairs an Original and a Reetiquetado value for
 * article, lot, pallet dates, and sack and pallet label ids. Its lines are held in
 * SGALineaOrdenReetiquetadoCollection, and they carry an IdOrdenReetiquetado of the same long type
 * as this key.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISGAOrdenReetiquetado
	{
		long IdOrdenReetiquetado { get; set; }
		long OriginalIdOrdenReetiquetado { get; set; }
		string IdArticuloOriginal { get; set; }
		string IdLoteOriginal { get; set; }
		string IdArticuloReetiquetado { get; set; }
		string IdLoteReetiquetado { get; set; }
		DateTime FechaCreacion { get; set; }
		/// <summary>
		/// FechaFin is the only nullable date here. FechaCreacion and the four pallet dates always
		/// hold a value.
		/// </summary>
		DateTime? FechaFin { get; set; }
		DateTime FechaAltaPaleOriginal { get; set; }
		DateTime FechaCaducidadPaleOriginal { get; set; }
		DateTime FechaAltaPaleReetiquetado { get; set; }
		DateTime FechaCaducidadPaleReetiquetado { get; set; }
		string IdUsuario { get; set; }
		int EstadoOrdenReetiquetado { get; set; }
		long? IdEtiquetaSacoOriginal { get; set; }
		long? IdEtiquetaPaleOriginal { get; set; }
		long? IdEtiquetaSacoReetiquetado { get; set; }
		long? IdEtiquetaPaleReetiquetado { get; set; }
		string Observaciones { get; set; }
		object Clone();
		TList<SGALineaOrdenReetiquetado> SGALineaOrdenReetiquetadoCollection { get; set; }
	}
}
