namespace Obvobex.Altrix.Model 
{
	using System;
	using System.Collections;

	/// <summary>
	/// Key for a formula parameter, identified only by its numeric id; serializable so it can
	/// travel with the entity it points to.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class ParametroFormulaKey : EntityKeyBase
	{
		private ParametroFormulaBase _entity = null;
		private long _idParametroFormula;

		public ParametroFormulaKey() 
		{
		}

		public ParametroFormulaKey(ParametroFormulaBase entity) 
		{
			// Entity is set before the id so the id setter below writes the same value back into
			// the entity, keeping both in step.
			Entity = entity;
			if (entity != null)
			{
				IdParametroFormula = entity.IdParametroFormula;
			}
		}

		public ParametroFormulaKey(long _idParametroFormula ) 
		{
			IdParametroFormula = _idParametroFormula;
		}

		public ParametroFormulaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public long IdParametroFormula
		{
			get { return _idParametroFormula; }
			set 
			{ 
				// When an entity is linked, any id change is pushed into it as well, so the key
				// and entity never disagree.
				if (Entity != null)
					Entity.IdParametroFormula = value;
				_idParametroFormula = value; 
			}
		}
         
		/// <summary>
		/// Function to receive a dictionary of fields and values to load the key's properties.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null) 
			{				
				// A missing or null entry loads as zero rather than throwing; other values are
				// converted to long first.
				IdParametroFormula = values["IdParametroFormula"] != null ? (long) EntityUtil.ChangeType(values["IdParametroFormula"], typeof(long)) : (long) 0;

			}
		}
		/// <summary>
		/// Function to load a dictionary of fields and values from the key's properties.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();						
			values.Add("IdParametroFormula", IdParametroFormula);
			return values;			
		}

		public override string ToString()
		{
			return $"IdParametroFormula: {IdParametroFormula}{Environment.NewLine}";
		}
	}
}
