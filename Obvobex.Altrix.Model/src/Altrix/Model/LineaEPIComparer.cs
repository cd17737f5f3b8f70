using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Comparer used for sorting instances of the LineaEPI entity.
	/// </summary>
	public class LineaEPIComparer : IComparer<LineaEPI>
	{
		private LineaEPIColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the LineaEPIComparer class.
		/// </summary>
		public LineaEPIComparer()
		{
			whichComparison = (LineaEPIColumn)System.Enum.GetValues(typeof(LineaEPIColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the LineaEPIComparer class.
		/// </summary>
		/// <param name="column">LineaEPIColumn to use for comparison.</param>
		public LineaEPIComparer(LineaEPIColumn column)
		{
			// With the parameterless constructor this stays at the enum's first (lowest) defined member, so
			// sorting uses the column that member names.
			whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether two instances of LineaEPI compare as equal.
		/// </summary>
		/// <param name="a">First instance.</param>
		/// <param name="b">Second instance.</param>
		/// <returns>True if the compared column values are equal.</returns>
		public bool Equals(LineaEPI a, LineaEPI b)
		{
			// Equality here means only that the chosen column values compare equal, so two
			// distinct records can count as equal.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns the hash code of the given instance.
		/// </summary>
		/// <param name="entity">Instance to hash.</param>
		/// <returns>Hash code of the instance.</returns>
		public int GetHashCode(LineaEPI entity)
		{
			// This ignores the compared column, so records equal under Equals can hash
			// differently; avoid using this comparer as a hash-based equality comparer.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares two instances of LineaEPI.
		/// </summary>
		/// <param name="a">First instance.</param>
		/// <param name="b">Second instance.</param>
		/// <returns>Negative value if a is before b, positive value if a is after b, zero if equal.</returns>
		public int Compare(LineaEPI a, LineaEPI b)
		{
			// A new property comparer is built on every call, keyed by the enum member's name, so
			// each column name must match a property name on LineaEPI.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets the column to use for comparison.
		/// </summary>
		/// <value>LineaEPIColumn to use for comparison.</value>
		public LineaEPIColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		
   }
}
