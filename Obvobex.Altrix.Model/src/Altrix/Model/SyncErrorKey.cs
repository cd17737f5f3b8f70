using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// This file represents the key for the entity: SyncError.
	[Serializable]
	[CLSCompliant(true)]
	public class SyncErrorKey : EntityKeyBase
	{
		#region Variable Declarations

		private SyncErrorBase _entity = null;
		private long _id = (long)EntityUtil.ChangeType(0, typeof(long));

		#endregion Variable Declarations

		#region Constructors

		///<summary>
		/// Default constructor.
		///</summary>
		public SyncErrorKey()
		{
	   	   
		}
		
		///<summary>
		/// Represents a primary key or unique key for the entity: 
		/// This constructor is for adding new entity only, database will generated the record
		///</summary>
		public SyncErrorKey(SyncErrorBase entity)
		{
			// Assigned before the id, so the Id setter writes the entity's own id back into it
			// with no effect.
			Entity = entity;
			if (entity != null)
			{
			
				// A null entity leaves the key at 0.
				this.Id = entity.Id;
			
	        }			
		}
		
		///<summary>
		/// Represents a primary key or unique key for the entity: 
		/// This constructor is for those entity which already exist in database
		///</summary>
		public SyncErrorKey(long _id)
		{
						
			this.Id = _id;			
			
		}

		#endregion Constructors

		#region Public Properties
		
		#region EntityKeyBase members
			
		public SyncErrorBase Entity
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
		
		#endregion EntityKeyBase members
		
		#region Id 
		
		///<summary>
		/// Get/Set the Id property.
		///</summary> 
		public long Id
		{
			get
			{
				return _id;
			}
			set
			{
				// The entity's Id setter also sets this key's Id through EntityId; when this key
				// is that EntityId the values already match, so the repeat call returns early.
				if(this.Entity != null)
					this.Entity.Id = value;
				_id = value;
			}
		}

		#endregion Id 

		#endregion Public Properties
		#region Load and Other Methods

		///<summary>
		/// Helper method supports custom generic loading of the fields from a collection that 
		/// contains name/value key pairs.
		///</summary>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null "Id" entry gives 0; any other value is converted to long, and
				// the conversion may throw on bad input.
				this.Id = values["Id"] != null?(long)EntityUtil.ChangeType(values["Id"], typeof(long)):(long)0;
			}	
		}
		
		///<summary>
		/// Returns a collection filled with name/value pairs.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			// The entry name "Id" matches what Load reads back.
			values.Add("Id", this.Id);
			return values;
		}
		
		#region ToString
		
		///<summary>
        /// ToString override.
        ///</summary>
        public override string ToString()
        {
            return 
				string.Format(
				"Id: {0}{1}", this.Id, System.Environment.NewLine);
        }

		#endregion ToString

		#endregion Load and Other Methods
	} // End of SyncErrorKey Class
}
