namespace Obvobex.Altrix.Data.Bases
{

using Obvobex.Altrix.Model;
	
	
	/// <summary>
	/// Enumerate the Script childs property or method types. 
	/// </summary>
	public enum ScriptChildEntityTypes 
	{
	/// <summary>
	/// Enumerate member which represent the LineaTriggerCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<LineaTrigger>))]
	LineaTriggerCollection,
	/// <summary>
	/// Enumerate member which represent the SeriesCollection.
	/// </summary>
	[ChildEntityType(typeof(TList<Series>))]
	SeriesCollection
	}
}
