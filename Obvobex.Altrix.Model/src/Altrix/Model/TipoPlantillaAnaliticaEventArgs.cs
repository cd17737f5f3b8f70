using System;

namespace Obvobex.Altrix.Model
{
	
	///<summary>    
	/// Provides data for the Column events.
	///</summary>
	public class TipoPlantillaAnaliticaEventArgs : EventArgs
	{
			
		#region Private Members

		/// <summary>
		/// Holds the column involved in the change event.
		/// </summary>
		private TipoPlantillaAnaliticaColumn column;
		/// <summary>
		/// For ColumnChanging this is the old value and for ColumnChanged the new one; it is null
		/// when raised through the single-argument overloads.
		/// </summary>
		private object value;
		
		#endregion

		#region Constructors
		
		/// <summary>
        /// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaEventArgs"/> class.
        /// </summary>
        /// <param name="column">The column.</param>
        public TipoPlantillaAnaliticaEventArgs(TipoPlantillaAnaliticaColumn column)
		{
			this.column = column;
		}
		
		/// <summary>
        /// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaEventArgs"/> class.
        /// </summary>
        /// <param name="column">The column.</param>
        /// <param name="value">The value.</param>
        public TipoPlantillaAnaliticaEventArgs(TipoPlantillaAnaliticaColumn column, object value)
		{
			this.column = column;
			this.value = value;
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
        /// Gets the column.
        /// </summary>
        /// <value>The column.</value>
		public TipoPlantillaAnaliticaColumn Column
		{
			get
			{
				return this.column;
			}
		}
		
		/// <summary>
        /// Gets the value.
        /// </summary>
        /// <value>The value.</value>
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
