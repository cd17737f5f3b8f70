using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// This type represents the primary key data for a <see cref="CentroCosteDocumentoBase"/>
	/// object.
	/// </summary>
	/// <seealso cref="CentroCosteDocumentoBase"/>
	/// <seealso cref="CentroCosteDocumento"/>
	[Serializable()]
	[CLSCompliant(true)]
	public class CentroCosteDocumentoKey : EntityKeyBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="CentroCosteDocumentoKey"/> class.
		/// </summary>
		public CentroCosteDocumentoKey(){}

        /// <summary>
        /// Initializes a new instance of the <see cref="CentroCosteDocumentoKey"/> class.
        /// </summary>
		public CentroCosteDocumentoKey(CentroCosteDocumentoBase entity)
		{
			// The link is set before the id. The id setter writes back to the entity, which
			// returns early because the value is equal.
			this.Entity = entity;
			if(entity != null)
			{
				this.IdCentroCosteDocumento = entity.IdCentroCosteDocumento;
			}
		}
	
		/// <summary>
		/// Initializes a new instance of the 
		/// <see cref="CentroCosteDocumentoBase"/> class.
		/// </summary>
		public CentroCosteDocumentoKey(long _idCentroCosteDocumento)
		{
			this.IdCentroCosteDocumento = _idCentroCosteDocumento;
		}

		#endregion Constructors

		#region Properties
		/// <summary>
		/// This property holds the reference to the parent
		/// <see cref="CentroCosteDocumentoBase"/>.
		/// </summary>
		public CentroCosteDocumentoBase Entity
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
		#region IdCentroCosteDocumento
		
		/// <summary>
		/// This represents the column name IdCentroCosteDocumento
		/// in the database. Primary Key.
		/// </summary>
		public long IdCentroCosteDocumento
		{
			get
			{
				return this._idCentroCosteDocumento;
			}
			set
			{
				// Setting the key also sets the linked entity's primary key, so the two never
				// drift apart.
				if(this.Entity != null)
					this.Entity.IdCentroCosteDocumento = value;
				this._idCentroCosteDocumento = value;
			}
		}
		#endregion
		#endregion Properties
		#region IKey Members
        public override void Load(System.Collections.IDictionary values)
		{
		    if (values != null)
            {
                // A missing or null entry loads as 0. Any other value is converted to long, so,
                // for example, "42" or 42 as an int gives 42L.
                this.IdCentroCosteDocumento = values["IdCentroCosteDocumento"] != null ? (long)EntityUtil.ChangeType(values["IdCentroCosteDocumento"], typeof(long)) : (long)0;
            }
		}
		
        public override System.Collections.IDictionary ToDictionary()
		{
		    System.Collections.IDictionary cols = new System.Collections.Hashtable();
			// The dictionary key must match the one Load reads.
			cols.Add("IdCentroCosteDocumento", IdCentroCosteDocumento);
			return cols;
		}
		#endregion
		#region To String and eventing code that should not be overwritten.
		public override string ToString()
		{
			return String.Format("IdCentroCosteDocumento: {0}" +"{1}", 
				this.IdCentroCosteDocumento, Environment.NewLine);
		}
		#endregion
		#region Variable Declarations
		private CentroCosteDocumentoBase _entity;
		private long _idCentroCosteDocumento;
		#endregion
	}
}
