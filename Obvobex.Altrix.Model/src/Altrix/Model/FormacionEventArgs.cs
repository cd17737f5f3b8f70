/*
 * Carries the Formacion column an event concerns and an optional value for it. Neither can change
 * after construction.
 */
using System;


namespace Obvobex.Altrix.Model
{
    public class FormacionEventArgs : EventArgs
    {
		#region Variables Declaration
        private FormacionColumn column;
        private object value;
		#endregion

		#region Constructors
        /// <summary>
        /// With this constructor, Value stays null.
        /// </summary>
        public FormacionEventArgs(FormacionColumn column)
        {
            this.column = column;
        }
        
        public FormacionEventArgs(FormacionColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }
		#endregion 

		#region Properties
		public FormacionColumn Column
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
