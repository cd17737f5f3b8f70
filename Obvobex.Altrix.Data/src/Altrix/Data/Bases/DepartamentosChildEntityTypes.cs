#region using directives

using System.Data.SqlClient;

using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region DepartamentosChildEntityTypes Enumeration
	
	///<summary>
	/// Enumeration used to expose the different child property collections in deep loads.
	/// </summary>
	public enum DepartamentosChildEntityTypes
	{
	
		///<summary>
		/// Collection of <c>Departamentos</c> as FK <c>Empleados</c>.
		///</summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for PedidosCompraCollection
		///</summary>
		[ChildEntityType(typeof(TList<PedidosCompra>))]
		PedidosCompraCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for LineaOTMCollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaOTM>))]
		LineaOTMCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for TipoIncidenciaProduccionCollection
		///</summary>
		[ChildEntityType(typeof(TList<TipoIncidenciaProduccion>))]
		TipoIncidenciaProduccionCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for ProveedorCollection
		///</summary>
		[ChildEntityType(typeof(TList<Proveedor>))]
		ProveedorCollection,
		
		///<summary>
		/// Collection of <c>Departamentos</c> as ManyToMany for FamiliasCollection through FamiliaDepartamento
		///</summary>
		[ChildEntityType(typeof(TList<Familias>))]
		IdFamiliaFamiliasCollection_From_FamiliaDepartamento,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for LineaDesarrolloEmpleadoCollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaDesarrolloEmpleado>))]
		LineaDesarrolloEmpleadoCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for OTMCollection
		///</summary>
		[ChildEntityType(typeof(TList<OTM>))]
		OTMCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for ProyectoCollection
		///</summary>
		[ChildEntityType(typeof(TList<Proyecto>))]
		ProyectoCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for SGAPedidoSalidaCollection
		///</summary>
		[ChildEntityType(typeof(TList<SGAPedidoSalida>))]
		SGAPedidoSalidaCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for AlbaranCompraCollection
		///</summary>
		[ChildEntityType(typeof(TList<AlbaranCompra>))]
		AlbaranCompraCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for ArticulosCollection
		///</summary>
		[ChildEntityType(typeof(TList<Articulos>))]
		ArticulosCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for LineaNotificacionIncidenciaCollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaNotificacionIncidencia>))]
		LineaNotificacionIncidenciaCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for OrganizacionArticuloCollection
		///</summary>
		[ChildEntityType(typeof(TList<OrganizacionArticulo>))]
		OrganizacionArticuloCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for LineaParteOTMCollection
		///</summary>
		[ChildEntityType(typeof(TList<LineaParteOTM>))]
		LineaParteOTMCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for ContratosCompraCollection
		///</summary>
		[ChildEntityType(typeof(TList<ContratosCompra>))]
		ContratosCompraCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for FamiliaDepartamentoCollection
		///</summary>
		[ChildEntityType(typeof(TList<FamiliaDepartamento>))]
		FamiliaDepartamentoCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for EmpleadosCollection
		///</summary>
		[ChildEntityType(typeof(TList<Empleados>))]
		EmpleadosCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for ParteOTMCollection
		///</summary>
		[ChildEntityType(typeof(TList<ParteOTM>))]
		ParteOTMCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for VisitaContactoCollection
		///</summary>
		[ChildEntityType(typeof(TList<VisitaContacto>))]
		VisitaContactoCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for AlcanceAuditoriaCollection
		///</summary>
		[ChildEntityType(typeof(TList<AlcanceAuditoria>))]
		AlcanceAuditoriaCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for PlanCollection
		///</summary>
		[ChildEntityType(typeof(TList<Plan>))]
		PlanCollection,
	
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany for SGAPedidoEntradaCollection
		///</summary>
		[ChildEntityType(typeof(TList<SGAPedidoEntrada>))]
		SGAPedidoEntradaCollection
	}
	
	#endregion DepartamentosChildEntityTypes
}
