using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="OrigenesReglasParametrosProviderBase"/> implementation.
	/// It exposes predefined CRUD methods for maniplulation of data in the repository, where the type of the business object is <see cref="OrigenesReglasParametros"/>.
	/// </summary>
	public class OrigenesReglasParametrosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.OrigenesReglasParametros, Obvobex.Altrix.Model.OrigenesReglasParametrosKey>
	{
		string _connectionString;
		/// <summary>
		/// Every operation opens its database instance from this string at call time. Changing the
		/// property affects only later calls.
		/// </summary>
		public OrigenesReglasParametrosProviderBaseCore(string connectionString)
		{
		  _connectionString = connectionString;
		}

		public string ConnectionString
		{
		  get {return _connectionString;}
		  set{_connectionString = value;}
		}
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns><see cref="TList{OrigenesReglasParametros}"/> instance</returns>
		public override TList<OrigenesReglasParametros> GetAll(TransactionManager transactionManager)
		{		
			// Create a new database instance
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create a command representing the stored proc.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesReglasParametros_Get_List");
			
			IDataReader reader = null;
			TList<OrigenesReglasParametros> tmp = new TList<OrigenesReglasParametros>();
			
			try
			{
				// Listeners receive the empty result list before execution and the filled list
				// afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
				// Execute the stored procedure
				if(transactionManager != null)
				{
					// When a transaction manager is supplied, the command runs on its connection
					// and transaction. Otherwise it uses a connection of its own.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Iterate through the resulting dataset to build the response
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// Close the datareader, and free up any resources being used
				if (reader != null) reader.Close();
				
				// close the sp wrapper
				commandWrapper = null;
			}
			
			return tmp;
		} //End GetAll
		

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, OrigenesReglasParametrosKey key)
		{
			// Only the key's IdOrigenReglaParametro is used to delete the row.
			return Delete(transactionManager, key.IdOrigenReglaParametro);
        }
        /// <summary>
        /// 	Deletes rows from the DataSource.
        /// </summary>
        /// <param name="_idOrigenReglaParametro">. Primary Key.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        public bool Delete(int _idOrigenReglaParametro)
        {
            // A delete without a transaction manager runs outside any caller transaction.
            return Delete(null, _idOrigenReglaParametro);
        }

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOrigenReglaParametro">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, int _idOrigenReglaParametro)
		{
			// Create a new instance of the the database class so that we can 
			// execute the stored proc.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create an instance of the stored procedure command wrapper class
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesReglasParametros_Delete");
			database.AddInParameter(commandWrapper, "@IdOrigenReglaParametro", DbType.Int32, _idOrigenReglaParametro);
			
			// Execute the query passing in the Transaction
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
							
			// Return results
			if (results == 0) return false;
			
			// close the sp wrapper
			commandWrapper = null;
			
			// Convert.ChangeType turns any non-zero affected-row count into true; the zero case
			// has already returned false above, so this path only yields true.
			return (bool) Convert.ChangeType(results, typeof(bool));
		} //End Method.
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_OrigenesReglasParametros_IdOrigenTorta index.
		/// </summary>
		/// <param name="_idOrigenTorta"></param>
		/// <returns>Returns a typed collection of OrigenesReglasParametros objects.</returns>
		public TList<OrigenesReglasParametros> GetByIdOrigenTorta(System.String _idOrigenTorta)
		{
			// Runs outside any caller transaction. An empty list means no link refers to this
			// source.
			return GetByIdOrigenTorta(null, _idOrigenTorta);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_OrigenesReglasParametros_IdOrigenTorta index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOrigenTorta"></param>
		/// <returns>Returns a typed collection of OrigenesReglasParametros objects.</returns>
		public TList<OrigenesReglasParametros> GetByIdOrigenTorta(TransactionManager transactionManager, System.String _idOrigenTorta)
		{
			// Create a new database instance.
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			// Create a command representing the stored proc
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesReglasParametros_GetByIdOrigenTorta");
			
			TList<OrigenesReglasParametros> tmp = new TList<OrigenesReglasParametros>();
			// The source id is sent as a string parameter, matching its string column.
			database.AddInParameter(commandWrapper, "@IdOrigenTorta", DbType.String, _idOrigenTorta);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOrigenTorta", tmp));
			IDataReader reader = null;
			
			try
			{
				// Execute the stored procedure passing in the Transaction
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Iterate through the resulting dataset to build the strongly typed response
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOrigenTorta", tmp));
			}
			finally
			{
				// Close the database
				if (reader != null) reader.Close();
				
				// close the sp wrapper
				commandWrapper = null;
			}
			
			return tmp;
		} //End Sub
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_OrigenesReglasParametros_IdReglaParametro index.
		/// </summary>
		/// <param name="_idReglaParametro"></param>
		/// <returns>Returns a typed collection of OrigenesReglasParametros objects.</returns>
		public TList<OrigenesReglasParametros> GetByIdReglaParametro(System.Int32 _idReglaParametro)
		{
			// Runs outside any caller transaction. An empty list means the rule parameter has no
			// linked sources.
			return GetByIdReglaParametro(null, _idReglaParametro);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_OrigenesReglasParametros_IdReglaParametro index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idReglaParametro"></param>
		/// <returns>Returns a typed collection of OrigenesReglasParametros objects.</returns>
		public TList<OrigenesReglasParametros> GetByIdReglaParametro(TransactionManager transactionManager, System.Int32 _idReglaParametro)
		{
			// Create a new database instance.
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			// Create a command representing the stored proc
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesReglasParametros_GetByIdReglaParametro");
			
			TList<OrigenesReglasParametros> tmp = new TList<OrigenesReglasParametros>();
			database.AddInParameter(commandWrapper, "@IdReglaParametro", DbType.Int32, _idReglaParametro);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdReglaParametro", tmp));
			IDataReader reader = null;
			
			try
			{
				// Execute the stored procedure passing in the Transaction
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Iterate through the resulting dataset to build the strongly typed response
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdReglaParametro", tmp));
			}
			finally
			{
				// Close the database
				if (reader != null) reader.Close();
				
				// close the sp wrapper
				commandWrapper = null;
			}
			
			return tmp;
		} //End Sub
		
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An instance of <see cref="OrigenesReglasParametros"/> class.</returns>
		public override OrigenesReglasParametros Get(TransactionManager transactionManager, Obvobex.Altrix.Model.OrigenesReglasParametrosKey key)
		{
			// The key object carries only the link id, which is delegated to the primary-key
			// lookup.
			return GetByIdOrigenReglaParametro(transactionManager, key.IdOrigenReglaParametro);		
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_OrigenesReglasParametros index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOrigenReglaParametro"></param>
		/// <returns>Returns an instance of <see cref="OrigenesReglasParametros"/> class.</returns>
		public OrigenesReglasParametros GetByIdOrigenReglaParametro(TransactionManager transactionManager, System.Int32 _idOrigenReglaParametro)
		{
			// Create a new database instance.
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			// Create a command representing the stored proc
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesReglasParametros_GetByIdOrigenReglaParametro");
			
			TList<OrigenesReglasParametros> tmp = new TList<OrigenesReglasParametros>();
			database.AddInParameter(commandWrapper, "@IdOrigenReglaParametro", DbType.Int32, _idOrigenReglaParametro);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOrigenReglaParametro", tmp));
			IDataReader reader = null;
			
			try
			{
				// Execute the stored procedure passing in the Transaction
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Iterate through the resulting dataset to build the strongly typed response
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOrigenReglaParametro", tmp));
			}
			finally
			{
				// Close the database
				if (reader != null) reader.Close();
				
				// close the sp wrapper
				commandWrapper = null;
			}
			
			// A primary-key lookup must return at most one row. Zero rows gives null, and two or
			// more rows is treated as a data error rather than picking one.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0) //No records found
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		} //End Sub
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_OrigenesReglasParametros index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idReglaParametro"></param>
		/// <param name="_idOrigenTorta"></param>
		/// <returns>Returns an instance of <see cref="OrigenesReglasParametros"/> class.</returns>
		public OrigenesReglasParametros GetByIdReglaParametroIdOrigenTorta(TransactionManager transactionManager, System.Int32 _idReglaParametro, System.String _idOrigenTorta)
		{
			// Create a new database instance.
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			// Create a command representing the stored proc
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesReglasParametros_GetByIdReglaParametroIdOrigenTorta");
			
			TList<OrigenesReglasParametros> tmp = new TList<OrigenesReglasParametros>();
			database.AddInParameter(commandWrapper, "@IdReglaParametro", DbType.Int32, _idReglaParametro);
			database.AddInParameter(commandWrapper, "@IdOrigenTorta", DbType.String, _idOrigenTorta);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdReglaParametroIdOrigenTorta", tmp));
			IDataReader reader = null;
			
			try
			{
				// Execute the stored procedure passing in the Transaction
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Iterate through the resulting dataset to build the strongly typed response
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdReglaParametroIdOrigenTorta", tmp));
			}
			finally
			{
				// Close the database
				if (reader != null) reader.Close();
				
				// close the sp wrapper
				commandWrapper = null;
			}
			
			// The pair of rule parameter and source identifies at most one link. Zero matches
			// returns null, and more than one throws instead of returning an arbitrary row.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0) //No records found
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		} //End Sub
		
		
		#endregion
		
		
		#region Helper Functions
    /// <summary>
    /// 	Fills a <see cref="OrigenesReglasParametros"/> instance from the specified data source.
    /// </summary>
    /// <param name="reader">The datasource to obtain the data rows from.</param>
    /// <param name="rows">The collection to fill.</param>
    public static TList<OrigenesReglasParametros> Fill(IDataReader reader, TList<OrigenesReglasParametros> rows)
		{
		    // Extra columns registered for this entity type are read by name. Each registered
		    // field must be present in the result set, or GetOrdinal throws.
		    TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(OrigenesReglasParametros));
			// List change notifications are suspended while the list fills, so listeners see the
			// finished list instead of one event per row. They are switched back on at the end,
			// but only when no read or cast throws.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				OrigenesReglasParametros c = new OrigenesReglasParametros();
				// Entity events are muted while the loaded values are assigned. The entity is then
				// marked unchanged, so freshly read rows do not look modified.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 is the link id, 1 is the rule parameter id, and
				// 2 is the source id. Every procedure that feeds Fill must return them in this
				// order. A NULL in any of them fails the direct cast.
				c.IdOrigenReglaParametro = (System.Int32)reader[0];
				// The original key is recorded as loaded, so a later Update can find this row even
				// after the key is edited.
				c.OriginalIdOrigenReglaParametro = c.IdOrigenReglaParametro;
				c.IdReglaParametro = (System.Int32)reader[1];
				c.IdOrigenTorta = (System.String)reader[2];
				if(customFields != null)
				{
					foreach (LineaTabla f in customFields)
					{
						c.CustomFields[f.Campo] = reader.GetValue(reader.GetOrdinal(f.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// Each row is added only after its values are accepted, so the list holds
				// unchanged entities.
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="OrigenesReglasParametros"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity">The <see cref="OrigenesReglasParametros"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, OrigenesReglasParametros entity)
		{
			// An empty reader leaves the entity untouched. Otherwise only the first row is read,
			// by position, apart from the original key, which is read by column name.
			if (!reader.Read()) return;
			
			entity.IdOrigenReglaParametro = (System.Int32)reader[0];
			entity.OriginalIdOrigenReglaParametro = (System.Int32)reader["IdOrigenReglaParametro"];
			entity.IdReglaParametro = (System.Int32)reader[1];
			entity.IdOrigenTorta = (System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="OrigenesReglasParametros"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load the data from.</param>
		/// <param name="entity">The <see cref="OrigenesReglasParametros"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, OrigenesReglasParametros entity)
		{
			// Only the first row of the first table is used. An empty table makes this indexer
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdOrigenReglaParametro = (System.Int32)dataRow["IdOrigenReglaParametro"];
			entity.OriginalIdOrigenReglaParametro = (System.Int32)dataRow["IdOrigenReglaParametro"];
			entity.IdReglaParametro = (System.Int32)dataRow["IdReglaParametro"];
			entity.IdOrigenTorta = (System.String)dataRow["IdOrigenTorta"];
			entity.AcceptChanges();
		}

		#endregion	
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the related items along with the entity.
		/// This will potentially result in running additional queries against the database.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean. True = Deep Load to a N level depth.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> you wish to deep load.</param>
		/// <param name="childTypes">Type Array of child <see cref="IEntity"/> Types to deep load against.</param>
		/// <param name="innerList">The <see cref="DeepSession"/> that tracks the loaded relations.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.OrigenesReglasParametros entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, so callers can pass optional children without checking
			// them first.
			if (entity == null)
			{
				return;
			}
			
		
			#region Origen - FK_OrigenesReglasParametros_IdOrigenTorta - 1
		
			// A related source is loaded only when the session allows it and the property is still
			// empty. A source already assigned is never overwritten.
			if (CanDeepLoad(entity, "Origen|IdOrigenTortaSource", deepLoadType, innerList) 
				&& entity.IdOrigenTortaSource == null)
			{
				entity.IdOrigenTortaSource = DataRepository.OrigenProvider.GetByIdOrigenTorta(transactionManager, entity.IdOrigenTorta);
				
				if (deep && entity.IdOrigenTortaSource != null)
				{
					// Children are skipped during the nested load so the recursion does not walk
					// back through collections. The flag is reset afterwards for the sibling
					// relation below.
					innerList.SkipChildren = true;
					DataRepository.OrigenProvider.DeepLoad(transactionManager, entity.IdOrigenTortaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		
			#endregion

			#region ReglaParametro - FK_OrigenesReglasParametros_IdReglaParametro - 1
		
			// The rule parameter is handled like the source: it is loaded only when allowed and
			// not already set.
			if (CanDeepLoad(entity, "ReglaParametro|IdReglaParametroSource", deepLoadType, innerList) 
				&& entity.IdReglaParametroSource == null)
			{
				entity.IdReglaParametroSource = DataRepository.ReglaParametroProvider.GetByIdReglaParametro(transactionManager, entity.IdReglaParametro);
				
				if (deep && entity.IdReglaParametroSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ReglaParametroProvider.DeepLoad(transactionManager, entity.IdReglaParametroSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		
			#endregion
		}
		
		#endregion

		#region Custom Find For Dynamic SQL

		public override TList<OrigenesReglasParametros> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filterParameters = null;
			// A null filter collection means no conditions, so an empty parameter set is used.
			if (parameters == null)
				filterParameters = new SqlFilterParameterCollection();
			else
				filterParameters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, filters and sort order shape the dynamic query. The values are then
			// bound as parameters and never inlined into the text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesReglasParametros_Find_Dynamic", typeof(OrigenesReglasParametrosColumn), filterParameters, orderBy);
			
			SqlFilterParameter filter;
			
			for (int i=0; i < filterParameters.Count; i++)
			{
				filter = filterParameters[i];
				// Each filter value is bound under the filter's own name, which must match the
				// placeholder generated for it.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			TList<OrigenesReglasParametros> tmp = new TList<OrigenesReglasParametros>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			
			IDataReader reader = null;
			
			try
			{
				// Execute the stored procedure
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Iterate through the resulting dataset to build the strongly typed response
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				// Close the datareader, and free up any resources being used
				if (reader != null) reader.Close();
				
				// close the sp wrapper
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region BulkInsert
		/// <summary>
		/// Performs Bulk insert of collection with SqlBulkCopy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of entities to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<OrigenesReglasParametros> entities)
		{			
			SqlBulkCopy bulkCopy = null;
			// A bulk copy joins the caller's transaction only when the manager has an open
			// transaction. Otherwise it opens its own connection from the connection string and
			// commits on its own.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conA = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trA = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints, such as the foreign
				// keys to the source and rule parameter, during the copy.
				bulkCopy = new SqlBulkCopy(conA, SqlBulkCopyOptions.CheckConstraints, trA);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows up to six minutes for a large batch.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = @"OrigenesReglasParametros";
			
			DataTable dataTable = new DataTable();
			DataColumn column;
			
			// Create Column Schema for table OrigenesReglasParametros
			column = dataTable.Columns.Add("IdOrigenReglaParametro", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdReglaParametro", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdOrigenTorta", typeof(System.String));
			column.AllowDBNull = false;
			
			// Set up column mappings
			bulkCopy.ColumnMappings.Add("IdOrigenReglaParametro", "IdOrigenReglaParametro");
			bulkCopy.ColumnMappings.Add("IdReglaParametro", "IdReglaParametro");
			bulkCopy.ColumnMappings.Add("IdOrigenTorta", "IdOrigenTorta");
			
			foreach (OrigenesReglasParametros entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted or unchanged
				// entities in the list are skipped. The identifier is copied as the caller set it.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["IdOrigenReglaParametro"] = entity.IdOrigenReglaParametro;
					dataRow["IdReglaParametro"] = entity.IdReglaParametro;
					dataRow["IdOrigenTorta"] = entity.IdOrigenTorta;
					dataTable.Rows.Add(dataRow);
				}
			}
			
			// An empty collection, or one with no Added entities, still makes this call, with zero
			// rows.
			try
			{
				bulkCopy.WriteToServer(dataTable);         
			}
			finally
			{
				bulkCopy.Close();
			}
			
			
			// Entities are marked unchanged only after the whole copy has succeeded. If
			// WriteToServer throws, every entity keeps its Added state.
			foreach (OrigenesReglasParametros entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdOrigenReglaParametro = entity.IdOrigenReglaParametro;
					entity.AcceptChanges();
				}
			}
			
		}
		#endregion
		
		
		#region Insert

		///<summary>
		///	Inserts a <see cref="OrigenesReglasParametros"/> object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity"><see cref="OrigenesReglasParametros"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, OrigenesReglasParametros entity)
		{			
			// Create a new database instance
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create a command representing the stored proc.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesReglasParametros_Insert");
			
			
			// Create the stored procedure command wrapper
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
				database.AddInParameter(commandWrapper, "@IdOrigenReglaParametro", DbType.Int32, entity.IdOrigenReglaParametro);
				database.AddInParameter(commandWrapper, "@IdReglaParametro", DbType.Int32, entity.IdReglaParametro);
				database.AddInParameter(commandWrapper, "@IdOrigenTorta", DbType.String, entity.IdOrigenTorta);
			
			// build the parameter list for custom fields with the assumption that 
			// the stored procedure and the custom field info are the same.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(OrigenesReglasParametros));
			if(customFields != null)
			{
				foreach (LineaTabla f in customFields)
				{
					// Each custom field becomes a parameter named after the field. This relies on
					// the stored procedure declaring a parameter with exactly that name.
					database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), entity.CustomFields[f.Campo]);
				}
			}
			
			//  Execute the query passing in the Transaction
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The key just written becomes the baseline that a later Update sends as
			// @OriginalIdOrigenReglaParametro.
			entity.OriginalIdOrigenReglaParametro = entity.IdOrigenReglaParametro;			
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The stored procedure's affected-row count becomes the result: 0 gives false, and any
			// non-zero count, such as 1 or 2, gives true. The entity has already been accepted
			// above, even when this returns false.
			return (bool) Convert.ChangeType(results, typeof(bool));

		}
		
		#endregion
		
		#region Update
		
		///	<summary>
		/// 	Updates an existing row of the OrigenesReglasParametros table.
		///	</summary>
		///	<param name="transactionManager">The transaction manager.</param>
		///	<param name="entity"> The instance of OrigenesReglasParametros class to update.</param>
		///	<returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, OrigenesReglasParametros entity)
		{
			// Create a new database instance
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create a command representing the stored proc.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesReglasParametros_Update");
			
			
			// Create the stored procedure command wrapper
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
		   database.AddInParameter(commandWrapper, "@IdOrigenReglaParametro", DbType.Int32, entity.IdOrigenReglaParametro);
		   // The original key is sent alongside the current key so the procedure can locate the
		   // row even if IdOrigenReglaParametro was changed in memory. For example, original 7 and
		   // current 9 targets row 7.
		   database.AddInParameter(commandWrapper, "@OriginalIdOrigenReglaParametro", DbType.Int32, entity.OriginalIdOrigenReglaParametro);
		   database.AddInParameter(commandWrapper, "@IdReglaParametro", DbType.Int32, entity.IdReglaParametro);
		   database.AddInParameter(commandWrapper, "@IdOrigenTorta", DbType.String, entity.IdOrigenTorta);
			
			// build the parameter list for custom fields with the assumption that 
			// the stored procedure and the custom field info are the same.
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(OrigenesReglasParametros));
			if(customFields != null)
			{
				foreach (LineaTabla f in customFields)
				{
					// Custom-field parameters must exist in the update procedure with matching
					// names, as in Insert.
					database.AddInParameter(commandWrapper, "@" + f.Campo, Utility.GetDbType(f.IdCampoSource), entity.CustomFields[f.Campo]);
				}
			}
			
			int results = 0;
			
			//  Execute the query passing in the Transaction
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the update the current key becomes the new baseline. A later Update then
			// matches on this value instead of the key the row was loaded with.
			entity.OriginalIdOrigenReglaParametro = entity.IdOrigenReglaParametro;			
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			// Same conversion as Insert: 0 affected rows gives false and any other count gives
			// true. The entity is marked unchanged regardless of the outcome.
			return (bool) Convert.ChangeType(results, typeof(bool));
		}
		
		#endregion
		
	    #region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the OrigenesReglasParametros object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to save the related items together with the entity.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="OrigenesReglasParametros"/> instance</param>
		///<param name="deepSaveType">The <see cref="DeepSaveType"/> you wish to deep save.</param>
		///<param name="childTypes">Type Array of child <see cref="IEntity"/> Types to deep save against.</param>    
		///<param name="innerList">The <see cref="DeepSession"/> that tracks the saved relations.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.OrigenesReglasParametros entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
			{
				return false;
			}
			
			
			#region Origen
			// The parent source is saved first and its key is copied back, so the link row refers
			// to the key the source holds after its save.
			if (CanDeepSave(entity, "Origen|IdOrigenTortaSource", deepSaveType, innerList) 
				&& entity.IdOrigenTortaSource != null)
			{
				DataRepository.OrigenProvider.Save(transactionManager, entity.IdOrigenTortaSource);
				entity.IdOrigenTorta = entity.IdOrigenTortaSource.IdOrigenTorta;
			}
			#endregion 
			
			#region ReglaParametro
			// The rule parameter is saved before the link for the same reason, and its key is
			// copied into IdReglaParametro.
			if (CanDeepSave(entity, "ReglaParametro|IdReglaParametroSource", deepSaveType, innerList) 
				&& entity.IdReglaParametroSource != null)
			{
				DataRepository.ReglaParametroProvider.Save(transactionManager, entity.IdReglaParametroSource);
				entity.IdReglaParametro = entity.IdReglaParametroSource.IdReglaParametro;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			return true;
		}
		#endregion
	}
	
	#region OrigenesReglasParametrosFilterBuilder
	
	///<summary>
	///Strongly-typed collection for the OrigenesReglasParametrosFilterBuilder class.
	///</summary>
	[CLSCompliant(true)]
	public class OrigenesReglasParametrosFilterBuilder : SqlFilterBuilder<OrigenesReglasParametrosColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenesReglasParametrosFilterBuilder"/> class.
		/// </summary>
		public OrigenesReglasParametrosFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenesReglasParametrosFilterBuilder"/> class using a boolean to ignore case.
		/// </summary>
        /// <param name="ignoreCase">true to use SQL LIKE instead of = for "Equal" filters on string types unless wildcards are provided. Note that SQL LIKE comparisons are case insensitive.</param>
		public OrigenesReglasParametrosFilterBuilder(bool ignoreCase) : base(ignoreCase){ }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenesReglasParametrosFilterBuilder"/> class, using a boolean to specify ORs instead of ANDs.
		/// </summary>
        /// <param name="ignoreCase">true to use SQL LIKE instead of = for "Equal" filters on string types unless wildcards are provided. Note that SQL LIKE comparisons are case insensitive.</param>
        /// <param name="useAnd">Specifies whether to use AND (true) or OR (false).</param>
        public OrigenesReglasParametrosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }
		#endregion
	}
	
	#endregion
	
	#region OrigenesReglasParametrosParameterBuilder
	
	///<summary>
	///Strongly-typed collection for the <see cref="OrigenesReglasParametrosParameterBuilder"/> class.
	///</summary>
	[CLSCompliant(true)]
	public class OrigenesReglasParametrosParameterBuilder : ParameterizedSqlFilterBuilder<OrigenesReglasParametrosColumn>
	{

		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenesReglasParametrosParameterBuilder"/> class.
		/// </summary>
		public OrigenesReglasParametrosParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenesReglasParametrosParameterBuilder"/> class using a boolean to ignore case.
		/// </summary>
        /// <param name="ignoreCase">true to use SQL LIKE instead of = for "Equal" filters on string types unless wildcards are provided. Note that SQL LIKE comparisons are case insensitive.</param>
		public OrigenesReglasParametrosParameterBuilder(bool ignoreCase) : base(ignoreCase){ }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenesReglasParametrosParameterBuilder"/> class, using a boolean to specify ORs instead of ANDs.
		/// </summary>
        /// <param name="ignoreCase">true to use SQL LIKE instead of = for "Equal" filters on string types unless wildcards are provided. Note that SQL LIKE comparisons are case insensitive.</param>
        /// <param name="useAnd">Specifies whether to use AND (true) or OR (false).</param>
        public OrigenesReglasParametrosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd){ }
		#endregion

		
	}
	
	#endregion
}
