/*
 * Declares get/set scalar properties, a Clone method and a long set of related-row members: one
 * single GPArticulo and otherwise TList collections. Scalars use nullable types (int?, decimal?,
 * bool?, long?) where a value may be missing, and plain value types where a value is always
 * present. Clone returns object, so callers cast the copy back to their own type. Several element
 * types appear under more than one collection name, so a caller must pick the property whose name
 * matches the relationship it wants.
 */
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// An interface that represents a row from the 'Articulos' table.
	///</summary>
	public partial interface IArticulos
	{
		#region Properties
	
		string IdArticulo{get; set;}
		/// <summary>
		/// Has the same string type as IdArticulo, so an implementation can hold a second key value
		/// next to the current one; nothing in the interface ties the two together.
		/// </summary>
		string OriginalIdArticulo{get; set;}
		/// <summary>
		/// A plain long, so it always has a value, unlike the long? members CuentaCompras,
		/// CuentaVentas, IdTarifa and IdSysFormula, which can be null.
		/// </summary>
		long IdSysObject{get; set;}
		string DescripcionArticulo{get; set;}
		string IdFamilia{get; set;}
		/// <summary>
		/// TipoArticulo and other int codes here, such as SituacionArticulo and TipoAsignacionLote,
		/// are plain ints, not enums, so the interface sets no range for them.
		/// </summary>
		int TipoArticulo{get; set;}
		string IdArancelario{get; set;}
		string IdArticulo2{get; set;}
		string DescripcionImpresion{get; set;}
		/// <summary>
		/// MargenVentas, PrecioCoste, DtoVentas and PrecioVenta are non-nullable decimals; among
		/// the price-like members only PrecioMedio is decimal? and can be missing.
		/// </summary>
		decimal MargenVentas{get; set;}
		decimal PrecioCoste{get; set;}
		decimal DtoVentas{get; set;}
		decimal PrecioVenta{get; set;}
		string IdTipoIVA{get; set;}
		int SituacionArticulo{get; set;}
		int? PeriodoVida{get; set;}
		decimal? StockMinimo{get; set;}
		int RespuestaACaducidad{get; set;}
		int RespuestaARoturaStock{get; set;}
		bool TratamientoLote{get; set;}
		bool Fabricado{get; set;}
		decimal? PesoBruto{get; set;}
		decimal? PesoNeto{get; set;}
		decimal? Alto{get; set;}
		decimal? Ancho{get; set;}
		decimal? Largo{get; set;}
		string IdDepartamento{get; set;}
		string IdUnidadBase{get; set;}
		string IdUnidadPrecio{get; set;}
		bool ControlStock{get; set;}
		decimal? CantidadReposicion{get; set;}
		string IdMoneda{get; set;}
		bool IVAIncluido{get; set;}
		decimal? UnidadesPorBulto{get; set;}
		decimal? UnidadesPorPalet{get; set;}
		long? CuentaCompras{get; set;}
		long? CuentaVentas{get; set;}
		string IdSubFamilia{get; set;}
		string IdFabricante{get; set;}
		string ObservacionesArticulo{get; set;}
		string IdEnvase{get; set;}
		string IdProveedor{get; set;}
		long? IdTarifa{get; set;}
		/// <summary>
		/// A bool?, so it has three states: true, false and null. Code testing it, or Bloqueado
		/// further down, must handle null, unlike plain flags such as ControlStock.
		/// </summary>
		bool? InspeccionCC{get; set;}
		decimal? TiempoInspeccion{get; set;}
		string IdUnidadCC{get; set;}
		bool EnPalets{get; set;}
		long? IdSysFormula{get; set;}
		bool AplicaComision{get; set;}
		bool EsCompuesto{get; set;}
		int CalculoPrecioCompuesto{get; set;}
		int CalculoStockCompuesto{get; set;}
		bool IncluirComponentes{get; set;}
		int TipoAsignacionLote{get; set;}
		string IdSerieLoteRecepcion{get; set;}
		string IdEnvasePalet{get; set;}
		string IdFormula{get; set;}
		decimal? StockMaximo{get; set;}
		/// <summary>
		/// IdSysAlmacen is int?, while IdSysObject and IdSysFormula are long-based.
		/// </summary>
		int? IdSysAlmacen{get; set;}
		/// <summary>
		/// The four EAN members are plain strings; the interface checks neither their length nor
		/// their digits.
		/// </summary>
		string EAN13Venta{get; set;}
		string EAN13Interno{get; set;}
		string EAN14Venta{get; set;}
		string EAN14Interno{get; set;}
		decimal? PrecioMedio{get; set;}
		int? IdTipoControlCalidad{get; set;}
		bool? Bloqueado{get; set;}
		int? VersionEspecificaciones{get; set;}
		int? VersionEspecificacionesUE{get; set;}
		string IdOrigenTorta{get; set;}
		string IdUnidadPeriodoVida{get; set;}
		int? Caducidad{get; set;}
		string IdUnidadCaducidad{get; set;}
		decimal? PesoPlasticoNoReciclado{get; set;}
		decimal? PesoPlasticoTotal{get; set;}
		#endregion

        #region Methods

        /// <summary>
        /// Returns object, not IArticulos, so callers must cast the copy before using its members.
        /// </summary>
        object Clone();

        #endregion
		#region Collections

		/// <summary>
		/// Each collection has a setter, so a caller can swap a whole list, not only edit its
		/// items.
		/// </summary>
		TList<ReglaParametro> ReglaParametroCollection{get; set;}
		/// <summary>
		/// The only single related object; every other member in this region is a TList.
		/// </summary>
		GPArticulo GPArticulo{get; set;}
		/// <summary>
		/// Tarifa rows come through two properties, this one and TarifaCollection. They share a
		/// type, so pick by name. TarifaArticuloCollection, named in this one, is exposed as well.
		/// </summary>
		TList<Tarifa> IdTarifaTarifaCollection_From_TarifaArticulo{get; set;}
		TList<SGAOrdenReetiquetado> SGAOrdenReetiquetadoCollectionGetByIdArticuloOriginal{get; set;}
		TList<LineaInventario> LineaInventarioCollection{get; set;}
		TList<SGAEtiquetas> SGAEtiquetasCollection{get; set;}
		/// <summary>
		/// Formula has two lists, this one and FormulaCollectionGetByIdArticulo; they have the same
		/// element type, so only the name suffix tells them apart.
		/// </summary>
		TList<Formula> FormulaCollectionGetByIdSysArticulo{get; set;}
		TList<ParametrosEspecificacionesArticulos> ParametrosEspecificacionesArticulosCollection{get; set;}
		TList<GastoEmpleado> GastoEmpleadoCollection{get; set;}
		TList<FacturacionContratoCompra> FacturacionContratoCompraCollection{get; set;}
		TList<ArticuloComposicionSCRAP> ArticuloComposicionSCRAPCollectionGetByIdSysArticulo{get; set;}
		TList<CuentasContablesArticulos> CuentasContablesArticulosCollection{get; set;}
		TList<ArticuloEmpresa> ArticuloEmpresaCollection{get; set;}
		TList<LineaPalet> LineaPaletCollection{get; set;}
		TList<MuestraCalidad> MuestraCalidadCollection{get; set;}
		/// <summary>
		/// Configuracion is reached through four properties, suffixed IdArticuloOperacion,
		/// IdArticuloFacturaEstimada, IdArticuloComision and IdArticuloTransporte, all of the same
		/// type.
		/// </summary>
		TList<Configuracion> ConfiguracionCollectionGetByIdArticuloOperacion{get; set;}
		TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection{get; set;}
		TList<OrganizacionArticulo> OrganizacionArticuloCollection{get; set;}
		TList<LineasContratos> LineasContratosCollectionGetByIdArticulo{get; set;}
		TList<LineaContenedor> LineaContenedorCollection{get; set;}
		TList<PrioridadNodo> PrioridadNodoCollection{get; set;}
		TList<Formula> FormulaCollectionGetByIdArticulo{get; set;}
		TList<LineaParteOTM> LineaParteOTMCollection{get; set;}
		TList<ParametroArticuloSCRAP> ParametroArticuloSCRAPCollection{get; set;}
		/// <summary>
		/// Palet has two lists, GetByIdArticulo here and GetByIdArticuloSoporte further down.
		/// </summary>
		TList<Palet> PaletCollectionGetByIdArticulo{get; set;}
		TList<StockUT> StockUTCollection{get; set;}
		TList<SGAReglas> SGAReglasCollection{get; set;}
		TList<LineaOTM> LineaOTMCollection{get; set;}
		TList<MovimientoStock> MovimientoStockCollection{get; set;}
		TList<PlantillaAnaliticaArticulo> PlantillaAnaliticaArticuloCollection{get; set;}
		TList<LineasAlbaranes> LineasAlbaranesCollection{get; set;}
		TList<LineaAlbaranCompra> LineaAlbaranCompraCollection{get; set;}
		TList<PlantillaAnalitica> IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo{get; set;}
		TList<ExtraPalletWeightSCRAP> ExtraPalletWeightSCRAPCollection{get; set;}
		TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection{get; set;}
		TList<HistoricoFormula> HistoricoFormulaCollectionGetByIdArticulo{get; set;}
		TList<LineasOfertas> LineasOfertasCollection{get; set;}
		TList<Envase> EnvaseCollection{get; set;}
		TList<Configuracion> ConfiguracionCollectionGetByIdArticuloFacturaEstimada{get; set;}
		TList<HistoricoFormula> HistoricoFormulaCollectionGetByIdSysArticulo{get; set;}
		TList<OrigenesTortaArticulos> OrigenesTortaArticulosCollection{get; set;}
		TList<LineaParteOF> LineaParteOFCollection{get; set;}
		TList<ParametroProduccionCliente> ParametroProduccionClienteCollection{get; set;}
		TList<FacturacionOferta> FacturacionOfertaCollection{get; set;}
		TList<SGALineaOrdenReetiquetado> SGALineaOrdenReetiquetadoCollection{get; set;}
		TList<FacturacionContrato> FacturacionContratoCollection{get; set;}
		TList<ParteOTM> ParteOTMCollection{get; set;}
		TList<ArticuloEPI> ArticuloEPICollection{get; set;}
		TList<LineaFormula> LineaFormulaCollection{get; set;}
		TList<ParteOF> ParteOFCollection{get; set;}
		TList<CosteArticulo> CosteArticuloCollection{get; set;}
		TList<LineasContratos> LineasContratosCollectionGetByIdArticuloOriginal{get; set;}
		TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection{get; set;}
		TList<LineaDUA> LineaDUACollection{get; set;}
		TList<Palet> PaletCollectionGetByIdArticuloSoporte{get; set;}
		TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollection{get; set;}
		TList<LineaTransporte> LineaTransporteCollection{get; set;}
		TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection{get; set;}
		TList<SGARecepcionPedido> SGARecepcionPedidoCollection{get; set;}
		TList<LineaOF> LineaOFCollection{get; set;}
		TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection{get; set;}
		TList<ParametroArticulo> ParametroArticuloCollection{get; set;}
		TList<Configuracion> ConfiguracionCollectionGetByIdArticuloComision{get; set;}
		TList<TarifaArticulo> TarifaArticuloCollection{get; set;}
		TList<RestriccionArticuloEmpresa> RestriccionArticuloEmpresaCollection{get; set;}
		TList<LineasContratosCompra> LineasContratosCompraCollectionGetByIdArticuloComercial{get; set;}
		TList<Tarifa> TarifaCollection{get; set;}
		TList<OF> OFCollection{get; set;}
		TList<LineasContratosCompra> LineasContratosCompraCollectionGetByIdArticulo{get; set;}
		TList<SGAOrdenReetiquetado> SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado{get; set;}
		TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection{get; set;}
		TList<LineaEPI> LineaEPICollection{get; set;}
		TList<ArticuloComposicionSCRAP> ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP{get; set;}
		/// <summary>
		/// LineaCompuesto has two lists: by IdArticuloComponente here and by IdArticulo on the next
		/// line.
		/// </summary>
		TList<LineaCompuesto> LineaCompuestoCollectionGetByIdArticuloComponente{get; set;}
		TList<LineaCompuesto> LineaCompuestoCollectionGetByIdArticulo{get; set;}
		TList<LineasPedidosCompra> LineasPedidosCompraCollection{get; set;}
		TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_PrioridadNodo{get; set;}
		TList<Activo> ActivoCollection{get; set;}
		TList<DocumentoOfficeEmpresa> DocumentoOfficeEmpresaCollection{get; set;}
		TList<Lote> LoteCollection{get; set;}
		TList<LoteMuestra> LoteMuestraCollection{get; set;}
		TList<EPI> IdEPIEPICollection_From_ArticuloEPI{get; set;}
		TList<LineasPedidos> LineasPedidosCollection{get; set;}
		TList<Configuracion> ConfiguracionCollectionGetByIdArticuloTransporte{get; set;}
		TList<Stock> StockCollection{get; set;}
		#endregion
	}
}
