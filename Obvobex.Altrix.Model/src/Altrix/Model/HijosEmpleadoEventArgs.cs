using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the ColumnChanging and ColumnChanged events of a <see cref="HijosEmpleado"/>.
	/// </summary>
	public class HijosEmpleadoEventArgs : System.EventArgs
	{
		private HijosEmpleadoColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column that is being changed.</param>
		public HijosEmpleadoEventArgs(HijosEmpleadoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="HijosEmpleadoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column that is being changed.</param>
		/// <param name="value">The value of the column.</param>
		public HijosEmpleadoEventArgs(HijosEmpleadoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets the column that is being changed.
		/// </summary>
		public HijosEmpleadoColumn Column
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
