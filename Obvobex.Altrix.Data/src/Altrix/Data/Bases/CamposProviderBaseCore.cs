#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Provides base Data Access Object functionality for the "Campos" table
	/// and it's corresponding MappingTable in the database.
	/// </summary>
	public partial class CamposProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Campos, Obvobex.Altrix.Model.CamposKey>
	{
		#region Declarations
	
		private string _connectionString;

		#endregion
		
		#region Constructors
  
		/// <summary>
		/// Creates a new <see cref="CamposProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">The data source connection string.</param>
		public CamposProviderBaseCore(string connectionString){ _connectionString = connectionString; }

		#endregion
		
		#region Properties
		
				
		/// <summary>
		/// Gets and sets the ConnectionString value for the connection (Read/Write).
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// The new value is used by every command issued after the change, including bulk
			// inserts that run without an open transaction.
			set { _connectionString = value; }
		}
		#endregion
		
		#region Standard Data Commands
		
		/// <summary>
		/// 	Returns all <see cref="Campos"/> records from the Campos table
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Campos"/> class.</returns>
        
		public override TList<Campos> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is created on every call from the current connection string, so
			// changing ConnectionString affects later calls only.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Campos_Get_List");
			
			IDataReader reader = null;
            TList<Campos> rows = new TList<Campos>();	
			
			try
			{
                // OnDataRequesting is raised before execution, while the command can still be
                // inspected. OnDataRequested is raised only after Fill succeeds.
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
		
				// With a transaction manager, the command runs inside that transaction. Otherwise
				// it runs on its own connection from the database object.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}	
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws, so the connection it holds is
				// released.
				if (reader != null) reader.Close();
				commandWrapper = null; 
			}
			
		    return rows;
		}
		
		/// <summary>
		/// Deletes a row from the Campos table.
		/// </summary>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="_key">The unique identifier of the row to delete.</param>
		/// <param name="_campo"> A <c>string</c> instance.</param>
		/// <param name="_idSysRelObject"> A <c>long</c> instance.</param>
		/// <remarks>Deletes a row from the Campos table.</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CamposKey key)
		{
			// The composite key is split into its two parts, Campo and IdSysRelObject, and delete
			// goes through the overload that takes them.
			return Delete(transactionManager, key.Campo, key.IdSysRelObject);
		}
		
		///<summary>
		/// Deletes a row from the Campos table.
		///<remarks>
		///</remarks>
		///</summary>
		///<returns>Returns true if operation is successful.</returns>
		///<param name="_campo">The _campo value.</param>
		///<param name="_idSysRelObject">The _idSysRelObject value.</param>
		public bool Delete(string _campo, long _idSysRelObject)
		{
			return Delete(null, _campo, _idSysRelObject);
		}
		
		///<summary>
		/// Deletes a row from the Campos table.
		///<remarks>
		///</remarks>
		///</summary>
		///<returns>Returns true if operation is successful.</returns>
		///<param name="_campo">The _campo value.</param>
		///<param name="_idSysRelObject">The _idSysRelObject value.</param>
		public bool Delete(TransactionManager transactionManager, string _campo, long _idSysRelObject)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Campos_Delete");
			database.AddInParameter(commandWrapper, "@Campo", DbType.String, _campo);
			database.AddInParameter(commandWrapper, "@IdSysRelObject", DbType.Int64, _idSysRelObject);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means nothing matched the key and returns false. Any other count
			// converts to true, for example 1 -> true.
			if(results == 0)
				return false;
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_Campos index.
		///<remarks>
		///</remarks>
		///</summary>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Campos objects.</returns>
		///<param name="_idCampo">The _idCampo value.</param>
		public TList<Campos> GetByIdCampo(System.Nullable<System.Int32> _idCampo)
		{
			return GetByIdCampo(null, _idCampo);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_Campos index.
		///<remarks>
		///</remarks>
		///</summary>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Campos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idCampo">The _idCampo value.</param>
		public TList<Campos> GetByIdCampo(TransactionManager transactionManager, System.Nullable<System.Int32> _idCampo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Campos_GetByIdCampo");
			TList<Campos> rows = new TList<Campos>();

			// A null _idCampo is passed on as the parameter value, and the stored procedure
			// decides how to match it.
			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, _idCampo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCampo", rows));
			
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCampo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
		    return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the Campos table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Campos"/> class.</returns>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="_campo"> A <c>string</c> instance.</param>
		/// <param name="_idSysRelObject"> A <c>long</c> instance.</param>
		/// <remarks>Gets a row from the Campos table using a <see cref="CamposKey"/> key.</remarks>
		public override Campos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CamposKey key)
		{
			return GetByCampoIdSysRelObject(transactionManager, key.Campo, key.IdSysRelObject);
		}
		
		///<summary>
		/// Gets a row from the datasource based on the unique index PK_Campos.
		///<remarks>
		///</remarks>
		///</summary>
		///<returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Campos"/> class.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_campo">The _campo value.</param>
		///<param name="_idSysRelObject">The _idSysRelObject value.</param>
		public Obvobex.Altrix.Model.Campos GetByCampoIdSysRelObject(TransactionManager transactionManager, string _campo, long _idSysRelObject)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Campos_GetByCampoIdSysRelObject");
			TList<Campos> rows = new TList<Campos>();
			database.AddInParameter(commandWrapper, "@Campo", DbType.String, _campo);
			
			database.AddInParameter(commandWrapper, "@IdSysRelObject", DbType.Int64, _idSysRelObject);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByCampoIdSysRelObject", rows));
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByCampoIdSysRelObject", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The key lookup expects at most one row. One row is returned, zero rows give null,
			// and two or more throw a DataException.
			if(rows.Count == 1)
			{
			    return rows[0];
			}
			
			if(rows.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		///<summary>
		/// Gets rows from the datasource based on the FK_Campos_CategoriaPropiedad_IdSys index.
		///<remarks>
		///</remarks>
		///</summary>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Campos objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idSysRelObject">The _idSysRelObject value.</param>
		public TList<Campos> GetByIdSysRelObject(TransactionManager transactionManager, long _idSysRelObject)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Campos_GetByIdSysRelObject");
			TList<Campos> rows = new TList<Campos>();

			database.AddInParameter(commandWrapper, "@IdSysRelObject", DbType.Int64, _idSysRelObject);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysRelObject", rows));
			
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
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysRelObject", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
		    return rows;
		}
		
		#endregion
		
		#region Fill Methods
	
		/// <summary>
		/// Fills a <see cref="TList<Campos>"/> From a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The datasource to FILL the structure with.</param>
		/// <param name="rows">The collection to FILL.</param>
		public static TList<Campos> Fill(IDataReader reader, TList<Campos> rows)
		{
			// Custom fields are read by column name, so every custom field's Campo must also be a
			// column in the result set. If it is missing, GetOrdinal throws and the whole fill
			// stops.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Campos));
		
			// List-changed events stay off while rows are added, so bound consumers see one
			// refresh instead of one per row. They are turned back on after the loop.
			rows.RaiseListChangedEvents = false;			
			
			while (reader.Read())
			{
				Campos c = new Campos();
				// Entity events are suppressed while the loaded values are assigned, so loading
				// does not look like an edit. They are re-enabled once AcceptChanges has run.
				c.SuppressEntityEvents = true;
				// Columns are read by position. The procedure must return Campo, IdSysRelObject,
				// ValorCampo and IdCampo in exactly that order, with the first two never NULL.
				c.Campo = (System.String)reader[0];
				// The original key values equal the loaded ones, so a later Update finds this row
				// by the key it was read with.
				c.OriginalCampo = c.Campo;
				c.IdSysRelObject = (System.Int64)reader[1];
				c.OriginalIdSysRelObject = c.IdSysRelObject;
				c.ValorCampo = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdCampo = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				if(customFields != null)
				{
					foreach(LineaTabla customfield in customFields)
					{
						c.CustomFields[customfield.Campo] = reader.GetValue(reader.GetOrdinal(customfield.Campo)); 
					}
				}
				
				// Marks the freshly loaded entity as unchanged, so it is not treated as added or
				// modified on the next save.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
				
			return rows;
		}
				
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Campos"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to draw data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Campos"/> object to Refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Campos entity)
		{
			// If the reader has no row, the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.Campo = (System.String)reader[0];
			entity.OriginalCampo = (System.String)reader["Campo"];
			// Original key values are read by column name, while the current values are read by
			// position. Both must refer to the same columns.
			entity.IdSysRelObject = (System.Int64)reader[1];
			entity.OriginalIdSysRelObject = (System.Int64)reader["IdSysRelObject"];
			entity.ValorCampo = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdCampo = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Campos"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to draw data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Campos"/> object to Refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Campos entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Campo = (System.String)dataRow["Campo"];
			entity.OriginalCampo = (System.String)dataRow["Campo"];
			entity.IdSysRelObject = (System.Int64)dataRow["IdSysRelObject"];
			entity.OriginalIdSysRelObject = (System.Int64)dataRow["IdSysRelObject"];
			entity.ValorCampo = Convert.IsDBNull(dataRow["ValorCampo"]) ? null : (System.String)dataRow["ValorCampo"];
			entity.IdCampo = Convert.IsDBNull(dataRow["IdCampo"]) ? null : (System.Int32?)dataRow["IdCampo"];
			entity.AcceptChanges();
		}
		#endregion 

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.<br/>
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Campos"/> object to load.</param>
		/// <param name="deep">Boolean. True to deep load the child propert collections.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Array of Types that matches the property collections to deep load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Campos entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) 
			{
				return;
			}

			#region CampoIdSysRelObjectSource	- FK_Campos_Campos_CampoValor_Origen
			// Runs only when the caller's options allow this relation and the reference is not
			// already loaded, so an existing reference is never overwritten.
			if (CanDeepLoad(entity, "Campos|CampoIdSysRelObjectSource", deepLoadType, innerList) && entity.CampoIdSysRelObjectSource == null)
			{
				entity.CampoIdSysRelObjectSource = DataRepository.CamposProvider.GetByCampoIdSysRelObject(transactionManager, entity.Campo, entity.IdSysRelObject);

                if (deep && entity.CampoIdSysRelObjectSource != null)
				{
					// SkipChildren stays set while the related entity is deep loaded, and is reset
					// afterwards so this entity's own collections are not affected.
					innerList.SkipChildren = true;					
					
					DataRepository.CamposProvider.DeepLoad(
						transactionManager, 
						entity.CampoIdSysRelObjectSource, 
						deep, 
						deepLoadType, 
						childTypes, 
						innerList 
					);
					
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region IdCampoSource	- FK_Campos_Campo
			if (CanDeepLoad(entity, "Campo|IdCampoSource", deepLoadType, innerList) && entity.IdCampoSource == null)
			{
				// A null IdCampo is passed on as 0, so the lookup runs with 0 instead of being
				// skipped.
				entity.IdCampoSource = DataRepository.CampoProvider.GetByIdCampo(transactionManager, entity.IdCampo ?? 0);

                if (deep && entity.IdCampoSource != null)
				{
					innerList.SkipChildren = true;					
					
					DataRepository.CampoProvider.DeepLoad(
						transactionManager, 
						entity.IdCampoSource, 
						deep, 
						deepLoadType, 
						childTypes,
						innerList
					);
					
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			#region CamposCollection	- FK_Campos_Campos_CampoValor_Origen
			if (CanDeepLoad(entity, "Campos|Campos", deepLoadType, innerList))
			{
				entity.Campos = DataRepository.CamposProvider.GetByCampoIdSysRelObject(transactionManager, entity.Campo, entity.IdSysRelObject);

				if (deep && entity.Campos != null)
				{
					deepHandles.Add("Campos",
					new KeyValuePair<Delegate, object>((DeepLoadSingleHandle< Campos >) DataRepository.CamposProvider.DeepLoad,
					new object[] { transactionManager, entity.Campos, deep, deepLoadType, childTypes, innerList }
					));
				}

			}

			
			#endregion


			#region DeepLoad Properties.

			// Each delegate gets its argument array in the same order as the DeepLoad signature:
			// transactionManager, entity, deep, deepLoadType, childTypes, innerList.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} // end foreach
			#endregion

			deepHandles = null;
			
		}
		#endregion		
		
        #region Find
		
		/// <summary>
		/// Returns a typed collection of <c>Obvobex.Altrix.Model.Campos</c> class.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="IFilterParameter"/> objects used to filter the resulting collection.</param>
		/// <param name="orderBy">An string expression used to order the resulting collection.</param>
		/// <returns>Returns a typed collection of matching entities found in the datasource. </returns>
        public override TList<Obvobex.Altrix.Model.Campos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
            SqlFilterParameterCollection sqlFilterParameters = null;

            // A null parameter collection becomes an empty one, so Find then returns rows without
            // any filter.
            if (parameters == null)
            {
                sqlFilterParameters = new SqlFilterParameterCollection();
            }
            else
            {
                sqlFilterParameters = parameters.GetParameters();
            }
            
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Campos_Find_Dynamic", typeof(Obvobex.Altrix.Model.CamposColumn), sqlFilterParameters, orderBy);

            // create parameters
            for (int i = 0; i < sqlFilterParameters.Count; i++)
            {
                SqlFilterParameter p = sqlFilterParameters[i];
	            // Each filter value is added under the parameter name the filter produced, so
	            // names must match those used when the command was built.
	            database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
            }

			TList<Campos> rows = new TList<Campos>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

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
		
		#endregion Find

	    #region BulkInsert

        /// <summary>
        /// Bulk Inserts all changes in the <see cref="TList{Campos}"/>collection
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entities">A collection of entities to insert.</param>
	    public override void BulkInsert(TransactionManager transactionManager, TList< Obvobex.Altrix.Model.Campos> entities)
	    {
            SqlBulkCopy bulkCopy = null;
	        // The bulk copy joins the caller's transaction only while that transaction is open.
	        // Otherwise it uses its own connection, and the copy is not rolled back with other
	        // work.
	        if (transactionManager != null && transactionManager.IsOpen)
            {         
                // CheckConstraints makes the server enforce table constraints during the copy, so
                // rows that break them make the write fail.
                bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
            }
            else
            {                     
                bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
		    }
            
            // 360 seconds = 6 minutes 
	        bulkCopy.BulkCopyTimeout = 360;
	        // The destination name must match the table, and the four mappings below must match
	        // its column names exactly.
	        bulkCopy.DestinationTableName = "Campos";
			
			DataTable dataTable = new DataTable();
			DataColumn workColumn;
						
			//Establish column for Campo.
			workColumn = dataTable.Columns.Add("Campo", typeof(System.String));
			//Campo should not allow nulls
			workColumn.AllowDBNull = false;
			
			//Establish column for IdSysRelObject.
			workColumn = dataTable.Columns.Add("IdSysRelObject", typeof(System.Int64));
			//IdSysRelObject should not allow nulls
			workColumn.AllowDBNull = false;
			
			//Establish column for ValorCampo.
			workColumn = dataTable.Columns.Add("ValorCampo", typeof(System.String));
			//ValorCampo should allow nulls
			workColumn.AllowDBNull = true;
			
			//Establish column for IdCampo.
			workColumn = dataTable.Columns.Add("IdCampo", typeof(System.Int32));
			//IdCampo should allow nulls
			workColumn.AllowDBNull = true;
	            
	        //Establish your column mappings
			bulkCopy.ColumnMappings.Add("Campo", "Campo");
			bulkCopy.ColumnMappings.Add("IdSysRelObject", "IdSysRelObject");
			bulkCopy.ColumnMappings.Add("ValorCampo", "ValorCampo");
			bulkCopy.ColumnMappings.Add("IdCampo", "IdCampo");

			#region Append all records that are new
			foreach(Campos dataRow in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// same list are ignored by this method.
				if(dataRow.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["Campo"] = dataRow.Campo;
					row["IdSysRelObject"] = dataRow.IdSysRelObject;
					row["ValorCampo"] = dataRow.ValorCampo;
					// A missing IdCampo is sent as DBNull, so the column gets a NULL value.
					row["IdCampo"] = dataRow.IdCampo.HasValue ? (object)dataRow.IdCampo : System.DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}
			#endregion			

			// The write happens before any entity is marked unchanged. If it throws, the entities
			// stay Added and can be sent again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			#region Release Added flag on all records in entities
			// After a successful write, only the entities that were just copied have their Added
			// flag cleared.
			foreach(Campos dataRow in entities)
			{
				if(dataRow.EntityState == EntityState.Added)
				{
					dataRow.OriginalCampo = dataRow.Campo;
					dataRow.OriginalIdSysRelObject = dataRow.IdSysRelObject;
					dataRow.AcceptChanges();
				} // end if
			} // end foreach
			#endregion
	    }
		
		#endregion
		
		#region Insert Methods
			
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.Campos"/> object using a SQL Insert statement.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Campos"/> object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Campos entity)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Campos_Insert");
			
			// Call OnDataRequesting
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@Campo", DbType.String, entity.Campo);
			database.AddInParameter(commandWrapper, "@IdSysRelObject", DbType.Int64, entity.IdSysRelObject);
			database.AddInParameter(commandWrapper, "@ValorCampo", DbType.String, entity.ValorCampo);
			// A missing IdCampo is sent as DBNull rather than a default number.
			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, entity.IdCampo.HasValue ? (object)entity.IdCampo : System.DBNull.Value);

			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Campos));
						
			if(customFields != null)
			{
				foreach(LineaTabla customfield in customFields)
				{
					// Each custom field becomes an extra parameter named "@" plus the field name,
					// typed from its IdCampoSource. The entity's CustomFields must hold a value
					// for every such field.
					database.AddInParameter(commandWrapper, "@" + customfield.Campo, Utility.GetDbType(customfield.IdCampoSource), entity.CustomFields[customfield.Campo]);
				}
			}

			int results = 0;
			
			if(transactionManager != null)
			{
				results =  Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else					
			{	
				results =  Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
            // mark current and original fields as unchanged as part of the Insert call
            entity.OriginalCampo = entity.Campo;
			entity.OriginalIdSysRelObject = entity.IdSysRelObject;
			entity.AcceptChanges();
			
			// Call OnDataRequested
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// A nonzero affected-row count returns true, and zero returns false.
			return System.Convert.ToBoolean(results);

		}
				
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the Campos table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Campos"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Campos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Campos_Update");
			
			// Call OnDataRequesting
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			// add the parameters
			database.AddInParameter(commandWrapper, "@Campo", DbType.String, entity.Campo);
			// The original key values find the existing row, while Campo and IdSysRelObject carry
			// the new values. For example, renaming Campo from "a" to "b" sends @OriginalCampo "a"
			// and @Campo "b".
			database.AddInParameter(commandWrapper, "@OriginalCampo", DbType.String, entity.OriginalCampo);
			database.AddInParameter(commandWrapper, "@IdSysRelObject", DbType.Int64, entity.IdSysRelObject);
			database.AddInParameter(commandWrapper, "@OriginalIdSysRelObject", DbType.Int64, entity.OriginalIdSysRelObject);
			database.AddInParameter(commandWrapper, "@ValorCampo", DbType.String, entity.ValorCampo);
			database.AddInParameter(commandWrapper, "@IdCampo", DbType.Int32, entity.IdCampo.HasValue ? (object)entity.IdCampo : System.DBNull.Value);

			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Campos));
			
			if(customFields != null)
			{
				foreach(LineaTabla customfield in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customfield.Campo, Utility.GetDbType(customfield.IdCampoSource), entity.CustomFields[customfield.Campo]);
				}
			}

			int results = 0;
			
			if(transactionManager != null)
			{
				results =  Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else					
			{	
				results =  Utility.ExecuteNonQuery(database, commandWrapper);
			}
						
            // Refresh the OldEntity so that any subsequent calls to Update() will work correctly
            // without having to do a Get() first
		    entity.OriginalCampo = entity.Campo;
			entity.OriginalIdSysRelObject = entity.IdSysRelObject;

			// Call OnDataRequested
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
         
			// AcceptChanges
			entity.AcceptChanges();
			
			// A nonzero affected-row count returns true, and zero rows updated returns false.
			return System.Convert.ToBoolean(results);
		}
		

		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Save an instance of <c>Campos</c> along with any underlying child or related entity references.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Campos"/> instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Array of Types that matches the property collections to deep save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Campos entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			bool success = true;
		
			#region CampoIdSysRelObjectSource	- FK_Campos_Campos_CampoValor_Origen
			// The referenced entity is saved first, so this entity can take its key values before
			// it is saved itself.
			if (CanDeepSave(entity, "Campos|CampoIdSysRelObjectSource", deepSaveType, innerList) && entity.CampoIdSysRelObjectSource != null)
			{
				DataRepository.CamposProvider.Save(transactionManager, entity.CampoIdSysRelObjectSource);
				entity.Campo = entity.CampoIdSysRelObjectSource.Campo;
				entity.IdSysRelObject = entity.CampoIdSysRelObjectSource.IdSysRelObject;
			}
			#endregion 

			#region IdCampoSource	- FK_Campos_Campo
			// The related Campo is saved first, so its IdCampo can be copied onto this entity.
			if (CanDeepSave(entity, "Campo|IdCampoSource", deepSaveType, innerList) && entity.IdCampoSource != null)
			{
				DataRepository.CampoProvider.Save(transactionManager, entity.IdCampoSource);
				entity.IdCampo = entity.IdCampoSource.IdCampo;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region CamposCollection	- FK_Campos_Campos_CampoValor_Origen
			if (CanDeepSave(entity.Campos, "Campos|Campos", deepSaveType, innerList) && entity.Campos != null)
			{
				//update each child parent id with the real parent id (mostly used on insert)
				entity.Campos.Campo = entity.Campo; 
				entity.Campos.IdSysRelObject = entity.IdSysRelObject; 
				deepHandles.Add("CamposCollection",
					new KeyValuePair<Delegate, object>((DeepSaveSingleHandle< Campos >) DataRepository.CamposProvider.DeepSave,
					new object[] { transactionManager, entity.Campos, deepSaveType, childTypes, innerList }
				)); 
			}
			#endregion 
			
			//fire all DeepSave Handles for each of the item property collections
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The child saves run after the root save and before a deleted root is removed.
				pair.Key.DynamicInvoke(pair.Value as object[]);		
			} // end foreach
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted) 
			{
				// A deleted root is removed only after its children have been handled, so they are
				// processed while the parent row still exists.
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			
			// The result is always true here. Failures show up only as exceptions from the saves
			// above.
			return success;
		}
		#endregion
	} // end class
} // end namespace
