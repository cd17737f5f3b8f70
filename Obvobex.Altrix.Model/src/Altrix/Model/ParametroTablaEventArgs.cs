/*
 * Carries the column that a ParametroTabla change concerns, plus an optional value.
 * ParametroTablaBase passes the value held before the assignment for ColumnChanging and the value
 * after it for ColumnChanged.
 */
using System;

namespace Obvobex.Altrix.Model
{
    public class ParametroTablaEventArgs : EventArgs
    {
        private ParametroTablaColumn column;
        private object value;

        /// <summary>
        /// Value stays null with this constructor.
        /// </summary>
        public ParametroTablaEventArgs(ParametroTablaColumn column)
        {
            this.column = column;
        }

        public ParametroTablaEventArgs(ParametroTablaColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }
        
        public ParametroTablaColumn Column
        {
            get {return column;}
        }
        
        public object Value 
        {
            get {return this.value;}   
        }
    }
}
