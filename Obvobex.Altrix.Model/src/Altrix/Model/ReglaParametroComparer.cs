using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares two ReglaParametro entities by one of their columns.
	/// </summary>
	public class ReglaParametroComparer : IComparer<ReglaParametro>
	{
		/// <summary>
		/// Without a column given, this holds the enum's first (lowest) defined member, so comparison uses that
		/// column.
		/// </summary>
		private ReglaParametroColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReglaParametroComparer"/> class.
		/// </summary>
		public ReglaParametroComparer()
		{
			whichComparison = (ReglaParametroColumn)System.Enum.GetValues(typeof(ReglaParametroColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReglaParametroComparer"/> class.
		/// </summary>
		/// <param name="column">The column to sort on.</param>
		public ReglaParametroComparer(ReglaParametroColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Determines whether the two entities compare as equal.
		/// </summary>
		public bool Equals(ReglaParametro a, ReglaParametro b)
		{
			// Equality means equal on the chosen column only, not on the whole entity.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Gets the hash code of the entity.
		/// </summary>
		public int GetHashCode(ReglaParametro entity)
		{
			// Hashes the whole entity, so two entities that are Equal on one column can still hash
			// differently.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares the two entities on the selected column.
		/// </summary>
		public int Compare(ReglaParametro a, ReglaParametro b)
		{
			// The column name from the enum is passed as the property name to compare, so enum
			// members must match property names.
			EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return entityPropertyComparer.Compare(a, b);
		}

		/// <summary>
		/// The column to compare on.
		/// </summary>
		public ReglaParametroColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
