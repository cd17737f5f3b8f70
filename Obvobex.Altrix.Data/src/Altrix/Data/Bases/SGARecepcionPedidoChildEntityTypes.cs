namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the SGARecepcionPedido childs property or method types. 
	/// </summary>
	public enum SGARecepcionPedidoChildEntityTypes 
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
	/// Enumerate member which represent the SGALineaPedidoEntrada.
	/// </summary>
	[ChildEntityType(typeof(SGALineaPedidoEntrada))]
	SGALineaPedidoEntrada,
	/// <summary>
	/// Enumerate member which represent the SGAPedidoEntrada.
	/// </summary>
	[ChildEntityType(typeof(SGAPedidoEntrada))]
	SGAPedidoEntrada,
	/// <summary>
	/// Enumerate member which represent the Unidades.
	/// </summary>
	[ChildEntityType(typeof(Unidades))]
	Unidades,
	/// <summary>
	/// Enumerate member which represent the Usuarios.
	/// </summary>
	[ChildEntityType(typeof(Usuarios))]
	Usuarios
	}
}
