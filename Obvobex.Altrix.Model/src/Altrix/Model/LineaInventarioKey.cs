using System;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model {

	/// <summary>
	/// Encapsulates the unique identifier for the LineaInventario class.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class LineaInventarioKey : EntityKeyBase {
		/// <summary>
		/// When bound, the key and its entity share the id values; each id setter writes through to
		/// the entity.
		/// </summary>
		private LineaInventarioBase _entity;
        private int _idInventario;
        private long _idLineaInventario;

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaInventarioKey" /> class.
		/// Intializes a new instance of the LineaInventarioKey class.
		/// </summary>
		public LineaInventarioKey() {

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaInventarioKey" /> class.
		/// Intializes a new instance of the LineaInventarioKey class.
		/// </summary>
		/// <param name="entity">The entity to load into the key.</param>
		public LineaInventarioKey(LineaInventarioBase entity) {
			// The entity is assigned before the ids so the id setters below find it and copy the
			// values back to it.
			this.Entity = entity;
			if (entity != null) {
				// A null entity leaves both ids at zero.
				this.IdInventario = entity.IdInventario;
				this.IdLineaInventario = entity.IdLineaInventario;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="LineaInventarioKey" /> class.
		/// Intializes a new instance of the LineaInventarioKey class.
		/// </summary>
		/// <param name="_idInventario">The IdInventario.</param>
		/// <param name="_idLineaInventario">The IdLineaInventario.</param>
		public LineaInventarioKey(int _idInventario, long _idLineaInventario) {
			// No entity is bound here, so these setters update only the key.
			this.IdInventario = _idInventario;
			this.IdLineaInventario = _idLineaInventario;
		}


		/// <summary>
		/// Gets or sets the <see cref="LineaInventario" /> entity that this key is bound to.
		/// </summary>
		public LineaInventarioBase Entity { get { return this._entity; } set { this._entity = value; } }

		/// <summary>
		/// Gets or sets _idInventario.
		/// </summary>
		/// <remarks>
		/// This member is typically intended for internal or Entity Builder use only.
		/// </remarks>
		public int IdInventario { get { return _idInventario; } set { if (this.Entity != null) this.Entity.IdInventario = value; this._idInventario = value; } }

		/// <summary>
		/// Gets or sets _idLineaInventario.
		/// </summary>
		/// <remarks>
		/// This member is typically intended for internal or Entity Builder use only.
		/// </remarks>
		public long IdLineaInventario { get { return _idLineaInventario; } set { if (this.Entity != null) this.Entity.IdLineaInventario = value; this._idLineaInventario = value; } }

		/// <summary>
		/// Loads the key with values from the specified IDictionary.
		/// </summary>
		/// <param name="values">An IDictionary of values with which to load the key.</param>
		/// <remarks>
		/// This method is typically intended for internal or Entity Builder use only.
		///	</remarks>
		public override void Load(IDictionary values) {
			// A null dictionary leaves the current ids unchanged.
			if (values != null) {
				// A missing or null entry loads as 0 rather than failing, so a partial dictionary
				// yields a key with zero ids.
				IdInventario = (values["IdInventario"] != null) ? (int)EntityUtil.ChangeType(values["IdInventario"], typeof(int)) : 0;
				IdLineaInventario = (values["IdLineaInventario"] != null) ? (long)EntityUtil.ChangeType(values["IdLineaInventario"], typeof(long)) : 0;
			}
		}

		/// <summary>
		/// Converts the key to an IDictionary (Hashtable) instance.
		/// </summary>
		/// <returns>An IDictionary (Hashtable) instance representing the key.</returns>
		/// <remarks>
		/// This method is typically intended for internal or Entity Builder use only.  It
		/// is used to determine the members that comprise the key.
		/// </remarks>
		public override IDictionary ToDictionary() {
				// The keys written here match the names Load reads, so a dictionary from
				// ToDictionary can be loaded back into a key.
				IDictionary values = new Hashtable();
				values.Add("IdInventario", this.IdInventario);
				values.Add("IdLineaInventario", this.IdLineaInventario);
			return values;
		}

		/// <summary>
		/// Returns a string representing the key.
		/// </summary>
		/// <returns>A string representing the key.</returns>
		public override string ToString() {
			// Each part ends with a newline, for example ids 7 and 120 give "IdInventario: 7",
			// newline, "IdLineaInventario: 120", newline.
			return string.Format("IdInventario: {0}{2}IdLineaInventario: {1}{2}",  this.IdInventario,this.IdLineaInventario, Environment.NewLine); 
		}
	}
}
