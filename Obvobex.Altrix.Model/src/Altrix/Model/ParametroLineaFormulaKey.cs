/*
 * Identifies a parameter-line-formula entity by a single long id. It can also hold the entity
 * itself, so that setting the id writes it through to that entity. A key can be built empty, from
 * an entity, or from an id. It round-trips through an IDictionary with the one entry
 * "IdParametroLineaFormula" via Load and ToDictionary.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
[System.Serializable]
[CLSCompliant(true)]
public class ParametroLineaFormulaKey : EntityKeyBase
{
	#region Variables
	private ParametroLineaFormulaBase _entity;
	private long _idParametroLineaFormula;
	#endregion	
	

	#region Constructors
	public ParametroLineaFormulaKey() : base() {}
		
	public ParametroLineaFormulaKey(ParametroLineaFormulaBase entity) : base()
	{
		// Entity is assigned first so the id setter below writes the id back onto that same
		// entity; with null the id stays 0.
		this.Entity = entity;
		
		if(entity != null)
		{
			this.IdParametroLineaFormula = entity.IdParametroLineaFormula;
		}
		
	}
	
	/// <summary>
	/// No entity is attached here, so the id lives only in the key.
	/// </summary>
	public ParametroLineaFormulaKey(long _idParametroLineaFormula) : base()
  	{
  		this.IdParametroLineaFormula = _idParametroLineaFormula;
	}
 	
 	#endregion 	
		
  	#region Public Properties
  	
	public ParametroLineaFormulaBase Entity
	{
		get { return _entity; }
		set { _entity = value; }
	}
	
	public long IdParametroLineaFormula
	{
		get { return _idParametroLineaFormula; }
		set 
		{ 
			// Keeps the attached entity in step with the key, including when the id arrives
			// through Load.
			if(this.Entity != null)
				this.Entity.IdParametroLineaFormula = value;
				
			_idParametroLineaFormula = value;
		
		}
		
	}
	#endregion

	#region Public Methods
	
	public override void Load(IDictionary values)
	{
		if (values != null)
		{
			// A missing or null entry yields 0; otherwise the value goes through
			// EntityUtil.ChangeType and is cast to long.
			this.IdParametroLineaFormula =  (values["IdParametroLineaFormula"] != null) ? (long)EntityUtil.ChangeType(values["IdParametroLineaFormula"], typeof(long)) : (long)0;
		}
		
	}
	
	public override IDictionary ToDictionary()
	{
		IDictionary values = new Hashtable();
		values.Add("IdParametroLineaFormula", this.IdParametroLineaFormula);
		return values;
	}

	public override string ToString()
	{
		// For id 7 this gives "IdParametroLineaFormula: 7" followed by a newline.
		return String.Format(
			"IdParametroLineaFormula: {0}{1}",
			this.IdParametroLineaFormula,
			Environment.NewLine);
	}
	
	#endregion	
}

}
