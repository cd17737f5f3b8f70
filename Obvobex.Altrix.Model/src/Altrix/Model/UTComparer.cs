using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Summary description for UTComparer.
	/// </summary>
	public class UTComparer : IComparer<UT>
	{
		/// <summary>
		/// Defaults to the first UTColumn member when the parameterless constructor is used and
		/// WhichComparison is never set.
		/// </summary>
		private UTColumn whichComparison;

		/// <summary>
		/// Constructs the object
		/// </summary>
		public UTComparer()
		{
			this.whichComparison = (UTColumn)System.Enum.GetValues(typeof(UTColumn)).GetValue(0);
		}

		/// <summary>
		/// Constructs the object
		/// </summary>
		/// <param name="column">The column used for comparison.</param>
		public UTComparer(UTColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		///  Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object of type UT to compare.</param>
		/// <param name="b">The second object of type UT to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals(UT a, UT b)
		{
			// Equality here means "same sort position" on the chosen column only, so two different
			// entities with equal values in that column count as equal.
			return (this.Compare(a, b) == 0);
		}

		/// <summary>
		///  Serves as a hash function for a particular type. <see cref="GetHashCode"/> is suitable for use in hashing algorithms 
		/// and data structures such as a hash table.
		/// </summary>
		/// <param name="entity">The object of type UT for which to get a hash code.</param>
		/// <returns>A hash code for the current object of type UT.</returns>
		public int GetHashCode(UT entity)
		{
			// Hashes the whole entity while Equals looks at one column, so equal-by-column items
			// can hash differently; do not use this comparer as a dictionary key comparer.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compare two objects of type UT
		/// </summary>
		/// <param name="a">The first object of type UT to compare.</param>
		/// <param name="b">The second object of type UT to compare.</param>
		/// <returns>Zero if a and b are equal; 
		/// a negative integer if the fist argument is less than the second argument; 
		/// otherwise a positive integer.</returns>
		public int Compare(UT a, UT b)
		{   
		    // The enum member name is used as the property name to read, so each UTColumn member
		    // must match a UT property name exactly. A new comparer is built on every call, which
		    // costs an allocation per comparison during a sort.
		    EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString()); 
		    return epc.Compare(a, b);  
		}
		
		#region public Properties

		/// <summary>
		/// The column which will be used for comparison.
		/// </summary>
		public UTColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			
			set
			{
				this.whichComparison = value;
			}
		}
		#endregion
 	}
}
