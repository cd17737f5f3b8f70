namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Provides data for the Vencimiento save/delete events.
	/// </summary>
	public class VencimientoEventArgs : System.EventArgs {
		/// <summary>
		/// Column to validate.
		/// </summary>
		private VencimientoColumn column;
		/// <summary>
		/// Value before validating.
		/// </summary>
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoEventArgs" /> class.
		/// </summary>
		/// <param name="column">An <see cref="VencimientoColumn" /> containing the column Identifier.</param>
		public VencimientoEventArgs(VencimientoColumn column) {
			// Value stays null with this constructor, so handlers cannot tell a null column value
			// from no value passed.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoEventArgs" /> class.
		/// </summary>
		/// <param name="column">An <see cref="VencimientoColumn" /> containing the column Identifier.</param>
		/// <param name="value">A System.Object containing the column value.</param>
		public VencimientoEventArgs(VencimientoColumn column, object value) {
			// The value is stored as given; nothing here checks its type against the column.
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Column being validated.
		/// </summary>
		public VencimientoColumn Column {
			get { return column; }
		}

		/// <summary>
		/// Value prior to validation.
		/// </summary>
		public object Value {
			// Read-only, so handlers can inspect the column and value but not replace them.
			get { return value; }
		}
	}
}
