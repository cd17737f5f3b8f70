#region Using directives

using System;
using System.Collections;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the concept of key of a SQL table.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class TipoComunicacionKey : EntityKeyBase	
	{
		#region Fields
		TipoComunicacionBase _entity;
		string _idTipoComunicacion;
		#endregion

		#region Constructors

		/// <summary>
		/// Creates an empty instance of the <see cref="TipoComunicacionKey"/> class.
		/// </summary>
		public TipoComunicacionKey(){}

		/// <summary>
		/// Creates an instance of the <see cref="TipoComunicacionKey"/> class based on the specified entity instance.
		/// </summary>
		/// <param name="entity">The Entity instance.</param>
		public TipoComunicacionKey(TipoComunicacionBase entity)
		{
			// The entity is linked first, but the assignment below writes the same value back, so
			// the entity setter returns without raising events.
			this.Entity = entity;
			if (entity != null)
			{
				IdTipoComunicacion = entity.IdTipoComunicacion;
			}
		}

		/// <summary>
		/// Initializes a new instance of the TipoComunicacionKey class.
		/// </summary>
		public TipoComunicacionKey(string _idTipoComunicacion)
		{
			this.IdTipoComunicacion = _idTipoComunicacion;
		}

		#endregion Constructors

		#region Properties		
	
		/// <summary>
		/// Gets or sets the  entity that this TipoComunicacionKey needs to return primary keys for.
		/// </summary>
		/// <value>The entity.</value>
		public TipoComunicacionBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the IdTipoComunicacion property.
		/// </summary>		
		public string IdTipoComunicacion
		{
			get{ return _idTipoComunicacion; }
			set
			{
				// Setting the key also sets the linked entity's IdTipoComunicacion, which in turn
				// writes back to this key through EntityId.
				if ( this.Entity != null )
					this.Entity.IdTipoComunicacion = value;

				_idTipoComunicacion = value;
			}
		}
	
		#endregion Properties

		#region Methods
		/// <summary>
		/// Loads the values from the given Hashtable to this instance.
		/// </summary>
		/// <param name="values">The values.</param>
		/// <exception cref="ArgumentException">Invalid data type.</exception>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry sets an empty string, not null.
				this.IdTipoComunicacion = (values["IdTipoComunicacion"] != null) ? (string) EntityUtil.ChangeType(values["IdTipoComunicacion"], typeof(string)) : string.Empty;
			}
		}
		
        /// <summary>
        /// Converts this TipoComunicacionKey to an IDictionary instance with the keys as property names and values as property values.
        /// </summary>
        /// <returns>The dictionary of key values.</returns>
        public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdTipoComunicacion", IdTipoComunicacion);

			return values;
		}
		
		/// <summary>
		/// Returns a <see cref="String"/> representation of this instance.
		/// </summary>
		public override string ToString()
		{
			return "IdTipoComunicacion: " + IdTipoComunicacion + System.Environment.NewLine;
		}
		#endregion Methods
	}
	
}
