using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		This class is used to represent the primary key of the Transportistas object.
	/// </summary>
    [Serializable]
	[CLSCompliant(true)]
    public class TransportistasKey : EntityKeyBase
    {		
		private TransportistasBase _entity;
		private string _idTransportista;

        /// <summary>
        /// Initializes a new instance of the TransportistasKey class.
        /// </summary>
        public TransportistasKey()
        {
        }
        
        /// <summary>
        /// Initializes a new instance of the TransportistasKey class.
        /// </summary>
        public TransportistasKey(TransportistasBase entity)
        { 
            // Entity is set before IdTransportista so the copy below also writes back to the same
            // entity, which is harmless as the value is unchanged.
            this.Entity = entity;
            if ( entity != null) 
            {   
                this.IdTransportista = entity.IdTransportista;
            }
        }
		
        /// <summary>
        /// Initializes a new instance of the TransportistasKey class.
        /// </summary>
		public TransportistasKey(string _idTransportista)
        { 
            this.IdTransportista = _idTransportista;
        }
	
        /// <summary>
        /// Gets or sets the entity object.
        /// </summary>
        public TransportistasBase Entity
        {
            get { return this._entity; }
            set { this._entity = value; }
        }
	
        /// <summary>
        /// Gets or sets the IdTransportista property.
        ///	Table Column Description: Clave primaria (alfanumérica) de los Transportistas de servicios.
        ///		
        /// </summary>
		public string IdTransportista
        {
			get { return this._idTransportista; }
			set 
			{
			    // Writing through to the attached entity keeps the key and entity identifiers in
			    // step; with no entity only the key changes.
			    if(this.Entity != null) this.Entity.IdTransportista = value;
				this._idTransportista = value; 
			}
        }
		
		/// <summary>
		/// Loads the values from an IDictionary object.
		/// </summary>
        public override void Load(IDictionary values)
        {
            if (values != null) 
			{
                // A missing or null entry becomes an empty string rather than null; a null
                // dictionary leaves the current value untouched.
                this.IdTransportista = (values["IdTransportista"] != null) ? (System.String) EntityUtil.ChangeType(values["IdTransportista"], typeof(System.String)) : string.Empty;
            }
        }
		
		/// <summary>
		/// Converts this instance of TransportistasKey to a IDictionary object.
		/// </summary>
        public override IDictionary ToDictionary()
        {
            IDictionary values = new Hashtable();
            // The key name matches the one Load reads, so ToDictionary and Load round-trip.
            values.Add("IdTransportista", this.IdTransportista);
            return values;
        }
        
		/// <summary>
		/// Returns the TransportistasKey object as a formatted string.
		/// </summary>
        public override string ToString()
        {
            // The trailing newline lets several keys be joined one per line.
            return string.Format("IdTransportista: {0}{1}", this.IdTransportista, System.Environment.NewLine);
        }
    }
}
