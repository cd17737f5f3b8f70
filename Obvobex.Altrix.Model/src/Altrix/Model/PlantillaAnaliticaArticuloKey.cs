using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the primary key for the PlantillaAnaliticaArticulo business entity.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class PlantillaAnaliticaArticuloKey : EntityKeyBase
	{
		#region Variable Declarations

		/// <summary>
		/// Optional back link. While it is set, both key parts written here are also written into
		/// the entity.
		/// </summary>
		private PlantillaAnaliticaArticuloBase _entity = null;
		private System.Int32 _idPlantillaAnalitica;
		private System.String _idArticulo;

		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the PlantillaAnaliticaArticuloKey class.
		/// </summary>
		public PlantillaAnaliticaArticuloKey()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the PlantillaAnaliticaArticuloKey class.
		/// </summary>
		public PlantillaAnaliticaArticuloKey(PlantillaAnaliticaArticuloBase entity)
		{
			// Entity is assigned first so that the setters below copy both key parts back into it.
			// They write unchanged values, and the entity's own setters return early on equal
			// values.
			Entity = entity;
			
			if (entity != null)
			{
						IdPlantillaAnalitica = entity.IdPlantillaAnalitica;
						IdArticulo = entity.IdArticulo;
						}
		}
				
		/// <summary>
		/// Initializes a new instance of the PlantillaAnaliticaArticuloKey class.
		/// </summary>
		public PlantillaAnaliticaArticuloKey(Int32 _idPlantillaAnalitica, String _idArticulo)
		{
						IdPlantillaAnalitica = _idPlantillaAnalitica;
						IdArticulo = _idArticulo;
						}

		#endregion

		#region Properties

		public PlantillaAnaliticaArticuloBase Entity
		{
			get {return _entity;}
			set {_entity = value;}
		}

		public System.Int32 IdPlantillaAnalitica
		{
			get {return _idPlantillaAnalitica;}
			set
			{
				// Keeps the entity's key part and this key's key part equal.
				if(Entity != null) Entity.IdPlantillaAnalitica = value;
				_idPlantillaAnalitica = value;
			}
		}

		public System.String IdArticulo
		{
			get {return _idArticulo;}
			set
			{
				// Keeps the entity's key part and this key's key part equal.
				if(Entity != null) Entity.IdArticulo = value;
				_idArticulo = value;
			}
		}

		#endregion

		#region Methods

		/// <summary>
		/// Loads values from the supplied System.Collections.IDictionary
		/// into the current entity.
		/// </summary>
		/// <param name="values">A dictionary of key-values used to load this key.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
						// A missing or null entry loads 0. Other values are converted through
						// EntityUtil.ChangeType.
						IdPlantillaAnalitica = values["IdPlantillaAnalitica"] != null ? (System.Int32)EntityUtil.ChangeType(values["IdPlantillaAnalitica"], typeof(System.Int32)) : (int)0;
						// A missing or null entry loads an empty string, not null.
						IdArticulo = values["IdArticulo"] != null ? (System.String)EntityUtil.ChangeType(values["IdArticulo"], typeof(System.String)) : string.Empty;
						}
		}

		/// <summary>
		/// Converts this key into an System.Collections.IDictionary dictionary.
		/// </summary>
		/// <returns>An System.Collections.IDictionary dictionary containing primary key values from this instance.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary map = new Hashtable();
			map.Add("IdPlantillaAnalitica", IdPlantillaAnalitica);
			map.Add("IdArticulo", IdArticulo);
			return map;
		}

		/// <summary>
		/// Returns a System.String that represents the current key.
		/// </summary>
		/// <returns>A System.String that represents the current key.</returns>
		public override string ToString()
		{
			// For 5 and "A01" this gives two lines, "IdPlantillaAnalitica: 5" and "IdArticulo:
			// A01", each ending in NewLine.
			return string.Format("IdPlantillaAnalitica: {0}{2}IdArticulo: {1}{2}", IdPlantillaAnalitica, IdArticulo, System.Environment.NewLine);
		}

		#endregion
	}
}
