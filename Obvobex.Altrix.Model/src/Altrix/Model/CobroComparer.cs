using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares two <see cref="Cobro"/> instances.
	/// </summary>
	public class CobroComparer : IComparer<Cobro>
	{
		/// <summary>
		/// With the parameterless constructor this holds the enum's first (lowest) defined member, so comparisons
		/// use that column until it is set.
		/// </summary>
		private CobroColumn whichComparison;
		/// <summary>
		/// Initializes an instance of the <see cref="CobroComparer"/> class.
		/// </summary>
		public CobroComparer()
		{
			this.whichComparison = (CobroColumn)System.Enum.GetValues(typeof(CobroColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes an instance of the <see cref="CobroComparer"/> class.
		/// </summary>
		/// <param name="column">A <see cref="CobroColumn"/> to compare with.</param>
		public CobroComparer(CobroColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether two entities are equal.
		/// </summary>
		/// <param name="a">The first object of type <see cref="Cobro"/> to compare.</param>
		/// <param name="b">The second object of type <see cref="Cobro"/> to compare.</param>
		public bool Equals(Cobro a, Cobro b)
		{
			// Two entities count as equal when only the chosen column compares equal, even if
			// other columns differ.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code of an entity.
		/// </summary>
		/// <param name="entity">The object of type <see cref="Cobro"/> to calculate a hash code for.</param>
		public int GetHashCode(Cobro entity)
		{
			// Delegates to the entity's own hash, which need not agree with Equals above, since
			// that compares one column only.
			return entity.GetHashCode();
		}
  
		/// <summary>
		/// Compares two entities.
		/// </summary>
		public int Compare(Cobro a, Cobro b)
		{
			// The column is matched by its enum name, so each member name must equal a property
			// name on Cobro.
			EntityPropertyComparer c = new EntityPropertyComparer(this.whichComparison.ToString());
			return c.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the <see cref="CobroColumn"/> to compare by.
		/// </summary>
		public CobroColumn WhichComparison
		{
			get
			{
				return whichComparison;
			}

			set
			{
				whichComparison = value;
			}
		}

	} // End Comparer Class
}
