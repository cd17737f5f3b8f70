using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used to compare two instances of the <see cref="MotivoMailing"/> type.
	/// </summary>
	public class MotivoMailingComparer : System.Collections.Generic.IComparer<MotivoMailing>
	{

		/// <summary>
		/// Left at the enum's first (lowest) defined member when the parameterless constructor is used.
		/// </summary>
		private MotivoMailingColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="MotivoMailingComparer"/> class.
		/// </summary>
		public MotivoMailingComparer()
		{
			this.whichComparison = (MotivoMailingColumn)System.Enum.GetValues(typeof(MotivoMailingColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="MotivoMailingComparer"/> class.
		/// </summary>
		/// <param name="column"><see cref="MotivoMailingColumn"/> the value or item to compare.</param>
		public MotivoMailingComparer(MotivoMailingColumn column)
		{
			this.whichComparison = column;
		}


		/// <summary>
		/// Tests for equality between two <see cref="MotivoMailing"/> objects.
		/// </summary>
		/// <param name="a">A <see cref="MotivoMailing"/> instance to compare.</param>
		/// <param name="b">A <see cref="MotivoMailing"/> instance to compare.</param>
		/// <returns>True if the instances are equal, false otherwise.</returns>
		public bool Equals(MotivoMailing a, MotivoMailing b)
		{
			// Equality here means equal on the chosen column only, not on the whole record.
			return (Compare(a,b) == 0);
		}

		/// <summary>
		/// Gets a hash code for a <see cref="MotivoMailing"/>.
		/// </summary>
		/// <param name="entity">A <see cref="MotivoMailing"/> instance to get a hash code for.</param>
		/// <returns>A hash code for the instance.</returns>
		public int GetHashCode(MotivoMailing entity)
		{
			// The hash comes from the entity's own hash of id and text, not from the compared
			// column, so records equal by this comparer can hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Performs a comparison of two objects of the same type and returns a value indicating
		/// whether one object is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">A <see cref="MotivoMailing"/> instance to compare.</param>
		/// <param name="b">A <see cref="MotivoMailing"/> instance to compare.</param>
		/// <returns>Negative if 'a' is less than 'b', zero if 'a' equals 'b', positive if 'a' is greater than 'b'.</returns>
		public int Compare(MotivoMailing a, MotivoMailing b)
		{
			// A new comparer is built on every call, keyed by the enum member's name, so each
			// MotivoMailingColumn name must match a property name on MotivoMailing.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets a <see cref="MotivoMailingColumn"/> to perform the comparison on.
		/// </summary>
		public MotivoMailingColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	} // End Comparer
}
