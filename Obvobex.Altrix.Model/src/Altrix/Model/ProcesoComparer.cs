/*
 * Sorts Proceso objects by one selected ProcesoColumn, passing each comparison to an
 * EntityPropertyComparer built from that column's enum name. WhichComparison can be changed
 * between calls to re-sort by another column.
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
    public class ProcesoComparer : IComparer<Proceso>
    {
		ProcesoColumn whichComparison;

		#region Constructors
        public ProcesoComparer()
        {
			// The default column is the first entry of Enum.GetValues, which lists members in
			// order of their underlying values.
			this.whichComparison = (ProcesoColumn)System.Enum.GetValues(typeof(ProcesoColumn)).GetValue(0);
        }

		public ProcesoComparer(ProcesoColumn column)
		{
			this.whichComparison = column;
		}
		#endregion

		#region ICommonComparer Members

		/// <summary>
		/// Equality here only checks the selected column, so a Proceso that differs in other fields
		/// still matches.
		/// </summary>
		public bool Equals(Proceso a, Proceso b)
        {
			return this.Compare(a, b) == 0;
        }

		public int GetHashCode(Proceso entity)
        {
            return entity.GetHashCode();
        }

		public int Compare(Proceso a, Proceso b)
		{
			EntityPropertyComparer sorter;
		    // The comparer is rebuilt on each call, so no stale column survives a WhichComparison
		    // change.
		    sorter = new EntityPropertyComparer(this.whichComparison.ToString());
		    return sorter.Compare(a, b);
		}

		/// <summary>
		/// 
		/// </summary>
		/// <value>The column to compare by.</value>
		public ProcesoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		#endregion

    }
} // End namespace
