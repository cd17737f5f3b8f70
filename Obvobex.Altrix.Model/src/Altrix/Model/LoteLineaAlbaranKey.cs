/*
 * Holds the single long key of a LoteLineaAlbaranBase record and can be bound to an entity, so
 * that setting the key also writes it into that entity. Load and ToDictionary turn the key into
 * and back from a dictionary entry named "IdLoteLineaAlbaran".
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Runtime.Remoting;

using Obvobex.Altrix.Model;
						
namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Esta clase define los campos de la clave primaria <see cref="Obvobex.Altrix.Model.LoteLineaAlbaranKey"/> de la entidad.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class LoteLineaAlbaranKey : EntityKeyBase {
	#region Attributes
		private LoteLineaAlbaranBase _entity;
		private long _idLoteLineaAlbaran;
	#endregion
		#region Constructors
		public LoteLineaAlbaranKey() {}
		/// <summary>
		/// With a null entity the key stays 0. Otherwise Entity is set first, so the setter writes
		/// the same id back into the entity.
		/// </summary>
		public LoteLineaAlbaranKey(LoteLineaAlbaranBase entity) {
			this.Entity = entity;
			if (entity != null) {
				this.IdLoteLineaAlbaran = entity.IdLoteLineaAlbaran;
			}
		}
		public LoteLineaAlbaranKey(long _idLoteLineaAlbaran) {
			this.IdLoteLineaAlbaran = _idLoteLineaAlbaran;
		}
		#endregion
		#region Properties
		public LoteLineaAlbaranBase Entity {
			get { return this._entity; }
			set { this._entity = value; }
		}
		public long IdLoteLineaAlbaran {
			get { return this._idLoteLineaAlbaran; }
			// The value goes to the bound entity as well, keeping the entity and the key in step.
			set { 
				if (this.Entity != null)
					this.Entity.IdLoteLineaAlbaran = value;
				this._idLoteLineaAlbaran = value;
			}
		}
		#endregion
		#region Methods
		public override void Load(IDictionary values) {
			if (values != null) {
				// A null dictionary leaves the key unchanged, and a missing or null entry sets it
				// to 0.
				IdLoteLineaAlbaran = (values["IdLoteLineaAlbaran"] != null ? (long) EntityUtil.ChangeType(values["IdLoteLineaAlbaran"], typeof(long)) : (long) 0);
			}
		}
		public override IDictionary ToDictionary() {
			IDictionary values = new Hashtable();
			values.Add("IdLoteLineaAlbaran", this.IdLoteLineaAlbaran);
			return values;
		}
		/// <summary>
		/// The text ends with a newline, for example "IdLoteLineaAlbaran: 7" followed by
		/// Environment.NewLine.
		/// </summary>
		public override string ToString() {
			return string.Format(@"IdLoteLineaAlbaran: {0}{1}", this.IdLoteLineaAlbaran, Environment.NewLine);
		}
		#endregion
	}
}
