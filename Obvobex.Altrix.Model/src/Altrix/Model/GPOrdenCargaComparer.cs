/*
 * Orders GPOrdenCarga entities by one column, chosen in the constructor or later through
 * WhichComparison. Compare passes that column's enum name to an EntityPropertyComparer and returns
 * its result.
 */
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Compare two objects of type <see cref="GPOrdenCarga">GPOrdenCarga</see>.
    /// </summary>
	public class GPOrdenCargaComparer : System.Collections.Generic.IComparer<GPOrdenCarga>	{
		
		private GPOrdenCargaColumn whichComparison;
		
		/// <summary>
		/// With no argument, the sort column is the first entry from Enum.GetValues, which comes
		/// first in underlying-value order.
		/// </summary>
		public GPOrdenCargaComparer() {this.whichComparison = (GPOrdenCargaColumn)System.Enum.GetValues(typeof(GPOrdenCargaColumn)).GetValue(0);}
		
		public GPOrdenCargaComparer(GPOrdenCargaColumn column) {this.whichComparison = column;}

		#region IEqualityComparer<GPOrdenCarga> Members

		public bool Equals(GPOrdenCarga a, GPOrdenCarga b)
		{
		    // Equality here means only that the current column compares as zero.
		    return Compare(a, b) == 0;
		}

		public int GetHashCode(GPOrdenCarga entity)
		{
		    return entity.GetHashCode();
		}

		#endregion

		#region IComparer<GPOrdenCarga> Members

		public int Compare(GPOrdenCarga a, GPOrdenCarga b)
		{
            EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
	        return epc.Compare(a, b);
		}

		#endregion		

	    public GPOrdenCargaColumn WhichComparison
	    {
	        get { return whichComparison; }
	        set { this.whichComparison = value; }
	    }
	}
}
