using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Class to Obtain the Primary Keys of a Entity Class
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]

	public class PaletKey : EntityKeyBase
	{
		private PaletBase _entity;
		private long	_idSysPalet;

		#region INITIALIZATION
		/// <summary>
		/// Initialize an instance of a Key
		/// </summary>
		public PaletKey(){}

		/// <summary>
		/// Initialize an instance of the PaletKey Class with a entity
		/// </summary>
		/// <param name="entity"></param>
		public PaletKey(PaletBase entity) 
		{ 
			// Entity is set first so the IdSysPalet setter below copies the id back into the same
			// entity.
			this.Entity = entity;
			if (entity != null) 
			{ 
				this.IdSysPalet = entity.IdSysPalet;
			}
		}
		
		/// <summary>
		/// Initialize an instance of the PaletKey Class with the given Primary keys
		/// </summary>
		public PaletKey(
				long	_idSysPalet)
		{
			// No entity is attached here, so only the key field is set.
			this.IdSysPalet	= _idSysPalet;
		}
		#endregion	
		
		#region PROPERTIES
		
		/// <summary>
		/// Entity
		/// </summary>
		public PaletBase	Entity
		{
			set	{ this._entity = value; }
			get	{ return this._entity; }
		}

		#region Primary keys

		/// <summary>
		/// Primary Key IdSysPalet on DataBase
		/// </summary>
		public long	IdSysPalet
		{
			set	
			{
				// Writing the key also writes through to the attached entity, keeping both in
				// step.
				if (this.Entity != null) { this.Entity.IdSysPalet = value; }
				this._idSysPalet	= value;
			}
			get	{ return this._idSysPalet; }
		}
		#endregion
		
		#endregion
		
		#region METHODS
		/// <summary>
		/// Load primary keys column and values in a dictionary
		/// </summary>
		/// <param name="values"></param>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key unchanged.
			if (values != null) 
			{ 
				// A missing or null entry becomes 0 rather than leaving the previous id; a present
				// value is converted to long, e.g. the string "42" gives 42.
				IdSysPalet	= (values["IdSysPalet"] != null) ? (long) EntityUtil.ChangeType(values["IdSysPalet"], typeof(long)) : (long) 0;
			}
		}

		/// <summary>
		/// Return a dictionary with the primary keys columns and values from the current instance
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must match the name read by Load so the two round-trip.
			values.Add("IdSysPalet", this.IdSysPalet);
			
			return values;
		}
		
		/// <summary>
		/// Return a string with values to use as key.
		/// </summary>
		/// <returns></returns>
		public override String ToString()
		{
			// Output ends with a newline, e.g. "IdSysPalet: 7" followed by Environment.NewLine.
			return string.Format("IdSysPalet: {0}{1}",
				this.IdSysPalet, Environment.NewLine);
		}
		#endregion
	}
}
