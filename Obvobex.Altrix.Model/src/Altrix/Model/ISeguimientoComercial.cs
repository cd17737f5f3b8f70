/*
 * Declares a SeguimientoComercial record keyed by IdSeguimiento. It holds a dated description and
 * summary, IdTipoSeguimiento and IdUsuario, and ArticuloCompetencia with its price and IdMoneda.
 * It also has optional document, project and company ids.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISeguimientoComercial
	{
		long IdSeguimiento { get; set; }
		long OriginalIdSeguimiento { get; set; }
		DateTime FechaSeguimiento { get; set; }
		string DescripcionSeguimiento { get; set; }
		bool Automatico { get; set; }
		long? IdContacto { get; set; }
		string IdUsuario { get; set; }
		int IdTipoSeguimiento { get; set; }
		string ArticuloCompetencia { get; set; }
		/// <summary>
		/// PrecioCompetencia is a non-nullable decimal, so it holds a number even when
		/// ArticuloCompetencia is null.
		/// </summary>
		decimal PrecioCompetencia { get; set; }
		string ObservacionesCompetencia { get; set; }
		string ResumenSeguimiento { get; set; }
		string IdMoneda { get; set; }
		string TipoDocumento { get; set; }
		int? EjercicioDocumento { get; set; }
		string IdDocumento { get; set; }
		string IdRepresentante { get; set; }
		string IdProyecto { get; set; }
		long? IdSysEmpresa { get; set; }
		long? IdEmpresaCompetencia { get; set; }
		object Clone();
	}
}
