#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the Primary Key for the 'GPIncompatibilidad' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GPIncompatibilidadKey : EntityKeyBase
	{
		#region Private Members

		/// <summary>
		/// The current instance of the GPIncompatibilidad
		/// </summary>
		private GPIncompatibilidadBase _entity;

		/// <summary>
		/// The underlying _idIncompatibilidad member
		/// </summary> 
		private System.Int32 _idIncompatibilidad;
		#endregion


		#region Constructors
		/// <summary>
		/// Constructs a new instance
		/// </summary>
		public GPIncompatibilidadKey()
		{
		}
		
		/// <summary>
		/// Constructs a new instance for the specified GPIncompatibilidad instance
		/// </summary>
		/// <param name="entity">A <see cref="GPIncompatibilidad" /> instance</param>
		public GPIncompatibilidadKey(GPIncompatibilidadBase entity)
		{
			// Entity is set before the id is assigned, so the setter also writes the value back to
			// the entity; that write is the same value, so it raises no events.
			this.Entity = entity;
			if (entity != null)
			{
				IdIncompatibilidad = entity.IdIncompatibilidad;
			}
		}

		/// <summary>
		/// Constructs a new GPIncompatibilidad key instance
		/// </summary> 
		public GPIncompatibilidadKey(System.Int32 _idIncompatibilidad)
		{
			this.IdIncompatibilidad = _idIncompatibilidad;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The underlying GPIncompatibilidad instance
		/// </summary>
		public GPIncompatibilidadBase Entity
		{
			get {return _entity; }
			set {_entity = value; }
		}

		/// <summary>
		/// The underlying _idIncompatibilidad value
		/// </summary>
		public System.Int32 IdIncompatibilidad
		{
			get
			{
				return _idIncompatibilidad;
			}
			set 
			{
				//-- If the value is this object is part of an entity then update the entity
				if(this.Entity != null)
					this.Entity.IdIncompatibilidad = value;
				_idIncompatibilidad = value;
			}
		}
		#endregion


		#region ToString
		/// <summary>
		/// Loads the key from the supplied dictionary
		/// </summary> 
		/// <param name="values">A dictionary containing the proper keys and values to populate the key</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry becomes 0, and any other value is converted to Int32.
				// Like the setter, this also updates a linked entity.
				IdIncompatibilidad = (values["IdIncompatibilidad"] == null)?(int)0:(System.Int32)EntityUtil.ChangeType(values["IdIncompatibilidad"], typeof(System.Int32));
			}
		}
		
		/// <summary>
		/// Converts the primary key into a IDictionary collection.
		/// </summary> 
		/// <returns>An IList of the entity's properties</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary retVal = new Hashtable();
			retVal.Add("IdIncompatibilidad", IdIncompatibilidad);
			return retVal;
		}

		/// <summary>
		/// Returns a composite String representation of all key values in the entity
		/// </summary>
		public override string ToString()
		{ 
			return string.Format("IdIncompatibilidad: {0}{1}", IdIncompatibilidad, System.Environment.NewLine);
		}
		#endregion
	}
}
