using Obvobex.Altrix.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{
	#region using directives
	
	using System;
	using System.Data;
	using System.Data.SqlClient;
	using System.Data.Common;
	using System.Data.Sql;
	using System.Collections.Generic;
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	#endregion
	
	/// <summary>
	///	This class is the base class for any <see cref="OperacionNodoProviderBase"/> implementation.
	///	It exposes predefined (generic) data access methods(ie. Find, Insert, Update, Delete).
	/// </summary>
    public class OperacionNodoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.OperacionNodo, Obvobex.Altrix.Model.OperacionNodoKey>
	{
		#region Private Fields
		private string _connectionString;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="OperacionNodoProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public OperacionNodoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		#endregion
		
		#region Custom data retrieval helper methods
		#region Public methods

		/// <summary>
		/// 	Gets All OperacionNodo objects.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.OperacionNodo objects.</returns>
		public override TList<Obvobex.Altrix.Model.OperacionNodo> GetAll(TransactionManager transactionManager)
		{
   			// A new SqlDatabase is built from the connection string on each call. A change to
   			// ConnectionString applies to the next call only.
   			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionNodo_Get_List");

			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.OperacionNodo> rows = new TList<Obvobex.Altrix.Model.OperacionNodo>();
            
			try
			{
				// The Requesting event is raised inside the try, so the reader-closing finally
				// covers it too. The other read methods raise it before the try.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
                if (transactionManager != null) reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
                if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
            return rows;
		}
		
		#endregion
		
		#endregion
		
		#region GetBy delete methods


        #region Delete Methods
        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation is successful.</returns>
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionNodoKey key)
        {
            // The key object is split into its two parts so that all delete overloads end in the
            // one method that builds the command.
            return Delete(transactionManager, key.IdOperacion, key.IdNode);
        }
        
        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="_idOperacion">. Primary Key.</param>
        /// <param name="_idNode">. Primary Key.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation is successful.</returns>
        public bool Delete(int _idOperacion, int _idNode)
        {
            return Delete(null, _idOperacion, _idNode);
        }

        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idOperacion">. Primary Key.</param>
        /// <param name="_idNode">. Primary Key.</param>
        /// <returns>Returns true if operation is successful.</returns>
        public bool Delete(TransactionManager transactionManager, int _idOperacion, int _idNode)
        {
   			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionNodo_Delete")	;
	
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
            if (transactionManager != null) results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            else results = Utility.ExecuteNonQuery(database, commandWrapper);
            OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
	
			// Zero affected rows means no link had that key pair, and the method returns false.
			// Any non-zero count becomes true through Convert.ToBoolean, so a count of 3 also
			// reports success.
			if (results == 0) return false;
			commandWrapper = null;
	
			return Convert.ToBoolean(results);
        }
        #endregion
		
		#region GetByIdOperacion
		
        /// <summary>
        ///		Gets OperacionNodo objects from the datasource by IdOperacion key.
        /// </summary>
        /// 
        /// <param name="_idOperacion">. Key value.</param>
        /// <remarks>
        /// Method not provided for views.
        /// </remarks>
        /// <returns>
        ///		Returns a typed collection of OperacionNodo objects.
        /// </returns>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo> GetByIdOperacion(int _idOperacion)
        {
            return GetByIdOperacion(null, _idOperacion);
        }
        
        /// <summary>
        ///		Gets OperacionNodo objects from the datasource by IdOperacion key.
        /// </summary>
        /// <remarks>
        /// Method not provided for views.
        /// </remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idOperacion">. Key value.</param>
        /// <returns>
        ///		Returns a typed collection of OperacionNodo objects.
        /// </returns>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo> GetByIdOperacion(TransactionManager transactionManager, int _idOperacion)
        {
   			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionNodo_GetByIdOperacion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo>();
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", rows));
			
			IDataReader reader = null;
			try
			{
                if (transactionManager != null) reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacion", rows));
			}
			finally
			{
                if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
        }
        		
		#endregion
		
		#region GetByIdNode
		
        /// <summary>
        ///		Gets OperacionNodo objects from the datasource by IdNode key.
        /// </summary>
        /// 
        /// <param name="_idNode">. Key value.</param>
        /// <remarks>
        /// Method not provided for views.
        /// </remarks>
        /// <returns>
        ///		Returns a typed collection of OperacionNodo objects.
        /// </returns>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo> GetByIdNode(int _idNode)
        {
            return GetByIdNode(null, _idNode);
        }
        
        /// <summary>
        ///		Gets OperacionNodo objects from the datasource by IdNode key.
        /// </summary>
        /// <remarks>
        /// Method not provided for views.
        /// </remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idNode">. Key value.</param>
        /// <returns>
        ///		Returns a typed collection of OperacionNodo objects.
        /// </returns>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo> GetByIdNode(TransactionManager transactionManager, int _idNode)
        {
   			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionNodo_GetByIdNode");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo>();
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			
			IDataReader reader = null;
			try
			{
                if (transactionManager != null) reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			}
			finally
			{
                if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
        }
        		
		#endregion
		

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.OperacionNodo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionNodoKey key)
		{
			return GetByIdOperacionIdNode(transactionManager, key.IdOperacion, key.IdNode);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_OperacionNodo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOperacion">. Primary Key.</param>
		/// <param name="_idNode">. Primary Key.</param>
		/// <remarks>Method not provided for views.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.OperacionNodo"/> class.</returns>
		public Obvobex.Altrix.Model.OperacionNodo GetByIdOperacionIdNode(TransactionManager transactionManager, int _idOperacion, int _idNode)
		{
   			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionNodo_GetByIdOperacionIdNode");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo>();
			
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacionIdNode", rows));
			
			IDataReader reader = null;
			try
			{
                if (transactionManager != null) reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacionIdNode", rows));
			}
			finally
			{
                if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
            // The composite primary key allows at most one row. More than one means the procedure
            // or the data does not match that rule, and the method throws rather than pick one. No
            // row gives null rather than an exception.
            if (rows.Count == 1)
                return rows[0];
            else if (rows.Count == 0)
                return null;
            else
                throw new DataException("Cannot find the unique instance of the class.");
			
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// 	Fill a TList&lt;OperacionNodo&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">An IDataReader object.</param>
		/// <param name="rows">The Collection to fill.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.OperacionNodo objects.</returns>
		public static TList<Obvobex.Altrix.Model.OperacionNodo> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.OperacionNodo> rows)
		{
			// get custom fields information
			TList<Obvobex.Altrix.Model.LineaTabla> columns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.OperacionNodo));

			// List change notifications stay off while rows are appended, so bound consumers see
			// one change at the end instead of one per row. They are switched back on only after
			// the loop ends; if the reader throws part way, they stay off.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Obvobex.Altrix.Model.OperacionNodo c = new Obvobex.Altrix.Model.OperacionNodo();
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure's result set must return
				// IdOperacion at index 0 and IdNode at index 1; reordering the select list would
				// swap the two keys silently. A NULL in either column makes the cast throw.
				c.IdOperacion = (System.Int32)reader[0];
				// The original key is set equal to the current one so that a later Update sends
				// the same value in @OriginalIdOperacion and finds the row as loaded.
				c.OriginalIdOperacion = c.IdOperacion;
				c.IdNode = (System.Int32)reader[1];
				c.OriginalIdNode = c.IdNode;
				// fill CustomFields with information from the datasource
				if (columns != null)
				{
					foreach (LineaTabla column in columns)
					{
						// Every custom field listed for the type must be a column in the result
						// set. GetOrdinal throws if a name is absent, so adding a custom field
						// needs a matching change in each Get and Find procedure.
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}
				
				// Marks the freshly read entity as unchanged, so a later save does not treat it as
				// a new or modified row. It runs before events are re-enabled, so the change of
				// state raises no entity events.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);				
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OperacionNodo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to draw values out of.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.OperacionNodo"/> object to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.OperacionNodo entity)
		{
			// An empty reader leaves the entity untouched and gives no sign to the caller.
			if (!reader.Read()) return;
			
			// Current values are read by position and original values by column name. Both read
			// the same columns only while IdOperacion and IdNode stay first and second in the
			// result set.
			entity.IdOperacion = (System.Int32)reader[0];
			entity.OriginalIdOperacion = (System.Int32)reader["IdOperacion"];
			entity.IdNode = (System.Int32)reader[1];
			entity.OriginalIdNode = (System.Int32)reader["IdNode"];
			entity.AcceptChanges();

			
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OperacionNodo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to draw values out of.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.OperacionNodo"/> object to be refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.OperacionNodo entity)
		{
			// Only the first row of the first table is used, so the data set must hold at least
			// one row or the indexer throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdOperacion = (System.Int32)dataRow["IdOperacion"];
			entity.OriginalIdOperacion = (System.Int32)dataRow["IdOperacion"];
            entity.IdNode = (System.Int32)dataRow["IdNode"];
			entity.OriginalIdNode = (System.Int32)dataRow["IdNode"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="Obvobex.Altrix.Model.OperacionNodo"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.OperacionNodo"/> object to load.</param>
		/// <param name="deep">If TRUE, all nested associations will be deep loaded as well.</param>
		/// <param name="deepLoadType">Type of Deep Load (ExcludeChildren, IncludeChildren, Properties)</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.OperacionNodo"/> Type Array To Include When Deep Loading</param>
		/// <param name="innerList">A collection of already loaded instances of Type Obvobex.Altrix.Model.OperacionNodo objects.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionNodo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region IdOperacionSource	
			// The related Operacion is fetched only when the caller's deep-load settings allow
			// this property and it is still null. An already attached Operacion is not reloaded,
			// and its pending changes are kept.
			if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) && entity.IdOperacionSource == null)
			{
				Obvobex.Altrix.Model.Operacion tmpEntity = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);		
				entity.IdOperacionSource = tmpEntity;
				
				if (deep && entity.IdOperacionSource != null)
				{
					// SkipChildren is set only around the nested call, so the related Operacion
					// loads without walking back into its own child collections, which could lead
					// back to this link. It is reset afterwards so that later properties load
					// normally.
					innerList.SkipChildren = true;
					DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdNodeSource	
			// The same rule as for IdOperacionSource: fetch the OrganizacionActivo by IdNode only
			// when allowed and not already attached.
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				Obvobex.Altrix.Model.OrganizacionActivo tmpEntity = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode);		
				entity.IdNodeSource = tmpEntity;
				
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			

			// Call the deep loading handlers
		
			Dictionary<string, KeyValuePair<Delegate, object>> delegateList = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
							
			// The dictionary is created empty just above, so this loop runs no handlers as
			// written. It only does something once handlers are added to the dictionary before it.
			foreach (KeyValuePair<Delegate, object> kvp in delegateList.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}		
			
			delegateList = null;			
			}

		#endregion
		
		#region Find Methods

		#region Find Function with 3 Parameters (TransactionManager, parameters, orderBy)
		/// <summary>
		///	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance containing the parameters to filter by.</param>
		/// <param name="orderBy">Specifies the sort columns and direction.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.OperacionNodo"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParameters = null;
			
			// convert to SqlParameterCollection
			if (parameters == null)
			{
				// A null filter becomes an empty collection, so the loop below adds no parameters
				// and the dynamic find returns rows unfiltered.
				sqlParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter parameters are passed into the command builder and also added as
			// parameters below. A name used in the built command without a matching parameter here
			// would make the call fail.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionNodo_Find_Dynamic", typeof(OperacionNodoColumn), sqlParameters, orderBy);
			
			for (int i=0; i<sqlParameters.Count; i++)
			{
				SqlFilterParameter filterParam = (SqlFilterParameter)sqlParameters[i];
				database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
                if (transactionManager != null) reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));					
			}
			finally
			{
                if (reader != null) reader.Close();
				commandWrapper = null;	
			}
			
			return rows;
			}
		#endregion 
		
		#region BulkInsert
		/// <summary>
		///	Bulk insert rows in the DataSource using an instance of the typed collection of Obvobex.Altrix.Model.OperacionNodo objects.
		///	This method uses the SqlBulkCopy and SqlBulkCopyMapping for high performance insert.
		/// </summary>
		/// <param name="entities">An instance of the typed collection of Obvobex.Altrix.Model.OperacionNodo positions containing the rows to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OperacionNodo> entities)
		{
            SqlBulkCopy bulkCopy = null;
            // An open transaction reuses its connection and transaction so that the bulk copy
            // commits or rolls back with the other work. Otherwise SqlBulkCopy opens its own
            // connection and commits independently.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce table constraints during the copy,
                // which SqlBulkCopy skips by default; a row that breaks a constraint makes the
                // copy fail.
                bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
            }
            else
            {
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }

            // The timeout is in seconds, so 360 allows six minutes for the copy.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "OperacionNodo";

            DataTable dataTable = new DataTable();
            DataColumn dataColumn;
            DataRow dataRow;

            //Build the table structure
            dataColumn = dataTable.Columns.Add("IdOperacion", typeof(System.Int32));
            dataColumn.AllowDBNull = false;

            dataColumn = dataTable.Columns.Add("IdNode", typeof(System.Int32));
            dataColumn.AllowDBNull = false;

            // create mapping
            bulkCopy.ColumnMappings.Add("IdOperacion", "IdOperacion");
            bulkCopy.ColumnMappings.Add("IdNode", "IdNode");

            foreach(Obvobex.Altrix.Model.OperacionNodo c in entities)
            {
                // Only entities in the Added state are copied. Modified or unchanged rows in the
                // same list are ignored and are not updated.
                if (c.EntityState != Obvobex.Altrix.Model.EntityState.Added)
                   continue;

                dataRow = dataTable.NewRow();
                dataRow["IdOperacion"] = c.IdOperacion;
                dataRow["IdNode"] = c.IdNode;
                dataTable.Rows.Add(dataRow);
            }

            // perform the actual bulk copy insert
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                bulkCopy.Close();
            }


			// States are accepted only after WriteToServer returns. If the copy throws, every
			// entity keeps its Added state and can be sent again.
			foreach(Obvobex.Altrix.Model.OperacionNodo c in entities)
			{
				if (c.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;

				c.OriginalIdNode = c.IdNode;
				c.OriginalIdOperacion = c.IdOperacion;
				c.AcceptChanges();
			}					
		}
		#endregion
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.OperacionNodo object.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.OperacionNodo"/> instance.</param>
		/// <returns>Returns a flag indicating success (true) or failure (false).</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionNodo entity)
		{
   			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionNodo_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			

			
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
						
			// custom properties
			TList<Obvobex.Altrix.Model.LineaTabla> columns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.OperacionNodo));
			if (columns != null)
			{
				foreach (LineaTabla column in columns)
				{
					// Custom fields are sent as extra stored procedure parameters named after the
					// field. The procedure must declare a matching parameter for each one.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), ((Obvobex.Altrix.Model.OperacionNodo)entity).CustomFields[column.Campo]);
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

			// Insert refreshes the original key values after execution whatever the result count
			// is, so a count of zero still leaves the entity marked as saved.
			entity.OriginalIdOperacion = entity.IdOperacion;
			entity.OriginalIdNode = entity.IdNode;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			
			commandWrapper = null;
				
			return Convert.ToBoolean(results);
		}
		
		#endregion
	
		#region Update Methods
		
		/// <summary>
		///	Updates a Obvobex.Altrix.Model.OperacionNodo object.
		/// </summary>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.OperacionNodo"/> instance.</param>
		/// <returns>Returns a flag indicating success (true) or failure (false).</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionNodo entity)
		{
   			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OperacionNodo_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			
			// The original key values locate the existing row, and the current values are the ones
			// written. This allows the link's own key columns to be changed through Update.
			database.AddInParameter(commandWrapper, "@OriginalIdOperacion", DbType.Int32, entity.OriginalIdOperacion);
			
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			
			database.AddInParameter(commandWrapper, "@OriginalIdNode", DbType.Int32, entity.OriginalIdNode);
						
			// custom properties
			TList<Obvobex.Altrix.Model.LineaTabla> columns = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.OperacionNodo));
			if (columns != null)
			{
				foreach (LineaTabla column in columns)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), ((Obvobex.Altrix.Model.OperacionNodo)entity).CustomFields[column.Campo]);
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

			// The originals take the new key only after the update, so a second Update finds the
			// row under its new key.
			entity.OriginalIdOperacion = entity.IdOperacion;
			entity.OriginalIdNode = entity.IdNode;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));			
			// AcceptChanges runs after the Requested event, unlike in Insert, so handlers of that
			// event still see the entity in its modified state.
			entity.AcceptChanges();	
			
			commandWrapper = null;
				
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.OperacionNodo object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.OperacionNodo instance</param>
		/// <param name="deepSaveType">Type of Deep Save (IncludeChildren, ExcludeChildren)</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.OperacionNodo"/> Type Array To Include When Deep Saving</param>
		/// <param name="innerList">A collection of Obvobex.Altrix.Model.OperacionNodo instances that have already been deep saved.</param> 
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.OperacionNodo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region IdOperacionSource
			// A parent is saved before the link row, and its key is copied back, so the link
			// references the key the parent has after its own save.
			if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) 
				&& entity.IdOperacionSource != null)
			{
				DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
				// The key is copied after Save so that a key assigned by the parent's save reaches
				// this link before the link itself is written.
				entity.IdOperacion = entity.IdOperacionSource.IdOperacion;
			}
			#endregion 
			
			#region IdNodeSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Call the deep saving handlers
		
			Dictionary<string, KeyValuePair<Delegate, object>> delegateList = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
							
			foreach (KeyValuePair<Delegate, object> kvp in delegateList.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			// Deleted entities are saved last, after the handlers have run, while new and changed
			// entities are saved before them. This order lets dependent work happen before the row
			// is removed.
			if (entity.IsDeleted)
			this.Save(transactionManager, entity);

            delegateList = null;

		 
		 		return true;
		}
		#endregion
	} // end class
	
	#region OperacionNodoFilterBuilder
	
	/// <summary>
	///	Supports building of Where Clause for querying tables.
	/// </summary>
	/// <remarks>
	/// This class is only supported for SQL Server database.
	/// </remarks>
	[System.CLSCompliant(true)] 
	public class OperacionNodoFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.OperacionNodoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the OperacionNodoFilterBuilder class.
		/// </summary>
		public OperacionNodoFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the OperacionNodoFilterBuilder class.
		/// </summary>
		public OperacionNodoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the OperacionNodoFilterBuilder class.
		/// </summary>
		public OperacionNodoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	
	#endregion
	
	#region OperacionNodoParameterBuilder
	
	/// <summary>
	///	Supports building of Where Clause for querying tables (Using Parameterized Query).
	/// </summary>
	/// <remarks>
	/// This class is only supported for SQL Server database.
	/// </remarks>
	[System.CLSCompliant(true)] 
	public class OperacionNodoParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.OperacionNodoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the OperacionNodoParameterBuilder class.
		/// </summary>
		public OperacionNodoParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the OperacionNodoParameterBuilder class.
		/// </summary>
		public OperacionNodoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the OperacionNodoParameterBuilder class.
		/// </summary>
		public OperacionNodoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	
	#endregion
}
