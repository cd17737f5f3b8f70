using System.Collections.Generic;
	
#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This class is used by .Net Sort and Search functions. It performs custom comparisons
	/// between two <see cref="LineaAdjuntoMailing"/> objects, and offers the ability to sort collections
	/// (<see cref="TList{T}"/>) containing <see cref="LineaAdjuntoMailing"/> objects by various columns. By default,
	/// <see cref="LineaAdjuntoMailingComparer"/> sorts by the LineaAdjuntoMailing primary key.
	/// </summary>
	public class LineaAdjuntoMailingComparer : IComparer<LineaAdjuntoMailing>
	{
		/// <summary>
		/// Without the column constructor this keeps the enum's first (lowest) defined member.
		/// </summary>
		LineaAdjuntoMailingColumn whichComparison;
	
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="LineaAdjuntoMailingComparer"/> instance.
		/// </summary>
		public LineaAdjuntoMailingComparer()
		{
			whichComparison = (LineaAdjuntoMailingColumn)System.Enum.GetValues(typeof(LineaAdjuntoMailingColumn)).GetValue(0);
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaAdjuntoMailingComparer"/> instance.
		/// </summary>
		/// <param name="column"><see cref="LineaAdjuntoMailingColumn"/></param>

		public LineaAdjuntoMailingComparer(LineaAdjuntoMailingColumn column)
		{
			whichComparison = column;
		}
		#endregion

		/// <summary>
		/// Determines whether the specified <see cref="LineaAdjuntoMailing"/> instances are considered equal.
		/// </summary>
		/// <param name="a">The first <see cref="LineaAdjuntoMailing"/> to compare.</param>
		/// <param name="b">The second <see cref="LineaAdjuntoMailing"/> to compare.</param>
		/// <returns><c>True</c> if the objects are equal; otherwise <c>false</c>.</returns>
		public bool Equals(LineaAdjuntoMailing a, LineaAdjuntoMailing b)
		{
			// True whenever the chosen column compares equal, even for different entities.
			return Compare(a, b) == 0;
		}

		/// <summary>
		/// Serves as a hash function for a particular type. 
		/// </summary>
		/// <param name="entity"><see cref="LineaAdjuntoMailing"/> instance.</param>
		/// <returns>A hash code for the current <see cref="LineaAdjuntoMailing"/>.</returns>
		public int GetHashCode(LineaAdjuntoMailing entity)
		{
			// Hashes the whole entity, not the compared column.
			return entity.GetHashCode();
		}
		
		/// <summary>
		/// Determines which is the greater of two <see cref="LineaAdjuntoMailing"/> objects by comparing the
		/// values of the specified <see cref="LineaAdjuntoMailingColumn"/> using <see cref="EntityPropertyComparer"/>.
		/// </summary>
		/// <param name="a">The first  <see cref="LineaAdjuntoMailing"/> to compare.</param>
		/// <param name="b">The second <see cref="LineaAdjuntoMailing"/> to compare.</param>
		/// <returns>0 if equal, 1 if a > b, -1 if a < b.</returns>
		public int Compare(LineaAdjuntoMailing a, LineaAdjuntoMailing b)
		{ 	
			// The enum member's name must match a property name. A new comparer is built for each
			// comparison.
			EntityPropertyComparer comparer = new EntityPropertyComparer(whichComparison.ToString());
			return comparer.Compare(a, b);
		}
				
		#region Public Properties
		///<summary>
		///Gets or sets the type of column to be compared.
		///</summary>
		///<value>One of the <see cref="LineaAdjuntoMailingColumn"/> enumeration values.</value>
		public LineaAdjuntoMailingColumn WhichComparison
		{
			get {return whichComparison;}
			set {whichComparison = value;}
		}
		#endregion
	}
	
}
