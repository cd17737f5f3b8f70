namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the Representantes childs property or method types. 
	/// </summary>
	public enum RepresentantesChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Empleados.
	/// </summary>
	[ChildEntityType(typeof(Empleados))]
	Empleados,
	/// <summary>
	/// Enumerate member which represent the Idiomas.
	/// </summary>
	[ChildEntityType(typeof(Idiomas))]
	Idiomas,
	/// <summary>
	/// Enumerate member which represent the Monedas.
	/// </summary>
	[ChildEntityType(typeof(Monedas))]
	Monedas,
	/// <summary>
	/// Enumerate member which represent the Paises.
	/// </summary>
	[ChildEntityType(typeof(Paises))]
	Paises,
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
	/// Enumerate member which represent the Usuarios.
	/// </summary>
	[ChildEntityType(typeof(Usuarios))]
	Usuarios,
	/// <summary>
	/// Enumerate member which represent the PedidosCollectionGetByIdRepresentante2.
	/// </summary>
	[ChildEntityType(typeof(TList<Pedidos>))]
	PedidosCollectionGetByIdRepresentante2,
	/// <summary>
	/// Enumerate member which represent the PedidosCollectionGetByIdRepresentante.
	/// </summary>
	[ChildEntityType(typeof(TList<Pedidos>))]
	PedidosCollectionGetByIdRepresentante,
	/// <summary>
	/// Enumerate member which represent the OfertasCollectionGetByIdRepresentante.
	/// </summary>
	[ChildEntityType(typeof(TList<Ofertas>))]
	OfertasCollectionGetByIdRepresentante,
	/// <summary>
	/// Enumerate member which represent the ClientesCollectionGetByIdRepresentante2.
	/// </summary>
	[ChildEntityType(typeof(TList<Clientes>))]
	ClientesCollectionGetByIdRepresentante2,
	/// <summary>
	/// Enumerate member which represent the GrupoComercialCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<GrupoComercial>))]
	GrupoComercialCollection,
	/// <summary>
	/// Enumerate member which represent the MuestraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Muestra>))]
	MuestraCollection,
	/// <summary>
	/// Enumerate member which represent the OfertasCollectionGetByIdRepresentante2.
	/// </summary>
	[ChildEntityType(typeof(TList<Ofertas>))]
	OfertasCollectionGetByIdRepresentante2,
	/// <summary>
	/// Enumerate member which represent the AlbaranCompraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<AlbaranCompra>))]
	AlbaranCompraCollection,
	/// <summary>
	/// Enumerate member which represent the AlbaranesCollectionGetByIdRepresentante.
	/// </summary>
	[ChildEntityType(typeof(TList<Albaranes>))]
	AlbaranesCollectionGetByIdRepresentante,
	/// <summary>
	/// Enumerate member which represent the PedidosCompraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<PedidosCompra>))]
	PedidosCompraCollection,
	/// <summary>
	/// Enumerate member which represent the SeguimientoComercialCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<SeguimientoComercial>))]
	SeguimientoComercialCollection,
	/// <summary>
	/// Enumerate member which represent the AlbaranesCollectionGetByIdRepresentante2.
	/// </summary>
	[ChildEntityType(typeof(TList<Albaranes>))]
	AlbaranesCollectionGetByIdRepresentante2,
	/// <summary>
	/// Enumerate member which represent the ContratosCollectionGetByIdRepresentante2.
	/// </summary>
	[ChildEntityType(typeof(TList<Contratos>))]
	ContratosCollectionGetByIdRepresentante2,
	/// <summary>
	/// Enumerate member which represent the ContratosCompraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<ContratosCompra>))]
	ContratosCompraCollection,
	/// <summary>
	/// Enumerate member which represent the ProveedorCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Proveedor>))]
	ProveedorCollection,
	/// <summary>
	/// Enumerate member which represent the ClientesCollectionGetByIdRepresentante.
	/// </summary>
	[ChildEntityType(typeof(TList<Clientes>))]
	ClientesCollectionGetByIdRepresentante,
	/// <summary>
	/// Enumerate member which represent the GrupoEmpresarialCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<GrupoEmpresarial>))]
	GrupoEmpresarialCollection,
	/// <summary>
	/// Enumerate member which represent the RepresentanteDocumentoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<RepresentanteDocumento>))]
	RepresentanteDocumentoCollection,
	/// <summary>
	/// Enumerate member which represent the ContratosCollectionGetByIdRepresentante.
	/// </summary>
	[ChildEntityType(typeof(TList<Contratos>))]
	ContratosCollectionGetByIdRepresentante
	}
}
