/*
 * Holds the identity of a MuestraCalidad entity, its IdMuestraCC, and can stay linked to that
 * entity so that setting the id also writes it into the entity. Load and ToDictionary read and
 * write a dictionary with a single IdMuestraCC entry, so their output and input match.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;


using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
    [Serializable]
    [CLSCompliant(true)]
    public class MuestraCalidadKey : EntityKeyBase
    {
        #region Internal State

        private MuestraCalidadBase _entity;
        private long _idMuestraCC;

        #endregion Internal State        

        #region Constructors

        public MuestraCalidadKey()
        {
        }

        public MuestraCalidadKey(MuestraCalidadBase entity)
        {
            // Entity is assigned before the id so that the IdMuestraCC setter writes through to
            // it; a null entity leaves the id at 0.
            this.Entity = entity;

            if (entity != null)
            {
                this.IdMuestraCC = entity.IdMuestraCC;
            }
        }

        public MuestraCalidadKey(long _idMuestraCC)
        {
            this.IdMuestraCC = _idMuestraCC;
        }

        #endregion Constructors

        #region Public Properties

        public MuestraCalidadBase Entity
        {
            get
            {
                return this._entity;
            }

            set
            {
                this._entity = value;
            }
        }

        public long IdMuestraCC
        {
            get
            {
                return this._idMuestraCC;
            }

            set
            {
                // Writing through keeps a linked entity's id equal to the key's, including when
                // Load changes it.
                if (this.Entity != null)
                    this.Entity.IdMuestraCC = value;
                this._idMuestraCC = value;
            }
        }

        #endregion Public Properties

        #region Methods

        public override void Load(System.Collections.IDictionary values)
        {
            if (values != null)
            {
                // A null or absent entry gives 0; any other value is converted to long through
                // EntityUtil.ChangeType.
                IdMuestraCC = (values["IdMuestraCC"] == null) ? (long)0 : (long)EntityUtil.ChangeType(values["IdMuestraCC"], typeof(long));
            }
        }

        public override System.Collections.IDictionary ToDictionary()
        {
            System.Collections.IDictionary dictionary = new System.Collections.Hashtable();
            dictionary.Add("IdMuestraCC", this.IdMuestraCC);
            return dictionary;

        }

        public override string ToString()
        {
            // Argument {1} is the id and {0} the newline, so id 42 yields "IdMuestraCC: 42"
            // followed by a line break.
            return String.Format("IdMuestraCC: {1}{0}", Environment.NewLine
                    , this.IdMuestraCC);
        }
        #endregion
    }
}
