using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the method that handles the column changing and column changed events on an entity.
	/// </summary>
	public class LineaCosteIncidenciaEventArgs : System.EventArgs
	{
		private LineaCosteIncidenciaColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so handlers must not assume a
		/// value is present.
		/// </summary>
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaCosteIncidenciaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column affected by this event.</param>
		public LineaCosteIncidenciaEventArgs(LineaCosteIncidenciaColumn column)
		{
			// Only the column is recorded here; Value reads back as null for events raised through
			// this constructor.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaCosteIncidenciaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column affected by this event.</param>
		/// <param name="value">The value of the column affected by this event.</param>
		public LineaCosteIncidenciaEventArgs(LineaCosteIncidenciaColumn column, object value)
		{
			this.column = column;
			// For the changing event this holds the old value and for the changed event the new
			// one, as the entity setters pass them.
			this.value = value;
		}
		
		/// <summary>		
		/// Gets the column affected by this event.		
		/// </summary>
		public LineaCosteIncidenciaColumn Column { get { return this.column; } }

		/// <summary>		
		/// Gets the value of the column affected by this event.		
		/// </summary>
		public object Value { get { return this.value; } }
	}
}
