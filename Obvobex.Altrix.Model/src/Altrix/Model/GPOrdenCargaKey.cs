using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates the primary key(s) for the <see cref="GPOrdenCarga" /> object.
	///     An instance of this class can be used to retrieve or delete an existing instance of <see cref="GPOrdenCarga"/> object.
    /// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPOrdenCargaKey : EntityKeyBase
	{
        private GPOrdenCargaBase _entity;

		#region Constructors

		/// <summary>			
		///		The default empty constructor.
		/// </summary>
		public GPOrdenCargaKey()
		{		
		}

		/// <summary>			
		///		Construct the key based on an instance of the <see cref="GPOrdenCargaBase"/> object.
        /// </summary>
		public GPOrdenCargaKey(GPOrdenCargaBase entity)
		{
			this.Entity = entity;

			if ( entity != null)          
			{
// Copying the entity's key writes it back into the same entity through the setter, which leaves it
// unchanged.
IdOrdenCarga = entity.IdOrdenCarga;
			}
		}

		/// <summary>			
		///		Construct the key from the given primary key value.
        /// </summary>
		public GPOrdenCargaKey(long _idOrdenCarga)
		{
			IdOrdenCarga = _idOrdenCarga;
		}
        #endregion // End Constructors

        #region Parameters

			#region _idOrdenCarga

        private long _idOrdenCarga;
				
		/// <summary>			
		///		Get or Set the IdOrdenCarga property.
        /// </summary>
		public long IdOrdenCarga
		{
			get { return _idOrdenCarga; }
			set
			{
				// The key keeps its bound entity in step, so setting the key also changes the
				// entity's IdOrdenCarga.
				if ( this.Entity != null )
					this.Entity.IdOrdenCarga = value;
					
				_idOrdenCarga = value;
			}
		}

			#endregion // End _idOrdenCarga
			
		/// <summary>
		/// 	Get or Set a reference to the entity this key
		///		is associated with.
		///	</summary>
		/// <value>This property is read/write.</value>
		public GPOrdenCargaBase Entity
		{
			get { return this._entity; }
			set { this._entity = value;	}
			
		}
		#endregion
		
		#region Helper Methods

	
		
		/// <summary>
		/// Loads the values from a hashtable into the primarykey properties of this Entity Key.
		/// </summary>
		/// <param name="values"></param>
	    public override void Load(System.Collections.IDictionary values)
	    {
            if (values != null)
            {				
// A missing or null "IdOrdenCarga" entry loads as 0, and any other value is converted to long. A
// null dictionary leaves the key as it was.
IdOrdenCarga = values["IdOrdenCarga"] != null ? ( long ) EntityUtil.ChangeType(values["IdOrdenCarga"], typeof( long )) : (long)0;
			}
		}

        /// <summary>
        /// Returns a Hashtable representation of the current object.
        /// </summary>		
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
				
			// This uses the same entry name that Load reads, so the two methods round-trip.
			values.Add("IdOrdenCarga", this.IdOrdenCarga);
							
			return values;
		}
		

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
            return string.Concat("IdOrdenCarga: ", this.IdOrdenCarga, System.Environment.NewLine);
		}

        #endregion
    }
}
