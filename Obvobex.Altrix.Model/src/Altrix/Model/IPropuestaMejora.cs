/*
 * Contract for an improvement proposal with a long key, author, description, summary, status with
 * its reason, type, follow-up owner and related OTM list.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface IPropuestaMejora
	{
		long IdPropuestaMejora { get; set; }
		long OriginalIdPropuestaMejora { get; set; }
		DateTime FechaAlta { get; set; }
		string IdUsuario { get; set; }
		string DescripcionPropuestaMejora { get; set; }
		/// <summary>
		/// IdIncidencia and IdSysCentroProductivo are nullable, so a proposal need not be tied to
		/// an incident or productive centre.
		/// </summary>
		long? IdIncidencia { get; set; }
		int EstadoPropuestaMejora { get; set; }
		string MotivoEstado { get; set; }
		int TipoPropuestaMejora { get; set; }
		string ResumenPropuestaMejora { get; set; }
		string IdResponsableSeguimiento { get; set; }
		int? IdSysCentroProductivo { get; set; }
		object Clone();
		TList<OTM> OTMCollection { get; set; }
	}
}
