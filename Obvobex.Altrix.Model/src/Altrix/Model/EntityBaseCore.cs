using System;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Base of every entity: state, change notification and validation rules.
	/// </summary>
	[Serializable]
	public abstract class EntityBaseCore : IEntity, IComparable
	{
		/// <summary>
		/// True while a row added through data binding has not been ended yet.
		/// </summary>
		protected bool bindingIsNew = true;

		[NonSerialized]
		private ValidationRules _validationRules;
		private object _tag;
		private bool _isEntityTracked;
		[NonSerialized]
		private bool _suppressEntityEvents;

		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		#region Abstract members
		[Browsable(false), XmlIgnore]
		public abstract string TableName { get; }

		[Browsable(false), XmlIgnore]
		public abstract string[] TableColumns { get; }

		[Browsable(false), XmlIgnore]
		public abstract EntityState EntityState { get; set; }

		[Browsable(false), XmlIgnore]
		public abstract string EntityTrackingKey { get; set; }

		[Browsable(false), XmlIgnore]
		public abstract object ParentCollection { get; set; }

		/// <summary>
		/// True for an internal-use-only entity; the generated bases say false.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public virtual bool IsInternal
		{
			get { return false; }
		}

		public abstract void CancelChanges();
		#endregion

		#region State
		[Browsable(false), XmlIgnore]
		public virtual object Tag
		{
			get { return _tag; }
			set { _tag = value; }
		}

		[Browsable(false), XmlIgnore]
		public virtual bool IsDeleted
		{
			get { return EntityState == EntityState.Deleted; }
		}

		[Browsable(false), XmlIgnore]
		public virtual bool IsDirty
		{
			get { return EntityState != EntityState.Unchanged; }
		}

		[Browsable(false), XmlIgnore]
		public virtual bool IsNew
		{
			get { return EntityState == EntityState.Added; }
			set { EntityState = value ? EntityState.Added : EntityState.Unchanged; }
		}

		[Browsable(false), XmlIgnore]
		public bool IsEntityTracked
		{
			get { return _isEntityTracked; }
			set { _isEntityTracked = value; }
		}

		[Browsable(false), XmlIgnore]
		public bool SuppressEntityEvents
		{
			get { return _suppressEntityEvents; }
			set { _suppressEntityEvents = value; }
		}

		/// <summary>
		/// Marks the entity as saved: its state becomes Unchanged.
		/// </summary>
		public virtual void AcceptChanges()
		{
			bindingIsNew = false;
			EntityState = EntityState.Unchanged;
			OnPropertyChanged(string.Empty);
		}

		/// <summary>
		/// A new entity is taken out of its list; any other is marked Deleted.
		/// </summary>
		public virtual void MarkToDelete()
		{
			if (EntityState != EntityState.Added)
				EntityState = EntityState.Deleted;
		}

		/// <summary>
		/// Deletes the entity: it leaves the list that holds it (see <see cref="RemoveEntity"/>).
		/// </summary>
		public virtual void Delete()
		{
			RemoveEntity();
		}

		/// <summary>
		/// Removes the entity from the list that holds it, which keeps it among its deleted items.
		/// </summary>
		public virtual void RemoveEntity()
		{
			System.Collections.IList list = ParentCollection as System.Collections.IList;
			if (list != null)
				list.Remove(this);
		}

		/// <summary>
		/// A shallow copy; the generated entities give their own deep Clone.
		/// </summary>
		public object Clone()
		{
			return MemberwiseClone();
		}

		/// <summary>
		/// Orders entities by their tracking key (table and primary key).
		/// </summary>
		public virtual int CompareTo(object obj)
		{
			IEntity other = obj as IEntity;
			if (other == null)
				return 1;
			return string.CompareOrdinal(EntityTrackingKey, other.EntityTrackingKey);
		}

		object ICloneableEx.Clone(System.Collections.IDictionary existingCopies)
		{
			return MemberwiseClone();
		}
		#endregion

		#region Copy and compare helpers
		/// <summary>
		/// A copy of the object (ICloneable); null gives null.
		/// </summary>
		public static object MakeCopyOf(object x)
		{
			if (x == null)
				return null;
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		/// <summary>
		/// A copy of the object that reuses the copies already made (ICloneableEx); null gives null.
		/// </summary>
		public static object MakeCopyOf(object x, System.Collections.IDictionary existingCopies)
		{
			if (x == null)
				return null;
			else if (existingCopies != null && existingCopies.Contains(x))
				return existingCopies[x];
			else if (x is ICloneableEx)
				return ((ICloneableEx)x).Clone(existingCopies);
			else if (x is System.ICloneable)
				return ((ICloneable)x).Clone();
			else
				throw new System.NotSupportedException("Object Does Not Implement the ICloneable or IClonableEx Interface.");
		}

		/// <summary>
		/// True when two entities hold the same value in every column of their table.
		/// </summary>
		public static bool ValueEquals(EntityBaseCore Object1, EntityBaseCore Object2)
		{
			if (Object1 == null && Object2 == null)
				return true;
			else if (Object1 == null ^ Object2 == null)
				return false;
			foreach (string column in Object1.TableColumns)
			{
				object a = EntityUtil.GetPropertyValue(Object1, column);
				object b = EntityUtil.GetPropertyValue(Object2, column);
				if (!Equals(a, b))
					return false;
			}
			return true;
		}
		#endregion

		#region Validation
		/// <summary>
		/// The rules of this entity, added on first use through AddValidationRules.
		/// </summary>
		[Browsable(false), XmlIgnore]
		public ValidationRules ValidationRules
		{
			get
			{
				if (_validationRules == null)
				{
					_validationRules = new ValidationRules(this);
					AddValidationRules();
				}
				return _validationRules;
			}
		}

		protected virtual void AddValidationRules()
		{
		}

		[Browsable(false), XmlIgnore]
		public virtual bool IsValid
		{
			get
			{
				ValidationRules.ValidateRules();
				return ValidationRules.IsValid;
			}
		}

		[Browsable(false), XmlIgnore]
		public BrokenRulesList BrokenRulesList
		{
			get { return ValidationRules.GetBrokenRules(); }
		}

		public virtual void Validate()
		{
			ValidationRules.ValidateRules();
		}

		public virtual void Validate(string propertyName)
		{
			ValidationRules.ValidateRules(propertyName);
		}

		[Browsable(false), XmlIgnore]
		public virtual string Error
		{
			get
			{
				if (IsValid)
					return string.Empty;
				return ValidationRules.GetBrokenRules().ToString();
			}
		}

		string IDataErrorInfo.this[string columnName]
		{
			get
			{
				ValidationRules.ValidateRules(columnName);
				return ValidationRules.GetBrokenRules().GetPropertyErrorDescriptions(columnName);
			}
		}
		#endregion

		#region Notification
		protected virtual void OnPropertyChanged(string propertyName)
		{
			OnPropertyChanged(new PropertyChangedEventArgs(propertyName));
		}

		protected virtual void OnPropertyChanged(PropertyChangedEventArgs e)
		{
			if (!string.IsNullOrEmpty(e.PropertyName) && _validationRules != null)
				_validationRules.ValidateRules(e.PropertyName);
			if (_suppressEntityEvents)
				return;
			PropertyChangedEventHandler handler = PropertyChanged;
			if (handler != null)
				handler(this, e);
		}

		public void NotifyPropertyChanged(string propertyName)
		{
			OnPropertyChanged(propertyName);
		}
		#endregion

		#region IEditableObject
		void IEditableObject.BeginEdit() { }
		void IEditableObject.CancelEdit() { }
		void IEditableObject.EndEdit() { }
		#endregion

		#region IComponent
		[NonSerialized]
		private ISite _componentSite;

		[Browsable(false), XmlIgnore]
		ISite IComponent.Site
		{
			get { return _componentSite; }
			set { _componentSite = value; }
		}

		event EventHandler IComponent.Disposed
		{
			add { }
			remove { }
		}

		void IDisposable.Dispose()
		{
		}
		#endregion
	}
}
