/*
 * Declares an SGALineaPedidoSalida record with the same count fields as ISGALineaPedidoEntrada,
 * plus IdSysAlmacenDestino and three child lists. Entry lines and SGAOrdenMovimiento records refer
 * back to it through a nullable IdLineaPedidoSalida of the same long type as this key.
 */
namespace Obvobex.Altrix.Model
{
	public interface ISGALineaPedidoSalida
	{
		long IdLineaPedidoSalida { get; set; }
		long OriginalIdLineaPedidoSalida { get; set; }
		long IdPedidoSalida { get; set; }
		long? IdLineaDocumento { get; set; }
		string IdArticulo { get; set; }
		string DescripcionArticulo { get; set; }
		decimal Unidades { get; set; }
		decimal? UnidadesReal { get; set; }
		string IdUnidadBase { get; set; }
		string IdLote { get; set; }
		int? IdTipoControlCalidad { get; set; }
		int? Bultos { get; set; }
		int? BultosReal { get; set; }
		decimal? UnidadesPorBulto { get; set; }
		int? Palets { get; set; }
		int? PaletsReal { get; set; }
		decimal? UnidadesPorPalet { get; set; }
		string ObservacionesLinea { get; set; }
		int EstadoLineaPS { get; set; }
		int? IdSysAlmacenDestino { get; set; }
		int? IdSysAlmacen { get; set; }
		object Clone();
		TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection { get; set; }
		TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection { get; set; }
		TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection { get; set; }
	}
}
