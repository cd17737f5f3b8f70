using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
    /// <summary>
    /// Identificador del objeto Proveedores
    /// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class ProveedorKey : EntityKeyBase
    {
        #region Private
        private ProveedorBase _entity;
        private string _idProveedor;
        #endregion Private

        #region Constructors
        /// <summary>
        /// Constructor
        /// </summary>
        public ProveedorKey()
        {
        }

        /// <summary>
        /// Constructor a partir del Objeto
        /// </summary>
        public ProveedorKey(ProveedorBase entity)
        {
            // Entity is set before IdProveedor so the setter below writes the same value back into
            // the entity, keeping both in step.
            Entity = entity;
            if (entity != null)
            {
                IdProveedor = entity.IdProveedor;
            }
        }
        /// <summary>
        /// Constructor a partir del identificador
        /// </summary>
        public ProveedorKey(string _idProveedor)
        {
            // No entity is attached here, so only the key field is set.
            IdProveedor = _idProveedor;
        }
        #endregion Constructors

        #region Base Properties
        /// <summary>
        /// Retorna o establece el objeto Proveedores
        /// </summary>
        public ProveedorBase Entity
        {
            get { return _entity; }
            set { _entity = value; }
        }
        /// <summary>
        /// Retorna o establece el identificador IdProveedor
        /// </summary>
        public string IdProveedor
        {
            get { return _idProveedor; }
            set 
            {
                // Keeps the attached supplier in step: assigning the key rewrites the entity's
                // identifier too, so a key shared with an entity is never a detached copy.
                if (Entity != null)
                    Entity.IdProveedor = value;
                _idProveedor = value;
            }
        }
        #endregion Base Properties

        #region Methods
        /// <summary>
        /// Carga un ProveedorKey a partir de un IDictionary
        /// </summary>
        public override void Load(IDictionary values)
        {
            // A null dictionary leaves the current identifier unchanged.
            if (values != null)
            {
                // A null entry, or a missing key (Hashtable indexer yields null), becomes an empty
                // string rather than null; the setter also pushes the value into Entity.
                IdProveedor = values["IdProveedor"] != null ? (string)EntityUtil.ChangeType(values["IdProveedor"], typeof(string)) : string.Empty;
            }
        }
        /// <summary>
        /// LLena  un IDictionary a partir de un ProveedoresKey
        /// </summary>
        public override IDictionary ToDictionary()
        {
            Hashtable _htable = new Hashtable();
            // The key name matches the one read in Load, so the output can be fed back to Load.
            _htable.Add("IdProveedor",IdProveedor);
            return _htable;
        }
        #endregion Methods

        #region Overrides
        /// <summary>
        /// Retorna un string con los datos del ProveedoresKey
        /// </summary>
        public override string ToString()
        {
            return string.Format("IdProveedor: {0}{1}",IdProveedor,Environment.NewLine);
        }
        #endregion Overrides
    }
}
