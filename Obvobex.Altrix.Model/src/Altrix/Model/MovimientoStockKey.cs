using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="MovimientoStock"/> object.
	/// This type is intended to assist the developer in passing around the primary key for a
	///	particular <c>MovimientoStock</c> object without having to hold a reference
	///	to the <c>MovimientoStock</c> object itself.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class MovimientoStockKey : EntityKeyBase
	{	
		#region Private Member Variables
		private MovimientoStockBase _entity;
		private long _idMovimientoStock;

		#endregion
	
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the <see cref="MovimientoStockKey"/> class.
		/// </summary>
		public MovimientoStockKey()
		{}

		/// <summary>
		/// Initializes a new instance of the <see cref="MovimientoStockKey"/> using
		/// a reference to the related object.
		/// </summary>
		/// <param name="entity">The <see cref="MovimientoStock"/> object this key wraps.</param>
		public MovimientoStockKey(MovimientoStockBase entity)
		{
			// The entity is set before the id so that the id assignment below writes through to
			// that same entity.
			this.Entity = entity;
			if(entity != null)
			{
				// This assignment writes the entity's own id back into it through the setter; the
				// values are equal, so the entity ignores it.
				this.IdMovimientoStock = entity.IdMovimientoStock;

			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="MovimientoStockKey"/> using
		/// the value for each key field.
		/// </summary>
		/// <param name="_idMovimientoStock"></param>
		public MovimientoStockKey(long _idMovimientoStock)
		{
			this.IdMovimientoStock = _idMovimientoStock;
		}
		#endregion 
		
		#region Public Properties
		
		/// <summary>
		/// Gets or sets the <see cref="MovimientoStock"/> instance for this <see cref="MovimientoStock"/>.
		/// Setting this property updates the key properties based on the incoming entity instance.
		/// </summary>
		public MovimientoStockBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		/// Gets or sets the value for the IdMovimientoStock property.
		/// </summary>
		public long IdMovimientoStock
		{
			get { return _idMovimientoStock; }
			set
			{
				// Writing the key pushes the value back into the wrapped entity first, so key and
				// entity stay in step whichever side changes.
				if(Entity != null) Entity.IdMovimientoStock = value;
				_idMovimientoStock = value;
			}
		}
		#endregion 
		
		#region Methods
		///<summary>
		///Loads the current key property values from the given dictionary.
		///</summary>
		///<remarks>Typically this method is called only by internal framework methods,
		///but it is public in case you need to use it as well.
		///<para>This method was designed to fill a key object from the values returned in an <see cref="IDictionary"/>
		///collection, such as <see cref="IDataReader.GetValues"/>.</para>
		///</remarks>
		/// <param name="values"></param>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry loads as 0 rather than failing; any other value is
				// converted to Int64 and may throw if it cannot be converted.
				this.IdMovimientoStock = values["IdMovimientoStock"] != null ? (System.Int64) EntityUtil.ChangeType(values["IdMovimientoStock"], typeof(System.Int64)) : (long)0;

			}
		}
		
		
		/// <summary>
		/// Creates a new <see cref="IDictionary"/> object containing the property names and values represented 
		/// by the current key property values.
		/// </summary>
		/// <returns>An <see cref="IDictionary"/> containing property error names and 
		/// values represented by the current key.</returns>
		public override IDictionary ToDictionary()
		{	
			// The dictionary key must match the property name that Load reads back.
			IDictionary values = new Hashtable();
			values.Add("IdMovimientoStock", this.IdMovimientoStock);
			return values;
		}
		
		/// <summary>
		/// Returns a string representation of the of the <see cref="MovimientoStockKey"/>
		/// by converting all values to a string and concatenating them.
		/// </summary>
		/// <returns>A <see langword="String" /> that represents the current <see cref="MovimientoStockKey"/>.</returns>
		public override string ToString()
		{
			return
				String.Format("IdMovimientoStock: {0}{1}",
					this.IdMovimientoStock,
				Environment.NewLine);
		}
		#endregion 
	}// End Class
}
