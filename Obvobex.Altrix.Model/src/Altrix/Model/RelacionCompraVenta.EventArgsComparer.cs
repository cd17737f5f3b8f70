namespace Obvobex.Altrix.Model
{
	#region using statements

	using System;
	using System.Collections;

	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Model.Validation;

	#endregion

	#region RelacionCompraVentaColumn

	#endregion RelacionCompraVentaColumn

	#region RelacionCompraVentaEventArgs
	/// <summary>
	/// Passes the RelacionCompraVentaColumn and it's corresponding value back when a column changing or column changed event occurs in the RelacionCompraVenta class
	/// </summary>
	public class RelacionCompraVentaEventArgs : System.EventArgs
	{
		/// <summary>
		/// Value holds the old value for a changing event and the new value for a changed event.
		/// </summary>
		private RelacionCompraVentaColumn column;
		/// <summary>
		/// Null when the constructor taking only a column was used.
		/// </summary>
		private object value;

		/// <summary>
		/// Initializes a new instance with the given column.
		/// </summary>
		/// <param name="column"></param>
		public RelacionCompraVentaEventArgs(RelacionCompraVentaColumn column)
		{ this.column = column; }

		/// <summary>
		/// Initializes a new instance with the given column and value.
		/// </summary>
		/// <param name="column"></param>
		/// <param name="value"></param>
		public RelacionCompraVentaEventArgs(RelacionCompraVentaColumn column, object value)
		{ this.column = column;	this.value = value;}

		/// <summary>
		/// Returns which column has either changed or is changing
		/// </summary>
		public RelacionCompraVentaColumn Column { get {return column;} }

		/// <summary>
		///  Returns the value being changed or has been changed
		/// </summary>
		public object Value { get {return value;} }
	} // End class
	#endregion	RelacionCompraVentaEventArgs

	#region RelacionCompraVentaComparer
	/// <summary>
	/// Compares RelacionCompraVenta objects by the value of a chosen column.
	/// </summary>
	public class RelacionCompraVentaComparer : System.Collections.Generic.IComparer<RelacionCompraVenta>
	{
		/// <summary>
		/// The default constructor sets this to the enum's first (lowest) defined member.
		/// </summary>
		private RelacionCompraVentaColumn whichComparison;
		/// <summary>
		/// Default ctor
		/// </summary>
		public RelacionCompraVentaComparer(){ this.whichComparison = (RelacionCompraVentaColumn)Enum.GetValues(typeof(RelacionCompraVentaColumn)).GetValue(0); }
		/// <summary>
		/// Initializes a new instance comparing by the given column.
		/// </summary>
		/// <param name="column"></param>
		public RelacionCompraVentaComparer(RelacionCompraVentaColumn column){ this.whichComparison = column; }
		/// <summary>
		/// Returns whether both objects compare as equal.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		public bool Equals(RelacionCompraVenta a, RelacionCompraVenta b){ return this.Compare(a,b) == 0; }

		/// <summary>
		/// Returns the hash code of the entity.
		/// </summary>
		/// <param name="entity"></param>
		public int GetHashCode(RelacionCompraVenta entity) {return entity.GetHashCode(); }

		/// <summary>
		/// Compares two objects by the chosen column.
		/// </summary>
		/// <param name="a"></param>
		/// <param name="b"></param>
		public int Compare(RelacionCompraVenta a, RelacionCompraVenta b)
		{
			// The comparer looks up the property by the enum member's name, so each member name
			// must match a property name.
			EntityPropertyComparer epc = new EntityPropertyComparer(this.whichComparison.ToString());
			return epc.Compare(a,b);
		}

		/// <summary>
		/// The column used for comparison.
		/// </summary>
		public RelacionCompraVentaColumn WhichComparison
		{
			get{ return whichComparison; }
			set{ whichComparison = value; }
		}
	} // End Class RelacionCompraVentaComparer
	#endregion
	
}
