#region Using Statements
using System;
using System.Collections;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a strongly typed key object for Rol.
	/// This type is used by the GetByKey method.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class RolKey : EntityKeyBase
	{		
		/// <summary>
		/// When set, key changes are written through to this entity.
		/// </summary>
		RolBase _entity;
		/// <summary>	
		/// Initializes a new instance of the <see cref="RolKey"/> class.
		/// </summary>
		public RolKey()
		{}
		
		/// <summary>	
		/// Initializes a new instance of the <see cref="RolKey"/> class.
		/// </summary>
		/// <param name="entity">The <see cref="RolBase"/> instance.</param>
		public RolKey(RolBase entity)
		{
			// The entity is set before IdRol, so the assignment below writes the same value back
			// and the entity setter returns at once because it is unchanged.
			this.Entity = entity;
			if(entity != null)
			{
				this.IdRol = entity.IdRol;
			}
		}
		
		/// <summary>	
		/// Initializes a new instance of the <see cref="RolKey"/> class.
		/// </summary>
		/// <param name="_idRol"></param>
		public RolKey(System.String _idRol)
		{
			this.IdRol = _idRol;
		}
		
		
		//Key properties
		/// <summary>
		/// Gets or sets the Entity for this key.
		/// </summary>
		public RolBase Entity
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
		

		

		

		/// <summary>
		/// Gets or sets the IdRol.	
		/// </summary>
		/// <value>This type is nvarchar.</value>
		public System.String IdRol
		{
			get
			{
				return _idRol; 
			}
			
			set
			{
				// Writes through to the bound entity first; that entity's setter updates its
				// EntityId, which is normally this same key.
				if(this.Entity != null)
					this.Entity.IdRol = value;
				_idRol = value;
			}
		}
		private System.String _idRol;

		
	#region IPrimaryKey Members
	/// <summary>
	/// Loads the key using values from the specified dictionary.
	/// </summary>
	/// <param name="values">The field values used to initialize the key.</param>
	public override void Load(IDictionary values)
	{
		if(values != null)
		{
			// A missing or null "IdRol" entry becomes an empty string, not null; a null dictionary
			// leaves the key as it is.
			IdRol = values["IdRol"] != null ? (System.String) EntityUtil.ChangeType(values["IdRol"], typeof(System.String)) : string.Empty;
		}
	}
	
	/// <summary>
	/// Returns a dictionary of the keys for the RolKey.
	/// </summary>
	/// <returns>A name/value pairs.</returns>
	public override IDictionary ToDictionary()
	{
		IDictionary values = new Hashtable();
		// The dictionary key name must match what Load reads, "IdRol".
		values.Add("IdRol", IdRol);
		return values;
	}
	#endregion IPrimaryKey Members

	#region Object overrides
	/// <summary>
	/// Returns a String that represents the current object.
	/// </summary>
	/// <returns>A String that represents the current object.</returns>
	public override string ToString()
	{
		return string.Format("IdRol: {0}{1}",
			this.IdRol, System.Environment.NewLine); 
	}
	#endregion Object overrides
	}
}
