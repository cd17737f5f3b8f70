/*
 * Orders LineaOTM objects by one LineaOTMColumn, whose member name is passed to
 * EntityPropertyComparer as the property to compare. The column can be changed between
 * comparisons.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model {
	public class LineaOTMComparer: IComparer<LineaOTM>
	{
		/// <summary>
		/// With no column given, WhichComparison keeps the enum's first (lowest) defined member until set.
		/// </summary>
		public LineaOTMComparer()
		{
			whichComparison = (LineaOTMColumn)System.Enum.GetValues(typeof(LineaOTMColumn)).GetValue(0);
		}
		
		public LineaOTMComparer(LineaOTMColumn column)
		{
			whichComparison = column;
		}
		
		public bool Equals(LineaOTM a, LineaOTM b)
		{
			return this.Compare(a, b) == 0;
		}
		
		public int GetHashCode(LineaOTM entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(LineaOTM a, LineaOTM b)
		{
			// A new comparer is built on each call from the current column's name, so a change to
			// WhichComparison applies from the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		LineaOTMColumn whichComparison;
		
		public LineaOTMColumn WhichComparison {
			get { return whichComparison; }
			set { whichComparison = value; }
		}

	}
}
