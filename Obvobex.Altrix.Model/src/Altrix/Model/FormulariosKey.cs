/*
 * Holds the IdFormulario key of a Formularios entity and, when linked to one, keeps the entity's
 * IdFormulario in step. Load and ToDictionary convert the key from and to a dictionary entry named
 * "IdFormulario".
 */
#region

using System;
using System.Collections;

#endregion

namespace Obvobex.Altrix.Model
{
	#region FormulariosKey

	[Serializable]
	[CLSCompliant(true)] 
	public  class FormulariosKey : EntityKeyBase
	{
		#region Key Properties
		
		private	FormulariosBase _entity;
		/// <summary>
		/// Gets or sets the enclosing Entity
		/// </summary>
		/// <value>The Entity.</value>
		public FormulariosBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		private	string _idFormulario;
		public string IdFormulario
		{
			get
			{
				return this._idFormulario;
			}
			set
			{
				// Writes to the linked entity first, so setting the key also changes the entity's
				// id; with no entity only the local field changes.
				if (this.Entity != null) this.Entity.IdFormulario = value;
				this._idFormulario = value;
			}
		}
		#endregion

		#region Constructors
		public FormulariosKey()
		{
		}

		public FormulariosKey(FormulariosBase entity)
		{
			this.Entity = entity;
			
			if (entity != null)
			{
				this.IdFormulario = entity.IdFormulario;
			}

		}

		public FormulariosKey(string _idFormulario)
		{
			this.IdFormulario = _idFormulario;
		}

		#endregion

		#region Dynamic state setting methods
		public override void Load(IDictionary values)
		{
			if (values != null) 
			{
				// A missing or null entry gives an empty string, not null; a null dictionary
				// leaves the key unchanged.
				IdFormulario = values["IdFormulario"] != null ? (string)EntityUtil.ChangeType(values["IdFormulario"], typeof(string)) : string.Empty;
			}
		}
		
        public override IDictionary ToDictionary()
		{
            IDictionary values = new Hashtable();
			values.Add("IdFormulario", IdFormulario);
			return values;
        }
		#endregion
	
		#region ToString Method
		/// <summary>
		/// Returns formatted Key Values
		/// </summary>
		public override string ToString()
		{		
			return String.Format("IdFormulario: {0}{1}", this.IdFormulario, Environment.NewLine);
		}
		#endregion
	}
	
	#endregion
}
