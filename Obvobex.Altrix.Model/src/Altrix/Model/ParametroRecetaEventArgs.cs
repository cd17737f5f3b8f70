using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the ParametroReceta ColumnChanging and ColumnChanged events.
	/// </summary>
	public class ParametroRecetaEventArgs : System.EventArgs
	{
		private ParametroRecetaColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used.
		/// </summary>
		private object value;
		/// <summary>
		/// Initializes a new instance of the ParametroRecetaEventArgs class.
		/// </summary>
		public ParametroRecetaEventArgs(ParametroRecetaColumn column)
		{
			this.column = column;
		}
	
		/// <summary>
		/// Initializes a new instance of the ParametroRecetaEventArgs class.
		/// </summary>
		public ParametroRecetaEventArgs(ParametroRecetaColumn column, object value)
		{
			this.column = column;
			// The entity setters pass the previous column value here, for both the changing and
			// the changed event.
			this.value = value;
		}

		/// <summary>
		/// Gets the column affected by the event.
		/// </summary>
		public ParametroRecetaColumn Column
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
