/*
 * Holds the long identifier of a HistoricoLineaFormula record as a key, optionally bound to an
 * entity instance so that setting the id also writes it onto that entity. The key converts to and
 * from a dictionary under the single name "IdHistoricoLineaFormula" and formats itself as text.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// HistoricoLineaFormulaKey acts as a primary key for the <see cref="HistoricoLineaFormula"/> Entity.
	/// </summary>
    [Serializable(), System.CLSCompliant(true)]
    public class HistoricoLineaFormulaKey : EntityKeyBase
	{
		#region Private Members
		
		private HistoricoLineaFormulaBase _entity;
		private long _idHistoricoLineaFormula;
		
		#endregion
		#region Constructors
		
		/// <summary>
		/// Default constructor.
		/// </summary>
		public HistoricoLineaFormulaKey()
		{}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public HistoricoLineaFormulaKey(HistoricoLineaFormulaBase entity)
		{
			// Entity is assigned first so that the id setter below also writes the same id back
			// onto this entity.
			this.Entity = entity;
			if ( entity != null)
			{
				this.IdHistoricoLineaFormula = entity.IdHistoricoLineaFormula;
			}
		}
		
		/// <summary>
		/// Constructor.
		/// </summary>
		public HistoricoLineaFormulaKey(long _idHistoricoLineaFormula)
		{
			this.IdHistoricoLineaFormula = _idHistoricoLineaFormula;
		}
		
		#endregion
		#region Public Properties
		
		public HistoricoLineaFormulaBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}
		public long IdHistoricoLineaFormula
		{
			get{ return _idHistoricoLineaFormula; }
			set
			{
				// With an entity attached, both objects keep the same id; without one, only the
				// field changes.
				if (this.Entity != null)
					this.Entity.IdHistoricoLineaFormula = value;
			 	_idHistoricoLineaFormula = value;
			}
		}
		
		#endregion
		#region Overrides
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0; any other value is converted to long through
				// EntityUtil.ChangeType.
				IdHistoricoLineaFormula = (values["IdHistoricoLineaFormula"] == null) ? (long)0 : (long)EntityUtil.ChangeType(values["IdHistoricoLineaFormula"], typeof(long));
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary ht = new Hashtable();
			ht.Add("IdHistoricoLineaFormula", IdHistoricoLineaFormula);
			return ht;
		}
		
	    public override string ToString()
	    {
        	// The text ends with a line break.
        	return string.Format("IdHistoricoLineaFormula: {0}"+Environment.NewLine, this.IdHistoricoLineaFormula);
      	}
    	#endregion
	}
}
