using System;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The generic comparer class for the <see cref="GPTipoParrilla"/> type. 
	/// This class provides custom sorting behavior for a <see cref="TList&lt;GPTipoParrilla&gt;"/> list.
	/// This class is meant for in-memory filtering and sorting and will not affect or be reflected in the database.
	/// </summary>
	public class GPTipoParrillaComparer : IComparer<GPTipoParrilla>
	{
		/// <summary>
		/// Defaults to the enum's first defined member when the parameterless constructor is used, so the
		/// comparer always sorts by some column.
		/// </summary>
		private GPTipoParrillaColumn whichComparison;

		/// <summary>
		/// Initializes an instance of the <see cref="GPTipoParrillaComparer"/> class.
		/// </summary>
		public GPTipoParrillaComparer()
		{
			this.whichComparison = (GPTipoParrillaColumn)Enum.GetValues(typeof(GPTipoParrillaColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes an instance of the <see cref="GPTipoParrillaComparer"/> class.
		/// </summary>
		/// <param name="column">The <see cref="GPTipoParrillaColumn"/> to sort with.</param>
		public GPTipoParrillaComparer(GPTipoParrillaColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the objects are considered equal.
		/// </summary>
		/// <param name="a">First entity instance to compare.</param>
		/// <param name="b">Second entity instance to compare.</param>
		/// <returns>true if the entity instances are considered equal; false otherwise.</returns>
		public bool Equals(GPTipoParrilla a, GPTipoParrilla b)
		{
			// Equality follows the chosen sort column only, so two entities that differ elsewhere
			// count as equal when that one property matches.
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Returns a hash value for the GPTipoParrilla entity.
		/// </summary>
		/// <param name="entity">The GPTipoParrilla entity to hash.</param>
		/// <returns>A hash value for the GPTipoParrilla entity.</returns>
		public int GetHashCode(GPTipoParrilla entity)
		{
			// This hash uses all four fields and not just the chosen column, so it can disagree
			// with Equals above.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two <see cref="GPTipoParrilla"/> instances and returns an indication of their relative values. 
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>A signed integer that indicates the relative values of a and b
		/// (less than zero if a is less than b, zero if a equals b, and greater than zero if a is greater than b).</returns>
		public int Compare(GPTipoParrilla a, GPTipoParrilla b)
		{
			// The property to compare is looked up by the enum member's name, so each member name
			// must match a property name on the entity exactly.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the column this <see cref="GPTipoParrillaComparer"/> instance's performs comparisons.
		/// </summary>
		/// <value>One of the GPTipoParrillaColumn enumeration values.</value>
		public GPTipoParrillaColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	} // End of GPTipoParrillaComparer
}
