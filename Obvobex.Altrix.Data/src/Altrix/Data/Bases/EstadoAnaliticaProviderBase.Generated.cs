#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	///This class is the Data Access Logic Component for the EstadoAnalitica business entity.
	///</summary>
	public class EstadoAnaliticaProviderBase : EstadoAnaliticaProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoAnaliticaProviderBase"/> class.
		/// </summary>
		public EstadoAnaliticaProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion Constructors
	}
	
	
	///<summary>
	///This class is the base class for any <see cref="EstadoAnaliticaProviderBase"/> implementation.
	/// It exposes predefined Data Access Methods (DAM).
	///</summary>
	public class EstadoAnaliticaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.EstadoAnalitica, Obvobex.Altrix.Model.EstadoAnaliticaKey>
	{
		/// <summary>
		/// Every provider method reads this value at call time. BulkInsert needs it to be set when
		/// no open transaction manager is passed.
		/// </summary>
		private string _connectionString;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoAnaliticaProviderBaseCore"/> class.
		/// </summary>
		public EstadoAnaliticaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion Constructors

		#region Properties
		/// <summary>
		/// Gets the connection string to a database.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			// Changing the string does not affect a call that is already running.
			set
			{
				_connectionString = value;
			}
		}
				
		#endregion Properties

		#region Get By Index Methods

		/// <summary>
		/// Gets rows from the datasource based on the SPs defined for the 
		///     primary key of the instance.
		///     It uses the transactionManager object passed.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.EstadoAnalitica objects.</returns>
		public override TList<EstadoAnalitica> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its database object from the current connection string, so setting
			// ConnectionString affects later calls only.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "EstadoAnalitica_Get_List");
			IDataReader reader = null;

			TList<EstadoAnalitica> tmpEntityList = new TList<EstadoAnalitica>();
			
			try
			{
				// The requesting event fires before execution, and the requested event fires only
				// after Fill finishes without an exception.
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", tmpEntityList));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				// Fill throws on a result set whose column order differs from the expected one.
				Fill(reader, tmpEntityList);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", tmpEntityList));
			}
			finally 
			{
				// The reader is closed in finally so that its connection is released even when
				// Fill throws.
				if (reader != null) reader.Close();				
				cmd = null;
			}
			
			return tmpEntityList;
		}
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, EstadoAnaliticaKey key)
		{
			// Only the IdEstadoAnalitica part of the key is used.
			return Delete(transactionManager, key.IdEstadoAnalitica);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEstadoAnalitica">The identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idEstadoAnalitica)
		{
			// A null manager makes the delete run outside any transaction on a connection of its
			// own.
			return Delete(null, _idEstadoAnalitica);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idEstadoAnalitica">The identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idEstadoAnalitica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "EstadoAnalitica_Delete");
			database.AddInParameter(cmd, "@IdEstadoAnalitica", DbType.Int32, _idEstadoAnalitica);
			// Delete raises its events without an entity, unlike Insert and Update.
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			// A count of zero affected rows means no row had that id, and the method returns
			// false. Any other count, including a negative one, returns true through
			// Convert.ToBoolean.
			if (results == 0) return false;
			cmd = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
				
		#region Get By Foreign Key Functions
		
		/// <summary> 
		/// 	Get rows from the datasource by IdEstadoAnalitica key.
		/// 	Returns the row associated with the key or null
		/// 	if not found.
		/// </summary>
		public override Obvobex.Altrix.Model.EstadoAnalitica Get(TransactionManager transactionManager, Obvobex.Altrix.Model.EstadoAnaliticaKey key)
		{
			// The key is reduced to its IdEstadoAnalitica, and the result follows
			// GetByIdEstadoAnalitica: null when no row is found.
			return GetByIdEstadoAnalitica(transactionManager, key.IdEstadoAnalitica);
		}
		
		/// <summary> 
		/// 	Get rows from the datasource by IdEstadoAnalitica key index.
		/// 	Returns the row associated with the key or null
		/// 	if not found.
		/// </summary>
		/// <param name="_idEstadoAnalitica">The identifier of the row to get.</param>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.EstadoAnalitica"/> class.</returns>
		public Obvobex.Altrix.Model.EstadoAnalitica GetByIdEstadoAnalitica(TransactionManager transactionManager, int _idEstadoAnalitica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "EstadoAnalitica_GetByIdEstadoAnalitica");
			
			TList<EstadoAnalitica> tmpEntityList = new TList<EstadoAnalitica>();
			database.AddInParameter(cmd, "@IdEstadoAnalitica", DbType.Int32, _idEstadoAnalitica);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdEstadoAnalitica", tmpEntityList));
			
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				
				Fill(reader, tmpEntityList);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdEstadoAnalitica", tmpEntityList));
			}
			finally 
			{
				if (reader != null) reader.Close();				
				cmd = null;
			}
			if ( tmpEntityList.Count == 1 )
			{
				return tmpEntityList[0];
			}
			else if ( tmpEntityList.Count == 0 )
			{
				return null;
			}
			
			// More than one row for a single IdEstadoAnalitica breaks the unique-key rule, so it
			// throws a DataException rather than picking one. Zero rows returns null, one row
			// returns that entity.
			throw new DataException("Cannot find the unique instance of the class.");
		}

		#endregion Get By Foreign Key Functions

		#region Fill Reader
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;EstadoAnalitica&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> instance which contains valid data.</param>
		/// <returns>A <see cref="TList&lt;EstadoAnalitica&gt;"/> instance.</returns>
		/// <remarks>This overrideable method assumes the <see cref="IDataReader"/> instance returned from 
		///		the data source is structured in the same order as the columns defined in the table.</remarks>
		public static TList<EstadoAnalitica> Fill(IDataReader reader, TList<EstadoAnalitica> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadoAnalitica));
			
			// List change events are switched off while rows are added, so bound listeners get no
			// event per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			while ( reader.Read() )
			{
				// create a new instance of the entity
				Obvobex.Altrix.Model.EstadoAnalitica entity = new Obvobex.Altrix.Model.EstadoAnalitica();
				
				// Entity events are suppressed while the fields are set from the reader.
				// AcceptChanges then marks the entity unchanged, so freshly read rows never appear
				// modified.
				entity.SuppressEntityEvents = true;
				// Columns are read by ordinal, so the procedure must return IdEstadoAnalitica,
				// EstadoAnalitica, Color and IdSysInternal in that order. Only EstadoAnalitica is
				// checked for DBNull. A null in any other column makes its cast throw.
				entity.IdEstadoAnalitica = (System.Int32)reader[0];
				// Make copy of data from database to be used when updating collection
				entity.OriginalIdEstadoAnalitica = entity.IdEstadoAnalitica;
				entity.EstadoAnalitica = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				entity.Color = (System.Int32)reader[2];
				entity.IdSysInternal = (System.Boolean)reader[3];
				if (customFields != null)
				{
					foreach ( LineaTablaBase field in customFields )
					{
						// Custom fields are read by column name. The result set must contain a
						// column for every custom field, or GetOrdinal throws.
						entity.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;

				rows.Add(entity);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region Fill By Entity Methods
		
		/// <summary>
		/// Fill a instance of the instance by a IDataReader
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> instance which contains the data.</param>
		/// <param name="entity">A instance of <see cref="Obvobex.Altrix.Model.EstadoAnalitica"/>.</param>
		/// <remarks>After fill, the <see cref="Obvobex.Altrix.Model.EstadoAnalitica"/> instance can be 
		/// used as a instance of <see cref="Obvobex.Altrix.Model.EstadoAnalitica"/> class.</remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.EstadoAnalitica entity)
		{
			// With no row in the reader the entity is left unchanged and AcceptChanges is not
			// called.
			if ( !reader.Read() ) return;
			
			entity.IdEstadoAnalitica = (System.Int32)reader[0];
			// The current id is read by ordinal while the original id is read by the column name
			// IdEstadoAnalitica. Both must resolve to the same column.
			entity.OriginalIdEstadoAnalitica = (System.Int32)reader["IdEstadoAnalitica"];
			entity.EstadoAnalitica = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.Color = (System.Int32)reader[2];
			entity.IdSysInternal = (System.Boolean)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.EstadoAnalitica"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.EstadoAnalitica entity)
		{
			// Only the first row of the first table is read. An empty table makes the indexer
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdEstadoAnalitica = (System.Int32)dataRow["IdEstadoAnalitica"];
			entity.OriginalIdEstadoAnalitica = (System.Int32)dataRow["IdEstadoAnalitica"];
			entity.EstadoAnalitica = Convert.IsDBNull(dataRow["EstadoAnalitica"]) ? null : (System.String)dataRow["EstadoAnalitica"];
			entity.Color = (System.Int32)dataRow["Color"];
			entity.IdSysInternal = (System.Boolean)dataRow["IdSysInternal"];
			entity.AcceptChanges();
		}
		#endregion
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// 	<para>It will always follow the property collection <see cref="Depth"/> parameter,
		///		till the last child in the hierarchies are loaded.</para>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Instance of the entity to load.</param>
		/// <param name="deep">Composite property to load or not to load.</param>
		/// <param name="deepLoadType">deep load method type</param>
		/// <param name="childTypes">Type of items in the EntityKeyValueCollection property collection.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.EstadoAnalitica entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op for deep load.
			if (entity == null)
			{
				return;
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary< string, KeyValuePair<Delegate, object> >();

			#region AnaliticaCollection
			// The child collection is loaded only when it is still null. A collection that is
			// already assigned, even an empty one, is not refetched.
			if (CanDeepLoad(entity, "List<Analitica>|AnaliticaCollection", deepLoadType, innerList) 
				&& entity.AnaliticaCollection == null)
			{
				entity.AnaliticaCollection = DataRepository.AnaliticaProvider.GetByIdEstadoAnalitica(transactionManager, entity.IdEstadoAnalitica);

				// Recursion into each Analitica is deferred through deepHandles. This way every
				// direct collection of this entity is loaded before any grandchild level.
				if (deep && entity.AnaliticaCollection != null)
				{
					deepHandles.Add("AnaliticaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Analitica>) DataRepository.AnaliticaProvider.DeepLoad,
						new object[] { transactionManager, entity.AnaliticaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region Nested Child Collections (HasOne Only!)
			// Each queued handle is called with the argument array stored beside it. Exceptions
			// come back wrapped in a TargetInvocationException.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			#endregion

			deepHandles = null;
		}
	
		#endregion
		
		#region Find Methods
			
		/// <summary>
		/// 	<para>Gets a TList&lt;EstadoAnalitica&gt; instance from the datasource based on dynamic parameters passed in.</para>
		/// </summary>	
		/// <remarks>
		/// This method is use to execute an arbitrary <c>WHERE</c>.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">
		/// A <see cref="IFilterParameterCollection"/> containing the parameters that will form the dynamic <c>WHERE</c>.</param>
		/// <param name="orderBy">
		/// A <see cref="string"/> value specifying the sort expression. 
		/// The SortExpression property value is typically the name of a data base field, but can by any property name
		/// of the corresponding entity object.
		/// Specify the sort order by appending ASC (ascending order) or DESC (descending order) to the SortExpression property value. 
		/// If no sort order is specified, ASC is used by default.
		/// Multiple fields can be separated by a comma.
		/// </param>
		/// <returns>Returns a typed collection of EstadoAnalitica objects.</returns>
		public override TList<EstadoAnalitica> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereConditions = null;
			// A null parameter collection becomes an empty condition collection rather than a null
			// one.
			if ( parameters == null ) 
				whereConditions = new SqlFilterParameterCollection();
			else 
				whereConditions = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type and the orderBy text are handed to the command builder together
			// with the conditions used to form the dynamic WHERE.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "EstadoAnalitica_Find_Dynamic", typeof(EstadoAnaliticaColumn), whereConditions, orderBy);
			
			for ( int i = 0; i < whereConditions.Count; i++ )
			{
				SqlFilterParameter wc = whereConditions[i];
				
				// Each condition is added under the name it was built with, so these names must
				// match the ones used in the generated WHERE text.
				database.AddInParameter(cmd, wc.Name, (DbType) wc.DbType, wc.GetValue() == DBNull.Value ? System.DBNull.Value : wc.GetValue() );
			}
			
			TList<EstadoAnalitica> tmpEntityList = new TList<EstadoAnalitica>();
			OnDataRequesting(new CommandEventArgs(cmd, "Find", tmpEntityList));
			
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				Fill(reader, tmpEntityList);
				OnDataRequested(new CommandEventArgs(cmd, "Find", tmpEntityList));
			}
			finally 
			{
				if (reader != null) reader.Close();				
				cmd = null;
			}
			return tmpEntityList;
		}
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// <para>Bulk insert all <see cref="IEntity"/> objects.</para>
		/// </summary>
		/// <remarks>You must set the ConnectionString property on the data access class before calling this method.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entities">List of <c>EstadoAnalitica</c> instances.</param>
		/// <remarks>After insert, all <see cref="IEntity"/> objects will be 
		///		in an unchanged state.
		///	<para>
		///	All columns are except identity type are inserted. Make sure values are first properly assigned to
		///	the instances before saving.
		/// </para>
		///</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<EstadoAnalitica> entities)
		{
			SqlBulkCopy sqlBulkCopy = null;
			// A manager that exists but is not open falls back to a separate connection. In that
			// case the bulk copy is not part of the caller's transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// Using the manager's own connection and transaction enlists the copy in that
				// transaction. CheckConstraints makes the server enforce check constraints during
				// the load.
				sqlBulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// Without an open transaction the copy opens its own connection from the
				// connection string and commits on its own.
				sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a single WriteToServer may run up to 360 seconds (6
			// minutes).
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "EstadoAnalitica";
			
			// The column names in this table must match the mappings below and the destination
			// table columns.
			DataTable dataTable = new DataTable();
			DataColumn DataColumn;
			
			#region Create column schema

			#region IdEstadoAnalitica - PrimaryKey column
			DataColumn = new DataColumn("IdEstadoAnalitica", typeof(System.Int32));
			DataColumn.AllowDBNull = false;
			dataTable.Columns.Add(DataColumn);
			#endregion

			#region EstadoAnalitica
			DataColumn = new DataColumn("EstadoAnalitica", typeof(System.String));
			DataColumn.AllowDBNull = true;
			dataTable.Columns.Add(DataColumn);
			#endregion

			#region Color
			DataColumn = new DataColumn("Color", typeof(System.Int32));
			DataColumn.AllowDBNull = false;
			dataTable.Columns.Add(DataColumn);
			#endregion

			#region IdSysInternal
			DataColumn = new DataColumn("IdSysInternal", typeof(System.Boolean));
			DataColumn.AllowDBNull = false;
			dataTable.Columns.Add(DataColumn);
			#endregion
			#endregion

			#region Create Column Mappings
			sqlBulkCopy.ColumnMappings.Add("IdEstadoAnalitica", "IdEstadoAnalitica");
			sqlBulkCopy.ColumnMappings.Add("EstadoAnalitica", "EstadoAnalitica");
			sqlBulkCopy.ColumnMappings.Add("Color", "Color");
			sqlBulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal");
			#endregion

			#region Fill DataTable
			foreach (EstadoAnalitica entity in entities)
			{
				// Only entities in the Added state are copied. Modified, unchanged and deleted
				// entities in the list are ignored here.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					dataRow["IdEstadoAnalitica"] = entity.IdEstadoAnalitica;
					dataRow["EstadoAnalitica"] = entity.EstadoAnalitica;
					dataRow["Color"] = entity.Color;
					dataRow["IdSysInternal"] = entity.IdSysInternal;
					dataTable.Rows.Add(dataRow);
				}
			}
				
			// The whole table is sent in one WriteToServer call. If it throws, the loop below does
			// not run and the entities stay in the Added state.
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			#endregion

			#region Accept Changes
			// Changes are accepted only after the write has succeeded, and only for the entities
			// that were copied.
			foreach (EstadoAnalitica entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdEstadoAnalitica = entity.IdEstadoAnalitica;
					entity.AcceptChanges();
				}
			}
			#endregion
		}

		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.EstadoAnalitica"/> object into the datasource using a 
		///		stored procedure and returns <c>true</c> if successful.
		///	<para> It uses transaction if the <see cref=" TransactionManager"/> is not null.</para>
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		///		After insert, the <see cref="Obvobex.Altrix.Model.EstadoAnalitica"/> object will be in an unchanged state.
		///
		/// <para>
		/// All columns are passed as in-parameters to the stored procedure.
		/// </para>
		///
		/// <para>
		/// If any of the values that are being inserted cause a constraint violation, the insert will
		/// fail and a <see cref="SqlException"/> will be thrown. The DAL will not detect invalid
		/// values that are being passed to the stored procedure or that are set in the instance.
		/// </para>
		///	</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity">EstadoAnalitica Object</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.EstadoAnalitica entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "EstadoAnalitica_Insert");
			
			
			// The requesting event fires before any parameters are added, so handlers see the
			// command without them. The same holds in Update.
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			database.AddInParameter(cmd, "@IdEstadoAnalitica", DbType.Int32, entity.IdEstadoAnalitica);
			database.AddInParameter(cmd, "@EstadoAnalitica", DbType.String, entity.EstadoAnalitica);
			database.AddInParameter(cmd, "@Color", DbType.Int32, entity.Color);
			database.AddInParameter(cmd, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			// Custom fields are looked up on every insert, so fields added to the type descriptor
			// apply without rebuilding the provider.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadoAnalitica));
			if (customFields != null)
			{
				foreach ( LineaTablaBase field in customFields )
				{
					// Custom field parameters are named "@" plus the field name. The procedure
					// must declare a parameter for every custom field, with a type taken from
					// IdCampoSource.
					database.AddInParameter(cmd, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			// The original id is synced to the inserted id so that a later Update on this instance
			// sends matching current and original keys. This runs whatever the row count was.
			entity.OriginalIdEstadoAnalitica = entity.IdEstadoAnalitica;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
				// Convert.ToBoolean turns any nonzero affected-row count into true, so -1 also
				// counts as success. Only 0 gives false.
				return Convert.ToBoolean(results);
		}
        
		#endregion Insert Methods

		#region Update Methods
    		
		/// <summary>
		///		Updates an instance of the <see cref="Obvobex.Altrix.Model.EstadoAnalitica"/> class and persists it into 
		///		the database using a stored procedure and returns <c>true</c> if successful.
		/// <para> It uses transaction if the <see cref=" TransactionManager"/> is not null </para>		
		/// </summary>
		/// <remarks>
		///		After updating, the <see cref="Obvobex.Altrix.Model.EstadoAnalitica"/> object will be in an unchanged state.
		///
		/// <para>
		/// All columns are passed as in-parameters to the stored procedure
		/// </para>
		/// </remarks>
		/// <param name="transactionManager"><see cref="Obvobex.Altrix.Data.TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.EstadoAnalitica instance</param>
		/// <returns>Returns a true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.EstadoAnalitica entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "EstadoAnalitica_Update");

			
			
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			database.AddInParameter(cmd, "@IdEstadoAnalitica", DbType.Int32, entity.IdEstadoAnalitica);
			// The stored original id is sent next to the current id, so a changed
			// IdEstadoAnalitica can still be matched to the row it was read from. If the two are
			// kept out of step, the wrong row can be addressed.
			database.AddInParameter(cmd, "@OriginalIdEstadoAnalitica", DbType.Int32, entity.OriginalIdEstadoAnalitica);
			database.AddInParameter(cmd, "@EstadoAnalitica", DbType.String, entity.EstadoAnalitica);
			database.AddInParameter(cmd, "@Color", DbType.Int32, entity.Color);
			database.AddInParameter(cmd, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadoAnalitica));
			if (customFields != null)
			{
				foreach ( LineaTablaBase field in customFields )
				{
					// The same custom-field parameters as Insert are added, so the update
					// procedure needs the same parameter list.
					database.AddInParameter(cmd, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			// After the update the new id becomes the original, so a later Update or Delete on
			// this instance addresses the row as it now stands.
			entity.OriginalIdEstadoAnalitica = entity.IdEstadoAnalitica;
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			entity.AcceptChanges();
			// As with Insert, any nonzero affected-row count gives true and only 0 gives false.
			// Both the original-id sync and AcceptChanges run even when no row was updated.
			return Convert.ToBoolean(results);
		}
		
		#endregion Update Methods

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Obvobex.Altrix.Model.EstadoAnalitica"/> object with criteria based of the child 
		///		property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Instance of the entity to save.</param>
		/// <param name="deepSaveType">Composite Property to Save or not to Save.</param>
		/// <param name="childTypes">Type of items in the property collection.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.EstadoAnalitica entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database. Every other path returns
			// true.
			if (entity == null)
			{
				return false;
			}
			
			// A parent that is not deleted is saved before its children, so the children can take
			// its current IdEstadoAnalitica as their foreign key.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary< string, KeyValuePair<Delegate, object> >();

			#region List<Analitica>

			if (CanDeepSave(entity.AnaliticaCollection, "List<Analitica>|AnaliticaCollection", deepSaveType, innerList))
			{
				foreach (Analitica child in entity.AnaliticaCollection)
				{
					// A child that carries its own source entity keeps that entity's id. Otherwise
					// it is bound to this parent. Because this runs after Save, the parent id is
					// its saved value.
					if (child.IdEstadoAnaliticaSource != null)
					{
						child.IdEstadoAnalitica = child.IdEstadoAnaliticaSource.IdEstadoAnalitica;
					}
					else
					{
						child.IdEstadoAnalitica = entity.IdEstadoAnalitica;
					}

				}
				// The child save is queued only when there are live items or pending deletions. An
				// empty collection with no deletions costs no call.
				if (entity.AnaliticaCollection.Count > 0 || entity.AnaliticaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AnaliticaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Analitica>) DataRepository.AnaliticaProvider.DeepSave,
						new object[] { transactionManager, entity.AnaliticaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 

			
			
			#region Save Nested Child Collections (HasOne Only!)
			// The queued child saves run only after every collection has been keyed. DynamicInvoke
			// wraps any exception a handler throws in a TargetInvocationException.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			#endregion

			// A deleted parent is saved only after its children have been processed, so child rows
			// that point at it are handled before the parent row goes.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			deepHandles = null;
			return true;
		}
		
		#endregion 
	} // end class
	
	#region EstadoAnaliticaFilterBuilder

	/// <summary>
	/// This class is the Data Access Logic Component for the EstadoAnalitica business entity.
	/// </summary>
	[CLSCompliant(true)]
	public class EstadoAnaliticaFilterBuilder : SqlFilterBuilder<EstadoAnaliticaColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoAnaliticaFilterBuilder"/> class.
		/// </summary>
		public EstadoAnaliticaFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoAnaliticaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to indicate whether the filter comparisons should ignore case.</param>
		public EstadoAnaliticaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoAnaliticaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to indicate whether the filter comparisons should ignore case.</param>
		/// <param name="useAnd">Flag to indicate whether to use</param>
		public EstadoAnaliticaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	
	#endregion EstadoAnaliticaFilterBuilder

	#region EstadoAnaliticaParameterBuilder
	
	/// <summary>
	/// This class is the Data Access Logic Component for the EstadoAnalitica business entity.
	/// </summary>
	[CLSCompliant(true)]
	public class EstadoAnaliticaParameterBuilder : ParameterizedSqlFilterBuilder<EstadoAnaliticaColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoAnaliticaParameterBuilder"/> class.
		/// </summary>
		public EstadoAnaliticaParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoAnaliticaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to indicate whether the filter comparisons should ignore case.</param>
		public EstadoAnaliticaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoAnaliticaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to indicate whether the filter comparisons should ignore case.</param>
		/// <param name="useAnd">Flag to indicate whether to use</param>
		public EstadoAnaliticaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	
	#endregion EstadoAnaliticaParameterBuilder
} // end namespace
