using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Carries the entity an event is about.
	/// </summary>
	public class EntityEventArgs : EventArgs
	{
		private readonly IEntity entity;

		public EntityEventArgs()
		{
		}

		public EntityEventArgs(IEntity entity)
		{
			this.entity = entity;
		}

		public IEntity Entity
		{
			get { return entity; }
		}

		private readonly object data;

		/// <summary>
		/// Any object the event is about (a row, the selected rows ...); Entity is it when it is one.
		/// </summary>
		public EntityEventArgs(object data)
		{
			this.data = data;
			this.entity = data as IEntity;
		}

		public object Data
		{
			get { return data ?? entity; }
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

		/// <summary>
		/// Set by a handler that changed other values, so the view binds the current row again.
		/// </summary>
		public bool Rebind { get; set; }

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

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Carries the column of an entity that changes and its value; the base of the XEventArgs
	/// that some entities derive from it.
	/// </summary>
	public class EntityColumnChangedEventArgs : EventArgs
	{
		private readonly Enum column;
		private readonly object value;

		public EntityColumnChangedEventArgs(Enum column)
			: this(column, null)
		{
		}

		public EntityColumnChangedEventArgs(Enum column, object value)
		{
			this.column = column;
			this.value = value;
		}

		public Enum Column
		{
			get { return column; }
		}

		public object Value
		{
			get { return value; }
		}
	}
}
