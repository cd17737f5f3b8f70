using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	
	/// <summary>
	/// Provides data for the <see cref="GPBatch.ColumnChanging"/> or <see cref="GPBatch.ColumnChanged"/> event.
	/// </summary>
	
	public class GPBatchEventArgs : EventArgs
	{
		/// <summary>
		/// Set once by the constructor and never changed afterwards, so handlers that see the same
		/// instance always read the same column.
		/// </summary>
		private GPBatchColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so handlers must allow for a
		/// null Value.
		/// </summary>
		private object value;
	
		/// <summary>	
		/// Initializes a new instance of the <see cref="GPBatchEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column affected.</param>
		public GPBatchEventArgs(GPBatchColumn column)
		{
			this.column = column;
		}

		/// <summary>	
		/// Initializes a new instance of the <see cref="GPBatchEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column affected.</param>
		/// <param name="value">The value to be assigned to the column.</param>
		public GPBatchEventArgs(GPBatchColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}	
		
		/// <summary>
		/// Gets GPBatchColumn.
		/// </summary>
		public GPBatchColumn Column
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
