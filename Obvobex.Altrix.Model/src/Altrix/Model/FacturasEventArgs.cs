using System;

namespace Obvobex.Altrix.Model
{
	public class FacturasEventArgs : EventArgs
	{
		private FacturasColumn column;
		private object value;
		
		/// <summary>
		/// With this constructor Value stays null, so handlers must accept an event that names only
		/// the column.
		/// </summary>
		public FacturasEventArgs(FacturasColumn column)
		{
			this.column = column;
		}

		public FacturasEventArgs(FacturasColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// The column that caused the event.
		/// </summary>
		public FacturasColumn Column
		{
		get { return this.column; }
		}
		
		/// <summary>
		/// If available, the value of the column that caused the event.
		/// May be null.
		/// </summary>
		public object Value
		{
		get { return this.value; }
		}
	}
}
