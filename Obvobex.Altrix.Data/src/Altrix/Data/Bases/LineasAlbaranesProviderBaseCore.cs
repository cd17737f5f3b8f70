/*
 * Reads and writes LineasAlbaranes rows through stored procedures and maps each result row onto a
 * LineasAlbaranes entity. Every read follows one path: a fresh SqlDatabase is built from the
 * stored connection string, a command wrapper is made for a named procedure, and input parameters
 * are added. OnDataRequesting is raised, and the command runs on the caller's TransactionManager
 * when one is given, or on its own connection otherwise. Fill then turns the reader's rows into
 * entities, OnDataRequested is raised, and the reader is closed. Writes (Insert, Update, Delete,
 * BulkInsert) send entity values as parameters or as a DataTable, then call AcceptChanges and
 * realign OriginalIdLineaAlbaran with IdLineaAlbaran. DeepLoad and DeepSave walk the parent
 * entities and child collections through other DataRepository providers, passing one DeepSession
 * down every call.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

using System.ComponentModel.Design;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class which has datamethods that interact with the datasource.
	///</summary>
	public class LineasAlbaranesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineasAlbaranes, Obvobex.Altrix.Model.LineasAlbaranesKey>
	{	
		#region Constructors
		
		/// <summary>
		///Initializes a new instance of the <see cref="LineasAlbaranesProviderBaseCore"/> class.
		/// </summary>
		public LineasAlbaranesProviderBaseCore(string connectionString)
		{
			// The string is stored as given, with no validation. Each data method reads it again
			// when it builds its own SqlDatabase or SqlBulkCopy, so an empty or wrong value only
			// fails when a query is first run.
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// This is the only per-instance state. Every data method builds a new SqlDatabase from it,
		/// so no connection is held between calls.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Get/Set Property for the Sql ConnectionString
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Setting the property affects only calls that start afterwards, because each method
			// reads the field once at its start when it creates its database object.
			set { _connectionString = value; }
		}
		
		#endregion

		#region Methods

		#region GetAll

		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <remarks>
		///	The results are returned as a typed <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.LineasAlbaranes"/> class.
		///	<br/><br/> Operation Filters: <code>This method doesn't use any operational filters</code>
		/// </remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public override TList<LineasAlbaranes> GetAll(TransactionManager transactionManager)
		{
			// The SqlDatabase is always created, even when a transaction manager is supplied,
			// because the command wrapper is built against it. With a transaction, only the
			// execution moves to the manager.
			SqlDatabase _database = new SqlDatabase(_connectionString);
			
			// The list procedure takes no parameters, so every row of the table is returned. There
			// is no paging, and the whole result is materialised in memory by Fill.
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_Get_List");

			IDataReader _dataReader = null;
			// The list is created before any event is raised so that the OnDataRequesting handlers
			// and the OnDataRequested handlers both receive the same instance that Fill populates
			// and the method returns.
			TList<LineasAlbaranes> _rows = new TList<LineasAlbaranes>();
			
			try
			{
				// In this method the requesting event is raised inside the try. If a handler
				// throws, the finally block still runs, finds the reader still null and skips
				// closing it.
				OnDataRequesting(new CommandEventArgs(_dbCommand, "GetAll", _rows ));

				// A non-null transaction manager makes the reader run inside that manager's
				// transaction. A null one runs the command on a connection owned by the freshly
				// built database object.
				if (transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, _dbCommand);
				}
				else
				{
					_dataReader = Utility.ExecuteReader(_database, _dbCommand);
				}
				//Fill the collection
				Fill(_dataReader, _rows);

				OnDataRequested(new CommandEventArgs(_dbCommand, "GetAll", _rows as System.Collections.IList));

			}
			finally
			{
				// Closing in finally releases the reader even when Fill throws part-way, for
				// example on an invalid cast when a column the mapping treats as non-nullable
				// comes back as DBNull.
				if (_dataReader != null) _dataReader.Close(); 
				
				_dbCommand = null;
			}

			// The result is never null. When the table is empty the caller gets an empty list.
			return _rows;
		}



		#endregion
		
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaAlbaran">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasAlbaranesKey key)
		{
			// The key object carries a single primary-key column, so only IdLineaAlbaran is
			// forwarded. A null key would throw here before any database call.
			return Delete(transactionManager, key.IdLineaAlbaran);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaAlbaran">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idLineaAlbaran)
		{
			// Passing null as the transaction manager makes the delete run on its own connection,
			// outside any transaction the caller may have open.
			return Delete(null, _idLineaAlbaran);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaAlbaran">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaAlbaran)
		{
			// Delete has no try/finally. Any exception from execution propagates straight out, and
			// the completion event is not raised for that call.
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_Delete");
			
			// The key is sent as Int64 to match the long primary key. The procedure receives only
			// this one parameter.
			_database.AddInParameter(_dbCommand, "@IdLineaAlbaran", DbType.Int64, _idLineaAlbaran);
			// Handlers of the requesting event see the command with its key parameter already
			// attached, because the parameter is added first.
			OnDataRequesting(new CommandEventArgs(_dbCommand, "Delete"));
		
		
			int results = 0;		
			if (transactionManager != null)
			{
				// Inside a transaction, the deletion is only made permanent when the caller
				// commits through the same manager.
				results = Utility.ExecuteNonQuery(transactionManager, _dbCommand);
			}
			else
			{
				// Without a manager, the statement runs immediately on its own connection.
				results = Utility.ExecuteNonQuery(_database, _dbCommand);
			}
		
			// The completion event fires whether or not any row was affected. Handlers cannot tell
			// from the event alone that nothing was deleted.
			OnDataRequested(new CommandEventArgs(_dbCommand, "Delete"));

			// A zero row count, such as an id that does not exist, returns false. It is not
			// treated as an error.
			if ( results == 0) { return false; }
			
			_dbCommand = null;
			
			// Convert.ToBoolean turns any nonzero count into true. A negative count, as ADO.NET
			// reports when row counting is switched off, also yields true.
			return Convert.ToBoolean(results);
		}
		

		#endregion Delete Methods

		#region Get By Foreign Key Functions

		#region GetByIdSysAlmacen

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_01 index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			// This overload has no transaction, so the lookup runs on its own connection.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_01 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			// The lookup by IdSysAlmacen has the same shape as every other foreign-key getter in
			// this class. Only the procedure name, the parameter name and the DbType differ.
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_GetByIdSysAlmacen");
			TList<LineasAlbaranes> _rows = new TList<LineasAlbaranes>();
			// The nullable int is handed to AddInParameter as it is, with no explicit conversion
			// to DBNull. How a null value reaches the procedure depends on that helper.
			_database.AddInParameter(_dbCommand, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			// Here the requesting event is raised before the try. An exception from a handler
			// leaves the method before any reader exists, so there is nothing to close.
			OnDataRequesting(new CommandEventArgs(_dbCommand, "GetByIdSysAlmacen", _rows));
			IDataReader _dataReader = null;

			try
			{
				// The same transaction rule as the other reads applies: the caller's manager is
				// used when present, otherwise the database object's own connection.
				if (transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, _dbCommand);
				}
				else
				{
					_dataReader = Utility.ExecuteReader(_database, _dbCommand);
				}
				
				//Fill the collection
				Fill(_dataReader, _rows);

				// The completion event is raised only after Fill succeeds. If Fill throws,
				// handlers never see this call complete.
				OnDataRequested(new CommandEventArgs(_dbCommand, "GetByIdSysAlmacen", _rows));
			} 
			finally
			{
				//Close the datareader
				if (_dataReader != null) _dataReader.Close();
				
				_dbCommand = null;
			}
			
			// Callers receive an empty list, not null, when no line references the given
			// warehouse.
			return _rows;
		}
		#endregion "GetByIdSysAlmacen"
		
		#region GetByIdSysAlmacenDestino

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_02 index.
		/// </summary>
		/// <param name="_idSysAlmacenDestino"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdSysAlmacenDestino(System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			// This convenience overload always passes a null transaction manager.
			return GetByIdSysAlmacenDestino(null, _idSysAlmacenDestino);
		}
		

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_02 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacenDestino"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdSysAlmacenDestino(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			// This query reads the destination-warehouse column, which is a separate column from
			// IdSysAlmacen, even though both refer to warehouse ids.
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_GetByIdSysAlmacenDestino");
			TList<LineasAlbaranes> _rows = new TList<LineasAlbaranes>();
			// The parameter is Int32, matching the nullable int property that Fill reads at
			// ordinal 35.
			_database.AddInParameter(_dbCommand, "@IdSysAlmacenDestino", DbType.Int32, _idSysAlmacenDestino);
			// The list passed to the event is the one that Fill will fill and that the method will
			// return.
			OnDataRequesting(new CommandEventArgs(_dbCommand, "GetByIdSysAlmacenDestino", _rows));
			IDataReader _dataReader = null;

			try
			{
				// When a transaction manager is supplied, the reader runs on that manager's
				// connection and transaction.
				if (transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, _dbCommand);
				}
				else
				{
					_dataReader = Utility.ExecuteReader(_database, _dbCommand);
				}
				
				//Fill the collection
				Fill(_dataReader, _rows);

				// The completion event is raised after the rows are in the list, so handlers can
				// inspect or alter the result.
				OnDataRequested(new CommandEventArgs(_dbCommand, "GetByIdSysAlmacenDestino", _rows));
			} 
			finally
			{
				//Close the datareader
				if (_dataReader != null) _dataReader.Close();
				
				_dbCommand = null;
			}
			
			// The result is an empty list, not null, when nothing matches.
			return _rows;
		}
		#endregion "GetByIdSysAlmacenDestino"
		
		#region GetByIdSysArticuloEmpresa

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_05 index.
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdSysArticuloEmpresa(System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			// This overload runs without a transaction.
			return GetByIdSysArticuloEmpresa(null, _idSysArticuloEmpresa);
		}
		

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_05 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdSysArticuloEmpresa(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			// Unlike the warehouse lookups, this key is a 64-bit id, so the parameter below uses
			// Int64.
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_GetByIdSysArticuloEmpresa");
			TList<LineasAlbaranes> _rows = new TList<LineasAlbaranes>();
			// The nullable long is passed unchanged to the parameter helper.
			_database.AddInParameter(_dbCommand, "@IdSysArticuloEmpresa", DbType.Int64, _idSysArticuloEmpresa);
			// The requesting event fires before execution, with the command fully parameterised.
			OnDataRequesting(new CommandEventArgs(_dbCommand, "GetByIdSysArticuloEmpresa", _rows));
			IDataReader _dataReader = null;

			try
			{
				// The choice between transaction and plain connection is made per call, never
				// stored.
				if (transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, _dbCommand);
				}
				else
				{
					_dataReader = Utility.ExecuteReader(_database, _dbCommand);
				}
				
				//Fill the collection
				Fill(_dataReader, _rows);

				// OnDataRequested receives the populated list.
				OnDataRequested(new CommandEventArgs(_dbCommand, "GetByIdSysArticuloEmpresa", _rows));
			} 
			finally
			{
				//Close the datareader
				if (_dataReader != null) _dataReader.Close();
				
				_dbCommand = null;
			}
			
			// The list may hold many lines for one company article, since this column is a
			// non-unique reference.
			return _rows;
		}
		#endregion "GetByIdSysArticuloEmpresa"
		
		#region GetByIdArticulo

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_05_1 index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdArticulo(System.String _idArticulo)
		{
			// This overload has no transaction manager.
			return GetByIdArticulo(null, _idArticulo);
		}
		

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_05_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			// This lookup takes the article code as a string, so it has no Nullable wrapper,
			// unlike the id-based getters.
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_GetByIdArticulo");
			TList<LineasAlbaranes> _rows = new TList<LineasAlbaranes>();
			// DbType.String is used. The string is passed as given, so a null argument reaches
			// AddInParameter unchanged.
			_database.AddInParameter(_dbCommand, "@IdArticulo", DbType.String, _idArticulo);
			// Handlers see the command before it runs.
			OnDataRequesting(new CommandEventArgs(_dbCommand, "GetByIdArticulo", _rows));
			IDataReader _dataReader = null;

			try
			{
				// The transaction manager path keeps the read inside the caller's unit of work.
				if (transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, _dbCommand);
				}
				else
				{
					_dataReader = Utility.ExecuteReader(_database, _dbCommand);
				}
				
				//Fill the collection
				Fill(_dataReader, _rows);

				// The completion event is raised with the filled list.
				OnDataRequested(new CommandEventArgs(_dbCommand, "GetByIdArticulo", _rows));
			} 
			finally
			{
				//Close the datareader
				if (_dataReader != null) _dataReader.Close();
				
				_dbCommand = null;
			}
			
			// Lines for an unknown article code come back as an empty list.
			return _rows;
		}
		#endregion "GetByIdArticulo"
		
		#region GetByIdLineaContrato

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_06 index.
		/// </summary>
		/// <param name="_idLineaContrato"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdLineaContrato(System.Nullable<System.Int64> _idLineaContrato)
		{
			// This overload has no transaction.
			return GetByIdLineaContrato(null, _idLineaContrato);
		}
		

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_06 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaContrato"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdLineaContrato(TransactionManager transactionManager, System.Nullable<System.Int64> _idLineaContrato)
		{
			// The lookup uses the contract-line reference, a nullable 64-bit column (ordinal 7 in
			// Fill).
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_GetByIdLineaContrato");
			TList<LineasAlbaranes> _rows = new TList<LineasAlbaranes>();
			// The nullable long is forwarded as-is.
			_database.AddInParameter(_dbCommand, "@IdLineaContrato", DbType.Int64, _idLineaContrato);
			// The requesting event is raised before the try block.
			OnDataRequesting(new CommandEventArgs(_dbCommand, "GetByIdLineaContrato", _rows));
			IDataReader _dataReader = null;

			try
			{
				// Runs on the caller's transaction when one is given.
				if (transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, _dbCommand);
				}
				else
				{
					_dataReader = Utility.ExecuteReader(_database, _dbCommand);
				}
				
				//Fill the collection
				Fill(_dataReader, _rows);

				// The completion event is raised after filling.
				OnDataRequested(new CommandEventArgs(_dbCommand, "GetByIdLineaContrato", _rows));
			} 
			finally
			{
				//Close the datareader
				if (_dataReader != null) _dataReader.Close();
				
				_dbCommand = null;
			}
			
			// Every line pointing at the given contract line is returned, possibly none.
			return _rows;
		}
		#endregion "GetByIdLineaContrato"
		
		#region GetByIdLineaPedido

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_07 index.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdLineaPedido(System.Nullable<System.Int64> _idLineaPedido)
		{
			// This overload has no transaction.
			return GetByIdLineaPedido(null, _idLineaPedido);
		}
		

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_07 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPedido"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdLineaPedido(TransactionManager transactionManager, System.Nullable<System.Int64> _idLineaPedido)
		{
			// The lookup uses the order-line reference, a nullable 64-bit column (ordinal 8 in
			// Fill).
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_GetByIdLineaPedido");
			TList<LineasAlbaranes> _rows = new TList<LineasAlbaranes>();
			// Passed with DbType.Int64, mirroring IdLineaContrato.
			_database.AddInParameter(_dbCommand, "@IdLineaPedido", DbType.Int64, _idLineaPedido);
			// Handlers receive the empty list that is about to be filled.
			OnDataRequesting(new CommandEventArgs(_dbCommand, "GetByIdLineaPedido", _rows));
			IDataReader _dataReader = null;

			try
			{
				// A transaction manager, when present, supplies the connection.
				if (transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, _dbCommand);
				}
				else
				{
					_dataReader = Utility.ExecuteReader(_database, _dbCommand);
				}
				
				//Fill the collection
				Fill(_dataReader, _rows);

				// The completion event is raised with the populated list.
				OnDataRequested(new CommandEventArgs(_dbCommand, "GetByIdLineaPedido", _rows));
			} 
			finally
			{
				//Close the datareader
				if (_dataReader != null) _dataReader.Close();
				
				_dbCommand = null;
			}
			
			// The list may be empty.
			return _rows;
		}
		#endregion "GetByIdLineaPedido"
		
		#region GetByIdTarifa

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_08 index.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			// This overload has no transaction.
			return GetByIdTarifa(null, _idTarifa);
		}
		

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_08 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTarifa"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdTarifa(TransactionManager transactionManager, System.Nullable<System.Int64> _idTarifa)
		{
			// The lookup by tariff id goes through its own stored procedure.
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_GetByIdTarifa");
			TList<LineasAlbaranes> _rows = new TList<LineasAlbaranes>();
			// Nullable Int64 parameter, matching ordinal 24 in Fill.
			_database.AddInParameter(_dbCommand, "@IdTarifa", DbType.Int64, _idTarifa);
			// The requesting event is raised before execution.
			OnDataRequesting(new CommandEventArgs(_dbCommand, "GetByIdTarifa", _rows));
			IDataReader _dataReader = null;

			try
			{
				// Transactional or standalone execution is chosen per call.
				if (transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, _dbCommand);
				}
				else
				{
					_dataReader = Utility.ExecuteReader(_database, _dbCommand);
				}
				
				//Fill the collection
				Fill(_dataReader, _rows);

				// The completion event is raised with the rows.
				OnDataRequested(new CommandEventArgs(_dbCommand, "GetByIdTarifa", _rows));
			} 
			finally
			{
				//Close the datareader
				if (_dataReader != null) _dataReader.Close();
				
				_dbCommand = null;
			}
			
			// Returns all matching lines, or an empty list.
			return _rows;
		}
		#endregion "GetByIdTarifa"
		
		#region GetByIdTipoIVA

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_09 index.
		/// </summary>
		/// <param name="_idTipoIVA"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdTipoIVA(System.String _idTipoIVA)
		{
			// This overload has no transaction.
			return GetByIdTipoIVA(null, _idTipoIVA);
		}
		

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_09 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIVA"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdTipoIVA(TransactionManager transactionManager, System.String _idTipoIVA)
		{
			// The lookup by VAT type code takes a string key.
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_GetByIdTipoIVA");
			TList<LineasAlbaranes> _rows = new TList<LineasAlbaranes>();
			// The string is sent as DbType.String.
			_database.AddInParameter(_dbCommand, "@IdTipoIVA", DbType.String, _idTipoIVA);
			// Handlers see the prepared command.
			OnDataRequesting(new CommandEventArgs(_dbCommand, "GetByIdTipoIVA", _rows));
			IDataReader _dataReader = null;

			try
			{
				// The caller's transaction is used when supplied.
				if (transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, _dbCommand);
				}
				else
				{
					_dataReader = Utility.ExecuteReader(_database, _dbCommand);
				}
				
				//Fill the collection
				Fill(_dataReader, _rows);

				// The completion event is raised after Fill.
				OnDataRequested(new CommandEventArgs(_dbCommand, "GetByIdTipoIVA", _rows));
			} 
			finally
			{
				//Close the datareader
				if (_dataReader != null) _dataReader.Close();
				
				_dbCommand = null;
			}
			
			// Returns the matching lines, or an empty list.
			return _rows;
		}
		#endregion "GetByIdTipoIVA"
		
		#region GetByIdUnidadBase

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_10 index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// This overload has no transaction.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_10 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			// The lookup by base unit code takes a string key.
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_GetByIdUnidadBase");
			TList<LineasAlbaranes> _rows = new TList<LineasAlbaranes>();
			// Passed as DbType.String. Fill maps this column at ordinal 16 and treats it as
			// nullable.
			_database.AddInParameter(_dbCommand, "@IdUnidadBase", DbType.String, _idUnidadBase);
			// The requesting event is raised before the reader exists.
			OnDataRequesting(new CommandEventArgs(_dbCommand, "GetByIdUnidadBase", _rows));
			IDataReader _dataReader = null;

			try
			{
				// The transaction manager is honoured when given.
				if (transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, _dbCommand);
				}
				else
				{
					_dataReader = Utility.ExecuteReader(_database, _dbCommand);
				}
				
				//Fill the collection
				Fill(_dataReader, _rows);

				// The completion event is raised with the filled list.
				OnDataRequested(new CommandEventArgs(_dbCommand, "GetByIdUnidadBase", _rows));
			} 
			finally
			{
				//Close the datareader
				if (_dataReader != null) _dataReader.Close();
				
				_dbCommand = null;
			}
			
			// Returns the matching lines, or an empty list.
			return _rows;
		}
		#endregion "GetByIdUnidadBase"
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idLineaAlbaran">. Primary Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasAlbaranes"/> class.</returns>
		public override LineasAlbaranes Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasAlbaranesKey key)
		{
			// Lookup by key is routed to the primary-key getter, so it inherits that method's
			// contract: null when absent, an exception when more than one row comes back. A null
			// key throws before any query runs.
			return GetByIdLineaAlbaran(transactionManager, key.IdLineaAlbaran );
		}
		
		#region GetByIdSysAlbaran

		///<summary>
		/// Gets rows from the datasource based on the IX_LineasAlbaranes_03 index.
		/// </summary>
		/// <param name="_idSysAlbaran"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public TList<LineasAlbaranes> GetByIdSysAlbaran(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysAlbaran)
		{
			// Only the transaction-taking overload exists for this lookup. Callers without a
			// transaction pass null explicitly.
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_GetByIdSysAlbaran");
			TList<LineasAlbaranes> _rows = new TList<LineasAlbaranes>();
			// The nullable long is forwarded unchanged to the parameter helper.
			_database.AddInParameter(_dbCommand, "@IdSysAlbaran", DbType.Int64, _idSysAlbaran);
			// The requesting event fires before the try.
			OnDataRequesting(new CommandEventArgs(_dbCommand, "GetByIdSysAlbaran", _rows));
			IDataReader _dataReader = null;

			try
			{
				// The caller's transaction is used when present.
				if (transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, _dbCommand);
				}
				else
				{
					_dataReader = Utility.ExecuteReader(_database, _dbCommand);
				}
				
				//Fill the collection
				Fill(_dataReader, _rows);

				// The completion event is raised after filling.
				OnDataRequested(new CommandEventArgs(_dbCommand, "GetByIdSysAlbaran", _rows));
			} 
			finally
			{
				//Close the datareader
				if (_dataReader != null) _dataReader.Close();
				
				_dbCommand = null;
			}
			
			// Every line of the given delivery note is returned, in the order the procedure yields
			// them.
			return _rows;
		}
		#endregion "GetByIdSysAlbaran"
		
		#region GetByIdLineaAlbaran

		///<summary>
		/// Gets rows from the datasource based on the PK_LineasAlbaranes index.
		/// </summary>
		/// <param name="_idLineaAlbaran"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of LineasAlbaranes objects.</returns>
		public LineasAlbaranes GetByIdLineaAlbaran(TransactionManager transactionManager, System.Int64 _idLineaAlbaran)
		{
			// The primary-key lookup reuses the list-based read and then narrows the result to a
			// single entity.
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_GetByIdLineaAlbaran");
			TList<LineasAlbaranes> _rows = new TList<LineasAlbaranes>();
			// The key is non-nullable here, so a value is always sent.
			_database.AddInParameter(_dbCommand, "@IdLineaAlbaran", DbType.Int64, _idLineaAlbaran);
			OnDataRequesting(new CommandEventArgs(_dbCommand, "GetByIdLineaAlbaran", _rows));
			IDataReader _dataReader = null;

			try
			{
				if (transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, _dbCommand);
				}
				else
				{
					_dataReader = Utility.ExecuteReader(_database, _dbCommand);
				}
				
				//Fill the collection
				Fill(_dataReader, _rows);

				// The completion event is raised with the list, before the count check below.
				// Handlers therefore still fire when the method goes on to throw.
				OnDataRequested(new CommandEventArgs(_dbCommand, "GetByIdLineaAlbaran", _rows));
			} 
			finally
			{
				//Close the datareader
				if (_dataReader != null) _dataReader.Close();
				
				_dbCommand = null;
			}
			
			// Exactly one row returns that entity, zero rows return null, and any larger count
			// throws DataException. For example, if the procedure yielded two rows for key 42,
			// Count would be 2 and the call would fail rather than pick one.
			if (_rows.Count == 1)
					return _rows[0];
			else if (_rows.Count == 0)
					return null;
			else
					throw new DataException("Cannot find the unique instance of the class."); 		
		}
		#endregion "GetByIdLineaAlbaran"
		
		#endregion
		
		#region Fill
		
		///<summary>
		/// Fill a TList&lt;LineasAlbaranes&gt; From a DataReader
		/// </summary>
		/// <param name="reader">Datareader to fill from</param>
		/// <param name="rows">Collection to fill</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineasAlbaranes objects.</returns>
		public static TList<LineasAlbaranes> Fill(IDataReader reader, TList<LineasAlbaranes> rows)
		{
			// get the custom fields of the table
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineasAlbaranes));

			// Per-item change notifications are switched off during loading and turned back on
			// after the loop, so bound consumers are not notified once per added row.
			rows.RaiseListChangedEvents = false; //stop rows from raising individual events now because we will do it at the end

			// Rows are read forward-only until the reader is exhausted. An empty result leaves the
			// list unchanged.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.LineasAlbaranes c = new Obvobex.Altrix.Model.LineasAlbaranes();
				// Entity events are suppressed while the properties are assigned, so setting
				// dozens of fields does not raise a notification for each one.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal, 0 through 48, so the procedure's select list must
				// keep exactly this order. Columns read without an IsDBNull check are cast
				// directly, and a DBNull in any of them throws InvalidCastException.
				c.EjercicioAlbaran = ( int )reader[0];
				c.IdAlbaran = ( string )reader[1];
				c.IdLineaAlbaran = ( long )reader[2];
				// The original key is captured from the value just loaded. Update later sends it
				// alongside the current key, so an in-memory key change can still be matched to
				// the stored row.
				c.OriginalIdLineaAlbaran = c.IdLineaAlbaran;
				// Nullable columns are tested with IsDBNull first and become null on the entity.
				// Non-null values are unboxed straight into the Nullable type.
				c.EjercicioContrato = (reader.IsDBNull(3)) ? null : (System.Nullable<System.Int32>)reader[3];
				c.IdContrato = (reader.IsDBNull(4)) ? null : ( string )reader[4];
				c.EjercicioPedido = (reader.IsDBNull(5)) ? null : (System.Nullable<System.Int32>)reader[5];
				c.IdPedido = (reader.IsDBNull(6)) ? null : ( string )reader[6];
				c.IdLineaContrato = (reader.IsDBNull(7)) ? null : (System.Nullable<System.Int64>)reader[7];
				c.IdLineaPedido = (reader.IsDBNull(8)) ? null : (System.Nullable<System.Int64>)reader[8];
				// The article code has no null check. A DBNull here would fail the string cast.
				c.IdArticulo = ( string )reader[9];
				c.DescripcionArticulo = (reader.IsDBNull(10)) ? null : ( string )reader[10];
				c.Unidades = ( decimal )reader[11];
				c.PrecioVenta = ( decimal )reader[12];
				c.BaseImponible = ( decimal )reader[13];
				c.ImporteTotal = ( decimal )reader[14];
				c.ImporteIVA = ( decimal )reader[15];
				c.IdUnidadBase = (reader.IsDBNull(16)) ? null : ( string )reader[16];
				// Boolean columns are unboxed directly, so the database type must be a bit column
				// that the reader returns as bool.
				c.IVAIncluido = ( bool )reader[17];
				c.IdTipoIVA = (reader.IsDBNull(18)) ? null : ( string )reader[18];
				c.ObservacionesLinea = (reader.IsDBNull(19)) ? null : ( string )reader[19];
				c.Bultos = ( int )reader[20];
				c.BaseImponibleEuro = ( decimal )reader[21];
				c.ImporteTotalEuro = ( decimal )reader[22];
				c.ImporteIVAEuro = ( decimal )reader[23];
				c.IdTarifa = (reader.IsDBNull(24)) ? null : (System.Nullable<System.Int64>)reader[24];
				c.IdSysAlbaran = (reader.IsDBNull(25)) ? null : (System.Nullable<System.Int64>)reader[25];
				c.IdSysContrato = (reader.IsDBNull(26)) ? null : (System.Nullable<System.Int64>)reader[26];
				c.IdSysPedido = (reader.IsDBNull(27)) ? null : (System.Nullable<System.Int64>)reader[27];
				c.IdUnidadPrecio = (reader.IsDBNull(28)) ? null : ( string )reader[28];
				c.PrecioCoste = ( decimal )reader[29];
				c.IdSysArticuloEmpresa = (reader.IsDBNull(30)) ? null : (System.Nullable<System.Int64>)reader[30];
				c.ImputacionCoste = ( bool )reader[31];
				// CosteImputado is the only nullable decimal among the cost fields. Here a null
				// stays null rather than becoming zero.
				c.CosteImputado = (reader.IsDBNull(32)) ? null : (System.Nullable<System.Decimal>)reader[32];
				c.ObservacionesImputacion = (reader.IsDBNull(33)) ? null : ( string )reader[33];
				c.IdSysAlmacen = (reader.IsDBNull(34)) ? null : (System.Nullable<System.Int32>)reader[34];
				c.IdSysAlmacenDestino = (reader.IsDBNull(35)) ? null : (System.Nullable<System.Int32>)reader[35];
				c.ImporteBruto = ( decimal )reader[36];
				c.ImporteBrutoEuro = ( decimal )reader[37];
				c.ImporteDtoProntoPago = ( decimal )reader[38];
				c.ImporteDtoVentas = ( decimal )reader[39];
				c.BaseRetencion = ( decimal )reader[40];
				c.BaseRetencionEuro = ( decimal )reader[41];
				c.AplicaRetencion = ( bool )reader[42];
				c.EstadoEntrega = ( int )reader[43];
				c.IdSysFormula = (reader.IsDBNull(44)) ? null : (System.Nullable<System.Int64>)reader[44];
				c.TipoLineaAlbaran = (reader.IsDBNull(45)) ? null : (System.Nullable<System.Int32>)reader[45];
				c.PesoPlasticoNoReciclado = (reader.IsDBNull(46)) ? null : (System.Nullable<System.Decimal>)reader[46];
				c.PesoPlasticoTotal = (reader.IsDBNull(47)) ? null : (System.Nullable<System.Decimal>)reader[47];
				c.ImporteAportacionSCRAP = (reader.IsDBNull(48)) ? null : (System.Nullable<System.Decimal>)reader[48];
				// The custom field list is fetched once per Fill call, before the loop. A null
				// list means the entity type has none, and the loop is skipped.
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Custom fields are looked up by column name through GetOrdinal, which
						// throws if the result set lacks that column. DBNull values are stored as
						// they are, not turned into null.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later save does
				// not treat it as new or modified.
				c.AcceptChanges();
				// Events are re-enabled before the entity is added, so later edits by callers
				// notify normally.
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Notifications are restored only after every row is added. When Fill completes
			// normally, the list leaves in its default notifying state.
			rows.RaiseListChangedEvents = true; //return the collection to the default state
			// The same list instance that was passed in is returned. Rows are appended, not
			// replaced, so any items already in it are kept.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineasAlbaranes"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to refresh from.</param> 
		/// <param name="entity">The Obvobex.Altrix.Model.LineasAlbaranes object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineasAlbaranes entity)
		{
			// Only one row is consumed. If the reader has no row, the method returns and leaves
			// the entity untouched.
			if (!reader.Read()) return;
			
			// Ordinals match Fill exactly. Unlike Fill, this path does not read custom fields.
			entity.EjercicioAlbaran = (int)reader[0];
			entity.IdAlbaran = (string)reader[1];
			entity.IdLineaAlbaran = (long)reader[2];
			// The original key is read by column name, which is the same column as ordinal 2, so
			// both key properties end up equal.
			entity.OriginalIdLineaAlbaran = (long)reader["IdLineaAlbaran"];
			// Nullable handling mirrors Fill: IsDBNull first, otherwise a direct unbox.
			entity.EjercicioContrato = (reader.IsDBNull(3)) ? null : (System.Nullable<System.Int32>)reader[3];
			entity.IdContrato = (reader.IsDBNull(4)) ? null : (string)reader[4];
			entity.EjercicioPedido = (reader.IsDBNull(5)) ? null : (System.Nullable<System.Int32>)reader[5];
			entity.IdPedido = (reader.IsDBNull(6)) ? null : (string)reader[6];
			entity.IdLineaContrato = (reader.IsDBNull(7)) ? null : (System.Nullable<System.Int64>)reader[7];
			entity.IdLineaPedido = (reader.IsDBNull(8)) ? null : (System.Nullable<System.Int64>)reader[8];
			entity.IdArticulo = (string)reader[9];
			entity.DescripcionArticulo = (reader.IsDBNull(10)) ? null : (string)reader[10];
			entity.Unidades = (decimal)reader[11];
			entity.PrecioVenta = (decimal)reader[12];
			entity.BaseImponible = (decimal)reader[13];
			entity.ImporteTotal = (decimal)reader[14];
			entity.ImporteIVA = (decimal)reader[15];
			entity.IdUnidadBase = (reader.IsDBNull(16)) ? null : (string)reader[16];
			entity.IVAIncluido = (bool)reader[17];
			entity.IdTipoIVA = (reader.IsDBNull(18)) ? null : (string)reader[18];
			entity.ObservacionesLinea = (reader.IsDBNull(19)) ? null : (string)reader[19];
			entity.Bultos = (int)reader[20];
			entity.BaseImponibleEuro = (decimal)reader[21];
			entity.ImporteTotalEuro = (decimal)reader[22];
			entity.ImporteIVAEuro = (decimal)reader[23];
			entity.IdTarifa = (reader.IsDBNull(24)) ? null : (System.Nullable<System.Int64>)reader[24];
			entity.IdSysAlbaran = (reader.IsDBNull(25)) ? null : (System.Nullable<System.Int64>)reader[25];
			entity.IdSysContrato = (reader.IsDBNull(26)) ? null : (System.Nullable<System.Int64>)reader[26];
			entity.IdSysPedido = (reader.IsDBNull(27)) ? null : (System.Nullable<System.Int64>)reader[27];
			entity.IdUnidadPrecio = (reader.IsDBNull(28)) ? null : (string)reader[28];
			entity.PrecioCoste = (decimal)reader[29];
			entity.IdSysArticuloEmpresa = (reader.IsDBNull(30)) ? null : (System.Nullable<System.Int64>)reader[30];
			entity.ImputacionCoste = (bool)reader[31];
			entity.CosteImputado = (reader.IsDBNull(32)) ? null : (System.Nullable<System.Decimal>)reader[32];
			entity.ObservacionesImputacion = (reader.IsDBNull(33)) ? null : (string)reader[33];
			entity.IdSysAlmacen = (reader.IsDBNull(34)) ? null : (System.Nullable<System.Int32>)reader[34];
			entity.IdSysAlmacenDestino = (reader.IsDBNull(35)) ? null : (System.Nullable<System.Int32>)reader[35];
			entity.ImporteBruto = (decimal)reader[36];
			entity.ImporteBrutoEuro = (decimal)reader[37];
			entity.ImporteDtoProntoPago = (decimal)reader[38];
			entity.ImporteDtoVentas = (decimal)reader[39];
			entity.BaseRetencion = (decimal)reader[40];
			entity.BaseRetencionEuro = (decimal)reader[41];
			entity.AplicaRetencion = (bool)reader[42];
			entity.EstadoEntrega = (int)reader[43];
			entity.IdSysFormula = (reader.IsDBNull(44)) ? null : (System.Nullable<System.Int64>)reader[44];
			entity.TipoLineaAlbaran = (reader.IsDBNull(45)) ? null : (System.Nullable<System.Int32>)reader[45];
			entity.PesoPlasticoNoReciclado = (reader.IsDBNull(46)) ? null : (System.Nullable<System.Decimal>)reader[46];
			entity.PesoPlasticoTotal = (reader.IsDBNull(47)) ? null : (System.Nullable<System.Decimal>)reader[47];
			entity.ImporteAportacionSCRAP = (reader.IsDBNull(48)) ? null : (System.Nullable<System.Decimal>)reader[48];
			// After the refresh, the entity is marked as matching the database. Any unsaved edits
			// it held are overwritten and accepted.
			entity.AcceptChanges();
		}
		
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineasAlbaranes"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to refresh from.</param> 
		/// <param name="entity">The Obvobex.Altrix.Model.LineasAlbaranes object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineasAlbaranes entity)
		{
			// Only the first row of the first table is used. An empty DataSet or empty table
			// throws before any property is set.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// This variant reads by column name, so it does not depend on column order. A missing
			// column, however, throws ArgumentException.
			entity.EjercicioAlbaran = (int)dataRow["EjercicioAlbaran"];
			entity.IdAlbaran = (string)dataRow["IdAlbaran"];
			entity.IdLineaAlbaran = (long)dataRow["IdLineaAlbaran"];
			// The original key is set from the same stored id, aligning both key properties.
			entity.OriginalIdLineaAlbaran = (long)dataRow["IdLineaAlbaran"];
			// Convert.IsDBNull handles the null check here, because a DataRow returns DBNull.Value
			// for missing values.
			entity.EjercicioContrato = Convert.IsDBNull(dataRow["EjercicioContrato"]) ? null : (System.Nullable<System.Int32>)dataRow["EjercicioContrato"];
			entity.IdContrato = Convert.IsDBNull(dataRow["IdContrato"]) ? null : (string)dataRow["IdContrato"];
			entity.EjercicioPedido = Convert.IsDBNull(dataRow["EjercicioPedido"]) ? null : (System.Nullable<System.Int32>)dataRow["EjercicioPedido"];
			entity.IdPedido = Convert.IsDBNull(dataRow["IdPedido"]) ? null : (string)dataRow["IdPedido"];
			entity.IdLineaContrato = Convert.IsDBNull(dataRow["IdLineaContrato"]) ? null : (System.Nullable<System.Int64>)dataRow["IdLineaContrato"];
			entity.IdLineaPedido = Convert.IsDBNull(dataRow["IdLineaPedido"]) ? null : (System.Nullable<System.Int64>)dataRow["IdLineaPedido"];
			entity.IdArticulo = (string)dataRow["IdArticulo"];
			entity.DescripcionArticulo = Convert.IsDBNull(dataRow["DescripcionArticulo"]) ? null : (string)dataRow["DescripcionArticulo"];
			entity.Unidades = (decimal)dataRow["Unidades"];
			entity.PrecioVenta = (decimal)dataRow["PrecioVenta"];
			entity.BaseImponible = (decimal)dataRow["BaseImponible"];
			entity.ImporteTotal = (decimal)dataRow["ImporteTotal"];
			entity.ImporteIVA = (decimal)dataRow["ImporteIVA"];
			entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (string)dataRow["IdUnidadBase"];
			entity.IVAIncluido = (bool)dataRow["IVAIncluido"];
			entity.IdTipoIVA = Convert.IsDBNull(dataRow["IdTipoIVA"]) ? null : (string)dataRow["IdTipoIVA"];
			entity.ObservacionesLinea = Convert.IsDBNull(dataRow["ObservacionesLinea"]) ? null : (string)dataRow["ObservacionesLinea"];
			entity.Bultos = (int)dataRow["Bultos"];
			entity.BaseImponibleEuro = (decimal)dataRow["BaseImponibleEuro"];
			entity.ImporteTotalEuro = (decimal)dataRow["ImporteTotalEuro"];
			entity.ImporteIVAEuro = (decimal)dataRow["ImporteIVAEuro"];
			entity.IdTarifa = Convert.IsDBNull(dataRow["IdTarifa"]) ? null : (System.Nullable<System.Int64>)dataRow["IdTarifa"];
			entity.IdSysAlbaran = Convert.IsDBNull(dataRow["IdSysAlbaran"]) ? null : (System.Nullable<System.Int64>)dataRow["IdSysAlbaran"];
			entity.IdSysContrato = Convert.IsDBNull(dataRow["IdSysContrato"]) ? null : (System.Nullable<System.Int64>)dataRow["IdSysContrato"];
			entity.IdSysPedido = Convert.IsDBNull(dataRow["IdSysPedido"]) ? null : (System.Nullable<System.Int64>)dataRow["IdSysPedido"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (string)dataRow["IdUnidadPrecio"];
			entity.PrecioCoste = (decimal)dataRow["PrecioCoste"];
			entity.IdSysArticuloEmpresa = Convert.IsDBNull(dataRow["IdSysArticuloEmpresa"]) ? null : (System.Nullable<System.Int64>)dataRow["IdSysArticuloEmpresa"];
			entity.ImputacionCoste = (bool)dataRow["ImputacionCoste"];
			entity.CosteImputado = Convert.IsDBNull(dataRow["CosteImputado"]) ? null : (System.Nullable<System.Decimal>)dataRow["CosteImputado"];
			entity.ObservacionesImputacion = Convert.IsDBNull(dataRow["ObservacionesImputacion"]) ? null : (string)dataRow["ObservacionesImputacion"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Nullable<System.Int32>)dataRow["IdSysAlmacen"];
			entity.IdSysAlmacenDestino = Convert.IsDBNull(dataRow["IdSysAlmacenDestino"]) ? null : (System.Nullable<System.Int32>)dataRow["IdSysAlmacenDestino"];
			entity.ImporteBruto = (decimal)dataRow["ImporteBruto"];
			entity.ImporteBrutoEuro = (decimal)dataRow["ImporteBrutoEuro"];
			entity.ImporteDtoProntoPago = (decimal)dataRow["ImporteDtoProntoPago"];
			entity.ImporteDtoVentas = (decimal)dataRow["ImporteDtoVentas"];
			entity.BaseRetencion = (decimal)dataRow["BaseRetencion"];
			entity.BaseRetencionEuro = (decimal)dataRow["BaseRetencionEuro"];
			entity.AplicaRetencion = (bool)dataRow["AplicaRetencion"];
			entity.EstadoEntrega = (int)dataRow["EstadoEntrega"];
			entity.IdSysFormula = Convert.IsDBNull(dataRow["IdSysFormula"]) ? null : (System.Nullable<System.Int64>)dataRow["IdSysFormula"];
			entity.TipoLineaAlbaran = Convert.IsDBNull(dataRow["TipoLineaAlbaran"]) ? null : (System.Nullable<System.Int32>)dataRow["TipoLineaAlbaran"];
			entity.PesoPlasticoNoReciclado = Convert.IsDBNull(dataRow["PesoPlasticoNoReciclado"]) ? null : (System.Nullable<System.Decimal>)dataRow["PesoPlasticoNoReciclado"];
			entity.PesoPlasticoTotal = Convert.IsDBNull(dataRow["PesoPlasticoTotal"]) ? null : (System.Nullable<System.Decimal>)dataRow["PesoPlasticoTotal"];
			entity.ImporteAportacionSCRAP = Convert.IsDBNull(dataRow["ImporteAportacionSCRAP"]) ? null : (System.Nullable<System.Decimal>)dataRow["ImporteAportacionSCRAP"];
			// The entity is marked unchanged after the refresh.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the entity based on the specific sub-type of DeepLoad method provided. If
		/// using external transactions, do not use the non TransactionManager overload of this method because it can
		/// leave your data access layer in an unstable state. <br/> <br/>
		/// In the case of <see cref="DeepLoadType.IncludeChildren"/>, it loads the parent type <typeparamref name="T"/> and any child property 
		/// collections specified in the <paramref name="childTypes"/> array only, whereas in the case of <see cref="DeepLoadType.ExcludeChildren"/>, it 
		/// loads the parent type <typeparamref name="T"/> and all its children except the ones specified in the <paramref name="childTypes"/> array.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object for selecting the <see cref="IEntity"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineasAlbaranes"/> object to load.</param> 
		/// <param name="deep">Loads the foreign the child a deep level.</param> <param name="childTypes">Child Types that need to be either included or excluded while loading.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="innerList">
		/// Internal list used to keep a track of entities loaded across all levels of the object graph. "Objects are Deep Loaded only once"
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasAlbaranes entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is silently ignored, so callers may pass optional references without
			// checking.
			if (entity == null)
			{
				return;
			}
			
			#region Composite Parent Properties
			//recurse into hierarchical composite property
			if (CanDeepLoad(entity, "Albaranes|IdSysAlbaranSource", deepLoadType, innerList) && entity.IdSysAlbaranSource == null)
			{
				// The parent is loaded only when CanDeepLoad allows it and the source property is
				// still empty, so an already attached parent is never reloaded. A null
				// IdSysAlbaran falls back to 0, so the lookup runs with id 0.
				entity.IdSysAlbaranSource = DataRepository.AlbaranesProvider.GetByIdSysAlbaran(transactionManager, entity.IdSysAlbaran ?? 0);
				// Recursion into the parent happens only when deep loading is requested and a
				// parent was actually found.
				if (deep && entity.IdSysAlbaranSource != null)
				{
					// SkipChildren is set while the parent is deep-loaded and cleared right
					// afterwards. It travels in the shared DeepSession, which every nested call
					// receives.
					innerList.SkipChildren = true;
					// The same DeepSession is passed down, so the recursive call shares whatever
					// tracking it holds.
					DataRepository.AlbaranesProvider.DeepLoad(transactionManager, entity.IdSysAlbaranSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			//recurse into hierarchical composite property
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// A null IdSysAlmacen falls back to 0 for the lookup, as with the other nullable
				// keys.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? 0);
				if (deep && entity.IdSysAlmacenSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			//recurse into hierarchical composite property
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenDestinoSource", deepLoadType, innerList) && entity.IdSysAlmacenDestinoSource == null)
			{
				// The destination warehouse is fetched through the same warehouse provider and
				// getter as the origin warehouse. Only the key property and the target source
				// property differ.
				entity.IdSysAlmacenDestinoSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacenDestino ?? 0);
				if (deep && entity.IdSysAlmacenDestinoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenDestinoSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			//recurse into hierarchical composite property
			if (CanDeepLoad(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepLoadType, innerList) && entity.IdSysArticuloEmpresaSource == null)
			{
				// A missing company-article id is replaced by 0 before the lookup.
				entity.IdSysArticuloEmpresaSource = DataRepository.ArticuloEmpresaProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa ?? 0);
				if (deep && entity.IdSysArticuloEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticuloEmpresaProvider.DeepLoad(transactionManager, entity.IdSysArticuloEmpresaSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			//recurse into hierarchical composite property
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// IdArticulo is passed with no fallback, since Fill always assigns it from a
				// non-null column.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			//recurse into hierarchical composite property
			if (CanDeepLoad(entity, "LineasContratos|IdLineaContratoSource", deepLoadType, innerList) && entity.IdLineaContratoSource == null)
			{
				// A null contract-line id becomes 0 for the query.
				entity.IdLineaContratoSource = DataRepository.LineasContratosProvider.GetByIdLineaContrato(transactionManager, entity.IdLineaContrato ?? 0);
				if (deep && entity.IdLineaContratoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineasContratosProvider.DeepLoad(transactionManager, entity.IdLineaContratoSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			//recurse into hierarchical composite property
			if (CanDeepLoad(entity, "LineasPedidos|IdLineaPedidoSource", deepLoadType, innerList) && entity.IdLineaPedidoSource == null)
			{
				// A null order-line id becomes 0 for the query.
				entity.IdLineaPedidoSource = DataRepository.LineasPedidosProvider.GetByIdLineaPedido(transactionManager, entity.IdLineaPedido ?? 0);
				if (deep && entity.IdLineaPedidoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineasPedidosProvider.DeepLoad(transactionManager, entity.IdLineaPedidoSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			//recurse into hierarchical composite property
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) && entity.IdTarifaSource == null)
			{
				// A null tariff id becomes 0 for the query.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? 0);
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			//recurse into hierarchical composite property
			if (CanDeepLoad(entity, "TipoIVA|IdTipoIVASource", deepLoadType, innerList) && entity.IdTipoIVASource == null)
			{
				// A null VAT type code is replaced by string.Empty before the lookup.
				entity.IdTipoIVASource = DataRepository.TipoIVAProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA ?? string.Empty);
				if (deep && entity.IdTipoIVASource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoIVAProvider.DeepLoad(transactionManager, entity.IdTipoIVASource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			//recurse into hierarchical composite property
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				// A null base unit code is replaced by string.Empty before the lookup.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);					
					innerList.SkipChildren = false;
				}
			}
			
			#endregion Composite Parent Properties
		
			#region Custom Properties
			
			// NOTE-1: DataRepository.DeepLoad needs to be called before we load any Child Collections of same type
			// Due to a unexpected behavior on the multiple active resultsets inside a transaction shows incomplete data .
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// deep load child collections  - Call GetByIdLineaAlbaran function
			if (CanDeepLoad(entity, "List<GPReceta>|GPRecetaCollection", deepLoadType, innerList) && entity.GPRecetaCollection == null)
			{
				// Child collections are loaded by this line's own primary key, and only when the
				// collection property is still null.
				entity.GPRecetaCollection = DataRepository.GPRecetaProvider.GetByIdLineaAlbaran(transactionManager, entity.IdLineaAlbaran);

				// Non-empty collections are not deep-loaded right away. Their DeepLoad calls are
				// recorded and run after all four collections have been fetched.
				if (deep && entity.GPRecetaCollection.Count > 0)
				{
					// The dictionary stores a typed delegate and its exact argument array under a
					// fixed key. Each key is used once per call, so Add never collides.
					deepHandles.Add("GPRecetaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<GPReceta>)DataRepository.GPRecetaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPRecetaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// deep load child collections  - Call GetByIdLineaAlbaran function
			if (CanDeepLoad(entity, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepLoadType, innerList) && entity.GPPesadaSalidaCollection == null)
			{
				// Same pattern for the weighing-output children: fetch by this line's id, then
				// defer the deep load.
				entity.GPPesadaSalidaCollection = DataRepository.GPPesadaSalidaProvider.GetByIdLineaAlbaran(transactionManager, entity.IdLineaAlbaran);

				if (deep && entity.GPPesadaSalidaCollection.Count > 0)
				{
					deepHandles.Add("GPPesadaSalidaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<GPPesadaSalida>)DataRepository.GPPesadaSalidaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPPesadaSalidaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// deep load child collections  - Call GetByIdLineaAlbaran function
			if (CanDeepLoad(entity, "List<Pack>|PackCollection", deepLoadType, innerList) && entity.PackCollection == null)
			{
				// Pack children are fetched by the same line id.
				entity.PackCollection = DataRepository.PackProvider.GetByIdLineaAlbaran(transactionManager, entity.IdLineaAlbaran);

				if (deep && entity.PackCollection.Count > 0)
				{
					deepHandles.Add("PackCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Pack>)DataRepository.PackProvider.DeepLoad,
					new object[] { transactionManager, entity.PackCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// The lot collection follows the same rule: it is loaded only when still null and
			// CanDeepLoad permits it.
			if (CanDeepLoad(entity, "List<LoteLineaAlbaran>|LoteLineaAlbaranCollection", deepLoadType, innerList) && entity.LoteLineaAlbaranCollection == null)
			{
				// The fetch uses the line's primary key, as for the other children.
				entity.LoteLineaAlbaranCollection = DataRepository.LoteLineaAlbaranProvider.GetByIdLineaAlbaran(transactionManager, entity.IdLineaAlbaran);

				if (deep && entity.LoteLineaAlbaranCollection.Count > 0)
				{
					deepHandles.Add("LoteLineaAlbaranCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<LoteLineaAlbaran>)DataRepository.LoteLineaAlbaranProvider.DeepLoad,
					new object[] { transactionManager, entity.LoteLineaAlbaranCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// Execute all DeepLoad Child Operation Handles
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{			
				// DynamicInvoke unpacks the stored argument array into the provider's DeepLoad.
				// Exceptions thrown inside surface wrapped in TargetInvocationException.
				pair.Key.DynamicInvoke((object[])pair.Value);  
			}			
			deepHandles = null;
			
			#endregion Custom Properties
		}
		#endregion 

		#region Custom Methods
		
		/// <summary>
		/// Returns rows meeting the whereclause condition from the DataSource .
		/// </summary>
		/// <param name="whereClause">Specified a filter expression for retrieving rows.</param> 
        /// <param name="orderBy">Specifies the sort order results of the query.</param> 
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.LineasAlbaranes"/> class.</returns>
		public override TList<LineasAlbaranes> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection is replaced by an empty one, which makes the dynamic query
			// return every row in the requested order.
			SqlFilterParameterCollection parms = null;
			
			if (parameters == null)
			    parms = new SqlFilterParameterCollection();
			else
			    parms = parameters.GetParameters();
			
			SqlDatabase _database = new SqlDatabase(_connectionString);
			// The dynamic procedure is built from the column enum, the filters and the orderBy
			// text. The filter parameters are then bound to it one by one.
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_Find_Dynamic", typeof(Obvobex.Altrix.Model.LineasAlbaranesColumn), parms, orderBy) ;
			
			// Each filter becomes an input parameter carrying its own name, DbType and value, so
			// the values are never written into the command text by this loop.
			for (int i = 0; i < parms.Count; i++)
			{
				SqlFilterParameter parameter = (SqlFilterParameter)parms[i];
				_database.AddInParameter(_dbCommand, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<LineasAlbaranes> _rows = new TList<LineasAlbaranes>();
			// The requesting event is raised before the try, with the fully bound command.
			OnDataRequesting( new CommandEventArgs(_dbCommand, "Find", _rows));
			
			
			IDataReader _dataReader = null;
			
			try
			{
				// Transactional execution is used when a manager is supplied.
				if (transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, _dbCommand);
				}
				else
				{
					_dataReader = Utility.ExecuteReader(_database, _dbCommand);
				}
				
				//Fill the collection
				Fill(_dataReader, _rows);
				
				// The completion event receives the list through its IList view.
				OnDataRequested(new CommandEventArgs(_dbCommand, "Find", _rows as IList));
			}
			finally
			{
				// The reader is closed whether or not filling succeeded.
				if (_dataReader != null)
				_dataReader.Close(); 
				
				_dbCommand = null;
			}
			
			// Returns the filtered rows, or an empty list.
			return _rows;
		}
		#endregion
		
		#region BulkInsert
	
		/// <summary>
		/// Bulk Insert all rows using SqlBulkCopy in one database call.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList of LineasAlbaranes<c>Entity</c> instances.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.LineasAlbaranes> entities)
		{
			
			// The bulk copy is created either on the caller's open transaction or on a new
			// connection built from the connection string.
			SqlBulkCopy bulkCopy = null;			
			// The caller's transaction is used only when the manager exists and IsOpen is true. A
			// closed or null manager makes the insert run outside any transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				// The `as` casts yield null when the transaction object is not a SqlClient
				// transaction. The bulk copy is then built with null values.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTran = transactionManager.TransactionObject as SqlTransaction;
					
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk copy does not do by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is 360 seconds for the whole write.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineasAlbaranes";
			
			// The in-memory table mirrors the destination schema. Columns flagged AllowDBNull
			// false reject null values when rows are added.
			DataTable table = new DataTable();
			DataColumn dataColumn;
			
			// Column names match the destination exactly, and the mappings below pair them by
			// name.
			dataColumn = table.Columns.Add("EjercicioAlbaran", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("IdAlbaran", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("IdLineaAlbaran", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("EjercicioContrato", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdContrato", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("EjercicioPedido", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdPedido", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdLineaContrato", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdLineaPedido", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdArticulo", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("DescripcionArticulo", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Unidades", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("PrecioVenta", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("BaseImponible", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("ImporteTotal", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("ImporteIVA", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("IdUnidadBase", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IVAIncluido", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("IdTipoIVA", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ObservacionesLinea", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Bultos", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("BaseImponibleEuro", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("ImporteTotalEuro", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("ImporteIVAEuro", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("IdTarifa", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdSysAlbaran", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdSysContrato", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdSysPedido", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdUnidadPrecio", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("PrecioCoste", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("IdSysArticuloEmpresa", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ImputacionCoste", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("CosteImputado", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ObservacionesImputacion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdSysAlmacenDestino", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ImporteBruto", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("ImporteBrutoEuro", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("ImporteDtoProntoPago", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("ImporteDtoVentas", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("BaseRetencion", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("BaseRetencionEuro", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("AplicaRetencion", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("EstadoEntrega", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("IdSysFormula", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("TipoLineaAlbaran", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("PesoPlasticoNoReciclado", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("PesoPlasticoTotal", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ImporteAportacionSCRAP", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
					
			//bind the datatable columns to corporate data entity fields
			bulkCopy.ColumnMappings.Add( "EjercicioAlbaran", "EjercicioAlbaran" );
			// Mappings are by name on both sides, so column order in the DataTable does not have
			// to match the server table. No mapping exists for custom fields, so they are not
			// written by this path.
			bulkCopy.ColumnMappings.Add( "IdAlbaran", "IdAlbaran" );
			bulkCopy.ColumnMappings.Add( "IdLineaAlbaran", "IdLineaAlbaran" );
			bulkCopy.ColumnMappings.Add( "EjercicioContrato", "EjercicioContrato" );
			bulkCopy.ColumnMappings.Add( "IdContrato", "IdContrato" );
			bulkCopy.ColumnMappings.Add( "EjercicioPedido", "EjercicioPedido" );
			bulkCopy.ColumnMappings.Add( "IdPedido", "IdPedido" );
			bulkCopy.ColumnMappings.Add( "IdLineaContrato", "IdLineaContrato" );
			bulkCopy.ColumnMappings.Add( "IdLineaPedido", "IdLineaPedido" );
			bulkCopy.ColumnMappings.Add( "IdArticulo", "IdArticulo" );
			bulkCopy.ColumnMappings.Add( "DescripcionArticulo", "DescripcionArticulo" );
			bulkCopy.ColumnMappings.Add( "Unidades", "Unidades" );
			bulkCopy.ColumnMappings.Add( "PrecioVenta", "PrecioVenta" );
			bulkCopy.ColumnMappings.Add( "BaseImponible", "BaseImponible" );
			bulkCopy.ColumnMappings.Add( "ImporteTotal", "ImporteTotal" );
			bulkCopy.ColumnMappings.Add( "ImporteIVA", "ImporteIVA" );
			bulkCopy.ColumnMappings.Add( "IdUnidadBase", "IdUnidadBase" );
			bulkCopy.ColumnMappings.Add( "IVAIncluido", "IVAIncluido" );
			bulkCopy.ColumnMappings.Add( "IdTipoIVA", "IdTipoIVA" );
			bulkCopy.ColumnMappings.Add( "ObservacionesLinea", "ObservacionesLinea" );
			bulkCopy.ColumnMappings.Add( "Bultos", "Bultos" );
			bulkCopy.ColumnMappings.Add( "BaseImponibleEuro", "BaseImponibleEuro" );
			bulkCopy.ColumnMappings.Add( "ImporteTotalEuro", "ImporteTotalEuro" );
			bulkCopy.ColumnMappings.Add( "ImporteIVAEuro", "ImporteIVAEuro" );
			bulkCopy.ColumnMappings.Add( "IdTarifa", "IdTarifa" );
			bulkCopy.ColumnMappings.Add( "IdSysAlbaran", "IdSysAlbaran" );
			bulkCopy.ColumnMappings.Add( "IdSysContrato", "IdSysContrato" );
			bulkCopy.ColumnMappings.Add( "IdSysPedido", "IdSysPedido" );
			bulkCopy.ColumnMappings.Add( "IdUnidadPrecio", "IdUnidadPrecio" );
			bulkCopy.ColumnMappings.Add( "PrecioCoste", "PrecioCoste" );
			bulkCopy.ColumnMappings.Add( "IdSysArticuloEmpresa", "IdSysArticuloEmpresa" );
			bulkCopy.ColumnMappings.Add( "ImputacionCoste", "ImputacionCoste" );
			bulkCopy.ColumnMappings.Add( "CosteImputado", "CosteImputado" );
			bulkCopy.ColumnMappings.Add( "ObservacionesImputacion", "ObservacionesImputacion" );
			bulkCopy.ColumnMappings.Add( "IdSysAlmacen", "IdSysAlmacen" );
			bulkCopy.ColumnMappings.Add( "IdSysAlmacenDestino", "IdSysAlmacenDestino" );
			bulkCopy.ColumnMappings.Add( "ImporteBruto", "ImporteBruto" );
			bulkCopy.ColumnMappings.Add( "ImporteBrutoEuro", "ImporteBrutoEuro" );
			bulkCopy.ColumnMappings.Add( "ImporteDtoProntoPago", "ImporteDtoProntoPago" );
			bulkCopy.ColumnMappings.Add( "ImporteDtoVentas", "ImporteDtoVentas" );
			bulkCopy.ColumnMappings.Add( "BaseRetencion", "BaseRetencion" );
			bulkCopy.ColumnMappings.Add( "BaseRetencionEuro", "BaseRetencionEuro" );
			bulkCopy.ColumnMappings.Add( "AplicaRetencion", "AplicaRetencion" );
			bulkCopy.ColumnMappings.Add( "EstadoEntrega", "EstadoEntrega" );
			bulkCopy.ColumnMappings.Add( "IdSysFormula", "IdSysFormula" );
			bulkCopy.ColumnMappings.Add( "TipoLineaAlbaran", "TipoLineaAlbaran" );
			bulkCopy.ColumnMappings.Add( "PesoPlasticoNoReciclado", "PesoPlasticoNoReciclado" );
			bulkCopy.ColumnMappings.Add( "PesoPlasticoTotal", "PesoPlasticoTotal" );
			bulkCopy.ColumnMappings.Add( "ImporteAportacionSCRAP", "ImporteAportacionSCRAP" );
			
			// Only entities in the Added state become rows. Modified, unchanged and deleted
			// entities in the list are ignored here.
			foreach(Obvobex.Altrix.Model.LineasAlbaranes entity in entities)
			{
				//only insert stuff if it's new
				if(entity.EntityState == EntityState.Added)
				{
					// NewRow creates a row with this table's schema, which is not part of the
					// table until it is added.
					DataRow row = table.NewRow();
													
					row["EjercicioAlbaran"] = entity.EjercicioAlbaran;
					row["IdAlbaran"] = entity.IdAlbaran;
					row["IdLineaAlbaran"] = entity.IdLineaAlbaran;
					// Nullable value types are converted to DBNull when empty. Strings are
					// assigned as they stand.
					row["EjercicioContrato"] = entity.EjercicioContrato.HasValue ? (object)entity.EjercicioContrato : System.DBNull.Value;
					row["IdContrato"] = entity.IdContrato;
					row["EjercicioPedido"] = entity.EjercicioPedido.HasValue ? (object)entity.EjercicioPedido : System.DBNull.Value;
					row["IdPedido"] = entity.IdPedido;
					row["IdLineaContrato"] = entity.IdLineaContrato.HasValue ? (object)entity.IdLineaContrato : System.DBNull.Value;
					row["IdLineaPedido"] = entity.IdLineaPedido.HasValue ? (object)entity.IdLineaPedido : System.DBNull.Value;
					row["IdArticulo"] = entity.IdArticulo;
					row["DescripcionArticulo"] = entity.DescripcionArticulo;
					row["Unidades"] = entity.Unidades;
					row["PrecioVenta"] = entity.PrecioVenta;
					row["BaseImponible"] = entity.BaseImponible;
					row["ImporteTotal"] = entity.ImporteTotal;
					row["ImporteIVA"] = entity.ImporteIVA;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["IVAIncluido"] = entity.IVAIncluido;
					row["IdTipoIVA"] = entity.IdTipoIVA;
					row["ObservacionesLinea"] = entity.ObservacionesLinea;
					row["Bultos"] = entity.Bultos;
					row["BaseImponibleEuro"] = entity.BaseImponibleEuro;
					row["ImporteTotalEuro"] = entity.ImporteTotalEuro;
					row["ImporteIVAEuro"] = entity.ImporteIVAEuro;
					row["IdTarifa"] = entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value;
					row["IdSysAlbaran"] = entity.IdSysAlbaran.HasValue ? (object)entity.IdSysAlbaran : System.DBNull.Value;
					row["IdSysContrato"] = entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : System.DBNull.Value;
					row["IdSysPedido"] = entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : System.DBNull.Value;
					row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					row["PrecioCoste"] = entity.PrecioCoste;
					row["IdSysArticuloEmpresa"] = entity.IdSysArticuloEmpresa.HasValue ? (object)entity.IdSysArticuloEmpresa : System.DBNull.Value;
					row["ImputacionCoste"] = entity.ImputacionCoste;
					row["CosteImputado"] = entity.CosteImputado.HasValue ? (object)entity.CosteImputado : System.DBNull.Value;
					row["ObservacionesImputacion"] = entity.ObservacionesImputacion;
					row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value;
					row["IdSysAlmacenDestino"] = entity.IdSysAlmacenDestino.HasValue ? (object)entity.IdSysAlmacenDestino : System.DBNull.Value;
					row["ImporteBruto"] = entity.ImporteBruto;
					row["ImporteBrutoEuro"] = entity.ImporteBrutoEuro;
					row["ImporteDtoProntoPago"] = entity.ImporteDtoProntoPago;
					row["ImporteDtoVentas"] = entity.ImporteDtoVentas;
					row["BaseRetencion"] = entity.BaseRetencion;
					row["BaseRetencionEuro"] = entity.BaseRetencionEuro;
					row["AplicaRetencion"] = entity.AplicaRetencion;
					row["EstadoEntrega"] = entity.EstadoEntrega;
					row["IdSysFormula"] = entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value;
					row["TipoLineaAlbaran"] = entity.TipoLineaAlbaran.HasValue ? (object)entity.TipoLineaAlbaran : System.DBNull.Value;
					row["PesoPlasticoNoReciclado"] = entity.PesoPlasticoNoReciclado.HasValue ? (object)entity.PesoPlasticoNoReciclado : System.DBNull.Value;
					row["PesoPlasticoTotal"] = entity.PesoPlasticoTotal.HasValue ? (object)entity.PesoPlasticoTotal : System.DBNull.Value;
					row["ImporteAportacionSCRAP"] = entity.ImporteAportacionSCRAP.HasValue ? (object)entity.ImporteAportacionSCRAP : System.DBNull.Value;
					// Rows.Add applies the AllowDBNull settings. A null in a non-nullable column
					// throws NoNullAllowedException before anything is sent to the server.
					table.Rows.Add(row);
				}
			}
			
			try
			{
				// All collected rows go to the server in one operation. With no Added entities,
				// the table is empty and nothing is written.
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				// The bulk copy is closed even when the write fails.
				bulkCopy.Close();
			}
		
			//call the postwork for entities because this class uses Bulk Insert.
			foreach(Obvobex.Altrix.Model.LineasAlbaranes entity in entities)
			{
				//only insert stuff if it's new
				if(entity.EntityState == EntityState.Added)
				{
					// This post-work runs only if the write succeeded. On an exception, the
					// entities keep their Added state and their old original keys.
					entity.OriginalIdLineaAlbaran = entity.IdLineaAlbaran;
					// AcceptChanges marks each written entity as persisted, so a later save does
					// not insert it again.
					entity.AcceptChanges();
				}
			}//end if (post-work)
		}
		#endregion
		
		#region Insert Methods
		
		///	<summary>
		///		Inserts a Obvobex.Altrix.Model.LineasAlbaranes object into the datasource using a transaction.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>After inserting into the datasource, the Obvobex.Altrix.Model.LineasAlbaranes object.</remarks>
		///<remarks>
		/// Insert a record into IdLineaAlbaran column.
		///</remarks>		
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasAlbaranes entity)
		{			
			// Insert always runs a single stored procedure. Its outcome is judged from the
			// affected-row count.
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_Insert");
			
			// The requesting event is raised before any parameter is added, so handlers see a
			// command without parameters, unlike the read methods.
			OnDataRequesting(new CommandEventArgs(_dbCommand, "Insert", (Obvobex.Altrix.Model.IEntity)entity));
		
			// Parameters are added in the order of the table's columns. The procedure binds them
			// by name.
			_database.AddInParameter(_dbCommand, "@EjercicioAlbaran", DbType.Int32, entity.EjercicioAlbaran);
			_database.AddInParameter(_dbCommand, "@IdAlbaran", DbType.String, entity.IdAlbaran);
			// The primary key is supplied by the caller. Nothing in this method reads a generated
			// key back.
			_database.AddInParameter(_dbCommand, "@IdLineaAlbaran", DbType.Int64, entity.IdLineaAlbaran);
			// Nullable value types are sent as DBNull when empty. The HasValue test is needed
			// because a Nullable with no value cannot be passed as a database null directly.
			_database.AddInParameter(_dbCommand, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato.HasValue ? (object) entity.EjercicioContrato : System.DBNull.Value);
			// Strings are passed without conversion, so a null string goes to the helper as null.
			_database.AddInParameter(_dbCommand, "@IdContrato", DbType.String, entity.IdContrato );
			_database.AddInParameter(_dbCommand, "@EjercicioPedido", DbType.Int32, entity.EjercicioPedido.HasValue ? (object) entity.EjercicioPedido : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdPedido", DbType.String, entity.IdPedido );
			_database.AddInParameter(_dbCommand, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato.HasValue ? (object) entity.IdLineaContrato : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object) entity.IdLineaPedido : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdArticulo", DbType.String, entity.IdArticulo);
			_database.AddInParameter(_dbCommand, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo );
			// Unidades is sent as Decimal, while the money fields below use DbType.Currency.
			_database.AddInParameter(_dbCommand, "@Unidades", DbType.Decimal, entity.Unidades);
			// PrecioVenta and the other amounts go as DbType.Currency, which maps to SQL Server
			// money and its four decimal places.
			_database.AddInParameter(_dbCommand, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			_database.AddInParameter(_dbCommand, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			_database.AddInParameter(_dbCommand, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			_database.AddInParameter(_dbCommand, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			_database.AddInParameter(_dbCommand, "@IdUnidadBase", DbType.String, entity.IdUnidadBase );
			_database.AddInParameter(_dbCommand, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			_database.AddInParameter(_dbCommand, "@IdTipoIVA", DbType.String, entity.IdTipoIVA );
			_database.AddInParameter(_dbCommand, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea );
			_database.AddInParameter(_dbCommand, "@Bultos", DbType.Int32, entity.Bultos);
			_database.AddInParameter(_dbCommand, "@BaseImponibleEuro", DbType.Currency, entity.BaseImponibleEuro);
			_database.AddInParameter(_dbCommand, "@ImporteTotalEuro", DbType.Currency, entity.ImporteTotalEuro);
			_database.AddInParameter(_dbCommand, "@ImporteIVAEuro", DbType.Currency, entity.ImporteIVAEuro);
			_database.AddInParameter(_dbCommand, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object) entity.IdTarifa : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdSysAlbaran", DbType.Int64, entity.IdSysAlbaran.HasValue ? (object) entity.IdSysAlbaran : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? (object) entity.IdSysContrato : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object) entity.IdSysPedido : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio );
			_database.AddInParameter(_dbCommand, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			_database.AddInParameter(_dbCommand, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa.HasValue ? (object) entity.IdSysArticuloEmpresa : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@ImputacionCoste", DbType.Boolean, entity.ImputacionCoste);
			_database.AddInParameter(_dbCommand, "@CosteImputado", DbType.Currency, entity.CosteImputado.HasValue ? (object) entity.CosteImputado : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion );
			_database.AddInParameter(_dbCommand, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdSysAlmacenDestino", DbType.Int32, entity.IdSysAlmacenDestino.HasValue ? (object) entity.IdSysAlmacenDestino : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@ImporteBruto", DbType.Currency, entity.ImporteBruto);
			_database.AddInParameter(_dbCommand, "@ImporteBrutoEuro", DbType.Currency, entity.ImporteBrutoEuro);
			_database.AddInParameter(_dbCommand, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago);
			_database.AddInParameter(_dbCommand, "@ImporteDtoVentas", DbType.Currency, entity.ImporteDtoVentas);
			_database.AddInParameter(_dbCommand, "@BaseRetencion", DbType.Currency, entity.BaseRetencion);
			_database.AddInParameter(_dbCommand, "@BaseRetencionEuro", DbType.Currency, entity.BaseRetencionEuro);
			_database.AddInParameter(_dbCommand, "@AplicaRetencion", DbType.Boolean, entity.AplicaRetencion);
			_database.AddInParameter(_dbCommand, "@EstadoEntrega", DbType.Int32, entity.EstadoEntrega);
			_database.AddInParameter(_dbCommand, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object) entity.IdSysFormula : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@TipoLineaAlbaran", DbType.Int32, entity.TipoLineaAlbaran.HasValue ? (object) entity.TipoLineaAlbaran : System.DBNull.Value);
			// The plastic weights use Decimal rather than Currency. The SCRAP amount two lines
			// below uses Currency.
			_database.AddInParameter(_dbCommand, "@PesoPlasticoNoReciclado", DbType.Decimal, entity.PesoPlasticoNoReciclado.HasValue ? (object) entity.PesoPlasticoNoReciclado : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@PesoPlasticoTotal", DbType.Decimal, entity.PesoPlasticoTotal.HasValue ? (object) entity.PesoPlasticoTotal : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@ImporteAportacionSCRAP", DbType.Currency, entity.ImporteAportacionSCRAP.HasValue ? (object) entity.ImporteAportacionSCRAP : System.DBNull.Value);
			// pass custom fields that cant be written to their table
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineasAlbaranes));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// Each value is taken from the entity's CustomFields by name. It must be
					// present there for every field returned by the descriptor.
					_database.AddInParameter(_dbCommand, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			int results = 0;

			
			// The insert joins the caller's transaction when a manager is supplied.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, _dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, _dbCommand);
			}

			// The original key is aligned with the current key after execution, whatever count was
			// returned.
			entity.OriginalIdLineaAlbaran = entity.IdLineaAlbaran;
			// AcceptChanges runs before the completion event, so handlers see the entity already
			// marked persisted.
			entity.AcceptChanges();
					
			OnDataRequested(new CommandEventArgs(_dbCommand, "Insert", (Obvobex.Altrix.Model.IEntity)entity));
			// Returns true for any nonzero count, false when no row was reported.
			return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region Update Methods

		///	<summary>
		///		Updates a record in the datasource using a transaction.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		/// Update an existing record
		///</remarks>		
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasAlbaranes entity )
		{			
			// Update sends every column, not only those that changed.
			SqlDatabase _database = new SqlDatabase(_connectionString);
			DbCommand _dbCommand = StoredProcedureProvider.GetCommandWrapper(_database, "LineasAlbaranes_Update");
			
			// As in Insert, handlers of the requesting event see the command before its parameters
			// are added.
			OnDataRequesting(new CommandEventArgs(_dbCommand, "Update", (Obvobex.Altrix.Model.IEntity)entity));
		
			_database.AddInParameter(_dbCommand, "@EjercicioAlbaran", DbType.Int32, entity.EjercicioAlbaran);
			_database.AddInParameter(_dbCommand, "@IdAlbaran", DbType.String, entity.IdAlbaran);
			_database.AddInParameter(_dbCommand, "@IdLineaAlbaran", DbType.Int64, entity.IdLineaAlbaran);
			// Both the current key and the original key are sent. If a line loaded with key 10 has
			// its key changed to 11, the command carries @IdLineaAlbaran 11 and
			// @OriginalIdLineaAlbaran 10.
			_database.AddInParameter(_dbCommand, "@OriginalIdLineaAlbaran", DbType.Int64, entity.OriginalIdLineaAlbaran);
			// Empty nullable value types become DBNull. Nullable strings are passed through
			// unchanged.
			_database.AddInParameter(_dbCommand, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato.HasValue ? (object) entity.EjercicioContrato : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdContrato", DbType.String, entity.IdContrato );
			_database.AddInParameter(_dbCommand, "@EjercicioPedido", DbType.Int32, entity.EjercicioPedido.HasValue ? (object) entity.EjercicioPedido : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdPedido", DbType.String, entity.IdPedido );
			_database.AddInParameter(_dbCommand, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato.HasValue ? (object) entity.IdLineaContrato : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object) entity.IdLineaPedido : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdArticulo", DbType.String, entity.IdArticulo);
			_database.AddInParameter(_dbCommand, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo );
			_database.AddInParameter(_dbCommand, "@Unidades", DbType.Decimal, entity.Unidades);
			_database.AddInParameter(_dbCommand, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			_database.AddInParameter(_dbCommand, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			_database.AddInParameter(_dbCommand, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			_database.AddInParameter(_dbCommand, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			_database.AddInParameter(_dbCommand, "@IdUnidadBase", DbType.String, entity.IdUnidadBase );
			_database.AddInParameter(_dbCommand, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			_database.AddInParameter(_dbCommand, "@IdTipoIVA", DbType.String, entity.IdTipoIVA );
			_database.AddInParameter(_dbCommand, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea );
			_database.AddInParameter(_dbCommand, "@Bultos", DbType.Int32, entity.Bultos);
			_database.AddInParameter(_dbCommand, "@BaseImponibleEuro", DbType.Currency, entity.BaseImponibleEuro);
			_database.AddInParameter(_dbCommand, "@ImporteTotalEuro", DbType.Currency, entity.ImporteTotalEuro);
			_database.AddInParameter(_dbCommand, "@ImporteIVAEuro", DbType.Currency, entity.ImporteIVAEuro);
			_database.AddInParameter(_dbCommand, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object) entity.IdTarifa : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdSysAlbaran", DbType.Int64, entity.IdSysAlbaran.HasValue ? (object) entity.IdSysAlbaran : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? (object) entity.IdSysContrato : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object) entity.IdSysPedido : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio );
			_database.AddInParameter(_dbCommand, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			_database.AddInParameter(_dbCommand, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa.HasValue ? (object) entity.IdSysArticuloEmpresa : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@ImputacionCoste", DbType.Boolean, entity.ImputacionCoste);
			_database.AddInParameter(_dbCommand, "@CosteImputado", DbType.Currency, entity.CosteImputado.HasValue ? (object) entity.CosteImputado : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion );
			_database.AddInParameter(_dbCommand, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@IdSysAlmacenDestino", DbType.Int32, entity.IdSysAlmacenDestino.HasValue ? (object) entity.IdSysAlmacenDestino : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@ImporteBruto", DbType.Currency, entity.ImporteBruto);
			_database.AddInParameter(_dbCommand, "@ImporteBrutoEuro", DbType.Currency, entity.ImporteBrutoEuro);
			_database.AddInParameter(_dbCommand, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago);
			_database.AddInParameter(_dbCommand, "@ImporteDtoVentas", DbType.Currency, entity.ImporteDtoVentas);
			_database.AddInParameter(_dbCommand, "@BaseRetencion", DbType.Currency, entity.BaseRetencion);
			_database.AddInParameter(_dbCommand, "@BaseRetencionEuro", DbType.Currency, entity.BaseRetencionEuro);
			_database.AddInParameter(_dbCommand, "@AplicaRetencion", DbType.Boolean, entity.AplicaRetencion);
			_database.AddInParameter(_dbCommand, "@EstadoEntrega", DbType.Int32, entity.EstadoEntrega);
			_database.AddInParameter(_dbCommand, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object) entity.IdSysFormula : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@TipoLineaAlbaran", DbType.Int32, entity.TipoLineaAlbaran.HasValue ? (object) entity.TipoLineaAlbaran : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@PesoPlasticoNoReciclado", DbType.Decimal, entity.PesoPlasticoNoReciclado.HasValue ? (object) entity.PesoPlasticoNoReciclado : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@PesoPlasticoTotal", DbType.Decimal, entity.PesoPlasticoTotal.HasValue ? (object) entity.PesoPlasticoTotal : System.DBNull.Value);
			_database.AddInParameter(_dbCommand, "@ImporteAportacionSCRAP", DbType.Currency, entity.ImporteAportacionSCRAP.HasValue ? (object) entity.ImporteAportacionSCRAP : System.DBNull.Value);
			// pass custom fields that cant be written to their table
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineasAlbaranes));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					_database.AddInParameter(_dbCommand, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			int results = 0;

			// The caller's transaction is used when given.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, _dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(_database, _dbCommand);
			}

			// After execution, the original key takes the current value, so a following update
			// targets the row by its new key.
			entity.OriginalIdLineaAlbaran = entity.IdLineaAlbaran;
			
			// Here the completion event fires before AcceptChanges, so handlers see the entity's
			// state from before acceptance, the reverse of Insert's order.
			OnDataRequested(new CommandEventArgs(_dbCommand, "Update", (Obvobex.Altrix.Model.IEntity)entity));
			entity.AcceptChanges();
			// Any nonzero affected count means success. Zero, such as an unmatched original key,
			// returns false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Save Methods

		#region DeepSave Methods
		/// <summary>
		/// Deep Save <see cref="IEntity"/> object and all of it's <see cref="Obvobex.Altrix.Model.LineasAlbaranes"/> 
		/// object hierarchy according to the specified deep save type <see cref="DeepSaveType"/> .
		/// </summary>
		/// <remarks>
		/// Use this method to save the entity and all of its hierarchy using a specified save method <see cref="DeepSaveType"/> nested within a managed transaction. If
		/// using external transactions, do not use the non TransactionManager overload of this method because it can
		/// leave your data access layer in an unstable state. <br/> <br/>
		/// In the case of <see cref="DeepSaveType.IncludeChildren"/>, it updates the type <see cref="Obvobex.Altrix.Model.LineasAlbaranes" /> while performing
		/// insert or update on it's child property collections if they exist and are modified, wheras in the case of
		/// <see cref="DeepSaveType.ExcludeChildren"/>, it always performs updates on the type <see cref="Obvobex.Altrix.Model.LineasAlbaranes" />
		/// and performs insert or update on its child property collections <b>excluding</b> the types specified in the <paramref name="childTypes"/> parameter. 
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to synchronize with.</param> 
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineasAlbaranes"/> object to save.</param> 
		/// <param name="deepSaveType">Type of the deep save.</param> 
		/// <param name="childTypes">Type[] array of child type objects that need to be either included(<see cref="DeepSaveType.IncludeChildren"/>) 
		/// or excluded (<see cref="DeepSaveType.ExcludeChildren"/>) while performing update or insert.</param>
		/// <param name="innerList">
		/// Internal list used to keep a track of entities saved across all levels of the object graph. "Objects are Deep Saved only Once"
		/// </param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasAlbaranes entity, DeepSaveType deepSaveType,  System.Type[] childTypes, DeepSession innerList)
		{
			#region Composite Parent Properties
			
			// A null entity returns false before any parent or child is touched.
			if (entity == null)
			{
				return false;
			}
			
			// Save Source::Albaranes
			if (CanDeepSave(entity, "Albaranes|IdSysAlbaranSource", deepSaveType, innerList))
			{
				// Each parent is saved first when attached, and its key is then copied into the
				// foreign-key property, so the line carries whatever key the parent holds after
				// its save.
				if (entity.IdSysAlbaranSource != null)
				{
					// The parent save joins the same transaction manager as the rest of the deep
					// save.
					DataRepository.AlbaranesProvider.Save(transactionManager, entity.IdSysAlbaranSource);
					entity.IdSysAlbaran = entity.IdSysAlbaranSource.IdSysAlbaran;
				}
			}
			// Save Source::Almacen
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList))
			{
				if (entity.IdSysAlmacenSource != null)
				{
					DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
					// The origin warehouse's IdSysAlmacen is copied into this line's IdSysAlmacen.
					entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
				}
			}
			// Save Source::Almacen
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenDestinoSource", deepSaveType, innerList))
			{
				if (entity.IdSysAlmacenDestinoSource != null)
				{
					DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenDestinoSource);
					// The destination warehouse is saved through the same warehouse provider. Its
					// IdSysAlmacen fills this line's IdSysAlmacenDestino.
					entity.IdSysAlmacenDestino = entity.IdSysAlmacenDestinoSource.IdSysAlmacen;
				}
			}
			// Save Source::ArticuloEmpresa
			if (CanDeepSave(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepSaveType, innerList))
			{
				if (entity.IdSysArticuloEmpresaSource != null)
				{
					DataRepository.ArticuloEmpresaProvider.Save(transactionManager, entity.IdSysArticuloEmpresaSource);
					// The company-article key is copied after its save.
					entity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
				}
			}
			// Save Source::Articulos
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList))
			{
				if (entity.IdArticuloSource != null)
				{
					DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
					// The article code is taken from the saved article.
					entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
				}
			}
			// Save Source::LineasContratos
			if (CanDeepSave(entity, "LineasContratos|IdLineaContratoSource", deepSaveType, innerList))
			{
				if (entity.IdLineaContratoSource != null)
				{
					DataRepository.LineasContratosProvider.Save(transactionManager, entity.IdLineaContratoSource);
					// The contract-line key is copied from the saved contract line.
					entity.IdLineaContrato = entity.IdLineaContratoSource.IdLineaContrato;
				}
			}
			// Save Source::LineasPedidos
			if (CanDeepSave(entity, "LineasPedidos|IdLineaPedidoSource", deepSaveType, innerList))
			{
				if (entity.IdLineaPedidoSource != null)
				{
					DataRepository.LineasPedidosProvider.Save(transactionManager, entity.IdLineaPedidoSource);
					// The order-line key is copied from the saved order line.
					entity.IdLineaPedido = entity.IdLineaPedidoSource.IdLineaPedido;
				}
			}
			// Save Source::Tarifa
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList))
			{
				if (entity.IdTarifaSource != null)
				{
					DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
					// The tariff key is copied after saving it.
					entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
				}
			}
			// Save Source::TipoIVA
			if (CanDeepSave(entity, "TipoIVA|IdTipoIVASource", deepSaveType, innerList))
			{
				if (entity.IdTipoIVASource != null)
				{
					DataRepository.TipoIVAProvider.Save(transactionManager, entity.IdTipoIVASource);
					// The VAT type code is copied from the saved VAT type.
					entity.IdTipoIVA = entity.IdTipoIVASource.IdTipoIVA;
				}
			}
			// Save Source::Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList))
			{
				if (entity.IdUnidadBaseSource != null)
				{
					DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
					// The base unit code is copied from the saved unit.
					entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
				}
			}
			
			#endregion Composite Parent Properties
		
			// Save root entity through provider, if not deep save only
			if (!entity.IsDeleted)
			{
				// A root that is not deleted is saved before its children, so children can be
				// stamped with this line's key below. A deleted root waits until the children are
				// done.
				this.Save(transactionManager, entity);
			}
		
			#region Composite Children Properties
			
			// Child saves are recorded here and run only after every collection has been prepared.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// Deep Save <c>GPReceta</c> children collection. Only if CanDeepSave System.Collections.Generic.List`1[Obvobex.Altrix.Model.GPReceta] - GPRecetaCollection Obvobex.Altrix.Model.GPReceta
			if (CanDeepSave(entity.GPRecetaCollection, "List<GPReceta>|GPRecetaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id(s) with the real parent id (dont use for deletes)
				foreach (Obvobex.Altrix.Model.GPReceta child in entity.GPRecetaCollection)
				{				
					// A child that holds its own parent reference takes the key from that object.
					// Otherwise it gets this entity's IdLineaAlbaran, so every child in the list
					// ends up pointing at a concrete line.
					if(child.IdLineaAlbaranSource != null)
					{
						child.IdLineaAlbaran = child.IdLineaAlbaranSource.IdLineaAlbaran;
					}
					else
					{
						child.IdLineaAlbaran = entity.IdLineaAlbaran;
					}
				}
				// The save is registered when the collection has items or pending deletions. A
				// collection whose only pending work is deletions is still processed.
				if (entity.GPRecetaCollection.Count > 0 || entity.GPRecetaCollection.DeletedItems.Count > 0)
				{
					// The delegate and its argument array are stored together, ready for
					// DynamicInvoke.
					deepHandles.Add("GPRecetaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<GPReceta>)DataRepository.GPRecetaProvider.DeepSave,
					new object[] { transactionManager, entity.GPRecetaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <c>GPPesadaSalida</c> children collection. Only if CanDeepSave System.Collections.Generic.List`1[Obvobex.Altrix.Model.GPPesadaSalida] - GPPesadaSalidaCollection Obvobex.Altrix.Model.GPPesadaSalida
			if (CanDeepSave(entity.GPPesadaSalidaCollection, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id(s) with the real parent id (dont use for deletes)
				foreach (Obvobex.Altrix.Model.GPPesadaSalida child in entity.GPPesadaSalidaCollection)
				{				
					// The same key-stamping rule applies to weighing-output children.
					if(child.IdLineaAlbaranSource != null)
					{
						child.IdLineaAlbaran = child.IdLineaAlbaranSource.IdLineaAlbaran;
					}
					else
					{
						child.IdLineaAlbaran = entity.IdLineaAlbaran;
					}
				}
				// Registered when the collection has items or deleted items.
				if (entity.GPPesadaSalidaCollection.Count > 0 || entity.GPPesadaSalidaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPPesadaSalidaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<GPPesadaSalida>)DataRepository.GPPesadaSalidaProvider.DeepSave,
					new object[] { transactionManager, entity.GPPesadaSalidaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <c>Pack</c> children collection. Only if CanDeepSave System.Collections.Generic.List`1[Obvobex.Altrix.Model.Pack] - PackCollection Obvobex.Altrix.Model.Pack
			if (CanDeepSave(entity.PackCollection, "List<Pack>|PackCollection", deepSaveType, innerList)) 
			{
				// update each child parent id(s) with the real parent id (dont use for deletes)
				foreach (Obvobex.Altrix.Model.Pack child in entity.PackCollection)
				{				
					// Pack children are stamped with their own source's key, or with this line's
					// key.
					if(child.IdLineaAlbaranSource != null)
					{
						child.IdLineaAlbaran = child.IdLineaAlbaranSource.IdLineaAlbaran;
					}
					else
					{
						child.IdLineaAlbaran = entity.IdLineaAlbaran;
					}
				}
				// Registered when there is anything to insert, update or delete.
				if (entity.PackCollection.Count > 0 || entity.PackCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PackCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Pack>)DataRepository.PackProvider.DeepSave,
					new object[] { transactionManager, entity.PackCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Lot children go through the same CanDeepSave check, this time on the collection
			// itself.
			if (CanDeepSave(entity.LoteLineaAlbaranCollection, "List<LoteLineaAlbaran>|LoteLineaAlbaranCollection", deepSaveType, innerList)) 
			{
				// update each child parent id(s) with the real parent id (dont use for deletes)
				foreach (Obvobex.Altrix.Model.LoteLineaAlbaran child in entity.LoteLineaAlbaranCollection)
				{				
					// Lot children get their parent key by the same rule as the other children.
					if(child.IdLineaAlbaranSource != null)
					{
						child.IdLineaAlbaran = child.IdLineaAlbaranSource.IdLineaAlbaran;
					}
					else
					{
						child.IdLineaAlbaran = entity.IdLineaAlbaran;
					}
				}
				// Registered when there are items or deletions.
				if (entity.LoteLineaAlbaranCollection.Count > 0 || entity.LoteLineaAlbaranCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LoteLineaAlbaranCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<LoteLineaAlbaran>)DataRepository.LoteLineaAlbaranProvider.DeepSave,
					new object[] { transactionManager, entity.LoteLineaAlbaranCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Execute all DeepSave Child Operations
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{			
				// Each recorded child save runs with its stored arguments. An exception stops the
				// remaining saves and surfaces wrapped by DynamicInvoke.
				pair.Key.DynamicInvoke((object[])pair.Value);    
			}			
			#endregion Composite Children Properties
			
			// Save root entity through provider, if deep save
			if (entity.IsDeleted)
			{
				// A deleted root is saved last, after its children have been processed.
				this.Save(transactionManager, entity);
			}
			deepHandles = null;
			// Returns true once past the null check. Individual save results are not folded into
			// this value.
			return true;
		}
		#endregion
		

		#endregion
	
		#endregion
	}
}
