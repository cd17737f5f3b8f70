using System;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents a Primary Key in the GPGranja object. 
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class GPGranjaKey : EntityKeyBase
	{
	#region Variable Declarations
		private GPGranjaBase _entity;
		private int _idSysGranja;
	#endregion 
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the GPGranjaKey class.
		/// </summary>
		 public GPGranjaKey(){}
		 
		/// <summary>
		/// Initializes a new instance of the GPGranjaKey class.
		/// </summary>
		 public GPGranjaKey(GPGranjaBase entity)
		{
			// Entity is set first so that the IdSysGranja setter below writes the id back to the
			// entity as well.
			Entity = entity;
			if ( entity != null )
			{
				IdSysGranja = entity.IdSysGranja;
			}
		}
		
		 /// <summary>
		 /// This key is not tied to an entity, so setting IdSysGranja changes only the key.
		 /// </summary>
		 public GPGranjaKey(int _idSysGranja)
		{
		 	IdSysGranja = _idSysGranja;
		}
				
		#endregion 

		#region Public Properties
				
		/// <summary>
		/// Gets or sets the entity this key belongs to.
		/// </summary>
		public GPGranjaBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
						
		/// <summary>
		/// Represents the column IdSysGranja in the GP_Granja table.
		/// </summary>
		public int IdSysGranja
		{
			get { 
			return _idSysGranja;
			}
			set { 
				// When the key is tied to an entity, setting the key also changes the entity's
				// IdSysGranja, so the two stay in step.
				if ( Entity != null )
					Entity.IdSysGranja = value;
				_idSysGranja = value;
			}
		}	
		#endregion 	
		#region Method Overrides
	
		// EntityKeyBase Method Overrides

		public override void Load(IDictionary values)
		{		
			if ( values != null )
			{
				// A missing or null "IdSysGranja" entry loads as 0; any other value is converted
				// to int and throws if it cannot be.
				IdSysGranja = ( values["IdSysGranja"] != null ) ? (int)EntityUtil.ChangeType(values["IdSysGranja"], typeof(int)) : 0;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new System.Collections.Hashtable();
				// The dictionary key must be the same "IdSysGranja" string that Load reads, so
				// ToDictionary and Load round-trip.
				map.Add("IdSysGranja", IdSysGranja);
			return map;
		}
		
		public override string ToString()
		{
			return String.Format("IdSysGranja: {0}{1}", IdSysGranja, Environment.NewLine);
		}
		#endregion
	}//End Class
}//End namespace
