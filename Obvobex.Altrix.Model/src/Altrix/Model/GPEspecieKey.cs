using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///		Encapsulates the primary key(s) for the <see cref="GPEspecie" /> object.
	///     An instance of this class can be used to retrieve or delete an existing instance of <see cref="GPEspecie"/> object.
    /// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPEspecieKey : EntityKeyBase
	{
        private GPEspecieBase _entity;

		#region Constructors

		/// <summary>			
		///		The default empty constructor.
		/// </summary>
		public GPEspecieKey()
		{		
		}

		/// <summary>			
		///		Construct the key based on an instance of the <see cref="GPEspecieBase"/> object.
        /// </summary>
		public GPEspecieKey(GPEspecieBase entity)
		{
			this.Entity = entity;

			if ( entity != null)          
			{
// Copying the entity's id writes the same value back into the entity, which leaves it unchanged.
IdEspecie = entity.IdEspecie;
			}
		}

		/// <summary>			
		///		Construct the key from the given primary key value.
        /// </summary>
		public GPEspecieKey(System.Int32 _idEspecie)
		{
			IdEspecie = _idEspecie;
		}
        #endregion // End Constructors

        #region Parameters

			#region _idEspecie

        private System.Int32 _idEspecie;
				
		/// <summary>			
		///		Get or Set the IdEspecie property.
        /// </summary>
		public System.Int32 IdEspecie
		{
			get { return _idEspecie; }
			set
			{
				// Setting the key also sets IdEspecie on the bound entity, which then raises that
				// entity's change events.
				if ( this.Entity != null )
					this.Entity.IdEspecie = value;
					
				_idEspecie = value;
			}
		}

			#endregion // End _idEspecie
			
		/// <summary>
		/// 	Get or Set a reference to the entity this key
		///		is associated with.
		///	</summary>
		/// <value>This property is read/write.</value>
		public GPEspecieBase Entity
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
				// A missing or null "IdEspecie" entry loads as 0, and any other value is converted
				// to Int32. A null dictionary leaves the key as it was.
				IdEspecie = values["IdEspecie"] != null ? ( System.Int32 ) EntityUtil.ChangeType(values["IdEspecie"], typeof( System.Int32 )) : (int)0;
			}
		}

        /// <summary>
        /// Returns a Hashtable representation of the current object.
        /// </summary>		
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
				
			// This uses the same entry name that Load reads, so the two methods round-trip.
			values.Add("IdEspecie", this.IdEspecie);
							
			return values;
		}
		

		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		public override string ToString()
		{
            return string.Concat("IdEspecie: ", this.IdEspecie, System.Environment.NewLine);
		}

        #endregion
    }
}
