using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{

	/// <summary>
	/// Orders order lines by one chosen column, comparing through a property comparer built from
	/// the column's name.
	/// </summary>
	public class LineasPedidosComparer : IComparer<LineasPedidos>
	{
		LineasPedidosColumn whichComparison;
	
		/// <summary>
		/// Without a column, whichComparison keeps the enum's first (lowest) defined member, so that column is the
		/// one compared.
		/// </summary>
		public LineasPedidosComparer() : base()
		{
			this.whichComparison = (LineasPedidosColumn)Enum.GetValues(typeof(LineasPedidosColumn)).GetValue(0);
		}
		
		public LineasPedidosComparer(LineasPedidosColumn column)
		{
			this.whichComparison = column;
		}

		/// <summary>
		/// Determines whether the two specified objects have the same value.
		/// </summary>
		/// <param name="a">The first object of type <see cref="LineasPedidos"/> to compare.</param>
		/// <param name="b">The second object of type <see cref="LineasPedidos"/> to compare.</param>
		/// <returns>
		/// 	<see langword="true"/> if obj1 and obj2 have the same value; otherwise, <see langword="false"/>.
		/// </returns>
		/// <remarks>This is very useful for performing sorting using Generics.</remarks>
		public bool Equals(LineasPedidos a, LineasPedidos b)
		{
			// Equality here means equal in the chosen column only, so two different lines can
			// count as equal.
			return Compare(a, b) == 0;
		}
		
		/// <summary>
		/// Returns a hash code for the specified object.
		/// </summary>
		/// <param name="obj">The <see cref="T:System.Object"/> for which a hash code is to be returned.</param>
		/// <returns>A hash code for the specified object.</returns>
		/// <exception cref="T:System.ArgumentNullException">
		///    The type of <paramref name="obj"/> is a reference type and obj is <see langword="null"/>.
		/// </exception>
		public int GetHashCode(LineasPedidos entity)
		{
			// Hashes the whole entity rather than the chosen column, so equal-by-column lines may
			// hash differently; a null entity throws.
			return entity.GetHashCode();
		}
		
		/// <summary>
		///	Compares two objects and returns a value indicating whether one is less than, equal to, or greater than the other.
		/// </summary>
		/// <param name="a">The first object of type <see cref="LineasPedidos"/> to compare.</param>
		/// <param name="b">The second object of type <see cref="LineasPedidos"/> to compare.</param>
		/// <returns>
		///		Value
		///		Condition
		///		Less than zero
		///		obj1 is less than obj2.
		///		Zero
		///		obj1 equals obj2.
		///		Greater than zero
		///		obj1 is greater than obj2.
		///	</returns>
		///	<remarks>This is very useful for performing sorting using Generics.</remarks>
		public int Compare(LineasPedidos a, LineasPedidos b)
		{
            // The column enum's name is passed as the property name, so each enum member must
            // match a property of the same name.
            EntityPropertyComparer comparer = new EntityPropertyComparer(WhichComparison.ToString());
            return comparer.Compare(a, b);
		}

        public LineasPedidosColumn WhichComparison
        {
            get
            {
                return whichComparison;
            }
            set
            {
                whichComparison = value;
            }
        }
	} // End of Comparer Class
} // end of namespace
