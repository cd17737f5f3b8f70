using System;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the event data handler for the Pedidos events.
	/// </summary>
	public class PedidosEventArgs : EventArgs
	{
		/// <summary>
		/// The column is always set; value stays null when the one-argument constructor is used.
		/// </summary>
		private PedidosColumn column;
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public PedidosEventArgs(PedidosColumn column) 
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public PedidosEventArgs(PedidosColumn column, object value) 
		{
			this.column = column;
			// Value is stored as object, so handlers must cast it to the column's own type.
			this.value = value;
		}

		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public PedidosColumn Column
		{
			get
			{
				return this.column;
			}
		}

		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value
		{
			get
			{
				return this.value;
			}
		}
	}
}
