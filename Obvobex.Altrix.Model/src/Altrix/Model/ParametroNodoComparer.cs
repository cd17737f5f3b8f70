/*
 * Orders ParametroNodo entities by one column, chosen in the constructor or later through
 * WhichComparison. Each Compare hands the column's enum name to EntityPropertyComparer, which uses
 * it as the property name to compare. Equals counts a zero comparison result as equality.
 */
#region Using Directives
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares two ParametroNodo objects.
	/// </summary>
	public class ParametroNodoComparer : System.Collections.Generic.IComparer<ParametroNodo>
	{
		private ParametroNodoColumn whichComparison;

		public ParametroNodoComparer()
		{
			// With no column given, the comparer uses the first value that Enum.GetValues returns
			// for ParametroNodoColumn.
			whichComparison = (ParametroNodoColumn)System.Enum.GetValues(typeof(ParametroNodoColumn)).GetValue(0);
		}
		
		public ParametroNodoComparer(ParametroNodoColumn column)
		{
			whichComparison = column;
		}

		#region Equality Members

		public bool Equals(ParametroNodo a, ParametroNodo b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(ParametroNodo entity)
		{
			return entity.GetHashCode();
		}

		#endregion

		#region IComparer<ParametroNodo> Members

		public int Compare(ParametroNodo a, ParametroNodo b)
		{
			// A new comparer is built on every call, so a change to WhichComparison applies from
			// the next comparison on.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}

		#endregion

		#region Properties
		/// <summary>
		/// Sets the column to compare for the generic type ParametroNodo.
		/// </summary>
		public ParametroNodoColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	}	
}
