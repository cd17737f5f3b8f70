using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares two Recursos entities by one of their columns.
	/// </summary>
	public class RecursosComparer : IComparer<Recursos>
	{
		private RecursosColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="RecursosComparer"/> class.
		/// </summary>
		public RecursosComparer()
		{
			whichComparison = (RecursosColumn)System.Enum.GetValues(typeof(RecursosColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecursosComparer"/> class.
		/// </summary>
		/// <param name="column">The column to sort on.</param>
		public RecursosComparer(RecursosColumn column)
		{
			// Without a column given, this holds the enum's first (lowest) defined member.
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether the two entities compare as equal.
		/// </summary>
		public bool Equals(Recursos a, Recursos b)
		{
			// Equality means equal on the chosen column only, not on the whole record.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of the entity.
		/// </summary>
		public int GetHashCode(Recursos entity)
		{
			// Whole-entity hash; not consistent with the column-only Equals above.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the two entities on the selected column.
		/// </summary>
		public int Compare(Recursos a, Recursos b)
		{
			// The enum member name is used as the property name, so each RecursosColumn must match
			// a property of Recursos.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		/// <summary>
		/// The column to compare on.
		/// </summary>
		public RecursosColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
