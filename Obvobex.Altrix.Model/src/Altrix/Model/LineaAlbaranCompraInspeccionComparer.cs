using System.Collections.Generic;
	
#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used by .Net Sort and Search functions. It performs custom comparisons
	/// between two <see cref="LineaAlbaranCompraInspeccion"/> objects, and offers the ability to sort collections
	/// (<see cref="TList{T}"/>) containing <see cref="LineaAlbaranCompraInspeccion"/> objects by various columns. By default,
	/// <see cref="LineaAlbaranCompraInspeccionComparer"/> sorts by the LineaAlbaranCompraInspeccion primary key.
	/// </summary>
	public class LineaAlbaranCompraInspeccionComparer : IComparer<LineaAlbaranCompraInspeccion>
	{
		/// <summary>
		/// Without the column constructor this keeps the enum's first (lowest) defined member, and that
		/// value's name is what Compare sorts by.
		/// </summary>
		LineaAlbaranCompraInspeccionColumn whichComparison;
	
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="LineaAlbaranCompraInspeccionComparer"/> instance.
		/// </summary>
		public LineaAlbaranCompraInspeccionComparer()
		{
			whichComparison = (LineaAlbaranCompraInspeccionColumn)System.Enum.GetValues(typeof(LineaAlbaranCompraInspeccionColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaAlbaranCompraInspeccionComparer"/> instance.
		/// </summary>
		/// <param name="column"><see cref="LineaAlbaranCompraInspeccionColumn"/></param>

		public LineaAlbaranCompraInspeccionComparer(LineaAlbaranCompraInspeccionColumn column)
		{
			whichComparison = column;
		}
		#endregion

		/// <summary>
		/// Determines whether the specified <see cref="LineaAlbaranCompraInspeccion"/> instances are considered equal.
		/// </summary>
		/// <param name="a">The first <see cref="LineaAlbaranCompraInspeccion"/> to compare.</param>
		/// <param name="b">The second <see cref="LineaAlbaranCompraInspeccion"/> to compare.</param>
		/// <returns><c>True</c> if the objects are equal; otherwise <c>false</c>.</returns>
		public bool Equals(LineaAlbaranCompraInspeccion a, LineaAlbaranCompraInspeccion b)
		{
			// Equality here means only that the chosen column compares equal, so two different
			// entities can be "equal" under this comparer.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <param name="entity"><see cref="LineaAlbaranCompraInspeccion"/> instance.</param>
		/// <returns>A hash code for the current <see cref="LineaAlbaranCompraInspeccion"/>.</returns>
		public int GetHashCode(LineaAlbaranCompraInspeccion entity)
		{
			// The hash comes from the entity itself, not from the compared column. Two entities
			// that Equals calls equal may therefore hash differently.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Determines which is the greater of two <see cref="LineaAlbaranCompraInspeccion"/> objects by comparing the
		/// values of the specified <see cref="LineaAlbaranCompraInspeccionColumn"/> using <see cref="EntityPropertyComparer"/>.
		/// </summary>
		/// <param name="a">The first  <see cref="LineaAlbaranCompraInspeccion"/> to compare.</param>
		/// <param name="b">The second <see cref="LineaAlbaranCompraInspeccion"/> to compare.</param>
		/// <returns>0 if equal, 1 if a > b, -1 if a < b.</returns>
		public int Compare(LineaAlbaranCompraInspeccion a, LineaAlbaranCompraInspeccion b)
		{ 	
			// The enum member's name is used as the property name. Renaming a member without
			// renaming the matching property breaks the lookup. A new comparer is built on every
			// call, so sorting n items creates one per comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
				
		#region Public Properties
		///<summary>
		///Gets or sets the type of column to be compared.
		///</summary>
		///<value>One of the <see cref="LineaAlbaranCompraInspeccionColumn"/> enumeration values.</value>
		#region ColumnNamePublicMembers
		public LineaAlbaranCompraInspeccionColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
		#endregion
		#endregion
	}
	
}
