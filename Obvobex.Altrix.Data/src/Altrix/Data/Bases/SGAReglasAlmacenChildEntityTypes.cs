namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the SGAReglasAlmacen childs property or method types. 
	/// </summary>
	public enum SGAReglasAlmacenChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Almacen.
	/// </summary>
	[ChildEntityType(typeof(Almacen))]
	Almacen,
	/// <summary>
	/// Enumerate member which represent the SGAReglas.
	/// </summary>
	[ChildEntityType(typeof(SGAReglas))]
	SGAReglas
	}
}
