using System;
using System.Data.SqlTypes;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key of a <see cref="VencimientoCompra"/>.
	/// </summary>
	[Serializable()]
	[System.CLSCompliant(true)]
	public class VencimientoCompraKey : EntityKeyBase
	{
		VencimientoCompraBase _entity;
		long _idVencimiento;
		/// <summary>
		/// Creates a new instance of the the <see cref="VencimientoCompraKey"/> class.
		/// </summary>
		public VencimientoCompraKey() {}

		/// <summary>
		/// Creates a VencimientoCompra <see cref="VencimientoCompraKey"/>. 
		/// </summary>
		/// <param name="entity">Creates a new instance of the <see cref="VencimientoCompraKey"/> class.</param>
		public VencimientoCompraKey(VencimientoCompraBase entity)
		{
			// Entity is set before IdVencimiento so that the setter also writes the id back to the
			// entity, keeping both in step.
			Entity = entity;
		if (entity != null)
		{
				IdVencimiento = entity.IdVencimiento;
		   }

		}

		/// <summary>
		/// Creates a <see cref="VencimientoCompraKey"/>. 
		/// </summary>
		/// <param name="_idVencimiento">Creates a new instance of the <see cref="VencimientoCompraKey"/> class.</param>
		public VencimientoCompraKey(long _idVencimiento)
		{

				IdVencimiento = _idVencimiento;
		}


		/// <summary>
		/// Gets or sets the <see cref="VencimientoCompra"/> that the 
		///     <see cref="VencimientoCompraKey"/> value belongs to.
		/// </summary>
		public VencimientoCompraBase Entity 
		{ 
			get {return _entity;}
			set {_entity = value;} 
		}

		/// <summary>
		/// Gets or sets the value for VencimientoCompraKey.IdVencimiento.
		/// </summary>
		public long IdVencimiento { 
			get {	return _idVencimiento;} 
			set 
			{
				// While a key is attached to an entity, setting the id here changes the entity's
				// IdVencimiento too.
				if (Entity != null)
					Entity.IdVencimiento = value;
				_idVencimiento = value;
			}		
		}


		/// <summary>
		/// Loads a <see cref="VencimientoCompraKey"/> from a ADO.NET Hashtable. 
		/// </summary>
		/// <param name="values">Generic collection containing <see cref="VencimientoCompra"/> property values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{					
				// A missing or null "IdVencimiento" entry resets the id to 0, and a null
				// dictionary leaves the key unchanged; setting the id also updates an attached
				// entity.
				IdVencimiento = values["IdVencimiento"] != null ? (long) EntityUtil.ChangeType(values["IdVencimiento"], typeof(long)) : (long)0;
			}
		}

		/// <summary>
		/// Convert the primary key to a Hashtable. 
		/// </summary>
		/// <returns>A Hashtable loaded with the primary key values from the <see cref="VencimientoCompra"/>.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			
			// The "IdVencimiento" name must match the one Load reads, so a dictionary from
			// ToDictionary loads back into an equal key.
			values.Add("IdVencimiento", IdVencimiento);
			return values;
		}

		/// <summary>
		/// Return a System.String containing the primary key values of an instance of 
		///     <see cref="VencimientoCompraKey"/>. 
		/// </summary>
		/// <returns>A System.String containing all the primary key values.</returns>
		public override string ToString()
		{
			// The trailing newline lets keys from several entities be joined one per line; for id
			// 42 this gives "IdVencimiento: 42" and a newline.
			return string.Format("IdVencimiento: {0}{1}", this.IdVencimiento, Environment.NewLine);
		}
	}
}
