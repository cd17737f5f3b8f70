namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the Relacion childs property or method types. 
	/// </summary>
	public enum RelacionChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the Tabla.
	/// </summary>
	[ChildEntityType(typeof(Tabla))]
	Tabla,
	/// <summary>
	/// Enumerate member which represent the LineaRelacionCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<LineaRelacion>))]
	LineaRelacionCollection
	}
}
