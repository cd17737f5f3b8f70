/*
 * Carries the contract column an event refers to and, optionally, a value. The single-argument
 * constructor leaves Value null.
 */
using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Event arguments for ContratosCompra column events.
	/// </summary>
	public class ContratosCompraEventArgs : System.EventArgs
	{
		private ContratosCompraColumn column;
		private object value;

		public ContratosCompraEventArgs(ContratosCompraColumn column)
		{
			this.column = column;
		}

		public ContratosCompraEventArgs(ContratosCompraColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public ContratosCompraColumn Column
		{
			get
			{
				return column;
			}
		}
		
		public object Value
		{
			get
			{
				return value;
			}
		}
	}
}
