using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the 
	/// ColumnChanging and ColumnChanged events of a <see cref="LineaOperacionOF"/> class.
	/// </summary>
	public class LineaOperacionOFEventArgs : EventArgs
	{
		private LineaOperacionOFColumn column;
	

		/// <summary>
		/// Holds whatever the raiser passed, which is the old value for the property setters. It
		/// stays null when the single-argument constructor is used.
		/// </summary>
		private object  value;	
	
		
		
	    /// <summary>
		/// Initializes a new instance of the LineaOperacionOFEventArgs class.
		/// </summary>
		/// <param name="column">The LineaOperacionOF column being extended</param>		
		public LineaOperacionOFEventArgs(LineaOperacionOFColumn column)
		{
			// Value is left null here, so handlers must not assume a value is always supplied.
			this.column = column;
		}
	
		/// <summary>
		/// Initializes a new instance of the LineaOperacionOFEventArgs class.
		/// </summary>
		/// <param name="column">The LineaOperacionOF column being extended</param>
		/// <param name="value">The new value</param>
		public LineaOperacionOFEventArgs(LineaOperacionOFColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}	
	
        
		/// <summary>
		/// Gets the column that had its value changed.
		/// </summary>
		public LineaOperacionOFColumn Column
		{
			get {return column;}
		}
	  
		/// <summary>
		/// Gets the value that the column was changed to.
		/// </summary>
		public object Value
		{
			get {return value;}
		}	  	  	  	  
 	}
}
