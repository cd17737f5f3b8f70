namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the SGAOrdenReetiquetado childs property or method types. 
	/// </summary>
	public enum SGAOrdenReetiquetadoChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Articulos.
	/// </summary>
	[ChildEntityType(typeof(Articulos))]
	Articulos,
	/// <summary>
	/// Enumerate member which represent the Usuarios.
	/// </summary>
	[ChildEntityType(typeof(Usuarios))]
	Usuarios,
	/// <summary>
	/// Enumerate member which represent the SGALineaOrdenReetiquetadoCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<SGALineaOrdenReetiquetado>))]
	SGALineaOrdenReetiquetadoCollection
	}
}
