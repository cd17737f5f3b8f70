namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the Restriccion childs property or method types. 
	/// </summary>
	public enum RestriccionChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the RestriccionArticuloEmpresaCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<RestriccionArticuloEmpresa>))]
	RestriccionArticuloEmpresaCollection
	}
}
