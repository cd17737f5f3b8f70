using System;

namespace Obvobex.Altrix.Model
{	
	///<summary>
	/// DataEventArg class for AccionFormativa.
	///</summary>
	public class AccionFormativaEventArgs : EventArgs
	{
		/// <summary>
		/// Column is always set; value stays null when the one-argument constructor is used, so
		/// handlers must allow a null Value.
		/// </summary>
		private AccionFormativaColumn column;
		private object value;		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AccionFormativaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column changed.</param>
		public AccionFormativaEventArgs(AccionFormativaColumn column)
		{
			this.column = column;			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="AccionFormativaEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column changed.</param>
		/// <param name="value">The value of the column.</param>
		public AccionFormativaEventArgs(AccionFormativaColumn column, object value)
		{
			// Both fields are only set here; neither has a setter, so the arguments cannot change
			// after construction.
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		/// Gets the column changed for this AccionFormativaEventArgs.
		/// </summary>
		public AccionFormativaColumn Column {get {return column;}}
		
		/// <summary>
		/// Gets the value for this AccionFormativaEventArgs.
		/// </summary>
		public object Value {get {return value;}}
	}
}
