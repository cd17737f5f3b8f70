using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the method that handles the column changing and column changed events on an entity.
	/// </summary>
	public class LineaContenedorEventArgs : System.EventArgs
	{
		private LineaContenedorColumn column;
		/// <summary>
		/// Null when built with the single-argument constructor.
		/// </summary>
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaContenedorEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column affected by this event.</param>
		public LineaContenedorEventArgs(LineaContenedorColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaContenedorEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column affected by this event.</param>
		/// <param name="value">The value of the column affected by this event.</param>
		public LineaContenedorEventArgs(LineaContenedorColumn column, object value)
		{
			this.column = column;
			// Holds the old value for the changing event and the new value for the changed event.
			this.value = value;
		}
		
		/// <summary>		
		/// Gets the column affected by this event.		
		/// </summary>
		public LineaContenedorColumn Column { get { return this.column; } }

		/// <summary>		
		/// Gets the value of the column affected by this event.		
		/// </summary>
		public object Value { get { return this.value; } }
	}
}
