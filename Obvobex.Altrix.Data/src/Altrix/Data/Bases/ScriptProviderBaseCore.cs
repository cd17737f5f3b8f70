using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ScriptProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist .
	///</summary>
	public class ScriptProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Script, Obvobex.Altrix.Model.ScriptKey>
	{
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="ScriptProviderBaseCore"/> class.
		///</summary>
		public ScriptProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		private string _connectionString;
		///<summary>
		/// Set or get the <see cref="ConnectionString"/> used to connect to the database.
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion Constructors

		#region Get Methods
		///<summary>
		///  Returns all rows from the  table that match the criteria 'No criteria'.
		///</summary>
		///<returns>A <see cref="TList"/> of <see cref="Script"/> class</returns>
        public override TList<Script> GetAll (TransactionManager transactionManager)
        {
            // A new database object is built on every call from the current connection string, so
            // changing ConnectionString affects all later calls.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Script_Get_List");
			IDataReader reader = null;
			TList<Script> entityList = new TList<Script>();
			
            try
            {
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				// Without a transaction manager the reader runs on its own connection, outside any
				// transaction.
				if(transactionManager != null)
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
                // The reader is closed even if Fill or an event handler throws.
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return entityList;
        }
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ScriptKey key)
		{
			// Only IdScript from the key is used.
			return Delete(transactionManager, key.IdScript);
		}
		
        /// <summary>
        /// Deletes a row from Script_Delete key.
        /// </summary>
        /// <remarks>Deletes based on primary key(s).</remarks>
        public bool Delete(System.Int64 _idScript)
        {
            return Delete(null, _idScript);
        }

        /// <summary>
        /// Deletes a row from Script_Delete key.
        /// </summary>
        /// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idScript)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Script_Delete");
			
			database.AddInParameter(commandWrapper, "@IdScript", DbType.Int64, _idScript);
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
			
			// Zero affected rows returns false. Any other count, negative included, converts to
			// true.
			if(results == 0) {return false;}
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		
		#region Get By Index Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>
		/// 	Loads based on primary key(s).
		/// </remarks>
		public override Obvobex.Altrix.Model.Script Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ScriptKey key)
		{
			return GetByIdScript(transactionManager, key.IdScript);
		}
		
			
		/// <summary>
		///	Gets rows from the datasource based on the Script_GetByIdScript index.
		/// </summary>
		/// <returns>A <see cref="Script"/> instance.</returns>
		public Obvobex.Altrix.Model.Script GetByIdScript(TransactionManager transactionManager, System.Int64 _idScript)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Script_GetByIdScript");
			TList<Script> entityList = new TList<Script>();
			database.AddInParameter(commandWrapper, "@IdScript", DbType.Int64, _idScript);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdScript",entityList));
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
                Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdScript",entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// Zero rows means no script with that id and returns null. More than one row breaks
			// the primary key rule and throws instead of picking one.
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
		/// Fill a TList&lt;Script&gt; From a Datareader.
		/// </summary>		
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">TList&lt;Script&gt; to fill.</param>
		/// <returns>A TList&lt;Script&gt;</returns>
		public static TList<Script> Fill(IDataReader reader, TList<Script> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Script));
			// List change events are off while rows are added and come back on at the end. If the
			// reader throws midway, they stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Script c = new Script();
                c.SuppressEntityEvents = true;
				// Columns are read by position: the ordinal is the ScriptColumn value minus one,
				// so the enum is 1-based and the procedure must return its columns in exactly the
				// enum's order.
				c.IdScript = (System.Int64)reader[((int)ScriptColumn.IdScript - 1)];
				c.OriginalIdScript = c.IdScript;
				c.Nombre = (System.String)reader[((int)ScriptColumn.Nombre - 1)];
				c.Descripcion = (reader.IsDBNull(((int)ScriptColumn.Descripcion - 1)))?null:(System.String)reader[((int)ScriptColumn.Descripcion - 1)];
				c.CodeData = (reader.IsDBNull(((int)ScriptColumn.CodeData - 1)))?null:(System.String)reader[((int)ScriptColumn.CodeData - 1)];
				c.TypeName = (reader.IsDBNull(((int)ScriptColumn.TypeName - 1)))?null:(System.String)reader[((int)ScriptColumn.TypeName - 1)];
				c.IdSysInternal = (System.Boolean)reader[((int)ScriptColumn.IdSysInternal - 1)];
				if(customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom fields are read by name, after the fixed columns. Each configured
						// field must be present in the result set, or GetOrdinal throws and the
						// whole fill fails.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not treat loaded rows as new or modified.
				c.AcceptChanges();
                c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Script"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load row from./></param>
		/// <param name="entity"><see cref="Script"/> object to refresh./></param>		
		public static void RefreshEntity(IDataReader reader, Script entity)
		{
			// With no row in the reader the entity is left exactly as it was, with no error.
			if (!reader.Read()) return;
			
			entity.IdScript = (System.Int64)reader[((int)ScriptColumn.IdScript - 1)];
			entity.OriginalIdScript = (System.Int64)reader["IdScript"];
			entity.Nombre = (System.String)reader[((int)ScriptColumn.Nombre - 1)];
			entity.Descripcion = (reader.IsDBNull(((int)ScriptColumn.Descripcion - 1)))?null:(System.String)reader[((int)ScriptColumn.Descripcion - 1)];
			entity.CodeData = (reader.IsDBNull(((int)ScriptColumn.CodeData - 1)))?null:(System.String)reader[((int)ScriptColumn.CodeData - 1)];
			entity.TypeName = (reader.IsDBNull(((int)ScriptColumn.TypeName - 1)))?null:(System.String)reader[((int)ScriptColumn.TypeName - 1)];
			entity.IdSysInternal = (System.Boolean)reader[((int)ScriptColumn.IdSysInternal - 1)];
		  	
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Script"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load row from./></param>
		/// <param name="entity"><see cref="Script"/> object to refresh./></param>		
		public static void RefreshEntity(DataSet dataSet, Script entity)
		{
			// Assumes the first table has at least one row. An empty result throws rather than
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdScript = (System.Int64)dataRow["IdScript"];
			entity.OriginalIdScript = (System.Int64)dataRow["IdScript"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.CodeData = Convert.IsDBNull(dataRow["CodeData"]) ? null : (System.String)dataRow["CodeData"];
			entity.TypeName = Convert.IsDBNull(dataRow["TypeName"]) ? null : (System.String)dataRow["TypeName"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.AcceptChanges();
		}		
		#endregion
	
		#region DeepLoad Methods
         /// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collection in conjunction with the <see cref="IEntity"/> object.
		/// Only the specified collections in DeepLoadType Enum are loaded.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Script"/> object to load.</param>
		/// <param name="deep">Boolean. If set to TRUE, all the default child property collections one level deeper will be re-loaded also. 
		/// If FALSE, only the top level child property collections will be loaded.</param>
		/// <param name="deepLoadType">Type of DeepLoad.</param>
		/// <param name="childTypes">Custom array of Child types that can be loaded when DeepLoadType.Include is used.</param>
		/// <param name="innerList">Collection of all loaded child property collections to prevent loading infinite loops.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Script entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)  return;
			Dictionary <string, KeyValuePair <Delegate, object>> deepHandles = new Dictionary <string, KeyValuePair <Delegate, object>> ();
			
			#region LineaTriggerCollection
			// CanDeepLoad consults the session list so a collection already loaded in this graph
			// is not loaded again, which stops cycles between related entities.
			if (CanDeepLoad(entity, "List<LineaTrigger>|LineaTriggerCollection", deepLoadType, innerList))
			{
				entity.LineaTriggerCollection = DataRepository.LineaTriggerProvider.GetByIdScript(transactionManager, entity.IdScript);
				// Deeper loading is deferred and queued only for non-empty collections, so both
				// collections are fully assigned before any child graph is loaded.
				if (deep && entity.LineaTriggerCollection.Count > 0)
				{
					deepHandles.Add("LineaTriggerCollection",new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaTrigger>) DataRepository.LineaTriggerProvider.DeepLoad,new object[] { transactionManager, entity.LineaTriggerCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region SeriesCollection
			if (CanDeepLoad(entity, "List<Series>|SeriesCollection", deepLoadType, innerList))
			{
				entity.SeriesCollection = DataRepository.SeriesProvider.GetByIdScript(transactionManager, entity.IdScript);
				if (deep && entity.SeriesCollection.Count > 0)
				{
					deepHandles.Add("SeriesCollection",new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Series>) DataRepository.SeriesProvider.DeepLoad,new object[] { transactionManager, entity.SeriesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			// Queued child loads or saves run through DynamicInvoke, so each argument array must
			// match the delegate's parameter list exactly in order and type.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}

		#endregion
		

		
		#region Find Methods
        
        #region Find
        
		/// <summary>
		/// Returns rows meeting the filter condition from <see cref="ScriptColumn"/> class.
		/// </summary>
		/// <param name="parameters">The filter parameters to apply in the query.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Script"/> class.</returns>
		public override TList<Script> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty one, so the search runs with no filter
			// instead of failing.
			SqlFilterParameterCollection filterParams = null;
						
			if (parameters == null)
			{
				filterParams = new SqlFilterParameterCollection();
			}
			else
			{
				filterParams = parameters.GetParameters();
			}
                        
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Script_Find_Dynamic", typeof(ScriptColumn), filterParams, orderBy);
			TList<Script> entityList = new TList<Script>();
            foreach (SqlFilterParameter filterParam in filterParams)
            {
                // Each filter value is bound under the same name the command builder used for it
                // in the dynamic query, so the names must stay in step.
                database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
            }
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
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
                Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return entityList;
        }
        #endregion
        
        #endregion
        
		#region BulkInsert (Experimental)
		/// <summary>
		///		Bulk data insert using SqlBulkCopy.
		/// </summary>
		/// <remarks>
		/// <para>This method use the SqlBulkCopy to import data in Microsoft SQL Server version 7.0 or later.</para>
		/// <para>Please see your SQL Server documentation for any limitation about SqlBulkCopy.</para> 
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Script> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The copy joins the manager's transaction only when it is open. A manager that is not
			// open falls back to a separate connection, and the rows are then committed outside
			// that transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds: 360 s is six minutes for the whole batch.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Script";

			DataTable dataTable = new DataTable();
			
			// Create Column Mappings
			DataColumn dataColumn;
			// IdScript
			dataColumn = dataTable.Columns.Add("IdScript", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			// Nombre
			dataColumn = dataTable.Columns.Add("Nombre", typeof(System.String));
			dataColumn.AllowDBNull = false;
			// Descripcion
			dataColumn = dataTable.Columns.Add("Descripcion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// CodeData
			dataColumn = dataTable.Columns.Add("CodeData", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// TypeName
			dataColumn = dataTable.Columns.Add("TypeName", typeof(System.String));
			dataColumn.AllowDBNull = true;
			// IdSysInternal
			dataColumn = dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;

			bulkCopy.ColumnMappings.Add("IdScript", "IdScript");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("CodeData", "CodeData");
			bulkCopy.ColumnMappings.Add("TypeName", "TypeName");
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal");
			foreach (Script entity in entities)
			{
			    // Only entities in the Added state are copied. Modified or deleted entities in the
			    // list are ignored.
			    if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdScript"] = entity.IdScript;
					row["Nombre"] = entity.Nombre;
					row["Descripcion"] = entity.Descripcion;
					row["CodeData"] = entity.CodeData;
					row["TypeName"] = entity.TypeName;
					row["IdSysInternal"] = entity.IdSysInternal;
				
					dataTable.Rows.Add(row);
				}

			}

			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// States are accepted only after WriteToServer returns. If the copy throws, every
			// entity stays Added and can be retried.
			foreach (Script entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdScript = entity.IdScript;
					entity.AcceptChanges();
				}
			}			
		}
		#endregion BulkInsert
		
		#region Custom Insert

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Script instance into the database using the stored procedure
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An instance of <code>Obvobex.Altrix.Model.Script</code> class to use when updating the table.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Script entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Script_Insert");
						
			// Listeners are notified before any parameter is added, so they see an empty parameter
			// list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdScript", DbType.Int64, entity.IdScript);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@CodeData", DbType.String, entity.CodeData);
			database.AddInParameter(commandWrapper, "@TypeName", DbType.String, entity.TypeName);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Script));
			if(customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field becomes a parameter named after its Campo, typed from
					// IdCampoSource. The stored procedure must declare a matching parameter for
					// every configured field.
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
			
			// Syncing the original id means a later Update targets this row by the id just
			// written.
			entity.OriginalIdScript = entity.IdScript;
			// The entity is marked unchanged whatever the affected-row count was. Only the return
			// value shows whether the insert took effect.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion


		#region Custom Update

		/// <summary>
		///	Updates an existing row in the DataSource with the stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An instance of the <see cref="Script"/> class.</param>
		/// <returns>Returns true if operation is sucessful.</returns>
		/// <remarks>
		///	Update one or more records from the Script class into the database table
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Script entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Script_Update");
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdScript", DbType.Int64, entity.IdScript);
			// Passing the original id separately lets an update change IdScript itself while the
			// row is still located by its old key.
			database.AddInParameter(commandWrapper, "@OriginalIdScript", DbType.Int64, entity.OriginalIdScript);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@CodeData", DbType.String, entity.CodeData);
			database.AddInParameter(commandWrapper, "@TypeName", DbType.String, entity.TypeName);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Script));
			if(customFields != null)
			{
				foreach (LineaTabla field in customFields)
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
			
			// After the update the current id becomes the original, so the next update finds the
			// row under its new key.
			entity.OriginalIdScript = entity.IdScript;
			// Unlike Insert, the completion event fires before AcceptChanges, so listeners still
			// see the entity's pending changes.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
    
        #region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Script object with criteria based of the child 
		/// property collections only N Levels Deep based on DeepSaveType.
		/// </summary>		
		/// <remarks>
		/// 	Deep Save the Obvobex.Altrix.Model.Script object to the database.
		/// </remarks>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity">The Obvobex.Altrix.Model.Script object to save.</param>
		/// <param name="deepSaveType">Type of DeepSave.</param>
		/// <param name="childTypes">Custom array of Child types that can be saved when DeepSaveType.Include is used.</param>
		/// <param name="innerList">Collection of all saved child property collections in the object graph to prevent infinite inner loops.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Script entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return false;
			
			
			if (!entity.IsDeleted) 
			{
				// A new or changed parent is saved before its children, so they can take its
				// IdScript as their foreign key.
				Save(transactionManager, entity);
			}
					
			Dictionary <string, KeyValuePair <Delegate, object>> deepHandles = new Dictionary <string, KeyValuePair <Delegate, object>> ();

			#region LineaTriggerCollection
			if (CanDeepSave(entity.LineaTriggerCollection, "List<LineaTrigger>|LineaTriggerCollection", deepSaveType, innerList)) 
			{	
				foreach(LineaTrigger child in entity.LineaTriggerCollection)
				{
					// A child tied to its own source script keeps that script's id. Otherwise it
					// takes the parent's id.
					if (child.IdScriptSource != null)
					{
						child.IdScript = child.IdScriptSource.IdScript;
					}
					else
					{
						child.IdScript = entity.IdScript;
					}

				}
				// The save is queued even when the collection is empty but has pending deletions,
				// so removed children are still deleted.
				if (entity.LineaTriggerCollection.Count > 0 || entity.LineaTriggerCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaTriggerCollection",new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaTrigger>) DataRepository.LineaTriggerProvider.DeepSave,new object[] { transactionManager, entity.LineaTriggerCollection, deepSaveType, childTypes, innerList }));
				}	
			}			
			#endregion 
			
			#region SeriesCollection
			if (CanDeepSave(entity.SeriesCollection, "List<Series>|SeriesCollection", deepSaveType, innerList)) 
			{	
				foreach(Series child in entity.SeriesCollection)
				{
					if (child.IdScriptSource != null)
					{
						child.IdScript = child.IdScriptSource.IdScript;
					}
					else
					{
						child.IdScript = entity.IdScript;
					}

				}
				if (entity.SeriesCollection.Count > 0 || entity.SeriesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SeriesCollection",new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Series>) DataRepository.SeriesProvider.DeepSave,new object[] { transactionManager, entity.SeriesCollection, deepSaveType, childTypes, innerList }));
				}	
			}			
			#endregion 
						
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// A deleted parent is saved only after its children have been handled, so dependent
			// rows are processed before the parent row.
			if (entity.IsDeleted) 
			{
				Save(transactionManager, entity);
			}
   
			deepHandles = null;
			
			// True means only that the entity was not null. The results of the individual saves
			// are not checked.
			return true;
		}
		#endregion	
	}
}
