/*
 * Reads and writes Operacion rows in SQL Server through named stored procedures, and walks the
 * entity's related objects for deep loading and deep saving. Each data method builds a fresh
 * SqlDatabase from the stored connection string and wraps a stored procedure in a command. It then
 * adds the parameters and runs the command either through a supplied TransactionManager or
 * directly on that database, raising OnDataRequesting before and OnDataRequested after. Reads pass
 * their reader to the static Fill, which maps six columns by position plus any custom fields by
 * name. DeepLoad and DeepSave handle the single parent first, then each child collection, queuing
 * the recursive calls in a dictionary and invoking them only after every collection of this entity
 * has been handled.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="OperacionProviderBase"/> implementation. It exposes predefined Load methods.
	///</summary>		
	public class OperacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Operacion, Obvobex.Altrix.Model.OperacionKey>
	{		
		#region Custom Members
    	/// <summary>
    	/// The only state the provider keeps. Every data method reads it at call time to build its
    	/// own SqlDatabase, so a change affects later calls only.
    	/// </summary>
    	private string _connectionString = null;

        /// <summary>
        /// Contructor para crear el objeto pasandole la cadena de conexión de la cual leer.
        /// </summary>
        /// <param name="connectionString">Cadena de conexión para la lectura de datos.</param>
        public OperacionProviderBaseCore(string connectionString)
		{
			// The string is stored as given, with no check here; it is first used when a data
			// method constructs its SqlDatabase.
			_connectionString = connectionString;
		}

		///<summary>
		/// Access the ConnectionString for the DataSource for this Provider.
		///</summary>
		public string ConnectionString
		{
			get
			{				
				return this._connectionString;
			}
			set
			{					
				// Setting a new value redirects every later call, because no SqlDatabase or
				// connection is cached between calls.
				this._connectionString = value;
			}
		}	        
		#endregion
		
		#region Get Methods
		
		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Operacion objects.</returns>
		/// <remarks>
		/// This method is generated from the StoredProcedure: Operacion_Get_List.
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<Operacion> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built for each call. The provider holds no open connection, so
			// each call depends only on the current connection string and the optional transaction
			// manager.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Operacion_Get_List takes no parameters, so the command goes straight to execution
			// once the requesting event has fired.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Operacion_Get_List");
			
			IDataReader reader = null;
			
			// The list is created before the try so that it comes back empty, not null, when the
			// procedure yields no rows. It is also handed to both events, so listeners see the
			// same instance that gets filled.
			Obvobex.Altrix.Model.TList<Operacion> rows = new Obvobex.Altrix.Model.TList<Operacion>();
			
			try
			{
				// Unlike the other reads, this requesting event is raised inside the try. An
				// exception from a handler therefore still reaches the finally block, where the
				// reader is still null and nothing is closed.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A non-null transaction manager sends the command through it so the read takes
				// part in the caller's unit of work; otherwise the command runs on the database
				// built above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill consumes the whole reader and appends to rows, so the requested event below
				// sees the completed list.
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader stays null if execution threw, so closing it is conditional. On
				// success it is closed whether or not Fill or the event succeeded.
				if (reader != null)
				{
					reader.Close();
				}
				
				// Nulling the local only drops this method's reference; the command itself is not
				// disposed here.
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Get from Many To Many Relationship Functions
		#region GetByIdNodeFromOperacionNodo
		
		/// <summary>
		/// Gets a list of Operacion objects from database using GetByIdNodeFromOperacionNodo function.
		/// </summary>
		/// <param name="_idNode">Id Nodo</param> 
		/// <returns>List of Operacion objects.</returns>
		/// <remarks>
		/// This method is generated from the StoredProcedure: Operacion_GetByIdNodeFromOperacionNodo.
		/// </remarks>
		/// <remarks>Operator: 'AND'.</remarks>
		public Obvobex.Altrix.Model.TList<Operacion> GetByIdNodeFromOperacionNodo(int _idNode)
		{
			// Passing null as the transaction manager makes the overload below run the procedure
			// directly on a new SqlDatabase.
			return GetByIdNodeFromOperacionNodo(null, _idNode);
		}
							
		/// <summary>
		/// Gets a list of Operacion objects from database using GetByIdNodeFromOperacionNodo function.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="_idNode">Id Nodo</param> 
		/// <returns>List of Operacion objects.</returns>
		/// <remarks>
		/// This method is generated from the StoredProcedure: Operacion_GetByIdNodeFromOperacionNodo.
		/// </remarks>
		/// <remarks>Operator: 'AND'.</remarks>
		public Obvobex.Altrix.Model.TList<Operacion> GetByIdNodeFromOperacionNodo(TransactionManager transactionManager, int _idNode)
		{		
			// The filtering happens in Operacion_GetByIdNodeFromOperacionNodo. This method only
			// binds @IdNode, runs the procedure and fills the result, so an id with no matches
			// yields an empty list.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Operacion_GetByIdNodeFromOperacionNodo");
			
			Obvobex.Altrix.Model.TList<Operacion> databaseResult = new Obvobex.Altrix.Model.TList<Operacion>();
		
			// The parameter is bound before the requesting event, so handlers here, unlike in
			// Insert and Update, already see @IdNode on the command.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNodeFromOperacionNodo", databaseResult));
			
			IDataReader reader = null;
			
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
				
				// Fill maps rows by column position, so the procedure's result must start with the
				// six columns in the order Fill expects.
				Fill(reader, databaseResult);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNodeFromOperacionNodo", databaseResult));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
					
			return databaseResult;
		}	
		#endregion
		
		#region GetByIdTipoArticuloFromOperacionTipoArticulo
		
		/// <summary>
		/// Gets a list of Operacion objects from database using GetByIdTipoArticuloFromOperacionTipoArticulo function.
		/// </summary>
		/// <param name="_idTipoArticulo">Id Tipo Articulo</param> 
		/// <returns>List of Operacion objects.</returns>
		/// <remarks>
		/// This method is generated from the StoredProcedure: Operacion_GetByIdTipoArticuloFromOperacionTipoArticulo.
		/// </remarks>
		/// <remarks>Operator: 'AND'.</remarks>
		public Obvobex.Altrix.Model.TList<Operacion> GetByIdTipoArticuloFromOperacionTipoArticulo(int _idTipoArticulo)
		{
			// Same delegation as the node lookup: a null transaction manager means direct
			// execution on a new database object.
			return GetByIdTipoArticuloFromOperacionTipoArticulo(null, _idTipoArticulo);
		}
							
		/// <summary>
		/// Gets a list of Operacion objects from database using GetByIdTipoArticuloFromOperacionTipoArticulo function.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="_idTipoArticulo">Id Tipo Articulo</param> 
		/// <returns>List of Operacion objects.</returns>
		/// <remarks>
		/// This method is generated from the StoredProcedure: Operacion_GetByIdTipoArticuloFromOperacionTipoArticulo.
		/// </remarks>
		/// <remarks>Operator: 'AND'.</remarks>
		public Obvobex.Altrix.Model.TList<Operacion> GetByIdTipoArticuloFromOperacionTipoArticulo(TransactionManager transactionManager, int _idTipoArticulo)
		{		
			// Same shape as GetByIdNodeFromOperacionNodo; only the procedure name and the
			// @IdTipoArticulo parameter differ.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Operacion_GetByIdTipoArticuloFromOperacionTipoArticulo");
			
			Obvobex.Altrix.Model.TList<Operacion> databaseResult = new Obvobex.Altrix.Model.TList<Operacion>();
		
			// Bound as Int32. A value of 0 or a negative id is sent as is, with no validation
			// here.
			database.AddInParameter(commandWrapper, "@IdTipoArticulo", DbType.Int32, _idTipoArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoArticuloFromOperacionTipoArticulo", databaseResult));
			
			IDataReader reader = null;
			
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
				
				// An empty result leaves databaseResult as an empty list rather than null, so
				// callers can check Count without a null test.
				Fill(reader, databaseResult);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoArticuloFromOperacionTipoArticulo", databaseResult));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
					
			return databaseResult;
		}	
		#endregion
		
		#region GetByIdTipoParametroFromOperacionTipoParametro
		
		/// <summary>
		/// Gets a list of Operacion objects from database using GetByIdTipoParametroFromOperacionTipoParametro function.
		/// </summary>
		/// <param name="_idTipoParametro">Id Tipo Parametro</param> 
		/// <returns>List of Operacion objects.</returns>
		/// <remarks>
		/// This method is generated from the StoredProcedure: Operacion_GetByIdTipoParametroFromOperacionTipoParametro.
		/// </remarks>
		/// <remarks>Operator: 'AND'.</remarks>
		public Obvobex.Altrix.Model.TList<Operacion> GetByIdTipoParametroFromOperacionTipoParametro(int _idTipoParametro)
		{
			// Delegates with a null transaction manager, like the other single-argument lookups.
			return GetByIdTipoParametroFromOperacionTipoParametro(null, _idTipoParametro);
		}
							
		/// <summary>
		/// Gets a list of Operacion objects from database using GetByIdTipoParametroFromOperacionTipoParametro function.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <param name="_idTipoParametro">Id Tipo Parametro</param> 
		/// <returns>List of Operacion objects.</returns>
		/// <remarks>
		/// This method is generated from the StoredProcedure: Operacion_GetByIdTipoParametroFromOperacionTipoParametro.
		/// </remarks>
		/// <remarks>Operator: 'AND'.</remarks>
		public Obvobex.Altrix.Model.TList<Operacion> GetByIdTipoParametroFromOperacionTipoParametro(TransactionManager transactionManager, int _idTipoParametro)
		{		
			// Same pattern again, against Operacion_GetByIdTipoParametroFromOperacionTipoParametro
			// with @IdTipoParametro.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Operacion_GetByIdTipoParametroFromOperacionTipoParametro");
			
			Obvobex.Altrix.Model.TList<Operacion> databaseResult = new Obvobex.Altrix.Model.TList<Operacion>();
		
			database.AddInParameter(commandWrapper, "@IdTipoParametro", DbType.Int32, _idTipoParametro);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoParametroFromOperacionTipoParametro", databaseResult));
			
			IDataReader reader = null;
			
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
				
				// Fill is static and shared by every read, so a change to its mapping changes the
				// results of all these lookups at once.
				Fill(reader, databaseResult);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoParametroFromOperacionTipoParametro", databaseResult));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
					
			return databaseResult;
		}	
		#endregion
		
		#endregion

		#region Delete Methods

		#region Delete using Primary Key
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object</param>
		///<param name="key">.NET Primary Key composite Key used to delete the row</param>
		///<returns>Returns true if operation is successful.</returns>
		///<remarks>
		///	Deletes based on the primary key(s) of the <see cref="Operacion"/> object specified.
		///</remarks>	
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionKey key)
		{
			// Unwraps the key to its single IdOperacion. A null key throws NullReferenceException
			// before any database work.
			return Delete(transactionManager, key.IdOperacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idOperacion">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s) of the <see cref="Operacion"/> object specified.</remarks>
		/// <remarks>
		/// Stored Procedure:  Operacion_Delete
		/// </remarks>
		public bool Delete(int _idOperacion)
		{
			// No transaction manager: the delete runs directly on a new SqlDatabase.
			return Delete(null, _idOperacion);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idOperacion">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s) of the <see cref="Operacion"/> object specified.</remarks>
		/// <remarks>
		/// This method is generated from the StoredProcedure: Operacion_Delete.
		/// </remarks>
		/// <returns>Returns true if operation successful.</returns>
		public bool Delete(TransactionManager transactionManager, int _idOperacion)
		{
			// Deletes by primary key through Operacion_Delete and reports success from the
			// affected-row count returned by ExecuteNonQuery.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Operacion_Delete");
		
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			// Delete raises its events without a result object. There is no try/finally here, so
			// an exception from execution skips the requested event and propagates to the caller.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// The transaction manager, when given, lets the delete be committed or rolled back
			// with the caller's other work.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);			
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means nothing matched @IdOperacion. The method returns false at
			// once, after the requested event has already been raised.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;

			// Any nonzero count converts to true: 1 gives true, and so would a negative count such
			// as -1.
			return (Convert.ToBoolean(results));
		}
		
		#endregion

		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Operacion_TipoMovimientoStock index.
		/// </summary>
		/// <param name="_idTipoMovimientoStock"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Operacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Operacion> GetByIdTipoMovimientoStock(System.Nullable<int> _idTipoMovimientoStock)
		{
			// The nullable value is passed on unchanged to the overload with a transaction
			// manager.
			return GetByIdTipoMovimientoStock(null, _idTipoMovimientoStock);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Operacion_TipoMovimientoStock index.
		/// </summary>
		/// <remarks>
		///		Fill a <see cref="TList&lt;Operacion&gt;"/>
		/// </remarks>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idTipoMovimientoStock"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Operacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Operacion> GetByIdTipoMovimientoStock(TransactionManager transactionManager, System.Nullable<int> _idTipoMovimientoStock)
		{			
			// Reads the rows whose foreign key to TipoMovimientoStock matches, via
			// Operacion_GetByIdTipoMovimientoStock. The result is a list because a foreign key
			// need not be unique.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Operacion_GetByIdTipoMovimientoStock");
			
			Obvobex.Altrix.Model.TList<Operacion> databaseResult = new Obvobex.Altrix.Model.TList<Operacion>();
			
			// The nullable value goes to AddInParameter unchanged; unlike Insert and Update, there
			// is no explicit DBNull.Value substitution here.
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, _idTipoMovimientoStock);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoMovimientoStock", databaseResult));
			
			IDataReader reader = null;
			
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
				Fill(reader, databaseResult);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoMovimientoStock", databaseResult));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}					
			return databaseResult;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Operacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionKey key)
		{
			// The primary-key read goes through GetByIdOperacion, so Get returns null rather than
			// throwing when no row matches.
			return GetByIdOperacion(transactionManager, key.IdOperacion);
		}
		
		#region GetByIdOperacion

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.Operacion class.</returns>
		public Obvobex.Altrix.Model.Operacion GetByIdOperacion(TransactionManager transactionManager, int _idOperacion)
		{		
			// Reads through the same list-filling path as the other lookups and then reduces the
			// list to a single entity.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Operacion_GetByIdOperacion");
			
			Obvobex.Altrix.Model.TList<Operacion> databaseResult = new Obvobex.Altrix.Model.TList<Operacion>();
		
			// @IdOperacion is bound before the requesting event, so handlers can inspect the key
			// being fetched.
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", databaseResult));
			
			IDataReader reader = null;
			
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
				
				Fill(reader, databaseResult);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacion", databaseResult));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
				
			// The result depends on the count. One row is returned; zero rows return null; any
			// other count, for example two rows for IdOperacion 5, throws DataException.
			if (databaseResult.Count == 1)
			{	
				return databaseResult[0];
			}
			else if (databaseResult.Count == 0)
			{	
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#endregion

		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;Operacion&gt; From a DataReader
		/// </summary>
		/// <param name="reader">DataReader to fill from</param>
		/// <param name="rows">TList&lt;Operacion&gt; to fill</param>
		public static Obvobex.Altrix.Model.TList<Operacion> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Operacion> rows)
		{
			// get the custom fields, if any
			Obvobex.Altrix.Model.TList<LineaTabla> lineaTabla = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Operacion));
			
			// disable raising of events when adding items to the collection			
			rows.RaiseListChangedEvents = false;
			
			//for each record, create an entity and populate it.
			while (reader.Read())
			{
				// A new entity per row. Nothing is reused between rows, so the list holds
				// independent objects even if the reader returns the same key twice.
				Obvobex.Altrix.Model.Operacion c = new Obvobex.Altrix.Model.Operacion();

				// suppress changed events
				c.SuppressEntityEvents = true;
				
				// Columns are read by ordinal: 0 IdOperacion, 1 Operacion, 2 DescripcionOperacion,
				// 3 IdSysInternal, 4 IdTipoMovimientoStock, 5 IntegracionERP. Ordinals 0, 3 and 5
				// are cast directly, so a DBNull there throws InvalidCastException.
				c.IdOperacion = (int)reader[0];
				// OriginalIdOperacion mirrors the loaded key, so a later Update sends matching
				// current and original values unless the caller changes the key.
				c.OriginalIdOperacion = c.IdOperacion;
				// Nullable string columns map DBNull to null before the cast, since casting DBNull
				// to string would throw.
				c.Operacion = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.DescripcionOperacion = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdSysInternal = (System.Boolean)reader[3];
				// A DBNull foreign key becomes a null int?, which DeepLoad later replaces with 0
				// when it asks for the parent.
				c.IdTipoMovimientoStock = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
				c.IntegracionERP = (System.Boolean)reader[5];
				// move custom fields into collection
				if(lineaTabla != null)
				{
					foreach(LineaTabla field in lineaTabla)
					{
						// Each custom field is looked up by its Campo name, so the result set must
						// contain a column with that name. The raw value, DBNull included, is
						// stored under that name.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges is called once all fields are set, the same call Insert, Update
				// and BulkInsert make after writing.
				c.AcceptChanges();
				
				// finished with suppressing the events
				c.SuppressEntityEvents = false;
				
				// The entity is added while the list's change notifications are off; they are
				// turned back on only after the loop ends.
				rows.Add(c);
			} // while
			
			// restore raising of events when adding items to the collection			
			rows.RaiseListChangedEvents = true;

			// Returns the same list it was given, so callers may use either the argument or the
			// return value.
			return rows;
		}
		
		#endregion

		#region Refresh Methods

		/// <summary>
		/// Refreshes the <see cref="Operacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Operacion entity)
		{
			// Reads at most one row. With no row, the entity is left untouched and the method
			// returns without error.
			if (!reader.Read())
				return;

			// Uses the same ordinal mapping as Fill, except that custom fields are not refreshed
			// here.
			entity.IdOperacion = (System.Int32)reader[0];
			// OriginalIdOperacion is read by column name, so the reader must expose a column
			// called IdOperacion as well as the value at ordinal 0.
			entity.OriginalIdOperacion = (System.Int32)reader["IdOperacion"];
			entity.Operacion = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.DescripcionOperacion = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdSysInternal = (System.Boolean)reader[3];
			entity.IdTipoMovimientoStock = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
			entity.IntegracionERP = (System.Boolean)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Operacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Operacion entity)
		{
			// Takes the first row of the first table; an empty table collection or an empty table
			// throws instead of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			// This overload reads by column name rather than ordinal. Column order in the table
			// does not matter, but every name must exist.
			entity.IdOperacion = (System.Int32)dataRow["IdOperacion"];
			entity.OriginalIdOperacion = (System.Int32)dataRow["IdOperacion"];
			// Convert.IsDBNull guards each nullable column before its cast, matching the IsDBNull
			// checks in the reader overload.
			entity.Operacion = Convert.IsDBNull(dataRow["Operacion"]) ? null : (System.String)dataRow["Operacion"];
			entity.DescripcionOperacion = Convert.IsDBNull(dataRow["DescripcionOperacion"]) ? null : (System.String)dataRow["DescripcionOperacion"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.IdTipoMovimientoStock = Convert.IsDBNull(dataRow["IdTipoMovimientoStock"]) ? null : (System.Int32?)dataRow["IdTipoMovimientoStock"];
			entity.IntegracionERP = (System.Boolean)dataRow["IntegracionERP"];
			entity.AcceptChanges();
		}

		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.  
		/// </remarks>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object</param>
		/// <param name="entity">Operacion object.</param>
		/// <param name="deep">Indicates if the object graph is to be deep loaded or shallow loaded</param>
		/// <param name="deepLoadType">Type of deep load operation to perform.</param>
		/// <param name="childTypes">Child Types.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Operacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// Loading happens in two phases. The parent and each child collection are fetched
			// here. The recursive DeepLoad for each qualifying collection is queued and run only
			// after all of them have been fetched.
			if (entity == null)
				return;

			#region TipoMovimientoStockSource	
			// CanDeepLoad decides from the key string, the load type and the session whether this
			// property is wanted. The parent is fetched only when none is attached, so an existing
			// IdTipoMovimientoStockSource is never overwritten.
			if (CanDeepLoad(entity, "TipoMovimientoStock|IdTipoMovimientoStockSource", deepLoadType, innerList) 
				&& entity.IdTipoMovimientoStockSource == null)
			{
				// A null IdTipoMovimientoStock is sent as 0, so an operation without that key asks
				// for id 0 and keeps whatever that lookup returns.
				entity.IdTipoMovimientoStockSource = DataRepository.TipoMovimientoStockProvider.GetByIdTipoMovimientoStock(transactionManager, (entity.IdTipoMovimientoStock ?? 0));
				
				if (deep && entity.IdTipoMovimientoStockSource != null)
				{
					// SkipChildren is set for the parent's recursive load only and cleared right
					// after that single nested call.
					innerList.SkipChildren = true;
					DataRepository.TipoMovimientoStockProvider.DeepLoad(transactionManager, entity.IdTipoMovimientoStockSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			
			#region List<OrganizacionActivo>
			// This is a many-to-many collection reached through OperacionNodo; its rows come from
			// the OrganizacionActivo provider, filtered by this IdOperacion.
			if (CanDeepLoad(entity, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_OperacionNodo", deepLoadType, innerList))
			{
				entity.IdNodeOrganizacionActivoCollection_From_OperacionNodo = DataRepository.OrganizacionActivoProvider.GetByIdOperacionFromOperacionNodo(transactionManager, entity.IdOperacion);

				// Many-to-many lists are queued when non-null, while the one-to-many lists below
				// are queued only when Count is above zero.
				if (deep && entity.IdNodeOrganizacionActivoCollection_From_OperacionNodo != null)
				{
					// Each entry pairs the child provider's DeepLoad, cast to its typed
					// DeepLoadHandle, with the exact argument array it will be invoked with. The
					// key is the property name, so each name can be queued once per call.
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_OperacionNodo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepLoad,
					new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_OperacionNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			
			#region ConfiguracionCollection
			if (CanDeepLoad(entity, "List<Configuracion>|ConfiguracionCollection", deepLoadType, innerList))
			{
				// Configuracion children are fetched with GetByIdOperacionAtencionTelefonica, the
				// same property that DeepSave fills from this IdOperacion for children without a
				// source.
				entity.ConfiguracionCollection = DataRepository.ConfiguracionProvider.GetByIdOperacionAtencionTelefonica(transactionManager, entity.IdOperacion);
				
				// Count is read directly, so this path relies on the provider returning a list
				// rather than null.
				if (deep && entity.ConfiguracionCollection.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepLoad,
						new object[] { transactionManager, entity.ConfiguracionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ParteOFCollection
			if (CanDeepLoad(entity, "List<ParteOF>|ParteOFCollection", deepLoadType, innerList))
			{
				entity.ParteOFCollection = DataRepository.ParteOFProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.ParteOFCollection.Count > 0)
				{
					deepHandles.Add("ParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOF >) DataRepository.ParteOFProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region OperacionTipoArticuloCollection
			if (CanDeepLoad(entity, "List<OperacionTipoArticulo>|OperacionTipoArticuloCollection", deepLoadType, innerList))
			{
				entity.OperacionTipoArticuloCollection = DataRepository.OperacionTipoArticuloProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.OperacionTipoArticuloCollection.Count > 0)
				{
					deepHandles.Add("OperacionTipoArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< OperacionTipoArticulo >) DataRepository.OperacionTipoArticuloProvider.DeepLoad,
						new object[] { transactionManager, entity.OperacionTipoArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ParametroOperacionCollection
			if (CanDeepLoad(entity, "List<ParametroOperacion>|ParametroOperacionCollection", deepLoadType, innerList))
			{
				entity.ParametroOperacionCollection = DataRepository.ParametroOperacionProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.ParametroOperacionCollection.Count > 0)
				{
					deepHandles.Add("ParametroOperacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroOperacion >) DataRepository.ParametroOperacionProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroOperacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion

			#region List<GPTipoArticulo>
			if (CanDeepLoad(entity, "List<GPTipoArticulo>|IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo", deepLoadType, innerList))
			{
				// This many-to-many list is reached through the OperacionTipoArticulo junction;
				// the GPTipoArticulo provider filters it by this IdOperacion.
				entity.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo = DataRepository.GPTipoArticuloProvider.GetByIdOperacionFromOperacionTipoArticulo(transactionManager, entity.IdOperacion);

				if (deep && entity.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo != null)
				{
					deepHandles.Add("IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< GPTipoArticulo >) DataRepository.GPTipoArticuloProvider.DeepLoad,
					new object[] { transactionManager, entity.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
			#endregion
			
			#region LineaOperacionOFCollection
			if (CanDeepLoad(entity, "List<LineaOperacionOF>|LineaOperacionOFCollection", deepLoadType, innerList))
			{
				entity.LineaOperacionOFCollection = DataRepository.LineaOperacionOFProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.LineaOperacionOFCollection.Count > 0)
				{
					deepHandles.Add("LineaOperacionOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOperacionOF >) DataRepository.LineaOperacionOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOperacionOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region OTMCollection
			if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList))
			{
				entity.OTMCollection = DataRepository.OTMProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.OTMCollection.Count > 0)
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< OTM >) DataRepository.OTMProvider.DeepLoad,
						new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region OperacionTipoParametroCollection
			if (CanDeepLoad(entity, "List<OperacionTipoParametro>|OperacionTipoParametroCollection", deepLoadType, innerList))
			{
				entity.OperacionTipoParametroCollection = DataRepository.OperacionTipoParametroProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.OperacionTipoParametroCollection.Count > 0)
				{
					deepHandles.Add("OperacionTipoParametroCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< OperacionTipoParametro >) DataRepository.OperacionTipoParametroProvider.DeepLoad,
						new object[] { transactionManager, entity.OperacionTipoParametroCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaOperacionFormulaCollection
			if (CanDeepLoad(entity, "List<LineaOperacionFormula>|LineaOperacionFormulaCollection", deepLoadType, innerList))
			{
				entity.LineaOperacionFormulaCollection = DataRepository.LineaOperacionFormulaProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.LineaOperacionFormulaCollection.Count > 0)
				{
					deepHandles.Add("LineaOperacionFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOperacionFormula >) DataRepository.LineaOperacionFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOperacionFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaOTMCollection
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList))
			{
				entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaOFCollection
			if (CanDeepLoad(entity, "List<LineaOF>|LineaOFCollection", deepLoadType, innerList))
			{
				entity.LineaOFCollection = DataRepository.LineaOFProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.LineaOFCollection.Count > 0)
				{
					deepHandles.Add("LineaOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOF >) DataRepository.LineaOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaParteOTMCollection
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList))
			{
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region TipoParametroCollection
			// RelationshipType.ManyToMany
			if (CanDeepLoad(entity, "List<TipoParametro>|IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro", deepLoadType, innerList))
			{
				// This many-to-many list is reached through the OperacionTipoParametro junction;
				// it is handled like the other many-to-many lists, queued when non-null.
				entity.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro = DataRepository.TipoParametroProvider.GetByIdOperacionFromOperacionTipoParametro(transactionManager, entity.IdOperacion);
				
				if (deep && entity.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro != null)
				{
					deepHandles.Add("IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< TipoParametro >) DataRepository.TipoParametroProvider.DeepLoad,
						new object[] { transactionManager, entity.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region OperacionNodoCollection
			if (CanDeepLoad(entity, "List<OperacionNodo>|OperacionNodoCollection", deepLoadType, innerList))
			{
				// The OperacionNodo junction rows themselves are loaded here as a one-to-many
				// list, alongside the OrganizacionActivo list reached through the same junction.
				entity.OperacionNodoCollection = DataRepository.OperacionNodoProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.OperacionNodoCollection.Count > 0)
				{
					deepHandles.Add("OperacionNodoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<OperacionNodo>) DataRepository.OperacionNodoProvider.DeepLoad,
						new object[] { transactionManager, entity.OperacionNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region HistoricoLineaFormulaCollection
			if (CanDeepLoad(entity, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepLoadType, innerList))
			{
				entity.HistoricoLineaFormulaCollection = DataRepository.HistoricoLineaFormulaProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.HistoricoLineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("HistoricoLineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< HistoricoLineaFormula >) DataRepository.HistoricoLineaFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ParametroProduccionClienteCollection
			if (CanDeepLoad(entity, "List<ParametroProduccionCliente>|ParametroProduccionClienteCollection", deepLoadType, innerList))
			{
				entity.ParametroProduccionClienteCollection = DataRepository.ParametroProduccionClienteProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.ParametroProduccionClienteCollection.Count > 0)
				{
					deepHandles.Add("ParametroProduccionClienteCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroProduccionCliente >) DataRepository.ParametroProduccionClienteProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroProduccionClienteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ParteOTMCollection
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList))
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaFormulaCollection
			if (CanDeepLoad(entity, "List<LineaFormula>|LineaFormulaCollection", deepLoadType, innerList))
			{
				entity.LineaFormulaCollection = DataRepository.LineaFormulaProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				
				if (deep && entity.LineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("LineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaFormula >) DataRepository.LineaFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			
			//process all the deep handles after the fact accordingly.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke unpacks the object[] into the six DeepLoad parameters. The array
				// order must match transactionManager, list, deep, deepLoadType, childTypes,
				// innerList, or the call fails at run time.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;			
		}
		#endregion 
		
		#region Find Methods
		
		/// <summary>
		/// Gets a all rows from the DataSource that match the criteria using the IFilterParameter objects to construct the query.
		/// </summary>
		/// <remarks>
		/// Operators are off the ADO.NET objects.  The Operator class cannot be used, since it does not define the Like members.
		/// Since we are using the ADO.NET objects, the entire range of queries is at our disposal.  
		/// </remarks>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">Parameters collection to construct the where clause with</param>
		/// <param name="orderBy">Order By clause to sort the results with.</param>
		/// <returns>Returns a collection of Operacion objects.</returns>
		public override Obvobex.Altrix.Model.TList<Operacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection becomes an empty SqlFilterParameterCollection, so the loop
			// below binds no parameters.
			SqlFilterParameterCollection sqlFilterParameters = null;
			if(parameters == null)
				sqlFilterParameters = new SqlFilterParameterCollection();
			else
				sqlFilterParameters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command for Operacion_Find_Dynamic is built from the OperacionColumn type, the
			// filters and orderBy. Each filter's name, DbType and value are then bound separately.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Operacion_Find_Dynamic", typeof(OperacionColumn), sqlFilterParameters, orderBy);
			SqlFilterParameter outFilterParameter;
			for(int idx = 0; idx < sqlFilterParameters.Count; idx++)
			{
				// Every element is cast to SqlFilterParameter, so the collection must hold only
				// that type or the cast throws.
				outFilterParameter = (SqlFilterParameter)sqlFilterParameters[idx];
				// Each value is bound with the filter's own DbType, so type conversion follows the
				// filter and not the column definition.
				database.AddInParameter(commandWrapper, outFilterParameter.Name, outFilterParameter.DbType, outFilterParameter.GetValue());
			}

			Obvobex.Altrix.Model.TList<Operacion> databaseResult = new Obvobex.Altrix.Model.TList<Operacion>();
			// Here the requesting event follows binding, so handlers see the filter parameters
			// already on the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", databaseResult));
			
			IDataReader reader = null;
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
				
				Fill(reader, databaseResult);

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", databaseResult));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return databaseResult;
		}

		#endregion 
	
		#region BulkInsert

		/// <summary>
		/// Copies the entities in Added state into the Operacion table with SqlBulkCopy, without
		/// the Insert procedure, the data events or custom fields. Afterwards it syncs their keys
		/// and accepts their changes.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Operacion> entities)
		{
			// Create a new SqlBulkCopy object
			SqlBulkCopy sbc = null;

			// An open transaction manager lends its connection and transaction, so the copy joins
			// the caller's work; otherwise SqlBulkCopy opens its own connection from the stored
			// string.
			if (transactionManager != null && transactionManager.IsOpen)
			{ 
				// Create a SqlBulkCopy object with existing connection and existing transaction
				sbc = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				// Create a SqlBulkCopy object with new connection
				sbc = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// BulkCopyTimeout is in seconds, so the copy may run up to 360 seconds, six minutes,
			// before timing out.
			sbc.BulkCopyTimeout = 360;
			sbc.DestinationTableName = @"Operacion";
			// Create and setup a DataTable
			DataTable dt = new DataTable();
			DataColumn dc;
			
			// The DataTable mirrors the six table columns. AllowDBNull is true for Operacion,
			// DescripcionOperacion and IdTipoMovimientoStock and false for IdOperacion,
			// IdSysInternal and IntegracionERP.
			dc = dt.Columns.Add(@"IdOperacion", typeof(int));
			dc.AllowDBNull = false;
			dc = dt.Columns.Add(@"Operacion", typeof(string));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add(@"DescripcionOperacion", typeof(string));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add(@"IdSysInternal", typeof(bool));
			dc.AllowDBNull = false;
			dc = dt.Columns.Add(@"IdTipoMovimientoStock", typeof(int));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add(@"IntegracionERP", typeof(bool));
			dc.AllowDBNull = false;
			
			// Setup the column mappings
			sbc.ColumnMappings.Add(@"IdOperacion", @"IdOperacion");
			// Mappings are by name and identical on both sides, so renaming a column in either the
			// DataTable or the database table requires the same change here.
			sbc.ColumnMappings.Add(@"Operacion", @"Operacion");
			sbc.ColumnMappings.Add(@"DescripcionOperacion", @"DescripcionOperacion");
			sbc.ColumnMappings.Add(@"IdSysInternal", @"IdSysInternal");
			sbc.ColumnMappings.Add(@"IdTipoMovimientoStock", @"IdTipoMovimientoStock");
			sbc.ColumnMappings.Add(@"IntegracionERP", @"IntegracionERP");
			

			// Fill Datatable with data from the added entities
			foreach (Operacion e in entities)
			{
				// Only entities in EntityState.Added are copied; unchanged, modified or deleted
				// ones in the same list are skipped. A list with no added entities writes an empty
				// table.
				if (e.EntityState == EntityState.Added)
				{
					DataRow row = dt.NewRow();

					row["IdOperacion"] = e.IdOperacion;
					row["Operacion"] = e.Operacion;
					row["DescripcionOperacion"] = e.DescripcionOperacion;
					row["IdSysInternal"] = e.IdSysInternal;
					// A null int? is replaced with DBNull.Value, the value a DataRow uses for a
					// missing field.
					row["IdTipoMovimientoStock"] = e.IdTipoMovimientoStock ?? (object)System.DBNull.Value;
					row["IntegracionERP"] = e.IntegracionERP;
									
					dt.Rows.Add(row);
				}
			}
				
			// Perform Bulk Insert
			try
			{
				// The finally closes the bulk copy even when WriteToServer throws. In that case
				// the loop below is never reached, so no entity has its changes accepted.
				sbc.WriteToServer(dt);
			}
			finally
			{
				sbc.Close();
			}
			
			// The second pass picks the same Added entities as the first. It syncs
			// OriginalIdOperacion and accepts changes only after the server write has returned.
			foreach (Operacion e in entities)
			{
				if (e.EntityState == EntityState.Added)
				{
					e.OriginalIdOperacion = e.IdOperacion;
					// This is the same post-write step as Insert: the original key is synced
					// first, then changes are accepted.
					e.AcceptChanges();
				}	
			}
		}	
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// <para>Inserts a Obvobex.Altrix.Model.Operacion object using the DataSource specific Insert command.</para>
		/// </summary>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Operacion object.</param>
		/// <remarks>
		/// After inserting into the datasource, the Obvobex.Altrix.Model.Operacion object will contain the newly inserted IdOperacion property.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Operacion entity)
		{
		    // Inserts through Operacion_Insert. IdOperacion is sent as an input parameter and
		    // nothing is read back from the command, so the key must be set on the entity before
		    // the call.
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Operacion_Insert");			
						
			// The requesting event fires before any parameter is bound, so handlers see the
			// command without parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			database.AddInParameter(commandWrapper, "@Operacion", DbType.String, entity.Operacion);
			database.AddInParameter(commandWrapper, "@DescripcionOperacion", DbType.String, entity.DescripcionOperacion);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			// A null IdTipoMovimientoStock is bound as DBNull.Value, so the column is written as
			// NULL.
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, entity.IdTipoMovimientoStock ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IntegracionERP", DbType.Boolean, entity.IntegracionERP);
			// add custom fields into command
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Operacion));
			// Custom fields add one parameter each, named "@" plus Campo with a type from
			// Utility.GetDbType; a field whose Campo is Notas becomes @Notas. The procedure must
			// accept every such name.
			if(customFields != null)
			{
				foreach(LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			// There is no try/finally here. If execution throws, the entity keeps its original key
			// and state and the requested event is not raised.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);			
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After execution the original key is synced to the current one and changes are
			// accepted, whatever the affected-row count was.
			entity.OriginalIdOperacion = entity.IdOperacion;
						
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// A nonzero count gives true and zero gives false. Unlike Delete there is no early
			// return, so the events and state updates happen in both cases.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
   		/// <summary>
		/// <para>Updates the values of a Obvobex.Altrix.Model.Operacion object using the DataSource specific Update command.</para>
		/// </summary>
		/// <param name="entity">Operacion object.</param>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object</param>
		/// <returns>Returns a flag indicating success.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Operacion entity)
		{
		    // Updates through Operacion_Update, binding both IdOperacion and OriginalIdOperacion
		    // plus every other column and each custom field.
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Operacion_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			// OriginalIdOperacion carries the key as last loaded or saved. If a caller changed
			// IdOperacion, the two differ, for example original 4 and current 9, and both reach
			// the procedure.
			database.AddInParameter(commandWrapper, "@OriginalIdOperacion", DbType.Int32, entity.OriginalIdOperacion);
			database.AddInParameter(commandWrapper, "@Operacion", DbType.String, entity.Operacion);
			database.AddInParameter(commandWrapper, "@DescripcionOperacion", DbType.String, entity.DescripcionOperacion);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, entity.IdTipoMovimientoStock ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IntegracionERP", DbType.Boolean, entity.IntegracionERP);
			// add custom fields into command
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Operacion));
			if(customFields != null)
			{
				foreach(LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);			
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Resetting the original to the current key makes a later Update send matching values,
			// 9 and 9 in the example above.
			entity.OriginalIdOperacion = entity.IdOperacion;
						
			// Here the requested event fires before AcceptChanges, the reverse of Insert, so
			// handlers see the entity before its changes are accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}	
		
		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Operacion object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.  
		/// </remarks>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object</param>
		/// <param name="entity">Operacion object.</param>
		/// <param name="deepSaveType">Type of deep load operation to perform.</param>
		/// <param name="childTypes">Child Types.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Operacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// Saves in this order: the parent; then this entity, unless deleted; then the
			// many-to-many lists, which are saved at once and queued. Next come key propagation
			// into one-to-many children and all queued DeepSave calls. Last comes the entity
			// itself when it is deleted.
			if (entity == null)
				return false;
			
			#region TipoMovimientoStockSource			
			// The parent is saved only when one is attached. Its key is then copied into
			// IdTipoMovimientoStock, so this entity's own save writes the parent's current id.
			if (CanDeepSave(entity, "TipoMovimientoStock|IdTipoMovimientoStockSource", deepSaveType, innerList) 
				&& entity.IdTipoMovimientoStockSource != null)
			{
				DataRepository.TipoMovimientoStockProvider.Save(transactionManager, entity.IdTipoMovimientoStockSource);
				entity.IdTipoMovimientoStock = entity.IdTipoMovimientoStockSource.IdTipoMovimientoStock;
			}
			#endregion 
			
			// A live entity is written before any child is touched; the deleted case is handled at
			// the end, after the queued child saves.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after the local many-to-many children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
				
			#region List<OrganizacionActivo>			
			if (CanDeepSave(entity.IdNodeOrganizacionActivoCollection_From_OperacionNodo, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_OperacionNodo", deepSaveType, innerList))
			{
				// A many-to-many list is processed if it has items or pending removals in
				// DeletedItems, so removing every item still reaches the provider.
				if (entity.IdNodeOrganizacionActivoCollection_From_OperacionNodo.Count > 0 || entity.IdNodeOrganizacionActivoCollection_From_OperacionNodo.DeletedItems.Count > 0)
				{
                    // The list is passed to its provider's Save right away and is also queued for
                    // that provider's DeepSave.
                    DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeOrganizacionActivoCollection_From_OperacionNodo); 
					
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_OperacionNodo",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepSave,
					new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_OperacionNodo, deepSaveType, childTypes, innerList }
					));
				}
			}		
			#endregion
		
			#region List<GPTipoArticulo>			
			if (CanDeepSave(entity.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo, "List<GPTipoArticulo>|IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo", deepSaveType, innerList))
			{
				if (entity.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo.Count > 0 || entity.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo.DeletedItems.Count > 0)
				{
                    DataRepository.GPTipoArticuloProvider.Save(transactionManager, entity.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo); 
					
					deepHandles.Add("IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< GPTipoArticulo >) DataRepository.GPTipoArticuloProvider.DeepSave,
					new object[] { transactionManager, entity.IdTipoArticuloGPTipoArticuloCollection_From_OperacionTipoArticulo, deepSaveType, childTypes, innerList }
					));
				}
			}		
			#endregion
		
			#region TipoParametroCollection			
			// RelationshipType.ManyToMany
			if (CanDeepSave(entity.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro, "List<TipoParametro>|IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro", deepSaveType, innerList))
			{
				if (entity.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro.Count > 0 || entity.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro.DeletedItems.Count > 0)
				{
					DataRepository.TipoParametroProvider.Save(transactionManager, entity.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro); 
					
					deepHandles.Add("IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< TipoParametro >) DataRepository.TipoParametroProvider.DeepSave,
					new object[] { transactionManager, entity.IdTipoParametroTipoParametroCollection_From_OperacionTipoParametro, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
		
			#region ConfiguracionCollection
			if (CanDeepSave(entity.ConfiguracionCollection, "List<Configuracion>|ConfiguracionCollection", deepSaveType, innerList))
			{
				// Every child gets its foreign key before the deferred save: the IdOperacion of
				// its attached IdOperacionAtencionTelefonicaSource if there is one, otherwise this
				// entity's IdOperacion.
				foreach(Configuracion child in entity.ConfiguracionCollection)
				{
					if(child.IdOperacionAtencionTelefonicaSource != null)
					{
						// With a source whose IdOperacion is 7, the child gets 7 even if this
						// entity's IdOperacion is 12; with no source, it gets 12.
						child.IdOperacionAtencionTelefonica = child.IdOperacionAtencionTelefonicaSource.IdOperacion;
					}
					else
					{
						child.IdOperacionAtencionTelefonica = entity.IdOperacion;
					}

				}
				
				// One-to-many lists are only queued here, not saved; their provider's DeepSave
				// does the writing when the queue runs.
				if (entity.ConfiguracionCollection.Count > 0 || entity.ConfiguracionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ConfiguracionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Configuracion >) DataRepository.ConfiguracionProvider.DeepSave,
						new object[] { transactionManager, entity.ConfiguracionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ParteOFCollection
			if (CanDeepSave(entity.ParteOFCollection, "List<ParteOF>|ParteOFCollection", deepSaveType, innerList))
			{
				// Uses the same key rule as Configuracion, but the column is IdOperacion and the
				// source is IdOperacionSource; the remaining one-to-many lists repeat this
				// pattern.
				foreach(ParteOF child in entity.ParteOFCollection)
				{
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

				}
				
				if (entity.ParteOFCollection.Count > 0 || entity.ParteOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ParteOF >) DataRepository.ParteOFProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region OperacionTipoArticuloCollection
			if (CanDeepSave(entity.OperacionTipoArticuloCollection, "List<OperacionTipoArticulo>|OperacionTipoArticuloCollection", deepSaveType, innerList))
			{
				// Junction rows take both keys from their attached sources. A row with no
				// IdOperacionSource is given this entity's IdOperacion.
				foreach(OperacionTipoArticulo child in entity.OperacionTipoArticuloCollection)
				{
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

					// IdTipoArticulo is copied only when a source is attached; with none, the
					// child keeps the value it already has.
					if(child.IdTipoArticuloSource != null)
					{
						child.IdTipoArticulo = child.IdTipoArticuloSource.IdTipoArticulo;
					}

				}
				
				if (entity.OperacionTipoArticuloCollection.Count > 0 || entity.OperacionTipoArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OperacionTipoArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OperacionTipoArticulo >) DataRepository.OperacionTipoArticuloProvider.DeepSave,
						new object[] { transactionManager, entity.OperacionTipoArticuloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ParametroOperacionCollection
			if (CanDeepSave(entity.ParametroOperacionCollection, "List<ParametroOperacion>|ParametroOperacionCollection", deepSaveType, innerList))
			{
				foreach(ParametroOperacion child in entity.ParametroOperacionCollection)
				{
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

				}
				
				if (entity.ParametroOperacionCollection.Count > 0 || entity.ParametroOperacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroOperacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroOperacion >) DataRepository.ParametroOperacionProvider.DeepSave,
						new object[] { transactionManager, entity.ParametroOperacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaOperacionOFCollection
			if (CanDeepSave(entity.LineaOperacionOFCollection, "List<LineaOperacionOF>|LineaOperacionOFCollection", deepSaveType, innerList))
			{
				foreach(LineaOperacionOF child in entity.LineaOperacionOFCollection)
				{
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

				}
				
				if (entity.LineaOperacionOFCollection.Count > 0 || entity.LineaOperacionOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOperacionOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOperacionOF >) DataRepository.LineaOperacionOFProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOperacionOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region OTMCollection
			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList))
			{
				foreach(OTM child in entity.OTMCollection)
				{
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

				}
				
				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OTM >) DataRepository.OTMProvider.DeepSave,
						new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region OperacionTipoParametroCollection
			if (CanDeepSave(entity.OperacionTipoParametroCollection, "List<OperacionTipoParametro>|OperacionTipoParametroCollection", deepSaveType, innerList))
			{
				foreach(OperacionTipoParametro child in entity.OperacionTipoParametroCollection)
				{
					// Junction rows take both keys from their attached sources; IdOperacion falls
					// back to this entity.
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

					// IdTipoParametro follows the same rule: it is overwritten only from an
					// attached IdTipoParametroSource.
					if(child.IdTipoParametroSource != null)
					{
						child.IdTipoParametro = child.IdTipoParametroSource.IdTipoParametro;
					}

				}
				
				if (entity.OperacionTipoParametroCollection.Count > 0 || entity.OperacionTipoParametroCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OperacionTipoParametroCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OperacionTipoParametro >) DataRepository.OperacionTipoParametroProvider.DeepSave,
						new object[] { transactionManager, entity.OperacionTipoParametroCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaOperacionFormulaCollection
			if (CanDeepSave(entity.LineaOperacionFormulaCollection, "List<LineaOperacionFormula>|LineaOperacionFormulaCollection", deepSaveType, innerList))
			{
				foreach(LineaOperacionFormula child in entity.LineaOperacionFormulaCollection)
				{
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

				}
				
				if (entity.LineaOperacionFormulaCollection.Count > 0 || entity.LineaOperacionFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOperacionFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOperacionFormula >) DataRepository.LineaOperacionFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOperacionFormulaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaOTMCollection
			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList))
			{
				foreach(LineaOTM child in entity.LineaOTMCollection)
				{
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

				}
				
				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOTM >) DataRepository.LineaOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaOFCollection
			if (CanDeepSave(entity.LineaOFCollection, "List<LineaOF>|LineaOFCollection", deepSaveType, innerList))
			{
				foreach(LineaOF child in entity.LineaOFCollection)
				{
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

				}
				
				if (entity.LineaOFCollection.Count > 0 || entity.LineaOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOF >) DataRepository.LineaOFProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaParteOTMCollection
			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList))
			{
				foreach(LineaParteOTM child in entity.LineaParteOTMCollection)
				{
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

				}
				
				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region OperacionNodoCollection
			if (CanDeepSave(entity.OperacionNodoCollection, "List<OperacionNodo>|OperacionNodoCollection", deepSaveType, innerList))
			{
				foreach(OperacionNodo child in entity.OperacionNodoCollection)
				{
					// Junction rows take both keys from their attached sources. A row with no
					// IdOperacionSource is given this entity's IdOperacion.
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

					// IdNode likewise changes only when an IdNodeSource is attached.
					if(child.IdNodeSource != null)
					{
						child.IdNode = child.IdNodeSource.IdNode;
					}

				}
				
				if (entity.OperacionNodoCollection.Count > 0 || entity.OperacionNodoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OperacionNodoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OperacionNodo >) DataRepository.OperacionNodoProvider.DeepSave,
						new object[] { transactionManager, entity.OperacionNodoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region HistoricoLineaFormulaCollection
			if (CanDeepSave(entity.HistoricoLineaFormulaCollection, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepSaveType, innerList))
			{
				foreach(HistoricoLineaFormula child in entity.HistoricoLineaFormulaCollection)
				{
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

				}
				
				if (entity.HistoricoLineaFormulaCollection.Count > 0 || entity.HistoricoLineaFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("HistoricoLineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< HistoricoLineaFormula >) DataRepository.HistoricoLineaFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ParametroProduccionClienteCollection
			if (CanDeepSave(entity.ParametroProduccionClienteCollection, "List<ParametroProduccionCliente>|ParametroProduccionClienteCollection", deepSaveType, innerList))
			{
				foreach(ParametroProduccionCliente child in entity.ParametroProduccionClienteCollection)
				{
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

				}
				
				if (entity.ParametroProduccionClienteCollection.Count > 0 || entity.ParametroProduccionClienteCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroProduccionClienteCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroProduccionCliente >) DataRepository.ParametroProduccionClienteProvider.DeepSave,
						new object[] { transactionManager, entity.ParametroProduccionClienteCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region ParteOTMCollection
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList))
			{
				foreach(ParteOTM child in entity.ParteOTMCollection)
				{
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

				}
				
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaFormulaCollection
			if (CanDeepSave(entity.LineaFormulaCollection, "List<LineaFormula>|LineaFormulaCollection", deepSaveType, innerList))
			{
				foreach(LineaFormula child in entity.LineaFormulaCollection)
				{
					if(child.IdOperacionSource != null)
					{
						child.IdOperacion = child.IdOperacionSource.IdOperacion;
					}
					else
					{
						child.IdOperacion = entity.IdOperacion;
					}

				}
				
				if (entity.LineaFormulaCollection.Count > 0 || entity.LineaFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaFormula >) DataRepository.LineaFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaFormulaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			
			//process all the deep handles after the fact accordingly.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued call receives transactionManager, the list, deepSaveType, childTypes
				// and innerList, in that order. Whatever DynamicInvoke returns is discarded.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// a deleted entity is saved after its children
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			
			// Returns true whenever the entity was not null and no call threw; the outcome of the
			// child saves does not change the result.
			return true;
		}
		
		#endregion	
	} // end class
} // end namespace
