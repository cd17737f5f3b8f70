using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Defines a class that can be used to compare entities.
	/// </summary>
	public class LoteMuestraComparer : System.Collections.Generic.IComparer<LoteMuestra>
	{

		/// <summary>
		/// With the parameterless constructor this keeps the enum's first (lowest) defined member, so sorting uses
		/// that column until WhichComparison is set.
		/// </summary>
		LoteMuestraColumn whichComparison;
		/// <summary>
		/// Initializes a new instance of the <see cref="LoteMuestraComparer"/> class.
		/// </summary>
		public LoteMuestraComparer()
		{
			whichComparison = (LoteMuestraColumn)System.Enum.GetValues(typeof(LoteMuestraColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LoteMuestraComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public LoteMuestraComparer(LoteMuestraColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether two object instances are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(LoteMuestra a, LoteMuestra b) 
		{
			// Equality here means equal on the chosen column only, which does not agree with
			// GetHashCode: that hash covers all columns, so records that this method calls equal
			// can have different hashes.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets the hash code for the entity.
		/// </summary>
		/// <param name="entity">The self.</param>
		/// <returns>The hash code.</returns>
		public int GetHashCode(LoteMuestra entity) 
		{
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares this instance with a specified object and indicates whether this instance precedes, follows, or appears in the same position in the sort order as the specified object.
		/// </summary>
		/// <param name="a">The first comparer.</param>
		/// <param name="b">The second comapter.</param>
		/// <returns>A value indicating whether this instance precedes, follows, or appears in the same position in the sort order as the object parameter.</returns>
		public int Compare(LoteMuestra a, LoteMuestra b)
		{ 
			// The comparer is looked up by the enum name, so each enum member must match a
			// property name of LoteMuestra.
			EntityPropertyComparer propertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			return propertyComparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets which comparison the compare method will use in sorting.
		/// </summary>
		/// <value>The column to compare.</value>
		public LoteMuestraColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
