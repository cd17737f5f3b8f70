using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="CompetenciaColumn"/> that was modified in a <see cref="Competencia"/> and its value.
	/// </summary>
	public class CompetenciaEventArgs : EventArgs
	{
		private CompetenciaColumn column;
		private object value;

		public CompetenciaEventArgs(CompetenciaColumn column)
		{
			this.column = column;
		}

		public CompetenciaEventArgs(CompetenciaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public CompetenciaColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
