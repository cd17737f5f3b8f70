#region Using Directives

using System;

#endregion Using Directives

namespace Obvobex.Altrix.Model{
	#region Event Class
	/// <summary>
	/// Provides data for the column change events of a GPIncompatibilidad.
	/// </summary>
	public class GPIncompatibilidadEventArgs : EventArgs
	{
		#region Declarations
		private GPIncompatibilidadColumn column;
		/// <summary>
		/// Null when the event is raised through the overload that takes only the column.
		/// </summary>
		private object value = null;
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance for the specified column.
		/// </summary>
		/// <param name="column">The column.</param>
		public GPIncompatibilidadEventArgs(GPIncompatibilidadColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance for the specified column and value.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public GPIncompatibilidadEventArgs(GPIncompatibilidadColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion

		#region Properties

		/// <summary>
		/// The column.
		/// </summary>
		public GPIncompatibilidadColumn Column
		{
			get {return this.column;}
		}		
				
		/// <summary>
		/// The value.
		/// </summary>
		public object Value
		{
			get {return this.value;}
		}
		#endregion	
	}
	#endregion
}
