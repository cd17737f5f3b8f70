#region Using Directives

using System;
using System.Collections;
using System.Collections.Generic;

#endregion Using Directives

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Encapsulates the Primary Key for the 'GastoEmpleado' table.
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public class GastoEmpleadoKey : EntityKeyBase
	{
		#region Private Members

		/// <summary>
		/// The current instance of the GastoEmpleado
		/// </summary>
		private GastoEmpleadoBase _entity;

		/// <summary>
		/// The underlying _idGastoEmpleado member
		/// </summary> 
		private System.Int32 _idGastoEmpleado;
		#endregion


		#region Constructors
		/// <summary>
		/// Constructs a new instance
		/// </summary>
		public GastoEmpleadoKey()
		{
		}
		
		/// <summary>
		/// Constructs a new instance for the specified GastoEmpleado instance
		/// </summary>
		/// <param name="entity">A <see cref="GastoEmpleado" /> instance</param>
		public GastoEmpleadoKey(GastoEmpleadoBase entity)
		{
			// Entity is set before the id is assigned, so the setter also writes the value back to
			// the linked entity.
			this.Entity = entity;
			if (entity != null)
			{
				IdGastoEmpleado = entity.IdGastoEmpleado;
			}
		}

		/// <summary>
		/// Constructs a new GastoEmpleado key instance
		/// </summary> 
		public GastoEmpleadoKey(System.Int32 _idGastoEmpleado)
		{
			this.IdGastoEmpleado = _idGastoEmpleado;
		}
		#endregion

		#region Public Properties
		/// <summary>
		/// The underlying GastoEmpleado instance
		/// </summary>
		public GastoEmpleadoBase Entity
		{
			get {return _entity; }
			set {_entity = value; }
		}

		/// <summary>
		/// The underlying _idGastoEmpleado value
		/// </summary>
		public System.Int32 IdGastoEmpleado
		{
			get
			{
				return _idGastoEmpleado;
			}
			set 
			{
				//-- If the value is this object is part of an entity then update the entity
				if(this.Entity != null)
					this.Entity.IdGastoEmpleado = value;
				_idGastoEmpleado = value;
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
				IdGastoEmpleado = (values["IdGastoEmpleado"] == null)?(int)0:(System.Int32)EntityUtil.ChangeType(values["IdGastoEmpleado"], typeof(System.Int32));
			}
		}
		
		/// <summary>
		/// Converts the primary key into a IDictionary collection.
		/// </summary> 
		/// <returns>An IList of the entity's properties</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary retVal = new Hashtable();
			retVal.Add("IdGastoEmpleado", IdGastoEmpleado);
			return retVal;
		}

		/// <summary>
		/// Returns a composite String representation of all key values in the entity
		/// </summary>
		public override string ToString()
		{ 
			return string.Format("IdGastoEmpleado: {0}{1}", IdGastoEmpleado, System.Environment.NewLine);
		}
		#endregion
	}
}
