/*
 * Orders TipoIVA entities by one column, which WhichComparison can switch at any time; each
 * Compare builds a fresh EntityPropertyComparer from the column's enum member name, so a switch
 * applies from the next comparison.
 */
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	public class TipoIVAComparer : System.Collections.Generic.IComparer<TipoIVA>
	{
		TipoIVAColumn whichComparison;
	
		public TipoIVAComparer()
		{
			this.whichComparison = (TipoIVAColumn)System.Enum.GetValues(typeof(TipoIVAColumn)).GetValue(0);
		}
		
		public TipoIVAComparer(TipoIVAColumn column)
		{
			// Without this, whichComparison keeps the enum's first (lowest) defined member.
			this.whichComparison = column;
		}
	
		public bool Equals(TipoIVA a, TipoIVA b)
		{
			// Two entities count as equal when the selected column compares equal, even if other
			// values differ.
			return (Compare(a, b) == 0);
		}
		
		public int GetHashCode(TipoIVA entity)
		{
			return entity.GetHashCode();
		}
		
		// Comparer for Ascending Order
		public int Compare(TipoIVA a, TipoIVA b)
		{
		    EntityPropertyComparer epc =
		        new EntityPropertyComparer(whichComparison.ToString());
		    return epc.Compare(a, b);
		}
		
		public TipoIVAColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	} // End Class
} // End Namespace
