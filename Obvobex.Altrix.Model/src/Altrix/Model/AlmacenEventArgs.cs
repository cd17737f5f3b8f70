using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This event is fired when a value changed in Almacen.
	/// </summary>
	public class AlmacenEventArgs : EventArgs
	{
		private AlmacenColumn column;
		/// <summary>
		/// Stays null when only the column is given.
		/// </summary>
		private object value;
		
        /// <summary>
        /// Event raised when a columned value is changed.
        /// </summary>	
		public AlmacenEventArgs(AlmacenColumn column)
		{
		    this.column = column;
		}

		/// <summary>
		/// This event is fired when a column value changed.
		/// </summary>
		public AlmacenEventArgs(AlmacenColumn column, object value)
		{
		    // For ColumnChanging the value passed is the old value, and for ColumnChanged it is
		    // the new one.
		    this.column= column;
		    this.value = value;
		}

		/// <summary>
		/// Column that is changed.
		/// </summary>
		public AlmacenColumn Column
		{
           	get { return column; }
		}

		/// <summary>
		/// The new value.
		/// </summary>
		public object Value
		{
           	get { return value; }
		}
	}
}
