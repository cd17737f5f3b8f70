/*
 * Identifies a LineaOTM by its single IdLineaOTM value. It can be built from an entity, from an
 * id, or from a dictionary through Load, and ToDictionary writes the id back under the same key
 * name.
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	[Serializable()]
	[System.CLSCompliant(true)]
	public class LineaOTMKey : EntityKeyBase
	{		
		public LineaOTMKey() : base()
		{
		}

		public LineaOTMKey(LineaOTMBase entity) : base()
		{
			this.Entity = entity;
			// With a null entity the id stays at its default of 0.
			if (entity != null) {
				this.IdLineaOTM = entity.IdLineaOTM;
			}
		}

		public LineaOTMKey(long _idLineaOTM) : base()
		{
			this.IdLineaOTM = _idLineaOTM;
		}

		private LineaOTMBase _entity;
		public LineaOTMBase Entity {
			get { return _entity; }
			set { _entity = value; }
		}

		private long _idLineaOTM;
		public long IdLineaOTM {
			get { return _idLineaOTM; }
			set {
				// While an entity is attached, setting the id also writes it to that entity, so
				// the key and the entity stay in step.
				if (this.Entity != null) this.Entity.IdLineaOTM = value; 
				_idLineaOTM = value;
                }
		}
		
		public override void Load(IDictionary values)
		{
			if (values != null) {
				// A null entry sets the id to 0, and other values are converted to long by
				// EntityUtil.ChangeType. A null dictionary leaves the id unchanged.
				IdLineaOTM = values["IdLineaOTM"] != null ? (long)EntityUtil.ChangeType(values["IdLineaOTM"], typeof(long)) : (long)0;
			}
		}

		public override IDictionary ToDictionary()
		{
			IDictionary dictionary = new Hashtable();
			dictionary.Add("IdLineaOTM", IdLineaOTM);
			return dictionary;
		}

		public override string ToString()
		{
			return string.Format("IdLineaOTM: {0}{1}", IdLineaOTM, System.Environment.NewLine);
		}
	}
}
