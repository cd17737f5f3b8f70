/*
 * Carries the ParametroProduccionCliente column an event concerns and, optionally, an associated
 * value. The one-argument constructor leaves Value null.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class ParametroProduccionClienteEventArgs : EventArgs
	{
		private ParametroProduccionClienteColumn column;
		private object value;

		public ParametroProduccionClienteEventArgs(ParametroProduccionClienteColumn column)
		{
			this.column = column;
		}

		public ParametroProduccionClienteEventArgs(ParametroProduccionClienteColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public ParametroProduccionClienteColumn Column
		{
			get { return column; }
		}

		/// <summary>
		/// Read-only, so the value is fixed at construction.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
}
