/*
 * ListBase is the shared base for bindable lists; it finds items, sorts them and filters them by
 * property name. Lookups by name go through GetValue and ValueEquals, which accept any letter
 * case, treat null and DBNull alike, and compare across value types. Sorting and filtering both
 * build a new item list and write it back through ReplaceItems, which raises one reset instead of
 * one event per item. The first filter saves every item in unfilteredItems, and RemoveFilter puts
 * that saved list back. A sort done while a filter is on reorders only the visible items, so
 * RemoveFilter brings back the saved items in their order from before the filter.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Reflection;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// The bindable list that TList and VList share: find, sort and filter by property name.
	/// </summary>
	[Serializable]
	public abstract class ListBase<T> : BindingList<T>, ITypedList, IDisposable
	{
		/// <summary>
		/// This holds every item from before the first filter, and it is non-null exactly while a
		/// filter is on. It is not serialized, so a deserialized list has no filter.
		/// </summary>
		[NonSerialized]
		private List<T> unfilteredItems;
		private string filter;
		/// <summary>
		/// These three fields record only what ApplySortCore last received; calling Sort(string)
		/// directly does not change them.
		/// </summary>
		private bool isSorted;
		[NonSerialized]
		private PropertyDescriptor sortProperty;
		private ListSortDirection sortDirection;

		protected ListBase()
		{
		}

		#region Find
		/// <summary>
		/// Reads a property of an item by name, in any case as a filter names it ("idsysalmacen");
		/// Obvobex path names (A.B) go through their sources.
		/// </summary>
		protected static object GetValue(T item, string propertyName)
		{
			// If EntityUtil.IsProperty accepts the name, or the item is null, reflection is
			// skipped. A name that reflection cannot resolve also goes to
			// EntityUtil.GetPropertyValue.
			PropertyInfo pi = item == null || EntityUtil.IsProperty(item, propertyName) ? null : item.GetType().GetProperty(propertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase);
			return pi != null ? pi.GetValue(item, null) : EntityUtil.GetPropertyValue(item, propertyName);
		}

		protected static bool ValueEquals(object a, object b)
		{
			if (a == null || a == DBNull.Value)
				return b == null || b == DBNull.Value;
			if (b == null || b == DBNull.Value)
				return false;
			// Null and DBNull count as the same value, so ValueEquals(null, DBNull.Value) is true.
			if (a.Equals(b))
				return true;
			// When either side is a string, the two values are compared as text ignoring case, so
			// 5 matches "5" and "ABC" matches "abc".
			if (a is string || b is string)
				return string.Equals(a.ToString(), b.ToString(), StringComparison.OrdinalIgnoreCase);
			try
			{
				// Here b is converted to the type of a, so int 5 and long 5L are equal even though
				// a.Equals(b) was false. If the conversion throws, the values count as not equal.
				return a.Equals(Convert.ChangeType(b, a.GetType()));
			}
			catch (Exception)
			{
				return false;
			}
		}

		public virtual T Find(Predicate<T> match)
		{
			foreach (T item in this)
				if (match(item))
					return item;
			return default(T);
		}

		/// <summary>
		/// Filter-style names and text values work here, so Find("idsysalmacen", "3") finds an item
		/// whose IdSysAlmacen is 3. Like the predicate overload, it returns default(T) when nothing
		/// matches.
		/// </summary>
		public virtual T Find(string propertyName, object value)
		{
			foreach (T item in this)
				if (ValueEquals(GetValue(item, propertyName), value))
					return item;
			return default(T);
		}

		public virtual T Find(Enum column, object value)
		{
			// The name of the enum member is used as the property name.
			return Find(column.ToString(), value);
		}

		/// <summary>
		/// Searching through IBindingList, as a BindingSource bound to the list finds a row
		/// (EntityView.Find).
		/// </summary>
		protected override bool SupportsSearchingCore
		{
			get { return true; }
		}

		protected override int FindCore(PropertyDescriptor prop, object key)
		{
			// This uses the descriptor's own GetValue and not the by-name lookup, and returns -1
			// when no item matches.
			for (int i = 0; i < Count; i++)
				if (ValueEquals(prop.GetValue(this[i]), key))
					return i;
			return -1;
		}

		public virtual int FindIndex(Predicate<T> match)
		{
			for (int i = 0; i < Count; i++)
				if (match(this[i]))
					return i;
			return -1;
		}

		public virtual bool Exists(Predicate<T> match)
		{
			return FindIndex(match) >= 0;
		}

		public virtual bool TrueForAll(Predicate<T> match)
		{
			foreach (T item in this)
				if (!match(item))
					return false;
			return true;
		}

		public virtual void ForEach(Action<T> action)
		{
			// The loop runs over a copy, so the action can add or remove items without breaking
			// the enumeration.
			foreach (T item in new List<T>(this))
				action(item);
		}

		public virtual T[] ToArray()
		{
			T[] array = new T[Count];
			CopyTo(array, 0);
			return array;
		}

		public virtual void AddRange(IEnumerable<T> items)
		{
			if (items == null)
				return;
			// The items are copied first, so list.AddRange(list) adds a copy of each item without
			// changing the collection being enumerated.
			foreach (T item in new List<T>(items))
				Add(item);
		}
		#endregion

		#region Sort
		/// <summary>
		/// Sorts by a comma-separated list of property names, each optionally followed by ASC or DESC.
		/// </summary>
		public virtual void Sort(string sortExpression)
		{
			if (string.IsNullOrEmpty(sortExpression))
				return;
			List<KeyValuePair<string, bool>> keys = new List<KeyValuePair<string, bool>>();
			// For "Nombre DESC, Id" the keys are (Nombre, descending) and (Id, ascending). Any
			// second word other than DESC means ascending, and further words are ignored.
			foreach (string part in sortExpression.Split(','))
			{
				string[] words = part.Trim().Split(new char[] { ' ' }, StringSplitOptions.RemoveEmptyEntries);
				if (words.Length == 0)
					continue;
				bool desc = words.Length > 1 && words[1].Equals("DESC", StringComparison.OrdinalIgnoreCase);
				keys.Add(new KeyValuePair<string, bool>(words[0], desc));
			}
			Sort(delegate(T a, T b)
			{
				foreach (KeyValuePair<string, bool> key in keys)
				{
					// Keys are tried in order, and the first non-zero comparison decides; for a
					// DESC key its sign is flipped.
					int result = new EntityPropertyComparer(key.Key).Compare(a, b);
					if (result != 0)
						return key.Value ? -result : result;
				}
				return 0;
			});
		}

		public virtual void Sort(IComparer<T> comparer)
		{
			Sort(comparer.Compare);
		}

		public virtual void Sort(Comparison<T> comparison)
		{
			List<T> items = new List<T>(this);
			// List.Sort is not stable; the index keeps equal items in their order.
			Dictionary<T, int> order = new Dictionary<T, int>(new ReferenceComparer());
			// Items are indexed by reference, so items that are equal by value still get their own
			// positions. Null items get no index, and a tie that involves null is left at 0.
			for (int i = 0; i < items.Count; i++)
				if (items[i] != null && !order.ContainsKey(items[i]))
					order[items[i]] = i;
			items.Sort(delegate(T a, T b)
			{
				int result = comparison(a, b);
				if (result == 0 && a != null && b != null)
					result = order[a].CompareTo(order[b]);
				return result;
			});
			// The sorted copy replaces the contents as one reset.
			ReplaceItems(items);
		}

		public virtual void ApplySort(string sortExpression)
		{
			Sort(sortExpression);
		}

		protected override bool SupportsSortingCore
		{
			get { return true; }
		}

		protected override bool IsSortedCore
		{
			get { return isSorted; }
		}

		protected override PropertyDescriptor SortPropertyCore
		{
			get { return sortProperty; }
		}

		protected override ListSortDirection SortDirectionCore
		{
			get { return sortDirection; }
		}

		protected override void ApplySortCore(PropertyDescriptor prop, ListSortDirection direction)
		{
			sortProperty = prop;
			sortDirection = direction;
			// Sorting Unidades descending becomes the expression "Unidades DESC".
			Sort(prop.Name + (direction == ListSortDirection.Descending ? " DESC" : string.Empty));
			isSorted = true;
		}

		protected override void RemoveSortCore()
		{
			// Only the sort flags are cleared; the items stay in their sorted order.
			isSorted = false;
			sortProperty = null;
		}

		private class ReferenceComparer : IEqualityComparer<T>
		{
			public bool Equals(T x, T y)
			{
				return ReferenceEquals(x, y);
			}

			public int GetHashCode(T obj)
			{
				// This is the identity hash, which ignores any overridden GetHashCode, so it
				// agrees with ReferenceEquals.
				return System.Runtime.CompilerServices.RuntimeHelpers.GetHashCode(obj);
			}
		}
		#endregion

		#region Filter
		/// <summary>
		/// Set to "Property = value" conditions joined by AND, then applied with <see cref="ApplyFilter()"/>.
		/// </summary>
		public virtual string Filter
		{
			get { return filter; }
			set
			{
				filter = value;
				if (string.IsNullOrEmpty(value))
					RemoveFilter();
				else
					ApplyFilter();
			}
		}

		public virtual bool IsFiltering
		{
			get { return unfilteredItems != null; }
		}

		public virtual void ApplyFilter()
		{
			// The filter "IdLote = 'A1' and Aviso <> true" splits into two conditions on AND with
			// whitespace around it, in any letter case.
			string[] conditions = System.Text.RegularExpressions.Regex.Split(filter ?? string.Empty, @"\s+AND\s+", System.Text.RegularExpressions.RegexOptions.IgnoreCase);
			ApplyFilter(delegate(T item)
			{
				foreach (string condition in conditions)
				{
					if (condition.Trim().Length == 0)
						continue;
					bool notEqual = condition.Contains("<>");
					// Tracing "Aviso <> true": the parts are "Aviso" and "true", and notEqual is
					// true. For an item whose Aviso is true, ValueEquals returns true because the
					// text matches, so equal == notEqual and the item is dropped. Conditions with
					// neither "=" nor "<>" are skipped.
					string[] parts = condition.Split(new string[] { "<>", "=" }, 2, StringSplitOptions.None);
					if (parts.Length != 2)
						continue;
					string value = parts[1].Trim().Trim('\'');
					object current = GetValue(item, parts[0].Trim());
					// The literal null matches only a null value, not DBNull.
					bool equal = value.Equals("null", StringComparison.OrdinalIgnoreCase) ? current == null : ValueEquals(current, value);
					if (equal == notEqual)
						return false;
				}
				return true;
			});
		}

		public virtual void ApplyFilter(Predicate<T> match)
		{
			// The saved list is taken only once, so each new filter runs against all the items
			// instead of narrowing the previous result.
			if (unfilteredItems == null)
				unfilteredItems = new List<T>(this);
			ReplaceItems(unfilteredItems.FindAll(match));
		}

		public virtual void RemoveFilter()
		{
			// Calling this when no filter is on does nothing.
			if (unfilteredItems == null)
				return;
			List<T> items = unfilteredItems;
			unfilteredItems = null;
			filter = null;
			ReplaceItems(items);
		}

		/// <summary>
		/// Puts the given items in place of the current ones, as one reset of the list.
		/// </summary>
		protected void ReplaceItems(IList<T> items)
		{
			bool raise = RaiseListChangedEvents;
			RaiseListChangedEvents = false;
			try
			{
				// Writing to Items directly skips the list's InsertItem and ClearItems overrides.
				Items.Clear();
				foreach (T item in items)
					Items.Add(item);
			}
			finally
			{
				// The flag is restored before ResetBindings so that the reset is raised; if events
				// were off on entry, no reset is raised at all.
				RaiseListChangedEvents = raise;
			}
			if (raise)
				ResetBindings();
		}
		#endregion

		#region ITypedList
		public virtual PropertyDescriptorCollection GetItemProperties(PropertyDescriptor[] listAccessors)
		{
			if (listAccessors != null && listAccessors.Length > 0)
				return System.Windows.Forms.ListBindingHelper.GetListItemProperties(listAccessors[0].PropertyType);
			return TypeDescriptor.GetProperties(typeof(T));
		}

		public virtual string GetListName(PropertyDescriptor[] listAccessors)
		{
			return typeof(T).Name;
		}
		#endregion

		#region DataSet
		/// <summary>
		/// The items as a DataSet with one table named after the item type, one column per simple property.
		/// </summary>
		public virtual DataSet ToDataSet(bool includeChildren)
		{
			DataSet dataSet = new DataSet();
			DataTable table = dataSet.Tables.Add(typeof(T).Name);
			List<PropertyInfo> columns = new List<PropertyInfo>();
			foreach (PropertyInfo pi in typeof(T).GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (pi.GetIndexParameters().Length > 0 || !pi.CanRead)
					continue;
				// Nullable types are unwrapped, so an int? property becomes an Int32 column and a
				// null value is stored as DBNull.
				Type type = Nullable.GetUnderlyingType(pi.PropertyType) ?? pi.PropertyType;
				if (!(type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal) || type == typeof(DateTime) || type == typeof(Guid) || type == typeof(byte[]) || type == typeof(TimeSpan)))
					continue;
				// When two properties share a name, the first one found keeps the column.
				if (table.Columns.Contains(pi.Name))
					continue;
				table.Columns.Add(pi.Name, type);
				columns.Add(pi);
			}
			foreach (T item in this)
			{
				DataRow row = table.NewRow();
				foreach (PropertyInfo pi in columns)
					row[pi.Name] = pi.GetValue(item, null) ?? DBNull.Value;
				table.Rows.Add(row);
			}
			return dataSet;
		}
		#endregion

		/// <summary>
		/// Lets go of the items, e.g. when a view replaces the list with a new one.
		/// </summary>
		public void Dispose()
		{
			// Dispose clears the list; the items themselves are not disposed.
			Clear();
		}
	}
}
