using System;
using Obvobex.Altrix.Model;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Event argument for add, update, delete and index changed events.
	/// </summary>	
	public class StockEventArgs : EventArgs
	{
		private StockColumn column;
		private object value;

		/// <summary>
		/// Instantiate an instance of this class.
		/// </summary>
		public StockEventArgs (StockColumn column)
		{
			// Value stays null with this constructor, so handlers reading Value must allow for
			// null.
			this.column = column;	
		}

		/// <summary>
		/// Instantiate an instance of this class.
		/// </summary>
		public StockEventArgs (StockColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column which triggered the event.
		/// </summary>
		public StockColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// The assigned column value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}//End StockEventArgs		
}//End Namespace
