#region Using Directives
using System;
using System.Collections;
using System.Collections.Generic;
#endregion

namespace Obvobex.Altrix.Model
{
	#region *** FichajeKey - Key wrapper class for Fichaje ***
	[Serializable()]
	[System.CLSCompliant(true)]
	public class FichajeKey : EntityKeyBase
	{
		#region Private Members
		private FichajeBase _entity;
		private long _idSysFichaje;
		#endregion
		
		#region Constructors
		public FichajeKey()
		{
		}
		
		/// <summary>
		/// A null entity leaves the id at zero rather than failing.
		/// </summary>
		public FichajeKey(FichajeBase entity)
		{
			this.Entity = entity;
			
			if ( entity != null ) 
			{
				this.IdSysFichaje = entity.IdSysFichaje;
			} 
		}
		
		public FichajeKey(long _idSysFichaje)
		{
			this._idSysFichaje = _idSysFichaje;
		}
		#endregion
	
		#region Public Properties
		
		/// <summary>
		///  Entity - Entity object associated with key
		/// </summary>	
		/// <value>This property is read/write.</value>				
		public FichajeBase Entity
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
		
			
		public long IdSysFichaje
		{
			get
			{ 
				return this._idSysFichaje; 
			}
			set
			{ 
				// Writes through to the attached entity first so key and entity never hold
				// different ids after a set.
				if ( this.Entity != null ) this.Entity.IdSysFichaje = value;
				this._idSysFichaje = value; 
			}
		}
		
		#endregion

		#region Public Methods

		/// <summary>
		///  Load the key based on values in an IDictionary
		/// </summary>	
		public override void Load(IDictionary values)
		{
			// A null dictionary leaves the key unchanged.
			if ( values != null )
			{
				// A missing or null "IdSysFichaje" entry loads as 0; other values are converted to
				// long, so a string such as "42" becomes 42.
				this.IdSysFichaje = (values["IdSysFichaje"] != null) ? 
					(long) EntityUtil.ChangeType(values["IdSysFichaje"], typeof(long))
					 : (long) 0;
			}
		}

		/// <summary>
		///  Returns a IDictionary object of this instance values
		/// </summary>	
		/// <returns>IDictionary</returns>
		public override IDictionary ToDictionary()
		{
			IDictionary map = new Hashtable();
			
			// Uses the same "IdSysFichaje" name that Load reads, so ToDictionary output can be fed
			// back into Load.
			map.Add("IdSysFichaje", this.IdSysFichaje);
			
			return map;
		}
		#endregion
		
		#region String Conversion
		/// <summary>
        ///  Returns a string conversion method of this instance values
        /// </summary>	
		/// <returns>string</returns>
		public override string ToString()
		{
			return String.Format
			(
				 "IdSysFichaje: {0}{1}"
				, this.IdSysFichaje
				, System.Environment.NewLine
			);
		}
		#endregion
	}
	#endregion

}
