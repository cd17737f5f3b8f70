using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="CommandLinkColumn"/> that was modified in a <see cref="CommandLink"/> and its value.
	/// </summary>
	public class CommandLinkEventArgs : EventArgs
	{
		private CommandLinkColumn column;
		private object value;

		public CommandLinkEventArgs(CommandLinkColumn column)
		{
			this.column = column;
		}

		public CommandLinkEventArgs(CommandLinkColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public CommandLinkColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
