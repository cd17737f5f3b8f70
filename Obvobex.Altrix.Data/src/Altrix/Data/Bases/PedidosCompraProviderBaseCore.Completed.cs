/*
 * Runs a dynamic search over PedidosCompra rows. The filter and order-by are turned into a command
 * for the PedidosCompra_Find_Dynamic procedure, and each filter value is bound as an input
 * parameter. The rows read back go through the class's Fill into a new list, with data-requesting
 * and data-requested events raised around the read.
 */
#region Using Directives
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The members of PedidosCompraProviderBaseCore that none of its slices holds, written after the pattern of its sibling providers (SectoresProviderBaseCore ...).
	/// </summary>
	public partial class PedidosCompraProviderBaseCore
	{
		public override TList<Obvobex.Altrix.Model.PedidosCompra> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty filter, so the loop below binds nothing
			// and the command carries only the order-by.
			SqlFilterParameterCollection filter = (parameters == null) ? new SqlFilterParameterCollection() : parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_Find_Dynamic", typeof(Obvobex.Altrix.Model.PedidosCompraColumn), filter, orderBy);
			foreach (SqlFilterParameter param in filter)
			{
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			TList<Obvobex.Altrix.Model.PedidosCompra> rows = new TList<Obvobex.Altrix.Model.PedidosCompra>();
			IDataReader reader = null;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed even when Fill or a handler throws, and the list is
				// returned only on success.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
	}
}
