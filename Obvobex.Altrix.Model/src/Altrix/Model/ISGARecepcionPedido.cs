/*
 * Declares an SGARecepcionPedido record with article, lot, IdLoteProveedor, FechaCaducidad,
 * Matricula, units and a ControlCalidad flag. Its nullable ids match the keys of ISGAPedidoEntrada
 * and ISGALineaPedidoEntrada.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISGARecepcionPedido
	{
		long IdRecepcionPedido { get; set; }
		long OriginalIdRecepcionPedido { get; set; }
		string IdArticulo { get; set; }
		string IdLote { get; set; }
		string IdLoteProveedor { get; set; }
		DateTime? FechaCaducidad { get; set; }
		long? IdLineaPedidoEntrada { get; set; }
		string Matricula { get; set; }
		int? IdSysAlmacen { get; set; }
		long? IdPedidoEntrada { get; set; }
		/// <summary>
		/// Unidades is non-nullable, while NumUT and FechaAlta are nullable.
		/// </summary>
		decimal Unidades { get; set; }
		string IdUnidadBase { get; set; }
		string Observaciones { get; set; }
		int? NumUT { get; set; }
		string IdUsuario { get; set; }
		DateTime? FechaAlta { get; set; }
		bool ControlCalidad { get; set; }
		object Clone();
	}
}
