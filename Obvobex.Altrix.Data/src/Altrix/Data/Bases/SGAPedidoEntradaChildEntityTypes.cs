namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the SGAPedidoEntrada childs property or method types. 
	/// </summary>
	public enum SGAPedidoEntradaChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Almacen.
	/// </summary>
	[ChildEntityType(typeof(Almacen))]
	Almacen,
	/// <summary>
	/// Enumerate member which represent the Contenedor.
	/// </summary>
	[ChildEntityType(typeof(Contenedor))]
	Contenedor,
	/// <summary>
	/// Enumerate member which represent the Departamentos.
	/// </summary>
	[ChildEntityType(typeof(Departamentos))]
	Departamentos,
	/// <summary>
	/// Enumerate member which represent the Proveedor.
	/// </summary>
	[ChildEntityType(typeof(Proveedor))]
	Proveedor,
	/// <summary>
	/// Enumerate member which represent the Transportistas.
	/// </summary>
	[ChildEntityType(typeof(Transportistas))]
	Transportistas,
	/// <summary>
	/// Enumerate member which represent the SGALineaPedidoEntradaCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<SGALineaPedidoEntrada>))]
	SGALineaPedidoEntradaCollection,
	/// <summary>
	/// Enumerate member which represent the SGARecepcionPedidoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<SGARecepcionPedido>))]
	SGARecepcionPedidoCollection
	}
}
