using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="AuditoriaColumn"/> that was modified in a <see cref="Auditoria"/> and its value.
	/// </summary>
	public class AuditoriaEventArgs : EventArgs
	{
		private AuditoriaColumn column;
		private object value;

		public AuditoriaEventArgs(AuditoriaColumn column)
		{
			this.column = column;
		}

		public AuditoriaEventArgs(AuditoriaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public AuditoriaColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
