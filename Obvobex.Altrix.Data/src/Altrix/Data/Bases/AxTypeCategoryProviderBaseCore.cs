using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="AxTypeCategoryProviderBase"/> implementation.
	/// It exposes methods to manipulate the items in the AxTypeCategory table, as well as methods
	/// to query for items grouped by their keys.
	/// </summary>	
	public class AxTypeCategoryProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AxTypeCategory, Obvobex.Altrix.Model.AxTypeCategoryKey>
	{
		#region Constructors
		
		private string _connectionString = null; 
		public AxTypeCategoryProviderBaseCore (string connectionString)
		{
		    // Every call builds a new SqlDatabase from this string, so changing ConnectionString
		    // affects only later calls.
		    _connectionString  = connectionString;
		    
		}
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
		    get 
		    {
		        return _connectionString ; 
		    }
		    set
		    {
		        _connectionString = value;
		    }
		}
		#endregion
		#region Get Methods
		///<summary>
		///	 Gets all rows from the data source.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.AxTypeCategory objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AxTypeCategory> GetAll(TransactionManager transactionManager)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeCategory_Get_List");
			
			IDataReader reader = null;
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AxTypeCategory> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AxTypeCategory>();
			try
			{
			    // Handlers of the requesting event see the command before it runs, while rows is
			    // still empty.
			    this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
                if(transactionManager!=null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
   			    this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
            }
			finally
			{
				// The reader is closed in finally, so it is released even when Fill or an event
				// handler throws.
				if (reader !=null)reader.Close();
				commandWrapper = null;
			}
			
			return rows; 
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on table's Primary Key(s)
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="key">Primary Key(s)</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeCategoryKey key)
		{
			return Delete(transactionManager, key.IdSysAxTypeCategory);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysAxTypeCategory"></param>
		/// <remarks>
		/// Deletes based on table's Primary Key(s)
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idSysAxTypeCategory)
		{
			return Delete(null, _idSysAxTypeCategory);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAxTypeCategory"></param>
		/// <remarks>
		/// Deletes based on table's Primary Key(s)
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idSysAxTypeCategory)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeCategory_Delete");
			
			database.AddInParameter(commandWrapper, "@IdSysAxTypeCategory", DbType.Int32, _idSysAxTypeCategory);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0; 
			
			if(transactionManager!=null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}	

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// ExecuteNonQuery returns the count of affected rows, so zero means no row matched the
			// key.
			if (results == 0) { return false; }
			commandWrapper = null;
			
			// Any nonzero row count converts to true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Find Methods
		///<summary>
		///	 Returns a typed collection of Obvobex.Altrix.Model.AxTypeCategory objects.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key(s)</param>
		/// <remarks>Select records from the database by specifying primary key(s).
		/// PrimaryKey(s) should not be Null. If a key is passed that doesn't exist in the db,
		/// then null is returned.
		/// </remarks>
		/// <returns>Returns a Obvobex.Altrix.Model.AxTypeCategory object.</returns>
		public override Obvobex.Altrix.Model.AxTypeCategory Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeCategoryKey key)
		{
			return GetByIdSysAxTypeCategory(transactionManager, key.IdSysAxTypeCategory);
		}
			
		
		/// <summary>
		/// 	Returns a Obvobex.Altrix.Model.AxTypeCategory object with of key parameters.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAxTypeCategory"></param>
		/// <remarks>Returns a Obvobex.Altrix.Model.AxTypeCategory object.</remarks>
		/// <returns>Returns a Obvobex.Altrix.Model.AxTypeCategory object.</returns>
		public Obvobex.Altrix.Model.AxTypeCategory GetByIdSysAxTypeCategory(TransactionManager transactionManager, int _idSysAxTypeCategory)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeCategory_GetByIdSysAxTypeCategory");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AxTypeCategory> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AxTypeCategory>();

			database.AddInParameter(commandWrapper, "@IdSysAxTypeCategory", DbType.Int32, _idSysAxTypeCategory);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxTypeCategory", rows));
			IDataReader reader = null;
			try
			{
                if(transactionManager!=null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
   			    this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxTypeCategory", rows));
			}
			finally
			{
				if (reader !=null)reader.Close();
				commandWrapper = null;
			}
			
			// One row is the match and zero rows yields null. More than one row for a single key
			// is treated as an error.
			if (rows.Count == 1)
			{
				return (Obvobex.Altrix.Model.AxTypeCategory) rows[0];
			}
			else if (rows.Count == 0)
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
		/// Fill a TList of AxTypeCategory objects from a Datareader.
		/// </summary>
		/// <param name="reader">Datasource to load records from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A Collection of Obvobex.Altrix.Model.AxTypeCategory objects.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AxTypeCategory> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AxTypeCategory> rows)
		{
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AxTypeCategory));
            
			// List-change events stay off while filling, so listeners get no event per row. They
			// are turned back on after the loop, but not if an exception escapes it.
			rows.RaiseListChangedEvents = false;
           	while (reader.Read())
			{
				Obvobex.Altrix.Model.AxTypeCategory c = new Obvobex.Altrix.Model.AxTypeCategory();
				// Entity events are suppressed while fields are set. AcceptChanges then marks the
				// loaded row as unchanged, so it is not treated as new or modified.
				c.SuppressEntityEvents = true;
				c.IdSysAxTypeCategory = (int)reader[0];
				// The original id keeps the key as loaded. Update sends it as
				// @OriginalIdSysAxTypeCategory, so the row can still be found after the key is
				// edited.
				c.OriginalIdSysAxTypeCategory = c.IdSysAxTypeCategory;
				c.TypeCategory = (System.String)reader[1];
			    
			    if (customFields != null)
			    {
			        foreach (Obvobex.Altrix.Model.LineaTabla col  in customFields)
			        {
			            // Each custom field is read by column name, so the result set must hold a
			            // column named exactly as col.Campo; GetOrdinal throws if there is none.
			            c.CustomFields[col.Campo] = reader.GetValue(reader.GetOrdinal(col.Campo));
			        }
			    }
			    
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
            rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion 
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.AxTypeCategory object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.AxTypeCategory entity)
		{
			// When the reader has no row, the entity is left unchanged.
			if (!reader.Read()) return; 
			
			entity.IdSysAxTypeCategory = (System.Int32)reader[0];
			entity.OriginalIdSysAxTypeCategory = (System.Int32)reader["IdSysAxTypeCategory"];
			entity.TypeCategory = (System.String)reader[1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> object from the DataSet at row 0.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load the data from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.AxTypeCategory object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.AxTypeCategory entity)
		{
			// Only the first row of the first table is read. An empty table throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysAxTypeCategory = (System.Int32)dataRow["IdSysAxTypeCategory"];
			entity.OriginalIdSysAxTypeCategory = (System.Int32)dataRow["IdSysAxTypeCategory"];
			entity.TypeCategory = (System.String)dataRow["TypeCategory"];
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Transactions
		/// and it is not recommended when you want to DeepLoad very large object graphs.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.AxTypeCategory object.</param>
		/// <param name="deep">Boolean. If true, all property collection one level deep will also be deep loaded. If false, only the load only the object specified. To get full deep load, recursive looping is required.</param>
		/// <param name="deepLoadType">Type of deep load method to use.  If enum deepLoadType is DeepLoadType.Include, then the objects types in the includeChildTypes are included in the load, no other properties are loaded . If enum deepLoadType is DeepLoadType.Exclude, then all related types are included in the load except the child types in the excludeChildTypes.</param>
		/// <param name="innerList">A collection of child types to Include or Exclude when doing the deepLoad operation.</param>
		/// <param name="childTypes">System.Type[] objects to identify child properties to Include or Exclude from the deepLoadType.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeCategory entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity loads nothing.
			if (entity == null)
			{
				return;
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
            
			#region List<AxType>
			if (CanDeepLoad(entity, "List<AxType>|AxTypeCollection", deepLoadType, innerList))
			{
				entity.AxTypeCollection = DataRepository.AxTypeProvider.GetByIdSysAxTypeCategory(transactionManager, entity.IdSysAxTypeCategory);

				// Child collections are deep loaded only when deep is true and at least one row
				// came back.
				if (deep && entity.AxTypeCollection.Count > 0)
				{
					deepHandles.Add("AxTypeCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AxType>) DataRepository.AxTypeProvider.DeepLoad,
					new object[] { transactionManager, entity.AxTypeCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<AxTypeMember>
			if (CanDeepLoad(entity, "List<AxTypeMember>|AxTypeMemberCollection", deepLoadType, innerList))
			{
				entity.AxTypeMemberCollection = DataRepository.AxTypeMemberProvider.GetByIdSysAxTypeCategory(transactionManager, entity.IdSysAxTypeCategory);

				if (deep && entity.AxTypeMemberCollection.Count > 0)
				{
					deepHandles.Add("AxTypeMemberCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AxTypeMember>) DataRepository.AxTypeMemberProvider.DeepLoad,
					new object[] { transactionManager, entity.AxTypeMemberCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<LineaGrupoPropiedades>
			if (CanDeepLoad(entity, "List<LineaGrupoPropiedades>|LineaGrupoPropiedadesCollection", deepLoadType, innerList))
			{
				entity.LineaGrupoPropiedadesCollection = DataRepository.LineaGrupoPropiedadesProvider.GetByIdSysAxTypeCategory(transactionManager, entity.IdSysAxTypeCategory);

				if (deep && entity.LineaGrupoPropiedadesCollection.Count > 0)
				{
					deepHandles.Add("LineaGrupoPropiedadesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaGrupoPropiedades>) DataRepository.LineaGrupoPropiedadesProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaGrupoPropiedadesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			// execute all DeepLoad delegates after datareader is closed in order to avoid
			// multiple open DataReaders yielded by MARS command
			foreach ( KeyValuePair<Delegate, System.Object> kvp in deepHandles.Values )
			{
				// Child deep loads run only after all three collections have been fetched, so no
				// reader from this level is still open when a child provider runs its own queries.
				// Each delegate gets the same transaction, deep flag, type filter and session as
				// this call.
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
            deepHandles = null;
		}
		#endregion

		#region Find By Dynamic Where
		
		/// <summary>
		/// Returns a TList of Obvobex.Altrix.Model.AxTypeCategory objects/
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="parameters">Criteria filter to match.</param>
		/// <param name="orderBy">Criteria to sort the data that is returned.</param>
		/// <returns>TList of Obvobex.Altrix.Model.AxTypeCategory objects</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AxTypeCategory> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
		    #region parameters List
	        
			SqlFilterParameterCollection myParams = null;
			 
			// A null filter means no criteria, so every row comes back in the given order.
			if (parameters == null)
			{
				myParams = new SqlFilterParameterCollection();
			}
			else
			{
				myParams = (SqlFilterParameterCollection) parameters.GetParameters();
			}
			#endregion
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeCategory_Find_Dynamic", typeof(Obvobex.Altrix.Model.AxTypeCategoryColumn), myParams, orderBy );
			
			// Each filter parameter is bound by name to the command that was built from the same
			// collection.
			for (int i = 0; i < myParams.Count; i++)
			{
				SqlFilterParameter param = myParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AxTypeCategory> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AxTypeCategory>();
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
                if(transactionManager!=null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
   			    this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader !=null)reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion 
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk inserts a list of <see cref="Obvobex.Altrix.Model.AxTypeCategory"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object </param>
		/// <param name="entities">The entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.AxTypeCategory> entities)
		{
		    System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
		    
		    // Bulk copy joins the caller's transaction and connection only when the transaction is
		    // open. Otherwise it opens its own connection outside any transaction. The "as" casts
		    // give null if the objects are not SqlClient types.
		    if (transactionManager != null && transactionManager.IsOpen)
		    {
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
		        // CheckConstraints makes the server enforce the table's check constraints during
		        // the copy.
		        bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
		    }
		    else
		    {
		        bulkCopy = new System.Data.SqlClient.SqlBulkCopy(this._connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
		    }

			// The timeout is in seconds, so 360 allows six minutes.
			bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "AxTypeCategory";
            
            DataTable table = new DataTable();
            DataColumn c;
            
            c = table.Columns.Add("IdSysAxTypeCategory", typeof(System.Int32));
			c.AllowDBNull = false;
			c = table.Columns.Add("TypeCategory", typeof(System.String));
			c.AllowDBNull = false;
            bulkCopy.ColumnMappings.Add("IdSysAxTypeCategory", "IdSysAxTypeCategory" );
			bulkCopy.ColumnMappings.Add("TypeCategory", "TypeCategory" );
			foreach (Obvobex.Altrix.Model.AxTypeCategory row in entities)
			{
			    // Only entities in the Added state are copied and all others are skipped. Custom
			    // fields are not part of the copied table.
			    if (row.EntityState == Obvobex.Altrix.Model.EntityState.Added)
			    {
			        System.Data.DataRow dataRow = table.NewRow();
                
                    dataRow["IdSysAxTypeCategory"] = row.IdSysAxTypeCategory;
				    dataRow["TypeCategory"] = row.TypeCategory;

			        table.Rows.Add(dataRow);
			    }
		    }
		    
		    try
		    {
		    	bulkCopy.WriteToServer(table);
		    }
		    finally
		    {
		    	bulkCopy.Close();
		    }
		    
   		    // Copied entities are marked unchanged only after WriteToServer returns, so a failed
   		    // copy leaves them in the Added state.
   		    foreach (Obvobex.Altrix.Model.AxTypeCategory e in entities)
			    if (e.EntityState == Obvobex.Altrix.Model.EntityState.Added)
			    {
   		        e.OriginalIdSysAxTypeCategory = e.IdSysAxTypeCategory;
   		        e.AcceptChanges();
			    }
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.AxTypeCategory object into the database.
		/// </summary>
		/// <returns>True if Insert operation success, False otherwise.</returns>
        public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeCategory entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeCategory_Insert");
					
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysAxTypeCategory", DbType.Int32, entity.IdSysAxTypeCategory);
			database.AddInParameter(commandWrapper, "@TypeCategory", DbType.String, entity.TypeCategory);

			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AxTypeCategory));
			if (customFields != null)
			{
			    foreach (Obvobex.Altrix.Model.LineaTabla col in customFields)
			    {
			        // Each custom field adds one parameter named "@" plus the field name, so a
			        // field X becomes @X. The stored procedure must accept every such parameter.
			        database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
			    }
			}

		    int results=0;
		    if (transactionManager != null)
		    {
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
		    }
		    else
		    {
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After the insert, the current key becomes the original key, so a later Update
			// targets this row.
			entity.OriginalIdSysAxTypeCategory = entity.IdSysAxTypeCategory;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
            
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the DataSource with the primary key(s) specified in the entity object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object providing connection transaction context.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.AxTypeCategory object to update.</param>
		/// <returns>True if operation success, False otherwise.</returns>
		/// <remarks>All the columns will be updated</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeCategory entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AxTypeCategory_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdSysAxTypeCategory", DbType.Int32, entity.IdSysAxTypeCategory);
			database.AddInParameter(commandWrapper, "@OriginalIdSysAxTypeCategory", DbType.Int32, entity.OriginalIdSysAxTypeCategory);
			database.AddInParameter(commandWrapper, "@TypeCategory", DbType.String, entity.TypeCategory);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.AxTypeCategory));
			if (customFields != null)
			{
			    foreach (Obvobex.Altrix.Model.LineaTabla col in customFields)
			    {
			        database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
			    }
			}
			
			int results=0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The new key becomes the original one, so the next update matches the row as it is
			// now stored.
			entity.OriginalIdSysAxTypeCategory = entity.IdSysAxTypeCategory;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
            entity.AcceptChanges();
		
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods

        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.AxTypeCategory object with criteria based of a child
        /// property collection only N Levels Deep based on the <see cref="DeepSaveType"/>.
        /// </summary>
        /// <remarks>
        /// Use this method with caution as it is possible to DeepSave a very large and complex object graph into
        /// the database. It is recommended that you call the Save method on individual objects rather that using this method.
        /// This method should be used only when you want to save the entire object graph in 1 method call, for example,
        /// when you are creating a new object with a large and complex object graph in code and you want to insert
        /// all that data into the database.
        /// </remarks>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
        /// <param name="entity">Obvobex.Altrix.Model.AxTypeCategory object.</param>
        /// <param name="deepSaveType">Type of deep save method to use.  If enum deepSaveType is DeepSaveType.Include, then the objects types in the includeChildTypes are included in the save, no other properties are saved . If enum deepSaveType is DeepSaveType.Exclude, then all related types are included in the save except the child types in the excludeChildTypes.</param>
        /// <param name="innerList">A collection of child types to Include or Exclude when doing the deepSave operation.</param>
        /// <param name="childTypes">System.Type[] objects to identify child properties to Include or Exclude from the deepSaveType.</param>
        /// <returns>Returns true if success; otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AxTypeCategory entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null)
			{
				return false;
			}

			// A category that is not deleted is saved before its children, so its key is settled
			// before it is copied into each child below.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
            
            #region List<AxType>
					
			if (CanDeepSave(entity.AxTypeCollection, "List<AxType>|AxTypeCollection", deepSaveType, innerList))
			{
				// Children are saved when there are rows or pending deletions. An empty collection
				// with no deletions queues nothing.
				if (entity.AxTypeCollection.Count > 0 || entity.AxTypeCollection.DeletedItems.Count > 0)
				{
					foreach(Obvobex.Altrix.Model.AxType child in entity.AxTypeCollection)
					{
						// A child linked to a category object takes that object's key; any other
						// child is tied to this entity. For example, with entity id 7, a child
						// with no source gets 7.
						if(child.IdSysAxTypeCategorySource != null)
						{
							child.IdSysAxTypeCategory = child.IdSysAxTypeCategorySource.IdSysAxTypeCategory;
						}
						else
						{
							child.IdSysAxTypeCategory = entity.IdSysAxTypeCategory;
						}
					}
					
					deepHandles.Add("AxTypeCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.AxType>) DataRepository.AxTypeProvider.DeepSave,
					new object[] { transactionManager, entity.AxTypeCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<AxTypeMember>
					
			if (CanDeepSave(entity.AxTypeMemberCollection, "List<AxTypeMember>|AxTypeMemberCollection", deepSaveType, innerList))
			{
				if (entity.AxTypeMemberCollection.Count > 0 || entity.AxTypeMemberCollection.DeletedItems.Count > 0)
				{
					foreach(Obvobex.Altrix.Model.AxTypeMember child in entity.AxTypeMemberCollection)
					{
						if(child.IdSysAxTypeCategorySource != null)
						{
							child.IdSysAxTypeCategory = child.IdSysAxTypeCategorySource.IdSysAxTypeCategory;
						}
						else
						{
							child.IdSysAxTypeCategory = entity.IdSysAxTypeCategory;
						}
					}
					
					deepHandles.Add("AxTypeMemberCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.AxTypeMember>) DataRepository.AxTypeMemberProvider.DeepSave,
					new object[] { transactionManager, entity.AxTypeMemberCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaGrupoPropiedades>
					
			if (CanDeepSave(entity.LineaGrupoPropiedadesCollection, "List<LineaGrupoPropiedades>|LineaGrupoPropiedadesCollection", deepSaveType, innerList))
			{
				if (entity.LineaGrupoPropiedadesCollection.Count > 0 || entity.LineaGrupoPropiedadesCollection.DeletedItems.Count > 0)
				{
					foreach(Obvobex.Altrix.Model.LineaGrupoPropiedades child in entity.LineaGrupoPropiedadesCollection)
					{
						if(child.IdSysAxTypeCategorySource != null)
						{
							child.IdSysAxTypeCategory = child.IdSysAxTypeCategorySource.IdSysAxTypeCategory;
						}
						else
						{
							child.IdSysAxTypeCategory = entity.IdSysAxTypeCategory;
						}
					}
					
					deepHandles.Add("LineaGrupoPropiedadesCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaGrupoPropiedades>) DataRepository.LineaGrupoPropiedadesProvider.DeepSave,
					new object[] { transactionManager, entity.LineaGrupoPropiedadesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// execute all DeepSave delegates after datareader is closed in order to avoid
			// multiple open DataReaders yielded by MARS command
			foreach ( KeyValuePair<Delegate, System.Object> kvp in deepHandles.Values )
			{
				// Child collections are saved only after this entity has been saved, so the parent
				// key copied into each child above is the one now stored.
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			
			// A deleted parent is saved only after its child collections, so child rows that point
			// at it are handled before the parent row is removed.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

            deepHandles = null;
			return true;
		}
		#endregion
	} // end class
	
	#region AxTypeCategoryFilterBuilder
	
	/// <summary>
	/// Represents a filter to be applied to a DataSource.
	/// </summary>
	[CLSCompliant(true)]
	public class AxTypeCategoryFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.AxTypeCategoryColumn>
	{
	#region Constructors

		/// <summary>
		///Initializes a new instance of the <see cref="AxTypeCategoryFilterBuilder"/> class.
		/// </summary>
		public AxTypeCategoryFilterBuilder() : base() {}
		
		/// <summary>
		///Initializes a new instance of the <see cref="AxTypeCategoryFilterBuilder"/> class.
		/// <param name="ignoreCase">Make a case-insensitive filter, only affects strings.</param>
		/// </summary>
		public AxTypeCategoryFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		///Initializes a new instance of the <see cref="AxTypeCategoryFilterBuilder"/> class.
		/// <param name="ignoreCase">Make a case-insensitive filter, only affects strings.</param>
		/// <param name="useAnd">Should we consider the next addition to the filter as an AND? else it will be an OR</param>
		/// </summary>
		public AxTypeCategoryFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		
	#endregion
	}
	
	#endregion AxTypeCategoryFilterBuilder

	#region AxTypeCategoryParameterBuilder
	
	/// <summary>
	/// Represents a parameter filter to be applied to a DataSource.
	/// </summary>
	[CLSCompliant(true)]
	public class AxTypeCategoryParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.AxTypeCategoryColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="AxTypeCategoryParameterBuilder"/> class.
		/// </summary>
		public AxTypeCategoryParameterBuilder() : base() {}
		
		/// <summary>
		///Initializes a new instance of the <see cref="AxTypeCategoryParameterBuilder"/> class.
		/// <param name="ignoreCase">Make a case-insensitive filter, only affects strings.</param>
		/// </summary>
		public AxTypeCategoryParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		///Initializes a new instance of the <see cref="AxTypeCategoryParameterBuilder"/> class.
		/// <param name="ignoreCase">Make a case-insensitive filter, only affects strings.</param>
		/// <param name="useAnd">Should we consider the next addition to the filter as an AND? else it will be an OR</param>
		/// </summary>
		public AxTypeCategoryParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		
	#endregion
	}	
	
	#endregion AxTypeCategoryParameterBuilder
}
