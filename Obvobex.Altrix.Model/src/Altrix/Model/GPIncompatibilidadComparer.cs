#region Using Directives

using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the comparer class for the <see cref="GPIncompatibilidad"/>.
	/// </summary>
	public class GPIncompatibilidadComparer : IComparer<GPIncompatibilidad>
	{
		/// <summary>
		/// Specify the property to be compared by the comparer
		/// </summary>
		private GPIncompatibilidadColumn whichComparison;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPIncompatibilidadComparer"/> class
		/// </summary>
		public GPIncompatibilidadComparer()
		{
			whichComparison = (GPIncompatibilidadColumn)System.Enum.GetValues(typeof(GPIncompatibilidadColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPIncompatibilidadComparer"/> class
		/// </summary>
		/// <param name="column">The <see cref="GPIncompatibilidadColumn"/> to compare</param>
		public GPIncompatibilidadComparer(GPIncompatibilidadColumn column)
		{
			whichComparison = column;
		}

		/// <summary>
		/// Compare to determine if it is equal
		/// </summary>
		/// <param name="a">object A</param>
		/// <param name="b">object B</param>
		/// <returns>true or false</returns>
		public bool Equals(GPIncompatibilidad a, GPIncompatibilidad b)
		{
			// Equality here means only that the chosen column sorts the same, not that the two
			// entities match as a whole.
			return Compare( a, b ) == 0;
		}

		/// <summary>
		/// Base on the columns being sorted, returns the hashcode for the value indicated.
		/// </summary>
		/// <param name="entity">A <see cref="GPIncompatibilidad"/> instance</param>
		/// <returns>int The <see cref="GPIncompatibilidad"/> hashcode</returns>
		public int GetHashCode(GPIncompatibilidad entity)
		{
			// Hashes every column whatever WhichComparison is, so entities that Equals counts as
			// equal may still get different hash codes.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two <see cref="GPIncompatibilidad"/> instances and returns an indication of their relative values.
		/// </summary>
		/// <param name="a">A <see cref="GPIncompatibilidad"/> instance</param>
		/// <param name="b">A <see cref="GPIncompatibilidad"/> instance</param>
		/// <returns>An integer value (less then zero if <c>a</c> is less then <c>b</c>, 0 if 
		/// they are equal or greater then zero if a is greater then b)</returns>
		public int Compare(GPIncompatibilidad a, GPIncompatibilidad b)
		{
			// Reads the property named like the enum member through EntityPropertyComparer, so
			// each column value must share the property's name. A new comparer is made on every
			// call.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Gets or sets an enum indicating the column to compare.
		/// </summary>
		public GPIncompatibilidadColumn WhichComparison
		{
			get { return whichComparison; }
			set { whichComparison = value; }
		}
	}
}
