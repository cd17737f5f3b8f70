/*
 * Carries the IdPalet key of a Palets entity, either alone or tied to an entity through Entity,
 * and converts it to and from a dictionary keyed "IdPalet".
 */
#region Using Directives
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
#endregion

namespace Obvobex.Altrix.Model
{
	#region PaletsKey
	[Serializable]	
	[System.CLSCompliant(true)]
	public partial class PaletsKey : EntityKeyBase
	{		
		#region Constructors
		
		public PaletsKey()
		{}
		
		public PaletsKey(PaletsBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{			
				this.IdPalet = entity.IdPalet;
			}
		}
		
		public PaletsKey(string _idPalet)
		{
			this.IdPalet = _idPalet;
		}		
		#endregion

		public PaletsBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public string IdPalet
		{
			get
			{
				return _idPalet;
			}
			
			set
			{
				// Writes the key through to the bound entity, whose IdPalet setter in turn sets
				// EntityId.IdPalet; the loop ends because the entity setter returns early once its
				// value already matches.
				if (this.Entity != null)
					this.Entity.IdPalet = value;
				_idPalet = value;
			}
		}
		
		#region Methods
		public override void Load(IDictionary values)
		{
			if (values != null)
			{		
				// A missing or null "IdPalet" entry loads as string.Empty, not null; a null
				// dictionary leaves the key unchanged.
				this.IdPalet = (values["IdPalet"] != null) ? (string) EntityUtil.ChangeType(values["IdPalet"], typeof(string)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdPalet", this.IdPalet);
			return values;
		}

		public override string ToString()
		{
			return String.Format("IdPalet: {0}{1}", this.IdPalet, Environment.NewLine);
		}
		#endregion
	
		#region Members
		private PaletsBase _entity;
		
		private string _idPalet;
		#endregion
	}
	#endregion
}
