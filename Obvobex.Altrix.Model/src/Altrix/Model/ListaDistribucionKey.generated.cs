/*
 * Holds the identity of a distribution list entity as one Int64 value, optionally tied to an
 * entity object. Assigning IdListaDistribucion through the key also writes it to the attached
 * entity. Load reads the value from a dictionary and ToDictionary writes it under the same name,
 * so the two round-trip.
 */
using System;

namespace Obvobex.Altrix.Model
{
    [Serializable, CLSCompliant (true)]
    public class ListaDistribucionKey : EntityKeyBase
    {
        private ListaDistribucionBase _entity;
        private Int64 _idListaDistribucion;
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public ListaDistribucionKey() 
        {
        }
        
        /// <summary>
        /// Constructor.
        /// </summary>
        public ListaDistribucionKey(ListaDistribucionBase entity) 
        {
            // Entity is assigned before the id, so the setter below writes the entity's own id
            // back to it; with a null entity the id stays 0.
            Entity = entity;
            if (entity != null) 
            {
                this.IdListaDistribucion = entity.IdListaDistribucion;
            }
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        public ListaDistribucionKey(Int64 _idListaDistribucion) 
        {
            // No entity is attached by this constructor, so only the stored value changes.
            this.IdListaDistribucion = _idListaDistribucion;
        }
        
        /// <summary>
        /// Select this key to the current entity.
        /// </summary>
        public ListaDistribucionBase Entity 
        {
            get { return _entity; }
            set { _entity = value; }
        }
        
        /// <summary>
        /// IdListaDistribucion
        /// </summary>
        public Int64 IdListaDistribucion 
        { 
            get { return _idListaDistribucion; } 
            set 
            { 
                // Updates the attached entity first, so the key and the entity agree after any
                // assignment made through the key.
                if (this.Entity != null) this.Entity.IdListaDistribucion = value;
                _idListaDistribucion = value; 
            } 
        }
        
        public override void Load(System.Collections.IDictionary values)
        {
            if (values != null)
            {
                // A null entry gives 0 and other values are converted with EntityUtil.ChangeType;
                // a null dictionary leaves the value unchanged.
                IdListaDistribucion = values["IdListaDistribucion"] != null ? (Int64) EntityUtil.ChangeType(values["IdListaDistribucion"], typeof(Int64)) : (long)0;
            }
        }
        
        public override System.Collections.IDictionary ToDictionary()
        {
            System.Collections.IDictionary map = new System.Collections.Hashtable();
            // Uses the same name that Load reads, so this dictionary can be passed back to Load.
            map.Add("IdListaDistribucion", IdListaDistribucion);
            return map;
        }
        
        public override String ToString()
        {
            return 
                $"IdListaDistribucion: {IdListaDistribucion}{Environment.NewLine}";
        }
    }
}
