namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the Column events for the <see cref="GPPesadaEntradaEntity"/> class.
	/// </summary>
	/// <remarks>
	///	Additional information for EventArgs.
	/// </remarks>
	public class GPPesadaEntradaEventArgs : System.EventArgs 
	{
		/// <summary>
		/// The column is always set; the value stays null when the one-argument constructor is
		/// used, so handlers cannot tell "no value given" from a null new value.
		/// </summary>
		GPPesadaEntradaColumn column;
		object value;
		
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public GPPesadaEntradaEventArgs (GPPesadaEntradaColumn column)
		{
			this.column = column;
		}

		public GPPesadaEntradaEventArgs (GPPesadaEntradaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		
		/// <summary>
		///  Gets the column which has changed.
		/// </summary>
		public GPPesadaEntradaColumn Column { get { return this.column; } }

		/// <summary>
		///  Gets the column's new value.
		/// </summary>
		public object Value { get { return this.value; } }
	} // End GPPesadaEntradaEventArgs class
} // End namespace
