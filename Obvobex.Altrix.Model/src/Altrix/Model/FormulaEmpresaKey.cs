/*
 * Holds the two-part key of a FormulaEmpresa, IdSysFormula and IdCliente, optionally bound to an
 * entity. When the key is bound, each setter first writes the value into the entity, whose own
 * setter writes back into its key; the entity's equality check ends that round trip. Load and
 * ToDictionary convert the key to and from a dictionary keyed by column name.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	#region FormulaEmpresaKey Class

	/// <summary>
	/// Represents the Primary Key of the FormulaEmpresa object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable]
	public class FormulaEmpresaKey : EntityKeyBase
	{
		#region Private Members
		FormulaEmpresaBase _entity;
		long _idSysFormula;
		string _idCliente;
		#endregion
	
		#region Constructors
		/// <summary>
		/// Initializes an instance of the FormulaEmpresaKey class.
		/// </summary>
		public FormulaEmpresaKey()
		{}

		/// <summary>
		/// Constructs the Key and references the specified FormulaEmpresa entity.
		/// </summary>
		public FormulaEmpresaKey(FormulaEmpresaBase entity)
		{
			// Entity is assigned first, so the values below also pass through the entity's
			// setters; since they are its current values, they change nothing there.
			this.Entity = entity;
            if (entity != null)
            {
                this.IdSysFormula = entity.IdSysFormula;
                this.IdCliente = entity.IdCliente;
            }
            }
		
		public FormulaEmpresaKey(long _idSysFormula, string _idCliente)
		{
			this.IdSysFormula = _idSysFormula;
			this.IdCliente = _idCliente;
		}
		#endregion

		#region Properties
        public FormulaEmpresaBase Entity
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

		public long IdSysFormula
		{
			get
			{
				return _idSysFormula;
			}
			set
			{
				// The entity is updated first; its setter may call back into this key before the
				// field is set here.
				if (this.Entity != null)
					this.Entity.IdSysFormula = value;
				_idSysFormula = value;
			}
		}

		public string IdCliente
		{
			get
			{
				return _idCliente;
			}
			set
			{
				if (this.Entity != null)
					this.Entity.IdCliente = value;
				_idCliente = value;
			}
		}
		#endregion
		
		#region Methods
			public override void Load(IDictionary values)
			{
				if (values != null)
				{
					// A missing or null entry resets IdSysFormula to 0 and IdCliente to the empty
					// string. Values are converted by EntityUtil.ChangeType, and on a bound key
					// these assignments also update the entity.
					IdSysFormula = (values["IdSysFormula"] != null ? (long) EntityUtil.ChangeType(values["IdSysFormula"], typeof(long)) : (long) 0);
					IdCliente = (values["IdCliente"] != null ? (string) EntityUtil.ChangeType(values["IdCliente"], typeof(string)) : string.Empty);
				  }
			}

			public override System.Collections.IDictionary ToDictionary()
			{
				IDictionary values = new Hashtable();
				values.Add("IdSysFormula", IdSysFormula);
				values.Add("IdCliente", IdCliente);
				return values;
			}
			
			public override string ToString()
			{
				return string.Format("IdSysFormula: {0}{2}IdCliente: {1}{2}", IdSysFormula, IdCliente, Environment.NewLine);
			}
		#endregion

	}
	#endregion




} // end namespace
