#region

using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections;

#endregion

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the key for entity <see cref="TipoPlantillaAnalitica"/> object.
	/// </summary>	
	[Serializable, System.CLSCompliant(true)]
	public class TipoPlantillaAnaliticaKey : Obvobex.Altrix.Model.EntityKeyBase
	{	
		#region Private Members
		
		/// <summary>
		/// Internal reference to the Entity object
		/// </summary>
		private TipoPlantillaAnaliticaBase _entity;
		
		int _idTipoPlantillaAnalitica;
		#endregion
		
		
		#region Constructors	
		/// <summary>
        /// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaKey"/> class.
        /// Simple constructor
        /// </summary>
		public TipoPlantillaAnaliticaKey()
		{
		}
		
		/// <summary>
        /// Initializes a new instance of the <see cref="TipoPlantillaAnaliticaKey"/> class.
        /// Entity Constructor
        /// </summary>
		public TipoPlantillaAnaliticaKey(TipoPlantillaAnaliticaBase entity)
		{
			// The key is linked before the id is copied, so the setter below writes the same value
			// back to the entity, which returns early because nothing changed.
			Entity = entity;
			if (entity != null)
			{
   				IdTipoPlantillaAnalitica = entity.IdTipoPlantillaAnalitica;
			}
		}
		
		public TipoPlantillaAnaliticaKey(int _idTipoPlantillaAnalitica)
		{
			this.IdTipoPlantillaAnalitica = _idTipoPlantillaAnalitica;
		}
		#endregion 
			
		#region Properties		
		/// <summary>
        /// Gets or sets the TipoPlantillaAnalitica Entity object.
        /// </summary>
		public TipoPlantillaAnaliticaBase Entity
		{        
			get { return _entity; }
			set { _entity = value; }
		}
		
		
		
		/// <summary>
        /// Gets or sets IdTipoPlantillaAnalitica
        /// </summary>
		public int IdTipoPlantillaAnalitica
		{
			get
			{
				return this._idTipoPlantillaAnalitica;
			}
			
			set
			{
				// When the key is linked, setting the id changes the entity too, and that marks
				// the entity Changed if it was Unchanged.
				if (Entity != null)
					Entity.IdTipoPlantillaAnalitica = value;
				this._idTipoPlantillaAnalitica = value;
			}
		}
		#endregion
		
		#region Methods

		#region Load
		/// <summary>
        /// Loads the specified values.
        /// </summary>
        /// <param name="values">The values.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null id loads as 0; other values are converted to Int32 by
				// EntityUtil.ChangeType.
				IdTipoPlantillaAnalitica = values["IdTipoPlantillaAnalitica"] != null ? (System.Int32)EntityUtil.ChangeType(values["IdTipoPlantillaAnalitica"], typeof(System.Int32)) : (int)0;
			}
		}
		#endregion
		
		#region ToDictionary
		/// <summary>
        /// Converts this object to a Dictionary.
        /// </summary>
        /// <returns></returns>
		public override IDictionary ToDictionary()
        {
			IDictionary values = new Hashtable();
			
			values.Add("IdTipoPlantillaAnalitica", IdTipoPlantillaAnalitica);
			
			return values;
        } 
		#endregion
		
		#region To String
		/// <summary>
        /// Returns a System.String that represents the current System.Object.
        /// </summary>
		public override string ToString()
		{
            return String.Format("IdTipoPlantillaAnalitica: {0}{1}", this.IdTipoPlantillaAnalitica, Environment.NewLine);		
		}	
		#endregion
		
		#endregion
	}
}
