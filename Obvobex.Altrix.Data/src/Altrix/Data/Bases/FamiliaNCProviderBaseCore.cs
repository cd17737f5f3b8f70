#region Using Directives

using System;

using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Data.Bases;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="FamiliaNCProviderBaseCore"/> implementation.
	/// It exposes the Data Access methods not already implemented in the <see cref="EntityProviderBase"/>.
	/// </summary>
	public class FamiliaNCProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FamiliaNC, Obvobex.Altrix.Model.FamiliaNCKey>
	{
		/// <summary>
		/// Each data call builds a new SqlDatabase from this value, so a change through
		/// ConnectionString applies from the next call onward. It does not affect a call already
		/// running.
		/// </summary>
		private string _connectionString;
		
		#region Constructors
		
		
		/// <summary>
		/// Constructs an instance of the FamiliaNCProviderBaseCore class using the 
		/// the provided connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to use.</param>
		public FamiliaNCProviderBaseCore(string connectionString) {
			_connectionString = connectionString;
		}		
		#endregion

		/// <summary>
		/// Property for the connection string.
		/// </summary>
		public string ConnectionString {
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#region Get All Methods

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of FamiliaNC objects.</returns>
		public override TList<FamiliaNC> GetAll(TransactionManager transactionManager)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaNC_Get_List");
			IDataReader reader = null;
			TList<FamiliaNC> rows = new TList<FamiliaNC>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, FamiliaNCKey key)
		{
			// The key object must not be null. Only its IdFamiliaNC is used.
			return Delete(transactionManager, key.IdFamiliaNC);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idFamiliaNC">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idFamiliaNC)
		{
			return Delete(null, _idFamiliaNC);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idFamiliaNC">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idFamiliaNC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaNC_Delete");
			
			database.AddInParameter(commandWrapper, "@IdFamiliaNC", DbType.String, _idFamiliaNC);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// Execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// A count of zero from the procedure means no row was reported deleted, and false is
			// returned. Any non-zero count becomes true.
			if (results == 0) return false;
			
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FamiliaNC_TipoAfectacion key.
		/// </summary>
		/// <param name="_idTipoAfectacion"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FamiliaNC objects.</returns>
		public TList<FamiliaNC> GetByIdTipoAfectacion(System.Nullable<System.Int32> _idTipoAfectacion)
		{
			return GetByIdTipoAfectacion(null, _idTipoAfectacion);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_FamiliaNC_TipoAfectacion key.
		/// 	Fill the <c>IList</c> using a <see cref="TransactionManager"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoAfectacion"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FamiliaNC objects.</returns>
		public TList<FamiliaNC> GetByIdTipoAfectacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoAfectacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaNC_GetByIdTipoAfectacion");
			TList<FamiliaNC> rows = new TList<FamiliaNC>();

			database.AddInParameter(commandWrapper, "@IdTipoAfectacion", DbType.Int32, _idTipoAfectacion);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoAfectacion", rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoAfectacion", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
	
		#region Get By Key
		
		/// <summary>
		/// 	Gets rows from the datasource based on the key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key"><see cref="FamiliaNCKey"/> Key.</param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.FamiliaNC class.</returns>
		public override FamiliaNC Get(TransactionManager transactionManager, FamiliaNCKey key)
		{
			return GetByIdFamiliaNC(transactionManager, key.IdFamiliaNC);
		} 
			
		#endregion
		
		#region Get By Index Functions		

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idFamiliaNC"></param>
		/// <remarks></remarks>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.FamiliaNC class.</returns>
		public FamiliaNC GetByIdFamiliaNC(TransactionManager transactionManager, System.String _idFamiliaNC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaNC_GetByIdFamiliaNC");
			TList<FamiliaNC> rows = new TList<FamiliaNC>();

			database.AddInParameter(commandWrapper, "@IdFamiliaNC", DbType.String, _idFamiliaNC);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamiliaNC", rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamiliaNC", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// A primary-key lookup should yield at most one row. Zero rows means not found and
			// returns null. Two or more rows throw a DataException instead of picking one.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			
			if (rows.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
				
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;FamiliaNC&gt; with the results of a DataReader.
		/// </summary>
		/// <param name="reader">A DataReader object.</param>
		public static TList<FamiliaNC> Fill(IDataReader reader, TList<FamiliaNC> rows)
		{
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FamiliaNC));
			
			// turn off notifications
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Obvobex.Altrix.Model.FamiliaNC entity = new Obvobex.Altrix.Model.FamiliaNC();
				// Entity events stay off while the fields are set one by one, so loading does not
				// look like user edits. They are turned back on only after AcceptChanges.
				entity.SuppressEntityEvents = true;

				// Columns are read by position, so the procedures must return IdFamiliaNC,
				// Familia, Observaciones and IdTipoAfectacion first and in this order. A NULL in
				// column 0 or 1 throws InvalidCastException because those casts do not check for
				// DBNull.
				entity.IdFamiliaNC = (System.String)reader[0];
				// The loaded key is kept as the original key. Update sends it as
				// @OriginalIdFamiliaNC, so a family whose IdFamiliaNC was changed in memory can
				// still be found by the key it had in the database.
				entity.OriginalIdFamiliaNC = entity.IdFamiliaNC;
				entity.Familia = (System.String)reader[1];
				entity.Observaciones = (reader.IsDBNull(2))?null:(System.String)reader[2];
				entity.IdTipoAfectacion = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				if (customList != null)
				{
					foreach (LineaTabla col in customList)
					{
						// read value from DataReader, key is column name).
						entity.CustomFields[col.Campo] = reader.GetValue(reader.GetOrdinal(col.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged. A later Save therefore
				// does not write it back unless it is edited.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				// Rows are appended, not replaced, so a list passed in with items keeps them and
				// gains the new ones.
				rows.Add(entity);
			}
			// turn on list notifications
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		#endregion

		#region Refresh Methods

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FamiliaNC"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FamiliaNC"/> object to refresh.</param>
 		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.FamiliaNC entity)
		{
			// Only the first row is read. An empty reader leaves the entity exactly as it was,
			// with no error.
			if (!reader.Read()) return;

			entity.IdFamiliaNC = (System.String)reader[0];
			// The original key is read by column name, while the other fields are read by
			// position, so the result must also name its key column IdFamiliaNC.
			entity.OriginalIdFamiliaNC = (System.String)reader["IdFamiliaNC"];
			entity.Familia = (System.String)reader[1];
			entity.Observaciones = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdTipoAfectacion = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.FamiliaNC"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load the data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.FamiliaNC"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.FamiliaNC entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdFamiliaNC = (System.String)dataRow["IdFamiliaNC"];
			entity.OriginalIdFamiliaNC = (System.String)dataRow["IdFamiliaNC"];
			entity.Familia = (System.String)dataRow["Familia"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdTipoAfectacion = Convert.IsDBNull(dataRow["IdTipoAfectacion"]) ? null : (System.Int32?)dataRow["IdTipoAfectacion"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child <see cref="IEntity"/> objects and collections objects
		/// associated to this instance of <see cref="Obvobex.Altrix.Model.FamiliaNC"/>, using the <see cref="DeepLoadType"/>
		/// specified.
		/// 
		/// <para>It is important to understand that only the property collections for the 
		/// <see cref="Obvobex.Altrix.Model.FamiliaNC"/> are loaded when using this method.</para>
		/// 
		/// <para>Use the <see cref="ITransactionManager"/> parameter to specify if the method should
		/// include uncommitted rows from the current transaction, or any transaction.</para>
		/// </remarks>
		/// <param name="deep">
		/// Indicates if a deep load should be performed. If specified <c>false</c>, it is
		/// equivalent to calling the non-overloaded version of this method.
		/// </param>
		/// <param name="deepLoadType">
		/// Type of deepload.
		/// </param>
		/// <param name="childTypes">
		/// Type Array of Child Types that should be loaded.
		/// </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance.</param>
		/// <param name="innerList">
		/// Collection of entities involved in DeepLoad
		/// to preventing infinite recursion (recursive DeepLoad).
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.FamiliaNC entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			#region TipoAfectacionSource	
			// The impact type is fetched only when it has not been loaded yet. An entity that
			// already holds one keeps it, even if IdTipoAfectacion has since changed.
			if (CanDeepLoad(entity, "TipoAfectacion|IdTipoAfectacionSource", deepLoadType, innerList) 
				&& entity.IdTipoAfectacionSource == null)
			{
				// A null IdTipoAfectacion is sent as 0. Whether a row is found then depends on the
				// data behind key 0.
				entity.IdTipoAfectacionSource = DataRepository.TipoAfectacionProvider.GetByIdTipoAfectacion(transactionManager, (entity.IdTipoAfectacion ?? 0));
				
				#region Deep Load Child Properties
				// Deep load child properties
				// Recursively deep load the <see cref="TipoAfectacion" /> object.
				if (deep && entity.IdTipoAfectacionSource != null)
				{
					// SkipChildren is set only for the duration of the nested load of the impact
					// type, so its own child collections are not walked from here. It is reset
					// afterwards so the collections below still load. If the nested call throws,
					// the flag is not reset.
					innerList.SkipChildren = true;
					DataRepository.TipoAfectacionProvider.DeepLoad(transactionManager, entity.IdTipoAfectacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion TipoAfectacionSource
		
			// Deep load child collections
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// NoConformidadCollection
			if (CanDeepLoad(entity, "List<NoConformidad>|NoConformidadCollection", deepLoadType, innerList)) 
			{
				// The collection is replaced by what the database holds, so any unsaved in-memory
				// changes to the nonconformities of this family are discarded.
				entity.NoConformidadCollection = DataRepository.NoConformidadProvider.GetByIdFamiliaNC(transactionManager, entity.IdFamiliaNC);

				// Nested loading is queued only for non-empty collections. An empty result makes
				// no further provider call.
				if (deep && entity.NoConformidadCollection.Count > 0)
				{
					deepHandles.Add("NoConformidadCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< NoConformidad >) DataRepository.NoConformidadProvider.DeepLoad,
					new object[] { transactionManager, entity.NoConformidadCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}


				
			// SubfamiliasNCCollection
			if (CanDeepLoad(entity, "List<SubfamiliasNC>|SubfamiliasNCCollection", deepLoadType, innerList)) 
			{
				entity.SubfamiliasNCCollection = DataRepository.SubfamiliasNCProvider.GetByIdFamiliaNC(transactionManager, entity.IdFamiliaNC);

				if (deep && entity.SubfamiliasNCCollection.Count > 0)
				{
					deepHandles.Add("SubfamiliasNCCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< SubfamiliasNC >) DataRepository.SubfamiliasNCProvider.DeepLoad,
					new object[] { transactionManager, entity.SubfamiliasNCCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			


			// Call the delegates passing the collections to be loaded.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The queued deep loads run only after both collections have been fetched. Each
				// one receives the same DeepSession, which records entities already visited and
				// stops recursion through back-references.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			deepHandles = null;
		}
		#endregion

		#region Custom Methods
        
		#region "Find / FindPaged"
		/// <summary>
		/// 	Gets rows from the datasource based on the search criteria.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Search Parameters</param>
		/// <param name="orderBy">Sort expression</param>
		/// <returns>A <see cref="TList&lt;FamiliaNC&gt;"/> class.</returns>
		/// <remarks>For more search options, use <see cref="DataRepository.FamiliaNCProvider.Find(TransactionManager, IFilterParameterCollection, System.String)"/>.</remarks>
        public override TList<FamiliaNC> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
			SqlFilterParameterCollection innerList = null;
			// A null filter becomes an empty collection, so Find with no parameters returns every
			// row in the order given by orderBy.
			if (parameters == null)
			{
				innerList = new SqlFilterParameterCollection();
			}
			else
			{
				innerList = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the filter collection and the sort expression. The
			// loop below then binds each filter value under the name that collection assigns.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaNC_Find_Dynamic", typeof(FamiliaNCColumn), innerList, orderBy);
			
			SqlFilterParameter parameter;
			for (int j = 0; j < innerList.Count; j++)
			{
				parameter = innerList[j];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
            TList<FamiliaNC> rows = new TList<FamiliaNC>();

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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion		
		#region "BulkInsert"
		public override void BulkInsert(TransactionManager transactionManager, TList<FamiliaNC> entities)
        {
			SqlBulkCopy bulkCopy = null;
			// Inside an open transaction the bulk copy reuses that connection and transaction, so
			// the rows commit or roll back with it. Otherwise it opens its own connection and
			// commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes SQL Server enforce check and foreign key constraints
				// during the copy, such as a missing IdTipoAfectacion.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is 360 seconds, six minutes, for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "FamiliaNC";			
			
			DataTable dataTable = new DataTable();			
			
			// Column names and nullability mirror the FamiliaNC table. The two non-null columns
			// reject a null key or name when the row is added, before anything is sent.
			DataColumn idFamiliaNC_Column = dataTable.Columns.Add("IdFamiliaNC", typeof(System.String));
			idFamiliaNC_Column.AllowDBNull = false;
			
			DataColumn familia_Column = dataTable.Columns.Add("Familia", typeof(System.String));
			familia_Column.AllowDBNull = false;
			
			DataColumn observaciones_Column = dataTable.Columns.Add("Observaciones", typeof(System.String));
			observaciones_Column.AllowDBNull = true;
			
			DataColumn idTipoAfectacion_Column = dataTable.Columns.Add("IdTipoAfectacion", typeof(System.Int32));
			idTipoAfectacion_Column.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IdFamiliaNC", "IdFamiliaNC");			
			bulkCopy.ColumnMappings.Add("Familia", "Familia");			
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");			
			bulkCopy.ColumnMappings.Add("IdTipoAfectacion", "IdTipoAfectacion");
			
			foreach (FamiliaNC entity in entities)
			{
				// Only entities in the Added state are copied. Loaded, modified or deleted
				// entities in the list are ignored by this method.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
				
					row["IdFamiliaNC"] = entity.IdFamiliaNC;				
					row["Familia"] = entity.Familia;				
					row["Observaciones"] = entity.Observaciones;				
					// A null IdTipoAfectacion is stored as DBNull so the nullable column receives
					// SQL NULL.
					row["IdTipoAfectacion"] = (object)entity.IdTipoAfectacion ?? DBNull.Value;
					dataTable.Rows.Add(row);
				}
			}

			// All rows go to the server in one call. If it throws, the loop below does not run, so
			// every entity stays in the Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (FamiliaNC entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Only after a successful write are the copied entities marked unchanged, so a
					// repeated Save will not insert them twice.
					entity.OriginalIdFamiliaNC = entity.IdFamiliaNC;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.FamiliaNC object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.FamiliaNC instance.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
        public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.FamiliaNC entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaNC_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdFamiliaNC", DbType.String, entity.IdFamiliaNC);
			database.AddInParameter(commandWrapper, "@Familia", DbType.String, entity.Familia);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			// A missing impact type is sent as DBNull rather than null, so the procedure receives
			// NULL.
			database.AddInParameter(commandWrapper, "@IdTipoAfectacion", DbType.Int32, (object)entity.IdTipoAfectacion ?? DBNull.Value);
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FamiliaNC));
			if (customList != null)
			{
				foreach (LineaTabla col in customList)
				{
					// Each custom field is sent as a parameter named after its column, such as "@"
					// plus Campo. The insert procedure must declare a matching parameter for every
					// custom field.
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
				}
			}

			int results = 0;
			// Execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After the insert, the current key becomes the original key. A following Update then
			// targets the row just written.
			entity.OriginalIdFamiliaNC = entity.IdFamiliaNC;

			// The entity is marked unchanged whatever count the procedure reports.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates the specified entity.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.FamiliaNC"/> instance.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <remarks>
		/// Update
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.FamiliaNC entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FamiliaNC_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdFamiliaNC", DbType.String, entity.IdFamiliaNC);
			// The key the row had when it was loaded or last saved identifies the row to update.
			// @IdFamiliaNC carries the possibly new value.
			database.AddInParameter(commandWrapper, "@OriginalIdFamiliaNC", DbType.String, entity.OriginalIdFamiliaNC);
			database.AddInParameter(commandWrapper, "@Familia", DbType.String, entity.Familia);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdTipoAfectacion", DbType.Int32, (object)entity.IdTipoAfectacion ?? DBNull.Value);
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.FamiliaNC));
			if (customList != null)
			{
				foreach (LineaTabla col in customList)
				{
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
				}
			}

			int results = 0;
			// Execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Once the update has run, the new key becomes the original, so the next update looks
			// the row up by it.
			entity.OriginalIdFamiliaNC = entity.IdFamiliaNC;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region DeepSave Methods
				
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.FamiliaNC object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Please note that the all child property collections are deleted and recreated everytime using this method.
		/// </remarks>
		/// <param name="deepSaveType">Enumeration <see cref="DeepSaveType"/> deepsave type, for example, Including or Excluding.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.FamiliaNC instance</param>
		/// <param name="innerList">
		/// Collection of entities involved in DeepSave
		/// to preventing infinite recursion (recursive DeepSave).
		/// </param>
		/// <param name="childTypes">
		/// Type Array Child Types that should be saved.
		/// </param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, FamiliaNC entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
			{
				return false;
			}
			#region TipoAfectacionSource
			// The impact type is saved before the family. Its key, which may have just been
			// assigned on insert, is then copied into IdTipoAfectacion so the family row
			// references it.
			if (CanDeepSave(entity, "TipoAfectacion|IdTipoAfectacionSource", deepSaveType, innerList) 
				&& entity.IdTipoAfectacionSource != null)
			{
				DataRepository.TipoAfectacionProvider.Save(transactionManager, entity.IdTipoAfectacionSource);
				entity.IdTipoAfectacion = entity.IdTipoAfectacionSource.IdTipoAfectacion;
			}
			#endregion 
			
			// A live family is saved before its children so their foreign keys point at an
			// existing row. A deleted family is saved only at the end, after its children have
			// been handled.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);			
			
			// Deep Save <c>Collection<NoConformidad></c> 
			// Deep Save <c>Collection<SubfamiliasNC></c> 
		
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary< string, KeyValuePair<Delegate, object> >();
			
		
			// MyDeepSave call
			if (CanDeepSave(entity.NoConformidadCollection, "List<NoConformidad>|NoConformidadCollection", deepSaveType, innerList)) 
			{
				// Update each child's foreign key(s) with the primary key value from its parent.
				foreach(NoConformidad child in entity.NoConformidadCollection)
				{
					if(child.IdFamiliaNCSource != null)
					{
						// A child linked to a loaded parent object takes that object's key.
						// Otherwise it takes this family's key, so a renamed or new family
						// propagates to its children.
						child.IdFamiliaNC = child.IdFamiliaNCSource.IdFamiliaNC;
					}
					else
					{
						child.IdFamiliaNC = entity.IdFamiliaNC;
					}
			
				}
			
				// A collection is queued when it has items or pending deletions, so removing every
				// child still deletes them in the database.
				if (entity.NoConformidadCollection.Count > 0 || entity.NoConformidadCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("NoConformidadCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< NoConformidad >) DataRepository.NoConformidadProvider.DeepSave,
					new object[] { transactionManager, entity.NoConformidadCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
		
			// MyDeepSave call
			if (CanDeepSave(entity.SubfamiliasNCCollection, "List<SubfamiliasNC>|SubfamiliasNCCollection", deepSaveType, innerList)) 
			{
				// Update each child's foreign key(s) with the primary key value from its parent.
				foreach(SubfamiliasNC child in entity.SubfamiliasNCCollection)
				{
					if(child.IdFamiliaNCSource != null)
					{
						child.IdFamiliaNC = child.IdFamiliaNCSource.IdFamiliaNC;
					}
					else
					{
						child.IdFamiliaNC = entity.IdFamiliaNC;
					}
			
				}
			
				if (entity.SubfamiliasNCCollection.Count > 0 || entity.SubfamiliasNCCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SubfamiliasNCCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< SubfamiliasNC >) DataRepository.SubfamiliasNCProvider.DeepSave,
					new object[] { transactionManager, entity.SubfamiliasNCCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Call the delegates passing the collections to be saved.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The child collections are saved only after the parent save above and all foreign
				// keys have been set. They share this transaction and DeepSession.
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			// Save and SAVE again!!
			// If the object is deleted and in the delete list, delete it last!
			if (entity.IsDeleted) Save(transactionManager, entity);

			deepHandles = null;
						
			// True is returned whenever the entity is not null. It does not reflect the row counts
			// of the saves above.
			return true;
		}
		#endregion
	} // end class
	
	#region FamiliaNCFilterBuilder
	
	/// <summary>
	/// Represents a filter to be applied to FamiliaNC
    /// </summary>
	[System.CLSCompliant(true)]
	public class FamiliaNCFilterBuilder : SqlFilterBuilder<FamiliaNCColumn>
	{
	#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="FamiliaNCFilterBuilder"/> class.
		/// </summary>
		public FamiliaNCFilterBuilder() : base()
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FamiliaNCFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public FamiliaNCFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{

		}

		/// <summary>
		/// Initializes a new instance of the <see cref="FamiliaNCFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public FamiliaNCFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{

		}
		#endregion
		
	} // end class
	#endregion FamiliaNCFilterBuilder
} // end namespace
