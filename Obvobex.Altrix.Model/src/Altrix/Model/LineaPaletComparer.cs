/*
 * Orders and equates LineaPalet entities by one chosen column. Every comparison passes that
 * column's enum name to an EntityPropertyComparer, so changing WhichComparison changes the key
 * that later calls sort on.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	public class LineaPaletComparer : IComparer<LineaPalet>
	{
		private LineaPaletColumn whichComparison;

		/// <summary>
		/// With no column given, the enum's first (lowest) defined member is used.
		/// </summary>
		public LineaPaletComparer()
		{
			this.whichComparison = (LineaPaletColumn)System.Enum.GetValues(typeof(LineaPaletColumn)).GetValue(0);
		}

		public LineaPaletComparer(LineaPaletColumn column)
		{
			this.whichComparison = column;
		}

		public bool Equals(LineaPalet a, LineaPalet b)
		{
			// Two entities are equal when they compare as zero on the current column, even if
			// their other columns differ.
			return (this.Compare(a, b) == 0);
		}

		public int GetHashCode(LineaPalet entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(LineaPalet a, LineaPalet b)
		{
			// A new comparer is built on each call, so a change to WhichComparison takes effect at
			// once.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		public LineaPaletColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
