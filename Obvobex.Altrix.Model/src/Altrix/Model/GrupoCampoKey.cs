/*
 * Holds the integer id that identifies a GrupoCampo and can be tied to that entity, so writing the
 * key's id also writes the entity's id. It converts to and from a one-entry dictionary under the
 * name "IdGrupoCampo".
 */
#region Using Directives

using System;
using System.Collections;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model
{
	#region GrupoCampoKey

	/// <summary>
	/// Wraps the unique identifier values for the <see cref="GrupoCampo"/> class.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GrupoCampoKey : EntityKeyBase
	{
		#region Variable Declarations

		private GrupoCampoBase _entity;

		private int _idGrupoCampo;


		#endregion

		#region Constructors

		public GrupoCampoKey()
		{
		}

		/// <summary>
		/// Creates a new <see cref="GrupoCampoKey"/> instance.
		/// </summary>
		public GrupoCampoKey(GrupoCampoBase entity)
		{
			this.Entity = entity;
            if (entity != null)
            {
			    // Writing the id back into the entity it came from changes nothing, since the
			    // entity's setter sees an equal value.
			    this.IdGrupoCampo = entity.IdGrupoCampo;
            }
		}

		/// <summary>
		/// Creates a new <see cref="GrupoCampoKey"/> instance.
		/// </summary>
		public GrupoCampoKey(int _idGrupoCampo)
		{
			this.IdGrupoCampo = _idGrupoCampo;
		}

		#endregion Constructors
		 
		#region Properties

		public GrupoCampoBase Entity
		{
		    get { return _entity; }
		    set { _entity = value; }
		}

		public int IdGrupoCampo
		{
			get { return _idGrupoCampo; }
			set
			{
				// The entity is updated before the field, so the key and a linked entity hold the
				// same id after each write.
				if (this.Entity != null)
					this.Entity.IdGrupoCampo = value;
			
				_idGrupoCampo = value;
			}
		}

		#endregion Properties
	
		#region Methods
		
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry sets 0; other values are converted to int, e.g. the
				// string "12" becomes 12; a null dictionary leaves the key unchanged.
				this.IdGrupoCampo = (values["IdGrupoCampo"] != null) ? (int) EntityUtil.ChangeType(values["IdGrupoCampo"], typeof(int)) : (int) 0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			values.Add("IdGrupoCampo", this.IdGrupoCampo);
			return values;
		}

		#region ToString Method

		public override string ToString()
		{
			return string.Format("IdGrupoCampo: {0}{1}", IdGrupoCampo, Environment.NewLine); 
		}

		#endregion

		#endregion
	}
	
	#endregion
}
