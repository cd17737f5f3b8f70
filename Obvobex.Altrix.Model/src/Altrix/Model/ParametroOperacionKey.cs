/*
 * Holds the identifying long id of a ParametroOperacion entity and can be linked to the entity
 * itself. While linked, setting the id writes it through to that entity. The key can be loaded
 * from and exported to a dictionary under the name "IdParametroOperacion".
 */
using System;
using System.Xml.Serialization;

using System.Collections;

namespace Obvobex.Altrix.Model
{
    [Serializable]
    [CLSCompliant(true)]
    public class ParametroOperacionKey : EntityKeyBase
    {
        #region Variable Declaration
        private ParametroOperacionBase _entity = null;

        private long _idParametroOperacion;
        #endregion

        #region Constructors
        public ParametroOperacionKey(){}

        public ParametroOperacionKey(ParametroOperacionBase entity)
        {
            // Entity is set before the id, so the id setter writes the entity's own id back to it.
            this.Entity = entity;
            if (entity != null)
            {
                this.IdParametroOperacion = entity.IdParametroOperacion;
            }
        }
        
        public ParametroOperacionKey(long _idParametroOperacion)
        {
            this.IdParametroOperacion = _idParametroOperacion;
        }
        #endregion Constructors

        #region Public Properties

        public ParametroOperacionBase Entity
        {
            get { return _entity; }
            set { _entity = value;}
        }
        
        public long IdParametroOperacion
        {
            get { return _idParametroOperacion; }
            set
            {
                // Without a linked entity, only the key's field changes.
                if (this.Entity != null)  this.Entity.IdParametroOperacion = value;
                _idParametroOperacion = value;
            }
        }

        #endregion Properties


        #region Methods
        public override void Load(IDictionary values)
        {
            if (values != null)
            {
                
                // A null entry yields 0; any other value is converted to long through
                // EntityUtil.ChangeType.
                this.IdParametroOperacion = values["IdParametroOperacion"] != null ? (long)EntityUtil.ChangeType(values["IdParametroOperacion"], typeof(long)) : (long)0;
            }
        }

        public override IDictionary ToDictionary()
        {
            IDictionary hashTable = new Hashtable();
            
            // The exported dictionary holds exactly one entry, with the id boxed as a long.
            hashTable.Add("IdParametroOperacion", this.IdParametroOperacion);
            
            return hashTable;
        }

        public override string ToString()
        {
            // For example, id 7 produces "IdParametroOperacion: 7" followed by a newline.
            return String.Format("IdParametroOperacion: {0}{1}", this.IdParametroOperacion, Environment.NewLine);
        }
        #endregion Methods
    }
}
