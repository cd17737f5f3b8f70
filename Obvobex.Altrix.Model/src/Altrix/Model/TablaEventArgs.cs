namespace Obvobex.Altrix.Model
{
	#region TablaEventHandler
	/// <summary>
	/// Passed as an argument to the event handler for a Tabla change.
	/// </summary>
	public class TablaEventArgs : System.EventArgs
	{
		/// <summary>
		/// The column is the only required data; the first constructor leaves value null.
		/// </summary>
		TablaColumn column;
		private object value = null;

		/// <summary>
		/// Constructs an TablaEventArgs. 
		/// </summary>
		public TablaEventArgs(TablaColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Constructs an TablaEventArgs.
		/// </summary>
		public TablaEventArgs(TablaColumn column, object value)
		{
			this.column = column;
			// Setters pass the value held before the change here, so for ColumnChanging and
			// ColumnChanged this carries the old and the new value respectively.
			this.value = value;

		}

		/// <summary>
		/// Gets the column name that values was changed.
		/// </summary>
		public TablaColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the new value for the column.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	} // End Of Class
	#endregion

}
