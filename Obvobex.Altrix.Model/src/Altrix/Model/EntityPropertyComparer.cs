/*
 * Orders objects by one named property, read through EntityUtil.GetPropertyValue, and places null
 * and DBNull before any value. Strings are compared by current culture, other IComparable values
 * by their own CompareTo, and anything else by its text.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Compares two objects by the value of one of their properties; null sorts first.
	/// </summary>
	public class EntityPropertyComparer : IComparer
	{
		private string propertyName;

		public EntityPropertyComparer(string propertyName)
		{
			this.propertyName = propertyName;
		}

		public string PropertyName
		{
			get { return propertyName; }
			set { propertyName = value; }
		}

		public int Compare(object x, object y)
		{
			// A null object is treated the same as a null property value.
			object a = x == null ? null : EntityUtil.GetPropertyValue(x, propertyName);
			object b = y == null ? null : EntityUtil.GetPropertyValue(y, propertyName);
			// Example: null against 5 gives -1, 5 against DBNull gives 1, and null against DBNull
			// gives 0.
			if (a == null || a == DBNull.Value)
				return (b == null || b == DBNull.Value) ? 0 : -1;
			if (b == null || b == DBNull.Value)
				return 1;
			string sa = a as string;
			if (sa != null)
				return string.Compare(sa, b.ToString(), StringComparison.CurrentCulture);
			IComparable ca = a as IComparable;
			if (ca != null)
				return ca.CompareTo(b);
			// As a last resort, the ToString forms are compared.
			return Comparer.Default.Compare(a.ToString(), b.ToString());
		}
	}
}
