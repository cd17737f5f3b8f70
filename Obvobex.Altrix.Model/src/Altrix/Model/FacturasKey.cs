using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="Facturas"></see> object.
	///  Can be used as a method parameter or as a base class for
	/// data transfer objects that require or contain Facturas
	/// unique identifer properties.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class FacturasKey : EntityKeyBase
	{
		#region Member Variables
		private FacturasBase _entity;
		private System.Int64 _idSysFactura;
		#endregion
		
		#region Public Properties
		public FacturasKey() {
		}

		public FacturasKey(FacturasBase entity) {
			this.Entity = entity;
			// set key properties
			if(entity != null){
				this.IdSysFactura = entity.IdSysFactura;
			}
		}

		public FacturasKey(System.Int64 _idSysFactura) {
			// set member variables
			this.IdSysFactura = _idSysFactura;
		}

		public FacturasBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		public System.Int64 IdSysFactura
		{
			get { return _idSysFactura; }
			set { 
				// Setting the key also writes the id into the wrapped entity, so key and entity
				// never disagree after a set.
				if (this.Entity != null)  this.Entity.IdSysFactura = value;
				_idSysFactura = value; }
		}

		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry resets the id to 0 instead of keeping the old value; a
				// null dictionary leaves it unchanged.
				this.IdSysFactura = values["IdSysFactura"] != null ? (System.Int64) EntityUtil.ChangeType(values["IdSysFactura"], typeof(System.Int64)) : 0;
			}
		}

		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// Uses the same "IdSysFactura" name Load reads, so ToDictionary output loads back to
			// an equal key.
			values.Add("IdSysFactura", this.IdSysFactura);
			return values;
		}

		public override string ToString()
		{
			return string.Format("IdSysFactura: {0}{1}", this.IdSysFactura, Environment.NewLine);
		}

		#endregion
	}
}
