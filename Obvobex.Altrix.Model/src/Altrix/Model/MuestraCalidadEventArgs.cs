/*
 * Carries which MuestraCalidad column an event concerns, plus an optional value, through read-only
 * properties that only the constructors set.
 */
using System;
using System.Xml.Serialization;


using System.Data.SqlClient;
namespace Obvobex.Altrix.Model
{
    public class MuestraCalidadEventArgs : EventArgs
    {
        private MuestraCalidadColumn column;
        private object value;
        /// <summary>
        /// With this constructor Value stays null, so handlers cannot tell it apart from an
        /// explicit null value.
        /// </summary>
        public MuestraCalidadEventArgs(MuestraCalidadColumn column)
        {
            this.column = column;
        }

        public MuestraCalidadEventArgs(MuestraCalidadColumn column, object value)
        {
            this.column = column;
            this.value = value;
        }

        public MuestraCalidadColumn Column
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
    }

}
