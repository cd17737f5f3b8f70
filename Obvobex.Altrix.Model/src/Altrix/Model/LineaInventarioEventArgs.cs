using System;

namespace Obvobex.Altrix.Model {

	/// <summary>
	/// Provides data for filtering and sorting events.
	/// </summary>
	/// <seealso cref="EntityCollectionBase{TKey, TEntity}"/>
	/// <seealso cref="LineaInventarioCollection"/>
	public class LineaInventarioEventArgs : EventArgs {
		private LineaInventarioColumn column;
		/// <summary>
		/// Typed as object so one event type carries filter values for any column; handlers cast
		/// according to Column.
		/// </summary>
		private object value;

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaInventarioEventArgs" /> class.
		/// Creates a new instance of the <see cref="LineaInventarioEventArgs" /> class.
		/// </summary>
		/// <param name="column">The column to which this event applies.</param>
		public LineaInventarioEventArgs (LineaInventarioColumn column) {
			// Value stays null with this overload, so handlers must not rely on a filter value
			// when only a column is given.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaInventarioEventArgs" /> class.
		/// Creates a new instance of the <see cref="LineaInventarioEventArgs" /> class.
		/// </summary>
		/// <param name="column">The column to which this event applies.</param>
		/// <param name="value">The value on which to filter.</param>
		public LineaInventarioEventArgs (LineaInventarioColumn column, object value) {
			// Column and value are fixed at construction; the class exposes no setters, so
			// handlers cannot change them.
			this.column = column;
			this.value = value;
		}

		/// <summary>
		/// Gets which column to which this event applies.
		/// </summary>
		public LineaInventarioColumn Column { get { return column; } }

		/// <summary>
		/// Gets the value on which to filter.
		/// </summary>
		public object Value { get { return value; } }
	}
}
