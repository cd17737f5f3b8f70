/*
 * Holds the single integer key IdGrupoComercial, optionally linked to a GrupoComercialBase entity.
 * While an entity is linked, setting the key also writes the value into that entity. Load reads
 * the key from a dictionary entry of the same name, and ToDictionary writes it back.
 */
using System;
using System.Collections;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
///<summary>
/// GrupoComercialKey
///	
///</summary>
[Serializable]	
[CLSCompliant(true)]
public class GrupoComercialKey : EntityKeyBase
{
	#region Variable Declarations
	private Obvobex.Altrix.Model.GrupoComercialBase _entity;
	#endregion Variable Declarations

	#region Constructors
	public GrupoComercialKey()
	{
	}
	
	public GrupoComercialKey(Obvobex.Altrix.Model.GrupoComercialBase entity)
	{
        // The entity is linked before the key is assigned, so the assignment writes the entity's
        // own value back to it. The entity's setter returns at once on an equal value, so no
        // change events fire.
        this.Entity = entity;
		if (entity != null)
		{
			this.IdGrupoComercial = entity.IdGrupoComercial;
		}
	}
		
	
	public GrupoComercialKey(System.Int32 _idGrupoComercial)
	{
		this.IdGrupoComercial = _idGrupoComercial;
	}
	#endregion Constructors
	
	#region Public Properties
	public Obvobex.Altrix.Model.GrupoComercialBase Entity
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
	
	private System.Int32 _idGrupoComercial;	
	
	public System.Int32 IdGrupoComercial
	{ 
		get{ return _idGrupoComercial; }
		set
		{ 
			// The entity's setter in turn sets EntityId.IdGrupoComercial. If this key is that
			// EntityId, the loop ends because the second call finds the value already equal.
			if (Entity != null)
			{
				Entity.IdGrupoComercial = value;
			}
			_idGrupoComercial = value;
		}
	}
	#endregion	Public Properties

	#region Misc
	public override void Load(IDictionary values)
	{
		if (values != null)
		{
			// A null or missing entry sets the key to 0.
			this.IdGrupoComercial = values["IdGrupoComercial"] != null ? (System.Int32) EntityUtil.ChangeType(values["IdGrupoComercial"], typeof(System.Int32)) : (int) 0;
		}

	}
	
	public override IDictionary ToDictionary()
	{
		IDictionary values = new Hashtable();
		values.Add("IdGrupoComercial", this.IdGrupoComercial);
		return values;
	}
	
    public override string ToString()
    {
	    return String.Format("IdGrupoComercial: {0}{1}",
	        this.IdGrupoComercial, Environment.NewLine); 
    }
    #endregion
    
} // End of Key class
}
