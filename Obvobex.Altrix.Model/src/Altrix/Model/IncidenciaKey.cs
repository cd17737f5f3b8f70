/*
 * Identifies an Incidencia by a single long IdIncidencia, optionally linked to an IncidenciaBase
 * whose id is kept in step; Load and ToDictionary move the id to and from a dictionary under
 * "IdIncidencia".
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model {
	[Serializable]
	[System.CLSCompliant(true)]
	public class IncidenciaKey : EntityKeyBase {
	
		private IncidenciaBase _entity;
		private long _idIncidencia;
 
		public IncidenciaKey() {}
	
		public IncidenciaKey(IncidenciaBase entity) {
			Entity = entity;
			if (entity != null) {
				IdIncidencia = entity.IdIncidencia;
			}
		}
		
		public IncidenciaKey(long _idIncidencia) {
			
			IdIncidencia = _idIncidencia;
		}

		public IncidenciaBase Entity {
			get {return _entity;}
			set {_entity = value;}
		}
		public long IdIncidencia {
			get {return _idIncidencia;}
			set {
			// Writes through to the linked entity, so the key and the entity hold the same id.
			if(Entity != null) Entity.IdIncidencia = value;
			_idIncidencia = value;}
		}

 
 		public override void Load(IDictionary values) {
			if(values != null) {
				// A missing or null entry resets the id to 0; any other value is converted to
				// long.
				IdIncidencia = values["IdIncidencia"] != null ? (long)EntityUtil.ChangeType(values["IdIncidencia"], typeof(long)) : 0; 			
			}
		}
	
		public override IDictionary ToDictionary() {
			IDictionary dictionary = new Hashtable();
			dictionary.Add("IdIncidencia", IdIncidencia);
			return dictionary;
		}
	
		public override string ToString() {
			return string.Format("IdIncidencia: {0}{1}"
				, IdIncidencia, Environment.NewLine);
		}
	}
}
