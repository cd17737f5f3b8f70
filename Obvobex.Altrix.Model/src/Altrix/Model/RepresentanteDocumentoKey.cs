using System;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	#region RepresentanteDocumentoKey

	
	/// <summary>
	/// Keeps the entity key of a <see cref="RepresentanteDocumento"/> object.
	/// This type of object is passed to methods that deal with one row (unique key).
	/// </summary>
	/// <remarks>
	/// In addition to providing the fields that make up the primary key, an 
	/// EntityKey can also be instantiated from an existing <see cref="IEntity"/> object, or   
	/// with the <see cref="RepresentanteDocumentoKey.Load(IDictionary)"/> method.
	/// </remarks>
	[Serializable, System.CLSCompliant(true)]
	public class RepresentanteDocumentoKey : EntityKeyBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentanteDocumentoKey"/> class.
		/// </summary>
		public RepresentanteDocumentoKey()
		{
			
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RepresentanteDocumentoKey"/> class.
		/// </summary>
		/// <param name="entity">A <see cref="RepresentanteDocumentoBase"/> object from which to load this EntityKey.</param>
		public RepresentanteDocumentoKey(RepresentanteDocumentoBase entity)		
		{
			// The entity is stored before the key value is set, so the setter writes the same
			// value back to it; that assignment returns early because the value is equal.
			this.Entity = entity;
			if (entity != null) {
				this.IdRepresentanteDocumento = entity.IdRepresentanteDocumento;
				}
		}

    	/// <summary>
		/// Initializes a new instance of the <see cref="RepresentanteDocumentoKey"/> class.
		/// It takes in all the field values that make up the primary key.
		/// </summary>
		public RepresentanteDocumentoKey(long _idRepresentanteDocumento)
		{
			this.IdRepresentanteDocumento = _idRepresentanteDocumento;
		}

		#endregion
		
		#region Public Properties
		
		RepresentanteDocumentoBase _entity;
		/// <summary>
		/// Gets or sets the IEntity associated this EntityKey object.
		/// </summary>
		/// <value>The entity.</value>
		public RepresentanteDocumentoBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		private long _idRepresentanteDocumento;

		/// <summary>
		/// Gets or sets the value of the primary key <c>IdRepresentanteDocumento</c> field in the underlying database and <see cref="RepresentanteDocumentoBase"/> object.
		/// </summary>
		/// <value>The IdRepresentanteDocumento property.</value>
        public long IdRepresentanteDocumento
        {
            get
            {
                return this._idRepresentanteDocumento;
            }
		            set
            {
				// With an entity attached, setting the key also updates the entity's
				// IdRepresentanteDocumento.
				if (this.Entity != null) this.Entity.IdRepresentanteDocumento = value;
				
				this._idRepresentanteDocumento = value;
            }
        }

        #endregion
		
		#region ToDictionary
        /// <summary>
        /// Loads the values from an IDictionary object into the properties of this object.
        /// </summary>
        /// <param name="values">An <see cref="IDictionary"/> object instance that contains the values to load.</param>
        /// <remarks>The format of the IDictionary object is (PropertyName, PropertyValue).</remarks>
        public override void Load(IDictionary values)
        {
			// Doing this lets us skip doing a null check on each assignment.
			if (values == null) return;

			    		string propName = "IdRepresentanteDocumento";
    		// A missing or null entry sets the key to 0. Any other value is converted to long, and
    		// a value that cannot be converted throws.
    		this.IdRepresentanteDocumento = (values[propName] == null) ? 0 : (long)EntityUtil.ChangeType(values[propName], typeof(long));
    		
        }
		
		/// <summary>
		/// ToDictionary method just calls this.GetPropertyObjects.
		/// </summary>
		/// <returns></returns>
		/// <remarks>
		/// </remarks>
		public override IDictionary ToDictionary()
		{
			IDictionary retValue = new Hashtable();
			// The dictionary uses the same property name that Load reads, so the output of
			// ToDictionary can be passed back to Load.
			retValue.Add("IdRepresentanteDocumento", this.IdRepresentanteDocumento);
			return retValue;
		}

		#endregion

		#region ToString

		/// <summary>
		/// Returns a string that represents the RepresentanteDocumentoKey object.
		/// </summary>
		/// <returns>A string that represents the RepresentanteDocumentoKey object.</returns>
		/// <remarks>
		/// The string contains name value pair separated by commas.
		/// </remarks>
		public override string ToString()
		{
			return string.Format("IdRepresentanteDocumento: {0}{1}", this.IdRepresentanteDocumento, System.Environment.NewLine);
		}
		#endregion

	}
	#endregion
}
