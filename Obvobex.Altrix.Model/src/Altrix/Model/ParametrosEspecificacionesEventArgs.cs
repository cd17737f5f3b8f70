/*
 * Holds which ParametrosEspecificaciones column an event concerns, plus an optional value object.
 * Both are fixed at construction and exposed read-only.
 */
using System;

namespace Obvobex.Altrix.Model
{
    public class ParametrosEspecificacionesEventArgs : EventArgs
    {
        private ParametrosEspecificacionesColumn column;
        private object value;

        /// <summary>
        /// With this overload Value stays null, so handlers cannot tell a missing value from a null
        /// one.
        /// </summary>
        public ParametrosEspecificacionesEventArgs(ParametrosEspecificacionesColumn column)
        {
            this.column = column;
        }

        public ParametrosEspecificacionesEventArgs(ParametrosEspecificacionesColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }
        
        public ParametrosEspecificacionesColumn Column
        {
            get {return column;}
        }
        
        public object Value 
        {
            get {return this.value;}   
        }
    }
}
