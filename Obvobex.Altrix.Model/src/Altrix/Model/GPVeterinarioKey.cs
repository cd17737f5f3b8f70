using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// A primary key object for the GPVeterinario object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPVeterinarioKey : Obvobex.Altrix.Model.EntityKeyBase
	{
		#region Private Members
		
		// member variable for the Entity property			
		private GPVeterinarioBase _entity;
		
		// members for key properties
		private Int32 _idVeterinario;
		#endregion
    
		#region Constructors		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPVeterinarioKey"/> class.
		/// </summary>
		public GPVeterinarioKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPVeterinarioKey"/> class.
		/// </summary>
		/// <param name="entity">This GPVeterinario object that this key belongs to.</param>
		public GPVeterinarioKey(GPVeterinarioBase entity)
		{
			// Entity is set before the id so that the IdVeterinario setter below writes the same
			// id back to the owning entity.
			this.Entity = entity;
			
			if (entity != null)
			{					
				this.IdVeterinario = entity.IdVeterinario;
			}
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPVeterinarioKey"/> class.
		/// </summary>
		/// <param name="_idVeterinario">Key property of type Int32.</param>
		public GPVeterinarioKey(Int32 _idVeterinario)
		{
			this.IdVeterinario = _idVeterinario;
		}

		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the GPVeterinario object for this key.
		/// </summary>
		public GPVeterinarioBase Entity
		{
			get
			{
				return this._entity;
			}
			
			set
			{
				this._entity = value;
			}
			
		}
		
		
		/// <summary>
		/// Gets or sets the IdVeterinario property. This type is Int32.
		/// </summary>
		public Int32 IdVeterinario
		{
			get
			{
				return _idVeterinario;
			}

			set
			{
				// Keeps the entity and the key in step: setting the id through the key also
				// changes the bound entity's id.
				if(Entity != null) Entity.IdVeterinario = value;
				_idVeterinario = value;
			}
		}
		#endregion

		#region Misc Methods (ToDictionary, ToString, Load)
		/// <summary>
		/// Loads the key properties from an IDictionary object.
		/// </summary>
		/// <param name="values">The IDictionary object to load.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{ 
				
				// A missing or null entry loads as 0 instead of failing; any other value is
				// converted to Int32.
				this.IdVeterinario = (values["IdVeterinario"] != null) ? (System.Int32) EntityUtil.ChangeType(values["IdVeterinario"], typeof(System.Int32)) : (int)0;
			}
		}

		/// <summary>
		/// Converts the properties of this key into an IDictionary object.
		/// </summary>
		/// <returns>Returns an IDictionary object containing the key properties of this object.</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
		
			// The dictionary key must match the name that Load reads back.
			values.Add("IdVeterinario", this.IdVeterinario);
			return values;
		}

		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>Returns a String that represents the current object.</returns>
		public override string ToString()
		{
			return String.Concat("IdVeterinario: ", IdVeterinario.ToString(), System.Environment.NewLine);
		}

		#endregion
	}
}
