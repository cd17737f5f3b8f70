using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// Enumerates the ChildEntity types nested within the <see cref="Articulos"/> class.
	/// </summary>
	public enum ArticulosChildEntityTypes
	{
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Almacen))]
		Almacen,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Departamentos))]
		Departamentos,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Envase))]
		Envase,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Familias))]
		Familias,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Formula))]
		Formula,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Monedas))]
		Monedas,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Origen))]
		Origen,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Proveedor))]
		Proveedor,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Series))]
		Series,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Subfamilias))]
		Subfamilias,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Tarifa))]
		Tarifa,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(TipoControlCalidad))]
		TipoControlCalidad,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(TipoIVA))]
		TipoIVA,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToOne relationship to <c>Articulos</c>.
		///</summary>
		[ChildEntityType(typeof(Unidades))]
		Unidades,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>ReglaParametro</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ReglaParametro>))]
		ReglaParametroCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>GPArticulo</c>.
		///</summary>
		[ChildEntityType(typeof(GPArticulo))]
		GPArticulo,
		
		///<summary>
		/// Collection of Articulos as ManyToMany relataionship to Tarifa
		/// through the "TarifaArticulo" table.
		///<summary>
		[ChildEntityType(typeof(TList<Tarifa>))]
		IdTarifaTarifaCollection_From_TarifaArticulo,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>SGAOrdenReetiquetado</c>.
		///</summary>
		[ChildEntityType(typeof(TList<SGAOrdenReetiquetado>))]
		SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaInventario</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaInventario>))]
		LineaInventarioCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>SGAEtiquetas</c>.
		///</summary>
		[ChildEntityType(typeof(TList<SGAEtiquetas>))]
		SGAEtiquetasCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>Formula</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Formula>))]
		FormulaCollectionGetByIdSysArticulo,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>ParametrosEspecificacionesArticulos</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ParametrosEspecificacionesArticulos>))]
		ParametrosEspecificacionesArticulosCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>GastoEmpleado</c>.
		///</summary>
		[ChildEntityType(typeof(TList<GastoEmpleado>))]
		GastoEmpleadoCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>FacturacionContratoCompra</c>.
		///</summary>
		[ChildEntityType(typeof(TList<FacturacionContratoCompra>))]
		FacturacionContratoCompraCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>ArticuloComposicionSCRAP</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ArticuloComposicionSCRAP>))]
		ArticuloComposicionSCRAPCollectionGetByIdSysArticulo,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>CuentasContablesArticulos</c>.
		///</summary>
		[ChildEntityType(typeof(TList<CuentasContablesArticulos>))]
		CuentasContablesArticulosCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>ArticuloEmpresa</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ArticuloEmpresa>))]
		ArticuloEmpresaCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaPalet</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaPalet>))]
		LineaPaletCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>MuestraCalidad</c>.
		///</summary>
		[ChildEntityType(typeof(TList<MuestraCalidad>))]
		MuestraCalidadCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>Configuracion</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Configuracion>))]
		ConfiguracionCollectionGetByIdArticuloOperacion,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>HistoricoLineaFormula</c>.
		///</summary>
		[ChildEntityType(typeof(TList<HistoricoLineaFormula>))]
		HistoricoLineaFormulaCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>OrganizacionArticulo</c>.
		///</summary>
		[ChildEntityType(typeof(TList<OrganizacionArticulo>))]
		OrganizacionArticuloCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineasContratos</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineasContratos>))]
		LineasContratosCollectionGetByIdArticulo,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaContenedor</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaContenedor>))]
		LineaContenedorCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>PrioridadNodo</c>.
		///</summary>
		[ChildEntityType(typeof(TList<PrioridadNodo>))]
		PrioridadNodoCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>Formula</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Formula>))]
		FormulaCollectionGetByIdArticulo,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaParteOTM</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaParteOTM>))]
		LineaParteOTMCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>ParametroArticuloSCRAP</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ParametroArticuloSCRAP>))]
		ParametroArticuloSCRAPCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>Palet</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Palet>))]
		PaletCollectionGetByIdArticulo,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>StockUT</c>.
		///</summary>
		[ChildEntityType(typeof(TList<StockUT>))]
		StockUTCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>SGAReglas</c>.
		///</summary>
		[ChildEntityType(typeof(TList<SGAReglas>))]
		SGAReglasCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaOTM</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaOTM>))]
		LineaOTMCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>MovimientoStock</c>.
		///</summary>
		[ChildEntityType(typeof(TList<MovimientoStock>))]
		MovimientoStockCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>PlantillaAnaliticaArticulo</c>.
		///</summary>
		[ChildEntityType(typeof(TList<PlantillaAnaliticaArticulo>))]
		PlantillaAnaliticaArticuloCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineasAlbaranes</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineasAlbaranes>))]
		LineasAlbaranesCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaAlbaranCompra</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaAlbaranCompra>))]
		LineaAlbaranCompraCollection,
		
		///<summary>
		/// Collection of Articulos as ManyToMany relataionship to PlantillaAnalitica
		/// through the "PlantillaAnaliticaArticulo" table.
		///<summary>
		[ChildEntityType(typeof(TList<PlantillaAnalitica>))]
		IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>ExtraPalletWeightSCRAP</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ExtraPalletWeightSCRAP>))]
		ExtraPalletWeightSCRAPCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaCosteIncidencia</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaCosteIncidencia>))]
		LineaCosteIncidenciaCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>HistoricoFormula</c>.
		///</summary>
		[ChildEntityType(typeof(TList<HistoricoFormula>))]
		HistoricoFormulaCollectionGetByIdArticulo,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineasOfertas</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineasOfertas>))]
		LineasOfertasCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>Envase</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Envase>))]
		EnvaseCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>Configuracion</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Configuracion>))]
		ConfiguracionCollectionGetByIdArticuloFacturaEstimada,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>HistoricoFormula</c>.
		///</summary>
		[ChildEntityType(typeof(TList<HistoricoFormula>))]
		HistoricoFormulaCollectionGetByIdSysArticulo,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>OrigenesTortaArticulos</c>.
		///</summary>
		[ChildEntityType(typeof(TList<OrigenesTortaArticulos>))]
		OrigenesTortaArticulosCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaParteOF</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaParteOF>))]
		LineaParteOFCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>ParametroProduccionCliente</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ParametroProduccionCliente>))]
		ParametroProduccionClienteCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>FacturacionOferta</c>.
		///</summary>
		[ChildEntityType(typeof(TList<FacturacionOferta>))]
		FacturacionOfertaCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>SGALineaOrdenReetiquetado</c>.
		///</summary>
		[ChildEntityType(typeof(TList<SGALineaOrdenReetiquetado>))]
		SGALineaOrdenReetiquetadoCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>FacturacionContrato</c>.
		///</summary>
		[ChildEntityType(typeof(TList<FacturacionContrato>))]
		FacturacionContratoCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>ParteOTM</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ParteOTM>))]
		ParteOTMCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>ArticuloEPI</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ArticuloEPI>))]
		ArticuloEPICollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaFormula</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaFormula>))]
		LineaFormulaCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>ParteOF</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ParteOF>))]
		ParteOFCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>CosteArticulo</c>.
		///</summary>
		[ChildEntityType(typeof(TList<CosteArticulo>))]
		CosteArticuloCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineasContratos</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineasContratos>))]
		LineasContratosCollectionGetByIdArticuloOriginal,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>SGALineaPedidoEntrada</c>.
		///</summary>
		[ChildEntityType(typeof(TList<SGALineaPedidoEntrada>))]
		SGALineaPedidoEntradaCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaDUA</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaDUA>))]
		LineaDUACollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>Palet</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Palet>))]
		PaletCollectionGetByIdArticuloSoporte,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>SGALineaPedidoSalida</c>.
		///</summary>
		[ChildEntityType(typeof(TList<SGALineaPedidoSalida>))]
		SGALineaPedidoSalidaCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaTransporte</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaTransporte>))]
		LineaTransporteCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>SGAOrdenMovimiento</c>.
		///</summary>
		[ChildEntityType(typeof(TList<SGAOrdenMovimiento>))]
		SGAOrdenMovimientoCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>SGARecepcionPedido</c>.
		///</summary>
		[ChildEntityType(typeof(TList<SGARecepcionPedido>))]
		SGARecepcionPedidoCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaOF</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaOF>))]
		LineaOFCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>SGAExpedicionPedido</c>.
		///</summary>
		[ChildEntityType(typeof(TList<SGAExpedicionPedido>))]
		SGAExpedicionPedidoCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>ParametroArticulo</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ParametroArticulo>))]
		ParametroArticuloCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>Configuracion</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Configuracion>))]
		ConfiguracionCollectionGetByIdArticuloComision,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>TarifaArticulo</c>.
		///</summary>
		[ChildEntityType(typeof(TList<TarifaArticulo>))]
		TarifaArticuloCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>RestriccionArticuloEmpresa</c>.
		///</summary>
		[ChildEntityType(typeof(TList<RestriccionArticuloEmpresa>))]
		RestriccionArticuloEmpresaCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineasContratosCompra</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineasContratosCompra>))]
		LineasContratosCompraCollectionGetByIdArticuloComercial,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>Tarifa</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Tarifa>))]
		TarifaCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>OF</c>.
		///</summary>
		[ChildEntityType(typeof(TList<OF>))]
		OFCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineasContratosCompra</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineasContratosCompra>))]
		LineasContratosCompraCollectionGetByIdArticulo,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>SGAOrdenReetiquetado</c>.
		///</summary>
		[ChildEntityType(typeof(TList<SGAOrdenReetiquetado>))]
		SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>PrecioArticuloEmpresa</c>.
		///</summary>
		[ChildEntityType(typeof(TList<PrecioArticuloEmpresa>))]
		PrecioArticuloEmpresaCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaEPI</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaEPI>))]
		LineaEPICollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>ArticuloComposicionSCRAP</c>.
		///</summary>
		[ChildEntityType(typeof(TList<ArticuloComposicionSCRAP>))]
		ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaCompuesto</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaCompuesto>))]
		LineaCompuestoCollectionGetByIdArticuloComponente,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineaCompuesto</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineaCompuesto>))]
		LineaCompuestoCollectionGetByIdArticulo,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineasPedidosCompra</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineasPedidosCompra>))]
		LineasPedidosCompraCollection,
		
		///<summary>
		/// Collection of Articulos as ManyToMany relataionship to OrganizacionActivo
		/// through the "PrioridadNodo" table.
		///<summary>
		[ChildEntityType(typeof(TList<OrganizacionActivo>))]
		IdNodeOrganizacionActivoCollection_From_PrioridadNodo,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>Activo</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Activo>))]
		ActivoCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>DocumentoOfficeEmpresa</c>.
		///</summary>
		[ChildEntityType(typeof(TList<DocumentoOfficeEmpresa>))]
		DocumentoOfficeEmpresaCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>Lote</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Lote>))]
		LoteCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LoteMuestra</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LoteMuestra>))]
		LoteMuestraCollection,
		
		///<summary>
		/// Collection of Articulos as ManyToMany relataionship to EPI
		/// through the "ArticuloEPI" table.
		///<summary>
		[ChildEntityType(typeof(TList<EPI>))]
		IdEPIEPICollection_From_ArticuloEPI,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>LineasPedidos</c>.
		///</summary>
		[ChildEntityType(typeof(TList<LineasPedidos>))]
		LineasPedidosCollection,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>Configuracion</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Configuracion>))]
		ConfiguracionCollectionGetByIdArticuloTransporte,
		
		///<summary>
		/// Collection of <c>Articulos</c> as OneToMany relationship to <c>Stock</c>.
		///</summary>
		[ChildEntityType(typeof(TList<Stock>))]
		StockCollection,
	}
	
	#region ArticulosChildEntityTypes
	
	#endregion ArticulosChildEntityTypes
}
