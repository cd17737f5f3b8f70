/*
 * Declares property contracts for a set of data records: each interface lists typed scalar
 * columns, a Clone method returning object and, for many, settable TList collections of related
 * record types. Most interfaces pair their identifier with an Original-prefixed property of the
 * same type, and a few carry two or three such pairs, while twelve of them, among them
 * IParametroArticulo and IParametroOF, declare none. Nothing here has behaviour, so any rule
 * linking one field to another, such as a path agreeing with a parent id, must be kept by the
 * implementing classes.
 */
using System;

#pragma warning disable 1591
#pragma warning disable 0162

namespace Obvobex.Altrix.Model{
	/// <summary>
	/// IdParentNode is nullable, so a node can carry no parent id, while NodePath, NodeDepth and
	/// Orden are plain settable values that the contract never derives from it; code that moves a
	/// node under another parent has to set all of them itself, because nothing here recomputes
	/// them.
	/// </summary>
	public interface IOrganizacionActivo {
		int IdNode { get; set; }
		int OriginalIdNode { get; set; }
		System.Nullable<int> IdParentNode { get; set; }
		int Orden { get; set; }
		string NodePath { get; set; }
		int NodeDepth { get; set; }
		string Nombre { get; set; }
		string Descripcion { get; set; }
		int IdTipoActivo { get; set; }
		/// <summary>
		/// IdTipoActivo is a required int but IdActivo may be null, so a node of a given type need
		/// not point at any single activo.
		/// </summary>
		System.Nullable<int> IdActivo { get; set; }
		string NodeTag { get; set; }
		decimal Unidades { get; set; }
		decimal UnidadesTeoricas { get; set; }
		string Path { get; set; }
		bool Consolidar { get; set; }
		bool IncluirActivo { get; set; }
		int EstadoNodo { get; set; }
		string Abreviatura { get; set; }
		/// <summary>
		/// Bloqueado is nullable here, unlike the plain bool IPack.Bloqueado, so a caller reading
		/// it needs to handle null, for example with Bloqueado == true or
		/// Bloqueado.GetValueOrDefault().
		/// </summary>
		System.Nullable<bool> Bloqueado { get; set; }
		
		/// <summary>
		/// Clone returns object, so callers must cast, as in (IOrganizacionActivo)node.Clone(); the
		/// contract does not say whether the TList collections are shared with the copy or copied.
		/// </summary>
		object Clone();
		TList<ParametroOperacion> ParametroOperacionCollection { get; set; }
		TList<ParametroMantenimiento> ParametroMantenimientoCollection { get; set; }
		TList<ParametroLineaFormula> ParametroLineaFormulaCollection { get; set; }
		TList<IncidenciaProduccion> IncidenciaProduccionCollection { get; set; }
		/// <summary>
		/// The element type is OrganizacionActivo itself, so a record of this kind can hold a list
		/// of records of its own kind beside its IdParentNode value.
		/// </summary>
		TList<OrganizacionActivo> OrganizacionActivoCollection { get; set; }
		TList<ArchivoNodoActivo> ArchivoNodoActivoCollection { get; set; }
		TList<OperacionNodo> OperacionNodoCollection { get; set; }
		/// <summary>
		/// For every property ending in _From_X in this interface, the type X also has its own
		/// XCollection property here, for example ActivoNodoCollection beside this one, so the same
		/// relation can be reached by two properties.
		/// </summary>
		TList<Activo> IdActivoActivoCollection_From_ActivoNodo { get; set; }
		TList<GPDosificador> IdDosificadorGPDosificadorCollection_From_DosificadorNodo { get; set; }
		TList<ParametroLineaOperacionFormula> ParametroLineaOperacionFormulaCollection { get; set; }
		TList<EmpleadoNodo> EmpleadoNodoCollection { get; set; }
		TList<AlmacenNodo> AlmacenNodoCollection { get; set; }
		TList<Jornada> JornadaCollection { get; set; }
		TList<SiloNodo> SiloNodoCollection { get; set; }
		TList<ActivoNodo> ActivoNodoCollection { get; set; }
		TList<CentroTrabajoNodo> CentroTrabajoNodoCollection { get; set; }
		TList<ParametroLineaOF> ParametroLineaOFCollection { get; set; }
		TList<HistoricoActivoNodo> HistoricoActivoNodoCollection { get; set; }
		TList<ParametroParteOF> ParametroParteOFCollection { get; set; }
		TList<Articulos> IdArticuloArticulosCollection_From_PrioridadNodo { get; set; }
		TList<LineaOperacionFormulaNodo> LineaOperacionFormulaNodoCollection { get; set; }
		TList<ParteOTM> ParteOTMCollection { get; set; }
		TList<Operacion> IdOperacionOperacionCollection_From_OperacionNodo { get; set; }
		TList<ParametroNodo> ParametroNodoCollection { get; set; }
		TList<ParametroProduccionCliente> ParametroProduccionClienteCollection { get; set; }
		TList<CentroTrabajo> IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo { get; set; }
		TList<MuestraCalidad> MuestraCalidadCollection { get; set; }
		TList<TipoIncidenciaProduccionNodo> TipoIncidenciaProduccionNodoCollection { get; set; }
		TList<LineaOTM> LineaOTMCollection { get; set; }
		TList<ParametroOF> ParametroOFCollection { get; set; }
		TList<ParametroLineaOperacionOF> ParametroLineaOperacionOFCollection { get; set; }
		TList<Archivo> IdArchivoArchivoCollection_From_ArchivoNodoActivo { get; set; }
		TList<OTM> OTMCollection { get; set; }
		TList<Calendario> CalendarioCollection { get; set; }
		TList<GPParametro> GPParametroCollection { get; set; }
		TList<ParteOF> ParteOFCollection { get; set; }
		TList<LineaOF> LineaOFCollection { get; set; }
		TList<ParametroFormula> ParametroFormulaCollection { get; set; }
		TList<ParametroArticulo> ParametroArticuloCollection { get; set; }
		TList<GPOrdenProduccion> GPOrdenProduccionCollection { get; set; }
		TList<LineaOperacionOF> LineaOperacionOFCollection { get; set; }
		TList<DosificadorNodo> DosificadorNodoCollection { get; set; }
		/// <summary>
		/// GPDosificador is the element type of two properties, this one and
		/// IdDosificadorGPDosificadorCollection_From_DosificadorNodo, so choosing a collection by
		/// element type alone is ambiguous.
		/// </summary>
		TList<GPDosificador> GPDosificadorCollection { get; set; }
		TList<PrioridadNodo> PrioridadNodoCollection { get; set; }
		TList<GPOperacionEnsaque> GPOperacionEnsaqueCollection { get; set; }
		TList<LineaParteOTM> LineaParteOTMCollection { get; set; }
		TList<Almacen> IdSysAlmacenAlmacenCollection_From_AlmacenNodo { get; set; }
		TList<LineaOperacionFormula> IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo { get; set; }
		TList<GPOperacionGranulacion> GPOperacionGranulacionCollection { get; set; }
		/// <summary>
		/// Almacen is likewise reached twice, through AlmacenNodo and through SiloNodo, and the two
		/// lists are separate properties.
		/// </summary>
		TList<Almacen> IdSysAlmacenAlmacenCollection_From_SiloNodo { get; set; }

	}
	
	
	
		
	/// <summary>
	/// Shares the IdNode, OriginalIdNode, IdParentNode, Orden, NodePath and NodeDepth shape of
	/// IOrganizacionActivo, but its article, family, subfamily and department ids are strings
	/// rather than ints.
	/// </summary>
	public interface IOrganizacionArticulo {
		int IdNode { get; set; }
		int OriginalIdNode { get; set; }
		System.Nullable<int> IdParentNode { get; set; }
		int Orden { get; set; }
		string NodePath { get; set; }
		int NodeDepth { get; set; }
		string IdArticulo { get; set; }
		string Descripcion { get; set; }
		string IdFamilia { get; set; }
		string IdSubFamilia { get; set; }
		string IdDepartamento { get; set; }
		
		object Clone();
		/// <summary>
		/// Both incompatibility lists hold GPIncompatibilidad and differ only in the GetBy suffix,
		/// IdNodeNext or IdNodePrevious, so one record can appear through either side.
		/// </summary>
		TList<GPIncompatibilidad> GPIncompatibilidadCollectionGetByIdNodeNext { get; set; }
		TList<GPIncompatibilidad> GPIncompatibilidadCollectionGetByIdNodePrevious { get; set; }
		TList<OrganizacionArticulo> OrganizacionArticuloCollection { get; set; }
	}

		
	/// <summary>
	/// The key IdOrigenTorta is a string, and the same string type is used for IdOrigenTorta in
	/// IOrigenesReglasParametros and IOrigenesTortaArticulos.
	/// </summary>
	public interface IOrigen {
		string IdOrigenTorta { get; set; }
		string OriginalIdOrigenTorta { get; set; }
		string OrigenTorta { get; set; }
		
		object Clone();
		TList<OrigenesReglasParametros> OrigenesReglasParametrosCollection { get; set; }
		TList<OrigenesTortaArticulos> OrigenesTortaArticulosCollection { get; set; }
		TList<Articulos> ArticulosCollection { get; set; }
	}

				
	public interface IOrigenesReglasParametros {

		int IdOrigenReglaParametro { get; set; }
		int OriginalIdOrigenReglaParametro { get; set; }
		int IdReglaParametro { get; set; }
		string IdOrigenTorta { get; set; }
		object Clone();
	}

					
	public interface IOrigenesTortaArticulos {

		long IdOrigenArticulo { get; set; }
		long OriginalIdOrigenArticulo { get; set; }
		string IdOrigenTorta { get; set; }
		long IdSysArticulo { get; set; }
		/// <summary>
		/// Porcentaje is a decimal with no range in the contract, and nothing here checks that the
		/// rows for one IdOrigenTorta add up to any total.
		/// </summary>
		decimal Porcentaje { get; set; }
		object Clone();
	}

		
	/// <summary>
	/// IdLineaAlbaran, IdLineaPedido and IdOF are all nullable, so a pack can reference any of them
	/// or none, and Unidades can be null too, unlike the non-null Unidades of IOrganizacionActivo.
	/// </summary>
	public interface IPack {
		int IdPack { get; set; }
		int OriginalIdPack { get; set; }
		string NumPack { get; set; }
		System.Nullable<decimal> Unidades { get; set; }
		System.Nullable<DateTime> FechaAlta { get; set; }
		string Observaciones { get; set; }
		bool EsModelo { get; set; }
		System.Nullable<long> IdLineaAlbaran { get; set; }
		System.Nullable<long> IdLineaPedido { get; set; }
		System.Nullable<long> IdOF { get; set; }
		bool Bloqueado { get; set; }
		string Codigo { get; set; }
		string Descripcion { get; set; }
		System.Nullable<int> TipoPack { get; set; }
		System.Nullable<int> IdReceta { get; set; }
		
		object Clone();
		TList<DetallePack> DetallePackCollection { get; set; }
	}
	
		
	/// <summary>
	/// Each of the two ids, IdLineaOrdenCarga and IdReceta, has its own Original counterpart, so a
	/// full copy of the identity needs all four values set; IPackMedicadoLineasPedidos and
	/// IPackMedicadoOF follow the same shape.
	/// </summary>
	public interface IPackMedicadoLineaOrdenCarga {

		long IdLineaOrdenCarga { get; set; }
		long OriginalIdLineaOrdenCarga { get; set; }
		int IdReceta { get; set; }
		int OriginalIdReceta { get; set; }
		object Clone();
	}

			
	public interface IPackMedicadoLineasPedidos {

		long IdLineaPedido { get; set; }
		long OriginalIdLineaPedido { get; set; }
		int IdReceta { get; set; }
		int OriginalIdReceta { get; set; }
		object Clone();
	}

			
	public interface IPackMedicadoOF {

		long IdOF { get; set; }
		long OriginalIdOF { get; set; }
		int IdReceta { get; set; }
		int OriginalIdReceta { get; set; }
		object Clone();
	}

		
	/// <summary>
	/// IdSysFactura and FechaPago are non-nullable while IdVencimiento and IdTipoPago may be null;
	/// EstadoPago is an int with no range given here.
	/// </summary>
	public interface IPago {
		long IdSysPago { get; set; }
		long OriginalIdSysPago { get; set; }
		long IdSysFactura { get; set; }
		decimal ImportePago { get; set; }
		System.DateTime FechaPago { get; set; }
		System.Nullable<long> IdVencimiento { get; set; }
		string IdCuentaBancaria { get; set; }
		string IdBanco { get; set; }
		string IdOficinaBanco { get; set; }
		string DC { get; set; }
		string CCC { get; set; }
		string Observaciones { get; set; }
		System.Nullable<int> IdTipoPago { get; set; }
		int EstadoPago { get; set; }
		
		object Clone();
	}
	
		
	/// <summary>
	/// Several element types appear more than once and differ only in the GetBy suffix, for
	/// instance AlbaranCompra, ContratosCompra and PedidosCompra four times each and Facturas
	/// twice, so a caller must pick the property by name, not by type.
	/// </summary>
	public interface IPaises {
		string IdPais { get; set; }
		string OriginalIdPais { get; set; }
		string Pais { get; set; }
		string PrefijoTelefono { get; set; }
		/// <summary>
		/// DiferenciaHoraria is a nullable int, so no offset and an offset of 0 are different
		/// values.
		/// </summary>
		System.Nullable<int> DiferenciaHoraria { get; set; }
		System.Nullable<int> IdContinente { get; set; }
		bool Intrastat { get; set; }
		int SujetoRPAImport { get; set; }
		int SujetoRPAExport { get; set; }
		System.Nullable<decimal> PorcentajeGastosAranceles { get; set; }
		string IVAVIES { get; set; }

		object Clone();
		TList<Muestra> MuestraCollection { get; set; }
		TList<AlbaranCompra> AlbaranCompraCollectionGetByIdPaisProcedencia2 { get; set; }
		TList<ContratosCompra> ContratosCompraCollectionGetByIdPaisEnvio { get; set; }
		TList<Facturas> FacturasCollectionGetByIdPaisFactura { get; set; }
		TList<GPGranja> GPGranjaCollection { get; set; }
		TList<ContratosCompra> ContratosCompraCollectionGetByIdPaisProcedencia { get; set; }
		TList<ContratosCompra> ContratosCompraCollectionGetByIdPaisProcedencia2 { get; set; }
		TList<Domicilios> DomiciliosCollection { get; set; }
		TList<Contratos> ContratosCollectionGetByIdPaisEnvio { get; set; }
		TList<PedidosCompra> PedidosCompraCollectionGetByIdPaisProcedencia { get; set; }
		TList<Municipios> MunicipiosCollection { get; set; }
		TList<Contratos> ContratosCollectionGetByIdPais { get; set; }
		TList<FacturaCompra> FacturaCompraCollection { get; set; }
		TList<AlbaranCompra> AlbaranCompraCollectionGetByIdPais { get; set; }
		TList<Transporte> TransporteCollectionGetByIdPais { get; set; }
		TList<Transporte> TransporteCollectionGetByIdPaisEnvio { get; set; }
		TList<Albaranes> AlbaranesCollectionGetByIdPaisEnvio { get; set; }
		TList<Ofertas> OfertasCollection { get; set; }
		TList<Provincias> ProvinciasCollection { get; set; }
		TList<PedidosCompra> PedidosCompraCollectionGetByIdPais { get; set; }
		TList<Almacen> AlmacenCollection { get; set; }
		TList<CuentasBancarias> CuentasBancariasCollection { get; set; }
		TList<AlbaranCompra> AlbaranCompraCollectionGetByIdPaisEnvio { get; set; }
		TList<AlbaranCompra> AlbaranCompraCollectionGetByIdPaisProcedencia { get; set; }
		TList<Pedidos> PedidosCollectionGetByIdPais { get; set; }
		TList<Empresas> EmpresasCollection { get; set; }
		TList<Pedidos> PedidosCollectionGetByIdPaisEnvio { get; set; }
		TList<GrupoPais> IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais { get; set; }
		TList<Representantes> RepresentantesCollection { get; set; }
		TList<Calendario> CalendarioCollection { get; set; }
		TList<Transportistas> TransportistasCollection { get; set; }
		TList<Empleados> EmpleadosCollection { get; set; }
		TList<ImportacionAEAT> ImportacionAEATCollection { get; set; }
		TList<Clientes> ClientesCollectionGetByIdPaisFactura { get; set; }
		TList<Facturas> FacturasCollectionGetByIdPais { get; set; }
		TList<PedidosCompra> PedidosCompraCollectionGetByIdPaisEnvio { get; set; }
		TList<LineaGrupoPais> LineaGrupoPaisCollection { get; set; }
		TList<Proveedor> ProveedorCollection { get; set; }
		TList<ContratosCompra> ContratosCompraCollectionGetByIdPais { get; set; }
		TList<Contactos> ContactosCollection { get; set; }
		TList<Clientes> ClientesCollectionGetByIdPais { get; set; }
		TList<PedidosCompra> PedidosCompraCollectionGetByIdPaisProcedencia2 { get; set; }
		TList<Albaranes> AlbaranesCollectionGetByIdPais { get; set; }
	}

		
	/// <summary>
	/// Bultos, UnidadesPorBulto and Unidades are separate settable values; nothing in the contract
	/// makes Bultos 4 with UnidadesPorBulto 25 yield Unidades 100, so code that changes one has to
	/// update the others itself.
	/// </summary>
	public interface IPalet {
		long IdSysPalet { get; set; }
		long OriginalIdSysPalet { get; set; }
		string IdPalet { get; set; }
		System.DateTime FechaAlta { get; set; }
		int Bultos { get; set; }
		decimal UnidadesPorBulto { get; set; }
		string IdArticulo { get; set; }
		string IdLote { get; set; }
		bool Existe { get; set; }
		/// <summary>
		/// EstadoPalet is a required int, while EstadoPalet1, EstadoPalet2 and EstadoPalet3 are
		/// separate nullable ints with no link to it in the contract.
		/// </summary>
		int EstadoPalet { get; set; }
		string IdArticuloSoporte { get; set; }
		string TipoDocumento { get; set; }
		string IdDocumento { get; set; }
		decimal Unidades { get; set; }
		string IdUnidadBase { get; set; }
		string ObservacionesPalet { get; set; }
		System.Nullable<int> IdSysAlmacen { get; set; }
		System.Nullable<int> IdTabla { get; set; }
		string IdUnico { get; set; }
		System.Nullable<int> NumeroPalet { get; set; }
		System.Nullable<DateTime> FechaUltimoMovimiento { get; set; }
		System.Nullable<int> IdTipoPalet { get; set; }
		string Descripcion { get; set; }
		System.Nullable<int> EstadoPalet1 { get; set; }
		System.Nullable<int> EstadoPalet2 { get; set; }
		System.Nullable<int> EstadoPalet3 { get; set; }
		int EstadoMuestreo { get; set; }
		System.Nullable<long> IdMuestraCC { get; set; }
		System.Nullable<DateTime> FechaCaducidad { get; set; }
		string IdLoteProveedor { get; set; }
		System.Nullable<decimal> Ancho { get; set; }
		System.Nullable<decimal> Largo { get; set; }
		System.Nullable<decimal> Alto { get; set; }
		
		object Clone();
		TList<SGALineaOrdenReetiquetado> SGALineaOrdenReetiquetadoCollection { get; set; }
		TList<LineaParteOF> LineaParteOFCollection { get; set; }
		TList<SGAOrdenMovimiento> SGAOrdenMovimientoCollection { get; set; }
		TList<LineaPalet> LineaPaletCollection { get; set; }
		/// <summary>
		/// Both this property and LineaParteOFCollection hold LineaParteOF, and this one is the one
		/// reached through PaletLineaOF.
		/// </summary>
		TList<LineaParteOF> IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF { get; set; }
		TList<PaletLineaOF> PaletLineaOFCollection { get; set; }
		TList<PaletLoteLineaPedido> PaletLoteLineaPedidoCollection { get; set; }
		TList<LineaInventario> LineaInventarioCollection { get; set; }
		TList<ExclusionesPalet> ExclusionesPaletCollection { get; set; }
		TList<SGAExpedicionPedido> SGAExpedicionPedidoCollection { get; set; }
		TList<MovimientoStock> MovimientoStockCollection { get; set; }
	}

					
	/// <summary>
	/// Two ids, IdLineaParteOF and IdSysPalet, each with an Original counterpart; Unidades,
	/// IdUnidadBase and Bultos are held on this link rather than taken from the palet.
	/// </summary>
	public interface IPaletLineaOF {

		long IdLineaParteOF { get; set; }
		long OriginalIdLineaParteOF { get; set; }
		long IdSysPalet { get; set; }
		long OriginalIdSysPalet { get; set; }
		decimal Unidades { get; set; }
		string IdUnidadBase { get; set; }
		int Bultos { get; set; }
		object Clone();
	}

							
	/// <summary>
	/// The identity has three parts, IdLineaPedido, IdLote as a string and IdSysPalet, each with
	/// its own Original property.
	/// </summary>
	public interface IPaletLoteLineaPedido {

		long IdLineaPedido { get; set; }
		long OriginalIdLineaPedido { get; set; }
		string IdLote { get; set; }
		string OriginalIdLote { get; set; }
		long IdSysPalet { get; set; }
		long OriginalIdSysPalet { get; set; }
		int AsignacionPalet { get; set; }
		object Clone();
	}

			
	public interface IParamEspecArticulosClientes {

		int IdArticuloClienteParametroEspecificacion { get; set; }
		int OriginalIdArticuloClienteParametroEspecificacion { get; set; }
		int IdArticuloParametroEspecificacion { get; set; }
		string IdCliente { get; set; }
		object Clone();
	}
			
	/// <summary>
	/// Name and value are both strings, so any typed use of ValorParametro needs parsing by the
	/// caller.
	/// </summary>
	public interface IParametroAplicacion {

		long IdParametroAplicacion { get; set; }
		long OriginalIdParametroAplicacion { get; set; }
		string NombreParametro { get; set; }
		string ValorParametro { get; set; }
		System.Nullable<long> IdTipoParametroAplicacion { get; set; }
		object Clone();
	}
	
		
	/// <summary>
	/// Forms a family with IParametroFormula, IParametroLineaFormula,
	/// IParametroLineaOperacionFormula, IParametroOF and IParametroOperacion: an int
	/// IdParametroProduccion, NombreParametro, string ValorParametro, ObservacionesProduccion and a
	/// nullable IdNode, with a long record id and no Original property.
	/// </summary>
	public interface IParametroArticulo {
		long IdParametroArticulo { get; set; }
		int IdParametroProduccion { get; set; }
		string NombreParametro { get; set; }
		string IdArticulo { get; set; }
		/// <summary>
		/// ValorParametro is a string, so comparing values as numbers needs parsing first: as
		/// strings, with ordinal comparison, "10" sorts before "9".
		/// </summary>
		string ValorParametro { get; set; }
		string ObservacionesProduccion { get; set; }
		System.Nullable<int> IdNode { get; set; }
		System.Nullable<long> IdSysFormula { get; set; }
		
		object Clone();
	}
	
		
	/// <summary>
	/// IdParametroSCRAP is a long, matching the long key of IParametroSCRAP.
	/// </summary>
	public interface IParametroArticuloSCRAP {
		long IdParametroArticuloSCRAP { get; set; }
		long OriginalIdParametroArticuloSCRAP { get; set; }
		long IdParametroSCRAP { get; set; }
		string IdArticulo { get; set; }
		string ValorParametro { get; set; }
		
		object Clone();
	}

		
	/// <summary>
	/// The key IdParametroCC is a string, the same type IParametroMantenimiento uses for its
	/// IdParametroCC.
	/// </summary>
	public interface IParametroCC {
		string IdParametroCC { get; set; }
		string OriginalIdParametroCC { get; set; }
		string Parametro { get; set; }
		string DescripcionParametro { get; set; }
		int IdSysAxType { get; set; }
		System.Nullable<int> IdTipoParametro { get; set; }
		string FormatoTextoMedia { get; set; }
		bool AdmiteMedias { get; set; }
		string ParametroWord { get; set; }
		System.Nullable<int> Orden { get; set; }
		
		object Clone();
		TList<LineaPlantillaAnalitica> LineaPlantillaAnaliticaCollection { get; set; }
		TList<ParametrosEspecificaciones> ParametrosEspecificacionesCollection { get; set; }
		TList<FormatoTexto> IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro { get; set; }
		TList<LineaAnalitica> LineaAnaliticaCollection { get; set; }
		TList<FormatoTextoParametro> FormatoTextoParametroCollection { get; set; }
		TList<ParametroMantenimiento> ParametroMantenimientoCollection { get; set; }
	}
	
		
	public interface IParametroFormula {
		long IdParametroFormula { get; set; }
		int IdParametroProduccion { get; set; }
		string NombreParametro { get; set; }
		long IdSysFormula { get; set; }
		string ValorParametro { get; set; }
		string ObservacionesProduccion { get; set; }
		System.Nullable<int> IdNode { get; set; }
		
		object Clone();
	}
	
		
	public interface IParametroLineaFormula {
		long IdParametroLineaFormula { get; set; }
		int IdParametroProduccion { get; set; }
		string NombreParametro { get; set; }
		long IdLineaFormula { get; set; }
		string ValorParametro { get; set; }
		string ObservacionesProduccion { get; set; }
		System.Nullable<int> IdNode { get; set; }
		
		object Clone();
	}

		
	/// <summary>
	/// Same parameter shape as IParametroOF, but the record id is an int with an Original
	/// counterpart, not a long without one; IParametroLineaOperacionOF follows this same form.
	/// </summary>
	public interface IParametroLineaOF {
		int IdParametroLineaOF { get; set; }
		int OriginalIdParametroLineaOF { get; set; }
		int IdParametroProduccion { get; set; }
		string NombreParametro { get; set; }
		long IdLineaOF { get; set; }
		string ValorParametro { get; set; }
		string ObservacionesProduccion { get; set; }
		System.Nullable<int> IdNode { get; set; }
		
		object Clone();
	}

		
	public interface IParametroLineaOperacionFormula {
		long IdParametroLineaOperacionFormula { get; set; }
		int IdParametroProduccion { get; set; }
		string NombreParametro { get; set; }
		long IdLineaOperacionFormula { get; set; }
		string ValorParametro { get; set; }
		string ObservacionesProduccion { get; set; }
		System.Nullable<int> IdNode { get; set; }
		
		object Clone();
	}
	
	public interface IParametroLineaOperacionOF {
		int IdParametroLineaOperacionOF { get; set; }
		int OriginalIdParametroLineaOperacionOF { get; set; }
		int IdParametroProduccion { get; set; }
		string NombreParametro { get; set; }
		long IdLineaOperacionOF { get; set; }
		string ValorParametro { get; set; }
		string ObservacionesProduccion { get; set; }
		System.Nullable<int> IdNode { get; set; }

		object Clone();
	}

		
	/// <summary>
	/// IParametroLote, IParametroReceta and IParametroTabla share a form with IdPropiedad,
	/// NombrePropiedad and a string ValorParametro, but the owner id differs in type: long
	/// IdSysLote, int IdReceta, string IdIdentificadorTabla.
	/// </summary>
	public interface IParametroLote {
		long IdParametroLote { get; set; }
		int IdPropiedadLote { get; set; }
		string NombrePropiedad { get; set; }
		long IdSysLote { get; set; }
		string ValorParametro { get; set; }
		object Clone();
	}

		
	/// <summary>
	/// IdNode and IdActivo are both nullable, so a record may be tied to a node, an activo, both or
	/// neither, and Automatico is a required bool.
	/// </summary>
	public interface IParametroMantenimiento {
		int IdParametroMantenimiento { get; set; }
		int OriginalIdParametroMantenimiento { get; set; }
		string IdParametroCC { get; set; }
		System.Nullable<int> IdNode { get; set; }
		bool Automatico { get; set; }
		System.Nullable<int> PLC { get; set; }
		string Lectura { get; set; }
		string Observaciones { get; set; }
		System.Nullable<int> IdActivo { get; set; }
		string Parametro { get; set; }
		
		object Clone();
		TList<ParteOTM> ParteOTMCollection { get; set; }
		TList<LineaParteOTM> LineaParteOTMCollection { get; set; }
		TList<LineaOTM> LineaOTMCollection { get; set; }
		TList<HistoricoParametro> HistoricoParametroCollection { get; set; }
		TList<Programacion> ProgramacionCollection { get; set; }
	}
	
		
	/// <summary>
	/// Here IdNode is a required int, unlike the nullable IdNode of the other parameter interfaces.
	/// </summary>
	public interface IParametroNodo {
		long IdParametroNodo { get; set; }
		int IdParametroProduccion { get; set; }
		int IdNode { get; set; }
		string NombreParametro { get; set; }
		string ValorParametro { get; set; }
		string ObservacionesProduccion { get; set; }
		object Clone();
	}
	
		
	public interface IParametroOF {
		long IdParametroOF { get; set; }
		int IdParametroProduccion { get; set; }
		string NombreParametro { get; set; }
		long IdOF { get; set; }
		string ValorParametro { get; set; }
		string ObservacionesProduccion { get; set; }
		System.Nullable<int> IdNode { get; set; }
		
		object Clone();
	}

		
	public interface IParametroOperacion {
		long IdParametroOperacion { get; set; }
		int IdParametroProduccion { get; set; }
		string NombreParametro { get; set; }
		int IdOperacion { get; set; }
		string ValorParametro { get; set; }
		string ObservacionesProduccion { get; set; }
		/// <summary>
		/// IdSysInternal is a bool here and in IParametroProduccion despite its Id prefix.
		/// </summary>
		bool IdSysInternal { get; set; }
		System.Nullable<int> IdNode { get; set; }
		
		object Clone();
	}
	
		
	/// <summary>
	/// The record id is an int while IdParteOF is a long, and FechaHora is a non-nullable DateTime.
	/// </summary>
	public interface IParametroParteOF {
		int IdParametroParteOF { get; set; }
		int IdParametroProduccion { get; set; }
		string NombreParametro { get; set; }
		string ValorParametro { get; set; }
		string ObservacionesProduccion { get; set; }
		System.Nullable<int> IdNode { get; set; }
		long IdParteOF { get; set; }
		DateTime FechaHora { get; set; }
		object Clone();
	}

		
	/// <summary>
	/// ValorMaximo and ValorMinimo are strings like every ValorParametro, so a range check needs
	/// both bounds and the value parsed to one type before comparing.
	/// </summary>
	public interface IParametroProduccion {
		int IdParametroProduccion { get; set; }
		int OriginalIdParametroProduccion { get; set; }
		string Parametro { get; set; }
		string DescripcionParametro { get; set; }
		int IdSysAxType { get; set; }
		System.Nullable<int> IdTipoParametro { get; set; }
		bool IdSysInternal { get; set; }
		string ValorMaximo { get; set; }
		string ValorMinimo { get; set; }
		
		object Clone();
		TList<ParametroOF> ParametroOFCollection { get; set; }
		TList<ParametroLineaFormula> ParametroLineaFormulaCollection { get; set; }
		TList<ParametroArticulo> ParametroArticuloCollection { get; set; }
		TList<ParametroOperacion> ParametroOperacionCollection { get; set; }
		TList<ParametroFormula> ParametroFormulaCollection { get; set; }
		TList<ParametroLineaOperacionFormula> ParametroLineaOperacionFormulaCollection { get; set; }
		TList<ParametroProduccionCliente> ParametroProduccionClienteCollection { get; set; }
		TList<ParametroNodo> ParametroNodoCollection { get; set; }
		TList<ParametroLineaOperacionOF> ParametroLineaOperacionOFCollection { get; set; }
		TList<ParametroParteOF> ParametroParteOFCollection { get; set; }
		TList<ParametroLineaOF> ParametroLineaOFCollection { get; set; }
	}
	
		
	/// <summary>
	/// IdOperacion and IdNode are nullable and IdArticulo is a string, so one value can be scoped
	/// by customer alone or narrowed by operation, article or node.
	/// </summary>
	public interface IParametroProduccionCliente {
		long IdParametroProduccionCliente { get; set; }
		int IdParametroProduccion { get; set; }
		long IdSysCliente { get; set; }
		System.Nullable<int> IdOperacion { get; set; }
		string IdArticulo { get; set; }
		System.Nullable<int> IdNode { get; set; }
		string NombreParametro { get; set; }
		string ValorParametro { get; set; }
		string ObservacionesProduccion { get; set; }
		
		object Clone();
	}
		
	public interface IParametroReceta {
		long IdParametroReceta { get; set; }
		int IdPropiedadReceta { get; set; }
		string NombrePropiedad { get; set; }
		int IdReceta { get; set; }
		string ValorParametro { get; set; }
		object Clone();
	}
	
		
	/// <summary>
	/// EsParametroMPSCRAP is a required bool and Orden is nullable, so unordered records need a
	/// rule from the caller when sorting.
	/// </summary>
	public interface IParametroSCRAP {
		long IdParametroSCRAP { get; set; }
		long OriginalIdParametroSCRAP { get; set; }
		string Parametro { get; set; }
		string DescripcionParametro { get; set; }
		int IdSysAxType { get; set; }
		System.Nullable<int> Orden { get; set; }
		bool EsParametroMPSCRAP { get; set; }
		
		
		object Clone();
		TList<ParametroArticuloSCRAP> ParametroArticuloSCRAPCollection { get; set; }
	}
	
		
	public interface IParametroTabla {
		long IdParametroTabla { get; set; }
		int IdPropiedadTabla { get; set; }
		string NombrePropiedad { get; set; }
		string IdIdentificadorTabla { get; set; }
		string ValorParametro { get; set; }
		object Clone();
	}
}
