using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
	
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GrupoPaisProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist data from/to the underlying datasource.
	///</summary>
	public class GrupoPaisProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GrupoPais, Obvobex.Altrix.Model.GrupoPaisKey>
	{
		#region Constructurs

		/// <summary>
		/// Initializes a new instance of the GrupoPaisProviderBaseCore class.
		/// </summary>
		public GrupoPaisProviderBaseCore(string connectionString) 
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		private string _connectionString = null;
		
		/// <summary>
		/// Gets or sets the connection string from the savepoint
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion Properties
				
		#region ASignalR	
		
		#region GetAll

		/// <summary>
		///  Get List <see cref="Obvobex.Altrix.Model.GrupoPais"/> records.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;GrupoPais&gt;"/> instance.</returns>
		public override TList<GrupoPais> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built on every call from the current connection string, so a
			// change to ConnectionString applies to the next call without rebuilding the provider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPais_Get_List");
			
			IDataReader reader = null;
			
			// create the list object to return
			TList<GrupoPais> entityList = new TList<GrupoPais>();
				
			try 
			{
				
				OnDataRequesting(new CommandEventArgs(commandWrapper,"GetAll", entityList));
				
				// When a transaction manager is given, the reader runs inside its transaction.
				// Otherwise the call runs on its own connection.
				if(transactionManager!=null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill reads the rows before OnDataRequested fires, so handlers of that event see
				// the loaded list.
				Fill(reader, entityList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetAll", entityList));
			}
			finally 
			{
				// The reader is closed even if Fill or an event handler throws. Leaving it open
				// would hold the connection.
				if (reader != null) 
					reader.Close();
				commandWrapper = null;
			}
			
			return entityList;
		}
				
		#endregion

		#region GetByIdPaisFromLineaGrupoPais
		/// <summary>
		///     Gets a list of GrupoPais objects matching the search criteria.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.GrupoPais"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GrupoPais> GetByIdPaisFromLineaGrupoPais(System.String _idPais)
		{
			return GetByIdPaisFromLineaGrupoPais(null, _idPais);
		}
			
		/// <summary>
		///     Gets a list of GrupoPais objects matching the search criteria.
		/// </summary>
		/// <param name="_idPais"></param> 
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.GrupoPais"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<GrupoPais> GetByIdPaisFromLineaGrupoPais(TransactionManager transactionManager, System.String _idPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPais_GetByIdPaisFromLineaGrupoPais");
			
			TList<GrupoPais> entityList = new TList<GrupoPais>();
			
			// The country id is passed as a string parameter, so it must match the text key the
			// stored procedure expects.
			database.AddInParameter(commandWrapper, "@IdPais", System.Data.DbType.String, _idPais);
			OnDataRequesting(new CommandEventArgs(commandWrapper,"GetByIdPaisFromLineaGrupoPais",entityList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdPaisFromLineaGrupoPais",entityList));
			}
			finally
			{
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return entityList;
		}
		#endregion
		
		#region Delete Methods

		#region Delete
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
        /// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, GrupoPaisKey key)
		{
			// Only IdGrupoPais is taken from the key, because it is the single primary key column.
			return Delete(transactionManager, key.IdGrupoPais);
		}
		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idGrupoPais">. Primary Key.</param>
		/// <returns>Returns true if operation is successful.</returns>	
		public bool Delete(int _idGrupoPais)
		{
			return Delete(null, _idGrupoPais);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoPais">. Primary Key.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, int _idGrupoPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPais_Delete");
			
			database.AddInParameter(commandWrapper, "@IdGrupoPais", System.Data.DbType.Int32, _idGrupoPais);
			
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
			OnDataRequested(new CommandEventArgs(commandWrapper,"Delete"));
			
			// A result of zero affected rows means no row had that id, and the method returns
			// false instead of throwing.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any non-zero row count converts to true.
			return Convert.ToBoolean(results);
		}
		#endregion
		#endregion Delete Methods
		
		#region Get By Index Functions
		
		#region Get - By PK(s)
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
        /// <remarks>Gets a row from the DataSource based on its primary key.</remarks>
		public override GrupoPais Get(TransactionManager transactionManager, GrupoPaisKey key)
		{
			return GetByIdGrupoPais(transactionManager, key.IdGrupoPais);
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the SearchRow object passed.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoPais">. Primary Key.</param>
		public Obvobex.Altrix.Model.GrupoPais GetByIdGrupoPais(TransactionManager transactionManager, System.Int32 _idGrupoPais)
		{
				SqlDatabase database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPais_GetByIdGrupoPais");
				
				TList<GrupoPais> entityList = new TList<GrupoPais>();
				
				// The id is the primary key, so the procedure is expected to return at most one
				// row.
				database.AddInParameter(commandWrapper, "@IdGrupoPais", System.Data.DbType.Int32, _idGrupoPais);
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoPais", entityList));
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
					OnDataRequested(new CommandEventArgs(commandWrapper,"GetByIdGrupoPais",entityList));
				}
				finally
				{
					if(reader != null)
					{
						reader.Close();
					}
				    commandWrapper = null;
				}
				
				// A single row is the normal case. An empty result returns null, so callers must
				// check for null.
				if(entityList.Count == 1)
				{
					return entityList[0];
				}
				else if(entityList.Count == 0)
				{
					return null;
				}
				
				// More than one row breaks the primary-key rule, and this is reported as an error
				// instead of choosing one row.
				throw new DataException("Cannot find the unique instance of the class.");
		}		
		#endregion
		
		#endregion	
		
		#region Fill Methods
		#region Fill

		/// <summary>
		/// Fill the DataSet with a Query Specification to the SQL Server database.
		/// </summary>
		/// <param name="reader">The reader to read the data from.</param>
		/// <param name="rows">The collection to fill.</param>
		public static TList<GrupoPais> Fill(IDataReader reader, TList<GrupoPais> rows)
		{
			// The custom field list is read once per Fill call, not once per row. Every row then
			// uses the same field set.
			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GrupoPais));
			
			// List change events are turned off while rows are added, so bound listeners get no
			// notice per row. They are turned back on at the end.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				GrupoPais c = new GrupoPais();
				// Entity events are suppressed while its properties are set from the reader, so
				// loading does not count as a user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 is IdGrupoPais and 1 is NombreGrupoPais. The
				// stored procedures must return them in that order.
				c.IdGrupoPais = (System.Int32)reader[0];
    			// OriginalIdGrupoPais records the key as loaded. Update sends it so that a row
    			// whose id was changed can still be found.
    			c.OriginalIdGrupoPais = c.IdGrupoPais;
				// A NULL name becomes a null string. A direct cast of DBNull would throw.
				c.NombreGrupoPais = (reader.IsDBNull(1))?null:(System.String)reader[1];
				
				if(lineaTablaList!=null)
				{
					foreach(LineaTabla lineaTabla in lineaTablaList)
					{
						// Custom fields are found by column name. Each configured Campo must
						// appear in the result set, or GetOrdinal throws. DBNull values are stored
						// as they come.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not write it back.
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GrupoPais"/> object.
		/// </summary>
		/// <param name="reader">The reader to read the data from.</param>
		/// <param name="entity">The <see cref="GrupoPais"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GrupoPais entity)
		{
			// If the reader has no row, the entity is left untouched.
			if (!reader.Read()) 
				return;
			
			entity.IdGrupoPais = (System.Int32)reader[0];
			// The original id is read by column name here but by position on the line above. Both
			// must refer to the same column.
			entity.OriginalIdGrupoPais = (System.Int32)reader["IdGrupoPais"];
			entity.NombreGrupoPais = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.AcceptChanges();
		}
		#endregion

		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GrupoPais"/> object.
		/// </summary>
		/// <param name="dataSet">The dataSet to read the data from.</param>
		/// <param name="entity">The <see cref="GrupoPais"/> object to refresh.</param>
 		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GrupoPais entity)
		{
			// Only the first row of the first table is used. An empty table makes Rows[0] throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdGrupoPais = (System.Int32)dataRow["IdGrupoPais"];
			entity.OriginalIdGrupoPais = (System.Int32)dataRow["IdGrupoPais"];
			entity.NombreGrupoPais = Convert.IsDBNull(dataRow["NombreGrupoPais"]) ? null : (System.String)dataRow["NombreGrupoPais"];
			entity.AcceptChanges();
		}
		
		#endregion
		#endregion
		
		#region DeepLoad Methods
		
				
		/// <summary>
		/// Loads an entity's child (local, otherTable) and many to many (otherTable, otherTable) relationship.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity to load.</param>
		/// <param name="deep">Indicates if the entity graph is to be recursed.</param>
		/// <param name="deepLoadType">Type of deepload method to use.</param>
		/// <param name="childTypes">CHild <see cref="Type"/> objects to exclude from the deeploading process.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>	
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GrupoPais entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, which lets callers pass in an optional result directly.
			if (entity == null)
			{
				return;
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<Paises>
			// Many-To-Many : M:N - Many to Many
			if (CanDeepLoad(entity, "List<Paises>|IdPaisPaisesCollection_From_LineaGrupoPais", deepLoadType, innerList))
			{
				entity.IdPaisPaisesCollection_From_LineaGrupoPais = DataRepository.PaisesProvider.GetByIdGrupoPaisFromLineaGrupoPais(transactionManager, entity.IdGrupoPais);
				
				// Recursion is queued, not run here. Both child collections are fetched first, and
				// their deep loads run later.
				if (deep && entity.IdPaisPaisesCollection_From_LineaGrupoPais != null)
				{
					deepHandles.Add("IdPaisPaisesCollection_From_LineaGrupoPais",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Paises >) DataRepository.PaisesProvider.DeepLoad,
					new object[] { transactionManager, entity.IdPaisPaisesCollection_From_LineaGrupoPais, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaGrupoPais>
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<LineaGrupoPais>|LineaGrupoPaisCollection", deepLoadType, innerList))
			{
				entity.LineaGrupoPaisCollection = DataRepository.LineaGrupoPaisProvider.GetByIdGrupoPais(transactionManager, entity.IdGrupoPais);

				// The one-to-many collection is queued only when it has items. The many-to-many
				// one is queued even when empty.
				if (deep && entity.LineaGrupoPaisCollection != null && entity.LineaGrupoPaisCollection.Count > 0)
				{
					deepHandles.Add("LineaGrupoPaisCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaGrupoPais >) DataRepository.LineaGrupoPaisProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaGrupoPaisCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// Call the delegates passing the collections to be loaded.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Each queued delegate gets the argument array built for it, in the order of the
				// DeepLoadHandle signature.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// all finished. release resources here
			deepHandles = null;
		}	
		#endregion 
		
		#region Find By Methods
		
		/// <summary>
		///		Finds a list of rows from the DataSource depending on the specified filter expression, start index, and maximum number of rows to return.
		/// </summary>
		/// <param name="parameters"></param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TList<GrupoPais> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filters = null;
		
			// A null parameter collection becomes an empty filter set, so Find then returns rows
			// with no filtering.
			if (parameters == null) 
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPais_Find_Dynamic", typeof(GrupoPaisColumn), filters, orderBy);
			
			SqlFilterParameter filter;
		
			// create the list object to return
			TList<GrupoPais> entityList = new TList<GrupoPais>();
			
			// The filter values are added as parameters under the names the command builder gave
			// them, so the dynamic SQL stays parameterized.
			for (int i = 0; i < filters.Count; i++)
			{
				filter = filters[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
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
				if(reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		#endregion 
		
		#region BulkInsert

		/// <summary>
		/// Inserts a collection of <see cref="Obvobex.Altrix.Model.GrupoPais"/> objects into the database in a single database operation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of entities to insert.</param>		
		public override void BulkInsert(TransactionManager transactionManager, TList<GrupoPais> entities)
		{ 
			SqlBulkCopy bulkCopy = null;
			DataTable dataTable = null;
			
			// Set the destination table name
			string destinationTableName = "GrupoPais";
			
			DataColumn dataColumn = null;
			
			// map the data objects and database fields
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				// Without it, rows that break them could be loaded.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				// Open a sqlconnection connection, and dispose it after the import, as it is not within a transaction (since transaction does not exist or is not open)
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = destinationTableName;
			
			dataTable = new DataTable();
			// IdGrupoPais is copied from the entity, so callers must assign unique ids before the
			// bulk insert.
			dataColumn = dataTable.Columns.Add("IdGrupoPais", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
							
			dataColumn = dataTable.Columns.Add("NombreGrupoPais", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdGrupoPais", "IdGrupoPais" );
			bulkCopy.ColumnMappings.Add("NombreGrupoPais", "NombreGrupoPais" );
			
			
			foreach (GrupoPais entity in entities)
			{
				// Only entities in the Added state are copied. Entities that were loaded or
				// changed are skipped, and an all-skipped list sends an empty table.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow dataRow = dataTable.NewRow();
				
				dataRow["IdGrupoPais"] = entity.IdGrupoPais;
				dataRow["NombreGrupoPais"] = entity.NombreGrupoPais;
				dataTable.Rows.Add(dataRow);
			}
			
			// write the data in the "dataTable"
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// The entities are marked unchanged only after WriteToServer returns. If the copy
			// throws, they stay Added and can be retried.
			foreach (GrupoPais entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdGrupoPais = entity.IdGrupoPais;
					entity.AcceptChanges();
				}
			}	
		}
		#endregion	
		
		#region Insert Methods
		
		/// <summary>
		///  Analog to 'Insert' method, with the additional feature to insert custom fields (entity.CustomFields).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GrupoPais"/> instance.</param>
		public override bool Insert (TransactionManager transactionManager, GrupoPais entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPais_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The id comes from the entity and is not read back, so the caller supplies the key.
			database.AddInParameter(commandWrapper, "@IdGrupoPais", System.Data.DbType.Int32, entity.IdGrupoPais);
			database.AddInParameter(commandWrapper, "@NombreGrupoPais", System.Data.DbType.String, entity.NombreGrupoPais);
			
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GrupoPais));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Each custom field becomes a parameter named "@" plus its Campo, typed from
					// IdCampoSource. The procedure must declare a matching parameter for each one.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
			    results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Once the row is written, the current id becomes the original, so a following Update
			// locates the row by this id.
			entity.OriginalIdGrupoPais = entity.IdGrupoPais;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return (Convert.ToBoolean(results));
		}		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///  Analog to 'Update' method, with the additional feature to update custom fields (entity.CustomFields).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GrupoPais"/> instance.</param>
		public override bool Update(TransactionManager transactionManager, GrupoPais entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GrupoPais_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
		  	database.AddInParameter(commandWrapper, "@IdGrupoPais", System.Data.DbType.Int32, entity.IdGrupoPais);
			// Both ids are sent: the original one locates the row, and the current one is the
			// value to store. This allows the key to change.
			database.AddInParameter(commandWrapper, "@OriginalIdGrupoPais", System.Data.DbType.Int32, entity.OriginalIdGrupoPais);
			database.AddInParameter(commandWrapper, "@NombreGrupoPais", System.Data.DbType.String, entity.NombreGrupoPais);
			
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GrupoPais));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
			    results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// After the update, the original id is moved forward so that the next Update looks for
			// the new key.
			entity.OriginalIdGrupoPais = entity.IdGrupoPais;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return (Convert.ToBoolean(results));
		}		
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Saves an entity's child (local, otherTable) and many to many (otherTable, otherTable) relationship.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity to save to the DataSource.</param>
		/// <param name="deepSaveType">Type of deepsave method to use.</param>
		/// <param name="childTypes">Collection of child types to exclude.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>	
		public override bool DeepSave(TransactionManager transactionManager, GrupoPais entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// This is required to add on delete and update cascades to the collection.
			if (!entity.IsDeleted)
			{
				// The parent is saved before its children, unless it is being deleted, so the
				// children can refer to its key.
				Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<Paises>
			// Many-To-Many : M:N - Many to Many

			if (CanDeepSave(entity.IdPaisPaisesCollection_From_LineaGrupoPais, "List<Paises>|IdPaisPaisesCollection_From_LineaGrupoPais", deepSaveType, innerList))
			{
				// The save runs only when there are items or pending deletions, so an untouched
				// empty collection causes no database work.
				if (entity.IdPaisPaisesCollection_From_LineaGrupoPais.Count > 0 || entity.IdPaisPaisesCollection_From_LineaGrupoPais.DeletedItems.Count > 0)
				{
					// The related countries are saved here directly. The queued deep save then
					// handles their own children.
					DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisPaisesCollection_From_LineaGrupoPais);
					deepHandles.Add("IdPaisPaisesCollection_From_LineaGrupoPais",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Paises >) DataRepository.PaisesProvider.DeepSave,
					new object[] { transactionManager, entity.IdPaisPaisesCollection_From_LineaGrupoPais, deepSaveType, childTypes, innerList }
					));
				}
			} 
			#endregion 
			
			#region List<LineaGrupoPais>
			if (CanDeepSave(entity.LineaGrupoPaisCollection, "List<LineaGrupoPais>|LineaGrupoPaisCollection", deepSaveType, innerList))
			{
				foreach(LineaGrupoPais child in entity.LineaGrupoPaisCollection)
				{
					// Child keys are copied from their linked parent (else this group) and country objects,
					// so ids given during this save reach the line rows.
					if(child.IdGrupoPaisSource != null)
					{
						child.IdGrupoPais = child.IdGrupoPaisSource.IdGrupoPais;
					}
					else
					{
						child.IdGrupoPais = entity.IdGrupoPais;
					}

					if(child.IdPaisSource != null)
					{
						child.IdPais = child.IdPaisSource.IdPais;
					}

				}

				// The lines are deep saved after the parent and after the key copying above.
				if (entity.LineaGrupoPaisCollection.Count > 0 || entity.LineaGrupoPaisCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaGrupoPaisCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaGrupoPais >) DataRepository.LineaGrupoPaisProvider.DeepSave,
					new object[] { transactionManager, entity.LineaGrupoPaisCollection, deepSaveType, childTypes, innerList }
					));
				}
			} 
			#endregion 
			
			// Call the save delegates passing the collections to be saved.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The child saves run before a deleted parent is removed, so dependent rows are
				// gone before their parent.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
				
			// Save this item. 
			if (entity.IsDeleted)
			{
				// A deleted parent is saved last. Deleting it first could break references from
				// rows that still point to it.
				Save(transactionManager, entity);
			}
			deepHandles = null;
			

			// The method returns true whenever the entity is not null. A failure shows up as an
			// exception instead.
			return true;
		}
		#endregion
		#endregion Fill Methods
	}

	#region GrupoPaisFilterBuilder

	/// <summary>
	/// Represents a builder to help build an <see cref="SqlFilter"/> instance.
	/// </summary>
	[CLSCompliant(true)]
	public class GrupoPaisFilterBuilder : SqlFilterBuilder<GrupoPaisColumn>
	{
		#region Constructors

		/// <summary>
        /// Preserve default constructor.
		/// Initializes a new instance of the <see cref="GrupoPaisFilterBuilder"/> class.
		/// </summary>
		public GrupoPaisFilterBuilder() : base()
		{
		}

		/// <summary>
        /// Preserve default constructor.
		/// Initializes a new instance of the <see cref="GrupoPaisFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; otherwise false.</param>
		public GrupoPaisFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPaisFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; otherwise false.</param>
		/// <param name="useAnd">True to concatenate with AND, otherwise False to concatenate with OR.</param>
		public GrupoPaisFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion Constructors
	}
	
	#endregion

	#region GrupoPaisParameterBuilder

	/// <summary>
	/// Represents a builder to help build a <see cref="SqlFilter"/> instance.
	/// </summary>
	[CLSCompliant(true)]
	public class GrupoPaisParameterBuilder : ParameterizedSqlFilterBuilder<GrupoPaisColumn>
	{
		#region Constructors

		/// <summary>
        /// Preserve default constructor.
		/// Initializes a new instance of the <see cref="GrupoPaisParameterBuilder"/> class.
		/// </summary>
		public GrupoPaisParameterBuilder() : base()
		{
		}

		/// <summary>
        /// Preserve default constructor.
		/// Initializes a new instance of the <see cref="GrupoPaisParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; otherwise false.</param>
		public GrupoPaisParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GrupoPaisParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">True to ignore case; otherwise false.</param>
		/// <param name="useAnd">True to concatenate with AND, otherwise False to concatenate with OR.</param>
		public GrupoPaisParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}

		#endregion Constructors
	}
	
	#endregion
} // end namespace
