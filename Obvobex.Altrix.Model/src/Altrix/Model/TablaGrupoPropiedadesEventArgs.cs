namespace Obvobex.Altrix.Model
{
	#region TablaGrupoPropiedadesEventHandler
	/// <summary>
	/// Passed as an argument to the event handler for a TablaGrupoPropiedades change.
	/// </summary>
	public class TablaGrupoPropiedadesEventArgs : System.EventArgs
	{
		/// <summary>
		/// The column is the only required data; the first constructor leaves value null.
		/// </summary>
		TablaGrupoPropiedadesColumn column;
		private object value = null;

		/// <summary>
		/// Constructs an TablaGrupoPropiedadesEventArgs. 
		/// </summary>
		public TablaGrupoPropiedadesEventArgs(TablaGrupoPropiedadesColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Constructs an TablaGrupoPropiedadesEventArgs.
		/// </summary>
		public TablaGrupoPropiedadesEventArgs(TablaGrupoPropiedadesColumn column, object value)
		{
			this.column = column;
			// Setters pass the old value when raising ColumnChanging and the new one when raising
			// ColumnChanged.
			this.value = value;

		}

		/// <summary>
		/// Gets the column name that values was changed.
		/// </summary>
		public TablaGrupoPropiedadesColumn Column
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
