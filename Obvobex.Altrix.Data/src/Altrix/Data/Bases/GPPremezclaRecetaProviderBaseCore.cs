using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using System.Data.Common;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Provides you methods to your database and the GPPremezclaReceta Entity.
	///</summary>
	public class GPPremezclaRecetaProviderBaseCore : EntityProviderBase<GPPremezclaReceta, GPPremezclaRecetaKey>
	{
		private string _connectionString;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GPPremezclaRecetaProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public GPPremezclaRecetaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion

		/// <summary>
		/// Gets or sets the connection string to the database.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#region Get from Many To Many Relationship Functions
		#endregion

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, GPPremezclaRecetaKey key)
		{
			return Delete(transactionManager, key.IdPremezclaReceta);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="_idPremezclaReceta"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Int64 _idPremezclaReceta)
		{
			return Delete(null, _idPremezclaReceta);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="_idPremezclaReceta"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, Int64 _idPremezclaReceta)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPremezclaReceta_Delete");
			
			// Create the Command and Parameter objects.
			database.AddInParameter(commandWrapper, "@IdPremezclaReceta", DbType.Int64, _idPremezclaReceta);
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
			results = Utility.ExecuteNonQuery(database, commandWrapper);

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			if ( results == 0 )
				return false;
	
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region GetByIdSysArticulo

		///<summary>
		/// Gets Records from the datasource and Populates a GPPremezclaReceta based on the foreign key IdSysArticulo from the GPArticulo table.
		///</summary>
		/// <param name="_idSysArticulo"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of GPPremezclaReceta objects.</returns>
		public TList<GPPremezclaReceta> GetByIdSysArticulo(long _idSysArticulo)
		{
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		///<summary>
		/// Gets Records from the datasource and Populates a GPPremezclaReceta based on the foreign key IdSysArticulo from the GPArticulo table.
		///</summary>
		/// <param name="_idSysArticulo"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of GPPremezclaReceta objects.</returns>
		public TList<GPPremezclaReceta> GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPremezclaReceta_GetByIdSysArticulo");
			
			TList<GPPremezclaReceta> tmpList = new TList<GPPremezclaReceta>();
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", tmpList));
			IDataReader reader = null;
			try {
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", tmpList));
			}
			finally {
				if (reader != null) 
					reader.Close();

				commandWrapper = null;
			}
						
			return tmpList;
		}
		#endregion
		
		#region GetByIdReceta

		///<summary>
		/// Gets Records from the datasource and Populates a GPPremezclaReceta based on the foreign key IdReceta from the GPReceta table.
		///</summary>
		/// <param name="_idReceta"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of GPPremezclaReceta objects.</returns>
		public TList<GPPremezclaReceta> GetByIdReceta(int _idReceta)
		{
			return GetByIdReceta(null, _idReceta);
		}
		
		///<summary>
		/// Gets Records from the datasource and Populates a GPPremezclaReceta based on the foreign key IdReceta from the GPReceta table.
		///</summary>
		/// <param name="_idReceta"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of GPPremezclaReceta objects.</returns>
		public TList<GPPremezclaReceta> GetByIdReceta(TransactionManager transactionManager, int _idReceta)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPremezclaReceta_GetByIdReceta");
			
			TList<GPPremezclaReceta> tmpList = new TList<GPPremezclaReceta>();
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, _idReceta);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdReceta", tmpList));
			IDataReader reader = null;
			try {
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdReceta", tmpList));
			}
			finally {
				if (reader != null) 
					reader.Close();

				commandWrapper = null;
			}
						
			return tmpList;
		}
		#endregion
		
		#region Get By Index Functions

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override GPPremezclaReceta Get(TransactionManager transactionManager, GPPremezclaRecetaKey key)
		{
			return GetByIdPremezclaReceta(transactionManager, key.IdPremezclaReceta);
		}

		///<summary>
		/// Gets rows from the datasource based on the primary key IdPremezclaReceta.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPremezclaReceta"></param>
		/// <returns>Returns an instance of the <see cref="GPPremezclaReceta"/> class, or null if none is found.</returns>
		public GPPremezclaReceta GetByIdPremezclaReceta(TransactionManager transactionManager, long _idPremezclaReceta)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPremezclaReceta_GetByIdPremezclaReceta");
			
			TList<GPPremezclaReceta> tmpList = new TList<GPPremezclaReceta>();
			database.AddInParameter(commandWrapper, "@IdPremezclaReceta", DbType.Int64, _idPremezclaReceta);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPremezclaReceta", tmpList));
			IDataReader reader = null;
			try {
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPremezclaReceta", tmpList));
			}
			finally {
				if (reader != null) 
					reader.Close();

				commandWrapper = null;
			}

			if (tmpList.Count == 1)
				return tmpList[0];

			if (tmpList.Count == 0)
				return null;

			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Get By Foreign Key Functions
		#endregion
		
		#region Get all implementation

		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a List of GPPremezclaReceta objects.</returns>
		public override TList<GPPremezclaReceta> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			string SpName = "GPPremezclaReceta_Get_List";
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, SpName);
			
			IDataReader reader  = null;
			TList<GPPremezclaReceta> tmpList = new TList<GPPremezclaReceta>();
			try {
				
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
			}
			finally {
				if (reader != null) 
					reader.Close();

				commandWrapper = null;
			}
			
			return tmpList;
		}
		#endregion
		
		#region Find By Dynamic Where Clause implementation
		
		///<summary>
		/// Gets Records from the datasource and Populates a GPPremezclaReceta object based on the matching parameters filter
		///</summary>
		/// <param name="transactionManager">Transaction Manager</param>
		/// <param name="parameters">SqlFilterParameterCollection that controls the where clause of the sql query</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set</param>
		public override TList<GPPremezclaReceta> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlfilter = null;
			if (parameters == null)
				sqlfilter = new SqlFilterParameterCollection();
			else
				sqlfilter = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPremezclaReceta_Find_Dynamic", typeof(GPPremezclaRecetaColumn), sqlfilter, orderBy);
						
			// create parameters
			for (int i=0; i < sqlfilter.Count; i++)
			{
				SqlFilterParameter param = (SqlFilterParameter)sqlfilter[i]; 
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			TList<GPPremezclaReceta> tmpList = new TList<GPPremezclaReceta>();
			IDataReader reader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
					
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return tmpList;
		}

		#endregion

		#region Insert

		#region BulkInsert

		/// <summary>
		/// Inserts a <see cref="GPPremezclaReceta">GPPremezclaReceta</see> object into the database using a transaction, filling the <see cref="TList<GPPremezclaReceta>"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager">TransactionManager</see> object</param>
		/// <param name="entities">List of <see cref="GPPremezclaReceta">GPPremezclaReceta</see> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<GPPremezclaReceta> entities)
		{
			SqlBulkCopy sqlBulkCopy = null;
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction t = transactionManager.TransactionObject as SqlTransaction;
				sqlBulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, t);
			}
			else
			{
				sqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			sqlBulkCopy.BulkCopyTimeout = 360;
  			sqlBulkCopy.DestinationTableName = "GPPremezclaReceta";
			DataTable dt = new DataTable();
			DataColumn c;
			// Create Column IdPremezclaReceta;
			c = dt.Columns.Add("IdPremezclaReceta", typeof(System.Int64));
			c.AllowDBNull = false;
			// Create Column IdReceta;
			c = dt.Columns.Add("IdReceta", typeof(System.Int32));
			c.AllowDBNull = false;
			// Create Column IdSysArticulo;
			c = dt.Columns.Add("IdSysArticulo", typeof(System.Int64));
			c.AllowDBNull = false;
			// Create Column Inclusion;
			c = dt.Columns.Add("Inclusion", typeof(System.Decimal));
			c.AllowDBNull = false;
			// Create Column IdGPArticulo;
			c = dt.Columns.Add("IdGPArticulo", typeof(System.Int64));
			c.AllowDBNull = true;
			// Add the mapping
			sqlBulkCopy.ColumnMappings.Add("IdPremezclaReceta", "IdPremezclaReceta");
			sqlBulkCopy.ColumnMappings.Add("IdReceta", "IdReceta");
			sqlBulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
			sqlBulkCopy.ColumnMappings.Add("Inclusion", "Inclusion");
			sqlBulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo");

			foreach (GPPremezclaReceta entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
				DataRow row = dt.NewRow();
				row["IdPremezclaReceta"] = entity.IdPremezclaReceta;
				row["IdReceta"] = entity.IdReceta;
				row["IdSysArticulo"] = entity.IdSysArticulo;
				row["Inclusion"] = entity.Inclusion;
				row["IdGPArticulo"] = entity.IdGPArticulo.HasValue ? (object) entity.IdGPArticulo : System.DBNull.Value;
				dt.Rows.Add(row);
				}
			}

			try
			{
				sqlBulkCopy.WriteToServer(dt);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			foreach( GPPremezclaReceta entity in entities )
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdPremezclaReceta = entity.IdPremezclaReceta;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		/// <summary>
		/// Inserts a GPPremezclaReceta object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A GPPremezclaReceta object.</param>
		/// <remarks>After inserting, the GPPremezclaReceta object will be updated.</remarks>
		public override bool Insert(TransactionManager transactionManager, GPPremezclaReceta entity)
		{	
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPremezclaReceta_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			//Inpurt Parameters
			database.AddInParameter(commandWrapper, "@IdPremezclaReceta", DbType.Int64, entity.IdPremezclaReceta);
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, entity.IdReceta);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@Inclusion", DbType.Decimal, entity.Inclusion);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object) entity.IdGPArticulo : System.DBNull.Value);

			// Add Custom Fields.
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPPremezclaReceta));
			if(customfields != null)
			{
				foreach(LineaTabla entityField in customfields)
				{
					database.AddInParameter(commandWrapper, "@" + entityField.Campo, Utility.GetDbType(entityField.IdCampoSource), entity.CustomFields[entityField.Campo]);
				}
			}

			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			entity.OriginalIdPremezclaReceta = entity.IdPremezclaReceta;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update

		/// <summary>
		/// Updates an existing row of the GPPremezclaReceta object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A GPPremezclaReceta object.</param>
		public override bool Update(TransactionManager transactionManager, GPPremezclaReceta entity)
		{
			
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPremezclaReceta_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity)); 

			//Inpurt Parameters
			database.AddInParameter(commandWrapper, "@IdPremezclaReceta", DbType.Int64, entity.IdPremezclaReceta);
			database.AddInParameter(commandWrapper, "@OriginalIdPremezclaReceta", DbType.Int64, entity.OriginalIdPremezclaReceta);
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, entity.IdReceta);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@Inclusion", DbType.Decimal, entity.Inclusion);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object) entity.IdGPArticulo : System.DBNull.Value);

			// Add Custom Fields.
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPPremezclaReceta));
			if(customfields != null)
			{
				foreach(LineaTabla entityField in customfields)
				{
					database.AddInParameter(commandWrapper, "@" + entityField.Campo, Utility.GetDbType(entityField.IdCampoSource), entity.CustomFields[entityField.Campo]);
				}
			}

			int results = 0;
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			entity.OriginalIdPremezclaReceta = entity.IdPremezclaReceta;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
			
		}
		#endregion
		
		#region Deep Save

		/// <summary>
		/// Deep saves a GPPremezclaReceta object to the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A GPPremezclaReceta object.</param>
		/// <param name="deepSaveType">UnitOfWorkType</param>
		/// <param name="childTypes">Type Array To Include While Saving</param>
		/// <param name="innerList">Collection That Will Contain The Hierarchy of Saved Items</param>
		public override bool DeepSave(TransactionManager transactionManager, GPPremezclaReceta entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// Save Source IdSysArticuloSource 
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) && entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}

			// Save Source IdRecetaSource 
			if (CanDeepSave(entity, "GPReceta|IdRecetaSource", deepSaveType, innerList) && entity.IdRecetaSource != null)
			{
				DataRepository.GPRecetaProvider.Save(transactionManager, entity.IdRecetaSource);
				entity.IdReceta = entity.IdRecetaSource.IdReceta;
			}

			if (!entity.IsDeleted)
				Save(transactionManager, entity);

		
			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> prop in props.Values)
			{
				prop.Key.DynamicInvoke((object[])prop.Value);
			}

			if (entity.IsDeleted) // an entity may have been deleted during the process, but we must save it nonetheless
				Save(transactionManager, entity);
			
			return true;
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N-Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="IEntity"/> object to load</param>
		/// <param name="deep">Use true if you want to DeepLoad the object</param>
		/// <param name="deepLoadType">Type that signals the loading method DeepLoad</param> 		
		/// <param name="childTypes">Array of Types</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance containing collection of loaded items. Can be null on first call.</param>
		public override void DeepLoad(TransactionManager transactionManager, GPPremezclaReceta entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

			// Load ParentChildLoad : Source
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloSource == null)
			{
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// Load ParentChildLoad : Source
			if (CanDeepLoad(entity, "GPReceta|IdRecetaSource", deepLoadType, innerList) 
				&& entity.IdRecetaSource == null)
			{
				entity.IdRecetaSource = DataRepository.GPRecetaProvider.GetByIdReceta(transactionManager, entity.IdReceta);
				if (deep && entity.IdRecetaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPRecetaProvider.DeepLoad(transactionManager, entity.IdRecetaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			// Call Deep Load Property Delegates
			Dictionary<string, KeyValuePair<Delegate, object>> props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> prop in props.Values)
			{
				prop.Key.DynamicInvoke((object[])prop.Value);
			}
		}
		#endregion

		#region Helper Functions

		#region Fill Collection

		/// <summary>
		/// Fills a List&lt;X&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to use to fill the collection.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <remarks>Provides the ability to populate an existing GPPremezclaReceta object with the given database values</remarks>
		public static TList<GPPremezclaReceta> Fill(IDataReader reader, TList<GPPremezclaReceta> rows)
		{
			// This is the global custom fields for Data entity
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPPremezclaReceta));

			rows.RaiseListChangedEvents = false;
			// iterate over the rows
			while (reader.Read())
			{
				GPPremezclaReceta c = new GPPremezclaReceta();
				c.SuppressEntityEvents = true;
				c.IdPremezclaReceta = (System.Int64)reader[0];
				c.OriginalIdPremezclaReceta = c.IdPremezclaReceta;
				c.IdReceta = (System.Int32)reader[1];
				c.IdSysArticulo = (System.Int64)reader[2];
				c.Inclusion = (System.Decimal)reader[3];
				c.IdGPArticulo = (reader.IsDBNull(4))?null:(System.Int64?)reader[4];
				
				if (customFields != null)
				{
					foreach( LineaTabla lineaTabla in customFields )
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
				}
				
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			} // while
			rows.RaiseListChangedEvents = true;

			return rows;
		}

		#endregion

		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="IEntity"/> object from the <see cref="IDataReader"/> given.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load from.</param>
		/// <param name="entity"><see cref="GPPremezclaReceta"/> object</param>
		public static void RefreshEntity(IDataReader reader, GPPremezclaReceta entity)
		{
			if (!reader.Read()) 
				return;
			
			entity.IdPremezclaReceta = (System.Int64)reader[0];
			entity.OriginalIdPremezclaReceta = (System.Int64)reader["IdPremezclaReceta"];
			entity.IdReceta = (System.Int32)reader[1];
			entity.IdSysArticulo = (System.Int64)reader[2];
			entity.Inclusion = (System.Decimal)reader[3];
			entity.IdGPArticulo = (reader.IsDBNull(4))?null:(System.Int64?)reader[4];
			
			entity.AcceptChanges();
		}
		#endregion

		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="IEntity"/> object from the <see cref="DataSet"/> given.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to use.</param>
		/// <param name="entity"><see cref="GPPremezclaReceta"/> object</param>
		public static void RefreshEntity(DataSet dataSet, GPPremezclaReceta entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdPremezclaReceta = (System.Int64)dataRow["IdPremezclaReceta"];
			entity.OriginalIdPremezclaReceta = (System.Int64)dataRow["IdPremezclaReceta"];
			entity.IdReceta = (System.Int32)dataRow["IdReceta"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.Inclusion = (System.Decimal)dataRow["Inclusion"];
			entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"]) ? null : (System.Int64?)dataRow["IdGPArticulo"];
			
			entity.AcceptChanges();
		}
		#endregion

		#region Custom Operators
		#endregion
		#endregion
	}	
}	
