using System;
using System.Collections;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Copies of entities and lists.
	/// </summary>
	public static class EntityHelper
	{
		/// <summary>
		/// A deep copy: the object with the related objects and collections it holds, each copied
		/// once however often it is reached.
		/// </summary>
		public static T Clone<T>(T item)
		{
			if (item == null)
				return item;
			ICloneableEx cloneableEx = item as ICloneableEx;
			if (cloneableEx != null)
				return (T)cloneableEx.Clone(new Hashtable());
			ICloneable cloneable = item as ICloneable;
			if (cloneable != null)
				return (T)cloneable.Clone();
			throw new NotSupportedException("Object Does Not Implement the ICloneable Interface.");
		}

		public static T DeepCopy<T>(T item)
		{
			return Clone(item);
		}
	}
}
