using System;
using System.Collections;
using System.Xml.Serialization;



namespace Obvobex.Altrix.Model
{
	[Serializable, CLSCompliant(true)]
	public class ParametroSCRAPKey : EntityKeyBase
	{
		#region Constructors
		/// <summary>
        /// Initializes a new instance of the <see cref="ParametroSCRAPKey"/> class.
		/// </summary>

		public ParametroSCRAPKey()
		{
		}

		/// <summary>
        /// Initializes a new instance of the <see cref="ParametroSCRAPKey"/> class.
		/// </summary>
		/// <param name="entity">A ParametroSCRAPBase instance.</param>
		public ParametroSCRAPKey(ParametroSCRAPBase entity)
		{
			// The entity is tied before the id is set, so the write passes through to the entity.
			// With a null entity, the id stays 0.
			this.Entity = entity;
			if (entity != null)
			{
				IdParametroSCRAP = entity.IdParametroSCRAP;
			}
		}

		public ParametroSCRAPKey(long _idParametroSCRAP)
		{
			this.IdParametroSCRAP = _idParametroSCRAP;
		}

		#endregion Constructors

		#region Properties

		/// <summary>
        /// Gets or sets the entity object.
		/// </summary>
		/// <value>The entity object.</value>
		public ParametroSCRAPBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}

		/// <summary>
        /// Holds IdParametroSCRAP
        /// </summary>
		private long _idParametroSCRAP;

		public long IdParametroSCRAP
		{
			get {return _idParametroSCRAP;}
			set
			{
				// Writes through to the entity. That setter returns early on an equal value, which
				// ends the mutual update.
				if (this.Entity != null) this.Entity.IdParametroSCRAP = value;
				this._idParametroSCRAP = value;
			}		
		}

		/// <summary>
		/// The entity this key belongs to.
		/// </summary>
		private ParametroSCRAPBase _entity;
	
		#endregion
		
		#region Methods

		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing entry gives 0. Other values are converted to long.
				this.IdParametroSCRAP = (values["IdParametroSCRAP"] != null) ? (long)EntityUtil.ChangeType(values["IdParametroSCRAP"], typeof(long)) : (long)0;
			}
		}
		
		/// <summary>
		/// Serializes the key to name-value pairs.
		/// </summary>
		/// <returns>The serialized name-value pairs.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdParametroSCRAP", this.IdParametroSCRAP);
			return values;
		}

		public override string ToString()
		{
			return 
				String.Concat("IdParametroSCRAP: ", this.IdParametroSCRAP.ToString(), Environment.NewLine)
					;
		}
		#endregion Methods
		
	} // End of Class
}
