/*
 * Orders AxTypeMember entities by a single column held in WhichComparison, passing that column's
 * enum name to EntityPropertyComparer for each comparison.
 */
using System.Collections.Generic;


namespace Obvobex.Altrix.Model
{
	public class AxTypeMemberComparer : IComparer<AxTypeMember> {
   
		
		AxTypeMemberColumn whichComparison;
	
		public AxTypeMemberComparer() {
			// Without an argument, the column is the first value returned by Enum.GetValues, which
			// lists values by their underlying number.
			this.whichComparison = (AxTypeMemberColumn)System.Enum.GetValues(typeof(AxTypeMemberColumn)).GetValue(0);
		}

		public AxTypeMemberComparer(AxTypeMemberColumn column) {
			this.whichComparison = column;
		}   
		
		/// <summary>
		/// Two entities count as equal when they match on the chosen column only, even if other
		/// columns differ.
		/// </summary>
		public bool Equals(AxTypeMember a, AxTypeMember b) { 		
			return (this.Compare(a, b) == 0);
		}
		
		public int GetHashCode(AxTypeMember entity) {
			return entity.GetHashCode();
		}
		
		public int Compare(AxTypeMember a, AxTypeMember b) {
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
	
		public AxTypeMemberColumn WhichComparison {
			get	{ 
				return whichComparison; 
			}
			set {
				whichComparison = value; 
			}
		}        
	}
}
