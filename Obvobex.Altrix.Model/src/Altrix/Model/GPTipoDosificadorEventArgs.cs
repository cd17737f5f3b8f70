using System;

using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
    ///<summary>
	/// This is an EventArgs class that is associated with the <see cref="GPTipoDosificadorEventHandler"/> delegate.
    ///</summary>
    public class GPTipoDosificadorEventArgs : EventArgs
    {
        #region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="GPTipoDosificadorEventArgs"/>
		/// class with the specified entity column.
		///</summary>
		///
		/// <state>
		/// Ok
		/// </state>
        public GPTipoDosificadorEventArgs(GPTipoDosificadorColumn column)
        {
            // Value stays null; the parameterless overloads of OnColumnChanging and
            // OnColumnChanged pass null as well.
            this.column = column;
        }

		///<summary>
		/// Initializes a new instance of the <see cref="GPTipoDosificadorEventArgs"/>
		/// class with the specified entity column and value.
		///</summary>
		///
		/// <state>
		/// Ok
		/// </state>
        public GPTipoDosificadorEventArgs(GPTipoDosificadorColumn column, object value)
        {
            this.column = column;
            // For ColumnChanging this is the old value; for ColumnChanged it is the new one.
            this.value  = value;
        }
		#endregion

        #region Properties

		///<summary>
		/// Gets the entity column as a <see cref="GPTipoDosificadorColumn"/> instance.
		///</summary>
		public GPTipoDosificadorColumn Column 
		{
			get { return column; }
		}

		///<summary>
		/// Holds the value that was get or set.
		///</summary>
		public Object Value 
		{
			get { return value; }
		}
		#endregion

        #region Implementation
        private GPTipoDosificadorColumn column;
		private Object value;
        #endregion
    }
}
