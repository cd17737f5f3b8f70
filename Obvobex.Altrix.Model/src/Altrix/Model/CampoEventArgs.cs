using System;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Used in our generated Entities.
    ///	Provides additional information about the column being changed for 'OnValueChanging' method.
    /// </summary>
    public class CampoEventArgs : System.EventArgs
    {
        private CampoColumn column;
        private object value;

        /// <summary>
        /// Value stays null with this overload, so handlers cannot tell "no value given" from an
        /// explicit null.
        /// </summary>
        public CampoEventArgs(CampoColumn column)
        {
            this.column = column;
        }

        /// <summary>
        /// The value is the one being assigned to the column while the change is under way.
        /// </summary>
        public CampoEventArgs(CampoColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }

        public CampoColumn Column
        {
            get { return this.column; }
        }

        public object Value
        {
            get { return this.value; }
        }
    }
}
