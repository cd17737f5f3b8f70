/*
 * Reads and writes SeguimientoComercial rows in SQL Server, mostly through stored procedures. Each
 * operation builds a new SqlDatabase from the stored connection string and wraps a procedure
 * command with typed parameters. It raises OnDataRequesting, then runs the command either through
 * the supplied TransactionManager or straight on the database, then raises OnDataRequested. Every
 * read path passes its reader to the static Fill, which maps columns by ordinal and adds any
 * custom fields. Insert, Update and BulkInsert copy entity properties out, then set
 * OriginalIdSeguimiento and call AcceptChanges. DeepLoad and DeepSave walk seven foreign-key
 * references through other DataRepository providers, saving referenced entities before the root so
 * their keys can be copied back first.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="SeguimientoComercialProviderBase"/> implementation.
	/// It exposes predefined SQL methods.
	///</summary>
	public class SeguimientoComercialProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SeguimientoComercial, Obvobex.Altrix.Model.SeguimientoComercialKey>
	{
		/// <summary>
		/// The only instance state. No method caches a connection or SqlDatabase from it; each call
		/// reads the current value when it starts, so a new value takes effect on the next call.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// 	Creates a new provider using the given connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public SeguimientoComercialProviderBaseCore(string connectionString)
		{
			// Stored without any check; a null or malformed value only shows up when a method
			// later builds a SqlDatabase or SqlBulkCopy from it.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// 	Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			// Replacing the value affects later calls only; a call that has already built its
			// SqlDatabase keeps using the value it read.
			set
			{
				_connectionString = value;
			}
		}
		
		#region Custom Methods
		
		
		/// <summary>
		/// 	Gets All rows from the data source.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public override TList<SeguimientoComercial> GetAll(TransactionManager transactionManager)
		{

  
			
			// A fresh SqlDatabase is built per call, and the list procedure gets no parameters, so
			// every row the procedure returns is read.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_Get_List");				
				
			// Starts as null so the finally block can tell whether execution got far enough to
			// open a reader; if OnDataRequesting or ExecuteReader throws, there is nothing to
			// close.
			IDataReader reader = null;
			// The collection is created before the events are raised, so handlers of both events
			// receive the same instance that Fill later populates and this method returns.
			TList<SeguimientoComercial> rows = new TList<SeguimientoComercial>();
			
			try
			{
				// Raised inside the try, so an exception from a handler still runs the finally
				// block, which then finds the reader null and only drops the command reference.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// get the results
				if (transactionManager != null)
				{
					// With a TransactionManager the command runs through it, so the read joins
					// that manager's transaction; with null the helper runs the command directly
					// against the database built above.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data collection
				Fill(reader, rows);
				// Raised only after Fill has returned, so handlers see the loaded rows; if Fill
				// throws partway, this event is skipped and the exception leaves the method.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// close the reader
				if (reader != null)
				{
					// Closing in finally releases the open reader even when Fill throws on a bad
					// cast or a missing custom-field column.
					reader.Close();
				}
				// Only drops the local reference; nothing here disposes the command object.
				commandWrapper = null;
			}
					
			// When the procedure returns no rows, the result is an empty collection, never null.
			return rows;
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoComercialKey key)
		{
			// Unwraps the key object to its single long field; a null key throws a
			// NullReferenceException on this property access before any database work.
			return Delete(transactionManager, key.IdSeguimiento);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSeguimiento">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idSeguimiento)
		{
			// Passing null for the manager selects the direct-database path in the overload below,
			// so the delete runs outside any caller transaction.
			return Delete(null, _idSeguimiento);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSeguimiento">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSeguimiento)
		{
		
			// Create instance of the database
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Built the same way as the reads, but this method has no try/finally because no
			// reader has to be closed.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_Delete");
			
			// The parameter name must match the procedure's own parameter; the id is sent as a
			// 64-bit integer to match the long key.
			database.AddInParameter(commandWrapper, "@IdSeguimiento", DbType.Int64, _idSeguimiento);

			// Raised before execution; if ExecuteNonQuery throws afterwards, OnDataRequested never
			// fires and the exception reaches the caller.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Receives the affected-row count returned by the Utility helper; it decides the
			// boolean result below.
			int results = 0;
			// Execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A count of zero, e.g. when no row has that id, returns false right away, skipping
			// the reference clearing below.
			if (results == 0) return false;

			// From here any nonzero count gives true, because Convert.ToBoolean maps every nonzero
			// int to true; a count of 2, or a negative count, also returns true.
			commandWrapper = null;
			
			// return 
			return Convert.ToBoolean(results);
		}		
				
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idContacto"> Value to search for.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdContacto(Nullable<long> _idContacto)
		{
			// Convenience overload that passes a null manager, so the query runs on its own
			// connection outside any transaction.
			return GetByIdContacto(null, _idContacto);
		}
		
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idContacto"> Value to search for.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Select records from table "SeguimientoComercial" filtered by "IdContacto".</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdContacto(TransactionManager transactionManager, Nullable<long> _idContacto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Each filtered read uses its own procedure whose name follows the table_GetBy
			// pattern; the name must exist in the database or execution fails.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_GetByIdContacto");

			// Created before the parameter and event so that OnDataRequesting can receive the
			// collection that will be filled.
			TList<SeguimientoComercial> rows = new TList<SeguimientoComercial>();
			
			// The nullable long is handed to AddInParameter as is. No explicit DBNull conversion
			// is made here, unlike Insert and Update, which convert empty nullables to
			// DBNull.Value themselves.
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);
				
			// In the filtered reads this event is raised before the try, so a handler exception
			// leaves the method without running finally; nothing is open yet at that point.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContacto", rows));
			IDataReader reader =null;
			
			try
			{
				// execute the stored procedure
				if (transactionManager != null)
				{
					// The transaction path lets callers read rows written earlier in the same
					// transaction through the shared manager.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data collection
				Fill(reader, rows);
				// Raised after the collection is filled, and only on success.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContacto", rows));
			}
			finally
			{
				// Guard needed because the reader stays null if ExecuteReader itself threw.
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			// No match yields an empty list; callers test Count rather than null.
			return rows;			
		}
			
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idSysEmpresa"> Value to search for.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdSysEmpresa(Nullable<long> _idSysEmpresa)
		{
			// Delegates with a null manager; see the transactional overload for the execution
			// path.
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idSysEmpresa"> Value to search for.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Select records from table "SeguimientoComercial" filtered by "IdSysEmpresa".</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdSysEmpresa(TransactionManager transactionManager, Nullable<long> _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Same shape as GetByIdContacto, with a different procedure and parameter; keep the
			// procedure name and parameter name in step if either changes.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_GetByIdSysEmpresa");

			TList<SeguimientoComercial> rows = new TList<SeguimientoComercial>();
			
			// Sent as Int64 with the nullable boxed unchanged, as in the other nullable-long
			// filters.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
				
			// The method-name string passed to the event lets handlers tell which query produced
			// the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
			IDataReader reader =null;
			
			try
			{
				// execute the stored procedure
				if (transactionManager != null)
				{
					// Transaction path, identical in behaviour to the other filtered reads.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data collection
				Fill(reader, rows);
				// Runs only after Fill succeeds.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", rows));
			}
			finally
			{
				// Closes the reader whether or not Fill completed.
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			// Returns every row for that company id, possibly none.
			return rows;			
		}
			
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idEmpresaCompetencia"> Value to search for.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdEmpresaCompetencia(Nullable<long> _idEmpresaCompetencia)
		{
			// Non-transactional entry point; the nullable parameter lets callers ask for the null
			// value explicitly.
			return GetByIdEmpresaCompetencia(null, _idEmpresaCompetencia);
		}
		
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idEmpresaCompetencia"> Value to search for.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Select records from table "SeguimientoComercial" filtered by "IdEmpresaCompetencia".</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdEmpresaCompetencia(TransactionManager transactionManager, Nullable<long> _idEmpresaCompetencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Filters on the competitor-company column. DeepLoad resolves the same column through
			// EmpresasProvider.GetByIdSysEmpresa, so both point at the Empresas table.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_GetByIdEmpresaCompetencia");

			TList<SeguimientoComercial> rows = new TList<SeguimientoComercial>();
			
			// Another nullable Int64 filter passed without DBNull conversion.
			database.AddInParameter(commandWrapper, "@IdEmpresaCompetencia", DbType.Int64, _idEmpresaCompetencia);
				
			// Raised before execution, outside the try.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpresaCompetencia", rows));
			IDataReader reader =null;
			
			try
			{
				// execute the stored procedure
				if (transactionManager != null)
				{
					// Runs on the manager when one is supplied; otherwise on the fresh database
					// object.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data collection
				Fill(reader, rows);
				// Raised with the filled collection.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpresaCompetencia", rows));
			}
			finally
			{
				// Reader cleanup; the command itself is not disposed here.
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			// Empty list when no row has that competitor.
			return rows;			
		}
			
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idMoneda"> Value to search for.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdMoneda(string _idMoneda)
		{
			// String-keyed filter; null is forwarded unchanged to the transactional overload.
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idMoneda"> Value to search for.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Select records from table "SeguimientoComercial" filtered by "IdMoneda".</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdMoneda(TransactionManager transactionManager, string _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Currency filter; the key here is a string rather than a number.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_GetByIdMoneda");

			TList<SeguimientoComercial> rows = new TList<SeguimientoComercial>();
			
			// Sent as DbType.String. A null string is passed as a null object, with no explicit
			// DBNull conversion in this method.
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
				
			// Handlers receive the same collection that will be returned.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", rows));
			IDataReader reader =null;
			
			try
			{
				// execute the stored procedure
				if (transactionManager != null)
				{
					// Transaction path.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data collection
				Fill(reader, rows);
				// Raised only on successful fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", rows));
			}
			finally
			{
				// Reader closed in every outcome where one was opened.
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			// Empty list when nothing matches.
			return rows;			
		}
			
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idProyecto"> Value to search for.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdProyecto(string _idProyecto)
		{
			// Delegates with no transaction.
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idProyecto"> Value to search for.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Select records from table "SeguimientoComercial" filtered by "IdProyecto".</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdProyecto(TransactionManager transactionManager, string _idProyecto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Project filter with a string key, built like the currency filter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_GetByIdProyecto");

			TList<SeguimientoComercial> rows = new TList<SeguimientoComercial>();
			
			// String parameter; its name must match the procedure's declared parameter.
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
				
			// Event before execution, outside the try.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
			IDataReader reader =null;
			
			try
			{
				// execute the stored procedure
				if (transactionManager != null)
				{
					// Transaction path.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data collection
				Fill(reader, rows);
				// After fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", rows));
			}
			finally
			{
				// Cleanup of the reader.
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			// Returns matching rows or an empty list.
			return rows;			
		}
			
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idRepresentante"> Value to search for.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdRepresentante(string _idRepresentante)
		{
			// Delegates with no transaction.
			return GetByIdRepresentante(null, _idRepresentante);
		}
		
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idRepresentante"> Value to search for.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Select records from table "SeguimientoComercial" filtered by "IdRepresentante".</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdRepresentante(TransactionManager transactionManager, string _idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Representative filter; string key.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_GetByIdRepresentante");

			TList<SeguimientoComercial> rows = new TList<SeguimientoComercial>();
			
			// Passed as DbType.String without null conversion.
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, _idRepresentante);
				
			// Event before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", rows));
			IDataReader reader =null;
			
			try
			{
				// execute the stored procedure
				if (transactionManager != null)
				{
					// Transaction path.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data collection
				Fill(reader, rows);
				// After fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", rows));
			}
			finally
			{
				// Cleanup.
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			// Returns matching rows.
			return rows;			
		}
			
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idTipoSeguimiento"> Value to search for.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdTipoSeguimiento(int _idTipoSeguimiento)
		{
			// The follow-up type key is a plain int, so callers here cannot ask for a null value.
			return GetByIdTipoSeguimiento(null, _idTipoSeguimiento);
		}
		
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idTipoSeguimiento"> Value to search for.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Select records from table "SeguimientoComercial" filtered by "IdTipoSeguimiento".</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdTipoSeguimiento(TransactionManager transactionManager, int _idTipoSeguimiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Follow-up type filter; the column is non-nullable in Fill, matching the int
			// parameter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_GetByIdTipoSeguimiento");

			TList<SeguimientoComercial> rows = new TList<SeguimientoComercial>();
			
			// The only filter sent as Int32, matching the int column that Fill casts directly.
			database.AddInParameter(commandWrapper, "@IdTipoSeguimiento", DbType.Int32, _idTipoSeguimiento);
				
			// Event before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoSeguimiento", rows));
			IDataReader reader =null;
			
			try
			{
				// execute the stored procedure
				if (transactionManager != null)
				{
					// Transaction path.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data collection
				Fill(reader, rows);
				// After fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoSeguimiento", rows));
			}
			finally
			{
				// Cleanup.
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			// Returns all rows of that follow-up type.
			return rows;			
		}
			
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idUsuario"> Value to search for.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdUsuario(string _idUsuario)
		{
			// Delegates with no transaction.
			return GetByIdUsuario(null, _idUsuario);
		}
		
		/// <summary>
		/// 	Returns a typed collection of SeguimientoComercial objects.
		/// </summary>
		/// <param name="_idUsuario"> Value to search for.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Select records from table "SeguimientoComercial" filtered by "IdUsuario".</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SeguimientoComercial objects.</returns>
		public TList<SeguimientoComercial> GetByIdUsuario(TransactionManager transactionManager, string _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// User filter; string key.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_GetByIdUsuario");

			TList<SeguimientoComercial> rows = new TList<SeguimientoComercial>();
			
			// String parameter, forwarded without null conversion.
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
				
			// Event before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
			IDataReader reader =null;
			
			try
			{
				// execute the stored procedure
				if (transactionManager != null)
				{
					// Transaction path.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data collection
				Fill(reader, rows);
				// After fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
			}
			finally
			{
				// Cleanup.
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			// Returns the user's rows, or an empty list.
			return rows;			
		}
			
		
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.SeguimientoComercial Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoComercialKey key)
		{
			// Base-class key lookup routed to the primary-key query; a null key throws on the
			// property access.
			return GetByIdSeguimiento(transactionManager, key.IdSeguimiento);
		}
				
		/// <summary>
		/// 	Returns an instance of the Entity class based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSeguimiento"> Value to search for.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.SeguimientoComercial GetByIdSeguimiento(TransactionManager transactionManager, long _idSeguimiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Uses the same fill path as the list queries, then reduces the collection to a single
			// entity below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_GetByIdSeguimiento");

			// Filled as a list so that the uniqueness check after the read can count the rows the
			// procedure returned.
			TList<SeguimientoComercial> rows = new TList<SeguimientoComercial>();			
			
			// Primary-key parameter as Int64.
			database.AddInParameter(commandWrapper, "@IdSeguimiento", DbType.Int64, _idSeguimiento);
			
			
			// Handlers get the collection, not the single entity this method returns.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSeguimiento", rows));
			IDataReader reader =null;
			
			try
			{
				// execute the stored procedure
				if (transactionManager != null)
				{
					// Transaction path.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data collection
				Fill(reader, rows);
				// After fill, before the uniqueness check.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSeguimiento", rows));
			}
			finally
			{
				// The reader is closed before the count is examined, so the exception below never
				// leaves a reader open.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// The count decides the result. One row returns that entity, zero rows return null,
			// and two or more throw a DataException. For example, a procedure that returned the
			// same id twice would give a count of 2 and throw.
			int count = rows.Count;
			
			if (count == 1)
			{
				return rows[0];
			}
			else if (count == 0)
			{
				return null;
			}
			else
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
			
		}
		
		#region Procedimientos Almacenados
		
		/// <summary>
		/// Non-transactional overload; it forwards all three document values unchanged, nulls
		/// included.
		/// </summary>
		public void EliminaSeguimientosDocumento(System.String tipoDocumento, System.Nullable<System.Int32> ejercicioDocumento, System.String idDocumento)
		{
			EliminaSeguimientosDocumento(null, tipoDocumento, ejercicioDocumento, idDocumento);
		}
		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public void EliminaSeguimientosDocumento(TransactionManager transactionManager, System.String tipoDocumento, System.Nullable<System.Int32> ejercicioDocumento, System.String idDocumento)
		{
			// Not wrapped in try/finally because no reader is opened.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Built with GetStoredProcCommand on the database itself rather than through
			// StoredProcedureProvider, so whatever that helper adds to the other commands does not
			// apply here.
			DbCommand commandWrapper = database.GetStoredProcCommand("_SeguimientoComercial_EliminaSeguimientosDocumento");

			// The three parameters together name the document whose follow-ups are removed.
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, tipoDocumento);

			// The nullable year is passed boxed; no DBNull conversion is applied.
			database.AddInParameter(commandWrapper, "@EjercicioDocumento", DbType.Int32, ejercicioDocumento);

			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, idDocumento);
								
			// The null is cast to IEntity so the call picks the CommandEventArgs constructor
			// taking an entity; a bare null could match more than one overload.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "EliminaSeguimientosDocumento", (IEntity)null));
			if (transactionManager != null)
			{
				// The affected-row count is discarded, so callers cannot tell how many rows were
				// removed, or whether any were.
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Reached only if execution did not throw.
			OnDataRequested(new CommandEventArgs(commandWrapper, "EliminaSeguimientosDocumento", (IEntity)null));
		}
		
		#endregion Procedimientos Almacenados
		
		#region Helper Functions
		
		/// <summary>
		/// 	Fill the DataSet.
		/// </summary>
		/// <remarks>
		/// 	After Fill method called, you can access the datasource data directly, so you can't set
		///     the MissingSchemaAction properties on the adapter. So now each of the select method use 
		///     this method to fill the datasource automatically transforming the datatype.
		/// </remarks>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">The collection to be filled.</param>
		/// <returns>Returns the filled <see cref="TList&lt;SeguimientoComercial&gt;"/></returns>
		public static TList<SeguimientoComercial> Fill(IDataReader reader, TList<SeguimientoComercial> rows)
		{
			// Custom-field definitions for the entity type are fetched once per Fill call, not per
			// row. A null result means only the fixed columns are read.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(SeguimientoComercial));
			
			// toggle databinding off
			rows.RaiseListChangedEvents = false;
			
			// fill our data set
			while (reader.Read())
			{
				// A new entity per result row; rows already in the passed collection are kept, so
				// Fill appends rather than replaces.
				SeguimientoComercial c = new SeguimientoComercial();
				// Entity events stay suppressed while the properties are assigned, so loading does
				// not look like a run of user edits to listeners.
				c.SuppressEntityEvents = true;
				
				// Ordinals come from the SeguimientoComercialColumn value minus one, so the enum
				// is one-based. The procedure must return columns in enum order; a member valued 3
				// reads ordinal 2. Non-nullable columns are cast directly, so a DBNull here throws
				// InvalidCastException.
				c.IdSeguimiento = (System.Int64)reader[((int)SeguimientoComercialColumn.IdSeguimiento - 1)];
				// Recording the loaded key lets Update send it as @OriginalIdSeguimiento, so the
				// stored row can still be found after IdSeguimiento is changed in memory.
				c.OriginalIdSeguimiento = c.IdSeguimiento;
				c.FechaSeguimiento = (System.DateTime)reader[((int)SeguimientoComercialColumn.FechaSeguimiento - 1)];
				// Nullable columns are tested with IsDBNull first, so a database null becomes a C#
				// null instead of failing the cast.
				c.DescripcionSeguimiento = (reader.IsDBNull(((int)SeguimientoComercialColumn.DescripcionSeguimiento - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.DescripcionSeguimiento - 1)];
				// Read as non-nullable; a null in this column makes the cast throw.
				c.Automatico = (System.Boolean)reader[((int)SeguimientoComercialColumn.Automatico - 1)];
				// Nullable foreign key: a database null becomes a null long?, which DeepLoad later
				// turns into a lookup with 0.
				c.IdContacto = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdContacto - 1))) ? null : (System.Int64?)reader[((int)SeguimientoComercialColumn.IdContacto - 1)];
				c.IdUsuario = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdUsuario - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.IdUsuario - 1)];
				// Direct int cast; the column is read as required.
				c.IdTipoSeguimiento = (System.Int32)reader[((int)SeguimientoComercialColumn.IdTipoSeguimiento - 1)];
				c.ArticuloCompetencia = (reader.IsDBNull(((int)SeguimientoComercialColumn.ArticuloCompetencia - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.ArticuloCompetencia - 1)];
				// Direct decimal cast; the price is treated as required, and Insert and Update
				// send it as DbType.Currency.
				c.PrecioCompetencia = (System.Decimal)reader[((int)SeguimientoComercialColumn.PrecioCompetencia - 1)];
				c.ObservacionesCompetencia = (reader.IsDBNull(((int)SeguimientoComercialColumn.ObservacionesCompetencia - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.ObservacionesCompetencia - 1)];
				c.ResumenSeguimiento = (reader.IsDBNull(((int)SeguimientoComercialColumn.ResumenSeguimiento - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.ResumenSeguimiento - 1)];
				c.IdMoneda = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdMoneda - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.IdMoneda - 1)];
				c.TipoDocumento = (reader.IsDBNull(((int)SeguimientoComercialColumn.TipoDocumento - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.TipoDocumento - 1)];
				// The document year is read as a nullable int, matching the nullable parameter of
				// EliminaSeguimientosDocumento.
				c.EjercicioDocumento = (reader.IsDBNull(((int)SeguimientoComercialColumn.EjercicioDocumento - 1))) ? null : (System.Int32?)reader[((int)SeguimientoComercialColumn.EjercicioDocumento - 1)];
				c.IdDocumento = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdDocumento - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.IdDocumento - 1)];
				c.IdRepresentante = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdRepresentante - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.IdRepresentante - 1)];
				c.IdProyecto = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdProyecto - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.IdProyecto - 1)];
				// Owning-company key, nullable like the other company reference below.
				c.IdSysEmpresa = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdSysEmpresa - 1))) ? null : (System.Int64?)reader[((int)SeguimientoComercialColumn.IdSysEmpresa - 1)];
				c.IdEmpresaCompetencia = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdEmpresaCompetencia - 1))) ? null : (System.Int64?)reader[((int)SeguimientoComercialColumn.IdEmpresaCompetencia - 1)];
				// Custom columns are found by name with GetOrdinal instead of by enum position. A
				// definition whose column is absent from the result set makes GetOrdinal throw.
				// Values, DBNull included, are stored unconverted.
				if (customs != null)
				{
					foreach(LineaTabla lt in customs)
					{
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// Marks the loaded entity as unchanged, so later saves do not treat freshly read
				// values as edits.
				c.AcceptChanges();
				
				// Events are re-enabled before the entity is added to the list.
				c.SuppressEntityEvents = false;

				// Added while the list's change notifications are off, so bound controls are not
				// notified once per row.
				rows.Add(c);
			}
			
			// turn databinding back on
			rows.RaiseListChangedEvents = true;
			// Returns the same instance it was given, so callers may use either the argument or
			// the return value.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="IEntity"/> object with the <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to be used as a mechanism for refreshing</param>
		/// <param name="entity">The <see cref="IEntity"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, SeguimientoComercial entity)
		{
			// Reads at most the first row; with no row the entity is left untouched and no
			// exception is raised.
			if (!reader.Read())
				return;
				
			// Same ordinal scheme as Fill. Unlike Fill, this method neither suppresses entity
			// events nor reads custom fields.
			entity.IdSeguimiento = (System.Int64)reader[((int)SeguimientoComercialColumn.IdSeguimiento - 1)];
			// Reads the same key by column name rather than ordinal; both must refer to the key
			// column for the original and current ids to match.
			entity.OriginalIdSeguimiento = (System.Int64)reader["IdSeguimiento"];
			entity.FechaSeguimiento = (System.DateTime)reader[((int)SeguimientoComercialColumn.FechaSeguimiento - 1)];
			// Null handling follows Fill: an IsDBNull test before each cast of a nullable column.
			entity.DescripcionSeguimiento = (reader.IsDBNull(((int)SeguimientoComercialColumn.DescripcionSeguimiento - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.DescripcionSeguimiento - 1)];
			entity.Automatico = (System.Boolean)reader[((int)SeguimientoComercialColumn.Automatico - 1)];
			entity.IdContacto = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdContacto - 1))) ? null : (System.Int64?)reader[((int)SeguimientoComercialColumn.IdContacto - 1)];
			entity.IdUsuario = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdUsuario - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.IdUsuario - 1)];
			entity.IdTipoSeguimiento = (System.Int32)reader[((int)SeguimientoComercialColumn.IdTipoSeguimiento - 1)];
			entity.ArticuloCompetencia = (reader.IsDBNull(((int)SeguimientoComercialColumn.ArticuloCompetencia - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.ArticuloCompetencia - 1)];
			entity.PrecioCompetencia = (System.Decimal)reader[((int)SeguimientoComercialColumn.PrecioCompetencia - 1)];
			entity.ObservacionesCompetencia = (reader.IsDBNull(((int)SeguimientoComercialColumn.ObservacionesCompetencia - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.ObservacionesCompetencia - 1)];
			entity.ResumenSeguimiento = (reader.IsDBNull(((int)SeguimientoComercialColumn.ResumenSeguimiento - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.ResumenSeguimiento - 1)];
			entity.IdMoneda = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdMoneda - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.IdMoneda - 1)];
			entity.TipoDocumento = (reader.IsDBNull(((int)SeguimientoComercialColumn.TipoDocumento - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.TipoDocumento - 1)];
			entity.EjercicioDocumento = (reader.IsDBNull(((int)SeguimientoComercialColumn.EjercicioDocumento - 1))) ? null : (System.Int32?)reader[((int)SeguimientoComercialColumn.EjercicioDocumento - 1)];
			entity.IdDocumento = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdDocumento - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.IdDocumento - 1)];
			entity.IdRepresentante = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdRepresentante - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.IdRepresentante - 1)];
			entity.IdProyecto = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdProyecto - 1))) ? null : (System.String)reader[((int)SeguimientoComercialColumn.IdProyecto - 1)];
			entity.IdSysEmpresa = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdSysEmpresa - 1))) ? null : (System.Int64?)reader[((int)SeguimientoComercialColumn.IdSysEmpresa - 1)];
			entity.IdEmpresaCompetencia = (reader.IsDBNull(((int)SeguimientoComercialColumn.IdEmpresaCompetencia - 1))) ? null : (System.Int64?)reader[((int)SeguimientoComercialColumn.IdEmpresaCompetencia - 1)];
			// Clears change tracking, so the refreshed values become the new baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="IEntity"/> object with the <see cref="DataSet"/> object.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to be used as a mechanism for refreshing</param>
		/// <param name="entity">The <see cref="IEntity"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, SeguimientoComercial entity)
		{
			// Uses only the first row of the first table; an empty table or DataSet throws on the
			// index. Columns are read by name here, so their order in the table does not matter.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Both the current and the original key come from the same column, as in Fill.
			entity.IdSeguimiento = (System.Int64)dataRow["IdSeguimiento"];
			entity.OriginalIdSeguimiento = (System.Int64)dataRow["IdSeguimiento"];
			entity.FechaSeguimiento = (System.DateTime)dataRow["FechaSeguimiento"];
			// Convert.IsDBNull plays the role that reader.IsDBNull plays in the reader version.
			entity.DescripcionSeguimiento = Convert.IsDBNull(dataRow["DescripcionSeguimiento"]) ? null : (System.String)dataRow["DescripcionSeguimiento"];
			entity.Automatico = (System.Boolean)dataRow["Automatico"];
			entity.IdContacto = Convert.IsDBNull(dataRow["IdContacto"]) ? null : (System.Int64?)dataRow["IdContacto"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			// Required int column, cast directly.
			entity.IdTipoSeguimiento = (System.Int32)dataRow["IdTipoSeguimiento"];
			entity.ArticuloCompetencia = Convert.IsDBNull(dataRow["ArticuloCompetencia"]) ? null : (System.String)dataRow["ArticuloCompetencia"];
			entity.PrecioCompetencia = (System.Decimal)dataRow["PrecioCompetencia"];
			entity.ObservacionesCompetencia = Convert.IsDBNull(dataRow["ObservacionesCompetencia"]) ? null : (System.String)dataRow["ObservacionesCompetencia"];
			entity.ResumenSeguimiento = Convert.IsDBNull(dataRow["ResumenSeguimiento"]) ? null : (System.String)dataRow["ResumenSeguimiento"];
			entity.IdMoneda = Convert.IsDBNull(dataRow["IdMoneda"]) ? null : (System.String)dataRow["IdMoneda"];
			entity.TipoDocumento = Convert.IsDBNull(dataRow["TipoDocumento"]) ? null : (System.String)dataRow["TipoDocumento"];
			// Nullable year read as int?.
			entity.EjercicioDocumento = Convert.IsDBNull(dataRow["EjercicioDocumento"]) ? null : (System.Int32?)dataRow["EjercicioDocumento"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.IdRepresentante = Convert.IsDBNull(dataRow["IdRepresentante"]) ? null : (System.String)dataRow["IdRepresentante"];
			entity.IdProyecto = Convert.IsDBNull(dataRow["IdProyecto"]) ? null : (System.String)dataRow["IdProyecto"];
			entity.IdSysEmpresa = Convert.IsDBNull(dataRow["IdSysEmpresa"]) ? null : (System.Int64?)dataRow["IdSysEmpresa"];
			entity.IdEmpresaCompetencia = Convert.IsDBNull(dataRow["IdEmpresaCompetencia"]) ? null : (System.Int64?)dataRow["IdEmpresaCompetencia"];
			// Resets change tracking after the refresh.
			entity.AcceptChanges();
		}
		#endregion
		
		/// <summary>
		/// A null entity returns at once with nothing loaded.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoComercial entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region Contactos
			// Each reference loads only when CanDeepLoad allows the "Type|Property" key and the
			// Source property is still null, so a reference that is already loaded is never
			// overwritten or fetched again.
			if (CanDeepLoad(entity, "Contactos|IdContactoSource", deepLoadType, innerList) 
				&& entity.IdContactoSource == null)
			{
				// A null IdContacto becomes 0, so the provider is still queried with key 0 rather
				// than the lookup being skipped.
				entity.IdContactoSource = DataRepository.ContactosProvider.GetByIdContacto(transactionManager, (long)(entity.IdContacto ?? 0));		
				
				#region Deep Load Property - Recursive
				if (deep && entity.IdContactoSource != null)
				{
					// SkipChildren is set only for the nested DeepLoad call and cleared right
					// after it returns.
					innerList.SkipChildren = true;
					DataRepository.ContactosProvider.DeepLoad(transactionManager, entity.IdContactoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion Contactos
			
			#region Empresas
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysEmpresaSource == null)
			{
				// Owning company resolved through EmpresasProvider, with a null key turned into 0.
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, (long)(entity.IdSysEmpresa ?? 0));		
				
				#region Deep Load Property - Recursive
				if (deep && entity.IdSysEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion Empresas
			
			#region EmpresasCompetencia
			if (CanDeepLoad(entity, "Empresas|IdEmpresaCompetenciaSource", deepLoadType, innerList) 
				&& entity.IdEmpresaCompetenciaSource == null)
			{
				// The competitor company comes from the same Empresas provider and lookup as the
				// owning company; the distinct key string passed to CanDeepLoad lets the two
				// references be allowed or skipped separately.
				entity.IdEmpresaCompetenciaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, (long)(entity.IdEmpresaCompetencia ?? 0));		
				
				#region Deep Load Property - Recursive
				if (deep && entity.IdEmpresaCompetenciaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdEmpresaCompetenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion EmpresasCompetencia
			
			#region Monedas
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
			{
				// String keys fall back to string.Empty instead of 0 when null, so the currency
				// lookup runs with an empty key.
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda ?? string.Empty);		
				
				#region Deep Load Property - Recursive
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion Monedas
			
			#region Proyecto
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) 
				&& entity.IdProyectoSource == null)
			{
				// Project lookup, with the same empty-string fallback.
				entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto ?? string.Empty);		
				
				#region Deep Load Property - Recursive
				if (deep && entity.IdProyectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion Proyecto
			
			#region Representantes
			if (CanDeepLoad(entity, "Representantes|IdRepresentanteSource", deepLoadType, innerList) 
				&& entity.IdRepresentanteSource == null)
			{
				// Representative lookup, with the same empty-string fallback.
				entity.IdRepresentanteSource = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante ?? string.Empty);		
				
				#region Deep Load Property - Recursive
				if (deep && entity.IdRepresentanteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion Representantes
			
			#region TipoSeguimientoComercial
			if (CanDeepLoad(entity, "TipoSeguimientoComercial|IdTipoSeguimientoSource", deepLoadType, innerList) 
				&& entity.IdTipoSeguimientoSource == null)
			{
				// The follow-up type id is a non-nullable int, so no fallback is needed.
				entity.IdTipoSeguimientoSource = DataRepository.TipoSeguimientoComercialProvider.GetByIdTipoSeguimiento(transactionManager, entity.IdTipoSeguimiento);		
				
				#region Deep Load Property - Recursive
				if (deep && entity.IdTipoSeguimientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoSeguimientoComercialProvider.DeepLoad(transactionManager, entity.IdTipoSeguimientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion TipoSeguimientoComercial
			
			#region Usuarios
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
				&& entity.IdUsuarioSource == null)
			{
				// User lookup, with the same empty-string fallback.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario ?? string.Empty);		
				
				#region Deep Load Property - Recursive
				if (deep && entity.IdUsuarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion Usuarios
			

			// Load properties that are marked as '={TableName}Collection' 
			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> kvp in props.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			props = null;
		}

		/// <summary>
		/// Dynamic search driven by a filter collection and an ORDER BY text.
		/// </summary>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SeguimientoComercial> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{			
			SqlFilterParameterCollection myCollection = null;
			
			// A null parameters argument becomes an empty filter collection, which adds no filter
			// parameters in the loop below.
			if (parameters == null)
			{
				myCollection = new SqlFilterParameterCollection();
			}
			else
			{
				// The caller's collection is turned into SQL filter parameters through its own
				// GetParameters method.
				myCollection = parameters.GetParameters();
			}			
						
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The wrapper receives the column enum, the filters and orderBy, so the command it
			// builds can depend on them; the loop below then supplies values under each filter's
			// Name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_Find_Dynamic", typeof(SeguimientoComercialColumn), myCollection, orderBy);
			
			
			//Add parameters to Command Object
			SqlFilterParameter filter;
			// One parameter per filter, in collection order; with an empty collection the loop
			// does not run.
			for (int i=0; i<myCollection.Count; i++)
			{
				filter = myCollection[i];
				// Each filter supplies its own name, DbType and value, so this method does no type
				// mapping itself.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<SeguimientoComercial> rows = new TList<SeguimientoComercial>();	
				
			// Event raised with the still-empty collection, inside no try.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));			
			IDataReader reader = null;
			
			try
			{
				// execute the stored procedure
				if (transactionManager != null)
				{
					// Transaction path.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// fill the data collection
				Fill(reader, rows);				
				// After fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{                
				// Reader closed in finally.
				if (reader != null)
					reader.Close();
						
				commandWrapper = null;
			}
			
			// Matching rows, or an empty list.
			return rows;           
		}
		
			
		/// <summary>
		/// Copies only newly added entities into the table in one SqlBulkCopy pass, without going
		/// through the Insert procedure or its custom-field parameters.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SeguimientoComercial> entities)
		{
			#region Data Load - Inserted 
			SqlBulkCopy bulkCopy = null;
			// The manager's connection and transaction are reused only when a manager is given and
			// IsOpen is true; otherwise SqlBulkCopy opens its own connection from the connection
			// string, outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The as casts give null if the transaction object is not a SQL Server one.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout of 360 seconds.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination is the table name itself, not a stored procedure.
			bulkCopy.DestinationTableName = "SeguimientoComercial";
			// The in-memory table mirrors the entity's fixed columns with matching CLR types;
			// AllowDBNull is false exactly on the columns that Fill reads without a null check.
			DataTable dataTable = new DataTable();
			
			// Key column, required.
			DataColumn IdSeguimientoColumn = dataTable.Columns.Add("IdSeguimiento", typeof(System.Int64));
			IdSeguimientoColumn.AllowDBNull = false;
			DataColumn FechaSeguimientoColumn = dataTable.Columns.Add("FechaSeguimiento", typeof(System.DateTime));
			FechaSeguimientoColumn.AllowDBNull = false;
			DataColumn DescripcionSeguimientoColumn = dataTable.Columns.Add("DescripcionSeguimiento", typeof(System.String));
			DescripcionSeguimientoColumn.AllowDBNull = true;
			DataColumn AutomaticoColumn = dataTable.Columns.Add("Automatico", typeof(System.Boolean));
			AutomaticoColumn.AllowDBNull = false;
			// Nullable foreign keys allow DBNull, matching the explicit DBNull mapping in the row
			// loop.
			DataColumn IdContactoColumn = dataTable.Columns.Add("IdContacto", typeof(System.Int64));
			IdContactoColumn.AllowDBNull = true;
			DataColumn IdUsuarioColumn = dataTable.Columns.Add("IdUsuario", typeof(System.String));
			IdUsuarioColumn.AllowDBNull = true;
			DataColumn IdTipoSeguimientoColumn = dataTable.Columns.Add("IdTipoSeguimiento", typeof(System.Int32));
			IdTipoSeguimientoColumn.AllowDBNull = false;
			DataColumn ArticuloCompetenciaColumn = dataTable.Columns.Add("ArticuloCompetencia", typeof(System.String));
			ArticuloCompetenciaColumn.AllowDBNull = true;
			// Price is required here, as in Fill.
			DataColumn PrecioCompetenciaColumn = dataTable.Columns.Add("PrecioCompetencia", typeof(System.Decimal));
			PrecioCompetenciaColumn.AllowDBNull = false;
			DataColumn ObservacionesCompetenciaColumn = dataTable.Columns.Add("ObservacionesCompetencia", typeof(System.String));
			ObservacionesCompetenciaColumn.AllowDBNull = true;
			DataColumn ResumenSeguimientoColumn = dataTable.Columns.Add("ResumenSeguimiento", typeof(System.String));
			ResumenSeguimientoColumn.AllowDBNull = true;
			DataColumn IdMonedaColumn = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			IdMonedaColumn.AllowDBNull = true;
			DataColumn TipoDocumentoColumn = dataTable.Columns.Add("TipoDocumento", typeof(System.String));
			TipoDocumentoColumn.AllowDBNull = true;
			// Document year allows nulls.
			DataColumn EjercicioDocumentoColumn = dataTable.Columns.Add("EjercicioDocumento", typeof(System.Int32));
			EjercicioDocumentoColumn.AllowDBNull = true;
			DataColumn IdDocumentoColumn = dataTable.Columns.Add("IdDocumento", typeof(System.String));
			IdDocumentoColumn.AllowDBNull = true;
			DataColumn IdRepresentanteColumn = dataTable.Columns.Add("IdRepresentante", typeof(System.String));
			IdRepresentanteColumn.AllowDBNull = true;
			DataColumn IdProyectoColumn = dataTable.Columns.Add("IdProyecto", typeof(System.String));
			IdProyectoColumn.AllowDBNull = true;
			// Both company keys allow nulls.
			DataColumn IdSysEmpresaColumn = dataTable.Columns.Add("IdSysEmpresa", typeof(System.Int64));
			IdSysEmpresaColumn.AllowDBNull = true;
			DataColumn IdEmpresaCompetenciaColumn = dataTable.Columns.Add("IdEmpresaCompetencia", typeof(System.Int64));
			IdEmpresaCompetenciaColumn.AllowDBNull = true;
			
			// Mappings are made by name; source and destination names are identical, so the copy
			// does not depend on the column order of the server table.
			bulkCopy.ColumnMappings.Add("IdSeguimiento", "IdSeguimiento" );
			bulkCopy.ColumnMappings.Add("FechaSeguimiento", "FechaSeguimiento" );
			bulkCopy.ColumnMappings.Add("DescripcionSeguimiento", "DescripcionSeguimiento" );
			bulkCopy.ColumnMappings.Add("Automatico", "Automatico" );
			bulkCopy.ColumnMappings.Add("IdContacto", "IdContacto" );
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario" );
			bulkCopy.ColumnMappings.Add("IdTipoSeguimiento", "IdTipoSeguimiento" );
			bulkCopy.ColumnMappings.Add("ArticuloCompetencia", "ArticuloCompetencia" );
			bulkCopy.ColumnMappings.Add("PrecioCompetencia", "PrecioCompetencia" );
			bulkCopy.ColumnMappings.Add("ObservacionesCompetencia", "ObservacionesCompetencia" );
			bulkCopy.ColumnMappings.Add("ResumenSeguimiento", "ResumenSeguimiento" );
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda" );
			bulkCopy.ColumnMappings.Add("TipoDocumento", "TipoDocumento" );
			bulkCopy.ColumnMappings.Add("EjercicioDocumento", "EjercicioDocumento" );
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento" );
			bulkCopy.ColumnMappings.Add("IdRepresentante", "IdRepresentante" );
			bulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto" );
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa" );
			bulkCopy.ColumnMappings.Add("IdEmpresaCompetencia", "IdEmpresaCompetencia" );
			// Walks the whole list but copies only entities in the Added state; modified,
			// unchanged and deleted entities are ignored silently.
			foreach (Obvobex.Altrix.Model.SeguimientoComercial entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// The row comes from the table's schema, so its columns and types match the
					// definitions above.
					DataRow row = dataTable.NewRow();
					row["IdSeguimiento"] = entity.IdSeguimiento;
					row["FechaSeguimiento"] = entity.FechaSeguimiento;
					row["DescripcionSeguimiento"] = entity.DescripcionSeguimiento;
					row["Automatico"] = entity.Automatico;
					// Empty nullable value types are turned into DBNull.Value explicitly; string
					// properties are assigned directly.
					row["IdContacto"] = entity.IdContacto.HasValue ? (object) entity.IdContacto : DBNull.Value;
					row["IdUsuario"] = entity.IdUsuario;
					row["IdTipoSeguimiento"] = entity.IdTipoSeguimiento;
					row["ArticuloCompetencia"] = entity.ArticuloCompetencia;
					row["PrecioCompetencia"] = entity.PrecioCompetencia;
					row["ObservacionesCompetencia"] = entity.ObservacionesCompetencia;
					row["ResumenSeguimiento"] = entity.ResumenSeguimiento;
					row["IdMoneda"] = entity.IdMoneda;
					row["TipoDocumento"] = entity.TipoDocumento;
					// Document year uses the same explicit DBNull mapping.
					row["EjercicioDocumento"] = entity.EjercicioDocumento.HasValue ? (object) entity.EjercicioDocumento : DBNull.Value;
					row["IdDocumento"] = entity.IdDocumento;
					row["IdRepresentante"] = entity.IdRepresentante;
					row["IdProyecto"] = entity.IdProyecto;
					// Company keys use the same explicit DBNull mapping.
					row["IdSysEmpresa"] = entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : DBNull.Value;
					row["IdEmpresaCompetencia"] = entity.IdEmpresaCompetencia.HasValue ? (object) entity.IdEmpresaCompetencia : DBNull.Value;
					// Only Added entities reach the table, so if none are Added an empty table is
					// sent.
					dataTable.Rows.Add(row);
				}
			}
			try
			{
				// A single write sends all collected rows.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs even when the copy fails.
				bulkCopy.Close();
			}
			
			// Reached only if WriteToServer succeeded. If it threw, the entities keep their Added
			// state, and a retry would copy them again.
			foreach (Obvobex.Altrix.Model.SeguimientoComercial entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Records the inserted key as the original and clears change tracking, as
					// Insert does for a single entity.
					entity.OriginalIdSeguimiento = entity.IdSeguimiento;
					entity.AcceptChanges();
				}
			}
			#endregion
		}
		
		#region Insert Methods

		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.SeguimientoComercial"/> instance into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.SeguimientoComercial"/> instance</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoComercial entity)
		{
						
			// Single-row insert through the insert procedure, with the custom fields added as
			// extra parameters.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_Insert");
			
			// Raised before any parameter is added, so handlers see a command without parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Call the stored procedure
			
			database.AddInParameter(commandWrapper, "@IdSeguimiento", DbType.Int64, entity.IdSeguimiento);
		
			// The date is sent as DbType.DateTime.
			database.AddInParameter(commandWrapper, "@FechaSeguimiento", DbType.DateTime, entity.FechaSeguimiento);
			
			// Strings are passed as-is; a null string is handed to AddInParameter unchanged.
			database.AddInParameter(commandWrapper, "@DescripcionSeguimiento", DbType.String, entity.DescripcionSeguimiento);
		
			database.AddInParameter(commandWrapper, "@Automatico", DbType.Boolean, entity.Automatico);
			
			// Empty nullable ids are sent as DBNull.Value explicitly.
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, entity.IdContacto.HasValue ? (object)entity.IdContacto : System.DBNull.Value);
		
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
		
			database.AddInParameter(commandWrapper, "@IdTipoSeguimiento", DbType.Int32, entity.IdTipoSeguimiento);
		
			database.AddInParameter(commandWrapper, "@ArticuloCompetencia", DbType.String, entity.ArticuloCompetencia);
		
			// The price goes as DbType.Currency, while Fill reads it back as decimal.
			database.AddInParameter(commandWrapper, "@PrecioCompetencia", DbType.Currency, entity.PrecioCompetencia);
			
			database.AddInParameter(commandWrapper, "@ObservacionesCompetencia", DbType.String, entity.ObservacionesCompetencia);
		
			database.AddInParameter(commandWrapper, "@ResumenSeguimiento", DbType.String, entity.ResumenSeguimiento);
		
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
		
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
		
			// The document year uses the same explicit DBNull mapping.
			database.AddInParameter(commandWrapper, "@EjercicioDocumento", DbType.Int32, entity.EjercicioDocumento.HasValue ? (object)entity.EjercicioDocumento : System.DBNull.Value);
		
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
		
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
		
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
		
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
		
			database.AddInParameter(commandWrapper, "@IdEmpresaCompetencia", DbType.Int64, entity.IdEmpresaCompetencia.HasValue ? (object)entity.IdEmpresaCompetencia : System.DBNull.Value);
			
			// Custom fields become extra parameters named "@" plus the field name; the insert
			// procedure must declare every one of them.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(SeguimientoComercial));
			if (customs != null)
			{
				foreach(LineaTabla lt in customs)
				{
					// The DbType comes from Utility.GetDbType on the field definition, and the
					// value is read from the entity's CustomFields by the same name.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			
			// Affected-row count, turned into the boolean result.
			int results = 0;
			
			// Execute command
			if (transactionManager != null)
			{
				// Transaction path.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Done whatever the row count: even a count of 0 leaves the entity marked as saved,
			// with its current key as the original.
			entity.OriginalIdSeguimiento = entity.IdSeguimiento;
			entity.AcceptChanges();
				
			// Raised after AcceptChanges, so handlers see the entity already marked clean.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// return bool
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Updates an existing <see cref="Obvobex.Altrix.Model.SeguimientoComercial"/> instance in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.SeguimientoComercial"/> instance</param>
		/// <remarks>Auto generated. Updates a row in the 'SeguimientoComercial' database table.</remarks>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoComercial entity)
		{
			// Single-row update through the update procedure.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Uses the same wrapper helper as Insert.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SeguimientoComercial_Update");
			
			// As in Insert, raised before the parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Call the stored procedure
			
			database.AddInParameter(commandWrapper, "@IdSeguimiento", DbType.Int64, entity.IdSeguimiento);
		
			// The current and the loaded key are both sent; for example, an entity loaded with id
			// 10 and then set to 12 sends 12 and 10, so the stored row with key 10 can still be
			// matched.
			database.AddInParameter(commandWrapper, "@OriginalIdSeguimiento", DbType.Int64, entity.OriginalIdSeguimiento);
		
			// The remaining parameters follow the same order and types as Insert.
			database.AddInParameter(commandWrapper, "@FechaSeguimiento", DbType.DateTime, entity.FechaSeguimiento);
			
			database.AddInParameter(commandWrapper, "@DescripcionSeguimiento", DbType.String, entity.DescripcionSeguimiento);
		
			database.AddInParameter(commandWrapper, "@Automatico", DbType.Boolean, entity.Automatico);
			
			// Empty nullable ids become DBNull.Value.
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, entity.IdContacto.HasValue ? (object)entity.IdContacto : System.DBNull.Value);
		
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
		
			database.AddInParameter(commandWrapper, "@IdTipoSeguimiento", DbType.Int32, entity.IdTipoSeguimiento);
		
			database.AddInParameter(commandWrapper, "@ArticuloCompetencia", DbType.String, entity.ArticuloCompetencia);
		
			// The price is sent as DbType.Currency, as in Insert.
			database.AddInParameter(commandWrapper, "@PrecioCompetencia", DbType.Currency, entity.PrecioCompetencia);
			
			database.AddInParameter(commandWrapper, "@ObservacionesCompetencia", DbType.String, entity.ObservacionesCompetencia);
		
			database.AddInParameter(commandWrapper, "@ResumenSeguimiento", DbType.String, entity.ResumenSeguimiento);
		
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
		
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
		
			// The document year uses the explicit DBNull mapping.
			database.AddInParameter(commandWrapper, "@EjercicioDocumento", DbType.Int32, entity.EjercicioDocumento.HasValue ? (object)entity.EjercicioDocumento : System.DBNull.Value);
		
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
		
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
		
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
		
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
		
			database.AddInParameter(commandWrapper, "@IdEmpresaCompetencia", DbType.Int64, entity.IdEmpresaCompetencia.HasValue ? (object)entity.IdEmpresaCompetencia : System.DBNull.Value);
			
			// The same custom-field parameters as Insert; the update procedure must accept them
			// too.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(SeguimientoComercial));
			if (customs != null)
			{
				foreach(LineaTabla lt in customs)
				{
					// Each value is taken from CustomFields under the field's name.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			
			// Affected-row count.
			int results = 0;
			
			// Execute command
			if (transactionManager != null)
			{
				// Transaction path.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Once the command has run, the current key becomes the original, so a later Update
			// matches on the new id.
			entity.OriginalIdSeguimiento = entity.IdSeguimiento;
		
			// Unlike Insert, raised before AcceptChanges, so handlers still see the entity's
			// change state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Clears change tracking whatever the affected-row count.
			entity.AcceptChanges();
			
			// return bool
			return Convert.ToBoolean(results);
		}
		
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="SeguimientoComercial"/> object into the database using/ a transaction.
		///      Updates the <see cref="IEntity"/> and persists changes to any and all child objects retrieved in the <see cref="TList&lt;T&gt;"/> properties (1 level).
		///      Child objects include: 
		///      <para>1:1 relationships (C#)</para>
		///      <para>1:M relationships of type TList&lt;T&gt;</para>
		/// </summary>
		/// <remarks>
		/// Please use <see cref="TransactionManager"/> instead of a <see cref="DbTransaction"/>.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="SeguimientoComercial"/> instance</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SeguimientoComercial entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
		
			// A null entity returns false; every other path returns true.
			if (entity == null)
			{
				return false;
			}
			
			#region Contactos
			// Save depth strategy
			if (CanDeepSave(entity, "Contactos|IdContactoSource", deepSaveType, innerList) 
				&& entity.IdContactoSource != null)
			{
				// The referenced contact is saved first, then its key is copied back. A contact
				// inserted during this save thus has its key on this entity before the root row is
				// written.
				DataRepository.ContactosProvider.Save(transactionManager, entity.IdContactoSource);
				// The copied key replaces any IdContacto set directly on this entity.
				entity.IdContacto = entity.IdContactoSource.IdContacto;
			}
			#endregion 
			
			#region Empresas
			// Save depth strategy
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysEmpresaSource != null)
			{
				// Owning company saved before the root, then its key copied back.
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region EmpresasCompetencia
			// Save depth strategy
			if (CanDeepSave(entity, "Empresas|IdEmpresaCompetenciaSource", deepSaveType, innerList) 
				&& entity.IdEmpresaCompetenciaSource != null)
			{
				// The competitor reference is an Empresas entity too, so it is saved through the
				// same provider.
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdEmpresaCompetenciaSource);
				// The competitor id is taken from that entity's IdSysEmpresa property.
				entity.IdEmpresaCompetencia = entity.IdEmpresaCompetenciaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region Monedas
			// Save depth strategy
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				// Currency saved first; its key is copied into IdMoneda.
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region Proyecto
			// Save depth strategy
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) 
				&& entity.IdProyectoSource != null)
			{
				// Project saved first; its key is copied into IdProyecto.
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			#endregion 
			
			#region Representantes
			// Save depth strategy
			if (CanDeepSave(entity, "Representantes|IdRepresentanteSource", deepSaveType, innerList) 
				&& entity.IdRepresentanteSource != null)
			{
				// Representative saved first; its key is copied into IdRepresentante.
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentanteSource);
				entity.IdRepresentante = entity.IdRepresentanteSource.IdRepresentante;
			}
			#endregion 
			
			#region TipoSeguimientoComercial
			// Save depth strategy
			if (CanDeepSave(entity, "TipoSeguimientoComercial|IdTipoSeguimientoSource", deepSaveType, innerList) 
				&& entity.IdTipoSeguimientoSource != null)
			{
				// Follow-up type saved first; its int key is copied into IdTipoSeguimiento.
				DataRepository.TipoSeguimientoComercialProvider.Save(transactionManager, entity.IdTipoSeguimientoSource);
				entity.IdTipoSeguimiento = entity.IdTipoSeguimientoSource.IdTipoSeguimiento;
			}
			#endregion 
			
			#region Usuarios
			// Save depth strategy
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) 
				&& entity.IdUsuarioSource != null)
			{
				// User saved last among the references; its key is copied into IdUsuario.
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
			
			// Save Root Entity through Provider, skipping all other properties
			if (!entity.IsDeleted)
			this.Save(transactionManager, entity);
		
			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> kvp in props.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			// A deleted root is saved at the very end, while a non-deleted one was saved right
			// after its references; each path calls Save once.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			props = null;
			// Returns true whatever the individual Save calls did.
			return true;
		}
		#endregion
		#endregion

	} // end class
} // end namespace
