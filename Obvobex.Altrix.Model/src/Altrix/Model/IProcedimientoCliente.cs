/*
 * Contract for a procedure record keyed by IdCliente and IdProcedimiento, both mirrored by
 * Original members, with type, responsible person and event held as strings.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface IProcedimientoCliente
	{
		string IdCliente { get; set; }
		string OriginalIdCliente { get; set; }
		int IdProcedimiento { get; set; }
		int OriginalIdProcedimiento { get; set; }
		DateTime FechaProcedimiento { get; set; }
		string IdTipoProcedimiento { get; set; }
		string IdResponsableProcedimiento { get; set; }
		string DescripcionProcedimiento { get; set; }
		/// <summary>
		/// Nullable, so a record may have no FechaVigencia, unlike the required FechaProcedimiento.
		/// </summary>
		DateTime? FechaVigencia { get; set; }
		string Evento { get; set; }
		object Clone();
	}
}
