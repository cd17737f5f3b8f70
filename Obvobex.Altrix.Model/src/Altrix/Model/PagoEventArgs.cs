using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Holds additional information about an event occurrence.
	/// </summary>
	public class PagoEventArgs : EventArgs
	{
		private PagoColumn column;
		private object value;

		/// <summary>
		/// Value is left null with this constructor; use the two-argument form when the event must
		/// carry a value.
		/// </summary>
		public PagoEventArgs(PagoColumn column)
		{
			this.column = column;
		}

		public PagoEventArgs(PagoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The column.</value>
		public PagoColumn Column { get { return this.column; } }
		
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value>The value.</value>
		public object Value { get { return this.value; } }
	}
}
