/*
 * Attaches column metadata to enum fields and reads it back from an enum value by reflection;
 * every property has a private setter, so the attribute cannot change once built.
 */
using System;
using System.Data;
using System.Reflection;

namespace Obvobex.Altrix.Model
{
	/// <summary>
	/// Describes the table column behind an XColumn member.
	/// </summary>
	[AttributeUsage(AttributeTargets.Field)]
	public class ColumnEnumAttribute : Attribute
	{
		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull, int length)
		{
			Name = name;
			SystemType = systemType;
			DbType = dbType;
			IsPrimaryKey = isPrimaryKey;
			IsIdentity = isIdentity;
			AllowDbNull = allowDbNull;
			Length = length;
		}

		public ColumnEnumAttribute(string name, Type systemType, DbType dbType, bool isPrimaryKey, bool isIdentity, bool allowDbNull)
			: this(name, systemType, dbType, isPrimaryKey, isIdentity, allowDbNull, -1)
		{
		}

		public string Name { get; private set; }
		public Type SystemType { get; private set; }
		public DbType DbType { get; private set; }
		public bool IsPrimaryKey { get; private set; }
		public bool IsIdentity { get; private set; }
		public bool AllowDbNull { get; private set; }
		public int Length { get; private set; }

		/// <summary>
		/// The attribute of a column enum value, or null.
		/// </summary>
		public static ColumnEnumAttribute GetColumnEnum(Enum value)
		{
			// value must not be null, since GetType is called on it. ToString gives a member name
			// only for a defined member, so an undefined number or a flag combination finds no
			// field and yields null.
			FieldInfo field = value.GetType().GetField(value.ToString());
			if (field == null)
				return null;
			object[] attrs = field.GetCustomAttributes(typeof(ColumnEnumAttribute), false);
			// AllowMultiple keeps its default of false, so a field carries at most one such
			// attribute and the first is the only one.
			return attrs.Length > 0 ? (ColumnEnumAttribute)attrs[0] : null;
		}
	}
}
