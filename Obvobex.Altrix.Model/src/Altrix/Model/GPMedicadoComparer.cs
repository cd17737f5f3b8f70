using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a comparer that can be used for comparing instances of type <see cref="GPMedicado"/>.
	/// </summary>
	public class GPMedicadoComparer : IComparer<GPMedicado>
	{
		/// <summary>
		/// Defaults to the first GPMedicadoColumn member when the parameterless constructor is
		/// used.
		/// </summary>
		GPMedicadoColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <c>GPMedicadoComparer</c> class.
		/// </summary>
		public GPMedicadoComparer()
		{
			whichComparison = (GPMedicadoColumn)System.Enum.GetValues(typeof(GPMedicadoColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <c>GPMedicadoComparer</c> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public GPMedicadoComparer(GPMedicadoColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Indicates whether two entities are equal.
		/// </summary>
		public bool Equals(GPMedicado a, GPMedicado b)
		{
			// Equality here means only equal in the chosen column, so two different items can
			// count as equal.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		///  Returns the hashcode for the specified entity.
		/// </summary>
		public int GetHashCode(GPMedicado entity)
		{
			// Uses the entity's own hash rather than the compared column, so equal-by-column items
			// may hash differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two instances of type <see cref="GPMedicado"/>.
		/// </summary>
		/// <param name="a">An object to compare. </param>
		/// <param name="b">An object to compare. </param>
		/// <returns>Value Condition Less than zero x is less than y. Zero x equals y. Greater than zero x is greater than y. </returns>
		public int Compare(GPMedicado a, GPMedicado b)
		{
			// The column's enum name is used as the property name, so enum members must match
			// property names exactly.
			EntityPropertyComparer c = new EntityPropertyComparer(whichComparison.ToString());
			return c.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column.
		/// </summary>
		/// <value>The column.</value>
		public GPMedicadoColumn WhichComparison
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
	}
}
