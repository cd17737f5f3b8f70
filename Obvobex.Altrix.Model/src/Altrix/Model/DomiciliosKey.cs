/*
 * Holds the primary key of a Domicilios entity, optionally bound to a DomiciliosBase instance so
 * that setting the key also writes it into that entity. Load and ToDictionary move the key to and
 * from an IDictionary under the "IdDomicilio" entry.
 */
using System;
using System.Collections;
using System.Data.SqlClient;

  namespace Obvobex.Altrix.Model
 {


// Llave
[Serializable]
[System.CLSCompliant(true)]
public class DomiciliosKey : EntityKeyBase {
	
	#region Constructors
	
	public DomiciliosKey () : base()
	{
	}
	
	public DomiciliosKey (DomiciliosBase entity) : base()
	{
		
		// assigns the entity
		this.Entity = entity;
		
		// Assigns properties if not null
		if(entity != null)
		{
			this.IdDomicilio = entity.IdDomicilio;
		}
	}
	
	public DomiciliosKey (int _idDomicilio)
	{
		this.IdDomicilio = _idDomicilio;	
	}
	#endregion
	
	#region Properties
	
	public DomiciliosBase Entity
	{
		get {return _entity;}
		set {_entity = value;}
	}
	
	public int IdDomicilio
	{
		get {return _idDomicilio;}
		set {
			// The entity constructor assigns Entity before IdDomicilio, so its assignment writes
			// the entity's own value back into it unchanged.
			if (this.Entity != null) this.Entity.IdDomicilio = value;
			_idDomicilio = value;		}
	}
	
	#endregion
	
	#region Methods
	
	public override void Load (IDictionary values)
	{
		if (values != null)
		{
			// A missing or null "IdDomicilio" entry sets the key to 0, and a null dictionary
			// leaves it unchanged.
			IdDomicilio = values["IdDomicilio"] != null ? (int) EntityUtil.ChangeType(values["IdDomicilio"], typeof(int)) : (int)0;
		}
	}
	
	public override IDictionary ToDictionary ()
	{
		IDictionary values = new Hashtable();
			values.Add("IdDomicilio", IdDomicilio);
		return values;
	}
	
	public override string ToString ()
	{
		return String.Format
		(
			"IdDomicilio: {0}{1}"
			, this.IdDomicilio , Environment.NewLine
		);
	}
	#endregion
	
	#region Private variables
	
	private DomiciliosBase _entity; 
	private int _idDomicilio; 
	
	#endregion
}
	}
