// Stand-in for the SQL Server that SqlDatabase talks to (SQL Server can't run here): SQLite through
// Mono.Data.Sqlite, one database file per catalog. "Data Source=<folder>;Initial Catalog=<name>" is
// the file <folder>/<name>.db; a missing file is created from the project's database/ folder
// (tables/*.sql, then data/*.sql). A stored procedure of the generated families (X_Get_List,
// X_GetBy..., X_Insert, X_Update, X_Delete, X_Find, X_Find_Dynamic, X_GetPaged) runs as the same
// SQL on table [X]; any other procedure runs from database/procedures/<name>.sql. The T-SQL that
// the program's own SQL strings use is mapped to SQLite as far as the jobs need.
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Data;
using System.Data.Common;
using System.Globalization;
using System.IO;
using System.Text;
using System.Text.RegularExpressions;
using Mono.Data.Sqlite;

namespace Microsoft.Practices.EnterpriseLibrary.Data.Sql
{
	internal static class SqlServerStandIn
	{
		private static readonly object createLock = new object();

		#region Catalog files

		/// <summary>
		/// The SQLite connection string for a SQL Server one: Data Source names the folder,
		/// Initial Catalog the file in it. The file is created from database/ when missing.
		/// </summary>
		public static string GetSqliteConnectionString(string sqlServerConnectionString)
		{
			DbConnectionStringBuilder builder = new DbConnectionStringBuilder();
			builder.ConnectionString = sqlServerConnectionString;
			string folder = Value(builder, "Data Source", "Server", "Address", "Addr") ?? ".";
			string catalog = Value(builder, "Initial Catalog", "Database") ?? "master";
			if (!Path.IsPathRooted(folder))
				folder = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, folder);
			string file = Path.GetFullPath(Path.Combine(folder, catalog + ".db"));
			// Mono.Data.Sqlite sets the journal mode on every open (Delete unless told): keep the catalog's WAL;
			// an open of a catalog deleted meanwhile fails, as on SQL Server, and leaves no empty file that
			// would pass for it
			string connectionString = "Data Source=" + file + ";Version=3;Journal Mode=WAL;FailIfMissing=True;";
			if (!File.Exists(file))
			{
				CreateCatalog(file);
				// a transaction this thread left open on a catalog of that name is on the deleted file
				if (openTransactions != null) openTransactions.Remove(connectionString);
			}
			return connectionString;
		}

		private static string Value(DbConnectionStringBuilder builder, params string[] keys)
		{
			object value;
			foreach (string key in keys)
				if (builder.TryGetValue(key, out value) && value != null && value.ToString().Length > 0)
					return value.ToString();
			return null;
		}

		/// <summary>
		/// The database/ folder: the appSetting "DatabaseScripts" when set, else the first
		/// "database" folder holding "tables" found from the program's folder upwards.
		/// </summary>
		public static string GetScriptsFolder()
		{
			string setting = ConfigurationManager.AppSettings["DatabaseScripts"];
			if (!string.IsNullOrEmpty(setting))
				return Path.IsPathRooted(setting) ? setting : Path.Combine(AppDomain.CurrentDomain.BaseDirectory, setting);
			for (DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory); dir != null; dir = dir.Parent)
			{
				string candidate = Path.Combine(dir.FullName, "database");
				if (Directory.Exists(Path.Combine(candidate, "tables")))
					return candidate;
			}
			throw new DirectoryNotFoundException("database/ folder (tables, data, procedures) not found; set appSetting DatabaseScripts.");
		}

		private static void CreateCatalog(string file)
		{
			lock (createLock)
			{
				if (File.Exists(file)) return;
				string scripts = GetScriptsFolder();
				Directory.CreateDirectory(Path.GetDirectoryName(file));
				// built under another name and moved in whole, so no one opens a half-made catalog
				string temp = file + "." + Guid.NewGuid().ToString("N") + ".new";
				using (SqliteConnection connection = new SqliteConnection("Data Source=" + temp + ";Version=3;"))
				{
					connection.Open();
					// WAL: a reader on one connection does not hold up a transaction on another
					Run(connection, null, "PRAGMA journal_mode=WAL;", "journal");
					using (SqliteTransaction transaction = connection.BeginTransaction())
					{
						foreach (string script in SortedFiles(Path.Combine(scripts, "tables")))
							Run(connection, transaction, DecimalStoredAsReal.Replace(File.ReadAllText(script), "$1 REAL"), script);
						CreateTriggers(connection, transaction);
						foreach (string script in SortedFiles(Path.Combine(scripts, "data")))
							Run(connection, transaction, File.ReadAllText(script), script);
						transaction.Commit();
					}
				}
				try { File.Move(temp, file); }
				catch (IOException)
				{
					// another program made it meanwhile
					if (!File.Exists(file)) throw;
					File.Delete(temp);
				}
			}
		}

		/// <summary>
		/// A DECIMAL or MONEY column keeps whole numbers as REAL too ("DECIMAL REAL(18, 6)": SQLite's
		/// REAL affinity, the first word still gives the type), so a SUM or other expression over it
		/// gives a REAL, read as decimal as SQL Server gives it, not an integer.
		/// </summary>
		private static readonly Regex DecimalStoredAsReal = new Regex(@"(?<=\]\s+)(DECIMAL|NUMERIC|MONEY|SMALLMONEY)\b");

		private static string[] SortedFiles(string folder)
		{
			if (!Directory.Exists(folder)) return new string[0];
			string[] files = Directory.GetFiles(folder, "*.sql");
			Array.Sort(files, StringComparer.Ordinal);
			return files;
		}

		private static void Run(SqliteConnection connection, SqliteTransaction transaction, string sql, string source)
		{
			using (SqliteCommand command = connection.CreateCommand())
			{
				command.Transaction = transaction;
				command.CommandText = sql;
				try { command.ExecuteNonQuery(); }
				catch (Exception ex) { throw new InvalidOperationException(source + ": " + ex.Message, ex); }
			}
		}

		/// <summary>
		/// SQL Server's IDENTITY and ROWVERSION columns: a column declared "INT IDENTITY" (or
		/// "BIGINT IDENTITY") gets the next number of its table's sequence (kept in IdentitySequence,
		/// never below the column's MAX) when inserted without a value, so a deleted row's number is
		/// not given again; a ROWVERSION column gets a new value on every insert and update.
		/// </summary>
		private static void CreateTriggers(SqliteConnection connection, SqliteTransaction transaction)
		{
			List<string> tables = new List<string>();
			using (SqliteCommand command = connection.CreateCommand())
			{
				command.Transaction = transaction;
				command.CommandText = "SELECT name FROM sqlite_master WHERE type = 'table'";
				using (IDataReader reader = command.ExecuteReader())
					while (reader.Read()) tables.Add(reader.GetString(0));
			}
			StringBuilder sql = new StringBuilder("CREATE TABLE [IdentitySequence] ([TableName] TEXT PRIMARY KEY, [LastValue] INTEGER NOT NULL);\n");
			foreach (string table in tables)
			{
				foreach (Column column in GetColumns(connection, transaction, table))
				{
					if (column.Identity)
						sql.AppendFormat("CREATE TRIGGER [{0}_{1}_identity] AFTER INSERT ON [{0}] WHEN NEW.[{1}] IS NULL BEGIN "
							+ "INSERT OR REPLACE INTO [IdentitySequence] ([TableName], [LastValue]) SELECT '{0}', MAX(IFNULL(MAX([{1}]), 0), IFNULL((SELECT [LastValue] FROM [IdentitySequence] WHERE [TableName] = '{0}'), 0)) + 1 FROM [{0}]; "
							+ "UPDATE [{0}] SET [{1}] = (SELECT [LastValue] FROM [IdentitySequence] WHERE [TableName] = '{0}') WHERE rowid = NEW.rowid; END;\n", table, column.Name);
					if (column.RowVersion)
						sql.AppendFormat("CREATE TRIGGER [{0}_{1}_insert] AFTER INSERT ON [{0}] BEGIN UPDATE [{0}] SET [{1}] = randomblob(8) WHERE rowid = NEW.rowid; END;\n" +
							"CREATE TRIGGER [{0}_{1}_update] AFTER UPDATE ON [{0}] BEGIN UPDATE [{0}] SET [{1}] = randomblob(8) WHERE rowid = NEW.rowid; END;\n", table, column.Name);
				}
			}
			if (sql.Length > 0)
				Run(connection, transaction, sql.ToString(), "triggers");
		}

		#endregion

		#region Transactions

		[ThreadStatic]
		private static Dictionary<string, WeakReference> openTransactions;

		/// <summary>
		/// Remembers, for this thread, the transaction a command ran in. SQL Server makes a second
		/// writer wait for the first; SQLite refuses a transaction that writes after it read and another
		/// wrote meanwhile, so before its first command the transaction takes the write lock, waiting
		/// for another writer as SQL Server does. A wait that runs out fails with the lock's error and
		/// leaves the transaction begun (not locked), so that its rollback ends it.
		/// </summary>
		public static void NoteTransaction(DbTransaction transaction)
		{
			if (transaction == null || transaction.Connection == null) return;
			if (openTransactions == null) openTransactions = new Dictionary<string, WeakReference>();
			WeakReference noted;
			if (openTransactions.TryGetValue(transaction.Connection.ConnectionString, out noted) && noted.Target == transaction) return;
			try { Run((SqliteConnection)transaction.Connection, (SqliteTransaction)transaction, "COMMIT; BEGIN IMMEDIATE;", "write lock"); }
			catch { Run((SqliteConnection)transaction.Connection, (SqliteTransaction)transaction, "BEGIN;", "write lock"); throw; }
			openTransactions[transaction.Connection.ConnectionString] = new WeakReference(transaction);
		}

		/// <summary>The transaction this thread has open on the database, if any.</summary>
		public static DbTransaction GetOpenTransaction(string sqliteConnectionString)
		{
			WeakReference reference;
			if (openTransactions == null || !openTransactions.TryGetValue(sqliteConnectionString, out reference)) return null;
			DbTransaction transaction = reference.Target as DbTransaction;
			if (transaction != null && transaction.Connection != null && transaction.Connection.State == ConnectionState.Open) return transaction;
			openTransactions.Remove(sqliteConnectionString);
			return null;
		}

		#endregion

		#region Tables

		internal sealed class Column
		{
			public string Name;
			public string Type;
			public bool PrimaryKey;
			public bool Identity { get { return Type.IndexOf("IDENTITY", StringComparison.OrdinalIgnoreCase) >= 0; } }
			public bool RowVersion { get { return Type.StartsWith("ROWVERSION", StringComparison.OrdinalIgnoreCase); } }
		}

		private static string FindTable(SqliteConnection connection, SqliteTransaction transaction, string name)
		{
			using (SqliteCommand command = connection.CreateCommand())
			{
				command.Transaction = transaction;
				command.CommandText = "SELECT name FROM sqlite_master WHERE type IN ('table', 'view') AND name = @name COLLATE NOCASE";
				command.Parameters.Add(new SqliteParameter("@name", DbType.String) { Value = name });
				return command.ExecuteScalar() as string;
			}
		}

		private static List<Column> GetColumns(SqliteConnection connection, SqliteTransaction transaction, string table)
		{
			List<Column> columns = new List<Column>();
			using (SqliteCommand command = connection.CreateCommand())
			{
				command.Transaction = transaction;
				command.CommandText = "PRAGMA table_info([" + table + "])";
				using (IDataReader reader = command.ExecuteReader())
					while (reader.Read())
						columns.Add(new Column { Name = Convert.ToString(reader["name"]), Type = Convert.ToString(reader["type"]), PrimaryKey = Convert.ToInt64(reader["pk"]) > 0 });
			}
			return columns;
		}

		/// <summary>The column a parameter names: same name, case and underscores aside (@EsES is es_ES).</summary>
		private static Column Find(List<Column> columns, string name)
		{
			foreach (Column column in columns)
				if (string.Equals(column.Name, name, StringComparison.OrdinalIgnoreCase)) return column;
			foreach (Column column in columns)
				if (string.Equals(column.Name.Replace("_", ""), name.Replace("_", ""), StringComparison.OrdinalIgnoreCase)) return column;
			return null;
		}

		#endregion

		#region Commands

		private static readonly string[] Families = { "_Get_List", "_GetPaged", "_Find_Dynamic", "_Find", "_Insert", "_Update", "_Delete", "_GetBy", "_DeleteBy" };

		/// <summary>The SQLite command that does what the SQL Server command would do.</summary>
		public static SqliteCommand Translate(DbCommand command, SqliteConnection connection, SqliteTransaction transaction)
		{
			Dictionary<string, DbParameter> parameters = new Dictionary<string, DbParameter>(StringComparer.OrdinalIgnoreCase);
			foreach (DbParameter parameter in command.Parameters)
				parameters[parameter.ParameterName.TrimStart('@')] = parameter;

			string sql;
			if (command.CommandType == CommandType.StoredProcedure)
				sql = ProcedureSql(connection, transaction, ProcedureName(command.CommandText), parameters);
			else if (command.CommandType == CommandType.TableDirect)
				sql = "SELECT * FROM [" + command.CommandText + "]";
			else
				sql = TextSql(connection, transaction, command.CommandText, parameters);

			SqliteCommand run = connection.CreateCommand();
			run.Transaction = transaction;
			run.CommandText = sql;
			if (command.CommandTimeout > 0) run.CommandTimeout = command.CommandTimeout;
			foreach (string name in ParameterNames(sql))
			{
				DbParameter given;
				SqliteParameter bound = new SqliteParameter("@" + name);
				if (parameters.TryGetValue(name, out given) && given.Direction != ParameterDirection.Output && given.Direction != ParameterDirection.ReturnValue)
				{
					bound.DbType = BindType(given.DbType, given.Value);
					bound.Value = BindValue(given.Value, given.DbType);
				}
				else
					bound.Value = DBNull.Value;
				run.Parameters.Add(bound);
			}
			return run;
		}

		private static string ProcedureName(string text)
		{
			string name = text.Trim().Replace("[", "").Replace("]", "");
			if (name.StartsWith("dbo.", StringComparison.OrdinalIgnoreCase)) name = name.Substring(4);
			return name;
		}

		private static string ProcedureFile(string name)
		{
			string file = Path.Combine(Path.Combine(GetScriptsFolder(), "procedures"), name + ".sql");
			return File.Exists(file) ? file : null;
		}

		private static string ProcedureSql(SqliteConnection connection, SqliteTransaction transaction, string name, Dictionary<string, DbParameter> parameters)
		{
			string file = ProcedureFile(name);
			if (file != null)
				return ToSqlite(File.ReadAllText(file));

			foreach (string family in Families)
			{
				int at = name.LastIndexOf(family, StringComparison.OrdinalIgnoreCase);
				if (at <= 0) continue;
				if (family != "_GetBy" && family != "_DeleteBy" && at + family.Length != name.Length) continue;
				string table = FindTable(connection, transaction, name.Substring(0, at)) ?? FindTable(connection, transaction, name.Substring(0, at).TrimStart('_'));
				if (table == null) continue;
				// X_GetBy<Column>From<Junction>: the rows of X linked to the column's value in Junction
				int from = family == "_GetBy" ? name.LastIndexOf("From", StringComparison.Ordinal) : -1;
				string junction = from > at ? FindTable(connection, transaction, name.Substring(from + 4)) : null;
				if (junction != null)
					return JunctionSql(table, GetColumns(connection, transaction, table), junction, GetColumns(connection, transaction, junction), parameters);
				return FamilySql(family, table, GetColumns(connection, transaction, table), parameters);
			}
			throw new SqliteException("Could not find stored procedure '" + name + "'.");
		}

		private static string FamilySql(string family, string table, List<Column> columns, Dictionary<string, DbParameter> parameters)
		{
			List<string> where = new List<string>();
			StringBuilder sql = new StringBuilder();
			switch (family)
			{
				case "_Get_List":
					return "SELECT * FROM [" + table + "]";

				case "_GetBy":
				case "_Delete":
				case "_DeleteBy":
					foreach (DbParameter p in parameters.Values)
					{
						Column column = Find(columns, p.ParameterName.TrimStart('@'));
						if (column != null && IsInput(p)) where.Add("[" + column.Name + "] = " + p.ParameterName);
					}
					if (where.Count == 0) throw new SqliteException("No key parameters for " + table + family);
					return (family == "_GetBy" ? "SELECT * FROM [" : "DELETE FROM [") + table + "] WHERE " + string.Join(" AND ", where.ToArray());

				case "_Find":
					bool or = parameters.ContainsKey("SearchUsingOR") && Convert.ToBoolean(parameters["SearchUsingOR"].Value == DBNull.Value ? false : parameters["SearchUsingOR"].Value);
					foreach (DbParameter p in parameters.Values)
					{
						Column column = Find(columns, p.ParameterName.TrimStart('@'));
						if (column == null || !IsInput(p)) continue;
						string name = p.ParameterName;
						where.Add(or ? "([" + column.Name + "] = " + name + " AND " + name + " IS NOT NULL)"
							: "(" + name + " IS NULL OR [" + column.Name + "] = " + name + ")");
					}
					sql.Append("SELECT * FROM [").Append(table).Append("]");
					if (where.Count > 0) sql.Append(" WHERE ").Append(string.Join(or ? " OR " : " AND ", where.ToArray()));
					return sql.ToString();

				case "_Find_Dynamic":
				case "_GetPaged":
					string whereClause = Text(parameters, "WhereClause");
					string orderBy = Text(parameters, "OrderBy");
					string filter = string.IsNullOrEmpty(whereClause) ? "" : " WHERE " + ToSqlite(whereClause);
					sql.Append("SELECT * FROM [").Append(table).Append("]").Append(filter);
					if (!string.IsNullOrEmpty(orderBy)) sql.Append(" ORDER BY ").Append(ToSqlite(orderBy));
					DbParameter pageSize, pageIndex;
					if (parameters.TryGetValue("PageSize", out pageSize) && pageSize.Value != DBNull.Value && Convert.ToInt32(pageSize.Value) > 0)
					{
						int index = parameters.TryGetValue("PageIndex", out pageIndex) && pageIndex.Value != DBNull.Value ? Convert.ToInt32(pageIndex.Value) : 0;
						sql.AppendFormat(" LIMIT {0} OFFSET {1}", Convert.ToInt32(pageSize.Value), index * Convert.ToInt32(pageSize.Value));
						sql.Append("; SELECT COUNT(*) FROM [").Append(table).Append("]").Append(filter);
					}
					return sql.ToString();

				case "_Insert":
					List<string> names = new List<string>();
					List<string> values = new List<string>();
					foreach (DbParameter p in parameters.Values)
					{
						Column column = Find(columns, p.ParameterName.TrimStart('@'));
						if (column != null && IsInput(p) && !column.Identity && !column.RowVersion && !names.Contains(column.Name))
						{
							names.Add(column.Name);
							values.Add(p.ParameterName);
						}
					}
					sql.Append("INSERT INTO [").Append(table).Append("] ");
					if (names.Count == 0) sql.Append("DEFAULT VALUES");
					else sql.Append("([").Append(string.Join("], [", names.ToArray())).Append("]) VALUES (").Append(string.Join(", ", values.ToArray())).Append(")");
					AppendOutputs(sql, table, columns, parameters, "rowid = last_insert_rowid()");
					return sql.ToString();

				case "_Update":
					List<string> set = new List<string>();
					List<string> keys = new List<string>();
					List<string> newKeys = new List<string>();
					List<string> original = new List<string>();
					Dictionary<string, string> given = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
					foreach (DbParameter p in parameters.Values)
					{
						Column column = Find(columns, p.ParameterName.TrimStart('@'));
						if (column != null && IsInput(p)) given[column.Name] = p.ParameterName;
					}
					foreach (DbParameter p in parameters.Values)
					{
						string name = p.ParameterName.TrimStart('@');
						if (!IsInput(p)) continue;
						Column column = Find(columns, name);
						if (column == null && name.StartsWith("Original", StringComparison.OrdinalIgnoreCase) && (column = Find(columns, name.Substring(8))) != null)
						{
							keys.Add("[" + column.Name + "] = " + p.ParameterName);
							newKeys.Add("[" + column.Name + "] = " + (given.ContainsKey(column.Name) ? given[column.Name] : p.ParameterName));
							original.Add(column.Name);
						}
						else if (column != null && column.RowVersion)
							keys.Add("[" + column.Name + "] = " + p.ParameterName);
						else if (column != null && !column.Identity && given[column.Name] == p.ParameterName)
							set.Add("[" + column.Name + "] = " + p.ParameterName);
					}
					// a key column with no @Original<Key> (an IDENTITY part of the key) finds the row as itself
					foreach (Column column in columns)
						if ((column.PrimaryKey || column.Identity) && given.ContainsKey(column.Name) && !original.Contains(column.Name))
						{
							keys.Add("[" + column.Name + "] = " + given[column.Name]);
							newKeys.Add("[" + column.Name + "] = " + given[column.Name]);
						}
					if (newKeys.Count == 0) throw new SqliteException("No key parameters for " + table + family);
					if (set.Count == 0) sql.Append("SELECT 1 WHERE 0");
					else sql.Append("UPDATE [").Append(table).Append("] SET ").Append(string.Join(", ", set.ToArray())).Append(" WHERE ").Append(string.Join(" AND ", keys.ToArray()));
					AppendOutputs(sql, table, columns, parameters, string.Join(" AND ", newKeys.ToArray()));
					return sql.ToString();
			}
			throw new SqliteException("Could not find stored procedure '" + table + family + "'.");
		}

		private static string JunctionSql(string table, List<Column> columns, string junction, List<Column> junctionColumns, Dictionary<string, DbParameter> parameters)
		{
			List<string> where = new List<string>();
			foreach (Column column in columns)
				if (column.PrimaryKey && Find(junctionColumns, column.Name) != null)
					where.Add("j.[" + column.Name + "] = t.[" + column.Name + "]");
			foreach (DbParameter p in parameters.Values)
			{
				Column column = Find(junctionColumns, p.ParameterName.TrimStart('@'));
				if (column != null && IsInput(p)) where.Add("j.[" + column.Name + "] = " + p.ParameterName);
			}
			return "SELECT t.* FROM [" + table + "] t WHERE EXISTS (SELECT 1 FROM [" + junction + "] j WHERE " + string.Join(" AND ", where.ToArray()) + ")";
		}

		/// <summary>
		/// Output parameters named after a column (or "Returned" + column, or any single output when
		/// the table has an identity column) are read back from the row just written.
		/// </summary>
		private static void AppendOutputs(StringBuilder sql, string table, List<Column> columns, Dictionary<string, DbParameter> parameters, string row)
		{
			List<string> outputs = new List<string>();
			Column identity = columns.Find(delegate(Column c) { return c.Identity; });
			foreach (DbParameter p in parameters.Values)
			{
				if (p.Direction != ParameterDirection.Output && p.Direction != ParameterDirection.InputOutput) continue;
				string name = p.ParameterName.TrimStart('@');
				Column column = Find(columns, name);
				if (column == null && name.StartsWith("Returned", StringComparison.OrdinalIgnoreCase)) column = Find(columns, name.Substring(8));
				if (column == null) column = identity;
				if (column != null) outputs.Add("[" + column.Name + "] AS [@" + name + "]");
			}
			if (outputs.Count > 0)
				sql.Append("; SELECT ").Append(string.Join(", ", outputs.ToArray())).Append(" FROM [").Append(table).Append("] WHERE ").Append(row);
		}

		private static bool IsInput(DbParameter p)
		{
			return p.Direction == ParameterDirection.Input || p.Direction == ParameterDirection.InputOutput;
		}

		private static string Text(Dictionary<string, DbParameter> parameters, string name)
		{
			DbParameter p;
			return parameters.TryGetValue(name, out p) && p.Value != null && p.Value != DBNull.Value ? p.Value.ToString().Trim() : null;
		}

		private static readonly Regex Exec = new Regex(@"^\s*EXEC(?:UTE)?\s+([\w\.\[\]]+)\s*(.*?)\s*;?\s*$", RegexOptions.IgnoreCase | RegexOptions.Singleline);

		/// <summary>
		/// CommandType.Text: "EXEC proc args" runs the procedure with the arguments bound in order;
		/// anything else is T-SQL mapped to SQLite.
		/// </summary>
		private static string TextSql(SqliteConnection connection, SqliteTransaction transaction, string text, Dictionary<string, DbParameter> parameters)
		{
			Match exec = Exec.Match(text);
			if (!exec.Success)
				return QualifyJoinColumns(connection, transaction, ToSqlite(text));
			string name = ProcedureName(exec.Groups[1].Value);
			List<KeyValuePair<string, DbType>> declared = GetProcedureParameters(connection, name);
			List<string> arguments = SplitArguments(exec.Groups[2].Value);
			Dictionary<string, DbParameter> call = new Dictionary<string, DbParameter>(StringComparer.OrdinalIgnoreCase);
			for (int i = 0; i < arguments.Count; i++)
			{
				string argument = arguments[i];
				string parameterName = i < declared.Count ? declared[i].Key.TrimStart('@') : "p" + i;
				Match named = Regex.Match(argument, @"^@(\w+)\s*=\s*(.*)$", RegexOptions.Singleline);
				if (named.Success) { parameterName = named.Groups[1].Value; argument = named.Groups[2].Value.Trim(); }
				StandInParameter value = new StandInParameter { ParameterName = "@" + parameterName };
				DbParameter given;
				if (argument.StartsWith("@") && parameters.TryGetValue(argument.Substring(1), out given))
				{
					value.DbType = given.DbType;
					value.Value = given.Value;
				}
				else
					value.Value = Literal(argument);
				call[parameterName] = value;
			}
			foreach (KeyValuePair<string, DbParameter> argument in call)
				parameters[argument.Key] = argument.Value;
			return ProcedureSql(connection, transaction, name, call);
		}

		private static readonly Regex JoinOn = new Regex(@"\bJOIN\s+(\w+)(?:\s+(?:AS\s+)?(?!ON\b)(\w+))?\s+ON\s+(.*?)(?=\b(?:INNER|LEFT|RIGHT|FULL|CROSS|JOIN|WHERE|GROUP|ORDER|HAVING|UNION)\b|[();]|$)", RegexOptions.IgnoreCase | RegexOptions.Singleline);

		/// <summary>
		/// An unqualified name in a join's ON clause that is a column of the joined table is qualified
		/// with it: SQL Server binds the names of an ON clause only to the tables joined so far, SQLite
		/// to every table of the FROM clause (a later table with that column makes it ambiguous).
		/// </summary>
		private static string QualifyJoinColumns(SqliteConnection connection, SqliteTransaction transaction, string sql)
		{
			return JoinOn.Replace(sql, delegate(Match m)
			{
				string table = FindTable(connection, transaction, m.Groups[1].Value);
				if (table == null) return m.Value;
				List<Column> columns = GetColumns(connection, transaction, table);
				string alias = m.Groups[2].Success ? m.Groups[2].Value : m.Groups[1].Value;
				StringBuilder on = new StringBuilder();
				foreach (KeyValuePair<bool, string> segment in Segments(m.Groups[3].Value))
					on.Append(!segment.Key ? segment.Value : Regex.Replace(segment.Value, @"(?<![\w.@])[A-Za-z_]\w*(?![\w.]|\s*[.(])", delegate(Match name)
					{
						return columns.Exists(delegate(Column c) { return string.Equals(c.Name, name.Value, StringComparison.OrdinalIgnoreCase); }) ? alias + "." + name.Value : name.Value;
					}));
				return m.Value.Substring(0, m.Groups[3].Index - m.Index) + on + m.Value.Substring(m.Groups[3].Index - m.Index + m.Groups[3].Length);
			});
		}

		private static List<string> SplitArguments(string text)
		{
			List<string> arguments = new List<string>();
			StringBuilder current = new StringBuilder();
			bool quoted = false;
			foreach (char c in text)
			{
				if (c == '\'') quoted = !quoted;
				if (c == ',' && !quoted) { arguments.Add(current.ToString().Trim()); current.Length = 0; }
				else current.Append(c);
			}
			if (current.ToString().Trim().Length > 0) arguments.Add(current.ToString().Trim());
			return arguments;
		}

		private static object Literal(string text)
		{
			if (text.Equals("NULL", StringComparison.OrdinalIgnoreCase)) return DBNull.Value;
			if (text.StartsWith("N'", StringComparison.OrdinalIgnoreCase)) text = text.Substring(1);
			if (text.StartsWith("'") && text.EndsWith("'") && text.Length >= 2) return text.Substring(1, text.Length - 2).Replace("''", "'");
			long integer;
			if (long.TryParse(text, NumberStyles.Integer, CultureInfo.InvariantCulture, out integer)) return integer;
			decimal number;
			if (decimal.TryParse(text, NumberStyles.Number, CultureInfo.InvariantCulture, out number)) return number;
			return text;
		}

		/// <summary>
		/// The parameters a procedure takes, in order: for a procedure file, its first line
		/// "-- parameters: @A, @B ..." or else the @names in the order they first appear; for a
		/// generated one, the columns it works on.
		/// </summary>
		public static List<KeyValuePair<string, DbType>> GetProcedureParameters(SqliteConnection connection, string procedure)
		{
			string name = ProcedureName(procedure);
			List<KeyValuePair<string, DbType>> result = new List<KeyValuePair<string, DbType>>();
			string file = ProcedureFile(name);
			if (file != null)
			{
				string text = File.ReadAllText(file);
				Match header = Regex.Match(text, @"^\s*--\s*parameters:(.*)$", RegexOptions.IgnoreCase | RegexOptions.Multiline);
				IEnumerable<string> names = header.Success && text.TrimStart().StartsWith(header.Value.TrimStart())
					? (IEnumerable<string>)Regex.Split(header.Groups[1].Value.Trim(), @"\s*,\s*")
					: ParameterNames(text);
				foreach (string parameter in names)
					if (parameter.Length > 0) result.Add(new KeyValuePair<string, DbType>("@" + parameter.TrimStart('@'), DbType.Object));
				return result;
			}
			foreach (string family in Families)
			{
				int at = name.LastIndexOf(family, StringComparison.OrdinalIgnoreCase);
				if (at <= 0) continue;
				string table = FindTable(connection, null, name.Substring(0, at)) ?? FindTable(connection, null, name.Substring(0, at).TrimStart('_'));
				if (table == null) continue;
				List<Column> columns = GetColumns(connection, null, table);
				if (family == "_GetBy" || family == "_DeleteBy")
				{
					// the columns the name lists, in its order, the longest name first at each place
					string rest = name.Substring(at + family.Length);
					for (int p = 0; p < rest.Length; )
					{
						Column next = null;
						foreach (Column column in columns)
							if (string.Compare(rest, p, column.Name, 0, column.Name.Length, StringComparison.OrdinalIgnoreCase) == 0 && (next == null || column.Name.Length > next.Name.Length))
								next = column;
						if (next == null) break;
						result.Add(new KeyValuePair<string, DbType>("@" + next.Name, DbType.Object));
						p += next.Name.Length;
					}
					return result;
				}
				foreach (Column column in columns)
				{
					bool take;
					if (family == "_Insert") take = !column.Identity && !column.RowVersion;
					else if (family == "_Update") take = true;
					else if (family == "_Delete") take = column.PrimaryKey;
					else take = false;
					if (take) result.Add(new KeyValuePair<string, DbType>("@" + column.Name, DbType.Object));
				}
				return result;
			}
			throw new SqliteException("Could not find stored procedure '" + name + "'.");
		}

		/// <summary>A string given for a typed parameter, converted as SqlClient converts it (null if it can't be).</summary>
		private static object FromString(DbType type, string value)
		{
			try
			{
				switch (type)
				{
					case DbType.Boolean: return value == "1" ? true : value == "0" ? false : bool.Parse(value);
					case DbType.Byte: case DbType.Int16: case DbType.Int32: return int.Parse(value, CultureInfo.InvariantCulture);
					case DbType.Int64: return long.Parse(value, CultureInfo.InvariantCulture);
					case DbType.Decimal: case DbType.Currency: return decimal.Parse(value, CultureInfo.InvariantCulture);
					case DbType.Double: case DbType.Single: return double.Parse(value, CultureInfo.InvariantCulture);
					case DbType.DateTime: case DbType.Date: case DbType.DateTime2: return DateTime.Parse(value, CultureInfo.CurrentCulture);
				}
			}
			catch (FormatException) { }
			catch (OverflowException) { }
			return null;
		}

		private static DbType BindType(DbType type, object value)
		{
			if (value == null || value == DBNull.Value) return type;
			if (value is string && FromString(type, (string)value) != null) return type == DbType.DateTime2 ? DbType.DateTime : type;
			if (value is DateTime) return DbType.DateTime;
			if (value is Guid) return DbType.Guid;
			if (value is byte[]) return DbType.Binary;
			if (value is bool) return DbType.Boolean;
			if (value is decimal) return DbType.Decimal;
			if (value is string || value is TimeSpan || value is char) return DbType.String;
			if (value is Enum) return DbType.Int32;
			if (type == DbType.Object || type == DbType.DateTime2 || type == DbType.DateTimeOffset || type == DbType.Xml)
			{
				if (value is long || value is ulong || value is uint) return DbType.Int64;
				if (value is int || value is short || value is byte || value is sbyte || value is ushort) return DbType.Int32;
				if (value is double || value is float) return DbType.Double;
				return DbType.String;
			}
			return type;
		}

		private static object BindValue(object value, DbType type)
		{
			if (value == null) return DBNull.Value;
			if (value is string && FromString(type, (string)value) != null) return FromString(type, (string)value);
			if (value is TimeSpan) return ((TimeSpan)value).ToString();
			if (value is char) return value.ToString();
			if (value is Enum) return Convert.ToInt32(value);
			return value;
		}

		#endregion

		#region T-SQL text

		/// <summary>
		/// Splits SQL into code and the parts that are not code (strings, [names], comments), so
		/// mappings touch only code.
		/// </summary>
		private static List<KeyValuePair<bool, string>> Segments(string sql)
		{
			List<KeyValuePair<bool, string>> segments = new List<KeyValuePair<bool, string>>();
			int start = 0, i = 0;
			while (i < sql.Length)
			{
				char c = sql[i];
				int end = -1;
				if (c == '\'') { end = i + 1; while (end < sql.Length && (sql[end] != '\'' || (end + 1 < sql.Length && sql[end + 1] == '\'' && ++end > 0))) end++; end++; }
				else if (c == '[') { end = sql.IndexOf(']', i); end = end < 0 ? sql.Length : end + 1; }
				else if (c == '"') { end = sql.IndexOf('"', i + 1); end = end < 0 ? sql.Length : end + 1; }
				else if (c == '-' && i + 1 < sql.Length && sql[i + 1] == '-') { end = sql.IndexOf('\n', i); end = end < 0 ? sql.Length : end; }
				else if (c == '/' && i + 1 < sql.Length && sql[i + 1] == '*') { end = sql.IndexOf("*/", i + 2, StringComparison.Ordinal); end = end < 0 ? sql.Length : end + 2; }
				if (end < 0) { i++; continue; }
				if (i > start) segments.Add(new KeyValuePair<bool, string>(true, sql.Substring(start, i - start)));
				segments.Add(new KeyValuePair<bool, string>(false, sql.Substring(i, Math.Min(end, sql.Length) - i)));
				i = start = Math.Min(end, sql.Length);
			}
			if (start < sql.Length) segments.Add(new KeyValuePair<bool, string>(true, sql.Substring(start)));
			return segments;
		}

		/// <summary>The @names a statement uses (not @@ variables), each once, in order.</summary>
		private static List<string> ParameterNames(string sql)
		{
			List<string> names = new List<string>();
			foreach (KeyValuePair<bool, string> segment in Segments(sql))
			{
				if (!segment.Key) continue;
				foreach (Match m in Regex.Matches(segment.Value, @"(?<![@\w])@(\w+)"))
					if (!names.Exists(delegate(string n) { return string.Equals(n, m.Groups[1].Value, StringComparison.OrdinalIgnoreCase); }))
						names.Add(m.Groups[1].Value);
			}
			return names;
		}

		private static readonly KeyValuePair<Regex, string>[] Mappings = new KeyValuePair<Regex, string>[]
		{
			Map(@"\bSET\s+NOCOUNT\s+(ON|OFF)\s*;?", ""),
			Map(@"\bdbo\s*\.\s*", ""),
			Map(@"\bWITH\s*\(\s*NOLOCK\s*\)", ""),
			Map(@"\bGETDATE\s*\(\s*\)", "datetime('now', 'localtime')"),
			Map(@"\bGETUTCDATE\s*\(\s*\)", "datetime('now')"),
			Map(@"\bISNULL\s*\(", "IFNULL("),
			Map(@"\bLEN\s*\(", "LENGTH("),
			Map(@"\bSCOPE_IDENTITY\s*\(\s*\)", "last_insert_rowid()"),
			Map(@"@@IDENTITY\b", "last_insert_rowid()"),
			// CONVERT(CHAR(8), date, 112): the date as yyyymmdd, compared as a number
			Map(@"\bCONVERT\s*\(\s*N?(?:VAR)?CHAR\s*\(\s*8\s*\)\s*,\s*((?:[^,()]|\([^()]*\))+?)\s*,\s*112\s*\)", "CAST(strftime('%Y%m%d', $1) AS INTEGER)"),
			// CONVERT(NVARCHAR, date, 120): the date as yyyy-mm-dd hh:mi:ss
			Map(@"\bCONVERT\s*\(\s*N?(?:VAR)?CHAR\s*(?:\(\s*\d+\s*\))?\s*,\s*((?:[^,()]|\([^()]*\))+?)\s*,\s*120\s*\)", "strftime('%Y-%m-%d %H:%M:%S', $1)"),
			// CONVERT(NVARCHAR[(n)], value) without a style: the value as text
			Map(@"\bCONVERT\s*\(\s*N?(?:VAR)?CHAR\s*(?:\(\s*(?:\d+|MAX)\s*\))?\s*,\s*((?:[^,()]|\([^()]*\))+?)\s*\)", "CAST($1 AS TEXT)"),
		};

		// Strings are masked as \u0001n\u0002, other non-code parts ([names], comments) as \u0003n\u0004.
		private static readonly Regex DeleteWithoutFrom = new Regex(@"(^|;|\u0004)(\s*)DELETE\s+(?!FROM\b)", RegexOptions.IgnoreCase);
		private static readonly Regex ConcatBefore = new Regex(@"\+(\s*)(?=\u0001)");
		private static readonly Regex ConcatAfter = new Regex(@"(?<=\u0002)(\s*)\+");
		// CAST(x AS NVARCHAR(n)) + ...: a string joined on, as SQL Server does after a cast to a string type
		private static readonly Regex ConcatAfterCast = new Regex(@"(\bAS\s+(?:N?(?:VAR)?CHAR|TEXT)\s*(?:\(\s*(?:\d+|MAX)\s*\))?\s*\))(\s*)\+", RegexOptions.IgnoreCase);
		private static readonly Regex UnicodePrefix = new Regex(@"(?<![\w\u0002\u0004])N(?=\u0001)", RegexOptions.IgnoreCase);
		private static readonly Regex DeleteJoin = new Regex(@"^(\s*)DELETE\s+(\w+)\s+FROM\s+([^;]+)", RegexOptions.IgnoreCase);

		/// <summary>
		/// DELETE alias FROM Table alias JOIN ... WHERE ...: the rows of Table that the join
		/// selects, as DELETE FROM Table WHERE rowid IN (SELECT alias.rowid FROM ...).
		/// </summary>
		private static string DeleteJoinSqlite(Match m)
		{
			string target = m.Groups[2].Value, from = m.Groups[3].Value;
			string table, alias;
			if (!TargetInFrom(target, from, out table, out alias)) return m.Value;
			return m.Groups[1].Value + "DELETE FROM " + table + " WHERE rowid IN (SELECT " + alias + ".rowid FROM " + from.TrimEnd() + ")";
		}

		/// <summary>The table and alias a DELETE/UPDATE target names in a FROM clause.</summary>
		private static bool TargetInFrom(string target, string from, out string table, out string alias)
		{
			table = alias = null;
			Match byAlias = Regex.Match(from, @"(\w+)\s+(?:AS\s+)?" + Regex.Escape(target) + @"(?!\w)", RegexOptions.IgnoreCase);
			Match named = Regex.Match(from, @"(?<!\w)" + Regex.Escape(target) + @"(?!\w)(?:\s+(?:AS\s+)?(?!INNER\b|LEFT\b|RIGHT\b|JOIN\b|WHERE\b|ON\b|CROSS\b|FULL\b|OUTER\b)(\w+))?", RegexOptions.IgnoreCase);
			if (byAlias.Success && !Regex.IsMatch(byAlias.Groups[1].Value, "^(FROM|JOIN|ON|AND|OR|WHERE|INNER|LEFT|RIGHT|OUTER|CROSS|AS|SELECT)$", RegexOptions.IgnoreCase)) { table = byAlias.Groups[1].Value; alias = target; }
			else if (named.Success) { table = target; alias = named.Groups[1].Success ? named.Groups[1].Value : target; }
			return table != null;
		}

		/// <summary>Where the keyword stands outside brackets, from start on; -1 if it does not.</summary>
		private static int TopLevel(string sql, string keyword, int start)
		{
			int depth = 0;
			for (int i = start; i < sql.Length; i++)
			{
				if (sql[i] == '(') depth++;
				else if (sql[i] == ')') depth--;
				else if (depth == 0 && string.Compare(sql, i, keyword, 0, keyword.Length, StringComparison.OrdinalIgnoreCase) == 0
					&& (i == 0 || !char.IsLetterOrDigit(sql[i - 1])) && (i + keyword.Length == sql.Length || !char.IsLetterOrDigit(sql[i + keyword.Length])))
					return i;
			}
			return -1;
		}

		private static readonly Regex UpdateTarget = new Regex(@"^(\s*)UPDATE\s+(\w+|\u0003\d+\u0004)\s+SET\s", RegexOptions.IgnoreCase);

		/// <summary>
		/// UPDATE target SET col = expr, ... FROM ... WHERE ... (one statement): each column takes its
		/// expression from the joined row of the target, as
		/// UPDATE Table AS u_ SET col = (SELECT expr FROM ... WHERE ... AND alias.rowid = u_.rowid)
		/// WHERE u_.rowid IN (SELECT alias.rowid FROM ... WHERE ...).
		/// </summary>
		private static string UpdateFromSqlite(string sql)
		{
			Match update = UpdateTarget.Match(sql);
			if (!update.Success || sql.IndexOf(';') >= 0) return sql;
			int set = update.Index + update.Length;
			int from = TopLevel(sql, "FROM", set);
			if (from < 0) return sql;
			int where = TopLevel(sql, "WHERE", from);
			string fromClause = (where < 0 ? sql.Substring(from + 4) : sql.Substring(from + 4, where - from - 4)).Trim();
			string condition = where < 0 ? "1" : sql.Substring(where + 5).Trim();
			string table, alias;
			if (!TargetInFrom(update.Groups[2].Value, fromClause, out table, out alias)) return sql;
			List<string> assignments = new List<string>();
			string list = sql.Substring(set, from - set);
			for (int i = 0, depth = 0, start = 0; i <= list.Length; i++)
			{
				if (i < list.Length && list[i] == '(') depth++;
				else if (i < list.Length && list[i] == ')') depth--;
				else if (i == list.Length || (list[i] == ',' && depth == 0))
				{
					string assignment = list.Substring(start, i - start);
					int equals = assignment.IndexOf('=');
					if (equals < 0) return sql;
					string column = assignment.Substring(0, equals).Trim();
					if (column.IndexOf('.') >= 0) column = column.Substring(column.IndexOf('.') + 1);
					assignments.Add(column + " = (SELECT " + assignment.Substring(equals + 1).Trim() + " FROM " + fromClause + " WHERE (" + condition + ") AND " + alias + ".rowid = u_.rowid)");
					start = i + 1;
				}
			}
			return update.Groups[1].Value + "UPDATE " + table + " AS u_ SET " + string.Join(", ", assignments.ToArray())
				+ " WHERE u_.rowid IN (SELECT " + alias + ".rowid FROM " + fromClause + " WHERE " + condition + ")";
		}

		private static readonly Regex CultureDate = new Regex(@"^'\d{1,2}[/.-]\d{1,2}[/.-]\d{4}( \d{1,2}:\d{2}(:\d{2})?( ?[AaPp]\.? ?[Mm]\.?)?)?'$");
		private static readonly Regex SortableDate = new Regex(@"^'(\d{4}-\d{2}-\d{2})T(\d{2}:\d{2}(:\d{2}(\.\d+)?)?)'$");
		private static readonly Regex UnseparatedDateTime = new Regex(@"^'(\d{4})(\d{2})(\d{2}) (\d{2}:\d{2}(:\d{2})?)'$");

		/// <summary>
		/// A date written as text the way SQL Server reads it (in the current culture, sortable
		/// with a T, or yyyymmdd hh:mi:ss) becomes the form dates are stored in, so it compares with them.
		/// </summary>
		private static string DateLiteral(string literal)
		{
			Match sortable = SortableDate.Match(literal);
			if (sortable.Success) return "'" + sortable.Groups[1].Value + " " + sortable.Groups[2].Value + "'";
			Match unseparated = UnseparatedDateTime.Match(literal);
			if (unseparated.Success) return "'" + unseparated.Groups[1].Value + "-" + unseparated.Groups[2].Value + "-" + unseparated.Groups[3].Value + " " + unseparated.Groups[4].Value + "'";
			DateTime date;
			if (CultureDate.IsMatch(literal) && DateTime.TryParse(literal.Trim('\''), CultureInfo.CurrentCulture, DateTimeStyles.None, out date))
				return "'" + date.ToString(date.TimeOfDay == TimeSpan.Zero && literal.IndexOf(':') < 0 ? "yyyy-MM-dd" : "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture) + "'";
			return literal;
		}

		private static readonly Regex BooleanLiteral = new Regex(@"((?:=|<>|!=)\s*)\u0001(\d+)\u0002");
		private static readonly Regex Masked = new Regex(@"[\u0001\u0003](\d+)[\u0002\u0004]");

		private static KeyValuePair<Regex, string> Map(string pattern, string replacement)
		{
			return new KeyValuePair<Regex, string>(new Regex(pattern, RegexOptions.IgnoreCase | RegexOptions.Compiled), replacement);
		}

		/// <summary>
		/// The database's own functions that the program's SQL calls (dbo. already gone or not),
		/// written out as SQL: unit conversion as ConversionUnidadesService and DominioUnidadService do it,
		/// currency conversion as MonedasService does it, the fiscal year of a date.
		/// </summary>
		private static readonly Dictionary<string, Func<string[], string>> Functions = new Dictionary<string, Func<string[], string>>(StringComparer.OrdinalIgnoreCase)
		{
			{ "GetQuantity", Quantity },
			{ "GetQuantityBig", Quantity },
			{ "GetUnidadReferenciaPrecio", delegate(string[] a) { return a.Length != 1 ? null : ReferenceUnit(a[0], "IdUnidadReferenciaPrecio"); } },
			{ "GetUnidadReferenciaBase", delegate(string[] a) { return a.Length != 1 ? null : ReferenceUnit(a[0], "IdUnidadReferenciaBase"); } },
			{ "GetPriceQuantity", delegate(string[] a) { return a.Length != 2 ? null : Quantity(new string[] { a[0], a[1], ReferenceUnit(a[1], "IdUnidadReferenciaPrecio") }); } },
			// ConvertCurrencyToEuro(value, currency): the value times the currency's rate to the euro, as MonedasService.ConvertToEuro
			{ "ConvertCurrencyToEuro", delegate(string[] a) { return a.Length != 2 ? null : "((" + a[0] + ") * " + RateToEuro(a[1]) + ")"; } },
			// ConvertCurrency(value, from, to, factor): as MonedasService.Convert(value, from, to, factorCambioEuro)
			{ "ConvertCurrency", delegate(string[] a) { return a.Length != 4 ? null : "(CASE WHEN (" + a[1] + ") IS NULL OR (" + a[2] + ") IS NULL OR (" + a[1] + ") = (" + a[2] + ") THEN (" + a[0]
				+ ") WHEN (" + a[1] + ") = 'EUR' THEN 1.0 * (" + a[0] + ") / (" + a[3] + ") WHEN (" + a[2] + ") = 'EUR' THEN (" + a[0] + ") * (" + a[3] + ") ELSE 1.0 * (" + a[0] + ") * " + RateToEuro(a[1]) + " / (" + a[3] + ") END)"; } },
			// GetTaxYear('yyyyMMdd'): the fiscal year the date falls in, as _EjercicioFiscal_GetByDate finds it
			{ "GetTaxYear", delegate(string[] a) { return a.Length != 1 ? null : "(SELECT ef_.[EjercicioFiscal] FROM [EjercicioFiscal] ef_ WHERE date(substr(" + a[0] + ", 1, 4) || '-' || substr(" + a[0]
				+ ", 5, 2) || '-' || substr(" + a[0] + ", 7, 2)) BETWEEN date(ef_.[FechaInicioEjercicio]) AND date(ef_.[FechaFinEjercicio]) ORDER BY ef_.[EjercicioFiscal] LIMIT 1)"; } },
		};

		/// <summary>
		/// The currency's CambioMonedaEuro, read under names of its own so that a column the argument
		/// names (IdMoneda of the caller's row) binds to the caller's row, not to Monedas.
		/// </summary>
		private static string RateToEuro(string currency)
		{
			return "(SELECT mo_.[cambio_] FROM (SELECT [IdMoneda] AS [moneda_], [CambioMonedaEuro] AS [cambio_] FROM [Monedas]) mo_ WHERE mo_.[moneda_] = (" + currency + "))";
		}

		/// <summary>GetQuantity(value, from, to): value times the factor of the row from -> to, if any.</summary>
		private static string Quantity(string[] a)
		{
			if (a.Length != 3) return null;
			return "((" + a[0] + ") * IFNULL((SELECT cu_.[FactorConversionUnidades] FROM [ConversionUnidades] cu_ WHERE cu_.[IdUnidadOrigen] = (" + a[1]
				+ ") AND cu_.[IdUnidadDestino] = (" + a[2] + ") AND (" + a[1] + ") <> (" + a[2] + ")), 1))";
		}

		/// <summary>The reference unit of a unit's domain, or the unit itself.</summary>
		private static string ReferenceUnit(string unit, string column)
		{
			return "IFNULL((SELECT du_.[" + column + "] FROM [Unidades] un_ INNER JOIN [DominioUnidad] du_ ON du_.[IdDominioUnidad] = un_.[IdDominioUnidad] WHERE un_.[IdUnidadBase] = ("
				+ unit + ")), (" + unit + "))";
		}

		private static readonly Regex Call = new Regex(@"\b(?:dbo\s*\.\s*)?(\w+)\s*\(", RegexOptions.IgnoreCase);

		/// <summary>Replaces the calls of Functions (arguments split at their own commas).</summary>
		private static string RewriteCalls(string sql)
		{
			for (int from = 0; ; )
			{
				Match call = Call.Match(sql, from);
				if (!call.Success) return sql;
				Func<string[], string> function;
				if (!Functions.TryGetValue(call.Groups[1].Value, out function)) { from = call.Index + call.Length; continue; }
				List<string> arguments = new List<string>();
				int depth = 0, start = call.Index + call.Length, i = start;
				for (; i < sql.Length; i++)
				{
					char c = sql[i];
					if (c == '(') depth++;
					else if (c == ')' && depth > 0) depth--;
					else if (c == ')' || (c == ',' && depth == 0)) { arguments.Add(RewriteCalls(sql.Substring(start, i - start).Trim())); start = i + 1; if (c == ')') break; }
				}
				string replacement = i < sql.Length ? function(arguments.ToArray()) : null;
				if (replacement == null) { from = call.Index + call.Length; continue; }
				sql = sql.Substring(0, call.Index) + replacement + sql.Substring(i + 1);
				from = call.Index + replacement.Length;
			}
		}

		private static readonly Regex Top = new Regex(@"\bSELECT\s+(DISTINCT\s+)?TOP\s*\(?\s*(\d+)\s*\)?\s*", RegexOptions.IgnoreCase);

		/// <summary>
		/// T-SQL to SQLite, as far as the program's own SQL needs: dbo. / [dbo]. prefixes, NOLOCK hints,
		/// GETDATE, ISNULL, LEN, SCOPE_IDENTITY, CONVERT(CHAR(8), date, 112), (NVARCHAR, date, 120) and (NVARCHAR, value),
		/// N'...' strings, + next to a string or after a cast to one, DELETE without FROM, SELECT TOP n. Strings, [names] and comments are left as
		/// they are.
		/// </summary>
		public static string ToSqlite(string sql)
		{
			List<KeyValuePair<bool, string>> segments = Segments(sql);
			StringBuilder masked = new StringBuilder();
			for (int i = 0; i < segments.Count; i++)
			{
				if (segments[i].Key) masked.Append(segments[i].Value);
				// [dbo] as a schema prefix ([dbo].GetTaxYear(...)) goes like dbo. does
				else if (string.Equals(segments[i].Value, "[dbo]", StringComparison.OrdinalIgnoreCase)) masked.Append("dbo");
				else if (segments[i].Value.StartsWith("'")) masked.Append('\u0001').Append(i).Append('\u0002');
				// the same [name] twice is the same token, so an UPDATE target is found in its FROM
				else masked.Append('\u0003').Append(segments.FindIndex(s => s.Value == segments[i].Value)).Append('\u0004');
			}
			string mapped = RewriteCalls(masked.ToString());
			foreach (KeyValuePair<Regex, string> mapping in Mappings)
				mapped = mapping.Key.Replace(mapped, mapping.Value);
			mapped = UnicodePrefix.Replace(mapped, "");
			// = 'true' / = 'false': SQL Server reads them as bit values
			mapped = BooleanLiteral.Replace(mapped, delegate(Match m)
			{
				string literal = segments[int.Parse(m.Groups[2].Value)].Value.Trim('\'').ToLowerInvariant();
				return literal == "true" ? m.Groups[1].Value + "1" : literal == "false" ? m.Groups[1].Value + "0" : m.Value;
			});
			mapped = ConcatBefore.Replace(mapped, "||$1");
			mapped = ConcatAfter.Replace(mapped, "$1||");
			mapped = ConcatAfterCast.Replace(mapped, "$1$2||");
			mapped = DeleteJoin.Replace(mapped, DeleteJoinSqlite);
			mapped = UpdateFromSqlite(mapped);
			mapped = DeleteWithoutFrom.Replace(mapped, "$1$2DELETE FROM ");
			Match top = Top.Match(mapped);
			if (top.Success && top.NextMatch().Success == false)
			{
				int end = mapped.IndexOf(';', top.Index);
				string tail = end < 0 ? mapped.Substring(top.Index + top.Length) : mapped.Substring(top.Index + top.Length, end - top.Index - top.Length);
				string rest = end < 0 ? "" : mapped.Substring(end);
				mapped = mapped.Substring(0, top.Index) + "SELECT " + top.Groups[1].Value + tail.TrimEnd() + " LIMIT " + top.Groups[2].Value + rest;
			}
			return Masked.Replace(mapped, delegate(Match m) { return DateLiteral(segments[int.Parse(m.Groups[1].Value)].Value); });
		}

		#endregion

		#region Reader

		/// <summary>
		/// The reader a caller gets. A result set whose columns are all named "@x" is not returned:
		/// its first row sets the output parameters of that name (as a procedure's SET @x = ...
		/// would). Columns an expression computes come back as SQL Server would type them: whole
		/// numbers as Int32 when they fit, fractions as Decimal.
		/// </summary>
		internal sealed class StandInDataReader : DbDataReader
		{
			private readonly SqliteDataReader inner;
			private readonly DbCommand command;
			private bool done;

			public StandInDataReader(SqliteDataReader inner, DbCommand command)
			{
				this.inner = inner;
				this.command = command;
				SkipOutputSets();
			}

			private bool SkipOutputSets()
			{
				while (inner.FieldCount > 0 && IsOutputSet())
				{
					if (inner.Read())
						for (int i = 0; i < inner.FieldCount; i++)
						{
							string name = inner.GetName(i);
							if (command.Parameters.Contains(name)) command.Parameters[name].Value = AsParameterType(GetValue(i), command.Parameters[name].DbType);
						}
					if (!inner.NextResult()) { done = true; return false; }
				}
				return true;
			}

			/// <summary>An output value as SqlClient gives it: of the parameter's type.</summary>
			private static object AsParameterType(object value, DbType type)
			{
				if (value == null || value == DBNull.Value) return DBNull.Value;
				Type want = null;
				switch (type)
				{
					case DbType.Int16: want = typeof(short); break;
					case DbType.Int32: want = typeof(int); break;
					case DbType.Int64: want = typeof(long); break;
					case DbType.Decimal: case DbType.Currency: want = typeof(decimal); break;
					case DbType.Double: want = typeof(double); break;
					case DbType.Boolean: want = typeof(bool); break;
					case DbType.String: case DbType.AnsiString: case DbType.StringFixedLength: case DbType.AnsiStringFixedLength: want = typeof(string); break;
					case DbType.DateTime: case DbType.Date: want = typeof(DateTime); break;
				}
				if (want == null || want.IsInstanceOfType(value)) return value;
				try { return Convert.ChangeType(value, want, CultureInfo.InvariantCulture); }
				catch (Exception) { return value; }
			}

			private bool IsOutputSet()
			{
				for (int i = 0; i < inner.FieldCount; i++)
					if (!inner.GetName(i).StartsWith("@")) return false;
				return true;
			}

			public override bool NextResult()
			{
				if (done) return false;
				if (!inner.NextResult()) { done = true; return false; }
				return SkipOutputSets();
			}

			public override void Close()
			{
				if (inner.IsClosed) return;
				while (NextResult()) { }
				foreach (DbParameter p in command.Parameters)
					if (p.Direction == ParameterDirection.ReturnValue && (p.Value == null || p.Value == DBNull.Value)) p.Value = 0;
				inner.Close();
			}

			public override bool Read() { return !done && inner.Read(); }
			public override int FieldCount { get { return done ? 0 : inner.FieldCount; } }
			public override bool HasRows { get { return !done && inner.HasRows; } }
			public override bool IsClosed { get { return inner.IsClosed; } }
			public override int RecordsAffected { get { return inner.RecordsAffected; } }
			public override int Depth { get { return 0; } }
			public override object this[int ordinal] { get { return GetValue(ordinal); } }
			public override object this[string name] { get { return GetValue(GetOrdinal(name)); } }
			public override string GetName(int ordinal) { return inner.GetName(ordinal); }
			public override int GetOrdinal(string name) { return inner.GetOrdinal(name); }
			public override string GetDataTypeName(int ordinal) { return inner.GetDataTypeName(ordinal); }
			public override DataTable GetSchemaTable() { return inner.GetSchemaTable(); }
			public override System.Collections.IEnumerator GetEnumerator() { return new DbEnumerator(this); }
			public override bool IsDBNull(int ordinal) { object v = inner.GetValue(ordinal); return v == null || v == DBNull.Value; }

			private static readonly Regex IsoDate = new Regex(@"^\d{4}-\d{2}-\d{2}( \d{2}:\d{2}:\d{2}(\.\d+)?)?$");

			private bool Computed(int ordinal)
			{
				return string.IsNullOrEmpty(inner.GetDataTypeName(ordinal));
			}

			/// <summary>The .NET type SqlClient gives for the column's SQL Server type, by its first word.</summary>
			private Type Declared(int ordinal)
			{
				string type = inner.GetDataTypeName(ordinal);
				if (string.IsNullOrEmpty(type)) return null;
				int end = type.IndexOfAny(new char[] { ' ', '(' });
				switch ((end < 0 ? type : type.Substring(0, end)).ToUpperInvariant())
				{
					case "INT": return typeof(int);
					case "BIGINT": return typeof(long);
					case "SMALLINT": return typeof(short);
					case "TINYINT": return typeof(byte);
					case "BIT": return typeof(bool);
					case "DECIMAL": case "NUMERIC": case "MONEY": case "SMALLMONEY": return typeof(decimal);
					case "FLOAT": return typeof(double);
					case "REAL": return typeof(float);
					case "DATETIME": case "SMALLDATETIME": case "DATETIME2": case "DATE": return typeof(DateTime);
					case "UNIQUEIDENTIFIER": return typeof(Guid);
					case "CHAR": case "NCHAR": case "VARCHAR": case "NVARCHAR": case "TEXT": case "NTEXT": case "XML": return typeof(string);
					case "BINARY": case "VARBINARY": case "IMAGE": case "ROWVERSION": case "TIMESTAMP": return typeof(byte[]);
				}
				return null;
			}

			public override Type GetFieldType(int ordinal)
			{
				Type type = Declared(ordinal) ?? inner.GetFieldType(ordinal);
				if (Computed(ordinal))
				{
					if (type == typeof(long)) return typeof(int);
					if (type == typeof(double)) return typeof(decimal);
				}
				return type;
			}

			public override object GetValue(int ordinal)
			{
				object value = inner.GetValue(ordinal);
				if (value == null || value == DBNull.Value) return DBNull.Value;
				Type want = Declared(ordinal);
				if (want != null && want != value.GetType())
				{
					if (want == typeof(Guid)) return value is byte[] ? new Guid((byte[])value) : new Guid(value.ToString());
					if (want == typeof(DateTime) && value is string) return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
					if (want == typeof(byte[]) && value is string) return System.Text.Encoding.UTF8.GetBytes((string)value);
					if (want == typeof(bool) && value is string) return ((string)value).Equals("true", StringComparison.OrdinalIgnoreCase) || ((string)value) == "1";
					return Convert.ChangeType(value, want, CultureInfo.InvariantCulture);
				}
				if (Computed(ordinal))
				{
					if (value is long && (long)value <= int.MaxValue && (long)value >= int.MinValue) return (int)(long)value;
					if (value is double) return (decimal)(double)value;
					// MAX(date), GETDATE(): SQL Server gives a datetime
					if (value is string && IsoDate.IsMatch((string)value)) return DateTime.Parse((string)value, CultureInfo.InvariantCulture);
				}
				return value;
			}

			public override int GetValues(object[] values)
			{
				int count = Math.Min(values.Length, FieldCount);
				for (int i = 0; i < count; i++) values[i] = GetValue(i);
				return count;
			}

			public override bool GetBoolean(int ordinal) { return Convert.ToBoolean(GetValue(ordinal)); }
			public override byte GetByte(int ordinal) { return Convert.ToByte(GetValue(ordinal)); }
			public override long GetBytes(int ordinal, long dataOffset, byte[] buffer, int bufferOffset, int length) { return inner.GetBytes(ordinal, dataOffset, buffer, bufferOffset, length); }
			public override char GetChar(int ordinal) { return inner.GetChar(ordinal); }
			public override long GetChars(int ordinal, long dataOffset, char[] buffer, int bufferOffset, int length) { return inner.GetChars(ordinal, dataOffset, buffer, bufferOffset, length); }
			public override DateTime GetDateTime(int ordinal) { object v = GetValue(ordinal); return v is DateTime ? (DateTime)v : Convert.ToDateTime(v, CultureInfo.InvariantCulture); }
			public override decimal GetDecimal(int ordinal) { return Convert.ToDecimal(GetValue(ordinal), CultureInfo.InvariantCulture); }
			public override double GetDouble(int ordinal) { return Convert.ToDouble(GetValue(ordinal), CultureInfo.InvariantCulture); }
			public override float GetFloat(int ordinal) { return Convert.ToSingle(GetValue(ordinal), CultureInfo.InvariantCulture); }
			public override Guid GetGuid(int ordinal) { object v = GetValue(ordinal); return v is Guid ? (Guid)v : v is byte[] ? new Guid((byte[])v) : new Guid(v.ToString()); }
			public override short GetInt16(int ordinal) { return Convert.ToInt16(GetValue(ordinal)); }
			public override int GetInt32(int ordinal) { return Convert.ToInt32(GetValue(ordinal)); }
			public override long GetInt64(int ordinal) { return Convert.ToInt64(GetValue(ordinal)); }
			public override string GetString(int ordinal) { return Convert.ToString(GetValue(ordinal), CultureInfo.InvariantCulture); }
		}

		#endregion
	}
}
