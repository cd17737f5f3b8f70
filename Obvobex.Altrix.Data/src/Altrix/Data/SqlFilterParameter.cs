using System;
using System.Collections.Generic;
using System.Data;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// A filter that can give a where clause with its parameters (the Find methods of the providers take it).
	/// </summary>
	public interface IFilterParameterCollection
	{
		/// <summary>The where clause (FilterExpression) and the values of its parameters.</summary>
		SqlFilterParameterCollection GetParameters();
	}

	/// <summary>
	/// One value of a filter, bound to the command under <see cref="Name"/>.
	/// </summary>
	[Serializable]
	public class SqlFilterParameter
	{
		private string _name;
		private DbType _dbType;
		private object _value;

		public SqlFilterParameter(string name, DbType dbType, object value)
		{
			_name = name;
			_dbType = dbType;
			_value = value;
		}

		/// <summary>The parameter name, with its @.</summary>
		public string Name
		{
			get { return _name; }
		}

		/// <summary>The type of the column compared.</summary>
		public DbType DbType
		{
			get { return _dbType; }
		}

		/// <summary>The value as given.</summary>
		public object Value
		{
			get { return _value; }
		}

		/// <summary>The value to bind: DBNull for null.</summary>
		public object GetValue()
		{
			return _value ?? DBNull.Value;
		}
	}

	/// <summary>
	/// The parameters of a filter with the where clause that names them.
	/// </summary>
	[Serializable]
	public class SqlFilterParameterCollection : List<SqlFilterParameter>, IFilterParameterCollection
	{
		private string _filterExpression;

		/// <summary>The where clause (without WHERE); empty for no filter.</summary>
		public string FilterExpression
		{
			get { return _filterExpression; }
			set { _filterExpression = value; }
		}

		public SqlFilterParameterCollection GetParameters()
		{
			return this;
		}
	}
}
