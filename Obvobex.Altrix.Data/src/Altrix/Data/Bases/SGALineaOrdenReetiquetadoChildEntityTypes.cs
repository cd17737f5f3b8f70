namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the SGALineaOrdenReetiquetado childs property or method types. 
	/// </summary>
	public enum SGALineaOrdenReetiquetadoChildEntityTypes 
	{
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
	/// Enumerate member which represent the SGAOrdenReetiquetado.
	/// </summary>
	[ChildEntityType(typeof(SGAOrdenReetiquetado))]
	SGAOrdenReetiquetado,
	/// <summary>
	/// Enumerate member which represent the Unidades.
	/// </summary>
	[ChildEntityType(typeof(Unidades))]
	Unidades
	}
}
