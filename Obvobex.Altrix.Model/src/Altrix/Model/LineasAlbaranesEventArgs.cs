using System;
using System.Data.Common;
using System.Drawing.Design;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Event argument used in interface events regarding the LineasAlbaranesColumn data class.
	/// </summary>
	public class LineasAlbaranesEventArgs : EventArgs
	{
		#region Private Members

		// column
		private LineasAlbaranesColumn column;
		// value
		private object value;

		#endregion
		#region Constructor

		/// <summary>
		/// Creates a new instance of the <see cref="Obvobex.Altrix.Model.LineasAlbaranesEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="Obvobex.Altrix.Model.LineasAlbaranesColumn"/> instance that identifies a data class.</param>
		public LineasAlbaranesEventArgs(LineasAlbaranesColumn column) : base()
		{
			// assign member
			this.column = column;
		}

		/// <summary>
		/// Creates a new instance of the <see cref="Obvobex.Altrix.Model.LineasAlbaranesEventArgs"/> class.
		/// </summary>
		/// <param name="column">A <see cref="Obvobex.Altrix.Model.LineasAlbaranesColumn"/> instance that identifies a data class.</param>
		/// <param name="value">The value associated with the column.</param>
		public LineasAlbaranesEventArgs(LineasAlbaranesColumn column, object value) : base()
		{
			// assign member
			this.column = column;
			// Value stays null when the single-argument constructor is used, so handlers must
			// allow a missing value for the column.
			this.value = value;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Read-only. Returns the value of <see cref="Obvobex.Altrix.Model.LineasAlbaranesEventArgs.column"/>.
		/// </summary>
		public LineasAlbaranesColumn Column
		{
			// Column is fixed at construction and has no setter, so every handler raised with the
			// same instance sees the same column.
			get { return this.column; }
		}

		/// <summary>
		/// Read-only. Returns the value of <see cref="Obvobex.Altrix.Model.LineasAlbaranesEventArgs.value"/>.
		/// </summary>
		public object Value
		{
			// Value is exposed as object; handlers need to cast it to the type of the column
			// themselves.
			get { return this.value; }
		}

		#endregion
	}
}
