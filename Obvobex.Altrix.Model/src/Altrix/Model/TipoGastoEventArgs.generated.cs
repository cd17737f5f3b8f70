using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="TipoGastoColumn"/> that was modified in a <see cref="TipoGasto"/> and its value.
	/// </summary>
	public class TipoGastoEventArgs : EventArgs
	{
		private TipoGastoColumn column;
		private object value;

		public TipoGastoEventArgs(TipoGastoColumn column)
		{
			this.column = column;
		}

		public TipoGastoEventArgs(TipoGastoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public TipoGastoColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
