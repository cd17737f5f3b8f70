using Obvobex.Altrix.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{	
	#region Using Directives
	using System;
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	#endregion
	
	#region IndicadoresNCProviderBaseCore
	
	/// <summary>	
	/// This class is the base class for any <see cref="IndicadoresNCProviderBaseCore"/> implementation. It exposes unmanaged Save Methods.
	/// </summary>
	public class IndicadoresNCProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.IndicadoresNC, Obvobex.Altrix.Model.IndicadoresNCKey>
	{		
		#region Declarations
		
		private string _connectionString;

		#endregion
		
		#region Constructors
		/// <summary>
		/// Each operation builds its own SqlDatabase from this string, so changing ConnectionString
		/// affects every call made afterwards.
		/// </summary>
		public IndicadoresNCProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion
		
        #region Properties
		/// <summary>
		/// Specifies the Database Connection string to use for data operation.
		/// </summary>
		public string ConnectionString 
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
	
		#region Find Methods

		#region GetAll

		/// <summary>
		///	Returns all rows from the IndicadoresNC table.	
		///</summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.IndicadoresNC objects.</returns>
		/// <remarks>	Use this method only if the table contains a small number of rows. </remarks>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.IndicadoresNC> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"IndicadoresNC_Get_List");
												
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.IndicadoresNC> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.IndicadoresNC>();
			
			try
			{
				// Fires before execution so handlers can inspect or change the command. The rows
				// list is still empty at this point.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager, the command runs on its connection and transaction;
				// otherwise the database object runs it on its own connection.
				if (transactionManager != null)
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
				if (reader != null)
				{
					reader.Close();
				}

				commandWrapper = null;
			}
		
			return rows;
		}
		
		#endregion
	
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the IndicadoresNC table. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.IndicadoresNCKey key)
		{
			// Only the IdIndicadorNC part of the key is used.
			return Delete(transactionManager, key.IdIndicadorNC);
		}

		/// <summary>
		/// 	Deletes a row from the IndicadoresNC table. 
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the primary key(s) PK_IndicadoresNC index.
		/// </remarks>
		/// <param name="_idIndicadorNC"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idIndicadorNC)
		{
			// Runs outside any transaction.
			return Delete(null, _idIndicadorNC);
		}
		
		/// <summary>
		/// 	Deletes a row from the IndicadoresNC table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIndicadorNC"></param>
		/// <remarks>
		/// 	Deletes based on the primary key(s) PK_IndicadoresNC index.
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>	
		public bool Delete(TransactionManager transactionManager, string _idIndicadorNC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"IndicadoresNC_Delete");
			
			database.AddInParameter(commandWrapper, "@IdIndicadorNC", DbType.String, _idIndicadorNC);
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
			
			// No affected rows means no row had that key, so false is returned.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any nonzero count converts to true.
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the IndicadoresNC table by its PK_IndicadoresNC primary key(s).
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="key"> key.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> class.</returns>
		public override Obvobex.Altrix.Model.IndicadoresNC Get(TransactionManager transactionManager, Obvobex.Altrix.Model.IndicadoresNCKey key)
		{
			return GetByIdIndicadorNC(transactionManager, key.IdIndicadorNC);
		}

		/// <summary>
		/// 	Gets rows from the IndicadoresNC table by the Índice 1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIndicadorNC"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> class.</returns>		
		public Obvobex.Altrix.Model.IndicadoresNC GetByIdIndicadorNC(TransactionManager transactionManager, string _idIndicadorNC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"IndicadoresNC_GetByIdIndicadorNC");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.IndicadoresNC> listOfRows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.IndicadoresNC>();
			database.AddInParameter(commandWrapper, "@IdIndicadorNC", DbType.String, _idIndicadorNC);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIndicadorNC", listOfRows));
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
				Fill(reader, listOfRows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIndicadorNC", listOfRows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			//----- return the first object
			if (listOfRows.Count == 1)
			{
				return listOfRows[0];
			}
			else if (listOfRows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion

		#region Fill Functions
		
		/// <summary>
		///		Fills a <see cref="TList{IndicadoresNC}"/> with the records from a IDataReader.
		/// </summary>
		/// <param name="reader">IDataReader instance.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.IndicadoresNC objects.</returns> 
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.IndicadoresNC> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.IndicadoresNC> rows)
		{
			// Custom fields are looked up once per fill rather than once per row. Each one must
			// exist as a column in the reader, otherwise GetOrdinal throws.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> CustomFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.IndicadoresNC));
			// List change notifications are suspended while rows are added and switched back on at
			// the end, so listeners are not notified once per row. If the reader throws partway,
			// they stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.IndicadoresNC c = new Obvobex.Altrix.Model.IndicadoresNC();
				// Entity events are suppressed while columns are assigned, then AcceptChanges
				// marks the loaded row as unchanged, so a freshly read entity is not reported as
				// modified.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedures must return IdIndicadorNC
				// first and IndicadorNC second. A DBNull in either column makes the cast throw.
				c.IdIndicadorNC = (System.String)reader[0];
				// Recording the original key keeps later updates able to find this row even if
				// IdIndicadorNC is edited.
				c.OriginalIdIndicadorNC = c.IdIndicadorNC;
				c.IndicadorNC = (System.String)reader[1];
				if (CustomFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla customProperty in CustomFields)
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
				}
				
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		#endregion
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object from DB.
		/// </summary>
		/// <param name="reader">IDataReader to load from.</param>
		/// <param name="entity">Obvobex.Altrix.Model.IndicadoresNC object.</param>
		/// <remarks>Refreshes the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object.</remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.IndicadoresNC entity)
		{
			// When the reader has no row, the entity is left unchanged.
			if (!reader.Read()) 
				return;
			
			entity.IdIndicadorNC = (System.String)reader[0];
			entity.OriginalIdIndicadorNC = (System.String)reader["IdIndicadorNC"];
			entity.IndicadorNC = (System.String)reader[1];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the current <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object from DB.
		/// </summary>
		/// <param name="dataSet">DataSet to load from.</param>
		/// <param name="entity">Obvobex.Altrix.Model.IndicadoresNC object.</param>
		/// <remarks>Refreshes the <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object.</remarks>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.IndicadoresNC entity)
		{
			// Reads the first row of the first table only; an empty DataSet makes this throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdIndicadorNC = (System.String)dataRow["IdIndicadorNC"];
			entity.OriginalIdIndicadorNC = (System.String)dataRow["IdIndicadorNC"];
			entity.IndicadorNC = (System.String)dataRow["IndicadorNC"];

			entity.AcceptChanges();
		}
		
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadable<Obvobex.Altrix.Model.IndicadoresNC>"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object.</param>
		/// <param name="deep">Boolean. True will chain into child object while saving. Otherwise only items ready to save will saved.</param>
		/// <param name="deepLoadType">Enumeration to determine whether to deep load by using Lazy Loading, or Exclude Children or Include Children.</param>
		/// <param name="childTypes">Custom child collection <see cref="System.Type"/> objects the DeepLoad method should load. The DeepLoad ignores the deep parameter if this array is not empty.</param>
		/// <param name="innerList">A collection of other business objects already loaded while walking the object graph during a deep load. Pass in a null value if you are calling this method directly from your code.</param>		
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.IndicadoresNC entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList) 
		{
			if (entity == null)
				return;
				
			//used to hold the delegates that are called after the base implementation is invoked
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
				
			// A collection is loaded only when it has not been loaded yet. Deeper child loading is
			// queued and runs after all three collections are assigned.
			if (CanDeepLoad(entity, "List<NoConformidad>|NoConformidadCollectionGetByIdIndicadorNCProveedor", deepLoadType, innerList) 
				&& entity.NoConformidadCollectionGetByIdIndicadorNCProveedor == null )
			{
				entity.NoConformidadCollectionGetByIdIndicadorNCProveedor = DataRepository.NoConformidadProvider.GetByIdIndicadorNCProveedor(transactionManager, entity.IdIndicadorNC);
				#region Deep Load by DeepLoadType
				
				if (deep 
					&& entity.NoConformidadCollectionGetByIdIndicadorNCProveedor.Count > 0)
				{
					deepHandles.Add("NoConformidadCollectionGetByIdIndicadorNCProveedor",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.NoConformidad>) DataRepository.NoConformidadProvider.DeepLoad,
						new object[] { transactionManager, entity.NoConformidadCollectionGetByIdIndicadorNCProveedor, deep, deepLoadType, childTypes, innerList }
					));
				}			
				#endregion 
			}
			
			if (CanDeepLoad(entity, "List<NoConformidad>|NoConformidadCollectionGetByIdIndicadorNC", deepLoadType, innerList) 
				&& entity.NoConformidadCollectionGetByIdIndicadorNC == null )
			{
				entity.NoConformidadCollectionGetByIdIndicadorNC = DataRepository.NoConformidadProvider.GetByIdIndicadorNC(transactionManager, entity.IdIndicadorNC);
				#region Deep Load by DeepLoadType
				
				if (deep 
					&& entity.NoConformidadCollectionGetByIdIndicadorNC.Count > 0)
				{
					deepHandles.Add("NoConformidadCollectionGetByIdIndicadorNC",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.NoConformidad>) DataRepository.NoConformidadProvider.DeepLoad,
						new object[] { transactionManager, entity.NoConformidadCollectionGetByIdIndicadorNC, deep, deepLoadType, childTypes, innerList }
					));
				}			
				#endregion 
			}
			
			if (CanDeepLoad(entity, "List<NoConformidad>|NoConformidadCollectionGetByIdIndicadorNCInternas", deepLoadType, innerList) 
				&& entity.NoConformidadCollectionGetByIdIndicadorNCInternas == null )
			{
				entity.NoConformidadCollectionGetByIdIndicadorNCInternas = DataRepository.NoConformidadProvider.GetByIdIndicadorNCInternas(transactionManager, entity.IdIndicadorNC);
				#region Deep Load by DeepLoadType
				
				if (deep 
					&& entity.NoConformidadCollectionGetByIdIndicadorNCInternas.Count > 0)
				{
					deepHandles.Add("NoConformidadCollectionGetByIdIndicadorNCInternas",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.NoConformidad>) DataRepository.NoConformidadProvider.DeepLoad,
						new object[] { transactionManager, entity.NoConformidadCollectionGetByIdIndicadorNCInternas, deep, deepLoadType, childTypes, innerList }
					));
				}			
				#endregion 
			}
			
			// Call Deep Load Handles for Each List/Array Deep Loaded
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values) 
			{
				// The queued handlers run only after all three collections are assigned, so nested
				// loads start once this entity's own collections are in place.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}			
			deepHandles = null;
		}
		#endregion
		#endregion
		
		#region Custom Methods

		/// <summary>
		/// 	Finds rows in the DataSource that match the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Filter criteria as a list of <see cref="IFilterParameter"/> objects.</param>
		/// <param name="orderBy">A string containing the names of the columns to sort by and the sort direction for each one, such as "top 10 [CategoryName] ASC".</param>
		/// <returns>Any existing Parameters will be cleared.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.IndicadoresNC> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filters = null;
			
			// A null filter collection runs the dynamic find with no conditions, so every row
			// comes back in the given order.
			if (parameters == null)
			{
				filters = new SqlFilterParameterCollection();
			}
			else
			{
				filters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "IndicadoresNC_Find_Dynamic", typeof(IndicadoresNCColumn), filters, orderBy); 
		
			// create the parameters
			for (int i = 0; i < filters.Count; i++)
			{
				SqlFilterParameter param = filters[i];
				// Every filter becomes a typed command parameter, so filter values are passed as
				// parameters rather than concatenated into the query text.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
	
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.IndicadoresNC> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.IndicadoresNC>();
			
			// execute the stored procedure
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Copies the data in the specified List.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.IndicadoresNC> entities)
		{
			SqlBulkCopy bulkCopy = null;
			DataTable dataTable = new DataTable();
			
			// Inside an open transaction the copy shares its connection and transaction, so it
			// commits or rolls back with the rest of the work; otherwise SqlBulkCopy opens its own
			// connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTx = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table check constraints during the
				// copy, which a plain bulk copy would skip.
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTx);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds, so the copy may run for up to six minutes before failing.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "IndicadoresNC";
			DataColumn IdIndicadorNC = dataTable.Columns.Add("IdIndicadorNC", typeof(System.String));
			IdIndicadorNC.AllowDBNull = false;
	
			DataColumn IndicadorNC = dataTable.Columns.Add("IndicadorNC", typeof(System.String));
			IndicadorNC.AllowDBNull = false;
	
			bulkCopy.ColumnMappings.Add("IdIndicadorNC", "IdIndicadorNC");
			bulkCopy.ColumnMappings.Add("IndicadorNC", "IndicadorNC");
			foreach(Obvobex.Altrix.Model.IndicadoresNC entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// list are ignored by the bulk insert.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
				
					row["IdIndicadorNC"] = entity.IdIndicadorNC;
					row["IndicadorNC"] = entity.IndicadorNC;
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
			
			// Entities are marked unchanged only after WriteToServer returns. If the copy throws,
			// they keep the Added state and can be retried.
			foreach(Obvobex.Altrix.Model.IndicadoresNC entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdIndicadorNC = entity.IdIndicadorNC;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods
	
		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object in the database using the stored procedures.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.IndicadoresNC entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"IndicadoresNC_Insert");
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdIndicadorNC", DbType.String, entity.IdIndicadorNC);
			database.AddInParameter(commandWrapper, "@IndicadorNC", DbType.String, entity.IndicadorNC);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> CustomFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.IndicadoresNC));
			if (CustomFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customProperty in CustomFields)
				{
					// Custom field parameters are named "@" plus the column name and typed from
					// IdCampoSource, so the stored procedure must declare a matching parameter for
					// every configured custom field.
					database.AddInParameter(commandWrapper, "@" +customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
		
			// The original key is set to the inserted id so a later Update can locate this row
			// through @OriginalIdIndicadorNC.
			entity.OriginalIdIndicadorNC = entity.IdIndicadorNC;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			// The result is true when at least one row was affected; zero affected rows yields
			// false, and the entity's changes are accepted either way.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
	
		/// <summary>
		/// 	Updates an existing row in the IndicadoresNC class.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.IndicadoresNC object.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Update must include all columns from the DB.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.IndicadoresNC entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"IndicadoresNC_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdIndicadorNC", DbType.String, entity.IdIndicadorNC);
			// The original key is sent alongside the current one so the stored procedure can find
			// the row even when IdIndicadorNC itself was changed on the entity. Afterwards the
			// original is reset to the new id, so the next update matches the renamed row.
			database.AddInParameter(commandWrapper, "@OriginalIdIndicadorNC", DbType.String, entity.OriginalIdIndicadorNC);
			database.AddInParameter(commandWrapper, "@IndicadorNC", DbType.String, entity.IndicadorNC);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> CustomFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.IndicadoresNC));
			if (CustomFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customProperty in CustomFields)
				{
					database.AddInParameter(commandWrapper, "@" +customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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

			// Once the original is reset, a second Update on the same entity locates the row by
			// its new key rather than the old one.
			entity.OriginalIdIndicadorNC = entity.IdIndicadorNC;

			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Accepting changes after OnDataRequested means event handlers still see the entity in
			// its modified state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
					
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="IDeepSaveable<Obvobex.Altrix.Model.IndicadoresNC"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.IndicadoresNC"/> object.</param>
		/// <param name="deepSaveType">Enumeration to determine whether to deep save updates either by using Insert Only, Update Only, or the combination of both.</param>
		/// <param name="childTypes">Custom child collection <see cref="System.Type"/> objects the DeepLoad method should load. The DeepLoad ignores the deep parameter if this array is not empty.</param>
		/// <param name="innerList">Internal to the base abstract class.  Used for walking the entire child hieracrchy.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.IndicadoresNC entity, Obvobex.Altrix.Data.DeepSaveType deepSaveType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList) 
		{
			if (entity == null)
			{
				return false;
			}
			
			// A live entity is saved before its children so that, on insert, the parent row exists
			// before children referencing its IdIndicadorNC are written. A deleted entity is
			// instead removed after the children, further down.
			if (entity.IsDeleted == false)
			{
				//Save all but the Deep properties.
				this.Save(transactionManager, entity);
			}
			
			// The main "Save" method doesn't save one-to-many list, so we need to handle them specifically
			//used to hold the delegates that are called after the base implementation is invoked
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// will save the entity and its children only if it is not already saved				
			if (CanDeepSave(entity.NoConformidadCollectionGetByIdIndicadorNCProveedor, "List<NoConformidad>|NoConformidadCollectionGetByIdIndicadorNCProveedor", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.NoConformidad child in entity.NoConformidadCollectionGetByIdIndicadorNCProveedor)
				{
					// A child linked to a source entity takes that entity's id; otherwise it is
					// pointed at this parent. This keeps the foreign key right when the parent id
					// was assigned or changed before saving.
					if(child.IdIndicadorNCProveedorSource != null)
					{
						child.IdIndicadorNCProveedor = child.IdIndicadorNCProveedorSource.IdIndicadorNC;
					}
					else
					{
						child.IdIndicadorNCProveedor = entity.IdIndicadorNC;
					}

				}
			
				// A collection is handed to the child provider even when it is empty but has
				// DeletedItems, so removals from the list still reach the database.
				if (entity.NoConformidadCollectionGetByIdIndicadorNCProveedor.Count > 0 || entity.NoConformidadCollectionGetByIdIndicadorNCProveedor.DeletedItems.Count > 0)
				{
					deepHandles.Add("NoConformidadCollectionGetByIdIndicadorNCProveedor",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.NoConformidad>) DataRepository.NoConformidadProvider.DeepSave,
						new object[] { transactionManager, entity.NoConformidadCollectionGetByIdIndicadorNCProveedor, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			if (CanDeepSave(entity.NoConformidadCollectionGetByIdIndicadorNC, "List<NoConformidad>|NoConformidadCollectionGetByIdIndicadorNC", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.NoConformidad child in entity.NoConformidadCollectionGetByIdIndicadorNC)
				{
					if(child.IdIndicadorNCSource != null)
					{
						child.IdIndicadorNC = child.IdIndicadorNCSource.IdIndicadorNC;
					}
					else
					{
						child.IdIndicadorNC = entity.IdIndicadorNC;
					}

				}
			
				if (entity.NoConformidadCollectionGetByIdIndicadorNC.Count > 0 || entity.NoConformidadCollectionGetByIdIndicadorNC.DeletedItems.Count > 0)
				{
					deepHandles.Add("NoConformidadCollectionGetByIdIndicadorNC",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.NoConformidad>) DataRepository.NoConformidadProvider.DeepSave,
						new object[] { transactionManager, entity.NoConformidadCollectionGetByIdIndicadorNC, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			if (CanDeepSave(entity.NoConformidadCollectionGetByIdIndicadorNCInternas, "List<NoConformidad>|NoConformidadCollectionGetByIdIndicadorNCInternas", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.NoConformidad child in entity.NoConformidadCollectionGetByIdIndicadorNCInternas)
				{
					if(child.IdIndicadorNCInternasSource != null)
					{
						child.IdIndicadorNCInternas = child.IdIndicadorNCInternasSource.IdIndicadorNC;
					}
					else
					{
						child.IdIndicadorNCInternas = entity.IdIndicadorNC;
					}

				}
			
				if (entity.NoConformidadCollectionGetByIdIndicadorNCInternas.Count > 0 || entity.NoConformidadCollectionGetByIdIndicadorNCInternas.DeletedItems.Count > 0)
				{
					deepHandles.Add("NoConformidadCollectionGetByIdIndicadorNCInternas",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.NoConformidad>) DataRepository.NoConformidadProvider.DeepSave,
						new object[] { transactionManager, entity.NoConformidadCollectionGetByIdIndicadorNCInternas, deepSaveType, childTypes, innerList }
					));
				}
			}
			

			// Call Deep Save Handles for Each List/Array Deep Saved
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values) 
			{
				// Deferred child saves run only here, after every parent id has been copied into
				// the children, so each child collection is written with the final foreign key
				// values.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			if (entity.IsDeleted)
			{
				//Save all but the Deep properties.
				this.Save(transactionManager, entity);
			}
			
			// release all deep handles
			deepHandles = null;
					
			return true;
		}
		#endregion


	} // End Class

	#endregion
} // End Namespace
