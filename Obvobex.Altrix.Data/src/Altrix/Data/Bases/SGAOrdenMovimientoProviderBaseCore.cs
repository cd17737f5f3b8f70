/*
 * Reads and writes rows of the SGAOrdenMovimiento table through named stored procedures, plus one
 * SqlBulkCopy path for bulk inserts. Each operation builds a new SqlDatabase from the stored
 * connection string and fetches a command by procedure name. It then adds typed parameters and
 * runs the command through Utility, either inside the caller's TransactionManager or straight
 * against the database when the manager is null. OnDataRequesting and OnDataRequested are raised
 * around each call. Every read funnels its reader into the static Fill, which maps columns by
 * position, so the procedures' column order must follow SGAOrdenMovimientoColumn. DeepLoad and
 * DeepSave walk the eight parent references through DataRepository providers.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SGAOrdenMovimientoProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods to manipulate data from the 'dbo.SGAOrdenMovimiento' table.
	///</summary>
	public class SGAOrdenMovimientoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SGAOrdenMovimiento, Obvobex.Altrix.Model.SGAOrdenMovimientoKey>
	{
		#region Custom Methods
		
		/// <summary>
		/// Read every time a method builds its SqlDatabase, and read again by BulkInsert when no
		/// open transaction is supplied. A change made through the property therefore affects the
		/// next call, not one already running.
		/// </summary>
		private string _connectionString;
	
		/// <summary>
		/// Stores the string with no check here. A null or unusable value only matters once a
		/// method uses it to build a SqlDatabase or a SqlBulkCopy.
		/// </summary>
		public SGAOrdenMovimientoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		///		Gets or sets the ConnectionString property.
		/// </summary>
		/// <value>A string that contains the connection string to be used.</value>
		public string ConnectionString
		{
			get 
			{
				// Returns the field as stored, so a null passed to the constructor comes back as
				// null.
				return _connectionString;
			}
			// Replaces the string used by later calls. No object built from the old value is kept
			// in this class, so nothing here needs refreshing.
			set
			{
				_connectionString = value;
			}
		}
	
		/// <summary>
		/// Returns every row the list procedure yields. The list is created before the call so the
		/// same instance can be handed to both events and then filled.
		/// </summary>
		public override TList<SGAOrdenMovimiento> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built per call, so this class keeps no connection object
			// between calls.
			SqlDatabase database = new SqlDatabase(_connectionString);			
			// The list procedure takes no parameters, so nothing is added to the command before it
			// runs.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_Get_List" );
			IDataReader reader = null;			
			TList<SGAOrdenMovimiento> tmpList = new TList<SGAOrdenMovimiento>();			
			try
			{				
				// Handlers get the still-empty list that Fill will populate a few steps later.
				// Because this call sits inside the try, the finally block still runs if a handler
				// throws.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpList));				
				// A non-null manager runs the reader on that manager's transaction. A null manager
				// makes Utility run it directly on the database built above.
				if( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}				
				// Appends one entity per row to tmpList. A cast failure inside Fill escapes from
				// here, but the finally block still closes the reader.
				Fill(reader, tmpList);
				
				// Only reached when the read and the fill both succeed. On an exception this event
				// is skipped and the exception propagates after the finally block.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpList));				
			}
			finally
			{
				// The reader is null if ExecuteReader itself threw, which is why the check comes
				// before Close.
				if (null != reader)
				{
					reader.Close();
				}
				commandWrapper = null;
			}			
			// An empty list, never null, is returned when the procedure yields no rows.
			return tmpList;			
		}
		

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, SGAOrdenMovimientoKey key)
		{
			// Unwraps the key's single IdOrdenMovimiento and reuses the long overload, so both
			// forms of Delete share one code path.
			return Delete(transactionManager, key.IdOrdenMovimiento);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idOrdenMovimiento"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idOrdenMovimiento)
		{
			// Passes a null manager, so the delete runs on its own directly against the database
			// and is not part of any open transaction.
			return Delete(null, _idOrdenMovimiento);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOrdenMovimiento"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idOrdenMovimiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			// Only the primary key is sent. The procedure decides which row goes, and no other
			// entity state is consulted.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_Delete" );
			
			// Sent as Int64, matching the long key type used throughout this class.
			database.AddInParameter(commandWrapper, "@IdOrdenMovimiento", DbType.Int64, _idOrdenMovimiento);
				
			// Unlike the reads, no list or entity travels with this event, so handlers only see
			// the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Starts at zero so that the check below treats a missing count as "nothing deleted".
			int results = 0;

			// Same routing as the reads: use the caller's transaction when one is given, otherwise
			// run directly. There is no try/finally here, so an exception skips OnDataRequested
			// and propagates.
			if( transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Raised before the result is checked, so handlers fire even when no row was removed.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			
			// Zero returns false. For example, deleting an id that is not in the table gives
			// results 0, and the method returns false.
			if (results == 0) { return false; }
			
			commandWrapper = null;
			
			// Convert.ToBoolean turns any non-zero int into true, so a count of 1, 2 or any
			// negative number all return true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		#region Find By Methods
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdSysAlmacenDestino(int? _idSysAlmacenDestino)
		{
			// Passes a null manager, so this lookup runs outside any transaction.
			return GetByIdSysAlmacenDestino(null,_idSysAlmacenDestino);
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdSysAlmacenDestino(TransactionManager transactionManager, int? _idSysAlmacenDestino)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);			
			// The procedure name is the only thing that differs among the GetBy methods besides
			// the parameter. All of them share the create, fill, close sequence below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_GetByIdSysAlmacenDestino" );			
			TList<SGAOrdenMovimiento> tmpList = new TList<SGAOrdenMovimiento>();
			// The nullable int is boxed. A null argument reaches AddInParameter as a null object
			// rather than DBNull, and the procedure decides what that matches.
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, _idSysAlmacenDestino);
				
			// Raised before the try here, unlike GetAll. An exception from a handler therefore
			// leaves before any reader exists.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", tmpList));
			IDataReader reader = null;
			
			try
			{
				if( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{					
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
								
				// Fill appends the matching rows to tmpList, which stays empty when nothing
				// matches.
				Fill(reader, tmpList);
				 OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", tmpList));
			}
			finally
			{
				// Closing the reader in the finally block releases it whether Fill succeeded or
				// threw.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Returns every match, which may be zero, one or many. No uniqueness is enforced,
			// unlike GetByIdOrdenMovimiento.
			return tmpList;
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdSysAlmacenOrigen(int? _idSysAlmacenOrigen)
		{
			// Delegates with a null manager, so the lookup is not enlisted in any transaction.
			return GetByIdSysAlmacenOrigen(null,_idSysAlmacenOrigen);
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdSysAlmacenOrigen(TransactionManager transactionManager, int? _idSysAlmacenOrigen)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);			
			// Same steps as the destination lookup; only the procedure name and the parameter name
			// change.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_GetByIdSysAlmacenOrigen" );			
			TList<SGAOrdenMovimiento> tmpList = new TList<SGAOrdenMovimiento>();
			// Sent as Int32, matching the nullable int column that Fill reads for
			// IdSysAlmacenOrigen.
			database.AddInParameter(commandWrapper, "@IdSysAlmacenOrigen", DbType.Int32, _idSysAlmacenOrigen);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenOrigen", tmpList));
			IDataReader reader = null;
			
			try
			{
				// The transaction branch lets the read see rows written earlier in the same
				// TransactionManager.
				if( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{					
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
								
				// Appends any matching rows; the list is not cleared first, but here it is always
				// new.
				Fill(reader, tmpList);
				 OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenOrigen", tmpList));
			}
			finally
			{
				// The reader is released before the list is returned, so callers never hold an
				// open reader.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdArticulo(string _idArticulo)
		{
			// Delegates with a null manager, running the lookup directly on the database.
			return GetByIdArticulo(null,_idArticulo);
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_GetByIdArticulo" );			
			TList<SGAOrdenMovimiento> tmpList = new TList<SGAOrdenMovimiento>();
			// The string key is sent as DbType.String. A null string is passed through as null,
			// not converted to DBNull here.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
				
			// The list handed to this event is the same object that is filled and returned below.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmpList));
			IDataReader reader = null;
			
			try
			{
				if( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{					
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
								
				// Every row the procedure returns for this article id is mapped through the
				// positional column layout in Fill.
				Fill(reader, tmpList);
				 OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmpList));
			}
			finally
			{
				// Closes the reader even if Fill fails on a column cast.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdSysPalet(long? _idSysPalet)
		{
			// Passes a null manager, so the palet lookup runs outside any transaction.
			return GetByIdSysPalet(null,_idSysPalet);
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdSysPalet(TransactionManager transactionManager, long? _idSysPalet)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_GetByIdSysPalet" );			
			TList<SGAOrdenMovimiento> tmpList = new TList<SGAOrdenMovimiento>();
			// The nullable long is sent as Int64. Int32 would not match the long column that Fill
			// reads for IdSysPalet.
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);
				
			// Raised with the empty list before the command executes.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", tmpList));
			IDataReader reader = null;
			
			try
			{
				if( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{					
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
								
				// Populates the list from the reader; the caller gets every movement row tied to
				// this palet.
				Fill(reader, tmpList);
				 OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", tmpList));
			}
			finally
			{
				// Releases the reader whether the fill completed or threw.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdSysPedido(long? _idSysPedido)
		{
			// Uses a null manager, so no caller transaction is involved.
			return GetByIdSysPedido(null,_idSysPedido);
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdSysPedido(TransactionManager transactionManager, long? _idSysPedido)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_GetByIdSysPedido" );			
			TList<SGAOrdenMovimiento> tmpList = new TList<SGAOrdenMovimiento>();
			// Sent as Int64 to match the nullable long IdSysPedido read back by Fill.
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, _idSysPedido);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", tmpList));
			IDataReader reader = null;
			
			try
			{
				if( transactionManager != null)
				{
					// Runs on the caller's transaction when a manager is supplied, so uncommitted
					// rows from that transaction are visible.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{					
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
								
				// Appends matching rows, possibly none.
				Fill(reader, tmpList);
				 OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdLineaPedidoSalida(long? _idLineaPedidoSalida)
		{
			// Passes a null manager, so the query runs directly against the database.
			return GetByIdLineaPedidoSalida(null,_idLineaPedidoSalida);
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdLineaPedidoSalida(TransactionManager transactionManager, long? _idLineaPedidoSalida)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_GetByIdLineaPedidoSalida" );			
			TList<SGAOrdenMovimiento> tmpList = new TList<SGAOrdenMovimiento>();
			// Sent as Int64, the same type DeepSave copies back from
			// IdLineaPedidoSalidaSource.IdLineaPedidoSalida.
			database.AddInParameter(commandWrapper, "@IdLineaPedidoSalida", DbType.Int64, _idLineaPedidoSalida);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoSalida", tmpList));
			IDataReader reader = null;
			
			try
			{
				if( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{					
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
								
				// Fills the list with every movement linked to the given outbound order line.
				Fill(reader, tmpList);
				 OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoSalida", tmpList));
			}
			finally
			{
				// Closes the reader on both the success path and the failure path.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdUnidadBase(string _idUnidadBase)
		{
			// Delegates with a null manager.
			return GetByIdUnidadBase(null,_idUnidadBase);
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdUnidadBase(TransactionManager transactionManager, string _idUnidadBase)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_GetByIdUnidadBase" );			
			TList<SGAOrdenMovimiento> tmpList = new TList<SGAOrdenMovimiento>();
			// The unit id is a string key sent as DbType.String, like the article and user ids.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmpList));
			IDataReader reader = null;
			
			try
			{
				if( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{					
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
								
				// Appends the rows whose unit matches; the list may stay empty.
				Fill(reader, tmpList);
				 OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdUsuario(string _idUsuario)
		{
			// Delegates with a null manager, so the query does not join any caller transaction.
			return GetByIdUsuario(null,_idUsuario);
		}
		
		///<summary>
		/// Gets a TList&lt;SGAOrdenMovimiento&gt; class.
		///</summary>
		public TList<SGAOrdenMovimiento> GetByIdUsuario(TransactionManager transactionManager, string _idUsuario)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_GetByIdUsuario" );			
			TList<SGAOrdenMovimiento> tmpList = new TList<SGAOrdenMovimiento>();
			// Sent as DbType.String; a null id reaches the procedure as a null parameter value.
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", tmpList));
			IDataReader reader = null;
			
			try
			{
				if( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{					
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
								
				// Each returned row is turned into one entity by Fill.
				Fill(reader, tmpList);
				 OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", tmpList));
			}
			finally
			{
				// Closes the reader before returning, even when an exception is on its way out.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
		#endregion "Find By Methods"
		#region Get By Foreign Key Functions
		
		#endregion "Get By Foreign Key Functions"
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>		
		public override SGAOrdenMovimiento Get(TransactionManager transactionManager, SGAOrdenMovimientoKey key)
		{
			// Unwraps the key's IdOrdenMovimiento and returns the single-row lookup's result,
			// including null when no row exists.
			return GetByIdOrdenMovimiento(transactionManager, key.IdOrdenMovimiento);
		}
		
		/// <summary>
		///		Gets rows from the datasource based on the PK_SGAOrdenMovimiento key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOrdenMovimiento"></param> 
		/// <returns>Returns an instance of the Entity class.</returns>
		public SGAOrdenMovimiento GetByIdOrdenMovimiento(TransactionManager transactionManager, long _idOrdenMovimiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			// Fills a list, then reduces it to one entity below, so the same Fill path handles
			// this case as well.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_GetByIdOrdenMovimiento" );
			TList<SGAOrdenMovimiento> tmpList = new TList<SGAOrdenMovimiento>();
			// Only the primary key is sent, as Int64.
			database.AddInParameter(commandWrapper, "@IdOrdenMovimiento", DbType.Int64, _idOrdenMovimiento);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOrdenMovimiento", tmpList));
			IDataReader reader = null;
			
			try
			{
				if( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{					
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The procedure may return any number of rows. Fill maps them all before the count
				// is inspected.
				Fill(reader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOrdenMovimiento", tmpList));		
			}
			finally
			{
				// The reader is already closed when the count checks run, so the exception below
				// cannot leave it open.
				if (reader != null) reader.Close();				
				commandWrapper = null;
			}			
		
			// Exactly one row returns that entity, and zero rows return null. For example, a
			// procedure yielding two rows for id 7 reaches the DataException instead.
			if (tmpList.Count == 1)
			{
				return tmpList[0];	
			}
			else if (tmpList.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");	
		}
		
		#endregion "Get By Index Functions"
		#region Fill Methods
		
		/// <summary>
		///		Fill a TList&lt;SGAOrdenMovimiento&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">Sql DataReader to read filled values into the business entity objects.</param>
		/// <param name="rows">A list of Business Entity objects.</param>
		/// <returns></returns>
		public static TList<SGAOrdenMovimiento> Fill(IDataReader reader, TList<SGAOrdenMovimiento> rows)
		{
			#region Perf Optimization

			// Custom fields are looked up once per Fill call, not once per row. A null result
			// skips the custom-field loop entirely.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAOrdenMovimiento));

			#endregion
			
			// List-changed notifications are switched off while rows are added and switched back
			// on after the loop, so listeners are not notified once per row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				// A new entity per row, with its events suppressed while every property is
				// assigned.
				SGAOrdenMovimiento c = new SGAOrdenMovimiento();
				c.SuppressEntityEvents = true;
				// The enum's integer value minus one gives the zero-based reader ordinal. A member
				// valued 1 reads column 0, so the procedure's select list must follow the enum
				// order.
				c.IdOrdenMovimiento = (System.Int64)reader[((int)SGAOrdenMovimientoColumn.IdOrdenMovimiento - 1)];
				// Records the key as loaded. Update later sends this as
				// @OriginalIdOrdenMovimiento, so a changed IdOrdenMovimiento can still be matched
				// to its stored row.
				c.OriginalIdOrdenMovimiento = c.IdOrdenMovimiento;
				// Non-nullable columns are unboxed without a DBNull check. A DBNull here makes the
				// cast throw InvalidCastException.
				c.EstadoOrdenMovimiento = (System.Int32)reader[((int)SGAOrdenMovimientoColumn.EstadoOrdenMovimiento - 1)];
				c.FechaAlta = (System.DateTime)reader[((int)SGAOrdenMovimientoColumn.FechaAlta - 1)];
				// Nullable columns are compared with DBNull.Value first and read a second time to
				// unbox. For example, a NULL FechaInicio becomes a null DateTime?.
				c.FechaInicio = (reader[((int)SGAOrdenMovimientoColumn.FechaInicio - 1)] == DBNull.Value) ? null : (System.DateTime?)reader[((int)SGAOrdenMovimientoColumn.FechaInicio - 1)];
				c.FechaFin = (reader[((int)SGAOrdenMovimientoColumn.FechaFin - 1)] == DBNull.Value) ? null : (System.DateTime?)reader[((int)SGAOrdenMovimientoColumn.FechaFin - 1)];
				c.Descripcion = (reader[((int)SGAOrdenMovimientoColumn.Descripcion - 1)] == DBNull.Value) ? null : (System.String)reader[((int)SGAOrdenMovimientoColumn.Descripcion - 1)];
				c.IdUsuario = (reader[((int)SGAOrdenMovimientoColumn.IdUsuario - 1)] == DBNull.Value) ? null : (System.String)reader[((int)SGAOrdenMovimientoColumn.IdUsuario - 1)];
				c.IdArticulo = (reader[((int)SGAOrdenMovimientoColumn.IdArticulo - 1)] == DBNull.Value) ? null : (System.String)reader[((int)SGAOrdenMovimientoColumn.IdArticulo - 1)];
				c.IdLote = (reader[((int)SGAOrdenMovimientoColumn.IdLote - 1)] == DBNull.Value) ? null : (System.String)reader[((int)SGAOrdenMovimientoColumn.IdLote - 1)];
				// The boxed value must already be a decimal. A column of another numeric type
				// fails this unboxing cast.
				c.Unidades = (reader[((int)SGAOrdenMovimientoColumn.Unidades - 1)] == DBNull.Value) ? null : (System.Decimal?)reader[((int)SGAOrdenMovimientoColumn.Unidades - 1)];
				c.IdUnidadBase = (reader[((int)SGAOrdenMovimientoColumn.IdUnidadBase - 1)] == DBNull.Value) ? null : (System.String)reader[((int)SGAOrdenMovimientoColumn.IdUnidadBase - 1)];
				c.IdSysPalet = (reader[((int)SGAOrdenMovimientoColumn.IdSysPalet - 1)] == DBNull.Value) ? null : (System.Int64?)reader[((int)SGAOrdenMovimientoColumn.IdSysPalet - 1)];
				c.IdSysAlmacenOrigen = (reader[((int)SGAOrdenMovimientoColumn.IdSysAlmacenOrigen - 1)] == DBNull.Value) ? null : (System.Int32?)reader[((int)SGAOrdenMovimientoColumn.IdSysAlmacenOrigen - 1)];
				c.IdSysAlmacenDestino = (reader[((int)SGAOrdenMovimientoColumn.IdSysAlmacenDestino - 1)] == DBNull.Value) ? null : (System.Int32?)reader[((int)SGAOrdenMovimientoColumn.IdSysAlmacenDestino - 1)];
				c.Bultos = (reader[((int)SGAOrdenMovimientoColumn.Bultos - 1)] == DBNull.Value) ? null : (System.Int32?)reader[((int)SGAOrdenMovimientoColumn.Bultos - 1)];
				c.IdSysPedido = (reader[((int)SGAOrdenMovimientoColumn.IdSysPedido - 1)] == DBNull.Value) ? null : (System.Int64?)reader[((int)SGAOrdenMovimientoColumn.IdSysPedido - 1)];
				c.IdLineaPedidoSalida = (reader[((int)SGAOrdenMovimientoColumn.IdLineaPedidoSalida - 1)] == DBNull.Value) ? null : (System.Int64?)reader[((int)SGAOrdenMovimientoColumn.IdLineaPedidoSalida - 1)];
				// Custom fields are located by name through GetOrdinal, not by position. A
				// configured field that the result set lacks makes GetOrdinal throw.
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
						// Stores the raw value, including DBNull, under the field's name in the
						// entity's CustomFields.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// AcceptChanges runs after every assignment above, so whatever change tracking it
				// resets covers all the loaded values. Events are re-enabled only afterwards.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				// Add appends, so rows already in the supplied list are kept ahead of the new
				// ones.
				rows.Add(c);
			}
			// Notifications are restored only after the loop ends.
			rows.RaiseListChangedEvents = true;
			// Returns the same list instance that was passed in. Callers here ignore the return
			// value and use their own reference.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="SGAOrdenMovimiento"/> object from the <see cref="DataReader"/>.
		/// </summary>
		/// <param name="reader"> The DataReader to load from. </param>
		/// <param name="entity"> The SGAOrdenMovimiento object to load. </param>
		/// <requries> entity != null</requires>
		/// <exception cref="ArgumentNullException"> entity is null. </exception>
		public static void RefreshEntity(IDataReader reader, SGAOrdenMovimiento entity)
		{
			// Consumes at most one row. If the reader has no further row, the entity is left
			// untouched and no error is raised.
			if (!reader.Read()) return;
			
			// Uses the same ordinal-minus-one mapping as Fill, so the same column-order rule
			// applies.
			entity.IdOrdenMovimiento = (System.Int64)reader[((int)SGAOrdenMovimientoColumn.IdOrdenMovimiento - 1)];
			// The original key is read by column name rather than by ordinal, so both lookups must
			// resolve to the same column.
			entity.OriginalIdOrdenMovimiento = (System.Int64)reader["IdOrdenMovimiento"];
			entity.EstadoOrdenMovimiento = (System.Int32)reader[((int)SGAOrdenMovimientoColumn.EstadoOrdenMovimiento - 1)];
			entity.FechaAlta = (System.DateTime)reader[((int)SGAOrdenMovimientoColumn.FechaAlta - 1)];
			// Nullable columns follow Fill's DBNull check. Custom fields are not refreshed by this
			// overload.
			entity.FechaInicio = (reader[((int)SGAOrdenMovimientoColumn.FechaInicio - 1)] == DBNull.Value) ? null : (System.DateTime?)reader[((int)SGAOrdenMovimientoColumn.FechaInicio - 1)];
			entity.FechaFin = (reader[((int)SGAOrdenMovimientoColumn.FechaFin - 1)] == DBNull.Value) ? null : (System.DateTime?)reader[((int)SGAOrdenMovimientoColumn.FechaFin - 1)];
			entity.Descripcion = (reader[((int)SGAOrdenMovimientoColumn.Descripcion - 1)] == DBNull.Value) ? null : (System.String)reader[((int)SGAOrdenMovimientoColumn.Descripcion - 1)];
			entity.IdUsuario = (reader[((int)SGAOrdenMovimientoColumn.IdUsuario - 1)] == DBNull.Value) ? null : (System.String)reader[((int)SGAOrdenMovimientoColumn.IdUsuario - 1)];
			entity.IdArticulo = (reader[((int)SGAOrdenMovimientoColumn.IdArticulo - 1)] == DBNull.Value) ? null : (System.String)reader[((int)SGAOrdenMovimientoColumn.IdArticulo - 1)];
			entity.IdLote = (reader[((int)SGAOrdenMovimientoColumn.IdLote - 1)] == DBNull.Value) ? null : (System.String)reader[((int)SGAOrdenMovimientoColumn.IdLote - 1)];
			entity.Unidades = (reader[((int)SGAOrdenMovimientoColumn.Unidades - 1)] == DBNull.Value) ? null : (System.Decimal?)reader[((int)SGAOrdenMovimientoColumn.Unidades - 1)];
			entity.IdUnidadBase = (reader[((int)SGAOrdenMovimientoColumn.IdUnidadBase - 1)] == DBNull.Value) ? null : (System.String)reader[((int)SGAOrdenMovimientoColumn.IdUnidadBase - 1)];
			entity.IdSysPalet = (reader[((int)SGAOrdenMovimientoColumn.IdSysPalet - 1)] == DBNull.Value) ? null : (System.Int64?)reader[((int)SGAOrdenMovimientoColumn.IdSysPalet - 1)];
			entity.IdSysAlmacenOrigen = (reader[((int)SGAOrdenMovimientoColumn.IdSysAlmacenOrigen - 1)] == DBNull.Value) ? null : (System.Int32?)reader[((int)SGAOrdenMovimientoColumn.IdSysAlmacenOrigen - 1)];
			entity.IdSysAlmacenDestino = (reader[((int)SGAOrdenMovimientoColumn.IdSysAlmacenDestino - 1)] == DBNull.Value) ? null : (System.Int32?)reader[((int)SGAOrdenMovimientoColumn.IdSysAlmacenDestino - 1)];
			entity.Bultos = (reader[((int)SGAOrdenMovimientoColumn.Bultos - 1)] == DBNull.Value) ? null : (System.Int32?)reader[((int)SGAOrdenMovimientoColumn.Bultos - 1)];
			entity.IdSysPedido = (reader[((int)SGAOrdenMovimientoColumn.IdSysPedido - 1)] == DBNull.Value) ? null : (System.Int64?)reader[((int)SGAOrdenMovimientoColumn.IdSysPedido - 1)];
			entity.IdLineaPedidoSalida = (reader[((int)SGAOrdenMovimientoColumn.IdLineaPedidoSalida - 1)] == DBNull.Value) ? null : (System.Int64?)reader[((int)SGAOrdenMovimientoColumn.IdLineaPedidoSalida - 1)];
			// Called without suppressing entity events first, unlike Fill, so property setters run
			// with events in whatever state the entity has.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="SGAOrdenMovimiento"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"> The DataSet to load from. </param>
		/// <param name="entity"> The SGAOrdenMovimiento object to load. </param>
		/// <requries> entity != null</requires>
		/// <exception cref="ArgumentNullException"> entity is null. </exception>
		public static void RefreshEntity(DataSet dataSet, SGAOrdenMovimiento entity)
		{
			// Reads only the first row of the first table. An empty table makes Rows[0] throw, and
			// a missing table makes Tables[0] throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			// Columns are found by name here, so this overload does not depend on column order,
			// unlike the reader version.
			entity.IdOrdenMovimiento = (System.Int64)dataRow["IdOrdenMovimiento"];
			entity.OriginalIdOrdenMovimiento = (System.Int64)dataRow["IdOrdenMovimiento"];
			entity.EstadoOrdenMovimiento = (System.Int32)dataRow["EstadoOrdenMovimiento"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			// Convert.IsDBNull performs the same null test as the DBNull.Value comparison in the
			// reader path.
			entity.FechaInicio = (Convert.IsDBNull(dataRow["FechaInicio"])) ? null : (System.DateTime?)dataRow["FechaInicio"];
			entity.FechaFin = (Convert.IsDBNull(dataRow["FechaFin"])) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.Descripcion = (Convert.IsDBNull(dataRow["Descripcion"])) ? null : (System.String)dataRow["Descripcion"];
			entity.IdUsuario = (Convert.IsDBNull(dataRow["IdUsuario"])) ? null : (System.String)dataRow["IdUsuario"];
			entity.IdArticulo = (Convert.IsDBNull(dataRow["IdArticulo"])) ? null : (System.String)dataRow["IdArticulo"];
			entity.IdLote = (Convert.IsDBNull(dataRow["IdLote"])) ? null : (System.String)dataRow["IdLote"];
			entity.Unidades = (Convert.IsDBNull(dataRow["Unidades"])) ? null : (System.Decimal?)dataRow["Unidades"];
			entity.IdUnidadBase = (Convert.IsDBNull(dataRow["IdUnidadBase"])) ? null : (System.String)dataRow["IdUnidadBase"];
			entity.IdSysPalet = (Convert.IsDBNull(dataRow["IdSysPalet"])) ? null : (System.Int64?)dataRow["IdSysPalet"];
			entity.IdSysAlmacenOrigen = (Convert.IsDBNull(dataRow["IdSysAlmacenOrigen"])) ? null : (System.Int32?)dataRow["IdSysAlmacenOrigen"];
			entity.IdSysAlmacenDestino = (Convert.IsDBNull(dataRow["IdSysAlmacenDestino"])) ? null : (System.Int32?)dataRow["IdSysAlmacenDestino"];
			entity.Bultos = (Convert.IsDBNull(dataRow["Bultos"])) ? null : (System.Int32?)dataRow["Bultos"];
			entity.IdSysPedido = (Convert.IsDBNull(dataRow["IdSysPedido"])) ? null : (System.Int64?)dataRow["IdSysPedido"];
			entity.IdLineaPedidoSalida = (Convert.IsDBNull(dataRow["IdLineaPedidoSalida"])) ? null : (System.Int64?)dataRow["IdLineaPedidoSalida"];
			// AcceptChanges follows the last assignment, so the refreshed values are what it
			// treats as current.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IEntity"/> that are of type <c>T</c> only.
		/// If child Type is not found no child property collections are loaded.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="SGAOrdenMovimiento"/> object to load.</param>
		/// <param name="deep">Boolean. Specifies if this is A <see cref="DeepLoadType.IncludeChildren">Shallow</see> or <see cref="DeepLoadType.Full">Full</see> Load.</param>
		/// <param name="deepLoadType">Type <see cref="DeepLoadType"/> used for deep loading collections.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> that is used to include types to cascade load with.</param>
		/// <param name="innerList">A <see cref="Hashtable"/> that is used to track all the loaded child collections to avoid unnecessary hits to the database.</param>
		public override void DeepLoad(TransactionManager transactionManager, SGAOrdenMovimiento entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
			{
				return;
			}
			
			#region IdSysAlmacenDestinoSource	- FK_SGAOrdenMovimiento_SysAlmacen_Destino
			// Loads a parent only when CanDeepLoad allows the "Type|Property" key and the property
			// is still null. A parent object already attached is never replaced.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenDestinoSource", deepLoadType, innerList) && entity.IdSysAlmacenDestinoSource == null)
			{
				// A null IdSysAlmacenDestino is sent as 0 instead of skipping the lookup. Whatever
				// that returns is assigned.
				entity.IdSysAlmacenDestinoSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacenDestino ?? 0);
				// Recursion happens only for a full deep load that actually found a parent.
				if (deep && entity.IdSysAlmacenDestinoSource != null)
				{
					// innerList is shared across every nested call. SkipChildren is set only for
					// the duration of the nested DeepLoad and is then cleared before the next
					// relation.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenDestinoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region IdSysAlmacenOrigenSource	- FK_SGAOrdenMovimiento_SysAlmacen_Origen
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenOrigenSource", deepLoadType, innerList) && entity.IdSysAlmacenOrigenSource == null)
			{
				// Same pattern for the origin warehouse. Both warehouse relations use
				// AlmacenProvider but have separate CanDeepLoad keys, so each can be allowed on
				// its own.
				entity.IdSysAlmacenOrigenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacenOrigen ?? 0);
				if (deep && entity.IdSysAlmacenOrigenSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenOrigenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region IdArticuloSource	- FK_SGAOrdenMovimiento_Articulos
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// String foreign keys fall back to string.Empty instead of 0 when null.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region IdSysPaletSource	- FK_SGAOrdenMovimiento_Palet
			if (CanDeepLoad(entity, "Palet|IdSysPaletSource", deepLoadType, innerList) && entity.IdSysPaletSource == null)
			{
				// A null IdSysPalet is looked up as 0, the same as the other numeric keys.
				entity.IdSysPaletSource = DataRepository.PaletProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet ?? 0);
				if (deep && entity.IdSysPaletSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaletProvider.DeepLoad(transactionManager, entity.IdSysPaletSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region IdSysPedidoSource	- FK_SGAOrdenMovimiento_SysPedidos
			if (CanDeepLoad(entity, "Pedidos|IdSysPedidoSource", deepLoadType, innerList) && entity.IdSysPedidoSource == null)
			{
				// The order reference is fetched through PedidosProvider using IdSysPedido, or 0
				// when that is null.
				entity.IdSysPedidoSource = DataRepository.PedidosProvider.GetByIdSysPedido(transactionManager, entity.IdSysPedido ?? 0);
				if (deep && entity.IdSysPedidoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PedidosProvider.DeepLoad(transactionManager, entity.IdSysPedidoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region IdLineaPedidoSalidaSource	- FK_SGAOrdenMovimiento_SGALineaPedidoSalida
			if (CanDeepLoad(entity, "SGALineaPedidoSalida|IdLineaPedidoSalidaSource", deepLoadType, innerList) && entity.IdLineaPedidoSalidaSource == null)
			{
				// The order-line parent is fetched by IdLineaPedidoSalida, or 0 when null, and
				// then recursed into under the same deep rules.
				entity.IdLineaPedidoSalidaSource = DataRepository.SGALineaPedidoSalidaProvider.GetByIdLineaPedidoSalida(transactionManager, entity.IdLineaPedidoSalida ?? 0);
				if (deep && entity.IdLineaPedidoSalidaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SGALineaPedidoSalidaProvider.DeepLoad(transactionManager, entity.IdLineaPedidoSalidaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region IdUnidadBaseSource	- FK_SGAOrdenMovimiento_Unidades
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				// The unit parent is looked up by IdUnidadBase, with null mapped to string.Empty.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region IdUsuarioSource	- FK_SGAOrdenMovimiento_Usuarios
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) && entity.IdUsuarioSource == null)
			{
				// The user parent is looked up by IdUsuario, with null mapped to string.Empty, and
				// is the last of the eight relations.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario ?? string.Empty);
				if (deep && entity.IdUsuarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			

			// Deep load child collections			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();			
			// Each entry pairs a delegate with its argument array. The Value is cast to object[]
			// for DynamicInvoke, so an entry holding anything else would throw.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Gets rows from the datasource based on a WHERE clause.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> The criteria to select the records on.</param>
		/// <returns>Returns a typed collection of SGAOrdenMovimiento objects.</returns>
		public override TList<SGAOrdenMovimiento> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{			
			// A null filter collection becomes an empty one, so the dynamic procedure receives no
			// filter parameters.
			SqlFilterParameterCollection sqlFilterParameters = null;
			if (parameters == null)
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, filters and orderBy are handed to GetCommandWrapper together to
			// build the dynamic command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_Find_Dynamic", typeof(SGAOrdenMovimientoColumn), sqlFilterParameters, orderBy);
			
			SqlFilterParameter param;
			// Each filter then supplies its own parameter name, DbType and value, added in
			// collection order.
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				// The explicit cast throws InvalidCastException for any element that is not a
				// SqlFilterParameter.
				param = (SqlFilterParameter)sqlFilterParameters[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<SGAOrdenMovimiento> tmpList = new TList<SGAOrdenMovimiento>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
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
				// Results come back through Fill, so the dynamic query must select columns in the
				// same order as SGAOrdenMovimientoColumn.
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
			}
			finally
			{
				// Closes the reader whether Fill succeeded or threw.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		#endregion Find Methods
		
		#region BulkInsert

		/// <summary>
		/// Bulk insert all items in the collection that do not have a primary key
		/// </summary>
		/// <param name="entities">The list of <see cref="SGAOrdenMovimiento"/> objects.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		public override void BulkInsert(TransactionManager transactionManager, TList<SGAOrdenMovimiento> entities)
		{
			SqlBulkCopy bulkCopy;
			
			// Reuses the open transaction's connection and transaction, so the copied rows commit
			// or roll back with it. A closed or absent manager falls through to a standalone
			// connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The "as" casts give null when the transaction is not SQL Server based, and that
				// null reaches the SqlBulkCopy constructor.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server check table constraints while the rows are
				// inserted.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);			
			}
			else
			{
				// With no usable transaction, SqlBulkCopy opens its own connection from the
				// connection string, and the copy commits on its own.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds, so a copy still running after 360 seconds fails.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "SGAOrdenMovimiento";
			
			// The in-memory table mirrors the entity's seventeen columns. Only the first three
			// disallow nulls, matching the non-nullable entity properties.
			DataTable table = new DataTable();
			DataColumn idOrdenMovimiento = table.Columns.Add("IdOrdenMovimiento", typeof(System.Int64));
			idOrdenMovimiento.AllowDBNull = false;
			DataColumn estadoOrdenMovimiento = table.Columns.Add("EstadoOrdenMovimiento", typeof(System.Int32));
			estadoOrdenMovimiento.AllowDBNull = false;
			DataColumn fechaAlta = table.Columns.Add("FechaAlta", typeof(System.DateTime));
			fechaAlta.AllowDBNull = false;
			DataColumn fechaInicio = table.Columns.Add("FechaInicio", typeof(System.DateTime));
			fechaInicio.AllowDBNull = true;
			DataColumn fechaFin = table.Columns.Add("FechaFin", typeof(System.DateTime));
			fechaFin.AllowDBNull = true;
			DataColumn descripcion = table.Columns.Add("Descripcion", typeof(System.String));
			descripcion.AllowDBNull = true;
			DataColumn idUsuario = table.Columns.Add("IdUsuario", typeof(System.String));
			idUsuario.AllowDBNull = true;
			DataColumn idArticulo = table.Columns.Add("IdArticulo", typeof(System.String));
			idArticulo.AllowDBNull = true;
			DataColumn idLote = table.Columns.Add("IdLote", typeof(System.String));
			idLote.AllowDBNull = true;
			DataColumn unidades = table.Columns.Add("Unidades", typeof(System.Decimal));
			unidades.AllowDBNull = true;
			DataColumn idUnidadBase = table.Columns.Add("IdUnidadBase", typeof(System.String));
			idUnidadBase.AllowDBNull = true;
			DataColumn idSysPalet = table.Columns.Add("IdSysPalet", typeof(System.Int64));
			idSysPalet.AllowDBNull = true;
			DataColumn idSysAlmacenOrigen = table.Columns.Add("IdSysAlmacenOrigen", typeof(System.Int32));
			idSysAlmacenOrigen.AllowDBNull = true;
			DataColumn idSysAlmacenDestino = table.Columns.Add("IdSysAlmacenDestino", typeof(System.Int32));
			idSysAlmacenDestino.AllowDBNull = true;
			DataColumn bultos = table.Columns.Add("Bultos", typeof(System.Int32));
			bultos.AllowDBNull = true;
			DataColumn idSysPedido = table.Columns.Add("IdSysPedido", typeof(System.Int64));
			idSysPedido.AllowDBNull = true;
			DataColumn idLineaPedidoSalida = table.Columns.Add("IdLineaPedidoSalida", typeof(System.Int64));
			idLineaPedidoSalida.AllowDBNull = true;
			
			
			// Source and destination names are identical, so each DataTable column must exist
			// under the same name in SGAOrdenMovimiento.
			bulkCopy.ColumnMappings.Add("IdOrdenMovimiento", "IdOrdenMovimiento" );
			bulkCopy.ColumnMappings.Add("EstadoOrdenMovimiento", "EstadoOrdenMovimiento" );
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta" );
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio" );
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin" );
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion" );
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario" );
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote" );
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase" );
			bulkCopy.ColumnMappings.Add("IdSysPalet", "IdSysPalet" );
			bulkCopy.ColumnMappings.Add("IdSysAlmacenOrigen", "IdSysAlmacenOrigen" );
			bulkCopy.ColumnMappings.Add("IdSysAlmacenDestino", "IdSysAlmacenDestino" );
			bulkCopy.ColumnMappings.Add("Bultos", "Bultos" );
			bulkCopy.ColumnMappings.Add("IdSysPedido", "IdSysPedido" );
			bulkCopy.ColumnMappings.Add("IdLineaPedidoSalida", "IdLineaPedidoSalida" );
			
			
			// Only entities in the Added state are copied. For example, a list of five with two
			// Added sends two rows and leaves the other three unchanged.
			foreach (SGAOrdenMovimiento entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				DataRow row = table.NewRow();
				
				// The entity's own IdOrdenMovimiento value is written, so the caller supplies the
				// key.
				row["IdOrdenMovimiento"] = entity.IdOrdenMovimiento;
				row["EstadoOrdenMovimiento"] = entity.EstadoOrdenMovimiento;
				row["FechaAlta"] = entity.FechaAlta;
				// Nullable values become DBNull.Value explicitly when empty, because a null
				// Nullable boxes to a null reference.
				row["FechaInicio"] = (entity.FechaInicio == null) ? DBNull.Value : (object)entity.FechaInicio;
				row["FechaFin"] = (entity.FechaFin == null) ? DBNull.Value : (object)entity.FechaFin;
				// String properties are assigned as they are, without the DBNull conversion used
				// for the nullable value types.
				row["Descripcion"] = entity.Descripcion;
				row["IdUsuario"] = entity.IdUsuario;
				row["IdArticulo"] = entity.IdArticulo;
				row["IdLote"] = entity.IdLote;
				row["Unidades"] = (entity.Unidades == null) ? DBNull.Value : (object)entity.Unidades;
				row["IdUnidadBase"] = entity.IdUnidadBase;
				row["IdSysPalet"] = (entity.IdSysPalet == null) ? DBNull.Value : (object)entity.IdSysPalet;
				row["IdSysAlmacenOrigen"] = (entity.IdSysAlmacenOrigen == null) ? DBNull.Value : (object)entity.IdSysAlmacenOrigen;
				row["IdSysAlmacenDestino"] = (entity.IdSysAlmacenDestino == null) ? DBNull.Value : (object)entity.IdSysAlmacenDestino;
				row["Bultos"] = (entity.Bultos == null) ? DBNull.Value : (object)entity.Bultos;
				row["IdSysPedido"] = (entity.IdSysPedido == null) ? DBNull.Value : (object)entity.IdSysPedido;
				row["IdLineaPedidoSalida"] = (entity.IdLineaPedidoSalida == null) ? DBNull.Value : (object)entity.IdLineaPedidoSalida;
				// Rows are only collected here. Nothing reaches the server until WriteToServer
				// runs.
				table.Rows.Add(row);
			}
			
			try
			{
				// Sends every collected row in one operation. An empty table still performs the
				// call.
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				// Closes the bulk copy even when the write throws. On an exception the marking
				// loop below is skipped, so the entities stay Added.
				bulkCopy.Close();
			}
			
			// A separate pass after the write, so entities are marked only when WriteToServer
			// returned without an exception.
			foreach (SGAOrdenMovimiento entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				
				// Syncs the original key with the inserted one so a later Update locates this row.
				// It runs before AcceptChanges, as in Insert.
				entity.OriginalIdOrdenMovimiento = entity.IdOrdenMovimiento;
				entity.AcceptChanges();
			}
		}
		#endregion BulkInsert Method

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="SGAOrdenMovimiento"/> object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Entity object to Insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, SGAOrdenMovimiento entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_Insert" );
				
			// Raised before any parameter is added, so handlers see a command that has no
			// parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			// The key is an input taken from the entity, and no output value is read back after
			// execution.
			database.AddInParameter(commandWrapper, "@IdOrdenMovimiento", DbType.Int64, entity.IdOrdenMovimiento);
			database.AddInParameter(commandWrapper, "@EstadoOrdenMovimiento", DbType.Int32, entity.EstadoOrdenMovimiento);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			// Nullable values are turned into DBNull when empty, while the string properties below
			// are passed as they are.
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades.HasValue ? (object)entity.Unidades : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet.HasValue ? (object)entity.IdSysPalet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenOrigen", DbType.Int32, entity.IdSysAlmacenOrigen.HasValue ? (object)entity.IdSysAlmacenOrigen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, entity.IdSysAlmacenDestino.HasValue ? (object)entity.IdSysAlmacenDestino : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos.HasValue ? (object)entity.Bultos : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedidoSalida", DbType.Int64, entity.IdLineaPedidoSalida.HasValue ? (object)entity.IdLineaPedidoSalida : System.DBNull.Value);
			
			// Each configured custom field adds one more parameter, named "@" plus the field name,
			// typed through Utility.GetDbType. A field named X becomes "@X".
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAOrdenMovimiento));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results;
			// Runs on the caller's transaction when given, otherwise directly. An exception here
			// skips the bookkeeping and the event that follow.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{					
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Runs whatever count came back, even 0, so the entity is marked as saved before the
			// result is checked.
			entity.OriginalIdOrdenMovimiento = entity.IdOrdenMovimiento;
			entity.AcceptChanges();
			// Raised after AcceptChanges, so handlers see the entity already marked as accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));		
			// Any non-zero count returns true; 0 returns false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates a <see cref="SGAOrdenMovimiento"/> object from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The SGAOrdenMovimiento object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, SGAOrdenMovimiento entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			// The update procedure receives every column, not only the changed ones, so each call
			// rewrites the whole row.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAOrdenMovimiento_Update" );
			
			// As in Insert, handlers see the command before its parameters exist.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			// Both the current and the original key are sent. The original is the value captured
			// at load or at the last save.
			database.AddInParameter(commandWrapper, "@IdOrdenMovimiento", DbType.Int64, entity.IdOrdenMovimiento);
			database.AddInParameter(commandWrapper, "@OriginalIdOrdenMovimiento", DbType.Int64, entity.OriginalIdOrdenMovimiento);
			database.AddInParameter(commandWrapper, "@EstadoOrdenMovimiento", DbType.Int32, entity.EstadoOrdenMovimiento);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades.HasValue ? (object)entity.Unidades : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet.HasValue ? (object)entity.IdSysPalet : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenOrigen", DbType.Int32, entity.IdSysAlmacenOrigen.HasValue ? (object)entity.IdSysAlmacenOrigen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, entity.IdSysAlmacenDestino.HasValue ? (object)entity.IdSysAlmacenDestino : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos.HasValue ? (object)entity.Bultos : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedidoSalida", DbType.Int64, entity.IdLineaPedidoSalida.HasValue ? (object)entity.IdLineaPedidoSalida : System.DBNull.Value);
			// Custom fields are appended the same way as in Insert, one "@"-prefixed parameter per
			// configured field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SGAOrdenMovimiento));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results;
			// Same transaction routing as the other writes, with no try/finally around it.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{					
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The original key now equals the current key, so a further Update targets the row
			// under its new id.
			entity.OriginalIdOrdenMovimiento = entity.IdOrdenMovimiento;
			// Raised before AcceptChanges, the reverse of Insert, so Update handlers see the
			// entity before it is marked accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));			
			entity.AcceptChanges();
			// Non-zero returns true. For example, an update matching no row gives 0 and returns
			// false, but the entity has already been accepted.
			return Convert.ToBoolean(results);
		}		
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the SGAOrdenMovimiento object with criteria based of the child 
		/// Type property that is selected in the <see cref="DeepSaveType"/> object.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child type objects in this <see cref="IEntity"/> that are of type <c>T</c>.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="SGAOrdenMovimiento"/> object to save.</param>
		/// <param name="deepSaveType">Type <see cref="DeepSaveType"/> which contains the collections to save.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> that selects which collections to save.</param>
		/// <param name="innerList">A <see cref="Hashtable"/> that is used to track all the loaded child collections to avoid unnecessary hits to the database.</param>
		public override bool DeepSave(TransactionManager transactionManager, SGAOrdenMovimiento entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity returns false, and nothing is saved.
			if (entity == null)
			{
				return false;
			}

			#region IdSysAlmacenDestinoSource
			// Parents are saved before this entity. The parent's key is then copied into the
			// foreign key, so a key set during the parent's save reaches this row's own save.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenDestinoSource", deepSaveType, innerList) && entity.IdSysAlmacenDestinoSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenDestinoSource);
				// The saved warehouse's int key is assigned to the nullable destination foreign
				// key.
				entity.IdSysAlmacenDestino = entity.IdSysAlmacenDestinoSource.IdSysAlmacen;
			}
			#endregion 
			
			#region IdSysAlmacenOrigenSource
			// The origin warehouse goes through the same provider as the destination, each under
			// its own CanDeepSave key.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenOrigenSource", deepSaveType, innerList) && entity.IdSysAlmacenOrigenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenOrigenSource);
				entity.IdSysAlmacenOrigen = entity.IdSysAlmacenOrigenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region IdArticuloSource
			// Saves the attached article, then takes its IdArticulo as this entity's string
			// foreign key.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region IdSysPaletSource
			// Saves the palet, then copies its IdSysPalet back into this entity.
			if (CanDeepSave(entity, "Palet|IdSysPaletSource", deepSaveType, innerList) && entity.IdSysPaletSource != null)
			{
				DataRepository.PaletProvider.Save(transactionManager, entity.IdSysPaletSource);
				entity.IdSysPalet = entity.IdSysPaletSource.IdSysPalet;
			}
			#endregion 
			
			#region IdSysPedidoSource
			// Saves the order, then copies its IdSysPedido into this entity.
			if (CanDeepSave(entity, "Pedidos|IdSysPedidoSource", deepSaveType, innerList) && entity.IdSysPedidoSource != null)
			{
				DataRepository.PedidosProvider.Save(transactionManager, entity.IdSysPedidoSource);
				entity.IdSysPedido = entity.IdSysPedidoSource.IdSysPedido;
			}
			#endregion 
			
			#region IdLineaPedidoSalidaSource
			// Saves the order line, then copies its IdLineaPedidoSalida into this entity.
			if (CanDeepSave(entity, "SGALineaPedidoSalida|IdLineaPedidoSalidaSource", deepSaveType, innerList) && entity.IdLineaPedidoSalidaSource != null)
			{
				DataRepository.SGALineaPedidoSalidaProvider.Save(transactionManager, entity.IdLineaPedidoSalidaSource);
				entity.IdLineaPedidoSalida = entity.IdLineaPedidoSalidaSource.IdLineaPedidoSalida;
			}
			#endregion 
			
			#region IdUnidadBaseSource
			// Saves the unit, then copies its IdUnidadBase into this entity.
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region IdUsuarioSource
			// Saves the user, then copies IdUsuario. This is the last parent saved before the
			// entity itself.
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) && entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
			
			#region Save Properties
			// A live entity is saved right after its parents and before the collection step, so
			// the foreign keys copied above are persisted.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);	
			#endregion
			#region Deep Save Collection Properties
	
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();			
			// Invokes each queued delegate with its object[] arguments through DynamicInvoke, in
			// dictionary enumeration order.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#endregion			
			
			#region Save Property If IsDeleted
			// A deleted entity is saved only after the collection step, the reverse of the live
			// case above.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			#endregion
			
			deepHandles = null;
			// Returns true for every non-null entity. The results of the Save calls above are not
			// examined.
			return true;
		}		
		#endregion
	} // end class
} // end namespace
