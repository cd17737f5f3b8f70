using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GrupoCampoProviderBase"/> implementation.
	/// It exposes methods to retrieve (<see cref="GetAll(TransactionManager)"/>, <see cref="Get"/>, <see cref="Find(string)"/>,...)
	/// and persist (<see cref="Insert(GrupoCampo)"/>, <see cref="Save"/>, <see cref="Update(Obvobex.Altrix.Model.GrupoCampo)"/>, <see cref="Delete(Obvobex.Altrix.Model.GrupoCampoKey)"/>,...) 
	/// <see cref="GrupoCampo"/> objects.
	///</summary>
	///<remarks> 
	///	Please refer to the method implementation for more
	///	information about the SQL instructions used.<br/>
	/// Methods like <see cref="Find(string)"/> and <see cref="GetAll(TransactionManager)"/> 
	/// return objects of type <see cref="TList`1"/>.
	///</remarks>
	///<example>
	///Use the methods available in the generated DataRepository base class(es) to retrieve, update or insert data into the design tables.
	///</example>
	public class GrupoCampoProviderBaseCore : EntityProviderBase<GrupoCampo, GrupoCampoKey>
	{
		string _connectionString;
	
		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoCampoProviderBaseCore"/> class.
		/// </summary>
		public GrupoCampoProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets ConnectionString.
		/// </summary>
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		} 

		#region Get By Index Functions
		/// <summary>
		/// 	Gets <see cref="GrupoCampo"/> objects from the datasource by IdGrupoCampo index.
		/// </summary>
		/// <param name="key">The key of the row to retrieve.</param>
		/// <remarks>
		/// Your find criteria should not return more than one row, otherwise you may
		/// experience unexpected results as this method will only return the first 
		/// item in the list. 
		/// </remarks>
		/// <returns>Returns a <see cref="GrupoCampo"/> object.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override GrupoCampo Get(TransactionManager transactionManager, GrupoCampoKey key)
		{
			// Only the IdGrupoCampo part of the key is used for the lookup.
			return GetByIdGrupoCampo(transactionManager,key.IdGrupoCampo);
		}
		
		/// <summary>
		/// 	Gets <see cref="GrupoCampo"/> objects from the datasource by IdGrupoCampo index.
		/// </summary>
		/// <param name="_idGrupoCampo"></param>
		/// <remarks>
		/// Your find criteria should not return more than one row, otherwise you may
		/// experience unexpected results as this method will only return the first 
		/// item in the list. 
		/// </remarks>
		/// <returns>Returns a <see cref="GrupoCampo"/> object.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public GrupoCampo GetByIdGrupoCampo(TransactionManager transactionManager, int _idGrupoCampo)
		{
			string spName = "GrupoCampo_GetByIdGrupoCampo";
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db, spName);
			TList<GrupoCampo> results = new TList<GrupoCampo>();

			// Create Parameters
			db.AddInParameter(dbCommand, "@IdGrupoCampo", DbType.Int32, _idGrupoCampo);

			// Add custom implementation logic if any
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdGrupoCampo", results));

			// Execute command against datastore
			IDataReader reader = null;
			try
			{
				if ( transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(db, dbCommand);
				}

				// Load data into typed collection
				Fill(reader, results);

				// Add custom implementation logic if any
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdGrupoCampo", results));
			}
			finally
			{
				// The reader is closed even when filling or the event handler throws, which also
				// releases the connection the reader holds.
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			// Exactly one row yields the entity, none yields null, and more than one is treated as
			// a data error.
			if ( results.Count == 1)
			{
				return results[0];
			}
			else if (results.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

		#endregion Get By Index Functions
		
		#region GetAll
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <see cref="GrupoCampo"/> objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override TList<GrupoCampo> GetAll(TransactionManager transactionManager)
		{
			// Create instance of the database object for declared connection string
			SqlDatabase db = new SqlDatabase(this._connectionString);
			
			// Create command object with stored procedure name
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db,"GrupoCampo_Get_List");
			
			// Create instance of IDataReader to hold results from database
			IDataReader dataReader = null;
			
			// Create instance of TList<GrupoCampo> to hold results from typed data reader
			TList<GrupoCampo> results = new TList<GrupoCampo>();
			
			try
			{
				// Fire the data requesting event to do any special processing we need done before executing
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", results));
				
				// Execute the DbCommand
				if ( transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					dataReader = Utility.ExecuteReader(db, dbCommand);
				}
				
				// Call the FillCollection to fill the typed collection from the data reader
				Fill(dataReader, results);
				
				// If code executes this far, it's successful. So fire the event again with the execution status set to success
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", results));
				
			}
			finally
			{
				if (dataReader != null)
					dataReader.Close();
					
				dbCommand = null;
			}
			
			return results;
		}
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <param name="key">The key of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, GrupoCampoKey key)
		{
			// The composite key is reduced to its single id column.
			return Delete(transactionManager, key.IdGrupoCampo);
		}
		

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idGrupoCampo"></param>
		public bool Delete(int _idGrupoCampo)
		{
			// A null transaction manager runs the delete on its own connection.
			return Delete(null, _idGrupoCampo);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoCampo"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idGrupoCampo)
		{
			// Create instance of the database object for declared connection string
			SqlDatabase db = new SqlDatabase(_connectionString);
			
			// Create command object with stored procedure name
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db,"GrupoCampo_Delete");
			

			db.AddInParameter(dbCommand, "@IdGrupoCampo", DbType.Int32, _idGrupoCampo);
					
			// Fire the data requesting event to do any special processing we need done before executing
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			
			int results= 0;
			if ( transactionManager != null)
			{
				// Execute command against datastore
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				// Execute command against datastore
				results = Utility.ExecuteNonQuery(db, dbCommand);
			}

			// Event for Deleted, pass transferobject
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));

			// A zero row count means no row matched the key, so false is returned instead of
			// throwing.
			if (results == 0)
			{
				return false;
			}
			else
			{
				// Release object
				dbCommand = null;
				
				return Convert.ToBoolean(results);
			}
		}
		
		#endregion Delete Methods

		#region Fill

		/// <summary>
		/// Fills a <see cref="TList&lt;GrupoCampo&gt;"/> from an <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Filled TList<GrupoCampo> collection.</returns>
		public static TList<GrupoCampo> Fill(System.Data.IDataReader reader, TList<GrupoCampo> rows)
		{
			// iterate through the datareader
			TList<LineaTabla> customFields =  EntityTypeDescriptorProvider.GetCustomFields(typeof(GrupoCampo));
			// List change events are paused during loading so bound consumers get no notification
			// per row; they are resumed only after the last row, and an exception while reading
			// leaves them off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				GrupoCampo c = new GrupoCampo();
				// Entity events are suppressed while fields are assigned so populating from the
				// reader is not reported as user edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the result set must return IdGrupoCampo first
				// and GrupoCampo second; a DBNull in either makes the cast throw.
				c.IdGrupoCampo = (int)reader[0];
				// The original key mirrors the loaded key so a later Update can find the row even
				// if IdGrupoCampo is changed.
				c.OriginalIdGrupoCampo = c.IdGrupoCampo;
				c.GrupoCampo = (string)reader[1];
				if (null != customFields)
				{
					foreach (LineaTabla customInfo in customFields)
					{
						// Every registered custom field must be present as a column in the result
						// set, otherwise GetOrdinal throws.
						c.CustomFields[customInfo.Campo] = reader.GetValue(reader.GetOrdinal(customInfo.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged so it is not treated as
				// added or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
				
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="GrupoCampo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to use.</param>
		/// <param name="entity">the <see cref="EntityBase"/> object to refresh.</param>
		public static void RefreshEntity(System.Data.IDataReader reader, GrupoCampo entity)
		{
			// An empty reader leaves the entity untouched rather than throwing.
			if (!reader.Read())
				return;
			
			entity.IdGrupoCampo = (int)reader[0];
			entity.OriginalIdGrupoCampo = (System.Int32)reader["IdGrupoCampo"];
			entity.GrupoCampo = (System.String)reader[1];
			entity.AcceptChanges();
		}
		
	
		/// <summary>
		/// Refreshes the <see cref="GrupoCampo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to use.</param>
		/// <param name="entity">The <see cref="GrupoCampo"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, GrupoCampo entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdGrupoCampo = (int)dataRow["IdGrupoCampo"];
			entity.OriginalIdGrupoCampo = (int)dataRow["IdGrupoCampo"];
			entity.GrupoCampo = (string)dataRow["GrupoCampo"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object based off the 
		/// value of the <see cref="DeepLoadType"/> enum.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="GrupoCampo"/> object.</param>
		/// <param name="deep">Boolean. true loads HasOne/HasMany (first level) object property. 
		/// false -- does not load any property of the object.</param>
		/// <param name="deepLoadType">enum. <see cref="DeepLoadType"/></param>
		/// <param name="childTypes">Type Array. Array of Types that specifies which child properties to 
		/// include or exclude from loading based off of the DeepLoadType.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object to track objects in the graph.</param>
		public override void DeepLoad(TransactionManager transactionManager, GrupoCampo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();

			#region List<LineaGrupoCampo>
			// Deep load child collection  - Call GetByIdGrupoCampo method passing m_accessor
			if (CanDeepLoad(entity, "List<LineaGrupoCampo>|LineaGrupoCampoCollection", deepLoadType, innerList))
			{
				// The child collection is always replaced from the store, so unsaved in-memory
				// lines on this entity are discarded.
				entity.LineaGrupoCampoCollection = DataRepository.LineaGrupoCampoProvider.GetByIdGrupoCampo(transactionManager, entity.IdGrupoCampo);

				// Recursion is queued only when deep is true and lines exist, so an empty
				// collection never triggers a nested DeepLoad.
				if (deep && entity.LineaGrupoCampoCollection.Count > 0) 
				{
					deepHandles.Add("LineaGrupoCampoCollection",
						new KeyValuePair<System.Delegate, object>((System.Delegate)
						new DeepLoadHandle<LineaGrupoCampo>(DataRepository.LineaGrupoCampoProvider.DeepLoad), 
						new object[] { transactionManager, entity.LineaGrupoCampoCollection, deep, deepLoadType, childTypes, innerList }
						)
					);
				}
			}
			#endregion 
			
			// Call the delegate collection to deep load - recursion occurs here.
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// Handlers run only after every child collection is loaded, so the nested DeepLoad
				// calls see this entity fully populated; DynamicInvoke wraps any exception thrown
				// inside in a TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}		

		#endregion 

		#region Custom Methods

		/// <summary>
		/// Find all rows and order the results by the specified column.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">IFilterParameterCollection Class</param>
		/// <param name="orderBy">Column name to order the results by.</param>
		/// <returns>Returns a typed collection of <code>GrupoCampo</code> objects.</returns>
		/// <remarks>
		/// The table columns should match the parameter names after the @. For example, if you have
		/// a parameter called <var>@OrderID</var>, the <var>Orders</var> table would need a column 
		/// named <var>OrderID</var>.<br/>
		/// Supports paging where you can set the <see cref="SqlFilterParameterCollection.Start"/> and <see cref="SqlFilterParameterCollection.PageLength"/> properties to 
		/// determine the start of the page and the number of rows to return. </remarks>
		public override TList<GrupoCampo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter becomes an empty collection so the dynamic procedure runs unfiltered.
			SqlFilterParameterCollection sqlParams =  null;
			if (null == parameters)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			
			// Create instance of the database object for declared connection string
			SqlDatabase db = new SqlDatabase(this._connectionString);
			
			// Create command object with stored procedure name
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db,"GrupoCampo_Find_Dynamic", typeof(GrupoCampoColumn), sqlParams, orderBy);
			
			// Set the parameters values
			SqlFilterParameter parameter;
			// Each filter parameter is bound by its own name and type, so values never enter the
			// command text.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				parameter = sqlParams[i];
				db.AddInParameter(dbCommand, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			// Create instance of TList<GrupoCampo> to hold results from typed data reader
			TList<GrupoCampo> results = new TList<GrupoCampo>();
			
			// Create instance of IDataReader to hold results from database
			IDataReader dataReader = null;
			
			try
			{
				// Fire the data requesting event to do any special processing we need done before executing
				OnDataRequesting(new CommandEventArgs(dbCommand, "Find", results));
				
				// Execute the stored procedure
				if ( transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					dataReader = Utility.ExecuteReader(db, dbCommand);
				}
				
				// Call the FillCollection to fill the typed collection from the data reader
				Fill(dataReader, results);
				
				// If code executes this far, it's successful. So fire the event again with the execution status set to success
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", results));
			}
			finally
			{
				if (dataReader != null)
					dataReader.Close();

				dbCommand = null;
			}
			
			return results;
		}
	
		#endregion
		
		#region Bulk Methods
		
		/// <summary>
		/// Inserts a list of <see cref="GrupoCampo"/> objects.
		/// </summary>
		/// <remarks>
		/// Uses "bulk insert" with a DataTable to perform a high speed bulk copy operation.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="GrupoCampo"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<GrupoCampo> entities)
		{
			SqlBulkCopy sqlBulkCopy = null;
			// A transaction manager that is not open is ignored and the copy runs on its own
			// connection outside any transaction.
			if ( transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection internalConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction internalTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy;
				// without it they are skipped.
				sqlBulkCopy = new SqlBulkCopy(internalConnection, SqlBulkCopyOptions.CheckConstraints, internalTransaction);
			}
			else
			{
				sqlBulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			try
			{
			// Timeout in seconds: 360 gives six minutes before the copy is aborted.
			sqlBulkCopy.BulkCopyTimeout = 360;

			//Set the database table name
			sqlBulkCopy.DestinationTableName = "GrupoCampo";

			DataTable dataTable = new DataTable();
			
			//Creation of the columns for the DataTable
			DataColumn column; 

			// Create Column 1: IdGrupoCampo 
			column = dataTable.Columns.Add("IdGrupoCampo", typeof(System.Int32));
			// Both columns reject nulls so a missing id or name fails while building the table
			// instead of at the server.
			column.AllowDBNull = false;
			
			// Create Column 2: GrupoCampo 
			column = dataTable.Columns.Add("GrupoCampo", typeof(System.String));
			column.AllowDBNull = false;
			
			
			sqlBulkCopy.ColumnMappings.Add("IdGrupoCampo", "IdGrupoCampo");
			sqlBulkCopy.ColumnMappings.Add("GrupoCampo", "GrupoCampo");
			
			foreach (GrupoCampo entity in entities)
			{
				// Only entities in the Added state are copied; modified or unchanged ones in the
				// list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					dataTable.Rows.Add
					(
							entity.IdGrupoCampo ,
							entity.GrupoCampo 
					);
				}
			}
			
			// All rows are sent in one call; if it throws, no entity is marked accepted below.
			sqlBulkCopy.WriteToServer(dataTable);
			
			foreach (GrupoCampo entity in entities)
			{
				// The state is checked again so only the entities that were copied get accepted.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdGrupoCampo = entity.IdGrupoCampo;
					entity.AcceptChanges();
				}
			}
			}
			finally
			{
				sqlBulkCopy.Close();
			}
		}
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="GrupoCampo"/> object.
		/// </summary>
		/// <remarks>Inserts the object using default value and Identity.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="GrupoCampo"/> object.</param> 
		/// <returns>Returns true if operation successful.</returns>
		public override bool Insert(TransactionManager transactionManager, GrupoCampo entity)
		{
			// Create instance of the database object for declared connection string
			SqlDatabase db = new SqlDatabase(this._connectionString);
			
			// Create command object with stored procedure name
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db,"GrupoCampo_Insert");
			
			// Fire the data requesting event to do any special processing we need done before executing
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			

			// The id is passed in explicitly, so the caller must set it before inserting.
			db.AddInParameter(dbCommand, "@IdGrupoCampo", DbType.Int32 , entity.IdGrupoCampo);
		
			db.AddInParameter(dbCommand, "@GrupoCampo", DbType.String , entity.GrupoCampo);
		
		TList<LineaTabla> customField = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(GrupoCampo));
			if (null != customField)
			{
				foreach (LineaTabla customInfo in customField)
				{
					// Each custom field becomes a parameter named "@" plus the field name, so the
					// procedure must declare a matching parameter for each one.
					db.AddInParameter(dbCommand, "@" + customInfo.Campo, Obvobex.Altrix.Data.Utility.GetDbType(customInfo.IdCampoSource), entity.CustomFields[customInfo.Campo]);
				}
			}
			int results = 0;
			// Execute command against datastore
			if ( transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(db, dbCommand);
			}
			// After insert the original key tracks the stored key so the next Update locates this
			// row.
			entity.OriginalIdGrupoCampo = entity.IdGrupoCampo;
			entity.AcceptChanges();
			// Event for Inserted, pass transferobject
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));

			// Any non-zero row count gives true; zero gives false.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <remarks>
		/// Uses the <see cref="DbCommand">stored procedure</see> provided by the SqlCommandProvider.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="GrupoCampo"/> object.</param>
		/// <returns>Returns true if operation successful.</returns>
		public override bool Update(TransactionManager transactionManager, GrupoCampo entity)
		{
			// Create instance of the database object for declared connection string
			SqlDatabase db = new SqlDatabase(this._connectionString);
			
			// Create command object with stored procedure name
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(db,"GrupoCampo_Update");
			
			// Fire the data requesting event to do any special processing we need done before executing
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			

			db.AddInParameter(dbCommand, "@IdGrupoCampo", DbType.Int32 , entity.IdGrupoCampo);
		
			// The original key identifies the row to change, which lets IdGrupoCampo itself be
			// updated to a new value.
			db.AddInParameter(dbCommand, "@OriginalIdGrupoCampo", DbType.Int32, entity.OriginalIdGrupoCampo);
		
			db.AddInParameter(dbCommand, "@GrupoCampo", DbType.String , entity.GrupoCampo);
		
		TList<LineaTabla> customField = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(GrupoCampo));
			if (null != customField)
			{
				foreach (LineaTabla customInfo in customField)
				{
					db.AddInParameter(dbCommand, "@" + customInfo.Campo, Obvobex.Altrix.Data.Utility.GetDbType(customInfo.IdCampoSource), entity.CustomFields[customInfo.Campo]);
				}
			}
			int results = 0;
			// Execute command against datastore
			if ( transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(db, dbCommand);
			}
			// Once the row is updated, the new id becomes the original key for later updates.
			entity.OriginalIdGrupoCampo = entity.IdGrupoCampo;
			// Event for Updated, pass transferobject
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			// Changes are accepted after the Updated event, so handlers still see the entity as
			// modified.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
	
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="GrupoCampo"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the <see cref="GrupoCampo"/> object and it's entire object graph based off the 
		/// value of the <see cref="DeepSaveType"/> enum.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="GrupoCampo"/> object.</param>
		/// <param name="deepSaveType">Enumeration of <see cref="DeepSaveType"/></param>
		/// <param name="childTypes">Type Array. Array of Types that specifies which child objects to 
		/// include or exclude from saving based off of the DeepLoadType.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object to track objects in the graph.</param>
		/// <returns>Returns a boolean true/false indicating of the save was successful or not.</returns>
		public override bool DeepSave(TransactionManager transactionManager, GrupoCampo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// Save will update or insert based off if the primary key is set or not and nothing more.
			if (!entity.IsDeleted)
			{
				// The parent is saved before its children so a newly inserted group exists in the
				// store when the lines that reference it are written.
				Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();

			#region List<LineaGrupoCampo>

			if (CanDeepSave(entity.LineaGrupoCampoCollection, "List<LineaGrupoCampo>|LineaGrupoCampoCollection", deepSaveType, innerList)) 
			{
				foreach (LineaGrupoCampo childEntity in entity.LineaGrupoCampoCollection)
				{
					// A line pointing at another group object takes that object's id; otherwise it
					// is tied to this parent's id, which Save above has just written.
					if(childEntity.IdGrupoCampoSource != null)
					{
						childEntity.IdGrupoCampo = childEntity.IdGrupoCampoSource.IdGrupoCampo;
					}
					else
					{
						childEntity.IdGrupoCampo = entity.IdGrupoCampo;
					}
				}

				// The collection is still passed down when it is empty but has deleted items, so
				// those removals reach the store.
				if (entity.LineaGrupoCampoCollection.Count > 0 || entity.LineaGrupoCampoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaGrupoCampoCollection",
						new KeyValuePair<System.Delegate, object>((System.Delegate)new DeepSaveHandle<LineaGrupoCampo>(DataRepository.LineaGrupoCampoProvider.DeepSave),
						new object[] { transactionManager, entity.LineaGrupoCampoCollection, deepSaveType, childTypes, innerList }
						)
					);
				}
			}
			#endregion 

			// Call the delegate collection to deep save - recursion occurs here.
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// A deleted parent is saved only after its lines have been processed, so the lines
			// that reference it go first.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			deepHandles = null;

			// Returns true whenever the entity is not null; the outcomes of Save and of the child
			// saves are not checked.
			return true;
		}
		#endregion 
	} // end class
} // end namespace
