/*
 * Orders AxType objects by one chosen column: each Compare builds an EntityPropertyComparer from
 * the column's enum name and returns its result, and Equals treats a zero result as equal.
 */
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    public class AxTypeComparer : IComparer<AxType> 
    {
	    private AxTypeColumn whichComparison;

	    public AxTypeComparer()
	    {
		    // Defaults to the first value Enum.GetValues yields for AxTypeColumn.
		    this.whichComparison = (AxTypeColumn)System.Enum.GetValues(typeof(AxTypeColumn)).GetValue(0);
	    }

	    public AxTypeComparer(AxTypeColumn column)
	    {
		    this.whichComparison = column;
	    }

        public bool Equals(AxType a, AxType b)
	    {
		    return this.Compare(a, b) == 0;
	    }

        public int GetHashCode(AxType entity)
	    {
		    return entity.GetHashCode();
	    }
		
	    public int Compare(AxType a, AxType b)
	    {
            // Built on each call, so a changed WhichComparison applies to the very next
            // comparison.
            EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
		    return epc.Compare(a, b);
	    }

	    public AxTypeColumn WhichComparison
	    {
		    set { this.whichComparison = value; }
		    get { return this.whichComparison; }
	    }
    }
}
