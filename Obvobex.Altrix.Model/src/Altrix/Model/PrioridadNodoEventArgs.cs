namespace Obvobex.Altrix.Model
{
	using System;
	using Obvobex.Altrix.Model;

	#region PrioridadNodoEventArgs class
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events.
	/// </summary>
	/// <remarks>
	/// This class provides data for the ColumnChanging and ColumnChanged events.
	/// </remarks>
	public class PrioridadNodoEventArgs : EventArgs
	{
		/// <summary>
		/// Column is read-only once set by the constructor.
		/// </summary>
		private PrioridadNodoColumn column;
		private object value;

		///	<summary>
		///	Initializes a new PrioridadNodoEventArgs instance with the specified arguments.
		///	</summary>
		///	<param name="column"> Tthe Column being changed</param>
		public PrioridadNodoEventArgs (PrioridadNodoColumn column) : base()
		{
			// Value stays null with this overload; the single-argument OnColumnChanging and
			// OnColumnChanged paths use it.
			this.column = column;
		}

		///	<summary>
		///	Initializes a new PrioridadNodoEventArgs instance with the specified arguments.
		///	</summary>
		///	<param name="column"> Tthe Column being changed</param>
		///	<param name="value"> The new value of the column.</param>
		public PrioridadNodoEventArgs (PrioridadNodoColumn column, Object value) : base()
		{
			this.column = column;
			// The entity setters pass the old value for ColumnChanging and the new value for
			// ColumnChanged.
			this.value = value;
		}

		/// <summary>
		/// Gets the Column being changed.
		/// </summary>
		public PrioridadNodoColumn Column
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
