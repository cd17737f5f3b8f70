/*
 * Orders Sectores entities by one column, set at construction or later through WhichComparison.
 * Compare looks the column up by its enum name through EntityPropertyComparer, and Equals means
 * Compare returns zero. GetHashCode uses the entity's own hash, so it ignores the chosen column.
 */
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares two Sectores entities by one of their columns.
	/// </summary>
	public class SectoresComparer : System.Collections.Generic.IComparer<Sectores>
	{
		private SectoresColumn whichComparison;
		
		public SectoresComparer()
		{
			// Picks the first value that Enum.GetValues returns for SectoresColumn.
			this.whichComparison = (SectoresColumn)System.Enum.GetValues(typeof(SectoresColumn)).GetValue(0);
		}

		public SectoresComparer(SectoresColumn column)
		{
			this.whichComparison = column;
		}
		
		public bool Equals(Sectores a, Sectores b)
		{
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(Sectores entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Sectores a, Sectores b)
		{
			// A new comparer is built on every call, so a change to WhichComparison applies to the
			// next comparison.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}

		public SectoresColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
