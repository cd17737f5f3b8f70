using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Xml.XPath;
using System.Collections.Generic;

using System.Collections.ObjectModel;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaGrupoPaisProviderBase"/> implementation.
	/// It exposes methods to retrieve data and make deep loads.
	///</summary>
	public class LineaGrupoPaisProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaGrupoPais, Obvobex.Altrix.Model.LineaGrupoPaisKey>
	{
		#region Custom Methods
		
		private string _connectionString;
		/// <summary>
		/// The connection string is stored as given, and every call opens its database access from
		/// it, unless a transaction manager supplies its own connection.
		/// </summary>
		public LineaGrupoPaisProviderBaseCore(string connectionString) {
			this._connectionString = connectionString;
		}
		
		public string ConnectionString
		{
			get { return _connectionString; }
			// A new value applies to calls made afterwards; commands that are already running keep
			// the connection they opened.
			set {_connectionString = value; }
		}
		
		#endregion
		
		#region Get Methods

		///<summary>
		///	Gets All rows from the DataSource.
		///</summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of LineaGrupoPais objects.</returns>
		public override TList<LineaGrupoPais> GetAll(TransactionManager transactionManager)
		{
		SqlDatabase database = new SqlDatabase(this._connectionString);
		// The provider reads its rows through this stored procedure; its result columns must match
		// the ordinals that Fill expects.
		DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPais_Get_List");
		
		IDataReader reader = null;
		TList<LineaGrupoPais> rows = new TList<LineaGrupoPais>();
			try
			{
				// OnDataRequesting receives the empty result list before execution, and
				// OnDataRequested receives the same list after Fill, so handlers can inspect or
				// change it.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", (IList)rows));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", (IList)rows));
			}
			finally
			{
				// The reader is closed even when execution or Fill throws. A null reader means
				// execution failed before a reader was created.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null; // detach the command from its parameters
			}
				
			return rows;
		}
		
				
		public override bool Delete(TransactionManager transactionManager, LineaGrupoPaisKey key)
		{
			// The composite key is split into its two parts for the stored procedure.
			return Delete(transactionManager, key.IdGrupoPais, key.IdPais);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	
		/// 	Using this method, the "deep save" functionality is enabled, meaning that
		/// 	it will also update any life class instance properties that extend the 
		/// 	entity provided, for the full graph hierarchy.
		/// </remarks>
		/// <param name="_idGrupoPais">. Primary Key.</param>
		/// <param name="_idPais">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Int32 _idGrupoPais, String _idPais)
		{
			return Delete(null, _idGrupoPais, _idPais);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	
		/// 	Using this method, the "deep save" functionality is enabled, meaning that
		/// 	it will also update any life class instance properties that extend the 
		/// 	entity provided, for the full graph hierarchy.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoPais">. Primary Key.</param>
		/// <param name="_idPais">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(TransactionManager transactionManager, Int32 _idGrupoPais, String _idPais)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPais_Delete");
		
			// Both parts of the composite key are required to identify the single link row to
			// delete.
			database.AddInParameter(commandWrapper, "@IdGrupoPais", DbType.Int32, _idGrupoPais);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			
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
			// A delete that touches no rows reports false rather than raising an error, so callers
			// cannot tell a missing key apart from a key that was already removed.
			if (results == 0) {return false;}
			
			commandWrapper = null;
			// Any non-zero affected-row count converts to true.
			return Convert.ToBoolean(results);
			

		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdGrupoPais index.
		/// </summary>
		/// <param name="_idGrupoPais"></param>
		/// <returns>Returns a typed collection of LineaGrupoPais objects.</returns>
		public TList<LineaGrupoPais> GetByIdGrupoPais(Int32 _idGrupoPais)
		{
			return GetByIdGrupoPais(null, _idGrupoPais);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdGrupoPais index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoPais"></param>
		/// <returns>Returns a typed collection of LineaGrupoPais objects.</returns>
		public TList<LineaGrupoPais> GetByIdGrupoPais(TransactionManager transactionManager, Int32 _idGrupoPais)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPais_GetByIdGrupoPais");
			TList<LineaGrupoPais> rows = new TList<LineaGrupoPais>();
				
			database.AddInParameter(commandWrapper, "@IdGrupoPais", DbType.Int32, _idGrupoPais);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoPais", (IList)rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoPais", (IList)rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null; // detach the command from its parameters
			}
				
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdPais index.
		/// </summary>
		/// <param name="_idPais"></param>
		/// <returns>Returns a typed collection of LineaGrupoPais objects.</returns>
		public TList<LineaGrupoPais> GetByIdPais(String _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdPais index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPais"></param>
		/// <returns>Returns a typed collection of LineaGrupoPais objects.</returns>
		public TList<LineaGrupoPais> GetByIdPais(TransactionManager transactionManager, String _idPais)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPais_GetByIdPais");
			TList<LineaGrupoPais> rows = new TList<LineaGrupoPais>();
				
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", (IList)rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", (IList)rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null; // detach the command from its parameters
			}
				
			return rows;
		}
		
		
		public override LineaGrupoPais Get(TransactionManager transactionManager, LineaGrupoPaisKey key)
		{
			return GetByIdGrupoPaisIdPais(transactionManager, key.IdGrupoPais, key.IdPais );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Linea_Grupo_Empresa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idGrupoPais"></param>
		/// <param name="_idPais"></param>
		/// <returns>Returns an instance of <see cref="LineaGrupoPais"/> class.</returns>
		public LineaGrupoPais GetByIdGrupoPaisIdPais(TransactionManager transactionManager, Int32 _idGrupoPais, String _idPais)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPais_GetByIdGrupoPaisIdPais");
			TList<LineaGrupoPais> rows = new TList<LineaGrupoPais>();
			
			database.AddInParameter(commandWrapper, "@IdGrupoPais", DbType.Int32, _idGrupoPais);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoPaisIdPais", (IList)rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoPaisIdPais", (IList)rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null; // detach the command from its parameters
			}
			
			// The composite key must match at most one row. Zero rows gives null, and more than
			// one raises a DataException instead of silently picking one.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");

		}
		
		
		#endregion

		#region Fill DataReader

		/// <summary>
		/// Fill a TList&lt;LineaGrupoPais&gt; From a DataReader
		/// </summary>
		public static TList<LineaGrupoPais> Fill(IDataReader reader, TList<LineaGrupoPais> rows)
		{
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaGrupoPais));
			// List-change notifications stay off while rows are added so that bound consumers get
			// no event per row; they are switched back on only after the reader is drained.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				LineaGrupoPais c = new LineaGrupoPais();
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedures feeding this method must
				// return IdPais at ordinal 0 and IdGrupoPais at ordinal 1. A DBNull in either
				// column would fail the cast, because both keys are non-nullable.
				c.IdPais = (System.String)reader[0];
				// The Original key values mirror the loaded keys so that a later Update can find
				// the row even after the caller changes IdPais or IdGrupoPais.
				c.OriginalIdPais = c.IdPais;
				c.IdGrupoPais = (System.Int32)reader[1];
				c.OriginalIdGrupoPais = c.IdGrupoPais;
				
				if (customFields != null)
				{
					// Custom fields are looked up by column name, so every configured field must
					// be present in each result set read through Fill; GetOrdinal throws when a
					// named column is missing.
					foreach(LineaTabla lt in customFields)
					{
						(c.CustomFields)[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				
				// AcceptChanges runs while entity events are still suppressed, so a freshly loaded
				// row starts out unchanged and raises no change events for the values just
				// assigned.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
			
		/// <summary>
		/// Refreshes the <see cref="LineaGrupoPais"/> object from the <see cref="DataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read the fields from.</param>
		/// <param name="entity">The <see cref="LineaGrupoPais"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, LineaGrupoPais entity)
		{					
		    // When the reader has no row, the entity is left untouched and no exception is raised.
		    if (!reader.Read())
            {
                return;
            }
			entity.IdPais = (System.String)reader[0];
			// The key is read both by ordinal and by column name, so the result must have the key
			// columns at ordinals 0 and 1 and also carry them under these names.
			entity.OriginalIdPais = (System.String)reader["IdPais"];
			entity.IdGrupoPais = (System.Int32)reader[1];
			entity.OriginalIdGrupoPais = (System.Int32)reader["IdGrupoPais"];
					
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaGrupoPais"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read the fields from.</param>
		/// <param name="entity">The <see cref="LineaGrupoPais"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, LineaGrupoPais entity)
		{				
			// Only the first row of the first table is used. An empty table makes Rows[0] throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPais = (System.String)dataRow["IdPais"];
			entity.OriginalIdPais = (System.String)dataRow["IdPais"];
			entity.IdGrupoPais = (System.Int32)dataRow["IdGrupoPais"];
			entity.OriginalIdGrupoPais = (System.Int32)dataRow["IdGrupoPais"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// 
		/// Use this method to override the functionality of associated objects
		/// to load and how to load them
		/// 
		/// Important Note: SqlDeepLoad or WsDeepLoad is the main default implementation.
		/// This is the only Nth Level implementation.
		/// Recommend that for all other provider types use this default implementation.
		/// When structuring your code you can override the actual DeepLoad
		/// methods to work with your specific needs.
		/// 
		/// Use the <see cref="EntityBase.LoadAll"/> property to load all child collections one level deep.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="LineaGrupoPais"/> object to load.</param>
		/// <param name="deep">Boolean. True = Load the the object with its all its deep child associations; False = No deep load.</param>
		/// <param name="deepLoadType">Enumeration used to load entity with....</param>
		/// <param name="childTypes">LineaGrupoPais Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">Collection of all objects currently loaded in the object graph</param>
		public override void DeepLoad(TransactionManager transactionManager, LineaGrupoPais entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers may pass the result of a lookup that found
			// nothing.
			if (entity == null)
				return;

			#region GrupoPaisIdGrupoPaisSource	- FK_Linea_Grupo_Empresa_GrupoPais
			// The parent group is fetched only when it has not been loaded yet. The
			// IdGrupoPaisSource null check also keeps an already attached instance from being
			// replaced.
			if (CanDeepLoad(entity, "GrupoPais|IdGrupoPaisSource", deepLoadType, innerList) && entity.IdGrupoPaisSource == null)
			{
				entity.IdGrupoPaisSource = DataRepository.GrupoPaisProvider.GetByIdGrupoPais(transactionManager, entity.IdGrupoPais);
				
				if (deep && entity.IdGrupoPaisSource != null)
				{
					// SkipChildren is set for the duration of the recursive call and then cleared
					// again, so loading the parent does not fan out into its child collections. It
					// must be cleared afterwards, or later loads in the same session would skip
					// their children too.
					innerList.SkipChildren = true;
					DataRepository.GrupoPaisProvider.DeepLoad(transactionManager, entity.IdGrupoPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region PaisIdPaisSource	- FK_Linea_Grupo_Empresa_Paises
			// The same rule applies to the country: it is loaded through IdPais only when
			// CanDeepLoad allows it and IdPaisSource is still null.
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) && entity.IdPaisSource == null)
			{
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais);
				
				if (deep && entity.IdPaisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region CloneGeneratedEntityProperty - CHILD

			
			Dictionary<string, KeyValuePair<Delegate, object>> childEventHandlers = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach(KeyValuePair<Delegate, object> de in childEventHandlers.Values)
			{
				de.Key.DynamicInvoke((object[])de.Value);
			}

			childEventHandlers = null;
			
			#endregion
		}
		#endregion

		#region Find Methods
		
		/// <summary>
		/// Finds rows that match the filter. 
		/// </summary>
		/// <param name="parameters">Query Parameters</param>
		/// <param name="orderBy">Order by clause</param>
		/// <returns>Returns a typed collection of LineaGrupoPais objects.</returns>
		public override TList<LineaGrupoPais> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			
			SqlFilterParameterCollection SqlParams = null;
			// A null filter collection is treated as an empty one, so Find then runs the dynamic
			// procedure with no filter parameters.
			if (parameters == null)
			{
				SqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				SqlParams = parameters.GetParameters();
			}
			

			SqlDatabase database = new SqlDatabase(this._connectionString);
			// The command text is built from the filter and orderBy against the
			// LineaGrupoPaisColumn set. The filter values themselves are bound as parameters in
			// the loop below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPais_Find_Dynamic", typeof(LineaGrupoPaisColumn), SqlParams, orderBy);

			//DBParameter
			foreach (SqlFilterParameter Param in SqlParams)
			{
				database.AddInParameter(commandWrapper, Param.Name, Param.DbType, Param.GetValue());
			}
			TList<LineaGrupoPais> rows = new TList<LineaGrupoPais>();
			IDataReader reader = null;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", (IList)rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", (IList)rows));
				
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null; // detach the command from its parameters
			}
			return rows;
		}

		#endregion

		#region BulkInsert Method
		
		/// <summary>
		/// Bulk Insert all rows specified.
		/// For performance and concurrency reaons, always insert many rows in a batch, 
		/// rather than calling <see cref="Insert(TransactionManager, LineaGrupoPais)"/> multiple times. 
		/// This insert many rows with a single call to the server.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList&lt;LineaGrupoPais&gt; of LineaGrupoPais entities to persist.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaGrupoPais> entities)
		{
		
			// If the bulk insert is inside a transaction then write entities to the database.
			SqlBulkCopy bulkcopy = null;
			// When a transaction is open, the bulk copy uses its connection and transaction so the
			// rows commit or roll back together with the rest of the work. Otherwise SqlBulkCopy
			// opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection txConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints
				// during the copy. Rows pointing at a missing group or country are therefore
				// rejected rather than loaded.
				bulkcopy = new SqlBulkCopy(txConnection, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				bulkcopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is given in seconds, so 360 allows six minutes for the whole batch
			// before the copy is abandoned.
			bulkcopy.BulkCopyTimeout = 360;
			bulkcopy.DestinationTableName = "LineaGrupoPais";
			DataTable schemaTable = new DataTable();
			DataColumn dataColumn;
			
			// Create Column Schema -> maps to IdPais - PK, nvarchar, String
			dataColumn = schemaTable.Columns.Add("IdPais", typeof(System.String));
			dataColumn.AllowDBNull = false;
			
			// Create Column Schema -> maps to IdGrupoPais - PK, int, Int32
			dataColumn = schemaTable.Columns.Add("IdGrupoPais", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			

			// Set the ordinal positions in the source table
			bulkcopy.ColumnMappings.Add("IdPais", "IdPais");
			bulkcopy.ColumnMappings.Add("IdGrupoPais", "IdGrupoPais");

			
			// loop through the source table and add each column to the schema table
			foreach(LineaGrupoPais entity in entities)
			{
				// Only entities in the New state are copied. Changed or deleted entities in the
				// same list are skipped, and an empty list results in a copy of zero rows.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow schemaRow = schemaTable.NewRow();
					schemaRow["IdPais"] = entity.IdPais;
					schemaRow["IdGrupoPais"] = entity.IdGrupoPais;
				
					schemaTable.Rows.Add(schemaRow);
				}
			}
			
			// Bulk Insert into Temp Table
			try
			{
				bulkcopy.WriteToServer(schemaTable);
			}
			finally
			{
				bulkcopy.Close();
			}
			
			// accepts all changes after the insert transaction committed.
			foreach(LineaGrupoPais entity in entities)
			{
				// AcceptChanges runs only after WriteToServer returns. If the copy throws, the
				// entities stay New and can be retried; if it succeeds, a second BulkInsert of the
				// same list copies nothing.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdGrupoPais = entity.IdGrupoPais;
					entity.OriginalIdPais = entity.IdPais;
					entity.AcceptChanges();
				}
			}
		}		

		#endregion
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a LineaGrupoPais object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="LineaGrupoPais"/> object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, LineaGrupoPais entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPais_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
			
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@IdGrupoPais", DbType.Int32, entity.IdGrupoPais);
			
			// The custom fields are looked up again on every call, so changes to the configured
			// field list apply to the next insert.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaGrupoPais));
			if (customFields != null)
			{
				foreach(LineaTabla lt in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name. The
					// stored procedure therefore has to declare a matching parameter for every
					// configured field, or the call fails.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), (entity.CustomFields)[lt.Campo]);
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
			
			// The Original keys are set to the inserted values so that an Update right after the
			// Insert can locate this row.
			entity.OriginalIdGrupoPais = entity.IdGrupoPais;
			entity.OriginalIdPais = entity.IdPais;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
			
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update Methods

		/// <summary>
		/// 	Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="LineaGrupoPais"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, LineaGrupoPais entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaGrupoPais_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));
			
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			// Both the new and the original key values are sent. The procedure can then locate the
			// existing row by its old key and write the new one, which matters because both
			// columns are part of the primary key.
			database.AddInParameter(commandWrapper, "@OriginalIdPais", DbType.String, entity.OriginalIdPais);
			database.AddInParameter(commandWrapper, "@IdGrupoPais", DbType.Int32, entity.IdGrupoPais);
			database.AddInParameter(commandWrapper, "@OriginalIdGrupoPais", DbType.Int32, entity.OriginalIdGrupoPais);
			
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaGrupoPais));
			if (customFields != null)
			{
				foreach(LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), (entity.CustomFields)[lt.Campo]);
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
			
			// Once the statement has run, the current keys become the originals, so a second
			// Update targets the row by its new key. This happens even when no row was affected.
			entity.OriginalIdPais = entity.IdPais;
			entity.OriginalIdGrupoPais = entity.IdGrupoPais;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the LineaGrupoPais object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// 
		/// Use this method to override the functionality of associated objects
		/// to save and how to save them
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="LineaGrupoPais"/> instance.</param>
		/// <param name="deepSaveType">Enumeration used to load entity with....</param>
		/// <param name="childTypes">LineaGrupoPais Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A Hashtable of child types that do not want to be Deep Saved.</param>
		public override bool DeepSave(TransactionManager transactionManager, LineaGrupoPais entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is reported as not saved, without raising an error.
			if (entity == null)
				return false;
				
			
			#region GrupoPaisIdGrupoPaisSource
			// The group is saved before the root entity, and its IdGrupoPais is copied back, so
			// the link row stores the key the parent holds after its own save.
			if (CanDeepSave(entity, "GrupoPais|IdGrupoPaisSource", deepSaveType, innerList) && entity.IdGrupoPaisSource != null)
			{
				DataRepository.GrupoPaisProvider.Save(transactionManager, entity.IdGrupoPaisSource);
				entity.IdGrupoPais = entity.IdGrupoPaisSource.IdGrupoPais;
			}
			#endregion 
			
			#region PaisIdPaisSource			
		// The country is likewise saved first, and its IdPais becomes the link's key before the
		// root entity is written.
		if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) && entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion 
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			
			#region CloneGeneratedEntityProperty - CHILD

			
			Dictionary<string, KeyValuePair<Delegate, object>> childEventHandlers = new Dictionary<string, KeyValuePair<Delegate, object>>();

			foreach(KeyValuePair<Delegate, object> de in childEventHandlers.Values)
			{
				de.Key.DynamicInvoke((object[])de.Value);
			}

			// A deleted entity is not saved before the child step; it is saved only here, after
			// the related work has had its chance to run.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);  // resave to cleanup nested items
			
			childEventHandlers = null;
			
			#endregion
			
			// This method returns true whenever entity is not null; the return value does not
			// report the result of the individual saves.
			return true;
		}
		#endregion	
	} // end class
	
	#region LineaGrupoPaisFilterBuilder

	/// <summary>
	/// Represents a <see cref="SqlFilterBuilder{LineaGrupoPaisColumn}"/> specialized to work with the LineaGrupoPaisProvider.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaGrupoPaisFilterBuilder : SqlFilterBuilder<LineaGrupoPaisColumn>
	{
		/// <summary>
		/// Initializes a new instance of the LineaGrupoPaisFilterBuilder class.
		/// </summary>
		public LineaGrupoPaisFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the LineaGrupoPaisFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public LineaGrupoPaisFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the LineaGrupoPaisFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public LineaGrupoPaisFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	#endregion
	
	#region LineaGrupoPaisParameterBuilder
	
	/// <summary>
	/// Represents a <see cref="ParameterizedSqlFilterBuilder{LineaGrupoPaisColumn}"/> specialized to work with the LineaGrupoPaisProvider.
	/// </summary>
	[CLSCompliant(true)]
	public class LineaGrupoPaisParameterBuilder : ParameterizedSqlFilterBuilder<LineaGrupoPaisColumn>
	{
		/// <summary>
		/// Initializes a new instance of the LineaGrupoPaisParameterBuilder class.
		/// </summary>
		public LineaGrupoPaisParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the LineaGrupoPaisParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		public LineaGrupoPaisParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the LineaGrupoPaisParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">Specifies whether to create case-insensitive statements.</param>
		/// <param name="useAnd">Specifies whether to combine statements using AND or OR.</param>
		public LineaGrupoPaisParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	#endregion	
} // end namespace
