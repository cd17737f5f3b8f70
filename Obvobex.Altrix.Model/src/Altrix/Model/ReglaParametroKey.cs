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
	///  <see cref="ReglaParametro"></see> Table.
	/// </summary>
	[Serializable()]
	[CLSCompliant(true)]
	public  class ReglaParametroKey : EntityKeyBase
	{
		#region Privates members
		
		ReglaParametroBase           _entity;
		
		/// <summary>
		/// Key value kept here too, so the key still reads correctly when no entity is attached.
		/// </summary>
		private int _idReglaParametro;
		#endregion
		
		#region Constrcutors
		
		public ReglaParametroKey()
		{
		}
		
		public ReglaParametroKey(ReglaParametroBase entity)
		{
			// Entity is set before IdReglaParametro, so the property setter below also writes the
			// value back into the entity it was read from.
			Entity = entity;
			
			
			
			if ( entity != null)
			{
			
				IdReglaParametro = entity.IdReglaParametro;
			}
			
		}
		
		
		public ReglaParametroKey(int _idReglaParametro)
		{
		
		    this.IdReglaParametro=_idReglaParametro;
		    
		}
		#endregion // End of Constructors
		
		#region Entity
		public ReglaParametroBase Entity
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

		#region IdReglaParametrotKey
		///<summary>
		///
		///</summary>
		public  int IdReglaParametro
		{
			get
			{
			    return this._idReglaParametro;
			}
			set
			{
			    // With an entity attached, setting the key changes the entity's IdReglaParametro
			    // as well, keeping key and record in step.
			    if ( Entity != null )
                   Entity.IdReglaParametro = value;
                   
				this._idReglaParametro = value;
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
				// A missing or null entry loads as 0 rather than leaving the previous key value.
				this.IdReglaParametro = ( values["IdReglaParametro"] != null ) ? (int) EntityUtil.ChangeType(values["IdReglaParametro"], typeof(int)) : (int)0;

			}
		}
		
        ///<summary>
		///Returns an <see cref="IDictionary"/> containing the key names and values for this key object.
		///</summary>
		public override IDictionary ToDictionary() 
		{
			IDictionary values = new Hashtable();
			values.Add("IdReglaParametro", this.IdReglaParametro);

			return values;
		}	
	
		///<summary>
		///Overides the ToString Method to Return the Key's Values
		///</summary>
		public override string ToString() 
		{
			// Example: key 7 gives "IdReglaParametro: 7" followed by a newline.
			return string.Format("IdReglaParametro: {0}{1}"
			, this.IdReglaParametro
			,Environment.NewLine);
		}
		#endregion // End Load Methods
	}
}
