namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the SGAExpedicionPedido childs property or method types. 
	/// </summary>
	public enum SGAExpedicionPedidoChildEntityTypes 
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
	/// Enumerate member which represent the Palet.
	/// </summary>
	[ChildEntityType(typeof(Palet))]
	Palet,
	/// <summary>
	/// Enumerate member which represent the SGALineaPedidoSalida.
	/// </summary>
	[ChildEntityType(typeof(SGALineaPedidoSalida))]
	SGALineaPedidoSalida,
	/// <summary>
	/// Enumerate member which represent the SGAPedidoSalida.
	/// </summary>
	[ChildEntityType(typeof(SGAPedidoSalida))]
	SGAPedidoSalida,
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
