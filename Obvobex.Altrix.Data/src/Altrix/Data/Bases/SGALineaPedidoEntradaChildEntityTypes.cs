namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the SGALineaPedidoEntrada childs property or method types. 
	/// </summary>
	public enum SGALineaPedidoEntradaChildEntityTypes 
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
	/// Enumerate member which represent the SGALineaPedidoSalida.
	/// </summary>
	[ChildEntityType(typeof(SGALineaPedidoSalida))]
	SGALineaPedidoSalida,
	/// <summary>
	/// Enumerate member which represent the SGAPedidoEntrada.
	/// </summary>
	[ChildEntityType(typeof(SGAPedidoEntrada))]
	SGAPedidoEntrada,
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
	/// Enumerate member which represent the SGARecepcionPedidoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<SGARecepcionPedido>))]
	SGARecepcionPedidoCollection
	}
}
