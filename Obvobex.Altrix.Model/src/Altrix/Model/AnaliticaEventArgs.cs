using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// The System.EventArgs class for events that are raised for the entity <see cref="Analitica"/>.
    /// </summary>
    public class AnaliticaEventArgs : System.EventArgs
    {
        private AnaliticaColumn column;
        private object value;
        /// <summary>
        /// Value stays null with this constructor.
        /// </summary>
        public AnaliticaEventArgs(AnaliticaColumn column)
        {
            this.column = column;
        }
        public AnaliticaEventArgs(AnaliticaColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }
        public AnaliticaColumn Column
        {
            get{ return this.column; }
        }
        /// <summary>
        /// For a change event this holds the value carried by the raiser, which may be null.
        /// </summary>
        public object Value
        {
            get{ return this.value; }
        }
   }
} // End Of Namespace
