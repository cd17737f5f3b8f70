/*
 * Event data that names an SGALineaPedidoEntradaColumn and, optionally, a value; both are set only
 * by the constructors and exposed read-only.
 */
using System;

namespace Obvobex.Altrix.Model
{
	public class SGALineaPedidoEntradaEventArgs : EventArgs
	{
		private SGALineaPedidoEntradaColumn column;
		private object value;
		
		public SGALineaPedidoEntradaEventArgs(SGALineaPedidoEntradaColumn column) 
		{
			this.column = column;
		}
		
		public SGALineaPedidoEntradaEventArgs(SGALineaPedidoEntradaColumn column, object value) 
		{
			this.column = column;
			this.value = value;
		}
		
		public SGALineaPedidoEntradaColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// Null when the column-only constructor was used.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
	}
}
