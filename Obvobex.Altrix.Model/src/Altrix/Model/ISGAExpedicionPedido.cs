/*
 * Contract for one dispatch entry against an order line, recording article, lot, optional expiry,
 * Matricula, warehouse, units with base unit, handling-unit count, user, creation date,
 * quality-control flag and pallet.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISGAExpedicionPedido
	{
		long IdExpedicionPedido { get; set; }
		long OriginalIdExpedicionPedido { get; set; }
		string IdArticulo { get; set; }
		string IdLote { get; set; }
		DateTime? FechaCaducidad { get; set; }
		/// <summary>
		/// IdLineaPedidoSalida and IdPedidoSalida are required longs, while IdSysAlmacen, NumUT,
		/// FechaAlta and IdSysPalet are nullable.
		/// </summary>
		long IdLineaPedidoSalida { get; set; }
		string Matricula { get; set; }
		int? IdSysAlmacen { get; set; }
		long IdPedidoSalida { get; set; }
		decimal Unidades { get; set; }
		string IdUnidadBase { get; set; }
		string Observaciones { get; set; }
		int? NumUT { get; set; }
		string IdUsuario { get; set; }
		DateTime? FechaAlta { get; set; }
		bool ControlCalidad { get; set; }
		long? IdSysPalet { get; set; }
		object Clone();
	}
}
