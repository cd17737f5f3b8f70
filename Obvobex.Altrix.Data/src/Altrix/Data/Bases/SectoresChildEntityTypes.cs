namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the Sectores childs property or method types. 
	/// </summary>
	public enum SectoresChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the EmpresasCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Empresas>))]
	EmpresasCollection,
	/// <summary>
	/// Enumerate member which represent the ProveedorCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Proveedor>))]
	ProveedorCollection,
	/// <summary>
	/// Enumerate member which represent the ClientesCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Clientes>))]
	ClientesCollection
	}
}
