// Stand-in for Microsoft.Practices.EnterpriseLibrary.Data.Sql.SqlDatabase (Enterprise Library), which
// no package registry serves. SQL Server cannot run here, so SqlDatabase runs on the SQL Server
// stand-in: SQLite through Mono.Data.Sqlite, one database file per catalog
// ("Data Source=<folder>;Initial Catalog=<name>" is the file <folder>/<name>.db, see
// SqlServerStandIn.cs). Stored procedures run as the SQL that SqlServerStandIn gives for them.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Mono.Data.Sqlite;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
	public class SqlDatabase : Database
	{
		public SqlDatabase(string connectionString)
			: base(connectionString, StandInProviderFactory.Instance)
		{
		}

		public override DbConnection CreateConnection()
		{
			TSqlFunctions.Register();
			return new SqliteConnection(SqlServerStandIn.GetSqliteConnectionString(ConnectionString));
		}

		/// <summary>SQL Server parameter names start with '@'.</summary>
		public override string BuildParameterName(string name)
		{
			if (name == null || name.Length == 0 || name[0] == '@') return name;
			return "@" + name;
		}

		public override void DiscoverParameters(DbCommand command)
		{
			using (DbConnection connection = CreateConnection())
			{
				connection.Open();
				foreach (KeyValuePair<string, DbType> parameter in SqlServerStandIn.GetProcedureParameters((SqliteConnection)connection, command.CommandText))
				{
					DbParameter p = command.CreateParameter();
					p.ParameterName = parameter.Key;
					p.DbType = parameter.Value;
					p.Value = DBNull.Value;
					command.Parameters.Add(p);
				}
			}
		}

		/// <summary>
		/// SQLite locks the whole file while a transaction writes, so a command this thread runs
		/// without the transaction would wait for it forever; it joins the transaction instead.
		/// </summary>
		protected override DbTransaction GetAmbientTransaction()
		{
			return SqlServerStandIn.GetOpenTransaction(CreateConnection().ConnectionString);
		}

		protected override IDataReader DoExecuteReader(DbCommand command, DbConnection connection, DbTransaction transaction, CommandBehavior behavior)
		{
			command.Connection = connection;
			command.Transaction = transaction;
			SqlServerStandIn.NoteTransaction(transaction);
			return command.ExecuteReader(behavior);
		}

		protected override int DoExecuteNonQuery(DbCommand command, DbConnection connection, DbTransaction transaction)
		{
			command.Connection = connection;
			command.Transaction = transaction;
			SqlServerStandIn.NoteTransaction(transaction);
			return command.ExecuteNonQuery();
		}
	}
}
