using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	[Serializable][System.CLSCompliant(true)]
	public class ParametroLineaOperacionFormulaKey : EntityKeyBase
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ParametroLineaOperacionFormulaKey class.
		/// </summary>
		public ParametroLineaOperacionFormulaKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the ParametroLineaOperacionFormulaKey class.
		/// </summary>
		public ParametroLineaOperacionFormulaKey(ParametroLineaOperacionFormulaBase entity)
		{		
			// The entity is kept even when null, and its id is copied only when it exists.
			this.Entity = entity;	
			if(entity != null)
			{
				this.IdParametroLineaOperacionFormula = entity.IdParametroLineaOperacionFormula;
			}
		}
		/// <summary>
		///  Initializes a new instance of the ParametroLineaOperacionFormulaKey class.
		/// </summary>
		public ParametroLineaOperacionFormulaKey(long _idParametroLineaOperacionFormula)
		{
			this.IdParametroLineaOperacionFormula = _idParametroLineaOperacionFormula;
		}
		#endregion // End of Constructors

		#region Properties
		
		/// <summary>
		/// Gets or sets the associated ParametroLineaOperacionFormulaBase object.
		/// </summary>
		public ParametroLineaOperacionFormulaBase Entity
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

		/// <summary>
		/// Gets or sets the IdParametroLineaOperacionFormula property. 
		/// </summary>
		public long IdParametroLineaOperacionFormula
		{
			get
			{
				return this._idParametroLineaOperacionFormula;
			}
			set
			{
				// Setting the id also writes it through to the linked entity, keeping the key and
				// the entity in step.
				if(this.Entity != null)this.Entity.IdParametroLineaOperacionFormula = value;
				this._idParametroLineaOperacionFormula = value;
			}
		}
		#endregion // End Properties

		#region Methods

		/// <summary>
		/// Loads the key.
		/// </summary>
		/// <param name="values">An System.Collections.IDictionary instance containing the initial values</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry loads as zero; a present value is converted to long, so
				// a string such as "42" becomes 42.
				this.IdParametroLineaOperacionFormula = values["IdParametroLineaOperacionFormula"] != null ? (long)EntityUtil.ChangeType(values["IdParametroLineaOperacionFormula"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		/// Converts the key into an System.Collections.IDictionary instance.
		/// </summary>
		/// <returns>An System.Collections.IDictionary object containing the key property name and value pairs.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The dictionary key must stay "IdParametroLineaOperacionFormula" so that Load can
			// read back what this writes.
			values.Add("IdParametroLineaOperacionFormula", this.IdParametroLineaOperacionFormula);
			return values;
		}

		/// <summary>
		/// Returns a System.String that represents the current ParametroLineaOperacionFormulaKey.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			// The newline is appended to the id, so an id of 7 renders as
			// "IdParametroLineaOperacionFormula: 7" followed by a line break.
			return string.Format("IdParametroLineaOperacionFormula: {0}", this.IdParametroLineaOperacionFormula.ToString() + System.Environment.NewLine);
		}
		#endregion

		ParametroLineaOperacionFormulaBase _entity;
		long _idParametroLineaOperacionFormula;
		
	} // End Key
}
