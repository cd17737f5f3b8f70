using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Custom EventArgs containing custom information for the Value and Column
	/// of a given DefinicionPresupuesto instance in the List.
	/// </summary>
	public class DefinicionPresupuestoEventArgs : EventArgs
	{
	
		/// <summary>
		/// object just be passed the column
		/// </summary>
		/// <param name="column">The column.</param>
		public DefinicionPresupuestoEventArgs(DefinicionPresupuestoColumn column) 
		{
			// Value is left null here, so a handler cannot tell a null value from a column-only
			// event.
			this.column = column;
		}
		/// <summary>
		/// object will be passed both column and value information
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public DefinicionPresupuestoEventArgs(DefinicionPresupuestoColumn column, Object value) 
		{
			this.column = column;
			this.value = value;
		}
		/// <summary>
		/// Both fields are set only by the constructors, so the event data is read-only once
		/// raised.
		/// </summary>
		private DefinicionPresupuestoColumn column;
		private Object value;
	
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public DefinicionPresupuestoColumn Column    
		{
			get {return column;}
		}
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public Object Value    
		{
			get {return value;}
		}
	}
}
