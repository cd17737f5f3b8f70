using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events of the <see cref="MovimientoStock"/> class.
	/// </summary>
	public class MovimientoStockEventArgs : EventArgs
	{
		private MovimientoStockColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MovimientoStockEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		public MovimientoStockEventArgs(MovimientoStockColumn column)
		{
			// Only the column is recorded here; Value is left at its default of null.
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MovimientoStockEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column being changed.</param>
		/// <param name="value">The new value being assigned.</param>
		public MovimientoStockEventArgs(MovimientoStockColumn column, object value)
		{
			this.column = column;
			// Value stays null when the single-argument constructor is used, so handlers must not
			// assume a value was supplied.
			this.value = value;
		}

		/// <summary>
		/// Gets a value indicating the column that has changed.
		/// </summary>
		public MovimientoStockColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// Gets a value indicating the new value being assigned to the column.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
}
