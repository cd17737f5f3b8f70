/*
 * Orders TipoAlmacen entities by a single column, chosen at construction or later through
 * WhichComparison; Compare hands the column's enum member name to an EntityPropertyComparer and
 * returns its result.
 */
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	public class TipoAlmacenComparer : System.Collections.Generic.IComparer<TipoAlmacen>
	{
		TipoAlmacenColumn whichComparison;
	
		public TipoAlmacenComparer()
		{
			// GetValues sorts by underlying value, so this picks the lowest-valued column.
			this.whichComparison = (TipoAlmacenColumn)System.Enum.GetValues(typeof(TipoAlmacenColumn)).GetValue(0);
		}
		
		public TipoAlmacenComparer(TipoAlmacenColumn column)
		{
			this.whichComparison = column;
		}
	
		public bool Equals(TipoAlmacen a, TipoAlmacen b)
		{
			// Equal means the selected column compares equal, not that all values match.
			return (Compare(a, b) == 0);
		}
		
		public int GetHashCode(TipoAlmacen entity)
		{
			return entity.GetHashCode();
		}
		
		// Comparer for Ascending Order
		public int Compare(TipoAlmacen a, TipoAlmacen b)
		{
		    EntityPropertyComparer epc =
		        new EntityPropertyComparer(whichComparison.ToString());
		    return epc.Compare(a, b);
		}
		
		public TipoAlmacenColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	} // End Class
} // End Namespace
