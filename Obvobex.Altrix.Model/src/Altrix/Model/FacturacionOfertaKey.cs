using System;
using System.Collections;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	///<summary>
	///	Wraps the unique identifier (primary key) values for the FacturacionOferta object.
	///</summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class FacturacionOfertaKey : EntityKeyBase
	{
		#region Private Members

		/// <summary>
		/// Owning entity; while set, key changes are written through to it.
		/// </summary>
		FacturacionOfertaBase _entity;
		
		long _idFacturacionContrato;
		
		#endregion
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FacturacionOfertaKey"/> class.
		/// </summary>
		public FacturacionOfertaKey()
		{ }

		/// <summary>
		/// Initializes a new instance of the <see cref="FacturacionOfertaKey"/> class.
		/// </summary>
		/// <param name="entity">The entity.</param>
		public FacturacionOfertaKey(FacturacionOfertaBase entity)
		{
			// Entity is assigned first so the setter below also writes the id back to the entity
			// (the same value).
			this.Entity = entity;
		
			if (entity != null)
			{
				this.IdFacturacionContrato = entity.IdFacturacionContrato;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FacturacionOfertaKey"/> class.
		/// </summary>
		public FacturacionOfertaKey(long _idFacturacionContrato)
		{
			this.IdFacturacionContrato = _idFacturacionContrato;
		}
		/// <summary>
		///		Gets or sets the <see cref="Entity"/> resource associated with a specific 
		///		<c>FacturacionOferta</c> instance. 
		/// </summary>
		/// <value>The <see cref="FacturacionOfertaBase"/> instance.</value>
		public FacturacionOfertaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the value of IdFacturacionContrato.
		/// </summary>
		public long IdFacturacionContrato
		{
			get { return _idFacturacionContrato; }
			set 
			{
				if (this.Entity != null)
				{
					// Writes through before storing locally, keeping the entity and the key in
					// step.
					this.Entity.IdFacturacionContrato = value;
				}
			
				_idFacturacionContrato = value;
			
			}
		}
		
		/// <summary>
		/// Loads the <see cref="FacturacionOfertaKey"/> object with data from a <see cref="System.Collections.IDictionary"/> object.
		/// </summary>
		/// <param name="values">A <see cref="System.Collections.IDictionary"/> object that contains values to assign to this <c>EntityId</c> object.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values == null)
			{
				// A null dictionary leaves the key unchanged rather than resetting it.
				return;
			}
				
			// A missing or null entry sets the id to 0; any other value is converted to long and
			// throws if it cannot be.
			this.IdFacturacionContrato = (values["IdFacturacionContrato"] != null) ? (long) EntityUtil.ChangeType(values["IdFacturacionContrato"], typeof(long)) : (long)0;
		}
		
		/// <summary>
		/// Creates and returns an <see cref="System.Collections.IDictionary"/> object 
		/// that contains the current values of this <see cref="FacturacionOfertaKey"/> instance.
		/// </summary>
		/// <returns><see cref="System.Collections.IDictionary"/></returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
		
			values.Add("IdFacturacionContrato", IdFacturacionContrato);

			return values;
		}

		/// <summary>
		///		Returns a <see cref="System.String"/> that represents the current <see cref="FacturacionOfertaKey"/>.
		/// </summary>
		/// <returns>A <see cref="System.String"/> that represents the current <see cref="FacturacionOfertaKey"/>.</returns>
		public override string ToString()
		{
			// Ends with a newline so several keys can be joined one per line.
			return String.Format
			(
				"IdFacturacionContrato: {0}{1}",
				IdFacturacionContrato,
				System.Environment.NewLine
			);
		}
	}
}
