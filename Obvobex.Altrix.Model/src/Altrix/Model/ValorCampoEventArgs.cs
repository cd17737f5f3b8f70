using System;
namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This carries the column being changed and its value: the old value in ColumnChanging and the
	/// new one in ColumnChanged.
	/// </summary>
	public class ValorCampoEventArgs : System.EventArgs
	{
		private ValorCampoColumn column;
		private Object value;

		/// <summary>
		/// Initializes a new instance of the ValorCampoEventArgs class.
		/// </summary>
		/// <param name="column">The column altered</param>
		public ValorCampoEventArgs(ValorCampoColumn column)
		{
			// Value stays null with this constructor.
			this.column=column;
		}
   
	
		/// <summary>
		/// Initializes a new instance of the ValorCampoEventArgs class.
		/// </summary>
		/// <param name="column">The column altered</param>
		/// <param name="value">The value of the column</param>
		public ValorCampoEventArgs(ValorCampoColumn column, Object value)
		{
			this.column = column;
			this.value = value;
		}
	

		/// <summary>
		/// Gets the column which has changed.
		/// </summary>
		public ValorCampoColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value of the column.
		/// </summary>
		public Object Value
		{
			get { return value; }
		}
    
	}
}
