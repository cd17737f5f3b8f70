using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// TipoAlmacenEventArgs.
	/// </summary>
	public class TipoAlmacenEventArgs : System.EventArgs
	{
		private TipoAlmacenColumn column;
		/// <summary>
		/// Null when built with the column only; the property setters pass the old value to
		/// ColumnChanging and the new one to ColumnChanged.
		/// </summary>
		private Object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoAlmacenEventArgs"/> class.
		/// </summary> 
		/// <param name="column">The column.</param>
		public TipoAlmacenEventArgs(TipoAlmacenColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoAlmacenEventArgs"/> class.
		/// </summary> 
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public TipoAlmacenEventArgs(TipoAlmacenColumn column, Object value)
		{
			this.column = column;
			// The value is stored as given, so a reference type can still be changed through this
			// object.
			this.value = value;
		} 
		/// <summary>
		/// Gets the column.
		/// </summary>
		public TipoAlmacenColumn Column
		{
			get { return column; }
		}   
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		public Object Value
		{
			get { return value; }
		}
	}
}
