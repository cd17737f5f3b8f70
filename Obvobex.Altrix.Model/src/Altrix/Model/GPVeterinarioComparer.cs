using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The generic comparer class for the <see cref="GPVeterinario"/> type. 
	/// This class provides custom sorting behavior for a <see cref="TList&lt;GPVeterinario&gt;"/> list.
	/// This class is meant for in-memory filtering and sorting and will not affect or be reflected in the database.
	/// </summary>
	public class GPVeterinarioComparer : IComparer<GPVeterinario>
	{
		/// <summary>
		/// Defaults to the enum's first (lowest) defined member when the parameterless constructor is used, so the
		/// comparer always sorts by some column.
		/// </summary>
		private GPVeterinarioColumn whichComparison;

		/// <summary>
		/// Initializes an instance of the <see cref="GPVeterinarioComparer"/> class.
		/// </summary>
		public GPVeterinarioComparer()
		{
			this.whichComparison = (GPVeterinarioColumn)System.Enum.GetValues(typeof(GPVeterinarioColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes an instance of the <see cref="GPVeterinarioComparer"/> class.
		/// </summary>
		/// <param name="column">The <see cref="GPVeterinarioColumn"/> to sort with.</param>
		public GPVeterinarioComparer(GPVeterinarioColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the objects are considered equal.
		/// </summary>
		/// <param name="a">First entity instance to compare.</param>
		/// <param name="b">Second entity instance to compare.</param>
		/// <returns>true if the entity instances are considered equal; false otherwise.</returns>
		public bool Equals(GPVeterinario a, GPVeterinario b)
		{
			// Equality follows the chosen sort column only, so two entities that differ elsewhere
			// count as equal when that one property matches.
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Returns a hash value for the GPVeterinario entity.
		/// </summary>
		/// <param name="entity">The GPVeterinario entity to hash.</param>
		/// <returns>A hash value for the GPVeterinario entity.</returns>
		public int GetHashCode(GPVeterinario entity)
		{
			// This hash is not tied to the chosen column, so it can disagree with Equals above;
			// the two are not a matched pair for hashed collections.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two <see cref="GPVeterinario"/> instances and returns an indication of their relative values. 
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>A signed integer that indicates the relative values of a and b
		/// (less than zero if a is less than b, zero if a equals b, and greater than zero if a is greater than b).</returns>
		public int Compare(GPVeterinario a, GPVeterinario b)
		{
			// The property to compare is looked up by the enum member's name, so each member name
			// must match a property name on the entity exactly.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the column this <see cref="GPVeterinarioComparer"/> instance's performs comparisons.
		/// </summary>
		/// <value>One of the GPVeterinarioColumn enumeration values.</value>
		public GPVeterinarioColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	} // End of GPVeterinarioComparer
}
