using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	
	/// <summary>
	/// Provides data for the <see cref="FinanciacionBase.ColumnChanging"/> or <see cref="FinanciacionBase.ColumnChanged"/> event.
	/// </summary>
	
	public class FinanciacionEventArgs : EventArgs
	{
		/// <summary>
		/// Fixed at construction and read-only afterwards.
		/// </summary>
		private FinanciacionColumn column;
		/// <summary>
		/// Null when the single-argument constructor is used. The entity passes the old value to
		/// ColumnChanging and the new one to ColumnChanged.
		/// </summary>
		private object value;
	
		/// <summary>	
		/// Initializes a new instance of the <see cref="FinanciacionEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column affected.</param>
		public FinanciacionEventArgs(FinanciacionColumn column)
		{
			this.column = column;
		}

		/// <summary>	
		/// Initializes a new instance of the <see cref="FinanciacionEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column affected.</param>
		/// <param name="value">The value to be assigned to the column.</param>
		public FinanciacionEventArgs(FinanciacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}	
		
		/// <summary>
		/// Gets FinanciacionColumn.
		/// </summary>
		public FinanciacionColumn Column
		{
			get{ return column; }
		}
		
		/// <summary>
		/// Gets the new value to be assigned to the column.
		/// </summary>
		public object Value
		{
			get{ return value; }
		}
		

	}
}
