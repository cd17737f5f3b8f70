using System;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Checks of filter expressions (<see cref="Expression"/>) against an entity type.
	/// </summary>
	public static class EntityFilterHelper
	{
		/// <summary>
		/// Throws <see cref="ArgumentException"/> when a property the expression names is not a property
		/// (or dotted path) of <paramref name="itemType"/>.
		/// </summary>
		public static void ValidateFilterProperties(Expression expression, Type itemType)
		{
			if (expression == null)
				return;
			if (expression.IsCondition)
			{
				ValidateFilterProperties(expression.Left, itemType);
				ValidateFilterProperties(expression.Right, itemType);
				return;
			}
			if (string.IsNullOrEmpty(expression.PropertyName))
				return;
			Type type = itemType;
			foreach (string name in expression.PropertyName.Split(EntityUtil.SplitEntityChar))
			{
				System.Reflection.PropertyInfo property = type == null ? null : type.GetProperty(name.Trim());
				if (property == null)
					throw new ArgumentException(string.Format("La propiedad '{0}' no existe en {1}", expression.PropertyName, itemType.Name));
				type = property.PropertyType;
			}
		}

		/// <summary>
		/// The property names the expression's comparisons name, each once, in the order they appear.
		/// </summary>
		public static string[] GetFilterFields(Expression expression)
		{
			System.Collections.Generic.List<string> fields = new System.Collections.Generic.List<string>();
			AddFilterFields(expression, fields);
			return fields.ToArray();
		}

		private static void AddFilterFields(Expression expression, System.Collections.Generic.List<string> fields)
		{
			if (expression == null)
				return;
			if (expression.IsCondition)
			{
				AddFilterFields(expression.Left, fields);
				AddFilterFields(expression.Right, fields);
			}
			else if (!string.IsNullOrEmpty(expression.PropertyName) && !fields.Contains(expression.PropertyName))
				fields.Add(expression.PropertyName);
		}
	}
}
