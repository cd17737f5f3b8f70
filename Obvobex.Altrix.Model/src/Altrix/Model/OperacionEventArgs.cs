using System;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Used for <see cref="OperacionColumn"/> events.
	///</summary>
	public class OperacionEventArgs : EventArgs
	{
		/// <summary>
		/// Stays null when built with the column-only constructor, so Value is null for events that
		/// carry no value.
		/// </summary>
		OperacionColumn column;
		object value;

		///<summary>
		/// Constructs an instance of the class.
		///</summary>
		public OperacionEventArgs(OperacionColumn column)
		{
			this.column = column;
		}

		///<summary>
		/// Constructs an instance of the class.
		///</summary>
		public OperacionEventArgs(OperacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public OperacionColumn Column
		{
			get{ return column; }
		}

		///<summary>
		/// Used when changing a record value.
		///</summary>
		public object Value
		{
			get{ return value; }
		}
	}
}
