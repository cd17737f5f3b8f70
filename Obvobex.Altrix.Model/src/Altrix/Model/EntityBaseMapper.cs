/*
 * Base for entities that map to no repository columns. Table name is the runtime class name, the
 * column list is empty and there is no parent collection. Identity is a GUID generated on first
 * read. New instances start in the Changed state.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

namespace Obvobex.Altrix.Model
{
	[Serializable]
	[DataObject]
	[CLSCompliant(true)]
	abstract public class EntityBaseMapper: EntityBase
	{
		protected EntityBaseMapper()
		{
		}

		private string guid;

		[Bindable(false)]
		public override string TableName
		{
			get { return GetType().Name; }
		}
		[Bindable(false)]
		public override string[] TableColumns
		{
			get
			{
				return (new string[0]);
			}
		}

		[Bindable(false)]
		public override EntityState EntityState
		{
			get { return entityState; }
			set { entityState = value; }
		}


		/// <summary>
		/// Starting as Changed rather than Unchanged marks a fresh mapper entity as modified from
		/// creation.
		/// </summary>
		private EntityState entityState = EntityState.Changed;

		public override void CancelChanges()
		{
		}

		[Bindable(false)]
		public override object ParentCollection
		{
			get
			{
				return null;
			}
			set
			{
			}
		}

		[Bindable(false)]
		public override string EntityTrackingKey
		{
			get
			{
				// The GUID is created on first read and then kept. Assigning null or an empty
				// string makes the next read generate a new one.
				if (String.IsNullOrEmpty(guid))
					guid = Guid.NewGuid().ToString();
				return guid;
			}
			set
			{
				guid = value;
			}
		}
		public override bool IsInternal
		{
			get
			{
				return false;
			}
		}

		public void NotifyPropertyChanged(string propertyName)
		{
			// Only Unchanged is promoted to Changed; every other state is kept before the change
			// notification is raised.
			if (this.EntityState == EntityState.Unchanged) EntityState = EntityState.Changed;
			OnPropertyChanged(propertyName);
		}

		[Bindable(false)]
		public override object Tag
		{
			get
			{
				return base.Tag;
			}
			set
			{
				base.Tag = value;
			}
		}
	}
}
