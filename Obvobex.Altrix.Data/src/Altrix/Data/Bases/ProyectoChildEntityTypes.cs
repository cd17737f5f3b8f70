namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the Proyecto childs property or method types. 
	/// </summary>
	public enum ProyectoChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Calendario.
	/// </summary>
	[ChildEntityType(typeof(Calendario))]
	Calendario,
	/// <summary>
	/// Enumerate member which represent the CentroCoste.
	/// </summary>
	[ChildEntityType(typeof(CentroCoste))]
	CentroCoste,
	/// <summary>
	/// Enumerate member which represent the CentroTrabajo.
	/// </summary>
	[ChildEntityType(typeof(CentroTrabajo))]
	CentroTrabajo,
	/// <summary>
	/// Enumerate member which represent the Clientes.
	/// </summary>
	[ChildEntityType(typeof(Clientes))]
	Clientes,
	/// <summary>
	/// Enumerate member which represent the Departamentos.
	/// </summary>
	[ChildEntityType(typeof(Departamentos))]
	Departamentos,
	/// <summary>
	/// Enumerate member which represent the Empleados.
	/// </summary>
	[ChildEntityType(typeof(Empleados))]
	Empleados,
	/// <summary>
	/// Enumerate member which represent the Prioridad.
	/// </summary>
	[ChildEntityType(typeof(Prioridad))]
	Prioridad,
	/// <summary>
	/// Enumerate member which represent the Proveedor.
	/// </summary>
	[ChildEntityType(typeof(Proveedor))]
	Proveedor,
	/// <summary>
	/// Enumerate member which represent the TipoComision.
	/// </summary>
	[ChildEntityType(typeof(TipoComision))]
	TipoComision,
	/// <summary>
	/// Enumerate member which represent the TipoProyecto.
	/// </summary>
	[ChildEntityType(typeof(TipoProyecto))]
	TipoProyecto,
	/// <summary>
	/// Enumerate member which represent the FacturacionEntreCentrosCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<FacturacionEntreCentros>))]
	FacturacionEntreCentrosCollection,
	/// <summary>
	/// Enumerate member which represent the PedidosCompraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<PedidosCompra>))]
	PedidosCompraCollection,
	/// <summary>
	/// Enumerate member which represent the CosteProyectoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<CosteProyecto>))]
	CosteProyectoCollection,
	/// <summary>
	/// Enumerate member which represent the MuestraCalidadCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<MuestraCalidad>))]
	MuestraCalidadCollection,
	/// <summary>
	/// Enumerate member which represent the PedidosCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Pedidos>))]
	PedidosCollection,
	/// <summary>
	/// Enumerate member which represent the OfertasCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Ofertas>))]
	OfertasCollection,
	/// <summary>
	/// Enumerate member which represent the IdContactoContactosCollection_From_ContactoProyecto.
	/// </summary>
	[ChildEntityType(typeof(TList<Contactos>))]
	IdContactoContactosCollection_From_ContactoProyecto,
	/// <summary>
	/// Enumerate member which represent the ParteOTMCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<ParteOTM>))]
	ParteOTMCollection,
	/// <summary>
	/// Enumerate member which represent the MuestraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Muestra>))]
	MuestraCollection,
	/// <summary>
	/// Enumerate member which represent the ContactoProyectoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<ContactoProyecto>))]
	ContactoProyectoCollection,
	/// <summary>
	/// Enumerate member which represent the FacturasCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Facturas>))]
	FacturasCollection,
	/// <summary>
	/// Enumerate member which represent the AlbaranCompraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<AlbaranCompra>))]
	AlbaranCompraCollection,
	/// <summary>
	/// Enumerate member which represent the OTMCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<OTM>))]
	OTMCollection,
	/// <summary>
	/// Enumerate member which represent the AlbaranesCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Albaranes>))]
	AlbaranesCollection,
	/// <summary>
	/// Enumerate member which represent the SeguimientoComercialCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<SeguimientoComercial>))]
	SeguimientoComercialCollection,
	/// <summary>
	/// Enumerate member which represent the FacturaCompraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<FacturaCompra>))]
	FacturaCompraCollection,
	/// <summary>
	/// Enumerate member which represent the ContratosCompraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<ContratosCompra>))]
	ContratosCompraCollection,
	/// <summary>
	/// Enumerate member which represent the GastoEmpleadoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<GastoEmpleado>))]
	GastoEmpleadoCollection,
	/// <summary>
	/// Enumerate member which represent the IncidenciaCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Incidencia>))]
	IncidenciaCollection,
	/// <summary>
	/// Enumerate member which represent the ContratosCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Contratos>))]
	ContratosCollection
	}
}
