/*
 * Declares an SGAOrdenMovimiento record with a state, FechaAlta/FechaInicio/FechaFin dates,
 * article, lot, quantity, and origin and destination warehouse ids. Its nullable
 * IdLineaPedidoSalida matches the key of ISGALineaPedidoSalida, whose SGAOrdenMovimientoCollection
 * lists these records.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISGAOrdenMovimiento
	{
		long IdOrdenMovimiento { get; set; }
		long OriginalIdOrdenMovimiento { get; set; }
		int EstadoOrdenMovimiento { get; set; }
		DateTime FechaAlta { get; set; }
		DateTime? FechaInicio { get; set; }
		DateTime? FechaFin { get; set; }
		string Descripcion { get; set; }
		string IdUsuario { get; set; }
		string IdArticulo { get; set; }
		string IdLote { get; set; }
		/// <summary>
		/// Unidades is nullable here, unlike the non-nullable Unidades of the order lines.
		/// </summary>
		decimal? Unidades { get; set; }
		string IdUnidadBase { get; set; }
		long? IdSysPalet { get; set; }
		int? IdSysAlmacenOrigen { get; set; }
		int? IdSysAlmacenDestino { get; set; }
		int? Bultos { get; set; }
		long? IdSysPedido { get; set; }
		long? IdLineaPedidoSalida { get; set; }
		object Clone();
	}
}
