using System;
using System.Collections;


namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// EntityKey class for ConsultaBase
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]	
	public class ConsultaKey: EntityKeyBase
	{
		#region Inner Fields
		ConsultaBase _entity = null;

		int _idConsulta;
		#endregion	
	
		#region Constructors
		/// <summary>
		/// Default contructor
		/// </summary>
		public ConsultaKey(){}
		
		/// <summary>
		/// Constructor with entity
		/// </summary>
		/// <param name="entity">The Entity</param>		

		public ConsultaKey(ConsultaBase entity)
		{
			// Storing the entity before the id lets the IdConsulta setter write the value back
			// onto that same entity.
			Entity = entity;
			// A null entity leaves the key at its default id of 0.
			if(entity != null)
			{
				IdConsulta = entity.IdConsulta; 
			}

		}
		
		/// <summary>
		///	Constructor with key fields
		/// </summary>
		public ConsultaKey( int _idConsulta )
		{
			IdConsulta = _idConsulta;		
		}


		#endregion
		

		#region Public Properties
	
		/// <summary>
		/// Gets or sets the entity.
		/// </summary>
		/// <value>The entity.</value>
		public ConsultaBase Entity
		{
			get {return _entity; }
			set {_entity = value; }
		}

	
		/// <summary>
		/// Gets or sets the IdConsulta property.
		/// </summary>
		/// <value>The IdConsulta property.</value>				
		public int IdConsulta
		{
			set
			{
				// Keeps an attached entity in step with the key, so changing the key also changes
				// the entity's id.
				if (Entity != null) 
					Entity.IdConsulta = value;
				_idConsulta = value;
			}
			get
			{
				return _idConsulta;
			}  
 		}

		#endregion


		#region Load method
		/// <summary>
		/// Loads the key values from the given dictionary.
		/// </summary>
		public override void Load(IDictionary values)
		{
			if (values != null)
			{
				// A missing or null "IdConsulta" entry resets the key to 0 instead of leaving the
				// previous value.
				IdConsulta = (values["IdConsulta"] != null)? (System.Int32) EntityUtil.ChangeType(values["IdConsulta"], typeof(System.Int32)) : (int)0;
			}
		}
		#endregion


		#region ToDictionary method
		/// <summary>
		/// Gets the DictionaryEntry list representing this entity
		/// </summary>
		public override IDictionary ToDictionary()
		{
			// Holds one "IdConsulta" entry with the same name that Load reads, so a ToDictionary
			// map loads back into an equal key.
			IDictionary map = new Hashtable();
			map.Add("IdConsulta", IdConsulta);
			return map;
		}
		#endregion


		#region ToString method
		/// <summary>
		/// Printable string representation for the entity
		/// </summary>
		public override string ToString()
		{
			return ("IdConsulta: " + IdConsulta + Environment.NewLine);
		}

		#endregion

	} // End Class
} // End Namespace
