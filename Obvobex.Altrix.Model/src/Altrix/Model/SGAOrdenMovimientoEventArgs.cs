using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// SGAOrdenMovimientoEventArgs
	/// </summary>
	public class SGAOrdenMovimientoEventArgs : EventArgs
	{
		private SGAOrdenMovimientoColumn column;
		private object value;

		/// <summary>
		/// Constructor de SGAOrdenMovimientoEventArgs by SGAOrdenMovimientoColumn
		/// Null value in second parameter (value)
		/// </summary>
		public SGAOrdenMovimientoEventArgs(SGAOrdenMovimientoColumn column)
		{
			// Value stays null when this constructor is used, so handlers must not assume a value
			// came with the column.
			this.column = column;
		}

		/// <summary>
		/// Constructor de SGAOrdenMovimientoEventArgs by SGAOrdenMovimientoColumn, value
		/// </summary>
		/// <param name="value">Valor de la columna</param>
		public SGAOrdenMovimientoEventArgs(SGAOrdenMovimientoColumn column, object value)
		{
			this.column = column;
			// Value is stored as given, with no check against the column's type; null is allowed.
			this.value = value;
		}
		
		/// <summary>
		/// Columna
		/// </summary>
		public SGAOrdenMovimientoColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Valor de la columna
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
}
