using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.OleDb;
using System.Globalization;

using Obvobex.Altrix.Model.Utilities;

using Obvobex.Altrix.Core;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Services.Utilities;
using Obvobex.Altrix.Data;


namespace Obvobex.Altrix.Services.Utilities
{
    /// <summary>
    /// Clase utilidad para las consultas a la base de datos
    /// </summary>
    public class QueryService
    {
        /// <summary>
        /// Only these names are bracketed by GetAllowedSQLName. The list is matched against the
        /// lowercased name, so entries must stay lowercase.
        /// </summary>
        public  static List<string> reservedWords = new List<string>(new string[] {"plan","trigger","of"});

        /// <summary>
        /// Returns the name wrapped in brackets when it is a listed reserved word, otherwise
        /// unchanged. "Plan" becomes "[Plan]", "Precio" stays as is. A null name throws on ToLower.
        /// </summary>
        public static string GetAllowedSQLName(string name)
        {
            if (reservedWords.Contains(name.ToLower()))
                return "[" + name + "]";
            else
                return name;
        }

        /// <summary>
        /// Runs the text query on the current connection scope and maps the first result set to a
        /// list of T.
        /// </summary>
        public static List<T> ExecuteQuery<T>(string query)
        {
            return Services.App_Code.Utilities.GenericDSMapper.MapDs<T>(ExecuteQuery(query));
        }

        public static DataSet ExecuteQuery(string query)
        {
            return ExecuteQuery(CommandType.Text, query);
        }

        /// <summary>
        /// Uses the scope's transaction when one is open, so the query sees uncommitted changes
        /// from the same unit of work. Otherwise it runs outside any transaction.
        /// </summary>
        public static DataSet ExecuteQuery(CommandType commandType, string query)
        {
            AltrixApp.Logger.DebugFormat("Executing query: {0}{1}", Environment.NewLine, query);

            if (ConnectionScope.Current.HasTransaction)
                return ConnectionScope.Current.DataProvider.ExecuteDataSet(ConnectionScope.Current.TransactionManager, commandType, query);

            return ConnectionScope.Current.DataProvider.ExecuteDataSet(commandType, query);
        }


        /// <summary>
        /// Devuelve los datos de una consulta que podemos filtrar
        /// </summary>
        /// <param name="query"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static List<T> ExecuteQuery<T>(string query, string filter)
        {
            return Services.App_Code.Utilities.GenericDSMapper.MapDs<T>(ExecuteQuery(query, filter));
        }

        /// <summary>
        /// Devuelve los datos de una consulta que podemos filtrar
        /// </summary>
        /// <param name="query"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static DataSet ExecuteQuery(string query, string filter)
        {
            return ExecuteQuery(QueryBuilder.BuildQuery(query, filter));
        }

        /// <summary>
        /// Devuelve los datos de una consulta que podemos filtrar
        /// </summary>
        /// <param name="query"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static List<T> ExecuteQuery<T>(string query, string filter, Dictionary<string, IFilterItem> parameters)
        {
            return Services.App_Code.Utilities.GenericDSMapper.MapDs<T>(ExecuteQuery(query, filter, parameters));
        }

        /// <summary>
        /// Devuelve los datos de una consulta que podemos filtrar
        /// </summary>
        /// <param name="query"></param>
        /// <param name="filter"></param>
        /// <returns></returns>
        public static DataSet ExecuteQuery(string query, string filter, Dictionary<string, IFilterItem> parameters)
        {
            return ExecuteQuery(QueryBuilder.BuildQuery(query, filter, parameters));
        }
        /// <summary>
        /// Ejecuta una sentencia sql que no devuelve registros
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static int ExecuteNonQuery(string query)
        {
            AltrixApp.Logger.DebugFormat("Executing non query: {0}{1}", Environment.NewLine, query);

            // Statements must join the open transaction. Running them on a separate connection
            // could block on locks held by that transaction, or commit independently of it.
            if (ConnectionScope.Current.HasTransaction)
                return ConnectionScope.Current.DataProvider.ExecuteNonQuery(ConnectionScope.Current.TransactionManager, CommandType.Text, query);

            return ConnectionScope.Current.DataProvider.ExecuteNonQuery(CommandType.Text, query);
        }

        /// <summary>
        /// Crea una sentencia sql cuyos valores van como parámetros @p0, @p1...
        /// </summary>
        public static DbCommand CreateCommand(string query, params object[] values)
        {
            DbCommand command = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(ConnectionScope.Current.DataProvider.ConnectionString).GetSqlStringCommand(query);
            for (int i = 0; i < values.Length; i++)
            {
                DbParameter parameter = command.CreateParameter();
                parameter.ParameterName = "@p" + i;
                parameter.Value = values[i] ?? DBNull.Value;
                command.Parameters.Add(parameter);
            }
            return command;
        }

        /// <summary>
        /// Ejecuta una sentencia sql con parámetros que no devuelve registros
        /// </summary>
        public static int ExecuteNonQuery(DbCommand command)
        {
            AltrixApp.Logger.DebugFormat("Executing non query: {0}{1}", Environment.NewLine, command.CommandText);

            if (ConnectionScope.Current.HasTransaction)
                return ConnectionScope.Current.DataProvider.ExecuteNonQuery(ConnectionScope.Current.TransactionManager, command);

            return ConnectionScope.Current.DataProvider.ExecuteNonQuery(command);
        }

        /// <summary>
        /// Ejecuta una sentencia scalar
        /// </summary>
        /// <param name="query"></param>
        /// <returns></returns>
        public static object ExecuteScalar(string query)
        {
            AltrixApp.Logger.DebugFormat("Executing scalar query: {0}{1}", Environment.NewLine, query);

            if (ConnectionScope.Current.HasTransaction)
                return ConnectionScope.Current.DataProvider.ExecuteScalar(ConnectionScope.Current.TransactionManager, CommandType.Text, query);

            return ConnectionScope.Current.DataProvider.ExecuteScalar(CommandType.Text, query);
        }

        /// <summary>
        /// A database NULL becomes default(T), for example 0 for int. Any other value is cast
        /// directly, so T must match the returned CLR type exactly: a bigint result cast to int
        /// throws InvalidCastException. A null reference, such as an empty result set, reaches the
        /// cast as null and throws for value types.
        /// </summary>
        public static T ExecuteScalar<T>(string query)
        {
            object result = QueryService.ExecuteScalar(query);

            if (result == DBNull.Value)
                return default(T);

            return (T)(result);
        }

        /// <summary>
        /// Ejecuta una sentencia scalar con parámetros; un NULL de la base de datos da default(T)
        /// </summary>
        public static T ExecuteScalar<T>(DbCommand command)
        {
            AltrixApp.Logger.DebugFormat("Executing scalar query: {0}{1}", Environment.NewLine, command.CommandText);

            object result = ConnectionScope.Current.HasTransaction
                ? ConnectionScope.Current.DataProvider.ExecuteScalar(ConnectionScope.Current.TransactionManager, command)
                : ConnectionScope.Current.DataProvider.ExecuteScalar(command);

            if (result == DBNull.Value)
                return default(T);

            return (T)(result);
        }

        public static object ExecuteScalarObject(string table, string field, params object[] keys)
        {
            return ExecuteScalar(table, field, keys);
        }

        /// <summary>
        /// Builds "SELECT [field] FROM [table]" and filters by the table's primary key fields, in
        /// key order. Keys are matched positionally, so keys[0] compares against the first PK
        /// field. When keys is null, or has more entries than the PK has fields, no WHERE clause is
        /// added and the whole column is queried.
        /// </summary>
        public static object ExecuteScalar(string table, string field, params object[] keys)
        {
            // Obtenemos la tabla
            StringBuilder query = new StringBuilder();

            string sQuery = String.Format("SELECT [{0}] FROM [{1}]", field, table);

            if (keys != null && keys.Length > 0)
            {
                // The repository must know the table, since the PK field names come from its
                // metadata and not from the database.
                Tabla tabla = AltrixContext.Current.Repository.Tables[table];
                string[] pkFields = tabla.GetPrimaryKeyFieldsList();
                if (keys.Length <= pkFields.Length)
                {
                    for (int i = 0; i < keys.Length; i++)
                    {
                        if (query.Length > 0)
                            query.Append(" AND ");


                        object value = keys[i];
                        // Strings are quoted and their single quotes doubled, so O'Neil becomes
                        // 'O''Neil'. Dates are quoted as 'yyyyMMdd HH:mm:ss', and other values are
                        // written with the invariant culture.
                        string valueT = value is string || value is DateTime ? "'" : string.Empty;
                        object valueSql = value is string ? ((string)value).Replace("'", "''")
                            : value is DateTime ? ((DateTime)value).ToString("yyyyMMdd HH:mm:ss", CultureInfo.InvariantCulture)
                            : Convert.ToString(value, CultureInfo.InvariantCulture);

                        // Produces fragments such as [IdArticulo] = 'A1' AND [Linea] = 3.
                        query.AppendFormat("[{0}] = {1}{2}{1}", pkFields[i], valueT, valueSql);
                    }

                    sQuery = sQuery + " WHERE " + query.ToString();

                }
            }

            return ExecuteScalar(sQuery);
        }

        public static T ExecuteScalar<T>(string table, string field, params object[] keys)
        {
            object result = QueryService.ExecuteScalar(table, field, keys);

            if (result == DBNull.Value)
                return default(T);

            return (T)(result);
        }

        /// <summary>
        /// Ejecuta una consulta scalar en un servidor externo
        /// </summary>
        /// <param name="idServer"></param>
        /// <param name="sql"></param>
        /// <param name="defaultConnectionTimeout"></param>
        /// <returns></returns>
        public static object ExecuteScalarOnServer(int idServer, string sql, int? defaultConnectionTimeout = null)
        {
            return ExecuteScalarOnServer(RegistroServidorService.Instance.GetConnectionString(idServer), sql, defaultConnectionTimeout);
        }

        /// <summary>
        /// Ejecuta una consulta scalar en un servidor externo
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="sql"></param>
        /// <param name="defaultConnectionTimeout"></param>
        /// <returns></returns>
        public static object ExecuteScalarOnServer(string connectionString, string sql, int? defaultConnectionTimeout = null)
        {
            // Any failure is logged and swallowed, so null means either an error or an empty
            // result. Callers cannot tell these apart from the return value.
            try
            {
                // A connection string containing "PROVIDER=" is treated as OLE DB, and anything
                // else as SQL Server. The match ignores case, so "Provider=" is also treated as
                // OLE DB.
                if (connectionString.IndexOf("PROVIDER=", StringComparison.OrdinalIgnoreCase) >= 0)
                {
                    using (OleDbConnection cn = new OleDbConnection(connectionString))
                    {
                        cn.Open();

                        using (OleDbCommand cmd = new OleDbCommand(sql, cn))
                        {
                            return cmd.ExecuteScalar();
                        }
                    }

                }
                else
                {

                    using (SqlConnection cn = new SqlConnection(connectionString))
                    {
                        cn.Open();

                        using (SqlCommand cmd = new SqlCommand(sql, cn))
                        {
                            // The timeout applies only on the SQL Server branch. OLE DB commands
                            // keep the provider default.
                            if (defaultConnectionTimeout.HasValue)
                                cmd.CommandTimeout = defaultConnectionTimeout.Value;

                            return cmd.ExecuteScalar();
                        }
                    }

                }

            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error(ex.Message, ex);
            }

            return null;
        }

        /// <summary>
        /// Ejecuta una consulta en un servidor externo
        /// </summary>
        /// <param name="server"></param>
        /// <param name="query"></param>
        /// <param name="defaultConnectionTimeout"></param>
        /// <returns></returns>
        public static List<T> ExecuteOnServer<T>(string server, string query, int? defaultConnectionTimeout = null)
        {
            // Throws if no server has that name, because IdRegistroServidor is read from the
            // lookup result directly.
            int idServer = RegistroServidorService.Instance.GetByNombre(server).IdRegistroServidor; 

            return ExecuteOnServer<T>(idServer, query, defaultConnectionTimeout);
        }

        /// <summary>
        /// Ejecuta una consulta en un servidor externo
        /// </summary>
        /// <param name="server"></param>
        /// <param name="query"></param>
        /// <param name="defaultConnectionTimeout"></param>
        /// <returns></returns>
        public static List<T> ExecuteOnServer<T>(int server, string query, int? defaultConnectionTimeout = null)
        {
            return Services.App_Code.Utilities.GenericDSMapper.MapDs<T>(ExecuteOnServer(server, query, defaultConnectionTimeout));
        }

        /// <summary>
        /// Ejecuta una consulta en un servidor externo
        /// </summary>
        /// <param name="idServer"></param>
        /// <param name="sql"></param>
        /// <param name="defaultConnectionTimeout"></param>
        /// <returns></returns>
        public static DataSet ExecuteOnServer(int idServer, string sql, int? defaultConnectionTimeout = null)
        {
            return ExecuteOnServer(RegistroServidorService.Instance.GetConnectionString(idServer), sql, defaultConnectionTimeout);
        }

        /// <summary>
        /// Ejecuta una consulta en un servidor externo
        /// </summary>
        /// <param name="connectionString"></param>
        /// <param name="sql"></param>
        /// <param name="defaultConnectionTimeout"></param>
        /// <returns></returns>
        public static DataSet ExecuteOnServer(string connectionString, string sql, int? defaultConnectionTimeout = null)
        {
            DataSet ds = new DataSet();

            try
            {
                if (connectionString.IndexOf("PROVIDER=", StringComparison.OrdinalIgnoreCase) >= 0)
                {

                    using (OleDbConnection cn = new OleDbConnection(connectionString))
                    {
                        cn.Open();

                        using (OleDbCommand cmd = new OleDbCommand(sql, cn))
                        {
                            // The adapter opens no connection of its own here, since the
                            // connection is already open. The adapter itself is not disposed.
                            OleDbDataAdapter ad = new OleDbDataAdapter(cmd);
                            ad.Fill(ds);
                        }

                    }
                }
                else
                {

                    using (SqlConnection cn = new SqlConnection(connectionString))
                    {
                        cn.Open();

                        using (SqlCommand cmd = new SqlCommand(sql, cn))
                        {
                            if (defaultConnectionTimeout.HasValue)
                                cmd.CommandTimeout = defaultConnectionTimeout.Value;

                            SqlDataAdapter ad = new SqlDataAdapter(cmd);
                            ad.Fill(ds);
                        }

                    }

                }

            }
            catch (Exception ex)
            {
                AltrixApp.Logger.Error(ex.Message, ex);
            }


            return ds;
        }

        public static int ExecuteNonQueryOnServer(int idServer, string sql, int? defaultConnectionTimeout = null)
        {
            return ExecuteNonQueryOnServer(RegistroServidorService.Instance.GetConnectionString(idServer), sql, defaultConnectionTimeout);
        }

        /// <summary>
        /// Unlike the scalar and DataSet variants, exceptions propagate to the caller. The provider
        /// is chosen the same way, by the "PROVIDER=" substring in any case.
        /// </summary>
        public static int ExecuteNonQueryOnServer(string connectionString, string sql, int? defaultConnectionTimeout = null)
        {
            if (connectionString.IndexOf("PROVIDER=", StringComparison.OrdinalIgnoreCase) >= 0)
            {
                using (OleDbConnection cn = new OleDbConnection(connectionString))
                {
                    cn.Open();

                    using (OleDbCommand cmd = new OleDbCommand(sql, cn))
                    {
                        return cmd.ExecuteNonQuery();
                    }
                }

            }
            else
            {

                using (SqlConnection cn = new SqlConnection(connectionString))
                {
                    cn.Open();

                    using (SqlCommand cmd = new SqlCommand(sql, cn))
                    {
                        if (defaultConnectionTimeout.HasValue)
                            cmd.CommandTimeout = defaultConnectionTimeout.Value;

                        return cmd.ExecuteNonQuery();
                    }
                }

            }
        }
    }
}
