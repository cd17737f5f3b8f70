namespace Obvobex.Altrix.Model
{
	#region Using Directives
	using System;
	using System.Data.SqlTypes;
	using System.Xml.Serialization;
    
	using Obvobex.Altrix.Model.Validation;

	#endregion
	
	/// <summary>
	/// Represents an Event argument passed to Events raised for an <see cref="ArchivoNodoActivo"/>.
	/// </summary>
	public class ArchivoNodoActivoEventArgs : EventArgs
	{		
		/// <summary>
		///		Initializes a new instance of the <see cref="ArchivoNodoActivoEventArgs"/> class.
		/// </summary>
		/// <param name="column">Identifies the column.</param>
		public ArchivoNodoActivoEventArgs(ArchivoNodoActivoColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
		///		Initializes a new instance of the <see cref="ArchivoNodoActivoEventArgs"/> class.
		/// </summary>
		/// <param name="column">Identifies the column.</param>
		/// <param name="value">Either the current value or the value about to be changed.</param>
		public ArchivoNodoActivoEventArgs(ArchivoNodoActivoColumn column, object value)
		{
			// For ColumnChanging, the value is the old one. For ColumnChanged, it is the new one.
			// The overloads that take only a column pass null.
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		///		Identifies the modified column.
		/// </summary>
		public ArchivoNodoActivoColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		///		Either the current value or the value about to be changed.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
		
		#region private members

		private ArchivoNodoActivoColumn column;
		private object value;

		#endregion
	}
}
