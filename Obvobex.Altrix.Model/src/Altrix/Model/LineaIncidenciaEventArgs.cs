/*
 * Carries the LineaIncidencia column an event concerns, optionally with a value, through read-only
 * properties that only the constructors set.
 */
namespace Obvobex.Altrix.Model {
    using System;

    public class LineaIncidenciaEventArgs : EventArgs {
        private LineaIncidenciaColumn column;
        private object value;

        /// <summary>
        /// Value stays null here, so handlers cannot tell this from a null value passed explicitly.
        /// </summary>
        public LineaIncidenciaEventArgs(LineaIncidenciaColumn column) {
            this.column = column;
        }

        public LineaIncidenciaEventArgs(LineaIncidenciaColumn column, object value) {
            this.column = column;
            this.value = value;
        }

        public LineaIncidenciaColumn Column { 
            get { return column; } 
        }

        public object Value { 
            get { return value; } 
        }
    }
}
