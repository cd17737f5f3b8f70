#region using directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events of the <see cref="FormulaArticuloEmpresa" /> class.
	/// </summary>
	/// <remarks>
	/// An event with this event argument data is raised when a property value on an object is about to be changed.
	/// </remarks>
	public partial class FormulaArticuloEmpresaEventArgs : EventArgs
	{
		/// <summary>
		/// Initializes a new instance of the <c>FormulaArticuloEmpresaEventArgs</c> class.
		/// </summary>
		/// <param name="column">The column affected by the event.</param>
		public FormulaArticuloEmpresaEventArgs(FormulaArticuloEmpresaColumn column)
		{
			// Value stays null with this constructor.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <c>FormulaArticuloEmpresaEventArgs</c> class.
		/// </summary>
		/// <param name="column">The column affected by the event.</param>
		/// <param name="value">The value of the column.</param>
		public FormulaArticuloEmpresaEventArgs(FormulaArticuloEmpresaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// The column affected by the event.
		/// </summary>
		public FormulaArticuloEmpresaColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// The value of the column.
		/// </summary>
		public object Value
		{
			get { return this.value;}
		}

		private FormulaArticuloEmpresaColumn column;
		private object value;
	}
}
