using System;
using System.Collections.Generic;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	///<summary>
	/// Represents the primary key in the 'Proyecto' table.
	///</summary>
	[CLSCompliant(true)]	
	[Serializable()]
	public class ProyectoKey : EntityKeyBase
	{
		#region Private members
		private ProyectoBase _entity;
		
		string _idProyecto;
		#endregion
			
		#region Constructors
		///<summary>
		/// Creates a new instance of the <see cref="ProyectoKey"/> class.
		///</summary>
		public ProyectoKey () {}
		
		///<summary>
		/// Creates a new instance of the <see cref="ProyectoKey"/> class.
		///</summary>
		///<param name="entity">An <see cref="Proyecto"/> instance.</param>
		public ProyectoKey(ProyectoBase entity)
		{
			Entity = entity;
			
			if (entity != null)
			{
				// Copies the id once at construction. Later changes reach the key only through the
				// entity's setter.
				IdProyecto = entity.IdProyecto;
			}
		}
		
		///<summary>
		/// Creates a new instance of the <see cref="ProyectoKey"/> class.
		///</summary>
		public ProyectoKey (string _idProyecto)
		{
			IdProyecto = _idProyecto;
		}
		
		#endregion
		
		#region Properties.
		
		/// <summary>
		/// Entity property.
		/// </summary>
		public ProyectoBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		
		
		/// <summary>
		///		Idproyecto property. 
		/// </summary>
		public string IdProyecto
		{
			get { return _idProyecto; }
			set 
			{
				// The bound entity is written first, so the key and the entity keep the same id.
				// Without an entity, only the key changes.
				if (Entity != null) Entity.IdProyecto = value;
				_idProyecto = value;
			}
		}
		
		/// <summary>
		/// Load {Proyecto} column values from a {Proyecto} primary key instance defined by a dictionary.
		/// </summary>
		/// <param name="values">A dictionary that contains the primary key {Proyecto} columns as keys and {Proyecto} data.</param>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null entry gives an empty string, not null. A null dictionary
				// leaves the key unchanged.
				IdProyecto = (values["IdProyecto"] != null) ? (string) EntityUtil.ChangeType(values["IdProyecto"], typeof(string)) : string.Empty;
			}
		}
		
		///<summary>
		/// Returns the primary key columns as a dictionary.
		///</summary>
		public override IDictionary ToDictionary()
		{
			IDictionary dictionary = new Hashtable();
			// This name must match the one Load reads, so that a dictionary from ToDictionary
			// loads back into a key.
			dictionary.Add("IdProyecto", IdProyecto);
			return dictionary;
		}
		
		///<summary>
		/// Returns a string that represents the primary key.
		///</summary>		
		public override string ToString()
		{
			return string.Format("IdProyecto: {0}{1}", IdProyecto, Environment.NewLine);
		}
		#endregion
	}//End class	
} // end namespace
