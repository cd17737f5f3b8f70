using System;
using System.Data;
using System.Collections;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters.Binary;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	///  This class represents the primary key of a single record of the 
	///  <see cref="Recursos"></see> Table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public  class RecursosKey : EntityKeyBase
	{
		#region Privates members
		
		RecursosBase           _entity;
		
		private String _idResource;
		/// <summary>
		/// Both parts together identify one text: one resource in one culture.
		/// </summary>
		private String _idCulture;
		#endregion
		
		#region Constrcutors
		
		public RecursosKey()
		{
		}
		
		public RecursosKey(RecursosBase entity)
		{
			// Entity is set first, so the assignments below write back to the same entity;
			// unchanged values stop there.
			Entity = entity;
			
			
			
			if ( entity != null)
			{
			
				IdResource = entity.IdResource;
			
				IdCulture = entity.IdCulture;
			}
			
		}
		
		
		public RecursosKey(String _idResource, String _idCulture)
		{
		
		    this.IdResource=_idResource;
		    
		    this.IdCulture=_idCulture;
		    
		}
		#endregion // End of Constructors

		#region Entity
		public RecursosBase Entity
		{
			get
			{
				return _entity;
			}
			set
			{
				_entity = value;
			}
		}
		#endregion // End of Entity Property

		#region IdResourcetKey
		///<summary>
		///
		///</summary>
		public  String IdResource
		{
			get
			{
			    return this._idResource;
			}
			set
			{
			    // With an entity attached, setting the key changes the entity's IdResource as
			    // well.
			    if ( Entity != null )
                   Entity.IdResource = value;
                   
				this._idResource = value;
			}
		}
		#endregion

		#region IdCulturetKey
		///<summary>
		///
		///</summary>
		public  String IdCulture
		{
			get
			{
			    return this._idCulture;
			}
			set
			{
			    // With an entity attached, setting the key changes the entity's IdCulture as well.
			    if ( Entity != null )
                   Entity.IdCulture = value;
                   
				this._idCulture = value;
			}
		}
		#endregion

		#region Load Methods
		
		///<summary>
		///Loads the key with values retrieved from the passed in <see cref="IDictionary"/> parameter.
		///</summary>
		///<param name="values"> A <see cref="IDictionary"/> object which contains the values to initialize the EntityKey.</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{
				// A missing value loads as an empty string, not null.
				this.IdResource = ( values["IdResource"] != null ) ? (String) EntityUtil.ChangeType(values["IdResource"], typeof(String)) : string.Empty;

				this.IdCulture = ( values["IdCulture"] != null ) ? (String) EntityUtil.ChangeType(values["IdCulture"], typeof(String)) : string.Empty;

			}
		}
		
        ///<summary>
		///Returns an <see cref="IDictionary"/> containing the key names and values for this key object.
		///</summary>
		public override IDictionary ToDictionary() 
		{
			IDictionary values = new Hashtable();
			values.Add("IdResource", this.IdResource);
			values.Add("IdCulture", this.IdCulture);

			return values;
		}	
	
		///<summary>
		///Overides the ToString Method to Return the Key's Values
		///</summary>
		public override string ToString() 
		{
			// Example: ("lbl", "es-ES") gives "IdResource: lbl", a newline, "IdCulture: es-ES" and
			// a newline.
			return string.Format("IdResource: {0}{2}IdCulture: {1}{2}"
			, this.IdResource
			,this.IdCulture
			,Environment.NewLine);
		}
		#endregion // End Load Methods
	}
}
