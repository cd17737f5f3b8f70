using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the method that allows TipoMovimientoStock to return column values for specific events.
    /// </summary>
	public class TipoMovimientoStockEventArgs : EventArgs
	{
		private TipoMovimientoStockColumn column;
		private object value;

		/// <summary>
		/// Constructs a new instance of the <see cref="TipoMovimientoStockEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column which fired the event.</param>
		public TipoMovimientoStockEventArgs(TipoMovimientoStockColumn column)
		{
			// Value is left null with this constructor.
			this.column = column;
		}

		/// <summary>
		/// Constructs a new instance of the <see cref="TipoMovimientoStockEventArgs"/> class.
		/// </summary>
		/// <param name="column">Tthe column which fired the event</param>
    	/// <param name="value">value</param>
		public TipoMovimientoStockEventArgs(TipoMovimientoStockColumn column, object value)
		{
			this.column = column;
			// The setters pass the old value when raising ColumnChanging and the new value when
			// raising ColumnChanged.
			this.value = value;
		}

		/// <summary>
		/// Value
		/// </summary>
		public TipoMovimientoStockColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Value
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
}
