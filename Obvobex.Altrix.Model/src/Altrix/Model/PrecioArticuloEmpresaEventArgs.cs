namespace Obvobex.Altrix.Model
{
	using System;
	using Obvobex.Altrix.Model;

	#region PrecioArticuloEmpresaEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	/// <remarks>
	/// This class provides data for the ColumnChanging and ColumnChanged events.
	/// </remarks>
	public class PrecioArticuloEmpresaEventArgs : EventArgs
	{
		/// <summary>
		/// Column is fixed at construction and has no setter, so a handler cannot redirect which
		/// column the event reports.
		/// </summary>
		private PrecioArticuloEmpresaColumn column;
		private object value;

		///	<summary>
		///	Initializes a new PrecioArticuloEmpresaEventArgs instance with the specified arguments.
		///	</summary>
		///	<param name="column"> Tthe Column being changed</param>
		public PrecioArticuloEmpresaEventArgs (PrecioArticuloEmpresaColumn column) : base()
		{
			// Value stays null with this overload, so handlers cannot tell "no value supplied"
			// from a column whose value is null.
			this.column = column;
		}

		///	<summary>
		///	Initializes a new PrecioArticuloEmpresaEventArgs instance with the specified arguments.
		///	</summary>
		///	<param name="column"> Tthe Column being changed</param>
		///	<param name="value"> The new value of the column.</param>
		public PrecioArticuloEmpresaEventArgs (PrecioArticuloEmpresaColumn column, Object value) : base()
		{
			this.column = column;
			// The entity setters pass the value held before the assignment, so for ColumnChanging
			// this is the old value, not the new one.
			this.value = value;
		}

		/// <summary>
		/// Gets the Column being changed.
		/// </summary>
		public PrecioArticuloEmpresaColumn Column
		{
			get { return this.column; }
		}

		/// <summary>
		/// Gets the new value of the column being changed.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
	#endregion
}
