using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	#region EventArgs class

	///	<summary>
	///	Represents the method that will handle the <see cref="OperacionTipoParametro.ColumnChanging"/> and
	/// <see cref="OperacionTipoParametro.ColumnChanged"/> events for the OperacionTipoParametro objects.
	///	</summary>		
	public class OperacionTipoParametroEventArgs : EventArgs
	{	
		/// <summary>
		/// Defaults to the enum's zero member when the single-argument constructor is used; only
		/// the column is known then.
		/// </summary>
		private OperacionTipoParametroColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used; the base class passes the old
		/// value, not the new one.
		/// </summary>
		private object value;
	
		///	<summary>
		///	Initializes a new instance of the <see cref="OperacionTipoParametroEventArgs"/> class.
		///	</summary>
		///	<param name="column">A <see cref="OperacionTipoParametroColumn"/> that represents the column being evaluated.</param>
		public OperacionTipoParametroEventArgs(OperacionTipoParametroColumn column) {
			this.column = column;
		}
		
		///	<summary>
		///	Initializes a new instance of the <see cref="OperacionTipoParametroEventArgs"/> class.
		///	</summary>
		///	<param name="column">A <see cref="OperacionTipoParametroColumn"/> that represents the column being evaluated.</param>
		/// <param name="value">The new value of the being changed.</param>
    public OperacionTipoParametroEventArgs(OperacionTipoParametroColumn column, object value) {
			this.column = column;
			this.value = value;
		}

		///	<summary>
		///	The column being changed.
		///	</summary>
		public OperacionTipoParametroColumn Column {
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
	/// Represents the method which compares two OperacionTipoParametro objects.
	/// </summary>
	public class OperacionTipoParametroComparer : IComparer<OperacionTipoParametro>
	{
		/// <summary>
		/// Without the column constructor or setter this holds the enum's first (lowest) defined member, so the
		/// default comparer sorts by that column.
		/// </summary>
		private OperacionTipoParametroColumn whichComparison;

		public OperacionTipoParametroComparer() {
			this.whichComparison = (OperacionTipoParametroColumn)Enum.GetValues(typeof(OperacionTipoParametroColumn)).GetValue(0);
		}

		public OperacionTipoParametroComparer (OperacionTipoParametroColumn column) {
			this.whichComparison = column;
		}

		/// <summary>
		/// Equality here means equal on the one chosen column only, so two different entities can
		/// compare equal.
		/// </summary>
		public bool Equals(OperacionTipoParametro a, OperacionTipoParametro b) 
		{ 
			// Uses the IComparable.CompareTo Method.
			return (this.Compare(a, b) == 0);
		} 

		/// <summary>
		/// Hashes all columns while Equals looks at one, so entities that compare equal can hash
		/// differently.
		/// </summary>
		public int GetHashCode(OperacionTipoParametro entity) 
		{ 
			// Uses the Object.GetHashCode Method.
			return entity.GetHashCode();
		}

		#region IComparer<OperacionTipoParametro> Members

		/// <summary>
		/// Compares two OperacionTipoParametro objects and determines their relative order.
		/// </summary>
		/// <param name="a">The first object to compare.</param>
		/// <param name="b">The second object to compare.</param>
		/// <returns>The method should return a signed integer that indicates the relationship of x to y, as shown in the following table.
		/// Less than zero - x is less than y.
		/// Zero - x equals y.
		/// Greater than zero - x is greater than y.
		/// </returns>
		public int Compare(OperacionTipoParametro a, OperacionTipoParametro b) 
		{ 
			// Passes the column's enum name as the property name, so enum members must match
			// property names exactly.
			EntityPropertyComparer comparer = new EntityPropertyComparer(this.whichComparison.ToString());
			// Uses the IComparable.CompareTo method
			return comparer.Compare(a, b);
		} 
		
		public OperacionTipoParametroColumn WhichComparison
		{
			get { return this.whichComparison; }
			set { this.whichComparison = value; }
		}
		
		#endregion  
	}
	#endregion
}
