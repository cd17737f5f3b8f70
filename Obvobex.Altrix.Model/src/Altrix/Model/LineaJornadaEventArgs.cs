using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the column changing and changed events of LineaJornada objects
	/// </summary>
	public class LineaJornadaEventArgs : System.EventArgs
	{
		private LineaJornadaColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance with the given column
		/// </summary>
		public LineaJornadaEventArgs(LineaJornadaColumn column)
		{
			// Value stays null with this overload; OnColumnChanging(column) and
			// OnColumnChanged(column) pass null as well.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance with the given column and value
		/// </summary>
		public LineaJornadaEventArgs(LineaJornadaColumn column, object value)
		{
			this.column = column;
			// The property setters pass the old value to ColumnChanging and the new value to
			// ColumnChanged.
			this.value = value;
		}

		/// <summary>
		/// The column affected
		/// </summary>
		public LineaJornadaColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// The value of the column
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
}
