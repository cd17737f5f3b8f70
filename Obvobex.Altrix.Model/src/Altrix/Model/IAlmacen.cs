/*
 * Declares the Almacen contract: location and descriptive values, tree-position values (parent id,
 * depth, paths, order), layout numbers, flags and a long list of related-entity collections. All
 * members are plain get/set pairs, so the interface computes nothing and keeps none of these
 * values consistent with one another. GPSilo is the one relation held as a single reference
 * instead of a list. Several element types appear in more than one collection, and only the suffix
 * of the property name tells those collections apart.
 */
using System;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Clase interfaz de la entidad Almacen
	/// </summary>
	public interface IAlmacen
	{
		#region Variables

		/// <summary>
		/// IdSysAlmacen is an Int32 key. OriginalIdSysAlmacen has its own setter and is not synced
		/// with it by the contract.
		/// </summary>
		Int32 IdSysAlmacen {get; set;}
		Int32 OriginalIdSysAlmacen {get; set;}
		String Almacen {get; set;}
		String Direccion {get; set;}
		String CodigoPostal {get; set;}
		String Municipio {get; set;}
		String Provincia {get; set;}
		String IdPais {get; set;}
		String Observaciones {get; set;}
		Int32 IdTipoAlmacen {get; set;}
		/// <summary>
		/// IdSysParentAlmacen is nullable, so an Almacen can carry no parent id. NodeDepth,
		/// NodePath and Path are set independently, so nothing here keeps them matched to the
		/// parent chain.
		/// </summary>
		Int32? IdSysParentAlmacen {get; set;}
		Int32 NodeDepth {get; set;}
		Int32 Orden {get; set;}
		String NodePath {get; set;}
		String Path {get; set;}
		/// <summary>
		/// Capacidad is a nullable Decimal, read together with the string IdUnidadBase. Altura is a
		/// nullable Int32.
		/// </summary>
		Decimal? Capacidad {get; set;}
		String IdUnidadBase {get; set;}
		Int32? Altura {get; set;}
		Boolean Bloqueado {get; set;}
		/// <summary>
		/// Fila, Nivel and PosicionPrimeraFila are non-nullable, so each always holds an integer
		/// even when unused.
		/// </summary>
		Int32 Fila {get; set;}
		Int32 Nivel {get; set;}
		Int32 PosicionPrimeraFila {get; set;}
		/// <summary>
		/// BuscaLoteAConsumir is a raw Int32, not an enum, so its type puts no limit on the values
		/// it accepts.
		/// </summary>
		Int32 BuscaLoteAConsumir {get; set;}	
		/// <summary>
		/// NoStock and AlmacenPDA are nullable Booleans with three states, unlike Bloqueado and
		/// EsZona, which are plain Booleans.
		/// </summary>
		Boolean? NoStock {get; set;}	
		Int32? IdSysCentroProductivo {get; set;}	
		Int32? IdSysAlmacenCentroProductivo {get; set;}	
		Boolean? AlmacenPDA {get; set;}	
		Boolean EsZona { get; set; }
		#endregion

		/// <summary>
		/// Clone returns object, so callers cast the result back to the concrete type.
		/// </summary>
		object Clone();

		#region Entidades Relacionadas
		TList<StockUT> StockUTCollection{ get; set; }
		/// <summary>
		/// Collections that share an element type are told apart by a GetBy suffix naming the
		/// foreign-key column they follow. For example, Transporte is reached both by IdSysAlmacen
		/// and by IdSysAlmacenDestino.
		/// </summary>
		TList<Transporte> TransporteCollectionGetByIdSysAlmacen{ get; set; }
		/// <summary>
		/// This list is typed SGAReglas, while SGAReglasAlmacenCollection further down is typed
		/// SGAReglasAlmacen. The interface exposes both side by side, and nothing here keeps them
		/// in step.
		/// </summary>
		TList<SGAReglas> IdReglaSGAReglasCollection_From_SGAReglasAlmacen{ get; set; }
		TList<LineaFormula> LineaFormulaCollection{ get; set; }
		TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection{ get; set; }
		TList<LineaDUA> LineaDUACollectionGetByIdSysAlmacen{ get; set; }
		TList<SGAPedidoEntrada> SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga{ get; set; }
		TList<LineaDUA> LineaDUACollectionGetByIdSysAlmacenDestino{ get; set; }
		TList<AlmacenNodo> AlmacenNodoCollection{ get; set; }
		TList<SGAPedidoEntrada> SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo{ get; set; }
		TList<ArticuloEmpresa> ArticuloEmpresaCollection{ get; set; }
		TList<Contratos> ContratosCollectionGetByIdSysAlmacen{ get; set; }
		TList<Pedidos> PedidosCollectionGetByIdSysAlmacen{ get; set; }
		TList<LineasAlbaranes> LineasAlbaranesCollectionGetByIdSysAlmacen{ get; set; }
		TList<Pedidos> PedidosCollectionGetByIdSysAlmacenDestino{ get; set; }
		/// <summary>
		/// Configuracion appears in three collections (Transito, Defecto and Importacion suffixes),
		/// one per referencing column.
		/// </summary>
		TList<Configuracion> ConfiguracionCollectionGetByIdSysAlmacenTransito{ get; set; }
		/// <summary>
		/// GPSilo is a single reference, not a list, so it is null or one object.
		/// </summary>
		GPSilo GPSilo{ get; set; }
		TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection{ get; set; }
		TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino{ get; set; }
		TList<Ubicacion> UbicacionCollection{ get; set; }
		TList<LineasPedidos> LineasPedidosCollectionGetByIdSysAlmacen{ get; set; }
		TList<LineasAlbaranes> LineasAlbaranesCollectionGetByIdSysAlmacenDestino{ get; set; }
		TList<LineaAlbaranCompra> LineaAlbaranCompraCollection{ get; set; }
		TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen{ get; set; }
		TList<SiloNodo> SiloNodoCollection{ get; set; }
		TList<LineasContratosCompra> LineasContratosCompraCollection{ get; set; }
		/// <summary>
		/// OrganizacionActivo is exposed twice, once with a _From_SiloNodo suffix and once with a
		/// _From_AlmacenNodo suffix. These sit alongside the SiloNodo and AlmacenNodo lists
		/// themselves.
		/// </summary>
		TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_SiloNodo{ get; set; }
		TList<SGAPedidoSalida> SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito{ get; set; }
		TList<Palet> PaletCollection{ get; set; }
		TList<LineaInventario> LineaInventarioCollection{ get; set; }
		TList<SGAReglasAlmacen> SGAReglasAlmacenCollection{ get; set; }
		TList<LineaOTM> LineaOTMCollection{ get; set; }
		TList<LineaParteOF> LineaParteOFCollection{ get; set; }
		TList<UT> UTCollection{ get; set; }
		TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino{ get; set; }
		TList<Contratos> ContratosCollectionGetByIdSysAlmacenDestino{ get; set; }
		TList<Stock> StockCollection{ get; set; }
		TList<Articulos> ArticulosCollection{ get; set; }
		/// <summary>
		/// This collection holds the interface's own entity type, Almacen.
		/// </summary>
		TList<Almacen> AlmacenCollection{ get; set; }
		TList<Configuracion> ConfiguracionCollectionGetByIdSysAlmacenDefecto{ get; set; }
		TList<LineaOF> LineaOFCollection{ get; set; }
		TList<LoteLineaAlbaran> LoteLineaAlbaranCollection{ get; set; }
		TList<Activo> ActivoCollection{ get; set; }
		TList<Inventario> InventarioCollection{ get; set; }
		TList<SGAPedidoSalida> SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino{ get; set; }
		TList<SGAPedidoEntrada> SGAPedidoEntradaCollectionGetByIdSysAlmacen{ get; set; }
		TList<LineaTransporte> LineaTransporteCollectionGetByIdSysAlmacenDestino{ get; set; }
		TList<LineasPedidosCompra> LineasPedidosCompraCollection{ get; set; }
		TList<AlmacenCommand> AlmacenCommandCollection{ get; set; }
		TList<MovimientoStock> MovimientoStockCollection{ get; set; }
		TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection{ get; set; }
		TList<LineaTransporte> LineaTransporteCollectionGetByIdSysAlmacen{ get; set; }
		TList<LineaParteOTM> LineaParteOTMCollection{ get; set; }
		TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollectionGetByIdSysAlmacen{ get; set; }
		TList<Configuracion> ConfiguracionCollectionGetByIdSysAlmacenImportacion{ get; set; }
		TList<SGARecepcionPedido> SGARecepcionPedidoCollection{ get; set; }
		TList<LineasPedidos> LineasPedidosCollectionGetByIdSysAlmacenDestino{ get; set; }
		TList<Transporte> TransporteCollectionGetByIdSysAlmacenDestino{ get; set; }
		TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_AlmacenNodo{ get; set; }
		TList<SGAPedidoSalida> SGAPedidoSalidaCollectionGetByIdSysAlmacen{ get; set; }
		#endregion
	}
}
