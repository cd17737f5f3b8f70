using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the ComandoProgramado events.
	/// </summary>
	public class ComandoProgramadoEventArgs : EventArgs
	{
		/// <summary>
		/// Left null when built with the column alone.
		/// </summary>
		private ComandoProgramadoColumn column;
		private Object value;

		///<summary>
		/// ComandoProgramadoEventArgs Class Constructor
		///</summary>
		public ComandoProgramadoEventArgs(ComandoProgramadoColumn column)
		{
			this.column = column;
		}

		///<summary>
		/// ComandoProgramadoEventArgs Class Constructor
		///</summary>
		public ComandoProgramadoEventArgs(ComandoProgramadoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		///<summary>
		/// Returns ComandoProgramadoColumn Enumerator
		///</summary>
		public ComandoProgramadoColumn Column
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
