using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Implements <see cref="System.Collections.Generic.IComparer{FamSubFamReglasParametros}"/>
	/// </summary>
	public class FamSubFamReglasParametrosComparer : System.Collections.Generic.IComparer<FamSubFamReglasParametros>
	{
		FamSubFamReglasParametrosColumn whichComparison;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="FamSubFamReglasParametrosComparer"/> class.
		/// </summary>
		public FamSubFamReglasParametrosComparer()
		{
			this.whichComparison = (FamSubFamReglasParametrosColumn)System.Enum.GetValues(typeof(FamSubFamReglasParametrosColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FamSubFamReglasParametrosComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public FamSubFamReglasParametrosComparer(FamSubFamReglasParametrosColumn column)
		{
			// With the parameterless constructor the column is the enum's first (lowest) defined member until
			// WhichComparison is set.
			this.whichComparison = column;
		}
		
		/// <summary>
		/// Determines whether the specified <see cref="FamSubFamReglasParametros"/> instances are considered equal.
		/// </summary>
		/// <param name="a"><see cref="FamSubFamReglasParametros"/> to compare.</param>
		/// <param name="b"><see cref="FamSubFamReglasParametros"/> to compare.</param>
		/// <returns>
		///   <c>true</c> if the <see cref="FamSubFamReglasParametros"/>s are equal; otherwise, <c>false</c>.
		/// </returns>
		public bool Equals(FamSubFamReglasParametros a, FamSubFamReglasParametros b)
		{
			// Equal on the selected column only; the entities may differ elsewhere.
			return this.Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Gets a hash code for the specified <see cref="FamSubFamReglasParametros"/>.
		/// </summary>
		/// <param name="entity"><see cref="FamSubFamReglasParametros"/> for which to get a hash code.</param>
		/// <returns>A hash code for the specified <see cref="FamSubFamReglasParametros"/>.</returns>
		public int GetHashCode(FamSubFamReglasParametros entity)
		{
			// Uses the entity's full-value hash, which does not match this comparer's column-only
			// equality.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Compares the specified <see cref="FamSubFamReglasParametros"/> instances.
		/// </summary>
		/// <param name="a"><see cref="FamSubFamReglasParametros"/> to compare.</param>
		/// <param name="b"><see cref="FamSubFamReglasParametros"/> to compare.</param>
		/// <returns>A signed number indicating the relative values of this instance and the specified <see cref="FamSubFamReglasParametros"/>.</returns>
		public int Compare(FamSubFamReglasParametros a, FamSubFamReglasParametros b)
		{
			// A comparer is built for each call; the enum name must match a property name exactly.
			EntityPropertyComparer compare = new EntityPropertyComparer(whichComparison.ToString());
			return compare.Compare(a, b);
		}
		
		/// <summary>
		/// Gets or sets the column to compare.
		/// </summary>
		public FamSubFamReglasParametrosColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
	}
}
