namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the Regiones childs property or method types. 
	/// </summary>
	public enum RegionesChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the LineasContratosCompraCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<LineasContratosCompra>))]
	LineasContratosCompraCollection,
	/// <summary>
	/// Enumerate member which represent the ProveedorCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Proveedor>))]
	ProveedorCollection,
	/// <summary>
	/// Enumerate member which represent the CalendarioCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Calendario>))]
	CalendarioCollection,
	/// <summary>
	/// Enumerate member which represent the ClientesCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Clientes>))]
	ClientesCollection
	}
}
