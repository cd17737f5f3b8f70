#region Using Directives

using System;

#endregion Using Directives

namespace Obvobex.Altrix.Model{
	#region Event Class
	/// <summary>
	/// Provides data for the column change events of a GastoEmpleado.
	/// </summary>
	public class GastoEmpleadoEventArgs : EventArgs
	{
		#region Declarations
		private GastoEmpleadoColumn column;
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
		public GastoEmpleadoEventArgs(GastoEmpleadoColumn column)
		{
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance for the specified column and value.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public GastoEmpleadoEventArgs(GastoEmpleadoColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion

		#region Properties

		/// <summary>
		/// The column.
		/// </summary>
		public GastoEmpleadoColumn Column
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
