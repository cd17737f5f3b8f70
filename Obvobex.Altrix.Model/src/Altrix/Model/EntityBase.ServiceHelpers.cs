using System;
using System.Reflection;

namespace Obvobex.Altrix.Model
{
	public abstract partial class EntityBase
	{
		/// <summary>
		/// The value of a property, public or not (see EntityUtil.GetAnyPropertyValue).
		/// </summary>
		public object GetAnyPropertyValue(string propertyName)
		{
			return EntityUtil.GetAnyPropertyValue(this, propertyName);
		}

		/// <summary>
		/// Writes a property, public or not (see EntityUtil.SetAnyPropertyValue).
		/// </summary>
		public void SetAnyPropertyValue(string propertyName, object value, bool ignoreMissing)
		{
			EntityUtil.SetAnyPropertyValue(this, propertyName, value, ignoreMissing);
		}

		/// <summary>
		/// Sets a property back to the default of its type (null for a nullable one).
		/// </summary>
		public void SetDefaultValue(string propertyName)
		{
			PropertyInfo pi = GetType().GetProperty(propertyName);
			if (pi != null && pi.CanWrite)
				pi.SetValue(this, pi.PropertyType.IsValueType ? Activator.CreateInstance(pi.PropertyType) : null, null);
		}

		/// <summary>
		/// Takes back the Deleted mark of an entity taken out of its list, so that saving it updates it.
		/// </summary>
		public void RemoveDeleteMark()
		{
			if (EntityState == EntityState.Deleted)
				EntityState = EntityState.Changed;
		}
	}
}
