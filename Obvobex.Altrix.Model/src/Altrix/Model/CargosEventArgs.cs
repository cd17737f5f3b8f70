using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Serves as a base for the <see cref="CargosEventArgs"/> class, and is used to pass parameters to the <see cref="CargosEventHandler"/> methods.
	/// </summary>
	public class CargosEventArgs : EventArgs
	{
		private CargosColumn column;
		private object value;
		/// <summary>
		/// Represents the base class for the <see cref="Cargos"/> event data.
		/// </summary>
		/// <param name="column">The <see cref="CargosEventHandler"/> invoked on a PropertyChanged event</param>
		public CargosEventArgs(CargosColumn column) {
			// Only the column is recorded here, so Value stays null for events raised through this
			// overload.
			this.column = column;
		}
		
		/// <summary>
		/// Represents the base class for the <see cref="Cargos"/> event data.
		/// </summary>
		/// <param name="column">The <see cref="CargosEventHandler"/> invoked on a PropertyChanged event</param>
		/// <param name="value">The <see cref="Object"/> that the sender passes into the event handler method.</param>
		public CargosEventArgs(CargosColumn column, object value) {
			// Handlers receive the column plus whatever value the sender chose to pass;
			// OrigenBase-style setters pass the value before or after the change depending on the
			// event.
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Returns the changed column
		/// </summary>
		/// <value>This property is read-only.</value>
		public CargosColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// Returns the value that was used to change the entity.
		/// </summary>
		/// <value>The <see cref="Object"/> that the sender passes into the event handler method.</value>
		public object Value
		{
			// Null when the single-argument constructor was used.
			get { return value; }
		}
		
	}
}
