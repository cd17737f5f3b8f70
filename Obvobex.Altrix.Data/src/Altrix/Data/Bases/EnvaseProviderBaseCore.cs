using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;


#region
using System.Collections.Generic;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="EnvaseProviderBase"/> implementation.
	/// It exposes methods to retrieve data (load the data from the database, filter that data, etc).
	/// Use this class if you your data are retrieved from a relationnal database.
	///</summary>
	public class EnvaseProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Envase, Obvobex.Altrix.Model.EnvaseKey>
	{
	
		#region Declarations
		private string _connectionString;
		#endregion
		
		
		///<summary>
		/// ctor.
		///</summary>
		public EnvaseProviderBaseCore(string connectionString)		
		{		
			// The connection string is kept, and a new SqlDatabase is built from it on each call.
			// Changing ConnectionString affects only later calls.
			this._connectionString = connectionString;
		}
		
		///<summary>
		/// Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get{return _connectionString;}
			set{ _connectionString = value;}
		}
		
		///<summary>
		/// Gets All Envase objects.
		///</summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Envase objects.</returns>
		public override TList<Envase> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Envase_Get_List");
			IDataReader reader = null;
			TList<Envase> entityList = new TList<Envase>();
			
			try
			{
				// The requesting event fires before execution, so handlers can inspect or change
				// the command and the empty list.
				this.OnDataRequesting(new CommandEventArgs(commandWrapper,"GetAll", entityList));
				// A non-null transaction manager runs the command on its connection and
				// transaction. Otherwise the database object opens a connection of its own.
				if (transactionManager != null)
				{ 
					reader = Utility.ExecuteReader(transactionManager,commandWrapper);
				} 
				else 
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				} 
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper,"GetAll", entityList));
			}
			finally
			{
				// The reader is closed in finally so the connection is released even if Fill or an
				// event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return entityList;
		}
		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.EnvaseKey key)
		{
			// The composite key object is reduced to its single IdEnvase column.
			return Delete(transactionManager, key.IdEnvase);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource..
		/// </summary>
		/// <param name="_idEnvase">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idEnvase)
		{
			return Delete(null, _idEnvase);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource..
		/// </summary>
		/// <param name="_idEnvase">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idEnvase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Envase_Delete");
			
			database.AddInParameter(commandWrapper, "@IdEnvase", DbType.String, _idEnvase);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper,"Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager,commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database,commandWrapper);
			}
				
			this.OnDataRequested(new CommandEventArgs(commandWrapper,"Delete"));
			// Zero affected rows, meaning no row had that key, returns false.
			if (results == 0) return false;	
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Envase_IdArticulo index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Envase"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Envase> GetByIdArticulo(string _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Envase_IdArticulo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Envase"/> class.</returns>
		public Obvobex.Altrix.Model.TList<Envase> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Envase_GetByIdArticulo");
			Obvobex.Altrix.Model.TList<Envase> entityList = new Obvobex.Altrix.Model.TList<Envase>();
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database,commandWrapper);
				}
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}				
			return entityList;
		}
		
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Envase Get(TransactionManager transactionManager, Obvobex.Altrix.Model.EnvaseKey key)
		{
			// Delegates to the unique-key lookup, so a missing row returns null.
			return GetByIdEnvase(transactionManager, key.IdEnvase );
		}
		
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK__Envase__6AB7D523 index.
		/// </summary>
		/// <param name="_idEnvase"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Envase"/> class.</returns>
		public Obvobex.Altrix.Model.Envase GetByIdEnvase(TransactionManager transactionManager, string _idEnvase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Envase_GetByIdEnvase");
			Obvobex.Altrix.Model.TList<Envase> entityList = new Obvobex.Altrix.Model.TList<Envase>();
			
			database.AddInParameter(commandWrapper, "@IdEnvase", DbType.String, _idEnvase);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEnvase", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database,commandWrapper);
				}
				
				Fill(reader, entityList);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEnvase", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}				
			
			// The key is expected to be unique. No row returns null, and more than one row throws
			// DataException instead of silently picking one.
			if (entityList.Count == 1)
				return entityList[0];
			else if (entityList.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		
		/// <summary>
		/// Fill a TList&lt;Envase&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A TList&lt;Envase&gt;.</returns>
		public static TList<Envase> Fill(IDataReader reader, TList<Envase> rows)
		{
		    // Custom fields are looked up once per fill, not once per row. A null result means
		    // there are no custom fields.
		    TList<LineaTabla> customList = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Envase));
		    // disable list level events
			rows.RaiseListChangedEvents = false;

			// Create new Envase object.
			Envase entity;
			
			while (reader.Read())
			{
				entity = new Envase();
				// Entity events stay suppressed while fields are being assigned, so loading a row
				// does not raise per-property change notifications.
				entity.SuppressEntityEvents = true;
				
				// Enum values are 1-based while reader ordinals are 0-based, hence the "- 1"; for
				// example, if EnvaseColumn.Envase is 2, it is read from ordinal 1. The stored
				// procedure's column order must match the enum order.
				entity.IdEnvase = (System.String)reader[((int)EnvaseColumn.IdEnvase - 1)];
				// OriginalIdEnvase records the key as read, and Update later sends it as
				// @OriginalIdEnvase so the stored procedure can find the row even when IdEnvase
				// itself has been changed.
				entity.OriginalIdEnvase = entity.IdEnvase;
				entity.Envase = (System.String)reader[((int)EnvaseColumn.Envase - 1)];
				// Nullable columns are checked with IsDBNull before the cast, because casting
				// DBNull.Value to decimal? throws InvalidCastException instead of yielding null;
				// IdEnvase and Envase are cast directly, so a NULL in either column throws here.
				entity.PesoNeto = (reader.IsDBNull(((int)EnvaseColumn.PesoNeto - 1)))?null:(System.Decimal?)reader[((int)EnvaseColumn.PesoNeto - 1)];
				entity.Alto = (reader.IsDBNull(((int)EnvaseColumn.Alto - 1)))?null:(System.Decimal?)reader[((int)EnvaseColumn.Alto - 1)];
				entity.Ancho = (reader.IsDBNull(((int)EnvaseColumn.Ancho - 1)))?null:(System.Decimal?)reader[((int)EnvaseColumn.Ancho - 1)];
				entity.Largo = (reader.IsDBNull(((int)EnvaseColumn.Largo - 1)))?null:(System.Decimal?)reader[((int)EnvaseColumn.Largo - 1)];
				entity.IdArticulo = (reader.IsDBNull(((int)EnvaseColumn.IdArticulo - 1)))?null:(System.String)reader[((int)EnvaseColumn.IdArticulo - 1)];
				if (customList != null)
				{
					foreach (LineaTabla item in customList)
					{
						// Each custom field is looked up by name with GetOrdinal, so every field
						// returned by GetCustomFields must appear as a column in every procedure
						// that feeds Fill, or GetOrdinal throws IndexOutOfRangeException. A NULL
						// value is stored as DBNull.Value, not null.
						entity.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
					}
				}
				// AcceptChanges runs after every field is set, so the entity starts out unchanged
				// and a later Save sees no pending insert or update for a freshly loaded row.
				entity.AcceptChanges();
				
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}

			// reset list level events.
			rows.RaiseListChangedEvents = true;

			return rows;
        }
		
		/// <summary>
		/// Refreshes the <see cref="Envase"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">DataReader to read from.</param>
		/// <param name="entity">The Envase object to refresh.</param>
		/// <remarks>
		/// Use this method after a call to Read().
		/// If there is no data, this method will return silently.
		/// </remarks>
		public static void RefreshEntity(IDataReader reader, Envase entity)
		{
			// This overload advances the reader itself, so an empty reader leaves the entity
			// unchanged.
			if (!reader.Read()) return;

			entity.IdEnvase = (System.String)reader[((int)EnvaseColumn.IdEnvase - 1)];
			entity.OriginalIdEnvase = (System.String)reader["IdEnvase"];
			entity.Envase = (System.String)reader[((int)EnvaseColumn.Envase - 1)];
			entity.PesoNeto = (reader.IsDBNull(((int)EnvaseColumn.PesoNeto - 1)))?null:(System.Decimal?)reader[((int)EnvaseColumn.PesoNeto - 1)];
			entity.Alto = (reader.IsDBNull(((int)EnvaseColumn.Alto - 1)))?null:(System.Decimal?)reader[((int)EnvaseColumn.Alto - 1)];
			entity.Ancho = (reader.IsDBNull(((int)EnvaseColumn.Ancho - 1)))?null:(System.Decimal?)reader[((int)EnvaseColumn.Ancho - 1)];
			entity.Largo = (reader.IsDBNull(((int)EnvaseColumn.Largo - 1)))?null:(System.Decimal?)reader[((int)EnvaseColumn.Largo - 1)];
			entity.IdArticulo = (reader.IsDBNull(((int)EnvaseColumn.IdArticulo - 1)))?null:(System.String)reader[((int)EnvaseColumn.IdArticulo - 1)];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="Envase"/> object from the <see cref="DataSet"/>.
		///</summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to read from.</param>
		/// <param name="entity">The Envase object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Envase entity)
		{
			// Only the first row of the first table is read. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdEnvase = (string)dataRow["IdEnvase"];
			entity.OriginalIdEnvase = (string)dataRow["IdEnvase"];
			entity.Envase = (string)dataRow["Envase"];
			entity.PesoNeto = Convert.IsDBNull(dataRow["PesoNeto"]) ? null : (System.Decimal?)dataRow["PesoNeto"];
			entity.Alto = Convert.IsDBNull(dataRow["Alto"]) ? null : (System.Decimal?)dataRow["Alto"];
			entity.Ancho = Convert.IsDBNull(dataRow["Ancho"]) ? null : (System.Decimal?)dataRow["Ancho"];
			entity.Largo = Convert.IsDBNull(dataRow["Largo"]) ? null : (System.Decimal?)dataRow["Largo"];
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
			entity.AcceptChanges();
		}
		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.<br/>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">.</param>
		/// <param name="deep">Boolean. True to deep load the child property collections. False to shallow Load.</param>
		/// <param name="deepLoadType">Includes all or partial items.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects for object filter of results.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Envase entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			
			if (entity == null)
			{
				return;
			}
						
			#region IdArticuloSource	-	Many To One
			
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null) //Many to One
			{
				// A null IdArticulo is sent as an empty string, so the lookup still runs and
				// normally finds nothing, leaving IdArticuloSource null. The check for an already
				// loaded source keeps an existing parent object from being replaced.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, (entity.IdArticulo == null)?string.Empty:entity.IdArticulo);
			
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set while the parent Articulos is deep-loaded, so loading it
					// does not walk back down into child collections, which could include this
					// same Envase. It is reset right after so the collection loads below are
					// unaffected.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child collections are fetched first and their recursive DeepLoad calls are deferred
			// and run together at the end. Each key is added at most once per call, so Add cannot
			// throw for a duplicate key.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollectionGetByIdEnvasePalet", deepLoadType, innerList))
			{
				entity.ArticulosCollectionGetByIdEnvasePalet = DataRepository.ArticulosProvider.GetByIdEnvasePalet(transactionManager, (entity.IdEnvase == null) ? (string)string.Empty : (System.String)entity.IdEnvase);

				// Recursion is queued only when deep is true and the collection has rows, so an
				// empty result costs no further calls.
				if (deep && entity.ArticulosCollectionGetByIdEnvasePalet.Count > 0)
				{
					deepHandles.Add("ArticulosCollectionGetByIdEnvasePalet",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,
					new object[] { transactionManager, entity.ArticulosCollectionGetByIdEnvasePalet, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollectionGetByIdEnvase", deepLoadType, innerList))
			{
				entity.ArticulosCollectionGetByIdEnvase = DataRepository.ArticulosProvider.GetByIdEnvase(transactionManager, (entity.IdEnvase == null) ? (string)string.Empty : (System.String)entity.IdEnvase);

				if (deep && entity.ArticulosCollectionGetByIdEnvase.Count > 0)
				{
					deepHandles.Add("ArticulosCollectionGetByIdEnvase",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,
					new object[] { transactionManager, entity.ArticulosCollectionGetByIdEnvase, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			
			// Execute all DeepLoad handles.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke passes the stored argument array to the DeepLoad overload for a
				// collection. The array's order and types must match that delegate's signature, or
				// a TargetParameterCountException or an ArgumentException follows.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
		}
				
		#endregion 
		
		#region Find

		#region Find by Parameters
		
		/// <summary>
		/// Finds rows in the DataSource that match the parameters passed. If parameters is null, you'll get a full set of rows.
		/// If an empty, but not null parameter is passed i.e. WHERE ColumnName = @ColumnValue hence, only columns with values will be added as parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="IFilterParameterCollection"/> objects.</param>
		/// <param name="orderBy">An <see cref="EnvaseColumn"/> enumerated object used to sort the results.
		///  If no sorting is required, set to EnvaseColumn.NONE.</param>
		/// <returns>Returns a <see cref="EnvaseColumn"/> class object.</returns>
		/// <remarks>
		/// Use of wildcards is allowed. Use '*' for '%' and '?' for '_'.
		/// Pass in an empty string e.g. ColumnName = '' as a parameter to add only those columns with '' values (WHERE ColumnName = '')
		/// Useful for passing in an empty Guid, AnyValue = '00000000-0000-0000-0000-000000000000' (WHERE AnyValue = '00000000-0000-0000-0000-000000000000')
		/// </remarks>
		public override TList<Envase> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameterCollection = null;
			
			if (parameters == null)
			{
				sqlFilterParameterCollection = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameterCollection = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter parameters and sort order are handed to the command builder along with
			// the column enum. Each clause is then added as a parameter by its own name and type.
			// A null parameters argument yields an empty collection, which means no filter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Envase_Find_Dynamic", typeof(Obvobex.Altrix.Model.EnvaseColumn), sqlFilterParameterCollection, orderBy);
			foreach (SqlFilterParameter clause in sqlFilterParameterCollection)
				database.AddInParameter(commandWrapper, clause.Name, clause.DbType, clause.GetValue());
			
			TList<Envase> list = new TList<Envase>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", list));
			IDataReader propertyReader = null;
			try
			{
				if (transactionManager != null)
				{
					propertyReader = Utility.ExecuteReader(transactionManager,commandWrapper);
				}
				else
				{
					propertyReader = Utility.ExecuteReader(database,commandWrapper);
				}
				
				Fill(propertyReader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", list));
			}
			finally
			{
				if (propertyReader != null)
					propertyReader.Close();
				
				commandWrapper = null;
			}
				
			return list;
		}
		#endregion
		#endregion		
		
		#region BulkInsert
		
		///<summary>
		/// Bulk inserts a <see cref="TList`Envase`"/> collection.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entity to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Envase> entities)
		{
			// create connection and transaction -- will be used to complete SP
			SqlBulkCopy copy = null;
			// When an open transaction exists, the bulk copy reuses its connection and transaction
			// so that the rows commit or roll back with the rest of the work. Otherwise
			// SqlBulkCopy opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;    
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce CHECK and foreign key constraints
				// during the copy, which bulk copy skips by default.
				copy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				copy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, 360 here, or six minutes, in place of the default 30.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "Envase";
		  
			// create datatable & map the fields
			DataTable table = new DataTable();
			DataColumn column;
			
			column = new DataColumn("IdEnvase", typeof(System.String));
			column.AllowDBNull = false;
			table.Columns.Add(column);
			column = new DataColumn("Envase", typeof(System.String));
			column.AllowDBNull = false;
			table.Columns.Add(column);
			column = new DataColumn("PesoNeto", typeof(System.Decimal));
			column.AllowDBNull = true;
			table.Columns.Add(column);
			column = new DataColumn("Alto", typeof(System.Decimal));
			column.AllowDBNull = true;
			table.Columns.Add(column);
			column = new DataColumn("Ancho", typeof(System.Decimal));
			column.AllowDBNull = true;
			table.Columns.Add(column);
			column = new DataColumn("Largo", typeof(System.Decimal));
			column.AllowDBNull = true;
			table.Columns.Add(column);
			column = new DataColumn("IdArticulo", typeof(System.String));
			column.AllowDBNull = true;
			table.Columns.Add(column);
			
			// Set up the column mappings by name.
			SqlBulkCopyColumnMapping mapIdEnvase = new SqlBulkCopyColumnMapping("IdEnvase", "IdEnvase");
			copy.ColumnMappings.Add(mapIdEnvase);	
			SqlBulkCopyColumnMapping mapEnvase = new SqlBulkCopyColumnMapping("Envase", "Envase");
			copy.ColumnMappings.Add(mapEnvase);	
			SqlBulkCopyColumnMapping mapPesoNeto = new SqlBulkCopyColumnMapping("PesoNeto", "PesoNeto");
			copy.ColumnMappings.Add(mapPesoNeto);	
			SqlBulkCopyColumnMapping mapAlto = new SqlBulkCopyColumnMapping("Alto", "Alto");
			copy.ColumnMappings.Add(mapAlto);	
			SqlBulkCopyColumnMapping mapAncho = new SqlBulkCopyColumnMapping("Ancho", "Ancho");
			copy.ColumnMappings.Add(mapAncho);	
			SqlBulkCopyColumnMapping mapLargo = new SqlBulkCopyColumnMapping("Largo", "Largo");
			copy.ColumnMappings.Add(mapLargo);	
			SqlBulkCopyColumnMapping mapIdArticulo = new SqlBulkCopyColumnMapping("IdArticulo", "IdArticulo");
			copy.ColumnMappings.Add(mapIdArticulo);	
			
			
			foreach(Envase entity in entities)
			{
				// Only rows in the Added state are copied; unchanged, modified or deleted entities
				// in the list are ignored. An empty list or a list with no added rows still sends
				// an empty table.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					
					row["IdEnvase"] = entity.IdEnvase;
					row["Envase"] = entity.Envase;
					row["PesoNeto"] = entity.PesoNeto.HasValue ? (object) entity.PesoNeto : DBNull.Value;
					row["Alto"] = entity.Alto.HasValue ? (object) entity.Alto : DBNull.Value;
					row["Ancho"] = entity.Ancho.HasValue ? (object) entity.Ancho : DBNull.Value;
					row["Largo"] = entity.Largo.HasValue ? (object) entity.Largo : DBNull.Value;
					// A null IdArticulo may be assigned directly; DataRow stores null as DBNull,
					// and the column allows it.
					row["IdArticulo"] = entity.IdArticulo;
					table.Rows.Add(row);
				}
			}
			
			try
			{
				copy.WriteToServer(table);
			}
			finally
			{
				copy.Close();
			}
			
			// AcceptChanges runs only after WriteToServer succeeds, so if the copy throws, the
			// entities keep their Added state and can be retried.
			foreach(Envase entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdEnvase = entity.IdEnvase;
					entity.AcceptChanges();
				}
			
			}
		}
			
		#endregion
		#region Insert Methods
			
		/// <summary>
		/// Inserts a Envase record. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Envase.</param>
		/// <remarks>After inserting the entity, a check should be done for IsDirty property to determine if the property
		/// has updated the current instance's properties with any defaults set on the column(s).<br/>
		/// Operation aborts and returns false when unique indexes are violated.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Envase entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Envase_Insert");
						
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdEnvase", DbType.String, entity.IdEnvase);
			database.AddInParameter(commandWrapper, "@Envase", DbType.String, entity.Envase);
			// A null nullable value is sent as DBNull.Value, because ADO.NET treats a parameter
			// whose value is null as not supplied.
			database.AddInParameter(commandWrapper, "@PesoNeto", DbType.Decimal, entity.PesoNeto.HasValue ? (object) entity.PesoNeto : DBNull.Value  );
			database.AddInParameter(commandWrapper, "@Alto", DbType.Decimal, entity.Alto.HasValue ? (object) entity.Alto : DBNull.Value  );
			database.AddInParameter(commandWrapper, "@Ancho", DbType.Decimal, entity.Ancho.HasValue ? (object) entity.Ancho : DBNull.Value  );
			database.AddInParameter(commandWrapper, "@Largo", DbType.Decimal, entity.Largo.HasValue ? (object) entity.Largo : DBNull.Value  );
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			// One extra parameter is added for each configured custom field, named "@" plus the
			// field name. Envase_Insert must declare a parameter with each of those names.
			TList<LineaTabla> customList = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Envase));
			if (customList != null)
			{
				foreach (LineaTabla item in customList)
				{
					database.AddInParameter(commandWrapper, "@" + item.Campo,
					    Utility.GetDbType(item.IdCampoSource),
					        entity.CustomFields[item.Campo]);
				}
			}
						
			// Execute command
			int returnResult = 0;
			if (transactionManager != null)
			{
				returnResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnResult = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// After insert, the current key becomes the original key, so a later Update targets
			// the row just written.
			entity.OriginalIdEnvase = entity.IdEnvase;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The return value is true when ExecuteNonQuery reports a nonzero affected-row count.
			// A procedure that uses SET NOCOUNT ON returns -1, which also converts to true.
			return Convert.ToBoolean(returnResult);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the datasource with the primary key. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Envase"/> object.</param>
		/// <remarks>
		/// Delete and then re-insert instead of Update if the primary key(s) are changed by the calling code.
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Envase entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Envase_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdEnvase", DbType.String, entity.IdEnvase);
			// Both the new and the original key are sent, so the procedure can update a row whose
			// primary key was changed by the calling code.
			database.AddInParameter(commandWrapper, "@OriginalIdEnvase", DbType.String, entity.OriginalIdEnvase);
			database.AddInParameter(commandWrapper, "@Envase", DbType.String, entity.Envase);
			database.AddInParameter(commandWrapper, "@PesoNeto", DbType.Decimal, entity.PesoNeto.HasValue ? (object) entity.PesoNeto : DBNull.Value  );
			database.AddInParameter(commandWrapper, "@Alto", DbType.Decimal, entity.Alto.HasValue ? (object) entity.Alto : DBNull.Value  );
			database.AddInParameter(commandWrapper, "@Ancho", DbType.Decimal, entity.Ancho.HasValue ? (object) entity.Ancho : DBNull.Value  );
			database.AddInParameter(commandWrapper, "@Largo", DbType.Decimal, entity.Largo.HasValue ? (object) entity.Largo : DBNull.Value  );
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			TList<LineaTabla> customList = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Envase));
			if (customList != null)
			{
				foreach (LineaTabla item in customList)
				{
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
			}
			
			// Execute command
			int returnResult = 0;
			if (transactionManager != null)
			{
				returnResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
                returnResult = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Once the update has run, the new key becomes the baseline for the next update.
			entity.OriginalIdEnvase = entity.IdEnvase;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(returnResult);
		}
				
		#endregion Update Methods
	
		#region Deep Save Methods

		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// <remarks>All child records in the hierarchy will be deleted first, then the entity itself will be updated/inserted based on it's current state.</remarks>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"></param>

		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects for object filter of results.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true if operation is sucessful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Envase entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{			
			if (entity == null)
			{
				return false;
			}
			
			#region IdArticuloSource
			// The parent Articulos is saved before this row so that its IdArticulo exists, then it
			// is copied into the foreign key. Saving in the other order could violate the foreign
			// key when the parent is new.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}		
			#endregion 
			
			// Unless this row is being deleted, it is saved now, before its children, because
			// children point to IdEnvase and need the row to exist first.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity); 	// Save changes after child records are fixed
						
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();//processed the list of IDeepSaveable nested properties
			#region List<Articulos>
			if (CanDeepSave(entity.ArticulosCollectionGetByIdEnvasePalet, "List<Articulos>|ArticulosCollectionGetByIdEnvasePalet", deepSaveType, innerList))
			{
				foreach(Articulos child in entity.ArticulosCollectionGetByIdEnvasePalet)
				{
					// A child that holds its own IdEnvasePaletSource object takes its key from
					// that object. Otherwise it is tied to this entity, so children always carry
					// the current IdEnvase even after the key has changed.
					if(child.IdEnvasePaletSource != null)
					{
						child.IdEnvasePalet = child.IdEnvasePaletSource.IdEnvase;
					}
					else
					{
						child.IdEnvasePalet = entity.IdEnvase;
					}
				}
				// Work is queued when the collection has live rows or pending deletions, so
				// removals from an otherwise empty collection still reach the database.
				if (entity.ArticulosCollectionGetByIdEnvasePalet.Count > 0 || entity.ArticulosCollectionGetByIdEnvasePalet.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticulosCollectionGetByIdEnvasePalet",
					 new KeyValuePair<Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave,					
					new object[] { transactionManager, entity.ArticulosCollectionGetByIdEnvasePalet, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Articulos>
			if (CanDeepSave(entity.ArticulosCollectionGetByIdEnvase, "List<Articulos>|ArticulosCollectionGetByIdEnvase", deepSaveType, innerList))
			{
				foreach(Articulos child in entity.ArticulosCollectionGetByIdEnvase)
				{
					if(child.IdEnvaseSource != null)
					{
						child.IdEnvase = child.IdEnvaseSource.IdEnvase;
					}
					else
					{
						child.IdEnvase = entity.IdEnvase;
					}
				}
				if (entity.ArticulosCollectionGetByIdEnvase.Count > 0 || entity.ArticulosCollectionGetByIdEnvase.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticulosCollectionGetByIdEnvase",
					 new KeyValuePair<Delegate, object>((DeepSaveHandle< Articulos >) DataRepository.ArticulosProvider.DeepSave,					
					new object[] { transactionManager, entity.ArticulosCollectionGetByIdEnvase, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Execute all DeepSave handles.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save it after since now it's dependent variables have been saved
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			return true;
						          			
		}
		#endregion
		
	} // end class
	
} // end namespace
