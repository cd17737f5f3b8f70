#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region EmpleadosChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum EmpleadosChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>Empleados</c> as FK <c>Calendario</c>.
		///</summary>
		[ChildEntityType(typeof(Calendario))]
		Calendario,
		
		///<summary>
		/// Collection of <c>Empleados</c> as FK <c>Cargos</c>.
		///</summary>
		[ChildEntityType(typeof(Cargos))]
		Cargos,
		
		///<summary>
		/// Collection of <c>Empleados</c> as FK <c>CategoriasProfesionales</c>.
		///</summary>
		[ChildEntityType(typeof(CategoriasProfesionales))]
		CategoriasProfesionales,
		
		///<summary>
		/// Collection of <c>Empleados</c> as FK <c>CentroCoste</c>.
		///</summary>
		[ChildEntityType(typeof(CentroCoste))]
		CentroCoste,
		
		///<summary>
		/// Collection of <c>Empleados</c> as FK <c>Departamentos</c>.
		///</summary>
		[ChildEntityType(typeof(Departamentos))]
		Departamentos,
		
		///<summary>
		/// Collection of <c>Empleados</c> as FK <c>Monedas</c>.
		///</summary>
		[ChildEntityType(typeof(Monedas))]
		Monedas,
		
		///<summary>
		/// Collection of <c>Empleados</c> as FK <c>Paises</c>.
		///</summary>
		[ChildEntityType(typeof(Paises))]
		Paises,
		
		///<summary>
		/// Collection of <c>Empleados</c> as FK <c>Proveedor</c>.
		///</summary>
		[ChildEntityType(typeof(Proveedor))]
		Proveedor,
		
		///<summary>
		/// Collection of <c>Empleados</c> as FK <c>PuntoTrabajo</c>.
		///</summary>
		[ChildEntityType(typeof(PuntoTrabajo))]
		PuntoTrabajo,
		
		///<summary>
		/// Collection of <c>Empleados</c> as FK <c>Tarifa</c>.
		///</summary>
		[ChildEntityType(typeof(Tarifa))]
		Tarifa,
		
		///<summary>
		/// Collection of <c>Empleados</c> as FK <c>Titulacion</c>.
		///</summary>
		[ChildEntityType(typeof(Titulacion))]
		Titulacion,
		
		///<summary>
		/// Collection of <c>Empleados</c> as FK <c>Usuarios</c>.
		///</summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for GastoEmpleadoCollection
		///</summary>
		[ChildEntityType(typeof(TList<GastoEmpleado>))]
		GastoEmpleadoCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for LineaEmpleadoParteOFCollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaEmpleadoParteOF>))]
		LineaEmpleadoParteOFCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for TransporteCollectionGetByIdResponsableCarga
		///</summary>
		[ChildEntityType(typeof(TList<Transporte>))]
		TransporteCollectionGetByIdResponsableCarga,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for DiscusionCollection
		///</summary>
		[ChildEntityType(typeof(TList<Discusion>))]
		DiscusionCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for TransporteCollectionGetByIdResponsableDescarga
		///</summary>
		[ChildEntityType(typeof(TList<Transporte>))]
		TransporteCollectionGetByIdResponsableDescarga,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for PedidosCompraCollectionGetByIdResponsableAprobacion
		///</summary>
		[ChildEntityType(typeof(TList<PedidosCompra>))]
		PedidosCompraCollectionGetByIdResponsableAprobacion,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for LineaOTMCollectionGetByIdEmpleadoCreador
		///</summary>
		[ChildEntityType(typeof(TList<LineaOTM>))]
		LineaOTMCollectionGetByIdEmpleadoCreador,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for LineaHistoricoEmpleadoContratoCollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaHistoricoEmpleadoContrato>))]
		LineaHistoricoEmpleadoContratoCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for AuditoriaCollectionGetByIdEmpleadoAuditor
		///</summary>
		[ChildEntityType(typeof(TList<Auditoria>))]
		AuditoriaCollectionGetByIdEmpleadoAuditor,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for EmpleadoNodoCollection
		///</summary>
		[ChildEntityType(typeof(TList<EmpleadoNodo>))]
		EmpleadoNodoCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for CheckListCollection
		///</summary>
		[ChildEntityType(typeof(TList<CheckList>))]
		CheckListCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for PedidosCollection
		///</summary>
		[ChildEntityType(typeof(TList<Pedidos>))]
		PedidosCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for AlbaranCompraCollection
		///</summary>
		[ChildEntityType(typeof(TList<AlbaranCompra>))]
		AlbaranCompraCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for MuestraCollection
		///</summary>
		[ChildEntityType(typeof(TList<Muestra>))]
		MuestraCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for FormacionCollectionGetByIdResponsableEvaluacion
		///</summary>
		[ChildEntityType(typeof(TList<Formacion>))]
		FormacionCollectionGetByIdResponsableEvaluacion,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for VisitaContactoCollection
		///</summary>
		[ChildEntityType(typeof(TList<VisitaContacto>))]
		VisitaContactoCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for SeguimientoCampanyaEmpresaCollection
		///</summary>
		[ChildEntityType(typeof(TList<SeguimientoCampanyaEmpresa>))]
		SeguimientoCampanyaEmpresaCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for FormacionCollectionGetByIdResponsableFormacion
		///</summary>
		[ChildEntityType(typeof(TList<Formacion>))]
		FormacionCollectionGetByIdResponsableFormacion,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for RepresentantesCollection
		///</summary>
		[ChildEntityType(typeof(TList<Representantes>))]
		RepresentantesCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for LineaEmpleadoOFCollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaEmpleadoOF>))]
		LineaEmpleadoOFCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for IncidenciaCollectionGetByIdResponsableAccionCorrectiva
		///</summary>
		[ChildEntityType(typeof(TList<Incidencia>))]
		IncidenciaCollectionGetByIdResponsableAccionCorrectiva,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for ParteOTMCollection
		///</summary>
		[ChildEntityType(typeof(TList<ParteOTM>))]
		ParteOTMCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for OFCollection
		///</summary>
		[ChildEntityType(typeof(TList<OF>))]
		OFCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for PedidosCompraCollectionGetByIdResponsableAutorizacion
		///</summary>
		[ChildEntityType(typeof(TList<PedidosCompra>))]
		PedidosCompraCollectionGetByIdResponsableAutorizacion,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for NotificacionesItemsCollection
		///</summary>
		[ChildEntityType(typeof(TList<NotificacionesItems>))]
		NotificacionesItemsCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for AuditoriaCollectionGetByIdResponsableAuditoria
		///</summary>
		[ChildEntityType(typeof(TList<Auditoria>))]
		AuditoriaCollectionGetByIdResponsableAuditoria,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for LineaParteOTMCollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaParteOTM>))]
		LineaParteOTMCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for HijosEmpleadoCollection
		///</summary>
		[ChildEntityType(typeof(TList<HijosEmpleado>))]
		HijosEmpleadoCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for IncidenciaCollectionGetByReportadoPor
		///</summary>
		[ChildEntityType(typeof(TList<Incidencia>))]
		IncidenciaCollectionGetByReportadoPor,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for LineaOTMCollectionGetByIdEmpleado
		///</summary>
		[ChildEntityType(typeof(TList<LineaOTM>))]
		LineaOTMCollectionGetByIdEmpleado,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for AsistenteFormacionCollection
		///</summary>
		[ChildEntityType(typeof(TList<AsistenteFormacion>))]
		AsistenteFormacionCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for LineaNotificacionIncidenciaCollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaNotificacionIncidencia>))]
		LineaNotificacionIncidenciaCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for FormacionCollectionGetByIdEmpleadoFormador
		///</summary>
		[ChildEntityType(typeof(TList<Formacion>))]
		FormacionCollectionGetByIdEmpleadoFormador,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for LineaDesarrolloEmpleadoCollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaDesarrolloEmpleado>))]
		LineaDesarrolloEmpleadoCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for OTMCollection
		///</summary>
		[ChildEntityType(typeof(TList<OTM>))]
		OTMCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for CalendarioCollection
		///</summary>
		[ChildEntityType(typeof(TList<Calendario>))]
		CalendarioCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for LineaAusenciaEmpleadoCollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaAusenciaEmpleado>))]
		LineaAusenciaEmpleadoCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for ParteOFCollection
		///</summary>
		[ChildEntityType(typeof(TList<ParteOF>))]
		ParteOFCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for IncidenciaCollectionGetByIdResponsableIncidencia
		///</summary>
		[ChildEntityType(typeof(TList<Incidencia>))]
		IncidenciaCollectionGetByIdResponsableIncidencia,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for ProcedimientoClienteCollection
		///</summary>
		[ChildEntityType(typeof(TList<ProcedimientoCliente>))]
		ProcedimientoClienteCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for TarifaCollection
		///</summary>
		[ChildEntityType(typeof(TList<Tarifa>))]
		TarifaCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for ComentarioDiscusionCollection
		///</summary>
		[ChildEntityType(typeof(TList<ComentarioDiscusion>))]
		ComentarioDiscusionCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for ContactosCollection
		///</summary>
		[ChildEntityType(typeof(TList<Contactos>))]
		ContactosCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for DepartamentosCollection
		///</summary>
		[ChildEntityType(typeof(TList<Departamentos>))]
		DepartamentosCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for FichajeCollection
		///</summary>
		[ChildEntityType(typeof(TList<Fichaje>))]
		FichajeCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for PlanFormacionCollection
		///</summary>
		[ChildEntityType(typeof(TList<PlanFormacion>))]
		PlanFormacionCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for LineaEPICollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaEPI>))]
		LineaEPICollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for PropuestaMejoraCollection
		///</summary>
		[ChildEntityType(typeof(TList<PropuestaMejora>))]
		PropuestaMejoraCollection,
	
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany for ProyectoCollection
		///</summary>
		[ChildEntityType(typeof(TList<Proyecto>))]
		ProyectoCollection
	}
	
	#endregion EmpleadosChildEntityTypes
}
