using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="MotivoDescarteProviderBase"/> implementation.
	/// It exposes methods to retrieve (select)/insert/delete/update items
	/// from the 'MotivoDescarte' table that can be used
	/// in a stored procedure or a dynamic SQL statement. This class supports transactions.
	/// </summary>
	public class MotivoDescarteProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.MotivoDescarte, Obvobex.Altrix.Model.MotivoDescarteKey>
	{		
		#region Declarations

		/// <summary>
		/// The connection string is read anew by every call, so a change through the property
		/// applies to the next operation.
		/// </summary>
		private string _connectionString;
		#endregion
		
		#region Constructors
			
		/// <summary>
		/// Initializes a new instance of the MotivoDescarteProviderBaseCore class.
		/// </summary>
		public MotivoDescarteProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}			

		#endregion
		
		#region Properties
		
		public string ConnectionString
		{
			get { return _connectionString;  }
			set { _connectionString = value; }
		}
		#endregion

		#region Methods
		

		///<summary>
		/// Returns all rows from the MotivoDescarte table.
		///</summary>
		/// <remarks>	
		/// Stored procedure MotivoDescarte_Get_List ...
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="MotivoDescarte"/> class.</returns>
		public override TList<MotivoDescarte> GetAll(TransactionManager transactionManager)
		{
			// A new database object per call means no connection state is kept between operations.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoDescarte_Get_List");
			
			IDataReader reader = null;
			TList<MotivoDescarte> rows = new TList<MotivoDescarte>();
			
			try
			{
				// The requesting event receives the still empty list that Fill will populate.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager the read joins its transaction; otherwise it runs on
				// its own connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#region GetByIdMotivoDescarte

		
		// Delete
		/// <summary>
		///	Deletes a row from the 'MotivoDescarte' table.
		/// </summary>
		/// <param name="key"><see cref="MotivoDescarteKey"/> Primary Key.</param>
		/// <remarks>	
		/// Stored procedure MotivoDescarte_Delete ...
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, MotivoDescarteKey key)
		{
			return Delete(transactionManager, key.IdMotivoDescarte);
		}
		
		/// <summary>
		///	Deletes a row from the 'MotivoDescarte' table.
		/// </summary>
		/// <param name="_idMotivoDescarte"></param>
		/// <remarks>	
		/// Stored procedure MotivoDescarte_Delete ...
		/// </remarks>
		public bool Delete(int _idMotivoDescarte)
		{
			return Delete(null, _idMotivoDescarte);
		}
		
		/// <summary>
		///	Deletes a row from the 'MotivoDescarte' table.
		/// </summary>
		/// <remarks>	
		/// Stored procedure MotivoDescarte_Delete ...
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, int _idMotivoDescarte)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoDescarte_Delete");
			
			database.AddInParameter(commandWrapper, "@IdMotivoDescarte", DbType.Int32, _idMotivoDescarte);
			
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
			
			// Zero affected rows means nothing matched the key and gives false; any positive count
			// gives true.
			if (results == 0) {return false;}
			
			commandWrapper = null;
			return (System.Convert.ToBoolean(results));
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_MotivoDescarte index.
		/// </summary>
		/// <param name="key"><see cref="MotivoDescarteKey"/> Primary Key.</param>
		/// <returns>Returns an instance of the <see cref="MotivoDescarte"/> class.</returns>
		public override MotivoDescarte Get(TransactionManager transactionManager, MotivoDescarteKey key)
		{
			return GetByIdMotivoDescarte(transactionManager, key.IdMotivoDescarte);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_MotivoDescarte index.
		/// </summary>
		/// <param name="_idMotivoDescarte"></param> 
		/// <remarks>	
		/// Stored procedure MotivoDescarte_GetByIdMotivoDescarte ...
		/// </remarks>
		/// <returns>Returns an instance of the <see cref="MotivoDescarte"/> class.</returns>
		public MotivoDescarte GetByIdMotivoDescarte(TransactionManager transactionManager,int _idMotivoDescarte)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoDescarte_GetByIdMotivoDescarte");
			
			TList<MotivoDescarte> rows = new TList<MotivoDescarte>();
			
			database.AddInParameter(commandWrapper, "@IdMotivoDescarte", DbType.Int32, _idMotivoDescarte);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMotivoDescarte", rows));
			IDataReader reader = null;
			try
			{
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMotivoDescarte", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			} 

			// Exactly one row yields the entity and no row yields null; more than one row for a
			// single key throws instead of picking one.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
			
		}
		

		#endregion
		
		#region Fill Methods

		/// <summary>
		/// Fill the typed collection from the datareader.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object that represents a record of the data source.</param>
		/// <param name="rows">The collection to be filled.</param>
		/// <returns>Returns a typed collection of MotivoDescarte objects.</returns>
		public static TList<MotivoDescarte> Fill(IDataReader reader, TList<MotivoDescarte> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(MotivoDescarte));
			
			// List change notifications are paused for the whole read so binders see one refresh
			// instead of one per row, and are restored only after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{	
				MotivoDescarte c = new MotivoDescarte();
				// Entity events are suppressed while fields are assigned so loading is not
				// reported as user edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure must return the key first and the
				// text second; a database null in either column makes the cast throw.
				c.IdMotivoDescarte = (System.Int32)reader[0];
				// The original key mirrors the loaded key so Update can find this row even after
				// the key is edited.
				c.OriginalIdMotivoDescarte = c.IdMotivoDescarte;
				c.MotivoDescarte = (System.String)reader[1];
				//GetCustomFields
                if (customFields != null)
                {
                    foreach (LineaTabla field in customFields)
                    {
                        // Each custom field is looked up by its column name, so every configured
                        // field must be present in the result set or GetOrdinal throws.
                        c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
                    }
                }
				
				// Accepting changes marks the freshly loaded entity as unchanged, so a later Save
				// does not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="MotivoDescarte"/> object from the <see cref="IDataReader"/>.		
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to get the values from.</param>
		/// <param name="entity">The <see cref="MotivoDescarte"/> object to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, MotivoDescarte entity)
		{	
			if(!reader.Read())
				return;

			entity.IdMotivoDescarte = (System.Int32)reader[0];
			// The original key is set from the same column so a later Update locates this row by
			// the value just read.
			entity.OriginalIdMotivoDescarte = (System.Int32)reader["IdMotivoDescarte"];
			entity.MotivoDescarte = (System.String)reader[1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="MotivoDescarte"/> object from the <see cref="DataSet"/>.		
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to get the values from.</param>
		/// <param name="entity">The <see cref="MotivoDescarte"/> object to be refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, MotivoDescarte entity)
		{			
			// Only the first row of the first table is read; an empty table makes this indexer
			// throw rather than leave the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];			
			
			entity.IdMotivoDescarte = (System.Int32)dataRow["IdMotivoDescarte"];
			entity.OriginalIdMotivoDescarte = (System.Int32)dataRow["IdMotivoDescarte"];
			entity.MotivoDescarte = (System.String)dataRow["MotivoDescarte"];
			
			entity.AcceptChanges();
		}
					
		#endregion 
		
		#region Deep Load Methods
		
		/// <summary>
		/// Deep Loads the specific single item from the persistence source using Transaction only		
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A instance of <see cref="Obvobex.Altrix.Model.MotivoDescarte"/> class.</param>
		/// <param name="deep">A collection of <see cref="System.Type"/> objects that are to be excluded</param>
		/// <param name="deepLoadType">the methodology of loading collection, eg. Shallow/Full/Custom.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.MotivoDescarte entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<SeguimientoCampanyaEmpresa>
		// The collection is fetched only when it is still null, so an already loaded or assigned
		// list is never replaced or reloaded.
		if (CanDeepLoad(entity, "List<SeguimientoCampanyaEmpresa>|SeguimientoCampanyaEmpresaCollection", deepLoadType, innerList) 
					&& entity.SeguimientoCampanyaEmpresaCollection == null)
				{
					entity.SeguimientoCampanyaEmpresaCollection = DataRepository.SeguimientoCampanyaEmpresaProvider.GetByIdMotivoDescarte(transactionManager, entity.IdMotivoDescarte);
					// Nested loading is deferred through a handle and skipped for an empty list,
					// so a zero-child reason makes no further provider calls.
					if (deep && entity.SeguimientoCampanyaEmpresaCollection.Count > 0)
					{
						deepHandles.Add("SeguimientoCampanyaEmpresaCollection",
							new KeyValuePair<Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa>(DataRepository.SeguimientoCampanyaEmpresaProvider.DeepLoad),
								new object[] { transactionManager, entity.SeguimientoCampanyaEmpresaCollection, deep, deepLoadType, childTypes, innerList }));
					}
				}
				#endregion 
			
			
			
			// Deferred loads run after all collections on this entity are assigned, passing the
			// same session so already visited entities are not loaded again.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the MotivoDescarte object with criteria based on the passed 
		/// type array. There are two possibilities
		/// - Type[] is an exclude list: those types are not saved
		/// - or Type[] is include list: only these types are saved
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that supports transactions.</param>
		/// <param name="entity">A instance of <see cref="Obvobex.Altrix.Model.MotivoDescarte"/> class.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> indicating whether the supplied types represents an exclude list or an include list.</param>
		/// <param name="childTypes">An array of types.</param>
		/// <param name="innerList">A collection of entity instances that guarantees that the save operation only executes a single time.</param>
		/// <remarks>Calls Save.</remarks>
		/// <returns>Returns true if succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.MotivoDescarte entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports false and saves nothing, not even children.
			if (entity == null)
				return false;
			
			// A surviving parent is written before its children so they can point at its key; a
			// deleted parent is written only after its children (below), so child rows are removed
			// or repointed before the parent row goes.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<SeguimientoCampanyaEmpresa>
			if (CanDeepSave(entity.SeguimientoCampanyaEmpresaCollection, "List<SeguimientoCampanyaEmpresa>|SeguimientoCampanyaEmpresaCollection", deepSaveType, innerList))
			{			
				// Each child takes its key from its own related MotivoDescarte object when one is
				// attached, otherwise from this entity; an attached source therefore overrides the
				// parent being saved.
				foreach(SeguimientoCampanyaEmpresa element in entity.SeguimientoCampanyaEmpresaCollection)
				{					
					if(element.IdMotivoDescarteSource != null)
					{
						element.IdMotivoDescarte = element.IdMotivoDescarteSource.IdMotivoDescarte;
					}
					else
					{
						element.IdMotivoDescarte = entity.IdMotivoDescarte;
					}
					
				}

				// A list with no remaining items but with deleted items is still handed on, so
				// those removals reach the database.
				if (entity.SeguimientoCampanyaEmpresaCollection.Count > 0 || entity.SeguimientoCampanyaEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SeguimientoCampanyaEmpresaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.SeguimientoCampanyaEmpresa>(DataRepository.SeguimientoCampanyaEmpresaProvider.DeepSave),
							new object[] { transactionManager, entity.SeguimientoCampanyaEmpresaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 

			// Child saves run only after every handle is collected, and after the parent's own
			// save for a non-deleted entity.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Deleting the parent last keeps the child operations above ahead of the parent row's
			// removal.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;				
		
			return true;
		}
		#endregion

		
	    #region Find Methods
		
		/// <summary>
		/// Gets a (filtered) list of <see cref="Obvobex.Altrix.Model.MotivoDescarte"/> objects.        
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="parameters">The filter parameters; may be null.</param>
        /// <param name="orderBy">The sort expression.</param>
		/// <returns>Returns a typed collection of MotivoDescarte objects.</returns>
				
		public override TList<MotivoDescarte> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter is replaced by an empty collection, so Find then runs with no
			// parameters.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
	            sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoDescarte_Find_Dynamic", typeof(MotivoDescarteColumn), sqlParams, orderBy);
			
			//Add Parameters
			foreach(SqlFilterParameter filter in (SqlFilterParameterCollection)sqlParams)
			{
				// Values go to the command as typed parameters, never as text joined into the
				// statement.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<MotivoDescarte> results = new TList<MotivoDescarte>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", results));
			IDataReader reader = null;
			try
			{	
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, results);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", results));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return results;
		}
		#endregion

		#region BulkInsert method
		// Bulk copy insert method - used to insert collection, faster than batch insert
        public override void BulkInsert(TransactionManager transactionManager, TList<MotivoDescarte> entities)
        {
            SqlBulkCopy bulkCopy=null;
            
			// With an open transaction the copy shares its connection and transaction so the
			// inserted rows commit or roll back with the rest of the work; otherwise it opens its
			// own connection.
			if (transactionManager != null && transactionManager.IsOpen) 
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				//create the SqlBulkCopy object with the connection string and Check Constraint options, 
				//because this will help to ensure that the data being inserted into the database does not violate foreign keys and other constraints.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);  
			}
			else
			{
				//create the SqlBulkCopy object with the connection string and Check Constraint options, 
				//because this will help to ensure that the data being inserted into the database does not violate foreign keys and other constraints.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);  
			}

			// Timeout in seconds, so a single copy may run up to six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			// specify the destination table name
			bulkCopy.DestinationTableName = "MotivoDescarte";
			
			// create a DataTable to do the intial binding for the SqlBulkCopy column to DataTable table column mapping
			DataTable dataTable = new DataTable();
			// create the first (key) column
			DataColumn column;
			// The table columns and mappings cover only the key and the text; custom fields are
			// not bulk copied.
			column = dataTable.Columns.Add("IdMotivoDescarte", typeof(System.Int32));
			// do not allow column to be null
			column.AllowDBNull = false;
			// create the second column
			column = dataTable.Columns.Add("MotivoDescarte", typeof(System.String));
			// do not allow column to be null
			column.AllowDBNull = false;


			bulkCopy.ColumnMappings.Add("IdMotivoDescarte", "IdMotivoDescarte"); 
			bulkCopy.ColumnMappings.Add("MotivoDescarte", "MotivoDescarte"); 
			
			foreach(MotivoDescarte entity in entities)
			{
				// Only entities in the Added state are copied, so calling this with loaded or
				// modified entities inserts nothing for them.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				//add a new row to the DataTable
				DataRow tableRow = dataTable.NewRow();
				tableRow["IdMotivoDescarte"] = entity.IdMotivoDescarte;
				tableRow["MotivoDescarte"] = entity.MotivoDescarte;
				dataTable.Rows.Add(tableRow);
			}
			
			// All rows go in one call; if it throws, no entity below is accepted and all stay in
			// the Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach(MotivoDescarte entity in entities)
			{
				// do not call AcceptChanges if the entity is not in added state
				if (entity.EntityState != EntityState.Added)
					continue;
					
				// Accepting only the copied entities clears their Added state so a later Save does
				// not insert them again.
				entity.AcceptChanges();
			}
        }		
        #endregion 

		#region Insert Methods
		
		///<summary>
		/// Inserts a MotivoDescarte object to the datasource using a stored procedure.		
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Supports transaction through TransactionManager.</param>
		/// <remarks>	
		/// Stored procedure MotivoDescarte_Insert ...
		/// </remarks>
		/// <remarks> After inserting the entity, the <see cref="MotivoDescarte"/> object is accepted.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.MotivoDescarte entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoDescarte_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", (IEntity) entity));
			
			// The key is passed by the caller rather than returned by the procedure, so it must be
			// set before insert.
			database.AddInParameter(commandWrapper, "@IdMotivoDescarte", DbType.Int32, entity.IdMotivoDescarte);
			database.AddInParameter(commandWrapper, "@MotivoDescarte", DbType.String, entity.MotivoDescarte);
			
			//transfer custom fields to parameters
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(MotivoDescarte));
			
            if (customFields != null)
            {
                foreach (LineaTabla field in customFields)
                {					
					// Each custom field becomes a parameter named after its column, typed from its
					// field source; the procedure must declare a matching parameter for every
					// configured field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Obvobex.Altrix.Data.Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// The original key is synced only after execution so the next Update targets the row
			// just inserted.
			entity.OriginalIdMotivoDescarte  = entity.IdMotivoDescarte ;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", (IEntity) entity));
			
			// A nonzero affected-row count gives true; zero gives false.
			return (System.Convert.ToBoolean(results));

		}
		#endregion
		
		#region Update Methods
               	
		///<summary>
		/// Updates an existing row in the MotivoDescarte class.		
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Supports transaction through TransactionManager.</param>
		/// <remarks>	
		/// Stored procedure MotivoDescarte_Update ...
		/// </remarks>
		/// <remarks>After Updating the <see cref="MotivoDescarte"/> object, the object is accepted by calling it's AcceptChanges method. 
		///  You can then check the entities <see cref="EntityBase.IsDirty"/> property to determine if the entity is dirty.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.MotivoDescarte entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoDescarte_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", (IEntity) entity));
			
			database.AddInParameter(commandWrapper, "@IdMotivoDescarte", DbType.Int32, entity.IdMotivoDescarte);
			// The previous key identifies the row, which allows the key itself to change in the
			// same update.
			database.AddInParameter(commandWrapper, "@OriginalIdMotivoDescarte", DbType.Int32, entity.OriginalIdMotivoDescarte);
			database.AddInParameter(commandWrapper, "@MotivoDescarte", DbType.String, entity.MotivoDescarte);
			
			//transfer custom fields to parameters
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(MotivoDescarte));
			
            if (customFields != null)
            {
                foreach (LineaTabla field in customFields)
                {					
					database.AddInParameter(commandWrapper, "@" + field.Campo, Obvobex.Altrix.Data.Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			//Adding a hook so we can sync the new Original Id's in the object graph.
			entity.OriginalIdMotivoDescarte  = entity.IdMotivoDescarte ;
			// The original key is synced before the completion event, so handlers already see the
			// entity keyed by its new value.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", (IEntity) entity));
			
			// Changes are accepted whatever the affected-row count, so a zero result returns false
			// yet leaves the entity marked clean.
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}
		#endregion
	#endregion
	
	} // end class
	
	// Creates strongly typed filters to avoid SQL injection attacks
	#region MotivoDescarteFilterBuilder class
	/// <summary>
	/// Used to avoid SQL Injection attacks by strongly typed filters.
	/// </summary>
	[CLSCompliant(true)]
	public class MotivoDescarteFilterBuilder : SqlFilterBuilder<MotivoDescarteColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the MotivoDescarteFilterBuilder class.
		/// </summary>
		public MotivoDescarteFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the MotivoDescarteFilterBuilder class.
		/// </summary>
		public MotivoDescarteFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the MotivoDescarteFilterBuilder class.
		/// </summary>
		public MotivoDescarteFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
	
	#region MotivoDescarteParameterBuilder class
	/// <summary>
	/// Used to avoid SQL Injection attacks by strongly typed parameters.
	/// </summary>
	[CLSCompliant(true)]
	public class MotivoDescarteParameterBuilder : ParameterizedSqlFilterBuilder<MotivoDescarteColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the MotivoDescarteParameterBuilder class.
		/// </summary>
		public MotivoDescarteParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the MotivoDescarteParameterBuilder class.
		/// </summary>
		public MotivoDescarteParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the MotivoDescarteParameterBuilder class.
		/// </summary>
		public MotivoDescarteParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
} // end namespace
