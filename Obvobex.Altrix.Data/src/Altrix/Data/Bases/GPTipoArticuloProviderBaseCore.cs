using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Security.Permissions;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is a Data Access Object (DAO). It contains methods that interact with the database directly using a stored procedure.
	/// </summary>
	public class GPTipoArticuloProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPTipoArticulo, Obvobex.Altrix.Model.GPTipoArticuloKey>
	{	
		#region Variable Declarations

		private string _connectionString;
		#endregion
		
		#region Constructors
		public GPTipoArticuloProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
	
		
		
		#region Properties
		public string ConnectionString
		{
			get { return _connectionString; }
			// Each method builds its own SqlDatabase from this value, so a change applies to every
			// later call.
			set { _connectionString = value; }
		}
		#endregion

		#region Get List of Entities

		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPTipoArticulo objects.</returns>
		public override TList<Obvobex.Altrix.Model.GPTipoArticulo> GetAll(TransactionManager transactionManager)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoArticulo_Get_List");
			IDataReader _localReader = null;
			TList<Obvobex.Altrix.Model.GPTipoArticulo> ret = new TList<Obvobex.Altrix.Model.GPTipoArticulo>();
		
			try
			{
				OnDataRequesting( new CommandEventArgs(commandWrapper, "GetAll", ret) );
				
				 // With a transaction manager the command runs on its open connection and
				 // transaction; otherwise it uses its own connection.
				 if (transactionManager != null)
				 {
					_localReader = Utility.ExecuteReader(
						transactionManager, 
						commandWrapper
						);
				 }
				 else
				 {
					_localReader = Utility.ExecuteReader(
						database, 
						commandWrapper
						);
				 }
				
				// Fill appends to ret, which was handed to OnDataRequesting, so handlers see the
				// same list that is returned.
				Fill(_localReader, ret);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", ret));
			}
			finally
			{
				// The reader is closed in finally so the connection is released even when Fill or
				// an event handler throws.
				if (null != _localReader) { _localReader.Close(); }
				
				
				commandWrapper = null;
				
			}

			return ret;
		}

		#endregion
		
		#region GetByIdOperacionFromOperacionTipoArticulo
		
		/// <summary>
		///	Get rows from the datasource via stored procedure GPTipoArticulo_GetByIdOperacionFromOperacionTipoArticulo using a *N to *N relationship table.
		/// </summary> 
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPTipoArticulo objects.</returns>
		public TList<Obvobex.Altrix.Model.GPTipoArticulo> GetByIdOperacionFromOperacionTipoArticulo(System.Int32 _idOperacion)
		{
			return GetByIdOperacionFromOperacionTipoArticulo(null, _idOperacion);
		}
        
		/// <summary>
		///	Get rows from the datasource via stored procedure GPTipoArticulo_GetByIdOperacionFromOperacionTipoArticulo using a *N to *N relationship table.
		/// </summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPTipoArticulo objects.</returns>
		public TList<Obvobex.Altrix.Model.GPTipoArticulo> GetByIdOperacionFromOperacionTipoArticulo(TransactionManager transactionManager, System.Int32 _idOperacion)
		{		
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoArticulo_GetByIdOperacionFromOperacionTipoArticulo");
			TList<Obvobex.Altrix.Model.GPTipoArticulo> ret = new TList<Obvobex.Altrix.Model.GPTipoArticulo>();
			// The relation table filters article types linked to one operation; an id with no
			// links gives an empty list, not null.
			database.AddInParameter(commandWrapper, "@IdOperacion", System.Data.DbType.Int32, _idOperacion);
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdOperacionFromOperacionTipoArticulo", ret) );
			IDataReader _localReader = null;
		
			try
			{
				 if (transactionManager != null)
				 {
					_localReader = Utility.ExecuteReader(
						transactionManager, 
						commandWrapper
						);
				 }
				 else
				 {
					_localReader = Utility.ExecuteReader(
						database, 
						commandWrapper
						);
				 }
				
				Fill(_localReader, ret);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacionFromOperacionTipoArticulo", ret));
			}
			finally
			{
				if (null != _localReader) { _localReader.Close(); }
				
				
				commandWrapper = null;
				
			}

			return ret;
		}
    	#endregion
    	
		#region Delete Methods

		/// <summary>	
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.Data.DataException"/>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoArticuloKey key)
		{
			// Composite key overloads reduce to the single IdTipoArticulo column.
			return Delete(transactionManager, key.IdTipoArticulo);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="_idTipoArticulo"></param>
		/// <remarks>
		/// Uses a new connectionstring/transactionmanager for the operation. 
		/// If a method with the same name and an additional transactionmanager object exists, 
		/// that method should be used if integrity of the transaction is important.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>/// <exception cref="System.Data.DataException"/>
		public bool Delete(System.Int32 _idTipoArticulo)
		{
			return Delete(null, _idTipoArticulo);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoArticulo"></param>
		/// <remarks>
		/// This method is useful if you need to do several operations as a single unit.
		/// To end a transaction, see the <see cref="TransactionManager.Commit()"/> and 
		/// <see cref="TransactionManager.Rollback()"/> methods.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>/// <exception cref="System.Data.DataException"/>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idTipoArticulo)
		{		
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoArticulo_Delete");


			// The row is deleted by IdTipoArticulo alone; related rows are not removed here.
			database.AddInParameter(commandWrapper, "@IdTipoArticulo", System.Data.DbType.Int32, _idTipoArticulo);
			OnDataRequesting( new CommandEventArgs(commandWrapper, "Delete") );
			int results = 0;
		
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(
					transactionManager, 
					commandWrapper
					);
			}
			else
			{
				results = Utility.ExecuteNonQuery(
					database, 
					commandWrapper
					);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));	
			// Zero affected rows returns false, for example when the key does not exist.
			if (results == 0) { return false; }
			
			commandWrapper = null;
			// Any non-zero count converts to true, including a negative count returned when row
			// counting is turned off in the procedure.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Index Functions


		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <exception cref="System.Data.DataException"/>
		public override Obvobex.Altrix.Model.GPTipoArticulo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoArticuloKey key)
		{
			// Lookup by key is delegated to the index method, so a missing row yields null here
			// too.
			return GetByIdTipoArticulo(transactionManager, key.IdTipoArticulo);
		}

		/// <summary>
		/// Gets rows from the datasource based on the primary key PK_GPTipoArticulo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoArticulo"></param>
		/// <remarks>
		/// This method is useful if you need to do several operations as a single unit.
		/// To end a transaction, see the <see cref="TransactionManager.Commit()"/> and 
		/// <see cref="TransactionManager.Rollback()"/> methods.
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.GPTipoArticulo GetByIdTipoArticulo(TransactionManager transactionManager, System.Int32 _idTipoArticulo)
		{		
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoArticulo_GetByIdTipoArticulo");
			TList<Obvobex.Altrix.Model.GPTipoArticulo> ret = new TList<Obvobex.Altrix.Model.GPTipoArticulo>();
			database.AddInParameter(commandWrapper, "@IdTipoArticulo", System.Data.DbType.Int32, _idTipoArticulo);
			OnDataRequesting( new CommandEventArgs(commandWrapper, "GetByIdTipoArticulo", ret) );
			IDataReader _localReader = null;
		
			try
			{
				 if (transactionManager != null)
				 {
					_localReader = Utility.ExecuteReader(
						transactionManager, 
						commandWrapper
						);
				 }
				 else
				 {
					_localReader = Utility.ExecuteReader(
						database, 
						commandWrapper
						);
				 }
				
				Fill(_localReader, ret);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoArticulo", ret));
			}
			finally
			{
				if (null != _localReader) { _localReader.Close(); }
				
				
				commandWrapper = null;
				
			}
			
			// Exactly one row is the expected result for a primary key lookup.
			if (ret.Count == 1)
			{
				return ret[0];
			}
			else if (ret.Count == 0)
			{
				// No matching row gives null rather than an exception, so callers must check for
				// null.
				return null;
			}
			else
			{
				// More than one row for a single key means the data or procedure breaks the key
				// rule, so this is treated as an error.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		

		#endregion

		#region Fill Methods
		
        /// <summary>
        /// Fills a typed collection from the <see cref="IDataReader"/>.
        /// </summary>
        /// <param name="reader"><see cref="IDataReader"/> object to read from.</param>
        /// <param name="rows">Collection to fill.</param>
        /// <returns>A typed collection of <see cref="GPTipoArticulo"/> objects.</returns>
        public static TList<Obvobex.Altrix.Model.GPTipoArticulo> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.GPTipoArticulo> rows)
        {
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPTipoArticulo));

            // List-changed notifications are switched off during the load so bound consumers see
            // one refresh at the end, not one per row.
            rows.RaiseListChangedEvents = false;
            while (reader.Read())
            {
                Obvobex.Altrix.Model.GPTipoArticulo c = new Obvobex.Altrix.Model.GPTipoArticulo();
                // Entity events are suppressed while fields are assigned, so loading a row does
                // not look like a user edit.
                c.SuppressEntityEvents = true;
                // Columns are read by position, so the procedure must return IdTipoArticulo,
                // Nombre and Abreviatura as its first three columns in that order.
                c.IdTipoArticulo = (System.Int32)reader[0];
                // The original key is copied from the loaded key so a later Update can find the
                // row even if IdTipoArticulo is changed in memory.
                c.OriginalIdTipoArticulo = c.IdTipoArticulo;
                // A direct cast to string throws on a database NULL, so Nombre and Abreviatura
                // must be non-null in the result set.
                c.Nombre = (System.String)reader[1];
                c.Abreviatura = (System.String)reader[2];
				if (customFields != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla customField in customFields)
					{
						// Custom fields are looked up by column name; GetOrdinal throws if a
						// configured field is absent from the result set.
						c.CustomFields[ customField.Campo ] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
                // AcceptChanges marks the freshly loaded entity as unchanged, so saving it without
                // edits sends nothing.
                c.AcceptChanges();
                c.SuppressEntityEvents = false;
                
                rows.Add(c);
            }
            // Notifications are turned back on only after a normal exit; if a read throws, the
            // list stays with events disabled.
            rows.RaiseListChangedEvents = true;
            return rows;
        }
        
		/// <summary>
		/// Refreshes the <see cref="Entity"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object to read from.</param>
		/// <param name="entity">Entity object to sync.</param>
        public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPTipoArticulo entity)
        {
            // An empty reader leaves the entity untouched and raises no error.
            if (!reader.Read()) return;
            
			 entity.IdTipoArticulo = (System.Int32)reader[0];
			 // The original key is read by name while the other fields use positions, so the
			 // column must be named IdTipoArticulo.
			 entity.OriginalIdTipoArticulo = (System.Int32)reader["IdTipoArticulo"];
			 entity.Nombre = (System.String)reader[1];
			 entity.Abreviatura = (System.String)reader[2];
            entity.AcceptChanges();
        }
		
		/// <summary>
		/// Refreshes the <see cref="Entity"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to read from.</param>
		/// <param name="entity">Entity object to sync.</param>
        public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPTipoArticulo entity)
		{
			// Only the first row of the first table is used; an empty table throws rather than
			// returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoArticulo = (System.Int32)dataRow["IdTipoArticulo"];
			entity.OriginalIdTipoArticulo = (System.Int32)dataRow["IdTipoArticulo"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Abreviatura = (System.String)dataRow["Abreviatura"];
			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
		/// <remarks>
        /// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
        /// </remarks>
        /// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">The <see cref="GPTipoArticulo"/> object to load.</param>
        /// <param name="deep">Boolean. If <c>false</c>, It will return ONLY this entity. If <c>true</c>, it will automatically lazyload all nested/association properties.</param>
        /// <param name="deepLoadType">A <see cref="DeepLoadType"/> enimuration value.
        /// This is usually set to <c>DeepLoadType.IncludeChildren</c> to include only those specified collections to DeepLoad.
        /// You can also set to <c>DeepLoadType.ExcludeChildren</c> to specify that the specified collections to DeepLoad should be excluded.</param>
		/// <param name="childTypes">
		/// <para>A strongly typed <code>System.Type[]</code> array that contains the collection name and the associated type we wish to 'include' or 'exclude'.</para>
		/// <para><code>
		/// <![CDATA[
		///		// load the GPTipoArticulo object with just the Employee collection
		///		// DeepLoadType.IncludeChildren tells the DeepLoad() method to only load the types specified in the Type[]
		///		 DataRepository.GPTipoArticuloProvider.DeepLoad(transactionManager, entity, true, DeepLoadType.IncludeChildren, DataRepository.GPTipoArticuloProvider.GetType());
		///	
		///		// load the GPTipoArticulo object with the Employee collection, 
		///		// and each Employee's 'NestedEmployees' child collection
		///		 DataRepository.GPTipoArticuloProvider.DeepLoad(transactionManager, entity, true, DeepLoadType.IncludeChildren, DataRepository.GPTipoArticuloProvider.GetType(), DataRepository.EmployeeProvider.GetType());
		/// ]]>	 
		/// </code>
		/// </para>
		/// </param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance.</param>
		public override  void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoArticulo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

			// Child loads are queued here and run only after all three collections are assigned,
			// so nested loads see a complete parent.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			#region GPArticuloCollection

			if (CanDeepLoad(entity, "List<GPArticulo>|GPArticuloCollection", deepLoadType, innerList))
			{
				// The collection is always replaced by a fresh query, discarding unsaved in-memory
				// children.
				entity.GPArticuloCollection = DataRepository.GPArticuloProvider.GetByIdTipoArticulo(transactionManager, entity.IdTipoArticulo);
			
				// Nested loading is skipped for empty collections, avoiding calls that would have
				// nothing to load.
				if (deep && entity.GPArticuloCollection.Count > 0)
				{
					deepHandles.Add("GPArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPArticulo>) DataRepository.GPArticuloProvider.DeepLoad,
						new object[] { transactionManager, entity.GPArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
		
			#endregion 

			#region OperacionTipoArticuloCollection

			if (CanDeepLoad(entity, "List<OperacionTipoArticulo>|OperacionTipoArticuloCollection", deepLoadType, innerList))
			{
				entity.OperacionTipoArticuloCollection = DataRepository.OperacionTipoArticuloProvider.GetByIdTipoArticulo(transactionManager, entity.IdTipoArticulo);
			
				if (deep && entity.OperacionTipoArticuloCollection.Count > 0)
				{
					deepHandles.Add("OperacionTipoArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.OperacionTipoArticulo>) DataRepository.OperacionTipoArticuloProvider.DeepLoad,
						new object[] { transactionManager, entity.OperacionTipoArticuloCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}		
		
			#endregion 
			
			#region IdOperacionOperacionCollection_From_OperacionTipoArticulo
			if (CanDeepLoad(entity, "List<Operacion>|IdOperacionOperacionCollection_From_OperacionTipoArticulo", deepLoadType, innerList))
			{
				entity.IdOperacionOperacionCollection_From_OperacionTipoArticulo = DataRepository.OperacionProvider.GetByIdTipoArticuloFromOperacionTipoArticulo(transactionManager, entity.IdTipoArticulo);
			
				// This branch tests for null rather than a count, so an empty list still queues a
				// nested load.
				if (deep && entity.IdOperacionOperacionCollection_From_OperacionTipoArticulo != null)
				{
					deepHandles.Add("IdOperacionOperacionCollection_From_OperacionTipoArticulo",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Operacion>) DataRepository.OperacionProvider.DeepLoad,
						new object[] { transactionManager, entity.IdOperacionOperacionCollection_From_OperacionTipoArticulo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			// Execute all DeepLoad Methods
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// Each queued handler receives the transaction and the same DeepSession, which
				// CanDeepLoad uses to avoid revisiting collections.
				pair.Key.DynamicInvoke( pair.Value as Object[] );
			}
			deepHandles = null;
		}		
		#endregion
		
		#region Find Methods

        /// <summary>
        ///	Gets rows from the datasource based on the supplied <see cref="IFilterParameterCollection"/> parameters.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="parameters">Filter parameters. For queries joined against other tables</param>
        /// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPTipoArticulo objects.</returns>
		public override TList<Obvobex.Altrix.Model.GPTipoArticulo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;

			// A null filter becomes an empty parameter collection, so the dynamic search runs with
			// no conditions.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();			
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}

		    SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum and order-by text are passed so the command builder can form the
			// dynamic query from known columns.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoArticulo_Find_Dynamic", typeof(GPTipoArticuloColumn), sqlParams, orderBy);
			SqlFilterParameter parm;
			
			TList<Obvobex.Altrix.Model.GPTipoArticulo> ret = new TList<Obvobex.Altrix.Model.GPTipoArticulo>();
			
			// Create Input Parameters
			for (int i = 0; i < sqlParams.Count; i++)
			{
				parm = sqlParams[i];
				// Each filter value is added as a typed parameter, in collection order, matching
				// the names the command builder produced.
				database.AddInParameter(commandWrapper, parm.Name, parm.DbType, parm.GetValue());
			}

			OnDataRequesting( new CommandEventArgs(commandWrapper, "Find", ret) );
			IDataReader _localReader = null;
		
			try
			{
				 if (transactionManager != null)
				 {
					_localReader = Utility.ExecuteReader(
						transactionManager, 
						commandWrapper
						);
				 }
				 else
				 {
					_localReader = Utility.ExecuteReader(
						database, 
						commandWrapper
						);
				 }
				
				Fill(_localReader, ret);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", ret));
			}
			finally
			{
				if (null != _localReader) { _localReader.Close(); }
				
				
				commandWrapper = null;
				
			}

			return ret;
		}

		#endregion
			
        #region BulkInsert

        public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPTipoArticulo> entities)
        {
            SqlBulkCopy bulk = null;
            // When a transaction is open the bulk copy joins its connection and transaction, so
            // the rows commit or roll back with the other work.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server validate constraints during the copy instead
                // of skipping them.
                bulk = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, trans);
            }
            else
            {
                // Without an open transaction the bulk copy opens its own connection and commits
                // on its own.
                bulk = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
            }

            // Timeout is in seconds, giving a large batch up to six minutes.
            bulk.BulkCopyTimeout = 360;
            bulk.DestinationTableName = "GPTipoArticulo";
            
            DataTable dt = new DataTable();

            DataColumn Column0 = dt.Columns.Add("IdTipoArticulo", typeof(System.Int32));
            // Non-null columns mirror the casts in Fill, which require all three values to be
            // present.
            Column0.AllowDBNull = false;
            DataColumn Column1 = dt.Columns.Add("Nombre", typeof(System.String));
            Column1.AllowDBNull = false;
            DataColumn Column2 = dt.Columns.Add("Abreviatura", typeof(System.String));
            Column2.AllowDBNull = false;

			// Mappings are by name, so table column order does not need to match the destination.
			bulk.ColumnMappings.Add("IdTipoArticulo", "IdTipoArticulo");
			bulk.ColumnMappings.Add("Nombre", "Nombre");
			bulk.ColumnMappings.Add("Abreviatura", "Abreviatura");
            
            
            foreach (Obvobex.Altrix.Model.GPTipoArticulo entity in entities)
            {
            	// Only entities in the Added state are copied; modified or deleted entities in the
            	// same list are ignored.
            	if (entity.EntityState == EntityState.Added)
            	{
				DataRow row = dt.NewRow();
				row["IdTipoArticulo"] = entity.IdTipoArticulo;
				row["Nombre"] = entity.Nombre;
				row["Abreviatura"] = entity.Abreviatura;
				// Custom fields are not placed in the table, so they are not written by a bulk
				// insert.
				dt.Rows.Add(row);
				}
            }
            
            // An empty selection still calls WriteToServer with a table of zero rows.
            try
            {
                bulk.WriteToServer(dt);
            }
            finally
            {
                bulk.Close();
            }
            
            // States are accepted only after the whole copy succeeds; if WriteToServer throws,
            // every entity stays Added and can be retried.
            foreach (Obvobex.Altrix.Model.GPTipoArticulo entity in entities)
            {
            	if (entity.EntityState == EntityState.Added)
            	{
					entity.OriginalIdTipoArticulo = entity.IdTipoArticulo;
					entity.AcceptChanges();
            	}
			}
        }
        #endregion
        
		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="GPTipoArticulo"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="GPTipoArticulo"/> object to insert.</param>
		/// <returns>A <see cref="bool"/> indicating whether the Insert succeeded or not.</returns>		
		public override bool Insert(TransactionManager transactionManager,Obvobex.Altrix.Model.GPTipoArticulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoArticulo_Insert");
		
            // OnDataRequesting is raised before parameters are added, so handlers see the command
            // without its values.
            OnDataRequesting( new CommandEventArgs(commandWrapper, "Insert", entity) );
      
			// The key is supplied by the caller, not generated, so IdTipoArticulo must be set
			// before insert.
			database.AddInParameter(commandWrapper, "@IdTipoArticulo", System.Data.DbType.Int32, entity.IdTipoArticulo);
			database.AddInParameter(commandWrapper, "@Nombre", System.Data.DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Abreviatura", System.Data.DbType.String, entity.Abreviatura);

			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPTipoArticulo));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla customField in customFields)
				{
					// Each custom field becomes a parameter named after its column, so the
					// procedure must accept a matching parameter for every configured field.
					database.AddInParameter( commandWrapper, "@" + customField.Campo, Obvobex.Altrix.Data.Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[ customField.Campo ] );
				}
			}
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(
					transactionManager, 
					commandWrapper
					);
			}
			else
			{
				results = Utility.ExecuteNonQuery(
					database, 
					commandWrapper
					);
			}

				// After insert the original key equals the current one, so a following Update
				// targets the new row.
				entity.OriginalIdTipoArticulo = entity.IdTipoArticulo;
			
		  
			// The entity is marked unchanged even when the procedure reports zero rows, so callers
			// must check the returned value.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);			
		}
		#endregion
		
		#region Update Methods
		
        /// <summary>
        /// Updates the specified entity.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">The <see cref="GPTipoArticulo"/> object to update.</param>
        /// <returns>True if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager,Obvobex.Altrix.Model.GPTipoArticulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPTipoArticulo_Update");
		
            OnDataRequesting( new CommandEventArgs(commandWrapper, "Update", entity) );
			database.AddInParameter(commandWrapper, "@IdTipoArticulo", System.Data.DbType.Int32, entity.IdTipoArticulo);
			// Passing the original key lets the procedure locate the row when IdTipoArticulo
			// itself has been changed.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoArticulo", System.Data.DbType.Int32, entity.OriginalIdTipoArticulo);
			database.AddInParameter(commandWrapper, "@Nombre", System.Data.DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Abreviatura", System.Data.DbType.String, entity.Abreviatura);

			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPTipoArticulo));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla customField in customFields)
				{
					database.AddInParameter( commandWrapper, "@" + customField.Campo, Obvobex.Altrix.Data.Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[ customField.Campo ] );
				}
			}
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(
					transactionManager, 
					commandWrapper
					);
			}
			else
			{
				results = Utility.ExecuteNonQuery(
					database, 
					commandWrapper
					);
			}
			
			// After the update the stored key becomes the baseline for the next change to the key.
			entity.OriginalIdTipoArticulo = entity.IdTipoArticulo;
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after OnDataRequested, so handlers still see the entity in its
			// modified state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region DeepSave Method

        /// <summary>
        /// Deep Save the entire object graph of the GPTipoArticulo object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
		/// <remarks>
        /// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
        /// </remarks>
        /// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPTipoArticulo"/> object to save.</param>
        /// <param name="deepSaveType">A <see cref="DeepSaveType"/> enimulation. This is usually set to <c>DeepSaveType.ExcludeChildren</c> but you can also &quot;Include&quot; <c>DeepSaveType.IncludeChildren</c> those collections you wish to be saved.</param>
        /// <param name="childTypes">
		/// <para>A strongly typed <code>System.Type[]</code> array that contains the collection name and the associated type we wish to 'include' or 'exclude'.</para>
		/// <para><code>
		/// <![CDATA[
		///		// save the GPTipoArticulo object with just the Employee collection
		///		// DeepSaveType.IncludeChildren tells the DeepSave() method to only save the types specified in the Type[]
		///		 DataRepository.GPTipoArticuloProvider.DeepSave(transactionManager, entity, DeepSaveType.IncludeChildren, DataRepository.GPTipoArticuloProvider.GetType());
		///	
		///		// save the GPTipoArticulo object with the all collections except the Employee collection
		///		// DeepSaveType.ExcludeChildren tells the DeepSave() method to save everything except the specified types
		///		 DataRepository.GPTipoArticuloProvider.DeepSave(transactionManager, entity, DeepSaveType.ExcludeChildren, DataRepository.GPTipoArticuloProvider.GetType());
		/// ]]>	 
		/// </code>
		/// </para>
		/// </param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPTipoArticulo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
	
			// A live parent is saved before its children so that rows referencing IdTipoArticulo
			// find it in the database.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}			
			 
			// Save each deep property    
  
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region IdOperacionOperacionCollection_From_OperacionTipoArticulo
			if (CanDeepSave(entity.IdOperacionOperacionCollection_From_OperacionTipoArticulo, "List<Operacion>|IdOperacionOperacionCollection_From_OperacionTipoArticulo", deepSaveType, innerList))
			{
			
				// A collection with only deleted items still needs saving so those deletions reach
				// the database.
				if (entity.IdOperacionOperacionCollection_From_OperacionTipoArticulo.Count > 0 || entity.IdOperacionOperacionCollection_From_OperacionTipoArticulo.DeletedItems.Count > 0)
				{			
					// Linked operations are saved directly before their own deep save is queued.
					DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionOperacionCollection_From_OperacionTipoArticulo); 
					deepHandles.Add("IdOperacionOperacionCollection_From_OperacionTipoArticulo",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Operacion>) DataRepository.OperacionProvider.DeepSave,
						new object[] { transactionManager, entity.IdOperacionOperacionCollection_From_OperacionTipoArticulo, deepSaveType, childTypes, innerList }
					));
				}			
			}
			#endregion 		

    
			#region GPArticuloCollection
			if (CanDeepSave(entity.GPArticuloCollection, "List<GPArticulo>|GPArticuloCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.GPArticulo item in entity.GPArticuloCollection)
				{
					if(item.IdTipoArticuloSource != null)
					{
						// A child with a loaded parent object takes the key from that object;
						// otherwise it takes the key of this article type.
						item.IdTipoArticulo = item.IdTipoArticuloSource.IdTipoArticulo;
					}
					else 
					{
						item.IdTipoArticulo = entity.IdTipoArticulo;
					}
					
				}
					
				if (entity.GPArticuloCollection.Count > 0 || entity.GPArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPArticulo>) DataRepository.GPArticuloProvider.DeepSave,
						new object[] { transactionManager, entity.GPArticuloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 				

			#region OperacionTipoArticuloCollection
			if (CanDeepSave(entity.OperacionTipoArticuloCollection, "List<OperacionTipoArticulo>|OperacionTipoArticuloCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.OperacionTipoArticulo item in entity.OperacionTipoArticuloCollection)
				{
					// Link rows take both keys from their loaded source objects; without a type
					// source the row is given this type's key.
					if(item.IdTipoArticuloSource != null)
					{
						item.IdTipoArticulo = item.IdTipoArticuloSource.IdTipoArticulo;
					}
					else
					{
						item.IdTipoArticulo = entity.IdTipoArticulo;
					}
					if(item.IdOperacionSource != null)
					{
						item.IdOperacion = item.IdOperacionSource.IdOperacion;
					}
				}
					
				if (entity.OperacionTipoArticuloCollection.Count > 0 || entity.OperacionTipoArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OperacionTipoArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.OperacionTipoArticulo>) DataRepository.OperacionTipoArticuloProvider.DeepSave,
						new object[] { transactionManager, entity.OperacionTipoArticuloCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 				
			
			// Call Deep Savers for each property in the collection
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// Child saves run after the parent insert or update and before a parent delete.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			// A deleted parent is removed last, after its children have been saved or deleted, so
			// dependent rows no longer block it.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}			
			
			deepHandles = null;
			// True is returned regardless of what the individual saves reported.
			return true;
		}
		
		#endregion
	}
	
	#region GPTipoArticuloFilterBuilder

	/// <summary>
	/// Used to create a strongly typed 'filter' collection that is to be passed into to a DataProvider with 'AND' operators.
	/// </summary>
	[CLSCompliant(true)]
	public class GPTipoArticuloFilterBuilder : SqlFilterBuilder<GPTipoArticuloColumn>
	{	
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoArticuloFilterBuilder"/> class.
		/// </summary>
		public GPTipoArticuloFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoArticuloFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Case insensitive matching?</param>
		public GPTipoArticuloFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoArticuloFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Case insensitive matching?</param>
        /// <param name="useAnd">use and conditions?</param>
		public GPTipoArticuloFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
		
	#endregion
	
	#region GPTipoArticuloParameterBuilder
	
	/// <summary>
	/// Used to create a strongly typed 'filter' collection that is to be passed into to a DataProvider an 'IN' or 'NOT IN' clause.
	/// </summary>
	[CLSCompliant(true)]
	public class GPTipoArticuloParameterBuilder : ParameterizedSqlFilterBuilder<GPTipoArticuloColumn>
	{	
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoArticuloParameterBuilder"/> class.
		/// </summary>
		public GPTipoArticuloParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoArticuloParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Case insensitive matching?</param>
		public GPTipoArticuloParameterBuilder(System.Boolean ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPTipoArticuloParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Case insensitive matching?</param>
        /// <param name="useAnd">use and conditions?</param>
		public GPTipoArticuloParameterBuilder(System.Boolean ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
}
