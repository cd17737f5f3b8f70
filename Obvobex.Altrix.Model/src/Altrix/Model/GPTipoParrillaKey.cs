using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// A primary key object for the GPTipoParrilla object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class GPTipoParrillaKey : Obvobex.Altrix.Model.EntityKeyBase
	{
		#region Private Members
		
		// member variable for the Entity property			
		private GPTipoParrillaBase _entity;
		
		// members for key properties
		private Int32 _idTipoParrilla;
		#endregion
    
		#region Constructors		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoParrillaKey"/> class.
		/// </summary>
		public GPTipoParrillaKey()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoParrillaKey"/> class.
		/// </summary>
		/// <param name="entity">This GPTipoParrilla object that this key belongs to.</param>
		public GPTipoParrillaKey(GPTipoParrillaBase entity)
		{
			// Entity is set before the id so that the IdTipoParrilla setter below writes the same
			// id back to the owning entity.
			this.Entity = entity;
			
			if (entity != null)
			{					
				this.IdTipoParrilla = entity.IdTipoParrilla;
			}
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoParrillaKey"/> class.
		/// </summary>
		/// <param name="_idTipoParrilla">Key property of type Int32.</param>
		public GPTipoParrillaKey(Int32 _idTipoParrilla)
		{
			this.IdTipoParrilla = _idTipoParrilla;
		}

		#endregion
		
		#region Public Properties
		/// <summary>
		/// Gets or sets the GPTipoParrilla object for this key.
		/// </summary>
		public GPTipoParrillaBase Entity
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
		/// Gets or sets the IdTipoParrilla property. This type is Int32.
		/// </summary>
		public Int32 IdTipoParrilla
		{
			get
			{
				return _idTipoParrilla;
			}

			set
			{
				// Keeps the entity and the key in step: setting the id through the key also
				// changes the bound entity's id, and with it its state.
				if(Entity != null) Entity.IdTipoParrilla = value;
				_idTipoParrilla = value;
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
				this.IdTipoParrilla = (values["IdTipoParrilla"] != null) ? (System.Int32) EntityUtil.ChangeType(values["IdTipoParrilla"], typeof(System.Int32)) : (int)0;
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
			values.Add("IdTipoParrilla", this.IdTipoParrilla);
			return values;
		}

		/// <summary>
		/// Returns a String that represents the current object.
		/// </summary>
		/// <returns>Returns a String that represents the current object.</returns>
		public override string ToString()
		{
			return String.Concat("IdTipoParrilla: ", IdTipoParrilla.ToString(), System.Environment.NewLine);
		}

		#endregion
	}
}
