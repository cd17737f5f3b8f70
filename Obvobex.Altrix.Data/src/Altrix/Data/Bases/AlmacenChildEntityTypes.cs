using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>AlmacenSource</c> class.
	///</summary>
	public enum AlmacenChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>Almacen</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Almacen))]
		Almacen,
			
		///<summary>
		/// Collection of <c>CentrosProductivos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(CentrosProductivos))]
		CentrosProductivos,
			
		///<summary>
		/// Collection of <c>Paises</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Paises))]
		Paises,
			
		///<summary>
		/// Collection of <c>TipoAlmacen</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TipoAlmacen))]
		TipoAlmacen,
			
		///<summary>
		/// Collection of <c>Unidades</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Unidades))]
		Unidades,
			
		///<summary>
		/// Collection of <c>StockUT</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<StockUT>))]
		StockUTCollection,
		
		///<summary>
		/// Collection of <c>Transporte</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Transporte>))]
		TransporteCollectionGetByIdSysAlmacen,
		
		///<summary>
		/// Collection of <c>SGAReglas</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGAReglas>))]
		IdReglaSGAReglasCollection_From_SGAReglasAlmacen,
		
		///<summary>
		/// Collection of <c>LineaFormula</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaFormula>))]
		LineaFormulaCollection,
		
		///<summary>
		/// Collection of <c>SGAExpedicionPedido</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGAExpedicionPedido>))]
		SGAExpedicionPedidoCollection,
		
		///<summary>
		/// Collection of <c>LineaDUA</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaDUA>))]
		LineaDUACollectionGetByIdSysAlmacen,
		
		///<summary>
		/// Collection of <c>SGAPedidoEntrada</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGAPedidoEntrada>))]
		SGAPedidoEntradaCollectionGetByIdSysMuelleDescarga,
		
		///<summary>
		/// Collection of <c>LineaDUA</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaDUA>))]
		LineaDUACollectionGetByIdSysAlmacenDestino,
		
		///<summary>
		/// Collection of <c>AlmacenNodo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<AlmacenNodo>))]
		AlmacenNodoCollection,
		
		///<summary>
		/// Collection of <c>SGAPedidoEntrada</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGAPedidoEntrada>))]
		SGAPedidoEntradaCollectionGetByIdSysAlmacenMuestreo,
		
		///<summary>
		/// Collection of <c>ArticuloEmpresa</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<ArticuloEmpresa>))]
		ArticuloEmpresaCollection,
		
		///<summary>
		/// Collection of <c>Contratos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollectionGetByIdSysAlmacen,
		
		///<summary>
		/// Collection of <c>Pedidos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Pedidos>))]
		PedidosCollectionGetByIdSysAlmacen,
		
		///<summary>
		/// Collection of <c>LineasAlbaranes</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineasAlbaranes>))]
		LineasAlbaranesCollectionGetByIdSysAlmacen,
		
		///<summary>
		/// Collection of <c>Pedidos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Pedidos>))]
		PedidosCollectionGetByIdSysAlmacenDestino,
		
		///<summary>
		/// Collection of <c>Configuracion</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Configuracion>))]
		ConfiguracionCollectionGetByIdSysAlmacenTransito,
		
		///<summary>
		/// Collection of <c>GPSilo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(GPSilo))]
		GPSilo,
			
		///<summary>
		/// Collection of <c>SGALineaPedidoEntrada</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGALineaPedidoEntrada>))]
		SGALineaPedidoEntradaCollection,
		
		///<summary>
		/// Collection of <c>SGAOrdenMovimiento</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGAOrdenMovimiento>))]
		SGAOrdenMovimientoCollectionGetByIdSysAlmacenDestino,
		
		///<summary>
		/// Collection of <c>Ubicacion</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Ubicacion>))]
		UbicacionCollection,
		
		///<summary>
		/// Collection of <c>LineasPedidos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineasPedidos>))]
		LineasPedidosCollectionGetByIdSysAlmacen,
		
		///<summary>
		/// Collection of <c>LineasAlbaranes</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineasAlbaranes>))]
		LineasAlbaranesCollectionGetByIdSysAlmacenDestino,
		
		///<summary>
		/// Collection of <c>LineaAlbaranCompra</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaAlbaranCompra>))]
		LineaAlbaranCompraCollection,
		
		///<summary>
		/// Collection of <c>SGAOrdenMovimiento</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGAOrdenMovimiento>))]
		SGAOrdenMovimientoCollectionGetByIdSysAlmacenOrigen,
		
		///<summary>
		/// Collection of <c>SiloNodo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SiloNodo>))]
		SiloNodoCollection,
		
		///<summary>
		/// Collection of <c>LineasContratosCompra</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineasContratosCompra>))]
		LineasContratosCompraCollection,
		
		///<summary>
		/// Collection of <c>OrganizacionActivo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<OrganizacionActivo>))]
		IdNodeOrganizacionActivoCollection_From_SiloNodo,
		
		///<summary>
		/// Collection of <c>SGAPedidoSalida</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGAPedidoSalida>))]
		SGAPedidoSalidaCollectionGetByIdSysAlmacenTransito,
		
		///<summary>
		/// Collection of <c>Palet</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Palet>))]
		PaletCollection,
		
		///<summary>
		/// Collection of <c>LineaInventario</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaInventario>))]
		LineaInventarioCollection,
		
		///<summary>
		/// Collection of <c>SGAReglasAlmacen</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGAReglasAlmacen>))]
		SGAReglasAlmacenCollection,
		
		///<summary>
		/// Collection of <c>LineaOTM</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaOTM>))]
		LineaOTMCollection,
		
		///<summary>
		/// Collection of <c>LineaParteOF</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaParteOF>))]
		LineaParteOFCollection,
		
		///<summary>
		/// Collection of <c>UT</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<UT>))]
		UTCollection,
		
		///<summary>
		/// Collection of <c>SGALineaPedidoSalida</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGALineaPedidoSalida>))]
		SGALineaPedidoSalidaCollectionGetByIdSysAlmacenDestino,
		
		///<summary>
		/// Collection of <c>Contratos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollectionGetByIdSysAlmacenDestino,
		
		///<summary>
		/// Collection of <c>Stock</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Stock>))]
		StockCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Articulos>))]
		ArticulosCollection,
		
		///<summary>
		/// Collection of <c>Almacen</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Almacen>))]
		AlmacenCollection,
		
		///<summary>
		/// Collection of <c>Configuracion</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Configuracion>))]
		ConfiguracionCollectionGetByIdSysAlmacenDefecto,
		
		///<summary>
		/// Collection of <c>LineaOF</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaOF>))]
		LineaOFCollection,
		
		///<summary>
		/// Collection of <c>LoteLineaAlbaran</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LoteLineaAlbaran>))]
		LoteLineaAlbaranCollection,
		
		///<summary>
		/// Collection of <c>Activo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Activo>))]
		ActivoCollection,
		
		///<summary>
		/// Collection of <c>Inventario</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Inventario>))]
		InventarioCollection,
		
		///<summary>
		/// Collection of <c>SGAPedidoSalida</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGAPedidoSalida>))]
		SGAPedidoSalidaCollectionGetByIdSysAlmacenDestino,
		
		///<summary>
		/// Collection of <c>SGAPedidoEntrada</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGAPedidoEntrada>))]
		SGAPedidoEntradaCollectionGetByIdSysAlmacen,
		
		///<summary>
		/// Collection of <c>LineaTransporte</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaTransporte>))]
		LineaTransporteCollectionGetByIdSysAlmacenDestino,
		
		///<summary>
		/// Collection of <c>LineasPedidosCompra</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineasPedidosCompra>))]
		LineasPedidosCompraCollection,
		
		///<summary>
		/// Collection of <c>AlmacenCommand</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<AlmacenCommand>))]
		AlmacenCommandCollection,
		
		///<summary>
		/// Collection of <c>MovimientoStock</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<MovimientoStock>))]
		MovimientoStockCollection,
		
		///<summary>
		/// Collection of <c>HistoricoLineaFormula</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<HistoricoLineaFormula>))]
		HistoricoLineaFormulaCollection,
		
		///<summary>
		/// Collection of <c>LineaTransporte</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaTransporte>))]
		LineaTransporteCollectionGetByIdSysAlmacen,
		
		///<summary>
		/// Collection of <c>LineaParteOTM</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaParteOTM>))]
		LineaParteOTMCollection,
		
		///<summary>
		/// Collection of <c>SGALineaPedidoSalida</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGALineaPedidoSalida>))]
		SGALineaPedidoSalidaCollectionGetByIdSysAlmacen,
		
		///<summary>
		/// Collection of <c>Configuracion</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Configuracion>))]
		ConfiguracionCollectionGetByIdSysAlmacenImportacion,
		
		///<summary>
		/// Collection of <c>SGARecepcionPedido</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGARecepcionPedido>))]
		SGARecepcionPedidoCollection,
		
		///<summary>
		/// Collection of <c>LineasPedidos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineasPedidos>))]
		LineasPedidosCollectionGetByIdSysAlmacenDestino,
		
		///<summary>
		/// Collection of <c>Transporte</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<Transporte>))]
		TransporteCollectionGetByIdSysAlmacenDestino,
		
		///<summary>
		/// Collection of <c>OrganizacionActivo</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<OrganizacionActivo>))]
		IdNodeOrganizacionActivoCollection_From_AlmacenNodo,
		
		///<summary>
		/// Collection of <c>SGAPedidoSalida</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<SGAPedidoSalida>))]
		SGAPedidoSalidaCollectionGetByIdSysAlmacen,
				
	}//End enum



} // end namespace
