/*
 * Carries the ParametroColumn being changed, plus an optional value, to change event handlers; the
 * one-argument constructor leaves Value null.
 */
#region
using System;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for Changing, Changed events.
	/// </summary>
	public class ParametroEventArgs : System.EventArgs
	{
		private ParametroColumn column;
		private object value;

		public ParametroEventArgs(ParametroColumn column)
		{
			this.column = column;
		}

		public ParametroEventArgs(ParametroColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public ParametroColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
