// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.Database (Enterprise Library Data Access
// Application Block), which no package registry serves. Only the members the program calls: build
// commands, add and read parameters, and run them with or without a DbTransaction. The commands run
// on the SQL Server stand-in (SQLite, see Sql/SqlServerStandIn.cs); a derived class says how a
// command becomes the SQL that SQLite runs.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Microsoft.Practices.EnterpriseLibrary.Data
{
	public abstract class Database
	{
		private readonly string connectionString;
		private readonly DbProviderFactory dbProviderFactory;

		protected Database(string connectionString, DbProviderFactory dbProviderFactory)
		{
			if (string.IsNullOrEmpty(connectionString)) throw new ArgumentException("connectionString");
			if (dbProviderFactory == null) throw new ArgumentNullException("dbProviderFactory");
			this.connectionString = connectionString;
			this.dbProviderFactory = dbProviderFactory;
		}

		public string ConnectionString
		{
			get { return connectionString; }
		}

		public DbProviderFactory DbProviderFactory
		{
			get { return dbProviderFactory; }
		}

		/// <summary>A new, closed connection to this database.</summary>
		public abstract DbConnection CreateConnection();

		/// <summary>Runs the command on the open connection (and transaction, if any) and returns its reader.</summary>
		protected abstract IDataReader DoExecuteReader(DbCommand command, DbConnection connection, DbTransaction transaction, CommandBehavior behavior);

		/// <summary>Runs the command on the open connection (and transaction, if any); returns the rows affected.</summary>
		protected abstract int DoExecuteNonQuery(DbCommand command, DbConnection connection, DbTransaction transaction);

		public virtual string BuildParameterName(string name)
		{
			return name;
		}

		#region Commands

		public DbCommand GetStoredProcCommand(string storedProcedureName)
		{
			if (string.IsNullOrEmpty(storedProcedureName)) throw new ArgumentException("storedProcedureName");
			DbCommand command = dbProviderFactory.CreateCommand();
			command.CommandType = CommandType.StoredProcedure;
			command.CommandText = storedProcedureName;
			return command;
		}

		public DbCommand GetStoredProcCommand(string storedProcedureName, params object[] parameterValues)
		{
			DbCommand command = GetStoredProcCommand(storedProcedureName);
			if (parameterValues != null && parameterValues.Length > 0)
			{
				DiscoverParameters(command);
				// Only fewer parameters than values is refused here, and values fill the
				// discovered parameters from index 0. Enterprise Library throws unless the counts
				// match exactly, and its SqlDatabase leaves the discovered return-value parameter
				// at index 0 out of both the count and the assignment.
				if (command.Parameters.Count < parameterValues.Length)
					throw new InvalidOperationException("The number of parameters does not match number of values for stored procedure " + storedProcedureName);
				for (int i = 0; i < parameterValues.Length; i++)
					command.Parameters[i].Value = parameterValues[i] ?? DBNull.Value;
			}
			return command;
		}

		public DbCommand GetSqlStringCommand(string query)
		{
			if (string.IsNullOrEmpty(query)) throw new ArgumentException("query");
			DbCommand command = dbProviderFactory.CreateCommand();
			command.CommandType = CommandType.Text;
			command.CommandText = query;
			return command;
		}

		/// <summary>Adds to the command the parameters its stored procedure declares, in order.</summary>
		public abstract void DiscoverParameters(DbCommand command);

		#endregion

		#region Parameters

		/// <summary>
		/// The nullable, precision and scale arguments are ignored here, so IsNullable is never
		/// set. Enterprise Library sets IsNullable from nullable, and its SqlDatabase also applies
		/// precision and scale.
		/// </summary>
		public void AddParameter(DbCommand command, string name, DbType dbType, int size, ParameterDirection direction, bool nullable, byte precision, byte scale, string sourceColumn, DataRowVersion sourceVersion, object value)
		{
			DbParameter parameter = dbProviderFactory.CreateParameter();
			parameter.ParameterName = BuildParameterName(name);
			parameter.DbType = dbType;
			parameter.Size = size;
			parameter.Direction = direction;
			parameter.SourceColumn = sourceColumn ?? string.Empty;
			parameter.SourceVersion = sourceVersion;
			parameter.Value = value ?? DBNull.Value;
			command.Parameters.Add(parameter);
		}

		public void AddParameter(DbCommand command, string name, DbType dbType, ParameterDirection direction, string sourceColumn, DataRowVersion sourceVersion, object value)
		{
			AddParameter(command, name, dbType, 0, direction, false, 0, 0, sourceColumn, sourceVersion, value);
		}

		public void AddInParameter(DbCommand command, string name, DbType dbType, object value)
		{
			AddParameter(command, name, dbType, ParameterDirection.Input, string.Empty, DataRowVersion.Default, value);
		}

		public void AddInParameter(DbCommand command, string name, DbType dbType)
		{
			AddParameter(command, name, dbType, ParameterDirection.Input, string.Empty, DataRowVersion.Default, null);
		}

		public void AddInParameter(DbCommand command, string name, DbType dbType, string sourceColumn, DataRowVersion sourceVersion)
		{
			AddParameter(command, name, dbType, 0, ParameterDirection.Input, true, 0, 0, sourceColumn, sourceVersion, null);
		}

		public void AddOutParameter(DbCommand command, string name, DbType dbType, int size)
		{
			AddParameter(command, name, dbType, size, ParameterDirection.Output, true, 0, 0, string.Empty, DataRowVersion.Default, DBNull.Value);
		}

		public object GetParameterValue(DbCommand command, string name)
		{
			return command.Parameters[BuildParameterName(name)].Value;
		}

		public void SetParameterValue(DbCommand command, string parameterName, object value)
		{
			command.Parameters[BuildParameterName(parameterName)].Value = value ?? DBNull.Value;
		}

		#endregion

		#region Execute

		private DbConnection OpenConnection()
		{
			DbConnection connection = CreateConnection();
			connection.Open();
			return connection;
		}

		/// <summary>
		/// The transaction a command given without one joins instead of opening its own connection
		/// (none here; see SqlDatabase).
		/// </summary>
		protected virtual DbTransaction GetAmbientTransaction()
		{
			// No System.Transactions scope is joined in this stub. Without a transaction passed in
			// or an override, every call opens its own connection, whereas Enterprise Library
			// reuses the connection enlisted for Transaction.Current.
			return null;
		}

		public virtual int ExecuteNonQuery(DbCommand command)
		{
			DbTransaction ambient = GetAmbientTransaction();
			if (ambient != null) return ExecuteNonQuery(command, ambient);
			using (DbConnection connection = OpenConnection())
			{
				return DoExecuteNonQuery(command, connection, null);
			}
		}

		public virtual int ExecuteNonQuery(DbCommand command, DbTransaction transaction)
		{
			return DoExecuteNonQuery(command, transaction.Connection, transaction);
		}

		public int ExecuteNonQuery(string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteNonQuery(GetStoredProcCommand(storedProcedureName, parameterValues));
		}

		public int ExecuteNonQuery(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteNonQuery(GetStoredProcCommand(storedProcedureName, parameterValues), transaction);
		}

		public int ExecuteNonQuery(CommandType commandType, string commandText)
		{
			return ExecuteNonQuery(CreateCommandByCommandType(commandType, commandText));
		}

		public int ExecuteNonQuery(DbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteNonQuery(CreateCommandByCommandType(commandType, commandText), transaction);
		}

		/// <summary>The reader closes its connection when it is closed.</summary>
		public virtual IDataReader ExecuteReader(DbCommand command)
		{
			DbTransaction ambient = GetAmbientTransaction();
			if (ambient != null) return ExecuteReader(command, ambient);
			DbConnection connection = OpenConnection();
			try
			{
				return DoExecuteReader(command, connection, null, CommandBehavior.CloseConnection);
			}
			catch
			{
				connection.Close();
				throw;
			}
		}

		public virtual IDataReader ExecuteReader(DbCommand command, DbTransaction transaction)
		{
			return DoExecuteReader(command, transaction.Connection, transaction, CommandBehavior.Default);
		}

		public IDataReader ExecuteReader(string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteReader(GetStoredProcCommand(storedProcedureName, parameterValues));
		}

		public IDataReader ExecuteReader(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteReader(GetStoredProcCommand(storedProcedureName, parameterValues), transaction);
		}

		public IDataReader ExecuteReader(CommandType commandType, string commandText)
		{
			return ExecuteReader(CreateCommandByCommandType(commandType, commandText));
		}

		public IDataReader ExecuteReader(DbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteReader(CreateCommandByCommandType(commandType, commandText), transaction);
		}

		public virtual object ExecuteScalar(DbCommand command)
		{
			using (IDataReader reader = ExecuteReader(command))
			{
				return FirstValue(reader);
			}
		}

		public virtual object ExecuteScalar(DbCommand command, DbTransaction transaction)
		{
			using (IDataReader reader = ExecuteReader(command, transaction))
			{
				return FirstValue(reader);
			}
		}

		public object ExecuteScalar(string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteScalar(GetStoredProcCommand(storedProcedureName, parameterValues));
		}

		public object ExecuteScalar(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteScalar(GetStoredProcCommand(storedProcedureName, parameterValues), transaction);
		}

		public object ExecuteScalar(CommandType commandType, string commandText)
		{
			return ExecuteScalar(CreateCommandByCommandType(commandType, commandText));
		}

		public object ExecuteScalar(DbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteScalar(CreateCommandByCommandType(commandType, commandText), transaction);
		}

		private static object FirstValue(IDataReader reader)
		{
			// Like SqlCommand.ExecuteScalar: the first column of the first row of the first result
			// set that has columns; null when there is none.
			do
			{
				if (reader.FieldCount > 0)
					return reader.Read() ? reader.GetValue(0) : null;
			}
			while (reader.NextResult());
			return null;
		}

		public virtual DataSet ExecuteDataSet(DbCommand command)
		{
			DataSet dataSet = new DataSet();
			dataSet.Locale = System.Globalization.CultureInfo.InvariantCulture;
			// Enterprise Library fills through a DbDataAdapter, which types each column by the
			// reader's GetFieldType. This stub loads the rows itself and types computed columns by
			// their values (see Load).
			LoadDataSet(command, dataSet, "Table");
			return dataSet;
		}

		public virtual DataSet ExecuteDataSet(DbCommand command, DbTransaction transaction)
		{
			DataSet dataSet = new DataSet();
			dataSet.Locale = System.Globalization.CultureInfo.InvariantCulture;
			LoadDataSet(command, dataSet, "Table", transaction);
			return dataSet;
		}

		public DataSet ExecuteDataSet(string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteDataSet(GetStoredProcCommand(storedProcedureName, parameterValues));
		}

		public DataSet ExecuteDataSet(DbTransaction transaction, string storedProcedureName, params object[] parameterValues)
		{
			return ExecuteDataSet(GetStoredProcCommand(storedProcedureName, parameterValues), transaction);
		}

		public DataSet ExecuteDataSet(CommandType commandType, string commandText)
		{
			return ExecuteDataSet(CreateCommandByCommandType(commandType, commandText));
		}

		public DataSet ExecuteDataSet(DbTransaction transaction, CommandType commandType, string commandText)
		{
			return ExecuteDataSet(CreateCommandByCommandType(commandType, commandText), transaction);
		}

		public void LoadDataSet(DbCommand command, DataSet dataSet, string tableName)
		{
			LoadDataSet(command, dataSet, new string[] { tableName });
		}

		public void LoadDataSet(DbCommand command, DataSet dataSet, string tableName, DbTransaction transaction)
		{
			LoadDataSet(command, dataSet, new string[] { tableName }, transaction);
		}

		public void LoadDataSet(DbCommand command, DataSet dataSet, string[] tableNames)
		{
			// A null tableNames fails here with a NullReferenceException in Load, and an empty
			// array or an empty name is accepted. Enterprise Library throws ArgumentNullException
			// or ArgumentException for these.
			using (IDataReader reader = ExecuteReader(command))
			{
				Load(reader, dataSet, tableNames);
			}
		}

		public void LoadDataSet(DbCommand command, DataSet dataSet, string[] tableNames, DbTransaction transaction)
		{
			using (IDataReader reader = ExecuteReader(command, transaction))
			{
				Load(reader, dataSet, tableNames);
			}
		}

		private static readonly Type[] Numbers = { typeof(int), typeof(long), typeof(decimal) };

		private static void Load(IDataReader reader, DataSet dataSet, string[] tableNames)
		{
			// One DataTable per result set, named "Table", "Table1", ... as a DataAdapter names them,
			// unless the caller gives names.
			int index = 0;
			do
			{
				if (reader.FieldCount == 0) continue;
				string name = index < tableNames.Length ? tableNames[index] : (index == 0 ? "Table" : "Table" + index);
				DataTable table = dataSet.Tables.Contains(name) ? dataSet.Tables[name] : dataSet.Tables.Add(name);
				table.Locale = dataSet.Locale;
				table.BeginLoadData();
				string[] names = new string[reader.FieldCount];
				for (int i = 0; i < names.Length; i++)
					names[i] = ColumnName(reader, i);
				List<object[]> rows = new List<object[]>();
				while (reader.Read())
				{
					object[] values = new object[reader.FieldCount];
					reader.GetValues(values);
					rows.Add(values);
				}
				// A column the query computes takes the type of its first value, widened to Int64 or
				// Decimal where a later row holds one, so every row's value fits.
				for (int i = 0; i < names.Length; i++)
				{
					Type type = null;
					foreach (object[] values in rows)
						if (values[i] != null && values[i] != DBNull.Value && (type == null || Array.IndexOf(Numbers, type) >= 0 && Array.IndexOf(Numbers, values[i].GetType()) > Array.IndexOf(Numbers, type)))
							type = values[i].GetType();
					if (!table.Columns.Contains(names[i])) table.Columns.Add(names[i], type ?? reader.GetFieldType(i) ?? typeof(object));
				}
				foreach (object[] values in rows)
				{
					DataRow row = table.NewRow();
					for (int i = 0; i < values.Length; i++)
					{
						row[names[i]] = ConvertTo(values[i], table.Columns[names[i]].DataType);
					}
					table.Rows.Add(row);
				}
				table.EndLoadData();
				table.AcceptChanges();
				index++;
			}
			while (reader.NextResult());
		}

		// A name that an earlier column of the result set has is numbered (IdSysAlmacen1, ...), as a
		// DataAdapter names it, so the first column keeps the name.
		private static string ColumnName(IDataReader reader, int i)
		{
			string column = reader.GetName(i);
			if (string.IsNullOrEmpty(column)) return "Column" + (i + 1);
			int repeats = 0;
			for (int j = 0; j < i; j++)
				if (string.Equals(reader.GetName(j), column, StringComparison.OrdinalIgnoreCase)) repeats++;
			return repeats == 0 ? column : column + repeats;
		}

		private static object ConvertTo(object value, Type type)
		{
			if (value == null || value == DBNull.Value || type == typeof(object) || type.IsInstanceOfType(value)) return value ?? DBNull.Value;
			try { return Convert.ChangeType(value, type, System.Globalization.CultureInfo.InvariantCulture); }
			catch (InvalidCastException) { return value; }
		}

		private DbCommand CreateCommandByCommandType(CommandType commandType, string commandText)
		{
			DbCommand command = dbProviderFactory.CreateCommand();
			command.CommandType = commandType;
			command.CommandText = commandText;
			return command;
		}

		#endregion
	}
}
