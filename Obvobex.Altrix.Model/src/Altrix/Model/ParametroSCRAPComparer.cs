using System.Collections.Generic;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	#region ParametroSCRAPComparer
	
	/// <summary>
	///		This class is used to sort the collection of ParametroSCRAP objects.
	/// </summary>
	public class ParametroSCRAPComparer : System.Collections.Generic.IComparer<ParametroSCRAP> 
	{
		ParametroSCRAPColumn whichComparison;

		#region Constructors	

		public ParametroSCRAPComparer()
		{
			whichComparison = (ParametroSCRAPColumn)System.Enum.GetValues(typeof(ParametroSCRAPColumn)).GetValue(0);
		}
		
		public ParametroSCRAPComparer(ParametroSCRAPColumn column)
		{
			whichComparison = column;
		}

		#endregion // End of Constructors
		
		
		#region IComparer<ParametroSCRAP> Members

		/// <summary>
		/// Two entities are equal here when they sort the same on the chosen column, not when all
		/// their fields match.
		/// </summary>
		public bool Equals(ParametroSCRAP a, ParametroSCRAP b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(ParametroSCRAP entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two ParametroSCRAP objects by the selected column.
		/// </summary>
		public int Compare(ParametroSCRAP a, ParametroSCRAP b)
		{	
			// A comparer is built for each call, by the column's name. The default constructor
			// compares by the enum's first (lowest) defined member.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}

		#endregion
		
		public ParametroSCRAPColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	} // End of Class
	#endregion ParametroSCRAPComparer
}
