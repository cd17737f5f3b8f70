using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key of the <see cref="GPComposicionMedicado"/> object.
	/// </summary>
	[Serializable(), CLSCompliant(true)]
	public class GPComposicionMedicadoKey : EntityKeyBase
	{
		private GPComposicionMedicadoBase _entity;
		private long _idLineaMedicado;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionMedicadoKey" /> class.
		/// </summary>
		public GPComposicionMedicadoKey() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionMedicadoKey" /> class.
		/// </summary>
		/// <param name="entity">The <see cref="GPComposicionMedicado"/> data object.</param>
		public GPComposicionMedicadoKey(GPComposicionMedicadoBase entity)
		{
			// The entity is linked before the value is set, so setting the value writes back to
			// the entity with no net change.
			Entity   = entity;
			if ( entity != null )
			{
			IdLineaMedicado = entity.IdLineaMedicado;
			}
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionMedicadoKey" /> class.
		/// </summary>
		public GPComposicionMedicadoKey(long _idLineaMedicado)
		{
			IdLineaMedicado = _idLineaMedicado;
		}
		
		#region Public Properties
		
		/// <summary>
		/// Entity Data Object
		/// </summary>
		public GPComposicionMedicadoBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdLineaMedicado column value.
		/// </summary>
		/// <value>The IdLineaMedicado column value.</value>
		public long IdLineaMedicado
		{
			get { return this._idLineaMedicado; }
			set
			{
				// Writes through to the entity's setter, which raises its column events and can
				// mark it Changed.
				if ( Entity != null ) Entity.IdLineaMedicado = value;
				this._idLineaMedicado = value;
			}
		}
			
		#endregion Public Properties
		
		#region Methods
		
		/// <summary>
		/// Loads data from the database into this primary key object.
		/// </summary>
		/// <param name="values">The dictionary of key/value pairs that represent the keys and their values.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if ( values != null )
			{
			// A missing or null entry loads as 0; the change is written through to the linked
			// entity as well.
			this.IdLineaMedicado = values["IdLineaMedicado"] != null ? (long) EntityUtil.ChangeType(values["IdLineaMedicado"], typeof(long)) : (long)0 ;
			}
		}

		/// <summary>
		/// To the dictionary.
		/// </summary>
		/// <returns></returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary map = new System.Collections.Hashtable();
			map.Add("IdLineaMedicado", this.IdLineaMedicado);
		return map;
		}
		
		/// <summary>
		/// For serialization, gets the data of this <see cref="T:GPComposicionMedicadoKey"/> to be returned.
		/// </summary>
		/// <returns>A <see cref="T:System.String"/> that represents the object.</returns>
		public override string ToString()
		{
			// Uses the current culture and adds a trailing newline, unlike the entity's ToString.
			return string.Format("IdLineaMedicado: {0}" + Environment.NewLine, this.IdLineaMedicado);
		}
		
		#endregion Methods
		
	} // end class
} // end namespace
