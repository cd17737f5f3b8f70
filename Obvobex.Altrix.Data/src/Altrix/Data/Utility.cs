using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Microsoft.Practices.EnterpriseLibrary.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data
{
	/// <summary>
	/// Runs the providers' commands, inside the transaction of a <see cref="TransactionManager"/>
	/// or on a connection of their own.
	/// </summary>
	public static class Utility
	{
		#region Execute

		/// <summary>Runs the command inside the manager's open transaction and returns its reader.</summary>
		public static IDataReader ExecuteReader(TransactionManager transactionManager, DbCommand dbCommand)
		{
			if (!transactionManager.IsOpen)
				throw new DataException("Transaction must be open before executing a query.");
			return transactionManager.Database.ExecuteReader(dbCommand, transactionManager.TransactionObject);
		}

		/// <summary>Runs the command on its own connection; the connection closes with the reader.</summary>
		public static IDataReader ExecuteReader(Database database, DbCommand dbCommand)
		{
			return database.ExecuteReader(dbCommand);
		}

		/// <summary>Runs the command inside the manager's open transaction and returns the rows affected.</summary>
		public static int ExecuteNonQuery(TransactionManager transactionManager, DbCommand dbCommand)
		{
			if (!transactionManager.IsOpen)
				throw new DataException("Transaction must be open before executing a query.");
			return transactionManager.Database.ExecuteNonQuery(dbCommand, transactionManager.TransactionObject);
		}

		/// <summary>Runs the command on its own connection and returns the rows affected.</summary>
		public static int ExecuteNonQuery(Database database, DbCommand dbCommand)
		{
			return database.ExecuteNonQuery(dbCommand);
		}

		/// <summary>Runs the command inside the manager's open transaction and returns every result set.</summary>
		public static DataSet ExecuteDataSet(TransactionManager transactionManager, DbCommand dbCommand)
		{
			if (!transactionManager.IsOpen)
				throw new DataException("Transaction must be open before executing a query.");
			return transactionManager.Database.ExecuteDataSet(dbCommand, transactionManager.TransactionObject);
		}

		/// <summary>Runs the command on its own connection and returns every result set.</summary>
		public static DataSet ExecuteDataSet(Database database, DbCommand dbCommand)
		{
			return database.ExecuteDataSet(dbCommand);
		}

		#endregion

		#region Parameters

		/// <summary>The value of an output parameter, null for DBNull.</summary>
		public static T GetParameterValue<T>(DbParameter parameter)
		{
			if (parameter.Value == null || parameter.Value == DBNull.Value)
				return default(T);
			Type type = Nullable.GetUnderlyingType(typeof(T)) ?? typeof(T);
			return (T)Convert.ChangeType(parameter.Value, type);
		}

		/// <summary>
		/// The DbType of a repository field (Campo.TipoDato: 0 text, 1 numeric, 2 date, 3 boolean,
		/// 4 binary, 5 money, 6 image, 7 timestamp).
		/// </summary>
		public static DbType GetDbType(Campo campo)
		{
			switch ((int)campo.TipoDato)
			{
				case 1:
					if (campo.Decimales > 0)
						return DbType.Decimal;
					return campo.Longitud > 8 ? DbType.Int64 : DbType.Int32;
				case 2:
					return DbType.DateTime;
				case 3:
					return DbType.Boolean;
				case 4:
				case 6:
				case 7:
					return DbType.Binary;
				case 5:
					return DbType.Currency;
				default:
					return DbType.String;
			}
		}

		#endregion

		#region Deep load

		/// <summary>Runs the queued child deep loads/saves.</summary>
		public static void Dispatch(Dictionary<string, KeyValuePair<Delegate, object>> deepHandles)
		{
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
		}

		/// <summary>True when the key value belongs to an entity the deep load started from.</summary>
		public static bool ExistInInnerList(object key, List<object> mainList)
		{
			return mainList != null && mainList.Contains(key);
		}

		#endregion
	}
}
