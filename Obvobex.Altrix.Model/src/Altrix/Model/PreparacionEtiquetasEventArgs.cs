using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Provides data for the events of any one of the columns of the <see cref="PreparacionEtiquetasBase"/> class.
    /// </summary>
    public class PreparacionEtiquetasEventArgs : EventArgs
	{
		#region Variable Declarations
            PreparacionEtiquetasColumn column;
            object value;
		#endregion
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="PreparacionEtiquetasEventArgs"/> class.
		/// </summary>
        public PreparacionEtiquetasEventArgs(PreparacionEtiquetasColumn column)
            {
            // Built with this constructor, the event carries a null Value.
            this.column = column;
        }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PreparacionEtiquetasEventArgs"/> class.
		/// </summary>
        public PreparacionEtiquetasEventArgs(PreparacionEtiquetasColumn column, object value)
            {
            // For ColumnChanging this is the value before the change; for ColumnChanged, the value
            // after it.
            this.column = column;
            this.value = value;
        }
		#endregion

		#region Properties
		
		/// <summary>
		/// Get the column value of the <see cref="PreparacionEtiquetasColumn"/> 
		/// </summary>
        public PreparacionEtiquetasColumn Column
        {
            get { return this.column; }
        }

		/// <summary>
		/// The value of the current column.
        /// </summary>
        public object Value
        {
            get { return this.value; }
        }
        #endregion
	}
}
