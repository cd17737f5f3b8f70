/*
 * Sorts Parametro objects by one chosen ParametroColumn, handing each comparison to an
 * EntityPropertyComparer built from that column's name. Setting WhichComparison changes the
 * ordering used by the next Compare call.
 */
#region
using System.Collections.Generic;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides comparisoning functionality for TList objects of the same type
	/// </summary>
    public class ParametroComparer : IComparer<Parametro>
    {
		ParametroColumn whichComparison;

		#region Constructors
        public ParametroComparer()
        {
			// With no column given, this picks the first value Enum.GetValues returns, and that
			// array is sorted by the members' underlying values.
			this.whichComparison = (ParametroColumn)System.Enum.GetValues(typeof(ParametroColumn)).GetValue(0);
        }

		public ParametroComparer(ParametroColumn column)
		{
			this.whichComparison = column;
		}
		#endregion

		#region ICommonComparer Members

		/// <summary>
		/// Two entities count as equal when the selected column alone compares equal, even if their
		/// other fields differ.
		/// </summary>
		public bool Equals(Parametro a, Parametro b)
        {
			return this.Compare(a, b) == 0;
        }

		public int GetHashCode(Parametro entity)
        {
            return entity.GetHashCode();
        }

		public int Compare(Parametro a, Parametro b)
		{
			EntityPropertyComparer sorter;
		    // A new comparer is built on every call from the current column, so changing
		    // WhichComparison takes effect at once.
		    sorter = new EntityPropertyComparer(this.whichComparison.ToString());
		    return sorter.Compare(a, b);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The column to compare by.</value>
		public ParametroColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion

    }
} // End namespace
