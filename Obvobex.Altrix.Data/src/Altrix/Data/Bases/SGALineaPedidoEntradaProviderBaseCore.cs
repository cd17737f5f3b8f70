/*
 * Maps rows of the SGALineaPedidoEntrada table to and from SGALineaPedidoEntrada entities using
 * stored procedures, a dynamic find procedure and SqlBulkCopy. Each read follows the same path. It
 * builds a SqlDatabase from the stored connection string, gets a command for a named procedure and
 * adds parameters. It then raises OnDataRequesting, runs the command on the transaction manager if
 * one is given (otherwise on the database), hands the reader to the static Fill, raises
 * OnDataRequested and closes the reader in a finally block. Insert, Update and Delete run
 * non-query commands the same way and turn the affected-row count into a bool. DeepLoad and
 * DeepSave walk six parent references and one child collection through providers reached via
 * DataRepository, sharing a DeepSession.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class that is inherited by the actual <see cref="SGALineaPedidoEntradaProvider"/> provider.
	///</summary>
	public class SGALineaPedidoEntradaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SGALineaPedidoEntrada, Obvobex.Altrix.Model.SGALineaPedidoEntradaKey>
	{
		#region Declarations
		/// <summary>
		/// Set once by the constructor and changeable through ConnectionString. Every method reads
		/// it when it builds its SqlDatabase or SqlBulkCopy, so a new value affects only calls that
		/// start after the change.
		/// </summary>
		private string _connectionString;
		#endregion

		///<summary>
		/// Constructs a new instance of the <see cref="SGALineaPedidoEntradaProviderBase"/> class.
		///</summary>
		public SGALineaPedidoEntradaProviderBaseCore(string connectionString)
		{	
			// Stored without any check. The value is first used when a data method builds a
			// SqlDatabase or a bulk copy from it.
			_connectionString = connectionString;
		}

		#region Properties
		
		/// <summary>
		/// Gets or sets the ConnectionString for the current Provider.
		/// </summary>
		public string ConnectionString
		{
			// Returns the string the next database call will use, which is not necessarily the one
			// in effect when the provider was built.
			get {return _connectionString;}
			// Replacing the string does not affect a call already in progress, because that call
			// has already built its SqlDatabase from the earlier value.
			set {_connectionString = value;}
		}
		#endregion
			
		#region Custom Methods
		
		#region GetAll
        /// <summary>
        /// Reads every row the list procedure returns into a new collection. With no rows, the
        /// caller gets an empty collection rather than null.
        /// </summary>
        public override TList<SGALineaPedidoEntrada> GetAll(TransactionManager transactionManager)
        {
            
            // A new SqlDatabase is built for each call. It also executes the command when no
            // transaction manager is passed.
            SqlDatabase database = new SqlDatabase(_connectionString);
            // The command gets no parameters, so the procedure alone decides which rows come back
            // and in what order.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaPedidoEntrada_Get_List");
            
            // Declared before the try block so the finally block can test it. If execution throws
            // before assignment, the reader stays null and nothing is closed.
            IDataReader reader = null;
            // Created before the requesting event so handlers receive the same list instance that
            // Fill later populates and this method returns.
            TList<SGALineaPedidoEntrada> tmp = new TList<SGALineaPedidoEntrada>();
            try
            {
                // Raised before execution with the still-empty target list, so handlers see the
                // command and the list it will fill.
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));	
                
				// EXECUTE 
                if (transactionManager != null)
                {
                    // With a transaction manager, the command runs inside that manager's
                    // transaction instead of on a connection of its own.
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    // Without a transaction manager, the fresh SqlDatabase runs the command by
                    // itself.
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                
				// FILL COLLECTION
                Fill(reader, tmp);
                // Raised only after Fill returns. If execution or Fill throws, handlers get the
                // requesting event without a matching requested event.
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));	
            }
            finally
            {
                // Closing here releases the reader whether Fill finished or threw. Any exception
                // still propagates to the caller after this block.
                if (reader != null) reader.Close();
                commandWrapper = null;
			}
            
            // The list is returned with every row the reader produced, in the order the procedure
            // returned them.
            return tmp;
        } 
        #endregion
        
		#region Delete Methods

		#region Delete - by PK - IX_SGALineaPedidoEntrada
		/// <summary>
		///	Deletes a <see cref="SGALineaPedidoEntrada"/>
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"><see cref="SGALineaPedidoEntradaKey"/> key.</param>		
		/// <remarks>
		/// Stored procedure'SGALineaPedidoEntrada_Delete'.			
		/// </remarks>
		public override bool Delete (TransactionManager transactionManager, SGALineaPedidoEntradaKey key)
		{
			// Unwraps the key object to its single long id and delegates to the typed overload. A
			// null key throws a NullReferenceException before any database work.
			return Delete(transactionManager, key.IdLineaPedidoEntrada);
		}
		
		/// <summary>
		/// Deletes a <see cref="SGALineaPedidoEntrada"/> object.
		/// </summary>
		/// <param name="_idLineaPedidoEntrada"></param>
		/// <returns></returns>
		public bool Delete(long _idLineaPedidoEntrada)
		{
			// A null transaction manager makes the typed overload run the delete on its own
			// SqlDatabase.
			return Delete(null, _idLineaPedidoEntrada);
		}
		
		/// <summary>
		/// Deletes a <see cref="SGALineaPedidoEntrada"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPedidoEntrada"></param>
		/// <returns></returns>		
		public bool Delete(TransactionManager transactionManager, long _idLineaPedidoEntrada)
		{
		    // Holds the affected-row count from ExecuteNonQuery and decides the boolean result
		    // below.
		    int results = 0;
			// Starts as null and is replaced by the procedure's command on the next lines.
			DbCommand commandWrapper = null;
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Unlike the read methods, this command is created and run without a try/finally,
			// because no reader needs closing.
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaPedidoEntrada_Delete");
					
			// Sent as Int64 to match the long key. This is the only parameter the delete procedure
			// receives.
			database.AddInParameter(commandWrapper, "@IdLineaPedidoEntrada", DbType.Int64, _idLineaPedidoEntrada);

			// Unlike the read methods, the event args carry only the command and method name, with
			// no collection or entity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));		
			
			// EXECUTE							
			if (transactionManager != null)
			{
				// Inside a transaction, the delete takes effect only if the manager later commits.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);						
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}			
			
			// No try/finally wraps the execution, so a failing command skips this event and the
			// exception reaches the caller directly.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			
			// Zero affected rows, for example when no row has the given id, returns false.
			if (results == 0) return false;
			
			commandWrapper = null;
			
			// Convert.ToBoolean turns any non-zero count into true, so counts of 1 and 3 both
			// report success.
			return Convert.ToBoolean(results);
		}
		#endregion

		#endregion

		#region Get By Index Functions
		
		#region GetByIdSysAlmacen - Nullable FK
		
		/// <summary>
		/// 	Gets SGALineaPedidoEntrada records from the SGALineaPedidoEntrada table through the IX_SGALineaPedidoEntrada_IdSysAlmacen index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <remarks>
		///		Nullable
		/// </remarks>
		/// <returns>Returns a typed collection of SGALineaPedidoEntrada objects.</returns>
		public TList<SGALineaPedidoEntrada> GetByIdSysAlmacen(System.Nullable<int> _idSysAlmacen)
		{
			// Passes a null transaction manager so the lookup runs on a fresh SqlDatabase of its
			// own.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets SGALineaPedidoEntrada records from the SGALineaPedidoEntrada table through the IX_SGALineaPedidoEntrada_IdSysAlmacen index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		///		Nullable
		/// </remarks>
		/// <returns>Returns a typed collection of SGALineaPedidoEntrada objects.</returns>
		public TList<SGALineaPedidoEntrada> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<int> _idSysAlmacen)
		{
			// Built per call, like every other method here. No connection object is shared between
			// calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// The procedure name is the only thing that ties this method to the warehouse column.
			// The rest of the body matches the other index lookups.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaPedidoEntrada_GetByIdSysAlmacen");
            // Created before the requesting event so handlers and Fill share this one instance.
            TList<SGALineaPedidoEntrada> tmp = new TList<SGALineaPedidoEntrada>();
            
			// A Nullable<int> with no value boxes to a null reference when passed here. A value of
			// 5 is sent as Int32 5.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
				
			// Handlers see the command already carrying its parameter, along with the empty list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));					
			
			// Starts as null so the finally block can tell whether execution produced a reader to
			// close.
			IDataReader reader = null;
            try
            {
				// EXECUTE
				if (transactionManager != null)
				{
					// Inside a transaction, the read sees rows written earlier in the same
					// transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// FILL COLLECTION
                Fill(reader, tmp);
                // Fires only after every matching row is in the list.
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
            }
			finally
			{
				// The reader is closed before the list is returned, so callers never hold an open
				// reader.
				if (reader != null) reader.Close();
                commandWrapper = null;
			}
			
			// Zero matches give an empty list, not null.
			return tmp;
		}
		#endregion
		
		
		#region GetByIdArticulo - FK
		
		/// <summary>
		/// 	Gets SGALineaPedidoEntrada records from the SGALineaPedidoEntrada table through the IX_SGALineaPedidoEntrada_IdArticulo index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of SGALineaPedidoEntrada objects.</returns>
		public TList<SGALineaPedidoEntrada> GetByIdArticulo(string _idArticulo)
		{
			// Delegates with a null transaction manager, so the query runs outside any
			// transaction.
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets SGALineaPedidoEntrada records from the SGALineaPedidoEntrada table through the IX_SGALineaPedidoEntrada_IdArticulo index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SGALineaPedidoEntrada objects.</returns>
		public TList<SGALineaPedidoEntrada> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			// Reads the current connection string once, at the start of the call.
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Uses the article procedure. Aside from the parameter and name strings, the rest of
			// the body matches the other lookups.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaPedidoEntrada_GetByIdArticulo");
            // The same list instance is passed to both events and then returned.
            TList<SGALineaPedidoEntrada> tmp = new TList<SGALineaPedidoEntrada>();
            
			// The article id is sent as DbType.String. A null string is passed through unchanged.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
				
			// The method name in the event args tells handlers which lookup triggered the event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));					
			
			IDataReader reader = null;
            try
            {
				// EXECUTE
				if (transactionManager != null)
				{
					// Runs inside the caller's transaction when a manager is given.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// FILL COLLECTION
                Fill(reader, tmp);
                // Fires after the list is filled, so handlers can inspect the returned rows.
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
            }
			finally
			{
				// The finally block runs on both success and failure, so the reader is released
				// either way.
				if (reader != null) reader.Close();
                commandWrapper = null;
			}
			
			// An empty list means no lines reference the given article.
			return tmp;
		}
		#endregion
		
		
		#region GetByIdLineaPedidoSalida - Nullable FK
		
		/// <summary>
		/// 	Gets SGALineaPedidoEntrada records from the SGALineaPedidoEntrada table through the IX_SGALineaPedidoEntrada_IdLineaPedidoSalida index.
		/// </summary>
		/// <param name="_idLineaPedidoSalida"></param>
		/// <remarks>
		///		Nullable
		/// </remarks>
		/// <returns>Returns a typed collection of SGALineaPedidoEntrada objects.</returns>
		public TList<SGALineaPedidoEntrada> GetByIdLineaPedidoSalida(System.Nullable<long> _idLineaPedidoSalida)
		{
			// A null id is forwarded as is. The typed overload decides how it is sent.
			return GetByIdLineaPedidoSalida(null, _idLineaPedidoSalida);
		}
		
		/// <summary>
		/// 	Gets SGALineaPedidoEntrada records from the SGALineaPedidoEntrada table through the IX_SGALineaPedidoEntrada_IdLineaPedidoSalida index.
		/// </summary>
		/// <param name="_idLineaPedidoSalida"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		///		Nullable
		/// </remarks>
		/// <returns>Returns a typed collection of SGALineaPedidoEntrada objects.</returns>
		public TList<SGALineaPedidoEntrada> GetByIdLineaPedidoSalida(TransactionManager transactionManager, System.Nullable<long> _idLineaPedidoSalida)
		{
			// A fresh SqlDatabase is built for this lookup alone.
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Uses the outbound-line procedure. The remaining steps match the other lookups.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaPedidoEntrada_GetByIdLineaPedidoSalida");
            // Shared with the requesting and requested events.
            TList<SGALineaPedidoEntrada> tmp = new TList<SGALineaPedidoEntrada>();
            
			// Sent as Int64 because the outbound-line id is a long. A Nullable with no value boxes
			// to null.
			database.AddInParameter(commandWrapper, "@IdLineaPedidoSalida", DbType.Int64, _idLineaPedidoSalida);
				
			// Raised after the parameter is added, so handlers see the full command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoSalida", tmp));					
			
			IDataReader reader = null;
            try
            {
				// EXECUTE
				if (transactionManager != null)
				{
					// Joins the manager's transaction when one is given.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// FILL COLLECTION
                Fill(reader, tmp);
                // Fires only when execution and Fill both succeed.
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoSalida", tmp));
            }
			finally
			{
				// Closing in the finally block keeps the reader from staying open after an
				// exception.
				if (reader != null) reader.Close();
                commandWrapper = null;
			}
			
			// Returns every line linked to the given outbound line. The list is empty if none
			// match.
			return tmp;
		}
		#endregion
		
		
		#region GetByIdPedidoEntrada - FK
		
		/// <summary>
		/// 	Gets SGALineaPedidoEntrada records from the SGALineaPedidoEntrada table through the IX_SGALineaPedidoEntrada_IdPedidoEntrada index.
		/// </summary>
		/// <param name="_idPedidoEntrada"></param>
		/// <returns>Returns a typed collection of SGALineaPedidoEntrada objects.</returns>
		public TList<SGALineaPedidoEntrada> GetByIdPedidoEntrada(long _idPedidoEntrada)
		{
			// Runs the order lookup without a transaction.
			return GetByIdPedidoEntrada(null, _idPedidoEntrada);
		}
		
		/// <summary>
		/// 	Gets SGALineaPedidoEntrada records from the SGALineaPedidoEntrada table through the IX_SGALineaPedidoEntrada_IdPedidoEntrada index.
		/// </summary>
		/// <param name="_idPedidoEntrada"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SGALineaPedidoEntrada objects.</returns>
		public TList<SGALineaPedidoEntrada> GetByIdPedidoEntrada(TransactionManager transactionManager, long _idPedidoEntrada)
		{
			// Built from the connection string current at this moment.
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Uses the procedure that selects lines by their order id.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaPedidoEntrada_GetByIdPedidoEntrada");
            // This is the list that Fill appends to and the method returns.
            TList<SGALineaPedidoEntrada> tmp = new TList<SGALineaPedidoEntrada>();
            
			// The order id is required here (plain long), unlike the nullable lookups above.
			database.AddInParameter(commandWrapper, "@IdPedidoEntrada", DbType.Int64, _idPedidoEntrada);
				
			// Handlers get the command and the list before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPedidoEntrada", tmp));					
			
			IDataReader reader = null;
            try
            {
				// EXECUTE
				if (transactionManager != null)
				{
					// Inside a transaction, lines inserted earlier in the same transaction can be
					// returned.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// FILL COLLECTION
                Fill(reader, tmp);
                // Handlers see the filled list.
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPedidoEntrada", tmp));
            }
			finally
			{
				// Releases the reader whether or not Fill succeeded.
				if (reader != null) reader.Close();
                commandWrapper = null;
			}
			
			// An order with no lines gives an empty list.
			return tmp;
		}
		#endregion
		
		
		#region GetByIdTipoControlCalidad - Nullable FK
		
		/// <summary>
		/// 	Gets SGALineaPedidoEntrada records from the SGALineaPedidoEntrada table through the IX_SGALineaPedidoEntrada_IdTipoControlCalidad index.
		/// </summary>
		/// <param name="_idTipoControlCalidad"></param>
		/// <remarks>
		///		Nullable
		/// </remarks>
		/// <returns>Returns a typed collection of SGALineaPedidoEntrada objects.</returns>
		public TList<SGALineaPedidoEntrada> GetByIdTipoControlCalidad(System.Nullable<int> _idTipoControlCalidad)
		{
			// Forwards a possibly empty Nullable<int> and runs without a transaction.
			return GetByIdTipoControlCalidad(null, _idTipoControlCalidad);
		}
		
		/// <summary>
		/// 	Gets SGALineaPedidoEntrada records from the SGALineaPedidoEntrada table through the IX_SGALineaPedidoEntrada_IdTipoControlCalidad index.
		/// </summary>
		/// <param name="_idTipoControlCalidad"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		///		Nullable
		/// </remarks>
		/// <returns>Returns a typed collection of SGALineaPedidoEntrada objects.</returns>
		public TList<SGALineaPedidoEntrada> GetByIdTipoControlCalidad(TransactionManager transactionManager, System.Nullable<int> _idTipoControlCalidad)
		{
			// A new SqlDatabase, as in every other method.
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Uses the quality-control-type procedure. The structure matches the other lookups.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaPedidoEntrada_GetByIdTipoControlCalidad");
            // Passed to the events and filled below.
            TList<SGALineaPedidoEntrada> tmp = new TList<SGALineaPedidoEntrada>();
            
			// Sent as Int32. A Nullable with no value boxes to a null reference.
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, _idTipoControlCalidad);
				
			// Raised once the parameter is in place.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoControlCalidad", tmp));					
			
			IDataReader reader = null;
            try
            {
				// EXECUTE
				if (transactionManager != null)
				{
					// Uses the manager's transaction when present.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// FILL COLLECTION
                Fill(reader, tmp);
                // Only reached when no exception was thrown above.
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoControlCalidad", tmp));
            }
			finally
			{
				// The reader is closed before returning or rethrowing.
				if (reader != null) reader.Close();
                commandWrapper = null;
			}
			
			// The list is returned filled, or empty when no rows match.
			return tmp;
		}
		#endregion
		
		
		#region GetByIdUnidadBase - FK
		
		/// <summary>
		/// 	Gets SGALineaPedidoEntrada records from the SGALineaPedidoEntrada table through the IX_SGALineaPedidoEntrada_IdUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of SGALineaPedidoEntrada objects.</returns>
		public TList<SGALineaPedidoEntrada> GetByIdUnidadBase(string _idUnidadBase)
		{
			// Forwards the base-unit id without a transaction.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// 	Gets SGALineaPedidoEntrada records from the SGALineaPedidoEntrada table through the IX_SGALineaPedidoEntrada_IdUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of SGALineaPedidoEntrada objects.</returns>
		public TList<SGALineaPedidoEntrada> GetByIdUnidadBase(TransactionManager transactionManager, string _idUnidadBase)
		{
			// Connection string read at call time.
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Uses the base-unit procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaPedidoEntrada_GetByIdUnidadBase");
            // The single list shared by events, Fill and the return value.
            TList<SGALineaPedidoEntrada> tmp = new TList<SGALineaPedidoEntrada>();
            
			// The base-unit id is a string and is sent as DbType.String.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
				
			// Requesting event with the parameterised command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));					
			
			IDataReader reader = null;
            try
            {
				// EXECUTE
				if (transactionManager != null)
				{
					// Transactional path.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// FILL COLLECTION
                Fill(reader, tmp);
                // Requested event after filling.
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
            }
			finally
			{
				// The reader is always closed here on the way out of the try block.
				if (reader != null) reader.Close();
                commandWrapper = null;
			}
			
			// Lines using the given unit, or an empty list.
			return tmp;
		}
		#endregion
		
		#endregion
		
		#region Get By Foreign Key Functions
		#endregion
			
		#region Custom Update Methods
	
		#region SGALineaPedidoEntrada_GetByIdLineaPedidoEntrada
		///<summary>
		///	Returns a SGALineaPedidoEntrada Object
		///</summary>
		///<remarks>
		///	This method selects columns based on the PK and the procedure 'SGALineaPedidoEntrada_GetByIdLineaPedidoEntrada'.		
		///</remarks>
		///<params name="key">Instance of SGALineaPedidoEntradaKey to get</param>
		///<returns>A SGALineaPedidoEntrada object.</returns>
		public override SGALineaPedidoEntrada Get(TransactionManager transactionManager, SGALineaPedidoEntradaKey key)
		{
			// Resolves the key to the single-row lookup below. No match returns null; duplicate
			// rows throw a DataException.
			return GetByIdLineaPedidoEntrada( transactionManager, key.IdLineaPedidoEntrada );
		}
		
		/// <summary>
		/// 	Gets SGALineaPedidoEntrada records from the SGALineaPedidoEntrada table through the IX_SGALineaPedidoEntrada index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPedidoEntrada"></param>
		/// <returns>Returns an instance of the <see cref="SGALineaPedidoEntrada"/> class, or null if none is found.</returns>
		public SGALineaPedidoEntrada GetByIdLineaPedidoEntrada(TransactionManager transactionManager, long _idLineaPedidoEntrada)
		{
			// Builds its own SqlDatabase, so this lookup also works without a transaction manager.
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Uses the key procedure. Its rows still go through the same Fill as the list reads.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaPedidoEntrada_GetByIdLineaPedidoEntrada");
            // The lookup fills a list and then inspects its count, rather than reading a single
            // row directly.
            TList<SGALineaPedidoEntrada> tmp = new TList<SGALineaPedidoEntrada>();

			// The key is sent as Int64, the same as in Delete.
			database.AddInParameter(commandWrapper, "@IdLineaPedidoEntrada", DbType.Int64, _idLineaPedidoEntrada);

			// Handlers receive the empty list, not an entity, even though a single entity is the
			// intended result.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoEntrada", tmp));			
			
			IDataReader reader = null;
            try
            {
				// EXECUTE
				if (transactionManager != null)
				{
					// A key lookup inside a transaction sees uncommitted rows from that
					// transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// FILL COLLECTION
                Fill(reader, tmp);                
                // Raised before the row count is checked, so it also fires when the count later
                // leads to an exception.
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoEntrada", tmp));	
            }
			finally
			{
				// The reader is already closed when the count is examined below.
				if (reader != null) reader.Close();
                commandWrapper = null;
			}

			// One row is the expected case for a key lookup, and that entity is returned.
			if ( tmp.Count == 1 )
			{
				return tmp[0];
			}
			else if ( tmp.Count == 0 )
			{
				// No row for the key returns null, so callers must check for null before using the
				// result.
				return null;
			}
			else
			{
				// Two or more rows for one key are reported as a DataException instead of picking
				// one.
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}
        #endregion

		#region Helper Functions

		/// <summary>
		/// Fills a typed collection of <see cref="SGALineaPedidoEntrada"/> objects from the rows of a data reader.
		/// </summary>
		/// <param name="reader">The data reader holding the rows.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>The filled collection.</returns>
		public static TList<SGALineaPedidoEntrada> Fill(IDataReader reader, TList<SGALineaPedidoEntrada> rows)
		{
			// Looked up once per Fill call, not once per row. Each entry names an extra column
			// that must exist in the reader's result set for GetOrdinal to find it.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGALineaPedidoEntrada));
			// List-change notifications are switched off while rows are added, so listeners get no
			// event per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			// Each Read advances one row. When there are no rows, the loop body never runs and the
			// list is left unchanged.
			while (reader.Read())
			{
				// A new entity for each row, so entities never share state across rows.
				SGALineaPedidoEntrada c = new SGALineaPedidoEntrada();
				// Entity events are suppressed while properties are set from the row, and restored
				// after AcceptChanges.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so every procedure feeding Fill must return them
				// in this order, from 0 (the key) to 20.
				c.IdLineaPedidoEntrada = (System.Int64)reader[0];
				// Keeps the loaded key as the original, which Update later sends alongside the
				// current key.
				c.OriginalIdLineaPedidoEntrada = c.IdLineaPedidoEntrada;
				// A required column, unboxed directly. The column must be a bigint for the unbox
				// to Int64 to succeed.
				c.IdPedidoEntrada = (System.Int64)reader[1];
				// Nullable columns are checked with IsDBNull first, because unboxing DBNull.Value
				// to a Nullable type throws.
				c.IdLineaDocumento = (reader.IsDBNull(2)) ? null : (System.Nullable<System.Int64>)reader[2];
				// A DBNull in this required column would make the string cast throw an
				// InvalidCastException.
				c.IdArticulo = (System.String)reader[3];
				c.DescripcionArticulo = (System.String)reader[4];
				// Unboxing needs the exact type, so this column must come back as a SQL decimal; a
				// float value would throw.
				c.Unidades = (System.Decimal)reader[5];
				// The real quantity may be missing, in which case it becomes null instead of zero.
				c.UnidadesReal = (reader.IsDBNull(6)) ? null : (System.Nullable<System.Decimal>)reader[6];
				c.IdUnidadBase = (System.String)reader[7];
				// The lot is optional. DBNull becomes a null string.
				c.IdLote = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
				c.IdTipoControlCalidad = (reader.IsDBNull(9)) ? null : (System.Nullable<System.Int32>)reader[9];
				c.Bultos = (reader.IsDBNull(10)) ? null : (System.Nullable<System.Int32>)reader[10];
				c.BultosReal = (reader.IsDBNull(11)) ? null : (System.Nullable<System.Int32>)reader[11];
				c.UnidadesPorBulto = (reader.IsDBNull(12)) ? null : (System.Nullable<System.Decimal>)reader[12];
				c.Palets = (reader.IsDBNull(13)) ? null : (System.Nullable<System.Int32>)reader[13];
				c.PaletsReal = (reader.IsDBNull(14)) ? null : (System.Nullable<System.Int32>)reader[14];
				c.UnidadesPorPalet = (reader.IsDBNull(15)) ? null : (System.Nullable<System.Decimal>)reader[15];
				c.ObservacionesLinea = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
				// Unboxed as Int32, so the column must be an int. A smallint or tinyint value
				// would fail the unbox.
				c.EstadoLineaPE = (System.Int32)reader[17];
				// The warehouse id is optional. This is the value DeepLoad later turns into 0 when
				// it is null.
				c.IdSysAlmacen = (reader.IsDBNull(18)) ? null : (System.Nullable<System.Int32>)reader[18];
				c.IdLineaPedidoSalida = (reader.IsDBNull(19)) ? null : (System.Nullable<System.Int64>)reader[19];
				c.IdSysCentroLineaPedidoSalida = (reader.IsDBNull(20)) ? null : (System.Nullable<System.Int32>)reader[20];
				// A null result means no custom fields are configured for the type, so only the
				// fixed columns are loaded.
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Values are stored as raw objects keyed by field name. A null column is
						// stored as DBNull.Value, not null.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// Clears the pending changes recorded by the assignments above, so the entity
				// starts out matching the row it came from.
				c.AcceptChanges();
				// Events are turned back on only after AcceptChanges, so no change event is raised
				// for the loaded values.
				c.SuppressEntityEvents = false;
				// Appended after any items the list already held. Fill does not clear the list
				// first.
				rows.Add(c);
			}
			// Restored once all rows are in, so listeners see the complete result.
			rows.RaiseListChangedEvents = true;
			// Returns the same list instance it was given, so callers may ignore the return value.
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="SGALineaPedidoEntrada"/> object from the next row of a data reader.
		/// </summary>
		/// <param name="reader">The data reader holding the row.</param>
		/// <param name="entity">The entity to refresh.</param>
		public static void RefreshEntity(IDataReader reader, SGALineaPedidoEntrada entity)
		{
			// Consumes one row from the reader. If there is none, the entity is left untouched and
			// AcceptChanges is not called.
			if (!reader.Read()) return;
			
			// The current key is read by position 0, as in Fill.
			entity.IdLineaPedidoEntrada = (System.Int64)reader[0];
			// The original key is read by column name, so the column named IdLineaPedidoEntrada
			// and position 0 must refer to the same key column.
			entity.OriginalIdLineaPedidoEntrada = (System.Int64)reader["IdLineaPedidoEntrada"];
			entity.IdPedidoEntrada = (System.Int64)reader[1];
			// As in Fill, nullable columns are tested with IsDBNull before unboxing.
			entity.IdLineaDocumento = (reader.IsDBNull(2)) ? null : (System.Nullable<System.Int64>)reader[2];
			entity.IdArticulo = (System.String)reader[3];
			entity.DescripcionArticulo = (System.String)reader[4];
			entity.Unidades = (System.Decimal)reader[5];
			entity.UnidadesReal = (reader.IsDBNull(6)) ? null : (System.Nullable<System.Decimal>)reader[6];
			entity.IdUnidadBase = (System.String)reader[7];
			entity.IdLote = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
			entity.IdTipoControlCalidad = (reader.IsDBNull(9)) ? null : (System.Nullable<System.Int32>)reader[9];
			entity.Bultos = (reader.IsDBNull(10)) ? null : (System.Nullable<System.Int32>)reader[10];
			entity.BultosReal = (reader.IsDBNull(11)) ? null : (System.Nullable<System.Int32>)reader[11];
			entity.UnidadesPorBulto = (reader.IsDBNull(12)) ? null : (System.Nullable<System.Decimal>)reader[12];
			entity.Palets = (reader.IsDBNull(13)) ? null : (System.Nullable<System.Int32>)reader[13];
			entity.PaletsReal = (reader.IsDBNull(14)) ? null : (System.Nullable<System.Int32>)reader[14];
			entity.UnidadesPorPalet = (reader.IsDBNull(15)) ? null : (System.Nullable<System.Decimal>)reader[15];
			entity.ObservacionesLinea = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
			entity.EstadoLineaPE = (System.Int32)reader[17];
			entity.IdSysAlmacen = (reader.IsDBNull(18)) ? null : (System.Nullable<System.Int32>)reader[18];
			entity.IdLineaPedidoSalida = (reader.IsDBNull(19)) ? null : (System.Nullable<System.Int64>)reader[19];
			// The last of the 21 positional columns, index 20.
			entity.IdSysCentroLineaPedidoSalida = (reader.IsDBNull(20)) ? null : (System.Nullable<System.Int32>)reader[20];
			// Marks the refreshed values as the stored state.
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="SGALineaPedidoEntrada"/> object from the first row of a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The dataset holding the row.</param>
		/// <param name="entity">The entity to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, SGALineaPedidoEntrada entity)
		{
			// Only the first row of the first table is used. An empty table makes Rows[0] throw an
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are matched by name, so column order in the DataSet does not matter here,
			// unlike the reader overload.
			entity.IdLineaPedidoEntrada = (System.Int64)dataRow["IdLineaPedidoEntrada"];
			// The same key column supplies both the current and the original key.
			entity.OriginalIdLineaPedidoEntrada = (System.Int64)dataRow["IdLineaPedidoEntrada"];
			entity.IdPedidoEntrada = (System.Int64)dataRow["IdPedidoEntrada"];
			// Convert.IsDBNull does for DataRow values what IsDBNull does for the reader.
			entity.IdLineaDocumento = Convert.IsDBNull(dataRow["IdLineaDocumento"]) ? null : (System.Nullable<System.Int64>)dataRow["IdLineaDocumento"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.DescripcionArticulo = (System.String)dataRow["DescripcionArticulo"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.UnidadesReal = Convert.IsDBNull(dataRow["UnidadesReal"]) ? null : (System.Nullable<System.Decimal>)dataRow["UnidadesReal"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (System.String)dataRow["IdLote"];
			entity.IdTipoControlCalidad = Convert.IsDBNull(dataRow["IdTipoControlCalidad"]) ? null : (System.Nullable<System.Int32>)dataRow["IdTipoControlCalidad"];
			entity.Bultos = Convert.IsDBNull(dataRow["Bultos"]) ? null : (System.Nullable<System.Int32>)dataRow["Bultos"];
			entity.BultosReal = Convert.IsDBNull(dataRow["BultosReal"]) ? null : (System.Nullable<System.Int32>)dataRow["BultosReal"];
			entity.UnidadesPorBulto = Convert.IsDBNull(dataRow["UnidadesPorBulto"]) ? null : (System.Nullable<System.Decimal>)dataRow["UnidadesPorBulto"];
			entity.Palets = Convert.IsDBNull(dataRow["Palets"]) ? null : (System.Nullable<System.Int32>)dataRow["Palets"];
			entity.PaletsReal = Convert.IsDBNull(dataRow["PaletsReal"]) ? null : (System.Nullable<System.Int32>)dataRow["PaletsReal"];
			entity.UnidadesPorPalet = Convert.IsDBNull(dataRow["UnidadesPorPalet"]) ? null : (System.Nullable<System.Decimal>)dataRow["UnidadesPorPalet"];
			entity.ObservacionesLinea = Convert.IsDBNull(dataRow["ObservacionesLinea"]) ? null : (System.String)dataRow["ObservacionesLinea"];
			// A required int column, unboxed directly. A DBNull here would throw.
			entity.EstadoLineaPE = (System.Int32)dataRow["EstadoLineaPE"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Nullable<System.Int32>)dataRow["IdSysAlmacen"];
			entity.IdLineaPedidoSalida = Convert.IsDBNull(dataRow["IdLineaPedidoSalida"]) ? null : (System.Nullable<System.Int64>)dataRow["IdLineaPedidoSalida"];
			entity.IdSysCentroLineaPedidoSalida = Convert.IsDBNull(dataRow["IdSysCentroLineaPedidoSalida"]) ? null : (System.Nullable<System.Int32>)dataRow["IdSysCentroLineaPedidoSalida"];
			// Accepts the refreshed values as the stored state of the entity.
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Loads the related objects of a <see cref="SGALineaPedidoEntrada"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity whose related objects are loaded.</param>
		/// <param name="deep">Whether the related objects are loaded deeply as well.</param>
		/// <param name="deepLoadType">Defines how the child types are used.</param>
		/// <param name="childTypes">An array specifying which child Types to include.</param>
		/// <param name="innerList">The DeepSession in use.</param>
		public override void DeepLoad(TransactionManager transactionManager, SGALineaPedidoEntrada entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns at once and nothing is loaded.
			if (entity == null) return;

			// A parent is loaded only when CanDeepLoad allows the "Type|Property" pair and the
			// reference is still empty, so an attached parent is not reloaded here.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// A null IdSysAlmacen becomes 0 through ??. The lookup then runs with id 0, and
				// its result is assigned whatever it is.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, (entity.IdSysAlmacen ?? 0));
				// Recursion happens only on deep calls, and only when a parent was actually found.
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set to true around the parent's own DeepLoad and reset to
					// false afterward, on the shared session.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			// Same guard as the warehouse: permission plus an empty reference.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// IdArticulo is a required string and is passed unchanged, with no default
				// substituted.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				if (deep && entity.IdArticuloSource != null)
				{
					// The same SkipChildren bracket around the recursive call.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			// Loads the linked outbound order line under the same rules.
			if (CanDeepLoad(entity, "SGALineaPedidoSalida|IdLineaPedidoSalidaSource", deepLoadType, innerList) && entity.IdLineaPedidoSalidaSource == null)
			{
				// A null outbound-line id becomes 0L, keeping the value in the long type of that
				// key.
				entity.IdLineaPedidoSalidaSource = DataRepository.SGALineaPedidoSalidaProvider.GetByIdLineaPedidoSalida(transactionManager, (entity.IdLineaPedidoSalida ?? 0L));
				if (deep && entity.IdLineaPedidoSalidaSource != null)
				{
					// Set before and cleared after the nested load.
					innerList.SkipChildren = true;
					DataRepository.SGALineaPedidoSalidaProvider.DeepLoad(transactionManager, entity.IdLineaPedidoSalidaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			// Loads the header order this line belongs to.
			if (CanDeepLoad(entity, "SGAPedidoEntrada|IdPedidoEntradaSource", deepLoadType, innerList) && entity.IdPedidoEntradaSource == null)
			{
				// The order id is required, so it is passed without a default.
				entity.IdPedidoEntradaSource = DataRepository.SGAPedidoEntradaProvider.GetByIdPedidoEntrada(transactionManager, entity.IdPedidoEntrada);
				if (deep && entity.IdPedidoEntradaSource != null)
				{
					// Recursion is bracketed by SkipChildren, as above.
					innerList.SkipChildren = true;
					DataRepository.SGAPedidoEntradaProvider.DeepLoad(transactionManager, entity.IdPedidoEntradaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			// Loads the quality-control type if allowed and not yet attached.
			if (CanDeepLoad(entity, "TipoControlCalidad|IdTipoControlCalidadSource", deepLoadType, innerList) && entity.IdTipoControlCalidadSource == null)
			{
				// An empty quality-control id becomes 0 before the lookup.
				entity.IdTipoControlCalidadSource = DataRepository.TipoControlCalidadProvider.GetByIdTipoControlCalidad(transactionManager, (entity.IdTipoControlCalidad ?? 0));
				if (deep && entity.IdTipoControlCalidadSource != null)
				{
					// Same SkipChildren bracket.
					innerList.SkipChildren = true;
					DataRepository.TipoControlCalidadProvider.DeepLoad(transactionManager, entity.IdTipoControlCalidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			// Loads the base unit under the same rules.
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				// IdUnidadBase is a required string passed unchanged.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				if (deep && entity.IdUnidadBaseSource != null)
				{
					// Same SkipChildren bracket.
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			// Child-collection loads are collected here and run only after all parent references
			// have been handled.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// Deep load child collections
			if (CanDeepLoad(entity, "List<SGARecepcionPedido>|SGARecepcionPedidoCollection", deepLoadType, innerList))
			{
				// Unlike the parents, the collection is replaced whenever loading is allowed, even
				// if one is already attached.
				entity.SGARecepcionPedidoCollection = DataRepository.SGARecepcionPedidoProvider.GetByIdLineaPedidoEntrada(transactionManager, entity.IdLineaPedidoEntrada);

				// A deep load of the children is queued only when at least one child was returned.
				if (deep && entity.SGARecepcionPedidoCollection.Count > 0)
				{
					// Stores the provider's DeepLoad as a delegate together with its argument
					// array, keyed by the collection property name, so it can run later.
					deepHandles.Add("SGARecepcionPedidoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< SGARecepcionPedido >) DataRepository.SGARecepcionPedidoProvider.DeepLoad,
						new object[] { transactionManager, entity.SGARecepcionPedidoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			// Runs each queued child load, in this method one at most.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke unpacks the object array into the six DeepLoad arguments in order.
				// An exception thrown inside arrives wrapped in a TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// Drops the reference to the queued handles once they have run.
			deepHandles = null;
		}

		#endregion

		#region SGALineaPedidoEntrada_Find

		/// <summary>
		/// Retrieves a row from the database table using a variable number of <see cref="SGALineaPedidoEntradaColumn"/> instances.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A list of filter parameters.</param>
		/// <param name="orderBy">A comma separated list of sort expressions that determines the sort order for fetching rows.</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.SGALineaPedidoEntrada"/> objects.</returns>
		public override TList<SGALineaPedidoEntrada> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Starts as null and is set on every path below.
			SqlFilterParameterCollection whereParameters = null;			  
			// A null filter collection is replaced by an empty one, so no filter parameters are
			// added below.
			if (parameters == null)
			{
				// Empty, so the loop below adds nothing.
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{
				// Converts the caller's filters into the SqlFilterParameter form that this
				// provider adds to the command.
				whereParameters = parameters.GetParameters();
			}
			
			// Built per call from the current connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload also takes the column enum type, the filters and the sort text.
			// orderBy is passed exactly as given.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaPedidoEntrada_Find_Dynamic", typeof(SGALineaPedidoEntradaColumn), whereParameters, orderBy);
			// Reused on every pass of the loop below.
			SqlFilterParameter wparam;
            // The list that Fill appends to and the events carry.
            TList<SGALineaPedidoEntrada> tmp = new TList<SGALineaPedidoEntrada>();
			  
			// One input parameter per filter. The loop runs zero times when there are no filters.
			for (int i = 0; i < whereParameters.Count; i++)
			{
				// Each filter supplies its own parameter name and DbType.
				wparam = whereParameters[i];
				// GetValue on the filter supplies the value passed to the procedure.
				database.AddInParameter(commandWrapper, wparam.Name, wparam.DbType, wparam.GetValue());
			}

			// Raised after all filter parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));			
			
			// RUN THE STORED PROCEDURE			
			IDataReader reader = null;
            try
            {
				// EXECUTE
				if (transactionManager != null)
				{
					// Transactional path, as in the index lookups.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// FILL COLLECTION
                Fill(reader, tmp);
                // Raised only after the matching rows are in the list.
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
            }
			finally
			{
				// Closes the reader whether or not Fill succeeded.
				if (reader != null) reader.Close();
                commandWrapper = null;
			}
			
			// Rows matching every supplied filter, or all rows the procedure returns when there
			// are none.
			return tmp;
		}

		#endregion
		
		#region BulkInsert
		/// <summary>
		/// This method performs a complete rather than stepwise update for all records for currently loaded data in a DataSet.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The data representing the table records to update.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<SGALineaPedidoEntrada> entities)
		{
			// Assigned on one of the two branches below, before any rows are queued.
			SqlBulkCopy copy = null;
			
			// Reuses the manager's connection and transaction only when the manager is present and
			// open. Otherwise the bulk copy works from the connection string.
			if (transactionManager != null && transactionManager.IsOpen) {
				// The cast yields null if the transaction's connection is not a SqlConnection.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce the table's check constraints during
				// the copy.
				copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
				
			} else {
				// Without a transaction, the bulk copy opens and manages its own connection.
				copy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);	
			}

			// Set the timeout.
			copy.BulkCopyTimeout = 360;
			// Rows go straight into the table, bypassing the insert procedure, the requesting and
			// requested events and any custom fields.
			copy.DestinationTableName = @"SGALineaPedidoEntrada";
			
			// This in-memory table mirrors the 21 entity columns. Its column names must match the
			// source names in the mappings below.
			DataTable dt = new DataTable();
		
			// The key is copied from the entity, so each id must be set before the copy.
			DataColumn IdLineaPedidoEntrada = dt.Columns.Add(@"IdLineaPedidoEntrada", typeof(System.Int64));
			// AllowDBNull false makes the DataTable itself reject DBNull in this column.
			IdLineaPedidoEntrada.AllowDBNull = false;
			DataColumn IdPedidoEntrada = dt.Columns.Add(@"IdPedidoEntrada", typeof(System.Int64));
			IdPedidoEntrada.AllowDBNull = false;
			// Optional columns accept DBNull for entities whose nullable property has no value.
			DataColumn IdLineaDocumento = dt.Columns.Add(@"IdLineaDocumento", typeof(System.Int64));
			IdLineaDocumento.AllowDBNull = true;
			DataColumn IdArticulo = dt.Columns.Add(@"IdArticulo", typeof(System.String));
			IdArticulo.AllowDBNull = false;
			DataColumn DescripcionArticulo = dt.Columns.Add(@"DescripcionArticulo", typeof(System.String));
			DescripcionArticulo.AllowDBNull = false;
			DataColumn Unidades = dt.Columns.Add(@"Unidades", typeof(System.Decimal));
			Unidades.AllowDBNull = false;
			DataColumn UnidadesReal = dt.Columns.Add(@"UnidadesReal", typeof(System.Decimal));
			UnidadesReal.AllowDBNull = true;
			DataColumn IdUnidadBase = dt.Columns.Add(@"IdUnidadBase", typeof(System.String));
			IdUnidadBase.AllowDBNull = false;
			DataColumn IdLote = dt.Columns.Add(@"IdLote", typeof(System.String));
			IdLote.AllowDBNull = true;
			DataColumn IdTipoControlCalidad = dt.Columns.Add(@"IdTipoControlCalidad", typeof(System.Int32));
			IdTipoControlCalidad.AllowDBNull = true;
			DataColumn Bultos = dt.Columns.Add(@"Bultos", typeof(System.Int32));
			Bultos.AllowDBNull = true;
			DataColumn BultosReal = dt.Columns.Add(@"BultosReal", typeof(System.Int32));
			BultosReal.AllowDBNull = true;
			DataColumn UnidadesPorBulto = dt.Columns.Add(@"UnidadesPorBulto", typeof(System.Decimal));
			UnidadesPorBulto.AllowDBNull = true;
			DataColumn Palets = dt.Columns.Add(@"Palets", typeof(System.Int32));
			Palets.AllowDBNull = true;
			DataColumn PaletsReal = dt.Columns.Add(@"PaletsReal", typeof(System.Int32));
			PaletsReal.AllowDBNull = true;
			DataColumn UnidadesPorPalet = dt.Columns.Add(@"UnidadesPorPalet", typeof(System.Decimal));
			UnidadesPorPalet.AllowDBNull = true;
			DataColumn ObservacionesLinea = dt.Columns.Add(@"ObservacionesLinea", typeof(System.String));
			ObservacionesLinea.AllowDBNull = true;
			// The state column is required, as in the table.
			DataColumn EstadoLineaPE = dt.Columns.Add(@"EstadoLineaPE", typeof(System.Int32));
			EstadoLineaPE.AllowDBNull = false;
			DataColumn IdSysAlmacen = dt.Columns.Add(@"IdSysAlmacen", typeof(System.Int32));
			IdSysAlmacen.AllowDBNull = true;
			DataColumn IdLineaPedidoSalida = dt.Columns.Add(@"IdLineaPedidoSalida", typeof(System.Int64));
			IdLineaPedidoSalida.AllowDBNull = true;
			DataColumn IdSysCentroLineaPedidoSalida = dt.Columns.Add(@"IdSysCentroLineaPedidoSalida", typeof(System.Int32));
			// The last of the 21 columns, matching reader index 20 in Fill.
			IdSysCentroLineaPedidoSalida.AllowDBNull = true;
			
			// Each mapping pairs a DataTable column with the same-named destination column, so the
			// table's own column order does not matter.
			copy.ColumnMappings.Add(@"IdLineaPedidoEntrada", @"IdLineaPedidoEntrada");
			copy.ColumnMappings.Add(@"IdPedidoEntrada", @"IdPedidoEntrada");
			copy.ColumnMappings.Add(@"IdLineaDocumento", @"IdLineaDocumento");
			copy.ColumnMappings.Add(@"IdArticulo", @"IdArticulo");
			copy.ColumnMappings.Add(@"DescripcionArticulo", @"DescripcionArticulo");
			copy.ColumnMappings.Add(@"Unidades", @"Unidades");
			copy.ColumnMappings.Add(@"UnidadesReal", @"UnidadesReal");
			copy.ColumnMappings.Add(@"IdUnidadBase", @"IdUnidadBase");
			copy.ColumnMappings.Add(@"IdLote", @"IdLote");
			copy.ColumnMappings.Add(@"IdTipoControlCalidad", @"IdTipoControlCalidad");
			copy.ColumnMappings.Add(@"Bultos", @"Bultos");
			copy.ColumnMappings.Add(@"BultosReal", @"BultosReal");
			copy.ColumnMappings.Add(@"UnidadesPorBulto", @"UnidadesPorBulto");
			copy.ColumnMappings.Add(@"Palets", @"Palets");
			copy.ColumnMappings.Add(@"PaletsReal", @"PaletsReal");
			copy.ColumnMappings.Add(@"UnidadesPorPalet", @"UnidadesPorPalet");
			copy.ColumnMappings.Add(@"ObservacionesLinea", @"ObservacionesLinea");
			copy.ColumnMappings.Add(@"EstadoLineaPE", @"EstadoLineaPE");
			copy.ColumnMappings.Add(@"IdSysAlmacen", @"IdSysAlmacen");
			copy.ColumnMappings.Add(@"IdLineaPedidoSalida", @"IdLineaPedidoSalida");
			copy.ColumnMappings.Add(@"IdSysCentroLineaPedidoSalida", @"IdSysCentroLineaPedidoSalida");
			
			// Only entities in the Added state are copied. Modified, unchanged or deleted ones are
			// skipped.
			foreach (SGALineaPedidoEntrada entity in entities)
			{
				// The same test runs again after the write to decide which entities are updated.
				if (entity.EntityState == EntityState.Added)
				{
					// NewRow creates a row with this table's schema. It joins the table only at
					// Rows.Add.
					DataRow dr = dt.NewRow();
					dr["IdLineaPedidoEntrada"] = entity.IdLineaPedidoEntrada;
					dr["IdPedidoEntrada"] = entity.IdPedidoEntrada;
					// Nullable properties with no value are stored as DBNull.Value, which is how
					// the DataTable represents null.
					dr["IdLineaDocumento"] = entity.IdLineaDocumento.HasValue ? (object)(entity.IdLineaDocumento) : DBNull.Value;
					dr["IdArticulo"] = entity.IdArticulo;
					dr["DescripcionArticulo"] = entity.DescripcionArticulo;
					// The decimal quantity is copied as is.
					dr["Unidades"] = entity.Unidades;
					dr["UnidadesReal"] = entity.UnidadesReal.HasValue ? (object)(entity.UnidadesReal) : DBNull.Value;
					dr["IdUnidadBase"] = entity.IdUnidadBase;
					dr["IdLote"] = entity.IdLote;
					dr["IdTipoControlCalidad"] = entity.IdTipoControlCalidad.HasValue ? (object)(entity.IdTipoControlCalidad) : DBNull.Value;
					dr["Bultos"] = entity.Bultos.HasValue ? (object)(entity.Bultos) : DBNull.Value;
					dr["BultosReal"] = entity.BultosReal.HasValue ? (object)(entity.BultosReal) : DBNull.Value;
					dr["UnidadesPorBulto"] = entity.UnidadesPorBulto.HasValue ? (object)(entity.UnidadesPorBulto) : DBNull.Value;
					dr["Palets"] = entity.Palets.HasValue ? (object)(entity.Palets) : DBNull.Value;
					dr["PaletsReal"] = entity.PaletsReal.HasValue ? (object)(entity.PaletsReal) : DBNull.Value;
					dr["UnidadesPorPalet"] = entity.UnidadesPorPalet.HasValue ? (object)(entity.UnidadesPorPalet) : DBNull.Value;
					dr["ObservacionesLinea"] = entity.ObservacionesLinea;
					// The state is copied without conversion.
					dr["EstadoLineaPE"] = entity.EstadoLineaPE;
					dr["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object)(entity.IdSysAlmacen) : DBNull.Value;
					dr["IdLineaPedidoSalida"] = entity.IdLineaPedidoSalida.HasValue ? (object)(entity.IdLineaPedidoSalida) : DBNull.Value;
					dr["IdSysCentroLineaPedidoSalida"] = entity.IdSysCentroLineaPedidoSalida.HasValue ? (object)(entity.IdSysCentroLineaPedidoSalida) : DBNull.Value;
					// Adding the row is where the DataTable enforces its AllowDBNull settings.
					dt.Rows.Add(dr);
				}
			}
			try
			{
				// Sends all queued rows in one operation. With an empty table, no rows are
				// written.
				copy.WriteToServer(dt);
			}
			finally
			{
				// Closed in finally so the bulk copy releases its resources even when the write
				// throws.
				copy.Close();
			}
			
			// Reached only after a successful write, because an exception above leaves this loop
			// unreached.
			foreach (SGALineaPedidoEntrada entity in entities)
			{
				// Repeats the Added check so only copied entities are updated.
				if (entity.EntityState == EntityState.Added)
				{
					// Records the copied key as the original, which Update later sends to the
					// update procedure.
					entity.OriginalIdLineaPedidoEntrada = entity.IdLineaPedidoEntrada;
					// Accepts the entity's changes once its row is written, as Insert does after
					// its procedure runs.
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.SGALineaPedidoEntrada object using a stored procedure.
		/// </summary>	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGALineaPedidoEntrada object.</param>
		/// <returns>True if operation is successful.</returns>
		/// <exception cref="System.Data.Common.DbException"/>
		public override bool Insert(TransactionManager transactionManager, SGALineaPedidoEntrada entity)
		{
			// Built per call. The insert runs on it only when no transaction manager is given.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Uses the single-row insert procedure. Every parameter below must match a parameter
			// it declares.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaPedidoEntrada_Insert");
	
			// Raised before any parameters are added, so handlers see the command without them,
			// unlike Delete and the reads.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
					
			// The key is sent as an input value, so the caller supplies the id. Nothing is read
			// back from the command.
			database.AddInParameter(commandWrapper, "@IdLineaPedidoEntrada", DbType.Int64, entity.IdLineaPedidoEntrada);
			database.AddInParameter(commandWrapper, "@IdPedidoEntrada", DbType.Int64, entity.IdPedidoEntrada);
			// An empty Nullable is sent as DBNull.Value. The object cast lets both branches of the
			// conditional share one type.
			database.AddInParameter(commandWrapper, "@IdLineaDocumento", DbType.Int64, (entity.IdLineaDocumento.HasValue ? (object) entity.IdLineaDocumento : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			// The required quantity is sent as Decimal with no null handling.
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@UnidadesReal", DbType.Decimal, (entity.UnidadesReal.HasValue ? (object) entity.UnidadesReal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, (entity.IdTipoControlCalidad.HasValue ? (object) entity.IdTipoControlCalidad : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, (entity.Bultos.HasValue ? (object) entity.Bultos : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@BultosReal", DbType.Int32, (entity.BultosReal.HasValue ? (object) entity.BultosReal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, (entity.UnidadesPorBulto.HasValue ? (object) entity.UnidadesPorBulto : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Palets", DbType.Int32, (entity.Palets.HasValue ? (object) entity.Palets : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PaletsReal", DbType.Int32, (entity.PaletsReal.HasValue ? (object) entity.PaletsReal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UnidadesPorPalet", DbType.Decimal, (entity.UnidadesPorPalet.HasValue ? (object) entity.UnidadesPorPalet : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			// The required state is sent as Int32.
			database.AddInParameter(commandWrapper, "@EstadoLineaPE", DbType.Int32, entity.EstadoLineaPE);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdLineaPedidoSalida", DbType.Int64, (entity.IdLineaPedidoSalida.HasValue ? (object) entity.IdLineaPedidoSalida : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysCentroLineaPedidoSalida", DbType.Int32, (entity.IdSysCentroLineaPedidoSalida.HasValue ? (object) entity.IdSysCentroLineaPedidoSalida : System.DBNull.Value));
			// Custom fields become extra parameters named after each field, so the procedure must
			// declare one parameter for every configured field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGALineaPedidoEntrada));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// The DbType comes from each field's source definition, and the value is read
					// from the entity's CustomFields under the same name.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			
			// Receives the affected-row count that decides the result.
			int results = 0;
			// Inside a transaction, the row is visible to later reads in that transaction before
			// commit.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Without a transaction, the insert runs on the fresh SqlDatabase alone.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Refresh updated PK's
			entity.OriginalIdLineaPedidoEntrada = entity.IdLineaPedidoEntrada;
			// AcceptChanges runs before the requested event, so handlers see the entity after its
			// changes were accepted.
			entity.AcceptChanges();
			
			// Fires only when execution succeeded. An exception skips it and AcceptChanges.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any non-zero affected-row count returns true; zero returns false.
			return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing Obvobex.Altrix.Model.SGALineaPedidoEntrada object using a stored procedure.
		/// </summary>	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="entity">Obvobex.Altrix.Model.SGALineaPedidoEntrada object.</param>
		/// <returns>True if operation is successful.</returns>
		/// <exception cref="System.Data.Common.DbException"/>
		public override bool Update(TransactionManager transactionManager, SGALineaPedidoEntrada entity)
		{
			// Holds the affected-row count for the result below.
			int results = 0;
			// Connection string read at call time.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Uses the update procedure. Its parameters must include the original key as well as
			// every column.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGALineaPedidoEntrada_Update");
			
			// As in Insert, raised before parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The current key value, which may differ from the original if the key was edited.
			database.AddInParameter(commandWrapper, "@IdLineaPedidoEntrada", DbType.Int64, entity.IdLineaPedidoEntrada);
			// Sends the original key recorded at load or last save next to the current one, so a
			// changed key reaches the procedure.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaPedidoEntrada", DbType.Int64, entity.OriginalIdLineaPedidoEntrada);
			database.AddInParameter(commandWrapper, "@IdPedidoEntrada", DbType.Int64, entity.IdPedidoEntrada);
			// Empty Nullables are sent as DBNull.Value, as in Insert.
			database.AddInParameter(commandWrapper, "@IdLineaDocumento", DbType.Int64, (entity.IdLineaDocumento.HasValue ? (object) entity.IdLineaDocumento : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@UnidadesReal", DbType.Decimal, (entity.UnidadesReal.HasValue ? (object) entity.UnidadesReal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, (entity.IdTipoControlCalidad.HasValue ? (object) entity.IdTipoControlCalidad : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, (entity.Bultos.HasValue ? (object) entity.Bultos : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@BultosReal", DbType.Int32, (entity.BultosReal.HasValue ? (object) entity.BultosReal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, (entity.UnidadesPorBulto.HasValue ? (object) entity.UnidadesPorBulto : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Palets", DbType.Int32, (entity.Palets.HasValue ? (object) entity.Palets : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PaletsReal", DbType.Int32, (entity.PaletsReal.HasValue ? (object) entity.PaletsReal : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UnidadesPorPalet", DbType.Decimal, (entity.UnidadesPorPalet.HasValue ? (object) entity.UnidadesPorPalet : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@EstadoLineaPE", DbType.Int32, entity.EstadoLineaPE);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdLineaPedidoSalida", DbType.Int64, (entity.IdLineaPedidoSalida.HasValue ? (object) entity.IdLineaPedidoSalida : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysCentroLineaPedidoSalida", DbType.Int32, (entity.IdSysCentroLineaPedidoSalida.HasValue ? (object) entity.IdSysCentroLineaPedidoSalida : System.DBNull.Value));
			// Custom fields are sent the same way as in Insert, one parameter per field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGALineaPedidoEntrada));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// The DbType is resolved per field and the value is read from the entity's
					// CustomFields.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			
			// Uses the caller's transaction when given.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Otherwise the update runs on its own SqlDatabase.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Refresh updated PK's
			entity.OriginalIdLineaPedidoEntrada = entity.IdLineaPedidoEntrada;
			
			// Here the requested event fires before AcceptChanges, the reverse of Insert's order,
			// so handlers still see the entity's pending changes.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Accepts the entity's changes after the handlers have run.
			entity.AcceptChanges();
			
			// Zero affected rows, for example when no row matches the original key, returns false.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		#region DeepSave Method  	
		
		/// <summary>
		/// Saves a Obvobex.Altrix.Model.SGALineaPedidoEntrada object and its descendants.
		/// </summary>	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="entity">Obvobex.Altrix.Model.SGALineaPedidoEntrada object.</param>
		/// <param name="deepSaveType">Defines how descendants should be saved.</param>
		/// <param name="childTypes">An array specifying which child Types to include. Null to include all.</param>
		/// <param name="innerList">A DeepSession to be used. Pass null (or omit) to manage saving internally.</param>
		/// <returns>True if operation succeeds.</returns>
		/// <exception cref="System.Data.Common.DbException"/>
		public override bool DeepSave(TransactionManager transactionManager, SGALineaPedidoEntrada entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything.
			if (entity == null) return false;

			// Parents are saved first so the line can take their ids before it is saved itself.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList)) 
			{
				if (entity.IdSysAlmacenSource != null)
				{
					// Saves the attached warehouse through its own provider, in the same
					// transaction.
					DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
					// The foreign key is taken from the saved parent and replaces whatever id the
					// line held.
					entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
				}
			}
				
			// Same pattern for the article: save it, then copy its id.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList)) 
			{
				if (entity.IdArticuloSource != null)
				{
					// Saved in the caller's transaction.
					DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
					// The article id is copied from the saved parent.
					entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
				}
			}
				
			// Same pattern for the linked outbound line.
			if (CanDeepSave(entity, "SGALineaPedidoSalida|IdLineaPedidoSalidaSource", deepSaveType, innerList)) 
			{
				if (entity.IdLineaPedidoSalidaSource != null)
				{
					// Saved before the line, so its id is ready to copy.
					DataRepository.SGALineaPedidoSalidaProvider.Save(transactionManager, entity.IdLineaPedidoSalidaSource);
					// Copies the outbound-line id back onto this line.
					entity.IdLineaPedidoSalida = entity.IdLineaPedidoSalidaSource.IdLineaPedidoSalida;
				}
			}
				
			// Same pattern for the header order.
			if (CanDeepSave(entity, "SGAPedidoEntrada|IdPedidoEntradaSource", deepSaveType, innerList)) 
			{
				if (entity.IdPedidoEntradaSource != null)
				{
					// The order is saved before its line.
					DataRepository.SGAPedidoEntradaProvider.Save(transactionManager, entity.IdPedidoEntradaSource);
					// Copies the order id onto the line.
					entity.IdPedidoEntrada = entity.IdPedidoEntradaSource.IdPedidoEntrada;
				}
			}
				
			// Same pattern for the quality-control type.
			if (CanDeepSave(entity, "TipoControlCalidad|IdTipoControlCalidadSource", deepSaveType, innerList)) 
			{
				if (entity.IdTipoControlCalidadSource != null)
				{
					// Saved in the same transaction.
					DataRepository.TipoControlCalidadProvider.Save(transactionManager, entity.IdTipoControlCalidadSource);
					// Copies the quality-control id onto the line.
					entity.IdTipoControlCalidad = entity.IdTipoControlCalidadSource.IdTipoControlCalidad;
				}
			}
				
			// Same pattern for the base unit.
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList)) 
			{
				if (entity.IdUnidadBaseSource != null)
				{
					// Saved in the same transaction.
					DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
					// Copies the unit id onto the line.
					entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
				}
			}
			//Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Child saves are queued and run after the root is saved, so they can pick up its key.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Deep save child collections
			#region List<SGARecepcionPedido>
			if (CanDeepSave(entity.SGARecepcionPedidoCollection, "List<SGARecepcionPedido>|SGARecepcionPedidoCollection", deepSaveType, innerList)) 
			{
				// Each child takes its parent key from its own attached parent when it has one,
				// otherwise from this entity.
				foreach (SGARecepcionPedido child in entity.SGARecepcionPedidoCollection)
				{
					if (child.IdLineaPedidoEntradaSource != null)
					{
						// The child's attached parent takes priority over this entity's key.
						child.IdLineaPedidoEntrada = child.IdLineaPedidoEntradaSource.IdLineaPedidoEntrada;
					}
					else
					{
						// With no attached parent, the child is bound to this line's id.
						child.IdLineaPedidoEntrada = entity.IdLineaPedidoEntrada;
					}
				}
				
				// Queued when there are children to save or deleted children to remove. An empty
				// collection with no deletions queues nothing.
				if (entity.SGARecepcionPedidoCollection.Count > 0 || entity.SGARecepcionPedidoCollection.DeletedItems.Count > 0)
				{
				// Stores the provider's DeepSave as a delegate with its five arguments, to run
				// after this block.
				deepHandles.Add("SGARecepcionPedidoCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< SGARecepcionPedido >) DataRepository.SGARecepcionPedidoProvider.DeepSave,
				new object[] { transactionManager, entity.SGARecepcionPedidoCollection, deepSaveType, childTypes, innerList }
				));
				}
			}
			#endregion 
			
			// Runs the queued child saves, in this method one at most.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke spreads the stored array over DeepSave's parameters. An exception
				// inside arrives wrapped in a TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}	
			
			// A deleted root is saved only after its children, so dependent rows are processed
			// before the line itself.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			// Drops the reference to the queued handles.
			deepHandles = null;
			
			// Returns true for any non-null entity. The results of the individual saves are not
			// inspected.
			return true;
		}
		
		#endregion
	
		#endregion
		#endregion Custom Methods
	} // end class
	
	#region SGALineaPedidoEntradaChildEntityTypes
	
	
	#endregion SGALineaPedidoEntradaChildEntityTypes
} // end namespace
