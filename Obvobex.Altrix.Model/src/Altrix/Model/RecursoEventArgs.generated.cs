using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="RecursoColumn"/> that was modified in a <see cref="Recurso"/> and its value.
	/// </summary>
	public class RecursoEventArgs : EventArgs
	{
		private RecursoColumn column;
		private object value;

		public RecursoEventArgs(RecursoColumn column)
		{
			this.column = column;
		}

		public RecursoEventArgs(RecursoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public RecursoColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
