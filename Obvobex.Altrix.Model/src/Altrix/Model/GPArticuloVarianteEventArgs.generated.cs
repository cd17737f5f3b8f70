using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Specifies the <see cref="GPArticuloVarianteColumn"/> that was modified in a <see cref="GPArticuloVariante"/> and its value.
	/// </summary>
	public class GPArticuloVarianteEventArgs : EventArgs
	{
		private GPArticuloVarianteColumn column;
		private object value;

		public GPArticuloVarianteEventArgs(GPArticuloVarianteColumn column)
		{
			this.column = column;
		}

		public GPArticuloVarianteEventArgs(GPArticuloVarianteColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public GPArticuloVarianteColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}

	public delegate void GPArticuloVarianteEventHandler(object sender, GPArticuloVarianteEventArgs e);
}
