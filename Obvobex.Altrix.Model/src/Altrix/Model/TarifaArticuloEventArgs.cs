namespace Obvobex.Altrix.Model
{
	using System;

	///	<summary>
	///		Provides data for the <see cref="TarifaArticuloBase.ColumnChanging"/> and <see cref="TarifaArticuloBase.ColumnChanged"/>
	///		events of a <see cref="TarifaArticulo"/> object.
	///	</summary>
	public class TarifaArticuloEventArgs : System.EventArgs
	{
		private TarifaArticuloColumn column;
		/// <summary>
		/// Null when a column event is raised without a value.
		/// </summary>
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="TarifaArticuloEventArgs"/> class.
		/// </summary>
		public TarifaArticuloEventArgs(TarifaArticuloColumn column)
		{
			// Value stays null with this overload.
			this.column = column;
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TarifaArticuloEventArgs"/> class.
		/// </summary>
		public TarifaArticuloEventArgs(TarifaArticuloColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		///	Gets the column being changed.
		/// </summary>
		public TarifaArticuloColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		///	Gets the value.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
}
