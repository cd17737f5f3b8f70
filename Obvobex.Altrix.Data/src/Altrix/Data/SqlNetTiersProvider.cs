/*
 * Declares the private state of the SQL Server NetTiers provider: a connection string, an instance
 * name, and a long run of instance fields, one per entity, each typed as that entity's
 * ProviderBase. None of these fields is static or readonly, so every SqlNetTiersProvider object
 * carries its own set, and any member of the class may store into a slot or replace what it holds
 * at any time. Every slot starts null, so the code that fills a slot has to run before any code
 * that calls through it. The declarations link no slot to any other, so related names still mean
 * separate fields.
 */
using System.Data.SqlClient;
using Obvobex.Altrix.Data.Bases;
using Debug = System.Diagnostics.Debug;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// SqlClient implementation of NetTiers Provider.
	/// </summary>
	public sealed partial class SqlNetTiersProvider
	{
		#region Private Members

		/// <summary>
		/// Connection string handed to the SQL Server providers. It is a plain string with no
		/// default, so it stays null until some other member of the class assigns it. Anything that
		/// builds a SqlConnection from it before then has no connection to open.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// Name of this provider instance. Like the connection string it starts out null, so code
		/// that reads it must run after it has been assigned.
		/// </summary>
		private string name;

		/// <summary>
		/// From here on there is one field per business table, each typed as that table's
		/// ProviderBase. An explicit "= null" only repeats the default every reference field
		/// already gets in C#, so every slot starts out empty. A null slot means no provider object
		/// has been stored for that table yet. Code that reads a slot must check for null, or fill
		/// it, before calling into it.
		/// </summary>
		private RegistroServidorProviderBase innerSqlRegistroServidorProvider = null;
		/// <summary>
		/// Several other slots name related tables, such as ArticuloEmpresa, CosteArticulo and
		/// TarifaArticulo. Each slot is still filled and kept on its own, so having one related
		/// provider gives no guarantee that the others are in place.
		/// </summary>
		private ArticulosProviderBase innerSqlArticulosProvider = null;
		/// <summary>
		/// Formula has many near-namesakes with slots of their own: FormulaEmpresa, LineaFormula,
		/// ParametroFormula, ParametroLineaFormula, HistoricoFormula, HistoricoLineaFormula and
		/// LineaOperacionFormula. The declared type is the base class, so any object derived from
		/// FormulaProviderBase can be stored here; the field itself does not fix which concrete
		/// class that is.
		/// </summary>
		private FormulaProviderBase innerSqlFormulaProvider = null;
		/// <summary>
		/// Transportistas, Transporte and LineaTransporte are three fields with three different
		/// base types, so a provider stored in one of them cannot be reached through the others.
		/// </summary>
		private TransportistasProviderBase innerSqlTransportistasProvider = null;
		/// <summary>
		/// OrganizacionActivo and OrganizacionArticulo differ only in the last word of the name but
		/// are distinct fields with distinct base types, so check the full name when adding code
		/// that reads either one.
		/// </summary>
		private OrganizacionActivoProviderBase innerSqlOrganizacionActivoProvider = null;
		/// <summary>
		/// Calendario, ExcepcionCalendario and FechaCalendario are filled one by one, so code that
		/// works with calendar exceptions or dates cannot assume this slot, or either of the
		/// others, is already set.
		/// </summary>
		private CalendarioProviderBase innerSqlCalendarioProvider = null;
		private CheckListProviderBase innerSqlCheckListProvider = null;
		/// <summary>
		/// Many slots carry Empleado in their type names, such as EmpleadoNodo, GastoEmpleado,
		/// HijosEmpleado, LineaAusenciaEmpleado, LineaDesarrolloEmpleado and
		/// LineaHistoricoEmpleadoContrato. Storing a provider here fills none of them.
		/// </summary>
		private EmpleadosProviderBase innerSqlEmpleadosProvider = null;
		private DomiciliosProviderBase innerSqlDomiciliosProvider = null;
		/// <summary>
		/// Tarifa and LineaTarifa are the only two slots whose type names contain Tarifa, and each
		/// stays null until it is assigned on its own.
		/// </summary>
		private TarifaProviderBase innerSqlTarifaProvider = null;
		private RepresentantesProviderBase innerSqlRepresentantesProvider = null;
		/// <summary>
		/// GrupoEmpresarial is a separate slot from Empresas and from the Grupo-prefixed slots
		/// further down, such as GrupoComercial, GrupoCampo, GrupoPais and GrupoPropiedades.
		/// </summary>
		private GrupoEmpresarialProviderBase innerSqlGrupoEmpresarialProvider = null;
		private JornadaProviderBase innerSqlJornadaProvider = null;
		private PrincipiosActivosProviderBase innerSqlPrincipiosActivosProvider = null;
		private DepartamentosProviderBase innerSqlDepartamentosProvider = null;
		/// <summary>
		/// Empresas stands apart from the slots whose type names end in Empresa, such as
		/// ArticuloEmpresa, AppEmpresa, FormulaEmpresa, DocumentoOfficeEmpresa,
		/// PrecioArticuloEmpresa and EstadoCampanyaEmpresa.
		/// </summary>
		private EmpresasProviderBase innerSqlEmpresasProvider = null;
		/// <summary>
		/// As a private instance field, this slot can be reached only through members of this
		/// sealed class. Each SqlNetTiersProvider object has its own copy, so storing into one
		/// instance's slot leaves every other instance's slot unchanged.
		/// </summary>
		private UsuariosProviderBase innerSqlUsuariosProvider = null;
		private ActivoProviderBase innerSqlActivoProvider = null;
		private EnvaseProviderBase innerSqlEnvaseProvider = null;
		private ProveedorProviderBase innerSqlProveedorProvider = null;
		/// <summary>
		/// Calling a method through a slot that is still null throws NullReferenceException at that
		/// call, not at the point where the slot should have been filled, so the stack trace points
		/// at the reader rather than at the missing assignment.
		/// </summary>
		private PreferenciasProviderBase innerSqlPreferenciasProvider = null;
		/// <summary>
		/// The Parametro-prefixed slots form a long family of look-alike names, from
		/// ParametroProduccionCliente through ParametroAplicacion and ParametroMantenimiento. The
		/// words after Parametro decide which base type the slot takes, and no slot stands in for
		/// another.
		/// </summary>
		private ParametroProduccionClienteProviderBase innerSqlParametroProduccionClienteProvider = null;
		private ParametroLineaOperacionFormulaProviderBase innerSqlParametroLineaOperacionFormulaProvider = null;
		/// <summary>
		/// PlanFormacion is tied neither to Plan nor to Formacion by these fields. It has its own
		/// base type and its own null starting state.
		/// </summary>
		private PlanFormacionProviderBase innerSqlPlanFormacionProvider = null;
		/// <summary>
		/// Programacion, ProgramacionComando, ProgramacionOTM and ComandoProgramado are four
		/// separate fields, and the stem their names share links none of them.
		/// </summary>
		private ProgramacionProviderBase innerSqlProgramacionProvider = null;
		/// <summary>
		/// Several slots add Nodo to another name, such as PrioridadNodo, OperacionNodo,
		/// ActivoNodo, AlmacenNodo, EmpleadoNodo and CentroTrabajoNodo. Each Nodo slot is a field
		/// of its own beside its shorter-named partner, where one exists.
		/// </summary>
		private PrioridadProviderBase innerSqlPrioridadProvider = null;
		/// <summary>
		/// ParteOF and LineaParteOF, like other header and line pairs such as Pedidos and
		/// LineasPedidos or Albaranes and LineasAlbaranes, are separate slots. Neither field refers
		/// to the other here, so one can be set while the other is still null.
		/// </summary>
		private ParteOFProviderBase innerSqlParteOFProvider = null;
		/// <summary>
		/// The Analitica-named slots are spread through the list rather than grouped: Analitica,
		/// LineaAnalitica, EstadoAnalitica, TipoPlantillaAnalitica, LineaPlantillaAnalitica and
		/// this PlantillaAnaliticaArticulo. Find them by type name rather than by neighbouring
		/// lines.
		/// </summary>
		private PlantillaAnaliticaArticuloProviderBase innerSqlPlantillaAnaliticaArticuloProvider = null;
		/// <summary>
		/// Propiedad, CategoriaPropiedad, GrupoPropiedades and LineaGrupoPropiedades mix singular
		/// and plural spellings, so a text search for one form misses the other.
		/// </summary>
		private PropiedadProviderBase innerSqlPropiedadProvider = null;
		private ProgramacionComandoProviderBase innerSqlProgramacionComandoProvider = null;
		private ProcedimientoClienteProviderBase innerSqlProcedimientoClienteProvider = null;
		private PrecioArticuloEmpresaProviderBase innerSqlPrecioArticuloEmpresaProvider = null;
		private PrioridadNodoProviderBase innerSqlPrioridadNodoProvider = null;
		private PotencialClienteFamiliaProviderBase innerSqlPotencialClienteFamiliaProvider = null;
		private ParametrosEspecificacionesArticulosProviderBase innerSqlParametrosEspecificacionesArticulosProvider = null;
		/// <summary>
		/// Plan and TipoPlan are distinct fields, so a type slot being filled says nothing about
		/// the slot for the records themselves.
		/// </summary>
		private PlanProviderBase innerSqlPlanProvider = null;
		private ParametroParteOFProviderBase innerSqlParametroParteOFProvider = null;
		/// <summary>
		/// Incidencia has many relatives with slots of their own, among them LineaIncidencia,
		/// TipoIncidencia, NotificacionIncidencia, LineaNotificacionIncidencia,
		/// IncidenciaProduccion, LineaCosteIncidencia and LineaPlantillaIncidencia.
		/// </summary>
		private IncidenciaProviderBase innerSqlIncidenciaProvider = null;
		private ObjetoNoConformidadProviderBase innerSqlObjetoNoConformidadProvider = null;
		private NotificacionIncidenciaProviderBase innerSqlNotificacionIncidenciaProvider = null;
		/// <summary>
		/// NotificacionesItems uses the plural while Notificacion, EstadoNotificacion and
		/// NotificacionIncidencia use the singular, and each is declared and assigned separately.
		/// </summary>
		private NotificacionesItemsProviderBase innerSqlNotificacionesItemsProvider = null;
		private MuestraProviderBase innerSqlMuestraProvider = null;
		private NotificacionProviderBase innerSqlNotificacionProvider = null;
		/// <summary>
		/// OF, LineaOF, ParametroOF and the other OF slots are independent fields too. Assigning
		/// one of them fills only that one.
		/// </summary>
		private OFProviderBase innerSqlOFProvider = null;
		/// <summary>
		/// Ofertas, LineasOfertas and FacturacionOferta are three separate slots, and the header
		/// slot being set does not cover its lines or its billing slot.
		/// </summary>
		private OfertasProviderBase innerSqlOfertasProvider = null;
		/// <summary>
		/// Operacion sits beside OperacionTipoParametro, OperacionTipoArticulo, OperacionNodo,
		/// ParametroOperacion, LineaOperacionOF and LineaOperacionFormula, all separate fields with
		/// separate base types.
		/// </summary>
		private OperacionProviderBase innerSqlOperacionProvider = null;
		private OrganizacionArticuloProviderBase innerSqlOrganizacionArticuloProvider = null;
		private OperacionTipoParametroProviderBase innerSqlOperacionTipoParametroProvider = null;
		private OperacionTipoArticuloProviderBase innerSqlOperacionTipoArticuloProvider = null;
		private OperacionNodoProviderBase innerSqlOperacionNodoProvider = null;
		/// <summary>
		/// NoConformidad, TipoNoConformidad and ObjetoNoConformidad are three independent slots.
		/// </summary>
		private NoConformidadProviderBase innerSqlNoConformidadProvider = null;
		private MunicipiosProviderBase innerSqlMunicipiosProvider = null;
		/// <summary>
		/// Muestra, MuestraCalidad and LoteMuestra are separate fields; MuestraCalidad is not a
		/// more specific form of the Muestra slot as far as these declarations go.
		/// </summary>
		private MuestraCalidadProviderBase innerSqlMuestraCalidadProvider = null;
		private MailingProviderBase innerSqlMailingProvider = null;
		private LoteMuestraProviderBase innerSqlLoteMuestraProvider = null;
		private LoteLineaPedidoProviderBase innerSqlLoteLineaPedidoProvider = null;
		private LoteLineaAlbaranProviderBase innerSqlLoteLineaAlbaranProvider = null;
		/// <summary>
		/// Medicados is one of many slots with Medicado in the type name, including
		/// DetalleMedicados, EspeciesMedicados, GPMedicado, GPEspecieMedicado,
		/// GPComposicionMedicado and the three PackMedicado slots.
		/// </summary>
		private MedicadosProviderBase innerSqlMedicadosProvider = null;
		private PropuestaMejoraProviderBase innerSqlPropuestaMejoraProvider = null;
		private MotivoCompraProviderBase innerSqlMotivoCompraProvider = null;
		private ProgramacionOTMProviderBase innerSqlProgramacionOTMProvider = null;
		/// <summary>
		/// MovimientoStock and TipoMovimientoStock are distinct fields, so code that needs both
		/// must check each for null.
		/// </summary>
		private MovimientoStockProviderBase innerSqlMovimientoStockProvider = null;
		private MotivoMailingProviderBase innerSqlMotivoMailingProvider = null;
		private MotivoDescarteProviderBase innerSqlMotivoDescarteProvider = null;
		private OrigenesReglasParametrosProviderBase innerSqlOrigenesReglasParametrosProvider = null;
		private OrigenesTortaArticulosProviderBase innerSqlOrigenesTortaArticulosProvider = null;
		private ParametroLineaOFProviderBase innerSqlParametroLineaOFProvider = null;
		private ParametroLineaFormulaProviderBase innerSqlParametroLineaFormulaProvider = null;
		private ParametroFormulaProviderBase innerSqlParametroFormulaProvider = null;
		private ParametroCCProviderBase innerSqlParametroCCProvider = null;
		/// <summary>
		/// ParametroArticuloSCRAP, ArticuloComposicionSCRAP and ExtraPalletWeightSCRAP share a
		/// suffix but nothing else here; each has its own base type and starting null.
		/// </summary>
		private ParametroArticuloSCRAPProviderBase innerSqlParametroArticuloSCRAPProvider = null;
		private ProyectoProviderBase innerSqlProyectoProvider = null;
		private ParametroRecetaProviderBase innerSqlParametroRecetaProvider = null;
		private ParametroOperacionProviderBase innerSqlParametroOperacionProvider = null;
		private ParametroOFProviderBase innerSqlParametroOFProvider = null;
		private ParametroNodoProviderBase innerSqlParametroNodoProvider = null;
		private ParametroMantenimientoProviderBase innerSqlParametroMantenimientoProvider = null;
		private ParametroLineaOperacionOFProviderBase innerSqlParametroLineaOperacionOFProvider = null;
		private ParametroArticuloProviderBase innerSqlParametroArticuloProvider = null;
		private ParametroAplicacionProviderBase innerSqlParametroAplicacionProvider = null;
		/// <summary>
		/// The three PackMedicado slots end in OF, LineasPedidos and LineaOrdenCarga. None of them
		/// refers to the OF, LineasPedidos or GPLineaOrdenCarga slots.
		/// </summary>
		private PackMedicadoOFProviderBase innerSqlPackMedicadoOFProvider = null;
		private PackMedicadoLineasPedidosProviderBase innerSqlPackMedicadoLineasPedidosProvider = null;
		private PackMedicadoLineaOrdenCargaProviderBase innerSqlPackMedicadoLineaOrdenCargaProvider = null;
		/// <summary>
		/// Pack and DetallePack are separate slots, as are the PackMedicado ones above.
		/// </summary>
		private PackProviderBase innerSqlPackProvider = null;
		/// <summary>
		/// OTM and ParteOTM each have their own slot. ParteOTM is declared much further down the
		/// region, but its position in the list does not change how it is handled.
		/// </summary>
		private OTMProviderBase innerSqlOTMProvider = null;
		/// <summary>
		/// Pago pairs with TipoPago in name only, as Cobro does with TipoCobro; all four are
		/// independent fields.
		/// </summary>
		private PagoProviderBase innerSqlPagoProvider = null;
		/// <summary>
		/// Palet has relatives in LineaPalet, PaletLineaOF, PaletLoteLineaPedido and
		/// ExclusionesPalet, each a field with its own base type.
		/// </summary>
		private PaletProviderBase innerSqlPaletProvider = null;
		private PedidosProviderBase innerSqlPedidosProvider = null;
		/// <summary>
		/// A Compra suffix marks a separate slot from the name without it: PedidosCompra,
		/// LineasPedidosCompra, AlbaranCompra, LineaAlbaranCompra, FacturaCompra,
		/// VencimientoCompra, ContratosCompra and LineasContratosCompra each stand apart from their
		/// counterparts.
		/// </summary>
		private PedidosCompraProviderBase innerSqlPedidosCompraProvider = null;
		private ParamEspecArticulosClientesProviderBase innerSqlParamEspecArticulosClientesProvider = null;
		private PaletLoteLineaPedidoProviderBase innerSqlPaletLoteLineaPedidoProvider = null;
		private PaletLineaOFProviderBase innerSqlPaletLineaOFProvider = null;
		private AccionesFormativasCargoEmpleadoProviderBase innerSqlAccionesFormativasCargoEmpleadoProvider = null;
		private PuestoTrabajoProviderBase innerSqlPuestoTrabajoProvider = null;
		/// <summary>
		/// Clientes is separate from ClasificacionCliente, GrupoComercialCliente,
		/// ProcedimientoCliente, PotencialClienteFamilia, ParametroProduccionCliente and
		/// ParamEspecArticulosClientes.
		/// </summary>
		private ClientesProviderBase innerSqlClientesProvider = null;
		/// <summary>
		/// A long run of Tipo-prefixed slots starts here and continues in later blocks. Each Tipo
		/// slot is unrelated, as a field, to the slot named by the rest of its name.
		/// </summary>
		private TipoOfficeDocProviderBase innerSqlTipoOfficeDocProvider = null;
		private TipoNoConformidadProviderBase innerSqlTipoNoConformidadProvider = null;
		private TipoMuestraCCProviderBase innerSqlTipoMuestraCCProvider = null;
		private ClasificacionClienteProviderBase innerSqlClasificacionClienteProvider = null;
		private TipoPagoProviderBase innerSqlTipoPagoProvider = null;
		private TipoPlanProviderBase innerSqlTipoPlanProvider = null;
		private TipoParametroAplicacionProviderBase innerSqlTipoParametroAplicacionProvider = null;
		private TipoParametroProviderBase innerSqlTipoParametroProvider = null;
		/// <summary>
		/// CentroTrabajo, TipoCentroTrabajo, CentroTrabajoNodo and PuestoTrabajo are four different
		/// fields, and none fills the others.
		/// </summary>
		private CentroTrabajoProviderBase innerSqlCentroTrabajoProvider = null;
		private TipoMovimientoStockProviderBase innerSqlTipoMovimientoStockProvider = null;
		private TipoMailingProviderBase innerSqlTipoMailingProvider = null;
		private TipoIncidenciaProduccionNodoProviderBase innerSqlTipoIncidenciaProduccionNodoProvider = null;
		private TipoCobroProviderBase innerSqlTipoCobroProvider = null;
		private TipoCentroTrabajoProviderBase innerSqlTipoCentroTrabajoProvider = null;
		private TipoCalidadProviderBase innerSqlTipoCalidadProvider = null;
		private TipoAusenciaProviderBase innerSqlTipoAusenciaProvider = null;
		private TipoComunicacionProviderBase innerSqlTipoComunicacionProvider = null;
		private TipoFestivoProviderBase innerSqlTipoFestivoProvider = null;
		private TipoIncidenciaProduccionProviderBase innerSqlTipoIncidenciaProduccionProvider = null;
		private TipoIncidenciaProviderBase innerSqlTipoIncidenciaProvider = null;
		private TipoGravedadProviderBase innerSqlTipoGravedadProvider = null;
		private TipoFormacionProviderBase innerSqlTipoFormacionProvider = null;
		private CategoriasAuditoriasProviderBase innerSqlCategoriasAuditoriasProvider = null;
		private TipoPlantillaAnaliticaProviderBase innerSqlTipoPlantillaAnaliticaProvider = null;
		/// <summary>
		/// UIElement and MenuUIElements differ in more than the plural: they take different base
		/// types and are assigned separately.
		/// </summary>
		private UIElementProviderBase innerSqlUIElementProvider = null;
		private UbicacionProviderBase innerSqlUbicacionProvider = null;
		private TurnoProviderBase innerSqlTurnoProvider = null;
		/// <summary>
		/// Because the field is not readonly, a later assignment replaces the provider held here.
		/// Code that copied the earlier reference into a local keeps using the old object, while
		/// later reads of the field see the new one.
		/// </summary>
		private TriggerProviderBase innerSqlTriggerProvider = null;
		private UTProviderBase innerSqlUTProvider = null;
		private AlcanceAuditoriaProviderBase innerSqlAlcanceAuditoriaProvider = null;
		private VencimientoProviderBase innerSqlVencimientoProvider = null;
		private VencimientoCompraProviderBase innerSqlVencimientoCompraProvider = null;
		private ValoresPosicionProviderBase innerSqlValoresPosicionProvider = null;
		private ValorCampoProviderBase innerSqlValorCampoProvider = null;
		private TraspasoTablasCentroProductivoProviderBase innerSqlTraspasoTablasCentroProductivoProvider = null;
		/// <summary>
		/// AreasSAT, EstadosSAT and AccionesSAT share a suffix but are separate slots.
		/// </summary>
		private AreasSATProviderBase innerSqlAreasSATProvider = null;
		private TransporteProviderBase innerSqlTransporteProvider = null;
		private TipoSeguimientoComercialProviderBase innerSqlTipoSeguimientoComercialProvider = null;
		private TipoProyectoProviderBase innerSqlTipoProyectoProvider = null;
		private TipoPropuestaProviderBase innerSqlTipoPropuestaProvider = null;
		private TipoProcedimientoProviderBase innerSqlTipoProcedimientoProvider = null;
		private TipoTareaProviderBase innerSqlTipoTareaProvider = null;
		/// <summary>
		/// AxType, AxTypeCategory and AxTypeMember each get a field of their own, declared in
		/// different blocks of the list.
		/// </summary>
		private AxTypeCategoryProviderBase innerSqlAxTypeCategoryProvider = null;
		private TransicionEstadoProcesoProviderBase innerSqlTransicionEstadoProcesoProvider = null;
		private TipoTratamientoProviderBase innerSqlTipoTratamientoProvider = null;
		/// <summary>
		/// Auditoria, AlcanceAuditoria and CategoriasAuditorias are separate from each other and
		/// from the English-named AuditCommand, AuditSchema and AuditTable slots.
		/// </summary>
		private AuditoriaProviderBase innerSqlAuditoriaProvider = null;
		private AxTypeProviderBase innerSqlAxTypeProvider = null;
		/// <summary>
		/// CuentasBancarias, CuentasContablesGenericas and CuentasContablesArticulos are three
		/// fields with three base types.
		/// </summary>
		private CuentasBancariasProviderBase innerSqlCuentasBancariasProvider = null;
		private TipoAfectacionProviderBase innerSqlTipoAfectacionProvider = null;
		private SeguimientoComercialProviderBase innerSqlSeguimientoComercialProvider = null;
		/// <summary>
		/// The Lote slot is separate from PropiedadLote, ParametroLote and the LoteLinea slots.
		/// Each has to be checked for null on its own.
		/// </summary>
		private SGAReglasAlmacenProviderBase innerSqlSGAReglasAlmacenProvider = null;
		private VisitaContactoProviderBase innerSqlVisitaContactoProvider = null;
		private EstadoAnaliticaProviderBase innerSqlEstadoAnaliticaProvider = null;
		/// <summary>
		/// The Log slot is like every other slot, with no default object, so a read that finds it
		/// null gets nothing to call.
		/// </summary>
		private LogProviderBase innerSqlLogProvider = null;
		/// <summary>
		/// Several names come in a plain and a GP-prefixed form, such as Especies and GPEspecie,
		/// Medicados and GPMedicado, Configuracion and GPConfiguracion, HistoricoParametro and
		/// GPHistoricoParametro. Each form is its own field.
		/// </summary>
		private EspeciesProviderBase innerSqlEspeciesProvider = null;
		private EspeciesMedicadosProviderBase innerSqlEspeciesMedicadosProvider = null;
		/// <summary>
		/// EPI, EPIPuestoTrabajo, EPICargo, ArticuloEPI and LineaEPI are five independent slots.
		/// </summary>
		private EPIProviderBase innerSqlEPIProvider = null;
		private EstadoCampanyaEmpresaProviderBase innerSqlEstadoCampanyaEmpresaProvider = null;
		private EstadoNotificacionProviderBase innerSqlEstadoNotificacionProvider = null;
		/// <summary>
		/// EstadoProceso and TransicionEstadoProceso are distinct fields, so setting one leaves the
		/// other null.
		/// </summary>
		private EstadoProcesoProviderBase innerSqlEstadoProcesoProvider = null;
		private ExclusionesPaletProviderBase innerSqlExclusionesPaletProvider = null;
		private ExcepcionCalendarioProviderBase innerSqlExcepcionCalendarioProvider = null;
		private EstimacionProviderBase innerSqlEstimacionProvider = null;
		private EstadosSATProviderBase innerSqlEstadosSATProvider = null;
		private EPIPuestoTrabajoProviderBase innerSqlEPIPuestoTrabajoProvider = null;
		private EPICargoProviderBase innerSqlEPICargoProvider = null;
		/// <summary>
		/// Documento is separate from DocumentoOffice, DocumentoOfficeEmpresa, CopiasDocumento,
		/// CentroCosteDocumento and TipoOfficeDoc.
		/// </summary>
		private DocumentoProviderBase innerSqlDocumentoProvider = null;
		private DiscusionProviderBase innerSqlDiscusionProvider = null;
		private DetallePackProviderBase innerSqlDetallePackProvider = null;
		private DetalleMedicadosProviderBase innerSqlDetalleMedicadosProvider = null;
		private DocumentoOfficeProviderBase innerSqlDocumentoOfficeProvider = null;
		private DocumentoOfficeEmpresaProviderBase innerSqlDocumentoOfficeEmpresaProvider = null;
		private EmpleadoNodoProviderBase innerSqlEmpleadoNodoProvider = null;
		private EjercicioFiscalProviderBase innerSqlEjercicioFiscalProvider = null;
		private DUAProviderBase innerSqlDUAProvider = null;
		private DosificadorNodoProviderBase innerSqlDosificadorNodoProvider = null;
		private ExpedicionBarcoProviderBase innerSqlExpedicionBarcoProvider = null;
		private FormulaEmpresaProviderBase innerSqlFormulaEmpresaProvider = null;
		private ExtraPalletWeightSCRAPProviderBase innerSqlExtraPalletWeightSCRAPProvider = null;
		private FormatoTextoProviderBase innerSqlFormatoTextoProvider = null;
		private FormatoTextoParametroProviderBase innerSqlFormatoTextoParametroProvider = null;
		private FormacionPuestoTrabajoProviderBase innerSqlFormacionPuestoTrabajoProvider = null;
		private FormulariosProviderBase innerSqlFormulariosProvider = null;
		private GPAlarmProviderBase innerSqlGPAlarmProvider = null;
		private GPArticuloProviderBase innerSqlGPArticuloProvider = null;
		private GPComposicionOPProviderBase innerSqlGPComposicionOPProvider = null;
		private GPComposicionMedicadoProviderBase innerSqlGPComposicionMedicadoProvider = null;
		/// <summary>
		/// Formacion is separate from FormacionPuestoTrabajo, AccionFormativa, AsistenteFormacion,
		/// TipoFormacion, PlanFormacion and AccionesFormativasCargoEmpleado.
		/// </summary>
		private FormacionProviderBase innerSqlFormacionProvider = null;
		private GPBatchProviderBase innerSqlGPBatchProvider = null;
		private FinanciacionProviderBase innerSqlFinanciacionProvider = null;
		private FacturaCompraProviderBase innerSqlFacturaCompraProvider = null;
		private FichajeProviderBase innerSqlFichajeProvider = null;
		/// <summary>
		/// Facturas sits among many billing-named slots, such as FacturaCompra,
		/// FacturacionEntreCentros, FacturacionContrato, FacturacionOferta and CondicionFactura,
		/// and each is assigned on its own.
		/// </summary>
		private FacturasProviderBase innerSqlFacturasProvider = null;
		private FacturacionEntreCentrosProviderBase innerSqlFacturacionEntreCentrosProvider = null;
		private FamiliaDepartamentoProviderBase innerSqlFamiliaDepartamentoProvider = null;
		private FamiliaNCProviderBase innerSqlFamiliaNCProvider = null;
		private FacturacionContratoProviderBase innerSqlFacturacionContratoProvider = null;
		private FacturacionContratoCompraProviderBase innerSqlFacturacionContratoCompraProvider = null;
		private FechaCalendarioProviderBase innerSqlFechaCalendarioProvider = null;
		private FacturacionOfertaProviderBase innerSqlFacturacionOfertaProvider = null;
		private FamSubFamReglasParametrosProviderBase innerSqlFamSubFamReglasParametrosProvider = null;
		private DelegacionesProviderBase innerSqlDelegacionesProvider = null;
		private CuentasContablesGenericasProviderBase innerSqlCuentasContablesGenericasProvider = null;
		private CuentasContablesArticulosProviderBase innerSqlCuentasContablesArticulosProvider = null;
		private AsistenteFormacionProviderBase innerSqlAsistenteFormacionProvider = null;
		private ArticuloEPIProviderBase innerSqlArticuloEPIProvider = null;
		/// <summary>
		/// Archivo, ArchivosActivos and ArchivoNodoActivo are three separate fields.
		/// </summary>
		private ArchivoProviderBase innerSqlArchivoProvider = null;
		private ArticuloEmpresaProviderBase innerSqlArticuloEmpresaProvider = null;
		private AuditCommandProviderBase innerSqlAuditCommandProvider = null;
		private AuditSchemaProviderBase innerSqlAuditSchemaProvider = null;
		private AuditTableProviderBase innerSqlAuditTableProvider = null;
		/// <summary>
		/// Campo and Campos differ by one letter but are two fields with two base types, so pick
		/// the right one when adding code.
		/// </summary>
		private CampoProviderBase innerSqlCampoProvider = null;
		private CampanyaComercialProviderBase innerSqlCampanyaComercialProvider = null;
		private AyudaFormulariosProviderBase innerSqlAyudaFormulariosProvider = null;
		private AxTypeMemberProviderBase innerSqlAxTypeMemberProvider = null;
		private ArticuloComposicionSCRAPProviderBase innerSqlArticuloComposicionSCRAPProvider = null;
		private ArchivosActivosProviderBase innerSqlArchivosActivosProvider = null;
		private AlbaranesProviderBase innerSqlAlbaranesProvider = null;
		private ActivoNodoProviderBase innerSqlActivoNodoProvider = null;
		private AccionFormativaProviderBase innerSqlAccionFormativaProvider = null;
		private AccionesSATProviderBase innerSqlAccionesSATProvider = null;
		private AlmacenCommandProviderBase innerSqlAlmacenCommandProvider = null;
		private AlmacenNodoProviderBase innerSqlAlmacenNodoProvider = null;
		private ArchivoNodoActivoProviderBase innerSqlArchivoNodoActivoProvider = null;
		private AppModuloProviderBase innerSqlAppModuloProvider = null;
		private AppEmpresaProviderBase innerSqlAppEmpresaProvider = null;
		private AnaliticaProviderBase innerSqlAnaliticaProvider = null;
		private CamposProviderBase innerSqlCamposProvider = null;
		private CategoriaPropiedadProviderBase innerSqlCategoriaPropiedadProvider = null;
		private ContenedorProviderBase innerSqlContenedorProvider = null;
		/// <summary>
		/// Contactos, ContactoProyecto and VisitaContacto are distinct slots.
		/// </summary>
		private ContactosProviderBase innerSqlContactosProvider = null;
		private ContactoProyectoProviderBase innerSqlContactoProyectoProvider = null;
		private ConsultaProviderBase innerSqlConsultaProvider = null;
		/// <summary>
		/// Contratos and LineasContratos are separate from ContratosCompra, LineasContratosCompra,
		/// FacturacionContrato and FacturacionContratoCompra.
		/// </summary>
		private ContratosProviderBase innerSqlContratosProvider = null;
		private ContratosCompraProviderBase innerSqlContratosCompraProvider = null;
		private CosteProyectoProviderBase innerSqlCosteProyectoProvider = null;
		private CosteArticuloProviderBase innerSqlCosteArticuloProvider = null;
		private CopiasDocumentoProviderBase innerSqlCopiasDocumentoProvider = null;
		private ConversionUnidadesProviderBase innerSqlConversionUnidadesProvider = null;
		/// <summary>
		/// Configuracion and GPConfiguracion are separate fields.
		/// </summary>
		private ConfiguracionProviderBase innerSqlConfiguracionProvider = null;
		private CondicionFacturaProviderBase innerSqlCondicionFacturaProvider = null;
		private ComunicacionesProviderBase innerSqlComunicacionesProvider = null;
		private CentroTrabajoNodoProviderBase innerSqlCentroTrabajoNodoProvider = null;
		private CentrosProductivosDelegacionProviderBase innerSqlCentrosProductivosDelegacionProvider = null;
		private CentroCosteDocumentoProviderBase innerSqlCentroCosteDocumentoProvider = null;
		private CategoriasParametrosEspecificacionesProviderBase innerSqlCategoriasParametrosEspecificacionesProvider = null;
		private CobroProviderBase innerSqlCobroProvider = null;
		private ComandoProgramadoProviderBase innerSqlComandoProgramadoProvider = null;
		/// <summary>
		/// The English Command names, AlmacenCommand, AuditCommand and CommandLink, are fields
		/// unrelated to the Spanish Comando ones.
		/// </summary>
		private CommandLinkProviderBase innerSqlCommandLinkProvider = null;
		private ComisionistaProviderBase innerSqlComisionistaProvider = null;
		private ComentariosProviderBase innerSqlComentariosProvider = null;
		private ComentarioDiscusionProviderBase innerSqlComentarioDiscusionProvider = null;
		/// <summary>
		/// The GP-prefixed slots form a large group of their own. They follow the same rule as
		/// every other slot: null until something assigns them.
		/// </summary>
		private GPConductorProviderBase innerSqlGPConductorProvider = null;
		private GPConfiguracionProviderBase innerSqlGPConfiguracionProvider = null;
		private GPDetalleBatchProviderBase innerSqlGPDetalleBatchProvider = null;
		private LineaFormulaProviderBase innerSqlLineaFormulaProvider = null;
		private LineaEstimacionProviderBase innerSqlLineaEstimacionProvider = null;
		private LineaEPIProviderBase innerSqlLineaEPIProvider = null;
		private LineaEmpleadoParteOFProviderBase innerSqlLineaEmpleadoParteOFProvider = null;
		private LineaGrupoCampoProviderBase innerSqlLineaGrupoCampoProvider = null;
		private LineaGrupoPaisProviderBase innerSqlLineaGrupoPaisProvider = null;
		private LineaIndiceProviderBase innerSqlLineaIndiceProvider = null;
		private LineaIncidenciaProviderBase innerSqlLineaIncidenciaProvider = null;
		private LineaHistoricoEmpleadoContratoProviderBase innerSqlLineaHistoricoEmpleadoContratoProvider = null;
		private LineaGrupoPropiedadesProviderBase innerSqlLineaGrupoPropiedadesProvider = null;
		private LineaEmpleadoOFProviderBase innerSqlLineaEmpleadoOFProvider = null;
		private LineaDUAProviderBase innerSqlLineaDUAProvider = null;
		private LineaDesarrolloEmpleadoProviderBase innerSqlLineaDesarrolloEmpleadoProvider = null;
		private LineaAlbaranCompraProviderBase innerSqlLineaAlbaranCompraProvider = null;
		private LineaAlbaranCompraInspeccionProviderBase innerSqlLineaAlbaranCompraInspeccionProvider = null;
		private LineaAdjuntoMailingProviderBase innerSqlLineaAdjuntoMailingProvider = null;
		private JobTareaMantenimientoProviderBase innerSqlJobTareaMantenimientoProvider = null;
		private LineaAnaliticaProviderBase innerSqlLineaAnaliticaProvider = null;
		private LineaAusenciaEmpleadoProviderBase innerSqlLineaAusenciaEmpleadoProvider = null;
		private LineaCosteIncidenciaProviderBase innerSqlLineaCosteIncidenciaProvider = null;
		private LineaContenedorProviderBase innerSqlLineaContenedorProvider = null;
		private LineaCompuestoProviderBase innerSqlLineaCompuestoProvider = null;
		private LineaCheckListProviderBase innerSqlLineaCheckListProvider = null;
		private LineaJornadaProviderBase innerSqlLineaJornadaProvider = null;
		private LineaMailingProviderBase innerSqlLineaMailingProvider = null;
		private LineaNotificacionIncidenciaProviderBase innerSqlLineaNotificacionIncidenciaProvider = null;
		/// <summary>
		/// Some line slots use a Lineas prefix, such as LineasPedidos, LineasOfertas and
		/// LineasContratos, and most use Linea, so searching for one prefix alone misses part of
		/// the set.
		/// </summary>
		private LineasPedidosCompraProviderBase innerSqlLineasPedidosCompraProvider = null;
		private LineasPedidosProviderBase innerSqlLineasPedidosProvider = null;
		private LineasOfertasProviderBase innerSqlLineasOfertasProvider = null;
		private LineasContratosCompraProviderBase innerSqlLineasContratosCompraProvider = null;
		private LineaTablaProviderBase innerSqlLineaTablaProvider = null;
		private LineaTarifaProviderBase innerSqlLineaTarifaProvider = null;
		private ListaDistribucionProviderBase innerSqlListaDistribucionProvider = null;
		private LineaTriggerProviderBase innerSqlLineaTriggerProvider = null;
		private LineaTransporteProviderBase innerSqlLineaTransporteProvider = null;
		private AlbaranCompraProviderBase innerSqlAlbaranCompraProvider = null;
		private LineasContratosProviderBase innerSqlLineasContratosProvider = null;
		private LineasAlbaranesProviderBase innerSqlLineasAlbaranesProvider = null;
		private LineaOperacionOFProviderBase innerSqlLineaOperacionOFProvider = null;
		private LineaRelacionProviderBase innerSqlLineaRelacionProvider = null;
		private LineaOperacionFormulaProviderBase innerSqlLineaOperacionFormulaProvider = null;
		private LineaOperacionFormulaNodoProviderBase innerSqlLineaOperacionFormulaNodoProvider = null;
		private LineaOFProviderBase innerSqlLineaOFProvider = null;
		private LineaOTMProviderBase innerSqlLineaOTMProvider = null;
		private LineaPaletProviderBase innerSqlLineaPaletProvider = null;
		private LineaPlantillaIncidenciaProviderBase innerSqlLineaPlantillaIncidenciaProvider = null;
		private LineaPlantillaAnaliticaProviderBase innerSqlLineaPlantillaAnaliticaProvider = null;
		private LineaParteOTMProviderBase innerSqlLineaParteOTMProvider = null;
		private LineaParteOFProviderBase innerSqlLineaParteOFProvider = null;
		private ItemsDelegacionProviderBase innerSqlItemsDelegacionProvider = null;
		/// <summary>
		/// Inventario and LineaInventario are separate fields and may be in different states.
		/// </summary>
		private InventarioProviderBase innerSqlInventarioProvider = null;
		private InformesProviderBase innerSqlInformesProvider = null;
		private GPPesadaPublicaProviderBase innerSqlGPPesadaPublicaProvider = null;
		private GPPesadaEntradaInspeccionProviderBase innerSqlGPPesadaEntradaInspeccionProvider = null;
		private GPTratamientoProviderBase innerSqlGPTratamientoProvider = null;
		private GPTipoArticuloProviderBase innerSqlGPTipoArticuloProvider = null;
		private GPPrincipioActivoProviderBase innerSqlGPPrincipioActivoProvider = null;
		private LineaInventarioProviderBase innerSqlLineaInventarioProvider = null;
		private GPRecetaProviderBase innerSqlGPRecetaProvider = null;
		private GPSiloProviderBase innerSqlGPSiloProvider = null;
		private GPParametroProviderBase innerSqlGPParametroProvider = null;
		private GPPremezclaRecetaProviderBase innerSqlGPPremezclaRecetaProvider = null;
		private GPOrdenCargaProviderBase innerSqlGPOrdenCargaProvider = null;
		private GPEspecieProviderBase innerSqlGPEspecieProvider = null;
		private GPDosificadorProviderBase innerSqlGPDosificadorProvider = null;
		private GPCamionProviderBase innerSqlGPCamionProvider = null;
		private GPMedicadoProviderBase innerSqlGPMedicadoProvider = null;
		private GastoEmpleadoProviderBase innerSqlGastoEmpleadoProvider = null;
		private GPIncompatibilidadProviderBase innerSqlGPIncompatibilidadProvider = null;
		private GPEspecieMedicadoProviderBase innerSqlGPEspecieMedicadoProvider = null;
		private GPHistoricoParametroProviderBase innerSqlGPHistoricoParametroProvider = null;
		private GPTipoDosificadorProviderBase innerSqlGPTipoDosificadorProvider = null;
		private GPGranjaProviderBase innerSqlGPGranjaProvider = null;
		private ImagesProviderBase innerSqlImagesProvider = null;
		private GPTipoIncompatibilidadProviderBase innerSqlGPTipoIncompatibilidadProvider = null;
		private HistoricoParametroProviderBase innerSqlHistoricoParametroProvider = null;
		private HistoricoFormulaProviderBase innerSqlHistoricoFormulaProvider = null;
		private HistoricoLineaFormulaProviderBase innerSqlHistoricoLineaFormulaProvider = null;
		private GPLineaOrdenCargaProviderBase innerSqlGPLineaOrdenCargaProvider = null;
		/// <summary>
		/// Importacion and ImportacionAEAT are two slots with two base types.
		/// </summary>
		private ImportacionProviderBase innerSqlImportacionProvider = null;
		private ImportacionAEATProviderBase innerSqlImportacionAEATProvider = null;
		private GPDetalleOperacionEnsaqueProviderBase innerSqlGPDetalleOperacionEnsaqueProvider = null;
		private IndiceProviderBase innerSqlIndiceProvider = null;
		private GPDetallePesadaSalidaProviderBase innerSqlGPDetallePesadaSalidaProvider = null;
		private IndicadoresNCProviderBase innerSqlIndicadoresNCProvider = null;
		private IncidenciaProduccionProviderBase innerSqlIncidenciaProduccionProvider = null;
		private GPOperacionEnsaqueProviderBase innerSqlGPOperacionEnsaqueProvider = null;
		private GPOperacionGranulacionProviderBase innerSqlGPOperacionGranulacionProvider = null;
		private HistoricoActivoNodoProviderBase innerSqlHistoricoActivoNodoProvider = null;
		/// <summary>
		/// GrupoComercial and GrupoComercialCliente are separate, as are GrupoCampo and
		/// LineaGrupoCampo, and GrupoPais and LineaGrupoPais.
		/// </summary>
		private GrupoComercialProviderBase innerSqlGrupoComercialProvider = null;
		private GrupoCampoProviderBase innerSqlGrupoCampoProvider = null;
		private GPVeterinarioProviderBase innerSqlGPVeterinarioProvider = null;
		private GPTipoParrillaProviderBase innerSqlGPTipoParrillaProvider = null;
		private GPDetalleGranulacionProviderBase innerSqlGPDetalleGranulacionProvider = null;
		private GrupoComercialClienteProviderBase innerSqlGrupoComercialClienteProvider = null;
		private GrupoPaisProviderBase innerSqlGrupoPaisProvider = null;
		private GPPesadaSalidaProviderBase innerSqlGPPesadaSalidaProvider = null;
		private GPOrdenProduccionProviderBase innerSqlGPOrdenProduccionProvider = null;
		private HijosEmpleadoProviderBase innerSqlHijosEmpleadoProvider = null;
		private GPPesadaEntradaProviderBase innerSqlGPPesadaEntradaProvider = null;
		/// <summary>
		/// This is the ParteOTM slot that sits apart from OTM; LineaParteOTM has a slot of its own
		/// too.
		/// </summary>
		private ParteOTMProviderBase innerSqlParteOTMProvider = null;
		private GrupoPropiedadesProviderBase innerSqlGrupoPropiedadesProvider = null;
		/// <summary>
		/// ZonaGeografica is the last of the entity-named slots before the view-style ones that
		/// follow.
		/// </summary>
		private ZonaGeograficaProviderBase innerSqlZonaGeograficaProvider = null;
		/// <summary>
		/// FormsView, MenuUIElements and ReportsView hold providers just like the table slots.
		/// Nothing in these declarations sets them apart from the rest.
		/// </summary>
		private FormsViewProviderBase innerSqlFormsViewProvider = null;
		/// <summary>
		/// MenuUIElements has no tie to the UIElement slot in these declarations.
		/// </summary>
		private MenuUIElementsProviderBase innerSqlMenuUIElementsProvider = null;
		/// <summary>
		/// ReportsView and Informes are distinct fields, so each must be filled before it is used.
		/// </summary>
		private ReportsViewProviderBase innerSqlReportsViewProvider = null;
		/// <summary>
		/// GPArticuloVariante is declared apart from GPArticulo and is a separate field that starts
		/// null.
		/// </summary>
		private GPArticuloVarianteProviderBase innerSqlGPArticuloVarianteProvider = null;
        /// <summary>
        /// This slot has no "= null" initializer, unlike the others. It still starts out null,
        /// because reference fields default to null whether or not an initializer is written. It is
        /// typed as GenericProviderBase rather than as a provider for one named table. Like every
        /// other slot, it needs a null check before use.
        /// </summary>
        private GenericProviderBase innerSqlGenericProvider;
		#endregion
    }
}
