using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The Event arguments associated with the LineaCompuestoBase objects.
	/// </summary>
	public class LineaCompuestoEventArgs : System.EventArgs
	{
		private LineaCompuestoColumn column;
		/// <summary>
		/// Holds the value passed by whoever raised the event; it stays null when the one-argument
		/// constructor is used.
		/// </summary>
		private object value;

		/// <summary>
		/// The constructor that initializes the Event Object.The event object holds the data.
		/// </summary>
		/// <param name="column">column that identifies the column the event has occurred for.</param>
		public LineaCompuestoEventArgs( LineaCompuestoColumn column ) 
		{
			// Only the column is set here, so Value reads as null for events raised without a
			// value.
			this.column = column;
		}

	
		/// <summary>
		/// The constructor that initializes the Event Object.The event object holds the data.
		/// </summary>
		/// <param name="column">column that identifies the column the event has occurred for.</param>
		/// <param name="value">is the value of the event. </param>
		public LineaCompuestoEventArgs( LineaCompuestoColumn column, object value ) 
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// The column the event has occurred for
		/// </summary>
		public LineaCompuestoColumn Column
		{
			get{ return column;	}
		}


		/// <summary>
		/// The value of the event .
		/// </summary>
		public object Value
		{
			get{ return value; }
		}

	} // End of Event Args
}
