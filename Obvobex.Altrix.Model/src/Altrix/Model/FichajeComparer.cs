/*
 * Orders Fichaje entities by the single column chosen in WhichComparison. It hands that column's
 * name to EntityPropertyComparer.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	public class FichajeComparer : IComparer<Fichaje>
{
	private FichajeColumn whichComparison;
	
	/// <summary>
	/// With no argument, the comparer uses the first value declared in FichajeColumn.
	/// </summary>
	public FichajeComparer(){this.whichComparison = (FichajeColumn)System.Enum.GetValues(typeof(FichajeColumn)).GetValue(0);}
	public FichajeComparer(FichajeColumn column){this.whichComparison = column;}
	
	public bool Equals(Fichaje a, Fichaje b)
	{return this.Compare(a, b)==0;}
		
	public int GetHashCode(Fichaje entity)
	{return entity.GetHashCode();}
		
	public int Compare(Fichaje a, Fichaje b)
	{
		// A new comparer is built on every call, so changing WhichComparison affects the next
		// comparison immediately.
		EntityPropertyComparer c = new EntityPropertyComparer(whichComparison.ToString());
		return c.Compare(a, b);
	}
	
	public FichajeColumn WhichComparison
	{
		get { return whichComparison; }
		set { whichComparison = value; }
	}
}
}
