/*
 * Declares an IdSysSeguroDivisa record with IdBanco, dates, total and assigned decimal amounts, an
 * exchange band and IdMoneda. Its Contratos are listed in ContratosCollection.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISeguroDivisa
	{
		long IdSysSeguroDivisa { get; set; }
		long OriginalIdSysSeguroDivisa { get; set; }
		string IdBanco { get; set; }
		DateTime FechaAlta { get; set; }
		DateTime? FechaInicio { get; set; }
		DateTime? FechaFin { get; set; }
		decimal ImporteTotal { get; set; }
		decimal ImporteAsignado { get; set; }
		/// <summary>
		/// Both CambioDivisa limits are nullable, so either side can be absent.
		/// </summary>
		decimal? CambioDivisaMinimo { get; set; }
		decimal? CambioDivisaMaximo { get; set; }
		string IdMoneda { get; set; }
		object Clone();
		TList<Contratos> ContratosCollection { get; set; }
	}
}
