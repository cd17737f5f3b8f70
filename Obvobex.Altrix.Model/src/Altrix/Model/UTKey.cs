#region using

using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the Primary Key for the UT object
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class UTKey : EntityKeyBase
	{
		/// <summary>
		/// A reference to the IEntity object that this Key belongs to.
		/// </summary>
		private UTBase _entity;
		
		/// <summary>
		/// The member variable for the IdUT property.
		/// </summary>
		private long _idUT;

		
		#region Constructors
		/// <summary>
		/// Constructor
		/// </summary>
		public UTKey()
		{
		}

		/// <summary>
		/// Constructor
		/// </summary>
		/// <param name="entity">A reference to the IEntity being represented by this Key Object</param>
		public UTKey(UTBase entity) 
		{
			// Set the entity first so the IdUT setter below also writes the id back onto that
			// entity.
			this.Entity = entity;
			
			// A null entity leaves IdUT at its default of zero.
			if ( entity != null )
			{
				this.IdUT = entity.IdUT;
			}
		}
		
		/// <summary>
		/// Overloaded constructor
		/// </summary>
		public UTKey(long _idUT) 
		{
			this.IdUT = _idUT;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// Reference to the Entity object that this KEY belongs to.
		/// </summary>
		public UTBase Entity
		{
			get
			{
				return _entity;
			}
			
			set
			{
				_entity=value;
			}
		} 
				
		/// <summary>
		/// Key Property 'IdUT'.
		/// </summary>
		public long IdUT
		{
			get
			{
				return _idUT;
			}
			
			set
			{
				// Keeps the owning entity's id in step with the key; a key with no entity only
				// stores the value.
				if ( Entity != null) Entity.IdUT = value;
				_idUT = value;
			}
		} 
		
		#endregion
		
		#region Public Methods

		/// <summary>
		/// Reads the "IdUT" entry from the dictionary; a missing or null entry sets the id to 0,
		/// and a null dictionary leaves the key unchanged.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				this.IdUT = (values["IdUT"] != null) ? (long)EntityUtil.ChangeType(values["IdUT"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		/// Returns the Dictionary of this EntityKey.
		/// </summary>
		/// <returns>A Dictionary object</returns>
		public override IDictionary ToDictionary()
		{
			// The "IdUT" name must match the one Load reads so a key survives a round trip through
			// the dictionary.
			IDictionary values = new Hashtable();
			values.Add("IdUT", IdUT);
			return values;
		}
		
		/// <summary>
		/// Returns the properties in the Primary Key as a string.  
		/// </summary>
		/// <returns>A string representation of the object.</returns>
		public override string ToString()
		{
			// Ends with a newline so several keys printed one after another each sit on their own
			// line.
			return String.Format("IdUT: {0}{1}", this.IdUT, System.Environment.NewLine);
		}

		#endregion
	}
}
