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
	}
}
