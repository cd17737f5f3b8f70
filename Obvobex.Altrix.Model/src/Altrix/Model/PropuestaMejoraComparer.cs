using System.Collections;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Diagnostics.CodeAnalysis;


using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Sorts PropuestaMejora entities by the single column in WhichComparison, compared by property
	/// name.
	/// </summary>
	public class PropuestaMejoraComparer : System.Collections.Generic.IComparer<PropuestaMejora>
	{
		private PropuestaMejoraColumn whichComparison;
		
		public PropuestaMejoraComparer()
		{
			whichComparison = (PropuestaMejoraColumn)System.Enum.GetValues(typeof(PropuestaMejoraColumn)).GetValue(0);
		}
		
		public PropuestaMejoraComparer(PropuestaMejoraColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Equality means the selected column compares equal, not that the whole entity matches.
		/// </summary>
		public bool Equals(PropuestaMejora a, PropuestaMejora b)
		{
			return Compare(a, b) == 0;
		}
		
		public int GetHashCode(PropuestaMejora entity)
		{
			return entity.GetHashCode();
		}

		/// <summary>
		/// A new property comparer is built on every call, so changing WhichComparison takes effect
		/// on the next comparison. The default column is the enum's first (lowest) defined member.
		/// </summary>
		public int Compare(PropuestaMejora a, PropuestaMejora b)
		{
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		public PropuestaMejoraColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}
			set
			{
				whichComparison = value;
			}
		}
	}	
}
