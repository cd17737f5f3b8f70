using System;
using System.ComponentModel;
using System.Reflection;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Base class of the types compiled at run time from the AxType table (AxTypeService.Compile):
	/// their properties raise PropertyChanged, and two values of one type can be added and divided
	/// member by member (AnaliticaService uses this to average analytic values).
	/// </summary>
	[Serializable]
	public class AxBaseType : INotifyPropertyChanged
	{
		[field: NonSerialized]
		public event PropertyChangedEventHandler PropertyChanged;

		protected void OnPropertyChanged(string propertyName)
		{
			if (PropertyChanged != null)
				PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
		}

		/// <summary>
		/// Sum member by member: numeric members are added, nested AxBaseType members are added in turn,
		/// other members keep the value of the first operand.
		/// </summary>
		public static AxBaseType operator +(AxBaseType a, AxBaseType b)
		{
			if (a == null) return b;
			if (b == null) return a;
			AxBaseType result = (AxBaseType)Activator.CreateInstance(a.GetType());
			foreach (PropertyInfo p in a.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0) continue;
				object va = p.GetValue(a, null);
				object vb = p.GetValue(b, null);
				p.SetValue(result, Add(p.PropertyType, va, vb), null);
			}
			return result;
		}

		/// <summary>
		/// Division of every numeric member (and of nested AxBaseType members) by a count.
		/// </summary>
		public static AxBaseType operator /(AxBaseType a, long divisor)
		{
			if (a == null) return null;
			AxBaseType result = (AxBaseType)Activator.CreateInstance(a.GetType());
			foreach (PropertyInfo p in a.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
			{
				if (!p.CanRead || !p.CanWrite || p.GetIndexParameters().Length > 0) continue;
				object va = p.GetValue(a, null);
				p.SetValue(result, Divide(p.PropertyType, va, divisor), null);
			}
			return result;
		}

		private static object Add(Type type, object va, object vb)
		{
			if (va is AxBaseType || vb is AxBaseType)
				return (va as AxBaseType) + (vb as AxBaseType);
			Type t = Nullable.GetUnderlyingType(type) ?? type;
			if (!IsNumeric(t))
				return va;
			if (va == null) return vb;
			if (vb == null) return va;
			return Convert.ChangeType(Convert.ToDecimal(va) + Convert.ToDecimal(vb), t);
		}

		private static object Divide(Type type, object va, long divisor)
		{
			if (va is AxBaseType)
				return (AxBaseType)va / divisor;
			Type t = Nullable.GetUnderlyingType(type) ?? type;
			if (va == null || !IsNumeric(t))
				return va;
			return Convert.ChangeType(Convert.ToDecimal(va) / divisor, t);
		}

		private static bool IsNumeric(Type t)
		{
			return t == typeof(decimal) || t == typeof(double) || t == typeof(float) || t == typeof(int) || t == typeof(long) || t == typeof(short);
		}
	}

	/// <summary>
	/// IdSysAxType of the built-in value types, used when a type name is not in the AxType table.
	/// </summary>
	public enum AxValueTypes
	{
		AxString = 1,
		AxInt = 2,
		AxFloat = 3,
		AxBoolean = 4,
		AxDateTime = 5
	}
}
