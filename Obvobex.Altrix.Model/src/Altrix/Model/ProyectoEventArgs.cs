using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the Proyecto ColumnChanging and ColumnChanged events.
	/// </summary>
	public class ProyectoEventArgs : System.EventArgs
	{
		private ProyectoColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used.
		/// </summary>
		private object value;
		/// <summary>
		/// Initializes a new instance of the ProyectoEventArgs class.
		/// </summary>
		public ProyectoEventArgs(ProyectoColumn column)
		{
			this.column = column;
		}
	
		/// <summary>
		/// Initializes a new instance of the ProyectoEventArgs class.
		/// </summary>
		public ProyectoEventArgs(ProyectoColumn column, object value)
		{
			this.column = column;
			// For the events raised by the entity setters, this holds the column value as it was
			// before the change, in ColumnChanging and ColumnChanged alike.
			this.value = value;
		}

		/// <summary>
		/// Gets the column affected by the event.
		/// </summary>
		public ProyectoColumn Column
		{
			get {return column;}
		}

		/// <summary>
		/// Gets the value to be used by the event. 
		/// May or may not be null.
		/// </summary>
		public object Value
		{
			get {return value;}
		}
	}
} // end namespace
