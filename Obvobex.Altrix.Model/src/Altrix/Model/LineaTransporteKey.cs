using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	#region Entity(Key) Class

	/// <summary>
	/// LineaTransporteKey is a strong type representing a complex Key value for the LineaTransporte object.  
	///	This class inherits from EntityKeyBase.
	///	This type is used when calling Load() methods of LineaTransporteProvider when accessing a datasource via a
	///	Primary or Unique Key. If the key is not Complex (not a compound keys), LineaTransporteKey
	///	is not used.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public class LineaTransporteKey : EntityKeyBase
	{
		#region Member Variables
		/// <summary>
		/// When set, the key writes each component through to this entity, so key and entity stay
		/// in step.
		/// </summary>
		private LineaTransporteBase _entity;
	
		// tipo = varchar(2) | notNull = True | isPK = True 
		private System.String _idTransporte;
	
		// tipo = bigint | notNull = True | isPK = True 
		private System.Int64 _idLineaTransporte;
	

		#endregion Member Variables

		#region Constructors
		
#region ComplexPropertyInfo(Key)
	

			
		/// <summary>
		/// Initializes a new instance of the LineaTransporteKey class.
		/// </summary>
		public LineaTransporteKey () {}

		/// <summary>
		/// Initializes a new instance of the LineaTransporteKey class.
		/// </summary>
		/// <param name="_idTransporte">Current value of the IdTransporte property.</param>
		/// <param name="_idLineaTransporte">Current value of the IdLineaTransporte property.</param>
		public LineaTransporteKey (
			string _idTransporte, 
				long _idLineaTransporte)
		{
			this.IdTransporte = _idTransporte;
			this.IdLineaTransporte = _idLineaTransporte;
		}
		
		#endregion
		
		/// <summary>
		/// Initializes a new instance of the LineaTransporteKey class based on an Entity.
		/// </summary>
		public LineaTransporteKey(LineaTransporteBase entity) 
		{
			// Entity is assigned before the components so the setters below write the entity's own
			// values back into it.
			Entity = entity;
			
			// A null entity leaves IdTransporte null and IdLineaTransporte zero.
			if (entity != null)
			{
				// Load all of the Properties in the Primary Key for Complex Properties
				this.IdTransporte = entity.IdTransporte;
				this.IdLineaTransporte = entity.IdLineaTransporte;
			} // if(entity != null)
		}//LineaTransporteKey
		
		
		

		#endregion
		
		#region Public Properties
	
		

		//	<summary>
		//	entity that this key represents
		//	</summary>
		public LineaTransporteBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
		#region IdTransporte
	    
		/// <summary>
		/// The IdTransporte property maps to the 'IdTransporte' column in the 'LineaTransporte' table.
		/// </summary>
				public System.String IdTransporte
		{
			get { return _idTransporte; }
			set 
			{ 
				// The entity is updated before the field; if the entity setter throws, the key
				// keeps its old value.
				if (Entity != null)	Entity.IdTransporte = value;
				_idTransporte = value; 
			}
		}
			
		#endregion
					
		#region IdLineaTransporte
	    
		/// <summary>
		/// The IdLineaTransporte property maps to the 'IdLineaTransporte' column in the 'LineaTransporte' table.
		/// </summary>
				public System.Int64 IdLineaTransporte
		{
			get { return _idLineaTransporte; }
			set 
			{ 
				if (Entity != null)	Entity.IdLineaTransporte = value;
				_idLineaTransporte = value; 
			}
		}
			
		#endregion
					
		#endregion

		#region Methods
			
		/// <summary>
		/// Loads the key object with a System.Collections.IDictionary.
		/// </summary>
		/// <param name="values">A Dictionary object used to initialize the key values.</param>
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key unchanged, while a missing or null entry resets
			// that component to an empty string or zero.
			if (values != null)
			{
				// The dictionary names must match those written by ToDictionary, or a round trip
				// loses values.
				this.IdTransporte = (values["IdTransporte"] != null) ? (System.String)EntityUtil.ChangeType(values["IdTransporte"], typeof(System.String)) : string.Empty;	
				this.IdLineaTransporte = (values["IdLineaTransporte"] != null) ? (System.Int64)EntityUtil.ChangeType(values["IdLineaTransporte"], typeof(System.Int64)) : 0;							
			}
		}
		
		/// <summary>
		/// Returns a Hashtable representation of this instance.
		/// </summary>
		/// <returns>Dictionary holding the key values.</returns>
		public override IDictionary ToDictionary()
		{
			// A Hashtable is returned, so the order in which the two components are enumerated is
			// not fixed.
			IDictionary dictionary = new Hashtable();
			dictionary.Add("IdTransporte", IdTransporte);
			dictionary.Add("IdLineaTransporte", IdLineaTransporte);

			return dictionary;
		}

		/// <summary>
		/// Returns a string representation of this instance and its values.
		/// </summary>
		/// <returns>String representing this instance.</returns>
		public override string ToString()
		{
			// Each component ends with a newline, for example "IdTransporte:
			// AB\r\nIdLineaTransporte: 7\r\n" on Windows.
			return string.Format(
				"IdTransporte: {0}{2}IdLineaTransporte: {1}{2}"
				, this.IdTransporte
				, this.IdLineaTransporte
				, Environment.NewLine);
		}
				
		#endregion
	}
	#endregion LineaTransporteKey Class
}
