using System.Collections.Generic;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Provides sorting for the <see cref="LineaInventarioCollection"/> class.
	/// </summary>
	/// <seealso cref="LineaInventarioCollection"/>
	/// <seealso cref="IComparer{T}"/>
	/// <seealso cref="Comparer{T}"/>
	public class LineaInventarioComparer : IComparer<LineaInventario> {
		/// <summary>
		/// With the parameterless constructor this keeps the enum's first (lowest) defined member until
		/// WhichComparison is set.
		/// </summary>
		private LineaInventarioColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaInventarioComparer" /> class.
		/// Creates a new instance of the <see cref="LineaInventarioComparer" /> class.
		/// </summary>
		public LineaInventarioComparer () {
			this.whichComparison = (LineaInventarioColumn)System.Enum.GetValues(typeof(LineaInventarioColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of <see cref="LineaInventarioComparer"/>.
		/// </summary>
		/// <param name="column">The column to which this comparer applies.</param>
		public LineaInventarioComparer (LineaInventarioColumn column) {
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the specified <see cref="LineaInventario" />s are equal.
		/// </summary>
		/// <param name="a">The first <see cref="LineaInventario" /> to compare.</param>
		/// <param name="b">The second <see cref="LineaInventario" /> to compare.</param>
		/// <returns>True if the objects are equal, false otherwise.</returns>
		public bool Equals(LineaInventario a, LineaInventario b) {
			// Two lines count as equal when they tie on the selected column only, even if other
			// fields differ.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns a hash code for this instance.
		/// </summary>
		/// <param name="entity">The <see cref="LineaInventario" /> to get a hash code for.</param>
		/// <returns>
		/// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table.
		/// </returns>
		public int GetHashCode(LineaInventario entity) {
			// The hash comes from the entity itself and ignores the selected column.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the current instance with another object of the same type and returns an integer that indicates 
		/// whether the current instance precedes, follows, or occurs in the same position in the sort order as the other object.
		/// </summary>
		/// <param name="a">A <see cref="LineaInventario" /> to compare.</param>
		/// <param name="b">A <see cref="LineaInventario" /> to compare.</param>
		/// <returns>
		/// <para>A 32-bit signed integer that indicates the relative order of the objects being compared. The return value has the following meanings:</para>
		/// <para>- Less than zero: This instance precedes other in the sort order.</para>
		/// <para>- Zero: This instance occurs in the same position in the sort order as other.</para>
		/// <para>- Greater than zero: This instance follows other in the sort order.</para>
		/// </returns>
		public int Compare(LineaInventario a, LineaInventario b) {
			// The enum member's name is used as the property name to compare, so each
			// LineaInventarioColumn member must match a LineaInventario property name exactly.
			EntityPropertyComparer matcher = new EntityPropertyComparer(whichComparison.ToString());
			// A new matcher is built on every call, so changing WhichComparison between sorts
			// takes effect at once without rebuilding the comparer.
			return matcher.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets which column to which this comparer applies.
		/// </summary>
		public LineaInventarioColumn WhichComparison { get { return whichComparison; } set { whichComparison = value; } }
	}
}
