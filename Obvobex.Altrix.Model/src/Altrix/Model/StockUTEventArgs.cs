/*
 * Carries the StockUT column an event concerns and, optionally, a value for it; the one-argument
 * constructor leaves Value null.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class StockUTEventArgs : EventArgs
	{
		#region Fields

		private StockUTColumn column;
		private object value;

		#endregion Fields

		#region Constructors

		public StockUTEventArgs(StockUTColumn column)
		{
			this.column = column;
		}

		public StockUTEventArgs(StockUTColumn column,object value)
		{
			this.column = column;
			this.value = value;
		}

		#endregion Constructors

		#region Accesors

		public StockUTColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}

		#endregion Accesors
	}
}
