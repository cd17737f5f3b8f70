using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the Cobro events.
	/// </summary>
	public class CobroEventArgs : EventArgs
	{
		/// <summary>
		/// The value stays null when the one-argument constructor is used, so handlers must not
		/// assume it is set.
		/// </summary>
		private CobroColumn column;
		private Object value;

		///<summary>
		/// CobroEventArgs Class Constructor
		///</summary>
		public CobroEventArgs(CobroColumn column)
		{
			this.column = column;
		}

		///<summary>
		/// CobroEventArgs Class Constructor
		///</summary>
		public CobroEventArgs(CobroColumn column, object value)
		{
			// The value passed by the entity's column events is the column value at the time the
			// event was raised.
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Returns CobroColumn Enumerator
		///</summary>
		public CobroColumn Column
		{
			get { return column; }
		}

		///<summary>
		/// Column Value, Only for Changed Event
		///</summary>
		public object Value
		{
			get { return value; }
		}
	} // End Event Arguments Class
}
