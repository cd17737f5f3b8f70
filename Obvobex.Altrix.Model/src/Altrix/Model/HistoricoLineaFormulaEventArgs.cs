using System;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Arguments for events raised on a <see cref="HistoricoLineaFormula" /> entity.
	/// </summary>
    public class HistoricoLineaFormulaEventArgs : EventArgs
	{
        #region Private Members
        /// <summary>
        /// Null until the two-argument constructor sets it, so Value is null whenever only the
        /// column was given.
        /// </summary>
        private HistoricoLineaFormulaColumn column;
        /// <summary>
        /// Held as object, so readers must cast it to the column's own type.
        /// </summary>
        private object value;
        #endregion

        #region Public Constructors

        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="column">The <see cref="HistoricoLineaFormulaColumn" /> that was changed.</param>
        public HistoricoLineaFormulaEventArgs(HistoricoLineaFormulaColumn column) 
		{
            this.column = column;
		}

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="column">The <see cref="HistoricoLineaFormulaColumn" /> that was changed.</param>
        /// <param name="value">The value that was assigned to <see cref="HistoricoLineaFormulaColumn" />.</param>
        public HistoricoLineaFormulaEventArgs(HistoricoLineaFormulaColumn column, object value)
        {
            // Column and value are stored as given; no check ties the value's type to the column.
            this.column = column;
            this.value = value;
        }
        #endregion

        /// <summary>
        /// The <see cref="HistoricoLineaFormulaColumn" /> that is being changed.
        /// </summary>
        public HistoricoLineaFormulaColumn Column
        {
            get { return this.column; }
        }

        /// <summary>
        /// The value being assigned to column.
        /// </summary>
        public object Value
        {
            get { return this.value; }
        }
    }
}
