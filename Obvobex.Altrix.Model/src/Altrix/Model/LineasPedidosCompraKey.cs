/*
 * Holds the IdLineaPedido key of a LineasPedidosCompra entity, optionally bound to the entity
 * itself, and converts that key to and from a dictionary entry named "IdLineaPedido".
 */
using System;
using System.Collections;

namespace Obvobex.Altrix.Model {

	[Serializable]
	[System.CLSCompliant(true)]
	public class LineasPedidosCompraKey : EntityKeyBase {

		private LineasPedidosCompraBase _entity;
		private long _idLineaPedido;

		public LineasPedidosCompraKey() {
		}

		/// <summary>
		/// Entity is assigned first so that the IdLineaPedido setter also writes onto it; a null
		/// entity leaves the key at 0.
		/// </summary>
		public LineasPedidosCompraKey(LineasPedidosCompraBase entity) {
			this.Entity = entity;
			if (entity != null) {
				this.IdLineaPedido = entity.IdLineaPedido;
			}
		}

		public LineasPedidosCompraKey(long _idLineaPedido) {
			this.IdLineaPedido = _idLineaPedido;
		}



		public LineasPedidosCompraBase Entity {
			get { return this._entity; }
			set { this._entity = value; }
		}

		public long IdLineaPedido {
			get { return this._idLineaPedido; }
			set {
				// Copying the id onto the bound entity keeps the key and the entity in step,
				// including when Load sets it.
				if (this.Entity != null) this.Entity.IdLineaPedido = value;
				this._idLineaPedido = value;
			}
		}



		public override void Load(IDictionary values) {
			if (values != null) {
				// A missing or null entry yields 0 rather than an error, and any other value goes
				// through EntityUtil.ChangeType to long.
				this.IdLineaPedido = values["IdLineaPedido"] != null ?
					(long)EntityUtil.ChangeType(values["IdLineaPedido"], typeof(long)) : (long)0;
			}
		}

		public override IDictionary ToDictionary() {
			IDictionary values = new Hashtable();
			values.Add("IdLineaPedido", this.IdLineaPedido);
			return values;
		}

		public override string ToString() {
			return String.Format(
				"IdLineaPedido: {0}{1}",
				this.IdLineaPedido, Environment.NewLine);
		}

	}

}
