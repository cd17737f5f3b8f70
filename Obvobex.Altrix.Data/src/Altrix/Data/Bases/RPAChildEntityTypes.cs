namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the RPA childs property or method types. 
	/// </summary>
	public enum RPAChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the AlbaranesCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Albaranes>))]
	AlbaranesCollection,
	/// <summary>
	/// Enumerate member which represent the PedidosCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Pedidos>))]
	PedidosCollection,
	/// <summary>
	/// Enumerate member which represent the ImportacionCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Importacion>))]
	ImportacionCollection
	}
}
