/*
 * Reads and writes rows of the Incidencia table through SQL Server stored procedures and
 * SqlBulkCopy, turning result rows into Incidencia entities. Each read builds a SqlDatabase from
 * the stored connection string, creates a command for a named procedure, adds parameters, raises
 * OnDataRequesting, runs the command through the caller's TransactionManager or directly on the
 * database, fills entities through Fill and raises OnDataRequested. Insert and Update send every
 * fixed column plus any custom fields, then accept the entity's changes. DeepLoad and DeepSave
 * visit parent references one by one and queue child collection work as delegates run afterwards.
 * Only the connection string is kept between calls.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

using System.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// The Data Access Logic Component for <c>Incidencia</c> table.
	/// It reads, finds, inserts, updates, deletes and deep loads/saves <see cref="Incidencia"/> entities.
	///</summary>
	public class IncidenciaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Incidencia, Obvobex.Altrix.Model.IncidenciaKey>
	{		
		#region Declarations
		/// <summary>
		/// The one piece of state shared by every method. No connection or SqlDatabase object is
		/// kept between calls. Each method builds a fresh SqlDatabase from this string, and
		/// BulkInsert hands it straight to SqlBulkCopy when no open transaction is supplied.
		/// </summary>
		string  _connectionString;
		#endregion
		
		
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="IncidenciaProviderBaseCore"/> class. 
		/// </summary>
		/// <param name="connectionString"> The connectionString to the data repository.</param>
		public IncidenciaProviderBaseCore(string connectionString)
		{
			// The string is stored without any check. Nothing is opened here, so a wrong value
			// only shows up once a method builds a SqlDatabase from it and runs a command.
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// This reads and writes the same field the constructor sets. Because methods copy the
		/// value into a new SqlDatabase on each call, a provider can be pointed at another database
		/// between calls without being rebuilt.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			// Providers read this on every call, so a change applies to the next command and not
			// to one already running.
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get By Index Functions
		/// <summary>
		/// Returns every row that the list procedure yields, as unchanged entities. The list is
		/// created before the command runs so that the requesting handlers, the Fill call and the
		/// requested handlers all work on the same instance. When the procedure returns no rows,
		/// the result is an empty list and never null.
		/// </summary>
		public override TList<Incidencia> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase per call keeps each method independent of any other call's
			// connection state.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure name is passed to StoredProcedureProvider, which returns the command
			// to run. The name must match a procedure that yields the columns Fill expects, in the
			// order of IncidenciaColumn.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_Get_List");
			// Starting at null lets the finally block tell whether ExecuteReader got as far as
			// returning a reader before something failed.
			IDataReader reader = null;
			TList<Incidencia> tmp = new TList<Incidencia>();
			try
			{
				// The requesting event is raised inside the try block, so a handler that throws
				// still reaches the finally block.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));				if(transactionManager != null)
				{
					// With a transaction manager, the command runs through it, so the read takes
					// part in the caller's transaction rather than opening its own.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Without a transaction manager, the command runs against the SqlDatabase
					// built at the top of the method.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends one accepted entity per row to tmp. If a non-null column holds a
				// database null, Fill throws and the requested event below is skipped.
				Fill(reader, tmp);
				// This is raised only after Fill has finished, so handlers receive the complete
				// list. Any exception before this point skips it, but the finally block still
				// runs.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when Fill throws, so an open reader is not left
				// holding the connection.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			// The list is returned after the finally block, so it is only handed back when every
			// step above succeeded.
			return tmp;
		}


		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique, primary key of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.IncidenciaKey key)
		{
			// This delegates to the overload that takes the long key, using the transaction
			// manager given.
			return Delete(transactionManager, key.IdIncidencia);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idIncidencia"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idIncidencia)
		{
			// Passing null makes the overload below run the command directly against the database,
			// outside any caller transaction.
			return Delete(null, _idIncidencia);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIncidencia"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idIncidencia)
		{
			// The delete runs on its own SqlDatabase built from the stored connection string. The
			// procedure, not this method, decides which rows are removed for the key.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_Delete");
			// The key is sent as Int64, matching the long primary key used by GetByIdIncidencia
			// and by Insert and Update.
			database.AddInParameter(commandWrapper,"@IdIncidencia", DbType.Int64, _idIncidencia);
			// Unlike Insert and Update, the requesting event here fires after the key parameter
			// has been added, so handlers can see which row is targeted.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			// This holds the affected row count returned by Utility.ExecuteNonQuery. It starts at
			// zero so that both branches below assign the only value used later.
			int results = 0;
			if(transactionManager != null)
			{
				// In a transaction, the delete takes part in it, so it can still be undone if the
				// caller rolls back.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The requested event fires whatever the row count is, including zero, and before the
			// method decides what to return.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows returns false early. Any other count converts to true.
			if (results == 0)
				return false;
			
			commandWrapper = null;
			// Convert.ToBoolean turns any nonzero count into true. For example, 1 gives true, and
			// a negative count also gives true. Zero has already returned false above.
			return Convert.ToBoolean(results);
		}
		

		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Area_SAT index.
		/// </summary>
		/// <param name="_idAreaSAT"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public TList<Incidencia> GetByIdAreaSAT(string _idAreaSAT)
		{
			// Passing null runs the lookup outside any transaction. The index is not unique, so
			// the list may hold several rows.
			return GetByIdAreaSAT(null, _idAreaSAT);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Area_SAT index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAreaSAT"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>		
		public TList<Incidencia> GetByIdAreaSAT(TransactionManager transactionManager, string _idAreaSAT)
		{
			// The same read path as GetAll, with one string parameter added. The result may hold
			// zero, one or many rows.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_GetByIdAreaSAT");
			TList<Incidencia> tmp = new TList<Incidencia>();
			// A null key is sent as a null parameter. Which rows come back then depends on the
			// stored procedure.
			database.AddInParameter(commandWrapper,"@IdAreaSAT", DbType.String, _idAreaSAT);
			// The requesting event fires before the try block here, so an exception from a handler
			// leaves no reader to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAreaSAT", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Rows come back in whatever order the procedure returns them. Fill does not sort.
				Fill(reader, tmp);
				// Handlers receive the filled list, which is also the value returned below.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAreaSAT", tmp));
			}
			finally
			{
				// Closing in finally frees the reader even when Fill throws on a bad row.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Auditoria_SAT index.
		/// </summary>
		/// <param name="_idAuditoria"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public TList<Incidencia> GetByIdAuditoria(System.Nullable<Int32> _idAuditoria)
		{
			// Passing null runs the read outside any transaction. A null filter value is passed on
			// unchanged.
			return GetByIdAuditoria(null, _idAuditoria);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Auditoria_SAT index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAuditoria"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>		
		public TList<Incidencia> GetByIdAuditoria(TransactionManager transactionManager, System.Nullable<Int32> _idAuditoria)
		{
			// Same read path as the other index lookups, keyed by a nullable 32-bit filter.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_GetByIdAuditoria");
			TList<Incidencia> tmp = new TList<Incidencia>();
			// Boxing a Nullable<Int32> that has no value gives a null reference, so an empty
			// filter reaches the parameter as null rather than as 0.
			database.AddInParameter(commandWrapper,"@IdAuditoria", DbType.Int32, _idAuditoria);
			// The event args carry tmp, which is still empty at this point. Handlers that keep the
			// reference will see the rows once Fill has run.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAuditoria", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					// In a transaction, the lookup runs through the caller's transaction manager.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Each matching row becomes one entity in tmp. An empty result leaves tmp empty.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAuditoria", tmp));
			}
			finally
			{
				// The reader is released before the list is returned or an exception propagates.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Cargo_Resp_Inc index.
		/// </summary>
		/// <param name="_idCargoRespIncidencia"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public TList<Incidencia> GetByIdCargoRespIncidencia(string _idCargoRespIncidencia)
		{
			// Passing null runs the read outside any transaction.
			return GetByIdCargoRespIncidencia(null, _idCargoRespIncidencia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Cargo_Resp_Inc index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCargoRespIncidencia"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>		
		public TList<Incidencia> GetByIdCargoRespIncidencia(TransactionManager transactionManager, string _idCargoRespIncidencia)
		{
			// Same read path as the other string index lookups, using the responsible-position key
			// for the incidence.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_GetByIdCargoRespIncidencia");
			TList<Incidencia> tmp = new TList<Incidencia>();
			// A null string is passed to the parameter as it stands.
			database.AddInParameter(commandWrapper,"@IdCargoRespIncidencia", DbType.String, _idCargoRespIncidencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCargoRespIncidencia", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					// In a transaction, the read takes part in it.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// One entity per returned row is appended in result order.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCargoRespIncidencia", tmp));
			}
			finally
			{
				// Closing in finally keeps the reader from staying open after a failure in Fill.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Cargo_Resp_Incidencia_1 index.
		/// </summary>
		/// <param name="_idCargoRespAccionCorrectiva"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public TList<Incidencia> GetByIdCargoRespAccionCorrectiva(string _idCargoRespAccionCorrectiva)
		{
			// Passing null runs the read outside any transaction.
			return GetByIdCargoRespAccionCorrectiva(null, _idCargoRespAccionCorrectiva);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Cargo_Resp_Incidencia_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCargoRespAccionCorrectiva"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>		
		public TList<Incidencia> GetByIdCargoRespAccionCorrectiva(TransactionManager transactionManager, string _idCargoRespAccionCorrectiva)
		{
			// Same read path, filtering on the corrective-action position key instead of the
			// incidence position key used just above.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_GetByIdCargoRespAccionCorrectiva");
			TList<Incidencia> tmp = new TList<Incidencia>();
			// The parameter name must match the procedure's declared parameter exactly, or the
			// call fails at run time.
			database.AddInParameter(commandWrapper,"@IdCargoRespAccionCorrectiva", DbType.String, _idCargoRespAccionCorrectiva);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCargoRespAccionCorrectiva", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					// In a transaction, the read takes part in it.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// An empty result leaves tmp empty rather than null.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCargoRespAccionCorrectiva", tmp));
			}
			finally
			{
				// The reader is closed before the method returns or rethrows.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Centro_Productivo index.
		/// </summary>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public TList<Incidencia> GetByIdSysCentroProductivo(System.Nullable<Int32> _idSysCentroProductivo)
		{
			// Passing null runs the read outside any transaction.
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Centro_Productivo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>		
		public TList<Incidencia> GetByIdSysCentroProductivo(TransactionManager transactionManager, System.Nullable<Int32> _idSysCentroProductivo)
		{
			// Same read path as the other index lookups, keyed by the nullable production-centre
			// id.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_GetByIdSysCentroProductivo");
			TList<Incidencia> tmp = new TList<Incidencia>();
			// An empty nullable boxes to null, so the procedure receives null for a missing id
			// rather than 0.
			database.AddInParameter(commandWrapper,"@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					// In a transaction, the read takes part in it.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill also reads any custom fields, so this procedure must return those columns
				// too.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmp));
			}
			finally
			{
				// The reader is closed even when Fill throws.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Reportado_Por index.
		/// </summary>
		/// <param name="_reportadoPor"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public TList<Incidencia> GetByReportadoPor(string _reportadoPor)
		{
			// Passing null runs the read outside any transaction.
			return GetByReportadoPor(null, _reportadoPor);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Reportado_Por index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_reportadoPor"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>		
		public TList<Incidencia> GetByReportadoPor(TransactionManager transactionManager, string _reportadoPor)
		{
			// Same read path, filtering on the employee key stored in ReportadoPor.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_GetByReportadoPor");
			TList<Incidencia> tmp = new TList<Incidencia>();
			// The value goes to the procedure as text. The procedure's own comparison decides
			// which rows match.
			database.AddInParameter(commandWrapper,"@ReportadoPor", DbType.String, _reportadoPor);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByReportadoPor", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					// In a transaction, the read takes part in it.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// One entity per row, appended in the order the reader yields them.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByReportadoPor", tmp));
			}
			finally
			{
				// The reader is closed before the list is returned.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Responsable_Incidencia1 index.
		/// </summary>
		/// <param name="_idResponsableAccionCorrectiva"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public TList<Incidencia> GetByIdResponsableAccionCorrectiva(string _idResponsableAccionCorrectiva)
		{
			// Passing null runs the read outside any transaction.
			return GetByIdResponsableAccionCorrectiva(null, _idResponsableAccionCorrectiva);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Responsable_Incidencia1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idResponsableAccionCorrectiva"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>		
		public TList<Incidencia> GetByIdResponsableAccionCorrectiva(TransactionManager transactionManager, string _idResponsableAccionCorrectiva)
		{
			// Same read path, filtering on the employee key of the corrective-action responsible.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_GetByIdResponsableAccionCorrectiva");
			TList<Incidencia> tmp = new TList<Incidencia>();
			// A null argument is passed on as null, just as in the other string lookups.
			database.AddInParameter(commandWrapper,"@IdResponsableAccionCorrectiva", DbType.String, _idResponsableAccionCorrectiva);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableAccionCorrectiva", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					// In a transaction, the read takes part in it.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Rows are turned into accepted entities by Fill.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableAccionCorrectiva", tmp));
			}
			finally
			{
				// The reader is closed whether or not Fill succeeds.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Responsable_Incidencia index.
		/// </summary>
		/// <param name="_idResponsableIncidencia"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public TList<Incidencia> GetByIdResponsableIncidencia(string _idResponsableIncidencia)
		{
			// Passing null runs the read outside any transaction.
			return GetByIdResponsableIncidencia(null, _idResponsableIncidencia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Responsable_Incidencia index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idResponsableIncidencia"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>		
		public TList<Incidencia> GetByIdResponsableIncidencia(TransactionManager transactionManager, string _idResponsableIncidencia)
		{
			// Same read path, filtering on the employee key of the incidence responsible.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_GetByIdResponsableIncidencia");
			TList<Incidencia> tmp = new TList<Incidencia>();
			// The parameter is typed as Unicode text, matching the string key.
			database.AddInParameter(commandWrapper,"@IdResponsableIncidencia", DbType.String, _idResponsableIncidencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableIncidencia", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					// In a transaction, the read takes part in it.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// An empty result gives an empty list.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableIncidencia", tmp));
			}
			finally
			{
				// The reader is released before the method returns or rethrows.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Proyecto index.
		/// </summary>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public TList<Incidencia> GetByIdProyecto(string _idProyecto)
		{
			// Passing null runs the read outside any transaction.
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Proyecto index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>		
		public TList<Incidencia> GetByIdProyecto(TransactionManager transactionManager, string _idProyecto)
		{
			// Same read path, filtering on the project key.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_GetByIdProyecto");
			TList<Incidencia> tmp = new TList<Incidencia>();
			// The string key is sent without trimming or other changes.
			database.AddInParameter(commandWrapper,"@IdProyecto", DbType.String, _idProyecto);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					// In a transaction, the read takes part in it.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends the matching rows to tmp.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tmp));
			}
			finally
			{
				// Closing in finally keeps a failed fill from leaving the reader open.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Tipo_Gravedad index.
		/// </summary>
		/// <param name="_idTipoGravedad"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public TList<Incidencia> GetByIdTipoGravedad(System.Nullable<Int32> _idTipoGravedad)
		{
			// Passing null runs the read outside any transaction.
			return GetByIdTipoGravedad(null, _idTipoGravedad);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Tipo_Gravedad index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoGravedad"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>		
		public TList<Incidencia> GetByIdTipoGravedad(TransactionManager transactionManager, System.Nullable<Int32> _idTipoGravedad)
		{
			// Same read path, filtering on the nullable severity type id.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_GetByIdTipoGravedad");
			TList<Incidencia> tmp = new TList<Incidencia>();
			// A missing id boxes to null rather than 0, so it does not match rows whose id is 0.
			database.AddInParameter(commandWrapper,"@IdTipoGravedad", DbType.Int32, _idTipoGravedad);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoGravedad", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					// In a transaction, the read takes part in it.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// One entity per matching row.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoGravedad", tmp));
			}
			finally
			{
				// The reader is closed even on failure.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Tipo_Incidencia index.
		/// </summary>
		/// <param name="_idTipoIncidencia"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public TList<Incidencia> GetByIdTipoIncidencia(System.Nullable<Int32> _idTipoIncidencia)
		{
			// Passing null runs the read outside any transaction.
			return GetByIdTipoIncidencia(null, _idTipoIncidencia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Tipo_Incidencia index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIncidencia"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>		
		public TList<Incidencia> GetByIdTipoIncidencia(TransactionManager transactionManager, System.Nullable<Int32> _idTipoIncidencia)
		{
			// Same read path, filtering on the nullable incidence type id.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_GetByIdTipoIncidencia");
			TList<Incidencia> tmp = new TList<Incidencia>();
			// An empty nullable reaches the parameter as a null reference.
			database.AddInParameter(commandWrapper,"@IdTipoIncidencia", DbType.Int32, _idTipoIncidencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIncidencia", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					// In a transaction, the read takes part in it.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends the rows in result order.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIncidencia", tmp));
			}
			finally
			{
				// The reader is closed before returning or rethrowing.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Tipo_NoConformidad index.
		/// </summary>
		/// <param name="_idTipoNoConformidad"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public TList<Incidencia> GetByIdTipoNoConformidad(string _idTipoNoConformidad)
		{
			// Passing null runs the read outside any transaction.
			return GetByIdTipoNoConformidad(null, _idTipoNoConformidad);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Incidencia_Tipo_NoConformidad index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoNoConformidad"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>		
		public TList<Incidencia> GetByIdTipoNoConformidad(TransactionManager transactionManager, string _idTipoNoConformidad)
		{
			// Same read path, filtering on the non-conformity type key, which is a string here.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_GetByIdTipoNoConformidad");
			TList<Incidencia> tmp = new TList<Incidencia>();
			// The string key is passed as it stands, and a null stays null.
			database.AddInParameter(commandWrapper,"@IdTipoNoConformidad", DbType.String, _idTipoNoConformidad);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoNoConformidad", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					// In a transaction, the read takes part in it.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends one accepted entity per row.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoNoConformidad", tmp));
			}
			finally
			{
				// Closing in finally frees the reader on every path.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		// Get By Unique Index
		/// <summary>
		///	This method implements the logic to get a unique Incidencia instance using the primary key.
		/// </summary>
		public override Incidencia Get(TransactionManager transactionManager, Obvobex.Altrix.Model.IncidenciaKey key)
		{
			// This is the primary key path, so it shares the one-row rule of GetByIdIncidencia.
			return GetByIdIncidencia(transactionManager, key.IdIncidencia );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique index PK_Incidencia.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIncidencia"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public Incidencia GetByIdIncidencia(TransactionManager transactionManager, long _idIncidencia)
		{
			// The read path matches the index lookups, but its result is reduced to a single
			// entity or null after the reader is closed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_GetByIdIncidencia");
			// Rows are first collected into a list, so the row count can be checked once reading
			// is done.
			TList<Incidencia> tmp = new TList<Incidencia>();
			// The key goes in as Int64, the same type used by Delete, Insert and Update.
			database.AddInParameter(commandWrapper,"@IdIncidencia", DbType.Int64, _idIncidencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					// In a transaction, the lookup takes part in it, so it can see a row inserted
					// earlier in the same transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill runs the same per-row mapping as the list lookups, custom fields included.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmp));
			}
			finally
			{
				// The reader is closed before the count check, so a throw below leaves no open
				// reader.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			// The primary key lookup expects at most one row. Zero rows returns null, and more
			// than one row is treated as a data error and throws.
			if (tmp.Count == 1)
			{
				// Exactly one row is the expected case, for example a key that exists once.
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				// A missing key is reported as null, so callers must check before using the
				// result.
				return null;
			}
			else
			{
				// Two or more rows for one key can only come from the procedure or the data. The
				// caller gets a DataException instead of an arbitrary first row.
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		#region Custom Methods
						/// <summary>
		///	Delete all child rows with foreign key constraint
		/// </summary>
		public void FullDelete(System.Nullable<Int64> idIncidencia)
		{
					
			// Passing null runs the delete outside any transaction.
			FullDelete(null, idIncidencia);
		}
		
		/// <summary>
		///	Delete all child rows with foreign key constraint
		/// </summary>
		public void FullDelete(TransactionManager transactionManager, System.Nullable<Int64> idIncidencia)
		{
					
			// The command below runs once per call against a fresh SqlDatabase built from the
			// stored connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper;
		
			// This procedure is called by name directly, without the procedure provider wrapper
			// used elsewhere. Child rows with a foreign key to this row are removed along with it.
			string _Command = "_Incidencia_FullDelete";
			// GetStoredProcCommand builds a stored-procedure command for the given name. The
			// leading underscore is part of that name and must match the database object.
			commandWrapper = database.GetStoredProcCommand(_Command);
			
			// An empty nullable key boxes to a null reference, so the procedure then receives no
			// key value.
			database.AddInParameter(commandWrapper,"@IdIncidencia", DbType.Int64, idIncidencia);
			
			
			// No entity is involved, so the event args carry a null cast to IEntity, which picks
			// the overload that takes an entity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			if(transactionManager != null)
			{
				// The affected row count is ignored. The method returns nothing, so callers cannot
				// tell from here how many rows were removed.
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Without a transaction manager, the delete and its child removals run as a single
				// command outside any caller transaction.
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The requested event fires only if the command did not throw.
			OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
		}
		
		/// <summary>
		///	Update logic
		/// </summary>
		public void UpdateParteData(System.Nullable<Int64> idIncidencia)
		{
					
			// Passing null runs the procedure outside any transaction.
			UpdateParteData(null, idIncidencia);
		}
		
		/// <summary>
		///	Update logic
		/// </summary>
		public void UpdateParteData(TransactionManager transactionManager, System.Nullable<Int64> idIncidencia)
		{
					
			// Like FullDelete, this runs a single procedure called by name and returns nothing.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper;
		
			string _Command = "_Incidencia_UpdateParteData";
			// The procedure name must match the database object exactly, including the leading
			// underscore.
			commandWrapper = database.GetStoredProcCommand(_Command);
			
			// A null key is sent as a database null value.
			database.AddInParameter(commandWrapper,"@IdIncidencia", DbType.Int64, idIncidencia);
			
			
			// The null entity cast selects the same CommandEventArgs overload used by FullDelete.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateParteData", (IEntity)null));
			if(transactionManager != null)
			{
				// In a transaction, the update takes part in it, so it commits or rolls back with
				// the caller's other work.
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// The affected row count is ignored on both paths.
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Handlers are told of the update only after it ran without throwing.
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateParteData", (IEntity)null));
		}
		
		/// <summary>
		/// 	Gets rows from the datasource.
		/// </summary>
		/// <param name="idTabla"></param>
		/// <param name="idDocumento"></param>
		/// <param name="soloActivas"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>
		public TList<Incidencia> GetByElements(System.Nullable<Int32> idTabla, System.String idDocumento, System.Nullable<Boolean> soloActivas)
		{
			// Passing null runs the query outside any transaction.
			return GetByElements(null, idTabla, idDocumento, soloActivas);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idTabla"></param>
		/// <param name="idDocumento"></param>
		/// <param name="soloActivas"></param>
		/// <returns>Returns an instance of the <see cref="Incidencia"/> class.</returns>		
		public TList<Incidencia> GetByElements(TransactionManager transactionManager, System.Nullable<Int32> idTabla, System.String idDocumento, System.Nullable<Boolean> soloActivas)
		{
			// Unlike the index lookups, the command is built by name through GetStoredProcCommand,
			// not through StoredProcedureProvider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper;
			string _Command = "_Incidencia_GetByElements";
			// The procedure name must match the database object exactly.
			commandWrapper = database.GetStoredProcCommand(_Command);
						
			// Each of the three filters is added as given, and an empty nullable boxes to null.
			// How a null filter narrows the result is decided by the procedure.
			database.AddInParameter(commandWrapper,"@IdTabla", DbType.Int32, idTabla);
			// The document id is sent as Unicode text.
			database.AddInParameter(commandWrapper,"@IdDocumento", DbType.String, idDocumento);
			// A nullable Boolean also boxes to null when empty, so three states can reach the
			// procedure: true, false or null.
			database.AddInParameter(commandWrapper,"@SoloActivas", DbType.Boolean, soloActivas);
			// The list is created after the parameters here, but it is still passed to the
			// requesting handlers before any rows are read.
			TList<Incidencia> tmp = new TList<Incidencia>();
			// If a handler throws here, no reader has been opened yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByElements", tmp));
			IDataReader reader = null;
				
			// Unlike the other reads, the reader here is opened outside the try block. The
			// requested event also fires only after the reader is closed.
			if(transactionManager != null)
			{
				// In a transaction, the read takes part in it. If ExecuteReader throws, nothing
				// has been opened that needs closing.
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			try
			{
				// Fill maps the rows with the same rules as the other reads, so this procedure
				// must return the IncidenciaColumn layout plus any custom field columns.
				Fill(reader, tmp);
			}
			finally
			{
				// The reader is closed whether or not Fill completes.
				if (reader != null) reader.Close();
			}
			// Handlers see the filled list only after the reader is closed.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByElements", tmp));
			// An empty result returns an empty list, not null.
			return tmp;
		}
		
		/// <summary>
		/// Fills the collection from a record set and applies the custom fields
		/// </summary>
		public static TList<Incidencia> Fill(IDataReader reader, TList<Incidencia> rows)
		{
			// Custom fields are read by column name, so every procedure whose rows pass through
			// Fill must return those extra columns. If one is missing, GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Incidencia));
			// List change events are switched off while rows are added and switched back on at the
			// end. If reading throws partway, they stay off.
			rows.RaiseListChangedEvents = false;
			// Each Read advances one row. An empty reader skips the loop and returns the list
			// unchanged.
			while (reader.Read())
			{
				// A new entity per row, so rows never share an instance even if the same key
				// appears twice.
				Incidencia c = new Incidencia();
				
				// Entity events are suppressed while properties are assigned, so that loading does
				// not look like user edits.
				c.SuppressEntityEvents = true;
				// IncidenciaColumn values start at 1, so one is subtracted to get the zero-based
				// reader ordinal. The column order of the result set must match the enum.
				c.IdIncidencia = (System.Int64)reader[((int)IncidenciaColumn.IdIncidencia - 1)];
				// Setting the original key equal to the loaded key lets a later Update locate this
				// row even if IdIncidencia is then changed.
				c.OriginalIdIncidencia = c.IdIncidencia;
					// Columns that are never null are cast directly. A database null in one of
					// them throws InvalidCastException.
					c.FechaIncidencia = (System.DateTime)reader[((int)IncidenciaColumn.FechaIncidencia - 1)];
					// For a nullable column, IsDBNull is checked first, because unboxing
					// DBNull.Value to DateTime? would throw. A null column gives a null property.
					c.FechaFinIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.FechaFinIncidencia - 1)))?null:(System.DateTime?)reader[((int)IncidenciaColumn.FechaFinIncidencia - 1)];
					c.ObservacionesIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.ObservacionesIncidencia - 1)))?null:(System.String)reader[((int)IncidenciaColumn.ObservacionesIncidencia - 1)];
					c.CausaIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.CausaIncidencia - 1)))?null:(System.String)reader[((int)IncidenciaColumn.CausaIncidencia - 1)];
					c.IdTipoNoConformidad = (reader.IsDBNull(((int)IncidenciaColumn.IdTipoNoConformidad - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdTipoNoConformidad - 1)];
					c.IdProyecto = (reader.IsDBNull(((int)IncidenciaColumn.IdProyecto - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdProyecto - 1)];
					c.ReportadoPor = (reader.IsDBNull(((int)IncidenciaColumn.ReportadoPor - 1)))?null:(System.String)reader[((int)IncidenciaColumn.ReportadoPor - 1)];
					c.IdResponsableIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.IdResponsableIncidencia - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdResponsableIncidencia - 1)];
					// A not-null integer column is unboxed directly. The column must really be an
					// int in the result set, or the cast throws.
					c.EstadoIncidencia = (System.Int32)reader[((int)IncidenciaColumn.EstadoIncidencia - 1)];
					c.IdAreaSAT = (reader.IsDBNull(((int)IncidenciaColumn.IdAreaSAT - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdAreaSAT - 1)];
					// The amount is unboxed as decimal, so the column must come back as a
					// decimal-compatible SQL type.
					c.ImporteBruto = (System.Decimal)reader[((int)IncidenciaColumn.ImporteBruto - 1)];
					// The 64-bit object id is required in every row.
					c.IdSysObject = (System.Int64)reader[((int)IncidenciaColumn.IdSysObject - 1)];
					// A nullable flag keeps three states: true, false, or null when the column is
					// null.
					c.EsNoConformidad = (reader.IsDBNull(((int)IncidenciaColumn.EsNoConformidad - 1)))?null:(System.Boolean?)reader[((int)IncidenciaColumn.EsNoConformidad - 1)];
					c.FechaInicioTratamiento = (reader.IsDBNull(((int)IncidenciaColumn.FechaInicioTratamiento - 1)))?null:(System.DateTime?)reader[((int)IncidenciaColumn.FechaInicioTratamiento - 1)];
					c.ResumenIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.ResumenIncidencia - 1)))?null:(System.String)reader[((int)IncidenciaColumn.ResumenIncidencia - 1)];
					c.CopiarResumen = (reader.IsDBNull(((int)IncidenciaColumn.CopiarResumen - 1)))?null:(System.Boolean?)reader[((int)IncidenciaColumn.CopiarResumen - 1)];
					c.DescripcionIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.DescripcionIncidencia - 1)))?null:(System.String)reader[((int)IncidenciaColumn.DescripcionIncidencia - 1)];
					c.IdTipoGravedad = (reader.IsDBNull(((int)IncidenciaColumn.IdTipoGravedad - 1)))?null:(System.Int32?)reader[((int)IncidenciaColumn.IdTipoGravedad - 1)];
					c.IdResponsableAccionCorrectiva = (reader.IsDBNull(((int)IncidenciaColumn.IdResponsableAccionCorrectiva - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdResponsableAccionCorrectiva - 1)];
					c.EstadoAccionCorrectiva = (reader.IsDBNull(((int)IncidenciaColumn.EstadoAccionCorrectiva - 1)))?null:(System.Int32?)reader[((int)IncidenciaColumn.EstadoAccionCorrectiva - 1)];
					// Another required integer column, read without a null check.
					c.TipoNotificacionIncidencia = (System.Int32)reader[((int)IncidenciaColumn.TipoNotificacionIncidencia - 1)];
					c.FechaFinAccionCorrectiva = (reader.IsDBNull(((int)IncidenciaColumn.FechaFinAccionCorrectiva - 1)))?null:(System.DateTime?)reader[((int)IncidenciaColumn.FechaFinAccionCorrectiva - 1)];
					c.IdCargoRespIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.IdCargoRespIncidencia - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdCargoRespIncidencia - 1)];
					c.IdCargoRespAccionCorrectiva = (reader.IsDBNull(((int)IncidenciaColumn.IdCargoRespAccionCorrectiva - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdCargoRespAccionCorrectiva - 1)];
					// A string column read without IsDBNull. A null in this column makes the cast
					// throw, because DBNull cannot be cast to string.
					c.RiesgoIncidencia = (System.String)reader[((int)IncidenciaColumn.RiesgoIncidencia - 1)];
					c.IdTipoIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.IdTipoIncidencia - 1)))?null:(System.Int32?)reader[((int)IncidenciaColumn.IdTipoIncidencia - 1)];
					c.IdAuditoria = (reader.IsDBNull(((int)IncidenciaColumn.IdAuditoria - 1)))?null:(System.Int32?)reader[((int)IncidenciaColumn.IdAuditoria - 1)];
					c.FechaVencimientoIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.FechaVencimientoIncidencia - 1)))?null:(System.DateTime?)reader[((int)IncidenciaColumn.FechaVencimientoIncidencia - 1)];
					c.FechaVencimientoAccionCorrectiva = (reader.IsDBNull(((int)IncidenciaColumn.FechaVencimientoAccionCorrectiva - 1)))?null:(System.DateTime?)reader[((int)IncidenciaColumn.FechaVencimientoAccionCorrectiva - 1)];
					c.IdPlantillaIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.IdPlantillaIncidencia - 1)))?null:(System.Int32?)reader[((int)IncidenciaColumn.IdPlantillaIncidencia - 1)];
					// A nullable amount, so a null total stays null rather than becoming 0.
					c.TotalDesgloseCostes = (reader.IsDBNull(((int)IncidenciaColumn.TotalDesgloseCostes - 1)))?null:(System.Decimal?)reader[((int)IncidenciaColumn.TotalDesgloseCostes - 1)];
					c.EstadoTicket = (reader.IsDBNull(((int)IncidenciaColumn.EstadoTicket - 1)))?null:(System.String)reader[((int)IncidenciaColumn.EstadoTicket - 1)];
					// A required flag, read without a null check.
					c.Valorar = (System.Boolean)reader[((int)IncidenciaColumn.Valorar - 1)];
					c.FechaFinEstimada = (reader.IsDBNull(((int)IncidenciaColumn.FechaFinEstimada - 1)))?null:(System.DateTime?)reader[((int)IncidenciaColumn.FechaFinEstimada - 1)];
					c.TiempoEstimado = (reader.IsDBNull(((int)IncidenciaColumn.TiempoEstimado - 1)))?null:(System.Decimal?)reader[((int)IncidenciaColumn.TiempoEstimado - 1)];
					// The last fixed column. Its ordinal is one less than its IncidenciaColumn
					// value.
					c.IdSysCentroProductivo = (reader.IsDBNull(((int)IncidenciaColumn.IdSysCentroProductivo - 1)))?null:(System.Int32?)reader[((int)IncidenciaColumn.IdSysCentroProductivo - 1)];
				// A null list means no custom fields are defined, and only the fixed columns are
				// set.
				if (customFields != null)
				{
					// The same field list drives Insert and Update, so the names read here match
					// the parameters written there.
					foreach (LineaTabla field in customFields)
					{
						// GetValue returns DBNull.Value for a null column, so a null custom field
						// is stored in CustomFields as DBNull.Value, not as null.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// The freshly loaded values are marked as unchanged, so the entity does not start
				// out dirty.
				c.AcceptChanges();
				
				// Events are switched back on only after AcceptChanges, so the accept step raises
				// no entity events.
				c.SuppressEntityEvents = false;
				
				// The entity is added already accepted, so the list holds unchanged entities.
				rows.Add(c);
			}
			// This is reached only when every row was read without throwing.
			rows.RaiseListChangedEvents = true;
			// The same list passed in is returned, so callers may use either reference.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Incidencia"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity"><see cref="Incidencia"/> object to refresh.</param>
		/// <returns>A refreshed <see cref="Incidencia"/> object.</returns>
		/// <remarks>
		/// <para>This methods handle more complex operations than the <see cref="Fill(System.Data.IDataReader, Obvobex.Altrix.Model.TList&lt;Incidencia&gt;)"/>.</para>
		/// </remarks>
		public static void RefreshEntity(IDataReader reader, Incidencia entity)
		{
			// An empty reader leaves the entity untouched.
			if (!reader.Read()) return;
			
			// Only the first row is read, and any further rows in the reader are ignored. Values
			// are taken by ordinal, so the result set must follow IncidenciaColumn order.
			entity.IdIncidencia = (System.Int64)reader[((int)IncidenciaColumn.IdIncidencia - 1)];
			// The original key is read by column name, not by ordinal. Both lines must refer to
			// the same column for the key pair to agree.
			entity.OriginalIdIncidencia = (System.Int64)reader["IdIncidencia"];
			entity.FechaIncidencia = (System.DateTime)reader[((int)IncidenciaColumn.FechaIncidencia - 1)];
			entity.FechaFinIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.FechaFinIncidencia - 1)))?null:(System.DateTime?)reader[((int)IncidenciaColumn.FechaFinIncidencia - 1)];
			entity.ObservacionesIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.ObservacionesIncidencia - 1)))?null:(System.String)reader[((int)IncidenciaColumn.ObservacionesIncidencia - 1)];
			entity.CausaIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.CausaIncidencia - 1)))?null:(System.String)reader[((int)IncidenciaColumn.CausaIncidencia - 1)];
			entity.IdTipoNoConformidad = (reader.IsDBNull(((int)IncidenciaColumn.IdTipoNoConformidad - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdTipoNoConformidad - 1)];
			entity.IdProyecto = (reader.IsDBNull(((int)IncidenciaColumn.IdProyecto - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdProyecto - 1)];
			entity.ReportadoPor = (reader.IsDBNull(((int)IncidenciaColumn.ReportadoPor - 1)))?null:(System.String)reader[((int)IncidenciaColumn.ReportadoPor - 1)];
			entity.IdResponsableIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.IdResponsableIncidencia - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdResponsableIncidencia - 1)];
			// A required integer column unboxed directly.
			entity.EstadoIncidencia = (System.Int32)reader[((int)IncidenciaColumn.EstadoIncidencia - 1)];
			entity.IdAreaSAT = (reader.IsDBNull(((int)IncidenciaColumn.IdAreaSAT - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdAreaSAT - 1)];
			// The amount must come back as a decimal-compatible type.
			entity.ImporteBruto = (System.Decimal)reader[((int)IncidenciaColumn.ImporteBruto - 1)];
			entity.IdSysObject = (System.Int64)reader[((int)IncidenciaColumn.IdSysObject - 1)];
			entity.EsNoConformidad = (reader.IsDBNull(((int)IncidenciaColumn.EsNoConformidad - 1)))?null:(System.Boolean?)reader[((int)IncidenciaColumn.EsNoConformidad - 1)];
			entity.FechaInicioTratamiento = (reader.IsDBNull(((int)IncidenciaColumn.FechaInicioTratamiento - 1)))?null:(System.DateTime?)reader[((int)IncidenciaColumn.FechaInicioTratamiento - 1)];
			entity.ResumenIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.ResumenIncidencia - 1)))?null:(System.String)reader[((int)IncidenciaColumn.ResumenIncidencia - 1)];
			entity.CopiarResumen = (reader.IsDBNull(((int)IncidenciaColumn.CopiarResumen - 1)))?null:(System.Boolean?)reader[((int)IncidenciaColumn.CopiarResumen - 1)];
			entity.DescripcionIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.DescripcionIncidencia - 1)))?null:(System.String)reader[((int)IncidenciaColumn.DescripcionIncidencia - 1)];
			entity.IdTipoGravedad = (reader.IsDBNull(((int)IncidenciaColumn.IdTipoGravedad - 1)))?null:(System.Int32?)reader[((int)IncidenciaColumn.IdTipoGravedad - 1)];
			entity.IdResponsableAccionCorrectiva = (reader.IsDBNull(((int)IncidenciaColumn.IdResponsableAccionCorrectiva - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdResponsableAccionCorrectiva - 1)];
			entity.EstadoAccionCorrectiva = (reader.IsDBNull(((int)IncidenciaColumn.EstadoAccionCorrectiva - 1)))?null:(System.Int32?)reader[((int)IncidenciaColumn.EstadoAccionCorrectiva - 1)];
			entity.TipoNotificacionIncidencia = (System.Int32)reader[((int)IncidenciaColumn.TipoNotificacionIncidencia - 1)];
			entity.FechaFinAccionCorrectiva = (reader.IsDBNull(((int)IncidenciaColumn.FechaFinAccionCorrectiva - 1)))?null:(System.DateTime?)reader[((int)IncidenciaColumn.FechaFinAccionCorrectiva - 1)];
			entity.IdCargoRespIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.IdCargoRespIncidencia - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdCargoRespIncidencia - 1)];
			entity.IdCargoRespAccionCorrectiva = (reader.IsDBNull(((int)IncidenciaColumn.IdCargoRespAccionCorrectiva - 1)))?null:(System.String)reader[((int)IncidenciaColumn.IdCargoRespAccionCorrectiva - 1)];
			// Read without a null check, so a null here throws.
			entity.RiesgoIncidencia = (System.String)reader[((int)IncidenciaColumn.RiesgoIncidencia - 1)];
			entity.IdTipoIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.IdTipoIncidencia - 1)))?null:(System.Int32?)reader[((int)IncidenciaColumn.IdTipoIncidencia - 1)];
			entity.IdAuditoria = (reader.IsDBNull(((int)IncidenciaColumn.IdAuditoria - 1)))?null:(System.Int32?)reader[((int)IncidenciaColumn.IdAuditoria - 1)];
			entity.FechaVencimientoIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.FechaVencimientoIncidencia - 1)))?null:(System.DateTime?)reader[((int)IncidenciaColumn.FechaVencimientoIncidencia - 1)];
			entity.FechaVencimientoAccionCorrectiva = (reader.IsDBNull(((int)IncidenciaColumn.FechaVencimientoAccionCorrectiva - 1)))?null:(System.DateTime?)reader[((int)IncidenciaColumn.FechaVencimientoAccionCorrectiva - 1)];
			entity.IdPlantillaIncidencia = (reader.IsDBNull(((int)IncidenciaColumn.IdPlantillaIncidencia - 1)))?null:(System.Int32?)reader[((int)IncidenciaColumn.IdPlantillaIncidencia - 1)];
			entity.TotalDesgloseCostes = (reader.IsDBNull(((int)IncidenciaColumn.TotalDesgloseCostes - 1)))?null:(System.Decimal?)reader[((int)IncidenciaColumn.TotalDesgloseCostes - 1)];
			entity.EstadoTicket = (reader.IsDBNull(((int)IncidenciaColumn.EstadoTicket - 1)))?null:(System.String)reader[((int)IncidenciaColumn.EstadoTicket - 1)];
			// A required flag, cast directly.
			entity.Valorar = (System.Boolean)reader[((int)IncidenciaColumn.Valorar - 1)];
			entity.FechaFinEstimada = (reader.IsDBNull(((int)IncidenciaColumn.FechaFinEstimada - 1)))?null:(System.DateTime?)reader[((int)IncidenciaColumn.FechaFinEstimada - 1)];
			entity.TiempoEstimado = (reader.IsDBNull(((int)IncidenciaColumn.TiempoEstimado - 1)))?null:(System.Decimal?)reader[((int)IncidenciaColumn.TiempoEstimado - 1)];
			// Unlike Fill, this overload does not suppress entity events while assigning, and it
			// leaves custom fields unchanged.
			entity.IdSysCentroProductivo = (reader.IsDBNull(((int)IncidenciaColumn.IdSysCentroProductivo - 1)))?null:(System.Int32?)reader[((int)IncidenciaColumn.IdSysCentroProductivo - 1)];
			// Accepting changes makes the refreshed values the new baseline, so the entity reports
			// no pending edits afterwards.
			entity.AcceptChanges();
		}

		
		/// <summary>
		/// Refreshes the <see cref="Incidencia"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load the data from.</param>
		/// <param name="entity"><see cref="Incidencia"/> object to refresh.</param>
		/// <returns>A refreshed <see cref="Incidencia"/> object.</returns>
		/// <remarks>
		/// <para>This methods handle more complex operations than the <see cref="Fill(System.Data.IDataReader, Obvobex.Altrix.Model.TList&lt;Incidencia&gt;)"/>.</para>
		/// </remarks>
		public static void RefreshEntity(DataSet dataSet, Incidencia entity)
		{
			// Only the first row of the first table is used. An empty result set throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			// Columns are looked up by name here, so their order in the DataSet does not matter,
			// unlike the reader overload.
			entity.IdIncidencia = (System.Int64)dataRow["IdIncidencia"];
			// Both keys come from the same column, so the entity starts with matching current and
			// original keys.
			entity.OriginalIdIncidencia = (System.Int64)dataRow["IdIncidencia"];
			entity.FechaIncidencia = (System.DateTime)dataRow["FechaIncidencia"];
			// Convert.IsDBNull tests for DBNull.Value before unboxing, so a null column becomes a
			// null property.
			entity.FechaFinIncidencia = (Convert.IsDBNull(dataRow["FechaFinIncidencia"]))?null:(System.DateTime?)dataRow["FechaFinIncidencia"];
			entity.ObservacionesIncidencia = (Convert.IsDBNull(dataRow["ObservacionesIncidencia"]))?null:(System.String)dataRow["ObservacionesIncidencia"];
			entity.CausaIncidencia = (Convert.IsDBNull(dataRow["CausaIncidencia"]))?null:(System.String)dataRow["CausaIncidencia"];
			entity.IdTipoNoConformidad = (Convert.IsDBNull(dataRow["IdTipoNoConformidad"]))?null:(System.String)dataRow["IdTipoNoConformidad"];
			entity.IdProyecto = (Convert.IsDBNull(dataRow["IdProyecto"]))?null:(System.String)dataRow["IdProyecto"];
			entity.ReportadoPor = (Convert.IsDBNull(dataRow["ReportadoPor"]))?null:(System.String)dataRow["ReportadoPor"];
			entity.IdResponsableIncidencia = (Convert.IsDBNull(dataRow["IdResponsableIncidencia"]))?null:(System.String)dataRow["IdResponsableIncidencia"];
			// Required columns are unboxed directly and throw on a null value.
			entity.EstadoIncidencia = (System.Int32)dataRow["EstadoIncidencia"];
			entity.IdAreaSAT = (Convert.IsDBNull(dataRow["IdAreaSAT"]))?null:(System.String)dataRow["IdAreaSAT"];
			entity.ImporteBruto = (System.Decimal)dataRow["ImporteBruto"];
			entity.IdSysObject = (System.Int64)dataRow["IdSysObject"];
			entity.EsNoConformidad = (Convert.IsDBNull(dataRow["EsNoConformidad"]))?null:(System.Boolean?)dataRow["EsNoConformidad"];
			entity.FechaInicioTratamiento = (Convert.IsDBNull(dataRow["FechaInicioTratamiento"]))?null:(System.DateTime?)dataRow["FechaInicioTratamiento"];
			entity.ResumenIncidencia = (Convert.IsDBNull(dataRow["ResumenIncidencia"]))?null:(System.String)dataRow["ResumenIncidencia"];
			entity.CopiarResumen = (Convert.IsDBNull(dataRow["CopiarResumen"]))?null:(System.Boolean?)dataRow["CopiarResumen"];
			entity.DescripcionIncidencia = (Convert.IsDBNull(dataRow["DescripcionIncidencia"]))?null:(System.String)dataRow["DescripcionIncidencia"];
			entity.IdTipoGravedad = (Convert.IsDBNull(dataRow["IdTipoGravedad"]))?null:(System.Int32?)dataRow["IdTipoGravedad"];
			entity.IdResponsableAccionCorrectiva = (Convert.IsDBNull(dataRow["IdResponsableAccionCorrectiva"]))?null:(System.String)dataRow["IdResponsableAccionCorrectiva"];
			entity.EstadoAccionCorrectiva = (Convert.IsDBNull(dataRow["EstadoAccionCorrectiva"]))?null:(System.Int32?)dataRow["EstadoAccionCorrectiva"];
			entity.TipoNotificacionIncidencia = (System.Int32)dataRow["TipoNotificacionIncidencia"];
			entity.FechaFinAccionCorrectiva = (Convert.IsDBNull(dataRow["FechaFinAccionCorrectiva"]))?null:(System.DateTime?)dataRow["FechaFinAccionCorrectiva"];
			entity.IdCargoRespIncidencia = (Convert.IsDBNull(dataRow["IdCargoRespIncidencia"]))?null:(System.String)dataRow["IdCargoRespIncidencia"];
			entity.IdCargoRespAccionCorrectiva = (Convert.IsDBNull(dataRow["IdCargoRespAccionCorrectiva"]))?null:(System.String)dataRow["IdCargoRespAccionCorrectiva"];
			// A null in this column throws, because it is cast without a null check.
			entity.RiesgoIncidencia = (System.String)dataRow["RiesgoIncidencia"];
			entity.IdTipoIncidencia = (Convert.IsDBNull(dataRow["IdTipoIncidencia"]))?null:(System.Int32?)dataRow["IdTipoIncidencia"];
			entity.IdAuditoria = (Convert.IsDBNull(dataRow["IdAuditoria"]))?null:(System.Int32?)dataRow["IdAuditoria"];
			entity.FechaVencimientoIncidencia = (Convert.IsDBNull(dataRow["FechaVencimientoIncidencia"]))?null:(System.DateTime?)dataRow["FechaVencimientoIncidencia"];
			entity.FechaVencimientoAccionCorrectiva = (Convert.IsDBNull(dataRow["FechaVencimientoAccionCorrectiva"]))?null:(System.DateTime?)dataRow["FechaVencimientoAccionCorrectiva"];
			entity.IdPlantillaIncidencia = (Convert.IsDBNull(dataRow["IdPlantillaIncidencia"]))?null:(System.Int32?)dataRow["IdPlantillaIncidencia"];
			entity.TotalDesgloseCostes = (Convert.IsDBNull(dataRow["TotalDesgloseCostes"]))?null:(System.Decimal?)dataRow["TotalDesgloseCostes"];
			entity.EstadoTicket = (Convert.IsDBNull(dataRow["EstadoTicket"]))?null:(System.String)dataRow["EstadoTicket"];
			entity.Valorar = (System.Boolean)dataRow["Valorar"];
			entity.FechaFinEstimada = (Convert.IsDBNull(dataRow["FechaFinEstimada"]))?null:(System.DateTime?)dataRow["FechaFinEstimada"];
			entity.TiempoEstimado = (Convert.IsDBNull(dataRow["TiempoEstimado"]))?null:(System.Decimal?)dataRow["TiempoEstimado"];
			// Custom fields are not read from the DataSet, so any values already in CustomFields
			// stay as they were.
			entity.IdSysCentroProductivo = (Convert.IsDBNull(dataRow["IdSysCentroProductivo"]))?null:(System.Int32?)dataRow["IdSysCentroProductivo"];
			// Accepting changes after the refresh clears any pending-edit state on the entity.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep 
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Incidencia entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null) return;
			
			#region AreasSATSource	
			// A parent reference is fetched only when none is already attached, so a preloaded
			// source object is kept as it is.
			if (CanDeepLoad(entity, "AreasSAT|IdAreaSATSource", deepLoadType, innerList) && entity.IdAreaSATSource == null)
			{
				// IdAreaSAT is passed as it stands, so a null key reaches the lookup as null. The
				// other string keys below become empty strings instead.
				entity.IdAreaSATSource = DataRepository.AreasSATProvider.GetByIdAreaSAT(transactionManager, entity.IdAreaSAT);

				// A nested load runs only when deep is set and the lookup found a row. A missing
				// parent stops the chain here.
				if (deep && entity.IdAreaSATSource != null)
				{
					// SkipChildren is set around the nested call so that the parent loads without
					// its own child collections, then it is cleared for the next step.
					innerList.SkipChildren = true;
					// The same session is passed down, so CanDeepLoad in the nested provider can
					// see what this call has already loaded.
					DataRepository.AreasSATProvider.DeepLoad(transactionManager, entity.IdAreaSATSource, deep, deepLoadType, childTypes, innerList);
					// The flag is reset right away, so the next reference below starts with
					// children allowed again.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region AuditoriaSource	
			// The key for the audit reference is checked through CanDeepLoad with the same type
			// and property name pair used by the other references.
			if (CanDeepLoad(entity, "Auditoria|IdAuditoriaSource", deepLoadType, innerList) && entity.IdAuditoriaSource == null)
			{
				// A null IdAuditoria becomes 0 and is looked up as such, so a missing key leads to
				// a lookup that may return null rather than to an exception.
				entity.IdAuditoriaSource = DataRepository.AuditoriaProvider.GetByIdAuditoria(transactionManager, entity.IdAuditoria ?? 0);

				// Without deep, only the audit row itself is attached.
				if (deep && entity.IdAuditoriaSource != null)
				{
					innerList.SkipChildren = true;
					// SkipChildren was set just before this call, so the audit's own child
					// collections are left out.
					DataRepository.AuditoriaProvider.DeepLoad(transactionManager, entity.IdAuditoriaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CargosSource	
			// The two position references each use their own key in the CanDeepLoad check, so one
			// can be loaded while the other is not.
			if (CanDeepLoad(entity, "Cargos|IdCargoRespIncidenciaSource", deepLoadType, innerList) && entity.IdCargoRespIncidenciaSource == null)
			{
				// A null key is passed as an empty string. The lookup is still run, and the source
				// may come back null.
				entity.IdCargoRespIncidenciaSource = DataRepository.CargosProvider.GetByIdCargo(transactionManager, entity.IdCargoRespIncidencia ?? string.Empty);

				// A nested load needs both deep and a found position row.
				if (deep && entity.IdCargoRespIncidenciaSource != null)
				{
					innerList.SkipChildren = true;
					// The same provider serves both position references, and the session flag
					// keeps its child collections out.
					DataRepository.CargosProvider.DeepLoad(transactionManager, entity.IdCargoRespIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CargosSource1	
			// The second position reference follows the first, on the corrective-action key.
			if (CanDeepLoad(entity, "Cargos|IdCargoRespAccionCorrectivaSource", deepLoadType, innerList) && entity.IdCargoRespAccionCorrectivaSource == null)
			{
				// A null key becomes an empty string here too, so the lookup still runs.
				entity.IdCargoRespAccionCorrectivaSource = DataRepository.CargosProvider.GetByIdCargo(transactionManager, entity.IdCargoRespAccionCorrectiva ?? string.Empty);

				if (deep && entity.IdCargoRespAccionCorrectivaSource != null)
				{
					// The flag is set and cleared around each nested call separately.
					innerList.SkipChildren = true;
					DataRepository.CargosProvider.DeepLoad(transactionManager, entity.IdCargoRespAccionCorrectivaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CentrosProductivosSource	
			// The production-centre reference is loaded only if none is already attached.
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) && entity.IdSysCentroProductivoSource == null)
			{
				// A null id becomes 0. For example, an entity with no centre triggers a lookup for
				// id 0, which may come back null.
				entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo ?? 0);

				if (deep && entity.IdSysCentroProductivoSource != null)
				{
					// SkipChildren limits the nested load to the centre's own references.
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region EmpleadosSource	
			// Three employee references are handled one after another, each under its own type and
			// property name pair.
			if (CanDeepLoad(entity, "Empleados|ReportadoPorSource", deepLoadType, innerList) && entity.ReportadoPorSource == null)
			{
				// ReportadoPor holds an employee key. A null value becomes an empty string for the
				// lookup.
				entity.ReportadoPorSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.ReportadoPor ?? string.Empty);

				if (deep && entity.ReportadoPorSource != null)
				{
					// The nested employee load skips that employee's child collections.
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.ReportadoPorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region EmpleadosSource1	
			// The second employee reference uses the corrective-action responsible key.
			if (CanDeepLoad(entity, "Empleados|IdResponsableAccionCorrectivaSource", deepLoadType, innerList) && entity.IdResponsableAccionCorrectivaSource == null)
			{
				// Same null-to-empty-string rule as the other string keys.
				entity.IdResponsableAccionCorrectivaSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableAccionCorrectiva ?? string.Empty);

				if (deep && entity.IdResponsableAccionCorrectivaSource != null)
				{
					// The flag is set only around this nested call.
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableAccionCorrectivaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region EmpleadosSource2	
			// The third employee reference uses the incidence responsible key.
			if (CanDeepLoad(entity, "Empleados|IdResponsableIncidenciaSource", deepLoadType, innerList) && entity.IdResponsableIncidenciaSource == null)
			{
				// A null key becomes an empty string here as well.
				entity.IdResponsableIncidenciaSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdResponsableIncidencia ?? string.Empty);

				if (deep && entity.IdResponsableIncidenciaSource != null)
				{
					// The nested load skips the employee's child collections.
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdResponsableIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ProyectoSource	
			// The project reference follows the same lookup-then-nest pattern.
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) && entity.IdProyectoSource == null)
			{
				// A null project key becomes an empty string for the lookup.
				entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto ?? string.Empty);

				if (deep && entity.IdProyectoSource != null)
				{
					// The project's child collections are skipped during its nested load.
					innerList.SkipChildren = true;
					DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoGravedadSource	
			// The severity type reference is loaded only when none is attached yet.
			if (CanDeepLoad(entity, "TipoGravedad|IdTipoGravedadSource", deepLoadType, innerList) && entity.IdTipoGravedadSource == null)
			{
				// A null id becomes 0 for the lookup. For example, an empty IdTipoGravedad asks
				// for type 0.
				entity.IdTipoGravedadSource = DataRepository.TipoGravedadProvider.GetByIdTipoGravedad(transactionManager, entity.IdTipoGravedad ?? 0);

				if (deep && entity.IdTipoGravedadSource != null)
				{
					// The nested severity load skips that row's child collections.
					innerList.SkipChildren = true;
					DataRepository.TipoGravedadProvider.DeepLoad(transactionManager, entity.IdTipoGravedadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoIncidenciaSource	
			// The incidence type reference follows the same rules as the severity type.
			if (CanDeepLoad(entity, "TipoIncidencia|IdTipoIncidenciaSource", deepLoadType, innerList) && entity.IdTipoIncidenciaSource == null)
			{
				// A null id is looked up as 0.
				entity.IdTipoIncidenciaSource = DataRepository.TipoIncidenciaProvider.GetByIdTipoIncidencia(transactionManager, entity.IdTipoIncidencia ?? 0);

				if (deep && entity.IdTipoIncidenciaSource != null)
				{
					// SkipChildren limits the nested load.
					innerList.SkipChildren = true;
					DataRepository.TipoIncidenciaProvider.DeepLoad(transactionManager, entity.IdTipoIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TipoNoConformidadSource	
			// The non-conformity type reference has a string key, unlike the two integer type
			// references above.
			if (CanDeepLoad(entity, "TipoNoConformidad|IdTipoNoConformidadSource", deepLoadType, innerList) && entity.IdTipoNoConformidadSource == null)
			{
				// A null key becomes an empty string for the lookup.
				entity.IdTipoNoConformidadSource = DataRepository.TipoNoConformidadProvider.GetByIdTipoNoConformidad(transactionManager, entity.IdTipoNoConformidad ?? string.Empty);

				if (deep && entity.IdTipoNoConformidadSource != null)
				{
					// The last parent reference. Its nested load also skips children.
					innerList.SkipChildren = true;
					DataRepository.TipoNoConformidadProvider.DeepLoad(transactionManager, entity.IdTipoNoConformidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child collections are first fetched and queued here, then deep loaded together after
			// the loop.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();		
			#region List<NotificacionIncidencia>
			// Each collection is reloaded from the database whenever CanDeepLoad allows it. Any
			// items already held in memory are replaced.
			if (CanDeepLoad(entity, "List<NotificacionIncidencia>|NotificacionIncidenciaCollection", deepLoadType, innerList)) 
			{
				// Each child provider is asked for the rows whose foreign key equals this entity's
				// IdIncidencia, so the key must be set before DeepLoad is called.
				entity.NotificacionIncidenciaCollection = DataRepository.NotificacionIncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);

				// The nested deep load is queued only when deep is set and the fetched collection
				// has rows. An empty collection causes no further calls.
				if (deep && entity.NotificacionIncidenciaCollection.Count > 0)
				{
					// The method group is cast to DeepLoadHandle so it can be stored as a
					// Delegate. The argument array must follow DeepLoad's parameter order:
					// transaction, collection, deep, load type, child types, session.
					deepHandles.Add("NotificacionIncidenciaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.NotificacionIncidencia>) DataRepository.NotificacionIncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.NotificacionIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region List<LineaCosteIncidencia>
			// Each collection is checked on its own, so any subset of the collections can be
			// loaded in one call.
			if (CanDeepLoad(entity, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollection", deepLoadType, innerList)) 
			{
				// The cost line rows are fetched by the parent key.
				entity.LineaCosteIncidenciaCollection = DataRepository.LineaCosteIncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);

				if (deep && entity.LineaCosteIncidenciaCollection.Count > 0)
				{
					// Each collection name is added at most once per call, so Add never meets a
					// duplicate key.
					deepHandles.Add("LineaCosteIncidenciaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaCosteIncidencia>) DataRepository.LineaCosteIncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaCosteIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region List<PropuestaMejora>
			// Improvement proposals are fetched by the parent key.
			if (CanDeepLoad(entity, "List<PropuestaMejora>|PropuestaMejoraCollection", deepLoadType, innerList)) 
			{
				entity.PropuestaMejoraCollection = DataRepository.PropuestaMejoraProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);

				if (deep && entity.PropuestaMejoraCollection.Count > 0)
				{
					// The stored arguments refer to the collection just assigned to the entity.
					deepHandles.Add("PropuestaMejoraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PropuestaMejora>) DataRepository.PropuestaMejoraProvider.DeepLoad,
						new object[] { transactionManager, entity.PropuestaMejoraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region List<SeguimientoTarea>
			if (CanDeepLoad(entity, "List<SeguimientoTarea>|SeguimientoTareaCollection", deepLoadType, innerList)) 
			{
				// Follow-up tasks are fetched by the parent key.
				entity.SeguimientoTareaCollection = DataRepository.SeguimientoTareaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);

				if (deep && entity.SeguimientoTareaCollection.Count > 0)
				{
					// The nested load of this collection runs later, in the loop after the last
					// collection.
					deepHandles.Add("SeguimientoTareaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SeguimientoTarea>) DataRepository.SeguimientoTareaProvider.DeepLoad,
						new object[] { transactionManager, entity.SeguimientoTareaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region List<Albaranes>
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList)) 
			{
				// Delivery note rows are fetched by the parent key.
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);

				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					// The argument array is boxed into object, and the loop below casts it back to
					// object[].
					deepHandles.Add("AlbaranesCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Albaranes>) DataRepository.AlbaranesProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region List<PedidosCompra>
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList)) 
			{
				// Purchase order rows are fetched by the parent key.
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);

				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					// The handle is typed to the purchase order entity, so it matches only that
					// provider's DeepLoad.
					deepHandles.Add("PedidosCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region List<OTM>
			if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList)) 
			{
				// OTM rows are fetched by the parent key.
				entity.OTMCollection = DataRepository.OTMProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);

				if (deep && entity.OTMCollection.Count > 0)
				{
					// This queues the nested load of the OTM collection.
					deepHandles.Add("OTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.OTM>) DataRepository.OTMProvider.DeepLoad,
						new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region List<LineaIncidencia>
			if (CanDeepLoad(entity, "List<LineaIncidencia>|LineaIncidenciaCollection", deepLoadType, innerList)) 
			{
				// Line rows are fetched by the parent key.
				entity.LineaIncidenciaCollection = DataRepository.LineaIncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);

				if (deep && entity.LineaIncidenciaCollection.Count > 0)
				{
					// This queues the nested load of the line collection.
					deepHandles.Add("LineaIncidenciaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaIncidencia>) DataRepository.LineaIncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region List<Documento>
			if (CanDeepLoad(entity, "List<Documento>|DocumentoCollection", deepLoadType, innerList)) 
			{
				// Document rows are fetched by the parent key.
				entity.DocumentoCollection = DataRepository.DocumentoProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);

				if (deep && entity.DocumentoCollection.Count > 0)
				{
					// This queues the nested load of the document collection.
					deepHandles.Add("DocumentoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Documento>) DataRepository.DocumentoProvider.DeepLoad,
						new object[] { transactionManager, entity.DocumentoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region List<Pedidos>
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList)) 
			{
				// Order rows are fetched by the parent key.
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);

				if (deep && entity.PedidosCollection.Count > 0)
				{
					// This queues the nested load of the order collection.
					deepHandles.Add("PedidosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Pedidos>) DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region List<AlbaranCompra>
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList)) 
			{
				// Purchase delivery rows are fetched by the parent key.
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					// This queues the nested load of the purchase delivery collection.
					deepHandles.Add("AlbaranCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			
			#region List<ParteOTM>
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList)) 
			{
				// Parte OTM rows are fetched by the parent key.
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					// The last collection is queued, and the loop below then runs every queued
					// handle.
					deepHandles.Add("ParteOTMCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ParteOTM>) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			#endregion 
			// Load all collections in one go if possible

			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke calls each stored DeepLoad with its argument array. An exception
				// thrown inside arrives wrapped in a TargetInvocationException. Run order follows
				// the dictionary's enumeration, which does not promise insertion order.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// The dictionary is local, so dropping the reference ends the method's hold on the
			// queued argument arrays.
			deepHandles = null;
			
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Uses the strategy pattern to execute the Find method in the SQL provider.
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model objects.</returns>
		/// <remarks>In order to return all rows, you can pass null for the parameters.</remarks>
		public override TList<Incidencia> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Starts at null so the finally block closes only a reader that was actually opened.
			IDataReader reader = null;
			SqlFilterParameterCollection sqlFilterParameters = null;
			// A null filter becomes an empty collection, which makes the query return all rows.
			if (parameters == null)
			{
				// The empty collection has no filters, so the loop below adds no parameters.
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				// GetParameters turns the caller's filters into SQL filter parameters whose names
				// the dynamic command refers to.
				sqlFilterParameters = parameters.GetParameters();
			}
			
			// A fresh SqlDatabase per call, as in the other reads.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, the filters and orderBy are all handed to the provider, which
			// builds the command for the dynamic find procedure. How orderBy is applied is decided
			// there.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_Find_Dynamic", typeof(IncidenciaColumn), sqlFilterParameters, orderBy);
			
			// Every filter gets a parameter with the name, type and value it reports. The wrapper
			// built above has to refer to these same names.
			for (int i=0; i < sqlFilterParameters.Count; i++)
			{
				// Filters are taken in index order. Each becomes one input parameter.
				SqlFilterParameter sqlParam = sqlFilterParameters[i];    
				// GetValue supplies the value, and the filter's own DbType sets how it is sent.
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue() ); 
			}

			// As in the index lookups, the list is created before the event so handlers and Fill
			// share it.
			TList<Incidencia> tmp = new TList<Incidencia>();
			// The requesting event fires after every filter parameter has been added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			try
			{
				// In a transaction, the find takes part in it.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The find procedure must return the IncidenciaColumn layout plus any custom field
				// columns, because Fill reads both.
				Fill(reader, tmp);
				// Handlers see the filled result before it is returned.
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				// The reader is closed on every path.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			// No matching rows gives an empty list.
			return tmp;
		}
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Writes every Added entity in the list to the table in one bulk operation, then accepts
		/// those entities. Entities in any other state are left untouched.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Incidencia> entities)
		{
			// An open transaction manager makes the bulk copy join its connection and transaction.
			// Otherwise a separate connection is opened from the connection string. In both cases
			// the copy checks constraints.
			using (SqlBulkCopy bulkCopy = (transactionManager != null && transactionManager.IsOpen) ? new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction) : new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints))
			{
				// The timeout is in seconds, so 360 gives the copy six minutes.
				bulkCopy.BulkCopyTimeout = 360;
				// Rows go straight into the table, with no stored procedure involved.
				bulkCopy.DestinationTableName = "Incidencia";
				// The DataTable mirrors the table's fixed columns. Each AllowDBNull value matches
				// whether the entity property can be null.
				DataTable dataTable = new DataTable();
				DataColumn column;
				
				// Create Column Schema
				// IdIncidencia
				column = dataTable.Columns.Add("IdIncidencia", typeof(System.Int64));
				// The key is required, so a row cannot be added to the table without one.
				column.AllowDBNull = false;
				// FechaIncidencia
				column = dataTable.Columns.Add("FechaIncidencia", typeof(System.DateTime));
				column.AllowDBNull = false;
				// FechaFinIncidencia
				column = dataTable.Columns.Add("FechaFinIncidencia", typeof(System.DateTime));
				// Nullable columns allow DBNull.Value, which the row-building loop uses for empty
				// values.
				column.AllowDBNull = true;
				// ObservacionesIncidencia
				column = dataTable.Columns.Add("ObservacionesIncidencia", typeof(System.String));
				column.AllowDBNull = true;
				// CausaIncidencia
				column = dataTable.Columns.Add("CausaIncidencia", typeof(System.String));
				column.AllowDBNull = true;
				// IdTipoNoConformidad
				column = dataTable.Columns.Add("IdTipoNoConformidad", typeof(System.String));
				column.AllowDBNull = true;
				// IdProyecto
				column = dataTable.Columns.Add("IdProyecto", typeof(System.String));
				column.AllowDBNull = true;
				// ReportadoPor
				column = dataTable.Columns.Add("ReportadoPor", typeof(System.String));
				column.AllowDBNull = true;
				// IdResponsableIncidencia
				column = dataTable.Columns.Add("IdResponsableIncidencia", typeof(System.String));
				column.AllowDBNull = true;
				// EstadoIncidencia
				column = dataTable.Columns.Add("EstadoIncidencia", typeof(System.Int32));
				// A required integer column, filled from a non-nullable property.
				column.AllowDBNull = false;
				// IdAreaSAT
				column = dataTable.Columns.Add("IdAreaSAT", typeof(System.String));
				column.AllowDBNull = true;
				// ImporteBruto
				column = dataTable.Columns.Add("ImporteBruto", typeof(System.Decimal));
				column.AllowDBNull = false;
				// IdSysObject
				column = dataTable.Columns.Add("IdSysObject", typeof(System.Int64));
				column.AllowDBNull = false;
				// EsNoConformidad
				column = dataTable.Columns.Add("EsNoConformidad", typeof(System.Boolean));
				column.AllowDBNull = true;
				// FechaInicioTratamiento
				column = dataTable.Columns.Add("FechaInicioTratamiento", typeof(System.DateTime));
				column.AllowDBNull = true;
				// ResumenIncidencia
				column = dataTable.Columns.Add("ResumenIncidencia", typeof(System.String));
				column.AllowDBNull = true;
				// CopiarResumen
				column = dataTable.Columns.Add("CopiarResumen", typeof(System.Boolean));
				column.AllowDBNull = true;
				// DescripcionIncidencia
				column = dataTable.Columns.Add("DescripcionIncidencia", typeof(System.String));
				column.AllowDBNull = true;
				// IdTipoGravedad
				column = dataTable.Columns.Add("IdTipoGravedad", typeof(System.Int32));
				column.AllowDBNull = true;
				// IdResponsableAccionCorrectiva
				column = dataTable.Columns.Add("IdResponsableAccionCorrectiva", typeof(System.String));
				column.AllowDBNull = true;
				// EstadoAccionCorrectiva
				column = dataTable.Columns.Add("EstadoAccionCorrectiva", typeof(System.Int32));
				column.AllowDBNull = true;
				// TipoNotificacionIncidencia
				column = dataTable.Columns.Add("TipoNotificacionIncidencia", typeof(System.Int32));
				column.AllowDBNull = false;
				// FechaFinAccionCorrectiva
				column = dataTable.Columns.Add("FechaFinAccionCorrectiva", typeof(System.DateTime));
				column.AllowDBNull = true;
				// IdCargoRespIncidencia
				column = dataTable.Columns.Add("IdCargoRespIncidencia", typeof(System.String));
				column.AllowDBNull = true;
				// IdCargoRespAccionCorrectiva
				column = dataTable.Columns.Add("IdCargoRespAccionCorrectiva", typeof(System.String));
				column.AllowDBNull = true;
				// RiesgoIncidencia
				column = dataTable.Columns.Add("RiesgoIncidencia", typeof(System.String));
				// Required here, and filled from the entity without a null check.
				column.AllowDBNull = false;
				// IdTipoIncidencia
				column = dataTable.Columns.Add("IdTipoIncidencia", typeof(System.Int32));
				column.AllowDBNull = true;
				// IdAuditoria
				column = dataTable.Columns.Add("IdAuditoria", typeof(System.Int32));
				column.AllowDBNull = true;
				// FechaVencimientoIncidencia
				column = dataTable.Columns.Add("FechaVencimientoIncidencia", typeof(System.DateTime));
				column.AllowDBNull = true;
				// FechaVencimientoAccionCorrectiva
				column = dataTable.Columns.Add("FechaVencimientoAccionCorrectiva", typeof(System.DateTime));
				column.AllowDBNull = true;
				// IdPlantillaIncidencia
				column = dataTable.Columns.Add("IdPlantillaIncidencia", typeof(System.Int32));
				column.AllowDBNull = true;
				// TotalDesgloseCostes
				column = dataTable.Columns.Add("TotalDesgloseCostes", typeof(System.Decimal));
				column.AllowDBNull = true;
				// EstadoTicket
				column = dataTable.Columns.Add("EstadoTicket", typeof(System.String));
				column.AllowDBNull = true;
				// Valorar
				column = dataTable.Columns.Add("Valorar", typeof(System.Boolean));
				// A required flag, filled from a non-nullable property.
				column.AllowDBNull = false;
				// FechaFinEstimada
				column = dataTable.Columns.Add("FechaFinEstimada", typeof(System.DateTime));
				column.AllowDBNull = true;
				// TiempoEstimado
				column = dataTable.Columns.Add("TiempoEstimado", typeof(System.Decimal));
				column.AllowDBNull = true;
				// IdSysCentroProductivo
				column = dataTable.Columns.Add("IdSysCentroProductivo", typeof(System.Int32));
				// This is the last schema column. Only these fixed columns are mapped, so custom
				// fields in CustomFields are not part of the copy.
				column.AllowDBNull = true;
				
				// Add Column Maps
				// IdIncidencia
				bulkCopy.ColumnMappings.Add("IdIncidencia", "IdIncidencia");
				// FechaIncidencia
				bulkCopy.ColumnMappings.Add("FechaIncidencia", "FechaIncidencia");
				// FechaFinIncidencia
				bulkCopy.ColumnMappings.Add("FechaFinIncidencia", "FechaFinIncidencia");
				// ObservacionesIncidencia
				bulkCopy.ColumnMappings.Add("ObservacionesIncidencia", "ObservacionesIncidencia");
				// CausaIncidencia
				bulkCopy.ColumnMappings.Add("CausaIncidencia", "CausaIncidencia");
				// IdTipoNoConformidad
				bulkCopy.ColumnMappings.Add("IdTipoNoConformidad", "IdTipoNoConformidad");
				// IdProyecto
				bulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto");
				// ReportadoPor
				bulkCopy.ColumnMappings.Add("ReportadoPor", "ReportadoPor");
				// IdResponsableIncidencia
				bulkCopy.ColumnMappings.Add("IdResponsableIncidencia", "IdResponsableIncidencia");
				// EstadoIncidencia
				bulkCopy.ColumnMappings.Add("EstadoIncidencia", "EstadoIncidencia");
				// IdAreaSAT
				bulkCopy.ColumnMappings.Add("IdAreaSAT", "IdAreaSAT");
				// ImporteBruto
				bulkCopy.ColumnMappings.Add("ImporteBruto", "ImporteBruto");
				// IdSysObject
				bulkCopy.ColumnMappings.Add("IdSysObject", "IdSysObject");
				// EsNoConformidad
				bulkCopy.ColumnMappings.Add("EsNoConformidad", "EsNoConformidad");
				// FechaInicioTratamiento
				bulkCopy.ColumnMappings.Add("FechaInicioTratamiento", "FechaInicioTratamiento");
				// ResumenIncidencia
				bulkCopy.ColumnMappings.Add("ResumenIncidencia", "ResumenIncidencia");
				// CopiarResumen
				bulkCopy.ColumnMappings.Add("CopiarResumen", "CopiarResumen");
				// DescripcionIncidencia
				bulkCopy.ColumnMappings.Add("DescripcionIncidencia", "DescripcionIncidencia");
				// IdTipoGravedad
				bulkCopy.ColumnMappings.Add("IdTipoGravedad", "IdTipoGravedad");
				// IdResponsableAccionCorrectiva
				bulkCopy.ColumnMappings.Add("IdResponsableAccionCorrectiva", "IdResponsableAccionCorrectiva");
				// EstadoAccionCorrectiva
				bulkCopy.ColumnMappings.Add("EstadoAccionCorrectiva", "EstadoAccionCorrectiva");
				// TipoNotificacionIncidencia
				bulkCopy.ColumnMappings.Add("TipoNotificacionIncidencia", "TipoNotificacionIncidencia");
				// FechaFinAccionCorrectiva
				bulkCopy.ColumnMappings.Add("FechaFinAccionCorrectiva", "FechaFinAccionCorrectiva");
				// IdCargoRespIncidencia
				bulkCopy.ColumnMappings.Add("IdCargoRespIncidencia", "IdCargoRespIncidencia");
				// IdCargoRespAccionCorrectiva
				bulkCopy.ColumnMappings.Add("IdCargoRespAccionCorrectiva", "IdCargoRespAccionCorrectiva");
				// RiesgoIncidencia
				bulkCopy.ColumnMappings.Add("RiesgoIncidencia", "RiesgoIncidencia");
				// IdTipoIncidencia
				bulkCopy.ColumnMappings.Add("IdTipoIncidencia", "IdTipoIncidencia");
				// IdAuditoria
				bulkCopy.ColumnMappings.Add("IdAuditoria", "IdAuditoria");
				// FechaVencimientoIncidencia
				bulkCopy.ColumnMappings.Add("FechaVencimientoIncidencia", "FechaVencimientoIncidencia");
				// FechaVencimientoAccionCorrectiva
				bulkCopy.ColumnMappings.Add("FechaVencimientoAccionCorrectiva", "FechaVencimientoAccionCorrectiva");
				// IdPlantillaIncidencia
				bulkCopy.ColumnMappings.Add("IdPlantillaIncidencia", "IdPlantillaIncidencia");
				// TotalDesgloseCostes
				bulkCopy.ColumnMappings.Add("TotalDesgloseCostes", "TotalDesgloseCostes");
				// EstadoTicket
				bulkCopy.ColumnMappings.Add("EstadoTicket", "EstadoTicket");
				// Valorar
				bulkCopy.ColumnMappings.Add("Valorar", "Valorar");
				// FechaFinEstimada
				bulkCopy.ColumnMappings.Add("FechaFinEstimada", "FechaFinEstimada");
				// TiempoEstimado
				bulkCopy.ColumnMappings.Add("TiempoEstimado", "TiempoEstimado");
				// IdSysCentroProductivo
				bulkCopy.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo");
				// First pass: entities are turned into rows. The EntityState check picks which
				// entities are copied.
				foreach (Incidencia entity in entities)
				{
					// Only entities in the Added state are copied. Unchanged or modified entities
					// in the list are ignored.
					if (entity.EntityState == EntityState.Added)
					{
						// NewRow gives a row with this table's schema. It is not in the table
						// until Rows.Add.
						DataRow row = dataTable.NewRow();
						// The key is taken as the entity holds it. The copy does not assign a new
						// key.
						row["IdIncidencia"] = entity.IdIncidencia;
						row["FechaIncidencia"] = entity.FechaIncidencia;
						// An empty nullable becomes DBNull.Value, because the DataTable stores
						// nulls as DBNull.Value.
						row["FechaFinIncidencia"] = entity.FechaFinIncidencia.HasValue ? (object)entity.FechaFinIncidencia : System.DBNull.Value;
						row["ObservacionesIncidencia"] = entity.ObservacionesIncidencia == null ? System.DBNull.Value : (object)entity.ObservacionesIncidencia;
						row["CausaIncidencia"] = entity.CausaIncidencia == null ? System.DBNull.Value : (object)entity.CausaIncidencia;
						row["IdTipoNoConformidad"] = entity.IdTipoNoConformidad == null ? System.DBNull.Value : (object)entity.IdTipoNoConformidad;
						row["IdProyecto"] = entity.IdProyecto == null ? System.DBNull.Value : (object)entity.IdProyecto;
						row["ReportadoPor"] = entity.ReportadoPor == null ? System.DBNull.Value : (object)entity.ReportadoPor;
						row["IdResponsableIncidencia"] = entity.IdResponsableIncidencia == null ? System.DBNull.Value : (object)entity.IdResponsableIncidencia;
						// The cast is to int, matching the Int32 column type.
						row["EstadoIncidencia"] = (int)entity.EstadoIncidencia;
						row["IdAreaSAT"] = entity.IdAreaSAT == null ? System.DBNull.Value : (object)entity.IdAreaSAT;
						row["ImporteBruto"] = entity.ImporteBruto;
						row["IdSysObject"] = entity.IdSysObject;
						row["EsNoConformidad"] = entity.EsNoConformidad == null ? System.DBNull.Value : (object)entity.EsNoConformidad;
						row["FechaInicioTratamiento"] = entity.FechaInicioTratamiento.HasValue ? (object)entity.FechaInicioTratamiento : System.DBNull.Value;
						row["ResumenIncidencia"] = entity.ResumenIncidencia == null ? System.DBNull.Value : (object)entity.ResumenIncidencia;
						row["CopiarResumen"] = entity.CopiarResumen == null ? System.DBNull.Value : (object)entity.CopiarResumen;
						row["DescripcionIncidencia"] = entity.DescripcionIncidencia == null ? System.DBNull.Value : (object)entity.DescripcionIncidencia;
						row["IdTipoGravedad"] = entity.IdTipoGravedad == null ? System.DBNull.Value : (object)entity.IdTipoGravedad;
						row["IdResponsableAccionCorrectiva"] = entity.IdResponsableAccionCorrectiva == null ? System.DBNull.Value : (object)entity.IdResponsableAccionCorrectiva;
						row["EstadoAccionCorrectiva"] = entity.EstadoAccionCorrectiva == null ? System.DBNull.Value : (object)entity.EstadoAccionCorrectiva;
						// The cast is to int, matching the Int32 column type.
						row["TipoNotificacionIncidencia"] = (int)entity.TipoNotificacionIncidencia;
						row["FechaFinAccionCorrectiva"] = entity.FechaFinAccionCorrectiva.HasValue ? (object)entity.FechaFinAccionCorrectiva : System.DBNull.Value;
						row["IdCargoRespIncidencia"] = entity.IdCargoRespIncidencia == null ? System.DBNull.Value : (object)entity.IdCargoRespIncidencia;
						row["IdCargoRespAccionCorrectiva"] = entity.IdCargoRespAccionCorrectiva == null ? System.DBNull.Value : (object)entity.IdCargoRespAccionCorrectiva;
						// Assigned directly, with no DBNull conversion, unlike the nullable string
						// columns.
						row["RiesgoIncidencia"] = entity.RiesgoIncidencia;
						row["IdTipoIncidencia"] = entity.IdTipoIncidencia == null ? System.DBNull.Value : (object)entity.IdTipoIncidencia;
						row["IdAuditoria"] = entity.IdAuditoria == null ? System.DBNull.Value : (object)entity.IdAuditoria;
						row["FechaVencimientoIncidencia"] = entity.FechaVencimientoIncidencia.HasValue ? (object)entity.FechaVencimientoIncidencia : System.DBNull.Value;
						row["FechaVencimientoAccionCorrectiva"] = entity.FechaVencimientoAccionCorrectiva.HasValue ? (object)entity.FechaVencimientoAccionCorrectiva : System.DBNull.Value;
						row["IdPlantillaIncidencia"] = entity.IdPlantillaIncidencia == null ? System.DBNull.Value : (object)entity.IdPlantillaIncidencia;
						row["TotalDesgloseCostes"] = entity.TotalDesgloseCostes == null ? System.DBNull.Value : (object)entity.TotalDesgloseCostes;
						row["EstadoTicket"] = entity.EstadoTicket == null ? System.DBNull.Value : (object)entity.EstadoTicket;
						row["Valorar"] = entity.Valorar;
						row["FechaFinEstimada"] = entity.FechaFinEstimada.HasValue ? (object)entity.FechaFinEstimada : System.DBNull.Value;
						// HasValue and the == null checks above give the same result for nullable
						// values. Both turn an empty value into DBNull.Value.
						row["TiempoEstimado"] = entity.TiempoEstimado.HasValue ? (object)entity.TiempoEstimado : System.DBNull.Value;
						row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo == null ? System.DBNull.Value : (object)entity.IdSysCentroProductivo;
						// Adding the row applies the AllowDBNull rules set above.
						dataTable.Rows.Add(row);
					}
				}
				// All added rows are written in a single call. If it throws, no entity below is
				// marked as accepted.
				bulkCopy.WriteToServer(dataTable);
				
				// Second pass, reached only after WriteToServer returned. It walks the same list
				// and state test as the first pass.
				foreach (Incidencia entity in entities)
				{
					// Only entities that were written as new are marked accepted, which clears
					// their Added state.
					if (entity.EntityState == EntityState.Added)
					{
						// The stored key becomes the original key, so a later Update can find the
						// row.
						entity.OriginalIdIncidencia = entity.IdIncidencia;
						// AcceptChanges clears the Added state, so calling BulkInsert again with
						// the same list skips these entities.
						entity.AcceptChanges();
					}
				}
			}
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Incidencia object
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, Incidencia entity)
		{
			// Each insert builds its own SqlDatabase and command.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The insert procedure must declare every parameter added below, custom fields
			// included, or the call fails.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_Insert");
			// The requesting event is raised before the parameters are added. Handlers therefore
			// see a command with no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The key is sent from the entity, so the caller must set IdIncidencia before
			// inserting.
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, entity.IdIncidencia);
			// A required date, sent without a null check.
			database.AddInParameter(commandWrapper, "@FechaIncidencia", DbType.DateTime, entity.FechaIncidencia);
			// Nullable value columns are turned into DBNull.Value explicitly when empty.
			database.AddInParameter(commandWrapper, "@FechaFinIncidencia", DbType.DateTime, entity.FechaFinIncidencia == null ? System.DBNull.Value : (object)entity.FechaFinIncidencia);
			// String columns are passed as they stand, so a null string reaches the parameter as
			// null instead of being turned into DBNull.Value here.
			database.AddInParameter(commandWrapper, "@ObservacionesIncidencia", DbType.String, entity.ObservacionesIncidencia);
			database.AddInParameter(commandWrapper, "@CausaIncidencia", DbType.String, entity.CausaIncidencia);
			database.AddInParameter(commandWrapper, "@IdTipoNoConformidad", DbType.String, entity.IdTipoNoConformidad);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@ReportadoPor", DbType.String, entity.ReportadoPor);
			database.AddInParameter(commandWrapper, "@IdResponsableIncidencia", DbType.String, entity.IdResponsableIncidencia);
			// A required integer, sent directly.
			database.AddInParameter(commandWrapper, "@EstadoIncidencia", DbType.Int32, entity.EstadoIncidencia);
			database.AddInParameter(commandWrapper, "@IdAreaSAT", DbType.String, entity.IdAreaSAT);
			// The amount is sent as DbType.Currency, the type also used for the cost total.
			database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, entity.ImporteBruto);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@EsNoConformidad", DbType.Boolean, entity.EsNoConformidad == null ? System.DBNull.Value : (object)entity.EsNoConformidad);
			database.AddInParameter(commandWrapper, "@FechaInicioTratamiento", DbType.DateTime, entity.FechaInicioTratamiento == null ? System.DBNull.Value : (object)entity.FechaInicioTratamiento);
			database.AddInParameter(commandWrapper, "@ResumenIncidencia", DbType.String, entity.ResumenIncidencia);
			database.AddInParameter(commandWrapper, "@CopiarResumen", DbType.Boolean, entity.CopiarResumen == null ? System.DBNull.Value : (object)entity.CopiarResumen);
			database.AddInParameter(commandWrapper, "@DescripcionIncidencia", DbType.String, entity.DescripcionIncidencia);
			database.AddInParameter(commandWrapper, "@IdTipoGravedad", DbType.Int32, entity.IdTipoGravedad == null ? System.DBNull.Value : (object)entity.IdTipoGravedad);
			database.AddInParameter(commandWrapper, "@IdResponsableAccionCorrectiva", DbType.String, entity.IdResponsableAccionCorrectiva);
			database.AddInParameter(commandWrapper, "@EstadoAccionCorrectiva", DbType.Int32, entity.EstadoAccionCorrectiva == null ? System.DBNull.Value : (object)entity.EstadoAccionCorrectiva);
			// A required integer, sent directly.
			database.AddInParameter(commandWrapper, "@TipoNotificacionIncidencia", DbType.Int32, entity.TipoNotificacionIncidencia);
			database.AddInParameter(commandWrapper, "@FechaFinAccionCorrectiva", DbType.DateTime, entity.FechaFinAccionCorrectiva == null ? System.DBNull.Value : (object)entity.FechaFinAccionCorrectiva);
			database.AddInParameter(commandWrapper, "@IdCargoRespIncidencia", DbType.String, entity.IdCargoRespIncidencia);
			database.AddInParameter(commandWrapper, "@IdCargoRespAccionCorrectiva", DbType.String, entity.IdCargoRespAccionCorrectiva);
			// A required string, sent as it stands.
			database.AddInParameter(commandWrapper, "@RiesgoIncidencia", DbType.String, entity.RiesgoIncidencia);
			database.AddInParameter(commandWrapper, "@IdTipoIncidencia", DbType.Int32, entity.IdTipoIncidencia == null ? System.DBNull.Value : (object)entity.IdTipoIncidencia);
			database.AddInParameter(commandWrapper, "@IdAuditoria", DbType.Int32, entity.IdAuditoria == null ? System.DBNull.Value : (object)entity.IdAuditoria);
			database.AddInParameter(commandWrapper, "@FechaVencimientoIncidencia", DbType.DateTime, entity.FechaVencimientoIncidencia == null ? System.DBNull.Value : (object)entity.FechaVencimientoIncidencia);
			database.AddInParameter(commandWrapper, "@FechaVencimientoAccionCorrectiva", DbType.DateTime, entity.FechaVencimientoAccionCorrectiva == null ? System.DBNull.Value : (object)entity.FechaVencimientoAccionCorrectiva);
			database.AddInParameter(commandWrapper, "@IdPlantillaIncidencia", DbType.Int32, entity.IdPlantillaIncidencia == null ? System.DBNull.Value : (object)entity.IdPlantillaIncidencia);
			// A nullable amount, sent as Currency or DBNull.Value.
			database.AddInParameter(commandWrapper, "@TotalDesgloseCostes", DbType.Currency, entity.TotalDesgloseCostes == null ? System.DBNull.Value : (object)entity.TotalDesgloseCostes);
			database.AddInParameter(commandWrapper, "@EstadoTicket", DbType.String, entity.EstadoTicket);
			// A required flag, sent directly.
			database.AddInParameter(commandWrapper, "@Valorar", DbType.Boolean, entity.Valorar);
			database.AddInParameter(commandWrapper, "@FechaFinEstimada", DbType.DateTime, entity.FechaFinEstimada == null ? System.DBNull.Value : (object)entity.FechaFinEstimada);
			// This value is sent as DbType.Decimal, while the two amount fields use Currency.
			database.AddInParameter(commandWrapper, "@TiempoEstimado", DbType.Decimal, entity.TiempoEstimado == null ? System.DBNull.Value : (object)entity.TiempoEstimado);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo == null ? System.DBNull.Value : (object)entity.IdSysCentroProductivo);
			// The custom field list is fetched on every call. A null list means only the fixed
			// columns are sent.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Incidencia));
			// The list is the same one Fill uses to read values back, so parameters written here
			// line up with the columns read there.
			if (customFields != null)
			{
				// One parameter is added per defined field, in the list's order.
				foreach (LineaTabla field in customFields)
				{
					// Each custom field becomes a parameter named after its column. Its type comes
					// from the field definition, and its value comes from the entity's
					// CustomFields entry, so the procedure must accept exactly these parameters.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Obvobex.Altrix.Data.Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			// Holds the affected row count. Both branches below assign it before it is used.
			int results = 0;
			if (transactionManager != null)
			{
				// In a transaction, the insert commits or rolls back with the caller's other work.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Outside a transaction, the insert runs on its own against the database.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After a successful insert the current key becomes the original key. A later Update
			// then matches the row by this value.
			entity.OriginalIdIncidencia = entity.IdIncidencia;
			// This is reached only if the command did not throw. It marks the entity unchanged, so
			// a later Save does not insert it again.
			entity.AcceptChanges();
			// Handlers see the entity after it has been accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result is true when at least one row was affected, and false when the procedure
			// touched none.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates an existing Obvobex.Altrix.Model.Incidencia object.
		/// </summary>
		public override bool Update(TransactionManager transactionManager, Incidencia entity)
		{
			// Each update builds its own SqlDatabase and command.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The update procedure must declare every parameter added below, including the
			// original key and the custom fields.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Incidencia_Update");
			// As in Insert, the requesting event fires before any parameter exists on the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// The current key is sent as the new value for the row.
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, entity.IdIncidencia);
			// The original key is sent with the new one so that the procedure can find the row
			// even when IdIncidencia itself was changed.
			database.AddInParameter(commandWrapper, "@OriginalIdIncidencia", DbType.Int64, entity.OriginalIdIncidencia);
			// The remaining columns follow the same rules as in Insert: nullable values become
			// DBNull.Value, and strings pass as they stand.
			database.AddInParameter(commandWrapper, "@FechaIncidencia", DbType.DateTime, entity.FechaIncidencia);
			database.AddInParameter(commandWrapper, "@FechaFinIncidencia", DbType.DateTime, entity.FechaFinIncidencia == null ? System.DBNull.Value : (object)entity.FechaFinIncidencia);
			database.AddInParameter(commandWrapper, "@ObservacionesIncidencia", DbType.String, entity.ObservacionesIncidencia);
			database.AddInParameter(commandWrapper, "@CausaIncidencia", DbType.String, entity.CausaIncidencia);
			database.AddInParameter(commandWrapper, "@IdTipoNoConformidad", DbType.String, entity.IdTipoNoConformidad);
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@ReportadoPor", DbType.String, entity.ReportadoPor);
			database.AddInParameter(commandWrapper, "@IdResponsableIncidencia", DbType.String, entity.IdResponsableIncidencia);
			// A required integer, sent directly.
			database.AddInParameter(commandWrapper, "@EstadoIncidencia", DbType.Int32, entity.EstadoIncidencia);
			database.AddInParameter(commandWrapper, "@IdAreaSAT", DbType.String, entity.IdAreaSAT);
			// Sent as Currency, as in Insert.
			database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, entity.ImporteBruto);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@EsNoConformidad", DbType.Boolean, entity.EsNoConformidad == null ? System.DBNull.Value : (object)entity.EsNoConformidad);
			database.AddInParameter(commandWrapper, "@FechaInicioTratamiento", DbType.DateTime, entity.FechaInicioTratamiento == null ? System.DBNull.Value : (object)entity.FechaInicioTratamiento);
			database.AddInParameter(commandWrapper, "@ResumenIncidencia", DbType.String, entity.ResumenIncidencia);
			database.AddInParameter(commandWrapper, "@CopiarResumen", DbType.Boolean, entity.CopiarResumen == null ? System.DBNull.Value : (object)entity.CopiarResumen);
			database.AddInParameter(commandWrapper, "@DescripcionIncidencia", DbType.String, entity.DescripcionIncidencia);
			database.AddInParameter(commandWrapper, "@IdTipoGravedad", DbType.Int32, entity.IdTipoGravedad == null ? System.DBNull.Value : (object)entity.IdTipoGravedad);
			database.AddInParameter(commandWrapper, "@IdResponsableAccionCorrectiva", DbType.String, entity.IdResponsableAccionCorrectiva);
			database.AddInParameter(commandWrapper, "@EstadoAccionCorrectiva", DbType.Int32, entity.EstadoAccionCorrectiva == null ? System.DBNull.Value : (object)entity.EstadoAccionCorrectiva);
			database.AddInParameter(commandWrapper, "@TipoNotificacionIncidencia", DbType.Int32, entity.TipoNotificacionIncidencia);
			database.AddInParameter(commandWrapper, "@FechaFinAccionCorrectiva", DbType.DateTime, entity.FechaFinAccionCorrectiva == null ? System.DBNull.Value : (object)entity.FechaFinAccionCorrectiva);
			database.AddInParameter(commandWrapper, "@IdCargoRespIncidencia", DbType.String, entity.IdCargoRespIncidencia);
			database.AddInParameter(commandWrapper, "@IdCargoRespAccionCorrectiva", DbType.String, entity.IdCargoRespAccionCorrectiva);
			// A required string, sent as it stands.
			database.AddInParameter(commandWrapper, "@RiesgoIncidencia", DbType.String, entity.RiesgoIncidencia);
			database.AddInParameter(commandWrapper, "@IdTipoIncidencia", DbType.Int32, entity.IdTipoIncidencia == null ? System.DBNull.Value : (object)entity.IdTipoIncidencia);
			database.AddInParameter(commandWrapper, "@IdAuditoria", DbType.Int32, entity.IdAuditoria == null ? System.DBNull.Value : (object)entity.IdAuditoria);
			database.AddInParameter(commandWrapper, "@FechaVencimientoIncidencia", DbType.DateTime, entity.FechaVencimientoIncidencia == null ? System.DBNull.Value : (object)entity.FechaVencimientoIncidencia);
			database.AddInParameter(commandWrapper, "@FechaVencimientoAccionCorrectiva", DbType.DateTime, entity.FechaVencimientoAccionCorrectiva == null ? System.DBNull.Value : (object)entity.FechaVencimientoAccionCorrectiva);
			database.AddInParameter(commandWrapper, "@IdPlantillaIncidencia", DbType.Int32, entity.IdPlantillaIncidencia == null ? System.DBNull.Value : (object)entity.IdPlantillaIncidencia);
			database.AddInParameter(commandWrapper, "@TotalDesgloseCostes", DbType.Currency, entity.TotalDesgloseCostes == null ? System.DBNull.Value : (object)entity.TotalDesgloseCostes);
			database.AddInParameter(commandWrapper, "@EstadoTicket", DbType.String, entity.EstadoTicket);
			database.AddInParameter(commandWrapper, "@Valorar", DbType.Boolean, entity.Valorar);
			database.AddInParameter(commandWrapper, "@FechaFinEstimada", DbType.DateTime, entity.FechaFinEstimada == null ? System.DBNull.Value : (object)entity.FechaFinEstimada);
			// Sent as Decimal, as in Insert.
			database.AddInParameter(commandWrapper, "@TiempoEstimado", DbType.Decimal, entity.TiempoEstimado == null ? System.DBNull.Value : (object)entity.TiempoEstimado);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo == null ? System.DBNull.Value : (object)entity.IdSysCentroProductivo);
			// The custom field list is fetched again for every update.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Incidencia));
			if (customFields != null)
			{
				// Each custom field becomes a parameter named after its column, with its value
				// from the entity's CustomFields.
				foreach (LineaTabla field in customFields)
				{
					// The DbType comes from the field definition through Utility.GetDbType, so a
					// value that does not fit that type fails when the command runs.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Obvobex.Altrix.Data.Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			// Holds the affected row count from the update.
			int results = 0;
			if (transactionManager != null)
			{
				// In a transaction, the update commits or rolls back with the caller's other work.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Outside a transaction, the update runs on its own.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key is reset only after the command has run. If ExecuteNonQuery throws,
			// the old key is kept for a retry.
			entity.OriginalIdIncidencia = entity.IdIncidencia;

			// Here the requested event fires before AcceptChanges, the reverse of Insert, so
			// handlers receive the entity before its changes are accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Accepting clears the modified state, so an unchanged entity is not sent again by a
			// later Save.
			entity.AcceptChanges();
			
			// Any nonzero count gives true. Zero rows, for example when no row matched the
			// original key, gives false, and no exception is raised.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Performs a Lazy Save.  This means that any connections made are leverage to complete the save.
		/// <remarks>
		/// Deep Saves objects just 1 level.
		/// </remarks>
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, Incidencia entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity is not saved, and the method reports false.
			if (entity == null) 
			{
				// No other work is done for a null entity, and no parent or child is touched.
				return false;
			}

			#region AreasSATSource			
			// Each attached parent object is saved first, then its key is copied back into the
			// foreign key column. This way a newly created parent's key is in place before this
			// row is saved.
			if (CanDeepSave(entity, "AreasSAT|IdAreaSATSource", deepSaveType, innerList) && entity.IdAreaSATSource != null)
			{
				// The parent is saved through its own provider within the same transaction
				// manager.
				DataRepository.AreasSATProvider.Save(transactionManager, entity.IdAreaSATSource);
				// The key is copied back from the saved parent, so a key set during its save
				// reaches this row's foreign key.
				entity.IdAreaSAT = entity.IdAreaSATSource.IdAreaSAT;
			}
			#endregion 
			
			#region AuditoriaSource			
			// The audit reference is saved only when attached and allowed by CanDeepSave.
			if (CanDeepSave(entity, "Auditoria|IdAuditoriaSource", deepSaveType, innerList) && entity.IdAuditoriaSource != null)
			{
				// The audit is saved within the caller's transaction manager.
				DataRepository.AuditoriaProvider.Save(transactionManager, entity.IdAuditoriaSource);
				// The nullable audit id takes the saved audit's key.
				entity.IdAuditoria = entity.IdAuditoriaSource.IdAuditoria;
			}
			#endregion 
			
			#region CargosSource			
			// Both position references go through the same provider, each under its own type and
			// property name pair.
			if (CanDeepSave(entity, "Cargos|IdCargoRespIncidenciaSource", deepSaveType, innerList) && entity.IdCargoRespIncidenciaSource != null)
			{
				// The first position reference is saved.
				DataRepository.CargosProvider.Save(transactionManager, entity.IdCargoRespIncidenciaSource);
				// Its IdCargo becomes the incidence-position key.
				entity.IdCargoRespIncidencia = entity.IdCargoRespIncidenciaSource.IdCargo;
			}
			#endregion 
			
			#region CargosSource1			
			// The second position reference is checked separately, so it can be saved even when
			// the first is not.
			if (CanDeepSave(entity, "Cargos|IdCargoRespAccionCorrectivaSource", deepSaveType, innerList) && entity.IdCargoRespAccionCorrectivaSource != null)
			{
				// Saved through the same provider as the first position reference.
				DataRepository.CargosProvider.Save(transactionManager, entity.IdCargoRespAccionCorrectivaSource);
				// Its IdCargo becomes the corrective-action position key.
				entity.IdCargoRespAccionCorrectiva = entity.IdCargoRespAccionCorrectivaSource.IdCargo;
			}
			#endregion 
			
			#region CentrosProductivosSource			
			// The production-centre reference is saved only when attached.
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) && entity.IdSysCentroProductivoSource != null)
			{
				// The centre is saved within the same transaction manager.
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				// The saved centre's id is copied into the nullable foreign key.
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
			#endregion 
			
			#region EmpleadosSource			
			// The three employee references are saved one after another.
			if (CanDeepSave(entity, "Empleados|ReportadoPorSource", deepSaveType, innerList) && entity.ReportadoPorSource != null)
			{
				// The reporting employee is saved first.
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.ReportadoPorSource);
				// ReportadoPor takes the saved employee's IdEmpleado.
				entity.ReportadoPor = entity.ReportadoPorSource.IdEmpleado;
			}
			#endregion 
			
			#region EmpleadosSource1			
			// The corrective-action responsible is checked on its own pair.
			if (CanDeepSave(entity, "Empleados|IdResponsableAccionCorrectivaSource", deepSaveType, innerList) && entity.IdResponsableAccionCorrectivaSource != null)
			{
				// The same employee provider saves this reference.
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableAccionCorrectivaSource);
				// The key is copied back after the save.
				entity.IdResponsableAccionCorrectiva = entity.IdResponsableAccionCorrectivaSource.IdEmpleado;
			}
			#endregion 
			
			#region EmpleadosSource2			
			// The incidence responsible is the third employee reference.
			if (CanDeepSave(entity, "Empleados|IdResponsableIncidenciaSource", deepSaveType, innerList) && entity.IdResponsableIncidenciaSource != null)
			{
				// Saved through the employee provider.
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdResponsableIncidenciaSource);
				// IdResponsableIncidencia takes the saved key.
				entity.IdResponsableIncidencia = entity.IdResponsableIncidenciaSource.IdEmpleado;
			}
			#endregion 
			
			#region ProyectoSource			
			// The project reference is saved only when attached.
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) && entity.IdProyectoSource != null)
			{
				// Saved within the same transaction manager.
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				// The project key is copied back after the save.
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			#endregion 
			
			#region TipoGravedadSource			
			// The severity type reference is saved only when attached.
			if (CanDeepSave(entity, "TipoGravedad|IdTipoGravedadSource", deepSaveType, innerList) && entity.IdTipoGravedadSource != null)
			{
				// Saved through its provider.
				DataRepository.TipoGravedadProvider.Save(transactionManager, entity.IdTipoGravedadSource);
				// The nullable severity id takes the saved key.
				entity.IdTipoGravedad = entity.IdTipoGravedadSource.IdTipoGravedad;
			}
			#endregion 
			
			#region TipoIncidenciaSource			
			// The incidence type reference is saved only when attached.
			if (CanDeepSave(entity, "TipoIncidencia|IdTipoIncidenciaSource", deepSaveType, innerList) && entity.IdTipoIncidenciaSource != null)
			{
				// Saved through its provider.
				DataRepository.TipoIncidenciaProvider.Save(transactionManager, entity.IdTipoIncidenciaSource);
				// The nullable type id takes the saved key.
				entity.IdTipoIncidencia = entity.IdTipoIncidenciaSource.IdTipoIncidencia;
			}
			#endregion 
			
			#region TipoNoConformidadSource			
			// The non-conformity type reference is the last parent handled before this entity
			// itself.
			if (CanDeepSave(entity, "TipoNoConformidad|IdTipoNoConformidadSource", deepSaveType, innerList) && entity.IdTipoNoConformidadSource != null)
			{
				// Saved through its provider.
				DataRepository.TipoNoConformidadProvider.Save(transactionManager, entity.IdTipoNoConformidadSource);
				// The string key is copied back, so every foreign key column is current before the
				// entity's own save.
				entity.IdTipoNoConformidad = entity.IdTipoNoConformidadSource.IdTipoNoConformidad;
			}
			#endregion 
			
			// The parent is saved before its children so that each child can take the parent's key
			// below. A deleted parent is skipped here and saved only after the children, so that
			// dependent rows go before the parent row is removed.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			// This holds one deferred save per child collection, keyed by collection name. Each
			// name is added at most once, so Add never meets a duplicate key.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();		
			#region List<NotificacionIncidencia>
			// CanDeepSave is given the collection itself here, not the entity as in the parent
			// checks above.
			if (CanDeepSave(entity.NotificacionIncidenciaCollection, "List<NotificacionIncidencia>|NotificacionIncidenciaCollection", deepSaveType, innerList)) 
			{
				// Every child in the collection receives a foreign key before any child is saved.
				foreach(NotificacionIncidencia child in entity.NotificacionIncidenciaCollection)
				{
					// A child that carries its own parent object takes the key from that object.
					// Otherwise it takes the key of the entity being saved, which is current
					// because the parent was saved first.
					if(child.IdIncidenciaSource != null)
					{
						child.IdIncidencia = child.IdIncidenciaSource.IdIncidencia;
					}
					else
					{
						child.IdIncidencia = entity.IdIncidencia;
					}
				}

				// The collection is queued when it holds removed items, even if it is now empty,
				// so that those deletions still reach the database.
				if (entity.NotificacionIncidenciaCollection.Count > 0 || entity.NotificacionIncidenciaCollection.DeletedItems.Count > 0)
				{
					// The argument array must follow DeepSave's parameter order: transaction,
					// collection, save type, child types, session.
					deepHandles.Add("NotificacionIncidenciaCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.NotificacionIncidencia>) DataRepository.NotificacionIncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.NotificacionIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaCosteIncidencia>
			// Cost lines follow the same key-then-queue steps.
			if (CanDeepSave(entity.LineaCosteIncidenciaCollection, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollection", deepSaveType, innerList)) 
			{
				// Each cost line gets its parent key before the queued save.
				foreach(LineaCosteIncidencia child in entity.LineaCosteIncidenciaCollection)
				{
					// A child's own parent object takes precedence over the entity being saved.
					if(child.IdIncidenciaSource != null)
					{
						child.IdIncidencia = child.IdIncidenciaSource.IdIncidencia;
					}
					else
					{
						// Otherwise the key of the entity being saved is used.
						child.IdIncidencia = entity.IdIncidencia;
					}
				}

				// Deletions alone are enough to queue the collection.
				if (entity.LineaCosteIncidenciaCollection.Count > 0 || entity.LineaCosteIncidenciaCollection.DeletedItems.Count > 0)
				{
					// This queues the cost line save.
					deepHandles.Add("LineaCosteIncidenciaCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaCosteIncidencia>) DataRepository.LineaCosteIncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaCosteIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<PropuestaMejora>
			// Proposals follow the same key-then-queue steps.
			if (CanDeepSave(entity.PropuestaMejoraCollection, "List<PropuestaMejora>|PropuestaMejoraCollection", deepSaveType, innerList)) 
			{
				// Each proposal gets its parent key.
				foreach(PropuestaMejora child in entity.PropuestaMejoraCollection)
				{
					// A proposal's own parent object takes precedence.
					if(child.IdIncidenciaSource != null)
					{
						child.IdIncidencia = child.IdIncidenciaSource.IdIncidencia;
					}
					else
					{
						// Otherwise the saved entity's key is used.
						child.IdIncidencia = entity.IdIncidencia;
					}
				}

				// The collection is queued when it has items or deletions.
				if (entity.PropuestaMejoraCollection.Count > 0 || entity.PropuestaMejoraCollection.DeletedItems.Count > 0)
				{
					// This queues the proposal save.
					deepHandles.Add("PropuestaMejoraCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.PropuestaMejora>) DataRepository.PropuestaMejoraProvider.DeepSave,
						new object[] { transactionManager, entity.PropuestaMejoraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<SeguimientoTarea>
			// Follow-up tasks follow the same steps.
			if (CanDeepSave(entity.SeguimientoTareaCollection, "List<SeguimientoTarea>|SeguimientoTareaCollection", deepSaveType, innerList)) 
			{
				// Each task gets its parent key.
				foreach(SeguimientoTarea child in entity.SeguimientoTareaCollection)
				{
					// A task's own parent object takes precedence.
					if(child.IdIncidenciaSource != null)
					{
						child.IdIncidencia = child.IdIncidenciaSource.IdIncidencia;
					}
					else
					{
						// Otherwise the saved entity's key is used.
						child.IdIncidencia = entity.IdIncidencia;
					}
				}

				// The collection is queued when it has items or deletions.
				if (entity.SeguimientoTareaCollection.Count > 0 || entity.SeguimientoTareaCollection.DeletedItems.Count > 0)
				{
					// This queues the task save.
					deepHandles.Add("SeguimientoTareaCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SeguimientoTarea>) DataRepository.SeguimientoTareaProvider.DeepSave,
						new object[] { transactionManager, entity.SeguimientoTareaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Albaranes>
			// Delivery notes follow the same steps.
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList)) 
			{
				// Each delivery note gets its parent key.
				foreach(Albaranes child in entity.AlbaranesCollection)
				{
					// A delivery note's own parent object takes precedence.
					if(child.IdIncidenciaSource != null)
					{
						child.IdIncidencia = child.IdIncidenciaSource.IdIncidencia;
					}
					else
					{
						// Otherwise the saved entity's key is used.
						child.IdIncidencia = entity.IdIncidencia;
					}
				}

				// The collection is queued when it has items or deletions.
				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count > 0)
				{
					// This queues the delivery note save.
					deepHandles.Add("AlbaranesCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Albaranes>) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<PedidosCompra>
			// Purchase orders follow the same steps.
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList)) 
			{
				// Each purchase order gets its parent key.
				foreach(PedidosCompra child in entity.PedidosCompraCollection)
				{
					// Its own parent object takes precedence.
					if(child.IdIncidenciaSource != null)
					{
						child.IdIncidencia = child.IdIncidenciaSource.IdIncidencia;
					}
					else
					{
						// Otherwise the saved entity's key is used.
						child.IdIncidencia = entity.IdIncidencia;
					}
				}

				// The collection is queued when it has items or deletions.
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					// This queues the purchase order save.
					deepHandles.Add("PedidosCompraCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<OTM>
			// OTM rows follow the same steps.
			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList)) 
			{
				// Each OTM row gets its parent key.
				foreach(OTM child in entity.OTMCollection)
				{
					// Its own parent object takes precedence.
					if(child.IdIncidenciaSource != null)
					{
						child.IdIncidencia = child.IdIncidenciaSource.IdIncidencia;
					}
					else
					{
						// Otherwise the saved entity's key is used.
						child.IdIncidencia = entity.IdIncidencia;
					}
				}

				// The collection is queued when it has items or deletions.
				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{
					// This queues the OTM save.
					deepHandles.Add("OTMCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.OTM>) DataRepository.OTMProvider.DeepSave,
						new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaIncidencia>
			// Line rows follow the same steps.
			if (CanDeepSave(entity.LineaIncidenciaCollection, "List<LineaIncidencia>|LineaIncidenciaCollection", deepSaveType, innerList)) 
			{
				// Each line gets its parent key.
				foreach(LineaIncidencia child in entity.LineaIncidenciaCollection)
				{
					// Its own parent object takes precedence.
					if(child.IdIncidenciaSource != null)
					{
						child.IdIncidencia = child.IdIncidenciaSource.IdIncidencia;
					}
					else
					{
						// Otherwise the saved entity's key is used.
						child.IdIncidencia = entity.IdIncidencia;
					}
				}

				// The collection is queued when it has items or deletions.
				if (entity.LineaIncidenciaCollection.Count > 0 || entity.LineaIncidenciaCollection.DeletedItems.Count > 0)
				{
					// This queues the line save.
					deepHandles.Add("LineaIncidenciaCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaIncidencia>) DataRepository.LineaIncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Documento>
			// Documents follow the same steps.
			if (CanDeepSave(entity.DocumentoCollection, "List<Documento>|DocumentoCollection", deepSaveType, innerList)) 
			{
				// Each document gets its parent key.
				foreach(Documento child in entity.DocumentoCollection)
				{
					// Its own parent object takes precedence.
					if(child.IdIncidenciaSource != null)
					{
						child.IdIncidencia = child.IdIncidenciaSource.IdIncidencia;
					}
					else
					{
						// Otherwise the saved entity's key is used.
						child.IdIncidencia = entity.IdIncidencia;
					}
				}

				// The collection is queued when it has items or deletions.
				if (entity.DocumentoCollection.Count > 0 || entity.DocumentoCollection.DeletedItems.Count > 0)
				{
					// This queues the document save.
					deepHandles.Add("DocumentoCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Documento>) DataRepository.DocumentoProvider.DeepSave,
						new object[] { transactionManager, entity.DocumentoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Pedidos>
			// Orders follow the same steps.
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList)) 
			{
				// Each order gets its parent key.
				foreach(Pedidos child in entity.PedidosCollection)
				{
					// Its own parent object takes precedence.
					if(child.IdIncidenciaSource != null)
					{
						child.IdIncidencia = child.IdIncidenciaSource.IdIncidencia;
					}
					else
					{
						// Otherwise the saved entity's key is used.
						child.IdIncidencia = entity.IdIncidencia;
					}
				}

				// The collection is queued when it has items or deletions.
				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count > 0)
				{
					// This queues the order save.
					deepHandles.Add("PedidosCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Pedidos>) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<AlbaranCompra>
			// Purchase deliveries follow the same steps.
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList)) 
			{
				// Each purchase delivery gets its parent key.
				foreach(AlbaranCompra child in entity.AlbaranCompraCollection)
				{
					// Its own parent object takes precedence.
					if(child.IdIncidenciaSource != null)
					{
						child.IdIncidencia = child.IdIncidenciaSource.IdIncidencia;
					}
					else
					{
						// Otherwise the saved entity's key is used.
						child.IdIncidencia = entity.IdIncidencia;
					}
				}

				// The collection is queued when it has items or deletions.
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					// This queues the purchase delivery save.
					deepHandles.Add("AlbaranCompraCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ParteOTM>
			// Parte OTM rows are the last collection.
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList)) 
			{
				// Each row gets its parent key.
				foreach(ParteOTM child in entity.ParteOTMCollection)
				{
					// Its own parent object takes precedence.
					if(child.IdIncidenciaSource != null)
					{
						child.IdIncidencia = child.IdIncidenciaSource.IdIncidencia;
					}
					else
					{
						// Otherwise the saved entity's key is used.
						child.IdIncidencia = entity.IdIncidencia;
					}
				}

				// The collection is queued when it has items or deletions.
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					// This queues the last child save before the loop runs them all.
					deepHandles.Add("ParteOTMCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ParteOTM>) DataRepository.ParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Child collections are saved only after all are queued. Each one runs through its
			// provider's DeepSave with the same transaction, the same save type and the same
			// session.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke calls each stored DeepSave with its argument array. An exception
				// from a child save arrives wrapped in a TargetInvocationException, and the
				// collections after it are not saved.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// This deferred save of a deleted parent runs after every child collection has been
			// saved, so the rows that point at it are handled first.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Dropping the local dictionary releases the queued argument arrays.
			deepHandles = null;	
		
			// True is returned once every save above has run without throwing. Failures surface as
			// exceptions, not as false.
			return true;
		}
		#endregion
	} // end class
}
