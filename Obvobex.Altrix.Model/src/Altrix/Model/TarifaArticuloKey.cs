namespace Obvobex.Altrix.Model
{
	using System;
	using System.Xml.Serialization;
	using System.Collections;
	using System.Collections.Generic;
	using Obvobex.Altrix.Model;



	[Serializable]	
	[CLSCompliant(true)]	
	public class TarifaArticuloKey : EntityKeyBase
	{
		#region Variable Declarations
		/// <summary>
		/// When set, the key and the entity write through to each other.
		/// </summary>
		private TarifaArticuloBase _entity = null;
		private System.Int64 _idTarifa;
		private System.String _idArticulo;
		#endregion		
		
		public TarifaArticuloKey()
		{}

		public TarifaArticuloKey(TarifaArticuloBase entity)
		{
			// Set before the values so that assigning them below also writes into the entity,
			// where the setters find them unchanged.
			Entity = entity;
			if (entity != null)
			{
				this.IdTarifa = entity.IdTarifa;
				this.IdArticulo = entity.IdArticulo;
			}
		}

		/// <summary>			
		/// Creates a new instance of the TarifaArticuloKey class.
		/// </summary>
		public TarifaArticuloKey
			(
			System.Int64 _idTarifa, 
			System.String _idArticulo
			)
		{
			this.IdTarifa = _idTarifa;
			this.IdArticulo = _idArticulo;
		}
		
		/// <summary>
        ///		Gets or sets an TarifaArticuloBase object that represents a record/row that is associated with this key.
		/// </summary>
		public TarifaArticuloBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}
		
		/// <summary>
		///		Gets or sets the IdTarifa property.
		/// </summary>
		public System.Int64	IdTarifa
		{
			get { return _idTarifa; }
			set
			{
				if (Entity != null)
				{
					// Updates the entity first; its setter writes back here, and the assignment
					// after it makes this key hold the value.
					Entity.IdTarifa = value;
				}
				_idTarifa = value;
			}
		}

		/// <summary>
		///		Gets or sets the IdArticulo property.
		/// </summary>
		public System.String	IdArticulo
		{
			get { return _idArticulo; }
			set
			{
				if (Entity != null)
				{
					Entity.IdArticulo = value;
				}
				_idArticulo = value;
			}
		}

		/// <summary>
		/// Loads values from the supplied Dictionary object into this entity.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0, and through an attached entity it changes
				// that entity.
				IdTarifa = (values["IdTarifa"] != null) ? (System.Int64) EntityUtil.ChangeType(values["IdTarifa"], typeof(System.Int64)) : (long)0;
				// A missing entry becomes an empty string, not null.
				IdArticulo = (values["IdArticulo"] != null) ? (System.String) EntityUtil.ChangeType(values["IdArticulo"], typeof(System.String)) : string.Empty;
			}
		}

		/// <summary>
		/// Returns the values of this Key as an IDictionary&lt;string, object&gt;.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdTarifa", IdTarifa);
			values.Add("IdArticulo", IdArticulo);
			return values;
		}

		/// <summary>
		/// Gets the data for the key.
		/// </summary>
		public override string ToString()
		{
				return String.Format
					(
					"IdTarifa: {0}{2}IdArticulo: {1}{2}",
					IdTarifa,
					IdArticulo,
					System.Environment.NewLine
					);
		}
	}
}
