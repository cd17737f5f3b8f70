/*
 * Keeps the lists of rows that relate to one item record, each in a private field behind its own
 * public property of type TList. Every getter checks its field for null, creates and stores an
 * empty TList on the first read, and returns that same instance from then on. A caller's adds and
 * removes therefore land on the entity's own list. Setters replace the stored reference as given,
 * and a null becomes a new empty list on the next read. No accessor reads or writes another
 * property's field, so lists of the same row type kept for different link columns never change
 * together.
 */
using System;
using System.Data.SqlClient;
using System.Security.Cryptography;


using System.ComponentModel.Design;
using System.Drawing.Design;


#region Developer Base Namespace Import
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is the Base class for <see cref="Articulos"/>.
	/// Encapsulates the 'Articulos' table
	/// </summary>
	public abstract partial class ArticulosBase : EntityBase, IArticulos, IEntityId<ArticulosKey>
	{	
		#region Variable Declarations
	
		/// <summary>
		/// Holds the inner data of the entity.
		/// </summary>
		public partial class ArticulosEntityData: ICloneable, ICloneableEx
		{
			/// <summary>
			/// Each field backs exactly one property below, and the property's name, not the
			/// field's, gives the link it holds. Some field names mention a different column than
			/// their property. For example, this field backs PaletCollectionGetByIdArticulo, not
			/// the IdArticuloSoporte link. Match on the property when changing either one.
			/// </summary>
			private TList<Palet> _paletIdArticuloSoporteGetByIdArticulo;
			/// <summary>
			/// Like every field here, this stays null until its property is first read or assigned,
			/// so a relation nobody touches never allocates a list.
			/// </summary>
			private TList<StockUT> _stockUTIdArticulo;
			private TList<SGAReglas> _sGAReglasIdArticulo;
			/// <summary>
			/// Each field is private and is reached only through the accessors of its own property,
			/// so a property's get and set are the only places that change it.
			/// </summary>
			private TList<LineaOTM> _lineaOTMIdArticulo;
			private TList<MovimientoStock> _movimientoStockIdArticulo;
			private TList<PlantillaAnaliticaArticulo> _plantillaAnaliticaArticuloIdArticulo;
			private TList<LineasAlbaranes> _lineasAlbaranesIdArticulo;
			private TList<LineaAlbaranCompra> _lineaAlbaranCompraIdArticulo;
			/// <summary>
			/// Backs
			/// IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo.
			/// Unlike the fields for direct links, the fields behind the _From_ lists have no
			/// leading underscore, so a search on the underscore prefix will not find them.
			/// </summary>
			private TList<PlantillaAnalitica> idPlantillaAnaliticaPlantillaAnaliticaCollectionFromPlantillaAnaliticaArticulo;
			private TList<ExtraPalletWeightSCRAP> _extraPalletWeightSCRAPIdSysArticuloSCRAP;
			private TList<LineaCosteIncidencia> _lineaCosteIncidenciaIdArticulo;
			/// <summary>
			/// Backs HistoricoFormulaCollectionGetByIdArticulo. The HistoricoFormula field declared
			/// a few lines below also has IdArticulo in its name but backs the IdSysArticulo list.
			/// Only the part after GetBy tells the two apart.
			/// </summary>
			private TList<HistoricoFormula> _historicoFormulaIdArticuloGetByIdArticulo;
			private TList<LineasOfertas> _lineasOfertasIdArticulo;
			private TList<Envase> _envaseIdArticulo;
			/// <summary>
			/// Backs ConfiguracionCollectionGetByIdArticuloFacturaEstimada, even though the middle
			/// of its name says Transporte. The Transporte list is
			/// _configuracionIdArticuloTransporteGetByIdArticuloTransporte, so match these fields
			/// on their GetBy suffix.
			/// </summary>
			private TList<Configuracion> _configuracionIdArticuloTransporteGetByIdArticuloFacturaEstimada;
			private TList<HistoricoFormula> _historicoFormulaIdArticuloGetByIdSysArticulo;
			private TList<OrigenesTortaArticulos> _origenesTortaArticulosIdSysArticulo;
			private TList<LineaParteOF> _lineaParteOFIdArticulo;
			private TList<ParametroProduccionCliente> _parametroProduccionClienteIdArticulo;
			/// <summary>
			/// Backs FacturacionOfertaCollection. _facturacionContratoIdArticuloFacturaEstimada is
			/// a separate field behind FacturacionContratoCollection, so the two lists never share
			/// an instance.
			/// </summary>
			private TList<FacturacionOferta> _facturacionOfertaIdArticuloFacturaEstimada;
			private TList<SGALineaOrdenReetiquetado> _sGALineaOrdenReetiquetadoIdArticulo;
			private TList<FacturacionContrato> _facturacionContratoIdArticuloFacturaEstimada;
			private TList<ParteOTM> _parteOTMIdArticulo;
			private TList<ArticuloEPI> _articuloEPIIdArticulo;
			private TList<LineaFormula> _lineaFormulaIdArticulo;
			private TList<ParteOF> _parteOFIdArticulo;
			private TList<CosteArticulo> _costeArticuloIdArticulo;
			/// <summary>
			/// Backs LineasContratosCollectionGetByIdArticuloOriginal, the only LineasContratos
			/// list the class keeps.
			/// </summary>
			private TList<LineasContratos> _lineasContratosIdArticuloOriginalGetByIdArticuloOriginal;
			private TList<SGALineaPedidoEntrada> _sGALineaPedidoEntradaIdArticulo;
			private TList<LineaDUA> _lineaDUAIdArticulo;
			/// <summary>
			/// Backs PaletCollectionGetByIdArticuloSoporte. The other Palet field also has
			/// IdArticuloSoporte in its name, yet it backs PaletCollectionGetByIdArticulo.
			/// </summary>
			private TList<Palet> _paletIdArticuloSoporteGetByIdArticuloSoporte;
			private TList<SGALineaPedidoSalida> _sGALineaPedidoSalidaIdArticulo;
			private TList<LineaTransporte> _lineaTransporteIdArticulo;
			private TList<SGAOrdenMovimiento> _sGAOrdenMovimientoIdArticulo;
			private TList<SGARecepcionPedido> _sGARecepcionPedidoIdArticulo;
			private TList<LineaOF> _lineaOFIdArticulo;
			private TList<SGAExpedicionPedido> _sGAExpedicionPedidoIdArticulo;
			private TList<ParametroArticulo> _parametroArticuloIdArticulo;
			/// <summary>
			/// Backs ConfiguracionCollectionGetByIdArticuloComision, the second of the three
			/// Configuracion lists. Here the name and the property agree.
			/// </summary>
			private TList<Configuracion> _configuracionIdArticuloComisionGetByIdArticuloComision;
			private TList<TarifaArticulo> _tarifaArticuloIdArticulo;
			private TList<RestriccionArticuloEmpresa> _restriccionArticuloEmpresaIdArticulo;
			private TList<LineasContratosCompra> _lineasContratosCompraIdArticuloComercialGetByIdArticuloComercial;
			private TList<Tarifa> _tarifaIdArticulo;
			private TList<OF> _oFIdArticulo;
			/// <summary>
			/// Backs LineasContratosCompraCollectionGetByIdArticulo even though its name contains
			/// Comercial. The IdArticuloComercial list is the field whose name ends in
			/// GetByIdArticuloComercial.
			/// </summary>
			private TList<LineasContratosCompra> _lineasContratosCompraIdArticuloComercialGetByIdArticulo;
			private TList<SGAOrdenReetiquetado> _sGAOrdenReetiquetadoIdArticuloReetiquetadoGetByIdArticuloReetiquetado;
			private TList<PrecioArticuloEmpresa> _precioArticuloEmpresaIdArticulo;
			private TList<LineaEPI> _lineaEPIIdArticuloEPI;
			/// <summary>
			/// Backs ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP, the only list of
			/// that row type here.
			/// </summary>
			private TList<ArticuloComposicionSCRAP> _articuloComposicionSCRAPIdSysArticuloSCRAPGetByIdSysArticuloSCRAP;
			private TList<LineaCompuesto> _lineaCompuestoIdArticuloComponenteGetByIdArticuloComponente;
			/// <summary>
			/// Backs LineaCompuestoCollectionGetByIdArticulo even though its name contains
			/// Componente. Only the GetBy suffix separates it from the component field just above
			/// it.
			/// </summary>
			private TList<LineaCompuesto> _lineaCompuestoIdArticuloComponenteGetByIdArticulo;
			private TList<LineasPedidosCompra> _lineasPedidosCompraIdArticulo;
			/// <summary>
			/// Backs IdNodeOrganizacionActivoCollection_From_PrioridadNodo. Like the other fields
			/// without an underscore, it holds the rows at the far end of a link.
			/// </summary>
			private TList<OrganizacionActivo> idNodeOrganizacionActivoCollectionFromPrioridadNodo;
			private TList<Activo> _activoIdArticulo;
			private TList<DocumentoOfficeEmpresa> _documentoOfficeEmpresaIdArticulo;
			private TList<Lote> _loteIdArticulo;
			private TList<LoteMuestra> _loteMuestraIdArticulo;
			/// <summary>
			/// Backs IdEPIEPICollection_From_ArticuloEPI. It is kept apart from
			/// _articuloEPIIdArticulo, which holds the ArticuloEPI linking rows.
			/// </summary>
			private TList<EPI> idEPIEPICollectionFromArticuloEPI;
			private TList<LineasPedidos> _lineasPedidosIdArticulo;
			/// <summary>
			/// Backs ConfiguracionCollectionGetByIdArticuloTransporte, the third Configuracion
			/// list. With the FacturaEstimada field above, two fields have Transporte in their
			/// names but only this one holds that link.
			/// </summary>
			private TList<Configuracion> _configuracionIdArticuloTransporteGetByIdArticuloTransporte;
			/// <summary>
			/// Backs StockCollection. StockUT rows are kept in the separate _stockUTIdArticulo
			/// field, so adding to one stock list never changes the other.
			/// </summary>
			private TList<Stock> _stockIdArticulo;

			/// <summary>
			/// Lazily created so a freshly loaded item holds no empty lists until a caller asks.
			/// The getter never returns null: the first read of an unset field stores a new empty
			/// TList, and later reads return that same instance, so items added through the
			/// returned list stay on the entity.
			/// </summary>
			public TList<Palet> PaletCollectionGetByIdArticulo
			{
				get
				{
					// A null field is the only thing that means the list has not been made yet. An
					// empty list that was created or assigned earlier is left in place and
					// returned as it is.
					if(_paletIdArticuloSoporteGetByIdArticulo == null)
					{
						_paletIdArticuloSoporteGetByIdArticulo = new TList<Palet>();
					}
				
					return _paletIdArticuloSoporteGetByIdArticulo;
				}
				set
				{ 
					// The setter stores whatever it is given, null included. A null here is not
					// kept visible: the next get replaces it with a new empty list, and items in
					// the earlier list are no longer reachable through this property.
					_paletIdArticuloSoporteGetByIdArticulo = value;
				}
			}

			/// <summary>
			/// Same lazy pattern: the getter never returns null, and assigning null only resets the
			/// list to empty on the next read.
			/// </summary>
			public TList<StockUT> StockUTCollection
			{
				get
				{
					if(_stockUTIdArticulo == null)
					{
						_stockUTIdArticulo = new TList<StockUT>();
					}
				
					return _stockUTIdArticulo;
				}
				set
				{ 
					// This stores a reference, not a copy. If another object also holds the
					// assigned list, changes made through either one show up in both.
					_stockUTIdArticulo = value;
				}
			}

			/// <summary>
			/// Uses the same lazy pattern. Because the first read allocates, just reading this
			/// relation on a fresh item leaves an empty list behind, not null.
			/// </summary>
			public TList<SGAReglas> SGAReglasCollection
			{
				get
				{
					// For example, on a fresh item the first read finds null and stores a new list
					// with Count 0. A second read skips this branch and returns that same list.
					if(_sGAReglasIdArticulo == null)
					{
						_sGAReglasIdArticulo = new TList<SGAReglas>();
					}
				
					return _sGAReglasIdArticulo;
				}
				set
				{ 
					_sGAReglasIdArticulo = value;
				}
			}

			/// <summary>
			/// Only this property uses _lineaOTMIdArticulo, so replacing the list here leaves every
			/// other relation as it was.
			/// </summary>
			public TList<LineaOTM> LineaOTMCollection
			{
				get
				{
					if(_lineaOTMIdArticulo == null)
					{
						_lineaOTMIdArticulo = new TList<LineaOTM>();
					}
				
					return _lineaOTMIdArticulo;
				}
				set
				{ 
					// Setting null and then reading returns a new empty list, not the one set
					// before it. If the list held 3 rows, its Count after the null and a read is
					// 0.
					_lineaOTMIdArticulo = value;
				}
			}

			/// <summary>
			/// Each read returns the same stored list, so rows added by one caller are seen by the
			/// next caller to read this property.
			/// </summary>
			public TList<MovimientoStock> MovimientoStockCollection
			{
				get
				{
					if(_movimientoStockIdArticulo == null)
					{
						_movimientoStockIdArticulo = new TList<MovimientoStock>();
					}
				
					return _movimientoStockIdArticulo;
				}
				set
				{ 
					_movimientoStockIdArticulo = value;
				}
			}

			/// <summary>
			/// The setter replaces only the linking rows. The PlantillaAnalitica list beside it
			/// keeps its old targets until it is set as well.
			/// </summary>
			public TList<PlantillaAnaliticaArticulo> PlantillaAnaliticaArticuloCollection
			{
				get
				{
					if(_plantillaAnaliticaArticuloIdArticulo == null)
					{
						_plantillaAnaliticaArticuloIdArticulo = new TList<PlantillaAnaliticaArticulo>();
					}
				
					return _plantillaAnaliticaArticuloIdArticulo;
				}
				set
				{ 
					_plantillaAnaliticaArticuloIdArticulo = value;
				}
			}

			/// <summary>
			/// Its name matches LineaAlbaranCompraCollection just below, but each has its own field
			/// and neither getter looks at the other.
			/// </summary>
			public TList<LineasAlbaranes> LineasAlbaranesCollection
			{
				get
				{
					if(_lineasAlbaranesIdArticulo == null)
					{
						_lineasAlbaranesIdArticulo = new TList<LineasAlbaranes>();
					}
				
					return _lineasAlbaranesIdArticulo;
				}
				set
				{ 
					_lineasAlbaranesIdArticulo = value;
				}
			}

			public TList<LineaAlbaranCompra> LineaAlbaranCompraCollection
			{
				get
				{
					// This getter allocates and returns only _lineaAlbaranCompraIdArticulo and
					// never checks the LineasAlbaranes field.
					if(_lineaAlbaranCompraIdArticulo == null)
					{
						_lineaAlbaranCompraIdArticulo = new TList<LineaAlbaranCompra>();
					}
				
					return _lineaAlbaranCompraIdArticulo;
				}
				set
				{ 
					_lineaAlbaranCompraIdArticulo = value;
				}
			}

			/// <summary>
			/// This list holds PlantillaAnalitica rows reached through PlantillaAnaliticaArticulo,
			/// not rows pointing at the item directly. It is kept apart from
			/// PlantillaAnaliticaArticuloCollection, and filling one does not fill the other.
			/// </summary>
			public TList<PlantillaAnalitica> IdPlantillaAnaliticaPlantillaAnaliticaCollection_From_PlantillaAnaliticaArticulo
			{
				get
				{
					// No rows are taken from PlantillaAnaliticaArticuloCollection when this list
					// is created. If that list holds 2 rows, the first read here still returns a
					// list with Count 0.
					if(idPlantillaAnaliticaPlantillaAnaliticaCollectionFromPlantillaAnaliticaArticulo == null)
					{
						idPlantillaAnaliticaPlantillaAnaliticaCollectionFromPlantillaAnaliticaArticulo = new TList<PlantillaAnalitica>();
					}
				
					return idPlantillaAnaliticaPlantillaAnaliticaCollectionFromPlantillaAnaliticaArticulo;
				}
				set
				{ 
					idPlantillaAnaliticaPlantillaAnaliticaCollectionFromPlantillaAnaliticaArticulo = value;
				}
			}

			public TList<ExtraPalletWeightSCRAP> ExtraPalletWeightSCRAPCollection
			{
				get
				{
					// Checks and fills only the ExtraPalletWeightSCRAP field. Reading it creates
					// no list for the other IdSys relations.
					if(_extraPalletWeightSCRAPIdSysArticuloSCRAP == null)
					{
						_extraPalletWeightSCRAPIdSysArticuloSCRAP = new TList<ExtraPalletWeightSCRAP>();
					}
				
					return _extraPalletWeightSCRAPIdSysArticuloSCRAP;
				}
				set
				{ 
					_extraPalletWeightSCRAPIdSysArticuloSCRAP = value;
				}
			}

			public TList<LineaCosteIncidencia> LineaCosteIncidenciaCollection
			{
				get
				{
					// The same rule applies here: once this list exists, it is replaced only by
					// the setter, never by the getter.
					if(_lineaCosteIncidenciaIdArticulo == null)
					{
						_lineaCosteIncidenciaIdArticulo = new TList<LineaCosteIncidencia>();
					}
				
					return _lineaCosteIncidenciaIdArticulo;
				}
				set
				{ 
					_lineaCosteIncidenciaIdArticulo = value;
				}
			}

			/// <summary>
			/// HistoricoFormula is reached both by IdArticulo and by IdSysArticulo. This list holds
			/// only the IdArticulo side, and the IdSysArticulo side lives in
			/// HistoricoFormulaCollectionGetByIdSysArticulo.
			/// </summary>
			public TList<HistoricoFormula> HistoricoFormulaCollectionGetByIdArticulo
			{
				get
				{
					// Reading this list never creates
					// HistoricoFormulaCollectionGetByIdSysArticulo. Each of the two is allocated
					// only on its own first read.
					if(_historicoFormulaIdArticuloGetByIdArticulo == null)
					{
						_historicoFormulaIdArticuloGetByIdArticulo = new TList<HistoricoFormula>();
					}
				
					return _historicoFormulaIdArticuloGetByIdArticulo;
				}
				set
				{ 
					_historicoFormulaIdArticuloGetByIdArticulo = value;
				}
			}

			/// <summary>
			/// Same pattern. Code that loops over the result needs no null check, because an unset
			/// field comes back as an empty list.
			/// </summary>
			public TList<LineasOfertas> LineasOfertasCollection
			{
				get
				{
					if(_lineasOfertasIdArticulo == null)
					{
						_lineasOfertasIdArticulo = new TList<LineasOfertas>();
					}
				
					return _lineasOfertasIdArticulo;
				}
				set
				{ 
					_lineasOfertasIdArticulo = value;
				}
			}

			/// <summary>
			/// Returns the one stored Envase list, so sorting or clearing it in place changes the
			/// entity's own copy.
			/// </summary>
			public TList<Envase> EnvaseCollection
			{
				get
				{
					if(_envaseIdArticulo == null)
					{
						_envaseIdArticulo = new TList<Envase>();
					}
				
					return _envaseIdArticulo;
				}
				set
				{ 
					_envaseIdArticulo = value;
				}
			}

			/// <summary>
			/// Configuracion refers to the item through three separate columns, each with its own
			/// list: FacturaEstimada, Comision and Transporte. The same Configuracion row can sit
			/// in more than one of them.
			/// </summary>
			public TList<Configuracion> ConfiguracionCollectionGetByIdArticuloFacturaEstimada
			{
				get
				{
					// The field checked here has Transporte in its name but holds the
					// FacturaEstimada list. The null check, the creation and the return all use
					// that same field, which keeps the property consistent with itself.
					if(_configuracionIdArticuloTransporteGetByIdArticuloFacturaEstimada == null)
					{
						_configuracionIdArticuloTransporteGetByIdArticuloFacturaEstimada = new TList<Configuracion>();
					}
				
					return _configuracionIdArticuloTransporteGetByIdArticuloFacturaEstimada;
				}
				set
				{ 
					// Setting this list leaves the Comision and Transporte lists untouched. To
					// move a row between columns, remove it from one list and add it to the other.
					_configuracionIdArticuloTransporteGetByIdArticuloFacturaEstimada = value;
				}
			}

			public TList<HistoricoFormula> HistoricoFormulaCollectionGetByIdSysArticulo
			{
				get
				{
					// Allocates only the IdSysArticulo side. Reading it leaves
					// HistoricoFormulaCollectionGetByIdArticulo null until that property is read.
					if(_historicoFormulaIdArticuloGetByIdSysArticulo == null)
					{
						_historicoFormulaIdArticuloGetByIdSysArticulo = new TList<HistoricoFormula>();
					}
				
					return _historicoFormulaIdArticuloGetByIdSysArticulo;
				}
				set
				{ 
					_historicoFormulaIdArticuloGetByIdSysArticulo = value;
				}
			}

			public TList<OrigenesTortaArticulos> OrigenesTortaArticulosCollection
			{
				get
				{
					// The OrigenesTortaArticulos field stays null until this first read, like the
					// other IdSys-linked lists.
					if(_origenesTortaArticulosIdSysArticulo == null)
					{
						_origenesTortaArticulosIdSysArticulo = new TList<OrigenesTortaArticulos>();
					}
				
					return _origenesTortaArticulosIdSysArticulo;
				}
				set
				{ 
					_origenesTortaArticulosIdSysArticulo = value;
				}
			}

			/// <summary>
			/// After a null assignment, the next read gives an empty list whose Count is 0.
			/// </summary>
			public TList<LineaParteOF> LineaParteOFCollection
			{
				get
				{
					if(_lineaParteOFIdArticulo == null)
					{
						_lineaParteOFIdArticulo = new TList<LineaParteOF>();
					}
				
					return _lineaParteOFIdArticulo;
				}
				set
				{ 
					_lineaParteOFIdArticulo = value;
				}
			}

			/// <summary>
			/// The setter does not check for duplicates or nulls inside the list it is given. It
			/// stores the list just as the caller built it.
			/// </summary>
			public TList<ParametroProduccionCliente> ParametroProduccionClienteCollection
			{
				get
				{
					if(_parametroProduccionClienteIdArticulo == null)
					{
						_parametroProduccionClienteIdArticulo = new TList<ParametroProduccionCliente>();
					}
				
					return _parametroProduccionClienteIdArticulo;
				}
				set
				{ 
					_parametroProduccionClienteIdArticulo = value;
				}
			}

			/// <summary>
			/// FacturacionOferta links through IdArticuloFacturaEstimada, and
			/// FacturacionContratoCollection links through the same column.
			/// </summary>
			public TList<FacturacionOferta> FacturacionOfertaCollection
			{
				get
				{
					// Filling this list does not fill FacturacionContratoCollection, even though
					// the two share a link column.
					if(_facturacionOfertaIdArticuloFacturaEstimada == null)
					{
						_facturacionOfertaIdArticuloFacturaEstimada = new TList<FacturacionOferta>();
					}
				
					return _facturacionOfertaIdArticuloFacturaEstimada;
				}
				set
				{ 
					_facturacionOfertaIdArticuloFacturaEstimada = value;
				}
			}

			/// <summary>
			/// Same lazy pattern. Only this property reads or writes the SGALineaOrdenReetiquetado
			/// field.
			/// </summary>
			public TList<SGALineaOrdenReetiquetado> SGALineaOrdenReetiquetadoCollection
			{
				get
				{
					if(_sGALineaOrdenReetiquetadoIdArticulo == null)
					{
						_sGALineaOrdenReetiquetadoIdArticulo = new TList<SGALineaOrdenReetiquetado>();
					}
				
					return _sGALineaOrdenReetiquetadoIdArticulo;
				}
				set
				{ 
					_sGALineaOrdenReetiquetadoIdArticulo = value;
				}
			}

			public TList<FacturacionContrato> FacturacionContratoCollection
			{
				get
				{
					// Checks and fills only the FacturacionContrato field. The Oferta list built
					// on the same column is created separately.
					if(_facturacionContratoIdArticuloFacturaEstimada == null)
					{
						_facturacionContratoIdArticuloFacturaEstimada = new TList<FacturacionContrato>();
					}
				
					return _facturacionContratoIdArticuloFacturaEstimada;
				}
				set
				{ 
					_facturacionContratoIdArticuloFacturaEstimada = value;
				}
			}

			/// <summary>
			/// Same pattern. The first read allocates, and later reads return the stored instance.
			/// </summary>
			public TList<ParteOTM> ParteOTMCollection
			{
				get
				{
					if(_parteOTMIdArticulo == null)
					{
						_parteOTMIdArticulo = new TList<ParteOTM>();
					}
				
					return _parteOTMIdArticulo;
				}
				set
				{ 
					_parteOTMIdArticulo = value;
				}
			}

			public TList<ArticuloEPI> ArticuloEPICollection
			{
				get
				{
					if(_articuloEPIIdArticulo == null)
					{
						_articuloEPIIdArticulo = new TList<ArticuloEPI>();
					}
				
					return _articuloEPIIdArticulo;
				}
				// Replacing the linking rows here leaves IdEPIEPICollection_From_ArticuloEPI as it
				// was, so the two can disagree until both are set.
				set
				{ 
					_articuloEPIIdArticulo = value;
				}
			}

			/// <summary>
			/// Same lazy pattern. Assigning null resets the list to empty on the next read.
			/// </summary>
			public TList<LineaFormula> LineaFormulaCollection
			{
				get
				{
					if(_lineaFormulaIdArticulo == null)
					{
						_lineaFormulaIdArticulo = new TList<LineaFormula>();
					}
				
					return _lineaFormulaIdArticulo;
				}
				set
				{ 
					_lineaFormulaIdArticulo = value;
				}
			}

			/// <summary>
			/// Returns the stored ParteOF list. Adding to ParteOFCollection does not touch
			/// LineaParteOFCollection or LineaOFCollection.
			/// </summary>
			public TList<ParteOF> ParteOFCollection
			{
				get
				{
					if(_parteOFIdArticulo == null)
					{
						_parteOFIdArticulo = new TList<ParteOF>();
					}
				
					return _parteOFIdArticulo;
				}
				set
				{ 
					_parteOFIdArticulo = value;
				}
			}

			/// <summary>
			/// Same pattern. The getter never hands back null.
			/// </summary>
			public TList<CosteArticulo> CosteArticuloCollection
			{
				get
				{
					if(_costeArticuloIdArticulo == null)
					{
						_costeArticuloIdArticulo = new TList<CosteArticulo>();
					}
				
					return _costeArticuloIdArticulo;
				}
				set
				{ 
					_costeArticuloIdArticulo = value;
				}
			}

			/// <summary>
			/// LineasContratos links through IdArticuloOriginal only.
			/// </summary>
			public TList<LineasContratos> LineasContratosCollectionGetByIdArticuloOriginal
			{
				get
				{
					// The null check and the return use the same field, so the list made here is
					// the one every later read gets.
					if(_lineasContratosIdArticuloOriginalGetByIdArticuloOriginal == null)
					{
						_lineasContratosIdArticuloOriginalGetByIdArticuloOriginal = new TList<LineasContratos>();
					}
				
					return _lineasContratosIdArticuloOriginalGetByIdArticuloOriginal;
				}
				set
				{ 
					_lineasContratosIdArticuloOriginalGetByIdArticuloOriginal = value;
				}
			}

			/// <summary>
			/// Same pattern, kept separate from SGALineaPedidoSalidaCollection below, which has its
			/// own field.
			/// </summary>
			public TList<SGALineaPedidoEntrada> SGALineaPedidoEntradaCollection
			{
				get
				{
					if(_sGALineaPedidoEntradaIdArticulo == null)
					{
						_sGALineaPedidoEntradaIdArticulo = new TList<SGALineaPedidoEntrada>();
					}
				
					return _sGALineaPedidoEntradaIdArticulo;
				}
				set
				{ 
					_sGALineaPedidoEntradaIdArticulo = value;
				}
			}

			/// <summary>
			/// Same lazy pattern, with only this property using the LineaDUA field.
			/// </summary>
			public TList<LineaDUA> LineaDUACollection
			{
				get
				{
					if(_lineaDUAIdArticulo == null)
					{
						_lineaDUAIdArticulo = new TList<LineaDUA>();
					}
				
					return _lineaDUAIdArticulo;
				}
				set
				{ 
					_lineaDUAIdArticulo = value;
				}
			}

			/// <summary>
			/// Palet is linked to the item twice, once through IdArticulo and once through
			/// IdArticuloSoporte. Each link has its own list, so a pallet may appear in one, both
			/// or neither. Adding to one list does not add to the other.
			/// </summary>
			public TList<Palet> PaletCollectionGetByIdArticuloSoporte
			{
				get
				{
					// Checks and fills only _paletIdArticuloSoporteGetByIdArticuloSoporte. The
					// other Palet field is touched only by PaletCollectionGetByIdArticulo.
					if(_paletIdArticuloSoporteGetByIdArticuloSoporte == null)
					{
						_paletIdArticuloSoporteGetByIdArticuloSoporte = new TList<Palet>();
					}
				
					return _paletIdArticuloSoporteGetByIdArticuloSoporte;
				}
				set
				{ 
					_paletIdArticuloSoporteGetByIdArticuloSoporte = value;
				}
			}

			/// <summary>
			/// Same pattern. It shares no state with SGALineaPedidoEntradaCollection.
			/// </summary>
			public TList<SGALineaPedidoSalida> SGALineaPedidoSalidaCollection
			{
				get
				{
					if(_sGALineaPedidoSalidaIdArticulo == null)
					{
						_sGALineaPedidoSalidaIdArticulo = new TList<SGALineaPedidoSalida>();
					}
				
					return _sGALineaPedidoSalidaIdArticulo;
				}
				set
				{ 
					_sGALineaPedidoSalidaIdArticulo = value;
				}
			}

			/// <summary>
			/// Same lazy pattern. The first read allocates an empty LineaTransporte list and keeps
			/// it.
			/// </summary>
			public TList<LineaTransporte> LineaTransporteCollection
			{
				get
				{
					if(_lineaTransporteIdArticulo == null)
					{
						_lineaTransporteIdArticulo = new TList<LineaTransporte>();
					}
				
					return _lineaTransporteIdArticulo;
				}
				set
				{ 
					_lineaTransporteIdArticulo = value;
				}
			}

			/// <summary>
			/// Same pattern. Items added to the returned list stay on the entity until the setter
			/// replaces it.
			/// </summary>
			public TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection
			{
				get
				{
					if(_sGAOrdenMovimientoIdArticulo == null)
					{
						_sGAOrdenMovimientoIdArticulo = new TList<SGAOrdenMovimiento>();
					}
				
					return _sGAOrdenMovimientoIdArticulo;
				}
				set
				{ 
					_sGAOrdenMovimientoIdArticulo = value;
				}
			}

			/// <summary>
			/// Same pattern, with its own SGARecepcionPedido field.
			/// </summary>
			public TList<SGARecepcionPedido> SGARecepcionPedidoCollection
			{
				get
				{
					if(_sGARecepcionPedidoIdArticulo == null)
					{
						_sGARecepcionPedidoIdArticulo = new TList<SGARecepcionPedido>();
					}
				
					return _sGARecepcionPedidoIdArticulo;
				}
				set
				{ 
					_sGARecepcionPedidoIdArticulo = value;
				}
			}

			/// <summary>
			/// Same pattern. LineaOF rows here are separate from the OF list kept in OFCollection.
			/// </summary>
			public TList<LineaOF> LineaOFCollection
			{
				get
				{
					if(_lineaOFIdArticulo == null)
					{
						_lineaOFIdArticulo = new TList<LineaOF>();
					}
				
					return _lineaOFIdArticulo;
				}
				set
				{ 
					_lineaOFIdArticulo = value;
				}
			}

			/// <summary>
			/// Same lazy pattern. A null from the setter becomes an empty list on the next read.
			/// </summary>
			public TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection
			{
				get
				{
					if(_sGAExpedicionPedidoIdArticulo == null)
					{
						_sGAExpedicionPedidoIdArticulo = new TList<SGAExpedicionPedido>();
					}
				
					return _sGAExpedicionPedidoIdArticulo;
				}
				set
				{ 
					_sGAExpedicionPedidoIdArticulo = value;
				}
			}

			/// <summary>
			/// Same pattern, using only the ParametroArticulo field.
			/// </summary>
			public TList<ParametroArticulo> ParametroArticuloCollection
			{
				get
				{
					if(_parametroArticuloIdArticulo == null)
					{
						_parametroArticuloIdArticulo = new TList<ParametroArticulo>();
					}
				
					return _parametroArticuloIdArticulo;
				}
				set
				{ 
					_parametroArticuloIdArticulo = value;
				}
			}

			public TList<Configuracion> ConfiguracionCollectionGetByIdArticuloComision
			{
				get
				{
					// Allocates only the Comision list. Reading it leaves the FacturaEstimada and
					// Transporte fields as they were.
					if(_configuracionIdArticuloComisionGetByIdArticuloComision == null)
					{
						_configuracionIdArticuloComisionGetByIdArticuloComision = new TList<Configuracion>();
					}
				
					return _configuracionIdArticuloComisionGetByIdArticuloComision;
				}
				set
				{ 
					_configuracionIdArticuloComisionGetByIdArticuloComision = value;
				}
			}

			/// <summary>
			/// Same pattern. It is kept apart from TarifaCollection, which holds Tarifa rows in
			/// another field.
			/// </summary>
			public TList<TarifaArticulo> TarifaArticuloCollection
			{
				get
				{
					if(_tarifaArticuloIdArticulo == null)
					{
						_tarifaArticuloIdArticulo = new TList<TarifaArticulo>();
					}
				
					return _tarifaArticuloIdArticulo;
				}
				set
				{ 
					_tarifaArticuloIdArticulo = value;
				}
			}

			/// <summary>
			/// Same pattern. The getter never returns null.
			/// </summary>
			public TList<RestriccionArticuloEmpresa> RestriccionArticuloEmpresaCollection
			{
				get
				{
					if(_restriccionArticuloEmpresaIdArticulo == null)
					{
						_restriccionArticuloEmpresaIdArticulo = new TList<RestriccionArticuloEmpresa>();
					}
				
					return _restriccionArticuloEmpresaIdArticulo;
				}
				set
				{ 
					_restriccionArticuloEmpresaIdArticulo = value;
				}
			}

			public TList<LineasContratosCompra> LineasContratosCompraCollectionGetByIdArticuloComercial
			{
				get
				{
					// Fills only the field ending in GetByIdArticuloComercial. The IdArticulo list
					// for the same row type is created by its own getter.
					if(_lineasContratosCompraIdArticuloComercialGetByIdArticuloComercial == null)
					{
						_lineasContratosCompraIdArticuloComercialGetByIdArticuloComercial = new TList<LineasContratosCompra>();
					}
				
					return _lineasContratosCompraIdArticuloComercialGetByIdArticuloComercial;
				}
				set
				{ 
					_lineasContratosCompraIdArticuloComercialGetByIdArticuloComercial = value;
				}
			}

			/// <summary>
			/// Same pattern, with its own Tarifa field.
			/// </summary>
			public TList<Tarifa> TarifaCollection
			{
				get
				{
					if(_tarifaIdArticulo == null)
					{
						_tarifaIdArticulo = new TList<Tarifa>();
					}
				
					return _tarifaIdArticulo;
				}
				set
				{ 
					_tarifaIdArticulo = value;
				}
			}

			/// <summary>
			/// The getter never returns null, and the first read creates and keeps an empty list.
			/// </summary>
			public TList<OF> OFCollection
			{
				get
				{
					if(_oFIdArticulo == null)
					{
						_oFIdArticulo = new TList<OF>();
					}
				
					return _oFIdArticulo;
				}
				set
				{ 
					// Stores the given reference as it is, null included. The getter above turns a
					// stored null into a new empty list.
					_oFIdArticulo = value;
				}
			}

			/// <summary>
			/// LineasContratosCompra is linked by IdArticulo here and by IdArticuloComercial in
			/// LineasContratosCompraCollectionGetByIdArticuloComercial. Both backing fields share a
			/// prefix, so check which property a change targets.
			/// </summary>
			public TList<LineasContratosCompra> LineasContratosCompraCollectionGetByIdArticulo
			{
				get
				{
					// Uses the field ending in GetByIdArticulo. Pointing the check or the return
					// at the GetByIdArticuloComercial field would put both relations into one
					// list.
					if(_lineasContratosCompraIdArticuloComercialGetByIdArticulo == null)
					{
						_lineasContratosCompraIdArticuloComercialGetByIdArticulo = new TList<LineasContratosCompra>();
					}
				
					return _lineasContratosCompraIdArticuloComercialGetByIdArticulo;
				}
				set
				{ 
					_lineasContratosCompraIdArticuloComercialGetByIdArticulo = value;
				}
			}

			/// <summary>
			/// SGAOrdenReetiquetado links by IdArticuloReetiquetado, not IdArticulo.
			/// </summary>
			public TList<SGAOrdenReetiquetado> SGAOrdenReetiquetadoCollectionGetByIdArticuloReetiquetado
			{
				get
				{
					// The field and the property both end in GetByIdArticuloReetiquetado, so the
					// check, the creation and the return stay on the same list.
					if(_sGAOrdenReetiquetadoIdArticuloReetiquetadoGetByIdArticuloReetiquetado == null)
					{
						_sGAOrdenReetiquetadoIdArticuloReetiquetadoGetByIdArticuloReetiquetado = new TList<SGAOrdenReetiquetado>();
					}
				
					return _sGAOrdenReetiquetadoIdArticuloReetiquetadoGetByIdArticuloReetiquetado;
				}
				set
				{ 
					_sGAOrdenReetiquetadoIdArticuloReetiquetadoGetByIdArticuloReetiquetado = value;
				}
			}

			/// <summary>
			/// Same lazy pattern with its own PrecioArticuloEmpresa field.
			/// </summary>
			public TList<PrecioArticuloEmpresa> PrecioArticuloEmpresaCollection
			{
				get
				{
					if(_precioArticuloEmpresaIdArticulo == null)
					{
						_precioArticuloEmpresaIdArticulo = new TList<PrecioArticuloEmpresa>();
					}
				
					return _precioArticuloEmpresaIdArticulo;
				}
				set
				{ 
					_precioArticuloEmpresaIdArticulo = value;
				}
			}

			/// <summary>
			/// LineaEPI links through IdArticuloEPI.
			/// </summary>
			public TList<LineaEPI> LineaEPICollection
			{
				get
				{
					// Allocates only the LineaEPI list. It shares nothing with
					// ArticuloEPICollection.
					if(_lineaEPIIdArticuloEPI == null)
					{
						_lineaEPIIdArticuloEPI = new TList<LineaEPI>();
					}
				
					return _lineaEPIIdArticuloEPI;
				}
				set
				{ 
					_lineaEPIIdArticuloEPI = value;
				}
			}

			/// <summary>
			/// ArticuloComposicionSCRAP links by IdSysArticuloSCRAP rather than IdArticulo.
			/// ExtraPalletWeightSCRAPCollection and OrigenesTortaArticulosCollection likewise use
			/// the IdSys column.
			/// </summary>
			public TList<ArticuloComposicionSCRAP> ArticuloComposicionSCRAPCollectionGetByIdSysArticuloSCRAP
			{
				get
				{
					// Checks and fills the ArticuloComposicionSCRAP field alone. The other IdSys
					// lists are each created by their own getter.
					if(_articuloComposicionSCRAPIdSysArticuloSCRAPGetByIdSysArticuloSCRAP == null)
					{
						_articuloComposicionSCRAPIdSysArticuloSCRAPGetByIdSysArticuloSCRAP = new TList<ArticuloComposicionSCRAP>();
					}
				
					return _articuloComposicionSCRAPIdSysArticuloSCRAPGetByIdSysArticuloSCRAP;
				}
				set
				{ 
					_articuloComposicionSCRAPIdSysArticuloSCRAPGetByIdSysArticuloSCRAP = value;
				}
			}

			/// <summary>
			/// LineaCompuesto links to the item both as the component, through
			/// IdArticuloComponente, and through IdArticulo in
			/// LineaCompuestoCollectionGetByIdArticulo. These are two different relations of the
			/// same line type.
			/// </summary>
			public TList<LineaCompuesto> LineaCompuestoCollectionGetByIdArticuloComponente
			{
				get
				{
					// The check, the creation and the return here must all name the same field.
					// This getter uses the one ending in GetByIdArticuloComponente.
					if(_lineaCompuestoIdArticuloComponenteGetByIdArticuloComponente == null)
					{
						_lineaCompuestoIdArticuloComponenteGetByIdArticuloComponente = new TList<LineaCompuesto>();
					}
				
					return _lineaCompuestoIdArticuloComponenteGetByIdArticuloComponente;
				}
				set
				{ 
					_lineaCompuestoIdArticuloComponenteGetByIdArticuloComponente = value;
				}
			}

			public TList<LineaCompuesto> LineaCompuestoCollectionGetByIdArticulo
			{
				get
				{
					// Reads and fills the field ending in GetByIdArticulo. A line in this list can
					// also be in the component list, because they are separate instances.
					if(_lineaCompuestoIdArticuloComponenteGetByIdArticulo == null)
					{
						_lineaCompuestoIdArticuloComponenteGetByIdArticulo = new TList<LineaCompuesto>();
					}
				
					return _lineaCompuestoIdArticuloComponenteGetByIdArticulo;
				}
				set
				{ 
					_lineaCompuestoIdArticuloComponenteGetByIdArticulo = value;
				}
			}

			/// <summary>
			/// Same pattern. It stays independent of LineasPedidosCollection.
			/// </summary>
			public TList<LineasPedidosCompra> LineasPedidosCompraCollection
			{
				get
				{
					if(_lineasPedidosCompraIdArticulo == null)
					{
						_lineasPedidosCompraIdArticulo = new TList<LineasPedidosCompra>();
					}
				
					return _lineasPedidosCompraIdArticulo;
				}
				set
				{ 
					_lineasPedidosCompraIdArticulo = value;
				}
			}

			/// <summary>
			/// This list holds OrganizacionActivo rows reached through PrioridadNodo. Like the
			/// other _From_ lists, it is held separately from the lists of the linking rows
			/// themselves.
			/// </summary>
			public TList<OrganizacionActivo> IdNodeOrganizacionActivoCollection_From_PrioridadNodo
			{
				get
				{
					// No rows are copied in when this list is created. It starts with Count 0
					// whatever other lists on the item hold.
					if(idNodeOrganizacionActivoCollectionFromPrioridadNodo == null)
					{
						idNodeOrganizacionActivoCollectionFromPrioridadNodo = new TList<OrganizacionActivo>();
					}
				
					return idNodeOrganizacionActivoCollectionFromPrioridadNodo;
				}
				set
				{ 
					idNodeOrganizacionActivoCollectionFromPrioridadNodo = value;
				}
			}

			/// <summary>
			/// Same lazy pattern with its own Activo field.
			/// </summary>
			public TList<Activo> ActivoCollection
			{
				get
				{
					if(_activoIdArticulo == null)
					{
						_activoIdArticulo = new TList<Activo>();
					}
				
					return _activoIdArticulo;
				}
				set
				{ 
					_activoIdArticulo = value;
				}
			}

			/// <summary>
			/// Same pattern. The first read allocates and keeps an empty list.
			/// </summary>
			public TList<DocumentoOfficeEmpresa> DocumentoOfficeEmpresaCollection
			{
				get
				{
					if(_documentoOfficeEmpresaIdArticulo == null)
					{
						_documentoOfficeEmpresaIdArticulo = new TList<DocumentoOfficeEmpresa>();
					}
				
					return _documentoOfficeEmpresaIdArticulo;
				}
				set
				{ 
					_documentoOfficeEmpresaIdArticulo = value;
				}
			}

			/// <summary>
			/// The getter never returns null. Replacing the list through the setter drops the
			/// reference to the previous list's items.
			/// </summary>
			public TList<Lote> LoteCollection
			{
				get
				{
					if(_loteIdArticulo == null)
					{
						_loteIdArticulo = new TList<Lote>();
					}
				
					return _loteIdArticulo;
				}
				set
				{ 
					// Assigning a new list here does not change LoteMuestraCollection, which has
					// its own field.
					_loteIdArticulo = value;
				}
			}

			/// <summary>
			/// Same pattern. The getter never returns null.
			/// </summary>
			public TList<LoteMuestra> LoteMuestraCollection
			{
				get
				{
					if(_loteMuestraIdArticulo == null)
					{
						_loteMuestraIdArticulo = new TList<LoteMuestra>();
					}
				
					return _loteMuestraIdArticulo;
				}
				set
				{ 
					_loteMuestraIdArticulo = value;
				}
			}

			/// <summary>
			/// This list holds EPI rows reached through ArticuloEPI, while ArticuloEPICollection
			/// holds the linking rows. The two lists are filled and replaced independently.
			/// </summary>
			public TList<EPI> IdEPIEPICollection_From_ArticuloEPI
			{
				get
				{
					// Starts empty on first read even when ArticuloEPICollection already holds
					// rows. Nothing in this getter derives the EPI rows from those links.
					if(idEPIEPICollectionFromArticuloEPI == null)
					{
						idEPIEPICollectionFromArticuloEPI = new TList<EPI>();
					}
				
					return idEPIEPICollectionFromArticuloEPI;
				}
				set
				{ 
					idEPIEPICollectionFromArticuloEPI = value;
				}
			}

			/// <summary>
			/// Same lazy pattern. Only this property uses the LineasPedidos field.
			/// </summary>
			public TList<LineasPedidos> LineasPedidosCollection
			{
				get
				{
					if(_lineasPedidosIdArticulo == null)
					{
						_lineasPedidosIdArticulo = new TList<LineasPedidos>();
					}
				
					return _lineasPedidosIdArticulo;
				}
				set
				{ 
					_lineasPedidosIdArticulo = value;
				}
			}

			public TList<Configuracion> ConfiguracionCollectionGetByIdArticuloTransporte
			{
				get
				{
					// On a fresh item, reading all three Configuracion properties allocates three
					// separate empty lists. Adding a row to one of them leaves the other two at
					// Count 0.
					if(_configuracionIdArticuloTransporteGetByIdArticuloTransporte == null)
					{
						_configuracionIdArticuloTransporteGetByIdArticuloTransporte = new TList<Configuracion>();
					}
				
					return _configuracionIdArticuloTransporteGetByIdArticuloTransporte;
				}
				set
				{ 
					_configuracionIdArticuloTransporteGetByIdArticuloTransporte = value;
				}
			}

			/// <summary>
			/// Same lazy pattern. Callers can add stock rows to the returned list without checking
			/// for null.
			/// </summary>
			public TList<Stock> StockCollection
			{
				get
				{
					if(_stockIdArticulo == null)
					{
						_stockIdArticulo = new TList<Stock>();
					}
				
					return _stockIdArticulo;
				}
				set
				{ 
					// Setting a list here has no effect on StockUTCollection or its field.
					_stockIdArticulo = value;
				}
			}
		}
		#endregion
	}
}
