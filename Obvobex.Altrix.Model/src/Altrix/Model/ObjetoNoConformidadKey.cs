/*
 * Identifies an ObjetoNoConformidad record by its integer id, which can be bound to an entity
 * instance. While a key is bound, setting the id also writes it into that entity, so the key and
 * the entity hold the same value. Load and ToDictionary move the id into and out of a dictionary
 * under the name "IdObjetoNoConformidad".
 */
using System; 
using System.Collections; 
using System.Xml.Schema; 
using System.Xml.Serialization; 
using System.Collections.Generic; 

namespace Obvobex.Altrix.Model
{
#pragma warning disable 1591

	#region ObjetoNoConformidadKey
	
	[System.Serializable]
	[System.CLSCompliant(true)]
	public class ObjetoNoConformidadKey 
		: EntityKeyBase
	{
		#region Private Members
		ObjetoNoConformidadBase _entity;
		int _idObjetoNoConformidad;
		#endregion
	
		#region Constructors
		
		public ObjetoNoConformidadKey() 
		{
		}

		public ObjetoNoConformidadKey( ObjetoNoConformidadBase entity ) 
		{
			// Entity is assigned before the id, so the setter below also writes the entity's own
			// id back into it. A null entity leaves the id at 0.
			this.Entity = entity;
			if ( entity != null ) 
			{
				this.IdObjetoNoConformidad = entity.IdObjetoNoConformidad;
			}
		}

		public ObjetoNoConformidadKey(int _idObjetoNoConformidad)
		{
			this.IdObjetoNoConformidad = _idObjetoNoConformidad;
		}

 		#endregion Constructors

		#region Public Properties
		
		public ObjetoNoConformidadBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

			
		public int IdObjetoNoConformidad
		{
			get
			{
				return _idObjetoNoConformidad;
			}
			set
			{
				// Keys built with the parameterless or int constructor are unbound, so the value
				// is only stored here.
				if ( this.Entity != null )
					this.Entity.IdObjetoNoConformidad = value;
					
				_idObjetoNoConformidad = value;
			}
		}
				
		#endregion

		#region Load Method
		
		/// <summary>
		/// Loads instance load method.
		/// </summary>
		/// <param name="values">values</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
 							
				// A missing or null entry gives 0. Any other value goes through
				// EntityUtil.ChangeType before the cast, and a bound entity is updated as well.
				IdObjetoNoConformidad = (values["IdObjetoNoConformidad"] != null) ? (int) EntityUtil.ChangeType(values["IdObjetoNoConformidad"], typeof(int)) : 0;

			}
		}
		#endregion Load Method

		#region IDictionary Members

		public override IDictionary ToDictionary()
		{
			IDictionary dictionary = new Hashtable();
 
			// The dictionary key matches the one Load reads, so this output can be passed back
			// into Load.
			dictionary.Add("IdObjetoNoConformidad", IdObjetoNoConformidad);
            	
			return dictionary;
		}

		#endregion
		
		#region Object overloads
		
		public override string ToString()
		{
			return string.Format( "IdObjetoNoConformidad: {0}{1}", this.IdObjetoNoConformidad, System.Environment.NewLine);
		}
		#endregion
		
	} // End Key ObjetoNoConformidadKey
	#endregion
	
#pragma warning restore 1591
} // End Namespace
