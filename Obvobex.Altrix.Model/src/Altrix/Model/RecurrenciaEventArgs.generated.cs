using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="RecurrenciaColumn"/> that was modified in a <see cref="Recurrencia"/> and its value.
	/// </summary>
	public class RecurrenciaEventArgs : EventArgs
	{
		private RecurrenciaColumn column;
		private object value;

		public RecurrenciaEventArgs(RecurrenciaColumn column)
		{
			this.column = column;
		}

		public RecurrenciaEventArgs(RecurrenciaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public RecurrenciaColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
