/*
 * Orders GPEspecie entities by one selectable column. Compare hands the column's enum name to an
 * EntityPropertyComparer, so setting WhichComparison changes the sort key for all later calls.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Compare two objects of type <see cref="GPEspecie">GPEspecie</see>.
    /// </summary>
	public class GPEspecieComparer : System.Collections.Generic.IComparer<GPEspecie>	{
		
		private GPEspecieColumn whichComparison;
		
		/// <summary>
		/// Defaults to the first value Enum.GetValues yields, and that method lists the members in
		/// order of their underlying values.
		/// </summary>
		public GPEspecieComparer() {this.whichComparison = (GPEspecieColumn)System.Enum.GetValues(typeof(GPEspecieColumn)).GetValue(0);}
		
		public GPEspecieComparer(GPEspecieColumn column) {this.whichComparison = column;}

		#region IEqualityComparer<GPEspecie> Members

		public bool Equals(GPEspecie a, GPEspecie b)
		{
		    return Compare(a, b) == 0;
		}

		public int GetHashCode(GPEspecie entity)
		{
		    return entity.GetHashCode();
		}

		#endregion

		#region IComparer<GPEspecie> Members

		public int Compare(GPEspecie a, GPEspecie b)
		{
            // A new comparer is built on every call from whichever column is current at that
            // moment.
            EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
	        return epc.Compare(a, b);
		}

		#endregion		

	    public GPEspecieColumn WhichComparison
	    {
	        get { return whichComparison; }
	        set { this.whichComparison = value; }
	    }
	}
}
