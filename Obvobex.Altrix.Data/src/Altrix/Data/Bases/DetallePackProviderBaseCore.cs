using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

	
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="DetallePackProviderBaseCore"/> implementation.
	/// It exposes methods which can interact with 
	///</summary>
	public class DetallePackProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.DetallePack, Obvobex.Altrix.Model.DetallePackKey>
	{
		#region Constructors
		
		///<summary>
		/// Creates a new instance of the <see cref="DetallePackProviderBaseCore"/> class.
		///</summary>
		public DetallePackProviderBaseCore(string connectionString)
		{
			// Each data method builds a new SqlDatabase from this value at call time, so a later
			// change to ConnectionString affects only later calls.
			_connectionString = connectionString;
		}

		#endregion Constructors

		
		private string _connectionString;
		/// <summary>
        /// Gets or sets the connectionString
        /// </summary>
        public string ConnectionString
        {
			get {return _connectionString;}
			set {_connectionString = value;}
        }
		
		#region Find Methods

		///<summary>
		/// Gets all rows from the DataSource.
		///</summary>
		///<remarks>Gets all rows from the DataSource.</remarks>
		/// <returns>A <see cref="TList"/> of <c>DetallePack</c> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetallePack_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack> query = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack>();
			try
			{
				// The requesting event fires before execution, so handlers can inspect or change
				// the command first.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", query));				
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, query);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", query));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws.
				if (reader !=null) { reader.Close(); }
				commandWrapper = null;
			}

			return query;
		}
		
		#endregion Find Methods
		
		#region Delete Methods
	
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
  		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.DetallePackKey key)
		{
			// Deleting by key object uses only its IdDetallePack.
			return Delete(transactionManager, key.IdDetallePack);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idDetallePack">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idDetallePack)
		{
			// Without a transaction manager the delete runs on its own connection.
			return Delete(null, _idDetallePack);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDetallePack">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idDetallePack)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetallePack_Delete");
	
			database.AddInParameter(commandWrapper, "@IdDetallePack", DbType.Int64, _idDetallePack);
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
			// Zero affected rows returns false before the command is released. Any positive count
			// converts to true, so 1 row deleted gives true.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			return (bool)(System.Convert.ToBoolean(results));
		}
		
		#endregion Delete Methods

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysArticulo foreign key GPArticulo_DetallePack key.
		/// </summary>
		/// <param name="_idSysArticulo">Primary key 'Articulo' table</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.DetallePack objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack> GetByIdSysArticulo(long _idSysArticulo)
		{
			// Without a transaction manager the query runs on its own connection. An article with
			// no lines gives an empty list, not null.
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysArticulo foreign key GPArticulo_DetallePack key.
		/// </summary>
		/// <param name="_idSysArticulo">Primary key 'Articulo' table</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.DetallePack objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack> GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetallePack_GetByIdSysArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack> query = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack>();
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", query));
				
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
				Fill(reader, query);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", query));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;				
			}
				
			return query;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdPack foreign key PackDetallePack key.
		/// </summary>
		/// <param name="_idPack">Primary key 'Pack' table</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.DetallePack objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack> GetByIdPack(int _idPack)
		{
			// Without a transaction manager the query runs on its own connection. A pack with no
			// lines gives an empty list.
			return GetByIdPack(null, _idPack);
		}
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the IdPack foreign key PackDetallePack key.
		/// </summary>
		/// <param name="_idPack">Primary key 'Pack' table</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.DetallePack objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack> GetByIdPack(TransactionManager transactionManager, int _idPack)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetallePack_GetByIdPack");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack> query = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack>();
			// IdPack is bound as Int32, while the other keys here are Int64.
			database.AddInParameter(commandWrapper, "@IdPack", DbType.Int32, _idPack);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPack", query));
				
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
				Fill(reader, query);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPack", query));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;				
			}
				
			return query;
		}
		
		#endregion 	
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve. </param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.DetallePack Get(TransactionManager transactionManager, Obvobex.Altrix.Model.DetallePackKey key)
		{
			// A lookup by key object goes through the unique index lookup, so duplicates throw
			// there.
			return GetByIdDetallePack(transactionManager, key.IdDetallePack);
		}
		
		 
		/// <summary>
		/// 	Gets rows from the datasource based on the IdDetallePack index.
		/// </summary>
		/// <param name="_idDetallePack"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.DetallePack"/> class.</returns>
		public Obvobex.Altrix.Model.DetallePack GetByIdDetallePack(TransactionManager transactionManager, long _idDetallePack)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetallePack_GetByIdDetallePack");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack> query = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack>();
			database.AddInParameter(commandWrapper, "@IdDetallePack", DbType.Int64, _idDetallePack);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDetallePack", query));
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
				Fill(reader, query);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDetallePack", query));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;				
			}
			// A key lookup must return zero or one row. Zero gives null, and two or more throws
			// instead of silently picking one.
			if (query.Count == 1)
			{
				return query[0];
			}
			else if(query.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion Get By Index Functions

		#region Fill Methods
	
		///<summary>
		/// Fills a <see cref="TList"/> from a supplied <see cref="IDataReader"/> object.
		///</summary>
		///<param name="reader">The SqlDataReader object to retrieve values from.</param>
		///<param name="rows">The collection to fill records into.</param>
		///<remarks></remarks>
		/// <returns>A <see cref="TList"/> of <c>DetallePack</c> objects.</returns>
		public static TList<DetallePack> Fill(IDataReader reader, TList<DetallePack> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(DetallePack));
			
			// List change notifications are turned off while rows are added in bulk. If a cast or
			// read throws, the finally block does not turn them back on, and the list stays
			// silent.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				DetallePack c = new DetallePack();
				// Entity events stay suppressed while the properties are set, so loading does not
				// look like user edits. AcceptChanges then marks the entity as unchanged before
				// events are enabled again.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal: 0 IdDetallePack, 1 IdPack, 2 IdSysArticulo, 3
				// Unidades, 4 IdGPArticulo, 5 TipoTratamientoPack. Every stored procedure read
				// through Fill must return them in this order. The direct casts on columns 0 to 3
				// throw if the value is DBNull or has a different SQL type.
				c.IdDetallePack = (System.Int64)reader[0];
				// The key as loaded is kept apart from IdDetallePack so that Update can still find
				// the row after the key property has been changed.
				c.OriginalIdDetallePack = c.IdDetallePack;
				c.IdPack = (int)reader[1];
				c.IdSysArticulo = (System.Int64)reader[2];
				c.Unidades = (decimal)reader[3];
				c.IdGPArticulo = (reader.IsDBNull(4))?null:(System.Int64?)reader[4];
				c.TipoTratamientoPack = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
				if (customFields != null)
				{
					foreach(LineaTabla field in customFields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.DetallePack"/> object from the <see cref="IDataReader"/> object.
		///</summary>
		///<param name="reader">The SqlDataReader object to retrieve values from.</param>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.DetallePack"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.DetallePack entity)
		{
			// With no row in the reader the entity is left untouched, including its change state.
			if (!reader.Read()) return;
			
			entity.IdDetallePack = (System.Int64)reader[0];
			// The original key is read by column name while the current key is read by ordinal 0,
			// so both must refer to the same column.
			entity.OriginalIdDetallePack = (System.Int64)reader["IdDetallePack"];
			entity.IdPack = (int)reader[1];
			entity.IdSysArticulo = (System.Int64)reader[2];
			entity.Unidades = (decimal)reader[3];
			entity.IdGPArticulo = (reader.IsDBNull(4))?null:(System.Int64?)reader[4];
			entity.TipoTratamientoPack = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.DetallePack"/> object from the <see cref="DataSet"/>.
		///</summary>
		///<param name="dataSet">The <see cref="DataSet"/> object to retrieve values from.</param>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.DetallePack"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.DetallePack entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws here instead
			// of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdDetallePack = (System.Int64)dataRow["IdDetallePack"];
			entity.OriginalIdDetallePack = (System.Int64)dataRow["IdDetallePack"];
			entity.IdPack = (int)dataRow["IdPack"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.Unidades = (decimal)dataRow["Unidades"];
			// Convert.IsDBNull guards the nullable columns, because casting DBNull to a nullable
			// type would throw.
			entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"]) ? null : (System.Int64?)dataRow["IdGPArticulo"];
			entity.TipoTratamientoPack = Convert.IsDBNull(dataRow["TipoTratamientoPack"]) ? null : (System.Int32?)dataRow["TipoTratamientoPack"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.DetallePack"/> object to load.</param>
		/// <param name="deep">Tells us if we should recurse into child objects.</param>
		/// <param name="deepLoadType">Includes <see cref="DeepLoadType.IncludeChildren"/> or <see cref="DeepLoadType.ExcludeChildren"/></param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.DetallePack"/> Type Array To Include or Exclude from load </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.DetallePack entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op rather than an error.
			if (entity == null)
			{
				return;
			}
			#region IdSysArticuloSource
			// The article is loaded only when none is attached yet, so an IdSysArticuloSource
			// already set by the caller is kept and not reloaded.
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) && entity.IdSysArticuloSource == null)
			{
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					// SkipChildren is raised only for the nested load, so the related article does
					// not pull in its own child collections. It is reset afterwards, but not if
					// that load throws.
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdPackSource
			// The same rule applies to the pack: load it only when CanDeepLoad allows it and no
			// pack is attached yet.
			if (CanDeepLoad(entity, "Pack|IdPackSource", deepLoadType, innerList) && entity.IdPackSource == null)
			{
				entity.IdPackSource = DataRepository.PackProvider.GetByIdPack(transactionManager, entity.IdPack);
				
				if (deep && entity.IdPackSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PackProvider.DeepLoad(transactionManager, entity.IdPackSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<Delegate,object>>();
						
			
			// Fire all DeepLoad Items
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion 
		
		
		#region Find By DynamicSelect

		#endregion Find By DynamicSelect
		
		#region Find By Dynamic Where
		
		/// <summary>
		/// 	Gets rows from the datasource using the specified WHERE clause, start and page length.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> object to filter.</param>
		/// <param name="orderBy">The <see cref="SqlOrderByParameterCollection"/> object to sort.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.DetallePack objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection p = null;
			// A null filter collection becomes an empty one, so Find then applies no filter
			// conditions.
			if (parameters == null)
				p = new SqlFilterParameterCollection();
			else
				p = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The filter and the order-by text are handed to the command builder together with the
			// column enum, which ties the filter to DetallePack's columns.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetallePack_Find_Dynamic", typeof(DetallePackColumn), p, orderBy);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack> query = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.DetallePack>();
			
			// Each filter value is bound as a named parameter with its own DbType, so the names
			// must match those in the generated command.
			for (int i = 0; i < p.Count; i++)
			{
				SqlFilterParameter _filter = p[i];
				database.AddInParameter(commandWrapper, _filter.Name, _filter.DbType, _filter.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", query));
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
				Fill(reader, query);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", query));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return query;
		}
		
		#endregion Find By Dynamic Where
		
		#region BulkInsert
				
		///<summary>
		/// Bulk Inserts a list of <see cref="DetallePack"/> objects in one operation.
		///</summary>
		///<param name="transactionManager">An open <see cref="TransactionManager"/> object.</param>
		///<param name="entities">A <see cref="TList"/> of <c>DetallePack</c> objects.</param>
		/// <remarks>
		/// This method is similar to <see cref="SqlBulkCopy.WriteToServer(DataTable)"/> method.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<DetallePack> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the caller's transaction only when the manager is open.
			// Otherwise it opens its own connection, and the rows are committed independently of
			// any pending transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
			    bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
		    	bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole WriteToServer
			// call before it fails.
			bulkCopy.BulkCopyTimeout = 360;
			
			bulkCopy.DestinationTableName = "DetallePack";
			DataTable bulkTable = new DataTable();
			
			// The DataTable columns mirror the table's non-null and nullable columns.
			// CheckConstraints makes the server enforce table constraints during the copy instead
			// of skipping them.
			DataColumn c_IdDetallePack = bulkTable.Columns.Add("IdDetallePack", typeof(System.Int64));
			c_IdDetallePack.AllowDBNull = false;
			DataColumn c_IdPack = bulkTable.Columns.Add("IdPack", typeof(System.Int32));
			c_IdPack.AllowDBNull = false;
			DataColumn c_IdSysArticulo = bulkTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			c_IdSysArticulo.AllowDBNull = false;
			DataColumn c_Unidades = bulkTable.Columns.Add("Unidades", typeof(System.Decimal));
			c_Unidades.AllowDBNull = false;
			DataColumn c_IdGPArticulo = bulkTable.Columns.Add("IdGPArticulo", typeof(System.Int64));
			c_IdGPArticulo.AllowDBNull = true;
			DataColumn c_TipoTratamientoPack = bulkTable.Columns.Add("TipoTratamientoPack", typeof(System.Int32));
			c_TipoTratamientoPack.AllowDBNull = true;
			
			
			
			// Mappings are by name, so the DataTable column order does not need to match the
			// destination table. Each name must still exist on both sides.
			bulkCopy.ColumnMappings.Add("IdDetallePack", "IdDetallePack" );
			bulkCopy.ColumnMappings.Add("IdPack", "IdPack" );
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo" );
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
			bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo" );
			bulkCopy.ColumnMappings.Add("TipoTratamientoPack", "TipoTratamientoPack" );
			
			
			
			foreach (DetallePack entity in entities) 
			{
				// Only entities in the Added state are copied. Modified, Deleted and unchanged
				// entities in the list are ignored by this method.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = bulkTable.NewRow();
					
					row["IdDetallePack"] = entity.IdDetallePack;
					row["IdPack"] = entity.IdPack;
					row["IdSysArticulo"] = entity.IdSysArticulo;
					row["Unidades"] = entity.Unidades;
					// Null nullable values must be written as DBNull.Value, because the DataRow
					// does not accept a null reference for an empty cell.
					row["IdGPArticulo"] = entity.IdGPArticulo.HasValue ? entity.IdGPArticulo : (object)DBNull.Value;
					row["TipoTratamientoPack"] = entity.TipoTratamientoPack.HasValue ? entity.TipoTratamientoPack : (object)DBNull.Value;
					
					
					bulkTable.Rows.Add(row);
				}
			}

			try
			{
				bulkCopy.WriteToServer(bulkTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after WriteToServer returns. If the copy throws,
			// they stay Added and can be retried.
			foreach (DetallePack entity in entities) 
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdDetallePack = entity.IdDetallePack;
					entity.AcceptChanges();
				}
			}
		}		
		
		#endregion BulkInsert
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.DetallePack object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.DetallePack"/> instance</param>
		/// <param name="deepSaveType">Type of DeepSave to perform.</param>
		/// <param name="childTypes"><see cref="Obvobex.Altrix.Model.DetallePack"/> Type Array To Include or Exclude from Save </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if operation completed succesfully.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.DetallePack entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList )
		{
			// A null entity returns false without touching the database.
			if (entity == null)
			{
				return false;
			}

			#region IdSysArticuloSource
			// Parents are saved before the root, and their keys are copied back, so the root row's
			// foreign keys point at the saved article and pack.
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) && entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				// The key is read after Save, so a key assigned while saving the article reaches
				// this line.
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region IdPackSource
			if (CanDeepSave(entity, "Pack|IdPackSource", deepSaveType, innerList) && entity.IdPackSource != null)
			{
				DataRepository.PackProvider.Save(transactionManager, entity.IdPackSource);
				// The same applies to the pack key, which is copied after PackProvider.Save
				// returns.
				entity.IdPack = entity.IdPackSource.IdPack;
			}
			#endregion 
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				Save(transactionManager, entity);

			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<Delegate,object>>();
						
			
			// Fire all DeepSave Items
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted entity is saved last, after the parent saves, rather than before them like
			// a live entity.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			return true;
				
		}
		#endregion	
		
		#region Insert Methods

		///<summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.DetallePack"/> object.
		///</summary>
		///<param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///<param name="entity">The <see cref="Obvobex.Altrix.Model.DetallePack"/> objects.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.DetallePack entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetallePack_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
					
			// IdDetallePack is sent as an input value, and no output parameter is read back. The
			// entity therefore keeps the key the caller set.
			database.AddInParameter(commandWrapper, "@IdDetallePack", DbType.Int64, entity.IdDetallePack);
			database.AddInParameter(commandWrapper, "@IdPack", DbType.Int32, entity.IdPack);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			// A null nullable value is sent as DBNull.Value, because the parameter cannot carry a
			// null reference.
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo != null ? entity.IdGPArticulo : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoTratamientoPack", DbType.Int32, entity.TipoTratamientoPack != null ? entity.TipoTratamientoPack : (object)DBNull.Value);
			
			// Custom fields are bound as "@" plus the field name, for example @Color for a field
			// named Color. The procedure must declare a parameter for every configured field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(DetallePack));
			if (customFields != null)
			{
				foreach(LineaTabla field in customFields)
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
			
			// set the original key after insert
			entity.OriginalIdDetallePack = entity.IdDetallePack;
			// After the insert the entity is treated as unchanged, so a later save does not insert
			// it again.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The result is true when the procedure reports at least one affected row. A count of
			// 0 gives false, while the entity has already been accepted.
			return (bool)Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.DetallePack"/> object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.DetallePack entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "DetallePack_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
					
			database.AddInParameter(commandWrapper, "@IdDetallePack", DbType.Int64, entity.IdDetallePack);
			// The original key identifies the row, so the update can also change IdDetallePack
			// itself.
			database.AddInParameter(commandWrapper, "@OriginalIdDetallePack", DbType.Int64, entity.OriginalIdDetallePack);
			database.AddInParameter(commandWrapper, "@IdPack", DbType.Int32, entity.IdPack);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo != null ? entity.IdGPArticulo : (object)DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoTratamientoPack", DbType.Int32, entity.TipoTratamientoPack != null ? entity.TipoTratamientoPack : (object)DBNull.Value);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(DetallePack));
			if (customFields != null)
			{
				foreach(LineaTabla field in customFields)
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
			
			// set the original key after update
			entity.OriginalIdDetallePack = entity.IdDetallePack;
			
			// OriginalIdDetallePack has already been moved to the new key here, so handlers see
			// the post-update key.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges is called even when zero rows were updated, and the returned false is
			// then the only sign of that.
			entity.AcceptChanges();
			
			// The result is true for any non-zero affected row count.
			return (bool)Convert.ToBoolean(results);
		}
		
		#endregion
		
	
	}
}
