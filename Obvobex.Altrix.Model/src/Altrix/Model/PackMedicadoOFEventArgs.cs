using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the <see cref="PackMedicadoOF">PackMedicadoOF Events</see>.
	/// </summary>
	public class PackMedicadoOFEventArgs : EventArgs
	{
		private PackMedicadoOFColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance for the given column.
		/// </summary>
		/// <param name="column">The column concerned.</param>
		public PackMedicadoOFEventArgs(PackMedicadoOFColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance for the given column and value.
		/// </summary>
		/// <param name="column">The column concerned.</param>
		/// <param name="value">The column's value.</param>
		public PackMedicadoOFEventArgs(PackMedicadoOFColumn column, object value)
		{
			this.column = column;
			// No null check is made on the value; the one-argument constructor leaves it null.
			this.value = value;
		}

		/// <summary>
		/// Gets the column concerned.
		/// </summary>
		public PackMedicadoOFColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Returns the new value for the column, if the ColumnChanging and the ColumnChanged event, 
		/// or the current value if the BeforeColumnChange or the AfterColumnChange event.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
}
