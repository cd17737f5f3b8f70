using System;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the Key fields for Inventario.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class InventarioKey: EntityKeyBase
	{
		private InventarioBase _entity;
		private int _idInventario;

		/// <summary>
		/// Default Constructor for the Inventario Key
		/// </summary>
		public InventarioKey()
        {}

		/// <summary>
		/// Initializes an Instance of the <see cref="InventarioKey"/> class.
		/// </summary>
		/// <param name="entity">The instance of the entity.</param>
		public InventarioKey(InventarioBase entity)
        {
			// Entity is set first so that assigning IdInventario below also writes the id back
			// into the entity.
			Entity = entity;
			if (entity != null) 
			{
				this.IdInventario = entity.IdInventario;
				
			}
		}

		/// <summary>
		///   Initializes an Instance of the <see cref="InventarioKey"/> class.
		/// </summary>
				public InventarioKey(int _idInventario)
		{
			this.IdInventario = _idInventario;
		}

	
		#region Public Properties
		/// <summary>
		///   The entity the key belongs to.
		/// </summary>
		public InventarioBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		/// <summary>
		///   The IdInventario property.
		/// </summary>
		public int IdInventario
		{
			get { return _idInventario; }
			set
			{
				// Keeps the key and its entity in step: setting the key id also changes the
				// entity's id.
				if (this.Entity != null) this.Entity.IdInventario = value;
				_idInventario = value;
			}
		}


		#endregion

        #region Source Based Code
        /// <summary>
		///   Loads the values for the Primary Keys.
		/// </summary>
		/// <param name="values">A dictionary containing the values for the keys.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)  
			{
				// A missing or null "IdInventario" entry becomes 0 rather than leaving the
				// previous value in place.
				this.IdInventario = ( values["IdInventario"] != null ) ? (System.Int32) EntityUtil.ChangeType(values["IdInventario"], typeof(System.Int32)) : (int)0;
							
			}
		}

		/// <summary>
		///   Converts the Keys representation as a Dictionary data structure.
		/// </summary>
		/// <returns>A <see cref="IDictionary"/> containing the primary keys and their values.
		///</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			// The dictionary key must match the one Load reads, so both stay "IdInventario".
			values.Add("IdInventario", this.IdInventario);
			return values;
		}
		
        /// <summary>
		///   Provides the String Representation of the Current Key.
		/// </summary>
		/// <returns>A human readable representation for the key.</returns>
		public override string ToString()
		{
			return string.Format("IdInventario: {0}{1}", this.IdInventario, System.Environment.NewLine);
		}
		#endregion

	}

} 
