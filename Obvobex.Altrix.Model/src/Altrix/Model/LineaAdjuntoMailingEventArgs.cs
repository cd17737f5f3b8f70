using System;

#region Using Directives

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// EventArgs implementation for method calls to notify clients of events on LineaAdjuntoMailing entities.
	/// </summary>
	public class LineaAdjuntoMailingEventArgs : System.EventArgs
	{
	
		#region Private Members
		/// <summary>
		/// Set only by the constructors, so the args cannot change after creation.
		/// </summary>
		private LineaAdjuntoMailingColumn column;
		private object value;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Creates a new <see cref="LineaAdjuntoMailingEventArgs"/> instance.
		/// </summary>
		/// <param name="column"><see cref="LineaAdjuntoMailingColumn"/></param>
		public LineaAdjuntoMailingEventArgs(LineaAdjuntoMailingColumn column)
		{
			// Value stays null with this overload.
			this.column = column;
		}
		
		/// <summary>
		/// Creates a new <see cref="LineaAdjuntoMailingEventArgs"/> instance.
		/// </summary>
		/// <param name="column"><see cref="LineaAdjuntoMailingColumn"/></param>
		/// <param name="value">The value of the column.</param>
		public LineaAdjuntoMailingEventArgs(LineaAdjuntoMailingColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets the column.
		/// </summary>
		/// <value>The <see cref="LineaAdjuntoMailingColumn"/> of the column being changed or changed.</value>
		public LineaAdjuntoMailingColumn Column
		{
			get {return column;}
		}
		
		/// <summary>
		/// Gets the value of the column. May only be specified when a ColumnChanged event is raised.
		/// </summary>
		/// <value>An <see cref="System.Object"/> if a ColumnChanged; otherwise null.</value>
		public object Value
		{
			// Read-only for handlers.
			get {return this.value;}
		}
		#endregion
	}
}
