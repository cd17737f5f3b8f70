/*
 * Key for a PropuestaMejora entity, holding only its long id, and optionally linked to the entity
 * it identifies. While linked, setting the id writes it into the entity first. Load and
 * ToDictionary read and write the id under the name "IdPropuestaMejora".
 */
using System;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Model
{
	[Serializable]
	[CLSCompliant(true)]
	public class PropuestaMejoraKey : EntityKeyBase
	{
		private PropuestaMejoraBase _entity;
		private long _idPropuestaMejora;
		
		public PropuestaMejoraKey()
		{
		}
		
		public PropuestaMejoraKey(PropuestaMejoraBase entity)
		{
			// Links first, then copies the entity's id, which writes that same id back into the
			// entity.
			Entity = entity;
			if (entity != null)
			{
				IdPropuestaMejora = entity.IdPropuestaMejora;
			}
		}
		
		public PropuestaMejoraKey(long _idPropuestaMejora)
		{
			IdPropuestaMejora = _idPropuestaMejora;
		}

		public PropuestaMejoraBase Entity
		{
			set
			{
				_entity = value;
			}
			get
			{
				return _entity;
			}
		}
		
		public long IdPropuestaMejora
		{
			set
			{
				// Updates the linked entity before storing the id locally.
				if (Entity != null) Entity.IdPropuestaMejora = value;
				_idPropuestaMejora = value;
			}
			get
			{
				return _idPropuestaMejora;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry gives 0; any other value is converted to long through
				// EntityUtil.ChangeType.
				IdPropuestaMejora = values["IdPropuestaMejora"] != null ? (long)EntityUtil.ChangeType(values["IdPropuestaMejora"], typeof(long)) : (long)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdPropuestaMejora", IdPropuestaMejora);
			return values;
		}

		public override string ToString()
		{
			return String.Format("IdPropuestaMejora: {0}{1}", IdPropuestaMejora, Environment.NewLine);
		}
	}
}
