using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Carries which column of a declaration line changed and, optionally, its new value; both are
	/// fixed at construction and read-only afterwards.
	/// </summary>
	public class LineaDUAEventArgs : System.EventArgs
	{
		private LineaDUAColumn column;
		/// <summary>
		/// Stays null when the column-only constructor is used, so a null Value does not
		/// distinguish a cleared property from one never supplied.
		/// </summary>
		private object value;

		///<summary>
		///Consturctor from Column.
		///</summary>
		///<param name="column">Denotes which property has changed</param>
		public LineaDUAEventArgs(LineaDUAColumn column)
		{
			this.column = column;
		}

		///<summary>
		///Consturctor from Column & Value.
		///</summary>
		///<param name="column">Denotes which property has changed</param>
		///<param name="value">The value changed to</param>
		public LineaDUAEventArgs(LineaDUAColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		///The column of the property that changed.
		///</summary>
		public LineaDUAColumn Column
		{
			get { return column; }
		}

		///<summary>
		///The property's new value (or newly cleared).
		///</summary>
		public object Value
		{
			get { return value; }
		}
	}
}
