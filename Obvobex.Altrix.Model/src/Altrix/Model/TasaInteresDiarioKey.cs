using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// This file represents the key for the entity: TasaInteresDiario.
	[Serializable]
	[CLSCompliant(true)]
	public class TasaInteresDiarioKey : EntityKeyBase
	{
		#region Variable Declarations

		/// <summary>
		/// Back-reference to the entity this key belongs to; while it is set, assigning the key
		/// value also writes through to that entity.
		/// </summary>
		private TasaInteresDiarioBase _entity = null;
		private long _idTasaInteresDiario = (long)EntityUtil.ChangeType(0, typeof(long));

		#endregion Variable Declarations

		#region Constructors

		///<summary>
		/// Default constructor.
		///</summary>
		public TasaInteresDiarioKey()
		{
	   	   
		}
		
		///<summary>
		/// Represents a primary key or unique key for the entity: 
		/// This constructor is for adding new entity only, database will generated the record
		///</summary>
		public TasaInteresDiarioKey(TasaInteresDiarioBase entity)
		{
			// The entity is assigned before the id so that the setter below writes the entity's
			// own id back into it, which changes nothing.
			Entity = entity;
			if (entity != null)
			{
			
				// A null entity leaves the key at its default of zero.
				this.IdTasaInteresDiario = entity.IdTasaInteresDiario;
			
	        }			
		}
		
		///<summary>
		/// Represents a primary key or unique key for the entity: 
		/// This constructor is for those entity which already exist in database
		///</summary>
		public TasaInteresDiarioKey(long _idTasaInteresDiario)
		{
						
			this.IdTasaInteresDiario = _idTasaInteresDiario;			
			
		}

		#endregion Constructors

		#region Public Properties
		
		#region EntityKeyBase members
			
		public TasaInteresDiarioBase Entity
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
		
		#region IdTasaInteresDiario 
		
		///<summary>
		/// Get/Set the IdTasaInteresDiario property.
		///</summary> 
		public long IdTasaInteresDiario
		{
			get
			{
				return _idTasaInteresDiario;
			}
			set
			{
				// The key and its entity are kept in step: the entity's id is updated first, then
				// the key's own copy.
				if(this.Entity != null)
					this.Entity.IdTasaInteresDiario = value;
				_idTasaInteresDiario = value;
			}
		}

		#endregion IdTasaInteresDiario 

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
				// A missing or null entry loads as 0 rather than throwing; a present value is
				// converted, so a numeric string such as "42" becomes 42.
				this.IdTasaInteresDiario = values["IdTasaInteresDiario"] != null?(long)EntityUtil.ChangeType(values["IdTasaInteresDiario"], typeof(long)):(long)0;
			}	
		}
		
		///<summary>
		/// Returns a collection filled with name/value pairs.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			// The dictionary key matches the property name, so Load can read back what this method
			// writes.
			values.Add("IdTasaInteresDiario", this.IdTasaInteresDiario);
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
				"IdTasaInteresDiario: {0}{1}", this.IdTasaInteresDiario, System.Environment.NewLine);
        }

		#endregion ToString

		#endregion Load and Other Methods
	} // End of TasaInteresDiarioKey Class
}
