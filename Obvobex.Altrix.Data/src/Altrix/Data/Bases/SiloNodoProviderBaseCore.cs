#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the Data Access Logic Component for the SiloNodo object.
	/// It exposes CRUD and finder/page retrieval methods.
	/// It performs data validation and business logic allowing for the use of pooled or dedicated transactional data access 
	/// for sql and analysis services.
	///</summary>	
	public class SiloNodoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SiloNodo, Obvobex.Altrix.Model.SiloNodoKey>
	{		
		string _connectionString = string.Empty;
		///<summary>
		/// Creates a new <see cref="SiloNodoProviderBaseCore"/> instance.
		///</summary>
		public SiloNodoProviderBaseCore(string connectionString) 			
		{
			_connectionString = connectionString;
		}		

		///<summary>
		///	Gets the connection string for this instance.
		///</summary>
		public string ConnectionString 
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		///<summary>
		/// Returns all rows from the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of SiloNodo objects.</returns>
		public override TList<SiloNodo> GetAll(TransactionManager transactionManager)
		{
			 
			 SqlDatabase database = new SqlDatabase(_connectionString);			
			 DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SiloNodo_Get_List"); 
			 
			 IDataReader reader = null;
			 TList<SiloNodo> tmp = new TList<SiloNodo>();
			 try
			 {
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			 
				// With a transaction manager the command joins its connection and transaction;
				// otherwise it runs on a new connection built from the connection string.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			 	else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			 }
			 finally
			 {
				 // The reader is closed in finally so the connection is released even when Fill or
				 // an event handler throws.
				 if (reader!= null) reader.Close();
				 commandWrapper = null;
			 }
							
			 return tmp;		
		}		

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks> 
		public override bool Delete(TransactionManager transactionManager, SiloNodoKey key)
		{
			// The key object is split into its two primary key columns; both are required to
			// identify a single link.
			return Delete(transactionManager, key.IdSysAlmacen, key.IdNode);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysAlmacen">. Primary Key.</param>
		/// <param name="_idNode">. Primary Key.</param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>		
		public bool Delete(int _idSysAlmacen, int _idNode)
		{
			// A null transaction manager makes the delete run on its own connection outside any
			// transaction.
			return Delete(null, _idSysAlmacen, _idNode);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen">. Primary Key.</param>
		/// <param name="_idNode">. Primary Key.</param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>		
		public bool Delete(TransactionManager transactionManager, int _idSysAlmacen, int _idNode)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SiloNodo_Delete");	
					
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
						
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			// execute command
	
					
						if (transactionManager != null)
						{
							results = Utility.ExecuteNonQuery(transactionManager, commandWrapper );
						}
						else
						{
							results = Utility.ExecuteNonQuery(database, commandWrapper ); 
						}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A zero row count means no link matched the key; this returns false instead of
			// throwing, so deleting a missing link is not an error.
			if(results == 0)
				return false;
			
			commandWrapper = null;
			// Any positive count converts to true, e.g. 1 gives true.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve. (Primary key.)</param>				
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>Select based on primary key(s).</remarks> 
		public override SiloNodo Get(TransactionManager transactionManager, SiloNodoKey key)
		{
			return GetByIdSysAlmacenIdNode(transactionManager, key.IdSysAlmacen, key.IdNode);
		}
		
		/// 
		/// <summary>
		///	This method wrap the 'SiloNodo_GetByIdNode' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"> A <c>int</c> instance.</param>
		/// <remarks>Executing this method will return a <see cref="TList`SiloNodo`"/> instance</remarks>
		/// <returns>Returns a <see cref="TList`SiloNodo`"/> instance.</returns>
		/// <exception cref="System.Exception">Thrown when is not possible to recover the results.</exception>
		public TList<SiloNodo> GetByIdNode(TransactionManager transactionManager, int _idNode)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SiloNodo_GetByIdNode");
			TList<SiloNodo> tmp = new TList<SiloNodo>();
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", tmp));
			
			IDataReader reader = null;
			try
			{
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);		
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, tmp);			
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();		
				commandWrapper = null;			
			}		
			
			return tmp;
		}
		
		/// 
		/// <summary>
		///	This method wrap the 'SiloNodo_GetByIdSysAlmacen' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"> A <c>int</c> instance.</param>
		/// <remarks>Executing this method will return a <see cref="TList`SiloNodo`"/> instance</remarks>
		/// <returns>Returns a <see cref="TList`SiloNodo`"/> instance.</returns>
		/// <exception cref="System.Exception">Thrown when is not possible to recover the results.</exception>
		public TList<SiloNodo> GetByIdSysAlmacen(TransactionManager transactionManager, int _idSysAlmacen)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SiloNodo_GetByIdSysAlmacen");
			TList<SiloNodo> tmp = new TList<SiloNodo>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
			
			IDataReader reader = null;
			try
			{
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);		
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, tmp);			
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();		
				commandWrapper = null;			
			}		
			
			return tmp;
		}
		
		/// 
		/// <summary>
		///	This method wrap the 'SiloNodo_GetByIdSysAlmacenIdNode' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"> A <c>int</c> instance.</param>
		/// <param name="_idNode"> A <c>int</c> instance.</param>
		/// <remarks>Executing this method will return a <see cref="TList`SiloNodo`"/> instance</remarks>
		/// <returns>Returns a <see cref="SiloNodo"/> instance.</returns>
		/// <exception cref="System.Exception">Thrown when is not possible to recover the results.</exception>
		public SiloNodo GetByIdSysAlmacenIdNode(TransactionManager transactionManager, int _idSysAlmacen, int _idNode)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SiloNodo_GetByIdSysAlmacenIdNode");
			TList<SiloNodo> tmp = new TList<SiloNodo>();
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenIdNode", tmp));
			
			IDataReader reader = null;
			try
			{
				
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);		
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, tmp);			
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenIdNode", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();		
				commandWrapper = null;			
			}		
			
			// The two ids form the primary key, so at most one row is expected; zero rows yields
			// null rather than an exception, and more than one is treated as a data error.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}
		
		/// <summary>
		/// Refreshes the <see cref="SiloNodo"/> object from a <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="rows">An <see cref="TList`SiloNodo`"/> object.</param>
		/// <param name="reader">The <see cref="IDataReader"/> object to get the values from.</param>
		public static TList<SiloNodo> Fill(IDataReader reader, TList<SiloNodo> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SiloNodo));
			
			// List change notifications are switched off while rows are appended so bound
			// consumers see one reset rather than one event per row; they are switched back on
			// only after the loop, so an exception from the reader leaves them off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				// create the new entity
				SiloNodo entity = new SiloNodo();
				// Entity events are suppressed while fields are assigned from the reader, so
				// loading a row does not look like a user edit; they are turned back on after
				// AcceptChanges.
				entity.SuppressEntityEvents = true;
				
				// Columns are read by position: the procedure must return IdSysAlmacen first and
				// IdNode second, and both must be non-null integers or the cast throws.
				entity.IdSysAlmacen = (System.Int32)reader[0];
				// The Original values are the key as it stands in the database; Update sends them
				// so the row can be located even after the key columns are changed in memory.
				entity.OriginalIdSysAlmacen = entity.IdSysAlmacen;
				entity.IdNode = (System.Int32)reader[1];
				entity.OriginalIdNode = entity.IdNode;
				// fill custom properties
				if (customFields != null)
				{
					foreach (LineaTabla custom in customFields)
					{
						// Every registered custom field must also be returned as a column by the
						// procedure; GetOrdinal throws if the name is absent from the result set.
						entity.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back unless it is modified.
				entity.AcceptChanges();
				
				entity.SuppressEntityEvents = false;
			
				rows.Add(entity);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="SiloNodo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to get the values from.</param>
		/// <param name="entity">The <see cref="SiloNodo"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, SiloNodo entity)
		{
			// If the reader has no row the entity is left untouched, so callers cannot tell a
			// missing row from an unchanged one.
			if (!reader.Read())
				return;
		
			
			entity.IdSysAlmacen = (System.Int32)reader[0];
			// The Original values are read by column name while the current values are read by
			// position; both must refer to the same columns for the refresh to stay consistent.
			entity.OriginalIdSysAlmacen = (System.Int32)reader["IdSysAlmacen"];
			entity.IdNode = (System.Int32)reader[1];
			entity.OriginalIdNode = (System.Int32)reader["IdNode"];
			
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="SiloNodo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to get the values from.</param>
		/// <param name="entity">The <see cref="SiloNodo"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, SiloNodo entity)
		{
			// Only the first row of the first table is used; an empty DataSet throws here.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.IdSysAlmacen = (System.Int32)row["IdSysAlmacen"];
			entity.OriginalIdSysAlmacen = (System.Int32)row["IdSysAlmacen"];
			entity.IdNode = (System.Int32)row["IdNode"];
			entity.OriginalIdNode = (System.Int32)row["IdNode"];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Loads an entity's child and association properties in a Deep or Shallow fashion.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="SiloNodo"/> object to load.</param>
		/// <param name="deep">Loads the full graph of an entity's properties.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Collection of entity child types to exclude from loading.</param>
		/// <param name="innerList">A collection of all of the objects that are care about in the Deep Load operation.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SiloNodo entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{	
			if (entity == null)
				return;
			
			#region IdSysAlmacenSource
			// The warehouse is fetched only when the caller allows it and it is not already
			// attached, so an already loaded object is never replaced.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);		
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set around the nested load so the related warehouse loads
					// without its own children; it is reset afterwards for the rest of this
					// entity.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}						
			#endregion
			
			#region IdNodeSource
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode);		
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}						
			#endregion
			
			// Execute all the deep load delegates
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// The dictionary is created empty just above, so this loop runs no delegates.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			deepHandles = null;
		}
		#region DeepSave Methods

		/// <summary>
		/// Saves an entity's child and association properties in a Deep or Shallow fashion.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="SiloNodo"/> object to load.</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Collection of entity child types to exclude from saving.</param>
		/// <param name="innerList">A collection of all of the objects that are care about in the Deep Save operation.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SiloNodo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region IdSysAlmacenSource
			// The related warehouse is saved first so its id exists before it is copied into this
			// link's foreign key column.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// Copying the saved id keeps the link pointing at the warehouse as stored, e.g. a
				// newly inserted warehouse whose id was assigned on save.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			 
			#region IdNodeSource
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
						
			// A live link is saved after its parents so both foreign keys already exist in the
			// database.
			if (!entity.IsDeleted)
			{
				//This handles deleting of 1-1 relationships, and and many-to-many join records
				this.Save(transactionManager, entity); 
			}

			// Execute all the deep save delegates
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			deepHandles = null;

			// A deleted link is removed only after the parents have been saved.
			if (entity.IsDeleted)
			{
				//This handles deleting of 1-1 relationships, and and many-to-many join records
				this.Save(transactionManager, entity); 
			}

			return true;
		}
		#endregion
		
		#region Custom Methods
		
		///<summary>
		///	This method wrap the 'SiloNodo_Find_Dynamic' stored procedure. 
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="parameters">Parameters based on the column enumerations provided.</param>
		///<param name="orderBy">in the format "column1 ASC, column2 DESC" specifying the sort columns.</param>
		///<returns>Returns a <see cref="TList`SiloNodo`"/> instance.</returns>
		public override TList<SiloNodo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			
			SqlFilterParameterCollection filters = null;
			// A null filter set becomes an empty collection, so Find with no parameters returns
			// every row in the requested order.
			if(parameters == null)
			{
				filters = new SqlFilterParameterCollection();
			}
			else
			{
				filters = parameters.GetParameters();
			}			
			
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SiloNodo_Find_Dynamic", typeof(SiloNodoColumn), filters, orderBy);
			
			
						
			// The parameters are added in the same order as the filters used to build the dynamic
			// command, so names and values line up.
			for (int idx=0; idx<filters.Count; idx++)
			{
				SqlFilterParameter filter = filters[idx];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			TList<SiloNodo> rows = new TList<SiloNodo>();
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
		
		///<summary>
		/// Inserts multiple rows into the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entities">List of <see cref="SiloNodo"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<SiloNodo> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction manager makes the bulk copy reuse its connection and
			// transaction, so the rows commit or roll back with the rest of the work.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce the table's constraints, so links to
				// missing warehouses or nodes are rejected.
				bulkCopy = new SqlBulkCopy(conn , SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so large batches get six minutes before the copy is
			// abandoned.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "SiloNodo";
			
			DataTable dataSourceValues = new DataTable();
			DataColumn dataColumn;
			
			dataColumn = dataSourceValues.Columns.Add("IdSysAlmacen", typeof(int));
			dataColumn.AllowDBNull = false;			
			dataColumn = dataSourceValues.Columns.Add("IdNode", typeof(int));
			dataColumn.AllowDBNull = false;		
			
			// Construct column mappings
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			
			foreach(SiloNodo entity in entities)
			{
				//Check if the entity is only for insert
				if (entity.EntityState == EntityState.Added)
				{	
					DataRow dataRow = dataSourceValues.NewRow();
					dataRow["IdSysAlmacen"] = entity.IdSysAlmacen;					
					dataRow["IdNode"] = entity.IdNode;					
					dataSourceValues.Rows.Add(dataRow);
				}
			}
			
			// All rows go in a single write; if it throws, no entity below is marked as accepted.
			try
			{
				bulkCopy.WriteToServer(dataSourceValues);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			//Accept the changes of the inserted entities
			foreach(SiloNodo entity in entities)
			{
				//Check if the entity is only for insert
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdNode = entity.IdNode;
					entity.OriginalIdSysAlmacen = entity.IdSysAlmacen;
					entity.AcceptChanges();
				}					
			}			
			
			
			
		}

		///<summary>
		/// Inserts a <see cref="SiloNodo"/> object into the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">The <see cref="SiloNodo"/> object to insert.</param>
		///<returns>Returns true if the operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, SiloNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SiloNodo_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			
			// add custom parameters
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SiloNodo));
			if (customFields != null)
			{
				foreach (LineaTabla custom in customFields)
				{
					// Each custom field becomes a parameter named after its column, so the insert
					// procedure must declare a matching parameter for every registered field.
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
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
			
			// After the insert the current key becomes the Original key, so a later Update locates
			// the row by the values just stored.
			entity.OriginalIdSysAlmacen = entity.IdSysAlmacen;
			entity.OriginalIdNode = entity.IdNode;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// A row count of zero returns false; values above zero return true.
			return Convert.ToBoolean(results);
		}

		///<summary>
		/// Updates a <see cref="SiloNodo"/> object in the DataSource.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">The <see cref="SiloNodo"/> object to update.</param>
		///<returns>Returns true if the operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, SiloNodo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SiloNodo_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);
			// Both the old and the new key are passed because the key columns themselves can
			// change; the procedure finds the row by the Original values.
			database.AddInParameter(commandWrapper, "@OriginalIdSysAlmacen", DbType.Int32, entity.OriginalIdSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode);
			database.AddInParameter(commandWrapper, "@OriginalIdNode", DbType.Int32, entity.OriginalIdNode);
			
			// add custom parameters
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SiloNodo));
			if (customFields != null)
			{
				foreach (LineaTabla custom in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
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
			
			// The Original key is moved to the new values only after the command has run, so a
			// failed update throws before the entity loses its previous key.
			entity.OriginalIdSysAlmacen = entity.IdSysAlmacen;
			entity.OriginalIdNode = entity.IdNode;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
				
		#endregion
		
	} // end class
	
	#region SiloNodoFilterBuilder

	///<summary>
	///Used to create a filter collection for any querying SiloNodo object.
	///</summary>
	///<remarks>
	///Because we have custom filters in this class we choose to inherit this class 
	///from the SqlFilterBuilder class. Since each class is wrapped in a Partial class 
	///instead of a full class the compiler severity feature is set to none. use the 
	///IgnoreCase feature when using Stored Procedures since they are Case Sensitive 
	///unlike the embeded Sql from the edmx file.
	///</remarks>	
	[CLSCompliant(true)]
	public class SiloNodoFilterBuilder : SqlFilterBuilder<SiloNodoColumn>
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="SiloNodoFilterBuilder"/> instance.
		///</summary>		
		public SiloNodoFilterBuilder() : base() { }
		 
		///<summary>
		/// Creates a new <see cref="SiloNodoFilterBuilder"/> instance.
		///</summary>		
		///<param name="ignoreCase"> 
		///When is a Stored Procedure should pass true to ignore the cases.
		///Stored Procedures are case sensitive unlike embeded Sql.
		///</param>  
		public SiloNodoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Creates a new <see cref="SiloNodoFilterBuilder"/> instance.
		///</summary>		
		///<param name="ignoreCase"> 
		///When is a Stored Procedure should pass true to ignore the cases.
		///Stored Procedures are case sensitive unlike embeded Sql.
		///</param>  
		///<param name="useAnd">
		/// Signs that the next expression should be evaluated using an AND operator.
		///</param>
		public SiloNodoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion Constructors
	}
	
	#endregion SiloNodoFilterBuilder

	#region SiloNodoParameterBuilder
	
	///<summary>
	///Used to create a filter collection for any querying SiloNodo object.
	///</summary>
	///<remarks>
	///Because we have custom parameters in this class we choose to inherit this class 
	///from the SqlParameterBuilder class. Since each class is wrapped in a Partial class 
	///instead of a full class the compiler severity feature is set to none.
	///</remarks>	
	[CLSCompliant(true)]
	public class SiloNodoParameterBuilder : ParameterizedSqlFilterBuilder<SiloNodoColumn>
	{
		#region Constructors
		///<summary>
		/// Creates a new <see cref="SiloNodoParameterBuilder"/> instance.
		///</summary>		
		public SiloNodoParameterBuilder() : base() { }
		 
		///<summary>
		/// Creates a new <see cref="SiloNodoParameterBuilder"/> instance.
		///</summary>		
		///<param name="ignoreCase"> 
		///When is a Stored Procedure should pass true to ignore the cases.
		///Stored Procedures are case sensitive unlike embeded Sql.
		///</param>  
		public SiloNodoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Creates a new <see cref="SiloNodoParameterBuilder"/> instance.
		///</summary>		
		///<param name="ignoreCase"> 
		///When is a Stored Procedure should pass true to ignore the cases.
		///Stored Procedures are case sensitive unlike embeded Sql.
		///</param>  
		///<param name="useAnd">
		/// Signs that the next expression should be evaluated using an AND operator.
		///</param>
		public SiloNodoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
	#endregion SiloNodoParameterBuilder
} // end namespace
