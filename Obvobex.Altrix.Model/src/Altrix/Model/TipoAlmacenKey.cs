using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// TipoAlmacenKey.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]	
	public class TipoAlmacenKey : EntityKeyBase
	{			
		#region Private members
		TipoAlmacenBase _entity;
		int _idTipoAlmacen;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoAlmacenKey"/> class.
		/// </summary>
		public TipoAlmacenKey()
		{
		}
		
		/// <summary>
		/// Initializes an instance of the <see cref="TipoAlmacenKey"/> class.
		/// </summary>
		/// <param name="entity">A <see cref="TipoAlmacen"/> object.</param>
		public TipoAlmacenKey(TipoAlmacenBase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				// Entity is set first, so this writes the same identifier back into the entity.
				this.IdTipoAlmacen = entity.IdTipoAlmacen;
			} //if
		} //TipoAlmacenKey

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoAlmacenKey"/> class.
		/// </summary>
		public TipoAlmacenKey(int _idTipoAlmacen)
		{
			this.IdTipoAlmacen = _idTipoAlmacen;
		}
		#endregion
		
		#region Public Members
		/// <summary>
		/// Gets or sets the instance of the <see cref="TipoAlmacen"/> entity 
		/// that the <see cref="TipoAlmacenKey"/> belongs to.
		/// </summary>
		public TipoAlmacenBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		/// <summary>
		/// Gets the value and makes sure it is reflected in the entity, if present
		/// </summary>
		public int IdTipoAlmacen
		{
			get
			{return _idTipoAlmacen; }	   
			set
			{ 
				// Setting the key updates the bound entity, which fires its column events and can
				// mark it Changed.
				if (Entity != null) Entity.IdTipoAlmacen = value;
				_idTipoAlmacen = value; 
			}		
		}
		#endregion

		/// <summary>
		/// Loads the Key with values from a dictionary
		/// </summary>
		/// <param name="values"></param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing entry becomes 0 and still overwrites the bound entity's identifier.
				this.IdTipoAlmacen = (values["IdTipoAlmacen"] != null) ? (System.Int32) EntityUtil.ChangeType(values["IdTipoAlmacen"], typeof(System.Int32)) : 0;
			}
		} //Load
		        
		/// <summary>
		/// Converts the key to a dictionary of values
		/// </summary>
		/// <returns>A dictionary of values</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			// The value is boxed as Int32 under the same name Load reads.
			values.Add("IdTipoAlmacen", IdTipoAlmacen);

			return values;
		} //ToDictionary
		
		
		/// <summary>
		///		<para>Returns a string that represents the current object.</para>
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			return string.Format("IdTipoAlmacen: {0}{1}", 
			this.IdTipoAlmacen, System.Environment.NewLine);
		} //ToString
	} // End Class
} // End Namespace
