/*
 * Holds the IdMuestra and IdLote key of a LoteMuestraBase entity and keeps an attached entity in
 * step. When an entity is attached, each setter writes through to it as well as to its own field.
 * Load and ToDictionary use the same two names.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	[System.Serializable]
    [System.CLSCompliant(true)]
	public class LoteMuestraKey : EntityKeyBase
	{
		private LoteMuestraBase _entity;

		private int _idMuestra;
		private string _idLote;

		public LoteMuestraKey()
		{
		}

		public LoteMuestraKey(LoteMuestraBase entity)
		{
			// Entity is set before the properties, so their setters copy the same values back into
			// it.
			Entity = entity;

			if (entity != null)
			{				
				IdMuestra = entity.IdMuestra;
				IdLote = entity.IdLote;
			}
		}
		
		public LoteMuestraKey(int _idMuestra, string _idLote)
		{
			IdMuestra = _idMuestra;
			IdLote = _idLote;
		}

		public LoteMuestraBase Entity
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

		public int IdMuestra
		{
			get
			{
				return this._idMuestra;
			}

			set
			{
				// Without an attached entity, only the field changes.
				if (Entity != null)
					Entity.IdMuestra = value;

				_idMuestra = value;
			}
		}
		
		public string IdLote
		{
			get
			{
				return this._idLote;
			}

			set
			{
				if (Entity != null)
					Entity.IdLote = value;

				_idLote = value;
			}
		}

		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// Null or missing entries fall back to 0 and empty text, so an empty dictionary
				// gives IdMuestra 0 and an empty IdLote.
				this.IdMuestra = values["IdMuestra"] != null ? (int)EntityUtil.ChangeType(values["IdMuestra"], typeof(int)) : (int)0;
				this.IdLote = values["IdLote"] != null ? (string)EntityUtil.ChangeType(values["IdLote"], typeof(string)) : string.Empty;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			values.Add("IdMuestra", IdMuestra);
			values.Add("IdLote", IdLote);

			return values;
		}

		public override string ToString()
		{
			return string.Format("IdMuestra: {0}" + Environment.NewLine + "IdLote: {1}" + Environment.NewLine, IdMuestra, IdLote);
		}
	}
}
