using System;
using System.Collections;

namespace Obvobex.Altrix.Model {
	/// <summary>
	/// Represents the record key for the "Vencimiento" table.
	/// </summary>
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class VencimientoKey : EntityKeyBase {
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoKey" /> class.
		/// </summary>
		public VencimientoKey() {
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoKey" /> class.
		/// </summary>
		/// <param name="entity">The entity containing the record key data.</param>
		public VencimientoKey(VencimientoBase entity) {
			// The entity is attached before IdVencimiento is set, so the setter writes the same id
			// back to it.
			Entity = entity;
			if (entity != null) {
				// With a null entity the key keeps id 0.
				this.IdVencimiento = entity.IdVencimiento;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="VencimientoKey" /> class.
		/// </summary>
		/// <param name="_idVencimiento">The _idVencimiento.</param>
		public VencimientoKey(long _idVencimiento) {
			// No entity is attached here, so setting the id changes only the key.
			this.IdVencimiento = _idVencimiento;
		}
		#endregion

		#region Members

		private VencimientoBase _entity;
		private long _idVencimiento;

		#endregion

		#region Public Properties
		/// <summary>
		/// Gets or sets the entity object.
		/// </summary>
		/// <value>The entity object.</value>
		public VencimientoBase Entity {
			get { return _entity; }
			set { _entity = value; }
		}
		public long IdVencimiento {
			get { return _idVencimiento; }
			set {
				// The key and its entity share the id: setting it here also overwrites the
				// entity's IdVencimiento.
				if (Entity != null) Entity.IdVencimiento = value;
				_idVencimiento = value;
			}
		}
		#endregion

		#region Methods
		/// <summary>
		/// Loads the specified values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values) {
			if (values != null) {
				// A missing or null "IdVencimiento" entry sets the id to 0; a null dictionary
				// leaves the key unchanged.
				IdVencimiento = values["IdVencimiento"] != null ? (long)EntityUtil.ChangeType(values["IdVencimiento"], typeof(long)) : (long)0;
			}
		}
		/// <summary>
		/// Converts to dictionary.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary() {
			IDictionary map = new Hashtable();
			// The key name must match the one Load reads so a dictionary round-trips.
			map.Add("IdVencimiento", IdVencimiento);
			return map;
		}
		/// <summary>
		/// Converts to string.
		/// </summary>
		/// <returns></returns>
		public override string ToString() {
			// Output ends with a newline, e.g. id 42 gives "IdVencimiento: 42" plus a line break.
			return string.Format("IdVencimiento: {0}{1}", IdVencimiento, Environment.NewLine);
		}
		#endregion
	}
}
