using System;
using System.Xml.Serialization;
using System.Collections;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Represents the Primary Key for the <see cref='EmpresasEntity'/> and <see cref='Empresas'/> classes.
    /// </summary>
    [Serializable()]
    [CLSCompliant(true)]
    public class EmpresasKey : EntityKeyBase
    {	
        #region Constructors

        ///<summary>
        ///Intanitates a new instance of the <see cref='EmpresasKey'/> class.
        ///</summary>
        public EmpresasKey()
        {
        }

        ///<summary>
        ///Intanitates a new instance of the <see cref='EmpresasKey'/> class.
        ///</summary>
        public EmpresasKey(EmpresasBase entity)
        {
            // Set the parent before assigning the id, so the setter below writes the same value
            // back into the entity.
            Entity = entity;

            if (entity != null)
            {
                IdSysEmpresa = entity.IdSysEmpresa;
            }
        }
        /// <summary>
        /// Creates a key with no parent entity, so later id changes affect only this key.
        /// </summary>
        public EmpresasKey(long _idSysEmpresa)
        {
            IdSysEmpresa = _idSysEmpresa;
        }
        #endregion
        #region Properties

        /// <summary>
        /// Retrieves the composite entity instance that is the parent of this <see cref="EmpresasKey"/> instance.
        /// </summary>	
        /// <value> Reference to the parent <see cref="EmpresasEntity"/> instance, otherwise a null value.</value>
        public EmpresasBase Entity { get { return _entity;}set { _entity = value; } }
        EmpresasBase _entity = null;
        private long _idSysEmpresa;
        public long IdSysEmpresa
        {
            get
            {
                return _idSysEmpresa;
            }
            set
            {
                // Pushes the new key into the parent record first so the key and its entity never
                // disagree; with no parent only the key changes.
                if (Entity != null)
                        Entity.IdSysEmpresa = (long) value;

                _idSysEmpresa = value;
            }
        }

        #endregion
        #region Methods

        /// <summary>
        /// Reads values from the supplied <see cref="IDictionary"/> object into
        /// properties of the current object.
        /// </summary>
        /// <param name="values">An <see cref="IDictionary"/> instance that contains
        /// the key/value pairs which represents the properties and values to be loaded
        /// from the database.</param>
        public override void Load(IDictionary values)
        {
            if (values != null)
            {
                // A missing or null entry loads as 0 rather than throwing; present values are
                // converted to long, so a numeric string or int also loads.
                IdSysEmpresa = values["IdSysEmpresa"] != null ? (long)EntityUtil.ChangeType(values["IdSysEmpresa"], typeof(long)) : (long)0;
            }
        }

        ///<summary>
        ///Creates and returns a new <see cref="IDictionary"/> object that contains property values of thie object.
        ///</summary>
        public override IDictionary ToDictionary()
        {
            // The dictionary key name must match what Load reads, so a ToDictionary result can be
            // passed straight back to Load.
            IDictionary values = new Hashtable();
            values.Add("IdSysEmpresa", this.IdSysEmpresa);
            return values;
        }

        #endregion
        #region Misc Members

        /// <summary>
        /// Returns the decribing string for this instance.
        /// </summary>
        /// <returns>string</returns>
        public override string ToString()
        {
            // Ends with a newline so several keys printed in sequence appear one per line.
            return String.Format("IdSysEmpresa: {0}{1}", this.IdSysEmpresa, System.Environment.NewLine);
        }

        #endregion
    }
}
