#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion


namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This  class is the base class for any <see cref="GPHistoricoParametroProviderBase"/> implementation.
	/// It exposes methods to retreive (<see cref="EntityProviderBase{TEntity, TKey}.Get(TransactionManager, TKey)"/> methods)
	/// and persist entities (<see cref="EntityProviderBaseCore{TEntity, TKey}.Save(TransactionManager, TEntity)"/> methods).
	/// Use this class to execute auto generated and custom stored procedures, and dynamic select statments.
	///</summary>	
	public class GPHistoricoParametroProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPHistoricoParametro, Obvobex.Altrix.Model.GPHistoricoParametroKey>
	{		
		#region Private Fields
		private string _connectionString = null;
		#endregion
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="GPHistoricoParametroProviderBaseCore"/> instance.
		///</summary>
		public GPHistoricoParametroProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion

		#region Properties
		
		///<summary>
		/// Get the connecton string.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of <c>Obvobex.Altrix.Model.GPHistoricoParametro</c> objects.</returns>
		public override TList<GPHistoricoParametro> GetAll(TransactionManager transactionManager)
		{
			// A new database wrapper is built for each call from the current connection string, so
			// changing ConnectionString affects the next call only.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPHistoricoParametro_Get_List");
			IDataReader reader = null;
			TList<GPHistoricoParametro> rows = new TList<GPHistoricoParametro>();

			try
			{				
				// The requesting event fires before the reader opens, so handlers can still change
				// the command.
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
				// Closing the reader in finally releases the connection even when Fill throws on a
				// bad cast.
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}


		#endregion Get By Index Functions
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, GPHistoricoParametroKey key)
		{
			// Only IdSysId identifies a row, so the key's other members play no part in the
			// delete.
			return Delete(transactionManager, key.IdSysId);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysId"></param>
		/// <remarks>This method is generated from a stored procedure.</remarks>		
		/// <remarks>This method wraps the <see cref="GPHistoricoParametro_Delete"/> stored procedure.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idSysId)
		{
			return Delete(null, _idSysId);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysId"></param>
		/// <remarks>This method is generated from a stored procedure.</remarks>		
		/// <remarks>This method wraps the <see cref="GPHistoricoParametro_Delete"/> stored procedure.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysId)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPHistoricoParametro_Delete");
			
			database.AddInParameter(commandWrapper, "@IdSysId", DbType.Int64, _idSysId);
			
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

			// Zero affected rows returns false straight away, before the command reference is
			// cleared.
			if (results == 0) return false;
			commandWrapper = null;
			
			// Any non-zero count gives true. For example, a delete that also touches rows through
			// a trigger and reports 2 still returns true.
			return System.Convert.ToBoolean(results);
		}
			
		#endregion Delete Methods

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="_idParametroGP"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> class.</returns>
		public TList<GPHistoricoParametro> GetByIdParametroGP(int _idParametroGP)
		{
			return GetByIdParametroGP(null, _idParametroGP);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroGP"></param>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <remarks>This method wraps the <see cref="GPHistoricoParametro_GetByIdParametroGP"/> stored procedure.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> class.</returns>
		public TList<GPHistoricoParametro> GetByIdParametroGP(TransactionManager transactionManager, int _idParametroGP)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPHistoricoParametro_GetByIdParametroGP");
			
			TList<GPHistoricoParametro> rows = new TList<GPHistoricoParametro>();
			
			database.AddInParameter(commandWrapper, "@IdParametroGP", DbType.Int32, _idParametroGP);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroGP", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroGP", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key"><see cref="GPHistoricoParametroKey"/> Primary Key.  Type: <see cref="GPHistoricoParametroKey"/></param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> class that corresponds to the specified primary key or <c>null</c> if the instance does not exists.</returns>
		public override GPHistoricoParametro Get(TransactionManager transactionManager, GPHistoricoParametroKey key)
		{
			// Get by key delegates to the IdSysId lookup, so it has the same rule of returning
			// null for no match and throwing for duplicates.
			return GetByIdSysId(transactionManager, key.IdSysId );
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysId"></param>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		/// <remarks>This method wraps the <see cref="GPHistoricoParametro_GetByIdSysId"/> stored procedure.</remarks>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> class that corresponds to the specified primary key or <c>null</c> if the instance does not exists.</returns>
		public GPHistoricoParametro GetByIdSysId(TransactionManager transactionManager, long _idSysId)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPHistoricoParametro_GetByIdSysId");
			
			TList<GPHistoricoParametro> rows = new TList<GPHistoricoParametro>();
			
			database.AddInParameter(commandWrapper, "@IdSysId", DbType.Int64, _idSysId);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysId", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysId", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}			
			// A key lookup may match only one row. No row gives null, and more than one is treated
			// as corrupt data and throws.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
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
		/// Fills a <see cref="TList{GPHistoricoParametro}"/> from a <c>DataSet</c> based upon the structure of a particular <c>DataTable</c>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> with which to fill the collection.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> class.</returns>
		public static TList<GPHistoricoParametro> Fill(IDataReader reader, TList<GPHistoricoParametro> rows)
		{
			// Custom fields are looked up by column name, so any field listed for this entity must
			// also come back in the result set or GetOrdinal throws.
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPHistoricoParametro));
		
			// List change events are switched off for the whole read so a large result does not
			// notify once per row. They are switched back on only when the loop ends, so an
			// exception while reading leaves them off.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				GPHistoricoParametro c = new GPHistoricoParametro();				
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return IdSysId,
				// IdParametroGP, Fecha and Unidades first and in this order. A NULL in any of them
				// fails the cast.
				c.IdSysId = (System.Int64)reader[0];
				c.IdParametroGP = (System.Int32)reader[1];
				c.Fecha = (System.DateTime)reader[2];
				c.Unidades = (System.Decimal)reader[3];

				if (customList != null)
				{
					foreach (LineaTabla item in customList)
						c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
				}

				// AcceptChanges runs while entity events are suppressed, so a freshly read row
				// starts unchanged and raises nothing while it is being built.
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> object from the <see cref="DataSet"/>.
		/// </summary>		
		/// <param name="reader"><see cref="IDataReader"/> to load the data from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, GPHistoricoParametro entity)
		{
			// An empty reader leaves the entity untouched rather than throwing.
			if (!reader.Read()) return;
			
			entity.IdSysId = (System.Int64)reader[0];
			entity.IdParametroGP = (System.Int32)reader[1];
			entity.Fecha = (System.DateTime)reader[2];
			entity.Unidades = (System.Decimal)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> object from the <see cref="DataSet"/>.
		/// </summary>		
		/// <param name="dataSet"> from which to refresh the entity.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, GPHistoricoParametro entity)
		{
			// Only the first row of the first table is used. An empty table throws an index
			// exception.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.IdSysId = (System.Int64)row["IdSysId"];
			entity.IdParametroGP = (System.Int32)row["IdParametroGP"];
			entity.Fecha = (System.DateTime)row["Fecha"];
			entity.Unidades = (System.Decimal)row["Unidades"];
			entity.AcceptChanges();
		}
		#endregion 

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the current entity with all it's child property collections.
		/// The child items to include or exclude from the load is based on the <see cref="DeepLoadType"/> value supplied.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> object to load.</param>		
		/// <param name="deep">Get child list of objects recursively in the entity's object tree.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> used to load the object.</param>
		/// <param name="childTypes">Type of child object to include or exclude.</param>
		/// <param name="innerList">A internal list used to load the object. This is for internal use only and is used to avoid circular references.</param>
		public override void DeepLoad(TransactionManager transactionManager, GPHistoricoParametro entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

			#region GPParametro _IdParametroGPSource

			// The parent parameter is loaded only when it is not already attached, so an object
			// set by the caller is never replaced.
			if (CanDeepLoad(entity, "GPParametro|IdParametroGPSource", deepLoadType, innerList) && entity.IdParametroGPSource == null)
			{
				entity.IdParametroGPSource = DataRepository.GPParametroProvider.GetByIdParametroGP(transactionManager, entity.IdParametroGP);

				if (deep && entity.IdParametroGPSource != null)
				{
					// While the parent is being loaded, SkipChildren keeps it from walking back
					// down into child collections. This avoids circular loading between the two
					// entities.
					innerList.SkipChildren = true;
					DataRepository.GPParametroProvider.DeepLoad(transactionManager, entity.IdParametroGPSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			

			#endregion 
			
			// No entries are ever added to this dictionary, so the loop below does nothing.
			var parent = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();	
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> kvp in parent.Values)
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			
			parent = null;
		}
		#endregion 
		
		#region Find

		/// <summary>
		/// It utilizes SQL Like operator and Wildcard characters and joins conditions with AND operator.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">An IFilterParameterCollection object having the parameters to be filtered.</param>
		/// <param name="orderBy">A string representing the Order By clause.</param>
		/// <remarks>This method is generated from a stored procedure.</remarks>		
		/// <remarks>This method wraps the <see cref="GPHistoricoParametro_Find_Dynamic"/> stored procedure.</remarks>
		/// <returns>A <see cref="TList&lt;GPHistoricoParametro&gt;"/> instance.</returns>		

		public override TList<GPHistoricoParametro> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
				
			// A null filter becomes an empty collection, so the search runs with no conditions and
			// returns all rows.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter parameters are used twice: once to build the dynamic query text, then
			// again as command parameters. Names and order must therefore match between the two.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPHistoricoParametro_Find_Dynamic", typeof(GPHistoricoParametroColumn), sqlParams, orderBy );
			SqlFilterParameter param;
		    for (int i = 0; i < sqlParams.Count; i++)
            {
                param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
            }

			TList<GPHistoricoParametro> rows = new TList<GPHistoricoParametro>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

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
				
		#region BulkInsert 
		/// <summary>
		/// Inserts all items of a <see cref="TList{GPHistoricoParametro}"/> collection that have <see cref="EntityBase.EntityState"/> = <see cref="EntityState.Added"/>.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of <c>GPHistoricoParametro</c> objects to save.</param>
		/// <exception cref="SqlBulkCopyException"></exception>
		public override void BulkInsert(TransactionManager transactionManager, TList<GPHistoricoParametro> entities) 
		{
			SqlBulkCopy bulkCopy = null;
		
			// The bulk copy reuses the open connection and transaction of the manager so the rows
			// commit or roll back with the rest of the work. With no open manager it opens its own
			// connection and commits independently.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce foreign keys and check constraints
				// during the copy, which the default bulk options skip.
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is given in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GPHistoricoParametro";
			
			DataTable dataTable = new DataTable();			
			
			// IdSysId is copied explicitly from the entity, so each added entity must already hold
			// the key value wanted on the server.
			DataColumn colIdSysId = new DataColumn("IdSysId", typeof(System.Int64));
			colIdSysId.AllowDBNull = false;						
			dataTable.Columns.Add(colIdSysId);
			
			DataColumn colIdParametroGP = new DataColumn("IdParametroGP", typeof(System.Int32));
			colIdParametroGP.AllowDBNull = false;						
			dataTable.Columns.Add(colIdParametroGP);
			
			DataColumn colFecha = new DataColumn("Fecha", typeof(System.DateTime));
			colFecha.AllowDBNull = false;						
			dataTable.Columns.Add(colFecha);
			
			DataColumn colUnidades = new DataColumn("Unidades", typeof(System.Decimal));
			colUnidades.AllowDBNull = false;						
			dataTable.Columns.Add(colUnidades);
			
			bulkCopy.ColumnMappings.Add("IdSysId", "IdSysId" );
			
			bulkCopy.ColumnMappings.Add("IdParametroGP", "IdParametroGP" );
			
			bulkCopy.ColumnMappings.Add("Fecha", "Fecha" );
			
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
			
			// Only entities in the Added state are copied. Modified and deleted ones are ignored
			// here.
			foreach (GPHistoricoParametro entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();					
					
					row["IdSysId"] = entity.IdSysId;
					
					row["IdParametroGP"] = entity.IdParametroGP;
					
					row["Fecha"] = entity.Fecha;
					
					row["Unidades"] = entity.Unidades;
					
					dataTable.Rows.Add(row);
				}
			}

			// Custom fields are not part of the bulk table, so columns outside the four mapped
			// ones get their server defaults.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// this will simply loop through each item and call AcceptChanged() method
			foreach (GPHistoricoParametro entity in entities)
			{
				// State is reset only after WriteToServer returns. If the copy throws, every
				// entity keeps its Added state and can be sent again.
				if( entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///  Inserts a <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> object into the datasource .
		/// </summary>
		/// <remarks>This method is generated from a stored procedure.</remarks>		
		/// <remarks>This method wraps the <see cref="GPHistoricoParametro_Insert"/> stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> object to insert.</param>
		/// <returns>An instance of the <see cref="GPHistoricoParametro"/> >class.</returns>
		public override bool Insert(TransactionManager transactionManager, GPHistoricoParametro entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPHistoricoParametro_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The new key comes back as an 8-byte output parameter, which fits an Int64.
			database.AddOutParameter(commandWrapper, "@IdSysId", DbType.Int64, 8);

			database.AddInParameter(commandWrapper, "@IdParametroGP", DbType.Int32, entity.IdParametroGP);

			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);

			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPHistoricoParametro));
			if (customList != null)
			{
				foreach (LineaTabla item in customList)
				{
					// Each custom field is passed as "@" plus its field name, so the stored
					// procedure must declare a parameter with exactly that name.
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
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

			
			// get the output values
			object _outIdSysId = database.GetParameterValue(commandWrapper, "@IdSysId");
		
			// get the primary key values back on object
			entity.IdSysId = (long)_outIdSysId;			
		
			// Marking the entity unchanged only after the key is copied back means a later Save
			// sees it as existing rather than as new.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return System.Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Persists an <see cref="IEntity">Obvobex.Altrix.Model.GPHistoricoParametro</see> object into the datasource wrapped in an OO interface method by GeneratedCode.
		/// </summary>
		/// <remarks>This method is generated from a stored procedure.</remarks>		
		/// <remarks>This method wraps the <see cref="GPHistoricoParametro_Update"/> stored procedure.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> object to update.</param>
		/// <returns><c>true</c> if the <c cref="DbParameterCollection"/> contains an element that has the specified value.</returns>
		public override bool Update(TransactionManager transactionManager, GPHistoricoParametro entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPHistoricoParametro_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdSysId", DbType.Int64, entity.IdSysId);

			database.AddInParameter(commandWrapper, "@IdParametroGP", DbType.Int32, entity.IdParametroGP);

			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);

			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPHistoricoParametro));
			if (customList != null)
			{
				foreach (LineaTabla item in customList)
				{
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// AcceptChanges runs even when no row was updated, so a false result still leaves the
			// entity marked clean.
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Persists the <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> object and all of it's child Entities using transaction context.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPHistoricoParametro"/> object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> used to save the object.</param>
		/// <param name="childTypes">The Type used in DeepSave.</param>
		/// <param name="innerList">A internal list used to deepSave the object. This is for internal use only and is used to avoid circular references.</param>
		/// <returns>Returns <c>true</c> if save succeed, <c>false</c> otherwise.</returns>
		public override bool DeepSave(TransactionManager transactionManager, GPHistoricoParametro entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region GPParametro _IdParametroGPSource
			// The parent is saved first so that a newly inserted parameter has its key before this
			// row refers to it. The key is then copied onto IdParametroGP.
			if (CanDeepSave(entity, "GPParametro|IdParametroGPSource", deepSaveType, innerList) && entity.IdParametroGPSource != null)
			{
				DataRepository.GPParametroProvider.Save(transactionManager, entity.IdParametroGPSource);
				entity.IdParametroGP = entity.IdParametroGPSource.IdParametroGP;
			}
			#endregion 
			
			var parent = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			// Save Root Entity through Provider, if state is new or dirty
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}


			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> kvp in parent.Values)
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			
			// ok, now delete entity from database if IsDeleted is true
			// note, if it is both dirty and deleted, it just gets deleted, there's no reason to save it then delete it
			if( entity.IsDeleted )
			{	
				// Save Root Entity through Provider
				this.Save(transactionManager, entity);
			}
			
			parent = null;
			return true;
		}
		#endregion
	} // end class
	
	#region GPHistoricoParametroFilterBuilder
	
	/// <summary>
	/// Represents a type used to build a dynamic sql filter statment for a <see cref="GPHistoricoParametroProviderBase"/>.
	/// </summary>		
	[CLSCompliant(true)]
	public class GPHistoricoParametroFilterBuilder : SqlFilterBuilder<GPHistoricoParametroColumn>
	{	
	#region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="GPHistoricoParametroFilterBuilder"/> class.
	/// </summary>
	public GPHistoricoParametroFilterBuilder() : base() { }

	/// <summary>
	/// Initializes a new instance of the <see cref="GPHistoricoParametroFilterBuilder"/> class.
	/// </summary>	
	/// <param name="ignoreCase">Use case insensitive string comparison when doing string matching.</param>
	public GPHistoricoParametroFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

	/// <summary>
	/// Initializes a new instance of the <see cref="GPHistoricoParametroFilterBuilder"/> class.
	/// </summary>	
	/// <param name="ignoreCase">Use case insensitive string comparison when doing string matching.</param>
	/// <param name="useAnd">use And operator if true, use Or operator if false</param>
	public GPHistoricoParametroFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase,useAnd) { }

	#endregion
	} // end class
	#endregion

	#region GPHistoricoParametroParameterBuilder
	
	/// <summary>
	/// Represents a type used to build a dynamic parameterized sql filter statment for a <see cref="GPHistoricoParametroProviderBase"/>.
	/// </summary>		
	[CLSCompliant(true)]
	public class GPHistoricoParametroParameterBuilder : ParameterizedSqlFilterBuilder<GPHistoricoParametroColumn>
	{	
	#region Constructors
    /// <summary>
    /// Initializes a new instance of the <see cref="GPHistoricoParametroParameterBuilder"/> class.
	/// </summary>
	public GPHistoricoParametroParameterBuilder() : base() { }

	/// <summary>
	/// Initializes a new instance of the <see cref="GPHistoricoParametroParameterBuilder"/> class.
	/// </summary>	
	/// <param name="ignoreCase">Use case insensitive string comparison when doing string matching.</param>
	public GPHistoricoParametroParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

	/// <summary>
	/// Initializes a new instance of the <see cref="GPHistoricoParametroParameterBuilder"/> class.
	/// </summary>	
	/// <param name="ignoreCase">Use case insensitive string comparison when doing string matching.</param>
	/// <param name="useAnd">use And operator if true, use Or operator if false</param>
	public GPHistoricoParametroParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase,useAnd) { }

	#endregion
	} // end class
	#endregion
	

} // end namespace
