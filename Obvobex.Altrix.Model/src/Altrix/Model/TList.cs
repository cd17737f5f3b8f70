using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// A bindable list of entities that keeps the ones it removes in <see cref="DeletedItems"/>,
	/// so that a save can delete them.
	/// </summary>
	[Serializable]
	public class TList<T> : ListBase<T>, ICloneable, ICloneableEx where T : IEntity, new()
	{
		private List<T> deletedItems = new List<T>();

		public TList()
		{
		}

		public TList(IList<T> items)
		{
			AddRange(items);
		}

		public TList(TList<T> items)
		{
			AddRange(items);
		}

		public TList(IList items)
		{
			foreach (T item in items)
				Add(item);
		}

		/// <summary>
		/// Entities taken out of the list that stand in the database (not Added).
		/// </summary>
		public List<T> DeletedItems
		{
			get { return deletedItems; }
		}

		/// <summary>
		/// Whether the collection has been filled (loaded, or given its items in memory); callers
		/// load it when it is not, so the lines of a document being built are not replaced.
		/// </summary>
		public bool IsLoaded
		{
			get { return isLoaded || Count > 0; }
			set { isLoaded = value; }
		}

		private bool isLoaded;

		/// <summary>
		/// The number of entities taken out of the list that a save has to delete.
		/// </summary>
		public int IsDeletedCount
		{
			get { return deletedItems.Count; }
		}

		#region List changes
		protected override void InsertItem(int index, T item)
		{
			if (item != null)
				item.ParentCollection = this;
			base.InsertItem(index, item);
		}

		protected override void RemoveItem(int index)
		{
			T item = this[index];
			if (item != null && !IsFiltering)
			{
				// An entity that was never saved just leaves; any other is kept to be deleted.
				if (item.EntityState != EntityState.Added)
				{
					item.MarkToDelete();
					deletedItems.Add(item);
				}
			}
			base.RemoveItem(index);
		}

		/// <summary>
		/// An entity tells its list of a change through <see cref="EntityChanged"/>, which it
		/// holds back while a grid edit is open; the list's own hook on the entity's
		/// PropertyChanged would pass every change at once, so its notices are dropped.
		/// </summary>
		protected override void OnListChanged(ListChangedEventArgs e)
		{
			if (e.ListChangedType == ListChangedType.ItemChanged && e.PropertyDescriptor != null)
				return;
			base.OnListChanged(e);
		}

		/// <summary>
		/// Called by an entity of this list after one of its columns changed.
		/// </summary>
		public void EntityChanged(T entity)
		{
			int index = IndexOf(entity);
			if (index >= 0 && RaiseListChangedEvents)
				OnListChanged(new ListChangedEventArgs(ListChangedType.ItemChanged, index));
		}

		/// <summary>
		/// Takes the entity out of the list; it is kept in <see cref="DeletedItems"/> unless new.
		/// </summary>
		public virtual void RemoveEntity(T entity)
		{
			Remove(entity);
		}

		/// <summary>
		/// Takes the entity at the index out of the list, as <see cref="RemoveEntity(T)"/>.
		/// </summary>
		public virtual void RemoveEntity(int index)
		{
			RemoveAt(index);
		}
		#endregion

		#region State
		/// <summary>
		/// True when an entity of the list changed or one was removed.
		/// </summary>
		public bool IsDirty
		{
			get
			{
				if (deletedItems.Count > 0)
					return true;
				foreach (T item in this)
					if (item.IsDirty)
						return true;
				return false;
			}
		}

		/// <summary>
		/// True when no entity of the list breaks a rule.
		/// </summary>
		public bool IsValid
		{
			get
			{
				foreach (T item in this)
					if (!item.IsValid)
						return false;
				return true;
			}
		}

		/// <summary>
		/// Accepts every entity's changes and forgets the removed ones.
		/// </summary>
		public virtual void AcceptChanges()
		{
			foreach (T item in this)
				item.AcceptChanges();
			deletedItems.Clear();
		}

		/// <summary>
		/// Cancels every entity's changes.
		/// </summary>
		public virtual void CancelChanges()
		{
			foreach (T item in this)
				item.CancelChanges();
		}
		#endregion

		#region Find
		/// <summary>
		/// The entities that match; they stay this list's (their ParentCollection is not changed).
		/// </summary>
		public virtual TList<T> FindAll(Predicate<T> match)
		{
			TList<T> result = new TList<T>();
			foreach (T item in this)
				if (match(item))
					result.Items.Add(item);
			return result;
		}

		public virtual TList<T> FindAll(string propertyName, object value)
		{
			return FindAll(delegate(T item) { return ValueEquals(GetValue(item, propertyName), value); });
		}

		public virtual TList<T> FindAll(Enum column, object value)
		{
			return FindAll(column.ToString(), value);
		}

		/// <summary>
		/// The first entity of each distinct value of the property, in list order; as with
		/// FindAll they stay this list's.
		/// </summary>
		public virtual TList<T> FindAllDistinct(string propertyName)
		{
			TList<T> result = new TList<T>();
			ArrayList values = new ArrayList();
			foreach (T item in this)
			{
				object value = GetValue(item, propertyName);
				if (!values.Contains(value))
				{
					values.Add(value);
					result.Items.Add(item);
				}
			}
			return result;
		}
		#endregion

		#region Copy
		/// <summary>
		/// A deep copy: every entity is copied, and so are the removed ones.
		/// </summary>
		public virtual TList<T> Copy()
		{
			return (TList<T>)Clone(new Hashtable());
		}

		public object Clone()
		{
			return Clone(new Hashtable());
		}

		public object Clone(IDictionary existingCopies)
		{
			if (existingCopies == null)
				existingCopies = new Hashtable();
			if (existingCopies.Contains(this))
				return existingCopies[this];
			TList<T> copy = (TList<T>)Activator.CreateInstance(GetType());
			existingCopies.Add(this, copy);
			copy.RaiseListChangedEvents = false;
			foreach (T item in this)
				copy.Items.Add(CopyItem(item, existingCopies));
			foreach (T item in deletedItems)
				copy.deletedItems.Add(CopyItem(item, existingCopies));
			foreach (T item in copy.Items)
				((IEntity)item).ParentCollection = copy;
			copy.RaiseListChangedEvents = RaiseListChangedEvents;
			return copy;
		}

		private static T CopyItem(T item, IDictionary existingCopies)
		{
			if (item == null)
				return item;
			if (existingCopies.Contains(item))
				return (T)existingCopies[item];
			T copy = (T)((ICloneableEx)item).Clone(existingCopies);
			if (!existingCopies.Contains(item))
				existingCopies.Add(item, copy);
			return copy;
		}
		#endregion
	}
}
