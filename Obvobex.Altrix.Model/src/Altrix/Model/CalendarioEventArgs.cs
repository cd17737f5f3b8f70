using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Event arguments for the Calendario entity column events.
    /// </summary>
	public class CalendarioEventArgs : System.EventArgs
	{
		/// <summary>
		/// Column and value are kept as given; the one-argument constructor leaves Value null.
		/// </summary>
		private CalendarioColumn column;
		private object value;
		
		/// <summary>
		/// Constructor that takes a CalendarioColumn instance.
		/// </summary>
		public CalendarioEventArgs(CalendarioColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		/// Constructor that takes a CalendarioColumn instance and its corresponding value.
		/// </summary>
		public CalendarioEventArgs(CalendarioColumn column, object value)
		{
			// Value is the column value at the time the event is raised, not always the new one.
			this.column = column;
			this.value = value;
		}
		/// <summary>
		/// The Column that was modified
		/// </summary>
		public CalendarioColumn Column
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
