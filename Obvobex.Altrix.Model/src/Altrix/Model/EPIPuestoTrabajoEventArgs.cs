namespace Obvobex.Altrix.Model		
{
	/// <summary>
	/// Event triggered when an EPIPuestoTrabajo property value is changing or has been changed. 
	/// </summary>
	public class EPIPuestoTrabajoEventArgs : System.EventArgs
	{
	
		/// <summary>
		/// Initializes a new instance of the <see cref="EPIPuestoTrabajoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		public EPIPuestoTrabajoEventArgs(EPIPuestoTrabajoColumn column) 
		{
			// Value stays null with this constructor.
			this.column = column;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="EPIPuestoTrabajoEventArgs"/> class.
		/// </summary>
		/// <param name="column">The column.</param>
		/// <param name="value">The value.</param>
		public EPIPuestoTrabajoEventArgs(EPIPuestoTrabajoColumn column, object value) 
		{
			this.column = column;
			// Value is the old value for ColumnChanging and the new value for ColumnChanged.
			this.value = value;
		}
		

		#region Property
		
		private EPIPuestoTrabajoColumn column;
		/// <summary>
		/// Gets the {column}.
		/// </summary>
		/// <value></value>
		public EPIPuestoTrabajoColumn Column
		{
			get
			{
				return this.column;
			}
		}
		
		private object value;
		/// <summary>
		/// Gets the value.
		/// </summary>
		/// <value></value>
		public object Value
		{
			get
			{
				return this.value;
			}
		}
		#endregion
	}
}
