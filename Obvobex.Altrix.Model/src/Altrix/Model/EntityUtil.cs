using System;
using System.Collections;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Reflection helpers the entities, providers and views share: read and write properties by
	/// name or path, convert values, find types and methods.
	/// </summary>
	public static class EntityUtil
	{
		/// <summary>Separates the entities of a property path: Source.Property.</summary>
		public const char SplitEntityChar = '.';
		/// <summary>Separates a type or alias from its property: Type@Alias:Property.</summary>
		public const char SplitFieldChar = ':';
		/// <summary>Opens an entity part of a filter expression.</summary>
		public const char SplitStartEntityChar = '[';
		/// <summary>Closes an entity part of a filter expression.</summary>
		public const char SplitEndEntityChar = ']';

		private const BindingFlags PublicInstance = BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy;
		private const BindingFlags AnyInstance = BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.FlattenHierarchy;

		#region Conversion
		/// <summary>
		/// Converts a value to the given type; null and DBNull give null (or the default of a value type),
		/// nullable types convert to their underlying type, enums from their name or number.
		/// </summary>
		public static object ChangeType(object value, Type conversionType)
		{
			if (conversionType == null)
				throw new ArgumentNullException("conversionType");
			Type target = Nullable.GetUnderlyingType(conversionType) ?? conversionType;
			if (value == null || value == DBNull.Value)
				return conversionType.IsValueType && Nullable.GetUnderlyingType(conversionType) == null ? Activator.CreateInstance(conversionType) : null;
			if (target.IsInstanceOfType(value))
				return value;
			if (target.IsEnum)
			{
				string text = value as string;
				if (text != null)
					return Enum.Parse(target, text, true);
				return Enum.ToObject(target, Convert.ChangeType(value, Enum.GetUnderlyingType(target), CultureInfo.CurrentCulture));
			}
			if (target == typeof(Guid))
				return new Guid(value.ToString());
			if (target == typeof(string))
				return value.ToString();
			if (value is string && ((string)value).Length == 0 && target != typeof(string))
				return Nullable.GetUnderlyingType(conversionType) != null || !target.IsValueType ? null : Activator.CreateInstance(target);
			TypeConverter converter = TypeDescriptor.GetConverter(target);
			if (!(value is IConvertible) && converter != null && converter.CanConvertFrom(value.GetType()))
				return converter.ConvertFrom(value);
			return Convert.ChangeType(value, target, CultureInfo.CurrentCulture);
		}
		#endregion

		#region Properties
		/// <summary>
		/// The descriptor or reflected property of an object by name, custom fields included.
		/// </summary>
		public static PropertyInfo GetProperty(object obj, string propertyName)
		{
			if (obj == null || string.IsNullOrEmpty(propertyName))
				return null;
			Type type = obj as Type ?? obj.GetType();
			try
			{
				return type.GetProperty(propertyName, PublicInstance);
			}
			catch (AmbiguousMatchException)
			{
				// A property redeclared with "new" in a derived class: the most derived one wins.
				for (Type t = type; t != null; t = t.BaseType)
				{
					PropertyInfo pi = t.GetProperty(propertyName, PublicInstance | BindingFlags.DeclaredOnly);
					if (pi != null)
						return pi;
				}
				return null;
			}
		}

		public static bool IsProperty(object obj, string propertyName)
		{
			if (obj == null)
				return false;
			return GetProperty(obj, propertyName) != null || TypeDescriptor.GetProperties(obj)[propertyName] != null;
		}

		/// <summary>
		/// The type of a property of a type; a dotted path goes through the properties it names.
		/// </summary>
		public static Type GetPropertyType(Type type, string propertyName)
		{
			foreach (string name in propertyName.Split(SplitEntityChar))
			{
				if (type == null)
					return null;
				PropertyInfo pi = GetProperty(type, name);
				if (pi == null)
				{
					PropertyDescriptor pd = TypeDescriptor.GetProperties(type)[name];
					type = pd != null ? pd.PropertyType : null;
				}
				else
					type = pi.PropertyType;
			}
			return type;
		}

		/// <summary>
		/// The value of a public property by name (custom fields included); a dotted name is read as a path.
		/// </summary>
		public static object GetPropertyValue(object obj, string propertyName)
		{
			if (obj == null)
				return null;
			PropertyInfo pi = GetProperty(obj, propertyName);
			if (pi != null && pi.GetIndexParameters().Length == 0)
				return pi.GetValue(obj, null);
			PropertyDescriptor pd = TypeDescriptor.GetProperties(obj)[propertyName];
			if (pd != null)
				return pd.GetValue(obj);
			if (propertyName != null && propertyName.IndexOf(SplitEntityChar) > 0)
				return GetPropertyPathValue(obj, propertyName);
			throw new ArgumentException(string.Format("La propiedad '{0}' no existe en {1}", propertyName, obj.GetType().Name));
		}

		/// <summary>
		/// The value of a property by name; with <paramref name="usePath"/> a dotted name is followed as a path.
		/// </summary>
		public static object GetPropertyValue(object obj, string propertyName, bool usePath)
		{
			PropertyInfo sourceProperty;
			return GetPropertyValue(obj, propertyName, usePath, out sourceProperty);
		}

		/// <summary>
		/// The value of a property by name, and the property it was read from (null when not found).
		/// </summary>
		public static object GetPropertyValue(object obj, string propertyName, bool usePath, out PropertyInfo sourceProperty)
		{
			sourceProperty = obj == null ? null : GetProperty(obj, propertyName);
			if (usePath && propertyName != null && propertyName.IndexOf(SplitEntityChar) > 0)
				return GetPropertyPathValue(obj, propertyName);
			return GetPropertyValue(obj, propertyName);
		}

		/// <summary>
		/// The value of a property by name, converted to T.
		/// </summary>
		public static T GetPropertyValue<T>(object obj, string propertyName)
		{
			return (T)ChangeType(GetPropertyValue(obj, propertyName), typeof(T));
		}

		/// <summary>
		/// Follows a path such as IdClienteSource.Nombre; a null on the way gives null.
		/// </summary>
		public static object GetPropertyPathValue(object obj, string propertyPath)
		{
			object current = obj;
			foreach (string name in propertyPath.Split(SplitEntityChar))
			{
				if (current == null)
					return null;
				current = GetPropertyValue(current, name.Trim());
			}
			return current;
		}

		/// <summary>
		/// The value of a property, public or not; null when the object has none of that name.
		/// </summary>
		public static object GetAnyPropertyValue(object obj, string propertyName)
		{
			if (obj == null)
				return null;
			PropertyInfo pi = obj.GetType().GetProperty(propertyName, AnyInstance);
			if (pi != null)
				return pi.GetValue(obj, null);
			PropertyDescriptor pd = TypeDescriptor.GetProperties(obj)[propertyName];
			return pd != null ? pd.GetValue(obj) : null;
		}

		/// <summary>
		/// The value of a property converted to T (null gives default(T)); with ignoreMissing a missing
		/// property gives default(T) too instead of an error.
		/// </summary>
		public static T GetPropertyValue<T>(object obj, string propertyName, bool ignoreMissing = false)
		{
			object value;
			if (ignoreMissing && (obj == null || (GetProperty(obj, propertyName) == null && TypeDescriptor.GetProperties(obj)[propertyName] == null && (propertyName == null || propertyName.IndexOf(SplitEntityChar) < 0))))
				return default(T);
			value = GetPropertyValue(obj, propertyName);
			if (value == null || value == DBNull.Value)
				return default(T);
			Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
			return (T)ChangeType(value, type);
		}

		/// <summary>
		/// The value of a property found with the given binding flags (e.g. a non public one); null
		/// when there is none.
		/// </summary>
		public static object GetPropertyValue(object obj, string propertyName, BindingFlags bindingFlags)
		{
			if (obj == null)
				return null;
			PropertyInfo pi = obj.GetType().GetProperty(propertyName, bindingFlags);
			return pi != null ? pi.GetValue(obj, null) : null;
		}

		/// <summary>
		/// Writes a public property by name (custom fields included), converting the value to its type.
		/// </summary>
		public static void SetPropertyValue(object obj, string propertyName, object value)
		{
			if (obj == null)
				return;
			PropertyInfo pi = GetProperty(obj, propertyName);
			if (pi != null && pi.CanWrite)
			{
				pi.SetValue(obj, ChangeType(value, pi.PropertyType), null);
				return;
			}
			PropertyDescriptor pd = TypeDescriptor.GetProperties(obj)[propertyName];
			if (pd != null && !pd.IsReadOnly)
			{
				pd.SetValue(obj, ChangeType(value, pd.PropertyType));
				return;
			}
			throw new ArgumentException(string.Format("La propiedad '{0}' no se puede asignar en {1}", propertyName, obj.GetType().Name));
		}

		/// <summary>
		/// Writes a property, public or not; with ignoreMissing an object without it is left as it is.
		/// </summary>
		public static void SetAnyPropertyValue(object obj, string propertyName, object value, bool ignoreMissing)
		{
			if (obj == null)
				return;
			PropertyInfo pi = obj.GetType().GetProperty(propertyName, AnyInstance);
			if (pi != null && pi.CanWrite)
			{
				pi.SetValue(obj, ChangeType(value, pi.PropertyType), null);
				return;
			}
			PropertyDescriptor pd = TypeDescriptor.GetProperties(obj)[propertyName];
			if (pd != null && !pd.IsReadOnly)
			{
				pd.SetValue(obj, ChangeType(value, pd.PropertyType));
				return;
			}
			if (!ignoreMissing)
				throw new ArgumentException(string.Format("La propiedad '{0}' no se puede asignar en {1}", propertyName, obj.GetType().Name));
		}

		public static void SetAnyPropertyValue(object obj, string propertyName, object value)
		{
			SetAnyPropertyValue(obj, propertyName, value, false);
		}

		/// <summary>
		/// The value of a public static property of a type.
		/// </summary>
		public static object GetStaticPropertyValue(Type type, string propertyName)
		{
			PropertyInfo pi = type.GetProperty(propertyName, BindingFlags.Public | BindingFlags.Static | BindingFlags.FlattenHierarchy);
			return pi != null ? pi.GetValue(null, null) : null;
		}

		/// <summary>
		/// Copies the column values of one entity to another: every column of the source that the
		/// target has as a writable property of a compatible type. A grid's row (DataRowView) gives its
		/// columns through its type descriptor; an empty cell leaves a non-nullable property as it is.
		/// </summary>
		public static void CopyEntityValues(object source, object target)
		{
			if (source == null || target == null)
				return;
			IEntity entity = source as IEntity;
			ICustomTypeDescriptor row = source as ICustomTypeDescriptor;
			if (entity == null && row != null)
			{
				foreach (PropertyDescriptor column in row.GetProperties())
				{
					PropertyInfo to = GetProperty(target, column.Name);
					object value = column.GetValue(source);
					if (to != null && to.CanWrite && !(value == DBNull.Value && to.PropertyType.IsValueType && Nullable.GetUnderlyingType(to.PropertyType) == null))
						to.SetValue(target, ChangeType(value, to.PropertyType), null);
				}
				return;
			}
			string[] names;
			if (entity != null)
				names = entity.TableColumns;
			else
			{
				PropertyInfo[] props = source.GetType().GetProperties(PublicInstance);
				names = new string[props.Length];
				for (int i = 0; i < props.Length; i++)
					names[i] = props[i].Name;
			}
			foreach (string name in names)
			{
				PropertyInfo from = GetProperty(source, name);
				PropertyInfo to = GetProperty(target, name);
				if (from == null || to == null || !from.CanRead || !to.CanWrite || from.GetIndexParameters().Length > 0)
					continue;
				Type fromType = Nullable.GetUnderlyingType(from.PropertyType) ?? from.PropertyType;
				Type toType = Nullable.GetUnderlyingType(to.PropertyType) ?? to.PropertyType;
				if (fromType != toType && !toType.IsAssignableFrom(fromType))
					continue;
				object value = from.GetValue(source, null);
				if (value == null && to.PropertyType.IsValueType && Nullable.GetUnderlyingType(to.PropertyType) == null)
					continue;
				to.SetValue(target, value, null);
			}
		}
		/// <summary>
		/// Copies only the named fields: "Field" copies a field to the one of the same name,
		/// "SourceField=TargetField" to another; no fields copy nothing.
		/// </summary>
		public static void CopyEntityValues(object source, object target, params string[] fields)
		{
			if (source == null || target == null || fields == null)
				return;
			foreach (string field in fields)
			{
				string sourceField = field, targetField = field;
				int eq = field.IndexOf('=');
				if (eq >= 0)
				{
					sourceField = field.Substring(0, eq).Trim();
					targetField = field.Substring(eq + 1).Trim();
				}
				// A field the source or the target does not have is left out (OFService copies a
				// formula line's Descripcion, a property neither line has).
				if ((GetProperty(source, sourceField) == null && TypeDescriptor.GetProperties(source)[sourceField] == null && sourceField.IndexOf(SplitEntityChar) < 0)
					|| (GetProperty(target, targetField) == null && TypeDescriptor.GetProperties(target)[targetField] == null))
					continue;
				SetPropertyValue(target, targetField, GetPropertyValue(source, sourceField));
			}
		}
		#endregion

		#region Types and methods
		/// <summary>
		/// Finds a type by its full name in the loaded assemblies.
		/// </summary>
		public static Type GetType(string typeName)
		{
			Type type = Type.GetType(typeName);
			if (type != null)
				return type;
			foreach (Assembly assembly in AppDomain.CurrentDomain.GetAssemblies())
			{
				type = assembly.GetType(typeName);
				if (type != null)
					return type;
			}
			return null;
		}

		/// <summary>
		/// The public method of an object (or a type) with the given name and number of parameters.
		/// </summary>
		public static MethodInfo GetMethod(object obj, string methodName, int parameterCount)
		{
			Type type = obj as Type ?? obj.GetType();
			foreach (MethodInfo mi in type.GetMethods(BindingFlags.Public | BindingFlags.Instance | BindingFlags.Static | BindingFlags.FlattenHierarchy))
				if (mi.Name == methodName && mi.GetParameters().Length == parameterCount)
					return mi;
			return null;
		}

		/// <summary>
		/// Calls a method named by text on the object: "Method" or "Method(arg1, arg2)"; arguments
		/// are converted to the parameter types, quotes are taken off.
		/// </summary>
		public static object InvokeMethod(object obj, string methodText)
		{
			return ParseAndInvokeMethod(obj, methodText);
		}

		/// <summary>
		/// Calls the method of the given name that takes these arguments, converted to its
		/// parameter types.
		/// </summary>
		public static object ParseAndInvokeMethod(object obj, string methodName, params object[] args)
		{
			if (obj == null || string.IsNullOrEmpty(methodName))
				return null;
			MethodInfo method = GetMethod(obj, methodName.Trim(), args.Length);
			if (method == null)
				throw new MissingMethodException(obj is Type ? ((Type)obj).Name : obj.GetType().Name, methodName);
			ParameterInfo[] parameters = method.GetParameters();
			object[] values = new object[args.Length];
			for (int i = 0; i < args.Length; i++)
				values[i] = args[i] == null ? null : ChangeType(args[i], parameters[i].ParameterType);
			return method.Invoke(method.IsStatic ? null : obj, values);
		}

		public static object ParseAndInvokeMethod(object obj, string methodText)
		{
			if (obj == null || string.IsNullOrEmpty(methodText))
				return null;
			string name = methodText.Trim();
			string[] args = new string[0];
			int open = name.IndexOf('(');
			if (open >= 0)
			{
				int close = name.LastIndexOf(')');
				string inner = name.Substring(open + 1, (close > open ? close : name.Length) - open - 1).Trim();
				name = name.Substring(0, open).Trim();
				if (inner.Length > 0)
					args = inner.Split(',');
			}
			MethodInfo method = GetMethod(obj, name, args.Length);
			if (method == null)
				throw new MissingMethodException(obj is Type ? ((Type)obj).Name : obj.GetType().Name, name);
			ParameterInfo[] parameters = method.GetParameters();
			object[] values = new object[args.Length];
			for (int i = 0; i < args.Length; i++)
			{
				string arg = args[i].Trim();
				if (arg.Equals("null", StringComparison.OrdinalIgnoreCase))
					values[i] = null;
				else
					values[i] = ChangeType(arg.Trim('"', '\''), parameters[i].ParameterType);
			}
			return method.Invoke(method.IsStatic ? null : obj, values);
		}

		/// <summary>
		/// Replaces each {Property} of a filter text with the value of that property of the object.
		/// </summary>
		public static string GetFilterExpression(object obj, string filter)
		{
			if (string.IsNullOrEmpty(filter) || obj == null)
				return filter;
			return System.Text.RegularExpressions.Regex.Replace(filter, @"\{([A-Za-z_][A-Za-z0-9_.]*)\}", delegate(System.Text.RegularExpressions.Match m)
			{
				object value = GetPropertyPathValue(obj, m.Groups[1].Value);
				return value == null ? "null" : Convert.ToString(value, CultureInfo.InvariantCulture);
			});
		}
		#endregion
	}
}
