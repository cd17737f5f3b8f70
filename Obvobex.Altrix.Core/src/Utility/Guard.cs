/*
 * Argument checks that throw ArgumentNullException or ArgumentException when a precondition fails
 * and otherwise return silently. Messages come from resource strings formatted with the current
 * culture.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;

namespace Obvobex.Altrix.Core.Utility
{
	/// <summary>
	/// Disciplines related to guard statements.
	/// </summary>
	/// <remarks>
	/// Guard statements that verify and validate arguments.
	/// </remarks>
	public static class Guard
	{
		/// <summary>
		/// Checks an argument to ensure it isn't null.
		/// </summary>
		/// <param name="value">The argument value to check.</param>
		/// <param name="valueName">The name of the argument.</param>
		public static void ArgumentNotNull(object value, string valueName)
		{
			if (value == null)
			{
				throw new ArgumentNullException(valueName);
			}
		}

		/// <summary>
		/// Checks a string argument to ensure it isn't null or empty.
		/// </summary>
		/// <param name="argumentValue">The argument value to check.</param>
		/// <param name="argumentName">The name of the argument.</param>
		public static void ArgumentNotNullOrEmptyString(string argumentValue, string argumentName)
		{
			// Null is reported as an ArgumentNullException before the length test; strings made
			// only of whitespace pass.
			Guard.ArgumentNotNull(argumentValue, argumentName);

			if (argumentValue.Length == 0)
			{
				// The resource message is formatted with argumentName as its only argument.
				throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, Obvobex.Altrix.Core.Properties.Resources.Guard_ArgumentNotNullOrEmptyString, argumentName));
			}
		}

		/// <summary>
		/// Checks a value to see if it is a defined value for a given type.
		/// </summary>
		/// <param name="enumType">The type that the value should be defined in.</param>
		/// <param name="value">The value to check.</param>
		/// <param name="argumentName">The name of the argument.</param>
		[SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods", MessageId = "2", Justification = "false positive")]
		public static void EnumValueIsDefined(Type enumType, object value, string argumentName)
		{
			// Enum.IsDefined needs value to be of the enum type or its underlying type, or it
			// throws itself; flag combinations that are not a named member fail the check.
			if (!Enum.IsDefined(enumType, value))
			{
				// The message receives argumentName and the full name of the enum type.
				throw new ArgumentException(string.Format(CultureInfo.CurrentCulture, Obvobex.Altrix.Core.Properties.Resources.InvalidEnumValue, argumentName, enumType.ToString()));
			}
		}

		public static void TypeIsAssignableFromType(Type assignee, Type providedType, string argumentName)
		{
			// Passes when assignee is providedType or derives from or implements it: assignee
			// MemoryStream with providedType Stream passes, and the reverse fails.
			if (!providedType.IsAssignableFrom(assignee))
			{
				throw new ArgumentException(
					string.Format(CultureInfo.CurrentCulture, Obvobex.Altrix.Core.Properties.Resources.TypeNotCompatible, assignee, providedType),
					argumentName);
			}
		}
	}
}
