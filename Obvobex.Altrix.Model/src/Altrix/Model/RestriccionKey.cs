using System;
using System.Data;
using System.Collections.Generic;
using System.Collections;
using System.Security.Principal;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	#region RestriccionKey

	/// <summary>
	///		Encapsulates the 'primary key' information (if available) for a table/entity.
	///	</summary>	
	///	<remarks>
	///<para>
	///	This class provides the ability to ask the underlying Dynamic Data Access Architecture (DDAA) to update an existing row with the contents of this entity,
	///	as shown in this example:  (<c>C#</c>)<br/><br/>
	///	<code>
	///		if(entity.EntityState == EntityState.Changed)
	///			DataRepository.Provider.Update(entity);
	///	</code>
	/// </para>
	///</remarks>
	[Serializable]
	[CLSCompliant(true)]
	public class RestriccionKey : EntityKeyBase 
	{
		#region Data Properties
		private RestriccionBase _entity;
		
		private int _idRestriccion;
		#endregion Data Properties
		
		#region Constructors
		///<summary>
		/// Creates a new instance of the <see cref="RestriccionKey"/> class.
		///</summary>
		public RestriccionKey()
		{
		}//End Constructor

		///<summary>
		/// Creates a new instance of the <see cref="RestriccionKey"/> class.
		///</summary>
		///<param name="entity">The <see cref="RestriccionBase"/> instance to be associated with this instance.</param>
		public RestriccionKey(RestriccionBase entity)
		{
			Entity = entity;
			// A null entity leaves IdRestriccion at 0 and the key detached.
			if(entity != null)
			{
				IdRestriccion = entity.IdRestriccion;
			
			}
		}

		///<summary>
		///	Creates a new instance of the <see cref="RestriccionKey"/> class.
		///</summary>

		///<param name="_idRestriccion">No description found.</param>
		public RestriccionKey(int _idRestriccion)
		{
			this.IdRestriccion = _idRestriccion;
		
		}

		#endregion Constructors
		
		#region Properties
		/// <summary>
		/// Represents the Entity associated with this instance.
		/// </summary>
		public RestriccionBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
	
		///<summary>
		///	Gets or sets the value of the 'IdRestriccion' column for 
		///	the <see cref="RestriccionBase.IdRestriccion">RestriccionBase.IdRestriccion</see> property
		///	of this instance, changing its <see cref="EntityBase.EntityState"/> to <see cref="EntityState.Changed"/> as appropriate,
		///	and notifying the parent <see cref="Restriccion"/> instance, if applicable, of the change.
		///</summary>
		public int IdRestriccion
		{
			get { return _idRestriccion; }
			set
			{
				// Writes the entity first; the entity setter sets this key's IdRestriccion back on
				// the entity's own key, and the equality check there stops the loop.
				if (this.Entity != null)
				this.Entity.IdRestriccion = value;
				_idRestriccion = value;
			}
		}
	
		
		#endregion Properties
		#region Methods
		/// <summary>
		/// Populates the supplied object based on their unique identifiers contained within 
		/// this instance as well as the specified parameter.
		/// </summary>
		/// <param name="values"></param>
		public override void Load(IDictionary values)
		{
			if (values == null) return;

				// A missing or null value becomes 0. Any other value is converted to Int32, and an
				// unconvertible one throws.
				this.IdRestriccion = (values["IdRestriccion"] != null) ? (int)EntityUtil.ChangeType(values["IdRestriccion"], typeof(System.Int32)) : (int)0;
		}
		
		/// <summary>
		/// Converts the object's value to a Dictionary.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			// The key name matches the one Load reads, so ToDictionary and Load round-trip.
			values.Add("IdRestriccion", IdRestriccion);
			return values;
		}
		
		///<summary>
		/// Returns a Human-Readable String that represents this Object.
		///</summary>
		public override string ToString()
		{
			return
				"IdRestriccion: " + IdRestriccion.ToString() + System.Environment.NewLine;

		} // End of ToString override.
		#endregion Methods
	} //End Key Class
	#endregion RestriccionKey

}//End Namespace
