/*
 * ArchivoKey holds an Archivo's IdArchivo key and can be linked to an entity. It copies the id to
 * and from a dictionary under the key "IdArchivo".
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model {
	[Serializable]
	[System.CLSCompliant(true)]
	public class ArchivoKey : EntityKeyBase {
		private ArchivoBase _entity;
		private long _idArchivo;

		public ArchivoKey() {}		
		public ArchivoKey(ArchivoBase entity) {
			// Entity is set before IdArchivo so that the id assignment below also writes through
			// to the entity; a null entity leaves IdArchivo at 0.
			Entity = entity;			
			if (entity != null) {
				IdArchivo = entity.IdArchivo;
			}					
		}		
		public ArchivoKey(long _idArchivo) {
			IdArchivo = _idArchivo;
		}		

		public ArchivoBase Entity {
			get { return _entity; }
			set { _entity = value; }
		}
			
		public long IdArchivo {
			get { return _idArchivo; }
			set { 
				// Writes through so the linked entity's id never drifts from the key's.
				if (Entity != null) Entity.IdArchivo = value;		
				_idArchivo = value; 
			}
		}
	
		public override void Load(IDictionary values) {
			if (values != null) {
				// A missing or null entry resets the id to 0L; a null dictionary leaves it
				// unchanged.
				IdArchivo = values["IdArchivo"] != null ? (long)EntityUtil.ChangeType(values["IdArchivo"], typeof(long)) : 0L;
			}
		}
	
		public override IDictionary ToDictionary() {
			IDictionary values = new Hashtable();
			values.Add("IdArchivo", IdArchivo);
			return values;
		}
	
		public override string ToString() {
			return String.Format(
				"IdArchivo: {0}{1}",
				IdArchivo, Environment.NewLine
			);
		}
	}
}
