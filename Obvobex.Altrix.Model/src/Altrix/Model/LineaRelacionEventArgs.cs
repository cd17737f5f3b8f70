using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the 
	/// ColumnChanging and ColumnChanged events of a <see cref="LineaRelacion"/> class.
	/// </summary>
	public class LineaRelacionEventArgs : EventArgs
	{
		private LineaRelacionColumn column;
	

		/// <summary>
		/// Null when the single-argument constructor is used. The property setters pass the old
		/// value here.
		/// </summary>
		private object  value;	
	
		
		
	    /// <summary>
		/// Initializes a new instance of the LineaRelacionEventArgs class.
		/// </summary>
		/// <param name="column">The LineaRelacion column being extended</param>		
		public LineaRelacionEventArgs(LineaRelacionColumn column)
		{
			this.column = column;
		}
	
		/// <summary>
		/// Initializes a new instance of the LineaRelacionEventArgs class.
		/// </summary>
		/// <param name="column">The LineaRelacion column being extended</param>
		/// <param name="value">The new value</param>
		public LineaRelacionEventArgs(LineaRelacionColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}	
	
        
		/// <summary>
		/// Gets the column that had its value changed.
		/// </summary>
		public LineaRelacionColumn Column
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
