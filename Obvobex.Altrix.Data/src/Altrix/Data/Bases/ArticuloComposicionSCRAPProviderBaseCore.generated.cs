using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
using System.Xml.Serialization;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ArticuloComposicionSCRAPProviderBase"/> implementation.
	///	It overrides the InsertCommand, DeleteCommand, UpdateCommand and SelectCommand, and uses the stored procedures defined in the <seealso cref="ArticuloComposicionSCRAPProviderBaseCore"/> class. 
	///</summary>
	public class ArticuloComposicionSCRAPProviderBaseCore : EntityProviderBase<ArticuloComposicionSCRAP, ArticuloComposicionSCRAPKey>
	{
		#region Properties
	
		private string _connectionString;
		
		///<summary>
		///  Gets or sets the connection string to connect to the database.
		///</summary>
		public string ConnectionString
		{
			get
			{ 
				return _connectionString; 
			}
			
			set
			{ 
				this._connectionString = value; 
			}
		} 
		
		#endregion
		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="ArticuloComposicionSCRAPProviderBaseCore"/> class.
		///</summary>
		public ArticuloComposicionSCRAPProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
			
		#endregion 
		
		#region Get By Index Functions	
		
		/// <summary>
		///    Gets ArticuloComposicionSCRAP objects from the datasource by SqlDatabase using a parameter list.
		/// </summary>
		///  <returns>Returns a  TList of ArticuloComposicionSCRAP objects</returns>
		public override TList<ArticuloComposicionSCRAP> GetAll(TransactionManager transactionManager)
		{
			// Each call builds a new database object from the stored connection string. Changing
			// ConnectionString therefore takes effect on the next call that does not go through a
			// transaction manager.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloComposicionSCRAP_Get_List");
			IDataReader reader = null;
			TList<ArticuloComposicionSCRAP> rows = new TList<ArticuloComposicionSCRAP>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager, the command runs on that manager's connection and
				// transaction. Without one, it runs through the database object.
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
				// Reader is still null if execution threw before returning a reader, so the check
				// avoids a NullReferenceException that would hide the original exception.
				if (reader!= null)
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
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>	
		public override bool Delete(TransactionManager transactionManager, ArticuloComposicionSCRAPKey key)
		{
			// Only the key's IdArticuloComposicionSCRAP is used.
			return Delete(transactionManager, key.IdArticuloComposicionSCRAP);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idArticuloComposicionSCRAP"> Key IdArticuloComposicionSCRAP.</param>
		/// <returns>Returns true if operation suceeded.</returns>	
		public bool Delete(long _idArticuloComposicionSCRAP)
		{
			return Delete(null, _idArticuloComposicionSCRAP);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticuloComposicionSCRAP"> Key IdArticuloComposicionSCRAP.</param>
		/// <returns>Returns true if operation suceeded.</returns>	
		public bool Delete(TransactionManager transactionManager, long _idArticuloComposicionSCRAP)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);


			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloComposicionSCRAP_Delete");

			database.AddInParameter(commandWrapper, "@IdArticuloComposicionSCRAP", DbType.Int64, _idArticuloComposicionSCRAP);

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

			
			// No affected row returns false. Any nonzero count, including one above 1, returns
			// true.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;

			#region GeneratedCode
				

			return Convert.ToBoolean(results);
			#endregion
		}
		#endregion
		
		#region Find By Unique Key Methods
		
		#region GetByIdSysArticulo
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_idSysArticulo">Key Filed IdSysArticulo</param>
		/// <returns>Returns a typed collection of ArticuloComposicionSCRAP objects.</returns>		
		public TList<ArticuloComposicionSCRAP> GetByIdSysArticulo(long _idSysArticulo)
		{
			// A null transaction manager runs the query outside any transaction.
			return GetByIdSysArticulo(null,_idSysArticulo);
		}
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo">Key Filed IdSysArticulo</param>
		/// <returns>Returns a typed collection of ArticuloComposicionSCRAP objects.</returns>
		public TList<ArticuloComposicionSCRAP> GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloComposicionSCRAP_GetByIdSysArticulo");
			
			TList<ArticuloComposicionSCRAP> rows = new TList<ArticuloComposicionSCRAP>();
			// Returns every composition row for the given article, so the result may hold any
			// number of rows, including none.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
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

		#region GetByIdSysArticuloSCRAP
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="_idSysArticuloSCRAP">Key Filed IdSysArticuloSCRAP</param>
		/// <returns>Returns a typed collection of ArticuloComposicionSCRAP objects.</returns>		
		public TList<ArticuloComposicionSCRAP> GetByIdSysArticuloSCRAP(long _idSysArticuloSCRAP)
		{
			return GetByIdSysArticuloSCRAP(null,_idSysArticuloSCRAP);
		}
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticuloSCRAP">Key Filed IdSysArticuloSCRAP</param>
		/// <returns>Returns a typed collection of ArticuloComposicionSCRAP objects.</returns>
		public TList<ArticuloComposicionSCRAP> GetByIdSysArticuloSCRAP(TransactionManager transactionManager, long _idSysArticuloSCRAP)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloComposicionSCRAP_GetByIdSysArticuloSCRAP");
			
			TList<ArticuloComposicionSCRAP> rows = new TList<ArticuloComposicionSCRAP>();
			// Returns every row that uses the given scrap article, so the result may hold any
			// number of rows, including none.
			database.AddInParameter(commandWrapper, "@IdSysArticuloSCRAP", DbType.Int64, _idSysArticuloSCRAP);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloSCRAP", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloSCRAP", rows));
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

		#region GetByIdArticuloComposicionSCRAP
		
		/// <summary>
		/// 	Returns an ArticuloComposicionSCRAP object from the DataSource based on its primary key(s).
		/// </summary>
		/// <param name="transactionManager"> The <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the row to get.</param>
		/// <returns>Returns an ArticuloComposicionSCRAP object.</returns>
		public override ArticuloComposicionSCRAP Get(TransactionManager transactionManager, ArticuloComposicionSCRAPKey key)
		{
			// A missing row gives null, not an exception.
			return GetByIdArticuloComposicionSCRAP(transactionManager, key.IdArticuloComposicionSCRAP );
		}
		
		/// <summary>
		/// 	Returns an ArticuloComposicionSCRAP object from the DataSource based on its primary key(s).
		/// </summary>
		/// <param name="transactionManager"> The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticuloComposicionSCRAP">IdArticuloComposicionSCRAP</param>
		/// <returns>Returns an ArticuloComposicionSCRAP object.</returns>
		public ArticuloComposicionSCRAP GetByIdArticuloComposicionSCRAP(TransactionManager transactionManager, long _idArticuloComposicionSCRAP)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloComposicionSCRAP_GetByIdArticuloComposicionSCRAP");

			TList<ArticuloComposicionSCRAP> rows = new TList<ArticuloComposicionSCRAP>();

			database.AddInParameter(commandWrapper, "@IdArticuloComposicionSCRAP", DbType.Int64, _idArticuloComposicionSCRAP);


			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloComposicionSCRAP", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloComposicionSCRAP",rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// The key is expected to be unique. No row gives null and exactly one row gives that
			// entity, but two or more rows raise a DataException instead of silently choosing one.
			if (rows.Count == 1) {
				return rows[0];
			}
			else if (rows.Count == 0) {
				return null;
			}
			else {
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// 	Fill the <see cref="TList<ArticuloComposicionSCRAP>"/> with the values from the DataReader.
		/// </summary>
		/// <param name="rows">The collection to be filled.</param>
		/// <param name="reader">The reader to read the values from.</param>
		/// <returns>Returns the ArticuloComposicionSCRAP values.</returns>
		public static TList<ArticuloComposicionSCRAP> Fill(IDataReader reader, TList<ArticuloComposicionSCRAP> rows)
		{
			// Custom fields are looked up once per fill, not once per row. When null, only the
			// four fixed columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ArticuloComposicionSCRAP));
			
			// turn off list-changed notifications while loading from DB
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				ArticuloComposicionSCRAP c = new ArticuloComposicionSCRAP();
				// Entity events stay off while values are assigned, and AcceptChanges runs before
				// they are switched back on. This way every loaded row starts out unchanged rather
				// than marked as edited.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure's result must list
				// IdArticuloComposicionSCRAP, IdSysArticulo, IdSysArticuloSCRAP and
				// PesoArticuloSCRAP in that order. Each cast throws InvalidCastException on a NULL
				// or on any other type, for example an int column where Int64 is expected.
				c.IdArticuloComposicionSCRAP = (System.Int64)reader[0];
				c.OriginalIdArticuloComposicionSCRAP = c.IdArticuloComposicionSCRAP;
				c.IdSysArticulo = (System.Int64)reader[1];
				c.IdSysArticuloSCRAP = (System.Int64)reader[2];
				c.PesoArticuloSCRAP = (System.Decimal)reader[3];
			
				// Loading custom fields
				if (customFields != null)
				{
					foreach (LineaTabla customField in customFields)
					{
						// Each custom field needs a result column of the same name, because
						// GetOrdinal throws IndexOutOfRangeException when no such column exists.
						// The value is stored as read, so a database NULL arrives as DBNull.Value,
						// not null.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				
								
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			// turn on list-changed notifications
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="ArticuloComposicionSCRAP"/> object with the values from the DataReader.
		/// </summary>
		/// <param name="reader">The reader to read the values from.</param>
		/// <param name="entity">The ArticuloComposicionSCRAP object to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, ArticuloComposicionSCRAP entity)
		{
			// With no row to read, the entity is left as it was and AcceptChanges is not called.
			if (!reader.Read())
			{
				return;
			}

			entity.IdArticuloComposicionSCRAP = (System.Int64)reader[0];
			// The original key is taken by column name here, while the other values are taken by
			// position, so the result set must also contain a column named
			// IdArticuloComposicionSCRAP.
			entity.OriginalIdArticuloComposicionSCRAP = (System.Int64)reader["IdArticuloComposicionSCRAP"];
			entity.IdSysArticulo = (System.Int64)reader[1];
			entity.IdSysArticuloSCRAP = (System.Int64)reader[2];
			entity.PesoArticuloSCRAP = (System.Decimal)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="ArticuloComposicionSCRAP"/> object with the values from the DataSet.
		/// </summary>
		/// <param name="dataSet">The DataSet to read the values from.</param>
		/// <param name="entity">The ArticuloComposicionSCRAP object to be refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, ArticuloComposicionSCRAP entity)
		{
			// Reads only the first row of the first table. An empty result throws
			// IndexOutOfRangeException, unlike the reader overload, which returns quietly when
			// there is no row.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdArticuloComposicionSCRAP = (System.Int64)dataRow["IdArticuloComposicionSCRAP"];
			entity.OriginalIdArticuloComposicionSCRAP = (System.Int64)dataRow["IdArticuloComposicionSCRAP"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.IdSysArticuloSCRAP = (System.Int64)dataRow["IdSysArticuloSCRAP"];
			entity.PesoArticuloSCRAP = (System.Decimal)dataRow["PesoArticuloSCRAP"];
			entity.AcceptChanges();
		}
		#endregion
	
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="ArticuloComposicionSCRAP"/> object to load.</param>
		/// <param name="deep">Boolean flag to indicate whether to deep load whole object graph.</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType.IncludeChildren"/>: When implemented in a loading class, it will recursively load the all the Reference Properties (TEntity) and Collection Properties (TList&lt;TEntity&gt;) for the current object graph, and each iteration is dependent on the value of the "deep" parameter. ie. IncludeChildren(Categories{true}->Products, Products{false}->Categories) - load the child Products (TList&lt;Product&gt;), but don't load the the child Categories recursively
		/// <see cref="DeepLoadType.IncludeChildren"/>: When implemented in a loading class, it will recursively load the all the Reference Properties (TEntity) and Collection Properties (TList&lt;TEntity&gt;) for the current object graph, and each iteration is dependent on the "depth" setting for the Type. ie. IncludeChildren(Categories{true}->Products->OrderDetails, Products{false}->Categories->Products) - load the child Products (TList&lt;Product&gt;), each child Product should load it's referenced Products entities one level deep and load each Products non-reference collection property eg. Other child collection entities.
		/// <see cref="DeepLoadType.IncludeChildren"/>: When implemented in a loading class, it will load the current object graph and ignore the specified '<c>Type</c>'.
		/// <see cref="DeepLoadType.IncludeChildren"/>: When implemented in a loading class, it will load the current object graph and ignore the specified collection of Types (<c>params Type[] types</c>). 
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ArticuloComposicionSCRAP entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
		
				
			#region IdSysArticuloSource
			// The link is loaded only if the session allows this property and it is still null, so
			// a source that is already set is never overwritten or reloaded.
			if (CanDeepLoad(entity, "Articulos|IdSysArticuloSource", deepLoadType, innerList) && entity.IdSysArticuloSource == null)
			{
				// When no matching Articulos row exists, the lookup leaves the source null, and
				// the recursive load below is skipped.
				entity.IdSysArticuloSource = DataRepository.ArticulosProvider.GetByIdSysObject(transactionManager, entity.IdSysArticulo);
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					// SkipChildren is set only for the nested call and then cleared. If the nested
					// DeepLoad throws, it stays set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysArticuloSCRAPSource
			if (CanDeepLoad(entity, "Articulos|IdSysArticuloSCRAPSource", deepLoadType, innerList) && entity.IdSysArticuloSCRAPSource == null)
			{
				entity.IdSysArticuloSCRAPSource = DataRepository.ArticulosProvider.GetByIdSysObject(transactionManager, entity.IdSysArticuloSCRAP);
				
				if (deep && entity.IdSysArticuloSCRAPSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdSysArticuloSCRAPSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			
			// Load properties
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			// The dictionary is created empty, so this loop never runs here.
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke( pair.Value as object[] );
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find Methods
		
		///<summary>
		/// Find rows in the database that matches the parameters and orderby specified in the IFilterParameterCollection.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="parameters">IFilterParameterCollection containing the parameters to use for filtering.</param>
		///<param name="orderBy"> A string containing the OrderBy query. ie) "FirstName ASC, LastName DESC".</param>
		///<returns><see cref="TList<ArticuloComposicionSCRAP>"/> class.</returns>
		public override TList<ArticuloComposicionSCRAP> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{		
		
			SqlFilterParameterCollection SqlParams;
			if (parameters == null) 
			{
				// A null parameter collection becomes an empty one, so the dynamic search runs
				// without filter values.
				SqlParams = new SqlFilterParameterCollection();			
			}
			else 
			{
				SqlParams = parameters.GetParameters();			
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the column type, the filter parameters and the
			// orderBy string. Every parameter added below must match a name that the builder put
			// into that text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloComposicionSCRAP_Find_Dynamic", typeof(ArticuloComposicionSCRAPColumn), SqlParams, orderBy);
			
			for (int i = 0; i < SqlParams.Count; i++)
			{
				SqlFilterParameter param = SqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
	
			TList<ArticuloComposicionSCRAP> rows = new TList<ArticuloComposicionSCRAP>();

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
		
		#region Insert Methods
		
		/// <summary>
		///    Performs a bulk SqlBulkCopy import into the underlying database table using the 
		///    values from all non-null ArticuloComposicionSCRAP properties.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="List"/> of <see cref="ArticuloComposicionSCRAP"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<ArticuloComposicionSCRAP> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A bulk copy started inside an open transaction has to use that transaction's own
			// connection and transaction. If the manager is null or not open, the copy opens its
			// own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Can't use any other options but default if using SqlTransaction
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy, so a
				// constraint violation fails the whole WriteToServer call.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// default UseInternalTransaction, which is the command level transaction or default option
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// We allow the entire bulk insert to be processed
			// This can have potential routine and constraint problems (ie duplicate primary keys in different columns)
			bulkCopy.BulkCopyTimeout = 360;
			
			
			// ArticuloComposicionSCRAP
			bulkCopy.DestinationTableName = "ArticuloComposicionSCRAP";
		
			// Create a DataTable to hold our data values
			DataTable dt = new DataTable();
		
			// Setup column mappings
            DataColumn c;
            
			// The DataTable column names must match the ColumnMappings entries below, and also the
			// destination table's column names. The key column is copied from the entity, so every
			// Added entity needs its key set before this call.
			c = dt.Columns.Add("IdArticuloComposicionSCRAP", typeof(System.Int64));
			c.AllowDBNull = false;
			
			c = dt.Columns.Add("IdSysArticulo", typeof(System.Int64));
			c.AllowDBNull = false;
			
			c = dt.Columns.Add("IdSysArticuloSCRAP", typeof(System.Int64));
			c.AllowDBNull = false;
			
			c = dt.Columns.Add("PesoArticuloSCRAP", typeof(System.Decimal));
			c.AllowDBNull = false;
			
			

			bulkCopy.ColumnMappings.Add("IdArticuloComposicionSCRAP", "IdArticuloComposicionSCRAP" );
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo" );
			bulkCopy.ColumnMappings.Add("IdSysArticuloSCRAP", "IdSysArticuloSCRAP" );
			bulkCopy.ColumnMappings.Add("PesoArticuloSCRAP", "PesoArticuloSCRAP" );
			
			foreach (ArticuloComposicionSCRAP entity in entities)
			{
				// Only entities in the Added state are copied. Rows that are unchanged, modified
				// or deleted are skipped here, and AcceptChanges is not called on them afterwards.
				if (entity.EntityState != EntityState.Added) continue;
				// Create a new row
				DataRow row = dt.NewRow();
			
				row["IdArticuloComposicionSCRAP"] = entity.IdArticuloComposicionSCRAP;
				row["IdSysArticulo"] = entity.IdSysArticulo;
				row["IdSysArticuloSCRAP"] = entity.IdSysArticuloSCRAP;
				row["PesoArticuloSCRAP"] = entity.PesoArticuloSCRAP;

				
				
				// Add the row to the DataRowCollection
				dt.Rows.Add(row);
			}

			// Perform the BulkCopy import
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Runs only after WriteToServer returns. If the copy throws, every entity stays in the
			// Added state, so the same list can be sent again.
			foreach (ArticuloComposicionSCRAP entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdArticuloComposicionSCRAP = entity.IdArticuloComposicionSCRAP;
					entity.AcceptChanges();
				}
			}
		}
		
		/// <summary>
		///    Inserts an ArticuloComposicionSCRAP object into the database using a stored procedure.
		/// </summary>
		public override bool Insert(TransactionManager transactionManager, ArticuloComposicionSCRAP entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloComposicionSCRAP_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdArticuloComposicionSCRAP", DbType.Int64, entity.IdArticuloComposicionSCRAP);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@IdSysArticuloSCRAP", DbType.Int64, entity.IdSysArticuloSCRAP);
			database.AddInParameter(commandWrapper, "@PesoArticuloSCRAP", DbType.Decimal, entity.PesoArticuloSCRAP);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ArticuloComposicionSCRAP));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Every custom field becomes a parameter named "@" plus the field name, so the
					// insert and update procedures must declare a parameter of exactly that name.
					// The DbType comes from the field's IdCampoSource.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			
			// Once the insert has run, the current key becomes the original key, so a later Update
			// can locate the row by it. AcceptChanges then clears the entity's changed state.
			entity.OriginalIdArticuloComposicionSCRAP = entity.IdArticuloComposicionSCRAP;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
	
			// True whenever the procedure reports at least one affected row. If the count is 0,
			// for example when the procedure suppresses row counts, the result is false even
			// though no exception was raised.
			return Convert.ToBoolean(results);
		}	
		
		#endregion
					
		#region Update Methods
		
		///<summary>
		/// Updates an existing row in the DataSource.
		///</summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">ArticuloComposicionSCRAP object to update. It must have a valid Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, ArticuloComposicionSCRAP entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ArticuloComposicionSCRAP_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdArticuloComposicionSCRAP", DbType.Int64, entity.IdArticuloComposicionSCRAP);
			// The original key is sent next to the current one, so the procedure can find the row
			// even if the key itself was changed. Both values become equal again after the update.
			database.AddInParameter(commandWrapper, "@OriginalIdArticuloComposicionSCRAP", DbType.Int64, entity.OriginalIdArticuloComposicionSCRAP);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@IdSysArticuloSCRAP", DbType.Int64, entity.IdSysArticuloSCRAP);
			database.AddInParameter(commandWrapper, "@PesoArticuloSCRAP", DbType.Decimal, entity.PesoArticuloSCRAP);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ArticuloComposicionSCRAP));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			
			// Runs whatever the affected-row count is. The entity is marked unchanged even when
			// the update touched no row, and the return value is the only sign of that.
			entity.OriginalIdArticuloComposicionSCRAP = entity.IdArticuloComposicionSCRAP;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
	
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion	
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the ArticuloComposicionSCRAP object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="deepSaveType">An enumeration value of type <see cref="DeepSaveType"/> specifying which objects to save.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ArticuloComposicionSCRAP entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			bool result = true;
		
			#region IdSysArticuloSource
			// Each linked article is saved first, and its IdSysObject is then copied into the
			// foreign key. This gives a newly created article a key before the row referencing it
			// is written.
			if (CanDeepSave(entity, "Articulos|IdSysArticuloSource", deepSaveType, innerList) && entity.IdSysArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysObject;
			}
			#endregion 
			
			#region IdSysArticuloSCRAPSource
			if (CanDeepSave(entity, "Articulos|IdSysArticuloSCRAPSource", deepSaveType, innerList) && entity.IdSysArticuloSCRAPSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdSysArticuloSCRAPSource);
				entity.IdSysArticuloSCRAP = entity.IdSysArticuloSCRAPSource.IdSysObject;
			}
			#endregion 
			
			// Rows not being deleted are saved after their parents and before any child handlers.
			// Deleted rows are saved last, after the children, so dependents are dealt with before
			// this row is removed.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Save properties
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			deepHandles = null;
			
			return result;
		}
	
		#endregion
	} // end class
} // end namespace
