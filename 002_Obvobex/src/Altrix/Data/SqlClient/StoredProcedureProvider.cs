using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Obvobex.Altrix.Data.SqlClient
{
	/// <summary>
	/// Creates the commands of the providers: a stored procedure by name, or the select of a
	/// dynamic find (X_Find_Dynamic) built from the column enum, the filter and the order.
	/// </summary>
	public static class StoredProcedureProvider
	{
		/// <summary>The command that runs the stored procedure.</summary>
		public static DbCommand GetCommandWrapper(Database database, string commandName)
		{
			return database.GetStoredProcCommand(commandName);
		}

		/// <summary>
		/// The select of a dynamic find on the table that prefixes commandName ("Sectores_Find_Dynamic" ->
		/// [Sectores]): the columns of columnEnum (every column for null), the filter's expression as
		/// where clause (its values stay parameters, added by the caller) and orderBy.
		/// </summary>
		public static DbCommand GetCommandWrapper(Database database, string commandName, Type columnEnum, SqlFilterParameterCollection parameters, string orderBy)
		{
			string tableName = commandName;
			int index = commandName.IndexOf("_Find");
			if (index > 0)
				tableName = commandName.Substring(0, index);

			string columns = "*";
			if (columnEnum != null && columnEnum.IsEnum)
			{
				List<string> names = new List<string>();
				foreach (object value in Enum.GetValues(columnEnum))
					names.Add("[" + ColumnInfo.GetName(value) + "]");
				columns = string.Join(", ", names.ToArray());
			}

			string sql = string.Format("SELECT {0} FROM [{1}]", columns, tableName);
			if (parameters != null && !string.IsNullOrEmpty(parameters.FilterExpression))
				sql += " WHERE " + parameters.FilterExpression;
			if (!string.IsNullOrEmpty(orderBy))
				sql += " ORDER BY " + orderBy;

			return database.GetSqlStringCommand(sql);
		}
	}
}
