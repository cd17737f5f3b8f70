/*
 * Maps a .NET type to the DbType used for a command parameter. A nullable type maps like its
 * underlying type, and any type not in the list maps to DbType.Object.
 */
using System;
using System.Data;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// Converts a .NET type into the DbType of a parameter.
	/// </summary>
	public static class DbTypeConvertor
	{
		public static DbType ToDbType(Type type)
		{
			// Unwraps Nullable<T> first, so int? maps to DbType.Int32 just as int does; a type
			// that is not nullable is kept as it is.
			type = Nullable.GetUnderlyingType(type) ?? type;
			if (type == typeof(string)) return DbType.String;
			if (type == typeof(int)) return DbType.Int32;
			if (type == typeof(long)) return DbType.Int64;
			if (type == typeof(short)) return DbType.Int16;
			if (type == typeof(byte)) return DbType.Byte;
			if (type == typeof(decimal)) return DbType.Decimal;
			if (type == typeof(double)) return DbType.Double;
			if (type == typeof(float)) return DbType.Single;
			if (type == typeof(bool)) return DbType.Boolean;
			if (type == typeof(DateTime)) return DbType.DateTime;
			if (type == typeof(Guid)) return DbType.Guid;
			if (type == typeof(byte[])) return DbType.Binary;
			if (type == typeof(TimeSpan)) return DbType.Time;
			return DbType.Object;
		}
	}
}
