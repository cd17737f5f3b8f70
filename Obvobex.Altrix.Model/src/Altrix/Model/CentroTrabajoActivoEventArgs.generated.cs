using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="CentroTrabajoActivoColumn"/> that was modified in a <see cref="CentroTrabajoActivo"/> and its value.
	/// </summary>
	public class CentroTrabajoActivoEventArgs : EventArgs
	{
		private CentroTrabajoActivoColumn column;
		private object value;

		public CentroTrabajoActivoEventArgs(CentroTrabajoActivoColumn column)
		{
			this.column = column;
		}

		public CentroTrabajoActivoEventArgs(CentroTrabajoActivoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public CentroTrabajoActivoColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
