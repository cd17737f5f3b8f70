using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	///	<summary>
	///	Provides the ability to sort or compare a Pack instance.
	///	</summary>
	public class PackComparer : IComparer<Pack>
	{
		// Variables
		private PackColumn whichComparison;

		/// <summary>
		/// Creates a new <see cref="PackComparer"/> instance.
		/// </summary>
		public PackComparer()
		{
			whichComparison = (PackColumn)System.Enum.GetValues(typeof(PackColumn)).GetValue(0);
		}

		/// <summary>
		/// Creates a new <see cref="PackComparer"/> instance.
		/// </summary>		
		public PackComparer(PackColumn column)
		{
			// Without this constructor the comparison column is the enum's first (lowest) defined member.
			whichComparison = column;
		}
		
		/// <summary>
		/// Verifies whether the entity pased are Equal
		/// </summary>
		public bool Equals(Pack a, Pack b)
		{
			// Equality follows the selected column only, so two different instances with the same
			// value in that column count as equal.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the Hashcode for the entity.
		/// </summary>
		public int GetHashCode(Pack entity)
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// IComparer comparison method.
		/// </summary>
		public int Compare(Pack a, Pack b)
		{
			// A new EntityPropertyComparer is built on every call, keyed by the column name, so
			// changing WhichComparison takes effect on the next comparison.
			var comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Which comparison to perform when the Compare method is called.
		/// </summary>
		public PackColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	} // End Class
} // End Namespace
