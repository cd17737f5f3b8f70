using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="TipoIVA"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]	
	public class TipoIVAKey : EntityKeyBase
	{			
		#region Private members
		TipoIVABase _entity;
		string _idTipoIVA;
		#endregion
		
		#region Constructors
		/// <summary>
		///		Initializes a new instance of the <see cref="TipoIVAKey"/> class.
		/// </summary>
		public TipoIVAKey()
		{
		}
		
		/// <summary>
		///		Initializes an instance of the <see cref="TipoIVAKey"/> class.
		/// </summary>
		/// <param name="entity">A <see cref="TipoIVA"/> object.</param>
		public TipoIVAKey(TipoIVABase entity)
		{
			this.Entity = entity;
			if (entity != null)
			{
				// The key takes its value from the entity; since Entity is set first, this also
				// writes the same value back to the entity.
				this.IdTipoIVA = entity.IdTipoIVA;
			} //if
		} //TipoIVAKey

		/// <summary>
		///		Initializes a new instance of the <see cref="TipoIVAKey"/> class.
		/// </summary>
		public TipoIVAKey(string _idTipoIVA)
		{
			this.IdTipoIVA = _idTipoIVA;
		}
		#endregion
		
		#region Public Members
		/// <summary>
		///		Gets or sets the instance of the <see cref="TipoIVA"/> entity 
		///		that the <see cref="TipoIVAKey"/> belongs to.
		/// </summary>
		public TipoIVABase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}

		/// <summary>
		/// Gets the value and makes sure it is reflected in the entity, if present
		/// </summary>
		public string IdTipoIVA
		{
			get
			{return _idTipoIVA; }	   
			set
			{ 
				// The entity is updated before the field, so a key bound to an entity keeps both
				// in step; detaching Entity stops that.
				if (Entity != null) Entity.IdTipoIVA = value;
				_idTipoIVA = value; 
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
				// A missing or null entry becomes an empty string, not null, and still overwrites
				// the current value and the bound entity.
				this.IdTipoIVA = (values["IdTipoIVA"] != null) ? (System.String) EntityUtil.ChangeType(values["IdTipoIVA"], typeof(System.String)) : string.Empty;
			}
		} //Load
		        
		/// <summary>
		/// Converts the key to a dictionary of values
		/// </summary>
		/// <returns>A dictionary of values</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();

			// Only the single identifier column is exported, under the same name Load reads back.
			values.Add("IdTipoIVA", IdTipoIVA);

			return values;
		} //ToDictionary
		
		
		/// <summary>
		///		<para>Returns a string that represents the current object.</para>
		/// </summary>
		/// <returns>A string that represents the current object.</returns>
		public override string ToString()
		{
			return string.Format("IdTipoIVA: {0}{1}", 
			this.IdTipoIVA, System.Environment.NewLine);
		} //ToString
	} // End Class
} // End Namespace
