using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Serves as a base for the <see cref="OrigenEventArgs"/> class, and is used to pass parameters to the <see cref="OrigenEventHandler"/> methods.
	/// </summary>
	public class OrigenEventArgs : EventArgs
	{
		private OrigenColumn column;
		private object value;
		/// <summary>
		/// Represents the base class for the <see cref="Origen"/> event data.
		/// </summary>
		/// <param name="column">The <see cref="OrigenEventHandler"/> invoked on a PropertyChanged event</param>
		public OrigenEventArgs(OrigenColumn column) {
			// Only the column is recorded here, so Value stays null for events raised through this
			// overload.
			this.column = column;
		}
		
		/// <summary>
		/// Represents the base class for the <see cref="Origen"/> event data.
		/// </summary>
		/// <param name="column">The <see cref="OrigenEventHandler"/> invoked on a PropertyChanged event</param>
		/// <param name="value">The <see cref="Object"/> that the sender passes into the event handler method.</param>
		public OrigenEventArgs(OrigenColumn column, object value) {
			// OrigenBase setters pass the old value with ColumnChanging and the new value with
			// ColumnChanged.
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Returns the changed column
		/// </summary>
		/// <value>This property is read-only.</value>
		public OrigenColumn Column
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
