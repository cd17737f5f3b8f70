using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="PersonalizacionTablaColumn"/> that was modified in a <see cref="PersonalizacionTabla"/> and its value.
	/// </summary>
	public class PersonalizacionTablaEventArgs : EventArgs
	{
		private PersonalizacionTablaColumn column;
		private object value;

		public PersonalizacionTablaEventArgs(PersonalizacionTablaColumn column)
		{
			this.column = column;
		}

		public PersonalizacionTablaEventArgs(PersonalizacionTablaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public PersonalizacionTablaColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
