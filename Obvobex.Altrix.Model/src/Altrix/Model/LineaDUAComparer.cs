using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	///<summary>
	///Represents a CLR IComparer implementation using LineaDUAColumn.
	///</summary>
	public class LineaDUAComparer: IComparer<LineaDUA>
	{
		/// <summary>
		/// With the parameterless constructor this holds the enum's first (lowest) defined member until
		/// WhichComparison is set.
		/// </summary>
		LineaDUAColumn whichComparison;

		/// <summary>
		/// Create a LineaDUACompare instance
		/// </summary>
		public LineaDUAComparer()
		{
			
			whichComparison = (LineaDUAColumn)System.Enum.GetValues(typeof(LineaDUAColumn)).GetValue(0);
		}

		/// <summary>
		/// Create a LineaDUAComparer instance
		/// </summary>
		public LineaDUAComparer(LineaDUAColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Equality follows the chosen column only, so two different lines with the same value in
		/// that column count as equal.
		/// </summary>
		public bool Equals(LineaDUA a, LineaDUA b)
		{
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Hashes the whole entity, not the compared column, so lines equal under Equals may still
		/// hash differently.
		/// </summary>
		public int GetHashCode(LineaDUA entity)
		{
			return entity.GetHashCode();
		}
		
		public int Compare(LineaDUA a, LineaDUA b)
		{
			// The column enum name is passed as the property name, so each enum member must match
			// a property name on LineaDUA exactly.
			EntityPropertyComparer epc = new EntityPropertyComparer(whichComparison.ToString());
			return epc.Compare(a, b);
		}

		///<summary>
		///Gets or sets which column to compare on.
		///</summary>
		public LineaDUAColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
