using System;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region ClasificacionProveedorKey Class

	/// <summary>
	///		Represents the unique identifier for a <see cref="ClasificacionProveedor"/> object.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class ClasificacionProveedorKey : EntityKeyBase
	{
        #region Private member variables

        private ClasificacionProveedorBase _entity = null;
		private string _idClasificacionProveedor;

        #endregion
		
		#region Constructors
		/// <summary>
		///		Creates a new <see cref="ClasificacionProveedorKey"/> instance.
		/// </summary>
		public ClasificacionProveedorKey()
		{}


		/// <summary>
		///		Creates a new <see cref="ClasificacionProveedorKey"/> instance.
		/// </summary>
		public ClasificacionProveedorKey(ClasificacionProveedorBase entity)
		{
			this.Entity = entity;
			// A null entity leaves the id null.
			if(entity != null)
			{
				this.IdClasificacionProveedor = entity.IdClasificacionProveedor;
			}
		}

		/// <summary>
		///		Creates a new <see cref="ClasificacionProveedorKey"/> instance.
		/// </summary>
		public ClasificacionProveedorKey(string _idClasificacionProveedor)
		{
			// The entity is not set here, so a key built from a bare id updates no entity.
			this.IdClasificacionProveedor = _idClasificacionProveedor;
		}
		#endregion
		
		#region Properties
		/// <summary>
		///		Gets or sets a strongly typed <see cref="ClasificacionProveedorBase"/> object.
		/// </summary>
		public ClasificacionProveedorBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		/// <summary>
		///		Gets or sets the IdClasificacionProveedor value; setting it also updates the associated entity.
		/// </summary>
		public string IdClasificacionProveedor
		{
			get{ return this._idClasificacionProveedor; }
			set
			{
				// Assigning the entity's property first keeps the entity and the key in sync. That
				// setter writes the value back into this key through EntityId, which is harmless
				// only because the value is the same.
				if (Entity != null) Entity.IdClasificacionProveedor = value;
				this._idClasificacionProveedor = value; 
			}
		}

		#endregion
		
		/// <summary>
        /// Initializes the current key from a System.Collections.IDictionary object.
        /// </summary>
		/// <param name="values">An System.Collections.IDictionary object that contains the parameters and values needed to initialize the key.</param>
		public override void Load(System.Collections.IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry loads as an empty string, not null, so the NotNull rule
				// passes but the key is blank.
				this.IdClasificacionProveedor = (values["IdClasificacionProveedor"] != null ) ? (System.String) EntityUtil.ChangeType(values["IdClasificacionProveedor"], typeof(System.String)) : string.Empty;
			}
		}
	
		/// <summary>
        /// Creates a System.Collections.IDictionary object from the current key.
        /// </summary>
		/// <returns>An System.Collections.IDictionary object that contains the parameters and values of the primary key.</returns>
		public override System.Collections.IDictionary ToDictionary()
		{
			// Create the result dictionary and add the primary keys
			System.Collections.IDictionary result = new System.Collections.Hashtable();
			result.Add("IdClasificacionProveedor", this.IdClasificacionProveedor);

			// Return the result
			return result;
		}
		
		/// <summary>
		/// Returns the string representation of this instance.
		/// </summary>
		/// <returns>The string representation of this instance.</returns>
		public override string ToString()
		{
			return string.Format("IdClasificacionProveedor: {0}{1}", 
				this.IdClasificacionProveedor, 
				Environment.NewLine);
		}
	}
	#endregion
	

} // end namespace
