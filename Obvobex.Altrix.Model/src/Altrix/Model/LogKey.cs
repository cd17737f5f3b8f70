using System;
using System.Xml.Serialization;
using System.Collections;

namespace Obvobex.Altrix.Model 
{
	/// <summary>
	/// This class represents the primary key for the Log object.
	/// </summary>
	[CLSCompliant(true)]
	[Serializable()]
	public class LogKey : EntityKeyBase
	{
		#region Variable Declarations

		/// <summary>
		/// When set, the key and the entity share one Id. Assigning the key's Id also sets the
		/// entity's Id.
		/// </summary>
		Obvobex.Altrix.Model.LogBase _entity = null;
		
		#region Private Members

		private int _id = 0;
		#endregion
		#endregion 

		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="LogKey"/> instance.
		///</summary>
		public LogKey()
		{}
		
		///<summary>
		/// Creates a new <see cref="LogKey"/> instance.
		///</summary>
		public LogKey(Obvobex.Altrix.Model.LogBase entity)
		{
			// The entity is set before Id, so the Id assignment writes back into it. The value is
			// equal, so the entity setter returns at once.
			Entity = entity;
			if (entity != null)
			{
			    this.Id = entity.Id;
			}
		}
		
		///<summary>
		/// Creates a new <see cref="LogKey"/> instance.
		///</summary>	
		public LogKey(
			int _id)
		{
			// Not bound to an entity, so only the key's own value is set.
			this.Id = _id;
		}
		#endregion
		
		#region Properties
		
		
		///<summary>
		///</summary>
		public Obvobex.Altrix.Model.LogBase Entity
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

		#region Id
		/// <summary>
		/// </summary>
		public int Id
		{
			// The entity is updated before the local field. Its Id setter calls back into this key
			// with the same value.
			set
			{
				// Set the child properties
				if (Entity != null) Entity.Id = value;
				
		        _id = value;
			}
			get
			{
				return _id;
			}
		}
		#endregion		
		#endregion 
		#region Methods
		#region Load
		/// <summary>
		/// Loads the values.
		/// </summary>
		public override void Load(System.Collections.IDictionary values)
		{
		    if (values != null)
		    {
				// A missing or null "Id" loads as 0. Other values are converted to int by
				// EntityUtil.ChangeType.
				Id = (values["Id"] != null) ? (int) EntityUtil.ChangeType(values["Id"], typeof(int)) : (int) 0;
			}
		}
		#endregion
		#region ToDictionary
		/// <summary>
		/// Returns the values as a <see cref="IDictionary"/>.
		/// </summary>		
		public override System.Collections.IDictionary ToDictionary()
		{
			IDictionary values = new System.Collections.Hashtable();
			// The key name "Id" matches the one Load reads, so the two round-trip.
			values.Add("Id", Id);
			return values;
		}
		#endregion

		#region ToString Method

		/// <summary>
		/// Summary of Id: 			
		/// </summary>
		public override string ToString()
		{
			return string.Format("Id: {0}{1}", Id, System.Environment.NewLine);
		}

		#endregion		
		#endregion
    }
}
