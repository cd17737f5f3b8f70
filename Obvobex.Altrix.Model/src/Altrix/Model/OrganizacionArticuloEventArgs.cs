using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	#region EventArgs class

	///	<summary>
	///	Represents the method that will handle the <see cref="OrganizacionArticulo.ColumnChanging"/> and
	/// <see cref="OrganizacionArticulo.ColumnChanged"/> events for the OrganizacionArticulo objects.
	///	</summary>		
	public class OrganizacionArticuloEventArgs : EventArgs
	{	
		/// <summary>
		/// Defaults to the enum's zero member when the single-argument constructor is used; only
		/// the column is known then.
		/// </summary>
		private OrganizacionArticuloColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so handlers must allow a
		/// missing value.
		/// </summary>
		private object value;
	
		///	<summary>
		///	Initializes a new instance of the <see cref="OrganizacionArticuloEventArgs"/> class.
		///	</summary>
		///	<param name="column">A <see cref="OrganizacionArticuloColumn"/> that represents the column being evaluated.</param>
		public OrganizacionArticuloEventArgs(OrganizacionArticuloColumn column) {
			this.column = column;
		}
		
		///	<summary>
		///	Initializes a new instance of the <see cref="OrganizacionArticuloEventArgs"/> class.
		///	</summary>
		///	<param name="column">A <see cref="OrganizacionArticuloColumn"/> that represents the column being evaluated.</param>
		/// <param name="value">The new value of the being changed.</param>
    public OrganizacionArticuloEventArgs(OrganizacionArticuloColumn column, object value) {
			this.column = column;
			this.value = value;
		}

		///	<summary>
		///	The column being changed.
		///	</summary>
		public OrganizacionArticuloColumn Column {
		  get {return column;}
		}
		
		///	<summary>
		///	The new value of the column being changed.
		///	</summary>
		public object Value {
			get {return value;}
		}
	}
	#endregion

	#region EntityComparer

	/// <summary>
	/// Represents the method which compares two OrganizacionArticulo objects.
	/// </summary>
	public class OrganizacionArticuloComparer : IComparer<OrganizacionArticulo>
	{
		/// <summary>
		/// Without the column constructor or setter this holds the enum's first (lowest) defined member, so the
		/// default comparer sorts by that column.
		/// </summary>
		private OrganizacionArticuloColumn whichComparison;

		public OrganizacionArticuloComparer() {
			this.whichComparison = (OrganizacionArticuloColumn)Enum.GetValues(typeof(OrganizacionArticuloColumn)).GetValue(0);
		}

		public OrganizacionArticuloComparer (OrganizacionArticuloColumn column) {
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality here means equal on the one chosen column only, so two different entities can
		/// compare equal.
		/// </summary>
		public bool Equals(OrganizacionArticulo a, OrganizacionArticulo b) 
		{ 
			// Uses the IComparable.CompareTo Method.
			return (this.Compare(a, b) == 0);
		} 

		/// <summary>
		/// Hashes the whole entity while Equals looks at one column, so entities that compare equal
		/// can hash differently.
		/// </summary>
		public int GetHashCode(OrganizacionArticulo entity) 
		{ 
			// Uses the Object.GetHashCode Method.
			return entity.GetHashCode();
		}

		#region IComparer<OrganizacionArticulo> Members

		/// <summary>
		/// Compares two OrganizacionArticulo objects and determines their relative order.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>The method should return a signed integer that indicates the relationship of x to y, as shown in the following table.
		/// Less than zero - x is less than y.
		/// Zero - x equals y.
		/// Greater than zero - x is greater than y.
		/// </returns>
		public int Compare(OrganizacionArticulo a, OrganizacionArticulo b) 
		{ 
			// Passes the column's enum name as the property name, so enum members must match
			// property names exactly.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			// Uses the IComparable.CompareTo method
			return comparer.Compare(a, b);
		} 
		
		public OrganizacionArticuloColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		
		#endregion  
	}
	#endregion
}
