using System;

namespace Obvobex.Altrix.Model
{
	public delegate void GPArticuloVarianteEventHandler(object sender, GPArticuloVarianteEventArgs e);

	public class GPArticuloVarianteEventArgs : System.EventArgs
	{
		/// <summary>
		/// Column tells which field changed; Value holds the old value on ColumnChanging and the
		/// new value on ColumnChanged.
		/// </summary>
		private GPArticuloVarianteColumn column;

		private object value;

		/// <param name="column"></param>
		public GPArticuloVarianteEventArgs(GPArticuloVarianteColumn column) : base()
		{
			this.column = column;
		}

		/// <param name="column"></param>
		/// <param name="value"></param>
		public GPArticuloVarianteEventArgs(GPArticuloVarianteColumn column, object value) : base()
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
}
