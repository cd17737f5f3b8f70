using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="CalendarioCategoriaProfesionalColumn"/> that was modified in a <see cref="CalendarioCategoriaProfesional"/> and its value.
	/// </summary>
	public class CalendarioCategoriaProfesionalEventArgs : EventArgs
	{
		private CalendarioCategoriaProfesionalColumn column;
		private object value;

		public CalendarioCategoriaProfesionalEventArgs(CalendarioCategoriaProfesionalColumn column)
		{
			this.column = column;
		}

		public CalendarioCategoriaProfesionalEventArgs(CalendarioCategoriaProfesionalColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public CalendarioCategoriaProfesionalColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
