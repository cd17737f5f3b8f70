using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Primary key of a ContratosCompra entity.
	/// </summary>
    [Serializable]
    [CLSCompliant(true)]
    public class ContratosCompraKey : EntityKeyBase
    {
		/// <summary>
		/// Link back to the main entity.
		/// </summary>
		private ContratosCompraBase _entity = null;

		private long _idSysContrato;

		public ContratosCompraKey()
		{
		}

		/// <summary>
		/// A null entity leaves the key at zero with no link back.
		/// </summary>
		public ContratosCompraKey(ContratosCompraBase entity)
		{
			Entity = entity;
			if (entity != null) {

				IdSysContrato = entity.IdSysContrato;
			}
		}
        	
		/// <summary>
		/// Builds a key with no entity link, so setting IdSysContrato affects only the key.
		/// </summary>
		public ContratosCompraKey(long _idSysContrato)
		{
			this.IdSysContrato = _idSysContrato;		
		}
        	
		/// <summary>
		/// We always need a pointer back to the Entity.
		/// </summary>

        public ContratosCompraBase Entity
        {
			set
			{
				_entity = value;
			}

            get
            {
                return _entity;
            }
        }        
        	
        public long IdSysContrato
        {
        
			set
			{
				//Need to use the entity, in case it has been edited since loading. If we didn't, then the
				//SqlCommand Insert would have the OLD value
                if (Entity != null) Entity.IdSysContrato = value;
                // The entity is written first and the key field second, so both hold the same
                // value afterwards.
                _idSysContrato= value;
			}
            get
            {
                return _idSysContrato;
            }
        }
		/// <summary>
		/// Loads the key from a dictionary of values.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null) {

				// A missing or null entry loads as 0; any other value is converted to long, so a
				// string such as "42" becomes 42.
				this.IdSysContrato = values["IdSysContrato"] != null ?	(long) EntityUtil.ChangeType(values["IdSysContrato"], typeof(long)) : (long) 0;

			}
		}
		
		/// <summary>
		/// Primary Key method, when this returns an IDictionary, we can do an Update or Delete.
		/// </summary>

        public override IDictionary ToDictionary() {
			// The single entry is keyed by the column name IdSysContrato, which is what update and
			// delete look up.
			IDictionary htKeys = new Hashtable();
			
			htKeys.Add("IdSysContrato", this.IdSysContrato);
			
            return htKeys;        }
       

        public override string ToString()
        {
            // Formats as "IdSysContrato: 42" followed by a line break.
            return string.Format(			"IdSysContrato: {0}{1}",			this.IdSysContrato, Environment.NewLine);		}

	}
}
