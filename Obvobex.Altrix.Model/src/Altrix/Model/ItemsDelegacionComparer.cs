namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares instances of <see cref="ItemsDelegacion"/> types.
	/// </summary>
	public class ItemsDelegacionComparer : System.Collections.Generic.IComparer<ItemsDelegacion>
	{
		/// <summary>
		/// With the default constructor this keeps the enum's first (lowest) defined member, so sorting uses that
		/// column until WhichComparison is set.
		/// </summary>
		private ItemsDelegacionColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="ItemsDelegacionComparer"/> class.
		/// </summary>
		public ItemsDelegacionComparer()
		{
			this.whichComparison = (ItemsDelegacionColumn)System.Enum.GetValues(typeof(ItemsDelegacionColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ItemsDelegacionComparer"/> class.
		/// </summary>
		/// <param name="column">The <see cref="ItemsDelegacionColumn"/> enum to evaluate for comparison.</param>
		public ItemsDelegacionComparer(ItemsDelegacionColumn column)
		{
			// The column's enum name is later passed as a property name, so each enum member must
			// match an ItemsDelegacion property by name.
			this.whichComparison = column;
		}
		
		#region IComparer<ItemsDelegacion> Members

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(ItemsDelegacion a, ItemsDelegacion b)
		{
			// Equal on the selected column only; two different entities can compare equal here.
			return (this.Compare(a, b) == 0);
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <param name="entity">The <see cref="ItemsDelegacion"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(ItemsDelegacion entity)
		{
			// Hashes the whole entity by all its fields, so it does not match the column-only
			// Equals above; a null entity throws.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares the two instances.
		/// </summary>
		/// <param name="a">First instance</param>
		/// <param name="b">Second instance</param>
		public int Compare(ItemsDelegacion a, ItemsDelegacion b)
		{
			// A new comparer is built on each call, so changing WhichComparison between calls
			// takes effect at once.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}	
		#endregion	
		
		/// <summary>
		/// Gets/Sets the comparison enum to evaluate.
		/// </summary>
		public ItemsDelegacionColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
