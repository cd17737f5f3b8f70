using System;
using System.Collections;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the unique identifier for the SubcuentasBase object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class SubcuentasKey : EntityKeyBase
	{
	
	#region Private Members
	
		// member variable for the Entity property
		private SubcuentasBase _entity;

		// member variable for the PkId property
		private long _pkId;

	#endregion

	#region Constructors
	
		/// <summary>
		/// Creates a new 	<see cref="SubcuentasKey"/> instance.
		/// </summary>
		public SubcuentasKey()
		{
		}
		
		/// <summary>
		/// Creates a new <see cref="SubcuentasKey"/> instance.
		/// </summary>
		public SubcuentasKey(SubcuentasBase entity)
		{
		    Entity = entity;
		    
			// A null entity is allowed; PkId then stays 0 and the key has no entity to keep in
			// sync.
			if (entity != null)
				this.PkId = entity.PkId;

		}

		/// <summary>
		/// Creates a new <see cref="SubcuentasKey"/> instance.
		/// </summary>
		public SubcuentasKey( long _pkId )
		{
			this.PkId = _pkId;
		}

	#endregion // End of Constructors
		
		#region Public Properties
		public SubcuentasBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		public long PkId
		{
			get
			{
				return _pkId;
			}
			set
			{
				// Writing the key also writes through to the attached entity, so the key and
				// entity keep the same id.
				if(Entity != null)
					Entity.PkId = value;
					
				_pkId = value;
			}
		}

		#endregion

		#region Public Methods

		/// <summary>
		/// Loads the key with values from a <see cref="IDictionary"/> object.
		/// </summary>
		public override void Load(IDictionary values)
		{		
			if (values != null)
			{
			    // A missing or null "PkId" entry resets the key to 0 and also overwrites the
			    // attached entity's id. A null dictionary leaves the key unchanged.
			    this.PkId = values["PkId"] != null ? (long)EntityUtil.ChangeType(values["PkId"], typeof(long)) : (long)0;
			}
		}
		
		/// <summary>
		/// Converts the key to a <see cref="IDictionary"/> object.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> object with values.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			// The "PkId" name must match the one Load reads, so a ToDictionary result can be
			// passed back into Load.
			values.Add("PkId", this.PkId);
			
			return values;
		}

		/// <summary>
		/// Returns a string representation of the key.
		/// </summary>
		/// <returns>A string representation of the key.</returns>
		public override string ToString()
		{
		    return String.Format("PkId: {0}{1}", this.PkId, System.Environment.NewLine);
		}
#endregion
		
	}
	
}
