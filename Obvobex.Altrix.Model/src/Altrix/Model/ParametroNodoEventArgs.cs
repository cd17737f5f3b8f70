#region Using Directives
using System;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	#region PropertyChanging Delegate
	#endregion PropertyChanging Delegate
	#region ParametroNodoEventArgs class
	/// <summary>
	/// An <see cref="System.EventArgs"/> class to define the Event Argument class for Property Changing events.
	/// </summary>
	public class ParametroNodoEventArgs : System.EventArgs
	{
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ParametroNodoEventArgs class.
		/// </summary>
		public ParametroNodoEventArgs(ParametroNodoColumn column)
		{
			this.column = column;
		}
		/// <summary>
		/// Initializes a new instance of the ParametroNodoEventArgs class.
		/// </summary>
		public ParametroNodoEventArgs(ParametroNodoColumn column, object value)
		{
			this.column = column;
			// For ColumnChanging this holds the old value, and for ColumnChanged the new value, as
			// the property setters pass them.
			this.value = value;
		}	
		#endregion Constructors	
			
		#region Column
		private ParametroNodoColumn column;
        /// <summary>
        /// Gets the column.
        /// </summary>
        /// <value>The column.</value>
		public ParametroNodoColumn Column
		{
			get { return column; }
		}
		#endregion
		#region Value
		private object value;
		/// <summary>
		/// Gets the value for the column being changed.
		/// </summary>
		public object Value
		{
			get { return this.value; }
		}
		#endregion
	}
	#endregion ParametroNodoEventArgs class
}
