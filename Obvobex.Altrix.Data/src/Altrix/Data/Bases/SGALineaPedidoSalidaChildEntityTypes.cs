namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the SGALineaPedidoSalida childs property or method types. 
	/// </summary>
	public enum SGALineaPedidoSalidaChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Almacen.
	/// </summary>
	[ChildEntityType(typeof(Almacen))]
	Almacen,
	/// <summary>
	/// Enumerate member which represent the Articulos.
	/// </summary>
	[ChildEntityType(typeof(Articulos))]
	Articulos,
	/// <summary>
	/// Enumerate member which represent the SGAPedidoSalida.
	/// </summary>
	[ChildEntityType(typeof(SGAPedidoSalida))]
	SGAPedidoSalida,
	/// <summary>
	/// Enumerate member which represent the TipoControlCalidad.
	/// </summary>
	[ChildEntityType(typeof(TipoControlCalidad))]
	TipoControlCalidad,
	/// <summary>
	/// Enumerate member which represent the Unidades.
	/// </summary>
	[ChildEntityType(typeof(Unidades))]
	Unidades,
	/// <summary>
	/// Enumerate member which represent the SGAExpedicionPedidoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<SGAExpedicionPedido>))]
	SGAExpedicionPedidoCollection,
	/// <summary>
	/// Enumerate member which represent the SGALineaPedidoEntradaCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<SGALineaPedidoEntrada>))]
	SGALineaPedidoEntradaCollection,
	/// <summary>
	/// Enumerate member which represent the SGAOrdenMovimientoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<SGAOrdenMovimiento>))]
	SGAOrdenMovimientoCollection
	}
}
