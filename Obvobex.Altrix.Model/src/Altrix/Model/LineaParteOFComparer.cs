namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares instances of <see cref="LineaParteOF"/> types.
	/// </summary>
	public class LineaParteOFComparer : System.Collections.Generic.IComparer<LineaParteOF>
	{
		/// <summary>
		/// With the default constructor this starts at the enum's lowest defined member, so sorting
		/// uses that column until WhichComparison is set.
		/// </summary>
		private LineaParteOFColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOFComparer"/> class.
		/// </summary>
		public LineaParteOFComparer()
		{
			this.whichComparison = (LineaParteOFColumn)System.Enum.GetValues(typeof(LineaParteOFColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOFComparer"/> class.
		/// </summary>
		/// <param name="column">The <see cref="LineaParteOFColumn"/> enum to evaluate for comparison.</param>
		public LineaParteOFComparer(LineaParteOFColumn column)
		{
			// The column's enum name is later passed as a property name, so each enum member must
			// match a property of the entity by name.
			this.whichComparison = column;
		}
		
		#region IComparer<LineaParteOF> Members

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(LineaParteOF a, LineaParteOF b)
		{
			// Equality here means equal on the selected column only, not on the whole entity.
			return (this.Compare(a, b) == 0);
		}

		/// <summary>
		/// Serves as a hash function for a particular type.
		/// </summary>
		/// <param name="entity">The <see cref="LineaParteOF"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode(LineaParteOF entity)
		{
			// This hashes the whole entity, so two entities equal on the chosen column can still
			// hash differently; a null entity throws.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares the two instances.
		/// </summary>
		/// <param name="a">First instance</param>
		/// <param name="b">Second instance</param>
		public int Compare(LineaParteOF a, LineaParteOF b)
		{
			// A new property comparer is built on every call, so changing WhichComparison between
			// calls takes effect at once.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}	
		#endregion	
		
		/// <summary>
		/// Gets/Sets the comparison enum to evaluate.
		/// </summary>
		public LineaParteOFColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
