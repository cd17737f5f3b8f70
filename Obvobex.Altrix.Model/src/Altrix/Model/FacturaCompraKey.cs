using System;
using System.Collections;
using System.Data.SqlClient;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the information necessary to identify a unique FacturaCompra object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class FacturaCompraKey : EntityKeyBase
	{
		private FacturaCompraBase _entity;
		private long _idSysFactura;
		
		/// <summary>
		/// Creates a new instance of the <see cref="FacturaCompraKey"></see> class with no properties set.
		/// </summary>
		public FacturaCompraKey()
		{
		}
		/// <summary>
		/// Creates a new instance of the <see cref="FacturaCompraKey"></see> class using the specified
		/// <see cref="FacturaCompra"></see> entity to obtain the values for the key properties.
		/// </summary>
		/// <remarks>The entity itself is set in the <see cref="FacturaCompraKey.Entity"/> property.</remarks>
		public FacturaCompraKey(FacturaCompraBase entity)
		{
			// Entity must be set before IdSysFactura so the setter sees the entity.
			this.Entity = entity;
			if (entity != null)
			{
				// Copied through the property setter, which also writes the same value back onto
				// the entity just attached.
				IdSysFactura = entity.IdSysFactura;
			}
		}
		/// <summary>
		/// Creates a new instance of the <see cref="FacturaCompraKey"></see> class using the supplied key values.
		/// </summary>
		public FacturaCompraKey(long _idSysFactura)
		{
			this.IdSysFactura = _idSysFactura;
		}

		/// <summary>
		/// Gets or sets the entity for this key. 
		/// </summary>
		public FacturaCompraBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
			

		/// <summary>
		/// The value of the <c>IdSysFactura</c> property
		/// of the associated <see cref="FacturaCompra"></see> object. 
		/// </summary>
		public long IdSysFactura
		{
			get
			{
				return this._idSysFactura;
			}
			set
			{
				// Writes through to the attached entity first so the key and the entity never hold
				// different ids.
				if (this.Entity != null) this.Entity.IdSysFactura = value;
				this._idSysFactura = value;
			}
		}

		/// <summary>
		/// Loads the key values from the specified dictionary.
		/// </summary>
		/// <param name="values">The dictionary containing the values to load. 
		/// The keys to use are named after the property names.</param>
		public override void Load(IDictionary values)
		{
		if (values != null)
		{
		// A missing or null entry resets the id to 0 rather than leaving the previous value; a
		// null dictionary leaves the key unchanged.
		IdSysFactura = (values["IdSysFactura"] != null ? (long)EntityUtil.ChangeType(values["IdSysFactura"], typeof(long)) : (long)0);
		}
		}
		/// <summary>
		/// Creates a dictionary containing the properties and values of this key. Each item in the dictionary is
		/// named after the corresponding property name of this key. Each item corresponds to the value
		/// of the corresponding property of this key.
		/// </summary>
		/// <returns>A dictionary containing the properties and values of this key.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The key name must match the one Load reads so a dictionary round-trips.
			values.Add("IdSysFactura", IdSysFactura);
			return values;
		}
		
		/// <summary>
		/// Returns a string that represents the current object.
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			// Output ends with a newline, e.g. "IdSysFactura: 42" followed by Environment.NewLine.
			return String.Format(@"IdSysFactura: {0}{1}", IdSysFactura, Environment.NewLine);
		}
	}
}
