/*
 * Orders or matches StockUT entities by one selectable column, handing each comparison to an
 * EntityPropertyComparer built from that column's name. The column can be changed between sorts
 * through WhichComparison.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	public class StockUTComparer : IComparer<StockUT>
	{
		#region Fields

		private StockUTColumn whichComparison;

		#endregion Fields

		#region Constructors

		public StockUTComparer()
		{	
			// Defaults to the first value Enum.GetValues returns, so a comparer built without
			// arguments still has a column.
			this.whichComparison = (StockUTColumn)System.Enum.GetValues(typeof(StockUTColumn)).GetValue(0);
		}

		public StockUTComparer(StockUTColumn column)
		{
			this.whichComparison = column;
		}

		#endregion Constructors		

		#region IEqualityComparer methods

		public bool Equals(StockUT a, StockUT b)
		{
			return (this.Compare(a, b) == 0);
		}

		public int GetHashCode(StockUT entity)
		{
			return entity.GetHashCode();
		}

		#endregion IEqualityComparer methods

		#region IComparer methods

		public int Compare(StockUT a, StockUT b)
		{
			// A new comparer is built on every call, so a change to WhichComparison takes effect
			// on the next comparison.
			EntityPropertyComparer eComp = new EntityPropertyComparer(this.whichComparison.ToString());
			return eComp.Compare(a, b);
		}

		#endregion IComparer methods

		#region Accesors

		public StockUTColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

		#endregion Accesors
	}
}
