using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{	
	/// <summary>
	/// Represents the primary key of the <see cref="Recurso"/> entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class RecursoKey : EntityKeyBase
	{	        
		#region Private members
		
		private RecursoBase _entity;
		private string _idRecurso;

		#endregion

			
		public RecursoKey()
		{
		}

		public RecursoKey(RecursoBase entity)
		{  
			// Entity is set before IdRecurso so the setter writes the same value back to the
			// entity.
			this.Entity = entity;
			if ( entity != null )
			{
				this.IdRecurso = entity.IdRecurso;
			}
		}

		public RecursoKey(string _idRecurso)
		{
			this.IdRecurso = _idRecurso;
		}

        #region Public Properties

		public RecursoBase Entity
		{
			get { return _entity; }
			set { _entity = value;  }
		}

		public string IdRecurso
		{
			get
			{
				return _idRecurso;
			}
			
			set
			{
				// Keeps the bound entity's IdRecurso in step with the key; with no entity only the
				// key's own field changes.
				if ( Entity != null ) Entity.IdRecurso = value;
				_idRecurso = value;
			}
		}
		#endregion

        #region Persistence Overrides

		/// <summary>
		/// Loads the values of a dictionary into the bound properties of the corresponding <see cref="Recurso"/> instance.
		/// </summary>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key unchanged.
			if ( values != null )
			{
				// A missing or null "IdRecurso" entry sets the key to an empty string rather than
				// leaving the previous value.
				IdRecurso = (values["IdRecurso"] != null) ? (string) EntityUtil.ChangeType(values["IdRecurso"], typeof(string)) : string.Empty;
			}

		}
		
		/// <summary>
		/// Creates and returns a dictionary storing the current values of the properties bound to the <see cref="Recurso"/>.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdRecurso", IdRecurso);
			
			return values;
		}
		#endregion
		
		#region Object Overrides
		
		/// <summary>
		/// <para>
		/// Creates and returns a string representation of the current <see cref="RecursoKey"/>.
		/// </para>
		/// </summary>
		/// <returns>
		/// A <see cref="string"/> that represents the properties bound to the primary key(s).
		/// </returns>
		public override string ToString()
		{
			// The output ends with a line break, for example "IdRecurso: R01" followed by a
			// newline.
			return string.Format("IdRecurso: {0}" + System.Environment.NewLine + "", this.IdRecurso);
			
		}

		#endregion
  } // END.  class RecursoKey
} // END.  namespace Obvobex.Altrix.Model
