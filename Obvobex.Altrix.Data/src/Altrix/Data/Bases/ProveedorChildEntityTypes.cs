namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the Proveedor childs property or method types. 
	/// </summary>
	public enum ProveedorChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Bancos.
	/// </summary>
	[ChildEntityType(typeof(Bancos))]
	Bancos,
	/// <summary>
	/// Enumerate member which represent the ClasificacionProveedor.
	/// </summary>
	[ChildEntityType(typeof(ClasificacionProveedor))]
	ClasificacionProveedor,
	/// <summary>
	/// Enumerate member which represent the Continente.
	/// </summary>
	[ChildEntityType(typeof(Continente))]
	Continente,
	/// <summary>
	/// Enumerate member which represent the Departamentos.
	/// </summary>
	[ChildEntityType(typeof(Departamentos))]
	Departamentos,
	/// <summary>
	/// Enumerate member which represent the Domicilios.
	/// </summary>
	[ChildEntityType(typeof(Domicilios))]
	Domicilios,
	/// <summary>
	/// Enumerate member which represent the FormaPagos.
	/// </summary>
	[ChildEntityType(typeof(FormaPagos))]
	FormaPagos,
	/// <summary>
	/// Enumerate member which represent the GrupoEmpresarial.
	/// </summary>
	[ChildEntityType(typeof(GrupoEmpresarial))]
	GrupoEmpresarial,
	/// <summary>
	/// Enumerate member which represent the Idiomas.
	/// </summary>
	[ChildEntityType(typeof(Idiomas))]
	Idiomas,
	/// <summary>
	/// Enumerate member which represent the Incoterm.
	/// </summary>
	[ChildEntityType(typeof(Incoterm))]
	Incoterm,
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
	/// Enumerate member which represent the Regiones.
	/// </summary>
	[ChildEntityType(typeof(Regiones))]
	Regiones,
	/// <summary>
	/// Enumerate member which represent the Representantes.
	/// </summary>
	[ChildEntityType(typeof(Representantes))]
	Representantes,
	/// <summary>
	/// Enumerate member which represent the Sectores.
	/// </summary>
	[ChildEntityType(typeof(Sectores))]
	Sectores,
	/// <summary>
	/// Enumerate member which represent the Tarifa.
	/// </summary>
	[ChildEntityType(typeof(Tarifa))]
	Tarifa,
	/// <summary>
	/// Enumerate member which represent the TipoComision.
	/// </summary>
	[ChildEntityType(typeof(TipoComision))]
	TipoComision,
	/// <summary>
	/// Enumerate member which represent the TipoTransaccion.
	/// </summary>
	[ChildEntityType(typeof(TipoTransaccion))]
	TipoTransaccion,
	/// <summary>
	/// Enumerate member which represent the Transportistas.
	/// </summary>
	[ChildEntityType(typeof(Transportistas))]
	Transportistas,
	/// <summary>
	/// Enumerate member which represent the ArticulosCollectionGetByIdProveedor.
	/// </summary>
	[ChildEntityType(typeof(TList<Articulos>))]
	ArticulosCollectionGetByIdProveedor,
	/// <summary>
	/// Enumerate member which represent the LineaOTMCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<LineaOTM>))]
	LineaOTMCollection,
	/// <summary>
	/// Enumerate member which represent the MuestraCalidadCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<MuestraCalidad>))]
	MuestraCalidadCollection,
	/// <summary>
	/// Enumerate member which represent the PedidosCompraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<PedidosCompra>))]
	PedidosCompraCollection,
	/// <summary>
	/// Enumerate member which represent the SGAPedidoEntradaCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<SGAPedidoEntrada>))]
	SGAPedidoEntradaCollection,
	/// <summary>
	/// Enumerate member which represent the LineaParteOTMCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<LineaParteOTM>))]
	LineaParteOTMCollection,
	/// <summary>
	/// Enumerate member which represent the LoteMuestraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<LoteMuestra>))]
	LoteMuestraCollection,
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
	/// Enumerate member which represent the ProyectoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Proyecto>))]
	ProyectoCollection,
	/// <summary>
	/// Enumerate member which represent the ArticulosCollectionGetByIdFabricante.
	/// </summary>
	[ChildEntityType(typeof(TList<Articulos>))]
	ArticulosCollectionGetByIdFabricante,
	/// <summary>
	/// Enumerate member which represent the AnaliticaCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Analitica>))]
	AnaliticaCollection,
	/// <summary>
	/// Enumerate member which represent the RepresentantesCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Representantes>))]
	RepresentantesCollection,
	/// <summary>
	/// Enumerate member which represent the FacturaCompraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<FacturaCompra>))]
	FacturaCompraCollection,
	/// <summary>
	/// Enumerate member which represent the TransportistasCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Transportistas>))]
	TransportistasCollection,
	/// <summary>
	/// Enumerate member which represent the ContratosCompraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<ContratosCompra>))]
	ContratosCompraCollection,
	/// <summary>
	/// Enumerate member which represent the AsistenteFormacionCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<AsistenteFormacion>))]
	AsistenteFormacionCollection,
	/// <summary>
	/// Enumerate member which represent the EmpleadosCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Empleados>))]
	EmpleadosCollection,
	/// <summary>
	/// Enumerate member which represent the LineasContratosCompraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<LineasContratosCompra>))]
	LineasContratosCompraCollection,
	/// <summary>
	/// Enumerate member which represent the GPPesadaEntradaCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<GPPesadaEntrada>))]
	GPPesadaEntradaCollection
	}
}
