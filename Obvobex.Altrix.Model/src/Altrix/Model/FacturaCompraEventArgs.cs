using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Arguments supplied when a property of a <see cref="FacturaCompra"/> entity changes.
	/// </summary>
	public class FacturaCompraEventArgs : System.EventArgs
	{
		private FacturaCompraColumn column;
		/// <summary>
		/// Stays null when the single-argument constructor is used, so Value then reports null
		/// rather than the property's new value.
		/// </summary>
		private object value;

		/// <summary>
		/// Creates a new instance of the FacturaCompraEventArgs class.
		/// </summary>
		public FacturaCompraEventArgs(FacturaCompraColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Creates a new instance of the FacturaCompraEventArgs class.
		/// </summary>
		public FacturaCompraEventArgs(FacturaCompraColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Which property of the associated entity changed.
		/// </summary>
		public FacturaCompraColumn Column
		{
			// Read-only after construction, so handlers cannot alter which property is reported.
			get { return column; }
		}

		/// <summary>
		/// The new value of the changed property.
		/// </summary>
		public object Value
		{
			get { return value; }
		}
	}
}
