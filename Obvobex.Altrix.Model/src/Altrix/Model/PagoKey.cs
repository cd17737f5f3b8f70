using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents Pago business entity key.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class PagoKey : EntityKeyBase
	{
		private PagoBase _entity;
		private long _idSysPago;

		/// <summary>
		/// Initializes a new instance of the <see cref="PagoKey"/> class.
		/// </summary>
		public PagoKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PagoKey"/> class.
		/// </summary>
		public PagoKey(PagoBase entity)
		{
			// Set Entity first so the IdSysPago setter below also writes the id back to the
			// entity.
			Entity = entity;
			if (entity != null)
			{
				this.IdSysPago = entity.IdSysPago;
			}
		}		
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PagoKey"/> class.
		/// </summary>
		public PagoKey(long _idSysPago)
		{
			this.IdSysPago = _idSysPago;
		}
		
		
		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public PagoBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdSysPago.
		/// System generated unique id
		/// </summary>
		/// <value>The IdSysPago.</value>
		public long IdSysPago
		{
			get { return this._idSysPago; }
			set
			{
				// Keeps the bound entity's id in step with the key.
				if (this.Entity != null) this.Entity.IdSysPago = value;
				this._idSysPago = value;
			}
		}
		
		
		#region EntityKeyBase Members
		
		/// <summary>
		/// Loads the specified values.
		/// </summary>
		/// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if (null != values)
			{
				// A missing or null entry yields id 0 rather than an error; other values are
				// converted to long.
				this.IdSysPago = (values["IdSysPago"] != null ? (long)EntityUtil.ChangeType(values["IdSysPago"], typeof(long)) : (long)0);
			}
		}

		/// <summary>
		/// Converts PagoKey into Dictionary key-value pairs.
		/// </summary>
		/// <returns>Returns the dictionary key-value pairs.</returns>
		public override IDictionary ToDictionary()
		{
			// The dictionary key "IdSysPago" must match the one Load reads so the two round-trip.
			IDictionary values = new Hashtable();
			values.Add("IdSysPago", this.IdSysPago);
			return values;
		}
		
		/// <summary>
		/// Converts this instance into a string.
		/// </summary>
		/// <returns>String.</returns>
		public override string ToString()
		{
			return string.Format("IdSysPago: {0}{1}", this.IdSysPago, Environment.NewLine);
		}
		#endregion
	}
}
