using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// An <see cref="System.Collections.Generic.IComparer"/> for Almacen objects
	/// </summary>
	public class AlmacenComparer : System.Collections.Generic.IComparer<Almacen>
	{
		#region Private Members
		/// <summary>
		/// Defaults to the enum's zero value when the parameterless constructor is used, so Compare
		/// still has a column to sort by.
		/// </summary>
		private AlmacenColumn whichComparison;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AlmacenComparer"/> class.
		/// </summary>
		public AlmacenComparer() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AlmacenComparer"/> class.
		/// </summary>
		/// <param name="column">One of the <see cref="AlmacenColumn"/> enumeration values that tells the comparer which columns to evaluate during a comparison.</param>
		public AlmacenComparer(AlmacenColumn column) 
		{
			whichComparison = column;
		}
		#endregion
		
		#region IComparer<Almacen> Members
		
		/// <summary>
		/// This is an implementation of the <see cref="System.Collections.Generic.IComparer"/> method.
		/// </summary>
		/// <param name="x">An object representing the left side of the comparison.</param>
		/// <param name="y">An object representing the right side of the comparison.</param>
		/// <returns>An integer indicating whether the first object is greater than, equal to, or less than the second.</returns>
		public bool Equals(Almacen a, Almacen b)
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
		public int GetHashCode(Almacen entity)
		{
			// The hash comes from the whole entity, not the selected column, so objects that
			// Equals reports equal can hash differently; keep this in mind before using the
			// comparer as a dictionary key comparer.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// This is an implementation of the <see cref="System.Collections.Generic.IComparer"/> method.
		/// </summary>
		/// <param name="x">An object representing the left side of the comparison.</param>
		/// <param name="y">An object representing the right side of the comparison.</param>
		/// <returns>An integer indicating whether the first object is greater than, equal to, or less than the second.</returns>
		public int Compare(Almacen a, Almacen b)
		{
		    // hook into same comparison method that the entity collection uses for comparing properties
		    EntityPropertyComparer entityPropertyComparer = new EntityPropertyComparer(whichComparison.ToString());
			// A new property comparer is built on every call from the column name, so renaming an
			// AlmacenColumn member without renaming the matching property breaks sorting.
			return entityPropertyComparer.Compare(a, b);
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Changing this between calls changes sort order; do not change it while a sort that uses
		/// this comparer is running.
		/// </summary>
		public AlmacenColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
		#endregion
	} // End Class

} // End namespace
