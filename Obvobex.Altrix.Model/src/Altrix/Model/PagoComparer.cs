using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents an Pago instance comparer.
	/// </summary>
	public class PagoComparer : IComparer<Pago>
	{
		/// <summary>
		/// Defaults to the first PagoColumn member when the parameterless constructor is used.
		/// </summary>
		private PagoColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="PagoComparer"/> class.
		/// </summary>
		public PagoComparer()
		{
			this.whichComparison = (PagoColumn)System.Enum.GetValues(typeof(PagoColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PagoComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public PagoComparer(PagoColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Returns a value indicating whether the first instance of Pago equals a second instance.
		/// </summary>
		/// <param name="a">The first instance.</param>
		/// <param name="b">The second instance.</param>
		/// <returns><c>true</c> if both instance are equal; otherwise, <c>false</c>.</returns>
		public bool Equals(Pago a, Pago b)
		{
			// Equality follows the chosen column only, so two different records with the same
			// value in that column count as equal.
			return (this.Compare(a, b) == 0);
		}
		
		/// <summary>
		/// Gets the specified entity hash code.
		/// </summary>
		/// <param name="entity">The entity.</param>
		/// <returns></returns>
		public int GetHashCode(Pago entity)
		{
			// This hash does not follow Equals: records equal by column can hash differently, so
			// do not use this comparer as a dictionary or set key comparer.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the two specified Pago instance.
		/// </summary>
		/// <param name="a">The instance for comparison as the left operand.</param>
		/// <param name="b">The instance for comparison as the right operand.</param>
		/// <returns>An integer number as the result of comparison.</returns>
		public int Compare(Pago a, Pago b)
		{
			// The column name from ToString is the property name looked up on Pago, so enum
			// members must match property names.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the which comparison.
		/// </summary>
		/// <value>The which comparison.</value>
		public PagoColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
