using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the Changed, Changing, and RowError events.
	/// </summary>
	public class LineaParteOFEventArgs : EventArgs
	{
		//*****************************
		// Private Members
		//*****************************
		
		LineaParteOFColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so handlers must accept a null
		/// Value.
		/// </summary>
		object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOFEventArgs"/> type.
		/// </summary>
		/// <param name="column">
		/// A <see cref="LineaParteOFColumn"/> that identifies the column that is changing or has changed.
		/// </param>
		public LineaParteOFEventArgs(LineaParteOFColumn column)
		{
			// Value is left null here; only the column identifies what changed.
			this.column = column;
		}		

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaParteOFEventArgs"/> type.
		/// </summary>
		/// <param name="column">
		/// A <see cref="LineaParteOFColumn"/> that identifies the column that is changing or has changed.
		/// </param>
		/// <param name="value">
		/// An <see cref="object"/> that specifies the value the property entity is changing to.  This will be <see langword="null"/> for
		/// the <see cref="LineaParteOFEventHandler.ColumnChanged"/> event.
		/// </param>
		public LineaParteOFEventArgs(LineaParteOFColumn column, object value)
		{
			// Column and value are stored as given; nothing checks that the value matches the
			// column's type.
			this.column = column;
			// For the changing and changed events of the entities, this is the column's value
			// before and after the assignment.
			this.value = value;
		}
		
		/// <summary>
		/// Gets the <see cref="LineaParteOFColumn"/>.
		/// </summary>
		/// <value>
		/// A <see cref="LineaParteOFColumn"/> that identifies the column that is changing or has changed.
		/// </value>
		public LineaParteOFColumn Column { get { return column; } }	

		/// <summary>
		/// Gets the Value of the property requesting a change.
		/// </summary>
		/// <value>
		/// An <see cref="object"/> that specifies the value the property entity is changing to.  This will be <see langword="null"/> for
		/// the <see cref="LineaParteOFEventHandler.ColumnChanged"/> event.
		/// </value>
		public object Value { get { return value; } }
	}
}
