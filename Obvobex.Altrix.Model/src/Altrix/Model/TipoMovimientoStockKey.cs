using System;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <c>TipoMovimientoStock</c> object.
	/// </summary>
    /// <remarks>
	/// <para><b>Table Description:</b><br/>
	/// Tabla de tipos de movimiento de stock.</para>
    /// </remarks>
	[Serializable()]
	[CLSCompliant(true)]
	public class TipoMovimientoStockKey : EntityKeyBase
	{		
		#region Private Members
		
		/// <summary>
		/// The underlying object associated with this key
		/// </summary>		
		TipoMovimientoStockBase _entity;
		
		/// <summary>
		/// Member variable for IdTipoMovimientoStock
		/// </summary>
		private int _idTipoMovimientoStock;
		

		#endregion Private Members
	
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoMovimientoStockKey"/> class.
		/// </summary>
		public TipoMovimientoStockKey()
		{
		}

        /// <summary>
		/// Initializes a new instance of the <see cref="TipoMovimientoStockKey"/> class.
		/// </summary>
        /// <param name="entity">The underlying entity this key belongs to.</param>
		public TipoMovimientoStockKey(TipoMovimientoStockBase entity)
		{
			// The entity is attached first, so the id assignment below writes back to the entity,
			// where an equal value is a no-op.
			Entity = entity;
			
			// Initialize the Key Properties
			if (entity != null)
			{
				this.IdTipoMovimientoStock = entity.IdTipoMovimientoStock;
			}
		}
			
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoMovimientoStockKey"/> class.
		/// </summary>
		/// <param name="_idTipoMovimientoStock">Member variable for IdTipoMovimientoStock</param>
		public TipoMovimientoStockKey(int _idTipoMovimientoStock)
		{
			this.IdTipoMovimientoStock = _idTipoMovimientoStock;
		}

		/// <summary>
		/// Gets or sets the underlying <see cref="TipoMovimientoStockBase"/> object 
		/// associated with this TipoMovimientoStockKey
		/// </summary>
		public TipoMovimientoStockBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets the IdTipoMovimientoStock property.
		/// </summary>
		public int IdTipoMovimientoStock
		{
			get { return _idTipoMovimientoStock; }
			set
			{
				// Keeps the attached entity's id in step with the key.
				if (Entity != null)
				    Entity.IdTipoMovimientoStock = value;
			
				_idTipoMovimientoStock = value;
			}
		}
	
		/// <summary>
		/// Loads the data from array of objects into this key
		/// </summary>
		/// <param name="values">Values to initialize this key with</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as 0; any other value is converted to int and may
				// throw if the conversion fails.
				this.IdTipoMovimientoStock = values["IdTipoMovimientoStock"] != null ? (int) EntityUtil.ChangeType(values["IdTipoMovimientoStock"], typeof(int)) : (int)0;
			}
		}
		
    	/// <summary>
		/// The convert-to hashtable method. 
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary someValues = new Hashtable();			
			someValues.Add("IdTipoMovimientoStock", this.IdTipoMovimientoStock);			
			return someValues;
		}
		
		/// <summary>
        /// Converts this key to a string representation.
        /// </summary>
        /// <returns></returns>
		public override string ToString()
		{
			return String.Format("IdTipoMovimientoStock: {0}{1}", this.IdTipoMovimientoStock, Environment.NewLine);
		}
		
		
		
		
		
	}
}
