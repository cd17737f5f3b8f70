using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Delegate for all Event Handlers of LineaFormulaColumnEventHandler.
	///</summary>
	public delegate void LineaFormulaEventHandler( object sender, LineaFormulaEventArgs e );
	
	/// <summary>
	/// Encapsulates the column event arguments for LinqToEntitiesEntity.
	/// </summary>
	public class LineaFormulaEventArgs : EventArgs
	{
		private LineaFormulaColumn column;
		private object value;
		
		/// <summary>
		/// Default constructor for LineaFormulaEventArgs.
		/// </summary>
		/// <param name="column">The LineaFormula column that the event occurred upon.</param>
		public LineaFormulaEventArgs(LineaFormulaColumn column)
		{
			// Value stays null with this constructor, so handlers cannot tell a null value from
			// one that was never given.
			this.column = column;
		}

		/// <summary>
		/// Constructor for LineaFormulaEventArgs.
		/// </summary>
		/// <param name="column">The LineaFormula column that the event occurred upon.</param>
		/// <param name="value">The value of the LineaFormula column.</param>
		public LineaFormulaEventArgs(LineaFormulaColumn column, object value)
		{
			this.column = column;
			// Value holds what the sender passed; the changing and changed events of the estimate
			// line pass the old and new value.
			this.value = value;
		}
		
		#region Properties
		
		/// <summary>
		/// The LineaFormula column that the event occurred upon.
		/// </summary>
		public LineaFormulaColumn Column
		{
			get {return this.column;}
		}
		
		/// <summary>
		/// The value of the LineaFormula colum at the time of the event.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
		
		#endregion
	}
}
