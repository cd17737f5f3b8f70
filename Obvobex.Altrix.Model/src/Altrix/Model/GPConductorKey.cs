using System;

namespace Obvobex.Altrix.Model 
{
	#region GPConductorKey
	/// <summary>
	/// Represents the unique identifier for one or more GPConductor instances in generic lists or dictionaries
	/// </summary>
	/// <remarks><note type="implementnotes">This class is generally used as a dictionary or generic list key</note></remarks>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPConductorKey : EntityKeyBase
	{		
        private GPConductorBase _entity;
        private long _idSysConductor;
		
		#region Constructors

		/// <summary>
		/// Parameterless constructor, sets all properties to the defaults
		/// </summary>
		/// <remarks>
		/// You need to set at least one property in the Key class (ar <see cref="EntityKeyBase.HasKeyProperties" /> will return <see langword="false" />) or you will get an exception when calling methods that operate on a key.
		/// </remarks>
		public GPConductorKey()
		{
		}

        /// <summary>
        /// Returns dictionary key based on the GPConductorBase entity
        /// </summary> 
		public GPConductorKey(GPConductorBase entity)
		{
			this.Entity = entity;

			if (entity != null)
			{
				// Copies the id through the setter, which writes it back to the same entity; a
				// null entity leaves the id at 0.
				this.IdSysConductor = entity.IdSysConductor;
			}
		}

        /// <summary>
        /// Returns dictionary key based on the id sys conductor
        /// </summary> 
		public GPConductorKey(long _idSysConductor)
		{
			// No entity is linked here, so later id changes affect only this key.
			this.IdSysConductor = _idSysConductor;
		}

		/// <summary>
		/// Gives access to the underlying entity if it is possible. Might be null. The Load and ToDictionary methods do NOT respect this property when filling the KeyDictionary.
		/// </summary>
		public GPConductorBase Entity
        {
			get
            {
                return _entity;
            }

			set
            {
                _entity = value;
            }
        }

		#endregion
 
		// Public properties
		
		/// <summary>
		/// Gets or sets the id sys conductor.
		/// </summary>
		/// <value>The id sys conductor.</value>
		public long IdSysConductor
		{
			get
            {
                return _idSysConductor;
            }

			set
            {
                // Setting the key also writes the id into the linked entity, keeping the two in
                // step; with no entity only the key changes.
                if (this.Entity != null)
                    this.Entity.IdSysConductor = value;

                _idSysConductor = value;
            }
		}

		#region Public Methods

		/// <summary>
		/// Loads the key properties of the GPConductorKey from the given dictionary. Keys that are missing are ignored.
		/// </summary> 
		/// <param name="values">I-keyed dictionary of property values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
			
				// A missing or null entry sets the id to 0 rather than leaving the current value,
				// so Load always overwrites it.
				this.IdSysConductor = (values["IdSysConductor"] != null) ? (long)EntityUtil.ChangeType(values["IdSysConductor"], typeof(long)) : (long) 0;			
						
			}
		}

		/// <summary>
		/// Creates and loads an -keyed dictionary based on the key properties of the GPConductorKey
		/// </summary> 
		/// <returns>IDictionary of property values.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			// Holds only the key column, named exactly as Load reads it, so ToDictionary output
			// can be passed back to Load.
			System.Collections.IDictionary values = new System.Collections.Hashtable();
 			
			values.Add("IdSysConductor", this.IdSysConductor);
 		
			return values;
		}
		#endregion
		
		/// <summary>
		/// Gives a string with a list of all the key properties on the GPConductorKey and the values they hold.
		/// </summary> 
		/// <returns>A string with all the key properties and their settings.</returns>
		public override string ToString()
		{
			// Ends with a line break so several keys can be joined one per line.
			return String.Format(@"IdSysConductor: {0}{1}" , this.IdSysConductor, Environment.NewLine); 
		}	
		
	}
	#endregion

}
