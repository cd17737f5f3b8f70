using System;

#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// EventArgs implementation for method calls to notify clients of events on LineaAlbaranCompraInspeccion entities.
	/// </summary>
	public class LineaAlbaranCompraInspeccionEventArgs : System.EventArgs
	{
	
		#region Private Members
		/// <summary>
		/// Column and value are set only by the constructors, so an instance cannot change after it
		/// is built.
		/// </summary>
		private LineaAlbaranCompraInspeccionColumn column;
		private object value;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="LineaAlbaranCompraInspeccionEventArgs"/> instance.
		/// </summary>
		/// <param name="column"><see cref="LineaAlbaranCompraInspeccionColumn"/></param>
		public LineaAlbaranCompraInspeccionEventArgs(LineaAlbaranCompraInspeccionColumn column)
		{
			// Value stays null with this overload, so handlers cannot tell it apart from a change
			// whose value really is null.
			this.column = column;
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaAlbaranCompraInspeccionEventArgs"/> instance.
		/// </summary>
		/// <param name="column"><see cref="LineaAlbaranCompraInspeccionColumn"/></param>
		/// <param name="value">The value of the column.</param>
		public LineaAlbaranCompraInspeccionEventArgs(LineaAlbaranCompraInspeccionColumn column, object value)
		{
			this.column = column;
			// The value is stored as given, with no check against the column's type.
			this.value = value;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The <see cref="LineaAlbaranCompraInspeccionColumn"/> of the column being changed or changed.</value>
		#region ColumnNamePrivateMembers
		public LineaAlbaranCompraInspeccionColumn Column
		{
			get {return column;}
		}
		#endregion
		
		/// <summary>
		/// Gets the value of the column. May only be specified when a ColumnChanged event is raised.
		/// </summary>
		/// <value>An <see cref="System.Object"/> if a ColumnChanged; otherwise null.</value>
		public object Value
		{
			// Read-only; a handler cannot alter the value through these args.
			get {return this.value;}
		}
		#endregion
	}
}
