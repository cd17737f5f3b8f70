using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// The System.EventArgs class for events that are raised for the entity <see cref="Campos"/>.
    /// </summary>
    public class CamposEventArgs : System.EventArgs
    {
        private CamposColumn column;
        private object value;
        /// <summary>
        /// Value stays null with this constructor.
        /// </summary>
        public CamposEventArgs(CamposColumn column)
        {
            this.column = column;
        }
        public CamposEventArgs(CamposColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }
        public CamposColumn Column
        {
            get{ return this.column; }
        }
        public object Value
        {
            get{ return this.value; }
        }
   }
} // End Of Namespace
