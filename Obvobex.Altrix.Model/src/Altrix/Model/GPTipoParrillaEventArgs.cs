using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Defines and implements the <see cref="System.EventArgs" /> base class for the <see cref="GPTipoParrilla"/> type.
	/// </summary>
	public class GPTipoParrillaEventArgs : System.EventArgs
	{
		/// <summary>
		/// Column is a value-type enum, so when the single-argument constructor is used it still
		/// holds a real member and is never null, whatever the documentation says.
		/// </summary>
		private GPTipoParrillaColumn column;
		/// <summary>
		/// Stays null when only the column is given; handlers must accept a null Value.
		/// </summary>
		private object value;

		/// <summary>
		/// Initializes an instance of the <see cref="GPTipoParrillaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The Descriptors.GPTipoParrillaColumn enumerated value that identifies the 
		/// column context for this event</param>
		public GPTipoParrillaEventArgs(GPTipoParrillaColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes an instance of the <see cref="GPTipoParrillaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The Descriptors.GPTipoParrillaColumn enumerated value that identifies the column context 
		/// for this event</param>
		/// <param name="value">The new column value context for this event</param>
		public GPTipoParrillaEventArgs(GPTipoParrillaColumn column, object value)
		{
			// Column and value are fixed at construction and exposed read-only, so one instance
			// can be passed to several handlers without being changed between them.
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the Descriptors.GPTipoParrillaColumn enumerated value that identifies the column context of this event 
		/// </summary>
		/// <value>The column being changed or null.</value>
		public GPTipoParrillaColumn Column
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
	} // End of GPTipoParrillaEventArgs
}
