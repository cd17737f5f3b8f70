/*
 * Holds the two-part key of an absence line (employee id and absence start date) and keeps it in
 * step with an optional attached entity. The entity constructor copies both values from the
 * entity. Each property setter writes through to the attached entity before storing its own copy.
 * Load and ToDictionary use the same two dictionary key names.
 */
#region Using directives

using System;
using System.Collections;

#endregion

namespace Obvobex.Altrix.Model
{
    [Serializable]
    [System.CLSCompliant(true)]
    public class LineaAusenciaEmpleadoKey : EntityKeyBase
    {
        #region Instance Constructors
        
        public LineaAusenciaEmpleadoKey()
        {
        }
        
        /// <summary>
        /// With a null entity, Entity stays null and the key keeps its defaults: a null id and
        /// DateTime.MinValue.
        /// </summary>
        public LineaAusenciaEmpleadoKey(LineaAusenciaEmpleadoBase entity)
        {
            // Entity is set before the properties, so their setters write the copied values back
            // to the same entity.
            Entity = entity;
            if (entity != null)
            {
                IdEmpleado = entity.IdEmpleado;
                FechaInicioAusencia = entity.FechaInicioAusencia;
            }
        }
        
        public LineaAusenciaEmpleadoKey(string _idEmpleado, DateTime _fechaInicioAusencia)
        {
            IdEmpleado = _idEmpleado;
            FechaInicioAusencia = _fechaInicioAusencia;
        }

        #endregion Instance Constructors

        #region Instance Properties
        public LineaAusenciaEmpleadoBase Entity
        {
            get { return _entity; }
            set { _entity = value; }
        }

        public string IdEmpleado
        {
            get { return _idEmpleado; }
            set
            {
                if (Entity != null) Entity.IdEmpleado = value;
                _idEmpleado = value;
            }
        }
        public DateTime FechaInicioAusencia
        {
            get { return _fechaInicioAusencia; }
            set
            {
                if (Entity != null) Entity.FechaInicioAusencia = value;
                _fechaInicioAusencia = value;
            }
        }
        #endregion Instance Properties
        
        #region Instance Methods

        public override void Load(IDictionary values)
        {
            if (values != null)
            {
                // A null entry resets the value to string.Empty or DateTime.MinValue instead of
                // keeping the current one; a null dictionary leaves both values unchanged.
                IdEmpleado = values["IdEmpleado"] != null ? (string)EntityUtil.ChangeType(values["IdEmpleado"], typeof(string)) : string.Empty;
                FechaInicioAusencia = values["FechaInicioAusencia"] != null ? (DateTime)EntityUtil.ChangeType(values["FechaInicioAusencia"], typeof(DateTime)) : DateTime.MinValue;
            }
        }

        public override IDictionary ToDictionary()
        {
            IDictionary values = new Hashtable();
            values.Add("IdEmpleado", IdEmpleado);
            values.Add("FechaInicioAusencia", FechaInicioAusencia);
            return values;
        }

        public override String ToString()
        {
            // Ends each field with a newline, e.g. "IdEmpleado: X" newline "FechaInicioAusencia:
            // <date>" newline.
            return String.Format("IdEmpleado: {0}{2}FechaInicioAusencia: {1}{2}", IdEmpleado, FechaInicioAusencia, Environment.NewLine);
        }
        #endregion Instance Methods
        
        #region Instance Fields

        private LineaAusenciaEmpleadoBase _entity;
        private string _idEmpleado;
        private DateTime _fechaInicioAusencia;

        #endregion Instance Fields
    }
}
