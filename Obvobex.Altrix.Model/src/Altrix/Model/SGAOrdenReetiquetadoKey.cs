/*
 * Holds the long identifier of an SGAOrdenReetiquetado and can be linked to an entity; while
 * linked, setting IdOrdenReetiquetado also writes the value into that entity. Load and
 * ToDictionary move the id into and out of a dictionary under the key "IdOrdenReetiquetado".
 */
using System;
using System.Collections;
using System.Collections.Generic;

using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the key for the <see cref="SGAOrdenReetiquetado"/> class.
	/// </summary>
	[Serializable][System.CLSCompliant(true)]
	public class SGAOrdenReetiquetadoKey : EntityKeyBase
	{
		#region Private Members
		private SGAOrdenReetiquetadoBase _entity;
		private long _idOrdenReetiquetado;
		#endregion
		
		#region Constructors
		public SGAOrdenReetiquetadoKey() {}
		
		public SGAOrdenReetiquetadoKey(SGAOrdenReetiquetadoBase entity)
		{
			// Entity is assigned first, so copying the id through the setter writes the same value
			// back into the entity; a null entity leaves the id at 0.
			Entity = entity;
			if (entity != null)
			{
				IdOrdenReetiquetado = entity.IdOrdenReetiquetado;
			}
		}

		public SGAOrdenReetiquetadoKey(long _idOrdenReetiquetado)
		{
			this.IdOrdenReetiquetado = _idOrdenReetiquetado;
		}
		#endregion
		
		public SGAOrdenReetiquetadoBase Entity
		{
			set { this._entity = value; }
			get { return this._entity; }
		}
		
		#region Public Properties
		public long IdOrdenReetiquetado
		{
			get { return this._idOrdenReetiquetado; }
			set
			{
				if( Entity != null) Entity.IdOrdenReetiquetado = value;
				this._idOrdenReetiquetado = value;
			}
		}
		#endregion
		
		#region Helper Methods
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A null entry, which a Hashtable returns for a missing key, sets the id to 0; a
				// null dictionary leaves it unchanged.
				IdOrdenReetiquetado = values["IdOrdenReetiquetado"] != null ? (long) EntityUtil.ChangeType(values["IdOrdenReetiquetado"], typeof(long)) : (long)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdOrdenReetiquetado", IdOrdenReetiquetado);
			return values;
		}
		
		public override string ToString()
		{
			// For id 7 this yields "IdOrdenReetiquetado: 7" followed by a line break.
			return String.Format("IdOrdenReetiquetado: {0}{1}", IdOrdenReetiquetado, Environment.NewLine);
		}
		#endregion
	}	
}
