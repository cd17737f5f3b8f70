#region Using Directives

using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Model
{
	#region DiscusionComparer

	/// <summary>
	/// Implements a Discusion comparer.
	/// </summary>
	public class DiscusionComparer : IComparer<Discusion>
	{
		/// <summary>
		/// Defaults to the first member of DiscusionColumn when the parameterless constructor is
		/// used, so Compare then sorts by that column.
		/// </summary>
		private DiscusionColumn whichComparison;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the DiscusionComparer class.
		/// </summary>
		public DiscusionComparer()
		{
			whichComparison = (DiscusionColumn)System.Enum.GetValues(typeof(DiscusionColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the DiscusionComparer class.
		/// </summary>
		public DiscusionComparer(DiscusionColumn column)
		{
			whichComparison = column;
		}

		#endregion

		#region Methods

		/// <summary>
		/// Equality here means equal on the selected column only, not equal as whole entities.
		/// </summary>
		public bool Equals(Discusion a, Discusion b)
		{
			return (Compare(a, b) == 0);
		}

		public int GetHashCode(Discusion entity)
		{
			return entity.GetHashCode();
		}

		public int Compare(Discusion a, Discusion b)
		{
			// A new property comparer is built on every call, keyed by the column name; changing
			// WhichComparison takes effect on the next comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the WhichComparison properties.
		/// </summary>
		public DiscusionColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	}

	#endregion
}
