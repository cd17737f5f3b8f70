using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	#region MonedasChildEntityTypes
	
	/// <summary>
	/// Enumerates the child entities of the <see cref="MonedasChildEntity"/> entity
	/// For internal helpers use only.
	/// </summary>
	public enum MonedasChildEntityTypes
	{
		/// <summary>
		/// Collection of Monedas as GastoEmpleadoCollection
		/// </summary>
		[ChildEntityType(typeof(TList<GastoEmpleado>))]
		GastoEmpleadoCollection,
				
		/// <summary>
		/// Collection of Monedas as OfertasCollectionGetByIdMonedaComision2
		/// </summary>
		[ChildEntityType(typeof(TList<Ofertas>))]
		OfertasCollectionGetByIdMonedaComision2,
				
		/// <summary>
		/// Collection of Monedas as FacturasCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Facturas>))]
		FacturasCollection,
				
		/// <summary>
		/// Collection of Monedas as PedidosCompraCollectionGetByIdMoneda
		/// </summary>
		[ChildEntityType(typeof(TList<PedidosCompra>))]
		PedidosCompraCollectionGetByIdMoneda,
				
		/// <summary>
		/// Collection of Monedas as PedidosCollectionGetByIdMonedaComision
		/// </summary>
		[ChildEntityType(typeof(TList<Pedidos>))]
		PedidosCollectionGetByIdMonedaComision,
				
		/// <summary>
		/// Collection of Monedas as AlbaranCompraCollectionGetByIdMonedaComision
		/// </summary>
		[ChildEntityType(typeof(TList<AlbaranCompra>))]
		AlbaranCompraCollectionGetByIdMonedaComision,
				
		/// <summary>
		/// Collection of Monedas as ArticuloEmpresaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<ArticuloEmpresa>))]
		ArticuloEmpresaCollection,
				
		/// <summary>
		/// Collection of Monedas as ContratosCollectionGetByIdMoneda
		/// </summary>
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollectionGetByIdMoneda,
				
		/// <summary>
		/// Collection of Monedas as FacturaCompraCollection
		/// </summary>
		[ChildEntityType(typeof(TList<FacturaCompra>))]
		FacturaCompraCollection,
				
		/// <summary>
		/// Collection of Monedas as AlbaranCompraCollectionGetByIdMoneda
		/// </summary>
		[ChildEntityType(typeof(TList<AlbaranCompra>))]
		AlbaranCompraCollectionGetByIdMoneda,
				
		/// <summary>
		/// Collection of Monedas as PedidosCollectionGetByIdMoneda
		/// </summary>
		[ChildEntityType(typeof(TList<Pedidos>))]
		PedidosCollectionGetByIdMoneda,
				
		/// <summary>
		/// Collection of Monedas as CosteProyectoCollection
		/// </summary>
		[ChildEntityType(typeof(TList<CosteProyecto>))]
		CosteProyectoCollection,
				
		/// <summary>
		/// Collection of Monedas as ParteOFCollection
		/// </summary>
		[ChildEntityType(typeof(TList<ParteOF>))]
		ParteOFCollection,
				
		/// <summary>
		/// Collection of Monedas as ClientesCollectionGetByIdMonedaComision
		/// </summary>
		[ChildEntityType(typeof(TList<Clientes>))]
		ClientesCollectionGetByIdMonedaComision,
				
		/// <summary>
		/// Collection of Monedas as LineaCosteIncidenciaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaCosteIncidencia>))]
		LineaCosteIncidenciaCollection,
				
		/// <summary>
		/// Collection of Monedas as OfertasCollectionGetByIdMoneda
		/// </summary>
		[ChildEntityType(typeof(TList<Ofertas>))]
		OfertasCollectionGetByIdMoneda,
				
		/// <summary>
		/// Collection of Monedas as SeguroDivisaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<SeguroDivisa>))]
		SeguroDivisaCollection,
				
		/// <summary>
		/// Collection of Monedas as ContratosCollectionGetByIdMonedaComision
		/// </summary>
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollectionGetByIdMonedaComision,
				
		/// <summary>
		/// Collection of Monedas as ParteOTMCollection
		/// </summary>
		[ChildEntityType(typeof(TList<ParteOTM>))]
		ParteOTMCollection,
				
		/// <summary>
		/// Collection of Monedas as ComisionistaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Comisionista>))]
		ComisionistaCollection,
				
		/// <summary>
		/// Collection of Monedas as PedidosCompraCollectionGetByIdMonedaComision
		/// </summary>
		[ChildEntityType(typeof(TList<PedidosCompra>))]
		PedidosCompraCollectionGetByIdMonedaComision,
				
		/// <summary>
		/// Collection of Monedas as LineaOTMCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaOTM>))]
		LineaOTMCollection,
				
		/// <summary>
		/// Collection of Monedas as EmpresasCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Empresas>))]
		EmpresasCollection,
				
		/// <summary>
		/// Collection of Monedas as TarifaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Tarifa>))]
		TarifaCollection,
				
		/// <summary>
		/// Collection of Monedas as ContratosCollectionGetByIdMonedaComision2
		/// </summary>
		[ChildEntityType(typeof(TList<Contratos>))]
		ContratosCollectionGetByIdMonedaComision2,
				
		/// <summary>
		/// Collection of Monedas as TarifaArticuloCollection
		/// </summary>
		[ChildEntityType(typeof(TList<TarifaArticulo>))]
		TarifaArticuloCollection,
				
		/// <summary>
		/// Collection of Monedas as ArticulosCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Articulos>))]
		ArticulosCollection,
				
		/// <summary>
		/// Collection of Monedas as ContratosCompraCollectionGetByIdMonedaComision
		/// </summary>
		[ChildEntityType(typeof(TList<ContratosCompra>))]
		ContratosCompraCollectionGetByIdMonedaComision,
				
		/// <summary>
		/// Collection of Monedas as EmpleadosCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Empleados>))]
		EmpleadosCollection,
				
		/// <summary>
		/// Collection of Monedas as LineaCompuestoCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaCompuesto>))]
		LineaCompuestoCollection,
				
		/// <summary>
		/// Collection of Monedas as ConfiguracionCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Configuracion>))]
		ConfiguracionCollection,
				
		/// <summary>
		/// Collection of Monedas as OfertasCollectionGetByIdMonedaComision
		/// </summary>
		[ChildEntityType(typeof(TList<Ofertas>))]
		OfertasCollectionGetByIdMonedaComision,
				
		/// <summary>
		/// Collection of Monedas as ProveedorCollectionGetByIdMoneda
		/// </summary>
		[ChildEntityType(typeof(TList<Proveedor>))]
		ProveedorCollectionGetByIdMoneda,
				
		/// <summary>
		/// Collection of Monedas as ContratosCompraCollectionGetByIdMoneda
		/// </summary>
		[ChildEntityType(typeof(TList<ContratosCompra>))]
		ContratosCompraCollectionGetByIdMoneda,
				
		/// <summary>
		/// Collection of Monedas as PrecioArticuloEmpresaCollection
		/// </summary>
		[ChildEntityType(typeof(TList<PrecioArticuloEmpresa>))]
		PrecioArticuloEmpresaCollection,
				
		/// <summary>
		/// Collection of Monedas as SeguimientoComercialCollection
		/// </summary>
		[ChildEntityType(typeof(TList<SeguimientoComercial>))]
		SeguimientoComercialCollection,
				
		/// <summary>
		/// Collection of Monedas as LineaParteOTMCollection
		/// </summary>
		[ChildEntityType(typeof(TList<LineaParteOTM>))]
		LineaParteOTMCollection,
				
		/// <summary>
		/// Collection of Monedas as ClientesCollectionGetByIdMoneda
		/// </summary>
		[ChildEntityType(typeof(TList<Clientes>))]
		ClientesCollectionGetByIdMoneda,
				
		/// <summary>
		/// Collection of Monedas as ProveedorCollectionGetByIdMonedaComision
		/// </summary>
		[ChildEntityType(typeof(TList<Proveedor>))]
		ProveedorCollectionGetByIdMonedaComision,
				
		/// <summary>
		/// Collection of Monedas as AlbaranesCollectionGetByIdMonedaComision
		/// </summary>
		[ChildEntityType(typeof(TList<Albaranes>))]
		AlbaranesCollectionGetByIdMonedaComision,
				
		/// <summary>
		/// Collection of Monedas as RepresentantesCollection
		/// </summary>
		[ChildEntityType(typeof(TList<Representantes>))]
		RepresentantesCollection,
				
		/// <summary>
		/// Collection of Monedas as AlbaranesCollectionGetByIdMoneda
		/// </summary>
		[ChildEntityType(typeof(TList<Albaranes>))]
		AlbaranesCollectionGetByIdMoneda,
	}
	
	#endregion MonedasChildEntityTypes
}
