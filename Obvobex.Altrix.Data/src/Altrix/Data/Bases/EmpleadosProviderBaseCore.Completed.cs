/*
 * Reads and deletes Empleados rows through named stored procedures, using a connection string that
 * each instance holds. Every reading method follows the same path: it builds a database from the
 * stored string, wraps the procedure, binds one typed parameter and raises OnDataRequesting. It
 * then executes through the transaction manager when one is given (or straight on the database
 * otherwise), fills a fresh TList, raises OnDataRequested and closes the reader in a finally
 * block. The list lookups return every matching row, while GetByIdEmpleado narrows the result to
 * one. Get and the string Delete overload only adapt their arguments onto those methods.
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
	/// The members of EmpleadosProviderBaseCore that none of its slices holds, written after the pattern of its sibling providers (SectoresProviderBaseCore ...).
	/// </summary>
	public partial class EmpleadosProviderBaseCore
	{
		/// <summary>
		/// Read on every call to build a new SqlDatabase, so no database object outlives a single
		/// call.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// The string is stored as given; nothing here checks it, so a bad value only surfaces when
		/// a method first executes a command.
		/// </summary>
		public EmpleadosProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}

		/// <summary>
		/// Because each method reads the field afresh, setting a new value affects the next call
		/// only, never one already running.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		/// <summary>
		/// Returns every row from Empleados_Get_List; with no rows the result is an empty list,
		/// never null.
		/// </summary>
		public override TList<Obvobex.Altrix.Model.Empleados> GetAll(TransactionManager transactionManager)
		{
			// A new database per call is why ConnectionString can be swapped between calls without
			// rebuilding the provider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			try
			{
				// Unlike the other readers, this method raises the event inside the try block; the
				// reader is still null at that point, so the finally block has nothing to close if
				// a handler throws.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// With a null manager the command runs on the database built above; otherwise it
				// runs through the manager, so callers sharing one manager can group several
				// calls.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends the rows read from the reader into tmp, the same list instance
				// already handed to the OnDataRequesting handlers.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// Runs even when Fill or an event handler throws; reader stays null when execution
				// itself failed, hence the check.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Fetches at most one employee by IdEmpleado, reading through the same fill path as the
		/// list lookups and then checking how many rows came back.
		/// </summary>
		public Obvobex.Altrix.Model.Empleados GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdEmpleado");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			// A null string is passed on as given; no conversion to DBNull is done here, unlike
			// the nullable numeric lookups.
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			// Raised before the try block, so an exception from a handler leaves nothing open,
			// because no reader exists yet.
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
			// The count is checked after the reader is closed. For example, 1 row returns that
			// entity, 0 rows return null, and 2 rows with the same IdEmpleado throw DataException
			// rather than picking one.
			if (tmp.Count == 1)
				return tmp[0];
			else if (tmp.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}

		/// <summary>
		/// Passes a null manager, so the lookup always runs directly on the database outside any
		/// transaction.
		/// </summary>
		public Obvobex.Altrix.Model.Empleados GetByIdEmpleado(System.String _idEmpleado)
		{
			return GetByIdEmpleado(null, _idEmpleado);
		}

		/// <summary>
		/// Unwraps the key's IdEmpleado; a null key throws NullReferenceException here before any
		/// database work.
		/// </summary>
		public override Obvobex.Altrix.Model.Empleados Get(TransactionManager transactionManager, Obvobex.Altrix.Model.EmpleadosKey key)
		{
			return GetByIdEmpleado(transactionManager, key.IdEmpleado);
		}

		/// <summary>
		/// Wraps the raw id in an EmpleadosKey so both Delete overloads share one execution path.
		/// </summary>
		public bool Delete(TransactionManager transactionManager, System.String _idEmpleado)
		{
			return Delete(transactionManager, new Obvobex.Altrix.Model.EmpleadosKey(_idEmpleado));
		}

		/// <summary>
		/// Runs Empleados_Delete and reports success from the count returned by ExecuteNonQuery.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.EmpleadosKey key)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_Delete");
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, key.IdEmpleado);
			// This CommandEventArgs carries no list, since a delete produces no entities for
			// handlers to inspect.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// There is no try/finally here: if execution throws, OnDataRequested is skipped and
			// the exception reaches the caller.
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
			// Convert.ToBoolean maps any nonzero count to true, negatives included. For example, 1
			// gives true and 0 gives false, so a missing IdEmpleado returns false rather than
			// throwing.
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// Lists employees by IdCalendario; an empty result gives an empty list, never null.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Empleados> GetByIdCalendario(TransactionManager transactionManager, System.Int64? _idCalendario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdCalendario");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			// The nullable value is boxed when present and replaced by DBNull.Value when absent;
			// which rows a DBNull filter matches depends on the procedure.
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, _idCalendario.HasValue ? (object)_idCalendario : DBNull.Value);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCalendario", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCalendario", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Lists employees by IdCargo through the shared read path; a null string reaches
		/// AddInParameter unchanged.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Empleados> GetByIdCargo(TransactionManager transactionManager, System.String _idCargo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdCargo");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			// DbType.String matches the System.String argument; the value is bound as given, so an
			// empty string and null are sent differently.
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, _idCargo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCargo", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCargo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Lists employees by IdCategoriaProfesional, with the same reader handling and events as
		/// the other list lookups.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Empleados> GetByIdCategoriaProfesional(TransactionManager transactionManager, System.String _idCategoriaProfesional)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdCategoriaProfesional");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, _idCategoriaProfesional);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCategoriaProfesional", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCategoriaProfesional", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Lists employees by IdCentroCoste, the one lookup here whose key is a 32-bit integer.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Empleados> GetByIdCentroCoste(TransactionManager transactionManager, System.Int32? _idCentroCoste)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdCentroCoste");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			// This matches the Int64 lookups except for DbType.Int32; for example, a null value
			// sends DBNull.Value and 7 sends a boxed 7.
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, _idCentroCoste.HasValue ? (object)_idCentroCoste : DBNull.Value);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroCoste", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroCoste", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Lists employees by IdDepartamento; the event name passed to both events matches the
		/// method name, so handlers can tell the lookups apart.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Empleados> GetByIdDepartamento(TransactionManager transactionManager, System.String _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdDepartamento");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Lists employees by IdMoneda through the shared read path.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Empleados> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdMoneda");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Lists employees by IdPais; more than one match is normal here, unlike GetByIdEmpleado.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Empleados> GetByIdPais(TransactionManager transactionManager, System.String _idPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdPais");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Lists employees by IdProveedor; the result list is created before execution, so even a
		/// failed call never hands back a half-built null.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Empleados> GetByIdProveedor(TransactionManager transactionManager, System.String _idProveedor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdProveedor");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, _idProveedor);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProveedor", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProveedor", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Lists employees by IdPuntoTrabajo, running inside the caller's transaction when a
		/// manager is supplied.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Empleados> GetByIdPuntoTrabajo(TransactionManager transactionManager, System.String _idPuntoTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdPuntoTrabajo");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			database.AddInParameter(commandWrapper, "@IdPuntoTrabajo", DbType.String, _idPuntoTrabajo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPuntoTrabajo", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPuntoTrabajo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Lists employees by IdTarifa, a nullable Int64 key handled like IdCalendario.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Empleados> GetByIdTarifa(TransactionManager transactionManager, System.Int64? _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdTarifa");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			// The (object) cast is needed so both branches of the conditional share one type,
			// since a long and DBNull have no common type of their own.
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa.HasValue ? (object)_idTarifa : DBNull.Value);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Lists employees by IdTitulacion through the shared read path.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Empleados> GetByIdTitulacion(TransactionManager transactionManager, System.String _idTitulacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdTitulacion");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			database.AddInParameter(commandWrapper, "@IdTitulacion", DbType.String, _idTitulacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTitulacion", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTitulacion", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// Lists employees by IdUsuario; the string is bound as given, with no trimming or case
		/// change here.
		/// </summary>
		public TList<Obvobex.Altrix.Model.Empleados> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetByIdUsuario");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}

		// The employees in a situation (SituacionEmpleado).
		public TList<Obvobex.Altrix.Model.Empleados> GetBySituation(TransactionManager transactionManager, System.Int32? tipo)
		{
			// The method name differs from the procedure name Empleados_GetBySituacionEmpleado,
			// but the event name below uses the method name "GetBySituation".
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Empleados_GetBySituacionEmpleado");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Empleados> tmp = new TList<Obvobex.Altrix.Model.Empleados>();
			// The value from tipo is bound to @SituacionEmpleado; a null tipo is sent as
			// DBNull.Value, so the procedure decides what a missing filter matches.
			database.AddInParameter(commandWrapper, "@SituacionEmpleado", DbType.Int32, tipo.HasValue ? (object)tipo : DBNull.Value);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetBySituation", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetBySituation", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Returns the filled list even when it is empty; callers test Count rather than null.
			return tmp;
		}
	}
}
