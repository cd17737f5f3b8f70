using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a strong typed entity or a complex key and all its properties.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class SeguimientoTareaKey : EntityKeyBase
	{		
		#region Private members
		/// <summary>
		/// Optional back-reference; while set, writes to Id are pushed through to the entity.
		/// </summary>
		private SeguimientoTareaBase _entity;
		private int _id;
		#endregion
		
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoTareaKey"/> class.
		/// </summary>
		public SeguimientoTareaKey()
		{
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoTareaKey"/> class.
		/// </summary>
		/// <param name="entity">Entity.</param>
		public SeguimientoTareaKey( SeguimientoTareaBase entity )
		{
			// Entity is assigned before Id so that the Id setter below writes the value back to
			// the same entity.
			this.Entity = entity;
			
			if (entity != null)
			{
				this.Id = entity.Id;
			}
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="SeguimientoTareaKey"/> class.
		/// </summary>
		/// <param name="_id">_id.</param>
		public SeguimientoTareaKey(int _id)
		{
			this.Id = _id;
		}
		#endregion	// Constructors

		#region Source Object
		/// <summary>
        /// Entity (<see cref="SeguimientoTareaBase"/>).
        /// </summary>
		public SeguimientoTareaBase Entity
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
		#endregion	// Source Object

		#region Properties	
	
		/// <summary>
		/// Gets or sets the Id property. 		
		/// </summary>
		public int Id
		{
			get
			{
				return this._id;
			}
			// Keeps the key and its entity in step: changing the key also changes the entity's Id.
			set
			{
				if ( this.Entity != null)
					this.Entity.Id = value;
				
				this._id = value;
			}
		}
		#endregion	// Properties
	

        /// <summary>
        /// Loads data into this instance from an <see cref="IDictionary"/> instance.
        /// </summary>
        /// <param name="values">IDictionary instance containing data to load.</param>
        public override void Load(IDictionary values)
        {
            if (values != null)
            {
                // A missing or null "Id" entry resets the key to 0 rather than keeping the
                // previous value.
                this.Id = (values["Id"] != null) ? (System.Int32)EntityUtil.ChangeType(values["Id"], typeof(System.Int32)) : (int)0;
            }
        }
        

        /// <summary>
        /// Returns this instance as an <see cref="IDictionary"/> instance.
        /// </summary>
        /// <returns>An <see cref="IDictionary"/> instance containing the property data for this instance.</returns>
        public override IDictionary ToDictionary()
		{
            IDictionary values = new Hashtable();
            // The dictionary key "Id" must match the name read back in Load for a round trip to
            // work.
            values.Add("Id", this.Id);
            return values;
		}
		
		/// <summary>
		/// Returns a String that represents the current <see cref="SeguimientoTareaKey"/>.
		/// </summary>
		/// <returns>A String that represents the current <see cref="SeguimientoTareaKey"/>.</returns>
		public override string ToString()
		{
			return String.Format("Id: {0}{1}", this.Id, Environment.NewLine);
		}
	}
}
