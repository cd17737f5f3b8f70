using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PlantillaAnaliticaArticuloProviderBase"/> implementation. It exposes predefined, overloaded
	/// versions of all related methods found in the <see cref="IPlantillaAnaliticaArticuloProvider"/> class.
	///</summary>
	public class PlantillaAnaliticaArticuloProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo, Obvobex.Altrix.Model.PlantillaAnaliticaArticuloKey>
	{
		/// <summary>
		/// Each method opens its own SqlDatabase from this string, so changing it affects only
		/// calls that start afterwards.
		/// </summary>
		private string _connectionString;

		#region Constructor
		public PlantillaAnaliticaArticuloProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion

		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#region Get from Many To Many Relationship Functions
		#endregion
		#region GetAll

		/// <summary>
		///		Gets All PlantillaAnaliticaArticulo objects.
		/// </summary>
		/// <returns>A <see cref="TList&lt;PlantillaAnaliticaArticulo&gt;"/> class.</returns>
		public override TList<PlantillaAnaliticaArticulo> GetAll(TransactionManager transactionManager)
		{
			// Without a transaction manager the reader runs on its own connection built from the
			// connection string; with one it runs inside that transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnaliticaArticulo_Get_List");
			IDataReader reader = null;
			var returnList = new TList<PlantillaAnaliticaArticulo>();
			
			try
			{
				// Handlers receive the still-empty list before the query runs and the filled list
				// afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", returnList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill( reader, returnList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", returnList));
			}
			finally
			{
				// The reader is closed even when Fill throws, so no open reader is left on a
				// connection shared with a transaction.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return returnList;
		}

		#endregion

		#region Delete Methods

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, PlantillaAnaliticaArticuloKey key)
		{
			// The composite key is split into its two parts; the key must not be null or this
			// throws before any database call.
			return Delete(transactionManager, key.IdPlantillaAnalitica, key.IdArticulo);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="Delete(PlantillaAnaliticaArticuloKey key)"/> overload for tables 
		/// with a single Primary Key column.
		/// </remarks>
		/// <param name="_idPlantillaAnalitica">. Primary Key.</param>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idPlantillaAnalitica, System.String _idArticulo)
		{
			return Delete(null, _idPlantillaAnalitica, _idArticulo);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="Delete(TransactionManager transactionManager, PlantillaAnaliticaArticuloKey key)"/> overload for tables 
		/// with a single Primary Key column.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPlantillaAnalitica">. Primary Key.</param>
		/// <param name="_idArticulo">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idPlantillaAnalitica, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnaliticaArticulo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdPlantillaAnalitica", DbType.Int32, _idPlantillaAnalitica);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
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
			// Zero affected rows means no row matched both key values, so the method reports false
			// instead of failing.
			if (results == 0) 
			{
				return false;
			}
			commandWrapper = null;
			
			// Any nonzero row count maps to true, for example 1 gives true.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Foreign Key Functions

		/// <summary>
		/// Gets rows from the datasource based on the FK_PlantillaAnaliticaArticulo_Articulos key.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PlantillaAnaliticaArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> GetByIdArticulo(System.String _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}

		/// <summary>
		/// Gets rows from the datasource based on the FK_PlantillaAnaliticaArticulo_Articulos key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PlantillaAnaliticaArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnaliticaArticulo_GetByIdArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> returnValue = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo>();
			
			// A null article id is passed as is, so the result depends only on how the stored
			// procedure compares it.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", returnValue));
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

				Fill( reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", returnValue));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return returnValue;
		}
		
		#endregion
		
				
		#region Get By Foreign Key Functions

		/// <summary>
		/// Gets rows from the datasource based on the FK_PlantillaAnaliticaArticulo_PlantillaAnalitica key.
		/// </summary>
		/// <param name="_idPlantillaAnalitica"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PlantillaAnaliticaArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> GetByIdPlantillaAnalitica(System.Int32 _idPlantillaAnalitica)
		{
			return GetByIdPlantillaAnalitica(null, _idPlantillaAnalitica);
		}

		/// <summary>
		/// Gets rows from the datasource based on the FK_PlantillaAnaliticaArticulo_PlantillaAnalitica key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPlantillaAnalitica"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PlantillaAnaliticaArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> GetByIdPlantillaAnalitica(TransactionManager transactionManager, System.Int32 _idPlantillaAnalitica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnaliticaArticulo_GetByIdPlantillaAnalitica");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> returnValue = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo>();
			
			database.AddInParameter(commandWrapper, "@IdPlantillaAnalitica", DbType.Int32, _idPlantillaAnalitica);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlantillaAnalitica", returnValue));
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

				Fill( reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlantillaAnalitica", returnValue));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return returnValue;
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.PlantillaAnaliticaArticulo"/> class.</returns>
		public override Obvobex.Altrix.Model.PlantillaAnaliticaArticulo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PlantillaAnaliticaArticuloKey key)
		{
			// The key must not be null; lookup goes through the composite primary key.
			return GetByIdPlantillaAnaliticaIdArticulo(transactionManager, key.IdPlantillaAnalitica, key.IdArticulo);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the PK_PlantillaAnaliticaArticulo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPlantillaAnalitica"></param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.PlantillaAnaliticaArticulo"/> class.</returns>
		public Obvobex.Altrix.Model.PlantillaAnaliticaArticulo GetByIdPlantillaAnaliticaIdArticulo(TransactionManager transactionManager, System.Int32 _idPlantillaAnalitica, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnaliticaArticulo_GetByIdPlantillaAnaliticaIdArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> contentFillHelper = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo>();
			
			database.AddInParameter(commandWrapper, "@IdPlantillaAnalitica", DbType.Int32, _idPlantillaAnalitica);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlantillaAnaliticaIdArticulo", contentFillHelper));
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
				
				Fill( reader, contentFillHelper);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlantillaAnaliticaIdArticulo", contentFillHelper));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// One row returns the entity and no rows return null; more than one row means the key
			// was not unique in the result, and a DataException is thrown.
			if ( contentFillHelper.Count == 1 )
			{
				return contentFillHelper[0];
			}
			else if ( contentFillHelper.Count == 0 )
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
		/// Fill a TList&lt;PlantillaAnaliticaArticulo&gt; From a Datareader
		/// If entity has custom fields, this method will populate it.
		/// </summary>
		/// <param name="reader">IDataReader.</param>
		/// <param name="rows">The collection to fill.</param>
		public static TList<PlantillaAnaliticaArticulo> Fill(IDataReader reader, TList<PlantillaAnaliticaArticulo> rows)
		{
			//If entity has custom fields, get their definitions.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PlantillaAnaliticaArticulo));
			
			// turn off notifications
			rows.RaiseListChangedEvents = false;
			// Columns are read by position, so the stored procedure must return
			// IdPlantillaAnalitica first and IdArticulo second; a DBNull value in either throws on
			// the cast.
			while (reader.Read())
			{
				PlantillaAnaliticaArticulo entity = new PlantillaAnaliticaArticulo();
				// Events stay suppressed while fields are set so loading a row does not raise
				// change notifications.
				entity.SuppressEntityEvents = true;
				entity.IdPlantillaAnalitica = (System.Int32)reader[0];
				entity.OriginalIdPlantillaAnalitica = entity.IdPlantillaAnalitica;
				entity.IdArticulo = (System.String)reader[1];
				entity.OriginalIdArticulo = entity.IdArticulo;
				
				if (customFields != null)
				{
					foreach(LineaTabla obj in customFields)
					{
						// Every custom field must be a column in the result set, or GetOrdinal
						// throws for the missing name.
						entity.CustomFields[obj.Campo] = reader.GetValue(reader.GetOrdinal(obj.Campo));
					}
				}
				
				// AcceptChanges marks the loaded entity as unchanged, so a later Save does not
				// write it back.
				entity.AcceptChanges();
				
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}
			
			// turn on notifications
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="PlantillaAnaliticaArticulo"/> object with the <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader">IDataReader.</param>
		/// <param name="entity">The <see cref="PlantillaAnaliticaArticulo"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, PlantillaAnaliticaArticulo entity)
		{
			// An empty reader leaves the entity untouched without raising an error.
			if (!reader.Read()) return;
			
			entity.IdPlantillaAnalitica = (System.Int32)reader[0];
			// Current values are read by position and original values by column name, so both the
			// order and the names of the result columns must match.
			entity.OriginalIdPlantillaAnalitica = (System.Int32)reader["IdPlantillaAnalitica"];
			entity.IdArticulo = (System.String)reader[1];
			entity.OriginalIdArticulo = (System.String)reader["IdArticulo"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="PlantillaAnaliticaArticulo"/> object with the <see cref="DataSet"/> object.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> object.</param>
		/// <param name="entity">The <see cref="PlantillaAnaliticaArticulo"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, PlantillaAnaliticaArticulo entity)
		{
			// Only the first row of the first table is used; an empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPlantillaAnalitica = (System.Int32)dataRow["IdPlantillaAnalitica"];
			entity.OriginalIdPlantillaAnalitica = (System.Int32)dataRow["IdPlantillaAnalitica"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.OriginalIdArticulo = (System.String)dataRow["IdArticulo"];
			entity.AcceptChanges();
		}
		
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object.
		///	Note. that these collections will be
		///	loaded based on the DeepLoadType specified by the user. <see cref="DeepLoadType"/>.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="PlantillaAnaliticaArticulo"/> object to load.</param>
		/// <param name="deep">Boolean. A flag to determine the depth of loading the <see cref="IEntity"/> object.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, PlantillaAnaliticaArticulo entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region Articulos_FK_PlantillaAnaliticaArticulo_Articulos
			// The article is loaded only when it is not already attached, which keeps already
			// loaded sources in place and stops cycles in the graph.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);

				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren limits the recursive load to the related entity itself and is
					// reset right after the call.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region PlantillaAnalitica_FK_PlantillaAnaliticaArticulo_PlantillaAnalitica
			if (CanDeepLoad(entity, "PlantillaAnalitica|IdPlantillaAnaliticaSource", deepLoadType, innerList) 
				&& entity.IdPlantillaAnaliticaSource == null)
			{
				entity.IdPlantillaAnaliticaSource = DataRepository.PlantillaAnaliticaProvider.GetByIdPlantillaAnalitica(transactionManager, entity.IdPlantillaAnalitica);

				if (deep && entity.IdPlantillaAnaliticaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PlantillaAnaliticaProvider.DeepLoad(transactionManager, entity.IdPlantillaAnaliticaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
            // The dictionary is never filled, so this loop runs no handlers; this entity has no
            // child collections to load.
            System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();			
            foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
                pair.Key.DynamicInvoke((object[])pair.Value);
            }
            deepHandles = null;
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Gets a collection of PlantillaAnaliticaArticulo objects from the current DataSource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Dynamic filters to be applied. See <see cref="SqlFilterParameter"/> for more information.</param>
		/// <param name="orderBy">Dynamic sorting to be applied. Example "IdPlantillaAnalitica Desc, IdArticulo Asc", which sorts data by IdPlantillaAnalitica descending and then sorts by IdArticulo ascending. See <see cref="SqlFilterParameter"/> for more information.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PlantillaAnaliticaArticulo objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// get the parameters
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection becomes an empty one, so Find with no filters returns every
			// row.
			if ( parameters == null ) 
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else 
			{
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnaliticaArticulo_Find_Dynamic", typeof(PlantillaAnaliticaArticuloColumn), sqlParams, orderBy);
			
			SqlFilterParameter databaseParam;
			
			// add the parameters based on the bind variable
			for( int index = 0; index < sqlParams.Count; index ++ )
			{
				databaseParam = sqlParams[index];
				// Each filter value is bound as a parameter under the name the filter builder
				// produced, not inlined into the SQL text.
				database.AddInParameter(commandWrapper, databaseParam.Name, databaseParam.DbType, databaseParam.GetValue());
			}

			var returnValue = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaAnaliticaArticulo>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", returnValue));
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

				Fill(reader, returnValue);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", returnValue));
			}
			finally
			{
				if ( reader != null ) reader.Close();
				commandWrapper = null;
			}
			
			return returnValue;
		}
		
		#endregion
		
		#region BulkInsert
			
		/// <summary>
		/// Bulk inserts all rows in the collection using either a <see cref="DataTable" /> or <see cref="SqlBulkCopy" />.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of <see cref="PlantillaAnaliticaArticulo"/> entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<PlantillaAnaliticaArticulo> entities)
		{		
			SqlBulkCopy bulkCopy = null;
			
			// use the existing transaction
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;				
				// CheckConstraints makes the server enforce constraints during the copy, so a row
				// breaking a foreign key fails the batch.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "PlantillaAnaliticaArticulo";

			DataTable table = new DataTable();
			DataColumn column;
			
			column = table.Columns.Add("IdPlantillaAnalitica", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdArticulo", typeof(System.String));
			column.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdPlantillaAnalitica", "IdPlantillaAnalitica");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");

			// Only entities in Added state are copied; modified and deleted entities are ignored
			// here.
			foreach (PlantillaAnaliticaArticulo entity in entities)
			{	
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					row["IdPlantillaAnalitica"] = (System.Int32)entity.IdPlantillaAnalitica;
					row["IdArticulo"] = (System.String)entity.IdArticulo;
					
					table.Rows.Add(row);
				}
			}

			// Entities are marked unchanged only after WriteToServer succeeds; if it throws they
			// stay in Added state.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// reset
			foreach (PlantillaAnaliticaArticulo entity in entities)
			{	
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdArticulo = entity.IdArticulo;
					entity.OriginalIdPlantillaAnalitica = entity.IdPlantillaAnalitica;
					entity.AcceptChanges();
				}
			}
		}
		#endregion		

		#region Insert Methods

		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.PlantillaAnaliticaArticulo object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PlantillaAnaliticaArticulo object.</param>
		public override bool Insert(TransactionManager transactionManager, PlantillaAnaliticaArticulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnaliticaArticulo_Insert");

			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdPlantillaAnalitica", DbType.Int32, entity.IdPlantillaAnalitica);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			
			//If entity has custom fields, fill 'em!
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PlantillaAnaliticaArticulo));
			
			if (customFields != null)
			{
				foreach(LineaTabla obj in customFields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, so the
					// insert stored procedure must declare a matching parameter.
					database.AddInParameter(commandWrapper, "@" + obj.Campo, Utility.GetDbType(obj.IdCampoSource), entity.CustomFields[obj.Campo]);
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
			
			// refresh object
			entity.OriginalIdPlantillaAnalitica = entity.IdPlantillaAnalitica;
			entity.OriginalIdArticulo = entity.IdArticulo;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return System.Convert.ToBoolean(results);
		}			

		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Update an existing row in the datasource. Name will be the same as the PrimaryKeyFieldName if 
		/// it is a single primary key, and the view does have an Identity column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="PlantillaAnaliticaArticulo"/>.</param>
		/// <remarks>AcceptChanges is called upon successful completion</remarks>
		public override bool Update(TransactionManager transactionManager, PlantillaAnaliticaArticulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaAnaliticaArticulo_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdPlantillaAnalitica", DbType.Int32, entity.IdPlantillaAnalitica);
			// Both current and original keys are sent so the procedure can find the row under its
			// old key while the key itself changes.
			database.AddInParameter(commandWrapper, "@OriginalIdPlantillaAnalitica", DbType.Int32, entity.OriginalIdPlantillaAnalitica);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@OriginalIdArticulo", DbType.String, entity.OriginalIdArticulo);
			
			//If entity has custom fields, fill 'em!
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(PlantillaAnaliticaArticulo));
			
			if (customFields != null)
			{
				foreach(LineaTabla obj in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + obj.Campo, Utility.GetDbType(obj.IdCampoSource), entity.CustomFields[obj.Campo]);
				}
			}
			
			int rowsAffected = 0;
			
			if (transactionManager != null)
			{
				rowsAffected = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				rowsAffected = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// refresh object
			entity.OriginalIdPlantillaAnalitica = entity.IdPlantillaAnalitica;
			entity.OriginalIdArticulo = entity.IdArticulo;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			// False means no row matched the original key; the entity is still marked unchanged
			// and its original keys are still overwritten.
			return System.Convert.ToBoolean(rowsAffected);
		}
		
		#endregion

		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.PlantillaAnaliticaArticulo object with criteria based of a PlantillaAnaliticaArticulo object
		/// </summary>
		/// <remarks>Using TransactionManager, performs repository operations as a single unit of work. That means, 
		/// if one operation fails all changes are rolled back - saving us from ourselves.
		///</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PlantillaAnaliticaArticulo object</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Array of Type objects.</param>
		/// <param name="innerList">A hashtable of child types and instances to fascilitate deep save by minimizing (avoiding) redundant delete operations.</param>
		public override bool DeepSave(TransactionManager transactionManager, PlantillaAnaliticaArticulo entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region Articulos_FK_PlantillaAnaliticaArticulo_Articulos
			// Parent entities are saved first so their keys exist and are copied into this link
			// before it is written.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region PlantillaAnalitica_FK_PlantillaAnaliticaArticulo_PlantillaAnalitica
			if (CanDeepSave(entity, "PlantillaAnalitica|IdPlantillaAnaliticaSource", deepSaveType, innerList) 
				&& entity.IdPlantillaAnaliticaSource != null)
			{
				DataRepository.PlantillaAnaliticaProvider.Save(transactionManager, entity.IdPlantillaAnaliticaSource);
				entity.IdPlantillaAnalitica = entity.IdPlantillaAnaliticaSource.IdPlantillaAnalitica;
			}
			#endregion 
			
			// A live entity is saved before the child handlers run, while a deleted one is saved
			// only after them, so children are processed before their parent row is removed.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// deep save the collections 
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
            foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
                pair.Key.DynamicInvoke((object[])pair.Value);
            }
            if (entity.IsDeleted)
                this.Save(transactionManager, entity);
			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
} // end namespace
