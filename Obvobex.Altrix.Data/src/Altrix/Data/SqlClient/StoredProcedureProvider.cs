using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;

namespace Obvobex.Altrix.Data.SqlClient
{
	/// <summary>
	/// Creates the commands of the providers: a stored procedure by name (a table's delete as its
	/// statement), or the select of a dynamic find (X_Find_Dynamic) built from the filter and the order.
	/// </summary>
	public static class StoredProcedureProvider
	{
		/// <summary>
		/// The command that runs the stored procedure. A table's delete (X_Delete) runs as the statement
		/// the procedure holds, DELETE FROM [dbo].[X] WHERE its key and row stamp = their parameters: the
		/// delete triggers and the audit take the table from that text (AuditTrigger.GetEntityName).
		/// </summary>
		public static DbCommand GetCommandWrapper(Database database, string commandName)
		{
			string tableName = commandName.EndsWith("_Delete") ? commandName.Substring(0, commandName.Length - 7) : null;
			Type columnEnum = tableName == null ? null : typeof(Obvobex.Altrix.Model.ColumnEnumAttribute).Assembly.GetType("Obvobex.Altrix.Model." + tableName + "Column");
			if (columnEnum == null)
				return database.GetStoredProcCommand(commandName);
			List<string> where = new List<string>();
			foreach (Enum column in Enum.GetValues(columnEnum))
			{
				Obvobex.Altrix.Model.ColumnEnumAttribute attribute = Obvobex.Altrix.Model.ColumnEnumAttribute.GetColumnEnum(column);
				if (attribute.IsPrimaryKey || attribute.Name == "IdSysStamp")
					where.Add(string.Format("[{0}] = @{0}", attribute.Name));
			}
			return database.GetSqlStringCommand(string.Format("DELETE FROM [dbo].[{0}] WHERE {1}", tableName, string.Join(" AND ", where.ToArray())));
		}

		/// <summary>
		/// The select of a dynamic find on the table that prefixes commandName ("Sectores_Find_Dynamic" ->
		/// [Sectores]): every column, as GetAll reads them (the custom fields after the standard ones), the
		/// filter's expression as where clause (its values stay parameters, added by the caller) and orderBy.
		/// </summary>
		public static DbCommand GetCommandWrapper(Database database, string commandName, Type columnEnum, SqlFilterParameterCollection parameters, string orderBy)
		{
			string tableName = commandName;
			int index = commandName.IndexOf("_Find");
			if (index > 0)
				tableName = commandName.Substring(0, index);

			string sql = string.Format("SELECT * FROM [{0}]", tableName);
			if (parameters != null && !string.IsNullOrEmpty(parameters.FilterExpression))
				sql += " WHERE " + parameters.FilterExpression;
			if (!string.IsNullOrEmpty(orderBy))
				sql += " ORDER BY " + orderBy;

			return database.GetSqlStringCommand(sql);
		}
	}
}
