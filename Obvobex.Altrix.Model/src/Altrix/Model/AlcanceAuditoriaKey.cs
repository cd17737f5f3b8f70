using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// AlcanceAuditoriaKey
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class AlcanceAuditoriaKey : EntityKeyBase
	{
		#region Member Variables
		private AlcanceAuditoriaBase _entity = null;
		private int _idAlcanceAuditoria = 0;
		#endregion

		#region	Constructors
		/// <summary>
		/// Creates a new instance of the <see cref="AlcanceAuditoriaKey"></see> class
		/// </summary>
		public AlcanceAuditoriaKey() {}
		
		/// <summary>
		/// Creates a new instance of the <see cref="AlcanceAuditoriaKey"></see> class
		/// </summary>
		public AlcanceAuditoriaKey(AlcanceAuditoriaBase entity)
		{
			// The entity is attached before the id is copied, so the setter writes the same value
			// back to the entity.
			Entity = entity;
			if(entity != null)
			{
				IdAlcanceAuditoria = entity.IdAlcanceAuditoria;
			}
		}

		/// <summary>
		/// Creates a new instance of the <see cref="AlcanceAuditoriaKey"></see> class
		/// </summary>	
		public AlcanceAuditoriaKey( int _idAlcanceAuditoria )
		{
			this.IdAlcanceAuditoria = _idAlcanceAuditoria;
		}			

		#endregion	Constructors
		#region Properties

		/// <summary>
		/// Sets and Returns the Entity instance for this Key
		/// </summary>
		public AlcanceAuditoriaBase Entity
		{
			get{ return _entity; }
			set{ _entity = value; }
		}

		/// <summary>
		/// Gets or sets the IdAlcanceAuditoria property
		/// </summary>
		public int IdAlcanceAuditoria
		{
			get{ return _idAlcanceAuditoria; }
			set
			{ 
				// Writing through keeps the attached entity's id equal to the key's id, so setting
				// the id on a key built from an entity also changes that entity.
				if(Entity != null)(Entity).IdAlcanceAuditoria = value;
				_idAlcanceAuditoria = value;
			}
		}
		#endregion Properties

		#region Methods
		
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null "IdAlcanceAuditoria" entry sets the id to 0, while a null
				// dictionary leaves the current id unchanged.
				IdAlcanceAuditoria = values["IdAlcanceAuditoria"] != null? (int)EntityUtil.ChangeType(values["IdAlcanceAuditoria"], typeof(int)): 0;
			}
		}
		
		/// <summary>
		/// Creates a collection<propname,value>
		/// </summary>
		/// <returns></returns> IDictionary
		public override IDictionary ToDictionary() 
		{
			// The dictionary is new on each call, so changes to it do not reach the key.
			IDictionary copy = new Hashtable();
			copy.Add("IdAlcanceAuditoria", this.IdAlcanceAuditoria);
			return copy;
		}		

		/// <summary>
		/// Get the string representation of the key
		/// </summary>
		public override string ToString()
		{
			// The text ends with a newline, so concatenated keys print one per line.
			return	String.Format("IdAlcanceAuditoria: {0}" + System.Environment.NewLine
				,IdAlcanceAuditoria);
		}		

		#endregion Methods
	}
}
