using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="TareaMantenimientoColumn"/> that was modified in a <see cref="TareaMantenimiento"/> and its value.
	/// </summary>
	public class TareaMantenimientoEventArgs : EventArgs
	{
		private TareaMantenimientoColumn column;
		private object value;

		public TareaMantenimientoEventArgs(TareaMantenimientoColumn column)
		{
			this.column = column;
		}

		public TareaMantenimientoEventArgs(TareaMantenimientoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TareaMantenimientoColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
