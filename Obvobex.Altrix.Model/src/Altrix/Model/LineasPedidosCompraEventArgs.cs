/*
 * Carries the LineasPedidosCompraColumn an event concerns and, optionally, an associated value;
 * both are read-only, and the one-argument constructor leaves Value null.
 */
using System;

namespace Obvobex.Altrix.Model {

	public class LineasPedidosCompraEventArgs : EventArgs {

		private LineasPedidosCompraColumn column;
		private object value;

		public LineasPedidosCompraEventArgs(LineasPedidosCompraColumn column) {
			this.column = column;
		}

		public LineasPedidosCompraEventArgs(LineasPedidosCompraColumn column, object value) {
			this.column = column;
			this.value = value;
		}

		public LineasPedidosCompraColumn Column {
			get { return column; }
		}

		public object Value {
			get { return value; }
		}

	}

}
