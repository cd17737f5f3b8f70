/*
 * Builds a SQL where clause as text by appending conditions one at a time. Every condition method
 * passes through AppendCompare or AppendList, or goes straight to AppendCondition, which places
 * the junction and tracks open groups. Column names pass through FormatColumn and values through
 * FormatValue, the two hooks that subclasses override. SqlFilterBuilder turns enum members into
 * column names through ColumnInfo, and ParameterizedSqlFilterBuilder replaces each value with a
 * numbered parameter whose DbType ColumnInfo reads from the ColumnEnum attribute. Conditions must
 * be appended in reading order, and BeginGroup must come before the first condition of its group.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using System.Text;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// Builds the where clause of a filter, condition by condition, joined by AND or OR and
	/// grouped by parentheses.
	/// </summary>
	[Serializable]
	public class SqlStringBuilder : IFilterParameterCollection
	{
		/// <summary>
		/// Holds the clause text: ToString returns it, Clear empties it, and every builder's output
		/// rests on this one buffer.
		/// </summary>
		private StringBuilder sql = new StringBuilder();
		private bool ignoreCase;
		/// <summary>
		/// True makes AND the junction used whenever a condition or group is given a null or empty
		/// junction; false makes it OR.
		/// </summary>
		private bool useAnd;
		/// <summary>
		/// Set by BeginGroup and cleared by the next AppendCondition or by EndGroup, so the first
		/// condition inside a parenthesis gets no junction in front of it.
		/// </summary>
		private bool groupOpened;

		/// <summary>
		/// Both shorter constructors chain to the full one, so the defaults are case-sensitive
		/// comparison joined by AND.
		/// </summary>
		public SqlStringBuilder() : this(false) { }

		public SqlStringBuilder(bool ignoreCase) : this(ignoreCase, true) { }

		public SqlStringBuilder(bool ignoreCase, bool useAnd)
		{
			this.ignoreCase = ignoreCase;
			this.useAnd = useAnd;
		}

		/// <summary>Compare text (=, &lt;&gt;, LIKE) without case.</summary>
		public bool IgnoreCase
		{
			get { return ignoreCase; }
			set { ignoreCase = value; }
		}

		/// <summary>The default junction: AND, or OR when built with useAnd false.</summary>
		public string Junction
		{
			get { return useAnd ? "AND" : "OR"; }
		}

		#region Conditions

		/// <summary>column = value; a value with * or % is compared with LIKE, null with IS NULL.</summary>
		public virtual SqlStringBuilder Append(string column, string value)
		{
			return Append(null, column, value);
		}

		/// <summary>
		/// Null is tested first because IndexOf cannot run on it; a null value gives "[Name] IS
		/// NULL", and "Smith" gives "[Name] = 'Smith'".
		/// </summary>
		public virtual SqlStringBuilder Append(string junction, string column, string value)
		{
			if (value == null)
				return AppendIsNull(junction, column);
			// A * counts as a wildcard and becomes %, so "Sm*" gives "[Name] LIKE 'Sm%'"; a value
			// that already holds % goes to LIKE unchanged.
			if (value.IndexOf('*') >= 0 || value.IndexOf('%') >= 0)
				return AppendLike(junction, column, value.Replace('*', '%'));
			return AppendEquals(junction, column, value);
		}

		public virtual SqlStringBuilder AppendEquals(string column, string value)
		{
			return AppendEquals(null, column, value);
		}

		public virtual SqlStringBuilder AppendEquals(string junction, string column, string value)
		{
			return AppendCompare(junction, column, "=", value);
		}

		public virtual SqlStringBuilder AppendNotEquals(string column, string value)
		{
			return AppendNotEquals(null, column, value);
		}

		public virtual SqlStringBuilder AppendNotEquals(string junction, string column, string value)
		{
			return AppendCompare(junction, column, "<>", value);
		}

		public virtual SqlStringBuilder AppendLike(string column, string value)
		{
			return AppendLike(null, column, value);
		}

		public virtual SqlStringBuilder AppendLike(string junction, string column, string value)
		{
			return AppendCompare(junction, column, "LIKE", value);
		}

		/// <summary>
		/// Has no junction overload, so this condition always joins with the default junction.
		/// </summary>
		public virtual SqlStringBuilder AppendNotLike(string column, string value)
		{
			return AppendCompare(null, column, "NOT LIKE", value);
		}

		/// <summary>column LIKE %value%.</summary>
		public virtual SqlStringBuilder AppendContains(string column, string value)
		{
			return AppendContains(null, column, value);
		}

		public virtual SqlStringBuilder AppendContains(string junction, string column, string value)
		{
			// Wraps the value in % before formatting, so in the parameterized builder the
			// parameter holds "%ab%" rather than "ab". A null value becomes "%%", because
			// concatenation treats null as empty, and it is not turned into IS NULL.
			return AppendCompare(junction, column, "LIKE", "%" + value + "%");
		}

		public virtual SqlStringBuilder AppendGreaterThan(string column, string value)
		{
			return AppendGreaterThan(null, column, value);
		}

		public virtual SqlStringBuilder AppendGreaterThan(string junction, string column, string value)
		{
			return AppendCompare(junction, column, ">", value);
		}

		public virtual SqlStringBuilder AppendGreaterThanOrEqual(string column, string value)
		{
			return AppendGreaterThanOrEqual(null, column, value);
		}

		public virtual SqlStringBuilder AppendGreaterThanOrEqual(string junction, string column, string value)
		{
			return AppendCompare(junction, column, ">=", value);
		}

		public virtual SqlStringBuilder AppendLessThan(string column, string value)
		{
			return AppendLessThan(null, column, value);
		}

		public virtual SqlStringBuilder AppendLessThan(string junction, string column, string value)
		{
			return AppendCompare(junction, column, "<", value);
		}

		public virtual SqlStringBuilder AppendLessThanOrEqual(string column, string value)
		{
			return AppendLessThanOrEqual(null, column, value);
		}

		public virtual SqlStringBuilder AppendLessThanOrEqual(string junction, string column, string value)
		{
			return AppendCompare(junction, column, "<=", value);
		}

		/// <summary>column BETWEEN from AND to.</summary>
		public virtual SqlStringBuilder AppendRange(string column, string from, string to)
		{
			return AppendRange(null, column, from, to);
		}

		public virtual SqlStringBuilder AppendRange(string junction, string column, string from, string to)
		{
			// The two values are formatted left to right, so with parameters "from" binds to
			// @ParamN and "to" to @ParamN+1. IgnoreCase does not apply to this condition.
			return AppendCondition(junction, string.Format("{0} BETWEEN {1} AND {2}", FormatColumn(column), FormatValue(column, from), FormatValue(column, to)));
		}

		public virtual SqlStringBuilder AppendBetween(string column, string from, string to)
		{
			// Same as AppendRange with the default junction.
			return AppendRange(null, column, from, to);
		}

		public virtual SqlStringBuilder AppendIn(string column, params string[] values)
		{
			return AppendIn(null, column, values);
		}

		public virtual SqlStringBuilder AppendIn(string junction, string column, string[] values)
		{
			return AppendList(junction, column, "IN", values);
		}

		public virtual SqlStringBuilder AppendNotIn(string column, params string[] values)
		{
			return AppendList(null, column, "NOT IN", values);
		}

		/// <summary>column IN (query).</summary>
		public virtual SqlStringBuilder AppendInQuery(string column, string query)
		{
			return AppendInQuery(null, column, query);
		}

		public virtual SqlStringBuilder AppendInQuery(string junction, string column, string query)
		{
			// The query text is inserted as given inside the parentheses; only the column is
			// formatted, and no value reaches FormatValue, so no parameter is added.
			return AppendCondition(junction, string.Format("{0} IN ({1})", FormatColumn(column), query));
		}

		public virtual SqlStringBuilder AppendNotInQuery(string column, string query)
		{
			return AppendNotInQuery(null, column, query);
		}

		public virtual SqlStringBuilder AppendNotInQuery(string junction, string column, string query)
		{
			return AppendCondition(junction, string.Format("{0} NOT IN ({1})", FormatColumn(column), query));
		}

		public virtual SqlStringBuilder AppendIsNull(string column)
		{
			return AppendIsNull(null, column);
		}

		public virtual SqlStringBuilder AppendIsNull(string junction, string column)
		{
			return AppendCondition(junction, FormatColumn(column) + " IS NULL");
		}

		public virtual SqlStringBuilder AppendIsNotNull(string column)
		{
			return AppendIsNotNull(null, column);
		}

		public virtual SqlStringBuilder AppendIsNotNull(string junction, string column)
		{
			return AppendCondition(junction, FormatColumn(column) + " IS NOT NULL");
		}

		/// <summary>Opens a parenthesis; the next condition is its first.</summary>
		public virtual SqlStringBuilder BeginGroup()
		{
			return BeginGroup(null);
		}

		public virtual SqlStringBuilder BeginGroup(string junction)
		{
			// Writes the junction before the parenthesis only when something comes before it:
			// after "[A] = '1'", BeginGroup("OR") gives "[A] = '1' OR (".
			if (sql.Length > 0)
				sql.Append(" ").Append(GetJunction(junction)).Append(" ");
			sql.Append("(");
			groupOpened = true;
			return this;
		}

		public virtual SqlStringBuilder EndGroup()
		{
			// Clears groupOpened, so a condition appended after the group gets its junction.
			sql.Append(")");
			groupOpened = false;
			return this;
		}

		/// <summary>Forgets every condition.</summary>
		public virtual void Clear()
		{
			// Setting Length to zero empties the buffer but keeps the builder and its IgnoreCase
			// and junction settings for reuse.
			sql.Length = 0;
			groupOpened = false;
		}

		#endregion

		#region Building

		protected SqlStringBuilder AppendCompare(string junction, string column, string op, string value)
		{
			// A null value with = or <> becomes IS NULL or IS NOT NULL, since a comparison with
			// NULL by = is not true under standard SQL null rules. A null value with any other
			// operator reaches FormatValue, which writes NULL, or in the parameterized builder a
			// parameter with a null value.
			if (value == null && op == "=")
				return AppendIsNull(junction, column);
			if (value == null && op == "<>")
				return AppendIsNotNull(junction, column);
			string left = FormatColumn(column);
			string right = FormatValue(column, value);
			// Only the text operators get UPPER on both sides: with ignoreCase, Name = "ab" gives
			// "UPPER([Name]) = UPPER('ab')". Ordering operators, BETWEEN and IN are never wrapped.
			if (ignoreCase && (op == "=" || op == "<>" || op == "LIKE" || op == "NOT LIKE"))
			{
				left = "UPPER(" + left + ")";
				right = "UPPER(" + right + ")";
			}
			return AppendCondition(junction, string.Format("{0} {1} {2}", left, op, right));
		}

		protected SqlStringBuilder AppendList(string junction, string column, string op, string[] values)
		{
			// Callers give the list as one comma-separated value ("3,7,9"): each item is one value.
			List<string> items = new List<string>();
			// Each entry is split on commas, and each item is trimmed and formatted on its own.
			// {"3, 7", "9"} gives "[Id] IN ('3', '7', '9')", or three parameters @Param0 to
			// @Param2 in the parameterized builder. A null entry becomes one NULL item.
			foreach (string value in values)
				foreach (string item in value == null ? new string[] { null } : value.Split(','))
					items.Add(FormatValue(column, item == null ? null : item.Trim()));
			return AppendCondition(junction, string.Format("{0} {1} ({2})", FormatColumn(column), op, string.Join(", ", items.ToArray())));
		}

		/// <summary>Adds one condition after the junction.</summary>
		protected SqlStringBuilder AppendCondition(string junction, string condition)
		{
			// The junction goes only between conditions: never before the first one and never
			// right after an opening parenthesis. For example, BeginGroup(), Append("A","1"),
			// Append("B","2"), EndGroup() gives "([A] = '1' AND [B] = '2')".
			if (sql.Length > 0 && !groupOpened)
				sql.Append(" ").Append(GetJunction(junction)).Append(" ");
			// Reset here so that only the first condition of a group skips the junction.
			groupOpened = false;
			sql.Append(condition);
			return this;
		}

		private string GetJunction(string junction)
		{
			// A null or empty junction falls back to the builder's default; any other text is
			// written as given.
			return string.IsNullOrEmpty(junction) ? Junction : junction;
		}

		/// <summary>The column as written in SQL: a plain name is bracketed.</summary>
		protected virtual string FormatColumn(string column)
		{
			// A name holding a dot, bracket, parenthesis or space is kept as written, such as
			// "t.Name" or "[Name]", while "Name" becomes "[Name]". The column must not be null,
			// because IndexOfAny is called on it.
			if (column.IndexOfAny(new char[] { '.', '[', '(', ' ' }) >= 0)
				return column;
			return "[" + column + "]";
		}

		/// <summary>The value as written in SQL: a quoted literal.</summary>
		protected virtual string FormatValue(string column, string value)
		{
			// Single quotes are doubled so the value stays one literal: O'Brien becomes
			// 'O''Brien'. Null gives the bare keyword NULL.
			if (value == null)
				return "NULL";
			return "'" + value.Replace("'", "''") + "'";
		}

		/// <summary>The where clause built so far.</summary>
		public override string ToString()
		{
			return sql.ToString();
		}

		/// <summary>The where clause with no parameters (the values stand in it).</summary>
		public virtual SqlFilterParameterCollection GetParameters()
		{
			// Creates a new collection on each call that holds only the expression, because the
			// base builder writes every value into the text.
			SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();
			parameters.FilterExpression = ToString();
			return parameters;
		}

		#endregion
	}

	/// <summary>
	/// A <see cref="SqlStringBuilder"/> whose columns are named by the entity's column enum.
	/// </summary>
	[Serializable]
	public class SqlFilterBuilder<EntityColumn> : SqlStringBuilder
	{
		public SqlFilterBuilder() : base() { }

		public SqlFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		public SqlFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		/// <summary>
		/// Each typed overload turns the enum member into its column name with ColumnName and then
		/// calls the string overload, so formatting, junctions and grouping all come from the base
		/// class.
		/// </summary>
		public virtual SqlStringBuilder Append(EntityColumn column, string value) { return Append(null, ColumnName(column), value); }
		public virtual SqlStringBuilder Append(string junction, EntityColumn column, string value) { return Append(junction, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendEquals(EntityColumn column, string value) { return AppendEquals(null, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendEquals(string junction, EntityColumn column, string value) { return AppendEquals(junction, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendNotEquals(EntityColumn column, string value) { return AppendNotEquals(null, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendNotEquals(string junction, EntityColumn column, string value) { return AppendNotEquals(junction, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendLike(EntityColumn column, string value) { return AppendLike(null, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendLike(string junction, EntityColumn column, string value) { return AppendLike(junction, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendContains(EntityColumn column, string value) { return AppendContains(null, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendGreaterThan(EntityColumn column, string value) { return AppendGreaterThan(null, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendGreaterThan(string junction, EntityColumn column, string value) { return AppendGreaterThan(junction, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendGreaterThanOrEqual(EntityColumn column, string value) { return AppendGreaterThanOrEqual(null, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendGreaterThanOrEqual(string junction, EntityColumn column, string value) { return AppendGreaterThanOrEqual(junction, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendLessThan(EntityColumn column, string value) { return AppendLessThan(null, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendLessThanOrEqual(EntityColumn column, string value) { return AppendLessThanOrEqual(null, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendLessThanOrEqual(string junction, EntityColumn column, string value) { return AppendLessThanOrEqual(junction, ColumnName(column), value); }
		public virtual SqlStringBuilder AppendRange(EntityColumn column, string from, string to) { return AppendRange(null, ColumnName(column), from, to); }
		public virtual SqlStringBuilder AppendBetween(EntityColumn column, string from, string to) { return AppendRange(null, ColumnName(column), from, to); }
		public virtual SqlStringBuilder AppendIn(EntityColumn column, params string[] values) { return AppendIn(null, ColumnName(column), values); }
		public virtual SqlStringBuilder AppendNotIn(EntityColumn column, params string[] values) { return AppendNotIn(ColumnName(column), values); }
		public virtual SqlStringBuilder AppendInQuery(EntityColumn column, string query) { return AppendInQuery(null, ColumnName(column), query); }
		public virtual SqlStringBuilder AppendInQuery(string junction, EntityColumn column, string query) { return AppendInQuery(junction, ColumnName(column), query); }
		public virtual SqlStringBuilder AppendNotInQuery(EntityColumn column, string query) { return AppendNotInQuery(null, ColumnName(column), query); }
		public virtual SqlStringBuilder AppendIsNull(EntityColumn column) { return AppendIsNull(null, ColumnName(column)); }
		public virtual SqlStringBuilder AppendIsNull(string junction, EntityColumn column) { return AppendIsNull(junction, ColumnName(column)); }
		public virtual SqlStringBuilder AppendIsNotNull(EntityColumn column) { return AppendIsNotNull(null, ColumnName(column)); }
		public virtual SqlStringBuilder AppendIsNotNull(string junction, EntityColumn column) { return AppendIsNotNull(junction, ColumnName(column)); }

		/// <summary>The column name of an enum member (its ColumnEnum name, else the member name).</summary>
		protected static string ColumnName(EntityColumn column)
		{
			// Uses the first ColumnEnum argument when it is a string; an EntityColumn that is not
			// an enum falls back to ToString.
			return ColumnInfo.GetName(column);
		}
	}

	/// <summary>
	/// A <see cref="SqlFilterBuilder{EntityColumn}"/> whose values are bound as parameters
	/// (@Param0, @Param1 ...) rather than written into the where clause.
	/// </summary>
	[Serializable]
	public class ParameterizedSqlFilterBuilder<EntityColumn> : SqlFilterBuilder<EntityColumn>
	{
		/// <summary>
		/// This same instance is what GetParameters returns; its Count also numbers the next
		/// parameter.
		/// </summary>
		private SqlFilterParameterCollection parameters = new SqlFilterParameterCollection();

		public ParameterizedSqlFilterBuilder() : base() { }

		public ParameterizedSqlFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		public ParameterizedSqlFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		/// <summary>Adds a parameter for the value and writes its name.</summary>
		protected override string FormatValue(string column, string value)
		{
			// Numbering follows the collection's count, so the first value formatted is @Param0
			// and the next is @Param1. The column arrives as the caller passed it, before
			// FormatColumn, and GetDbType strips any brackets before looking it up in the enum.
			string name = "@Param" + parameters.Count;
			parameters.Add(new SqlFilterParameter(name, ColumnInfo.GetDbType(typeof(EntityColumn), column), value));
			return name;
		}

		public override void Clear()
		{
			// Clears both the text and the parameters, so numbering restarts at @Param0 and stays
			// in step with the clause.
			base.Clear();
			parameters.Clear();
		}

		/// <summary>The where clause and the values of its parameters.</summary>
		public override SqlFilterParameterCollection GetParameters()
		{
			// Returns the live collection, not a copy: later appends add to this same instance,
			// and the expression is refreshed only when this method is called again.
			parameters.FilterExpression = ToString();
			return parameters;
		}
	}

	/// <summary>
	/// Reads the [ColumnEnum(name, type, dbType, ...)] attribute of a column enum member.
	/// </summary>
	internal static class ColumnInfo
	{
		private static CustomAttributeData GetAttribute(Type enumType, string member)
		{
			// Only enum types are searched. GetField returns null for a name that is not a public
			// field, and the lookup then returns null.
			FieldInfo field = enumType.IsEnum ? enumType.GetField(member) : null;
			if (field == null)
				return null;
			// CustomAttributeData reads the attribute from metadata without constructing it. The
			// attribute is matched by its type name alone, so any attribute named
			// ColumnEnumAttribute with at least three constructor arguments qualifies; its first
			// argument is taken as the name and its third as the DbType.
			foreach (CustomAttributeData data in CustomAttributeData.GetCustomAttributes(field))
			{
				if (data.Constructor.DeclaringType.Name == "ColumnEnumAttribute" && data.ConstructorArguments.Count >= 3)
					return data;
			}
			return null;
		}

		public static string GetName(object column)
		{
			// For an enum, ToString gives the member name used to find the field.
			CustomAttributeData data = GetAttribute(column.GetType(), column.ToString());
			if (data != null && data.ConstructorArguments[0].Value is string)
				return (string)data.ConstructorArguments[0].Value;
			return column.ToString();
		}

		public static DbType GetDbType(Type enumType, string column)
		{
			// The direct lookup treats the column as a member name. When the ColumnEnum name
			// differs from the member name, such as a member Cust whose attribute names it "Name",
			// the loop below finds the member whose mapped name matches.
			string member = column.Trim('[', ']');
			CustomAttributeData data = GetAttribute(enumType, member);
			if (data == null && enumType.IsEnum)
			{
				foreach (object value in Enum.GetValues(enumType))
				{
					// There is no break, so if several members map to the same name, the last one
					// in Enum.GetValues order supplies the attribute.
					if (GetName(value) == member)
						data = GetAttribute(enumType, value.ToString());
				}
			}
			// The third constructor argument is cast to DbType when its value is an int; with no
			// attribute, or with any other value, the parameter type defaults to DbType.String.
			if (data != null && data.ConstructorArguments[2].Value is int)
				return (DbType)(int)data.ConstructorArguments[2].Value;
			return DbType.String;
		}
	}
}
