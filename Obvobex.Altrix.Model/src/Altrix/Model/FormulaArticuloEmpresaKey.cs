/*
 * Holds the two-column primary key of a FormulaArticuloEmpresa record and keeps it in step with a
 * linked entity: each key setter first writes the value into the entity, then stores it. The
 * entity's own setters write back into this key through EntityId, and that loop ends because the
 * entity setter returns early once the value is already equal. Load and ToDictionary move the key
 * to and from a dictionary keyed by column name.
 */
#region using directives

using System;
using System.Collections;
using System.Xml.Serialization;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>		
	/// Represents the primary key of the '<c>FormulaArticuloEmpresa</c>' table.
	/// </summary>
	/// <remarks>
	/// The primary key for the '<c>FormulaArticuloEmpresa</c>' table consists of the following fields:
	/// <list type='bullet'>
	/// <item><c>IdSysArticuloEmpresa</c></item>
	/// <item><c>IdSysFormula</c></item>
	/// </list>
	/// </remarks>
	[Serializable, CLSCompliant(true)]
	public class FormulaArticuloEmpresaKey : EntityKeyBase
	{
		#region Variable Declarations
		/// <summary>
		/// Linked entity; when null, the setters change only the local fields.
		/// </summary>
		FormulaArticuloEmpresaBase _entity;	
		private System.Int64 _idSysArticuloEmpresa;
		private System.Int64 _idSysFormula;
		#endregion
		
		#region	Constructors
		public FormulaArticuloEmpresaKey()
		{
		}

		public FormulaArticuloEmpresaKey(FormulaArticuloEmpresaBase entity)
		{
			Entity = entity;
			
		// With a null entity both key parts stay 0.
		if (entity != null)
		{			
			this.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
			this.IdSysFormula = entity.IdSysFormula;
		}
		}

		public FormulaArticuloEmpresaKey(System.Int64 idSysArticuloEmpresa, System.Int64 idSysFormula)
		{
			this.IdSysArticuloEmpresa = idSysArticuloEmpresa;
			this.IdSysFormula = idSysFormula;
		}
        
		#endregion
		
		#region Properties	
		
        public FormulaArticuloEmpresaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
			
		public System.Int64 IdSysArticuloEmpresa
		{
			get { return _idSysArticuloEmpresa; }
			set
			{
				if (this.Entity != null)
					this.Entity.IdSysArticuloEmpresa = value;
				_idSysArticuloEmpresa = value;
			}
		}
					
		public System.Int64 IdSysFormula
		{
			get { return _idSysFormula; }
			set
			{
				if (this.Entity != null)
					this.Entity.IdSysFormula = value;
				_idSysFormula = value;
			}
		}
				
		#endregion

		#region IDictionary Implementation

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0, so Load(new Hashtable()) resets both parts,
				// and a linked entity, to 0; a null dictionary changes nothing.
				this.IdSysArticuloEmpresa = (values["IdSysArticuloEmpresa"] != null ? ((long) EntityUtil.ChangeType(values["IdSysArticuloEmpresa"], typeof(long))) : (long)0);	
				this.IdSysFormula = (values["IdSysFormula"] != null ? ((long) EntityUtil.ChangeType(values["IdSysFormula"], typeof(long))) : (long)0);	
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
		    // Values are stored as long under the same names Load reads, so passing this
		    // dictionary to Load gives back the same key.
		    values.Add("IdSysArticuloEmpresa", IdSysArticuloEmpresa);
		    values.Add("IdSysFormula", IdSysFormula);

			return values;
		}
		#endregion
		
		public override string ToString()
		{
			return string.Format("IdSysArticuloEmpresa: {0}{2}IdSysFormula: {1}{2}", this.IdSysArticuloEmpresa, this.IdSysFormula, 	Environment.NewLine);
		}
	}
}
