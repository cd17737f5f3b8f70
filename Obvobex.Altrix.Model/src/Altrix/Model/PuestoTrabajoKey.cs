/*
 * Identifies a PuestoTrabajo record by its single IdPuestoTrabajo value, and can be bound to an
 * entity. When an entity is attached, setting IdPuestoTrabajo also writes the value into that
 * entity, so the two stay in step. Load fills the key from a dictionary, and ToDictionary writes
 * it back under the same "IdPuestoTrabajo" name, so the two methods round-trip.
 */
#region

using System;
using System.Collections;
using System.Security.Permissions;

#endregion

namespace Obvobex.Altrix.Model
{
    /// <summary>
    ///     This class is used as a parameter for the table specific functions in PuestoTrabajoProvider class.
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class PuestoTrabajoKey : EntityKeyBase
    {
        #region Variable Declarations

        private PuestoTrabajoBase _entity;
        private String _idPuestoTrabajo;

        #endregion

        #region Constructors

        public PuestoTrabajoKey()
        {
        }

        public PuestoTrabajoKey(PuestoTrabajoBase entity)
        {
            // Entity is assigned before IdPuestoTrabajo, so the setter writes the entity's own id
            // back into it; with a null entity the key stays null.
            Entity = entity;
            if (entity != null)
            {
                IdPuestoTrabajo = entity.IdPuestoTrabajo;
            }
        }

        /// <summary>
        /// Builds a key with no entity attached, so the setter only stores the field.
        /// </summary>
        public PuestoTrabajoKey(String _idPuestoTrabajo)
        {
            IdPuestoTrabajo = _idPuestoTrabajo;
        }

        #endregion

        #region Properties

        public PuestoTrabajoBase Entity
        {
            set { _entity = value; }
            get { return _entity; }
        }

        public String IdPuestoTrabajo
        {
            set
            {
                // Without an Entity, only the local field changes.
                if (Entity != null)
                    Entity.IdPuestoTrabajo = value;
                _idPuestoTrabajo = value;
            }
            get { return _idPuestoTrabajo; }
        }

        #endregion

        #region Methods

        public override void Load(IDictionary values)
        {
            // A null dictionary leaves the key unchanged; a missing or null "IdPuestoTrabajo"
            // entry sets it to String.Empty rather than null, and that value also reaches any
            // attached Entity.
            if (values != null)
            {
                IdPuestoTrabajo = values["IdPuestoTrabajo"] != null
                    ? (String) EntityUtil.ChangeType(values["IdPuestoTrabajo"], typeof (String))
                    : String.Empty;
            }
        }
        public override IDictionary ToDictionary()
        {
            IDictionary dict = new Hashtable();
            dict.Add("IdPuestoTrabajo", IdPuestoTrabajo);
            return dict;
        }

        public override String ToString()
        {
            // For example, id "PT1" gives "IdPuestoTrabajo: PT1" followed by a newline.
            return String.Format("IdPuestoTrabajo: {0}{1}", IdPuestoTrabajo, Environment.NewLine);
        }

        #endregion
    }
}
