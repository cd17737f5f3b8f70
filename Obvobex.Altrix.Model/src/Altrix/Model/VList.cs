using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// A bindable list of rows of a view: find, sort and filter, no change tracking.
	/// </summary>
	[Serializable]
	public class VList<T> : ListBase<T>, ICloneable
	{
		public VList()
		{
		}

		public VList(IList<T> items)
		{
			AddRange(items);
		}

		public virtual VList<T> FindAll(Predicate<T> match)
		{
			VList<T> result = new VList<T>();
			foreach (T item in this)
				if (match(item))
					result.Add(item);
			return result;
		}

		public virtual VList<T> FindAll(string propertyName, object value)
		{
			return FindAll(delegate(T item) { return ValueEquals(GetValue(item, propertyName), value); });
		}

		public virtual VList<T> FindAll(Enum column, object value)
		{
			return FindAll(column.ToString(), value);
		}

		/// <summary>
		/// A copy of the list whose rows are copies (rows that are ICloneable) of these.
		/// </summary>
		public virtual VList<T> Copy()
		{
			VList<T> copy = (VList<T>)Activator.CreateInstance(GetType());
			foreach (T item in this)
			{
				ICloneable cloneable = item as ICloneable;
				copy.Add(cloneable != null ? (T)cloneable.Clone() : item);
			}
			return copy;
		}

		public object Clone()
		{
			return Copy();
		}
	}
}
