using System;
using System.Collections;
using System.Xml.Serialization;

#region Using Directives
#endregion 

namespace Obvobex.Altrix.Model
{
	#region UsuariosKey

	///<summary>
	/// Wraps the unique identifier values for the <see cref="Usuarios"/> object.
	///</summary>
	[Serializable, CLSCompliant(true)]
	public class UsuariosKey : EntityKeyBase
	{
		#region Private Members
	
		UsuariosBase _entity;
		
		// member variables for each property/field of the entity
		private string _idUsuario;
		#endregion

		#region Constructors
		///<summary>
		/// Initializes a new instance of the UsuariosKey class.
		///</summary>
		public UsuariosKey()
		{}
		
		///<summary>
		/// Initializes a new instance of the UsuariosKey class.
		///</summary>
		public UsuariosKey(UsuariosBase entity)
		{
			// The entity is assigned first so the IdUsuario setter below writes back to it; with a
			// null entity only the key field is set.
			Entity = entity;
			
			if ( entity != null )
			{
				this.IdUsuario = entity.IdUsuario;
			}
		}

		///<summary>
		/// Initializes a new instance of the UsuariosKey class.
		///</summary>
		public UsuariosKey(string _idUsuario)
		{
			this.IdUsuario = _idUsuario;
		}

		#endregion
		
		#region Properties

		///<summary>
		/// Gets/Sets the EntityBase that this Key represents.
		///</summary>
		public UsuariosBase Entity
		{
			get { return _entity;}
			set {_entity = value;}
		}

		public string IdUsuario
		{
			get
			{
				return this._idUsuario;
			}
			set
			{
				// Keeps the wrapped entity's IdUsuario in step with the key, so setting the key
				// also changes the entity.
				if (this.Entity != null)
					this.Entity.IdUsuario = value;
				
				// member variable for the property
				this._idUsuario = value;
			}
		}

		#endregion

		#region Methods
	
		/// <summary>
		/// Loads this instance with the specified values.
		/// </summary>
		/// <param name="values">A IDictionary collection of values to load this instance from.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				
				// A missing or null entry loads as an empty string rather than null; a null
				// dictionary leaves the key unchanged.
				this.IdUsuario = values["IdUsuario"] != null ? (string) EntityUtil.ChangeType(values["IdUsuario"], typeof(string)) : string.Empty;
			}
		}


		/// <summary>
		/// Returns a <see cref="IDictionary"/> based upon this object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			
			// Uses the same "IdUsuario" name that Load reads, so a dictionary from here can be
			// loaded back.
			IDictionary values = new Hashtable();
			values.Add("IdUsuario", IdUsuario);
			return values;
		}

		/// <summary>
		/// Returns a human readable version of this instance.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdUsuario: {0}{1}", IdUsuario, System.Environment.NewLine);
		}
		#endregion
	} // End UsuariosKey
	
	#endregion
}
