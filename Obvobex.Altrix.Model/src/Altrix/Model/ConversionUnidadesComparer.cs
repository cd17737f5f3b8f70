#region Using Directives
using System.Collections;
using System.Collections.Generic;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// IComparer for ConversionUnidades.
	/// </summary>
	public class ConversionUnidadesComparer : IComparer<ConversionUnidades>
	{
		private ConversionUnidadesColumn whichComparison;
		
		/// <summary>
		/// The default constructor that takes no args.
		/// </summary>
		public ConversionUnidadesComparer()
		{
			whichComparison = (ConversionUnidadesColumn)System.Enum.GetValues(typeof(ConversionUnidadesColumn)).GetValue(0);
		}

		/// <summary>
		/// The custom constructor that takes a ConversionUnidadesColumn enum as the argument.
		/// </summary>		
		public ConversionUnidadesComparer(ConversionUnidadesColumn column)
		{
			whichComparison = column;
		}
		#region Equality Members
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>
		/// 	<c>true</c> if the objects are equal.; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(ConversionUnidades a, ConversionUnidades b)
		{
			// Equality here means equal on the compared column only, while GetHashCode hashes all
			// fields. Two rows that are equal by this method may therefore hash differently.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code for the specified object.
		/// </summary>
		/// <param name="entity">The object for which to get a hash code.</param>
		/// <returns>
		/// A hash code for the specified object, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>		
		public int GetHashCode(ConversionUnidades entity)
		{
			return entity.GetHashCode();
		}
		
		#endregion
		
		#region IComparer<ConversionUnidades> Members
		/// <summary>
		/// Compares two objects and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>
		/// Value Condition Less than zero <paramref name="a"/> is less than <paramref name="b"/>. 
		/// Zero <paramref name="a"/> equals <paramref name="b"/>. 
		/// Greater than zero <paramref name="a"/> is greater than <paramref name="b"/>.
		///</returns>
		public int Compare(ConversionUnidades a, ConversionUnidades b)
		{
			// The column enum name is used as the property name to compare. The enum's first (lowest) defined member
			// applies when the parameterless constructor was used.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		#endregion

		/// <summary>
		/// Gets or Set the current comparison.
		/// </summary>
		public ConversionUnidadesColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

	} // End ConversionUnidadesComparer
	
}
