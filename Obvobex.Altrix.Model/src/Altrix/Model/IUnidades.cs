/*
 * Declares the contract of a Unidades entity keyed by the string IdUnidadBase: a few scalar
 * fields, a Clone method returning object, and a long list of TList collections of other entities
 * that refer to it. Several element types appear in more than one collection, so the property
 * name, not the element type, tells which relation a collection holds. Implementations own the
 * storage; the interface fixes only names and types.
 */
using System.Data.Sql;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model{
	///<summary>
	/// This is a generated interface to work with Unidades entity.
	///</summary>
	public interface IUnidades{
		string IdUnidadBase { get; set; }
		/// <summary>
		/// Same string type as IdUnidadBase; the interface does not tie the two together.
		/// </summary>
		string OriginalIdUnidadBase { get; set; }
		string Unidad { get; set; }
		string Abreviatura { get; set; }
		long IdSysObject { get; set; }
		bool IdSysInternal { get; set; }
		/// <summary>
		/// Nullable, so a unit may have no IdDominioUnidad; callers must check HasValue before
		/// reading Value.
		/// </summary>
		int? IdDominioUnidad { get; set; }
		object Clone();
		/// <summary>
		/// Each collection has a setter, so callers can replace a whole list, not only change its
		/// contents.
		/// </summary>
		TList<Contenedor> ContenedorCollection { get; set; }
		TList<Estimacion> EstimacionCollection { get; set; }
		/// <summary>
		/// LineaCosteIncidencia appears twice, here and in
		/// LineaCosteIncidenciaCollectionGetByIdUnidadBase; the suffix after GetBy is the only
		/// thing that separates the two lists.
		/// </summary>
		TList<LineaCosteIncidencia> LineaCosteIncidenciaCollectionGetByIdUnidadPrecio { get; set; }
		TList<Almacen> AlmacenCollection { get; set; }
		/// <summary>
		/// One of two LineaInventario lists; the other is
		/// LineaInventarioCollectionGetByIdUnidadPrecio, so code that adds or reads inventory lines
		/// has to pick the list by name.
		/// </summary>
		TList<LineaInventario> LineaInventarioCollectionGetByIdUnidadBase { get; set; }
		TList<Programacion> ProgramacionCollection { get; set; }
		TList<AccionFormativa> AccionFormativaCollection { get; set; }
		TList<Formula> FormulaCollection { get; set; }
		TList<LineaOperacionOF> LineaOperacionOFCollection { get; set; }
		/// <summary>
		/// GastoEmpleado appears twice, ending in IdUnidadBase and IdUnidadPrecio.
		/// </summary>
		TList<GastoEmpleado> GastoEmpleadoCollectionGetByIdUnidadBase { get; set; }
		TList<LineaCompuesto> LineaCompuestoCollectionGetByIdUnidadBase { get; set; }
		TList<LineaIncidencia> LineaIncidenciaCollectionGetByIdUnidadPrecio { get; set; }
		/// <summary>
		/// DominioUnidad appears twice, ending in IdUnidadReferenciaBase and
		/// IdUnidadReferenciaPrecio.
		/// </summary>
		TList<DominioUnidad> DominioUnidadCollectionGetByIdUnidadReferenciaBase { get; set; }
		TList<LineaInventario> LineaInventarioCollectionGetByIdUnidadPrecio { get; set; }
		/// <summary>
		/// LineaOTM is listed twice, ending in IdUnidadPrecio here and IdUnidadBase further down.
		/// </summary>
		TList<LineaOTM> LineaOTMCollectionGetByIdUnidadPrecio { get; set; }
		/// <summary>
		/// LineaEmpleadoOF is listed twice, ending in IdUnidadPrecio and IdUnidadBase.
		/// </summary>
		TList<LineaEmpleadoOF> LineaEmpleadoOFCollectionGetByIdUnidadPrecio { get; set; }
		TList<ArticuloEmpresa> ArticuloEmpresaCollectionGetByIdUnidadPrecio { get; set; }
		TList<LineaPalet> LineaPaletCollection { get; set; }
		/// <summary>
		/// ParteOF is reached through three properties, ending in IdUnidadBase, IdUnidadTiempo and
		/// IdUnidadPrecio.
		/// </summary>
		TList<ParteOF> ParteOFCollectionGetByIdUnidadBase { get; set; }
		TList<HistoricoLineaFormula> HistoricoLineaFormulaCollection { get; set; }
		TList<ParteOF> ParteOFCollectionGetByIdUnidadTiempo { get; set; }
		TList<ParteOTM> ParteOTMCollectionGetByIdUnidadPrecio { get; set; }
		TList<LineasContratos> LineasContratosCollectionGetByIdUnidadBase { get; set; }
		TList<LineaContenedor> LineaContenedorCollection { get; set; }
		TList<LineaParteOTM> LineaParteOTMCollectionGetByIdUnidadPrecio { get; set; }
		TList<LineaParteOTM> LineaParteOTMCollectionGetByIdUnidadBase { get; set; }
		TList<Palet> PaletCollection { get; set; }
		/// <summary>
		/// Articulos appears in five collections here, ending in IdUnidadCC, IdUnidadBase,
		/// IdUnidadPrecio, IdUnidadPeriodoVida and IdUnidadCaducidad.
		/// </summary>
		TList<Articulos> ArticulosCollectionGetByIdUnidadCC { get; set; }
		TList<LineaAnalitica> LineaAnaliticaCollection { get; set; }
		TList<HistoricoFormula> HistoricoFormulaCollection { get; set; }
		TList<CosteProyecto> CosteProyectoCollectionGetByIdUnidadPrecio { get; set; }
		TList<LineaOTM> LineaOTMCollectionGetByIdUnidadBase { get; set; }
		/// <summary>
		/// Paired with MovimientoStockCollectionGetByIdUnidadBase2, which has the same element type
		/// and a name that differs only by the trailing 2.
		/// </summary>
		TList<MovimientoStock> MovimientoStockCollectionGetByIdUnidadBase { get; set; }
		TList<PaletLineaOF> PaletLineaOFCollection { get; set; }
		TList<LineasAlbaranes> LineasAlbaranesCollection { get; set; }
		TList<LineaAlbaranCompra> LineaAlbaranCompraCollection { get; set; }
		TList<GPArticulo> GPArticuloCollection { get; set; }
		TList<ExtraPalletWeightSCRAP> ExtraPalletWeightSCRAPCollection { get; set; }
		TList<LineaCosteIncidencia> LineaCosteIncidenciaCollectionGetByIdUnidadBase { get; set; }
		TList<LineasOfertas> LineasOfertasCollection { get; set; }
		TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollectionGetByIdUnidadPrecio { get; set; }
		TList<LineaParteOF> LineaParteOFCollectionGetByIdUnidadBase { get; set; }
		TList<ParteOF> ParteOFCollectionGetByIdUnidadPrecio { get; set; }
		TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollectionGetByIdUnidadPrecio { get; set; }
		TList<GPParametro> GPParametroCollection { get; set; }
		TList<SGALineaOrdenReetiquetado> SGALineaOrdenReetiquetadoCollection { get; set; }
		TList<ArticuloEmpresa> ArticuloEmpresaCollectionGetByIdUnidadPeriodoVida { get; set; }
		TList<ParteOTM> ParteOTMCollectionGetByIdUnidadBase { get; set; }
		TList<Articulos> ArticulosCollectionGetByIdUnidadBase { get; set; }
		TList<GastoEmpleado> GastoEmpleadoCollectionGetByIdUnidadPrecio { get; set; }
		TList<LineaEmpleadoParteOF> LineaEmpleadoParteOFCollectionGetByIdUnidadBase { get; set; }
		/// <summary>
		/// ConversionUnidades is listed twice, by IdUnidadDestino here and by IdUnidadOrigen
		/// further down.
		/// </summary>
		TList<ConversionUnidades> ConversionUnidadesCollectionGetByIdUnidadDestino { get; set; }
		TList<GPOperacionEnsaque> GPOperacionEnsaqueCollection { get; set; }
		TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection { get; set; }
		TList<Articulos> ArticulosCollectionGetByIdUnidadPrecio { get; set; }
		TList<LineaPlantillaIncidencia> LineaPlantillaIncidenciaCollectionGetByIdUnidadBase { get; set; }
		TList<UT> UTCollection { get; set; }
		TList<PotencialClienteFamilia> PotencialClienteFamiliaCollection { get; set; }
		/// <summary>
		/// Element type is Unidades, matching this interface's entity name, and the name points to
		/// ConversionUnidades; IdUnidadDestinoUnidadesCollection_From_ConversionUnidades is its
		/// counterpart.
		/// </summary>
		TList<Unidades> IdUnidadOrigenUnidadesCollection_From_ConversionUnidades { get; set; }
		TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollection { get; set; }
		TList<LineaTransporte> LineaTransporteCollection { get; set; }
		TList<LineaOperacionFormula> LineaOperacionFormulaCollection { get; set; }
		TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection { get; set; }
		TList<StockUT> StockUTCollection { get; set; }
		TList<SGARecepcionPedido> SGARecepcionPedidoCollection { get; set; }
		TList<LineaOF> LineaOFCollection { get; set; }
		TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection { get; set; }
		TList<MovimientoStock> MovimientoStockCollectionGetByIdUnidadBase2 { get; set; }
		TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection { get; set; }
		TList<LineaIncidencia> LineaIncidenciaCollectionGetByIdUnidadBase { get; set; }
		TList<ConversionUnidades> ConversionUnidadesCollectionGetByIdUnidadOrigen { get; set; }
		TList<LineaEmpleadoOF> LineaEmpleadoOFCollectionGetByIdUnidadBase { get; set; }
		TList<TarifaArticulo> TarifaArticuloCollection { get; set; }
		TList<Articulos> ArticulosCollectionGetByIdUnidadPeriodoVida { get; set; }
		TList<Tarifa> TarifaCollection { get; set; }
		TList<OF> OFCollection { get; set; }
		TList<LineasContratosCompra> LineasContratosCompraCollection { get; set; }
		TList<Stock> StockCollection { get; set; }
		TList<DominioUnidad> DominioUnidadCollectionGetByIdUnidadReferenciaPrecio { get; set; }
		TList<Articulos> ArticulosCollectionGetByIdUnidadCaducidad { get; set; }
		TList<LineaFormula> LineaFormulaCollection { get; set; }
		TList<LineaParteOF> LineaParteOFCollectionGetByIdUnidadPrecio { get; set; }
		TList<LineaDUA> LineaDUACollection { get; set; }
		TList<LineasPedidosCompra> LineasPedidosCompraCollection { get; set; }
		TList<ObjetoNoConformidad> ObjetoNoConformidadCollection { get; set; }
		TList<LineaCompuesto> LineaCompuestoCollectionGetByIdUnidadPrecio { get; set; }
		TList<LineaPlantillaAnalitica> LineaPlantillaAnaliticaCollection { get; set; }
		TList<Unidades> IdUnidadDestinoUnidadesCollection_From_ConversionUnidades { get; set; }
		TList<LineasPedidos> LineasPedidosCollection { get; set; }
		TList<CosteProyecto> CosteProyectoCollectionGetByIdUnidadBase { get; set; }
		/// <summary>
		/// LineasContratos also appears with the IdUnidadBase suffix; this one ends in
		/// IdUnidadOriginal.
		/// </summary>
		TList<LineasContratos> LineasContratosCollectionGetByIdUnidadOriginal { get; set; }
	}//End of Unidades
}
