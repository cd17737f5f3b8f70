/*
 * Declares an ISesiones record keyed by IdSesion, with user, start and optional end dates,
 * machine, IP, Windows user, version, a byte[] Contexto and company ids. Unlike most keys here,
 * IdSesion has no Original twin. AuditCommand and AuditTable lists hang off it.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISesiones
	{
		long IdSesion { get; set; }
		string IdUsuario { get; set; }
		DateTime FechaInicioSesion { get; set; }
		DateTime? FechaFinSesion { get; set; }
		string EquipoSesion { get; set; }
		string IPEquipoSesion { get; set; }
		string UsuarioWindows { get; set; }
		string Version { get; set; }
		byte[] Contexto { get; set; }
		string Nombre { get; set; }
		string IdEmpresa { get; set; }
		long? IdSesionEmpresa { get; set; }
		DateTime? UltimaFechaUso { get; set; }
		object Clone();
		TList<AuditCommand> AuditCommandCollection { get; set; }
		TList<AuditTable> AuditTableCollection { get; set; }
	}
}
