using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="AccionesFormativasCargoEmpleadoColumn"/> that was modified in a <see cref="AccionesFormativasCargoEmpleado"/> and its value.
	/// </summary>
	public class AccionesFormativasCargoEmpleadoEventArgs : EventArgs
	{
		private AccionesFormativasCargoEmpleadoColumn column;
		private object value;

		public AccionesFormativasCargoEmpleadoEventArgs(AccionesFormativasCargoEmpleadoColumn column)
		{
			this.column = column;
		}

		public AccionesFormativasCargoEmpleadoEventArgs(AccionesFormativasCargoEmpleadoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public AccionesFormativasCargoEmpleadoColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
