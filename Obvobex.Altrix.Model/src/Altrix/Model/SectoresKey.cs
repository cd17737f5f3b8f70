using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wrapper class for Sectores Primary Key
	/// </summary>
	[Serializable, CLSCompliant(true)]
	public class SectoresKey : EntityKeyBase
	{
		#region Private Members	
		private SectoresBase _entity;
		private string _idSector;
		
		#endregion
		
		#region Constructors

		public SectoresKey()
		{
		}

		/// <param name="entity"></param>
		public SectoresKey(SectoresBase entity)
		{
			// Entity is assigned before IdSector, so the IdSector setter below also writes the
			// value into the entity.
			this.Entity = entity;
			if ( entity != null )
			{
				this.IdSector = entity.IdSector;
			}
		}

		public SectoresKey(string _idSector)
		{
			this.IdSector = _idSector;
		}
		#endregion Constructors

		/// <summary>
		/// Define Entity Type for the current wrapper Key
		/// </summary>
		public SectoresBase Entity
		{
			get { return _entity; }
			set { _entity = value; }
		}

		
		#region Public Properties
			 
		#region IdSector

		/// <summary>
		/// Key property for the Sectores.IdSector column
		/// </summary>
		public string IdSector
		{
			get { return _idSector; }
			set 
			{
				// Setting the key pushes the value into the linked entity, whose IdSector setter
				// updates this key back; the equal-value check there ends the loop.
				if ( this.Entity != null )				this.Entity.IdSector = value;
				_idSector = value; 
			}
		}		
				
		#endregion IdSector		 
		#endregion Public Properties

		#region Helper Methods
		/// <summary>
		/// Loads the current instance from the given collection.
		/// </summary>
		/// <param name="values">Dictionary that contains the values to be loaded.</param>
		public override void Load(IDictionary values)
		{
			if ( values != null )
			{						
				// A missing or null IdSector entry loads as the empty string rather than null;
				// other values are converted to string.
				this.IdSector = values["IdSector"] != null ? (string) EntityUtil.ChangeType(values["IdSector"], typeof(string)) : string.Empty;
			}		
		}
		
		/// <summary>
		/// Returns an instance of the current SectoresKey as an IDictionary instance.
		/// </summary>
		/// <returns></returns>
		public override IDictionary ToDictionary()
		{
			// The dictionary key name must match the one read back in Load.
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			values.Add("IdSector", this.IdSector);
			return values;
		}
		
		/// <summary>
		/// Returns a string that represent the current object.
		/// </summary>
		/// <returns></returns>
		public override string ToString()
		{
			return string.Format("IdSector: {0}{1}", this.IdSector, System.Environment.NewLine);
		}	
		#endregion

	}
}
