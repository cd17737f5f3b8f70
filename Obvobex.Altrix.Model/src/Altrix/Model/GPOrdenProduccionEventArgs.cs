using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events of a <see cref="GPOrdenProduccion"/>.
	/// </summary>
	public class GPOrdenProduccionEventArgs : System.EventArgs
	{
		/// <summary>
		/// The column and value are fixed at construction and exposed read-only, so a handler
		/// cannot alter what the raising entity reports.
		/// </summary>
		private GPOrdenProduccionColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccionEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column that is being changed.</param>
		public GPOrdenProduccionEventArgs(GPOrdenProduccionColumn column)
		{
			// With this constructor Value stays null, so handlers must not rely on it to tell the
			// old value.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPOrdenProduccionEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column that is being changed.</param>
		/// <param name="value">The value of the column.</param>
		public GPOrdenProduccionEventArgs(GPOrdenProduccionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column that is being changed.
		/// </summary>
		public GPOrdenProduccionColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Gets the value of the column.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
}
