using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Carries the entity an event is about.
	/// </summary>
	public class EntityEventArgs : EventArgs
	{
		private readonly IEntity entity;

		public EntityEventArgs(IEntity entity)
		{
			this.entity = entity;
		}

		public IEntity Entity
		{
			get { return entity; }
		}
	}

	/// <summary>
	/// Carries the entity and the name of the property that changed.
	/// </summary>
	public class EntityChangedEventArgs : EventArgs
	{
		private readonly object entity;
		private readonly string propertyName;

		public EntityChangedEventArgs(object entity, string propertyName)
		{
			this.entity = entity;
			this.propertyName = propertyName;
		}

		public object Entity
		{
			get { return entity; }
		}

		public string PropertyName
		{
			get { return propertyName; }
		}
	}
}
