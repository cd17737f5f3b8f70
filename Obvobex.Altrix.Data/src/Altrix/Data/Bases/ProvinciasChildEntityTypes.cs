namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the Provincias childs property or method types. 
	/// </summary>
	public enum ProvinciasChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Paises.
	/// </summary>
	[ChildEntityType(typeof(Paises))]
	Paises
	}
}
