/*
 * Holds a SGARecepcionPedidoColumn and an optional value for SGARecepcionPedidoEventHandler. Both
 * are set only in a constructor and read back through get-only properties.
 */
using System;
using System.Runtime.CompilerServices;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// SGARecepcionPedidoEventArgs
	///</summary>
	public class SGARecepcionPedidoEventArgs : EventArgs
	{
		private SGARecepcionPedidoColumn column;
		private object value;

		/// <summary>
		/// With this constructor, Value stays null.
		/// </summary>
		public SGARecepcionPedidoEventArgs(SGARecepcionPedidoColumn column)
		{
			this.column = column;
		}

		public SGARecepcionPedidoEventArgs(SGARecepcionPedidoColumn column, object value)
		{
			this.column = column;
			this.value  = value;
		}

		public SGARecepcionPedidoColumn Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}

	} // end class SGARecepcionPedidoEventArgs
}
