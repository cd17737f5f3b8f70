using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="PropiedadTablaColumn"/> that was modified in a <see cref="PropiedadTabla"/> and its value.
	/// </summary>
	public class PropiedadTablaEventArgs : EventArgs
	{
		private PropiedadTablaColumn column;
		private object value;

		public PropiedadTablaEventArgs(PropiedadTablaColumn column)
		{
			this.column = column;
		}

		public PropiedadTablaEventArgs(PropiedadTablaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public PropiedadTablaColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
