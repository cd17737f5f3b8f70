/*
 * Holds the IdSysFormula key of a formula, optionally tied to a FormulaBase entity. The key writes
 * its id into that entity whenever the id is set. Load reads a dictionary entry named
 * IdSysFormula, and ToDictionary writes that same single entry back.
 */
using System;
using System.Collections;
using System.Xml.Schema;

namespace Obvobex.Altrix.Model
{
    [Serializable()]
    [System.CLSCompliant(true)]
    public class FormulaKey : EntityKeyBase
    {
        #region Protected members

		private FormulaBase _entity;
        private long _idSysFormula = new long();
        #endregion

        #region Constructors

        public FormulaKey() {}

        public FormulaKey(FormulaBase entity)
        {
            // Entity is assigned first, so the IdSysFormula setter below writes through to it;
            // with a null entity the id stays 0.
            Entity = entity;
			if (entity != null)
			{
				IdSysFormula = entity.IdSysFormula;
			}

        }

        /// <summary>
        /// No entity is attached here, so the id lives only in the key.
        /// </summary>
        public FormulaKey(long _idSysFormula)
        {
             IdSysFormula = _idSysFormula;
        }

        #endregion

        #region Public Methods

        public override void Load(IDictionary values)
        {
            if ( values != null)
            {
               // A null dictionary leaves the key unchanged. A missing or null entry resets the id
               // to 0; any other entry is converted to long by EntityUtil.ChangeType.
               IdSysFormula = values["IdSysFormula"] != null ? (long)EntityUtil.ChangeType( values["IdSysFormula"], typeof(long) ) : new long();
            }

        }

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdSysFormula", IdSysFormula);

            return values;

        }

	
		#endregion
		
		#region Public Properties

    	public FormulaBase Entity
    	{
    		get {return _entity;}
    		set { _entity = value;}
    	}
		
		/// <summary>
		/// Formula
		/// </summary>
        public long IdSysFormula
        {
            get {return _idSysFormula;}
            set 
            {
                // Writing through keeps the attached entity's id equal to the key's id.
                if (Entity != null) Entity.IdSysFormula = value;
                _idSysFormula = value;
            }
        }
		#endregion
			
        #region Helper Methods

        public override string ToString()
        {
            // The result ends in a newline, e.g. "IdSysFormula: 7" followed by
            // Environment.NewLine.
            return String.Format("IdSysFormula: {0}{1}", IdSysFormula, Environment.NewLine );

        }

	    #endregion
    }
}
