using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the 'AppEmpresa' primary key (IdEmpresa) for the 'AppEmpresa' table.
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class AppEmpresaKey : EntityKeyBase
	{
		#region Private Members
		///<summary>
		/// Member variable for containing the entity this key represents.
		///</summary>
		private AppEmpresaBase _entity = null;
		
		///<summary>
		///Member variable for containing the value of IdEmpresa (IdEmpresa). Must be of type <see cref="System.String"/>.
		///</summary>
		private System.String _idEmpresa;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates an empty key.
		/// </summary>
		public AppEmpresaKey()
		{
		}
		
		/// <summary>
		/// Creates a key based on the supplied <paramref name="entity"/>.
		/// </summary>
		/// <param name="entity"></param> 
		public AppEmpresaKey(AppEmpresaBase entity)
		{
			this.Entity = entity;
			
			if (entity != null) {
				// Only copied when an entity is given; a null entity leaves IdEmpresa null.
				this.IdEmpresa = entity.IdEmpresa;
			}
		}
		
		/// <summary>
		/// Creates a Key based on the supplied parameters.
		/// </summary>
		/// <param name="_idEmpresa"/> 
		public AppEmpresaKey(System.String _idEmpresa)
		{
			this.IdEmpresa = _idEmpresa;
		}
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets or sets the Entity.
		/// </summary>
		/// <value>The Entity.</value>
		public AppEmpresaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		/// <summary>
		///	<para> Gets or sets the value of IdEmpresa.</para>
		/// <para> Data type: <see cref="System.String"/></para>
		///	</summary>
		/// <value>The value of _idEmpresa,  as a <see cref="System.String"/>.</value>
		public System.String IdEmpresa
		{
			get { return _idEmpresa; }
			set
			{
				// Writing the key also writes through to the attached entity, keeping both values
				// in step.
				if (this.Entity != null)
					this.Entity.IdEmpresa = value;

				_idEmpresa = value;
			}
		}
		#endregion Properties
		
		#region Methods
		
		/// <summary>
		/// Loads this instance from the supplied <see cref="IDictionary"/>.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "IdEmpresa" entry loads as an empty string, not null; a null
				// dictionary leaves the key unchanged.
				this.IdEmpresa = (values["IdEmpresa"] != null) ? (System.String)EntityUtil.ChangeType(values["IdEmpresa"], typeof(System.String)) : string.Empty;
			}
		}
		
		/// <summary>
		/// Converts this key to a <see cref="IDictionary"/> object.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();			
			
			// The dictionary key "IdEmpresa" must match the name read back by Load.
			map.Add("IdEmpresa", this.IdEmpresa);
			
			return map;
		}

		/// <summary>
		/// Creates a string that represents this Key instance.
		/// </summary>
		public override string ToString()
		{
			// Example: IdEmpresa "A1" gives "IdEmpresa: A1" followed by a newline.
			return String.Format
				(
				"IdEmpresa: {0}{1}",
				this.IdEmpresa,
				Environment.NewLine
				)
					 ;
		}
		#endregion Methods
	}
} // end namespace
