using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Wrapper class for Id key columns for AxTypeCategory.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class AxTypeCategoryKey : EntityKeyBase
	{
		#region Private Members

		AxTypeCategoryBase _entity;
		int _idSysAxTypeCategory;
		#endregion
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeCategoryKey"/> class.
		/// </summary>
		public AxTypeCategoryKey()
		{
		}
		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeCategoryKey"/> class.
		/// </summary>
		public AxTypeCategoryKey(AxTypeCategoryBase entity)
		{
			// Entity is linked before the id is copied. The id assignment therefore writes the
			// same value back into the entity, which its equality guard turns into a no-op.
			this.Entity = entity;
			if (entity != null)
			{
				
				this.IdSysAxTypeCategory = entity.IdSysAxTypeCategory;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeCategoryKey"/> class.
		/// </summary>
		public AxTypeCategoryKey(int _idSysAxTypeCategory)
		{
			this.IdSysAxTypeCategory = _idSysAxTypeCategory;
		}

		#endregion Constructors
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the current entity that is associated with this key.
		/// </summary>
		/// <value>The entity.</value>
		public AxTypeCategoryBase Entity
		{
			get { return this._entity; }
			set { this._entity = value; }
		}
		
		
		/// <summary>
		/// Gets or sets the IdSysAxTypeCategory key value.
		/// </summary>
		public int IdSysAxTypeCategory
		{
			get
			{
				return _idSysAxTypeCategory;
			}
			set
			{
				// Pushing the value into the entity first keeps both sides in step. The entity's
				// setter writes back into this key, and its equality guard ends the round trip
				// after one pass.
				if (Entity != null) 
					Entity.IdSysAxTypeCategory = value;
				
				_idSysAxTypeCategory = value;
			}
		}
		#endregion
		#region Methods
		/// <summary>
		/// Infrastructure.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
		    if ( values != null )
		    {
				// A missing or null entry loads as 0. A null dictionary leaves the current key
				// value untouched.
				this.IdSysAxTypeCategory = values["IdSysAxTypeCategory"] != null ? (int)EntityUtil.ChangeType(values["IdSysAxTypeCategory"], typeof(int)) : (int)0;
		    }
		}
		
		/// <summary>
		/// Returns a Dictionary which is a collection of the Primary Key properties and a value wrapped in a loosely typed reference.
		/// </summary>
		public override System.Collections.IDictionary ToDictionary()
		{
			System.Collections.IDictionary values = new System.Collections.Hashtable();
			
			// The dictionary key must match the name Load reads back, so that ToDictionary and
			// Load round-trip.
			values.Add("IdSysAxTypeCategory", IdSysAxTypeCategory);
			return values;
		}
		
		/// <summary>
		/// Represents the current instance.
		/// </summary>
		public override string ToString()
		{
			return string.Format("IdSysAxTypeCategory: {0}{1}",
				this.IdSysAxTypeCategory, 
 				Environment.NewLine);
		}
		#endregion
	}
}
