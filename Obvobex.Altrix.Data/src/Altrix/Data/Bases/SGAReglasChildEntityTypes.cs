namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the SGAReglas childs property or method types. 
	/// </summary>
	public enum SGAReglasChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Articulos.
	/// </summary>
	[ChildEntityType(typeof(Articulos))]
	Articulos,
	/// <summary>
	/// Enumerate member which represent the Familias.
	/// </summary>
	[ChildEntityType(typeof(Familias))]
	Familias,
	/// <summary>
	/// Enumerate member which represent the Subfamilias.
	/// </summary>
	[ChildEntityType(typeof(Subfamilias))]
	Subfamilias,
	/// <summary>
	/// Enumerate member which represent the IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen.
	/// </summary>
	[ChildEntityType(typeof(TList<Almacen>))]
	IdSysAlmacenAlmacenCollection_From_SGAReglasAlmacen,
	/// <summary>
	/// Enumerate member which represent the SGAReglasAlmacenCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<SGAReglasAlmacen>))]
	SGAReglasAlmacenCollection
	}
}
