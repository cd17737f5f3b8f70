/*
 * Reads and writes rows of the ArticuloEmpresa table through named stored procedures, a dynamic
 * find procedure and SQL Server bulk copy, and maps each result row onto an ArticuloEmpresa entity
 * by column position or by column name. Every data method builds a fresh SqlDatabase from the
 * current connection string. When a TransactionManager is given, the command runs through it; when
 * it is null, the command runs through that database directly. Read and write methods raise
 * OnDataRequesting before execution and OnDataRequested after it, and the shared Fill method turns
 * a reader into a typed list. DeepLoad and DeepSave walk the parent references and the child
 * collections through the providers exposed by DataRepository, loading or saving them in a fixed
 * order around the root entity.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ArticuloEmpresaProviderBase"/> implementation.
	/// It exposes sets of methods that return <see cref="TList{ArticuloEmpresa}"/> class objects.
	/// It also overrides the 'Get Object' methods of the architecture to return an <see cref="ArticuloEmpresa"/> class object
	/// </summary>
	public class ArticuloEmpresaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ArticuloEmpresa, Obvobex.Altrix.Model.ArticuloEmpresaKey>
	{				
		/// <summary>
		/// Backing store for ConnectionString. It is read again on every call, so a new value set
		/// through the property applies to the next operation without creating a new provider.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ArticuloEmpresaProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public ArticuloEmpresaProviderBaseCore(string connectionString)
		{
			// The value is stored as given. Nothing checks it here, so an empty or malformed
			// string only fails when the first command opens a connection through SqlDatabase or
			// SqlBulkCopy.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			// Returns whatever was last stored, either by the constructor or by the setter.
			get { return _connectionString; }
			// Replacing the value does not affect a SqlDatabase that a method in progress has
			// already built. It only changes the databases and bulk copies created afterwards.
			set { _connectionString = value; }
		}
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets All rows from the database.
		/// </summary>
		/// <returns>Returns a typed collection of ArticuloEmpresa objects.</returns>
		public override TList<ArticuloEmpresa> GetAll(TransactionManager transactionManager)
		{
			// Starts as null so the finally block can tell whether execution got far enough to
			// open a reader. When the command throws before a reader exists, there is nothing to
			// close.
			IDataReader reader = null;
			// A new SqlDatabase is built from the connection string on every call. No connection
			// object is kept on the provider between calls.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The stored procedure takes no parameters and returns every row of the table. Its
			// column order must match the fixed ordinals that Fill reads, starting with
			// IdSysArticuloEmpresa at position 0 and ending with UnidadesPorPalet at 28.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_Get_List");
			// The list is created before the try block so that both event notifications can carry
			// the same instance. Listeners of the requesting event see it empty, and listeners of
			// the requested event see it filled.
			TList<ArticuloEmpresa> entityList = new TList<ArticuloEmpresa>();
				
			try
			{
				// Listeners are told about the command before it executes. Because this call sits
				// inside the try, an exception thrown by a listener still runs the finally block,
				// although no reader exists yet at that point.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			
				// A non-null transaction manager routes execution through its open transaction, so
				// the read sees uncommitted changes made earlier in that same transaction.
				if (transactionManager != null)
				{
					// Execution through the transaction manager; the database instance built above
					// is then used only to create the command.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Without a transaction manager the command runs through the database object
					// built from ConnectionString.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Map results into the collection.
				Fill(reader, entityList);
				
				// Raised only when both execution and Fill complete without throwing. On failure
				// the exception propagates after the finally block, and listeners never receive
				// this second notification.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed whether Fill succeeds or throws, so a mapping error does
				// not leave the reader open.
				if (null != reader)
				{
					// Closing the reader ends the result stream.
					reader.Close();
				}
				  
				// Only the local reference is cleared; the command object itself is not disposed
				// here.
				commandWrapper = null;
			}
			
			// With an empty table this returns an empty list, not null.
			return entityList;
		}
		
		/// <summary>
		/// 	Deletes a row from the ArticuloEmpresa table.
		/// </summary>
		/// <param name="key">The key. Mandatory.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ArticuloEmpresaKey key)
		{			
			// The composite key type carries a single long component, so deleting by key simply
			// unwraps IdSysArticuloEmpresa and delegates to the transactional overload.
			return Delete(transactionManager, key.IdSysArticuloEmpresa);			
		}
		
		/// <summary>
		/// 	Deletes rows from the ArticuloEmpresa table based on primary key.
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idSysArticuloEmpresa)
		{			
			// Passes a null transaction manager, so the delete runs directly through a database
			// built from ConnectionString and commits on its own.
			return Delete(null, _idSysArticuloEmpresa);
		}		
	
		
		/// <summary>
		/// 	Deletes rows from the ArticuloEmpresa table based on primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysArticuloEmpresa)
		{
			// As in the read methods, a fresh SqlDatabase is built for this one delete.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The delete procedure identifies the row only by the primary key parameter added
			// below.
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_Delete");

			// The key is sent as Int64, matching the long primary key column that Fill reads from
			// ordinal 0.
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, _idSysArticuloEmpresa);
			// The requesting event carries only the command and the operation name, with no
			// entity, because the delete works from a bare key.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Holds the value reported by ExecuteNonQuery. It starts at zero, and that value is
			// what makes the method report failure below.
			int results=0;
			// Delete has no try/finally, so an exception from execution propagates at once and
			// neither the requested event nor the result mapping below is reached.
			if (transactionManager != null)
			{
				// Runs inside the caller's transaction, so the delete only becomes permanent when
				// that transaction is committed.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Runs directly on the database built from ConnectionString.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Raised after execution regardless of how many rows the procedure reported.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// A reported count of zero means the procedure claims no rows were affected, for
			// example when the key does not exist. The method then returns false.
			if (results == 0)
			{
				return false;
			}

			// Reached only for a nonzero count; clears the local command reference.
			commandWrapper = null;
			// Convert.ToBoolean maps any nonzero integer to true, so a count of 1 gives true. A
			// negative count, which ExecuteNonQuery can report when a procedure suppresses row
			// counts, also gives true.
			return (System.Convert.ToBoolean(results));
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdSysAlmacen.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Convenience overload with no transaction; null is passed as the transaction manager.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdSysAlmacen.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Each filtered read follows the same shape: build a database, build the command, add
			// one parameter, raise requesting, execute, Fill, raise requested, and close the
			// reader.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// This procedure returns the rows whose IdSysAlmacen matches the parameter, in the
			// column order Fill expects.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_GetByIdSysAlmacen");
			// Returned even when nothing matches, so callers always get a list and never null.
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityList = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>();
			// The parameter is an Int32 value that can be null, matching the nullable IdSysAlmacen
			// column that Fill reads at ordinal 23.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			// Unlike GetAll, the requesting event is raised before the try block, so a listener
			// that throws here skips the finally block, but no reader exists yet at that point.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", entityList));
			// Declared null so the finally block only closes a reader that was actually opened.
			IDataReader reader = null;
			try
			{
				// Same transaction routing rule as GetAll: a non-null manager executes inside its
				// transaction.
				if (transactionManager != null)
				{
					// Execution through the caller's transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execution through the database built from ConnectionString.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends every returned row to entityList and returns that same list.
				Fill(reader, entityList);
				// Raised only after a successful Fill, with the list now holding the matching
				// rows.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", entityList));
			}
			finally
			{
				// The finally block runs after both success and failure, so the reader is always
				// closed once it exists.
				if (reader != null)
				{
					// Closing ends the result stream.
					reader.Close();
				}
				// Clears the local reference only.
				commandWrapper = null;
			}
			// The list may hold any number of rows, including zero.
			return entityList;
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdArticulo.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdArticulo(System.String _idArticulo)
		{
			// Runs without a transaction by passing null through to the two-argument overload.
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdArticulo.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			// Fresh database per call, as in the other readers.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Procedure that returns the rows whose IdArticulo equals the parameter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_GetByIdArticulo");
			// Result list, created empty and returned as is when nothing matches.
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityList = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>();
			// IdArticulo is sent as DbType.String, matching the string column that Fill reads at
			// ordinal 1 without a null check.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			// Raised before execution with the still-empty list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));
			// Null until execution returns, so the finally block can check it.
			IDataReader reader = null;
			try
			{
				// Inside a transaction when one is supplied.
				if (transactionManager != null)
				{
					// Execution through the transaction manager.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execution through the database object.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Maps every row with the shared Fill routine, including any custom fields.
				Fill(reader, entityList);
				// Raised only after mapping succeeds.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));
			}
			finally
			{
				// Runs even if Fill throws partway through, for example on a cast of an unexpected
				// column type.
				if (reader != null)
				{
					// Closes the result stream.
					reader.Close();
				}
				// Local cleanup only.
				commandWrapper = null;
			}
			// One ArticuloEmpresa can appear for each matching row, so several results for the
			// same IdArticulo are returned together.
			return entityList;
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdSysEmpresa.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdSysEmpresa(System.Int64 _idSysEmpresa)
		{
			// Non-transactional overload; IdSysEmpresa is not nullable here, so a value must
			// always be given.
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdSysEmpresa.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdSysEmpresa(TransactionManager transactionManager, System.Int64 _idSysEmpresa)
		{
			// Fresh database for this query.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Procedure returning the rows of one IdSysEmpresa.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_GetByIdSysEmpresa");
			// Empty list returned as is when there are no matches.
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityList = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>();
			// Sent as Int64, matching the non-nullable IdSysEmpresa column read at ordinal 20.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			// Listeners see the command with its parameter already attached.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", entityList));
			// Null until execution succeeds.
			IDataReader reader = null;
			try
			{
				// Transaction routing as in the other readers.
				if (transactionManager != null)
				{
					// Execution through the transaction manager.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execution through the database object.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The same list instance is filled and later returned.
				Fill(reader, entityList);
				// Raised after a successful Fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", entityList));
			}
			finally
			{
				// Reader is closed whatever happened in the try block.
				if (reader != null)
				{
					// Closes the result stream.
					reader.Close();
				}
				// Local cleanup only.
				commandWrapper = null;
			}
			// May hold zero rows, one row or many.
			return entityList;
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdSysFormula.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdSysFormula(System.Nullable<System.Int64> _idSysFormula)
		{
			// The nullable Int64 argument is passed unchanged to the transactional overload, which
			// runs with a null transaction manager.
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdSysFormula.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdSysFormula(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysFormula)
		{
			// Fresh database per call.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Procedure returning the rows that reference a given IdSysFormula.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_GetByIdSysFormula");
			// Result list, empty when nothing matches.
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityList = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>();
			// Sent as Int64, matching the nullable IdSysFormula column at ordinal 19; the argument
			// itself may be null.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			// Raised before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", entityList));
			// Null until a reader is returned.
			IDataReader reader = null;
			try
			{
				// Transaction routing as elsewhere.
				if (transactionManager != null)
				{
					// Execution through the transaction manager.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execution through the database object.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Shared mapping through Fill.
				Fill(reader, entityList);
				// Raised only after mapping succeeds.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", entityList));
			}
			finally
			{
				// Guarantees the reader is closed.
				if (reader != null)
				{
					// Closes the result stream.
					reader.Close();
				}
				// Local cleanup.
				commandWrapper = null;
			}
			// Returns the filled list.
			return entityList;
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdMoneda.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdMoneda(System.String _idMoneda)
		{
			// Non-transactional overload for the IdMoneda filter.
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdMoneda.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			// Fresh database per call.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Procedure returning the rows with a given IdMoneda.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_GetByIdMoneda");
			// Empty list when there are no matches.
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityList = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>();
			// IdMoneda is a string column that Fill reads at ordinal 4 without a null check.
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			// Raised before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", entityList));
			// Null until execution returns a reader.
			IDataReader reader = null;
			try
			{
				// Transaction routing.
				if (transactionManager != null)
				{
					// Execution through the transaction manager.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execution through the database object.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Rows are mapped by Fill.
				Fill(reader, entityList);
				// Raised after a successful Fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", entityList));
			}
			finally
			{
				// The reader is closed on every exit path.
				if (reader != null)
				{
					// Closes the result stream.
					reader.Close();
				}
				// Local cleanup.
				commandWrapper = null;
			}
			// Returns the filled list.
			return entityList;
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdTarifa.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			// Non-transactional overload; the nullable tariff id is forwarded unchanged.
			return GetByIdTarifa(null, _idTarifa);
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdTarifa.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdTarifa(TransactionManager transactionManager, System.Nullable<System.Int64> _idTarifa)
		{
			// Fresh database per call.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Procedure returning the rows with a given IdTarifa.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_GetByIdTarifa");
			// Empty list when there are no matches.
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityList = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>();
			// Sent as Int64, matching the nullable IdTarifa column at ordinal 18.
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);
			// Raised before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", entityList));
			// Null until a reader exists.
			IDataReader reader = null;
			try
			{
				// Transaction routing.
				if (transactionManager != null)
				{
					// Execution through the transaction manager.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execution through the database object.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Shared mapping through Fill.
				Fill(reader, entityList);
				// Raised after a successful Fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", entityList));
			}
			finally
			{
				// Reader closed on every exit path.
				if (reader != null)
				{
					// Closes the result stream.
					reader.Close();
				}
				// Local cleanup.
				commandWrapper = null;
			}
			// Returns the filled list.
			return entityList;
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdUnidadPrecio.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			// Non-transactional overload for the price unit filter.
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdUnidadPrecio.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			// Fresh database per call.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Procedure returning the rows whose IdUnidadPrecio matches.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_GetByIdUnidadPrecio");
			// Empty list when there are no matches.
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityList = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>();
			// IdUnidadPrecio is a string column read at ordinal 6 without a null check.
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);
			// Raised before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", entityList));
			// Null until a reader exists.
			IDataReader reader = null;
			try
			{
				// Transaction routing.
				if (transactionManager != null)
				{
					// Execution through the transaction manager.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execution through the database object.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Shared mapping through Fill.
				Fill(reader, entityList);
				// Raised after a successful Fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", entityList));
			}
			finally
			{
				// Reader closed on every exit path.
				if (reader != null)
				{
					// Closes the result stream.
					reader.Close();
				}
				// Local cleanup.
				commandWrapper = null;
			}
			// Returns the filled list.
			return entityList;
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdUnidadPeriodoVida.
		/// </summary>
		/// <param name="_idUnidadPeriodoVida"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdUnidadPeriodoVida(System.String _idUnidadPeriodoVida)
		{
			// Non-transactional overload for the shelf-life unit filter.
			return GetByIdUnidadPeriodoVida(null, _idUnidadPeriodoVida);
		}
		
		/// <summary>
		/// Gets rows from the datasource by IdUnidadPeriodoVida.
		/// </summary>
		/// <param name="_idUnidadPeriodoVida"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public TList<ArticuloEmpresa> GetByIdUnidadPeriodoVida(TransactionManager transactionManager, System.String _idUnidadPeriodoVida)
		{
			// Fresh database per call.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Procedure returning the rows whose IdUnidadPeriodoVida matches.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_GetByIdUnidadPeriodoVida");
			// Empty list when there are no matches.
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityList = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>();
			// IdUnidadPeriodoVida is the nullable string column at ordinal 27.
			database.AddInParameter(commandWrapper, "@IdUnidadPeriodoVida", DbType.String, _idUnidadPeriodoVida);
			// Raised before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPeriodoVida", entityList));
			// Null until a reader exists.
			IDataReader reader = null;
			try
			{
				// Transaction routing.
				if (transactionManager != null)
				{
					// Execution through the transaction manager.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execution through the database object.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Shared mapping through Fill.
				Fill(reader, entityList);
				// Raised after a successful Fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPeriodoVida", entityList));
			}
			finally
			{
				// Reader closed on every exit path.
				if (reader != null)
				{
					// Closes the result stream.
					reader.Close();
				}
				// Local cleanup.
				commandWrapper = null;
			}
			// Returns the filled list.
			return entityList;
		}
		
		/// <summary>
		/// Gets a row from the datasource by its primary key.
		/// </summary>
		/// <param name="key">The key.</param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.ArticuloEmpresa class.</returns>
		public override Obvobex.Altrix.Model.ArticuloEmpresa Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ArticuloEmpresaKey key)
		{
			// Resolves the base-class key lookup through the primary key reader, so the result
			// follows its rules: the entity, null, or an exception when several rows come back.
			return GetByIdSysArticuloEmpresa(transactionManager, key.IdSysArticuloEmpresa);
		}
		
		/// <summary>
		/// Gets a row from the datasource by its primary key.
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.ArticuloEmpresa class.</returns>
		public Obvobex.Altrix.Model.ArticuloEmpresa GetByIdSysArticuloEmpresa(TransactionManager transactionManager, System.Int64 _idSysArticuloEmpresa)
		{
			// Fresh database per call.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Procedure returning the rows with a given primary key.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_GetByIdSysArticuloEmpresa");
			// A list is used even for a primary key lookup so that Fill can be reused; its size
			// then decides the outcome below.
			TList<Obvobex.Altrix.Model.ArticuloEmpresa> entityList = new TList<Obvobex.Altrix.Model.ArticuloEmpresa>();
			// The primary key is sent as Int64.
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, _idSysArticuloEmpresa);
			// Raised before execution with the empty list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", entityList));
			// Null until a reader exists.
			IDataReader reader = null;
			try
			{
				// Transaction routing.
				if (transactionManager != null)
				{
					// Execution through the transaction manager.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execution through the database object.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// After Fill the list normally holds zero or one entity.
				Fill(reader, entityList);
				// Raised after a successful Fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", entityList));
			}
			finally
			{
				// Reader closed on every exit path.
				if (reader != null)
				{
					// Closes the result stream.
					reader.Close();
				}
				// Local cleanup.
				commandWrapper = null;
			}
			// Exactly one row is the expected case, and that single entity is returned.
			if (entityList.Count == 1)
			{
				// The entity already has AcceptChanges applied by Fill, so it starts out
				// unchanged.
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				// No matching row gives null rather than an exception, so callers must check for
				// null.
				return null;	
			}
			else
			{
				// found more than one result too many results
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		
		#region Methods

		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;ArticuloEmpresa&gt; From a DataReader
		/// </summary>
		/// <param name="reader">An open DataReader.</param>
		/// <param name="rows">The collection to fill.</param>
		public static TList<ArticuloEmpresa> Fill(IDataReader reader, TList<ArticuloEmpresa> rows)
		{				
			// The custom field definitions for the type are fetched once per Fill call, not once
			// per row. When this returns null, only the 29 fixed columns are mapped.
			TList<Obvobex.Altrix.Model.LineaTabla>CustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ArticuloEmpresa));
			
			// List change notifications are switched off while the rows are added, so subscribers
			// are not notified once per row. They are switched back on after the loop, but only
			// when every row maps without an exception.
			rows.RaiseListChangedEvents = false;
			// create the Obvobex.Altrix.Model.ArticuloEmpresa object from the data reader
			while (reader.Read())
			{
				// A new entity is created for every row the reader returns.
				Obvobex.Altrix.Model.ArticuloEmpresa c = new Obvobex.Altrix.Model.ArticuloEmpresa();
				// Entity events are suppressed while properties are set, so loading does not look
				// like a user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by fixed position. Changing the SELECT column order of any
				// procedure that feeds Fill shifts every value, and most casts would then throw or
				// store the wrong field.
				c.IdSysArticuloEmpresa = (System.Int64)reader[0];
				// Keeps a copy of the loaded key. Update later sends this copy as
				// OriginalIdSysArticuloEmpresa so the row can be found even after the key property
				// is changed.
				c.OriginalIdSysArticuloEmpresa = c.IdSysArticuloEmpresa;
				// Columns cast without an IsDBNull check are treated as never null. A DBNull there
				// makes the cast throw InvalidCastException and stops the whole Fill.
				c.IdArticulo = (System.String)reader[1];
				// Nullable columns are tested with IsDBNull first and become null on the entity
				// instead of DBNull.
				c.IdArticuloEmpresa = (reader.IsDBNull(2))?null:(System.String)reader[2];
				// Decimal columns are cast straight to System.Decimal, so the database type must
				// come back as decimal.
				c.PrecioCoste = (System.Decimal)reader[3];
				c.IdMoneda = (System.String)reader[4];
				c.Observaciones = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.IdUnidadPrecio = (System.String)reader[6];
				c.DescripcionArticulo = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.ClaseEmpresa = (System.String)reader[8];
				c.PrecioVenta = (System.Decimal)reader[9];
				c.MargenVentas = (System.Decimal)reader[10];
				c.FechaPrecio = (System.DateTime)reader[11];
				c.DtoVentas = (System.Decimal)reader[12];
				// Nullable integer columns become int? values; a present value is unboxed to Int32
				// and wrapped.
				c.DiasEnServir = (reader.IsDBNull(13))?null:(System.Int32?)reader[13];
				c.DescripcionImpresion = (reader.IsDBNull(14))?null:(System.String)reader[14];
				c.ObservacionesPrecio = (reader.IsDBNull(15))?null:(System.String)reader[15];
				// IVAIncluido is a required bit column, cast directly to Boolean.
				c.IVAIncluido = (System.Boolean)reader[16];
				c.DtoComprasLinea = (System.Decimal)reader[17];
				// Nullable bigint becomes long?.
				c.IdTarifa = (reader.IsDBNull(18))?null:(System.Int64?)reader[18];
				c.IdSysFormula = (reader.IsDBNull(19))?null:(System.Int64?)reader[19];
				// IdSysEmpresa is required, so a null there fails the cast.
				c.IdSysEmpresa = (System.Int64)reader[20];
				c.UnidadesPorBulto = (reader.IsDBNull(21))?null:(System.Decimal?)reader[21];
				c.IdFormula = (reader.IsDBNull(22))?null:(System.String)reader[22];
				c.IdSysAlmacen = (reader.IsDBNull(23))?null:(System.Int32?)reader[23];
				c.EAN13Proveedor = (reader.IsDBNull(24))?null:(System.String)reader[24];
				c.EAN14Proveedor = (reader.IsDBNull(25))?null:(System.String)reader[25];
				c.PeriodoVida = (reader.IsDBNull(26))?null:(System.Int32?)reader[26];
				c.IdUnidadPeriodoVida = (reader.IsDBNull(27))?null:(System.String)reader[27];
				// UnidadesPorPalet at ordinal 28 is the last fixed column; custom fields are then
				// looked up by name, not by position.
				c.UnidadesPorPalet = (reader.IsDBNull(28))?null:(System.Decimal?)reader[28];
				// Custom fields are optional per type; a null definition list skips this block for
				// every row.
				if (CustomFields != null)
				{
					// Each defined field must exist as a column in the result set.
					foreach (Obvobex.Altrix.Model.LineaTabla lineatabla in CustomFields)
					{
						// GetOrdinal throws IndexOutOfRangeException when a defined field name is
						// missing from the reader, so each procedure used with Fill must return
						// every custom field. GetValue keeps DBNull as is instead of converting it
						// to null.
						c.CustomFields[lineatabla.Campo] = reader.GetValue(reader.GetOrdinal(lineatabla.Campo));
					}
				}
				// Marks the freshly loaded values as the unchanged baseline, so the entity is not
				// treated as new or modified when it is later saved.
				c.AcceptChanges();
				// Events are enabled again only after the baseline is set.
				c.SuppressEntityEvents = false;
				// Added while list notifications are still off.
				rows.Add(c);
			}
			// Re-enabled after the loop; this line is skipped when a row throws, leaving
			// notifications off on the caller's list.
			rows.RaiseListChangedEvents = true;
			
			// Returns the same list that was passed in, now extended; rows already in it are kept.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="ArticuloEmpresa"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>		
		/// <param name="entity">The <see cref="ArticuloEmpresa"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ArticuloEmpresa entity)
		{
 			// Reads at most one row. When the reader has no row, the entity is left untouched and
 			// nothing reports that no data came back.
 			if (!reader.Read())
				return;
				
			// Uses the same fixed ordinals as Fill, so the same column order rules apply.
			entity.IdSysArticuloEmpresa = (System.Int64)reader[0];
			// Unlike Fill, the original key is taken by column name, so the result set must expose
			// a column named IdSysArticuloEmpresa as well as have it at position 0.
			entity.OriginalIdSysArticuloEmpresa = (System.Int64)reader["IdSysArticuloEmpresa"];
			// Required string column; a DBNull here throws.
			entity.IdArticulo = (System.String)reader[1];
			// Nullable columns use the same IsDBNull guard as Fill.
			entity.IdArticuloEmpresa = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.PrecioCoste = (System.Decimal)reader[3];
			entity.IdMoneda = (System.String)reader[4];
			entity.Observaciones = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.IdUnidadPrecio = (System.String)reader[6];
			entity.DescripcionArticulo = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.ClaseEmpresa = (System.String)reader[8];
			entity.PrecioVenta = (System.Decimal)reader[9];
			entity.MargenVentas = (System.Decimal)reader[10];
			// FechaPrecio is required and cast directly to DateTime.
			entity.FechaPrecio = (System.DateTime)reader[11];
			entity.DtoVentas = (System.Decimal)reader[12];
			entity.DiasEnServir = (reader.IsDBNull(13))?null:(System.Int32?)reader[13];
			entity.DescripcionImpresion = (reader.IsDBNull(14))?null:(System.String)reader[14];
			entity.ObservacionesPrecio = (reader.IsDBNull(15))?null:(System.String)reader[15];
			entity.IVAIncluido = (System.Boolean)reader[16];
			entity.DtoComprasLinea = (System.Decimal)reader[17];
			entity.IdTarifa = (reader.IsDBNull(18))?null:(System.Int64?)reader[18];
			entity.IdSysFormula = (reader.IsDBNull(19))?null:(System.Int64?)reader[19];
			// IdSysEmpresa is required.
			entity.IdSysEmpresa = (System.Int64)reader[20];
			entity.UnidadesPorBulto = (reader.IsDBNull(21))?null:(System.Decimal?)reader[21];
			entity.IdFormula = (reader.IsDBNull(22))?null:(System.String)reader[22];
			entity.IdSysAlmacen = (reader.IsDBNull(23))?null:(System.Int32?)reader[23];
			entity.EAN13Proveedor = (reader.IsDBNull(24))?null:(System.String)reader[24];
			entity.EAN14Proveedor = (reader.IsDBNull(25))?null:(System.String)reader[25];
			entity.PeriodoVida = (reader.IsDBNull(26))?null:(System.Int32?)reader[26];
			entity.IdUnidadPeriodoVida = (reader.IsDBNull(27))?null:(System.String)reader[27];
			// Custom fields are not refreshed by this overload; only the fixed columns are
			// overwritten.
			entity.UnidadesPorPalet = (reader.IsDBNull(28))?null:(System.Decimal?)reader[28];
			// The refreshed values become the new unchanged baseline, discarding the entity's
			// pending edits tracked until now.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="ArticuloEmpresa"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>		
		/// <param name="entity">The <see cref="ArticuloEmpresa"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ArticuloEmpresa entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws on
			// this indexer before any property changes.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Every value is read by column name here, so column order in the DataSet does not
			// matter, but each name must be present.
			entity.IdSysArticuloEmpresa = (System.Int64)dataRow["IdSysArticuloEmpresa"];
			// Both the current and the original key come from the same column, so after the
			// refresh they are equal.
			entity.OriginalIdSysArticuloEmpresa = (System.Int64)dataRow["IdSysArticuloEmpresa"];
			// Required columns are cast without a DBNull check.
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			// Convert.IsDBNull guards the nullable columns, turning DBNull into null.
			entity.IdArticuloEmpresa = (Convert.IsDBNull(dataRow["IdArticuloEmpresa"]))?null:(System.String)dataRow["IdArticuloEmpresa"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			entity.IdMoneda = (System.String)dataRow["IdMoneda"];
			entity.Observaciones = (Convert.IsDBNull(dataRow["Observaciones"]))?null:(System.String)dataRow["Observaciones"];
			entity.IdUnidadPrecio = (System.String)dataRow["IdUnidadPrecio"];
			entity.DescripcionArticulo = (Convert.IsDBNull(dataRow["DescripcionArticulo"]))?null:(System.String)dataRow["DescripcionArticulo"];
			entity.ClaseEmpresa = (System.String)dataRow["ClaseEmpresa"];
			entity.PrecioVenta = (System.Decimal)dataRow["PrecioVenta"];
			entity.MargenVentas = (System.Decimal)dataRow["MargenVentas"];
			// FechaPrecio is required.
			entity.FechaPrecio = (System.DateTime)dataRow["FechaPrecio"];
			entity.DtoVentas = (System.Decimal)dataRow["DtoVentas"];
			entity.DiasEnServir = (Convert.IsDBNull(dataRow["DiasEnServir"]))?null:(System.Int32?)dataRow["DiasEnServir"];
			entity.DescripcionImpresion = (Convert.IsDBNull(dataRow["DescripcionImpresion"]))?null:(System.String)dataRow["DescripcionImpresion"];
			entity.ObservacionesPrecio = (Convert.IsDBNull(dataRow["ObservacionesPrecio"]))?null:(System.String)dataRow["ObservacionesPrecio"];
			entity.IVAIncluido = (System.Boolean)dataRow["IVAIncluido"];
			entity.DtoComprasLinea = (System.Decimal)dataRow["DtoComprasLinea"];
			entity.IdTarifa = (Convert.IsDBNull(dataRow["IdTarifa"]))?null:(System.Int64?)dataRow["IdTarifa"];
			entity.IdSysFormula = (Convert.IsDBNull(dataRow["IdSysFormula"]))?null:(System.Int64?)dataRow["IdSysFormula"];
			// IdSysEmpresa is required.
			entity.IdSysEmpresa = (System.Int64)dataRow["IdSysEmpresa"];
			entity.UnidadesPorBulto = (Convert.IsDBNull(dataRow["UnidadesPorBulto"]))?null:(System.Decimal?)dataRow["UnidadesPorBulto"];
			entity.IdFormula = (Convert.IsDBNull(dataRow["IdFormula"]))?null:(System.String)dataRow["IdFormula"];
			entity.IdSysAlmacen = (Convert.IsDBNull(dataRow["IdSysAlmacen"]))?null:(System.Int32?)dataRow["IdSysAlmacen"];
			entity.EAN13Proveedor = (Convert.IsDBNull(dataRow["EAN13Proveedor"]))?null:(System.String)dataRow["EAN13Proveedor"];
			entity.EAN14Proveedor = (Convert.IsDBNull(dataRow["EAN14Proveedor"]))?null:(System.String)dataRow["EAN14Proveedor"];
			entity.PeriodoVida = (Convert.IsDBNull(dataRow["PeriodoVida"]))?null:(System.Int32?)dataRow["PeriodoVida"];
			entity.IdUnidadPeriodoVida = (Convert.IsDBNull(dataRow["IdUnidadPeriodoVida"]))?null:(System.String)dataRow["IdUnidadPeriodoVida"];
			// Last fixed column; custom fields are not read from the DataSet.
			entity.UnidadesPorPalet = (Convert.IsDBNull(dataRow["UnidadesPorPalet"]))?null:(System.Decimal?)dataRow["UnidadesPorPalet"];
			// Establishes the refreshed values as the unchanged baseline.
			entity.AcceptChanges();
		}		
			
		#endregion Fill Methods
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child properties in this object that are loaded with != null.
		/// <para>Deep child Load Example:
		/// LoadProperty(transactionManager, entity, 0, 2, DeepLoadType.IncludeChildren, typeof(TList&lt;ChildEntity&gt;));
		/// </para></remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">ArticuloEmpresa object.</param>		
		/// <param name="deep">Boolean. True to deep load, else false.</param>		
		/// <param name="deepLoadType">DeepLoadType Enumeration to Include/Exclude object properties.</param>		
		/// <param name="childTypes">
		/// Type array to Include/Exclude from load. To be used with the DeepLoadType.
		/// </param>
		/// <param name="innerList">
		/// A strongly typed collection of <see cref="TList&lt;IEntity&gt;"/> objects.
		/// </param>		
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ArticuloEmpresa entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op rather than an error.
			if (entity == null)
				return;
			
			#region Almacen
			// Each parent reference is loaded only when CanDeepLoad allows the property and the
			// reference is still null, so a parent the caller already attached is not replaced.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				// When IdSysAlmacen is null, the lookup is made with 0 so the non-nullable reader
				// can be called; when the lookup gives null, the recursive branch below is
				// skipped.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? 0);
				// Recursion happens only for a deep load and only when a parent was actually
				// found.
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set around the recursive call and reset after it, so the
					// parent's own load runs with that flag set.
					innerList.SkipChildren = true;
					// The same transaction, options, type filter and session travel down, so the
					// whole graph is read inside one transaction when one is given.
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					// Reset after the call returns. An exception in the call skips this line and
					// leaves the flag set on the shared session.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Articulos
			// Same rule for the article parent: load only when allowed and not already set.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// IdArticulo is a required column, so no null substitute is needed.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren set around the recursive parent load.
					innerList.SkipChildren = true;
					// Recursive deep load of the article parent.
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					// Flag reset after the call.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Empresas
			// Company parent, loaded under the same conditions.
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysEmpresaSource == null)
			{
				// IdSysEmpresa is non-nullable and is passed directly.
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa);
				if (deep && entity.IdSysEmpresaSource != null)
				{
					// SkipChildren set around recursion.
					innerList.SkipChildren = true;
					// Recursive deep load of the company parent.
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					// Flag reset.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Formula
			// Formula parent, loaded under the same conditions.
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) 
				&& entity.IdSysFormulaSource == null)
			{
				// A null IdSysFormula is replaced by 0L for the non-nullable lookup.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula ?? 0L);
				if (deep && entity.IdSysFormulaSource != null)
				{
					// SkipChildren set around recursion.
					innerList.SkipChildren = true;
					// Recursive deep load of the formula parent.
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					// Flag reset.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Monedas
			// Currency parent, loaded under the same conditions.
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
			{
				// IdMoneda is a required string and is passed directly.
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				if (deep && entity.IdMonedaSource != null)
				{
					// SkipChildren set around recursion.
					innerList.SkipChildren = true;
					// Recursive deep load of the currency parent.
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					// Flag reset.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Tarifa
			// Tariff parent, loaded under the same conditions.
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) 
				&& entity.IdTarifaSource == null)
			{
				// A null IdTarifa is replaced by 0L for the lookup.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? 0L);
				if (deep && entity.IdTarifaSource != null)
				{
					// SkipChildren set around recursion.
					innerList.SkipChildren = true;
					// Recursive deep load of the tariff parent.
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					// Flag reset.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades
			// Two separate properties point to the unit table; the text after the pipe tells
			// CanDeepLoad which one is meant, here the price unit.
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
				&& entity.IdUnidadPrecioSource == null)
			{
				// The unit table's key is IdUnidadBase, which is looked up with the entity's
				// IdUnidadPrecio.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio);
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					// SkipChildren set around recursion.
					innerList.SkipChildren = true;
					// Recursive deep load of the price unit.
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					// Flag reset.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades
			// Second unit reference, for the shelf-life unit, checked under its own property name.
			if (CanDeepLoad(entity, "Unidades|IdUnidadPeriodoVidaSource", deepLoadType, innerList) 
				&& entity.IdUnidadPeriodoVidaSource == null)
			{
				// IdUnidadPeriodoVida is nullable, so string.Empty is used as the lookup value
				// when it is null.
				entity.IdUnidadPeriodoVidaSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPeriodoVida ?? string.Empty);
				if (deep && entity.IdUnidadPeriodoVidaSource != null)
				{
					// SkipChildren set around recursion.
					innerList.SkipChildren = true;
					// Recursive deep load of the shelf-life unit.
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPeriodoVidaSource, deep, deepLoadType, childTypes, innerList);
					// Flag reset.
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Collects the recursive child loads so they run only after every child collection of
			// this entity has been fetched. Keys are collection names, so each collection can be
			// added at most once.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<LineasContratosCompra>
			// Child collections have no null check: when CanDeepLoad allows them, they are always
			// fetched again and replace whatever the entity held.
			if (CanDeepLoad(entity, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepLoadType, innerList)) 
			{
				// Children are found by this entity's primary key on the child table's
				// IdSysArticuloEmpresa column.
				entity.LineasContratosCompraCollection = DataRepository.LineasContratosCompraProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa);

				// Recursion is queued only for a deep load with at least one child; an empty
				// collection adds nothing.
				if (deep && entity.LineasContratosCompraCollection.Count > 0)
				{
					// The handle pairs the child provider's DeepLoad delegate with the exact
					// argument array it will be invoked with later.
					deepHandles.Add("LineasContratosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasContratosCompra>) DataRepository.LineasContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaCosteIncidencia>
			// Cost-incident lines, fetched again whenever allowed.
			if (CanDeepLoad(entity, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollection", deepLoadType, innerList)) 
			{
				// Lookup by this entity's primary key.
				entity.LineaCosteIncidenciaCollection = DataRepository.LineaCosteIncidenciaProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa);

				// Queued only for a deep load with at least one child.
				if (deep && entity.LineaCosteIncidenciaCollection.Count > 0)
				{
					// Stores the delegate and its arguments for the later invocation.
					deepHandles.Add("LineaCosteIncidenciaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaCosteIncidencia>) DataRepository.LineaCosteIncidenciaProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaCosteIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineasContratos>
			// Contract lines, fetched again whenever allowed.
			if (CanDeepLoad(entity, "List<LineasContratos>|LineasContratosCollection", deepLoadType, innerList)) 
			{
				// Lookup by this entity's primary key.
				entity.LineasContratosCollection = DataRepository.LineasContratosProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa);

				// Queued only for a deep load with at least one child.
				if (deep && entity.LineasContratosCollection.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("LineasContratosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasContratos>) DataRepository.LineasContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasContratosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineasAlbaranes>
			// Delivery note lines, fetched again whenever allowed.
			if (CanDeepLoad(entity, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepLoadType, innerList)) 
			{
				// Lookup by this entity's primary key.
				entity.LineasAlbaranesCollection = DataRepository.LineasAlbaranesProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa);

				// Queued only for a deep load with at least one child.
				if (deep && entity.LineasAlbaranesCollection.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("LineasAlbaranesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasAlbaranes>) DataRepository.LineasAlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasAlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineasPedidos>
			// Order lines, fetched again whenever allowed.
			if (CanDeepLoad(entity, "List<LineasPedidos>|LineasPedidosCollection", deepLoadType, innerList)) 
			{
				// Lookup by this entity's primary key.
				entity.LineasPedidosCollection = DataRepository.LineasPedidosProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa);

				// Queued only for a deep load with at least one child.
				if (deep && entity.LineasPedidosCollection.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("LineasPedidosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasPedidos>) DataRepository.LineasPedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasPedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineasPedidosCompra>
			// Purchase order lines, fetched again whenever allowed.
			if (CanDeepLoad(entity, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepLoadType, innerList)) 
			{
				// Lookup by this entity's primary key.
				entity.LineasPedidosCompraCollection = DataRepository.LineasPedidosCompraProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa);

				// Queued only for a deep load with at least one child.
				if (deep && entity.LineasPedidosCompraCollection.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("LineasPedidosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasPedidosCompra>) DataRepository.LineasPedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasPedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaAlbaranCompra>
			// Purchase delivery lines, fetched again whenever allowed.
			if (CanDeepLoad(entity, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepLoadType, innerList)) 
			{
				// Lookup by this entity's primary key.
				entity.LineaAlbaranCompraCollection = DataRepository.LineaAlbaranCompraProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa);

				// Queued only for a deep load with at least one child.
				if (deep && entity.LineaAlbaranCompraCollection.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("LineaAlbaranCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaAlbaranCompra>) DataRepository.LineaAlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineasOfertas>
			// Offer lines, fetched again whenever allowed.
			if (CanDeepLoad(entity, "List<LineasOfertas>|LineasOfertasCollection", deepLoadType, innerList)) 
			{
				// Lookup by this entity's primary key.
				entity.LineasOfertasCollection = DataRepository.LineasOfertasProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa);

				// Queued only for a deep load with at least one child.
				if (deep && entity.LineasOfertasCollection.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("LineasOfertasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineasOfertas>) DataRepository.LineasOfertasProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasOfertasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<PrecioArticuloEmpresa>
			// Price records for this entity, fetched again whenever allowed.
			if (CanDeepLoad(entity, "List<PrecioArticuloEmpresa>|PrecioArticuloEmpresaCollection", deepLoadType, innerList)) 
			{
				// Lookup by this entity's primary key.
				entity.PrecioArticuloEmpresaCollection = DataRepository.PrecioArticuloEmpresaProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa);

				// Queued only for a deep load with at least one child.
				if (deep && entity.PrecioArticuloEmpresaCollection.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("PrecioArticuloEmpresaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PrecioArticuloEmpresa>) DataRepository.PrecioArticuloEmpresaProvider.DeepLoad,
					new object[] { transactionManager, entity.PrecioArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
		
			// Call the delegate
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke calls each queued child DeepLoad through reflection. An exception
				// thrown inside arrives wrapped in TargetInvocationException, and the handles that
				// follow are not invoked.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Clears the local reference after all queued loads have run.
			deepHandles = null;
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Returns rows from the ArticuloEmpresa table that match the given filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters; may be null.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ArticuloEmpresa objects.</returns>
		public override TList<ArticuloEmpresa> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Resolved below to either an empty collection or the caller's parameters.
			SqlFilterParameterCollection filter = null;
			// Without parameters the dynamic procedure runs with an empty filter, so no parameters
			// are added below.
			if (parameters == null)
			{
				// Empty filter collection used when the caller gives none.
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				// Converts the caller's collection into the SQL-specific filter that the command
				// builder and the loop below both use.
				filter = parameters.GetParameters();
			}
			
			// Fresh database per call.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The command builder receives the column enumeration type, the filter and the sort
			// expression as well as the procedure name. The parameters the filter refers to are
			// added to the command below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_Find_Dynamic", typeof(ArticuloEmpresaColumn), filter, orderBy);
			// Result list, empty when nothing matches.
			TList<ArticuloEmpresa> entityList = new TList<ArticuloEmpresa>();
			
			// Adds each filter value as an input parameter by name and type, in the order of the
			// filter collection.
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				// Each parameter's own DbType is used, so types can vary from one parameter to the
				// next.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			// Raised before execution, with all filter parameters already attached to the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			// Null until execution returns a reader.
			IDataReader reader = null;
			try
			{
				// Transaction routing as in the readers above.
				if (transactionManager != null)
				{
					// Execution through the transaction manager.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Execution through the database object.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Rows are mapped by the shared Fill, so the dynamic query's column order must
				// also match Fill's fixed ordinals.
				Fill(reader, entityList);
				// Raised after a successful Fill.
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				// Reader closed on every exit path.
				if (reader != null)
				{
					// Closes the result stream.
					reader.Close();
				}
				// Local cleanup.
				commandWrapper = null;
			}
			// Returns the matched rows, possibly none.
			return entityList;
		}
		
		#endregion Find Methods
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts the added entities of the collection into the ArticuloEmpresa table with a bulk copy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<ArticuloEmpresa> entities)
		{
			// Created in one of two ways, depending on whether a live transaction is available.
			SqlBulkCopy bulkCopy = null;
			
			// The transaction path is taken only when a manager is given and reports itself open;
			// a closed manager falls back to the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The bulk copy must use the transaction's own connection; the as casts give null
				// when the transaction objects are not SQL Server types.
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without a transaction the bulk copy opens its own connection from the connection
				// string, so the rows are not part of any caller transaction.
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so the copy may run up to six minutes before it times
			// out.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go straight into the table, not through the insert stored procedure, and custom
			// fields are not copied.
			bulkCopy.DestinationTableName = "ArticuloEmpresa";
			
			// In-memory staging table whose columns mirror the 29 fixed table columns.
			DataTable dataTable = new DataTable();
			// The primary key column is included, so each added entity must already carry its
			// IdSysArticuloEmpresa value.
			DataColumn col0 = dataTable.Columns.Add("IdSysArticuloEmpresa", typeof(System.Int64));
			// AllowDBNull false makes the DataTable reject a null value when the row is added,
			// before anything is sent.
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			col1.AllowDBNull = false;
			DataColumn col2 = dataTable.Columns.Add("IdArticuloEmpresa", typeof(System.String));
			// Nullable columns accept DBNull in the staging table.
			col2.AllowDBNull = true;
			DataColumn col3 = dataTable.Columns.Add("PrecioCoste", typeof(System.Decimal));
			col3.AllowDBNull = false;
			DataColumn col4 = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			col4.AllowDBNull = false;
			DataColumn col5 = dataTable.Columns.Add("Observaciones", typeof(System.String));
			col5.AllowDBNull = true;
			DataColumn col6 = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			col6.AllowDBNull = false;
			DataColumn col7 = dataTable.Columns.Add("DescripcionArticulo", typeof(System.String));
			col7.AllowDBNull = true;
			DataColumn col8 = dataTable.Columns.Add("ClaseEmpresa", typeof(System.String));
			col8.AllowDBNull = false;
			DataColumn col9 = dataTable.Columns.Add("PrecioVenta", typeof(System.Decimal));
			col9.AllowDBNull = false;
			DataColumn col10 = dataTable.Columns.Add("MargenVentas", typeof(System.Decimal));
			col10.AllowDBNull = false;
			DataColumn col11 = dataTable.Columns.Add("FechaPrecio", typeof(System.DateTime));
			col11.AllowDBNull = false;
			DataColumn col12 = dataTable.Columns.Add("DtoVentas", typeof(System.Decimal));
			col12.AllowDBNull = false;
			DataColumn col13 = dataTable.Columns.Add("DiasEnServir", typeof(System.Int32));
			col13.AllowDBNull = true;
			DataColumn col14 = dataTable.Columns.Add("DescripcionImpresion", typeof(System.String));
			col14.AllowDBNull = true;
			DataColumn col15 = dataTable.Columns.Add("ObservacionesPrecio", typeof(System.String));
			col15.AllowDBNull = true;
			DataColumn col16 = dataTable.Columns.Add("IVAIncluido", typeof(System.Boolean));
			col16.AllowDBNull = false;
			DataColumn col17 = dataTable.Columns.Add("DtoComprasLinea", typeof(System.Decimal));
			col17.AllowDBNull = false;
			DataColumn col18 = dataTable.Columns.Add("IdTarifa", typeof(System.Int64));
			col18.AllowDBNull = true;
			DataColumn col19 = dataTable.Columns.Add("IdSysFormula", typeof(System.Int64));
			col19.AllowDBNull = true;
			DataColumn col20 = dataTable.Columns.Add("IdSysEmpresa", typeof(System.Int64));
			col20.AllowDBNull = false;
			DataColumn col21 = dataTable.Columns.Add("UnidadesPorBulto", typeof(System.Decimal));
			col21.AllowDBNull = true;
			DataColumn col22 = dataTable.Columns.Add("IdFormula", typeof(System.String));
			col22.AllowDBNull = true;
			DataColumn col23 = dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			col23.AllowDBNull = true;
			DataColumn col24 = dataTable.Columns.Add("EAN13Proveedor", typeof(System.String));
			col24.AllowDBNull = true;
			DataColumn col25 = dataTable.Columns.Add("EAN14Proveedor", typeof(System.String));
			col25.AllowDBNull = true;
			DataColumn col26 = dataTable.Columns.Add("PeriodoVida", typeof(System.Int32));
			col26.AllowDBNull = true;
			DataColumn col27 = dataTable.Columns.Add("IdUnidadPeriodoVida", typeof(System.String));
			col27.AllowDBNull = true;
			DataColumn col28 = dataTable.Columns.Add("UnidadesPorPalet", typeof(System.Decimal));
			// UnidadesPorPalet closes the column list, matching the last ordinal that Fill reads.
			col28.AllowDBNull = true;
			
			// Mappings are by name and identical on both sides, so the staging column order need
			// not match the table.
			bulkCopy.ColumnMappings.Add("IdSysArticuloEmpresa", "IdSysArticuloEmpresa");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("IdArticuloEmpresa", "IdArticuloEmpresa");
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			bulkCopy.ColumnMappings.Add("DescripcionArticulo", "DescripcionArticulo");
			bulkCopy.ColumnMappings.Add("ClaseEmpresa", "ClaseEmpresa");
			bulkCopy.ColumnMappings.Add("PrecioVenta", "PrecioVenta");
			bulkCopy.ColumnMappings.Add("MargenVentas", "MargenVentas");
			bulkCopy.ColumnMappings.Add("FechaPrecio", "FechaPrecio");
			bulkCopy.ColumnMappings.Add("DtoVentas", "DtoVentas");
			bulkCopy.ColumnMappings.Add("DiasEnServir", "DiasEnServir");
			bulkCopy.ColumnMappings.Add("DescripcionImpresion", "DescripcionImpresion");
			bulkCopy.ColumnMappings.Add("ObservacionesPrecio", "ObservacionesPrecio");
			bulkCopy.ColumnMappings.Add("IVAIncluido", "IVAIncluido");
			bulkCopy.ColumnMappings.Add("DtoComprasLinea", "DtoComprasLinea");
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa");
			bulkCopy.ColumnMappings.Add("UnidadesPorBulto", "UnidadesPorBulto");
			bulkCopy.ColumnMappings.Add("IdFormula", "IdFormula");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("EAN13Proveedor", "EAN13Proveedor");
			bulkCopy.ColumnMappings.Add("EAN14Proveedor", "EAN14Proveedor");
			bulkCopy.ColumnMappings.Add("PeriodoVida", "PeriodoVida");
			bulkCopy.ColumnMappings.Add("IdUnidadPeriodoVida", "IdUnidadPeriodoVida");
			bulkCopy.ColumnMappings.Add("UnidadesPorPalet", "UnidadesPorPalet");
			
			// Walks the whole collection but stages only entities in the Added state; modified,
			// unchanged or deleted entries are ignored.
			foreach (Obvobex.Altrix.Model.ArticuloEmpresa entity in entities)
			{
				// Skipping non-added entities keeps existing rows from being inserted again.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				// NewRow creates a row with this table's schema; it is only part of the table once
				// Rows.Add is called.
				DataRow row = dataTable.NewRow();
				// The key is copied as set on the entity.
				row["IdSysArticuloEmpresa"] = entity.IdSysArticuloEmpresa;
				row["IdArticulo"] = entity.IdArticulo;
				row["IdArticuloEmpresa"] = entity.IdArticuloEmpresa;
				row["PrecioCoste"] = entity.PrecioCoste;
				row["IdMoneda"] = entity.IdMoneda;
				row["Observaciones"] = entity.Observaciones;
				row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
				row["DescripcionArticulo"] = entity.DescripcionArticulo;
				row["ClaseEmpresa"] = entity.ClaseEmpresa;
				row["PrecioVenta"] = entity.PrecioVenta;
				row["MargenVentas"] = entity.MargenVentas;
				row["FechaPrecio"] = entity.FechaPrecio;
				row["DtoVentas"] = entity.DtoVentas;
				// Nullable value types are turned into DBNull explicitly when they have no value.
				row["DiasEnServir"] = entity.DiasEnServir.HasValue ? (object) entity.DiasEnServir : System.DBNull.Value;
				row["DescripcionImpresion"] = entity.DescripcionImpresion;
				row["ObservacionesPrecio"] = entity.ObservacionesPrecio;
				row["IVAIncluido"] = entity.IVAIncluido;
				row["DtoComprasLinea"] = entity.DtoComprasLinea;
				row["IdTarifa"] = entity.IdTarifa.HasValue ? (object) entity.IdTarifa : System.DBNull.Value;
				row["IdSysFormula"] = entity.IdSysFormula.HasValue ? (object) entity.IdSysFormula : System.DBNull.Value;
				row["IdSysEmpresa"] = entity.IdSysEmpresa;
				row["UnidadesPorBulto"] = entity.UnidadesPorBulto.HasValue ? (object) entity.UnidadesPorBulto : System.DBNull.Value;
				row["IdFormula"] = entity.IdFormula;
				row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value;
				row["EAN13Proveedor"] = entity.EAN13Proveedor;
				row["EAN14Proveedor"] = entity.EAN14Proveedor;
				row["PeriodoVida"] = entity.PeriodoVida.HasValue ? (object) entity.PeriodoVida : System.DBNull.Value;
				row["IdUnidadPeriodoVida"] = entity.IdUnidadPeriodoVida;
				row["UnidadesPorPalet"] = entity.UnidadesPorPalet.HasValue ? (object) entity.UnidadesPorPalet : System.DBNull.Value;
				// Column constraints such as AllowDBNull are checked when the row is added to the
				// table.
				dataTable.Rows.Add(row);
			}
			
			// send the data to the server
			try
			{
				// Sends every staged row in one bulk operation. When no entity is Added, an empty
				// table is sent.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// The bulk copy is closed even when the write throws; the exception then
				// propagates and the entities keep their Added state.
				bulkCopy.Close();
			}
			
			// mark the inserted entities as unchanged
			foreach (Obvobex.Altrix.Model.ArticuloEmpresa entity in entities)
			{
				// The same Added filter selects exactly the entities that were just written.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				// The original key now equals the inserted key, which is what a later Update sends
				// to find the row.
				entity.OriginalIdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
				// Moves each written entity out of the Added state so a later save does not insert
				// it again.
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.ArticuloEmpresa object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ArticuloEmpresa object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ArticuloEmpresa entity)
		{
			// Fresh database per call.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Insert procedure that receives every column value as a parameter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_Insert");
			// The requesting event is raised before any parameter is added, so listeners see the
			// command still without parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is sent as a value, so it must already be set on the entity before the
			// insert.
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdArticuloEmpresa", DbType.String, entity.IdArticuloEmpresa);
			// Prices are sent as DbType.Currency, while margins and discounts below use
			// DbType.Decimal.
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@ClaseEmpresa", DbType.String, entity.ClaseEmpresa);
			database.AddInParameter(commandWrapper, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			database.AddInParameter(commandWrapper, "@MargenVentas", DbType.Decimal, entity.MargenVentas);
			database.AddInParameter(commandWrapper, "@FechaPrecio", DbType.DateTime, entity.FechaPrecio);
			database.AddInParameter(commandWrapper, "@DtoVentas", DbType.Decimal, entity.DtoVentas);
			// Nullable value types are sent as DBNull when empty; nullable strings are passed as
			// they stand.
			database.AddInParameter(commandWrapper, "@DiasEnServir", DbType.Int32, (entity.DiasEnServir.HasValue ? (object) entity.DiasEnServir  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DescripcionImpresion", DbType.String, entity.DescripcionImpresion);
			database.AddInParameter(commandWrapper, "@ObservacionesPrecio", DbType.String, entity.ObservacionesPrecio);
			database.AddInParameter(commandWrapper, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			database.AddInParameter(commandWrapper, "@DtoComprasLinea", DbType.Decimal, entity.DtoComprasLinea);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, (entity.IdTarifa.HasValue ? (object) entity.IdTarifa  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, (entity.IdSysFormula.HasValue ? (object) entity.IdSysFormula  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, (entity.UnidadesPorBulto.HasValue ? (object) entity.UnidadesPorBulto  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@EAN13Proveedor", DbType.String, entity.EAN13Proveedor);
			database.AddInParameter(commandWrapper, "@EAN14Proveedor", DbType.String, entity.EAN14Proveedor);
			database.AddInParameter(commandWrapper, "@PeriodoVida", DbType.Int32, (entity.PeriodoVida.HasValue ? (object) entity.PeriodoVida  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdUnidadPeriodoVida", DbType.String, entity.IdUnidadPeriodoVida);
			database.AddInParameter(commandWrapper, "@UnidadesPorPalet", DbType.Decimal, (entity.UnidadesPorPalet.HasValue ? (object) entity.UnidadesPorPalet  : System.DBNull.Value));
			
			// Custom field definitions are looked up for every insert.
			TList<Obvobex.Altrix.Model.LineaTabla> CustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ArticuloEmpresa));
			// With no definitions only the fixed parameters are sent.
			if (CustomFields != null)
			{
				// Each custom field adds one extra parameter, named after the field with an @
				// prefix, so the insert procedure must declare a matching parameter for each.
				foreach (Obvobex.Altrix.Model.LineaTabla lineatabla in CustomFields)
				{
					// Utility.GetDbType chooses the parameter type from the field definition's
					// IdCampoSource; the value comes from the entity's CustomFields entry for the
					// same name.
					database.AddInParameter(commandWrapper, "@" + lineatabla.Campo, Utility.GetDbType(lineatabla.IdCampoSource), entity.CustomFields[lineatabla.Campo]);
				}
			}
			
			// Stays zero unless execution returns a count.
			int results = 0;
			// Transaction routing as elsewhere.
			if (transactionManager != null)
			{
				// Execution within the caller's transaction.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Direct execution on the database object.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Reached only when execution does not throw; the original key now matches the
			// inserted one.
			entity.OriginalIdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
			// Marks the entity unchanged whatever count was returned, so even a reported zero rows
			// leaves it accepted.
			entity.AcceptChanges();
			
			// Raised after AcceptChanges, so listeners see the entity already in its unchanged
			// state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Zero gives false and any other count gives true.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates a Obvobex.Altrix.Model.ArticuloEmpresa object in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ArticuloEmpresa object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ArticuloEmpresa entity)
		{
			// Fresh database per call.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// Update procedure that receives the full row plus the original key.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloEmpresa_Update");
			// Raised before parameters are added, as in Insert.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// New key value, which may differ from the stored one.
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa);
			// The original key lets the procedure find the stored row after IdSysArticuloEmpresa
			// has been changed on the entity. For example, an entity loaded with key 10 and set to
			// 12 sends 12 here and 10 as the original.
			database.AddInParameter(commandWrapper, "@OriginalIdSysArticuloEmpresa", DbType.Int64, entity.OriginalIdSysArticuloEmpresa);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdArticuloEmpresa", DbType.String, entity.IdArticuloEmpresa);
			// Same Currency typing for prices as in Insert.
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@ClaseEmpresa", DbType.String, entity.ClaseEmpresa);
			database.AddInParameter(commandWrapper, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			database.AddInParameter(commandWrapper, "@MargenVentas", DbType.Decimal, entity.MargenVentas);
			database.AddInParameter(commandWrapper, "@FechaPrecio", DbType.DateTime, entity.FechaPrecio);
			database.AddInParameter(commandWrapper, "@DtoVentas", DbType.Decimal, entity.DtoVentas);
			// Empty nullable value types are sent as DBNull.
			database.AddInParameter(commandWrapper, "@DiasEnServir", DbType.Int32, (entity.DiasEnServir.HasValue ? (object) entity.DiasEnServir : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DescripcionImpresion", DbType.String, entity.DescripcionImpresion);
			database.AddInParameter(commandWrapper, "@ObservacionesPrecio", DbType.String, entity.ObservacionesPrecio);
			database.AddInParameter(commandWrapper, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			database.AddInParameter(commandWrapper, "@DtoComprasLinea", DbType.Decimal, entity.DtoComprasLinea);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, (entity.IdTarifa.HasValue ? (object) entity.IdTarifa : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, (entity.IdSysFormula.HasValue ? (object) entity.IdSysFormula : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, (entity.UnidadesPorBulto.HasValue ? (object) entity.UnidadesPorBulto : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@EAN13Proveedor", DbType.String, entity.EAN13Proveedor);
			database.AddInParameter(commandWrapper, "@EAN14Proveedor", DbType.String, entity.EAN14Proveedor);
			database.AddInParameter(commandWrapper, "@PeriodoVida", DbType.Int32, (entity.PeriodoVida.HasValue ? (object) entity.PeriodoVida : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdUnidadPeriodoVida", DbType.String, entity.IdUnidadPeriodoVida);
			database.AddInParameter(commandWrapper, "@UnidadesPorPalet", DbType.Decimal, (entity.UnidadesPorPalet.HasValue ? (object) entity.UnidadesPorPalet : System.DBNull.Value));
			
			// Custom fields are appended exactly as in Insert, so the update procedure must accept
			// the same extra parameters.
			TList<Obvobex.Altrix.Model.LineaTabla> CustomFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ArticuloEmpresa));
			// With no definitions only the fixed parameters are sent.
			if (CustomFields != null)
			{
				// One extra parameter per custom field.
				foreach (Obvobex.Altrix.Model.LineaTabla lineatabla in CustomFields)
				{
					// Type and value are taken from the field definition and the entity.
					database.AddInParameter(commandWrapper, "@" + lineatabla.Campo, Utility.GetDbType(lineatabla.IdCampoSource), entity.CustomFields[lineatabla.Campo]);
				}
			}
			
			// Stays zero unless execution returns a count.
			int results = 0;
			// Transaction routing.
			if (transactionManager != null)
			{
				// Execution within the caller's transaction.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Direct execution on the database object.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the update the stored key is the new one, so the next Update must send it as
			// the original; continuing from the example above, 12.
			entity.OriginalIdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
			
			// Unlike Insert, listeners are notified before AcceptChanges, so they still see the
			// entity's modified state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Marks the entity unchanged even when the procedure reports zero affected rows.
			entity.AcceptChanges();
			
			// Zero gives false and any other count gives true.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Update Methods
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object and all Child
		/// objects that uses a one-to-one or one-to-many foreign key relationship.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object. Required; Can't be Nothing</param>
		/// <param name="entity">Obvobex.Altrix.Model.ArticuloEmpresa to be saved.</param>		
		/// <param name="deepSaveType">DeepSaveType Enumeration to Include/Exclude object properties</param>		
		/// <param name="childTypes">Type array to Include/Exclude from save. To be used with the DeepSaveType</param>
		/// <param name="innerList">A strongly typed collection of <see cref="TList&lt;IEntity&gt;"/> objects.</param>		
		/// <returns>Returns true if success; otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ArticuloEmpresa entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false before any work is done.
			if (entity == null)
				return false;

				
			#region Almacen
			// Parent references are saved before the root, so keys generated or changed by a
			// parent save can be copied into this entity's foreign keys before the root row is
			// written.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenSource != null)
			{
				// Saved through the parent's own provider, within the same transaction.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// Copies the parent's key back into the foreign key after the save.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region Articulos
			// Article parent, saved when allowed and present.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				// Saves the parent.
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// Copies its key into IdArticulo.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Empresas
			// Company parent, saved when allowed and present.
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysEmpresaSource != null)
			{
				// Saves the parent.
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				// Copies its key into IdSysEmpresa.
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region Formula
			// Formula parent, saved when allowed and present.
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) 
				&& entity.IdSysFormulaSource != null)
			{
				// Saves the parent.
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				// Copies its key into IdSysFormula.
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			
			#region Monedas
			// Currency parent, saved when allowed and present.
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				// Saves the parent.
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				// Copies its key into IdMoneda.
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region Tarifa
			// Tariff parent, saved when allowed and present.
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) 
				&& entity.IdTarifaSource != null)
			{
				// Saves the parent.
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				// Copies its key into IdTarifa.
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			#endregion 
			
			#region Unidades
			// Price unit parent, saved when allowed and present.
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) 
				&& entity.IdUnidadPrecioSource != null)
			{
				// Saves the unit record.
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The unit's IdUnidadBase becomes this entity's IdUnidadPrecio.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			#region Unidades
			// Shelf-life unit parent, checked separately from the price unit.
			if (CanDeepSave(entity, "Unidades|IdUnidadPeriodoVidaSource", deepSaveType, innerList) 
				&& entity.IdUnidadPeriodoVidaSource != null)
			{
				// Saves the unit record.
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPeriodoVidaSource);
				// The unit's IdUnidadBase becomes IdUnidadPeriodoVida.
				entity.IdUnidadPeriodoVida = entity.IdUnidadPeriodoVidaSource.IdUnidadBase;
			}
			#endregion 
			
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Child saves are collected here and run after the foreign keys have been assigned and
			// the root has been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Deep Save <LineasContratosCompra> 
			if (CanDeepSave(entity.LineasContratosCompraCollection, "List<LineasContratosCompra>|LineasContratosCompraCollection", deepSaveType, innerList)) 
			{
				// Before saving, each child's foreign key is set, so children added to a new root
				// point at its current key.
				foreach(Obvobex.Altrix.Model.LineasContratosCompra tmpEntity in entity.LineasContratosCompraCollection)
				{
					// A child that carries its own reference to an ArticuloEmpresa takes the key
					// from that reference instead of from this root.
					if(tmpEntity.IdSysArticuloEmpresaSource != null)
					{
						tmpEntity.IdSysArticuloEmpresa = tmpEntity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
					}
					else
					{
						// Otherwise the child is tied to this entity's key.
						tmpEntity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
					}
				}
				
				// Queued when the collection has items or has pending deletions, so removals are
				// saved even when the collection is now empty.
				if (entity.LineasContratosCompraCollection.Count > 0 || entity.LineasContratosCompraCollection.DeletedItems.Count > 0)
				{
					// Stores the child provider's DeepSave delegate with its argument array for
					// later invocation.
					deepHandles.Add("LineasContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineasContratosCompra >) DataRepository.LineasContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.LineasContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <LineaCosteIncidencia> 
			if (CanDeepSave(entity.LineaCosteIncidenciaCollection, "List<LineaCosteIncidencia>|LineaCosteIncidenciaCollection", deepSaveType, innerList)) 
			{
				// Assigns foreign keys for the cost-incident lines.
				foreach(Obvobex.Altrix.Model.LineaCosteIncidencia tmpEntity in entity.LineaCosteIncidenciaCollection)
				{
					// The child's own reference takes priority.
					if(tmpEntity.IdSysArticuloEmpresaSource != null)
					{
						// Key taken from the child's referenced entity.
						tmpEntity.IdSysArticuloEmpresa = tmpEntity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
					}
					else
					{
						// Otherwise the root's key is used.
						tmpEntity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
					}
				}
				
				// Queued when there are items or pending deletions.
				if (entity.LineaCosteIncidenciaCollection.Count > 0 || entity.LineaCosteIncidenciaCollection.DeletedItems.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("LineaCosteIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaCosteIncidencia >) DataRepository.LineaCosteIncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaCosteIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <LineasContratos> 
			if (CanDeepSave(entity.LineasContratosCollection, "List<LineasContratos>|LineasContratosCollection", deepSaveType, innerList)) 
			{
				// Assigns foreign keys for the contract lines.
				foreach(Obvobex.Altrix.Model.LineasContratos tmpEntity in entity.LineasContratosCollection)
				{
					// The child's own reference takes priority.
					if(tmpEntity.IdSysArticuloEmpresaSource != null)
					{
						// Key taken from the child's referenced entity.
						tmpEntity.IdSysArticuloEmpresa = tmpEntity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
					}
					else
					{
						// Otherwise the root's key is used.
						tmpEntity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
					}
				}
				
				// Queued when there are items or pending deletions.
				if (entity.LineasContratosCollection.Count > 0 || entity.LineasContratosCollection.DeletedItems.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("LineasContratosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineasContratos >) DataRepository.LineasContratosProvider.DeepSave,
						new object[] { transactionManager, entity.LineasContratosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <LineasAlbaranes> 
			if (CanDeepSave(entity.LineasAlbaranesCollection, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepSaveType, innerList)) 
			{
				// Assigns foreign keys for the delivery note lines.
				foreach(Obvobex.Altrix.Model.LineasAlbaranes tmpEntity in entity.LineasAlbaranesCollection)
				{
					// The child's own reference takes priority.
					if(tmpEntity.IdSysArticuloEmpresaSource != null)
					{
						// Key taken from the child's referenced entity.
						tmpEntity.IdSysArticuloEmpresa = tmpEntity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
					}
					else
					{
						// Otherwise the root's key is used.
						tmpEntity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
					}
				}
				
				// Queued when there are items or pending deletions.
				if (entity.LineasAlbaranesCollection.Count > 0 || entity.LineasAlbaranesCollection.DeletedItems.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("LineasAlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineasAlbaranes >) DataRepository.LineasAlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.LineasAlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <LineasPedidos> 
			if (CanDeepSave(entity.LineasPedidosCollection, "List<LineasPedidos>|LineasPedidosCollection", deepSaveType, innerList)) 
			{
				// Assigns foreign keys for the order lines.
				foreach(Obvobex.Altrix.Model.LineasPedidos tmpEntity in entity.LineasPedidosCollection)
				{
					// The child's own reference takes priority.
					if(tmpEntity.IdSysArticuloEmpresaSource != null)
					{
						// Key taken from the child's referenced entity.
						tmpEntity.IdSysArticuloEmpresa = tmpEntity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
					}
					else
					{
						// Otherwise the root's key is used.
						tmpEntity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
					}
				}
				
				// Queued when there are items or pending deletions.
				if (entity.LineasPedidosCollection.Count > 0 || entity.LineasPedidosCollection.DeletedItems.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("LineasPedidosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineasPedidos >) DataRepository.LineasPedidosProvider.DeepSave,
						new object[] { transactionManager, entity.LineasPedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <LineasPedidosCompra> 
			if (CanDeepSave(entity.LineasPedidosCompraCollection, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepSaveType, innerList)) 
			{
				// Assigns foreign keys for the purchase order lines.
				foreach(Obvobex.Altrix.Model.LineasPedidosCompra tmpEntity in entity.LineasPedidosCompraCollection)
				{
					// The child's own reference takes priority.
					if(tmpEntity.IdSysArticuloEmpresaSource != null)
					{
						// Key taken from the child's referenced entity.
						tmpEntity.IdSysArticuloEmpresa = tmpEntity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
					}
					else
					{
						// Otherwise the root's key is used.
						tmpEntity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
					}
				}
				
				// Queued when there are items or pending deletions.
				if (entity.LineasPedidosCompraCollection.Count > 0 || entity.LineasPedidosCompraCollection.DeletedItems.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("LineasPedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineasPedidosCompra >) DataRepository.LineasPedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.LineasPedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <LineaAlbaranCompra> 
			if (CanDeepSave(entity.LineaAlbaranCompraCollection, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepSaveType, innerList)) 
			{
				// Assigns foreign keys for the purchase delivery lines.
				foreach(Obvobex.Altrix.Model.LineaAlbaranCompra tmpEntity in entity.LineaAlbaranCompraCollection)
				{
					// The child's own reference takes priority.
					if(tmpEntity.IdSysArticuloEmpresaSource != null)
					{
						// Key taken from the child's referenced entity.
						tmpEntity.IdSysArticuloEmpresa = tmpEntity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
					}
					else
					{
						// Otherwise the root's key is used.
						tmpEntity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
					}
				}
				
				// Queued when there are items or pending deletions.
				if (entity.LineaAlbaranCompraCollection.Count > 0 || entity.LineaAlbaranCompraCollection.DeletedItems.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("LineaAlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaAlbaranCompra >) DataRepository.LineaAlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <LineasOfertas> 
			if (CanDeepSave(entity.LineasOfertasCollection, "List<LineasOfertas>|LineasOfertasCollection", deepSaveType, innerList)) 
			{
				// Assigns foreign keys for the offer lines.
				foreach(Obvobex.Altrix.Model.LineasOfertas tmpEntity in entity.LineasOfertasCollection)
				{
					// The child's own reference takes priority.
					if(tmpEntity.IdSysArticuloEmpresaSource != null)
					{
						// Key taken from the child's referenced entity.
						tmpEntity.IdSysArticuloEmpresa = tmpEntity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
					}
					else
					{
						// Otherwise the root's key is used.
						tmpEntity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
					}
				}
				
				// Queued when there are items or pending deletions.
				if (entity.LineasOfertasCollection.Count > 0 || entity.LineasOfertasCollection.DeletedItems.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("LineasOfertasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineasOfertas >) DataRepository.LineasOfertasProvider.DeepSave,
						new object[] { transactionManager, entity.LineasOfertasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <PrecioArticuloEmpresa> 
			if (CanDeepSave(entity.PrecioArticuloEmpresaCollection, "List<PrecioArticuloEmpresa>|PrecioArticuloEmpresaCollection", deepSaveType, innerList)) 
			{
				// Assigns foreign keys for the price records.
				foreach(Obvobex.Altrix.Model.PrecioArticuloEmpresa tmpEntity in entity.PrecioArticuloEmpresaCollection)
				{
					// The child's own reference takes priority.
					if(tmpEntity.IdSysArticuloEmpresaSource != null)
					{
						// Key taken from the child's referenced entity.
						tmpEntity.IdSysArticuloEmpresa = tmpEntity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
					}
					else
					{
						// Otherwise the root's key is used.
						tmpEntity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresa;
					}
				}
				
				// Queued when there are items or pending deletions.
				if (entity.PrecioArticuloEmpresaCollection.Count > 0 || entity.PrecioArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					// Stores the delegate and its arguments.
					deepHandles.Add("PrecioArticuloEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PrecioArticuloEmpresa >) DataRepository.PrecioArticuloEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.PrecioArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			// Call the delegate
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Runs each queued child DeepSave through reflection. An exception arrives wrapped
				// in TargetInvocationException, the remaining handles are skipped, and a root
				// marked deleted is then not saved.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			
			// Clears the local reference.
			deepHandles = null;
			
			// Returns true for every non-null entity that gets here; failures surface as
			// exceptions, not as false.
			return true;
		}
		#endregion
		
		#endregion Methods
	} // End Class

} // end namespace
