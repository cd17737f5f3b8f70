/*
 * Orders ParametrosEspecificacionesArticulos objects by a single column, picked at construction or
 * later through WhichComparison. Compare does no comparing itself. It passes the selected column's
 * enum name to a new EntityPropertyComparer and returns that comparer's result. Equals counts two
 * entities as equal when Compare returns zero.
 */
using System.CodeDom.Compiler;
using System.Collections;
using System.Collections.Generic;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Class to sort ParametrosEspecificacionesArticulos using the generic sorter.
	///</summary> 
	public class ParametrosEspecificacionesArticulosComparer: System.Collections.Generic.IComparer<ParametrosEspecificacionesArticulos>
	{
		private ParametrosEspecificacionesArticulosColumn whichComparison;
		
		public ParametrosEspecificacionesArticulosComparer() 
		{ 
			// With no column given, the default is the first value from Enum.GetValues, which
			// lists members in order of their underlying value.
			this.whichComparison = (ParametrosEspecificacionesArticulosColumn)System.Enum.GetValues(typeof(ParametrosEspecificacionesArticulosColumn)).GetValue(0);
		} 
		
		public ParametrosEspecificacionesArticulosComparer(ParametrosEspecificacionesArticulosColumn column)
		{
			this.whichComparison = column;
		}
		
		public bool Equals(ParametrosEspecificacionesArticulos a, ParametrosEspecificacionesArticulos b)
		{
			return Compare(a, b) == 0; 
		}
		
		public int GetHashCode(ParametrosEspecificacionesArticulos entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(ParametrosEspecificacionesArticulos a, ParametrosEspecificacionesArticulos b) 
		{
		    // A new comparer is built on every call, so a change to WhichComparison applies to the
		    // very next comparison.
		    return new EntityPropertyComparer(this.whichComparison.ToString()).Compare(a, b);
		} 
		
		public ParametrosEspecificacionesArticulosColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	} 
}
