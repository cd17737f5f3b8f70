using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Defines and implements the <see cref="System.EventArgs" /> base class for the <see cref="GPVeterinario"/> type.
	/// </summary>
	public class GPVeterinarioEventArgs : System.EventArgs
	{
		/// <summary>
		/// Column is a value-type enum, so when the single-argument constructor is used it still
		/// holds a real member and is never null, whatever the documentation says.
		/// </summary>
		private GPVeterinarioColumn column;
		/// <summary>
		/// Stays null when only the column is given; handlers must accept a null Value.
		/// </summary>
		private object value;

		/// <summary>
		/// Initializes an instance of the <see cref="GPVeterinarioEventArgs"/> class.
		/// </summary>
		/// <param name="column">The Descriptors.GPVeterinarioColumn enumerated value that identifies the 
		/// column context for this event</param>
		public GPVeterinarioEventArgs(GPVeterinarioColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes an instance of the <see cref="GPVeterinarioEventArgs"/> class.
		/// </summary>
		/// <param name="column">The Descriptors.GPVeterinarioColumn enumerated value that identifies the column context 
		/// for this event</param>
		/// <param name="value">The new column value context for this event</param>
		public GPVeterinarioEventArgs(GPVeterinarioColumn column, object value)
		{
			// Column and value are fixed at construction and exposed read-only, so one instance
			// can be passed to several handlers without being changed between them.
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the Descriptors.GPVeterinarioColumn enumerated value that identifies the column context of this event 
		/// </summary>
		/// <value>The column being changed or null.</value>
		public GPVeterinarioColumn Column
		{
			get {return this.column;}
		}

		/// <summary>
		/// Gets the new column value context for this event
		/// </summary>
		/// <value>The new column value or null</value>
		public object Value
		{
			get {return this.value;}
		}
	} // End of GPVeterinarioEventArgs
}
