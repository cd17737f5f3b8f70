#region Using directives
using System;
using System.Xml.Serialization;
using System.Collections;
#endregion


namespace Obvobex.Altrix.Model
{
	#region SyncMasterKey Class
	/// <summary>
	/// Wraps the unique identifier values for the <see cref="SyncMaster"/> object.
	/// </summary>
	[Serializable]
	[System.CLSCompliant(true)]
	public class SyncMasterKey : EntityKeyBase
	{		
		#region Private members
	
		
		private SyncMasterBase _entity;
		private System.Int64 _id;
		
		#endregion 
		
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SyncMasterKey"/> class.
		/// </summary>
		public SyncMasterKey(){}

		/// <summary>
		/// Initializes a new instance of the <see cref="SyncMasterKey"/> class.
		/// </summary>
		public SyncMasterKey(SyncMasterBase entity)
		{
			// The entity is set before Id, so the Id setter writes back into the entity; the
			// entity already holds that value, so nothing changes.
			this.Entity = entity;
			if (entity != null)
			{
				this.Id = entity.Id;
			}
			
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="SyncMasterKey"/> class.
		/// </summary>
        public SyncMasterKey(System.Int64 _id)
		{
			this.Id = _id;
		}

        #endregion

		#region Properties

		/// <summary>
		/// Gets or sets the current <see cref="SyncMasterBase"/> instance that this key is a member of.
		/// </summary>
		public SyncMasterBase Entity
		{
			get { return this._entity; }
			set	{ this._entity = value; }
		}

		/// <summary>
		/// Gets or sets the <see cref="System.Int64"/> member of the <see cref="Id"/> key property.
		/// </summary>
		/// <remarks>
		/// If the key property value changes, the underlying entity 
		/// will be informed of the change via its <see cref="SyncMasterBase.Id">Id</see> property.
		/// </remarks>
		public System.Int64 Id
		{
			get { return this._id; }
			set
			{
				// A key bound to an entity pushes each new Id into it, firing that entity's change
				// events and setting its state.
				if (this.Entity != null)
					this.Entity.Id = value;

				this._id = value;
			}

		}
		#endregion

		#region System.Object Member Overrides
			
		#region Equals
		#endregion

		#endregion 
		
		#region EntityKeyBase Members

		#region FromDictionary
        #region Load
		/// <summary>
		/// Loads this key from a <see cref="IDictionary"/> of values.
		/// </summary>
        /// <param name="values">A <see cref="IDictionary"/> of values.</param>
		public override void Load(IDictionary values)
		{
			// verify the dictionary is valid
			if (values != null)
			{			
				// A missing or null "Id" entry loads as 0, and any other value is converted to
				// Int64.
				Id = values["Id"] != null ? (System.Int64) EntityUtil.ChangeType(values["Id"], typeof(System.Int64)) : (long)0;
			}
		}
		#endregion
		#endregion

		#region ToDictionary
		/// <summary>
		/// Represents this instance as a <see cref="IDictionary"/> type.
		/// </summary>
        /// <returns>A <see cref="IDictionary"/> instance.</returns>
        public override IDictionary ToDictionary()
		{
			// The only key is "Id", the same name Load reads back.
			IDictionary map = new Hashtable();			map.Add("Id", this.Id);
			return map;
		}
		#endregion
		#endregion

		#region ToString
		/// <summary>
		/// Generates a <see cref="String"/> that represents the current <see cref="Object"/>.
		/// </summary>
		/// <returns>A <see cref="String"/> that represents the current <see cref="Object"/>.</returns>
		public override string ToString()
		{
			return String.Format("Id: {0}{1}", this.Id, System.Environment.NewLine);
		}
		#endregion
	}
	#endregion
}
