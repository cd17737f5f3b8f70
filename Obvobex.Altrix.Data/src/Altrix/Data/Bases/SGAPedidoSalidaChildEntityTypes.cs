namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the SGAPedidoSalida childs property or method types. 
	/// </summary>
	public enum SGAPedidoSalidaChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Almacen.
	/// </summary>
	[ChildEntityType(typeof(Almacen))]
	Almacen,
	/// <summary>
	/// Enumerate member which represent the Clientes.
	/// </summary>
	[ChildEntityType(typeof(Clientes))]
	Clientes,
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
	/// Enumerate member which represent the Transportistas.
	/// </summary>
	[ChildEntityType(typeof(Transportistas))]
	Transportistas,
	/// <summary>
	/// Enumerate member which represent the SGAExpedicionPedidoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<SGAExpedicionPedido>))]
	SGAExpedicionPedidoCollection,
	/// <summary>
	/// Enumerate member which represent the SGALineaPedidoSalidaCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<SGALineaPedidoSalida>))]
	SGALineaPedidoSalidaCollection
	}
}
