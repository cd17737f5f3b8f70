using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoCalidadProviderBase"/> implementation.
	/// It provides methods, which can be overridden in subclasses as necessary.
	/// Currently the following subclasses are known:
	///		- TipoCalidadProvider : TipoCalidadProviderBase
	///</summary>
	public class TipoCalidadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoCalidad, Obvobex.Altrix.Model.TipoCalidadKey>
	{
		#region Declarations
	
	
		private string _connectionString = string.Empty;
		
		#endregion
		
		/// <summary>
		/// Method for create TipoCalidadProviderBaseCore instance
		/// </summary>
		/// <param name="connectionString">Connection string to database</param>
		public TipoCalidadProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
        public string ConnectionString
        {
            set { _connectionString = value; }
            get { return _connectionString; }
        }
		
		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region GetAll
		
		/// <summary>
		///		Gets all rows from the data store.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.TipoCalidad objects.</returns>
		public override Obvobex.Altrix.Model.TList<TipoCalidad> GetAll(TransactionManager transactionManager)
		{    
		    // Create Instance of the Database class
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCalidad_Get_List");

			// Execute reader
			IDataReader reader = null;
	
			// Create collection
			Obvobex.Altrix.Model.TList<TipoCalidad> rows = new Obvobex.Altrix.Model.TList<TipoCalidad>();
					
			try
			{
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

			if ( transactionManager != null )
			{
			    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
			    reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			Fill(reader, rows);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;		
		}
				
		#endregion

		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>A <see cref="bool"/> indicating if the operation succeeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCalidadKey key)
		{
			// Both key forms end up in the same Int32 delete.
			return Delete(transactionManager, key.IdTipoCalidad);
		}	
		
			/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoCalidad">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>A <see cref="bool"/> indicating if the operation succeeded.</returns>
		public bool Delete(System.Int32 _idTipoCalidad)
		{
			return Delete(null, _idTipoCalidad);
		}

			/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoCalidad">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>A <see cref="bool"/> indicating if the operation succeeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idTipoCalidad)
		{
			// Create instance of the database object to get the related connection
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCalidad_Delete");

			database.AddInParameter(commandWrapper, "@IdTipoCalidad", DbType.Int32, _idTipoCalidad);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// No affected rows means the key was not found; this returns false and does not throw.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			
			// Any nonzero row count, not only one, is reported as success.
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve. This searches on indexed fields in the table.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.TipoCalidad Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCalidadKey key)
		{
			// Lookup by the key object goes through the primary key query.
			return GetByIdTipoCalidad(transactionManager, key.IdTipoCalidad);
		}
		
				
		/// <summary>
		/// 	Gets rows from the datasource based on the PK__TipoCalid__C2DB9BED0EA330E9 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoCalidad"></param>
		/// <remarks></remarks>
		/// <returns>Returns a single instance of the Obvobex.Altrix.Model.TipoCalidad class.</returns>
		public Obvobex.Altrix.Model.TipoCalidad GetByIdTipoCalidad(TransactionManager transactionManager, System.Int32 _idTipoCalidad)
		{
			// Create instance of the database object to get the related connection
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCalidad_GetByIdTipoCalidad");
			
			// Create collection
			Obvobex.Altrix.Model.TList<TipoCalidad> rows = new Obvobex.Altrix.Model.TList<TipoCalidad>();
			
			database.AddInParameter(commandWrapper, "@IdTipoCalidad", DbType.Int32, _idTipoCalidad);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoCalidad", rows));

			// Execute reader
			IDataReader reader = null;
			
			try
			{
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoCalidad", rows));			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			#region Result Rules	
			// The key should match at most one row. No row gives null rather than an exception,
			// and more than one row throws DataException.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
			#endregion
		}
		
		#endregion
		
		#region Fill
			
		/// <summary>
		/// Fill collection of TipoCalidad class From a DataReader.
		/// </summary>
		/// <param name="reader">The injected instance that is modified.</param>
		/// <param name="rows">The affected collection of entities.</param>
		public static TList<TipoCalidad> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<TipoCalidad> rows)
		{
			// Create collection of LineaTabla
			TList<LineaTabla> cacheLineaTabla = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoCalidad));
			
			// List change events are held back for the whole read and turned back on at the end,
			// so listeners get no event per added row.
			rows.RaiseListChangedEvents = false;
			// read all rows
			while (reader.Read())
			{
				// create a new entity
				TipoCalidad c = new TipoCalidad();
				// Entity events stay off while the columns are copied in, so loading a row does
				// not count as an edit; AcceptChanges below then marks the entity unchanged before
				// events come back on.
				c.SuppressEntityEvents = true;
				// Column positions come from TipoCalidadColumn minus one, so the enum is 1-based
				// and the stored procedure must return IdTipoCalidad and TipoCalidad in that order
				// as its first two columns; reordering either breaks every read.
				c.IdTipoCalidad = (System.Int32)reader[ (int)TipoCalidadColumn.IdTipoCalidad-1];
				// The original key is kept apart from the current key so that a later Update can
				// find the row by its old id even after IdTipoCalidad has been changed.
				c.OriginalIdTipoCalidad = c.IdTipoCalidad;
				c.TipoCalidad = (System.String)reader[ (int)TipoCalidadColumn.TipoCalidad-1];
				
				// set custom fields
				if (cacheLineaTabla != null)
				{
					foreach (LineaTabla lineaTabla in cacheLineaTabla)
					{													
						// Each custom field is read by name, so every field listed for TipoCalidad
						// must be a column in the result set; GetOrdinal throws when one is
						// missing, which means a new custom field needs the List, Get and Find
						// procedures changed at the same time.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}		
				
				#region ApplyPropertyChangedState
				
		        // The entity must be accepted before events are turned back on; in the other order
		        // the freshly loaded row would be reported as modified.
		        c.AcceptChanges();
		        c.SuppressEntityEvents = false;
				#endregion
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity

		/// <summary>
		/// <para>Refreshes the <see cref="Obvobex.Altrix.Model.TipoCalidad"/> object by reloading the DataSource uses SqlDataReader.</para>
		/// </summary>
		/// <param name="reader">The DataSource containing rows data for fill business object.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(IDataReader reader, TipoCalidad entity) 
		{
			// An empty reader leaves the entity untouched, with its pending changes still there.
			if (!reader.Read()) return;
			
			entity.IdTipoCalidad = (System.Int32)reader[(int)TipoCalidadColumn.IdTipoCalidad - 1];
			entity.OriginalIdTipoCalidad = (System.Int32)reader["IdTipoCalidad"];
			entity.TipoCalidad = (System.String)reader[(int)TipoCalidadColumn.TipoCalidad - 1];
			entity.AcceptChanges();
		}
		
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoCalidad"/> object by reloading the DataSource uses DataSet filled by data adapter.
		/// </summary>
		/// <param name="dataSet">The DataSource containing rows data for fill business object.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(DataSet dataSet, TipoCalidad entity)
		{
			// Only the first row of the first table is read; an empty table throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoCalidad = (System.Int32)dataRow["IdTipoCalidad"];
			entity.OriginalIdTipoCalidad = (System.Int32)dataRow["IdTipoCalidad"];
			entity.TipoCalidad = (System.String)dataRow["TipoCalidad"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Method

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoCalidad"/> object to load.</param> 
		/// <param name="deep">Boolean. A flag to indicate if the DeepLoad should continue to fetch children. If set to false, we only load the child FK keys.</param>
		/// <param name="childTypes">Custom Muliple Deep Loading. Pass in an array of the Types to include in the Load, pass null or don't use for N-Level deep loading.</param>
		/// <param name="deepLoadType">
		/// Type of deep load - Exclude Collections, Include Collections + Lazy Loads or Full Load the entire object.
		/// </param>
		/// <param name="innerList">A session of child types that you do not want to reload if encountered during deep loading.
        ///		This happens when dealing with Many-to-Many relationships.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCalidad entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
        {
            if (entity == null)
                return;
            
			#region FormacionCollection
			// Deep load child collections  - Call GetByIdEvaluacionFormacion function			

            Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			// A child collection already loaded is never fetched again, which keeps reloading from
			// wiping changes already made to it.
			if (CanDeepLoad(entity, "List<Formacion>|FormacionCollection", deepLoadType, innerList)
				&& entity.FormacionCollection == null)
			{
				// All three child lists are looked up with this entity's IdTipoCalidad as their
				// foreign key value.
				entity.FormacionCollection = DataRepository.FormacionProvider.GetByIdEvaluacionFormacion(transactionManager, entity.IdTipoCalidad);
				
				if (deep && entity.FormacionCollection.Count > 0)
				{
					deepHandles.Add("FormacionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Formacion >) DataRepository.FormacionProvider.DeepLoad,
					new object[] { transactionManager, entity.FormacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AuditoriaCollection
			// Deep load child collections  - Call GetByIdEvaluacion function			

			if (CanDeepLoad(entity, "List<Auditoria>|AuditoriaCollection", deepLoadType, innerList)
				&& entity.AuditoriaCollection == null)
			{
				entity.AuditoriaCollection = DataRepository.AuditoriaProvider.GetByIdEvaluacion(transactionManager, entity.IdTipoCalidad);
				
				if (deep && entity.AuditoriaCollection.Count > 0)
				{
					deepHandles.Add("AuditoriaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Auditoria >) DataRepository.AuditoriaProvider.DeepLoad,
					new object[] { transactionManager, entity.AuditoriaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AsistenteFormacionCollection
			// Deep load child collections  - Call GetByIdEvaluacionFormacion function			

			if (CanDeepLoad(entity, "List<AsistenteFormacion>|AsistenteFormacionCollection", deepLoadType, innerList)
				&& entity.AsistenteFormacionCollection == null)
			{
				entity.AsistenteFormacionCollection = DataRepository.AsistenteFormacionProvider.GetByIdEvaluacionFormacion(transactionManager, entity.IdTipoCalidad);
				
				if (deep && entity.AsistenteFormacionCollection.Count > 0)
				{
					deepHandles.Add("AsistenteFormacionCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< AsistenteFormacion >) DataRepository.AsistenteFormacionProvider.DeepLoad,
					new object[] { transactionManager, entity.AsistenteFormacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Invoke the deep load of each child collection
			#region DeepLoad Switch
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Children are loaded deeper only after all three lists are fetched, and only for
				// lists that have rows.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
            #endregion 
			
			deepHandles = null;
		}
		#endregion

		#region Find with IFilterParameterCollection

		/// <summary>
		/// Gets a collection of typed entities according to the <see cref="IFilterParameterCollection"/> criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> object which will be transformed to a sql where clause filter.</param>
		/// <param name="orderBy">string - SORT-SPEC ::= SORT-FIELD [ORDER] [`,' SORT-SPEC] SORT_FIELD ::= FIELD_NAME | FIELD_INDEX ORDER ::= `ASC' | `DESC' FIELD_NAME ::= `a-zA-Z_0-9]*' FIELD_INDEX ::= `[1-9]+[0-9]*'.</param>
		/// <returns>A typed collection of Obvobex.Altrix.Model.TipoCalidad objects.</returns>
		public override TList<TipoCalidad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter becomes an empty collection, so Find with no criteria returns every
			// row.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCalidad_Find_Dynamic", typeof(TipoCalidadColumn), sqlParams, orderBy);
			
			// Every filter value is passed as a parameter with the name the filter gave it, so the
			// dynamic procedure text and these parameters must use the same names.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}			
			// Create collection
			Obvobex.Altrix.Model.TList<TipoCalidad> rows = new Obvobex.Altrix.Model.TList<TipoCalidad>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
	#endregion
	
		#region BulkInsert collection
	
		/// <summary>
		/// BulkInsert collection of TipoCalidadProviderBaseCore class by using SqlBulkCopy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The injected collection.</param>
		/// <remarks>For performance</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoCalidad> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A bulk copy inside an open transaction must reuse that transaction's connection and
			// transaction object, or its rows would be outside the caller's commit and rollback.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server check table constraints during the copy, which
                // by default it would not do.
                bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 gives the copy six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoCalidad";
			
			// Create a new datatable with exact DataColumns for the inserting datarows.
			DataTable tableSchema = new DataTable();
				// The DataTable holds only the two base columns, so the bulk path never writes
				// custom fields, unlike Insert and Update.
				DataColumn idTipoCalidadColumn = tableSchema.Columns.Add("IdTipoCalidad", typeof(System.Int32));
				idTipoCalidadColumn.AllowDBNull = false;
			
				DataColumn tipoCalidadColumn = tableSchema.Columns.Add("TipoCalidad", typeof(System.String));
				tipoCalidadColumn.AllowDBNull = false;
			
			
			//Add column mappings
			bulkCopy.ColumnMappings.Add("IdTipoCalidad", "IdTipoCalidad");
			bulkCopy.ColumnMappings.Add("TipoCalidad", "TipoCalidad");
			foreach (TipoCalidad entity in entities)
			{
				// Only entities in the Added state are copied; rows already saved, modified or
				// deleted are skipped. An empty collection still sends an empty table.
				if (entity.EntityState == EntityState.Added)
				{				
					DataRow row = tableSchema.NewRow();
					
					row["IdTipoCalidad"] = entity.IdTipoCalidad;
					row["TipoCalidad"] = entity.TipoCalidad;
					
					// Insert dataRow according to its EntityState
					tableSchema.Rows.Add(row);
				}
			}

			// Bulk Insert all rows at once.
			try
			{
				bulkCopy.WriteToServer(tableSchema);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are accepted only after WriteToServer returns, so a failed copy leaves them
			// all in the Added state and they can be sent again.
			foreach (TipoCalidad entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoCalidad = entity.IdTipoCalidad;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.TipoCalidad object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoCalidad object to insert.</param>
		/// <returns>A <see cref="bool"/> indicating if the operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCalidad entity)
		{
			// Create instance of the database object to get the related connection
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCalidad_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoCalidad", DbType.Int32, entity.IdTipoCalidad);
			database.AddInParameter(commandWrapper, "@TipoCalidad", DbType.String, entity.TipoCalidad);
			
			// Add parameters for custom fields
			TList<LineaTabla> cacheLineaTabla = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoCalidad));
			if (cacheLineaTabla != null)
			{
				foreach (LineaTabla lineaTabla in cacheLineaTabla)
				{
					// Custom field parameters are named "@" plus the field name, so the stored
					// procedure must declare a parameter with that exact name for every custom
					// field.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The id is supplied by the caller and sent as an input, so the entity already holds
			// its final key; copying it to the original key lets a later Update find this row.
			entity.OriginalIdTipoCalidad = entity.IdTipoCalidad;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Updates a Obvobex.Altrix.Model.TipoCalidad object in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoCalidad object to update.</param>
		/// <returns>A <see cref="bool"/> indicating if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCalidad entity)
		{
			// Create instance of the database object to get the related connection
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCalidad_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoCalidad", DbType.Int32, entity.IdTipoCalidad);
			// The old key is sent beside the new one so the procedure can find the row even when
			// IdTipoCalidad was changed on the entity; after the call both keys are made equal.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoCalidad", DbType.Int32, entity.OriginalIdTipoCalidad);
			database.AddInParameter(commandWrapper, "@TipoCalidad", DbType.String, entity.TipoCalidad);
			
			// Add parameters for custom fields
			TList<LineaTabla> cacheLineaTabla = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoCalidad));
			if (cacheLineaTabla != null)
			{
				foreach (LineaTabla lineaTabla in cacheLineaTabla)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// This runs whatever the row count is, so an update that touched no row still leaves
			// the entity accepted; callers must check the returned bool.
			entity.OriginalIdTipoCalidad = entity.IdTipoCalidad;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Listeners of OnDataRequested still see the entity with its pending changes, because
			// AcceptChanges runs after the event here, unlike in Insert.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoCalidad object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// This Deep Save method persists the all object graph, which could be useful for some objects. 
		/// Pass in a <see cref="TransactionManager"/> object to run all Insert/Update/Delete methods
		/// within one transaction.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoCalidad"/> object to save to the database.</param> 
		/// <param name="deepSaveType">
		/// Type of deep save method to use - Exclude or Include children and their references.
		/// </param>
		/// <param name="childTypes">Custom Muliple Deep Save. Pass in an array of the types to include in the operation, pass null or don't use for N-Level deep save.</param>
		/// <param name="innerList">A session of child types that you do not want to process if encountered during deep loading. This happens when dealing with Many-to-Many relationships.</param>
		public override bool DeepSave(TransactionManager transactionManager, TipoCalidad entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
            if (entity == null)
                return false;

            // An entity not being deleted is saved first, so children get a saved parent key; a
            // deleted parent is saved last, after its children are handled.
            if (!entity.IsDeleted)
                Save(transactionManager, entity);
            Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			#region List<Formacion>
				if (CanDeepSave(entity.FormacionCollection, "List<Formacion>|FormacionCollection", deepSaveType, innerList))
				{
					foreach (Formacion child in entity.FormacionCollection)
					{
						// update each child Source property with entity
						if(child.IdEvaluacionFormacionSource != null)
						{
							// A child that carries its own source object takes the key from that
							// source; otherwise it takes this entity's key.
							child.IdEvaluacionFormacion = child.IdEvaluacionFormacionSource.IdTipoCalidad;
						}
						else
						{
							child.IdEvaluacionFormacion = entity.IdTipoCalidad;
						}
					}

					// A list still goes to deep save when it is empty but has deleted items, so
					// that removals reach the database.
					if (entity.FormacionCollection.Count > 0 || entity.FormacionCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("FormacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Formacion >) DataRepository.FormacionProvider.DeepSave,
						new object[] { transactionManager, entity.FormacionCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 

			#region List<Auditoria>
				if (CanDeepSave(entity.AuditoriaCollection, "List<Auditoria>|AuditoriaCollection", deepSaveType, innerList))
				{
					foreach (Auditoria child in entity.AuditoriaCollection)
					{
						// update each child Source property with entity
						if(child.IdEvaluacionSource != null)
						{
							child.IdEvaluacion = child.IdEvaluacionSource.IdTipoCalidad;
						}
						else
						{
							child.IdEvaluacion = entity.IdTipoCalidad;
						}
					}

					if (entity.AuditoriaCollection.Count > 0 || entity.AuditoriaCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("AuditoriaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Auditoria >) DataRepository.AuditoriaProvider.DeepSave,
						new object[] { transactionManager, entity.AuditoriaCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 

			#region List<AsistenteFormacion>
				if (CanDeepSave(entity.AsistenteFormacionCollection, "List<AsistenteFormacion>|AsistenteFormacionCollection", deepSaveType, innerList))
				{
					foreach (AsistenteFormacion child in entity.AsistenteFormacionCollection)
					{
						// update each child Source property with entity
						if(child.IdEvaluacionFormacionSource != null)
						{
							child.IdEvaluacionFormacion = child.IdEvaluacionFormacionSource.IdTipoCalidad;
						}
						else
						{
							child.IdEvaluacionFormacion = entity.IdTipoCalidad;
						}
					}

					if (entity.AsistenteFormacionCollection.Count > 0 || entity.AsistenteFormacionCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("AsistenteFormacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< AsistenteFormacion >) DataRepository.AsistenteFormacionProvider.DeepSave,
						new object[] { transactionManager, entity.AsistenteFormacionCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
		
			#region Save Switch
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			#endregion 
		
			// The parent is deleted only after its children, so rows holding its key are gone
			// before it is.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			deepHandles = null;
			return true;
		}
		#endregion
		
	} // end class
} // end namespace
