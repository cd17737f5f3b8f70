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
	/// Represents a Primary Key in the Images object. 
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class ImagesKey : EntityKeyBase
	{
	#region Variable Declarations
		private ImagesBase _entity;
		private long _idSysImage;
	#endregion 
	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the ImagesKey class.
		/// </summary>
		 public ImagesKey(){}
		 
		/// <summary>
		/// Initializes a new instance of the ImagesKey class.
		/// </summary>
		 public ImagesKey(ImagesBase entity)
		{
			// Entity is set first so that the IdSysImage setter below writes the id back to the
			// entity as well.
			Entity = entity;
			if ( entity != null )
			{
				IdSysImage = entity.IdSysImage;
			}
		}
		
		 /// <summary>
		 /// This key is not tied to an entity, so setting IdSysImage changes only the key.
		 /// </summary>
		 public ImagesKey(long _idSysImage)
		{
		 	IdSysImage = _idSysImage;
		}
				
		#endregion 

		#region Public Properties
				
		/// <summary>
		/// Gets or sets the entity this key belongs to.
		/// </summary>
		public ImagesBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}
						
		/// <summary>
		/// Represents the column IdSysImage in the dbo.Images table.
		/// </summary>
		public long IdSysImage
		{
			get { 
			return _idSysImage;
			}
			set { 
				// When the key is tied to an entity, setting the key also changes the entity's
				// IdSysImage, raising its change events.
				if ( Entity != null )
					Entity.IdSysImage = value;
				_idSysImage = value;
			}
		}	
		#endregion 	
		#region Method Overrides
	
		// EntityKeyBase Method Overrides

		public override void Load(IDictionary values)
		{		
			if ( values != null )
			{
				// A missing or null "IdSysImage" entry loads as 0; any other value is converted to
				// long and throws if it cannot be.
				IdSysImage = ( values["IdSysImage"] != null ) ? (long)EntityUtil.ChangeType(values["IdSysImage"], typeof(long)) : 0L;
			}
		}
		
		public override IDictionary ToDictionary()
		{
			IDictionary map = new System.Collections.Hashtable();
				// The dictionary key must be the same "IdSysImage" string that Load reads, so
				// ToDictionary and Load round-trip.
				map.Add("IdSysImage", IdSysImage);
			return map;
		}
		
		public override string ToString()
		{
			return String.Format("IdSysImage: {0}{1}", IdSysImage, Environment.NewLine);
		}
		#endregion
	}//End Class
}//End namespace
