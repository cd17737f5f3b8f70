using System;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Comparer for the <see cref="Pedidos"/> class.
	/// </summary>
	public class PedidosComparer: IComparer<Pedidos> 
	{
		#region -- Class DataMembers -----
		/// <summary>
		/// Without a column this keeps the enum's first (lowest) defined member, IdSysPedido, and that name is what gets passed to
		/// the property comparer.
		/// </summary>
		PedidosColumn whichComparison;
		#endregion -- Class DataMembers -----

		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosComparer"/> class.
		/// </summary>
		public PedidosComparer()
		{
			this.whichComparison = (PedidosColumn)Enum.GetValues(typeof(PedidosColumn)).GetValue(0);
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosComparer"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public PedidosComparer(PedidosColumn column) 
		{
			this.whichComparison = column;
		}	 

		/// <summary>
		/// Determines whether the specified objects are equal.
		/// </summary>
		/// <param name="a">The first object of type <see cref="Pedidos"/> to compare.</param>
		/// <param name="b">The second object of type <see cref="Pedidos"/> to compare.</param>
		/// <returns>true if the specified objects are equal; false otherwise.</returns>
		public bool Equals(Pedidos a, Pedidos b)
		{
			// Equality here depends only on the selected column, so two different orders with the
			// same value in that column count as equal.
			return this.Compare(a, b) == 0;
		}

		/// <summary>
		/// Returns a hash code for the specified object. 
		/// </summary>
		/// <param name="entity">An <see cref="Pedidos"/> instance for which a hash code is to be returned.</param>
		/// <returns>A hash code for the entity.</returns>
		public int GetHashCode(Pedidos entity)
		{
			// The hash ignores the compared column, so it can disagree with Equals; do not use
			// this comparer as a dictionary key comparer.
			return entity.GetHashCode();
		}

		/// <summary>
		/// Compares two <see cref="Pedidos"/> objects.
		/// </summary>
		/// <param name="a">The first parameter to compare.</param>
		/// <param name="b">The second parameter to compare.</param>
		/// <returns>The difference from comparing two string objects with the built-in String Compare method.</returns>
		public int Compare(Pedidos a, Pedidos b)
		{
			// The enum name is passed as the property name, so each PedidosColumn member must
			// match an entity property with exactly the same name.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			return comparer.Compare(a, b);
		}

		/// <summary>
		/// Get or sets the Pedidos property to compare.
		/// </summary>
		public PedidosColumn WhichComparison
		{
			get
			{
				return this.whichComparison;
			}
			set
			{
				this.whichComparison = value;
			}
		}

	}	// End of class PedidosComparer
}
