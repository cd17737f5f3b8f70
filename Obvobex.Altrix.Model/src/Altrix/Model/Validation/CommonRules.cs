using System;
using System.Reflection;
using Obvobex.Altrix.Model.Properties;

namespace Obvobex.Altrix.Model.Validation
{
	/// <summary>
	/// The rules the generated entities add: each returns false and leaves its message in
	/// <see cref="ValidationRuleArgs.Description"/> when the property breaks it.
	/// </summary>
	public static class CommonRules
	{
		private static object GetValue(object target, ValidationRuleArgs e)
		{
			PropertyInfo pi = target.GetType().GetProperty(e.PropertyName, BindingFlags.Public | BindingFlags.Instance | BindingFlags.FlattenHierarchy);
			if (pi == null)
				throw new ArgumentException(string.Format(Resources.msg_s_CommonRules_PropertyNotFoundOnObject_Arg1_Arg2, e.PropertyName, target.GetType().Name));
			return pi.GetValue(target, null);
		}

		private static string Name(ValidationRuleArgs e)
		{
			return string.IsNullOrEmpty(e.FriendlyName) ? e.PropertyName : e.FriendlyName;
		}

		/// <summary>
		/// The property may not be null.
		/// </summary>
		public static bool NotNull(object target, ValidationRuleArgs e)
		{
			if (GetValue(target, e) == null)
			{
				e.Description = string.Format(Resources.msg_s_CommonRules_CannotBeNull_Arg1, Name(e));
				return false;
			}
			return true;
		}

		/// <summary>
		/// The string property may not be null or empty.
		/// </summary>
		public static bool StringRequired(object target, ValidationRuleArgs e)
		{
			object value = GetValue(target, e);
			if (value != null && !(value is string))
				throw new ArgumentException(string.Format(Resources.msg_s_CommonRules_PropertyIsNotOfTypeString_Arg1, e.PropertyName));
			if (string.IsNullOrEmpty((string)value))
			{
				e.Description = Name(e) + ": " + Resources.msg_s_CommonRules_IsRequired;
				return false;
			}
			return true;
		}

		/// <summary>
		/// The string property may not hold more characters than <see cref="MaxLengthRuleArgs.MaxLength"/>; null passes.
		/// </summary>
		public static bool StringMaxLength(object target, ValidationRuleArgs e)
		{
			MaxLengthRuleArgs args = e as MaxLengthRuleArgs;
			if (args == null)
				throw new ArgumentException(Resources.msg_s_CommonRules_InvalidValidationRuleArgs_MaxLengthRuleArgs);
			string value = GetValue(target, e) as string;
			if (value != null && value.Length > args.MaxLength)
			{
				e.Description = string.Format(Resources.msg_s_CommonRules_CannotExceed_Arg1_Arg2, Name(e), args.MaxLength);
				return false;
			}
			return true;
		}

		/// <summary>
		/// The property must be less than or equal to <see cref="CompareValueRuleArgs{T}.CompareValue"/>; null passes.
		/// </summary>
		public static bool LessThanOrEqualToValue<T>(object target, ValidationRuleArgs e)
		{
			CompareValueRuleArgs<T> args = (CompareValueRuleArgs<T>)e;
			object value = GetValue(target, e);
			if (value == null || args.CompareValue == null)
				return true;
			if (((IComparable)value).CompareTo(args.CompareValue) > 0)
			{
				e.Description = string.Format(Resources.msg_s_CommonRules_MustBeLessThan_Arg1_Arg2, Name(e), args.CompareValue).TrimEnd();
				return false;
			}
			return true;
		}

		/// <summary>
		/// The property must be greater than or equal to <see cref="CompareValueRuleArgs{T}.CompareValue"/>; null passes.
		/// </summary>
		public static bool GreaterThanOrEqualToValue<T>(object target, ValidationRuleArgs e)
		{
			CompareValueRuleArgs<T> args = (CompareValueRuleArgs<T>)e;
			object value = GetValue(target, e);
			if (value == null || args.CompareValue == null)
				return true;
			if (((IComparable)value).CompareTo(args.CompareValue) < 0)
			{
				e.Description = string.Format(Resources.msg_s_CommonRules_MustBeGreaterThanOrEqualTo_Arg1_Arg2, Name(e), args.CompareValue);
				return false;
			}
			return true;
		}

		/// <summary>
		/// Arguments of <see cref="StringMaxLength"/>.
		/// </summary>
		public class MaxLengthRuleArgs : ValidationRuleArgs
		{
			private readonly int maxLength;

			public MaxLengthRuleArgs(string propertyName, int maxLength)
				: base(propertyName)
			{
				this.maxLength = maxLength;
			}

			public MaxLengthRuleArgs(string propertyName, string friendlyName, int maxLength)
				: base(propertyName, friendlyName)
			{
				this.maxLength = maxLength;
			}

			public int MaxLength
			{
				get { return maxLength; }
			}
		}

		/// <summary>
		/// Arguments of the compare rules: the value the property is compared with.
		/// </summary>
		public class CompareValueRuleArgs<T> : ValidationRuleArgs
		{
			private readonly T compareValue;

			public CompareValueRuleArgs(string propertyName, T compareValue)
				: base(propertyName)
			{
				this.compareValue = compareValue;
			}

			public CompareValueRuleArgs(string propertyName, string friendlyName, T compareValue)
				: base(propertyName, friendlyName)
			{
				this.compareValue = compareValue;
			}

			public T CompareValue
			{
				get { return compareValue; }
			}
		}
	}
}
