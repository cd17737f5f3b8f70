using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Event arguments for the CheckList entity column events.
    /// </summary>
	public class CheckListEventArgs : System.EventArgs
	{
		/// <summary>
		/// Column and value are kept as given; the one-argument constructor leaves Value null.
		/// </summary>
		private CheckListColumn column;
		private object value;
		
		/// <summary>
		/// Constructor that takes a CheckListColumn instance.
		/// </summary>
		public CheckListEventArgs(CheckListColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Constructor that takes a CheckListColumn instance and its corresponding value.
		/// </summary>
		public CheckListEventArgs(CheckListColumn column, object value)
		{
			// Property setters pass the old value to the changing event and the new one to the
			// changed event.
			this.column = column;
			this.value = value;
		}
		/// <summary>
		/// The Column that was modified
		/// </summary>
		public CheckListColumn Column
		{
			get {return column;}
		}

        /// <summary>
		/// The value of the column that was modified.
		/// </summary>
		public object Value
		{
			get {return value;}
	    }
	}
}
