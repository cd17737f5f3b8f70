using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the column changing and changed events of a ReglaParametro entity.
	/// </summary>
	public class ReglaParametroEventArgs : EventArgs
	{
		private ReglaParametroColumn column;
		/// <summary>
		/// Left null when the single-argument constructor is used.
		/// </summary>
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="ReglaParametroEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public ReglaParametroEventArgs(ReglaParametroColumn column)
		{
			// Value stays null here; handlers must not expect a value from this constructor.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ReglaParametroEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value of the column.</param>
		public ReglaParametroEventArgs(ReglaParametroColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column that raised the event.
		/// </summary>
		public ReglaParametroColumn Column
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
