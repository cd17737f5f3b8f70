using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Data.SqlClient;



using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// The base class for <see cref="SectoresProviderBaseCore"/> and its derived classes that encapsulates the data access functionality for the Sectores entity.
	///</summary>
	public class SectoresProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Sectores, Obvobex.Altrix.Model.SectoresKey>
	{		
		#region Custom Methods
		
		/// <summary>
		/// Read on every call, never cached, so a later change through ConnectionString takes
		/// effect on the next operation.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Inicializar provider con cadena de conexion
		/// </summary>
		public SectoresProviderBaseCore(string connectionString)
		{			
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// Cadena de conexion a base de datos SQL Server.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Get Methods
	
		/// <summary>
		/// 	Gets All Sectores records
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection/transaction information .</param>
		/// <returns>A <see cref="TList{Sectores}"/> class that contains all of the <see cref="Obvobex.Altrix.Model.Sectores"/> objects with a DbCommand. </returns>
		public override TList<Obvobex.Altrix.Model.Sectores> GetAll(TransactionManager transactionManager)
		{
			#region Init Variables

			// A new SqlDatabase per call means no state is shared between calls apart from the
			// connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Sectores_Get_List");
			IDataReader reader = null;
			TList<Sectores> tmp = new TList<Sectores>();
				
			#endregion
			
			try
			{
				// Subscribers see the command before it executes, and tmp is still empty at that
				// point.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));

				// A null transactionManager runs the read on its own connection, outside any open
				// transaction.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
			} finally {			
				// Closing the reader in finally frees the connection even when Fill or a
				// subscriber throws.
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}


		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection/transaction information that will be used.</param>
		/// <param name="key">The primary key of the item to delete</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SectoresKey key)
		{
			// The composite key is reduced to IdSector, the only key column this table has.
			return Delete(transactionManager, key.IdSector);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSector">. Primary Key.</param>
		public bool Delete(string _idSector)
		{
			// Runs outside any transaction.
			return Delete(null, _idSector);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection and transaction that we are in.</param>
		/// <param name="_idSector">. Primary Key.</param>
		public bool Delete(TransactionManager transactionManager, string _idSector)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Sectores_Delete");
			database.AddInParameter(commandWrapper, "@IdSector", System.Data.DbType.String, _idSector);
			// Unlike GetAll, this method has no try/finally, so an exception from ExecuteNonQuery
			// skips OnDataRequested.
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
			// Zero affected rows means no sector had this IdSector, so the method returns false
			// instead of throwing.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			// Any non-zero count is true. If the procedure also touches other rows, a count such
			// as 2 is still reported as success.
			return Convert.ToBoolean(results);
		}

		#endregion
				
		#region Find

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection/transaction information that will be used.</param>		
		/// <param name="key">The Primary Key of the item to fetch</param>
		/// <returns>
		///		Returns an instance of the <see cref="Obvobex.Altrix.Model.Sectores"/> fetched from the database, or null if not found.
		///</returns>
		public override Obvobex.Altrix.Model.Sectores Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SectoresKey key)
		{
			return GetByIdSector(transactionManager, key.IdSector);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the IdSector primary key.
		/// </summary>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Sectores"/> class, or null if not found.</returns>
		public Obvobex.Altrix.Model.Sectores GetByIdSector(TransactionManager transactionManager, string _idSector)
		{
			#region Init Variables

			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Sectores_GetByIdSector");
			IDataReader reader = null;
			TList<Sectores> tmp = new TList<Sectores>();
				
			#endregion
			
			// The parameter is added before OnDataRequesting so that subscribers can inspect or
			// change it.
			database.AddInParameter(commandWrapper, "@IdSector", System.Data.DbType.String, _idSector);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSector", tmp));
			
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSector", tmp));
			} finally {			
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			// IdSector is the primary key, so more than one row can only come from the procedure's
			// own logic. That case throws instead of picking one row.
			if (tmp.Count == 1) 
			{
				return tmp[0];
			}
			else if (tmp.Count == 0) 
			{
				return null;
			}
			else 
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// 	Fills a <see cref="TList{Sectores}"/> class with the results in the IDataReader object.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object that contains the data to fill the Business object.</param>
		/// <param name="rows">A list of <see cref="Obvobex.Altrix.Model.Sectores"/> objects.</param>
		public static TList<Sectores> Fill(IDataReader reader, TList<Sectores> rows)
		{
			// The custom field list is looked up once per fill instead of once per row. Each
			// field's Campo must match a column name returned by the procedure, otherwise
			// GetOrdinal throws.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Sectores));
			
			// List change notifications are off while loading, so bound controls refresh once at
			// the end and not once per row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Sectores c = new Sectores();
				// Entity events are suppressed while the columns are copied in, so the load is not
				// reported as user edits.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position: 0 is IdSector, which must not be NULL, and 1 is
				// Sector, which may be NULL. The procedure's select order has to match.
				c.IdSector = (System.String)reader[0];
				// OriginalIdSector records the key as it exists in the database, so Update can
				// still find the row if IdSector is changed later.
				c.OriginalIdSector = c.IdSector;
				c.Sector = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				if (customFields != null)
				{
					foreach(LineaTabla lineaTabla in customFields)
					{
						// A DBNull value is stored as-is, not converted to null.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue( reader.GetOrdinal(lineaTabla.Campo) );
					}
				}
				
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
					
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Sectores"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object that contains the data to fill the Business object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Sectores"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Sectores entity)
		{
			// An empty reader leaves the entity untouched, with no error.
			if (!reader.Read()) return;
			
			entity.IdSector = (System.String)reader[0];
			// The same column is read again by name, so the procedure must alias column 0 as
			// IdSector.
			entity.OriginalIdSector = (System.String)reader["IdSector"];
			entity.Sector = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Sectores"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object that contains the data to fill the Business object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Sectores"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Sectores entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// The direct cast throws on DBNull, so the DBNull check on the next line can never
			// take effect for IdSector.
			entity.IdSector = (System.String)dataRow["IdSector"];
			entity.OriginalIdSector = Convert.IsDBNull(dataRow["IdSector"])?null:(System.String)dataRow["IdSector"];
			entity.Sector = Convert.IsDBNull(dataRow["Sector"])?null:(System.String)dataRow["Sector"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		///		This method walks deep through the hierarchy based
		/// 	on the values of the <paramref name="deepLoadType "/> input parameter
		/// 	in order to efficiently load the hierarchy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection/transaction information that will be used.</param>
		/// <param name="entity">Sectores object to DeepLoad.  Direct and Indirect properties will be filled.</param>
		/// <param name="deep">If <c>true</c> a DeepLoad will be performed, otherwise only shallow or surface level properties will be loaded</param>
		/// <param name="deepLoadType">Indicates which sub types to deep load</param>
		/// <param name="childTypes">'Type[]' Array of Property types that should be loaded. If null all properties will be deep loaded. If not null, only properties in childTypes array will be deep loaded.  Ignored if Deep=<c>false</c></param>
		/// <param name="innerList"><see cref="DeepSession"/> tracking collection to prevent infinite loops (used internally).</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Sectores entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{				
			// Every child list below is keyed on entity.IdSector, so IdSector should already be
			// loaded.
			if (entity == null) return;
		
			// The recursive loads are queued while the three lists are fetched and only run after
			// all three are filled. The loops over nested children therefore start only once every
			// direct list is in place.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region EmpresasCollection
			
			// CanDeepLoad takes the innerList session so that a type/property already visited is
			// skipped, which stops Sector to Empresas to Sector loops.
			if (CanDeepLoad(entity, "List<Empresas>|EmpresasCollection", deepLoadType, innerList))
			{
				entity.EmpresasCollection = DataRepository.EmpresasProvider.GetByIdSector(transactionManager, entity.IdSector);
				
				// Empty lists are not queued, so no recursive call is made for them.
				if (deep && entity.EmpresasCollection.Count > 0)
				{
					deepHandles.Add("EmpresasCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Empresas >) DataRepository.EmpresasProvider.DeepLoad, new object[] { transactionManager, entity.EmpresasCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}

			#endregion

			#region ProveedorCollection
			
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList))
			{
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdSector(transactionManager, entity.IdSector);
				
				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Proveedor >) DataRepository.ProveedorProvider.DeepLoad, new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}

			#endregion

			#region ClientesCollection
			
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList))
			{
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByIdSector(transactionManager, entity.IdSector);
				
				if (deep && entity.ClientesCollection.Count > 0)
				{
					deepHandles.Add("ClientesCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Clientes >) DataRepository.ClientesProvider.DeepLoad, new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}

			#endregion
			
			
			
			
			// The order of iteration follows the Dictionary's enumeration, which is not guaranteed
			// to be the order of insertion.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			deepHandles = null;
		}
		
		
		#endregion 
		
		#region Find Functions

		/// <summary>
		/// 	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection/transaction information that will be used.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Sectores"/> objects.</returns>
		public override TList<Obvobex.Altrix.Model.Sectores> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null parameter collection becomes an empty filter, which should make
			// Sectores_Find_Dynamic return all rows.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the column enum, the filter and orderBy. The values
			// themselves are then bound as parameters in the loop below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Sectores_Find_Dynamic", typeof(SectoresColumn), filter, orderBy);
			SqlFilterParameter param;
			TList<Sectores> rows = new TList<Sectores>();
			IDataReader reader;
			
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				// The parameter name comes from the filter, so it must match the placeholder that
				// GetCommandWrapper wrote into the command text.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			reader = null;
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			} finally {
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts the added entities of the list into the Sectores table with a single bulk copy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection/transaction information that will be used.</param>
		/// <param name="entities">The list of <see cref="Obvobex.Altrix.Model.Sectores"/> objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Sectores> entities)
		{
			SqlBulkCopy bulkCopy = null;
			DataTable dataTable;
			DataColumn colIdSector, colSector;
			
			// A TransactionManager that is present but not open is ignored, and the copy then runs
			// on its own connection outside the transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes SQL Server enforce the table's CHECK and foreign key
				// constraints, which a bulk copy skips by default.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 means 6 minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Sectores";
			
			dataTable = new DataTable();
			colIdSector = dataTable.Columns.Add("IdSector", typeof(System.String));
			// Matches the reader in Fill, which casts IdSector without a null check. A null
			// IdSector here throws while the row is added, before anything is sent.
			colIdSector.AllowDBNull = false;
			colSector = dataTable.Columns.Add("Sector", typeof(System.String));
			colSector.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdSector", "IdSector");
			bulkCopy.ColumnMappings.Add("Sector", "Sector");
			
			// Only entities in the Added state are copied. Modified or deleted ones are silently
			// skipped.
			foreach (Obvobex.Altrix.Model.Sectores entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdSector"] = entity.IdSector;
					row["Sector"] = entity.Sector;
					dataTable.Rows.Add(row);
				}
			}
			
			// Custom fields are not part of the DataTable, so bulk-inserted rows leave them at the
			// column defaults.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// AcceptChanges runs only after the server write has succeeded, so a failed copy
			// leaves the entities still marked Added and they can be retried.
			foreach (Obvobex.Altrix.Model.Sectores entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSector = entity.IdSector;
					entity.AcceptChanges();
				}
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Sectores object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection/transaction information that will be used.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Sectores object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Sectores entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Sectores_Insert");
			
			// The event fires before any parameters are added, unlike in GetByIdSector.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdSector", System.Data.DbType.String, entity.IdSector);
			database.AddInParameter(commandWrapper, "@Sector", System.Data.DbType.String, entity.Sector);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Sectores));
			int results;
			if (customFields != null)
			{
				foreach(LineaTabla lineaTabla in customFields)
				{
					// Each custom field becomes an extra parameter named after its column. The
					// procedure must declare a matching parameter for every custom field defined.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The entity is marked as saved without checking results, so it is reset to unchanged
			// even when zero rows were inserted.
			entity.OriginalIdSector = entity.IdSector;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection/transaction information that will be used.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Sectores object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Sectores entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Sectores_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdSector", System.Data.DbType.String, entity.IdSector);
			// OriginalIdSector identifies the row to update, while @IdSector carries the possibly
			// new key. This is what lets the primary key itself be changed.
			database.AddInParameter(commandWrapper, "@OriginalIdSector", System.Data.DbType.String, entity.OriginalIdSector);
			database.AddInParameter(commandWrapper, "@Sector", System.Data.DbType.String, entity.Sector);
			
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Sectores));
			int results;
			if (customFields != null)
			{
				foreach(LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the update, the new key becomes the original key, so the next update targets
			// the renamed row.
			entity.OriginalIdSector = entity.IdSector;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		///		This method persists all <see cref="Sectores"/> objects to hierarchical persistent storage.  
		/// 	The algorithm navigates the hierarchy in memory and does a shallow save from the deepest children
		/// 	all the way up.  This way key dependencies are satisfied.  If the object's primary key is
		/// 	an IDENTITY then after the save the primary key of the <see cref="Sectores"/> object will
		/// 	be set and this value will be percolated to the entities that depend on this value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the connection/transaction information that will be used.</param>		
		/// <param name="entity">The source <see cref="Sectores"/> instance</param>
		/// <param name="deepSaveType">Defines which child objects will be saved</param>
		/// <param name="childTypes">Array of type <see cref="System.Type"/> that defines which types of properties on the supplied entity we should process for. <c>null</c> indicates all property collections.</param>
		/// <param name="innerList"><see cref="DeepSession"/> tracking collection to prevent infinite loops (used internally).</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Sectores entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return false;
		
			// A live entity is saved before its children, so the sector row exists before they
			// reference its IdSector. A deleted one is saved only afterwards.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region EmpresasCollection
			
			if (CanDeepSave(entity.EmpresasCollection, "List<Empresas>|EmpresasCollection", deepSaveType, innerList)) 
			{
			
				foreach(Empresas obj in entity.EmpresasCollection)
				{
					// A child that points at its own loaded sector object takes the key from that
					// object. Otherwise it inherits the parent's key, which re-parents it to this
					// sector.
					if (obj.IdSectorSource != null)
					{
						obj.IdSector = obj.IdSectorSource.IdSector;
					}
					else 
						obj.IdSector = entity.IdSector;
					
				}
				// A list whose items have all been removed is still processed, so that the
				// deletions reach the database.
				if (entity.EmpresasCollection.Count > 0 || entity.EmpresasCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EmpresasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Empresas >) DataRepository.EmpresasProvider.DeepSave,
						new object[] { transactionManager, entity.EmpresasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ProveedorCollection
			
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList)) 
			{
			
				foreach(Proveedor obj in entity.ProveedorCollection)
				{
					if (obj.IdSectorSource != null)
					{
						obj.IdSector = obj.IdSectorSource.IdSector;
					}
					else 
						obj.IdSector = entity.IdSector;
					
				}
				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Proveedor >) DataRepository.ProveedorProvider.DeepSave,
						new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ClientesCollection
			
			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList)) 
			{
			
				foreach(Clientes obj in entity.ClientesCollection)
				{
					if (obj.IdSectorSource != null)
					{
						obj.IdSector = obj.IdSectorSource.IdSector;
					}
					else 
						obj.IdSector = entity.IdSector;
					
				}
				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Clientes >) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			
			
			
			
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// A deleted sector is removed only after its children have been saved or deleted, so
			// rows that still reference it are gone first.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			return true;
		}
		#endregion	
	} // end class
	
	#region SectoresFilterBuilder
	
	/// <summary>
	/// Represents a Filter with Builder.
	/// </summary>
	[CLSCompliant(true)]
	public class SectoresFilterBuilder : SqlFilterBuilder<SectoresColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SectoresFilterBuilder"/> class.
		/// </summary>
		public SectoresFilterBuilder() : base() { }		

		/// <summary>
		/// Initializes a new instance of the <see cref="SectoresFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">using case insensitive comparison flag</param>
		public SectoresFilterBuilder(bool ignoreCase) : base(ignoreCase) { }		

		/// <summary>
		/// Initializes a new instance of the <see cref="SectoresFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">using case insensitive comparison flag</param>
		/// <param name="useAnd">if <c>true</c> all the conditions in the filter are joined together with the AND condition, if <c>false</c> OR condition is used</param>
		public SectoresFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	} // End Class
	
	#endregion
	
	#region SectoresParameterBuilder
	
	/// <summary>
	/// Represents a Filter with Builder.
	/// </summary>
	[CLSCompliant(true)]
	public class SectoresParameterBuilder : ParameterizedSqlFilterBuilder<SectoresColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="SectoresParameterBuilder"/> class.
		/// </summary>
		public SectoresParameterBuilder() : base() { }		

		/// <summary>
		/// Initializes a new instance of the <see cref="SectoresParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">using case insensitive comparison flag</param>
		public SectoresParameterBuilder(bool ignoreCase) : base(ignoreCase) { }		

		/// <summary>
		/// Initializes a new instance of the <see cref="SectoresParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">using case insensitive comparison flag</param>
		/// <param name="useAnd">if <c>true</c> all the conditions in the filter are joined together with the AND condition, if <c>false</c> OR condition is used</param>
		public SectoresParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	} // End Class
	
	#endregion
} // end namespace
