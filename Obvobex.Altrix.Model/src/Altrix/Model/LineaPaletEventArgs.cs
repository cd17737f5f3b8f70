/*
 * Carries the LineaPalet column that an event concerns, along with an optional value; the
 * one-argument constructor leaves Value null.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class LineaPaletEventArgs : EventArgs
	{
		private LineaPaletColumn column;

		private object value;

		public LineaPaletEventArgs(LineaPaletColumn column)
		{
			this.column = column;
		}

		public LineaPaletEventArgs(LineaPaletColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public LineaPaletColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
