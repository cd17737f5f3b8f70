using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="LineaOperacionOFNodoColumn"/> that was modified in a <see cref="LineaOperacionOFNodo"/> and its value.
	/// </summary>
	public class LineaOperacionOFNodoEventArgs : EventArgs
	{
		private LineaOperacionOFNodoColumn column;
		private object value;

		public LineaOperacionOFNodoEventArgs(LineaOperacionOFNodoColumn column)
		{
			this.column = column;
		}

		public LineaOperacionOFNodoEventArgs(LineaOperacionOFNodoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public LineaOperacionOFNodoColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
