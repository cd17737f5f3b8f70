using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Represents the key for the 'Prioridad' table.
	///</summary>
	[Serializable,CLSCompliant(true)]
	public class PrioridadKey : EntityKeyBase
	{
		#region Variable Declarations
		
		private PrioridadBase _entity;
		
		private int _idPrioridad;
		
		#endregion
		
		#region Construtors
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public PrioridadKey()
		{ }
		
		///<summary>
		/// Constructor that takes a <see cref="PrioridadBase"/> object.
		///</summary>
		public PrioridadKey(PrioridadBase entity)
		{
			// Set before the id so the IdPrioridad setter writes back into the entity.
			this.Entity = entity;
			if(entity != null)
			{
				this.IdPrioridad = entity.IdPrioridad;
			}
		}
		
		/// <summary>
		/// Constructor that takes a IdPrioridad.
		/// </summary>
		public PrioridadKey(int _idPrioridad)
		{
			this.IdPrioridad = _idPrioridad;
		}

		#endregion
		
		#region Public Properties
		/// <summary>
		/// Entity this key refers to, it doesn't matter if it is a proxy or an actual entity.
		/// </summary>
		public PrioridadBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary> 
		/// IdPrioridad. 
		/// </summary>
		public int IdPrioridad
		{
			get { return _idPrioridad; }
			set 
			{ 
				// Setting the key's id also changes the attached entity's id.
				if(this.Entity != null)
					this.Entity.IdPrioridad = value; 
				_idPrioridad = value; 
			}
		}
		
		#endregion

		#region Methods

		/// <summary>
		/// Loads the values form an Hashtable to this key.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if(values != null)
			{
				// A missing or null entry loads as 0; any other value is converted to int.
				this.IdPrioridad = values[PrioridadColumn.IdPrioridad.ToString()] == null ? 0 :(int) EntityUtil.ChangeType(values[PrioridadColumn.IdPrioridad.ToString()], typeof(int));
			}
		}

		/// <summary>
		/// Converts the value of this key to an Hashtable object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			// Stored under the enum member's name so Load can read it back.
			values.Add(PrioridadColumn.IdPrioridad.ToString(), IdPrioridad);
			
			return values;
		}
		
		/// <summary>
		/// Returns a string that represents the value of this PrioridadKey instance.
		/// </summary>
		public override string ToString()
		{
			return "IdPrioridad: " + IdPrioridad.ToString() + System.Environment.NewLine;
		}
		#endregion
		
	}//End PrioridadKey class
}//End Namespace
