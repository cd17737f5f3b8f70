using System.Data.SqlClient;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;





namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// OrganizacionActivoChildEntityTypes
	/// </summary>
	public enum  OrganizacionActivoChildEntityTypes
	{
		///<summary>
		/// Collection of nested Activo for IdActivoOrigen
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Activo))]
		Activo,

		///<summary>
		/// Collection of nested OrganizacionActivo for IdOrganizacionActivoOP
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,

		///<summary>
		/// Collection of nested TipoActivo for Palabra
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoActivo))]
		TipoActivo,

		///<summary>
		/// Collection of nested ParametroOperacion for IdOrganizacionActivoOP
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroOperacion>))]
		ParametroOperacionCollection,

		///<summary>
		/// Collection of nested ParametroMantenimiento for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroMantenimiento>))]
		ParametroMantenimientoCollection,

		///<summary>
		/// Collection of nested ParametroLineaFormula for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroLineaFormula>))]
		ParametroLineaFormulaCollection,

		///<summary>
		/// Collection of nested IncidenciaProduccion for IdOrganizacionActivoOP
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.IncidenciaProduccion>))]
		IncidenciaProduccionCollection,

		///<summary>
		/// Collection of nested OrganizacionActivo for IdOrganizacionActivoPadre
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.OrganizacionActivo>))]
		OrganizacionActivoCollection,

		///<summary>
		/// Collection of nested ArchivoNodoActivo for IdOrganizacionActivoOP
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ArchivoNodoActivo>))]
		ArchivoNodoActivoCollection,

		///<summary>
		/// Collection of nested OperacionNodo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.OperacionNodo>))]
		OperacionNodoCollection,

		///<summary>
		/// Collection of nested Activo for IdActivoActivo	///<br>From ActivoNodo</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Activo>))]
		IdActivoActivoCollection_From_ActivoNodo,

		///<summary>
		/// Collection of nested GPDosificador for IdDosificadorGPDosificador	///<br>From DosificadorNodo</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPDosificador>))]
		IdDosificadorGPDosificadorCollection_From_DosificadorNodo,

		///<summary>
		/// Collection of nested ParametroLineaOperacionFormula for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroLineaOperacionFormula>))]
		ParametroLineaOperacionFormulaCollection,

		///<summary>
		/// Collection of nested EmpleadoNodo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.EmpleadoNodo>))]
		EmpleadoNodoCollection,

		///<summary>
		/// Collection of nested AlmacenNodo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.AlmacenNodo>))]
		AlmacenNodoCollection,

		///<summary>
		/// Collection of nested Jornada for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Jornada>))]
		JornadaCollection,

		///<summary>
		/// Collection of nested SiloNodo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.SiloNodo>))]
		SiloNodoCollection,

		///<summary>
		/// Collection of nested ActivoNodo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ActivoNodo>))]
		ActivoNodoCollection,

		///<summary>
		/// Collection of nested CentroTrabajoNodo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.CentroTrabajoNodo>))]
		CentroTrabajoNodoCollection,

		///<summary>
		/// Collection of nested ParametroLineaOF for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroLineaOF>))]
		ParametroLineaOFCollection,

		///<summary>
		/// Collection of nested HistoricoActivoNodo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.HistoricoActivoNodo>))]
		HistoricoActivoNodoCollection,

		///<summary>
		/// Collection of nested ParametroParteOF for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroParteOF>))]
		ParametroParteOFCollection,

		///<summary>
		/// Collection of nested Articulos for IdArticulo	///<br>From PrioridadNodo</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Articulos>))]
		IdArticuloArticulosCollection_From_PrioridadNodo,

		///<summary>
		/// Collection of nested LineaOperacionFormulaNodo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaOperacionFormulaNodo>))]
		LineaOperacionFormulaNodoCollection,

		///<summary>
		/// Collection of nested ParteOTM for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParteOTM>))]
		ParteOTMCollection,

		///<summary>
		/// Collection of nested Operacion for IdOperacion	///<br>From OperacionNodo</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Operacion>))]
		IdOperacionOperacionCollection_From_OperacionNodo,

		///<summary>
		/// Collection of nested ParametroNodo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroNodo>))]
		ParametroNodoCollection,

		///<summary>
		/// Collection of nested ParametroProduccionCliente for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroProduccionCliente>))]
		ParametroProduccionClienteCollection,

		///<summary>
		/// Collection of nested CentroTrabajo for IdCentroTrabajoCentroTrabajo	///<br>From CentroTrabajoNodo</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.CentroTrabajo>))]
		IdCentroTrabajoCentroTrabajoCollection_From_CentroTrabajoNodo,

		///<summary>
		/// Collection of nested MuestraCalidad for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.MuestraCalidad>))]
		MuestraCalidadCollection,

		///<summary>
		/// Collection of nested TipoIncidenciaProduccionNodo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.TipoIncidenciaProduccionNodo>))]
		TipoIncidenciaProduccionNodoCollection,

		///<summary>
		/// Collection of nested LineaOTM for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaOTM>))]
		LineaOTMCollection,

		///<summary>
		/// Collection of nested ParametroOF for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroOF>))]
		ParametroOFCollection,

		///<summary>
		/// Collection of nested ParametroLineaOperacionOF for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroLineaOperacionOF>))]
		ParametroLineaOperacionOFCollection,

		///<summary>
		/// Collection of nested Archivo for IdArchivoArchivo	///<br>From ArchivoNodoActivo</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Archivo>))]
		IdArchivoArchivoCollection_From_ArchivoNodoActivo,

		///<summary>
		/// Collection of nested OTM for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.OTM>))]
		OTMCollection,

		///<summary>
		/// Collection of nested Calendario for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Calendario>))]
		CalendarioCollection,

		///<summary>
		/// Collection of nested GPParametro for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPParametro>))]
		GPParametroCollection,

		///<summary>
		/// Collection of nested ParteOF for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParteOF>))]
		ParteOFCollection,

		///<summary>
		/// Collection of nested LineaOF for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaOF>))]
		LineaOFCollection,

		///<summary>
		/// Collection of nested ParametroFormula for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroFormula>))]
		ParametroFormulaCollection,

		///<summary>
		/// Collection of nested ParametroArticulo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroArticulo>))]
		ParametroArticuloCollection,

		///<summary>
		/// Collection of nested GPOrdenProduccion for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPOrdenProduccion>))]
		GPOrdenProduccionCollection,

		///<summary>
		/// Collection of nested LineaOperacionOF for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaOperacionOF>))]
		LineaOperacionOFCollection,

		///<summary>
		/// Collection of nested DosificadorNodo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.DosificadorNodo>))]
		DosificadorNodoCollection,

		///<summary>
		/// Collection of nested GPDosificador for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPDosificador>))]
		GPDosificadorCollection,

		///<summary>
		/// Collection of nested PrioridadNodo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.PrioridadNodo>))]
		PrioridadNodoCollection,

		///<summary>
		/// Collection of nested GPOperacionEnsaque for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPOperacionEnsaque>))]
		GPOperacionEnsaqueCollection,

		///<summary>
		/// Collection of nested LineaParteOTM for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaParteOTM>))]
		LineaParteOTMCollection,

		///<summary>
		/// Collection of nested Almacen for IdSysAlmacenAlmacen	///<br>From AlmacenNodo</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Almacen>))]
		IdSysAlmacenAlmacenCollection_From_AlmacenNodo,

		///<summary>
		/// Collection of nested LineaOperacionFormula for IdLineaOperacionFormulaLineaOperacionFormula	///<br>From LineaOperacionFormulaNodo</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaOperacionFormula>))]
		IdLineaOperacionFormulaLineaOperacionFormulaCollection_From_LineaOperacionFormulaNodo,

		///<summary>
		/// Collection of nested GPOperacionGranulacion for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPOperacionGranulacion>))]
		GPOperacionGranulacionCollection,

		///<summary>
		/// Collection of nested Almacen for IdSysAlmacenAlmacen	///<br>From SiloNodo</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Almacen>))]
		IdSysAlmacenAlmacenCollection_From_SiloNodo,
	}

	/// <summary>
	/// OrganizacionArticuloChildEntityTypes
	/// </summary>
	public enum  OrganizacionArticuloChildEntityTypes
	{
		///<summary>
		/// Collection of nested Articulos for Descripcion
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		///<summary>
		/// Collection of nested Departamentos for CodigoDep
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Departamentos))]
		Departamentos,

		///<summary>
		/// Collection of nested Familias for CodigoFam
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Familias))]
		Familias,

		///<summary>
		/// Collection of nested OrganizacionArticulo for IdOrganizacionArticuloPadre
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionArticulo))]
		OrganizacionArticulo,

		///<summary>
		/// Collection of nested Subfamilias for CodigoSub
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Subfamilias))]
		Subfamilias,

		///<summary>
		/// Collection of nested GPIncompatibilidad for IdOrganizacionArticuloSiguiente	///<br>GetByIdNodeNext</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPIncompatibilidad>))]
		GPIncompatibilidadCollectionGetByIdNodeNext,

		///<summary>
		/// Collection of nested GPIncompatibilidad for IdOrganizacionArticuloAnterior	///<br>GetByIdNodePrevious</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPIncompatibilidad>))]
		GPIncompatibilidadCollectionGetByIdNodePrevious,

		///<summary>
		/// Collection of nested OrganizacionArticulo for IdOrganizacionArticulo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.OrganizacionArticulo>))]
		OrganizacionArticuloCollection,
	}

	/// <summary>
	/// OrigenChildEntityTypes
	/// </summary>
	public enum  OrigenChildEntityTypes
	{
		///<summary>
		/// Collection of nested OrigenesReglasParametros for IdOrigen
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.OrigenesReglasParametros>))]
		OrigenesReglasParametrosCollection,

		///<summary>
		/// Collection of nested OrigenesTortaArticulos for IdOrigen
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.OrigenesTortaArticulos>))]
		OrigenesTortaArticulosCollection,

		///<summary>
		/// Collection of nested Articulos for IdOrigen
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Articulos>))]
		ArticulosCollection,
	}

	/// <summary>
	/// OrigenesReglasParametrosChildEntityTypes
	/// </summary>
	public enum  OrigenesReglasParametrosChildEntityTypes
	{
		///<summary>
		/// Collection of nested Origen for IdOrigen
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Origen))]
		Origen,

		///<summary>
		/// Collection of nested ReglaParametro for IdReglaParametro
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ReglaParametro))]
		ReglaParametro,
	}

	/// <summary>
	/// OrigenesTortaArticulosChildEntityTypes
	/// </summary>
	public enum  OrigenesTortaArticulosChildEntityTypes
	{
		///<summary>
		/// Collection of nested Articulos for IdArticulo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		///<summary>
		/// Collection of nested Origen for IdOrigen
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Origen))]
		Origen,
	}

	/// <summary>
	/// PackChildEntityTypes
	/// </summary>
	public enum  PackChildEntityTypes
	{
		///<summary>
		/// Collection of nested GPReceta for IdRecetaGP
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPReceta))]
		GPReceta,

		///<summary>
		/// Collection of nested LineasAlbaranes for IdPack
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasAlbaranes))]
		LineasAlbaranes,

		///<summary>
		/// Collection of nested LineasPedidos for IdPack
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasPedidos))]
		LineasPedidos,

		///<summary>
		/// Collection of nested OF for IdPack
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OF))]
		OF,

		///<summary>
		/// Collection of nested DetallePack for IdPack
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.DetallePack>))]
		DetallePackCollection,
	}

	/// <summary>
	/// PackMedicadoLineaOrdenCargaChildEntityTypes
	/// </summary>
	public enum  PackMedicadoLineaOrdenCargaChildEntityTypes
	{
		///<summary>
		/// Collection of nested GPLineaOrdenCarga for IdLineaOrdenCarga
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPLineaOrdenCarga))]
		GPLineaOrdenCarga,

		///<summary>
		/// Collection of nested GPReceta for IdRecetaGP
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPReceta))]
		GPReceta,
	}

	/// <summary>
	/// PackMedicadoLineasPedidosChildEntityTypes
	/// </summary>
	public enum  PackMedicadoLineasPedidosChildEntityTypes
	{
		///<summary>
		/// Collection of nested GPReceta for IdRecetaGP
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPReceta))]
		GPReceta,

		///<summary>
		/// Collection of nested LineasPedidos for IdPackLinea
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasPedidos))]
		LineasPedidos,
	}

	/// <summary>
	/// PackMedicadoOFChildEntityTypes
	/// </summary>
	public enum  PackMedicadoOFChildEntityTypes
	{
		///<summary>
		/// Collection of nested GPReceta for IdRecetaGP
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.GPReceta))]
		GPReceta,

		///<summary>
		/// Collection of nested OF for IdPack
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OF))]
		OF,
	}

	/// <summary>
	/// PagoChildEntityTypes
	/// </summary>
	public enum  PagoChildEntityTypes
	{
		///<summary>
		/// Collection of nested Bancos for Banco
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Bancos))]
		Bancos,

		///<summary>
		/// Collection of nested CuentasBancarias for IdCuentaBanco
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.CuentasBancarias))]
		CuentasBancarias,

		///<summary>
		/// Collection of nested FacturaCompra for IdFacturaCompra
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.FacturaCompra))]
		FacturaCompra,

		///<summary>
		/// Collection of nested TipoPago for TipoPago
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoPago))]
		TipoPago,

		///<summary>
		/// Collection of nested VencimientoCompra for IdVencimientoCompra
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.VencimientoCompra))]
		VencimientoCompra,
	}

	/// <summary>
	/// PaisesChildEntityTypes
	/// </summary>
	public enum  PaisesChildEntityTypes
	{
		///<summary>
		/// Collection of nested Continente for Continente
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Continente))]
		Continente,

		///<summary>
		/// Collection of nested Muestra for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Muestra>))]
		MuestraCollection,

		///<summary>
		/// Collection of nested AlbaranCompra for IdPaisProcedencia	///<br>GetByIdPaisProcedencia2</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollectionGetByIdPaisProcedencia2,

		///<summary>
		/// Collection of nested ContratosCompra for Pais	///<br>GetByIdPaisEnvio</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ContratosCompra>))]
		ContratosCompraCollectionGetByIdPaisEnvio,

		///<summary>
		/// Collection of nested Facturas for Pais	///<br>GetByIdPaisFactura</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Facturas>))]
		FacturasCollectionGetByIdPaisFactura,

		///<summary>
		/// Collection of nested GPGranja for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GPGranja>))]
		GPGranjaCollection,

		///<summary>
		/// Collection of nested ContratosCompra for Pais	///<br>GetByIdPaisProcedencia</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ContratosCompra>))]
		ContratosCompraCollectionGetByIdPaisProcedencia,

		///<summary>
		/// Collection of nested ContratosCompra for Pais	///<br>GetByIdPaisProcedencia2</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ContratosCompra>))]
		ContratosCompraCollectionGetByIdPaisProcedencia2,

		///<summary>
		/// Collection of nested Domicilios for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Domicilios>))]
		DomiciliosCollection,

		///<summary>
		/// Collection of nested Contratos for Pais	///<br>GetByIdPaisEnvio</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Contratos>))]
		ContratosCollectionGetByIdPaisEnvio,

		///<summary>
		/// Collection of nested PedidosCompra for IdPaisProcedencia	///<br>GetByIdPaisProcedencia</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.PedidosCompra>))]
		PedidosCompraCollectionGetByIdPaisProcedencia,

		///<summary>
		/// Collection of nested Municipios for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Municipios>))]
		MunicipiosCollection,

		///<summary>
		/// Collection of nested Contratos for Pais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Contratos>))]
		ContratosCollectionGetByIdPais,

		///<summary>
		/// Collection of nested FacturaCompra for IdPaisProcedencia
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.FacturaCompra>))]
		FacturaCompraCollection,

		///<summary>
		/// Collection of nested AlbaranCompra for IdPaisEnvio	///<br>GetByIdPais</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollectionGetByIdPais,

		///<summary>
		/// Collection of nested Transporte for Pais	///<br>GetByIdPais</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Transporte>))]
		TransporteCollectionGetByIdPais,

		///<summary>
		/// Collection of nested Transporte for Pais	///<br>GetByIdPaisEnvio</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Transporte>))]
		TransporteCollectionGetByIdPaisEnvio,

		///<summary>
		/// Collection of nested Albaranes for IdPaisEnvio
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Albaranes>))]
		AlbaranesCollectionGetByIdPaisEnvio,

		///<summary>
		/// Collection of nested Ofertas for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Ofertas>))]
		OfertasCollection,

		///<summary>
		/// Collection of nested Provincias for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Provincias>))]
		ProvinciasCollection,

		///<summary>
		/// Collection of nested PedidosCompra for IdPaisEnvio	///<br>GetByIdPais</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.PedidosCompra>))]
		PedidosCompraCollectionGetByIdPais,

		///<summary>
		/// Collection of nested Almacen for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Almacen>))]
		AlmacenCollection,

		///<summary>
		/// Collection of nested CuentasBancarias for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.CuentasBancarias>))]
		CuentasBancariasCollection,

		///<summary>
		/// Collection of nested AlbaranCompra for IdPaisEnvio	///<br>GetByIdPaisEnvio</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollectionGetByIdPaisEnvio,

		///<summary>
		/// Collection of nested AlbaranCompra for IdPaisProcedencia	///<br>GetByIdPaisProcedencia</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.AlbaranCompra>))]
		AlbaranCompraCollectionGetByIdPaisProcedencia,

		///<summary>
		/// Collection of nested Pedidos for IdPaisEnvio	///<br>GetByIdPais</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Pedidos>))]
		PedidosCollectionGetByIdPais,

		///<summary>
		/// Collection of nested Empresas for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Empresas>))]
		EmpresasCollection,

		///<summary>
		/// Collection of nested Pedidos for IdPaisEnvio	///<br>GetByIdPaisEnvio</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Pedidos>))]
		PedidosCollectionGetByIdPaisEnvio,

		///<summary>
		/// Collection of nested GrupoPais for IdGrupoPaisGrupoPais	///<br>From LineaGrupoPais</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.GrupoPais>))]
		IdGrupoPaisGrupoPaisCollection_From_LineaGrupoPais,

		///<summary>
		/// Collection of nested Representantes for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Representantes>))]
		RepresentantesCollection,

		///<summary>
		/// Collection of nested Calendario for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Calendario>))]
		CalendarioCollection,

		///<summary>
		/// Collection of nested Transportistas for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Transportistas>))]
		TransportistasCollection,

		///<summary>
		/// Collection of nested Empleados for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Empleados>))]
		EmpleadosCollection,

		///<summary>
		/// Collection of nested ImportacionAEAT for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ImportacionAEAT>))]
		ImportacionAEATCollection,

		///<summary>
		/// Collection of nested Clientes for PaisFactura	///<br>GetByIdPaisFactura</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Clientes>))]
		ClientesCollectionGetByIdPaisFactura,

		///<summary>
		/// Collection of nested Facturas for IdPaisFactura
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Facturas>))]
		FacturasCollectionGetByIdPais,

		///<summary>
		/// Collection of nested PedidosCompra for IdPaisFactura	///<br>GetByIdPaisEnvio</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.PedidosCompra>))]
		PedidosCompraCollectionGetByIdPaisEnvio,

		///<summary>
		/// Collection of nested LineaGrupoPais for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaGrupoPais>))]
		LineaGrupoPaisCollection,

		///<summary>
		/// Collection of nested Proveedor for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Proveedor>))]
		ProveedorCollection,

		///<summary>
		/// Collection of nested ContratosCompra for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ContratosCompra>))]
		ContratosCompraCollectionGetByIdPais,

		///<summary>
		/// Collection of nested Contactos for IdPais
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Contactos>))]
		ContactosCollection,

		///<summary>
		/// Collection of nested Clientes for IdPaisFactura	///<br>GetByIdPais</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Clientes>))]
		ClientesCollectionGetByIdPais,

		///<summary>
		/// Collection of nested PedidosCompra for IdPaisProcedencia2
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.PedidosCompra>))]
		PedidosCompraCollectionGetByIdPaisProcedencia2,

		///<summary>
		/// Collection of nested Albaranes for IdPaisFactura
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Albaranes>))]
		AlbaranesCollectionGetByIdPais,
	}

	/// <summary>
	/// PaletChildEntityTypes
	/// </summary>
	public enum  PaletChildEntityTypes
	{
		///<summary>
		/// Collection of nested Almacen for IdAlmacen
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Almacen))]
		Almacen,

		///<summary>
		/// Collection of nested Articulos for IdArticulo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		///<summary>
		/// Collection of nested MuestraCalidad for IdMuestra
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.MuestraCalidad))]
		MuestraCalidad,

		///<summary>
		/// Collection of nested Tabla for Oid
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Tabla))]
		Tabla,

		///<summary>
		/// Collection of nested Unidades for IdUnidad
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,

		///<summary>
		/// Collection of nested SGALineaOrdenReetiquetado for IdPaletNuevo
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.SGALineaOrdenReetiquetado>))]
		SGALineaOrdenReetiquetadoCollection,

		///<summary>
		/// Collection of nested LineaParteOF for IdPalet
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaParteOF>))]
		LineaParteOFCollection,

		///<summary>
		/// Collection of nested SGAOrdenMovimiento for IdPalet
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.SGAOrdenMovimiento>))]
		SGAOrdenMovimientoCollection,

		///<summary>
		/// Collection of nested LineaPalet for IdPalet
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaPalet>))]
		LineaPaletCollection,

		///<summary>
		/// Collection of nested LineaParteOF for IdLineaParteOFLineaParteOF	///<br>From PaletLineaOF</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaParteOF>))]
		IdLineaParteOFLineaParteOFCollection_From_PaletLineaOF,

		///<summary>
		/// Collection of nested PaletLineaOF for IdPalet
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.PaletLineaOF>))]
		PaletLineaOFCollection,

		///<summary>
		/// Collection of nested PaletLoteLineaPedido for IdPalet
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.PaletLoteLineaPedido>))]
		PaletLoteLineaPedidoCollection,

		///<summary>
		/// Collection of nested LineaInventario for IdPalet
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaInventario>))]
		LineaInventarioCollection,

		///<summary>
		/// Collection of nested ExclusionesPalet for IdPalet
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ExclusionesPalet>))]
		ExclusionesPaletCollection,

		///<summary>
		/// Collection of nested SGAExpedicionPedido for IdPalet
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.SGAExpedicionPedido>))]
		SGAExpedicionPedidoCollection,

		///<summary>
		/// Collection of nested MovimientoStock for IdPalet
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.MovimientoStock>))]
		MovimientoStockCollection,
	}

	/// <summary>
	/// PaletLineaOFChildEntityTypes
	/// </summary>
	public enum  PaletLineaOFChildEntityTypes
	{
		///<summary>
		/// Collection of nested LineaParteOF for IdLineaParteOF
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaParteOF))]
		LineaParteOF,

		///<summary>
		/// Collection of nested Palet for IdPalet
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Palet))]
		Palet,

		///<summary>
		/// Collection of nested Unidades for IdUnidad
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Unidades))]
		Unidades,
	}

	/// <summary>
	/// PaletLoteLineaPedidoChildEntityTypes
	/// </summary>
	public enum  PaletLoteLineaPedidoChildEntityTypes
	{
		///<summary>
		/// Collection of nested LineasPedidos for IdLineaPedido
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineasPedidos))]
		LineasPedidos,

		///<summary>
		/// Collection of nested Palet for IdPalet
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Palet))]
		Palet,
	}

	/// <summary>
	/// ParamEspecArticulosClientesChildEntityTypes
	/// </summary>
	public enum  ParamEspecArticulosClientesChildEntityTypes
	{
		///<summary>
		/// Collection of nested Clientes for IdCliente
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Clientes))]
		Clientes,

		///<summary>
		/// Collection of nested ParametrosEspecificacionesArticulos for IdParamEspecArti
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametrosEspecificacionesArticulos))]
		ParametrosEspecificacionesArticulos,
	}

	/// <summary>
	/// ParametroAplicacionChildEntityTypes
	/// </summary>
	public enum  ParametroAplicacionChildEntityTypes
	{
		///<summary>
		/// Collection of nested TipoParametroAplicacion for IdTipoParametro
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoParametroAplicacion))]
		TipoParametroAplicacion,
	}

	/// <summary>
	/// ParametroArticuloChildEntityTypes
	/// </summary>
	public enum  ParametroArticuloChildEntityTypes
	{
		///<summary>
		/// Collection of nested Articulos for IdArticulo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		///<summary>
		/// Collection of nested Formula for IdFormula
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formula))]
		Formula,

		///<summary>
		/// Collection of nested OrganizacionActivo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,

		///<summary>
		/// Collection of nested ParametroProduccion for IdParametroProduccion
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroProduccion))]
		ParametroProduccion,
	}

	/// <summary>
	/// ParametroArticuloSCRAPChildEntityTypes
	/// </summary>
	public enum  ParametroArticuloSCRAPChildEntityTypes
	{
		///<summary>
		/// Collection of nested Articulos for IdArticulo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Articulos))]
		Articulos,

		///<summary>
		/// Collection of nested ParametroSCRAP for IdParametroSCRAP
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroSCRAP))]
		ParametroSCRAP,
	}

	/// <summary>
	/// ParametroCCChildEntityTypes
	/// </summary>
	public enum  ParametroCCChildEntityTypes
	{
		///<summary>
		/// Collection of nested AxType for OID
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.AxType))]
		AxType,

		///<summary>
		/// Collection of nested TipoParametro for OID
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.TipoParametro))]
		TipoParametro,

		///<summary>
		/// Collection of nested LineaPlantillaAnalitica for IdParametroCC
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaPlantillaAnalitica>))]
		LineaPlantillaAnaliticaCollection,

		///<summary>
		/// Collection of nested ParametrosEspecificaciones for IdParametroCC
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametrosEspecificaciones>))]
		ParametrosEspecificacionesCollection,

		///<summary>
		/// Collection of nested FormatoTexto for IdFormatoTextoFormatoTexto	///<br>From FormatoTextoParametro</br>
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.FormatoTexto>))]
		IdFormatoTextoFormatoTextoCollection_From_FormatoTextoParametro,

		///<summary>
		/// Collection of nested LineaAnalitica for IdParametroCC
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaAnalitica>))]
		LineaAnaliticaCollection,

		///<summary>
		/// Collection of nested FormatoTextoParametro for IdParametroCC
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.FormatoTextoParametro>))]
		FormatoTextoParametroCollection,

		///<summary>
		/// Collection of nested ParametroMantenimiento for IdParametroCC
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParametroMantenimiento>))]
		ParametroMantenimientoCollection,
	}

	/// <summary>
	/// ParametroFormulaChildEntityTypes
	/// </summary>
	public enum  ParametroFormulaChildEntityTypes
	{
		///<summary>
		/// Collection of nested Formula for IdFormula
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Formula))]
		Formula,

		///<summary>
		/// Collection of nested OrganizacionActivo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,

		///<summary>
		/// Collection of nested ParametroProduccion for IdParametroProduccion
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroProduccion))]
		ParametroProduccion,
	}

	/// <summary>
	/// ParametroLineaFormulaChildEntityTypes
	/// </summary>
	public enum  ParametroLineaFormulaChildEntityTypes
	{
		///<summary>
		/// Collection of nested LineaFormula for IdLineaFormula
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaFormula))]
		LineaFormula,

		///<summary>
		/// Collection of nested OrganizacionActivo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,

		///<summary>
		/// Collection of nested ParametroProduccion for IdParametroProduccion
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroProduccion))]
		ParametroProduccion,
	}

	/// <summary>
	/// ParametroLineaOFChildEntityTypes
	/// </summary>
	public enum  ParametroLineaOFChildEntityTypes
	{
		///<summary>
		/// Collection of nested LineaOF for IdNodoLineaOF
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaOF))]
		LineaOF,

		///<summary>
		/// Collection of nested OrganizacionActivo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,

		///<summary>
		/// Collection of nested ParametroProduccion for IdParametroProduccion
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroProduccion))]
		ParametroProduccion,
	}

	/// <summary>
	/// ParametroLineaOperacionFormulaChildEntityTypes
	/// </summary>
	public enum  ParametroLineaOperacionFormulaChildEntityTypes
	{
		///<summary>
		/// Collection of nested LineaOperacionFormula for IdLineaOperacionFormula
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaOperacionFormula))]
		LineaOperacionFormula,

		///<summary>
		/// Collection of nested OrganizacionActivo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,

		///<summary>
		/// Collection of nested ParametroProduccion for IdParametroProduccion
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroProduccion))]
		ParametroProduccion,
	}

	/// <summary>
	/// ParametroLineaOperacionOFChildEntityTypes
	/// </summary>
	public enum  ParametroLineaOperacionOFChildEntityTypes
	{
		///<summary>
		/// Collection of nested LineaOperacionOF for IdNodoLineaOperacionOF
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.LineaOperacionOF))]
		LineaOperacionOF,

		///<summary>
		/// Collection of nested OrganizacionActivo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,

		///<summary>
		/// Collection of nested ParametroProduccion for IdParametroProduccion
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroProduccion))]
		ParametroProduccion,
	}

	/// <summary>
	/// ParametroLoteChildEntityTypes
	/// </summary>
	public enum  ParametroLoteChildEntityTypes
	{
		///<summary>
		/// Collection of nested Lote for IdLote
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Lote))]
		Lote,

		///<summary>
		/// Collection of nested PropiedadLote for IdPropiedadLote
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.PropiedadLote))]
		PropiedadLote,
	}

	/// <summary>
	/// ParametroMantenimientoChildEntityTypes
	/// </summary>
	public enum  ParametroMantenimientoChildEntityTypes
	{
		///<summary>
		/// Collection of nested Activo for IdActivo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.Activo))]
		Activo,

		///<summary>
		/// Collection of nested OrganizacionActivo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,

		///<summary>
		/// Collection of nested ParametroCC for IdParametroCC
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroCC))]
		ParametroCC,

		///<summary>
		/// Collection of nested ParteOTM for IdParametroMantenimiento
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.ParteOTM>))]
		ParteOTMCollection,

		///<summary>
		/// Collection of nested LineaParteOTM for IdParametroMantenimiento
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaParteOTM>))]
		LineaParteOTMCollection,

		///<summary>
		/// Collection of nested LineaOTM for IdParametroMantenimiento
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.LineaOTM>))]
		LineaOTMCollection,

		///<summary>
		/// Collection of nested HistoricoParametro for IdParametro
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.HistoricoParametro>))]
		HistoricoParametroCollection,

		///<summary>
		/// Collection of nested Programacion for IdParametroMantenimiento
 		///</summary>
		[ChildEntityType(typeof(TList<Obvobex.Altrix.Model.Programacion>))]
		ProgramacionCollection,
	}

	/// <summary>
	/// ParametroNodoChildEntityTypes
	/// </summary>
	public enum  ParametroNodoChildEntityTypes
	{
		///<summary>
		/// Collection of nested OrganizacionActivo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,

		///<summary>
		/// Collection of nested ParametroProduccion for IdParametroProduccion
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroProduccion))]
		ParametroProduccion,
	}

	/// <summary>
	/// ParametroOFChildEntityTypes
	/// </summary>
	public enum  ParametroOFChildEntityTypes
	{
		///<summary>
		/// Collection of nested OF for IdOF
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OF))]
		OF,

		///<summary>
		/// Collection of nested OrganizacionActivo for IdOrganizacionActivo
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.OrganizacionActivo))]
		OrganizacionActivo,

		///<summary>
		/// Collection of nested ParametroProduccion for IdParametroProduccion
 		///</summary>
		[ChildEntityType(typeof(Obvobex.Altrix.Model.ParametroProduccion))]
		ParametroProduccion,
	}
}
