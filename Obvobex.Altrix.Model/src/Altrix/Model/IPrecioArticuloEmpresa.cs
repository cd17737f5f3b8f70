/*
 * Records a dated price for an article, optionally tied to a company, tariff and source document
 * line, with sale and cost prices, margin, discount, currency and exchange factor.
 */
namespace Obvobex.Altrix.Model
{
	using System;

	#region IPrecioArticuloEmpresa
	public interface IPrecioArticuloEmpresa
	{
		/// <summary>
		/// Unlike most of these contracts, no Original copy of the key is declared.
		/// </summary>
		long IdPrecioArticulo { get; set; }

		string IdArticulo { get; set; }

		DateTime FechaPrecio { get; set; }

		decimal PrecioVenta { get; set; }

		decimal MargenVentas { get; set; }

		decimal PrecioCoste { get; set; }

		string Observaciones { get; set; }

		string IdUnidadPrecio { get; set; }

		decimal DtoVentas { get; set; }

		string IdMoneda { get; set; }

		string ObservacionesPrecio { get; set; }

		long? IdTarifa { get; set; }

		long? IdSysEmpresa { get; set; }

		string TipoDocumento { get; set; }

		string IdDocumento { get; set; }

		long? IdLineaDocumento { get; set; }

		decimal FactorCambioDivisas { get; set; }

		long? IdSysArticuloEmpresa { get; set; }

		object Clone();
	}
	#endregion
}
