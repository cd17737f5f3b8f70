#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// Stored procedure based data access for <see cref="Obvobex.Altrix.Model.TipoIncidencia"/> entities.
	///</summary>
	public class TipoIncidenciaProviderBase : TipoIncidenciaProviderBaseCore
	{
		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaProviderBase</c> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public TipoIncidenciaProviderBase(string connectionString) : base(connectionString) { }
	}

	///<summary>
	/// This class is the base class for any <see cref="TipoIncidenciaProviderBase"/> implementation.
	/// It exposes a friendly strong-typed interface for executing stored procedures.
	///</summary>
	public class TipoIncidenciaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoIncidencia, Obvobex.Altrix.Model.TipoIncidenciaKey>
	{
		/// <summary>
		/// Connection string used by every operation that has no open TransactionManager.
		/// </summary>
		private string _connectionString;

		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaProviderBaseCore</c> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public TipoIncidenciaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string to the database.
		/// </summary>
		public string ConnectionString
		{
			// Reads the connection string that each operation will use.
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#region Get Methods

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		///		Uses the Stored Procedure "TipoIncidencia_Get_List". 
		/// </remarks>
		/// <returns>Returns a typed collection of TipoIncidencia objects.</returns>
		public override TList<TipoIncidencia> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built on each call, so changes to ConnectionString take effect
			// on the next operation.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidencia_Get_List");
			IDataReader reader = null;
			TList<TipoIncidencia> rows = new TList<TipoIncidencia>();
			try
			{
				// Handlers of DataRequesting can inspect or alter the command before it runs.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// With a TransactionManager the command runs on its connection and transaction;
				// otherwise it runs on the connection string of this provider.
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
				// The reader is closed even when Fill or the event handlers throw.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return rows;
		}

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.TipoIncidencia Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidenciaKey key)
		{
			// Delegates to the primary-key lookup, so the result is null when no row matches.
			return GetByIdTipoIncidencia(transactionManager, key.IdTipoIncidencia);
		}

		#endregion

		#region Get By Index Functions

        #region GetByIdTipoIncidencia

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIncidencia"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>
		///		Uses the Stored Procedure "TipoIncidencia_GetByIdTipoIncidencia". 
		/// </remarks>		
		public Obvobex.Altrix.Model.TipoIncidencia GetByIdTipoIncidencia(TransactionManager transactionManager, int _idTipoIncidencia)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidencia_GetByIdTipoIncidencia");
			TList<TipoIncidencia> tmp = new TList<TipoIncidencia>();
			database.AddInParameter(commandWrapper, "@IdTipoIncidencia", DbType.Int32, _idTipoIncidencia);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIncidencia", tmp));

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

				Fill(reader, tmp);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIncidencia", tmp));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			// Zero rows means not found and returns null. One row is the entity. More than one
			// breaks the key's uniqueness and throws DataException.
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

        #endregion

		#endregion

		#region Delete Methods

        #region Delete

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoIncidencia"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <remarks>
		///		Uses the Stored Procedure "TipoIncidencia_Delete". 
		/// </remarks>
		public bool Delete(int _idTipoIncidencia)
		{
			// Runs without a transaction on a connection opened for this call.
			return Delete(null, _idTipoIncidencia);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIncidencia"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <remarks>
		///		Uses the Stored Procedure "TipoIncidencia_Delete". 
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, int _idTipoIncidencia)
		{														
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidencia_Delete");
			database.AddInParameter(commandWrapper, "@IdTipoIncidencia", DbType.Int32, _idTipoIncidencia);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int rows = 0;
			if (transactionManager != null)
			{
				rows = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				rows = Utility.ExecuteNonQuery(database, commandWrapper);
			}	
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A delete that affected no rows reports false rather than throwing.
			if (rows == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Any non-zero affected count is true; two affected rows still give true.
			return Convert.ToBoolean(rows);				
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">An object instance that uniquely identifies the row to be deleted.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, TipoIncidenciaKey key)
		{
			return Delete(transactionManager, key.IdTipoIncidencia);
		}

        #endregion
        
		#endregion
        #region Fill Methods

		/// <summary>
		/// Fill a TList&lt;TipoIncidencia&gt; From a DataReader.
		/// </summary>
        /// <param name="reader">DataReader</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>The filled collection.</returns>
		public static TList<TipoIncidencia> Fill(IDataReader reader, TList<TipoIncidencia> rows)
		{
			// Custom fields are resolved once per fill rather than once per row; null means the
			// type has none.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoIncidencia));
			// List change notifications are off while rows are added and are switched back on
			// after the loop, so a bound list sees the load as one change.
			rows.RaiseListChangedEvents = false;	
			
			while (reader.Read())
			{
				TipoIncidencia c = new TipoIncidencia();
				// Entity events stay off while the fields are set, so loading a row raises no
				// change notifications.
				c.SuppressEntityEvents = true;
				// TipoIncidenciaColumn values are 1-based while reader ordinals start at 0, so
				// each value is reduced by one; a column whose enum value is 1 is read from
				// ordinal 0. The procedure's select list must follow the enum order.
				c.IdTipoIncidencia = (System.Int32)reader[((int)TipoIncidenciaColumn.IdTipoIncidencia - 1)];
				// The original key is kept so that Update can find the row through
				// @OriginalIdTipoIncidencia even after IdTipoIncidencia has been changed in
				// memory.
				c.OriginalIdTipoIncidencia = c.IdTipoIncidencia;
				c.TipoIncidencia = (System.String)reader[((int)TipoIncidenciaColumn.TipoIncidencia - 1)];
				// Observaciones is the only nullable column and maps DBNull to null. The other
				// columns are cast directly, so a DBNull in any of them throws
				// InvalidCastException.
				c.Observaciones = (reader.IsDBNull(((int)TipoIncidenciaColumn.Observaciones - 1)))?null:(System.String)reader[((int)TipoIncidenciaColumn.Observaciones - 1)];
				c.IdSysInternal = (System.Boolean)reader[((int)TipoIncidenciaColumn.IdSysInternal - 1)];
				c.Bloqueado = (System.Boolean)reader[((int)TipoIncidenciaColumn.Bloqueado - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
				// Marks the freshly read row as unchanged, so a later Save does not treat it as a
				// new or modified entity.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;

            return rows;			
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoIncidencia"/> object from the <see cref="IDataReader"/>.
		/// </summary>
        /// <param name="reader">DataReader</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoIncidencia"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TipoIncidencia entity)
		{
			// When the reader has no row, the entity is left as it was.
			if (!reader.Read()) return;
			
			entity.IdTipoIncidencia = (System.Int32)reader[((int)TipoIncidenciaColumn.IdTipoIncidencia - 1)];
			entity.OriginalIdTipoIncidencia = (System.Int32)reader["IdTipoIncidencia"];
			entity.TipoIncidencia = (System.String)reader[((int)TipoIncidenciaColumn.TipoIncidencia - 1)];
			entity.Observaciones = (reader.IsDBNull(((int)TipoIncidenciaColumn.Observaciones - 1)))?null:(System.String)reader[((int)TipoIncidenciaColumn.Observaciones - 1)];
			entity.IdSysInternal = (System.Boolean)reader[((int)TipoIncidenciaColumn.IdSysInternal - 1)];
			entity.Bloqueado = (System.Boolean)reader[((int)TipoIncidenciaColumn.Bloqueado - 1)];
			// The refreshed values become the unchanged baseline.
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoIncidencia"/> object from the <see cref="DataSet"/>.
		/// </summary>
        /// <param name="dataSet"><see cref="DataSet"/> instance</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoIncidencia"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TipoIncidencia entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoIncidencia = (System.Int32)dataRow["IdTipoIncidencia"];
			entity.OriginalIdTipoIncidencia = (System.Int32)dataRow["IdTipoIncidencia"];
			entity.TipoIncidencia = (System.String)dataRow["TipoIncidencia"];
			entity.Observaciones = (Convert.IsDBNull(dataRow["Observaciones"]))?null:(System.String)dataRow["Observaciones"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Type hierarchy only. To pre-load
		/// Many-to-Many relationships, use the DeepLoadByX() methods instead.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoIncidencia"/> object to load.</param>
		/// <param name="deep">
		/// Boolean. If set to false, only immediate child <see cref="IEntity"/> properties are loaded.
		/// (Shallow). If set to true then all child <see cref="IEntity"/> properties will be loaded,
		/// and then their child <see cref="IEntity"/> properties, until all levels have been loaded.
		/// </param>
		/// <param name="deepLoadType">
		/// Type of deepload. If <term>IncludeChildren</term> then all @Entity types specified 
		/// will be included in the Load. This is the default value.
		/// If <term>ExcludeChildren</term> then all @Entity types specified
		/// will be excluded from the Load.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Obvobex.Altrix.Model.TipoIncidencia"/> Array of Types that are to be either included or excluded.
		/// </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidencia entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
				return;

			// Load all collections recursively
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region PlantillaIncidenciaCollection
			// Each collection is loaded only when CanDeepLoad allows it for this deepLoadType and
			// session, which also keeps one collection from being loaded twice.
			if (CanDeepLoad(entity, "List<PlantillaIncidencia>|PlantillaIncidenciaCollection", deepLoadType, innerList))
			{
				entity.PlantillaIncidenciaCollection = DataRepository.PlantillaIncidenciaProvider.GetByIdTipoIncidencia(transactionManager, entity.IdTipoIncidencia);

				// Children are queued for their own deep load only when deep is set and the
				// collection is not empty.
				if (deep && entity.PlantillaIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("PlantillaIncidenciaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< PlantillaIncidencia >) DataRepository.PlantillaIncidenciaProvider.DeepLoad, new object[] { transactionManager, entity.PlantillaIncidenciaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region IncidenciaCollection
			if (CanDeepLoad(entity, "List<Incidencia>|IncidenciaCollection", deepLoadType, innerList))
			{
				entity.IncidenciaCollection = DataRepository.IncidenciaProvider.GetByIdTipoIncidencia(transactionManager, entity.IdTipoIncidencia);

				if (deep && entity.IncidenciaCollection.Count > 0)
				{
					deepHandles.Add("IncidenciaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Incidencia >) DataRepository.IncidenciaProvider.DeepLoad, new object[] { transactionManager, entity.IncidenciaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			// Queued child loads run after both collections are assigned. The dictionary is keyed
			// by collection name, so each collection is processed at most once.
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
        		pair.Key.DynamicInvoke( pair.Value as object[] );
  			deepHandles = null;
		}
		#endregion
		
		#region Find

		/// <summary>
		/// Gets a collection of TipoIncidencia objects from the DataSource by calling one of the Find or Get functions that take a WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of parameters containing search criteria.</param>
		/// <param name="orderBy">A string containing all columns and their sort direction.</param>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <returns>Returns a typed collection of TipoIncidencia objects.</returns>
		public override TList<TipoIncidencia> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty one, which returns all rows.
			SqlFilterParameterCollection sqlFilterParameters = null;
			
			if (parameters == null)
				sqlFilterParameters = new SqlFilterParameterCollection();
			else
				sqlFilterParameters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The column enum and orderBy are passed along so the dynamic command can be built
			// against TipoIncidencia's columns.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidencia_Find_Dynamic", typeof(TipoIncidenciaColumn), sqlFilterParameters, orderBy);
			
			// Add parameters to command wrapper
			foreach( SqlFilterParameter sqlParameter in sqlFilterParameters )
			{
				// Each filter parameter is bound under the name it was given, which must match the
				// placeholder in the generated WHERE clause.
				database.AddInParameter(commandWrapper, sqlParameter.Name, sqlParameter.DbType, sqlParameter.GetValue());
			}				
			
			TList<TipoIncidencia> searchResult = new TList<TipoIncidencia>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", searchResult));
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
				
				Fill(reader, searchResult);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", searchResult));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}			
			
			return searchResult;
		}
		
		#endregion
	
		#region BulkInsert

		/// <summary>
		/// Copy data from a <see cref="TList{TipoIncidencia}"/> object to the mapped table using bulk copy functionality.
		/// </summary>
		/// <remarks>For best performance, use this routine at a database with SIMPLE or BULK_LOGGED recovery mode.</remarks>
		/// <remarks>After the insert is complete, use refresh the entity collection to load the identity column value.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="TList{TipoIncidencia}"/> object with instances to be inserted in the database.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoIncidencia> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// If the transactionManager is not null then the transaction object will be shared
			// if the tranactionManager is null then we are responsible for closing the database
			// after we are finished.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = (transactionManager.TransactionObject.Connection as SqlConnection);
				SqlTransaction transaction = (transactionManager.TransactionObject as SqlTransaction);

				// CheckConstraints makes the server enforce table constraints during the copy, so
				// a violating row fails the write.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
		    else
		    {
				bulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);

			}
			
			// Timeout is in seconds: 360 seconds, which is six minutes, for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoIncidencia";

			// The in-memory columns mirror the table, and their nullability matches the NOT NULL
			// rules that Fill relies on.
			DataTable dataTable = new DataTable();
			
			DataColumn column = null;
			column = dataTable.Columns.Add("IdTipoIncidencia", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("TipoIncidencia", typeof(System.String));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("Observaciones", typeof(System.String));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			column.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdTipoIncidencia", "IdTipoIncidencia" );
			bulkCopy.ColumnMappings.Add("TipoIncidencia", "TipoIncidencia" );
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal" );
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado" );
			foreach (TipoIncidencia entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// ones are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdTipoIncidencia"] = entity.IdTipoIncidencia;
					row["TipoIncidencia"] = entity.TipoIncidencia;
					row["Observaciones"] = entity.Observaciones;
					row["IdSysInternal"] = entity.IdSysInternal;
					row["Bloqueado"] = entity.Bloqueado;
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
			// Entities are accepted only after WriteToServer returns, so a failed copy leaves them
			// all in the Added state.
			foreach (TipoIncidencia entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoIncidencia = entity.IdTipoIncidencia;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.TipoIncidencia object into the datasource using a stored procedure and enlists it in the current transaction if any.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoIncidencia object to insert. May not be null.</param>
		/// <remarks>
		///		Uses the Stored Procedure <c>TipoIncidencia_Insert</c>.
		///		Insert does not persist the TEXT or IMAGE data in the database. To persist binary data use the Update() method.
		/// </remarks>
		/// <returns>True if operation is successful else False.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidencia entity)
		{			
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidencia_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key is passed in explicitly, so the caller supplies IdTipoIncidencia on insert.
			database.AddInParameter(commandWrapper, "@IdTipoIncidencia", DbType.Int32, entity.IdTipoIncidencia);
			database.AddInParameter(commandWrapper, "@TipoIncidencia", DbType.String, entity.TipoIncidencia);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);

			// Customizable fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoIncidencia));

			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			// After insert, the original key equals the current one, so a following Update targets
			// the new row.
			entity.OriginalIdTipoIncidencia = entity.IdTipoIncidencia;
            entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any non-zero affected count gives true; zero gives false.
			return Convert.ToBoolean(results);
		}			
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the datasource via a stored procedure enlisting in transaction if it currently exists.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoIncidencia object to update. May not be <see langword="null"/>.</param>
		/// <remarks>
		///		Uses the Stored Procedure <c>TipoIncidencia_Update</c>.
		///		WARNING!! Please note that the Update() method does not attempt to synchronize the in-memory object with the underlying 
		///		data source. So venly modifying a property will not reflect until you call Update().
		///		Update() does persist all Deep Loaded objects into the database.
		/// </remarks>
		/// <returns>True if Update operation is successful else False.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidencia entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoIncidencia_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdTipoIncidencia", DbType.Int32, entity.IdTipoIncidencia);
			// The stored key locates the row, which lets IdTipoIncidencia itself be changed by
			// this update.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoIncidencia", DbType.Int32, entity.OriginalIdTipoIncidencia);
			database.AddInParameter(commandWrapper, "@TipoIncidencia", DbType.String, entity.TipoIncidencia);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);

			// Customizable fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoIncidencia));

			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			// The current key becomes the original one, so the next update finds the row under its
			// new key.
			entity.OriginalIdTipoIncidencia = entity.IdTipoIncidencia;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
	
			// The entity is accepted after the DataRequested handlers run, so those handlers still
			// see its pre-save state.
			entity.AcceptChanges();

            return Convert.ToBoolean(results);
		}
		
		#endregion UpdateMethods	
		
		#region DeepSave
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoIncidencia object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Deep Save will not save the entire hierarchy using a TransactionScope by default.
		/// If you want to save the hierarchy in your own Transaction then you must pass that
		/// transaction through to the <see cref="TransactionManager" /> property in the object.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager" /> instance.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoIncidencia" /> instance</param>
		/// <param name="deepSaveType">
		/// Type of deepsave. If <term>IncludeChildren</term> then all @Entity types specified 
		/// will be included in the Save. This is the default value.
		/// If <term>ExcludeChildren</term> then all @Entity types specified
		/// will be excluded from the Save.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="Obvobex.Altrix.Model.TipoIncidencia"/> Array of Types that are to be either included or excluded.
		/// </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoIncidencia entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if(entity == null)
				return false;

			// A live parent is saved before its children, so on insert its IdTipoIncidencia exists
			// before it is copied into them.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			// Handle Collections
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
						
			#region PlantillaIncidenciaCollection
			// CanDeepSave filters by deepSaveType and the session, which keeps a collection from
			// being saved twice in one graph.
			if (CanDeepSave(entity.PlantillaIncidenciaCollection, "List<PlantillaIncidencia>|PlantillaIncidenciaCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.PlantillaIncidencia child in entity.PlantillaIncidenciaCollection)
				{
					// A child linked to a TipoIncidencia object takes that object's key; otherwise
					// it takes this parent's key.
					if(child.IdTipoIncidenciaSource != null)
			{
						child.IdTipoIncidencia = child.IdTipoIncidenciaSource.IdTipoIncidencia;
					}
					else
					{
						child.IdTipoIncidencia = entity.IdTipoIncidencia; 
					}

				}

				// Queued also when only deleted items remain, so removals from the collection
				// reach the database.
				if (entity.PlantillaIncidenciaCollection.Count > 0 || entity.PlantillaIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PlantillaIncidenciaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< PlantillaIncidencia >) DataRepository.PlantillaIncidenciaProvider.DeepSave,
					new object[] { transactionManager, entity.PlantillaIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region IncidenciaCollection
			if (CanDeepSave(entity.IncidenciaCollection, "List<Incidencia>|IncidenciaCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.Incidencia child in entity.IncidenciaCollection)
				{
					if(child.IdTipoIncidenciaSource != null)
			{
						child.IdTipoIncidencia = child.IdTipoIncidenciaSource.IdTipoIncidencia;
					}
					else
					{
						child.IdTipoIncidencia = entity.IdTipoIncidencia; 
					}

				}

				if (entity.IncidenciaCollection.Count > 0 || entity.IncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("IncidenciaCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Incidencia >) DataRepository.IncidenciaProvider.DeepSave,
					new object[] { transactionManager, entity.IncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			
			// Call Deep Save by key methods for each many-to-many
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
        		pair.Key.DynamicInvoke( pair.Value as object[] );
				
			
			// A deleted parent is saved only after its children have been processed, so rows that
			// refer to it are handled before it goes.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				
			deepHandles = null;

			// True means the graph was walked; it does not report how each Save turned out.
			return true;
		}
		#endregion
	} // end class
	
	#region TipoIncidenciaFilterBuilder

	/// <summary>
	/// Represents a type-safe filter that works equally well with both SqlClient, Oledb SQL and OleDb Access.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoIncidenciaFilterBuilder : SqlFilterBuilder<TipoIncidenciaColumn>
	{	
		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaFilterBuilder</c> class.
		/// </summary>
		public TipoIncidenciaFilterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Set to false for case sensitive comparisons.</param>
		public TipoIncidenciaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Set to false for case sensitive comparisons.</param>
		/// <param name="useAnd">Set to false to use 'OR' instead of 'AND' when concatenating filters.</param>
		public TipoIncidenciaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion
	
	#region TipoIncidenciaParameterBuilder
	
	/// <summary>
	/// Represents a type-safe filter that creates parameterized SQL query statements.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoIncidenciaParameterBuilder : ParameterizedSqlFilterBuilder<TipoIncidenciaColumn>
	{
		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaParameterBuilder</c> class.
		/// </summary>
		public TipoIncidenciaParameterBuilder() : base() { }

		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Set to false for case sensitive comparisons.</param>
		public TipoIncidenciaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///	Initializes a new instance of the <c>TipoIncidenciaParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Set to false for case sensitive comparisons.</param>
		/// <param name="useAnd">Set to false to use 'OR' instead of 'AND' when concatenating filters.</param>
		public TipoIncidenciaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion

} // end namespace
