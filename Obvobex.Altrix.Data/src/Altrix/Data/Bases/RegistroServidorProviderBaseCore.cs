#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using Obvobex.Altrix.Model;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic; 
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="RegistroServidorProviderBase"/> implementation.
	/// It exposes methods to access the underlying data source.
	///</summary>
	public class RegistroServidorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.RegistroServidor, Obvobex.Altrix.Model.RegistroServidorKey>
	{
		#region Variables
		
		private string _connectionString = null;
		
		#endregion
		
		public RegistroServidorProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		public string ConnectionString
		{
			get 
			{ 
				return _connectionString; 
			}
			set 
			{ 
				_connectionString = value;
			}
		}

		#region GetAll
		
		
		
        /// <summary>
        ///		Retrieves all <see cref="RegistroServidor"/> objects.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a typed collection of <see cref="RegistroServidor"/> objects.</returns>
        public override TList<RegistroServidor> GetAll(TransactionManager transactionManager)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RegistroServidor_Get_List");
            IDataReader reader = null;
            TList<RegistroServidor> entityList = new TList<RegistroServidor>();
             
            try
            {
                // Handlers see the command and the still empty list before execution and can
                // inspect it.
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
                // With a transaction manager, the command runs on its connection and transaction.
                // Without one, it runs on a connection from the database object.
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                Fill(reader, entityList);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
            }
            finally
            {
                // The reader is closed even when Fill or the event handler throws, which releases
                // the connection it holds.
                if (reader!= null) reader.Close();

                commandWrapper = null;
            }
            
            return entityList;
        }

        #endregion
        
        #region Delete Methods
        
        /// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.RegistroServidorKey key)
        {
            // The composite key carries only the id, so this forwards to the id overload.
            return Delete(transactionManager, key.IdRegistroServidor);
        }
        
        /// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <param name="_idRegistroServidor">. Primary Key.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(System.Int32 _idRegistroServidor)
        {
            // A null transaction manager runs the delete on its own connection.
            return Delete(null, _idRegistroServidor);
        }

        /// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idRegistroServidor">. Primary Key.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(TransactionManager transactionManager, System.Int32 _idRegistroServidor)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RegistroServidor_Delete");
            
            database.AddInParameter(commandWrapper, "@IdRegistroServidor", DbType.Int32, _idRegistroServidor);			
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
			
			// Zero affected rows means no row had this key, and the method returns false. Any
			// nonzero count becomes true.
			if (results == 0) { return false;}
			
			commandWrapper = null;
			return (System.Convert.ToBoolean(results));
        }
        
        #endregion

        #region Get By Index Functions

      
        /// <summary>
        /// 	Gets a row from the DataSource based on its primary key.
        /// </summary>
        /// <param name="key">The unique identifier of the row to retrieve.</param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns an instance of the <see cref="RegistroServidor"/> class.</returns>
        /// <remarks>Returns unique record.</remarks>
		public override RegistroServidor Get(TransactionManager transactionManager, Obvobex.Altrix.Model.RegistroServidorKey key)
		{
		    return GetByIdRegistroServidor(transactionManager, key.IdRegistroServidor);
		}


        /// <summary>
        /// 	Gets rows from the datasource based on the IX_RegistroServidor_Id index.
        /// </summary>
        /// <param name="_idRegistroServidor">. Primary Key.</param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns an instance of the <see cref="RegistroServidor"/> class.</returns>
        /// <remarks>Returns unique record.</remarks>
		public Obvobex.Altrix.Model.RegistroServidor GetByIdRegistroServidor(TransactionManager transactionManager, System.Int32 _idRegistroServidor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RegistroServidor_GetByIdRegistroServidor");
			
			TList<RegistroServidor> entityList = new TList<RegistroServidor>();
            database.AddInParameter(commandWrapper, "@IdRegistroServidor", DbType.Int32, _idRegistroServidor);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRegistroServidor", entityList));
			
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

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRegistroServidor", entityList));
            }
            finally
            {
                if (reader!= null) reader.Close();
                commandWrapper = null;
            }
            // Zero rows gives null. More than one row means the id matched several records, and a
            // DataException is thrown rather than picking one.
            if (entityList.Count == 1)
            {
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
                return null;
            }
            else
            {
                throw new DataException("Cannot find the unique instance of the class.");
            }

            
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_RegistroServidor_Nombre index.
		/// </summary>
		/// <param name="_nombre"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="RegistroServidor"/> class.</returns>
		/// <remarks>Returns unique record.</remarks>
		public Obvobex.Altrix.Model.RegistroServidor GetByNombre(TransactionManager transactionManager, System.String _nombre)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RegistroServidor_GetByNombre");
			
			TList<RegistroServidor> entityList = new TList<RegistroServidor>();
            // The name is matched by the procedure. Whether case or trailing spaces matter depends
            // on the server collation.
            database.AddInParameter(commandWrapper, "@Nombre", DbType.String, _nombre);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNombre", entityList));
			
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

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNombre", entityList));
            }
            finally
            {
                if (reader!= null) reader.Close();
                commandWrapper = null;
            }
            // Same rule as by id: no match gives null, and several rows with this name throw
            // instead of returning one.
            if (entityList.Count == 1)
            {
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
                return null;
            }
            else
            {
                throw new DataException("Cannot find the unique instance of the class.");
            }

            
		}
		#endregion

		#region Fill Methods
		
		/// <summary>
		/// Fill the DataSet with data from the DataSource.
		/// </summary>
		/// <param name="reader">DataReader to reader data from.</param>
		/// <param name="rows">TList to fill data into.</param>
		/// <returns>Returns a typed collection of <see cref="RegistroServidor"/> objects.</returns>
		public static TList<RegistroServidor> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.RegistroServidor> rows)
		{
		    TList<LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(RegistroServidor));
		
			// List-change notifications are turned off while rows are added, so bound consumers
			// get one refresh instead of one per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				RegistroServidor c = new RegistroServidor();
				// Entity events are held back while the read values are assigned, so loading does
				// not look like an edit. AcceptChanges then marks the row unchanged before events
				// resume.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal, so the procedure must return IdRegistroServidor,
				// Nombre, Descripcion, CadenaConexion, Observaciones and ServerType in exactly
				// this order. Id and Nombre are cast directly and throw on DBNull; the other four
				// turn DBNull into null.
				c.IdRegistroServidor = (System.Int32)reader[0];
				// The key as loaded is kept apart from IdRegistroServidor. Update sends it as
				// @OriginalIdRegistroServidor, so a row whose key was edited can still be found.
				c.OriginalIdRegistroServidor = c.IdRegistroServidor;
				c.Nombre = (System.String)reader[1];
				c.Descripcion = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.CadenaConexion = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.Observaciones = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.ServerType = (reader.IsDBNull(5))?null:(System.String)reader[5];
				if (customColumns != null)
				{
					foreach (LineaTabla column in customColumns)
					{
					    // Custom fields are looked up by column name, so every field from
					    // GetCustomFields must be in the result set, or GetOrdinal throws.
					    c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}
			
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
	
		/// <summary> 
		/// Refreshes the <see cref="RegistroServidor"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="RegistroServidor"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.RegistroServidor entity)
		{
			// When the reader has no row, the entity is left as it was and keeps its pending
			// changes.
			if (!reader.Read())
				return;
			
			entity.IdRegistroServidor = (System.Int32)reader[0];
			// The original key is read by column name here, so the result set must expose a column
			// called IdRegistroServidor.
			entity.OriginalIdRegistroServidor = (System.Int32)reader["IdRegistroServidor"];
			entity.Nombre = (System.String)reader[1];
			entity.Descripcion = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.CadenaConexion = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.Observaciones = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.ServerType = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="RegistroServidor"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance.</param>
		/// <param name="entity">The <see cref="RegistroServidor"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.RegistroServidor entity)
		{
			// Only the first row of the first table is used. An empty table makes the indexer
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdRegistroServidor = (System.Int32)dataRow["IdRegistroServidor"];
			entity.OriginalIdRegistroServidor = (System.Int32)dataRow["IdRegistroServidor"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.CadenaConexion = Convert.IsDBNull(dataRow["CadenaConexion"]) ? null : (System.String)dataRow["CadenaConexion"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.ServerType = Convert.IsDBNull(dataRow["ServerType"]) ? null : (System.String)dataRow["ServerType"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child propery collections in this <see cref="IEntity"/> that is in a One To Many relationship.
		/// For example, when deep loading a Customer entity <c>DeepLoad(entity, true, DeepLoadType.Include, typeof(TList&lt;Order&gt;))</c> 
		/// you will load the Customer object and a collection of Order objects. To deep load one level deeper for each Order, you must call the
		/// DeepLoad method on the Order object e.g.
		/// 
		/// <code>foreach(Order o in c.OrderCollection)
		/// {
		///		// deep load each Customer's Order objects.
		///		orderManagementService.DeepLoad(o, true, DeepLoadType.Include, typeof(TList&lt;OrderLineItem&gt;));
		/// }
		/// </code>
		/// </remarks>
        /// <example>
        /// <code>
        /// // Deep load the entity to N-levels.
        /// DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, innerList)
        /// </code>
        /// </example>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.RegistroServidor"/> instance</param>
		/// <param name="deep">Boolean. True if we are to deep save child property collections.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method. 
		/// Either <c>Include</c> or <c>Exclude</c>.</param>
		/// <param name="childTypes">A list of child <see cref="System.Type"/> to include or exclude.</param>
		/// <param name="innerList">A list of child types that have already been loaded 
		/// when the Deep* method was called in the <see cref="DataRepository"/> instance..</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.RegistroServidor entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
			{
				return;
			}
			
 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Load data for 1:N relationship.
			// Deep load child collections				
			if (CanDeepLoad(entity, "List<Consulta>|ConsultaCollection", deepLoadType, innerList))
			{
			
				// The child collection is always assigned when the type is allowed. Deeper levels
				// are queued only when deep is set and the collection is not empty.
				entity.ConsultaCollection = DataRepository.ConsultaProvider.GetByIdRegistroServidor(transactionManager, entity.IdRegistroServidor);
		 
				if (deep && entity.ConsultaCollection.Count > 0)
				{ 
					deepHandles.Add("ConsultaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Consulta >) DataRepository.ConsultaProvider.DeepLoad,
					new object[] { transactionManager, entity.ConsultaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			if (CanDeepLoad(entity, "List<CentrosProductivos>|CentrosProductivosCollection", deepLoadType, innerList))
			{
			
				entity.CentrosProductivosCollection = DataRepository.CentrosProductivosProvider.GetByIdRegistroServidor(transactionManager, entity.IdRegistroServidor);
		 
				if (deep && entity.CentrosProductivosCollection.Count > 0)
				{ 
					deepHandles.Add("CentrosProductivosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< CentrosProductivos >) DataRepository.CentrosProductivosProvider.DeepLoad,
					new object[] { transactionManager, entity.CentrosProductivosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
 
			if (deepHandles != null)
			{
				foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					// Child deep loads run only after both collections have been assigned on the
					// entity, each with the same session, so types already loaded are not loaded
					// again.
					pair.Key.DynamicInvoke(pair.Value as Object[]);
				}
				deepHandles = null;
			}
			
			
		}
		#endregion
		
		
	  	
		#region Find By Dynamic Methods
		#region Find
		
		/// <summary>
		/// Gets rows from the DataSource using dynamic SQL.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/>  used for querying data to include in the results.</param>
		/// <param name="orderBy">An expression that you can use to sort the returned rows in ascending or descending case. For example, "ORDER BY BugID DESC, SortID ASC". This defaults to null.</param>
		/// <returns>Returns a typed collection of <see cref="RegistroServidor"/> objects.</returns>
		public override TList<RegistroServidor> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
		    SqlFilterParameterCollection sqlParams = null;
			
			// A null filter becomes an empty collection, so Find returns every row.
			if(parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
            // The column enum and order-by expression shape the dynamic query. The filter values
            // are bound as parameters below, not written into the text.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RegistroServidor_Find_Dynamic", typeof(RegistroServidorColumn), sqlParams, orderBy);
            
			for(int i=0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				// Each filter value is bound under the name chosen by the filter builder, so names
				// must match the placeholders in the built query.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			TList<RegistroServidor> entityList = new TList<RegistroServidor>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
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

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
            }
            finally
            {
                if (reader!= null) reader.Close();
                commandWrapper = null;
            }
			
			return entityList;
        }
        #endregion
        
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// BulkInsert 
		/// using the System.Data.SqlClient.SqlBulkCopy class.
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">System.Collections.Generic.List{RegistroServidor} instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.RegistroServidor> entities)
		{
	
			SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// open. Otherwise it opens its own connection, and its rows are not part of any
			// transaction passed in.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction sqlTransaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server check constraints during the copy instead of
				// skipping them.
				bulkCopy =  new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy =  new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds: 360 gives six minutes before the copy is abandoned.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "RegistroServidor";

			DataTable dataTable = new DataTable();
			DataColumn column;
			DataRow row;
			// Create new DataColumn, set DataType, ColumnName and add to DataTable.
			column = dataTable.Columns.Add("IdRegistroServidor", typeof(System.Int32));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("Nombre", typeof(System.String));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("Descripcion", typeof(System.String));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("CadenaConexion", typeof(System.String));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("Observaciones", typeof(System.String));
			column.AllowDBNull = true;

			column = dataTable.Columns.Add("ServerType", typeof(System.String));
			column.AllowDBNull = true;

			// Columns are mapped by name, so the DataTable column order need not match the
			// destination table.
			bulkCopy.ColumnMappings.Add("IdRegistroServidor", "IdRegistroServidor");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("CadenaConexion", "CadenaConexion");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("ServerType", "ServerType");
			foreach (RegistroServidor entity in entities)
			{
				// Only entities in the Added state are copied. Loaded, modified or deleted ones
				// are skipped.
				if (entity.EntityState != EntityState.Added)
					continue;

				row = dataTable.NewRow();
						 
				// The key comes from the entity, so callers must assign unique ids before the
				// copy.
				row["IdRegistroServidor"] = entity.IdRegistroServidor;
				row["Nombre"] = entity.Nombre;
				row["Descripcion"] = entity.Descripcion;
				row["CadenaConexion"] = entity.CadenaConexion;
				row["Observaciones"] = entity.Observaciones;
				row["ServerType"] = entity.ServerType;
				dataTable.Rows.Add(row);
			}

			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// AcceptChanges runs only after WriteToServer returns. If the copy throws, the
			// entities stay Added and can be sent again.
			foreach (RegistroServidor entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;

				entity.OriginalIdRegistroServidor = entity.IdRegistroServidor;
				entity.AcceptChanges();
			}
		}

        #endregion

		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="RegistroServidor"/> object.
		/// </summary>		
        /// <remarks> After inserting into the datasource, the <see cref="EntityBase.Key"/> property of <c>entity</c> will be updated 
        /// to match the newly inserted row in the datasource.
		/// <para>
        /// Primary Key values must be set, if the column is an Identity column, the SQL Syntax must be correct.
		/// </para>
        /// </remarks>
        /// <example>
        /// <code>
        /// // Create a new row in the DataSource.
		/// provider.Save(transactionManager, entity);
        /// </code>
        /// </example>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="RegistroServidor"/> instance.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.RegistroServidor entity)
		{
			// Create CommandWrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RegistroServidor_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is supplied by the caller and nothing is read back from the procedure, so
			// the entity keeps the id it was given.
			database.AddInParameter(commandWrapper, "@IdRegistroServidor", DbType.Int32, entity.IdRegistroServidor);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@CadenaConexion", DbType.String, entity.CadenaConexion);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@ServerType", DbType.String, entity.ServerType);
		    TList<LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(RegistroServidor));
		    if (customColumns != null)
		    {
				foreach (LineaTabla column in customColumns)
				{
					// Each custom field is passed as "@" plus its field name, with its type taken
					// from IdCampoSource. The procedure must declare a matching parameter for
					// every one.
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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

			// Once the key is inserted it becomes the original key, so a later Update finds this
			// row.
			entity.OriginalIdRegistroServidor = entity.IdRegistroServidor;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Returns true when the procedure reports at least one affected row and false when it
			// reports zero.
			return (System.Convert.ToBoolean(results));
		}

		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="RegistroServidor"/> object to update.</param>
        /// <remarks>
        /// Be sure the Entity Primary Key(s) are configured as follows, in order for the update to work.
        /// From the MSDN documentation:
        /// <para>
        /// A stored procedure must contain the primary key column of the table that's being updated.
        /// Also, columns being updated must all exist in the table.
        /// To optimistically check for concurrency, the rowversion column must be included
        /// as a search parameter in the WHERE clause (if the WHERE clause is included).
        /// </para>
        /// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <example>
		/// <code>
		/// // Create an instance of the entity.
		/// Employee entity = new Employee();
		/// // Set the id of the row to update. OriginalEmployeeID is the backup id.
		/// // This could be set to a different value to update a different row.
		/// entity.EmployeeID = entity.OriginalEmployeeID;
		/// // Set the value to update.
		/// entity.FirstName = "NewValue";
		/// // Update the row in the database.
		/// provider.Update(transactionManager, entity);
		/// </code>
		/// </example>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.RegistroServidor entity)
		{		
			// Create CommandWrapper
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RegistroServidor_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdRegistroServidor", DbType.Int32, entity.IdRegistroServidor);
			// Both the current and the original key are sent, so the procedure can find the row by
			// the old key and write the new one.
			database.AddInParameter(commandWrapper, "@OriginalIdRegistroServidor", DbType.Int32, entity.OriginalIdRegistroServidor);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@CadenaConexion", DbType.String, entity.CadenaConexion);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@ServerType", DbType.String, entity.ServerType);
		    TList<LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(RegistroServidor));
		    if (customColumns != null)
		    {
				foreach (LineaTabla column in customColumns)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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

			// After the update the current key becomes the original, so the next update finds the
			// row by its new key.
			entity.OriginalIdRegistroServidor = entity.IdRegistroServidor;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));			
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}		

		#endregion

		#region Deep Save Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.RegistroServidor object
		/// with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.RegistroServidor"/> instance</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method. 
		/// Either <c>Include</c> or <c>Exclude</c>.</param>
		/// <param name="childTypes">List of child types to save.</param>
		/// <param name="innerList">A list of child types that have already been loaded 
		/// when the Deep* method was called in the <see cref="DataRepository"/> instance..</param>
		/// <returns>Returns true if operation was successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.RegistroServidor entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
			{
				return false;
			}
			
			// A parent that is not deleted is saved before its children, so they can take its key.
			// A deleted parent is saved only after the child collections, so dependent rows are
			// handled before the parent row goes.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// Update each child parent id with the real parent id (mostly useful on insert)

			if (CanDeepSave(entity.ConsultaCollection, "List<Consulta>|ConsultaCollection", deepSaveType, innerList))
			{
				foreach (Consulta child in entity.ConsultaCollection)
				{
					// A child linked to its own parent object takes that object's key. Otherwise
					// it takes this entity's key, which after an insert is the one just saved.
					if(child.IdRegistroServidorSource != null)
					{
						child.IdRegistroServidor = child.IdRegistroServidorSource.IdRegistroServidor;
					}
					else
					{
						child.IdRegistroServidor = entity.IdRegistroServidor;
					}

				}
				
				// The child provider is called even when the collection is empty but has pending
				// deletions, so removed children still reach the data source.
				if (entity.ConsultaCollection.Count > 0 || entity.ConsultaCollection.DeletedItems.Count > 0)
				{
				
					deepHandles.Add("ConsultaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Consulta >)DataRepository.ConsultaProvider.DeepSave,
						new object[] { transactionManager, entity.ConsultaCollection, deepSaveType, childTypes, innerList }
					));
				
				}
			}

			if (CanDeepSave(entity.CentrosProductivosCollection, "List<CentrosProductivos>|CentrosProductivosCollection", deepSaveType, innerList))
			{
				foreach (CentrosProductivos child in entity.CentrosProductivosCollection)
				{
					if(child.IdRegistroServidorSource != null)
					{
						child.IdRegistroServidor = child.IdRegistroServidorSource.IdRegistroServidor;
					}
					else
					{
						child.IdRegistroServidor = entity.IdRegistroServidor;
					}

				}
				
				if (entity.CentrosProductivosCollection.Count > 0 || entity.CentrosProductivosCollection.DeletedItems.Count > 0)
				{
				
					deepHandles.Add("CentrosProductivosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< CentrosProductivos >)DataRepository.CentrosProductivosProvider.DeepSave,
						new object[] { transactionManager, entity.CentrosProductivosCollection, deepSaveType, childTypes, innerList }
					));
				
				}
			}

			if (deepHandles != null)
			{
				foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					// Child saves run only after both collections have had their parent keys
					// rewritten.
					pair.Key.DynamicInvoke(pair.Value as Object[]);
				}
				deepHandles = null;
			}
			
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			return true;
		}
		#endregion

	} // end class
	
	#region RegistroServidorFilterBuilder
	
	/// <summary>
	/// Used to create a collection of SqlFilterParameter objects.
	/// Support class for the Find method.
	/// </summary>
	[CLSCompliant(true)]
	public class RegistroServidorFilterBuilder : SqlFilterBuilder<RegistroServidorColumn>
	{
		#region Constructors
		/// <summary>Constructor</summary>
		public RegistroServidorFilterBuilder() : base() { }
		/// <summary>Constructor</summary>
		public RegistroServidorFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>Constructor</summary>
		public RegistroServidorFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion RegistroServidorFilterBuilder
	
	#region RegistroServidorParameterBuilder
	
	/// <summary>
	/// Used to create a collection of SqlFilterParameter objects.
	/// Support class for the Find method.
	/// </summary>
	[CLSCompliant(true)]
	public class RegistroServidorParameterBuilder : ParameterizedSqlFilterBuilder<RegistroServidorColumn>
	{
		#region Constructors
		/// <summary>Constructor</summary>
		public RegistroServidorParameterBuilder() : base() { }
		/// <summary>Constructor</summary>
		public RegistroServidorParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		/// <summary>Constructor</summary>
		public RegistroServidorParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion RegistroServidorParameterBuilder
		
} // end namespace
