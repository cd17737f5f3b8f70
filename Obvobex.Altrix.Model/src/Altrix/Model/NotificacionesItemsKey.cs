/*
 * Holds the IdSysNotificacionItem primary key of a NotificacionesItems row.
 * NotificacionesItemsBase.EntityId builds one lazily from the entity, and the entity's
 * IdSysNotificacionItem setter updates it. The key's own setter writes back into the entity, so
 * either side can be changed and the other follows.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Represents the PrimaryKey class for the 'NotificacionesItems' table. 
	/// </summary>
	[Serializable]
	[CLSCompliant(true)]
	public partial class NotificacionesItemsKey: Obvobex.Altrix.Model.EntityKeyBase
	{	
		#region Private Members
		
		/// <summary>
		/// Not serialized, so a deserialized key has no Entity and no longer writes through.
		/// </summary>
		[NonSerialized]
		NotificacionesItemsBase _entity;
		
		private System.Int64 _idSysNotificacionItem;
		
		#endregion
	
		#region Constructors

		public NotificacionesItemsKey(): base(){}
		
		public NotificacionesItemsKey(NotificacionesItemsBase entity)
		{
			Entity = entity;
            if ( entity != null) {
			    this.IdSysNotificacionItem = entity.IdSysNotificacionItem;
            }
		}
		
		public NotificacionesItemsKey(System.Int64 _idSysNotificacionItem)
		{
			this.IdSysNotificacionItem = _idSysNotificacionItem;
		}

		#endregion
		#region Properties
		
		public NotificacionesItemsBase Entity
		{
			get {	return _entity; }
			
			set { _entity = value; }
		}
		
		public System.Int64 IdSysNotificacionItem
		{
			get { return _idSysNotificacionItem; }
			set 
			{
				// Writing back into the entity does not loop.
				// NotificacionesItemsBase.IdSysNotificacionItem returns early when the value is
				// unchanged, and after the first assignment it is.
				if ( this.Entity != null)
					Entity.IdSysNotificacionItem = value;
			
				_idSysNotificacionItem = value;
			}
		}
		#endregion Properties

		#region Methods
	
		public override void Load(IDictionary values)
		{
			if ( values == null )
				return;
			// A missing or null entry gives 0. Because of the write-through, 0 also replaces the
			// tied entity's id.
			this.IdSysNotificacionItem = ( values["IdSysNotificacionItem"] != null ) ? (( System.Int64 ) EntityUtil.ChangeType(values["IdSysNotificacionItem"], typeof(System.Int64))) : ((long)0);
		}

		public override IDictionary ToDictionary()
		{
			IDictionary values = new Hashtable();
			values.Add("IdSysNotificacionItem", this.IdSysNotificacionItem);
			return values;
		}
			
		/// <summary>
		/// Returns a <see cref="System.String"/> that represents this instance.
		/// </summary>
		public override string ToString()
		{
			return String.Format("IdSysNotificacionItem: {0}{1}", this.IdSysNotificacionItem, Environment.NewLine );
		}

		#endregion
	}
}
