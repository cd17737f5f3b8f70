/*
 * Holds the three-part key (TipoObjeto, IdObjeto, IdTarget) of a SeguridadBase entity and keeps
 * any attached entity in step with it. Each property setter first writes the value to Entity when
 * one is set, then stores it locally. Load fills the key from a dictionary, and ToDictionary
 * builds one under the same three names.
 */
#pragma warning disable 1591
#region Código generado con UltraGenerator, 06/06/2019 12:53:00 p.m.
namespace Obvobex.Altrix.Model {
	using System;
	/// <summary>
	/// RelSeguridadKey
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class SeguridadKey : EntityKeyBase {

		private SeguridadBase _entity;
		private int _tipoObjeto;
		private long _idObjeto;
		private long _idTarget;

		public SeguridadKey() {}

		/// <summary>
		/// Entity is assigned first, so each setter also writes the entity's own value back into
		/// it.
		/// </summary>
		public SeguridadKey(SeguridadBase entity) {
			Entity = entity;
			if (entity != null) {
				TipoObjeto = entity.TipoObjeto;
				IdObjeto = entity.IdObjeto;
				IdTarget = entity.IdTarget;
			}
		}

		public SeguridadKey(int _tipoObjeto, long _idObjeto, long _idTarget) {
			TipoObjeto = _tipoObjeto;
			IdObjeto = _idObjeto;
			IdTarget = _idTarget;
		}

		public SeguridadBase Entity {
			get { return _entity; }
			set { _entity = value; }
		}
	
		public int TipoObjeto {
			get { return _tipoObjeto; }
			set {
				if (Entity != null) Entity.TipoObjeto = value;
				_tipoObjeto = value;
			}
		}

		public long IdObjeto {
			get { return _idObjeto; }
			set {
				if (Entity != null) Entity.IdObjeto = value;
				_idObjeto = value;
			}
		}

		public long IdTarget {
			get { return _idTarget; }
			set {
				if (Entity != null) Entity.IdTarget = value;
				_idTarget = value;
			}
		}

		public override void Load(System.Collections.IDictionary values) {
			if (values != null) {
				// A missing or null entry gives 0 rather than an error, and a null dictionary
				// leaves the current values unchanged.
				TipoObjeto = values["TipoObjeto"] != null ? (int)EntityUtil.ChangeType(values["TipoObjeto"], typeof(int)) : 0;
				IdObjeto = values["IdObjeto"] != null ? (long)EntityUtil.ChangeType(values["IdObjeto"], typeof(long)) : 0;
				IdTarget = values["IdTarget"] != null ? (long)EntityUtil.ChangeType(values["IdTarget"], typeof(long)) : 0;
			}
		}

		public override System.Collections.IDictionary ToDictionary() {
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("TipoObjeto", TipoObjeto);
			values.Add("IdObjeto", IdObjeto);
			values.Add("IdTarget", IdTarget);
			return values;
		}

		public override String ToString() {
			// Each field ends with a newline, so 1, 5 and 7 give "TipoObjeto: 1", "IdObjeto: 5"
			// and "IdTarget: 7" on separate lines.
			return string.Format("TipoObjeto: {0}{3}IdObjeto: {1}{3}IdTarget: {2}{3}", TipoObjeto,IdObjeto,IdTarget,Environment.NewLine);
		}

	}

}
#endregion
#pragma warning restore 1591
