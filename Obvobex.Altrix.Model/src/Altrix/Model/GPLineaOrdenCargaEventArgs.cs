/*
 * Carries which GPLineaOrdenCarga column an event concerns and, optionally, a value; both are
 * fixed at construction and read-only.
 */
using System;

namespace Obvobex.Altrix.Model
{
   public class GPLineaOrdenCargaEventArgs : System.EventArgs
    {
		private GPLineaOrdenCargaColumn column;
		private object value;

		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public GPLineaOrdenCargaEventArgs(GPLineaOrdenCargaColumn column)
		{
			this.column = column;
		}

		public GPLineaOrdenCargaEventArgs(GPLineaOrdenCargaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public GPLineaOrdenCargaColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return this.value; }
		}
    }
}
