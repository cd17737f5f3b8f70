#region Using directives

using System;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents an object with Add, Remove or Modification Operation.
	/// </summary>
	public class EstadoNotificacionEventArgs: EventArgs
	{
		#region Private Members

		private	EstadoNotificacionColumn column;
		private Object value;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoNotificacionEventArgs"/> class.
		/// </summary>
		public EstadoNotificacionEventArgs(EstadoNotificacionColumn column)
		{
			this.column = column;
		}	
			
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoNotificacionEventArgs"/> class.
		/// </summary>
		public EstadoNotificacionEventArgs(EstadoNotificacionColumn column, Object value)
		{
			this.column = column;
			// For ColumnChanging this is the old value, and for ColumnChanged the new value.
			this.value = value;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// 	Gets the Column.
		/// </summary>
		public EstadoNotificacionColumn Column
		{
			get { return this.column; }
		}
		
		/// <summary>
		/// 	<c>value</c> would represent the following:
		/// 	<p>
		/// 		<c>-</c> The new value for the column on a column changed event.<br/>
		/// 		<c>-</c> The old value for the column on a column changing event.<br/>
		/// 	</p>
		/// </summary>
		public Object Value
		{
			get { return this.value; }
		}
		#endregion
	}
}
