using System;

namespace Obvobex.Altrix.Model
{
	#region TipoCobroEventArgs class

	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TipoCobroEventArgs : EventArgs
	{
		private TipoCobroColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the TipoCobroEventArgs class.
		/// </summary>
		public TipoCobroEventArgs(TipoCobroColumn column) 
        	: base() 
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the TipoCobroEventArgs class.
		/// </summary>
		public TipoCobroEventArgs(TipoCobroColumn column, object value) 
        	: base() 
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the name of the column whose value is changing.
		/// </summary>
		public TipoCobroColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the new value for the column.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	
	#endregion
}
