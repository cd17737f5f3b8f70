#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;


#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="CentroTrabajoNodoProviderBase"/> implementation.
	/// It exposes methods to retrieve and manage data from the <c>CentroTrabajoNodo</c> table.
	/// All other <c>CentroTrabajoNodo</c> Provider classes can inherit from this class.
	///</summary>
	public class CentroTrabajoNodoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CentroTrabajoNodo, Obvobex.Altrix.Model.CentroTrabajoNodoKey>
	{
		#region Private Members
		/// <summary>
		/// Used for every command that is not given a transaction manager; it may be changed
		/// through ConnectionString between calls.
		/// </summary>
		private string _connectionString = null;
		#endregion
		
		///<summary>
		/// Creates a new <see cref="CentroTrabajoNodoProviderBase"/> instance.
		///</summary>
		public CentroTrabajoNodoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString; 
		}
    	
		#region Properties
		
		///<summary>
		/// Gets or sets the connectionString which will be used when a transaction object is not provider.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion

		#region GetAll

		/// <summary>
		///		Retrieves all <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> records.
		/// </summary>
		/// <returns>A <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> objects.</returns>
		public override TList<CentroTrabajoNodo> GetAll(TransactionManager transactionManager)
		{
			// A new database object is built on each call, so a changed connection string takes
			// effect on the next operation.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajoNodo_Get_List");
			IDataReader reader = null;
			TList<CentroTrabajoNodo> entityList = new TList<CentroTrabajoNodo>();
			try {
					// OnDataRequesting runs before the command executes, so handlers can still
					// change the command.
					OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
					
					// uses transaction if the active transaction exists
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					// The reader is closed in the finally block even when Fill throws, so its
					// connection is released.
					Fill(reader, entityList);
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
               }
				finally
				{
					if (reader != null) reader.Close();
                    commandWrapper = null;
                }
			return entityList;
		}

		#endregion
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The composite key of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, CentroTrabajoNodoKey key)
		{
			// The composite key is split into its two columns and passed to the overload that runs
			// the procedure.
			return Delete(transactionManager, key.IdCentroTrabajo, key.IdNode);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <param name="_idNode"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(int _idCentroTrabajo, int _idNode)
		{
			// Passing a null transaction manager makes the command run on its own connection built
			// from the connection string.
			return Delete(null, _idCentroTrabajo, _idNode);
		}
		

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <param name="_idNode"></param>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, int _idCentroTrabajo, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajoNodo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, _idCentroTrabajo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
						
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// uses transaction if the active transaction exists
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had this key, so the caller gets false instead of an
			// exception.
			if (results == 0) return false;
			
			commandWrapper = null;
			
			// Any non-zero count converts to true; with a unique composite key this is normally 1.
			return System.Convert.ToBoolean(results);
		}	
		#endregion
		#region GetByIdCentroTrabajo

		/// <summary>
		///		Retrieves the rows of the DataSource that belong to a work centre.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>An instance of TList&lt;CentroTrabajoNodo&gt;.</returns>
		public TList<CentroTrabajoNodo> GetByIdCentroTrabajo(int _idCentroTrabajo)
		{
			return GetByIdCentroTrabajo(null, _idCentroTrabajo);
		}
        
		/// <summary>
		///		Retrieves the rows of the DataSource that belong to a work centre.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idCentroTrabajo"></param>
		/// <returns>An instance of TList&lt;CentroTrabajoNodo&gt;.</returns>
		public TList<CentroTrabajoNodo> GetByIdCentroTrabajo(TransactionManager transactionManager, int _idCentroTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajoNodo_GetByIdCentroTrabajo");
			
			TList<CentroTrabajoNodo> entityList = new TList<CentroTrabajoNodo>();
			
				database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, _idCentroTrabajo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", entityList));
			
			IDataReader reader = null;
			try
			{
				
				// uses transaction if the active transaction exists
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return entityList;

		}
		
		#endregion
		
		#region GetByIdNode

		/// <summary>
		///		Retrieves the rows of the DataSource that belong to a node.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <returns>An instance of TList&lt;CentroTrabajoNodo&gt;.</returns>
		public TList<CentroTrabajoNodo> GetByIdNode(int _idNode)
		{
			return GetByIdNode(null, _idNode);
		}
        
		/// <summary>
		///		Retrieves the rows of the DataSource that belong to a node.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idNode"></param>
		/// <returns>An instance of TList&lt;CentroTrabajoNodo&gt;.</returns>
		public TList<CentroTrabajoNodo> GetByIdNode(TransactionManager transactionManager, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajoNodo_GetByIdNode");
			
			TList<CentroTrabajoNodo> entityList = new TList<CentroTrabajoNodo>();
			
				database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", entityList));
			
			IDataReader reader = null;
			try
			{
				
				// uses transaction if the active transaction exists
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return entityList;

		}
		
		#endregion
		#region Get By Index Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its composite primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The composite key of the row.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override CentroTrabajoNodo Get(TransactionManager transactionManager, CentroTrabajoNodoKey key)
		{
			// Get maps the composite key onto the lookup by both columns, so it shares the rule
			// that more than one match throws.
			return GetByIdCentroTrabajoIdNode(transactionManager, key.IdCentroTrabajo, key.IdNode);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idCentroTrabajo"></param>
		/// <param name="_idNode"></param>
		/// <returns>An instance of <see cref="CentroTrabajoNodo"/> class.</returns>
		public Obvobex.Altrix.Model.CentroTrabajoNodo GetByIdCentroTrabajoIdNode(TransactionManager transactionManager, int _idCentroTrabajo, int _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajoNodo_GetByIdCentroTrabajoIdNode");
			
			TList<CentroTrabajoNodo> entityList = new TList<CentroTrabajoNodo>();
			
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, _idCentroTrabajo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajoIdNode", entityList));
			IDataReader reader = null;
			
			try
			{
				
				// uses transaction if the active transaction exists
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajoIdNode", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The composite key should match at most one row: one row is returned, none gives
			// null, and more than one is treated as inconsistent data and throws.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}

		#endregion

		#region Fill
		
		/// <summary>
		/// 	Fills a TList&lt;T&gt; from a DataReader.
		/// </summary>
		/// <param name="reader">An <see cref="System.Data.IDataReader"/> instance which contains the data.</param>
		/// <param name="rows">A collection of <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> instances.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> instances.</returns>
		public static TList<CentroTrabajoNodo> Fill(IDataReader reader, TList<CentroTrabajoNodo> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CentroTrabajoNodo));
			
			// List-changed notifications are switched off while rows are added so that bound
			// listeners get no event per row; they are switched back on after the loop, but only
			// if no exception escapes the read.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				CentroTrabajoNodo c = new CentroTrabajoNodo();
				// Entity events are suppressed while the key fields are set, so populating from
				// the database does not look like a user edit.
				c.SuppressEntityEvents = true;
				// CentroTrabajoNodoColumn values start at 1 while reader ordinals start at 0,
				// hence the "- 1"; this relies on the procedure returning IdCentroTrabajo and
				// IdNode in the enum's order as the first columns.
				c.IdCentroTrabajo = (System.Int32)reader[((int)CentroTrabajoNodoColumn.IdCentroTrabajo - 1)];
				// The Original values record the key as it is stored, so a later Update can find
				// the row even if IdCentroTrabajo or IdNode is changed in memory.
				c.OriginalIdCentroTrabajo = c.IdCentroTrabajo;
				c.IdNode = (System.Int32)reader[((int)CentroTrabajoNodoColumn.IdNode - 1)];
				c.OriginalIdNode = c.IdNode;
				
				if (customFields != null)
				{
					foreach (var field in customFields)
					{
						// Custom fields are read by column name, not position, so each field
						// listed by GetCustomFields must be returned by the procedure under that
						// exact name, or GetOrdinal throws.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
				// AcceptChanges marks the freshly loaded entity as unchanged, so a following Save
				// does not write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
		
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.CentroTrabajoNodo entity)
		{
			// With no row to read the entity keeps its current values and is not accepted.
			if (!reader.Read()) return;
			
			entity.IdCentroTrabajo = (System.Int32)reader[((int)CentroTrabajoNodoColumn.IdCentroTrabajo - 1)];
			// The Original values are read by column name while the current values use ordinals;
			// both must refer to the same columns.
			entity.OriginalIdCentroTrabajo = (System.Int32)reader["IdCentroTrabajo"];
			entity.IdNode = (System.Int32)reader[((int)CentroTrabajoNodoColumn.IdNode - 1)];
			entity.OriginalIdNode = (System.Int32)reader["IdNode"];
			
			// Refreshing marks the entity unchanged, so the values just read become its stored
			// state.
			entity.AcceptChanges();
			
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CentroTrabajoNodo entity)
		{
			// Only the first row of the first table is used; an empty result set throws rather
			// than returning silently.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdCentroTrabajo = (System.Int32)dataRow["IdCentroTrabajo"];
			entity.OriginalIdCentroTrabajo = (System.Int32)dataRow["IdCentroTrabajo"];
			entity.IdNode = (System.Int32)dataRow["IdNode"];
			entity.OriginalIdNode = (System.Int32)dataRow["IdNode"];
			
			entity.AcceptChanges();
			
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep loads the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> object to load.</param>
		/// <param name="deep">Boolean value to whether to deep load the hierarchy or not.</param>
		/// <param name="deepLoadType">Enumeration value that indicates either to Include or Exclude the collection property values.</param>
		/// <param name="childTypes">CentroTrabajoNodo Type Array To Include or Exclude from deep load</param>
		/// <param name="innerList">Collection of all business objects (to prevent circular references).</param>
		public override void DeepLoad(TransactionManager transactionManager, CentroTrabajoNodo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than treated as an error.
			if (entity == null)
			{
				return;
			}

			#region CentroTrabajoIdCentroTrabajoSource -  FK_CentroTrabajoNodo_CentroTrabajo
			
			// RelationshipType.OneToManyHierarchical 
			if (CanDeepLoad(entity, "CentroTrabajo|IdCentroTrabajoSource", deepLoadType, innerList) && entity.IdCentroTrabajoSource == null)
			{
				entity.IdCentroTrabajoSource = DataRepository.CentroTrabajoProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo);		
				
				if (deep && entity.IdCentroTrabajoSource != null)
				{
									
					// SkipChildren is set around the nested load so the work centre's own
					// collections are not expanded from here; it is reset afterwards for the rest
					// of the session.
					innerList.SkipChildren = true;
					DataRepository.CentroTrabajoProvider.DeepLoad(transactionManager, entity.IdCentroTrabajoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}

			}
			#endregion	
		
			#region OrganizacionActivoIdNodeSource -  FK_CentroTrabajoNodo_OrganizacionActivo
			
			// RelationshipType.OneToManyHierarchical 
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				// As with the work centre, the node is fetched only when IdNodeSource is still
				// empty.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode);		
				
				if (deep && entity.IdNodeSource != null)
				{
									
					// SkipChildren limits the nested node load to the node itself and is cleared
					// again once it returns.
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}

			}
			#endregion
			
			
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> delegateList = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (var item in delegateList.Values)
			{
				item.Key.DynamicInvoke((object[])item.Value);
			}
			delegateList = null;
		}
		#endregion
        #region Find By DynamicSELECT
        public override TList<CentroTrabajoNodo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
			
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection is replaced by an empty one, so the dynamic query runs
			// without conditions and returns every row.
			if (parameters == null) 
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{  
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajoNodo_Find_Dynamic", typeof(Obvobex.Altrix.Model.CentroTrabajoNodoColumn), sqlParams, orderBy);
			
            // Parameters are added in the same order as the collection that built the dynamic
            // command, so the names produced by the filter must match those in the generated SQL.
            for (int j = 0; j < sqlParams.Count; j++)
            {
                SqlFilterParameter p = sqlParams[j];
                database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
            }
            TList<CentroTrabajoNodo> entityList = new TList<CentroTrabajoNodo>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
			IDataReader reader = null;
			try
			{
				
				// uses transaction if the active transaction exists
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
				if (reader != null) reader.Close();
				commandWrapper = null; 
			}
			
			return entityList;

		}			
        #endregion
        #region BulkInsert
        
		/// <summary>
		///	Insert a collection of <c>Obvobex.Altrix.Model.CentroTrabajoNodo</c> object using a SqlBulkCopy object
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>CentroTrabajoNodo</c> instances</param>
		
		public override void BulkInsert(TransactionManager transactionManager, TList<CentroTrabajoNodo> entities)
		{
				
			const string DATA_COLUMN_IDCENTROTRABAJO = "IdCentroTrabajo";

			const string DATA_COLUMN_IDNODE = "IdNode";

			SqlBulkCopy bulkCopy = null;
			
			// uses transaction if the active transaction exists
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection myConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction myTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints, such as the foreign
				// keys to the work centre and node tables, during the copy instead of skipping
				// them.
				bulkCopy = new SqlBulkCopy(myConnection, SqlBulkCopyOptions.CheckConstraints, myTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout is in seconds, so a large batch may run for up to six minutes before it
			// fails.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "CentroTrabajoNodo";			

			DataTable dataTable = new DataTable();
			DataColumn workColumn;
			DataRow workRow;
			workColumn = dataTable.Columns.Add(DATA_COLUMN_IDCENTROTRABAJO, typeof(System.Int32));
			// Both key columns reject nulls, matching the composite primary key of the destination
			// table.
			workColumn.AllowDBNull = false;
			workColumn = dataTable.Columns.Add(DATA_COLUMN_IDNODE, typeof(System.Int32));
			workColumn.AllowDBNull = false;

			// Column mappings go by name, so the DataTable column names must match the destination
			// table columns.
			bulkCopy.ColumnMappings.Add(DATA_COLUMN_IDCENTROTRABAJO, "IdCentroTrabajo");
			bulkCopy.ColumnMappings.Add(DATA_COLUMN_IDNODE, "IdNode");
			foreach(CentroTrabajoNodo entity in entities)
			{
                // Only entities in the Added state are copied; unchanged or modified entities in
                // the list are skipped, so repeated calls do not duplicate rows already written.
                if (entity.EntityState == EntityState.Added){
                    workRow = dataTable.NewRow();
				workRow[DATA_COLUMN_IDCENTROTRABAJO] = entity.IdCentroTrabajo;  
			
				workRow[DATA_COLUMN_IDNODE] = entity.IdNode;
				
				dataTable.Rows.Add(workRow);
			    }
	 		}

			// write data
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// Entities are accepted only after WriteToServer returns; if the copy throws, they
			// stay in the Added state and can be retried.
			foreach(CentroTrabajoNodo entity in entities)
			{
                if (entity.EntityState == EntityState.Added){
                    entity.OriginalIdCentroTrabajo = entity.IdCentroTrabajo;
                    entity.OriginalIdNode = entity.IdNode;
                    entity.AcceptChanges();
			    }
	 		}
		}
		
		#endregion
        #region Insert Methods
		
		/// <summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> object using the associated <c>CentroTrabajoNodo_Insert</c> 
		///	Stored Procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> class to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroTrabajoNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajoNodo_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));


			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CentroTrabajoNodo));
			if (customFields != null)
			{					
				foreach (LineaTabla field in customFields)
				{
					// Entity MetaData Custom Property
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
						
			int results = 0;
			
			// uses transaction if the active transaction exists
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Originals are set to the inserted key so that a later Update or Delete addresses the
			// row just written.
			entity.OriginalIdCentroTrabajo = entity.IdCentroTrabajo;
			entity.OriginalIdNode = entity.IdNode;
            entity.AcceptChanges();
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
				
			// The return value is true when the procedure reports at least one affected row; the
			// entity is marked accepted whatever the count.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		#region Update Methods
		
   		/// <summary>
		/// Updates the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> object using the CentroTrabajoNodo_Update Stored Procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> class to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CentroTrabajoNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CentroTrabajoNodo_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo);
			// Each key column is sent twice: the Original value locates the stored row and the
			// current value is the new content, so the key itself can be changed by an update.
			database.AddInParameter(commandWrapper, "@OriginalIdCentroTrabajo", DbType.Int32, entity.OriginalIdCentroTrabajo);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@OriginalIdNode", DbType.Int32, entity.OriginalIdNode);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CentroTrabajoNodo));
			if (customFields != null)
			{					
				foreach (LineaTabla field in customFields)
				{
					// Entity MetaData Custom Property
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
						
			int results = 0;
			
			// uses transaction if the active transaction exists
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After the write the Original values are moved to the new key, so a second Update
			// locates the row under its new key.
			entity.OriginalIdCentroTrabajo = entity.IdCentroTrabajo;
			entity.OriginalIdNode = entity.IdNode;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// AcceptChanges runs after OnDataRequested, so handlers of that event still see the
			// entity in its modified state.
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}	
		#endregion
		#region DeepSave Methods

		///<summary>
		/// Saves the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> object and allows you to specify to deep save the <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> object.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/> class to save.</param>
		///<param name="deepSaveType">Enumeration value that indicates either to Include or Exclude the collection property values.</param>
		///<param name="childTypes"><see cref="Obvobex.Altrix.Model.CentroTrabajoNodo"/>CentroTrabajoNodo Child Type Array Include or Exclude from deep save</param>
		/// <param name="innerList">Inner List object to use to prevent circular references.</param>
		///<returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, CentroTrabajoNodo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and nothing is written.
			if (entity == null)
			{
				return false;
			}

			#region CentroTrabajoIdCentroTrabajoSource
			// Parent records are saved before this row so that their keys exist when the link row
			// is written.
			if (CanDeepSave(entity, "CentroTrabajo|IdCentroTrabajoSource", deepSaveType, innerList) && entity.IdCentroTrabajoSource != null)
			{
				DataRepository.CentroTrabajoProvider.Save(transactionManager, entity.IdCentroTrabajoSource);
				// The saved parent's key is copied back, which picks up any key assigned while the
				// work centre was saved.
				entity.IdCentroTrabajo = entity.IdCentroTrabajoSource.IdCentroTrabajo;
			}
			#endregion 

			#region OrganizacionActivoIdNodeSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				// The node key is copied back in the same way, so the link row points at the saved
				// node.
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 


			// A row that is not deleted is saved before any child work; a deleted row is saved at
			// the end instead, after children are handled.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> delegateList = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			foreach (var item in delegateList.Values)
			{
				item.Key.DynamicInvoke((object[])item.Value);
			}
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			delegateList = null;
			
			return true;
		}
			
		#endregion 
	}
}
