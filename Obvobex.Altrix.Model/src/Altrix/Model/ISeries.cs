/*
 * Declares a Serie record keyed by a string IdSerie, with start, end and last numbers,
 * IncrementoSerie, IsNumeric, CanRecover, and group and format strings. It also has a nullable
 * IdScript that matches the key of IScript. Many entity lists point back at it.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public interface ISeries
	{
		string IdSerie { get; set; }
		string OriginalIdSerie { get; set; }
		string Descripcion { get; set; }
		/// <summary>
		/// NumeroSerieInicial, NumeroSerieFinal and UltimoNumeroSerie are typed as strings, not
		/// numbers, whatever IsNumeric holds.
		/// </summary>
		string NumeroSerieInicial { get; set; }
		string NumeroSerieFinal { get; set; }
		DateTime? UltimaFechaUso { get; set; }
		string UltimoNumeroSerie { get; set; }
		int IncrementoSerie { get; set; }
		bool IsNumeric { get; set; }
		bool CanRecover { get; set; }
		string GrupoSerie { get; set; }
		string FormatoSerie { get; set; }
		long? IdScript { get; set; }
		object Clone();
		/// <summary>
		/// Configuracion appears in six lists here. The lists are told apart only by their GetBy
		/// suffixes, so pick one by property name, not by element type.
		/// </summary>
		TList<Configuracion> ConfiguracionCollectionGetByIdSerieFacturacion { get; set; }
		TList<Configuracion> ConfiguracionCollectionGetByIdSerieRecepcion { get; set; }
		TList<Configuracion> ConfiguracionCollectionGetByIdSerieAlbaranCompra { get; set; }
		TList<Facturas> FacturasCollection { get; set; }
		TList<Configuracion> ConfiguracionCollectionGetByIdSerieFacturacionCompra { get; set; }
		TList<Albaranes> AlbaranesCollection { get; set; }
		TList<AlbaranCompra> AlbaranCompraCollection { get; set; }
		TList<Configuracion> ConfiguracionCollectionGetByIdSerieAlbaranes { get; set; }
		TList<FacturaCompra> FacturaCompraCollection { get; set; }
		TList<PedidosCompra> PedidosCompraCollection { get; set; }
		TList<Articulos> ArticulosCollection { get; set; }
		TList<Pedidos> PedidosCollection { get; set; }
		TList<Configuracion> ConfiguracionCollectionGetByIdSeriePedidos { get; set; }
		TList<Configuracion> ConfiguracionCollectionGetByIdSeriePedidosCompra { get; set; }
	}
}
