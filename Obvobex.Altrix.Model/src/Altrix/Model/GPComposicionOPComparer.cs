using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares two <see cref="GPComposicionOP"/> objects using one of the column as the comparison
	/// </summary>
	public class GPComposicionOPComparer : IComparer<GPComposicionOP>
	{

		/// <summary>
		/// Defaults to the first enum member when the parameterless constructor is used, so sorting
		/// then runs on that column.
		/// </summary>
		private GPComposicionOPColumn whichComparison;

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPComparer"/> class.
		/// </summary>
		public GPComposicionOPComparer()
		{
			whichComparison = (GPComposicionOPColumn)System.Enum.GetValues(typeof(GPComposicionOPColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPComparer"/> class.
		/// </summary>
		/// <param name="column">The column used as the comparison.</param>
		public GPComposicionOPComparer(GPComposicionOPColumn column)
		{
			whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>true if the specified objects are equal; otherwise, false.</returns>
		public bool Equals( GPComposicionOP a, GPComposicionOP b )
		{
			// Equality follows the chosen column only, so two lines with different keys count as
			// equal when that one column matches.
			return (Compare(a,b) == 0);
		}
		
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="entity">The <see cref="GPComposicionOP"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		public int GetHashCode( GPComposicionOP entity )
		{
			// The hash comes from the entity as a whole, not from the compared column, so it can
			// differ for two entities this comparer calls equal.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compare the specified objects.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>Value that indicates the relative order of the objects being compared..</returns>
		public int Compare( GPComposicionOP a, GPComposicionOP b )
		{
		// The enum member name is passed as the property name, so each enum member must match a
		// property name of the entity exactly.
		EntityPropertyComparer theComparer = new EntityPropertyComparer (whichComparison.ToString());
			return theComparer.Compare(a,b);
		}

		/// <summary>
		/// Gets or sets the <see cref="GPComposicionOP"/> column used for the comparison.
		/// </summary>
		/// <value>The column to used for the comparison.</value>
		public GPComposicionOPColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}

	}

}
