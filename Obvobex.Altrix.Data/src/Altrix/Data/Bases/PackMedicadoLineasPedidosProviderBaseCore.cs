using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="PackMedicadoLineasPedidosProviderBase"/> implementation.
	/// </summary>
    
	public class PackMedicadoLineasPedidosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PackMedicadoLineasPedidos, Obvobex.Altrix.Model.PackMedicadoLineasPedidosKey>
	{
		private string _connectionString;

		#region Constructors

		/// <summary>
		/// Initializes the class with a specific connection string.
		/// </summary>
		/// <param name="connectionString"></param>
		public PackMedicadoLineasPedidosProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion

		/// <summary>
		/// Gets or sets the connection string used by this provider.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			set
			{
				_connectionString = value;
			}
		}

		#region Get from Many To Many Relationship Functions
		#endregion

		#region Get Methods

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PackMedicadoLineasPedidos objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineasPedidos_Get_List");
			IDataReader dataReader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpList));

				// With a transaction manager the command runs on its connection and transaction;
				// otherwise the database object runs it on its own connection.
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(dataReader, tmpList);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
			}
			finally
			{
				// The reader is closed even if filling or the event handlers throw, which releases
				// the connection it holds.
				if (dataReader != null)
					dataReader.Close();

				commandWrapper = null;
			}

			return tmpList;
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoLineasPedidosKey key)
		{
			// Splits the composite key into its two parts; a null key throws here.
			return Delete(transactionManager, key.IdLineaPedido, key.IdReceta);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaPedido">. Primary Key.</param>
		/// <param name="_idReceta">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idLineaPedido, System.Int32 _idReceta)
		{
			return Delete(null, _idLineaPedido, _idReceta);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPedido">. Primary Key.</param>
		/// <param name="_idReceta">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idLineaPedido, System.Int32 _idReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineasPedidos_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaPedido", System.Data.DbType.Int64, _idLineaPedido);
			database.AddInParameter(commandWrapper, "@IdReceta", System.Data.DbType.Int32, _idReceta);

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

			// Zero affected rows means no row matched both key values, so the method returns false
			// without raising an error.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Any non-zero count converts to true, so a procedure that touched two rows reports
			// the same result as one that touched one.
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region Get By Key Functions

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.PackMedicadoLineasPedidos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoLineasPedidosKey key)
		{
			// A null key throws here rather than returning null.
			return GetByIdLineaPedidoIdReceta(transactionManager, key.IdLineaPedido, key.IdReceta);
		}

		#endregion

		#region Get By Index Functions
		#region GetByIdLineaPedido

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PackMedicadoLineasPedidos_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPedido"></param>
		/// <returns>Returns an typed collection of PackMedicadoLineasPedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> GetByIdLineaPedido(TransactionManager transactionManager, System.Int64 _idLineaPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineasPedidos_GetByIdLineaPedido");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos>();

			database.AddInParameter(commandWrapper, "@IdLineaPedido", System.Data.DbType.Int64, _idLineaPedido);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", tmpList));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);	
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);	
				}							
		
					Fill(dataReader, tmpList);
					
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", tmpList));
			}
			finally
			{
				if (dataReader != null)
					dataReader.Close();
				
				commandWrapper = null;
			}
			
			return tmpList;
		}
		
		#endregion
		
		#region GetByIdReceta

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_PackMedicadoLineasPedidos_2 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idReceta"></param>
		/// <returns>Returns an typed collection of PackMedicadoLineasPedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> GetByIdReceta(TransactionManager transactionManager, System.Int32 _idReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineasPedidos_GetByIdReceta");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos>();

			database.AddInParameter(commandWrapper, "@IdReceta", System.Data.DbType.Int32, _idReceta);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdReceta", tmpList));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);	
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);	
				}							
		
					Fill(dataReader, tmpList);
					
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdReceta", tmpList));
			}
			finally
			{
				if (dataReader != null)
					dataReader.Close();
				
				commandWrapper = null;
			}
			
			return tmpList;
		}
		
		#endregion
		#endregion
		
		#region GetByPrimaryKey

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPedido"></param>
		/// <param name="_idReceta"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.PackMedicadoLineasPedidos GetByIdLineaPedidoIdReceta(TransactionManager transactionManager, System.Int64 _idLineaPedido, System.Int32 _idReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineasPedidos_GetByIdLineaPedidoIdReceta");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos>();

			database.AddInParameter(commandWrapper, "@IdLineaPedido", System.Data.DbType.Int64, _idLineaPedido);
			database.AddInParameter(commandWrapper, "@IdReceta", System.Data.DbType.Int32, _idReceta);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoIdReceta", tmpList));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);	
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);	
				}							
			
				Fill(dataReader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoIdReceta", tmpList));
			}
			finally
			{
				if (dataReader != null)
					dataReader.Close();
				
				commandWrapper = null;
			}						

			if (tmpList.Count == 1)
			{
				return tmpList[0];
			}
			else if (tmpList.Count == 0)
			{
				// No matching row is reported as null, not as an exception; callers must check for
				// null.
				return null;
			}
			else
			{
				// More than one row for a composite primary key means the table or procedure no
				// longer treats the pair as unique, so this throws rather than picking one
				// arbitrarily.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#region Fill Methods

		/// <summary>
		/// 	Fill a TList&lt;PackMedicadoLineasPedidos&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> object.</param>
		/// <param name="rows">A <see cref="Obvobex.Altrix.Model.TList&lt;PackMedicadoLineasPedidos&gt;"/> object.</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> rows)
		{	
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PackMedicadoLineasPedidos));
			// List change events are turned off during the bulk add and turned back on afterwards
			// so listeners get no notice per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.PackMedicadoLineasPedidos c = new Obvobex.Altrix.Model.PackMedicadoLineasPedidos();
				// Events are suppressed while loading so setting fields from the database does not
				// look like user edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position: column 0 must be IdLineaPedido as a bigint and
				// column 1 IdReceta as an int, or the casts throw.
				c.IdLineaPedido = (System.Int64)reader[0];
				// Recording the original key values lets a later Update find the row even after
				// the key fields are changed.
				c.OriginalIdLineaPedido = c.IdLineaPedido;
				c.IdReceta = (System.Int32)reader[1];
				c.OriginalIdReceta = c.IdReceta;
				//CustomFields.
				if (customFields != null)
				{	
					foreach (var item in customFields)
					{
						// Each custom field is read by column name, so the result set must contain
						// a column for every configured custom field or GetOrdinal throws.
						c.CustomFields[item.Campo] = reader[reader.GetOrdinal(item.Campo)];
					}
				}
				
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Fill An <see cref="Obvobex.Altrix.Model.PackMedicadoLineasPedidos"/> Object From A DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="System.Data.IDataReader"/> object.</param>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.PackMedicadoLineasPedidos"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity)
		{
			// An empty reader leaves the entity untouched, with no error.
			if (!reader.Read())
				return;
			
			entity.IdLineaPedido = (System.Int64)reader[0];
			entity.OriginalIdLineaPedido = (System.Int64)reader["IdLineaPedido"];
			entity.IdReceta = (System.Int32)reader[1];
			entity.OriginalIdReceta = (System.Int32)reader["IdReceta"];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PackMedicadoLineasPedidos"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.PackMedicadoLineasPedidos"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdLineaPedido = (System.Int64)dataRow["IdLineaPedido"];
			entity.OriginalIdLineaPedido = (System.Int64)dataRow["IdLineaPedido"];
			entity.IdReceta = (System.Int32)dataRow["IdReceta"];
			entity.OriginalIdReceta = (System.Int32)dataRow["IdReceta"];
			entity.AcceptChanges();
		}

		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
        /// <param name="deep">Boolean flag used to determine how to load the collection property.</param> 		
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> enumeration that determines whether to INCLUDE or EXCLUDE type specified in the Type[] array.</param>
		/// <param name="childTypes">The <see cref="System.Type"/> list of property collections to Deep Load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{            
			if (entity == null)
				return;
				
				#region IdRecetaSource	
			if (CanDeepLoad(entity, "GPReceta|IdRecetaSource", deepLoadType, innerList) 
				&& entity.IdRecetaSource == null)
			{
				// Loads the prescription only when the reference is still null, so a source
				// already attached by the caller is never overwritten or reloaded.
				entity.IdRecetaSource = DataRepository.GPRecetaProvider.GetByIdReceta(transactionManager, entity.IdReceta);
				
				if (deep && entity.IdRecetaSource != null)
				{
					// SkipChildren is set only around the nested load so the parent's own
					// collections are not walked again through the child, and is cleared straight
					// after so sibling loads see the normal setting.
					innerList.SkipChildren = true;
					DataRepository.GPRecetaProvider.DeepLoad(transactionManager, entity.IdRecetaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdLineaPedidoSource	
			if (CanDeepLoad(entity, "LineasPedidos|IdLineaPedidoSource", deepLoadType, innerList) 
				&& entity.IdLineaPedidoSource == null)
			{
				// Same rule as the prescription: an order line already set on the entity is kept
				// as it is.
				entity.IdLineaPedidoSource = DataRepository.LineasPedidosProvider.GetByIdLineaPedido(transactionManager, entity.IdLineaPedido);
				
				if (deep && entity.IdLineaPedidoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineasPedidosProvider.DeepLoad(transactionManager, entity.IdLineaPedidoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Deep load child collections
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
						
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The dictionary is always empty here because this entity has no child
				// collections, so the loop never runs; it keeps the same shape as providers that
				// do register deferred loads.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}	
		#endregion 
		
		#endregion
		
		#region Find Methods

		/// <summary>
		/// Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Criteria of query</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of PackMedicadoLineasPedidos objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParams = null;
			
			// A null filter collection is treated as no criteria, so all rows are returned in the
			// given order.
			if (parameters == null)
			{
				sqlFilterParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineasPedidos_Find_Dynamic", typeof(PackMedicadoLineasPedidosColumn), sqlFilterParams, orderBy);
			SqlFilterParameter filterParam;
			// Each filter value is bound as a parameter rather than placed in the command text,
			// matching the names produced by the filter collection.
			for (int i = 0; i < sqlFilterParams.Count; i++)
			{
				filterParam = (SqlFilterParameter)sqlFilterParams[i];
				database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> tmpList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos>();
			IDataReader dataReader = null;
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);	
				}
				else
				{				
					dataReader = Utility.ExecuteReader(database, commandWrapper);		
				}						

				Fill(dataReader, tmpList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
			}
			finally
			{
				if (dataReader != null)
					dataReader.Close();
				
				commandWrapper = null;
			}
			
			return tmpList;
		}

		#endregion

		#region BulkInsert

		/// <summary>
		/// Bulk Inserts entities in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList{PackMedicadoLineasPedidos}"/> object containing the <see cref="Obvobex.Altrix.Model.PackMedicadoLineasPedidos"/> instances to be inserted.</param>	
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineasPedidos> entities)
		{		
			SqlBulkCopy sqlBulkCopy = null;
			// When an open transaction is supplied the bulk copy joins its connection and
			// transaction, so the rows commit or roll back with the rest of the work.
			if (transactionManager != null && transactionManager.IsOpen)
			{ 
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection; 
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction; 
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which plain bulk copy would otherwise skip.
				sqlBulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// Without an open transaction the bulk copy opens its own connection, and the rows
				// are committed independently of any caller work.
				sqlBulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so a copy may run up to six minutes before it is
			// cancelled.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "PackMedicadoLineasPedidos";
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			
			// Create Column Mappings
			dataColumn = dataTable.Columns.Add("IdLineaPedido", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("IdReceta", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			
			sqlBulkCopy.ColumnMappings.Add("IdLineaPedido", "IdLineaPedido");
			sqlBulkCopy.ColumnMappings.Add("IdReceta", "IdReceta");
						
			foreach (Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity in entities)
			{
				// Only entities in the Added state are copied; modified or unchanged entities in
				// the list are ignored.
				if (entity.EntityState == EntityState.Added)
				{			
					DataRow row = dataTable.NewRow();
				
					row["IdLineaPedido"] = entity.IdLineaPedido;
			
					row["IdReceta"] = entity.IdReceta;
					dataTable.Rows.Add(row);
				}
			}
			
			try
			{
				sqlBulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			// Reset State of Entities
 			foreach (Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity in entities)
			{
 				// States are reset only after WriteToServer returns, so if the copy throws the
 				// entities stay marked as Added and can be retried.
 				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaPedido = entity.IdLineaPedido;
					entity.OriginalIdReceta = entity.IdReceta;
					entity.AcceptChanges();		
				}
			}
 		}

		#endregion

		#region Insert Methods
		
		///<summary>
		///	Inserts a Obvobex.Altrix.Model.PackMedicadoLineasPedidos object using a SqlCommand object.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to insert.</param>
		///<returns>A boolean indicating the outcome of this operation.</returns>
		///<remarks>Returns true if operation is successful.</remarks>
		/// <remarks>Encapsulates the database directly.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineasPedidos_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdLineaPedido", System.Data.DbType.Int64, entity.IdLineaPedido);
			database.AddInParameter(commandWrapper, "@IdReceta", System.Data.DbType.Int32, entity.IdReceta);

			//CustomFields
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PackMedicadoLineasPedidos));
			if (customFields != null)
			{
				foreach (var item in customFields)
				{
					// Each custom field is passed as a parameter named after its column, so the
					// stored procedure must declare a matching parameter for every configured
					// field.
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
			// The original keys are set from the values just written so a later Update or Delete
			// can locate this row.
			entity.OriginalIdLineaPedido = entity.IdLineaPedido;
			entity.OriginalIdReceta = entity.IdReceta;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return System.Convert.ToBoolean(results);
		}		
		
		#endregion

		#region Update Methods
		
		///<summary>
		///	Updates a Obvobex.Altrix.Model.PackMedicadoLineasPedidos object using a SqlCommand object.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Obvobex.Altrix.Model.PackMedicadoLineasPedidos object to update.</param>
		///<returns>A boolean indicating the outcome of this operation.</returns>
		///<remarks>Returns true if operation is successful.</remarks>
		/// <remarks>Encapsulates the database directly.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineasPedidos_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdLineaPedido", System.Data.DbType.Int64, entity.IdLineaPedido);
			// The original key values identify the row to change, while the current values are
			// what it is changed to, so both key columns can be updated.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaPedido", System.Data.DbType.Int64, entity.OriginalIdLineaPedido);
			database.AddInParameter(commandWrapper, "@IdReceta", System.Data.DbType.Int32, entity.IdReceta);
			database.AddInParameter(commandWrapper, "@OriginalIdReceta", System.Data.DbType.Int32, entity.OriginalIdReceta);

			//CustomFields
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PackMedicadoLineasPedidos));
			if (customFields != null)
			{
				foreach (var item in customFields)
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
			// After the update the current keys become the original keys so a second Update
			// targets the row as it now stands.
			entity.OriginalIdLineaPedido = entity.IdLineaPedido;
			entity.OriginalIdReceta = entity.IdReceta;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}		
		
		#endregion
		
		#region Save Methods

		/// <summary>
		/// Saves all changes to this <see cref="IEntity"/>, including any changes to child collections based on a deep save setting.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="PackMedicadoLineasPedidos"/> instance.</param>
		/// <param name="deepSaveType">The <see cref="Obvobex.Altrix.Data.DeepSaveType"/> which is one of INCLUDE or EXCLUDE child types in the save setting.</param>
		/// <param name="childTypes">A <see cref="System.Type"/> array of child types to INCLUDE or EXCLUDE in the save.</param>	
        /// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoLineasPedidos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region IdRecetaSource
			if (CanDeepSave(entity, "GPReceta|IdRecetaSource", deepSaveType, innerList) && entity.IdRecetaSource != null)
			{
				// The referenced prescription is saved first so that any key it receives on insert
				// can be copied back before this link row is written.
				DataRepository.GPRecetaProvider.Save(transactionManager, entity.IdRecetaSource);
				// Copying the key back keeps IdReceta in step with the saved prescription; without
				// it a new prescription would leave this row pointing at the old key value.
				entity.IdReceta = entity.IdRecetaSource.IdReceta;
			}
			#endregion 
			
			#region IdLineaPedidoSource
			if (CanDeepSave(entity, "LineasPedidos|IdLineaPedidoSource", deepSaveType, innerList) && entity.IdLineaPedidoSource != null)
			{
				DataRepository.LineasPedidosProvider.Save(transactionManager, entity.IdLineaPedidoSource);
				// Same reason for the order line: the link row must carry the key the order line
				// holds after its own save.
				entity.IdLineaPedido = entity.IdLineaPedidoSource.IdLineaPedido;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Save collections
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if not already saved
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
						
			deepHandles = null;

			// Always true once past the null check; the outcome of the individual saves is not
			// reflected here.
			return true;
		}
		#endregion
	} // end class
	
	#region PackMedicadoLineasPedidosFilterBuilder

	/// <summary>
	/// Represents a collection of SqlFilterParameter objects, that encapsulates the "Where" clause in a sql statement.
	/// This class inherits from the <see cref="SqlFilterBuilder"/> class.
	/// </summary>
	[System.CLSCompliant(true)]
	public class PackMedicadoLineasPedidosFilterBuilder : SqlFilterBuilder<PackMedicadoLineasPedidosColumn>
	{
		#region Constructors

		/// <summary>
		///	Initializes a new instance of the <see cref="PackMedicadoLineasPedidosFilterBuilder"/> class.
		/// </summary>
		public PackMedicadoLineasPedidosFilterBuilder() : base(){}
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="PackMedicadoLineasPedidosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> Ignore case.</param>
		public PackMedicadoLineasPedidosFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="PackMedicadoLineasPedidosFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> Ignore case.</param>
		/// <param name="useAnd">if set to <c>true</c> [add conditions with and statement].</param>
		public PackMedicadoLineasPedidosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion
	#region PackMedicadoLineasPedidosParameterBuilder
	
	/// <summary>
	/// Represents a collection of SqlParameter objects, that encapsulates the "Where" clause in a sql statement.
	/// This class inherits from the <see cref="ParameterizedSqlFilterBuilder"/> class.
	/// </summary>
	[System.CLSCompliant(true)]
	public class PackMedicadoLineasPedidosParameterBuilder : ParameterizedSqlFilterBuilder<PackMedicadoLineasPedidosColumn>
	{
		#region Constructors
				
		/// <summary>
		///	Initializes a new instance of the <see cref="PackMedicadoLineasPedidosParameterBuilder"/> class.
		/// </summary>
		public PackMedicadoLineasPedidosParameterBuilder() : base(){}

		/// <summary>
		///	Initializes a new instance of the <see cref="PackMedicadoLineasPedidosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> Ignore case.</param>
		public PackMedicadoLineasPedidosParameterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		///	Initializes a new instance of the <see cref="PackMedicadoLineasPedidosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> Ignore case.</param>
		/// <param name="useAnd">if set to <c>true</c> [add conditions with and statement].</param>
		public PackMedicadoLineasPedidosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	} // end class
	#endregion
}
