/*
 * Declares a record joining a string IdCampanyaComercial to a long IdSysEmpresa. It carries
 * ProximaAccion with an optional date, a Descartado flag with its observations and an optional
 * reason id, and optional state and responsible ids.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISeguimientoCampanyaEmpresa
	{
		long IdSeguimientoCampanyaEmpresa { get; set; }
		long OriginalIdSeguimientoCampanyaEmpresa { get; set; }
		string IdCampanyaComercial { get; set; }
		long IdSysEmpresa { get; set; }
		string ProximaAccion { get; set; }
		DateTime? ProximaAccionFecha { get; set; }
		string ObservacionesDescarte { get; set; }
		bool Descartado { get; set; }
		long? IdEstadoCampanyaEmpresa { get; set; }
		int? IdMotivoDescarte { get; set; }
		string IdResponsableEmpresaCampanya { get; set; }
		object Clone();
	}
}
