using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used to compare two instances of the <see cref="MovimientoStock"/> type.
	/// </summary>
	public class MovimientoStockComparer : System.Collections.Generic.IComparer<MovimientoStock>
	{

		/// <summary>
		/// Left at the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		private MovimientoStockColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="MovimientoStockComparer"/> class.
		/// </summary>
		public MovimientoStockComparer()
		{
			this.whichComparison = (MovimientoStockColumn)System.Enum.GetValues(typeof(MovimientoStockColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MovimientoStockComparer"/> class.
		/// </summary>
		/// <param name="column"><see cref="MovimientoStockColumn"/> the value or item to compare.</param>
		public MovimientoStockComparer(MovimientoStockColumn column)
		{
			this.whichComparison = column;
		}


		/// <summary>
		/// Tests for equality between two <see cref="MovimientoStock"/> objects.
		/// </summary>
		/// <param name="a">A <see cref="MovimientoStock"/> instance to compare.</param>
		/// <param name="b">A <see cref="MovimientoStock"/> instance to compare.</param>
		/// <returns>True if the instances are equal, false otherwise.</returns>
		public bool Equals(MovimientoStock a, MovimientoStock b)
		{
			// Equality here means equal on the chosen column only, so two different records with
			// the same value in that column count as equal.
			return (Compare(a,b) == 0);
		}

		/// <summary>
		/// Gets a hash code for a <see cref="MovimientoStock"/>.
		/// </summary>
		/// <param name="entity">A <see cref="MovimientoStock"/> instance to get a hash code for.</param>
		/// <returns>A hash code for the instance.</returns>
		public int GetHashCode(MovimientoStock entity)
		{
			// The hash comes from the entity itself rather than the compared column, so records
			// equal by this comparer can still hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Performs a comparison of two objects of the same type and returns a value indicating
		/// whether one object is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">A <see cref="MovimientoStock"/> instance to compare.</param>
		/// <param name="b">A <see cref="MovimientoStock"/> instance to compare.</param>
		/// <returns>Negative if 'a' is less than 'b', zero if 'a' equals 'b', positive if 'a' is greater than 'b'.</returns>
		public int Compare(MovimientoStock a, MovimientoStock b)
		{
			// A new comparer is built on every call, keyed by the enum member's name, so each
			// MovimientoStockColumn name must match a property name on MovimientoStock.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets a <see cref="MovimientoStockColumn"/> to perform the comparison on.
		/// </summary>
		public MovimientoStockColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	} // End Comparer
}
