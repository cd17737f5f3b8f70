#region using

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	#region UTEventArgs
	/// <summary>
	/// Event data for a change to one UT column; Value is left null when the one-argument
	/// constructor is used.
	/// </summary>
	public class UTEventArgs : EventArgs
	{
		// private variables
		private UTColumn column;
		/// <summary>
		/// Stays null unless the two-argument constructor supplied it.
		/// </summary>
		private object value;

		/// <summary>
		/// Constructs the object 
		/// </summary>
		/// <param name="column">The column associated in this event.</param>
		public UTEventArgs(UTColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Constructs the object 
		/// </summary>
		/// <param name="column">The column associated in this event.</param>
		/// <param name="value">The new value.</param>
		public UTEventArgs(UTColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Returns the column on which the event occured
		/// </summary>
		public UTColumn Column
		{
			get{return column;}
		}

		/// <summary>
		/// Returns the new value
		/// </summary>
		public object Value
		{
			get{return value;}
		}
	}
	#endregion
}
