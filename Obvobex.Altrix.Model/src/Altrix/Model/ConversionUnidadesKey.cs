#region Using Directives

using System;
using System.Collections;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Model									
{
	/// <summary>
	/// Represents the Primary Key fields of the ConversionUnidades table.
	/// </summary>
	[Serializable]	
	[CLSCompliant(true)]
	public class ConversionUnidadesKey : EntityKeyBase
	{
		#region Private Members
		// member variable for property Entity
		private ConversionUnidadesBase _entity;
		// member variable for property IdUnidadOrigen
		private System.String _idUnidadOrigen;
		// member variable for property IdUnidadDestino
		private System.String _idUnidadDestino;
		#endregion

		#region Constructors
		/// <summary>
		/// Lightweight Constructor
		/// </summary>
		public ConversionUnidadesKey()
		{
		}
		
		/// <summary>
		/// This constructor populates the EntityKeyBase class with the
		/// primary key values.
		/// </summary>
		/// <param name="entity">An instance of an Entity Object</param>
		public ConversionUnidadesKey( ConversionUnidadesBase entity )
		{
			// The entity is set before the ids, so the id setters write back to the entity. Those
			// writes are no-ops, because the values are the same.
			Entity = entity;
			// make a copy
			if ( entity != null )
			{
				IdUnidadOrigen = entity.IdUnidadOrigen;
				IdUnidadDestino = entity.IdUnidadDestino;
			}
		}
		
		/// <summary>
		/// This constructor takes a primary key value and initializes the base class
		/// </summary>
		/// <param name="_idUnidadOrigen">Id Unidad Origen</param>
		/// <param name="_idUnidadDestino">Id Unidad Destino</param>
		public ConversionUnidadesKey(System.String _idUnidadOrigen, System.String _idUnidadDestino)
		{
			this.IdUnidadOrigen = _idUnidadOrigen;
			this.IdUnidadDestino = _idUnidadDestino;
		}
		#endregion
		
		#region Public Methods

		
		/// <summary>
		/// Loads a Dictionary.
		/// </summary>
		/// <param name="values">Values to load the entity with.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing key loads as an empty string rather than null, which still counts as
				// present for the NotNull rule.
				this.IdUnidadOrigen = values["IdUnidadOrigen"] != null ? (System.String)EntityUtil.ChangeType(values["IdUnidadOrigen"], typeof(System.String)) : string.Empty;
				this.IdUnidadDestino = values["IdUnidadDestino"] != null ? (System.String)EntityUtil.ChangeType(values["IdUnidadDestino"], typeof(System.String)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Converts a EntityKeyBase object to a Dictionary object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new System.Collections.Hashtable();
			map.Add("IdUnidadOrigen", IdUnidadOrigen);
			map.Add("IdUnidadDestino", IdUnidadDestino);
			return map;
		}
		
		/// <summary>
		/// Converts this instance to it's string representation.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdUnidadOrigen: {0}{2}IdUnidadDestino: {1}{2}", IdUnidadOrigen, IdUnidadDestino, Environment.NewLine);
		}
		#endregion
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the associated <see cref="ConversionUnidadesBase"/> for this <see cref="EntityKeyBase"/>.
		/// </summary>
		/// <value>The associated <see cref="ConversionUnidadesBase"/> for this <see cref="EntityKeyBase"/>.</value>
		public ConversionUnidadesBase Entity
		{
			get	{ return _entity; }
			set	{ _entity = value; }
		}

		/// <summary>
		/// Gets or sets the value for IdUnidadOrigen. This property is a member of <see cref="EntityKeyBase"/>.
		/// </summary>
		/// <value>The value for the IdUnidadOrigen property.</value>
		public System.String IdUnidadOrigen
		{
			get { return _idUnidadOrigen; }
			set 
			{
				// Sets the value of the Entity associated with this Key if it exists
				if (Entity != null)
				{
					Entity.IdUnidadOrigen = value;
				}
				_idUnidadOrigen = value;
			}
		}

		/// <summary>
		/// Gets or sets the value for IdUnidadDestino. This property is a member of <see cref="EntityKeyBase"/>.
		/// </summary>
		/// <value>The value for the IdUnidadDestino property.</value>
		public System.String IdUnidadDestino
		{
			get { return _idUnidadDestino; }
			set 
			{
				// Sets the value of the Entity associated with this Key if it exists
				if (Entity != null)
				{
					Entity.IdUnidadDestino = value;
				}
				_idUnidadDestino = value;
			}
		}
		#endregion
	}
}
