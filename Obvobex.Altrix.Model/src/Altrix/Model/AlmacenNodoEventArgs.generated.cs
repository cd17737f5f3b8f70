using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="AlmacenNodoColumn"/> that was modified in a <see cref="AlmacenNodo"/> and its value.
	/// </summary>
	public class AlmacenNodoEventArgs : EventArgs
	{
		private AlmacenNodoColumn column;
		private object value;

		public AlmacenNodoEventArgs(AlmacenNodoColumn column)
		{
			this.column = column;
		}

		public AlmacenNodoEventArgs(AlmacenNodoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public AlmacenNodoColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
