using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	///		Implements the <see cref="System.Collections.Generic.IComparer`1" /> to custom compare and sort 
	///		for <see cref="GPOrdenProduccion" /> by a property name.
	/// </summary>
	/// <remarks>
	///		Normally we would recommend just using reflection to find the property dynamically
	///		but this form shows how you can hard code what you want and how strongly typed 
	///		entities can be sorted. Better yet, you can pass in the actual property
	///		to use.
	/// </remarks>
	public class GPOrdenProduccionComparer : System.Collections.Generic.IComparer<GPOrdenProduccion> 
	{	
		#region Class Members
		
		/// <summary>
		/// Defaults to the first enum member when the parameterless constructor is used.
		/// </summary>
		private GPOrdenProduccionColumn whichComparison;
		
		#endregion
		
		#region Ctors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccionComparer" /> class.
		/// </summary>
		public GPOrdenProduccionComparer()
		{
			whichComparison = (GPOrdenProduccionColumn)System.Enum.GetValues(typeof(GPOrdenProduccionColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccionComparer" /> class.
		/// </summary>
		/// <param name="column">A <see cref="GPOrdenProduccionColumn"/> 
		/// that represent the column name used as the sentinel for comparison.</param>
		public GPOrdenProduccionComparer(GPOrdenProduccionColumn column)
		{
			whichComparison = column;
		}
		#endregion

		#region IComparer<GPOrdenProduccion> Members

		/// <summary>
		/// Determines whether two objects occupy the same position in the sort order
		/// for the selected column.
		///  </summary>
		/// <param name="a">The first <see cref="GPOrdenProduccion"/> object to compare.</param>
		/// <param name="b">The second <see cref="GPOrdenProduccion"/> object to compare.</param>
		/// <returns><c>true</c> if both objects compare as equal; otherwise <c>false</c>.</returns>
		public bool Equals(GPOrdenProduccion a, GPOrdenProduccion b)
		{
			// Two distinct orders compare equal whenever the selected column holds the same value,
			// not only when they are the same row.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code of the specified object.
		///  </summary>
		/// <param name="entity">The <see cref="GPOrdenProduccion"/> object.</param>
		/// <returns>The hash code of the object.</returns>
		public int GetHashCode(GPOrdenProduccion entity)
		{
			// The hash comes from the entity itself, not from the selected column, so it is not
			// kept consistent with Equals above.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two instances of <see cref="GPOrdenProduccion"/> and returns an
		/// integer that indicates whether the first instance precedes, follows, 
		/// or occurs in the same position in the sort order as the second instance.
		/// </summary>
		/// <param name="a">The first <see cref="GPOrdenProduccion"/> object to compare.</param>
		/// <param name="b">The second <see cref="GPOrdenProduccion"/> object to compare.</param>
		/// <returns>A signed integer that indicates the relative values of a and b, as shown in the following table. 
		/// Value  Meaning 
		///		Less than zero x precedes y in the sort order. 
		///		Zero x is in the same position in the sort order as y. 
		///     Greater than zero x follows y in the sort order. 
		/// </returns>
		public int Compare(GPOrdenProduccion a, GPOrdenProduccion b)
		{
			// This is only as flexible as the implementation of CompareTo
			// and Equals are in that object type (that was compared).
			EntityPropertyComparer fp = new EntityPropertyComparer(whichComparison.ToString());
			// The column enum name must match a property name on the entity, because the property
			// comparer looks it up by that string.
			return fp.Compare(a, b);
		}
		#endregion
		
		#region Helper Properties
		
		/// <summary>
		/// Gets/Sets the comparison type.
		/// </summary>
		/// <value>An enum that represent the sort type for the register.</value>
		public GPOrdenProduccionColumn WhichComparison
		{
			get { return this.whichComparison; }
			// Changing the column takes effect on the next Compare call, since a fresh property
			// comparer is built each time.
			set { this.whichComparison = value; }
		}		

		#endregion
		
	}
}
