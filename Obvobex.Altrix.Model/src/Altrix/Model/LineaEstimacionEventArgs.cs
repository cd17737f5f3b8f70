using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Delegate for all Event Handlers of LineaEstimacionColumnEventHandler.
	///</summary>
	public delegate void LineaEstimacionEventHandler( object sender, LineaEstimacionEventArgs e );
	
	/// <summary>
	/// Encapsulates the column event arguments for LinqToEntitiesEntity.
	/// </summary>
	public class LineaEstimacionEventArgs : EventArgs
	{
		private LineaEstimacionColumn column;
		private object value;
		
		/// <summary>
		/// Default constructor for LineaEstimacionEventArgs.
		/// </summary>
		/// <param name="column">The LineaEstimacion column that the event occurred upon.</param>
		public LineaEstimacionEventArgs(LineaEstimacionColumn column)
		{
			// Value stays null here, so handlers cannot tell it apart from an explicit null.
			this.column = column;
		}

		/// <summary>
		/// Constructor for LineaEstimacionEventArgs.
		/// </summary>
		/// <param name="column">The LineaEstimacion column that the event occurred upon.</param>
		/// <param name="value">The value of the LineaEstimacion column.</param>
		public LineaEstimacionEventArgs(LineaEstimacionColumn column, object value)
		{
			this.column = column;
			// The base class passes the old value to ColumnChanging and the new value to
			// ColumnChanged.
			this.value = value;
		}
		
		#region Properties
		
		/// <summary>
		/// The LineaEstimacion column that the event occurred upon.
		/// </summary>
		public LineaEstimacionColumn Column
		{
			get {return this.column;}
		}
		
		/// <summary>
		/// The value of the LineaEstimacion colum at the time of the event.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
		
		#endregion
	}
}
