/*
 * Carries a FormulaColumn and an optional value as event data. Both are fixed at construction and
 * exposed read-only.
 */
using System;

namespace Obvobex.Altrix.Model
{
    public class FormulaEventArgs: EventArgs     
    {
        #region Protected Members

        private FormulaColumn column;
		
		private object value ;

        #endregion

        #region Constructors

        /// <summary>
        /// Value stays null when this constructor is used, so handlers must allow for a missing
        /// value.
        /// </summary>
        public FormulaEventArgs(FormulaColumn column)
            
        {
            this.column=column;
		}

		
		public FormulaEventArgs(FormulaColumn column, object value)
		{
			this.column=column;
            this.value=value;            
        }
        #endregion

        #region Public Properties

        public FormulaColumn Column
        {
            get
            {
                return column;
            }
        }
		
		public object Value
		{
			get
			{
				return value;
			}
		}
        #endregion
    }
}
