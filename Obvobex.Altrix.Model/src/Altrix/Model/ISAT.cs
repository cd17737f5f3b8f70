/*
 * Contract for a support incident with an int key, optional contact and company, start and
 * optional end dates, total time, title, description and related AccionesSAT list.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISAT
	{
		int IdSAT { get; set; }
		int OriginalIdSAT { get; set; }
		long? IdContacto { get; set; }
		DateTime FechaIncidencia { get; set; }
		/// <summary>
		/// Status appears twice, as the string IdEstadoSAT and the int EstadoIncidencia, and this
		/// contract keeps them independent.
		/// </summary>
		string IdEstadoSAT { get; set; }
		string IdAreaSAT { get; set; }
		string RecibidaPor { get; set; }
		decimal TiempoTotal { get; set; }
		string TituloSAT { get; set; }
		string DescripcionSAT { get; set; }
		DateTime? FechaFinIncidencia { get; set; }
		int EstadoIncidencia { get; set; }
		long? IdSysEmpresa { get; set; }
		object Clone();
		TList<AccionesSAT> AccionesSATCollection { get; set; }
	}
}
