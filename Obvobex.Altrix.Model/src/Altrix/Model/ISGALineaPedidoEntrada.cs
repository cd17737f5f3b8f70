/*
 * Declares an SGALineaPedidoEntrada record with Unidades, Bultos and Palets counts, lot and
 * quality fields, and ids matching the ISGAPedidoEntrada and ISGALineaPedidoSalida keys. Its
 * SGARecepcionPedidoCollection holds records whose ISGARecepcionPedido shape carries a nullable
 * IdLineaPedidoEntrada.
 */
namespace Obvobex.Altrix.Model
{
	public interface ISGALineaPedidoEntrada
	{
		long IdLineaPedidoEntrada { get; set; }
		long OriginalIdLineaPedidoEntrada { get; set; }
		long IdPedidoEntrada { get; set; }
		long? IdLineaDocumento { get; set; }
		string IdArticulo { get; set; }
		string DescripcionArticulo { get; set; }
		decimal Unidades { get; set; }
		/// <summary>
		/// Unidades, Bultos and Palets each have a nullable Real twin. Of the count fields, only
		/// Unidades itself is non-nullable.
		/// </summary>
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
		int EstadoLineaPE { get; set; }
		int? IdSysAlmacen { get; set; }
		long? IdLineaPedidoSalida { get; set; }
		int? IdSysCentroLineaPedidoSalida { get; set; }
		object Clone();
		TList<SGARecepcionPedido> SGARecepcionPedidoCollection { get; set; }
	}
}
