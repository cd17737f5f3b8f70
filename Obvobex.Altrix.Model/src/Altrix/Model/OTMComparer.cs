/*
 * Orders OTM entities by a single OTMColumn, set at construction or later through WhichComparison;
 * each comparison hands that column's name to EntityPropertyComparer.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	public class OTMComparer : IComparer<OTM>
	{
		private OTMColumn whichComparison;
	
		public OTMComparer()
		{
			// Enum.GetValues returns members sorted by underlying value, so this picks the
			// lowest-valued column.
			whichComparison = (OTMColumn)System.Enum.GetValues(typeof(OTMColumn)).GetValue(0);
		}

		public OTMComparer(OTMColumn column)
		{
			whichComparison = column;
		}

		#region IComparer<OTM> Members

		public bool Equals(OTM a, OTM b)
		{
			return Compare(a, b) == 0;
		}

		public int GetHashCode(OTM entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(OTM a, OTM b)
		{
			EntityPropertyComparer entityComparer;

			// A new comparer is built on each call, so a changed WhichComparison takes effect on
			// the next Compare.
			entityComparer = new EntityPropertyComparer(whichComparison.ToString());

			return entityComparer.Compare(a, b);
		}

		#endregion

		#region Properties

		public OTMColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
 
		#endregion

    }
}
