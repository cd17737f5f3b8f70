using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An <see cref="System.Collections.Generic.IComparer"/> for Regiones objects
	/// </summary>
	public class RegionesComparer : System.Collections.Generic.IComparer<Regiones>
	{
		#region Private Members
		/// <summary>
		/// Defaults to the enum's first defined value when the parameterless constructor is used, so Compare
		/// still has a column to sort by.
		/// </summary>
		private RegionesColumn whichComparison;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="RegionesComparer"/> class.
		/// </summary>
		public RegionesComparer() { whichComparison = (RegionesColumn)System.Enum.GetValues(typeof(RegionesColumn)).GetValue(0); }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RegionesComparer"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="RegionesColumn"/> enumeration values that tells the comparer which columns to evaluate during a comparison.</param>
		public RegionesComparer(RegionesColumn column) 
		{
			whichComparison = column;
		}
		#endregion
		
		#region IComparer<Regiones> Members
		
		/// <summary>
		/// This is an implementation of the <see cref="System.Collections.Generic.IComparer"/> method.
		/// </summary>
		/// <param name="x">An object representing the left side of the comparison.</param>
		/// <param name="y">An object representing the right side of the comparison.</param>
		/// <returns>An integer indicating whether the first object is greater than, equal to, or less than the second.</returns>
		public bool Equals(Regiones a, Regiones b)
		{
		    // Equality here means equal in the selected column only, so two different rows with
		    // the same value in that column count as equal.
		    return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// This is an implementation of the <see cref="System.Collections.Generic.IComparer"/> method.
		/// </summary>
		/// <param name="x">An object representing the left side of the comparison.</param>
		/// <param name="y">An object representing the right side of the comparison.</param>
		/// <returns>An integer indicating whether the first object is greater than, equal to, or less than the second.</returns>
		public int GetHashCode(Regiones entity)
		{
			// The hash covers all fields, so it can disagree with
			// Equals, which only looks at the selected column.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// This is an implementation of the <see cref="System.Collections.Generic.IComparer"/> method.
		/// </summary>
		/// <param name="x">An object representing the left side of the comparison.</param>
		/// <param name="y">An object representing the right side of the comparison.</param>
		/// <returns>An integer indicating whether the first object is greater than, equal to, or less than the second.</returns>
		public int Compare(Regiones a, Regiones b)
		{
		    // hook into same comparison method that the entity collection uses for comparing properties
		    EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			// A new property comparer is built on every call from the column name, so renaming a
			// RegionesColumn member without renaming the matching property breaks sorting.
			return entityPropertyComparer.Compare(a, b);
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Changing this between calls changes sort order; do not change it while a sort that uses
		/// this comparer is running.
		/// </summary>
		public RegionesColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	} // End Class

} // End namespace
