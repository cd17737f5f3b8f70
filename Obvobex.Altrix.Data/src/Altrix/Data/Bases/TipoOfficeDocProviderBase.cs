using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;           	
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class of any <see cref="TipoOfficeDocProviderBase"/> implementation.
	/// It exposes CRUD methods which access the database directly. This is typically useful when working
	/// in a disconnected state.
	/// </summary>
    public class TipoOfficeDocProviderBase : TipoOfficeDocProviderBaseCore
    {
		#region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="TipoOfficeDocProviderBase"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public TipoOfficeDocProviderBase(string connectionString) : base(connectionString) {}
		#endregion
	} // end class
	
	
	
	///<summary>
	/// This class is the base class of any <see cref="TipoOfficeDocProviderBaseCore"/> implementation.
	/// It exposes CRUD methods which access the database directly. This is typically useful when working
	/// in a disconnected state.
	/// </summary>
	public class TipoOfficeDocProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoOfficeDoc, Obvobex.Altrix.Model.TipoOfficeDocKey>
	{
		#region Private members
		
		private string _connectionString = null;
		
		#endregion

        /// <summary>
        /// 	Initializes a new instance of the <see cref="TipoOfficeDocProviderBaseCore"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
        public TipoOfficeDocProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

        /// <summary>
        /// 	Gets or sets the connection string.
        /// </summary>
        /// <value>The connection string.</value>
        public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all records from the [dbo].[TipoOfficeDoc] table through the [TipoOfficeDoc_Get_List] stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/>.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.TipoOfficeDoc"/> class.</returns>
		public override TList<TipoOfficeDoc> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is made on each call from the current connection string, so
			// changing ConnectionString affects every later call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoOfficeDoc_Get_List");
			IDataReader reader = null;
			TList<TipoOfficeDoc> tmpList = new TList<TipoOfficeDoc>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
				
				// With a transaction manager the command runs on that transaction's connection.
				// Otherwise it runs on its own connection from the connection string.
				reader = transactionManager != null ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, so its
				// connection is not left busy.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		
		
		#region IdTipoOfficeDoc - PK - Int32

		// delete methods
		/// <summary>
		///  This method deletes a row based on a <see cref="TipoOfficeDoc"/> instance from <see cref="TipoOfficeDoc"/>class.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="key">An unique key containing current row values.</param>
		/// <returns>Returns true if operation suceeded</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoOfficeDocKey key)
		{
			// Deletion by key uses only IdTipoOfficeDoc, the single primary key column.
			return Delete(transactionManager, key.IdTipoOfficeDoc);
		}
		
		/// <summary>
		/// 	Deletes a record from the [dbo].[TipoOfficeDoc] table through the [TipoOfficeDoc_Delete] stored procedure.
		/// </summary>
		/// <remarks>This function is generated to encourage entity-centric code paradigms. In most cases,
		/// an instance of the Entity class is passed into this method rather than calling this method manually.</remarks>
		/// <param name="_idTipoOfficeDoc">Key IdTipoOfficeDoc</param>
		/// <returns>A System.Boolean indicating success or failure.</returns>
		public bool Delete(Int32 _idTipoOfficeDoc)
		{
			return Delete(null, _idTipoOfficeDoc);
		}

		/// <summary>
		/// 	Deletes a record from the [dbo].[TipoOfficeDoc] table through the [TipoOfficeDoc_Delete] stored procedure.
		/// </summary>
		/// <remarks>This function is generated to encourage entity-centric code paradigms. In most cases,
		/// an instance of the Entity class is passed into this method rather than calling this method manually.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoOfficeDoc">Key IdTipoOfficeDoc</param>
		/// <returns>A System.Boolean indicating success or failure.</returns>
		public bool Delete(TransactionManager transactionManager, Int32 _idTipoOfficeDoc)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			const string spName = "TipoOfficeDoc_Delete";
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, spName);
			
			database.AddInParameter(commandWrapper, "@IdTipoOfficeDoc", DbType.Int32, _idTipoOfficeDoc);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			results = transactionManager != null ? Utility.ExecuteNonQuery(transactionManager, commandWrapper) : Utility.ExecuteNonQuery(database, commandWrapper);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// No affected rows means nothing matched the key, so false is returned. Any other
			// count, including -1, converts to true below.
			if (results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		#endregion Delete Methods

		#region Get By Foreign Key Functions
		#endregion

		#region Custom Get By Functions

		/// <summary>
		/// 	Gets a row from the [dbo].[TipoOfficeDoc] table using a unique key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>
		/// 		Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoOfficeDoc"/> class. 
		/// 		This method calls GetByPrimaryKey().
		/// </returns>		
		public override TipoOfficeDoc Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoOfficeDocKey key)
		{
			return GetByIdTipoOfficeDoc(transactionManager, key.IdTipoOfficeDoc);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdTipoOfficeDoc index field. 
		/// </summary>
		/// <remarks>
		/// 	Derived from the [TipoOfficeDoc_GetByIdTipoOfficeDoc] stored procedure.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoOfficeDoc">Key IdTipoOfficeDoc</param>
		/// <returns>
		/// 		Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoOfficeDoc"/> class.
		/// </returns>
		public Obvobex.Altrix.Model.TipoOfficeDoc GetByIdTipoOfficeDoc(TransactionManager transactionManager, Int32 _idTipoOfficeDoc)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoOfficeDoc_GetByIdTipoOfficeDoc");
			TList<TipoOfficeDoc> tmpList = new TList<TipoOfficeDoc>();
			database.AddInParameter(commandWrapper, "@IdTipoOfficeDoc", DbType.Int32, _idTipoOfficeDoc);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoOfficeDoc", tmpList));
			IDataReader reader = null;
				
			try 
			{
				reader = transactionManager != null ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoOfficeDoc", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// Exactly one row yields the entity and no rows yields null. More than one row for a
			// key lookup raises a DataException.
			if (tmpList.Count == 1)
			{
				return tmpList[0];
			}
			else if (tmpList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion Custom Get By Functions
		
		#region Find By Functions

		#endregion Find By Functions

		


        #endregion Collection Paged Get By Methods

        #region Fill Methods

        #region Fill
        /// <summary>
        ///	Fills a TList&lt;TipoOfficeDoc&gt; With the results.
        /// </summary>
        public static TList<TipoOfficeDoc> Fill(IDataReader reader, TList<TipoOfficeDoc> rows)
        {
			// Custom field columns are looked up by name with GetOrdinal, so every custom field
			// returned here must be present as a column in the reader's result set, or GetOrdinal
			// throws and the whole fill fails.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoOfficeDoc));
			// List change notifications are switched off while rows are added, so handlers see one
			// reset at the end instead of one event per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
            {
                TipoOfficeDoc c = new TipoOfficeDoc();
                // Entity events stay suppressed while the properties are set, so loading from the
                // database is not seen as user edits.
                c.SuppressEntityEvents = true;
                // Fixed columns are read by position: the procedure must return IdTipoOfficeDoc,
                // TipoOfficeDoc and IdSysInternal as columns 0, 1 and 2. The direct casts throw on
                // a DBNull value.
                c.IdTipoOfficeDoc = (System.Int32)reader[0];
				// The original key is kept so that a later Update can find the row even if
				// IdTipoOfficeDoc has been changed in memory.
				c.OriginalIdTipoOfficeDoc = c.IdTipoOfficeDoc;
                c.TipoOfficeDoc = (System.String)reader[1];
                c.IdSysInternal = (System.Boolean)reader[2];
				// Fill custom fields.
				// It is assumed that the DataAdapter provides all custom fields.
				if (customFields != null)
				{
				    foreach (LineaTabla item in customFields)
				    {
				        c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
				    }			
				}
				// Marks the freshly read entity as unchanged, so it is not saved again unless it
				// is edited.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
            }
			// reactivate events, so any event handlers and read-only store (returned by AsReadOnly()) can be notified (if events were not suppressed)
			rows.RaiseListChangedEvents = true;
            return rows;
        }
        #endregion

		#region RefreshEntity

		/// <summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.TipoOfficeDoc"/> object from a supplied <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object used to update the entity.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoOfficeDoc"/> object to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, TipoOfficeDoc entity)
		{
			// An empty reader leaves the entity unchanged, with its change state untouched.
			if (!reader.Read()) return;
			
			entity.IdTipoOfficeDoc = (System.Int32)reader[0];
			// The original key is read by column name here, while the fields are read by position.
			// Both must refer to the same column.
			entity.OriginalIdTipoOfficeDoc = (System.Int32)reader["IdTipoOfficeDoc"];
			entity.TipoOfficeDoc = (System.String)reader[1];
			entity.IdSysInternal = (System.Boolean)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.TipoOfficeDoc"/> object from a supplied <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> object used to update the entity.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoOfficeDoc"/> object to be refreshed.</param>
		/// <remarks>
		///		It is assumed that the 0th table represents the information.
		/// </remarks>
		public static void RefreshEntity(DataSet dataSet, TipoOfficeDoc entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws
			// instead of returning.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.IdTipoOfficeDoc = (System.Int32)row["IdTipoOfficeDoc"];
			entity.OriginalIdTipoOfficeDoc = (System.Int32)row["IdTipoOfficeDoc"];
			entity.TipoOfficeDoc = (System.String)row["TipoOfficeDoc"];
			entity.IdSysInternal = (System.Boolean)row["IdSysInternal"];
			entity.AcceptChanges();
		}
		#endregion 
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this class, that are not already loaded.
		/// <para>
		/// Deep load the entire object graph. The HasLoaded property of each child collection property is checked in order to determine whether a given child
		/// collection needs to be loaded from the database. If any HasLoaded property is false, the child collection is loaded, otherwise the child collection is not retrieved.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoOfficeDoc"/> object to load.</param>
		/// <param name="deep">
		/// 	If this value is false, deepLoad does not navigate   
		/// 	the IList property collections specified in the <c>childTypes</c> parameter.
		/// 	Please be aware that, if deeper navigation is not performed, that child collections within
		/// 	the object graph may be null.
		/// </param>
		/// <param name="deepLoadType">
		/// 	Object DeepLoad to Include all
		/// 	or Exclude only the specified child types. 
		/// </param>
		/// <param name="childTypes">
		/// 	Type array of child property types to either 
		/// 	include or exclude, depending on the <c>deepLoadType</c> parameter.
		/// </param>
		/// <param name="innerList">
		/// 	A Collection of other Business Object Property Collection 
		/// 	that has already been loaded previously using DeepLoad(). 
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoOfficeDoc entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null) return;
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// Deep load child collections  - Call GetByIdTipoOfficeDoc function
			if (CanDeepLoad(entity, "List<DocumentoOffice>|DocumentoOfficeCollection", deepLoadType, innerList)) 
			{
				
				// This replaces any collection already on the entity with a fresh query by the
				// parent key.
				entity.DocumentoOfficeCollection = DataRepository.DocumentoOfficeProvider.GetByIdTipoOfficeDoc(transactionManager, entity.IdTipoOfficeDoc);

				// Children are deep loaded only when deep is true and rows came back. The handle
				// is run after the checks, below.
				if (deep && entity.DocumentoOfficeCollection.Count > 0)
				{
					deepHandles.Add("DocumentoOfficeCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<DocumentoOffice>(DataRepository.DocumentoOfficeProvider.DeepLoad),
						new object[] { transactionManager, entity.DocumentoOfficeCollection, deep, deepLoadType, childTypes, innerList }));
				}	
			}
			// Execute all DeepLoad requests.
			foreach (KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				// The argument array must match the DeepLoad signature in order and type, or
				// DynamicInvoke throws at runtime.
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
			deepHandles = null;
		}
		#endregion

		#region Find Methods

		#region Find
		
		///<summary>
		///  Returns rows meeting the whereclause condition from the [dbo].[TipoOfficeDoc] table.
		///			<br />
		///  The <see cref="SqlFilterParameterCollection"/> instance can be used to simplify parametrized filters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance. Can be null.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. This parameter is used instead of composing Transact-SQL ORDER BY clause manually.</param>
		/// <returns>Returns a typed collection of <c>TipoOfficeDoc</c> instances.</returns>
		public override TList<TipoOfficeDoc> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			
			SqlFilterParameterCollection sqlParams = null;
			// A null parameter collection is treated as an empty filter, so the dynamic procedure
			// is called with no extra parameters.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			
			
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(
				database, "TipoOfficeDoc_Find_Dynamic", typeof(TipoOfficeDocColumn), sqlParams, orderBy);
			
			// Each filter value is bound as a named parameter with its own DbType, so values are
			// not written into the command text.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			TList<TipoOfficeDoc> tmpList = new TList<TipoOfficeDoc>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
			IDataReader reader = null;
			
			try
			{
				reader = transactionManager != null ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmpList;
		}
		#endregion Find

		#endregion
		
		#region BulkInsert
		
		///<summary>
		///  Bulk Inserts a collection of <see cref="TipoOfficeDoc"/> into the database from a a <see cref="TList&lt;SubClass&gt;"/> collection.
		///				<br />
		///  See <see cref="SqlBulkCopy.WriteToServer(DataRow[])"/> method for more information on how it functions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="TList&lt;SubClass&gt;"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoOfficeDoc> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction's connection and transaction are reused so the bulk copy commits
			// or rolls back with the other work. Without one, the copy opens its own connection
			// from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection _Connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction _Transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(_Connection, SqlBulkCopyOptions.CheckConstraints, _Transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
		
			// Set the Batch Timeout to increase performance.
			bulkCopy.BulkCopyTimeout = 360;					
		
			// Set the destination table name
			bulkCopy.DestinationTableName = "TipoOfficeDoc";
			
			DataTable dataTable = new DataTable();			
			DataColumn dataCol;
			
			// Only these three fixed columns are built and mapped, so custom field values are not
			// part of the bulk copy.
			dataCol = dataTable.Columns.Add("IdTipoOfficeDoc", typeof(System.Int32));
			dataCol.AllowDBNull = false;
			dataCol = dataTable.Columns.Add("TipoOfficeDoc", typeof(System.String));
			dataCol.AllowDBNull = false;
			dataCol = dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			dataCol.AllowDBNull = false;
			
			// Create Column Mapping
			bulkCopy.ColumnMappings.Add("IdTipoOfficeDoc", "IdTipoOfficeDoc");
			bulkCopy.ColumnMappings.Add("TipoOfficeDoc", "TipoOfficeDoc");
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal");
			
			foreach (TipoOfficeDoc entity in entities)
			{
				// Only entities in the Added state are copied. Existing, changed or deleted
				// entities in the list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dr = dataTable.NewRow();
					
					dr["IdTipoOfficeDoc"] = entity.IdTipoOfficeDoc;
					dr["TipoOfficeDoc"] = entity.TipoOfficeDoc;
					dr["IdSysInternal"] = entity.IdSysInternal;
					
					dataTable.Rows.Add(dr);
				}
			}
			
			// write the data in the "dataTable"
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// States are reset only after WriteToServer returns. If the copy throws, the entities
			// stay Added and can be retried.
			foreach (TipoOfficeDoc entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
        			entity.OriginalIdTipoOfficeDoc = entity.IdTipoOfficeDoc;
        			entity.AcceptChanges();   // resets all IsDirty flags
        		}
			}
		
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.TipoOfficeDoc"/> object into the database using the [TipoOfficeDoc_Insert] stored procedure.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoOfficeDoc"/> object to insert.</param>
		/// <returns>An <see cref="bool"/> instance.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoOfficeDoc entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			const string spName = "TipoOfficeDoc_Insert";
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, spName);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));	
			
			database.AddInParameter(commandWrapper, "@IdTipoOfficeDoc", DbType.Int32, entity.IdTipoOfficeDoc);
			database.AddInParameter(commandWrapper, "@TipoOfficeDoc", DbType.String, entity.TipoOfficeDoc);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			// Other fields are imported from custom, untyped properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoOfficeDoc));
			if (customFields != null)
			{
			    foreach (LineaTabla item in customFields)
			    {
			        // Each custom field becomes a parameter named "@" plus the field name, with
			        // its type taken from IdCampoSource. The entity must hold a value under every
			        // custom field name, and the procedure must declare a matching parameter.
			        database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
			    }
			}
			
			int results = 0;
			
			results = transactionManager != null ? Utility.ExecuteNonQuery(transactionManager, commandWrapper) : Utility.ExecuteNonQuery(database, commandWrapper);
			
			// A new insert makes the current key the original key, so a later Update targets this
			// row.
			entity.OriginalIdTipoOfficeDoc = entity.IdTipoOfficeDoc;
			entity.AcceptChanges();
	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero affected-row count gives true, including -1; only 0 gives false.
			return Convert.ToBoolean(results);	
		}

		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates a <see cref="Obvobex.Altrix.Model.TipoOfficeDoc"/> object into the database using the [TipoOfficeDoc_Update] stored procedure.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoOfficeDoc"/> object to update.</param>
		/// <returns>
		///		Returns a <see langword="true"/> if successful; otherwise, a <see langword="false"/>.
		/// </returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoOfficeDoc entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			const string spName = "TipoOfficeDoc_Update";
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, spName);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
		
			database.AddInParameter(commandWrapper, "@IdTipoOfficeDoc", DbType.Int32, entity.IdTipoOfficeDoc);
			// Both the current key and the original key are sent, so the procedure can locate the
			// row by its old key while writing a new one.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoOfficeDoc", DbType.Int32, entity.OriginalIdTipoOfficeDoc);
			database.AddInParameter(commandWrapper, "@TipoOfficeDoc", DbType.String, entity.TipoOfficeDoc);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			// Other fields are imported from custom, untyped properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoOfficeDoc));
			if (customFields != null)
			{
			    foreach (LineaTabla item in customFields)
			    {
			        database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
			    }
			}
			int results = 0;
			
			results = transactionManager != null ? Utility.ExecuteNonQuery(transactionManager, commandWrapper) : Utility.ExecuteNonQuery(database, commandWrapper);
			// After the update the stored key is the current one, so the original key is moved
			// forward for the next update.
			entity.OriginalIdTipoOfficeDoc = entity.IdTipoOfficeDoc;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
	
			// AcceptChanges runs after the OnDataRequested handlers, so those handlers still see
			// the entity's pending state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);	
		}
		
		#endregion Update Methods
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Business Object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to Save all the child property collections in this class.
		/// <para>
		/// Deep Save the entire object graph. Each child collection that is not empty, or that has deleted items, is saved.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TipoOfficeDoc"/> instance</param>
		/// <param name="deepSaveType">
		/// 	Object DeepSave to Include all
		/// 	or Exclude only the specified child types. 
		/// </param>
		/// <param name="childTypes">
		/// 	Type array of child property types to either 
		/// 	include or exclude, depending on the <c>deepSaveType</c> parameter.
		/// </param>
		/// <param name="innerList">
		/// 	A Collection of other Business Object Property Collection 
		/// 	that has already been saved previously using DeepSave(). 
		/// </param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoOfficeDoc entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
			{
				return false;
			}

			// The parent is saved before its children, so a newly inserted parent has its key in
			// place before the children are pointed at it.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			// handle all 0:many and 1:many associations

		    Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// Deep Save <c>DocumentoOfficeCollection</c> collection
			// 1:N
			if (CanDeepSave(entity.DocumentoOfficeCollection, "List<DocumentoOffice>|DocumentoOfficeCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)

				foreach(DocumentoOffice child in entity.DocumentoOfficeCollection)
				{
					// A child linked to a parent object takes its key from that object. Otherwise
					// it takes this entity's key, which is already set because this entity was
					// saved above.
					if (child.IdTipoOfficeDocSource != null)
					{
						child.IdTipoOfficeDoc = child.IdTipoOfficeDocSource.IdTipoOfficeDoc;
					}
					else
					{
						child.IdTipoOfficeDoc = entity.IdTipoOfficeDoc;
					}

				}

				// An empty collection still needs saving when it has deleted items, because those
				// deletions must reach the database.
				if (entity.DocumentoOfficeCollection.Count > 0 || entity.DocumentoOfficeCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("DocumentoOfficeCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<DocumentoOffice>(DataRepository.DocumentoOfficeProvider.DeepSave),
						new object[] { transactionManager, entity.DocumentoOfficeCollection, deepSaveType, childTypes, innerList }));
				}
			}
			// Execute all DeepSave requests.
			foreach (var handle in deepHandles.Values)
			{
				// Child saves run only after every handle is collected. Each dictionary key
				// appears once, so each collection is saved at most once per call.
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
			
			// A deleted parent is saved only after its children have been processed, so dependent
			// DocumentoOffice rows are handled before the parent row goes away.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			deepHandles = null;
			
			return true;
		}
		#endregion
		
	} // end class
} // end namespace
