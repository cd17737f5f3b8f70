using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Enumeration that indicate the entitites that has referenced to the <c>AlbaranCompraSource</c> class.
	///</summary>
	public enum AlbaranCompraChildEntityTypes
	{
		
		///<summary>
		/// Collection of <c>AlbaranCompra</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(AlbaranCompra))]
		AlbaranCompra,
			
		///<summary>
		/// Collection of <c>Bancos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Bancos))]
		Bancos,
			
		///<summary>
		/// Collection of <c>CentrosProductivos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(CentrosProductivos))]
		CentrosProductivos,
			
		///<summary>
		/// Collection of <c>CheckList</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(CheckList))]
		CheckList,
			
		///<summary>
		/// Collection of <c>ContratosCompra</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(ContratosCompra))]
		ContratosCompra,
			
		///<summary>
		/// Collection of <c>Departamentos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Departamentos))]
		Departamentos,
			
		///<summary>
		/// Collection of <c>Domicilios</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Domicilios))]
		Domicilios,
			
		///<summary>
		/// Collection of <c>Empleados</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Empleados))]
		Empleados,
			
		///<summary>
		/// Collection of <c>FacturaCompra</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(FacturaCompra))]
		FacturaCompra,
			
		///<summary>
		/// Collection of <c>FormaPagos</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(FormaPagos))]
		FormaPagos,
			
		///<summary>
		/// Collection of <c>GPConductor</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(GPConductor))]
		GPConductor,
			
		///<summary>
		/// Collection of <c>Importacion</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Importacion))]
		Importacion,
			
		///<summary>
		/// Collection of <c>Incidencia</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Incidencia))]
		Incidencia,
			
		///<summary>
		/// Collection of <c>Incoterm</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Incoterm))]
		Incoterm,
			
		///<summary>
		/// Collection of <c>Monedas</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Monedas))]
		Monedas,
			
		///<summary>
		/// Collection of <c>Paises</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Paises))]
		Paises,
			
		///<summary>
		/// Collection of <c>PedidosCompra</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(PedidosCompra))]
		PedidosCompra,
			
		///<summary>
		/// Collection of <c>Plan</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Plan))]
		Plan,
			
		///<summary>
		/// Collection of <c>Proveedor</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Proveedor))]
		Proveedor,
			
		///<summary>
		/// Collection of <c>Proyecto</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Proyecto))]
		Proyecto,
			
		///<summary>
		/// Collection of <c>Representantes</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Representantes))]
		Representantes,
			
		///<summary>
		/// Collection of <c>Series</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Series))]
		Series,
			
		///<summary>
		/// Collection of <c>Tarifa</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Tarifa))]
		Tarifa,
			
		///<summary>
		/// Collection of <c>TipoComision</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TipoComision))]
		TipoComision,
			
		///<summary>
		/// Collection of <c>TipoTransaccion</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TipoTransaccion))]
		TipoTransaccion,
			
		///<summary>
		/// Collection of <c>TipoTratamiento</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TipoTratamiento))]
		TipoTratamiento,
			
		///<summary>
		/// Collection of <c>Transportistas</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Transportistas))]
		Transportistas,
			
		///<summary>
		/// Collection of <c>Usuarios</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(Usuarios))]
		Usuarios,
			
		///<summary>
		/// Collection of <c>GPPesadaEntrada</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<GPPesadaEntrada>))]
		GPPesadaEntradaCollection,
		
		///<summary>
		/// Collection of <c>AlbaranCompra</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<AlbaranCompra>))]
		AlbaranCompraCollection,
		
		///<summary>
		/// Collection of <c>LineaAlbaranCompraInspeccion</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaAlbaranCompraInspeccion>))]
		LineaAlbaranCompraInspeccionCollection,
		
		///<summary>
		/// Collection of <c>RelacionCompraVenta</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<RelacionCompraVenta>))]
		RelacionCompraVentaCollection,
		
		///<summary>
		/// Collection of <c>LineaAlbaranCompra</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<LineaAlbaranCompra>))]
		LineaAlbaranCompraCollection,
		
		///<summary>
		/// Collection of <c>ParteOTM</c> as OneToMany relationship.
		///</summary>
		[ChildEntityType(typeof(TList<ParteOTM>))]
		ParteOTMCollection,
				
	}//End enum



} // end namespace
