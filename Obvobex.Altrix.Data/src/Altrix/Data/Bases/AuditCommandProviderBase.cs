using Obvobex.Altrix.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{	
	#region Using Directives
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Collections;
	using System.Collections.Generic;

	using Obvobex.Altrix.Model;
	#endregion
	
	/// <summary>
	/// This class is the base class for any <see cref="AuditCommandProviderBaseCore"/> implementation.
	/// It exposes virtual DeepLoad methods when using this provider directly.
	///
	/// This provider inherits from the Core class <see cref="AuditCommandProviderBaseCore"/>.
	/// </summary>
	public class AuditCommandProviderBase : AuditCommandProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommandProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public AuditCommandProviderBase(string connectionString) : base(connectionString)
		{
		}
		#endregion
	}
	
	
	#region AuditCommandProviderBaseCore
	/// <summary>
	/// This class is the "Core" base class for any <see cref="AuditCommandProviderBaseCore"/> implementation.
	/// It exposes virtual DeepLoad methods when using this provider directly.
	///
	/// This provider inherits from the <see cref="EntityProviderBase{AuditCommand, AuditCommandKey}"/> class.
	/// </summary>
	public class AuditCommandProviderBaseCore : EntityProviderBase<AuditCommand, AuditCommandKey>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommandProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public AuditCommandProviderBaseCore(string connectionString)
		{
			// No check is made here; an empty or invalid string fails only when the first command
			// runs.
			this._connectionString = connectionString;
		}
		#endregion
		
		#region 	Connection Property
		
		string _connectionString = string.Empty;

		/// <summary>
		/// Get or set the ConnectionString
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { this._connectionString = value; }
		}
		#endregion

		#region Convenience Methods
		
		#region GetAll
		/// <summary>
		/// 	Gets all rows from the data store.
		/// </summary>
		public override TList<AuditCommand> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
    		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditCommand_Get_List");
			IDataReader reader = null;
			TList<AuditCommand> rows = new TList<AuditCommand>();

			try
			{
				// Requesting fires before execution and Requested fires only after a successful
				// fill. A failure raises only the first event.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", (IList)rows));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", (IList)rows));
			}
			finally
			{
				// The reader is closed even when Fill throws, which returns its connection when it
				// was not owned by a transaction.
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		#endregion

		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AuditCommandKey key)
		{
			return Delete(transactionManager, key.IdAuditCommand);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idAuditCommand">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idAuditCommand)
		{
			return Delete(null, _idAuditCommand);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idAuditCommand">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idAuditCommand)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
    		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditCommand_Delete");
			
			// Only the primary key is sent; the procedure decides what is removed.
			database.AddInParameter(commandWrapper, "@IdAuditCommand", DbType.Int32, _idAuditCommand);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows reports failure. Any other count, including a negative one,
			// becomes true through Convert.ToBoolean.
			if (results == 0)
			{
				return false;
			}
			// This release is skipped on the false path; either way the wrapper is dropped when
			// the method returns.
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Foreign Key Functions

		#region GetByIdSesion

		/// <summary>
		/// 	Gets a TList&lt;AuditCommand&gt; class based on rows from the DataSource.
		/// </summary>
		/// <param name="_idSesion"></param>
		/// <returns>Returns a typed collection of AuditCommand objects.</returns>
		public TList<AuditCommand> GetByIdSesion(long _idSesion)
		{
			return GetByIdSesion(null, _idSesion);
		}

		/// <summary>
		/// 	Gets a TList&lt;AuditCommand&gt; class based on rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSesion"></param>
		/// <returns>Returns a typed collection of AuditCommand objects.</returns>
		public TList<AuditCommand> GetByIdSesion(TransactionManager transactionManager, long _idSesion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditCommand_GetByIdSesion");
			TList<AuditCommand> rows = new TList<AuditCommand>();
			// The session id is sent as Int64, matching the long IdSesion column.
			database.AddInParameter(commandWrapper, "@IdSesion", DbType.Int64, _idSesion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSesion", (IList)rows));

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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSesion", (IList)rows));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		
		#region GetByIdUsuario

		/// <summary>
		/// 	Gets a TList&lt;AuditCommand&gt; class based on rows from the DataSource.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of AuditCommand objects.</returns>
		public TList<AuditCommand> GetByIdUsuario(string _idUsuario)
		{
			return GetByIdUsuario(null, _idUsuario);
		}

		/// <summary>
		/// 	Gets a TList&lt;AuditCommand&gt; class based on rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of AuditCommand objects.</returns>
		public TList<AuditCommand> GetByIdUsuario(TransactionManager transactionManager, string _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditCommand_GetByIdUsuario");
			TList<AuditCommand> rows = new TList<AuditCommand>();
			// The user id is a string key, sent as DbType.String.
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", (IList)rows));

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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", (IList)rows));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		
		#endregion
		
		#region Get By Index Functions
		

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of AuditCommandKey class that was retrieved.</returns>
		/// <remarks>
		/// Use this method versus an Index or Foreign Key method when only one item is returned.
		/// If the query returns multiple rows, only the first row will be returned.
		/// </remarks>
		public override AuditCommand Get(TransactionManager transactionManager, AuditCommandKey key)
		{
			return GetByIdAuditCommand(transactionManager, key.IdAuditCommand);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_AuditCommand index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idAuditCommand">. Primary Key. Based on the IX_AuditCommand index.</param>
		/// <returns>Returns the row that was retrieved.</returns>
		/// <remarks>
		/// Use this method versus an Index or Foreign Key method when only one item is returned.
		/// If the query returns multiple rows, a <see cref="DataException"/> is thrown.
		/// </remarks>
		public AuditCommand GetByIdAuditCommand(TransactionManager transactionManager, int _idAuditCommand)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditCommand_GetByIdAuditCommand");
			TList<AuditCommand> rows = new TList<AuditCommand>();
			database.AddInParameter(commandWrapper, "@IdAuditCommand", DbType.Int32, _idAuditCommand);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdAuditCommand", (IList)rows));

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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdAuditCommand", (IList)rows));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				
				commandWrapper = null;
			}

			// Exactly one row returns that entity and none returns null. More than one means the
			// key was not unique, so the method throws instead of picking a row.
			if (rows.Count == 1)
				return rows[0];

			if(rows.Count == 0)
				return null;
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion

		#region Custom Methods
		/// <summary>
		/// 	Records the execution of a command.
		/// </summary>
		/// <param name="idSesion"></param>
		/// <param name="idUsuario"></param>
		/// <param name="commandName"></param>
		/// <param name="commandLabel"></param>
		public void Audit(long? idSesion, string idUsuario, string commandName, string commandLabel)
		{
			Audit(null, idSesion, idUsuario, commandName, commandLabel);
		}

		/// <summary>
		/// 	Records the execution of a command.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idSesion"></param>
		/// <param name="idUsuario"></param>
		/// <param name="commandName"></param>
		/// <param name="commandLabel"></param>
		public void Audit(TransactionManager transactionManager, long? idSesion, string idUsuario, string commandName, string commandLabel)
		{
			// Every call builds its own database object from the current connection string, so a
			// change to ConnectionString applies from the next call on.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// This procedure is resolved directly by its name rather than through
			// StoredProcedureProvider.
			DbCommand commandWrapper = database.GetStoredProcCommand("_AuditCommand_Audit");
			
			database.AddInParameter(commandWrapper, "@idSesion", DbType.Int64, idSesion);
			database.AddInParameter(commandWrapper, "@idUsuario", DbType.String, idUsuario);
			database.AddInParameter(commandWrapper, "@commandName", DbType.String, commandName);
			database.AddInParameter(commandWrapper, "@commandLabel", DbType.String, commandLabel);
			
			// No entity is attached to the event arguments, because nothing is read back and only
			// the command is reported.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Audit", (IEntity)null));
			if(transactionManager != null)
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				Utility.ExecuteNonQuery(database, commandWrapper);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Audit", (IEntity)null));
		}
		#endregion

		#region Fill Methods
		/// <summary>
		/// Fills a collection of AuditCommand objects from an IDataReader.
		/// </summary>
		/// <returns>Returns the populated collection.</returns>
		public static TList<AuditCommand> Fill(IDataReader reader, TList<AuditCommand> rows)
		{
			// Custom fields are read once per call, not per row, and each is fetched by column
			// name, so the result set must contain a column named exactly after every configured
			// Campo or the lookup fails. A null list means no custom fields, and the loop is
			// skipped.
			TList<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(AuditCommand));
			
			// List change events are switched off for the whole load so bound views are not
			// notified once per row; they are switched back on after the last row. If a read
			// throws midway, they stay off.
			rows.RaiseListChangedEvents = false;
			AuditCommand c;
			while (reader.Read())
			{
				c = new AuditCommand();
				// Entity events are suppressed while the fields are assigned, so the loaded values
				// do not count as user edits.
				c.SuppressEntityEvents = true;
				// Fixed columns are read by ordinal, with each column enum value minus one,
				// because the enum starts at 1 and reader ordinals start at 0. For example,
				// IdAuditCommand with enum value 1 reads ordinal 0. The procedures must therefore
				// return the columns in enum order.
				c.IdAuditCommand = (int)reader[((int)AuditCommandColumn.IdAuditCommand - 1)];
				c.Fecha = (System.DateTime)reader[((int)AuditCommandColumn.Fecha - 1)];
				c.IdSesion = (long)reader[((int)AuditCommandColumn.IdSesion - 1)];
				c.IdUsuario = (string)reader[((int)AuditCommandColumn.IdUsuario - 1)];
				c.CommandName = (string)reader[((int)AuditCommandColumn.CommandName - 1)];
				// CommandLabel is the only nullable fixed column, so it alone is checked with
				// IsDBNull. The other columns are cast directly and throw on a database null.
				c.CommandLabel = (reader.IsDBNull(((int)AuditCommandColumn.CommandLabel - 1)))?null:(string)reader[((int)AuditCommandColumn.CommandLabel - 1)];
				if(columns != null)
				{
					// fill custom columns
					foreach(Altrix.Model.LineaTabla lt in columns)
						((Hashtable)c.CustomFields)[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
				}
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back as new.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		} 
		#endregion
		
		#region Refresh Methods
		/// <summary>
		/// Refreshes the <see cref="AuditCommand"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, AuditCommand entity)
		{
			// An empty reader leaves the entity untouched instead of throwing.
			if (!reader.Read())
				return;
			
			// The same ordinal rule as Fill applies (enum value minus one), but custom fields are
			// not refreshed here.
			entity.IdAuditCommand = (int)reader[((int)AuditCommandColumn.IdAuditCommand - 1)];
			entity.Fecha = (System.DateTime)reader[((int)AuditCommandColumn.Fecha - 1)];
			entity.IdSesion = (long)reader[((int)AuditCommandColumn.IdSesion - 1)];
			entity.IdUsuario = (string)reader[((int)AuditCommandColumn.IdUsuario - 1)];
			entity.CommandName = (string)reader[((int)AuditCommandColumn.CommandName - 1)];
			entity.CommandLabel = (reader.IsDBNull(((int)AuditCommandColumn.CommandLabel - 1)))?null:(string)reader[((int)AuditCommandColumn.CommandLabel - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AuditCommand"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, AuditCommand entity)
		{
			// Only the first row of the first table is used. An empty result throws rather than
			// returning quietly.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.IdAuditCommand = (int)row["IdAuditCommand"];
			entity.Fecha = (System.DateTime)row["Fecha"];
			entity.IdSesion = (long)row["IdSesion"];
			entity.IdUsuario = (string)row["IdUsuario"];
			entity.CommandName = (string)row["CommandName"];
			entity.CommandLabel = Convert.IsDBNull(row["CommandLabel"]) ? null : (System.String)row["CommandLabel"];
			
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this 
		/// object that are of type <see cref="TList{T}"/>. That will contain all the related records 
		/// from the database.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="AuditCommand"/> object to load.</param>
		/// <param name="deep">Boolean flag which if true causes the tree Load all Child branches that are not null. Even though they may have been previously loaded.</param>
		/// <param name="deepLoadType">Type of DeepLoad operation to perform</param>
		/// <param name="childTypes">AuditCommand Property Collection Type Array To Include or Exclude from load</param>
		/// <param name="innerList">Collection of all previously visited objects. Prevents loading of objects already loaded (to avoid circular references).</param>
		public override void DeepLoad(TransactionManager transactionManager, AuditCommand entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region Sesiones
			// Load Parent By Foreign Key
            if (CanDeepLoad(entity, "Sesiones|IdSesionSource", deepLoadType, innerList) 
				&& entity.IdSesionSource == null)
			{
				// The parent is fetched only when it has not been loaded yet, so an assigned
				// IdSesionSource is never overwritten.
				entity.IdSesionSource = DataRepository.SesionesProvider.GetByIdSesion(transactionManager, entity.IdSesion);
				if (deep && entity.IdSesionSource != null)
				{
					// SkipChildren is set only while the parent is loaded, so that parent does not
					// load its own child collections back down to this entity. It is reset right
					// after so sibling branches load normally.
					innerList.SkipChildren = true;
					DataRepository.SesionesProvider.DeepLoad(transactionManager, entity.IdSesionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Usuarios
			// Load Parent By Foreign Key
            if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
				&& entity.IdUsuarioSource == null)
			{
				// Same rule as for the session, applied to the user parent.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);
				if (deep && entity.IdUsuarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			// The handler table is always empty here, so the loop below runs no delegates; it
			// keeps the same shape as DeepSave, where related collections would register their
			// loaders.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			deepHandles = null;
		}
		
		#endregion Deep Deep

		#region Find By Methods

		/// <summary>
		/// Gets rows from the DataSource using the IFilterParameterCollection as criteria.
		/// </summary>
		/// <param name="parameters">A collection of <see cref="IFilterParameter"/> objects.</param>
		/// <param name="orderBy">Order clause.</param>
		/// <remarks>This version uses Predicate enum of type ConjunctionEnum.AND for all parameters.</remarks>
		/// <returns>Returns a typed collection of AuditCommand objects.</returns>
		public override TList<AuditCommand> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null collection becomes an empty filter, which makes the dynamic procedure return
			// every row.
			SqlFilterParameterCollection filter = null;
			
			if(parameters == null)
				filter = new SqlFilterParameterCollection();
			else
				filter = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditCommand_Find_Dynamic", typeof(AuditCommandColumn), filter, orderBy);
			TList<AuditCommand> rows = new TList<AuditCommand>();
			
    		// Every filter value is added as its own typed parameter, by the name the filter
    		// assigned, so values are never pasted into the SQL text.
    		foreach (SqlFilterParameter sqlparam in filter)
			{
				database.AddInParameter(commandWrapper, sqlparam.Name, sqlparam.DbType, sqlparam.GetValue());
			}
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", (IList)rows));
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", (IList)rows));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}

			return rows;
		}
		#endregion

		#region Insert Methods

		/// <summary>
		/// Inserts AuditCommand objects using a SqlBulkCopy. 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">AuditCommand objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<AuditCommand> entities)
		{
			// With an open transaction, the bulk copy reuses its connection and transaction, so
			// the rows commit or roll back with the rest of the work. Otherwise it opens its own
			// connection and commits independently.
			SqlBulkCopy bulkCopy = null;
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection myConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction myTransaction = transactionManager.TransactionObject as SqlTransaction;

				bulkCopy = new SqlBulkCopy(myConnection, SqlBulkCopyOptions.CheckConstraints, myTransaction);
			}
			else
				bulkCopy = new SqlBulkCopy(_connectionString , SqlBulkCopyOptions.CheckConstraints);

			// The timeout is in seconds, so 360 allows six minutes before the copy is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "AuditCommand";
			
			DataTable dataTable = new DataTable();
			DataColumn  IdAuditCommandColumn = dataTable.Columns.Add("IdAuditCommand", typeof(int) );
			IdAuditCommandColumn.AllowDBNull = false;
			
			DataColumn  FechaColumn = dataTable.Columns.Add("Fecha", typeof(System.DateTime) );
			FechaColumn.AllowDBNull = false;
			
			DataColumn  IdSesionColumn = dataTable.Columns.Add("IdSesion", typeof(long) );
			IdSesionColumn.AllowDBNull = false;
			
			DataColumn  IdUsuarioColumn = dataTable.Columns.Add("IdUsuario", typeof(string) );
			IdUsuarioColumn.AllowDBNull = false;
			
			DataColumn  CommandNameColumn = dataTable.Columns.Add("CommandName", typeof(string) );
			CommandNameColumn.AllowDBNull = false;
			
			DataColumn  CommandLabelColumn = dataTable.Columns.Add("CommandLabel", typeof(string) );
			CommandLabelColumn.AllowDBNull = true;
			
			
			
			// Columns are mapped by name, so the order of the DataTable columns does not matter,
			// but each name must match a column of the destination table.
			bulkCopy.ColumnMappings.Add("IdAuditCommand", "IdAuditCommand" );
			bulkCopy.ColumnMappings.Add("Fecha", "Fecha" );
			bulkCopy.ColumnMappings.Add("IdSesion", "IdSesion" );
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario" );
			bulkCopy.ColumnMappings.Add("CommandName", "CommandName" );
			bulkCopy.ColumnMappings.Add("CommandLabel", "CommandLabel" );
			foreach(AuditCommand row in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// list are ignored by this method.
				if(row.EntityState == EntityState.Added)
				{	
				DataRow dataRow = dataTable.NewRow();
					dataRow["IdAuditCommand"] = row.IdAuditCommand;
					dataRow["Fecha"] = row.Fecha;
					dataRow["IdSesion"] = row.IdSesion;
					dataRow["IdUsuario"] = row.IdUsuario;
					dataRow["CommandName"] = row.CommandName;
					// A null CommandLabel is accepted because this column allows nulls; null in
					// any other column is rejected by the DataTable.
					dataRow["CommandLabel"] = row.CommandLabel;
				dataTable.Rows.Add(dataRow);
				}
			}
			
			// If the write throws, the loop below never runs, so the entities stay in the Added
			// state and can be sent again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// State is reset only after the server accepted the whole table, and only for the rows
			// that were actually sent.
			foreach(AuditCommand row in entities)
			{
				if(row.EntityState == EntityState.Added)
				{
					row.AcceptChanges();
				}
			}
			
		}
		
		/// <summary>
		/// Inserts a AuditCommand object into the datasource.  
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AuditCommand object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, AuditCommand entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditCommand_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The identity comes back through an output parameter of size 4, which is the byte
			// width of Int32.
			database.AddOutParameter(commandWrapper, "@IdAuditCommand", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
			database.AddInParameter(commandWrapper, "@IdSesion", DbType.Int64, entity.IdSesion);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@CommandName", DbType.String, entity.CommandName);
			database.AddInParameter(commandWrapper, "@CommandLabel", DbType.String, entity.CommandLabel);

			// Each configured custom field becomes an extra parameter named "@" plus Campo, with
			// its value taken from the entity's CustomFields table. The insert procedure must
			// therefore declare a matching parameter for each one.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(AuditCommand));
			if (customs != null)
			{
				foreach(LineaTabla lt in customs)
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), ((Hashtable)entity.CustomFields)[lt.Campo]);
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
			
			// Output parameters are populated only after the command has finished, so the new key
			// can be read only at this point. It is copied onto the entity before AcceptChanges so
			// the entity leaves this method keyed and unchanged.
			object _idAuditCommand = database.GetParameterValue(commandWrapper, "@IdAuditCommand");
			
			entity.IdAuditCommand = (int)_idAuditCommand;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The affected row count is returned as a boolean, so zero is false and any nonzero
			// count is true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Updates an existing AuditCommand object using a given <see cref="TransactionManager"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AuditCommand object to update.</param>
		public override bool Update(TransactionManager transactionManager, AuditCommand entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AuditCommand_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdAuditCommand", DbType.Int32, entity.IdAuditCommand);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
			database.AddInParameter(commandWrapper, "@IdSesion", DbType.Int64, entity.IdSesion);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@CommandName", DbType.String, entity.CommandName);
			database.AddInParameter(commandWrapper, "@CommandLabel", DbType.String, entity.CommandLabel);			
			// Custom fields are sent as for Insert, so the update procedure needs the same extra
			// parameters.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(AuditCommand));
			if (customs != null)
			{
				foreach(LineaTabla lt in customs)
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), ((Hashtable)entity.CustomFields)[lt.Campo]);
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// The entity is marked unchanged even when zero rows were affected; check the return
			// value to detect that case.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
	
		#region Save Methods

		/// <summary>
		/// Save an instance of <see cref="TList{AuditCommand}"/> with the DeepSaveType method.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">AuditCommand object to Save.</param>
		/// <param name="deepSaveType">Type of child property object(s) to save</param>
		/// <param name="childTypes">AuditCommand Property Collection Type Array To Include or Exclude from save</param>
		/// <param name="innerList">Collection of all previously visited objects. Prevents saving of objects already saved (to avoid circular references).</param>
		/// <remarks>
		/// Use this method to save the properties in this class that are of type <see cref="TList{T}"/>. That will contain all the related records.
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, AuditCommand entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			#region Sesiones
			
			// Parents are saved first so the keys they receive can be copied onto this entity
			// before this entity is itself written.
			if (CanDeepSave(entity, "Sesiones|IdSesionSource", deepSaveType, innerList) 
				&& entity.IdSesionSource != null)
			{
				DataRepository.SesionesProvider.Save(transactionManager, entity.IdSesionSource);
				entity.IdSesion = entity.IdSesionSource.IdSesion;
			}
			#endregion 
			
			#region Usuarios
			
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) 
				&& entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
			
			// A live entity is saved before the many-to-many handlers, but a deleted one only
			// after them, so related rows are handled before the row they depend on is removed.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);	

			// Deep Save ManyToMany
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			if (entity.IsDeleted)
				Save(transactionManager, entity);	

			deepHandles = null;
			return true;
		}
		#endregion Save Methods
	}
	#endregion AuditCommandProviderBaseCore
	
	#region AuditCommandFilterBuilder
	/// <summary>
	/// Represents a strongly typed Filter Parameter Builder class for the <see cref='AuditCommand'/> type.
	/// </summary>
	/// <remarks>Use this Builder class to construct a SQL-92 standard filter expression (Ansi 89 also supported) 
	/// to filter the search Query when using the Find() method and its overloaded variants. Certain data providers,
	/// such as the SqlProvider, also supports "dynamic parameterization" when no explicit parameter values are specified
	/// and the actual value is directly embedded inline.
	/// </remarks>
	[CLSCompliant(true)]
	public class AuditCommandFilterBuilder : SqlFilterBuilder<AuditCommandColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommandFilterBuilder"/> class.
		/// </summary>
		public AuditCommandFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommandFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to true ignore case.</param>
		public AuditCommandFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommandFilterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">Boolean indicating whether the string comparison is case sensitive or not.</param>
		/// <param name="useAnd">
		/// Boolean indicating whether to use 'AND' or 'OR' operator to link the expressions in this constructed Query.
		/// For example, if this parameter is true the expressions will be linked using the 'AND' operator, if false 
		/// it will link using the 'OR' operator.
		/// </param>
		public AuditCommandFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	}
	#endregion
	
	#region AuditCommandParameterBuilder
	/// <summary>
	/// Represents a strongly typed Parameterized Filter Builder class for the <see cref='AuditCommand'/> type.
	/// </summary>
	/// <remarks>Use this Builder class to construct a parameterized TSQL filter clause (including minimum/optimal parameter array configuration) 
	/// with all values automatically parameterized. Although the construected parameterized WHERE clause filter will be a valid Transact-SQL expression, 
	/// this Builder class is especially intended for specifying the filter clause when retrieving datasets via the Find() method overloads. The settings 
	/// designate the minimum/optimal parameterization scheme to follow based on the underlying provider and any previously set WHERE clause filters used 
	/// when executing queries.
	/// </remarks>
	[CLSCompliant(true)]
	public class AuditCommandParameterBuilder : ParameterizedSqlFilterBuilder<AuditCommandColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommandParameterBuilder"/> class.
		/// </summary>
		public AuditCommandParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommandParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to true ignore case.</param>
		public AuditCommandParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="AuditCommandParameterBuilder"/> instance.
		/// </summary>
		/// <param name="ignoreCase">Boolean indicating whether the string comparison is case sensitive or not.</param>
		/// <param name="useAnd">
		/// Boolean indicating whether to use 'AND' or 'OR' operator to link the expressions in this constructed Query.
		/// For example, if this parameter is true the expressions will be linked using the 'AND' operator, if false 
		/// it will link using the 'OR' operator.
		/// </param>
		public AuditCommandParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	}
	#endregion
}
