using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
    /// This class is used to notify a subscriber that a column in a given instance of
    /// <see cref="CentroCosteDocumentoBase"/> has changed.
	/// </summary>
	public class CentroCosteDocumentoEventArgs : EventArgs
	{
        #region Variable Declarations
 		/// <summary>
 		/// value stays null when the one-argument constructor is used.
 		/// </summary>
 		private CentroCosteDocumentoColumn column;
 		private object value;
        #endregion //Variable Declarations

        #region Constructors
		/// <summary>
		/// Initializes a new instance of the 
		/// <see cref="CentroCosteDocumentoEventArgs"/> class.
        /// <param name="column"><see cref="CentroCosteDocumentoColumn"/> changing for this event.</param>
		/// </summary>
		public CentroCosteDocumentoEventArgs(CentroCosteDocumentoColumn column)
		{
            this.column = column;
        }

		/// <summary>
		/// Initializes a new instance of the 
		/// <see cref="CentroCosteDocumentoEventArgs"/> class.
        /// <param name="column"><see cref="CentroCosteDocumentoColumn"/> changing for this event.</param>
        /// <param name="value">The new value being set on the column.</param>
		/// </summary>
        public CentroCosteDocumentoEventArgs(CentroCosteDocumentoColumn column, object value)
        {
            // For ColumnChanging the entity passes the old value here, and for ColumnChanged the
            // new one, whatever the parameter docs say.
            this.column = column;
            this.value = value;
        }
        #endregion
		#region Public Properties
		/// <summary>
        /// Gets the value of <see cref="CentroCosteDocumentoColumn"/> for 
        /// this event.
		/// </summary>
        public CentroCosteDocumentoColumn Column
        {
            get
            {
                return this.column;
            }
        }

		/// <summary>
        /// Gets the value that the column is being set to. 
		/// </summary>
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
