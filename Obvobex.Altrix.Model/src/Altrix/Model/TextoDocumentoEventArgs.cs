namespace Obvobex.Altrix.Model
{		
	#region TextoDocumentoEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	public class TextoDocumentoEventArgs : System.EventArgs
	{
		private TextoDocumentoColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the TextoDocumentoEventArgs class.
		/// </summary>
		public TextoDocumentoEventArgs(TextoDocumentoColumn column)
		{
			// Value is left null when this constructor is used.
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the TextoDocumentoEventArgs class.
		/// </summary>
		public TextoDocumentoEventArgs(TextoDocumentoColumn column, object value)
		{
			this.column = column;
			// For ColumnChanging this is the old value; for ColumnChanged it is the new one.
			this.value = value;
		}

		/// <summary>
		/// Gets the column being changed.
		/// </summary>
		public TextoDocumentoColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value of the column being changed.
		/// </summary>
		public object Value
		{
			get { return value; }
		}

	}
	
	#endregion		
}
