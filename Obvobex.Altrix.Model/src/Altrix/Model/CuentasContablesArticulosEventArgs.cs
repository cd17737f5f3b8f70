namespace Obvobex.Altrix.Model
{
	using System;
	using System.Security.Permissions;
	
	/// <summary>
	///		This class is used to collect property changed event data for instances 
	///		of the <see cref="CuentasContablesArticulos"/> and <see cref="CuentasContablesArticulosEventHandler"/>.
	/// </summary>	
	public class CuentasContablesArticulosEventArgs : System.EventArgs
	{
		#region Constructors
		/// <summary>
		/// Value stays null with this constructor.
		/// </summary>
		public CuentasContablesArticulosEventArgs(CuentasContablesArticulosColumn column)
		{this.column = column;}

		public CuentasContablesArticulosEventArgs(CuentasContablesArticulosColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}

		#endregion

		#region Getters
		private CuentasContablesArticulosColumn column;
		/// <summary>
		///		This property represents the column that was changed in this event.
		/// </summary>
		public CuentasContablesArticulosColumn Column {get { return column; }}
		
		/// <summary>
		/// The setters pass the value before the change to ColumnChanging and the new value to
		/// ColumnChanged.
		/// </summary>
		private object value;
		/// <summary>
		///		This property represents the current value of the column over which 
		///		this event is being raised. 
		/// </summary>
		public object Value {get { return value;}}
		
		#endregion
	}
}
