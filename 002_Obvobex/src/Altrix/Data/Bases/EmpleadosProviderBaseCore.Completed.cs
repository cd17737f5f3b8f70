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
	/// The members of EmpleadosProviderBaseCore that none of its slices holds, written after the pattern of its sibling providers (SectoresProviderBaseCore ...).
	/// </summary>
	public partial class EmpleadosProviderBaseCore
	{
		public override TList<Obvobex.Altrix.Model.Empleados> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		public Obvobex.Altrix.Model.Empleados GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdEmpleado");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			if (tmp.Count == 1)
				return tmp[0];
			else if (tmp.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}

		public Obvobex.Altrix.Model.Empleados GetByIdEmpleado(System.String _idEmpleado)
		{
			return GetByIdEmpleado(null, _idEmpleado);
		}

		public override Obvobex.Altrix.Model.Empleados Get(TransactionManager transactionManager, Obvobex.Altrix.Model.EmpleadosKey key)
		{
			return GetByIdEmpleado(transactionManager, key.IdEmpleado);
		}

		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.EmpleadosKey key)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_Delete");
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, key.IdEmpleado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
	}
}
