using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    ///		This class is the base class for any <see cref="SyncErrorProviderBase"/> implementation.
    ///		It exposes Get, GetPaged, Find, FindPaged, Save, Update, Delete
    ///		methods that return a strongly typed collections of Obvobex.Altrix.Model.SyncError objects.
    /// </summary>
    public class SyncErrorProviderBase : SyncErrorProviderBaseCore
    {
        /// <summary>
        /// Thin layer over SyncErrorProviderBaseCore; every data call goes through the connection
        /// string given here.
        /// </summary>
        public SyncErrorProviderBase(string connectionString) : base(connectionString) { }
    }

    /// <summary>
    ///		This class is the base class for any <see cref="SyncErrorProviderBaseCore"/> implementation.
    ///		It exposes Get, GetPaged, Find, FindPaged, Save, Update, Delete
    ///		methods that return a strongly typed collections of Obvobex.Altrix.Model.SyncError objects.	
    /// </summary>
    public class SyncErrorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SyncError, Obvobex.Altrix.Model.SyncErrorKey>
    {
        #region Declarations
        /// <summary>
        /// Starts empty and is only filled by the constructor or the ConnectionString setter, so a
        /// provider built with an empty string fails on first use.
        /// </summary>
        string _connectionString = "";
        #endregion

        public SyncErrorProviderBaseCore(string connectionString) { _connectionString = connectionString; }

        /// <summary>
        /// A new SqlDatabase is built from this value on every call, so a change here affects the
        /// next call and not any call already running.
        /// </summary>
        public string ConnectionString { get { return _connectionString; } set { _connectionString = value; } }

        #region Virtual Finders
        /// <summary>
        /// Runs SyncError_Get_List and returns every row. An empty table gives an empty list, never
        /// null.
        /// </summary>
        public override TList<Obvobex.Altrix.Model.SyncError> GetAll(TransactionManager transactionManager)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncError_Get_List");
            IDataReader reader = null;

            TList<Obvobex.Altrix.Model.SyncError> objCollection = new TList<Obvobex.Altrix.Model.SyncError>();

            try
            {
                // The requesting event fires before execution, so listeners can still inspect or
                // change the command.
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", objCollection));

                // With a transaction manager the command runs on its connection and transaction;
                // otherwise it runs on its own connection from the connection string.
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                Fill(reader, objCollection);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", objCollection));
            }
            finally
            {
                // The reader is closed even when Fill or the requested event throws, so no open
                // reader is left behind.
                if (reader != null) { reader.Close(); }

                commandWrapper = null;
            }

            return objCollection;
        }
        #endregion

        #region Virtual Delete Methods

        /// <summary>
        ///	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SyncErrorKey key)
        {
            // The composite key is reduced to its Id; no other key member takes part in the
            // delete.
            return Delete(transactionManager, key.Id);
        }

        /// <summary>
        ///	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="_id">. Primary Key.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(long _id)
        {
            // A null transaction manager makes the delete run outside any transaction.
            return Delete(null, _id);
        }

        /// <summary>
        ///	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_id">. Primary Key.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(TransactionManager transactionManager, long _id)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncError_Delete");
            // The row is chosen only by @Id; a missing Id gives zero affected rows, not an error.
            database.AddInParameter(commandWrapper, "@Id", DbType.Int64, _id);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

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

            // Zero affected rows means false. Any other count becomes true through
            // Convert.ToBoolean, so 2 affected rows also gives true.
            if (results == 0)
            {
                return false;
            }

            commandWrapper = null;

            return Convert.ToBoolean(results);
        }
        #endregion Virtual Delete Methods

        #region Virtual IdxIdSyncMaster Methods
        /// <summary>
        /// 	Gets rows from the datasource based on the IX_SyncError_IdSyncMaster index.
        /// </summary>
        /// <param name="_idSyncMaster"></param>
        /// <remarks></remarks>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SyncError objects.</returns>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SyncError> GetByIdSyncMaster(long _idSyncMaster)
        {
            // Runs without a transaction; returns every error row for one sync batch.
            return GetByIdSyncMaster(null, _idSyncMaster);
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the IX_SyncError_IdSyncMaster index.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idSyncMaster"></param>
        /// <remarks></remarks>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SyncError objects.</returns>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SyncError> GetByIdSyncMaster(TransactionManager transactionManager, long _idSyncMaster)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncError_GetByIdSyncMaster");
            TList<Obvobex.Altrix.Model.SyncError> objCollection = new TList<Obvobex.Altrix.Model.SyncError>();

            // All rows with the given IdSyncMaster are returned; no match gives an empty list.
            database.AddInParameter(commandWrapper, "@IdSyncMaster", DbType.Int64, _idSyncMaster);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSyncMaster", objCollection));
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

                Fill(reader, objCollection);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSyncMaster", objCollection));
            }
            finally
            {
                if (reader != null) { reader.Close(); }

                commandWrapper = null;
            }

            return objCollection;
        }

        #endregion Virtual IdxIdSyncMaster Methods

        #region Virtual Get By Foreign Key Functions

        #endregion

        #region Virtual Get from Many To Many Relationship Functions
        #endregion

        #region Get By Index Functions

        /// <summary>
        /// 	Gets a row from the datasource based on its primary key.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">primary key value</param>
        /// <remarks></remarks>
        /// <returns>Returns an instance of the Entity class.</returns>
        public override Obvobex.Altrix.Model.SyncError Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SyncErrorKey key)
        {
            // The key is reduced to its Id, as in Delete.
            return GetById(transactionManager, key.Id);
        }

        /// <summary>
        /// 	Gets rows from the datasource based on the PK_SyncError_1 index.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_id"></param>
        /// <remarks></remarks>
        /// <returns>Returns an instance of the Obvobex.Altrix.Model.SyncError class.</returns>
        public Obvobex.Altrix.Model.SyncError GetById(TransactionManager transactionManager, long _id)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncError_GetById");
            TList<Obvobex.Altrix.Model.SyncError> objCollection = new TList<Obvobex.Altrix.Model.SyncError>();

            database.AddInParameter(commandWrapper, "@Id", DbType.Int64, _id);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", objCollection));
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

                Fill(reader, objCollection);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", objCollection));
            }
            finally
            {
                if (reader != null) { reader.Close(); }

                commandWrapper = null;
            }

            // More than one row for a primary key cannot be mapped to one entity, so it is
            // reported as an error, not reduced to the first row.
            if (objCollection.Count == 1)
            {
                return objCollection[0];
            }
            else if (objCollection.Count == 0)
            {
                return null;
            }
            else
            {
                throw new DataException("Cannot find the unique instance of the class.");
            }
        }
        #endregion Get By Index Functions

        #region Helper Functions
        /// <summary>
        /// 	Fill a TList&lt;SyncError&gt; From a DataReader.
        /// </summary>
        /// <param name="reader">DataReader to read from</param>
        /// <param name="rows">TList&lt;SyncError&gt; to fill data into</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SyncError objects.</returns>
        public static TList<Obvobex.Altrix.Model.SyncError> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.SyncError> rows)
        {
            // Custom fields are looked up once per fill, not once per row, and are read by column
            // name after the fixed columns.
            TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SyncError));
            // List change events are turned off while rows are added so listeners see no event per
            // row, and turned back on at the end.
            rows.RaiseListChangedEvents = false;
            while (reader.Read())
            {
                Obvobex.Altrix.Model.SyncError c = new Obvobex.Altrix.Model.SyncError();
                // Entity events are held back while fields are set, so loading does not look like
                // user edits.
                c.SuppressEntityEvents = true;
                c.Id = (System.Int64)reader[0];
                c.IdSyncMaster = (System.Int64)reader[1];
                // Status is unboxed straight to Int16, so the column must be smallint; a wider
                // type throws InvalidCastException.
                c.Status = (System.Int16)reader[2];
                // Only LogError may be DB NULL; a null in columns 0 to 2 makes the cast throw.
                c.LogError = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
                // GetOrdinal throws IndexOutOfRangeException when a declared custom field is not
                // in the result set.
                if (customFields != null) { foreach (LineaTabla lt in customFields) { c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo)); } }

                // Marks the loaded values as the saved state, so a later save does not treat them
                // as changed.
                c.AcceptChanges();
                c.SuppressEntityEvents = false;
                rows.Add(c);
            }
            rows.RaiseListChangedEvents = true;
            return rows;
        }


        /// <summary>
        /// 	Refreshes the <see cref="Obvobex.Altrix.Model.SyncError"/> object from the <see cref="IDataReader"/>.
        /// </summary>
        /// <param name="reader">The <see cref="IDataReader"/> object to read from.</param>
        /// <param name="entity">The <see cref="Obvobex.Altrix.Model.SyncError"/> object to refresh.</param>
        public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.SyncError entity)
        {
            // An empty reader leaves the entity as it was, with no exception.
            if (!reader.Read())
                return;

            entity.Id = (System.Int64)reader[0];
            entity.IdSyncMaster = (System.Int64)reader[1];
            entity.Status = (System.Int16)reader[2];
            entity.LogError = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
            // Unlike Fill, custom fields are not refreshed here.
            entity.AcceptChanges();
        }

        /// <summary>
        /// 	Refreshes the <see cref="Obvobex.Altrix.Model.SyncError"/> object from the <see cref="DataSet"/>.
        /// </summary>
        /// <param name="dataSet">The <see cref="DataSet"/> object to read from.</param>
        /// <param name="entity">The <see cref="Obvobex.Altrix.Model.SyncError"/> object.</param>
        public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.SyncError entity)
        {
            // Only the first row of the first table is read; an empty table throws
            // IndexOutOfRangeException.
            DataRow dataRow = dataSet.Tables[0].Rows[0];

            entity.Id = (System.Int64)dataRow["Id"];
            entity.IdSyncMaster = (System.Int64)dataRow["IdSyncMaster"];
            entity.Status = (System.Int16)dataRow["Status"];
            entity.LogError = Convert.IsDBNull(dataRow["LogError"]) ? null : (System.String)dataRow["LogError"];
            entity.AcceptChanges();
        }
        #endregion

        #region DeepLoad Methods
        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">The <see cref="Obvobex.Altrix.Model.SyncError"/> object to load.</param>
        /// <param name="deep">Boolean. 
        ///		<br>If TRUE, the hierarchy tree is walked and association properties along the way is loaded</br>
        /// </param>
        /// <param name="deepLoadType">
        ///		<br>Type: <see cref="DeepLoadType"/>.</br>
        ///		<br>Method of Deep Load. Instance based on <see cref="DeepLoadType"/> Enum</br>
        /// </param>
        /// <param name="childTypes">
        ///		<br><see cref="System.Type"/> Array. Default is null.</br> 
        ///		<br>Custom deep load about what property to deep load. Instance based on <see cref="DeepLoadType"/> Enum</br> 
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// 	<paramref name="childTypes"/> is null and 
        /// 	<paramref name="deepLoadType"/> is set to 
        /// 	<see cref="DeepLoadType.IncludeChildren"/>
        /// </exception>
        /// <exception cref="ArgumentException">
        /// 	<paramref name="deepLoadType"/> is set to <see cref="DeepLoadType.ExcludeChildren"/>
        /// 	and <paramref name="childTypes"/> is not null. Should not send in those together.
        /// </exception>
        /// <exception cref="NotSupportedException">
        /// 	<paramref name="deepLoadType"/> contains an unsupported enumeration.
        /// </exception>
        /// <remarks>
        ///		It will also preserve changes made to the collections before calling this method, 
        ///		so that the object can still be updated to the database correctly.<code>
        ///		Animals animal = DataRepository.Provider.GetByID(transactionManager, 12345);
        ///		animal.AnimalFeed.RemoveAt(0); 
        ///		animal.AnimalFeed.RemoveAt(1);
        ///		animal.DeepLoad(true, DeepLoadType.IncludeChildren, new Type[] { typeof(AnimalFeed)});
        ///		int cnt = animal.AnimalFeed.Count; // returns 1 since you removed the other 2.
        ///		
        ///		// Update the object and all changes (removing two child items).
        ///		transactionManager.BeginTransaction();
        ///		DataRepository.Provider.Update(transactionManager, animal);
        ///		transactionManager.CommitTransaction();
        ///		</code>
        ///		<br></br>
        ///		Please Note: Use Extra Cautions when calling this method, as you might end up 
        ///		pulling down A LOT of data inadvertently. 
        ///		<br>
        ///		When in doubt, try to instead using the specific GetByID, GetAll, or Find methods.
        ///		</br>
        /// </remarks>
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SyncError entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
        {
            if (entity == null)
                return;

            #region SyncMaster
            // The parent is loaded only when it is allowed for this session and not already
            // present, so a parent set by the caller is never overwritten.
            if (CanDeepLoad(entity, "SyncMaster|IdSyncMasterSource", deepLoadType, innerList) && entity.IdSyncMasterSource == null)
            {
                entity.IdSyncMasterSource = DataRepository.SyncMasterProvider.GetById(transactionManager, entity.IdSyncMaster);
                if (deep && entity.IdSyncMasterSource != null)
                {
                    // SkipChildren is set around the nested load so the parent does not walk back
                    // into its children, and it is cleared afterwards.
                    innerList.SkipChildren = true;
                    DataRepository.SyncMasterProvider.DeepLoad(transactionManager, entity.IdSyncMasterSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }
            }
            #endregion

            // Call the callback methods
            Dictionary<string, KeyValuePair<Delegate, object>> tmpListeners = new Dictionary<string, KeyValuePair<Delegate, object>>();
            // The dictionary is always empty at this point, so the loop never runs.
            foreach (KeyValuePair<Delegate, object> pair in tmpListeners.Values)
            {
                pair.Key.DynamicInvoke((object[])pair.Value);
            }

            tmpListeners = null;

        }

        /// <summary>
        /// 	Returns rows from the DataSource that meet the parameter conditions.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
        /// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SyncError objects.</returns>
        public override TList<Obvobex.Altrix.Model.SyncError> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
            SqlFilterParameterCollection coll;
            // A null parameter collection runs the dynamic search with no filter terms, which
            // returns all rows in orderBy order.
            if (parameters == null)
                coll = new SqlFilterParameterCollection();
            else
                coll = parameters.GetParameters();

            SqlDatabase database = new SqlDatabase(_connectionString);
            // The filter and orderBy are built into the command from the SyncErrorColumn
            // definitions; the values are bound as parameters below.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncError_Find_Dynamic", typeof(SyncErrorColumn), coll, orderBy);

            #region Add Params
            SqlFilterParameter param;
            for (int i = 0; i < coll.Count; i++)
            {
                param = coll[i];
                // Each parameter is bound under the name the filter builder gave it, so names in
                // the command text and here must match.
                database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
            }
            #endregion // Add Params

            TList<Obvobex.Altrix.Model.SyncError> objCollection = new TList<Obvobex.Altrix.Model.SyncError>();

            OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", objCollection));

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

                Fill(reader, objCollection);
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", objCollection));
            }
            finally
            {
                if (reader != null) { reader.Close(); }

                commandWrapper = null;
            }

            return objCollection;
        }
        #endregion

        #region Insert Methods
        /// <summary>
        ///		Allows bulk inserts of items
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <remarks></remarks>
        /// 		
        /// <param name="entities">A <see cref="TList&lt;SyncError&gt;"/> instance.</param>
        public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.SyncError> entities)
        {
            SqlBulkCopy bulkCopy = null;
            // An open transaction manager makes the copy join its connection and transaction, so
            // it commits or rolls back with the other work.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce table constraints during the copy,
                // which it skips by default.
                bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
            }
            else
            {
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }

            // Timeout is in seconds: 360 allows six minutes before the copy is stopped.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "SyncError";
            DataTable bulkTable = new DataTable();
            DataColumn dataColumn;

            // The Id value given by the caller is sent as it is; no new Id is read back into the
            // entities.
            dataColumn = bulkTable.Columns.Add("Id", typeof(System.Int64));
            dataColumn.AllowDBNull = false;
            dataColumn = bulkTable.Columns.Add("IdSyncMaster", typeof(System.Int64));
            dataColumn.AllowDBNull = false;
            dataColumn = bulkTable.Columns.Add("Status", typeof(System.Int16));
            dataColumn.AllowDBNull = false;
            dataColumn = bulkTable.Columns.Add("LogError", typeof(System.String));
            dataColumn.AllowDBNull = true;

            // The mappings match by column name, so the DataTable names must stay the same as the
            // table's column names.
            bulkCopy.ColumnMappings.Add("Id", "Id");
            bulkCopy.ColumnMappings.Add("IdSyncMaster", "IdSyncMaster");
            bulkCopy.ColumnMappings.Add("Status", "Status");
            bulkCopy.ColumnMappings.Add("LogError", "LogError");

            foreach (Obvobex.Altrix.Model.SyncError entity in entities)
            {
                if (entity.EntityState == EntityState.Added)
                {
                    DataRow dataRow = bulkTable.NewRow();
                    dataRow["Id"] = entity.Id;
                    dataRow["IdSyncMaster"] = entity.IdSyncMaster;
                    dataRow["Status"] = entity.Status;
                    // A null LogError is allowed by the column; custom fields are not copied by
                    // this path.
                    dataRow["LogError"] = entity.LogError;
                    bulkTable.Rows.Add(dataRow);
                }
            }

            // If the copy throws, the loop below does not run and the entities stay in the Added
            // state.
            try
            {
                bulkCopy.WriteToServer(bulkTable);
            }
            finally
            {
                bulkCopy.Close();
            }

            // Only after the copy succeeds are the sent entities marked as saved.
            foreach (Obvobex.Altrix.Model.SyncError entity in entities)
            {
                if (entity.EntityState == EntityState.Added)
                {
                    entity.AcceptChanges();
                }
            }
        }

        /// <summary>
        /// 	Inserts a Obvobex.Altrix.Model.SyncError object into the datasource using a stored procedures.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// 		
        /// <param name="entity">
        /// 	<br>Type: <see cref="Obvobex.Altrix.Model.SyncError"/></br> 
        /// 	<br>The object to update in the database.</br> 
        /// </param>
        /// <returns>Returns a flag indicating success.</returns>
        public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SyncError entity)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncError_Insert");
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

            // @Id is an output parameter of 8 bytes (Int64); the procedure supplies the key, and
            // any Id already on the entity is ignored.
            database.AddOutParameter(commandWrapper, "@Id", DbType.Int64, 8);
            database.AddInParameter(commandWrapper, "@IdSyncMaster", DbType.Int64, entity.IdSyncMaster);
            database.AddInParameter(commandWrapper, "@Status", DbType.Int16, entity.Status);
            database.AddInParameter(commandWrapper, "@LogError", DbType.String, entity.LogError);

            TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SyncError));
            // Each custom field becomes a parameter named "@" plus its field name, typed from
            // IdCampoSource; the procedure must accept each of these names.
            if (customFields != null) { foreach (LineaTabla lt in customFields)  database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]); }

            int results = 0;
            if (transactionManager != null)
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }

            object _Id;
            _Id = database.GetParameterValue(commandWrapper, "@Id");
            // The cast needs the procedure to set @Id; if it is left DBNull the unboxing throws
            // and the entity keeps its old Id.
            entity.Id = (long)_Id;
            entity.AcceptChanges();
            OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

            // Returns true for any non-zero row count the procedure reports.
            return Convert.ToBoolean(results);
        }
        #endregion

        #region Update Methods
        /// <summary>
        /// 	Updates a Obvobex.Altrix.Model.SyncError object in the datasource using a stored procedures.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// 		
        /// <param name="entity">
        /// 	<br>Type: <see cref="Obvobex.Altrix.Model.SyncError"/></br> 
        /// 	<br>The object to update in the database.</br> 
        /// </param>
        /// <returns>Returns a flag indicating success.</returns>
        public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SyncError entity)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncError_Update");
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

            database.AddInParameter(commandWrapper, "@Id", DbType.Int64, entity.Id);
            database.AddInParameter(commandWrapper, "@IdSyncMaster", DbType.Int64, entity.IdSyncMaster);
            database.AddInParameter(commandWrapper, "@Status", DbType.Int16, entity.Status);
            database.AddInParameter(commandWrapper, "@LogError", DbType.String, entity.LogError);

            TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SyncError));
            // Custom fields are sent the same way as in Insert, so the update procedure must
            // accept the same extra parameters.
            if (customFields != null) { foreach (LineaTabla lt in customFields)  database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]); }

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
            // The entity is marked as saved even when zero rows were affected; only the returned
            // flag shows that.
            entity.AcceptChanges();

            return Convert.ToBoolean(results);
        }
        #endregion

        #region DeepSave Methods
        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.SyncError object with criteria based of a <see cref="DeepSaveType">DeepSaveType</see> object.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">Obvobex.Altrix.Model.SyncError instance</param>
        /// <param name="deepSaveType">
        ///		<br>Type: <see cref="DeepSaveType"/></br>
        ///		<br>Method of Deep Load. Instance based on <see cref="DeepSaveType"/> Enum</br>
        /// </param>
        /// <param name="childTypes">
        /// <br>Type: <see cref="Type"/> Array</br>
        /// <br> Default is null. Custom deep save about what object coll to deep save. </br>
        ///		<br>Instance based on <see cref="DeepSaveType"/> Enum</br> 
        /// </param>
        /// <exception cref="ArgumentNullException">
        /// 	<paramref name="childTypes"/> is null 
        /// 	and <paramref name="deepSaveType"/> is set to 
        /// 	<see cref="DeepLoadType.IncludeChildren"/>.
        /// </exception>
        /// <exception cref="ArgumentException">
        /// 	<paramref name="deepSaveType"/> is set to 
        /// 	<see cref="DeepLoadType.ExcludeChildren"/> and 
        /// 	<paramref name="childTypes"/> is not null. You 
        /// 	should not send in those together.
        /// </exception>
        /// <exception cref="NotSupportedException">
        /// 	<paramref name="deepSaveType"/> contains an 
        /// 	unsupported enumeration.
        /// </exception>
        /// <returns>Returns true if operation succeeded otherwise false.</returns>
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SyncError entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
        {
            if (entity == null)
                return false;

            #region SyncMaster
            // The parent is saved only when one is attached and this session allows it.
            if (CanDeepSave(entity, "SyncMaster|IdSyncMasterSource", deepSaveType, innerList) && entity.IdSyncMasterSource != null)
            {
                DataRepository.SyncMasterProvider.Save(transactionManager, entity.IdSyncMasterSource);
                // The foreign key is copied from the saved parent, so a key generated during the
                // parent save reaches the child row.
                entity.IdSyncMaster = entity.IdSyncMasterSource.Id;
            }
            #endregion

            // Rows that are not deleted are saved here, after the parent; deleted rows wait until
            // after the callbacks.
            if (!entity.IsDeleted)
                Save(transactionManager, entity);

            // Call the callback methods
            Dictionary<string, KeyValuePair<Delegate, object>> tmpListeners = new Dictionary<string, KeyValuePair<Delegate, object>>();
            // The dictionary is always empty at this point, so this loop never runs.
            foreach (KeyValuePair<Delegate, object> pair in tmpListeners.Values)
            {
                pair.Key.DynamicInvoke((object[])pair.Value);
            }

            // to cause a Save volontary
            if (entity.IsDeleted)
                Save(transactionManager, entity);

            tmpListeners = null;

            return true;
        }

        #endregion

    } // end class
} // end namespace
