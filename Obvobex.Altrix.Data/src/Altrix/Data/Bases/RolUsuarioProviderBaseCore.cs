using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
    #region RolUsuarioProviderBaseCore
    
	///<summary>
	/// This class is the base class for any <see cref="RolUsuarioProviderBase"/> implementation.
	/// It exposes an enhanced version of the default Provider signatures.
	/// </summary>
	public class RolUsuarioProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.RolUsuario, Obvobex.Altrix.Model.RolUsuarioKey>
	{
		/// <summary>
		/// Every operation opens a new SqlDatabase with this string, so a change made through
		/// ConnectionString affects only calls made after it.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RolUsuarioProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public RolUsuarioProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#region Get All Methods
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.TList<RolUsuario>.</returns>
		public override TList<Obvobex.Altrix.Model.RolUsuario> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RolUsuario_Get_List");
			
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.RolUsuario> rows = new TList<Obvobex.Altrix.Model.RolUsuario>();
			try
			{
				// In this method OnDataRequesting runs inside the try, while in the lookup methods
				// it runs before the try. OnDataRequested fires only if Fill completes without an
				// exception.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// A non-null TransactionManager runs the command on its connection and
				// transaction; a null one runs it on a connection from the connection string. All
				// methods here choose the same way.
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
				// Closing the reader in finally releases the connection even when Fill throws
				// partway through the rows.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource. 
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.RolUsuarioKey key)
		{
			// The key's fields go to the overload in the order user then role, which matches the
			// parameter order of the procedure.
			return Delete(transactionManager, key.IdUsuario, key.IdRol);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource. 
		/// </summary>
		/// <param name="_idUsuario">. Primary Key.</param>
		/// <param name="_idRol">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idUsuario, System.String _idRol)
		{
			return Delete(null, _idUsuario, _idRol);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource. 
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUsuario">. Primary Key.</param>
		/// <param name="_idRol">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idUsuario, System.String _idRol)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RolUsuario_Delete");
			
			
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			
			database.AddInParameter(commandWrapper, "@IdRol", DbType.String, _idRol);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Int32.MinValue is only a starting value; both branches overwrite it with the row
			// count from ExecuteNonQuery.
			int results = Int32.MinValue;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means nothing matched the key, so false is returned. A nonzero
			// count converts to true. Note that this early return skips clearing commandWrapper.
			if (results == 0) return false;
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its foreign key. 
		/// </summary>
		/// <param name="_idRol">.  Foreign Key FK_RolUsuario_Rol.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.TList<RolUsuario>.</returns>
		public TList<Obvobex.Altrix.Model.RolUsuario> GetByIdRol(System.String _idRol)
		{
			return GetByIdRol(null, _idRol);
		}
		
		/// <summary>
		///     Gets rows from the datasource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRol">.  Foreign Key FK_RolUsuario_Rol.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.TList<RolUsuario>.</returns>
		public TList<Obvobex.Altrix.Model.RolUsuario> GetByIdRol(TransactionManager transactionManager, System.String _idRol)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RolUsuario_GetByIdRol");
			
			TList<Obvobex.Altrix.Model.RolUsuario> rolUsuarioCollection = new TList<Obvobex.Altrix.Model.RolUsuario>();
			database.AddInParameter(commandWrapper, "@IdRol", DbType.String, _idRol);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRol", rolUsuarioCollection));
			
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
				Fill(reader, rolUsuarioCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRol", rolUsuarioCollection));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rolUsuarioCollection;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its foreign key. 
		/// </summary>
		/// <param name="_idUsuario">.  Foreign Key FK_RolUsuario_Usuarios.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.TList<RolUsuario>.</returns>
		public TList<Obvobex.Altrix.Model.RolUsuario> GetByIdUsuario(System.String _idUsuario)
		{
			return GetByIdUsuario(null, _idUsuario);
		}
		
		/// <summary>
		///     Gets rows from the datasource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUsuario">.  Foreign Key FK_RolUsuario_Usuarios.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.TList<RolUsuario>.</returns>
		public TList<Obvobex.Altrix.Model.RolUsuario> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RolUsuario_GetByIdUsuario");
			
			TList<Obvobex.Altrix.Model.RolUsuario> rolUsuarioCollection = new TList<Obvobex.Altrix.Model.RolUsuario>();
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rolUsuarioCollection));
			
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
				Fill(reader, rolUsuarioCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rolUsuarioCollection));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rolUsuarioCollection;
		}
		
		#endregion
	
		#region Get By Primary Key Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public override Obvobex.Altrix.Model.RolUsuario Get(TransactionManager transactionManager, Obvobex.Altrix.Model.RolUsuarioKey key)
		{
			return GetByIdUsuarioIdRol(transactionManager, key.IdUsuario, key.IdRol);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUsuario">. Primary Key.</param>
		/// <param name="_idRol">. Primary Key.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.RolUsuario class.</returns>
		/// <remarks>Get based on primary key(s).</remarks>
		public Obvobex.Altrix.Model.RolUsuario GetByIdUsuarioIdRol(TransactionManager transactionManager, System.String _idUsuario, System.String _idRol)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RolUsuario_GetByIdUsuarioIdRol");
			
			TList<Obvobex.Altrix.Model.RolUsuario> rolUsuarioCollection = new TList<Obvobex.Altrix.Model.RolUsuario>();
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			database.AddInParameter(commandWrapper, "@IdRol", DbType.String, _idRol);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuarioIdRol", rolUsuarioCollection));
			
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
				Fill(reader, rolUsuarioCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuarioIdRol", rolUsuarioCollection));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// A composite key should match at most one row. No rows gives null, and more than one
			// gives a DataException rather than picking one of them.
			if (rolUsuarioCollection.Count == 1)
			{
				return rolUsuarioCollection[0];
			}
			else if (rolUsuarioCollection.Count == 0)
			{
				return null;
			}
			else   
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}		
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// 	Fill a TList&lt;RolUsuario&gt; From a DataReader. 
		/// </summary>
		/// <param name="reader">The data reader object.</param>
		/// <param name="rows">The results.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.TList<RolUsuario></returns>
		public static TList<Obvobex.Altrix.Model.RolUsuario> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.RolUsuario> rows)
		{
			// Custom field metadata is fetched once per call rather than once per row. A null
			// result means no custom fields, and only the three fixed columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.RolUsuario));
			
			// fill table
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.RolUsuario c = new Obvobex.Altrix.Model.RolUsuario();
				c.SuppressEntityEvents = true;
	
				// Columns are read by position: 0 is IdUsuario, 1 is IdRol, 2 is IdSysInternal.
				// Every stored procedure whose result is passed to Fill must return them in that
				// order, and a DBNull in any of them makes the direct cast throw.
				c.IdUsuario = (System.String)reader[0];
				// The Original key values record the key as loaded. Update sends them as
				// @OriginalIdUsuario and @OriginalIdRol, so a changed key can still find the
				// stored row.
				c.OriginalIdUsuario = c.IdUsuario;
				c.IdRol = (System.String)reader[1];
				c.OriginalIdRol = c.IdRol;
				c.IdSysInternal = (System.Boolean)reader[2];
				// fill working custom properties
				if (customFields != null)
				{
					foreach (LineaTabla customProperty in customFields)
					{
						// Custom fields are read by column name, so every column listed by
						// GetCustomFields must be in the result set. GetOrdinal throws on a name
						// that is missing.
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
				// AcceptChanges is called before entity events are turned back on, so a freshly
				// loaded row starts out unchanged and raises no change events while it is filled.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.RolUsuario"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RolUsuario"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.RolUsuario entity)
		{
			// Only the first row of the reader is used. With no rows the entity is left untouched,
			// including its change state.
			if (!reader.Read()) return;
			
			entity.IdUsuario = (System.String)reader[0];
			// The current key is read by position and the original key by column name, so both the
			// order and the names of the columns must match.
			entity.OriginalIdUsuario = (System.String)reader["IdUsuario"];
			entity.IdRol = (System.String)reader[1];
			entity.OriginalIdRol = (System.String)reader["IdRol"];
			entity.IdSysInternal = (System.Boolean)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.RolUsuario"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.RolUsuario"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.RolUsuario entity)
		{
			// This assumes the first table has at least one row; an empty DataSet throws instead
			// of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdUsuario = (System.String)dataRow["IdUsuario"];
			entity.OriginalIdUsuario = (System.String)dataRow["IdUsuario"];
			entity.IdRol = (System.String)dataRow["IdRol"];
			entity.OriginalIdRol = (System.String)dataRow["IdRol"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load entity and only the child properties that
		/// are loaded using the passed in <see cref="DeepLoadType"/>.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Source <see cref="IEntity"/> object</param>
		/// <param name="deep">Loads the N level deep hierarchy of entity property graph</param>
		/// <param name="deepLoadType"><see cref="DeepLoadType"/>Method used to load the object.</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.RolUsuario"/> Array of Property Types to include or exclude from load</param>
		/// <param name="innerList"><see cref="DeepSession"/> Collection of child types already loaded</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.RolUsuario entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region IdRolSource
			// A related object is loaded only when CanDeepLoad allows it and the property is still
			// null, so a Rol already attached to the entity is never fetched again or replaced.
			if (CanDeepLoad(entity, "Rol|IdRolSource", deepLoadType, innerList) 
				&& entity.IdRolSource == null)
			{
				entity.IdRolSource = DataRepository.RolProvider.GetByIdRol(transactionManager, entity.IdRol);
				
				if (deep && entity.IdRolSource != null)
				{
					// SkipChildren is set around the nested DeepLoad and then cleared. If that
					// call throws, the flag stays set on the shared DeepSession.
					innerList.SkipChildren = true;
					DataRepository.RolProvider.DeepLoad(transactionManager, entity.IdRolSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region IdUsuarioSource
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
				&& entity.IdUsuarioSource == null)
			{
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);
				
				if (deep && entity.IdUsuarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			
			// The dictionary is created empty, so this loop never runs in this class.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region Custom Find Methods

		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria. 
		/// </summary>
		/// <remarks>
		/// Operators are not supported on Text datatypes.
		/// </remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The SQL Where clause predicate.</param>
		/// <param name="orderBy">SQL Order By clause.</param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.TList<RolUsuario> class.</returns>
		public override TList<Obvobex.Altrix.Model.RolUsuario> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{		
			// Create a new SqlFilterParameterCollection and initialize it from the ParametersCollection
			SqlFilterParameterCollection sqlFilterParameterCollection = null;
			// A null filter set becomes an empty collection, so the dynamic procedure runs with no
			// parameters, and what it returns then depends on the procedure.
			if (parameters == null) {
			    sqlFilterParameterCollection = new SqlFilterParameterCollection();
			} else {
			    sqlFilterParameterCollection = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column type, the filters and orderBy are all passed to the command builder. The
			// loop below then adds a parameter for each filter, in the same order as the
			// collection.
			System.Data.Common.DbCommand wrappedCommand = StoredProcedureProvider.GetCommandWrapper(database, "RolUsuario_Find_Dynamic", typeof(RolUsuarioColumn), sqlFilterParameterCollection, orderBy);
			
			for (int i = 0; i < sqlFilterParameterCollection.Count; i++) {
			    SqlFilterParameter parameter = sqlFilterParameterCollection[i];
			    database.AddInParameter(wrappedCommand, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<Obvobex.Altrix.Model.RolUsuario> rolUsuarioCollection = new TList<Obvobex.Altrix.Model.RolUsuario>();
			
			OnDataRequesting(new CommandEventArgs(wrappedCommand, "Find", rolUsuarioCollection));
			
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, wrappedCommand);
				}	
				else
				{
					dataReader = Utility.ExecuteReader(database, wrappedCommand);
				}
				Fill(dataReader, rolUsuarioCollection);
				OnDataRequested(new CommandEventArgs(wrappedCommand, "Find", rolUsuarioCollection));
			}
			finally 
			{
			    if (dataReader != null) dataReader.Close();
			    wrappedCommand = null;
			}
			
			return rolUsuarioCollection;
		}
		
		#endregion
		
		#region Bulk Insert

		/// <summary> 
		/// 	Efficiently insert multiple rows in the <see cref="Obvobex.Altrix.Model.RolUsuario"/> class.
		/// </summary>
		/// <remarks>
		/// 	Insert multiple records in the <c>RolUsuario</c> class using <see cref="SqlBulkCopy"/> class.
		/// </remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="Obvobex.Altrix.Model.RolUsuario"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.RolUsuario> entities)
		{
			#region Declare DataTable and DataRow

			SqlBulkCopy bulkCopy = null;
			
			// Create a new DataTables
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con =  transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
			
				// CheckConstraints makes SQL Server enforce check and foreign key constraints
				// during the copy, so a link to a missing user or role fails the write.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints ,transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds; 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			
			bulkCopy.DestinationTableName = "RolUsuario";
			System.Data.DataTable dataTable = new System.Data.DataTable();

			// Create Column Schema
			DataColumn IdUsuarioColumn = dataTable.Columns.Add("IdUsuario", typeof(System.String));
			IdUsuarioColumn.AllowDBNull = false;
			
			DataColumn IdRolColumn = dataTable.Columns.Add("IdRol", typeof(System.String));
			IdRolColumn.AllowDBNull = false;
			
			DataColumn IdSysInternalColumn = dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			IdSysInternalColumn.AllowDBNull = false;
			
			
			#endregion
			
			#region Create Column Mappings
			
			// Create Column Mappings
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");
			bulkCopy.ColumnMappings.Add("IdRol", "IdRol");
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal");
			
			#endregion
			
			#region Fill DataTable and call WriteToServer method of SqlBulkCopy class
			
			// Only entities in the Added state are copied. Changed or deleted entities in the same
			// list are skipped, and they are neither written nor accepted here.
			foreach (Obvobex.Altrix.Model.RolUsuario entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow dataRow = dataTable.NewRow();
					// Row values are set by index, so they must follow the order in which the
					// columns were added above.
					dataRow[0] = entity.IdUsuario;
					dataRow[1] = entity.IdRol;
					dataRow[2] = entity.IdSysInternal;
					dataTable.Rows.Add(dataRow);
				}
			}
			
			// An empty table still makes a server call, but it writes nothing.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			#endregion
					
			#region Accept ChangesTable

			// Call AcceptChanges
			foreach (Obvobex.Altrix.Model.RolUsuario entity in entities)
			{
				// Changes are accepted only after WriteToServer returns. If the copy throws, every
				// entity keeps its Added state and the whole batch can be retried.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdRol = entity.IdRol;
					entity.OriginalIdUsuario = entity.IdUsuario;
					entity.AcceptChanges();
				}
			}			

			#endregion
		}

		#endregion 
		
		#region Insert Methods

		/// <summary>
		///     Inserts a Obvobex.Altrix.Model.RolUsuario object into persistent data store. 
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.RolUsuario object to persist.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.RolUsuario entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RolUsuario_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			
			
			database.AddInParameter(commandWrapper, "@IdRol", DbType.String, entity.IdRol);
			
			
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			
			// Custom Properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.RolUsuario));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Custom field parameters are named after the field with an "@" prefix. The
					// insert procedure must declare each of them, or the call fails.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			
			// After an insert the stored key is the current key, so the Original values are reset.
			// A later Update then finds this row.
			entity.OriginalIdUsuario = entity.IdUsuario;
			entity.OriginalIdRol = entity.IdRol;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The return value is true when one or more rows were affected; the result is not
			// checked before the entity is accepted.
			return System.Convert.ToBoolean(results);
		}

		#endregion 	
	
		#region Update Methods

        /// <summary>
        ///     Updates an existing row in the DataSource with the primary key. 
        /// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.RolUsuario object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.RolUsuario entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "RolUsuario_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			
			// The original key values identify the row to change; the current values hold the new
			// key. This lets an update change either part of the composite key.
			database.AddInParameter(commandWrapper, "@OriginalIdUsuario", DbType.String, entity.OriginalIdUsuario);
			
			
			database.AddInParameter(commandWrapper, "@IdRol", DbType.String, entity.IdRol);
			
			database.AddInParameter(commandWrapper, "@OriginalIdRol", DbType.String, entity.OriginalIdRol);
			
			
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			
			// Custom Properties
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.RolUsuario));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			// The Original values are moved to the new key only after the command runs. Doing it
			// first would point the WHERE clause at a row that does not exist yet.
			entity.OriginalIdUsuario = entity.IdUsuario;
			entity.OriginalIdRol = entity.IdRol;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// In this method AcceptChanges runs after OnDataRequested; in Insert it runs before. A
			// handler here still sees the entity marked as changed.
			entity.AcceptChanges();
			
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion	
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object and all child of the object.
		/// </summary>
		/// <remarks>
		/// This method will automatically save to the datasource any property(ies) that has been
		/// marked as dirty. One difference between this method and the Save() are the EntityState is checked
		/// before being saved. If the Entity is marked as Deleted, then the object and it's
		/// children are deleted.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Source <see cref="IEntity"/> object</param>
		/// <param name="deepSaveType">Type of child object to include when Deep Saving.</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.RolUsuario"/> Array of Property Types to include or exclude from save</param>
		/// <returns>Success Flag</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.RolUsuario entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region IdRolSource
			// The parent is saved first, and then its key is copied back into this entity, so a
			// Rol that gets its key when saved links correctly.
			if (CanDeepSave(entity, "Rol|IdRolSource", deepSaveType, innerList) 
				&& entity.IdRolSource != null)
			{
				DataRepository.RolProvider.Save(transactionManager, entity.IdRolSource);
				entity.IdRol = entity.IdRolSource.IdRol;
			}
			#endregion 
			
			#region IdUsuarioSource
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) 
				&& entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
			
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;

			// The result is true whenever the entity is not null; the results of the individual
			// saves are not checked.
			return true;
		}
		#endregion
	} // end class
	#endregion
	
	#region RolUsuarioFilterBuilder

	/// <summary>
	/// Represent a type that is used to build dynamic sql queries for the <see cref="Obvobex.Altrix.Model.RolUsuario"/> class.
	/// </summary>
	[System.CLSCompliant(true)]
	public class RolUsuarioFilterBuilder : SqlFilterBuilder<RolUsuarioColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RolUsuarioFilterBuilder"/> class.
		/// </summary>
		public RolUsuarioFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="RolUsuarioFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case</param>
		public RolUsuarioFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RolUsuarioFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case</param>
		/// <param name="useAnd">Use And operand instead of Or</param>
		public RolUsuarioFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	#endregion
	
	#region RolUsuarioParameterBuilder
	
	/// <summary>
	/// Represent a type that is used to build dynamic parameterized sql queries 
	/// for the <see cref="Obvobex.Altrix.Model.RolUsuario"/> class
	/// </summary>
	[System.CLSCompliant(true)]
	public class RolUsuarioParameterBuilder : ParameterizedSqlFilterBuilder<RolUsuarioColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="RolUsuarioParameterBuilder"/> class.
		/// </summary>
		public RolUsuarioParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="RolUsuarioParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case</param>
		public RolUsuarioParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RolUsuarioParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case</param>
		/// <param name="useAnd">Use And operand instead of Or</param>
		public RolUsuarioParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	#endregion
} // end namespace
