using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Defines the EventArgs class for LineaEPI events.
	/// </summary>
	public class LineaEPIEventArgs : EventArgs
	{
		private LineaEPIColumn column;
		private object value;
		
		/// <summary>
		/// Initializes a new instance of the LineaEPIEventArgs class.
		/// </summary>
		/// <param name="column">Column identifier.</param>
		public LineaEPIEventArgs(LineaEPIColumn column)
		{
			// Value stays null when this constructor is used, so handlers cannot tell a missing
			// value from an explicit null.
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the LineaEPIEventArgs class.
		/// </summary>
		/// <param name="column">Column identifier.</param>
		/// <param name="value">Column value.</param>
		public LineaEPIEventArgs(LineaEPIColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		#region Properties
		
		/// <summary>
		/// Gets the column identifier for the operation.
		/// </summary>
		public LineaEPIColumn Column
		{
			get { return column; }
		}
		
		/// <summary>
		/// Gets the column value for the operation.
		/// </summary>
		public object Value
		{
			// Typed as object, so handlers must cast to the column's actual type; the stored
			// reference is returned as given.
			get { return value; }
		}

		#endregion
	}
}
