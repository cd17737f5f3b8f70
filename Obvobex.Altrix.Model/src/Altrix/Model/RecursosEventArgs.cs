using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the column changing and changed events of a Recursos entity.
	/// </summary>
	public class RecursosEventArgs : EventArgs
	{
		private RecursosColumn column;
		/// <summary>
		/// Left null when the single-argument constructor is used.
		/// </summary>
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="RecursosEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public RecursosEventArgs(RecursosColumn column)
		{
			// Value stays null here; handlers must not expect a value from this constructor.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="RecursosEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value of the column.</param>
		public RecursosEventArgs(RecursosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column that raised the event.
		/// </summary>
		public RecursosColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// The value of the column.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
}
