// Part of the SQL Server stand-in behind the Enterprise Library SqlDatabase stand-in (see
// SqlServerStandIn.cs): the command SqlDatabase hands out. It keeps SQL Server's command type
// (StoredProcedure, Text, TableDirect), which SQLite's own command refuses, and runs as the SQL
// that SqlServerStandIn gives for it.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
	internal sealed class StandInCommand : DbCommand
	{
		private readonly StandInParameterCollection parameters = new StandInParameterCollection();
		private CommandType commandType = CommandType.Text;
		private DbConnection connection;
		private DbTransaction transaction;

		public override string CommandText { get; set; }
		/// <summary>
		/// Defaults to 0, unlike SqlCommand, whose default is 30 seconds.
		/// </summary>
		public override int CommandTimeout { get; set; }
		/// <summary>
		/// Any value is kept, TableDirect included, while SqlCommand rejects TableDirect.
		/// </summary>
		public override CommandType CommandType { get { return commandType; } set { commandType = value; } }
		public override bool DesignTimeVisible { get; set; }
		public override UpdateRowSource UpdatedRowSource { get; set; }
		protected override DbConnection DbConnection { get { return connection; } set { connection = value; } }
		protected override DbTransaction DbTransaction { get { return transaction; } set { transaction = value; } }
		protected override DbParameterCollection DbParameterCollection { get { return parameters; } }

		/// <summary>
		/// Cancel and Prepare do nothing in this stub, unlike SqlCommand, which asks the server to
		/// cancel a running command or to prepare it.
		/// </summary>
		public override void Cancel() { }
		public override void Prepare() { }
		protected override DbParameter CreateDbParameter() { return new StandInParameter(); }

		private SqliteCommand Translate()
		{
			SqliteTransaction tx = transaction as SqliteTransaction;
			SqliteConnection conn = (SqliteConnection)(tx != null ? tx.Connection : connection);
			return SqlServerStandIn.Translate(this, conn, tx);
		}

		protected override DbDataReader ExecuteDbDataReader(CommandBehavior behavior)
		{
			return new SqlServerStandIn.StandInDataReader(Translate().ExecuteReader(behavior), this);
		}

		public override int ExecuteNonQuery()
		{
			using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
			{
				reader.Close();
				return reader.RecordsAffected;
			}
		}

		public override object ExecuteScalar()
		{
			using (DbDataReader reader = ExecuteDbDataReader(CommandBehavior.Default))
			{
				do
				{
					if (reader.FieldCount > 0)
						return reader.Read() ? reader.GetValue(0) : null;
				}
				while (reader.NextResult());
				return null;
			}
		}
	}

	/// <summary>A SQL Server parameter: SQLite's own has no output direction.</summary>
	internal sealed class StandInParameter : DbParameter
	{
		private object value = DBNull.Value;
		private ParameterDirection direction = ParameterDirection.Input;
		private DataRowVersion sourceVersion = DataRowVersion.Current;

		public override DbType DbType { get; set; }
		public override ParameterDirection Direction { get { return direction; } set { direction = value; } }
		public override bool IsNullable { get; set; }
		public override string ParameterName { get; set; }
		public override int Size { get; set; }
		public override string SourceColumn { get; set; }
		public override bool SourceColumnNullMapping { get; set; }
		public override DataRowVersion SourceVersion { get { return sourceVersion; } set { sourceVersion = value; } }
		public override object Value { get { return value; } set { this.value = value; } }
		public override void ResetDbType() { DbType = DbType.String; }
	}

	internal sealed class StandInParameterCollection : DbParameterCollection
	{
		private readonly List<DbParameter> items = new List<DbParameter>();

		public override int Count { get { return items.Count; } }
		public override object SyncRoot { get { return items; } }
		public override bool IsFixedSize { get { return false; } }
		public override bool IsReadOnly { get { return false; } }
		public override bool IsSynchronized { get { return false; } }

		/// <summary>
		/// A null is added as it stands, while SqlParameterCollection throws ArgumentNullException.
		/// </summary>
		public override int Add(object value) { items.Add((DbParameter)value); return items.Count - 1; }
		public override void AddRange(Array values) { foreach (object value in values) Add(value); }
		public override void Clear() { items.Clear(); }
		public override bool Contains(object value) { return items.Contains((DbParameter)value); }
		public override bool Contains(string value) { return IndexOf(value) >= 0; }
		public override void CopyTo(Array array, int index) { ((System.Collections.ICollection)items).CopyTo(array, index); }
		public override System.Collections.IEnumerator GetEnumerator() { return items.GetEnumerator(); }
		public override int IndexOf(object value) { return items.IndexOf((DbParameter)value); }
		public override int IndexOf(string parameterName)
		{
			for (int i = 0; i < items.Count; i++)
				if (string.Equals(items[i].ParameterName, parameterName, StringComparison.OrdinalIgnoreCase)) return i;
			return -1;
		}
		public override void Insert(int index, object value) { items.Insert(index, (DbParameter)value); }
		public override void Remove(object value) { items.Remove((DbParameter)value); }
		public override void RemoveAt(int index) { items.RemoveAt(index); }
		public override void RemoveAt(string parameterName) { items.RemoveAt(IndexOf(parameterName)); }
		protected override DbParameter GetParameter(int index) { return items[index]; }
		protected override DbParameter GetParameter(string parameterName)
		{
			int index = IndexOf(parameterName);
			if (index < 0) throw new IndexOutOfRangeException("Parameter " + parameterName + " not found.");
			return items[index];
		}
		protected override void SetParameter(int index, DbParameter value) { items[index] = value; }
		protected override void SetParameter(string parameterName, DbParameter value) { items[IndexOf(parameterName)] = value; }
	}

	/// <summary>Makes SQLite connections and parameters, and stand-in commands.</summary>
	internal sealed class StandInProviderFactory : DbProviderFactory
	{
		public static readonly StandInProviderFactory Instance = new StandInProviderFactory();

		public override DbCommand CreateCommand() { return new StandInCommand(); }
		public override DbConnection CreateConnection() { return new SqliteConnection(); }
		public override DbParameter CreateParameter() { return new StandInParameter(); }
		/// <summary>
		/// Gives a plain DbConnectionStringBuilder, unlike SqlClientFactory, which gives a
		/// SqlConnectionStringBuilder.
		/// </summary>
		public override DbConnectionStringBuilder CreateConnectionStringBuilder() { return new DbConnectionStringBuilder(); }
	}
}
