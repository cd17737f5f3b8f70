using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Represents the key for the 'Programacion' table.
	///</summary>
	[Serializable,CLSCompliant(true)]
	public class ProgramacionKey : EntityKeyBase
	{
		#region Variable Declarations
		
		private ProgramacionBase _entity;
		
		private int _idProgramacion;
		
		#endregion
		
		#region Construtors
		/// <summary>
		/// Default Constructor.
		/// </summary>
		public ProgramacionKey()
		{ }
		
		///<summary>
		/// Constructor that takes a <see cref="ProgramacionBase"/> object.
		///</summary>
		public ProgramacionKey(ProgramacionBase entity)
		{
			// The entity is set first so that the IdProgramacion setter below also writes into it.
			this.Entity = entity;
			if(entity != null)
			{
				this.IdProgramacion = entity.IdProgramacion;
			}
		}
		
		/// <summary>
		/// Constructor that takes a IdProgramacion.
		/// </summary>
		public ProgramacionKey(int _idProgramacion)
		{
			// No entity is attached here, so this only sets the key's own field.
			this.IdProgramacion = _idProgramacion;
		}

		#endregion
		
		#region Public Properties
		/// <summary>
		/// Entity this key refers to, it doesn't matter if it is a proxy or an actual entity.
		/// </summary>
		public ProgramacionBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		/// <summary> 
		/// IdProgramacion. 
		/// </summary>
		public int IdProgramacion
		{
			get { return _idProgramacion; }
			set 
			{ 
				// Keeps the entity and its key in step: setting the key's id also changes the
				// entity's id.
				if(this.Entity != null)
					this.Entity.IdProgramacion = value; 
				_idProgramacion = value; 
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
				// A missing or null entry loads as 0, not as an error; other values are converted
				// to int.
				this.IdProgramacion = values[ProgramacionColumn.IdProgramacion.ToString()] == null ? 0 :(int) EntityUtil.ChangeType(values[ProgramacionColumn.IdProgramacion.ToString()], typeof(int));
			}
		}

		/// <summary>
		/// Converts the value of this key to an Hashtable object.
		/// </summary>
		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			
			// The key name is the enum member's text, matching what Load reads back.
			values.Add(ProgramacionColumn.IdProgramacion.ToString(), IdProgramacion);
			
			return values;
		}
		
		/// <summary>
		/// Returns a string that represents the value of this ProgramacionKey instance.
		/// </summary>
		public override string ToString()
		{
			return "IdProgramacion: " + IdProgramacion.ToString() + System.Environment.NewLine;
		}
		#endregion
		
	}//End ProgramacionKey class
}//End Namespace
