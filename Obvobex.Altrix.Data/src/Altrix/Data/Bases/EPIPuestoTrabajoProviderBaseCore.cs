using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using System.Data;
using System.Collections.Generic;
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="EPIPuestoTrabajoProviderBase"/> implementation.
	/// It exposes the methods to manage the underlying storage of business entity objects.
	/// Useful if you need to inherit a concreate data access provider from the base class.
	///</summary>
	public class EPIPuestoTrabajoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.EPIPuestoTrabajo, Obvobex.Altrix.Model.EPIPuestoTrabajoKey>
	{		
		#region Variables
		
		private string _connectionString = null;		
		
		#endregion Variables

		#region Constructors

		///<summary>
		/// Initializes a new instance of the <see cref="EPIPuestoTrabajoProviderBaseCore"/> class.
		///</summary>
		/// <param name="connectionString">The connection string.</param>
		public EPIPuestoTrabajoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion Constructors

		#region Properties
		/// <summary>
		/// DataRepositoryDatabase connection string. This property alters the connection string 
		/// that is used by this data access layer to connect to the underlying database. If the 
		/// database is in a different machine or has a different name, the connection string can 
		/// be changed this way. This const must be matched to an "add" element on the "connectionStrings"
		/// section of the .config file. This property can be set to <c>null</c> to disable ConnectionStrings
		/// support. Is is preferable to set this property to <c>null</c> rather than calling the other
		/// constructors with the "connectionString" param as <c>null</c>
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString 
		{
			get {return _connectionString;}
			// Setting this affects only later calls. Commands already built keep their own
			// database object.
			set {_connectionString = value;}
		}

		#endregion Properties
		
		#region Methods

		#region GetAll
		
		/// <summary>
		/// 	Retrieves all rows from the Table.
		/// </summary>
		/// <returns>rows of entity.</returns>		
		public override TList<EPIPuestoTrabajo> GetAll(TransactionManager transactionManager)
		{			
			// A new SqlDatabase is built from ConnectionString on every call, so a changed
			// connection string takes effect on the next operation.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPIPuestoTrabajo_Get_List");
			
			IDataReader reader = null;
			TList<EPIPuestoTrabajo> rows = new TList<EPIPuestoTrabajo>();
			
			// The Requesting event fires before the command executes, with the still-empty list,
			// so handlers can inspect or adjust the command first.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
		
			try
			{
				// With a TransactionManager the command runs on that transaction's connection.
				// Otherwise it runs on a connection obtained from this provider's database object.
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
				// The reader is closed in finally, so the connection is released even when Fill or
				// an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion GetAll

		#region Delete Methods
				
		/// <summary>
		///  Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>		
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, EPIPuestoTrabajoKey key)
		{
			// The composite key object is reduced to its single IdEPIPuestoTrabajo value.
			return Delete(transactionManager, key.IdEPIPuestoTrabajo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idEPIPuestoTrabajo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(long _idEPIPuestoTrabajo)
		{
			return Delete(null, _idEPIPuestoTrabajo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEPIPuestoTrabajo">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(TransactionManager transactionManager, long _idEPIPuestoTrabajo)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPIPuestoTrabajo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdEPIPuestoTrabajo", DbType.Int64, _idEPIPuestoTrabajo);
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
			
			// No affected row means the key was not found, and false is returned.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
			
		#endregion

		#region Helper Functions
			
		#region GetByIdEPI
		
		/// <summary>
		/// 	Retrieves the rows from the DataSource that match the given IdEPI.
		/// </summary>
		/// <param name="_idEPI"></param>
		/// <returns>A <see cref="TList&lt;EPIPuestoTrabajo&gt;"/> instance.</returns>
		public TList<EPIPuestoTrabajo> GetByIdEPI(int _idEPI)
		{
			return GetByIdEPI(null,_idEPI);
		}

		/// <summary>
		///	This method wrap the 'EPIPuestoTrabajo_GetByIdEPI' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEPI"></param>
		/// <returns>A <see cref="TList&lt;EPIPuestoTrabajo&gt;"/> instance.</returns>
		public TList<EPIPuestoTrabajo> GetByIdEPI(TransactionManager transactionManager, int _idEPI)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPIPuestoTrabajo_GetByIdEPI");
			
			TList<EPIPuestoTrabajo> rows = new TList<EPIPuestoTrabajo>();
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, _idEPI);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEPI", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEPI", rows));

			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
			
		#endregion
		
		#region GetByIdPuestoTrabajo
		
		/// <summary>
		/// 	Retrieves the rows from the DataSource that match the given IdPuestoTrabajo.
		/// </summary>
		/// <param name="_idPuestoTrabajo"></param>
		/// <returns>A <see cref="TList&lt;EPIPuestoTrabajo&gt;"/> instance.</returns>
		public TList<EPIPuestoTrabajo> GetByIdPuestoTrabajo(System.String _idPuestoTrabajo)
		{
			return GetByIdPuestoTrabajo(null,_idPuestoTrabajo);
		}

		/// <summary>
		///	This method wrap the 'EPIPuestoTrabajo_GetByIdPuestoTrabajo' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPuestoTrabajo"></param>
		/// <returns>A <see cref="TList&lt;EPIPuestoTrabajo&gt;"/> instance.</returns>
		public TList<EPIPuestoTrabajo> GetByIdPuestoTrabajo(TransactionManager transactionManager, System.String _idPuestoTrabajo)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPIPuestoTrabajo_GetByIdPuestoTrabajo");
			
			TList<EPIPuestoTrabajo> rows = new TList<EPIPuestoTrabajo>();
			database.AddInParameter(commandWrapper, "@IdPuestoTrabajo", DbType.String, _idPuestoTrabajo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPuestoTrabajo", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPuestoTrabajo", rows));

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
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>A <see cref="EPIPuestoTrabajo"/> class object.</returns>
		public override EPIPuestoTrabajo Get(TransactionManager transactionManager, EPIPuestoTrabajoKey key)
		{
			// The key object is reduced to its single IdEPIPuestoTrabajo value for the lookup.
			return GetByIdEPIPuestoTrabajo(transactionManager, key.IdEPIPuestoTrabajo);
		}

		/// <summary>
		/// 	Retrieves a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEPIPuestoTrabajo"></param>
		/// <returns>An <see cref="EPIPuestoTrabajo"/> object.</returns>
		public EPIPuestoTrabajo GetByIdEPIPuestoTrabajo(TransactionManager transactionManager, long _idEPIPuestoTrabajo)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPIPuestoTrabajo_GetByIdEPIPuestoTrabajo");
			
			TList<EPIPuestoTrabajo> rows = new TList<EPIPuestoTrabajo>();
			database.AddInParameter(commandWrapper, "@IdEPIPuestoTrabajo", DbType.Int64, _idEPIPuestoTrabajo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEPIPuestoTrabajo", rows));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEPIPuestoTrabajo", rows));

			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// One matching row is returned as the entity and no row gives null. More than one row
			// for this key throws a DataException instead of picking one.
			if (rows.Count == 1)
				return rows[0];
			
			if (rows.Count == 0)
				return null;
				
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion Get By Index Functions
		
		#region Fill
		
		/// <summary>
		/// Fills a TList&lt;EPIPuestoTrabajo&gt; from a SqlDataReader.
		/// </summary>
		/// <param name="reader">The datasource for the rows of data used to populate
		/// the business objects.</param>
        /// <param name="rows">Supplies the Collection object of business objects where the row
		/// should be added after fetching.</param>
		public static TList<EPIPuestoTrabajo> Fill(IDataReader reader, TList<EPIPuestoTrabajo> rows)
		{			
			// create a lookup object for the customfield names
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(EPIPuestoTrabajo));
			// List change events are turned off while rows are appended and turned back on after
			// the last row, so listeners are not notified once per row.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				EPIPuestoTrabajo c = new EPIPuestoTrabajo();
				// Entity events are suppressed while the properties are assigned, so loading a row
				// raises no change notifications. They are switched back on after AcceptChanges.
				c.SuppressEntityEvents = true;				
				// Columns are read by position. The procedure's result set must return the key as
				// a bigint in column 0, IdEPI as an int in column 1 and IdPuestoTrabajo as a
				// string in column 2. A DBNull or a different type or order makes these casts
				// throw.
				c.IdEPIPuestoTrabajo = (System.Int64)reader[0];
 				// The loaded key is also kept as the original key, so a later Update can send it
 				// as @OriginalIdEPIPuestoTrabajo and still find the row if IdEPIPuestoTrabajo has
 				// been changed in memory.
 				c.OriginalIdEPIPuestoTrabajo = c.IdEPIPuestoTrabajo;
				c.IdEPI = (System.Int32)reader[1];
				c.IdPuestoTrabajo = (System.String)reader[2];

				// fill Custom Fields
				if (customfields != null)
				{
					// Each custom field is read by its column name. GetOrdinal throws if the
					// result set has no column with that name.
					foreach(LineaTabla field in customfields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
				// AcceptChanges marks the freshly read entity as unchanged, so it is not seen as
				// added or modified by a later save.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="EPIPuestoTrabajo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The SqlDataReader to fill from.</param>
		/// <param name="entity">The EPIPuestoTrabajo object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, EPIPuestoTrabajo entity)
		{
			// When the reader has no row, the entity is left exactly as it was.
			if (!reader.Read())
				return; 
												
			entity.IdEPIPuestoTrabajo = (System.Int64)reader[0];
			// The original key is read by column name while the current key is read by position.
			// Both must refer to the same column.
			entity.OriginalIdEPIPuestoTrabajo = (System.Int64)reader["IdEPIPuestoTrabajo"];
			entity.IdEPI = (System.Int32)reader[1];
			entity.IdPuestoTrabajo = (System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="EPIPuestoTrabajo"/> object from the <see cref="DataSet"/>.
		/// </summary> 
		/// <param name="dataSet">The <see cref="DataSet"/> to fill from.</param>
		/// <param name="entity">The EPIPuestoTrabajo object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, EPIPuestoTrabajo entity)
		{
			// Only the first row of the first table is used. An empty table throws when the row is
			// indexed.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
													
			entity.IdEPIPuestoTrabajo = (System.Int64)dataRow["IdEPIPuestoTrabajo"];
			entity.OriginalIdEPIPuestoTrabajo = (System.Int64)dataRow["IdEPIPuestoTrabajo"];
			entity.IdEPI = (System.Int32)dataRow["IdEPI"];
			entity.IdPuestoTrabajo = (System.String)dataRow["IdPuestoTrabajo"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IEntity"/> that are 
		/// to be included in the object graph. Intended to be overriden in a derived class to include 
		/// deeper levels and different child property collections in the object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="EPIPuestoTrabajo"/> object to load.</param>
		/// <param name="deep">Boolean property indicating whether to load the property collections
		/// of property collection of this <see cref="IEntity"/> recursively based on the DeepLoadType. 
		/// See remarks section for more information</param>
		/// <param name="deepLoadType">Type used to indicate how to load the property collection.
		/// See remarks section for more information</param>
		/// <param name="childTypes">Type array that must match the properties in this entity to be loaded. 
		/// This method will not throw an exception if the types passed do not match.</param>
		/// <param name="innerList">A strongly typed <see cref="TList&lt;EPIPuestoTrabajo&gt;"/> that
		/// contains the list of objects that were already 
		/// placed in the object graph during the previous iterations of the DeepLoad.
		/// Used for preventing infinite recusion</param>		
		public override void DeepLoad(TransactionManager transactionManager, EPIPuestoTrabajo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region EPISource	
			// The related EPI is fetched only when CanDeepLoad allows it and no source is attached
			// yet. An object already in the graph is never replaced.
			if (CanDeepLoad(entity, "EPI|IdEPISource", deepLoadType, innerList) && entity.IdEPISource == null)
			{				
				entity.IdEPISource = DataRepository.EPIProvider.GetByIdEPI(transactionManager, entity.IdEPI);
				
				if (deep && entity.IdEPISource != null)
				{
					// SkipChildren is set only for the nested DeepLoad and cleared right after it
					// returns, so the flag does not affect the rest of this entity's load.
					innerList.SkipChildren = true;
					DataRepository.EPIProvider.DeepLoad(transactionManager, entity.IdEPISource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region PuestoTrabajoSource	
			if (CanDeepLoad(entity, "PuestoTrabajo|IdPuestoTrabajoSource", deepLoadType, innerList) && entity.IdPuestoTrabajoSource == null)
			{				
				// The job position is looked up by the string key held in IdPuestoTrabajo.
				entity.IdPuestoTrabajoSource = DataRepository.PuestoTrabajoProvider.GetByIdPuestoTrabajo(transactionManager, entity.IdPuestoTrabajo);
				
				if (deep && entity.IdPuestoTrabajoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PuestoTrabajoProvider.DeepLoad(transactionManager, entity.IdPuestoTrabajoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			Dictionary<string,KeyValuePair<Delegate, object>> args = new Dictionary<string,KeyValuePair<Delegate, object>>();

			// Call the delegate for each method
			foreach (KeyValuePair<Delegate, object> kvp in args.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			args = null; //To let the GC know there is no need for this anymore.
        }
		#endregion
		
		#endregion
		
		#region Custom Methods

		#region Find

		/// <summary>
		///	This method wrap the 'EPIPuestoTrabajo_Find_Dynamic' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>A <see cref="TList&lt;EPIPuestoTrabajo&gt;"/> instance.</returns> 
		public override TList<EPIPuestoTrabajo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{ 
			SqlFilterParameterCollection whereClauseParameters = null;
			// A null filter collection becomes an empty one, so the procedure runs with no filter
			// parameters.
			if(parameters == null)
				whereClauseParameters = new SqlFilterParameterCollection();
			else
				whereClauseParameters = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPIPuestoTrabajo_Find_Dynamic", typeof(EPIPuestoTrabajoColumn), whereClauseParameters, orderBy);
			foreach(SqlFilterParameter item in whereClauseParameters)
			{
				// Each filter parameter is added to the command with its own name and type,
				// matching the where clause built by GetCommandWrapper.
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}
			TList<EPIPuestoTrabajo> rows = new TList<EPIPuestoTrabajo>();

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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}

		#endregion

		#region BulkInsert

		/// <summary>
		/// Bulk inserts a collection of EPIPuestoTrabajo objects to the data store.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The list of EPIPuestoTrabajo objects to bulk insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<EPIPuestoTrabajo> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// The bulk copy reuses an open transaction's connection and transaction, so the rows
			// commit or roll back with it. Otherwise it opens its own connection from the
			// connection string. CheckConstraints makes the server enforce table constraints
			// during the copy.
			if (transactionManager != null && transactionManager.IsOpen)
			{
                System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
                System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction, the copy runs outside any caller transaction.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(this.ConnectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// set the destination table name
            bulkCopy.BulkCopyTimeout = 360;
            // The destination table and the mapped column names must match the server schema
            // exactly.
            bulkCopy.DestinationTableName = "EPIPuestoTrabajo";			
			
			DataTable dataTable = new DataTable();
					
			//Add columns in datatable			
			DataColumn idEPIPuestoTrabajo = dataTable.Columns.Add("IdEPIPuestoTrabajo", typeof(System.Int64));
			// The in-memory columns reject DBNull, so a row missing a value fails while the table
			// is built rather than on the server.
			idEPIPuestoTrabajo.AllowDBNull = false;			

			//Add columns in datatable			
			DataColumn idEPI = dataTable.Columns.Add("IdEPI", typeof(System.Int32));
			idEPI.AllowDBNull = false;			

			//Add columns in datatable			
			DataColumn idPuestoTrabajo = dataTable.Columns.Add("IdPuestoTrabajo", typeof(System.String));
			idPuestoTrabajo.AllowDBNull = false;			
		
			// create the column mappings
            
            bulkCopy.ColumnMappings.Add("IdEPIPuestoTrabajo", "IdEPIPuestoTrabajo");
            
            bulkCopy.ColumnMappings.Add("IdEPI", "IdEPI");
            
            bulkCopy.ColumnMappings.Add("IdPuestoTrabajo", "IdPuestoTrabajo");
            					
			// Only entities in the Added state are copied. Unchanged, modified and deleted
			// entities in the list are ignored, and a list with none gives an empty table.
			foreach (EPIPuestoTrabajo entity in entities)
			{
				if (entity.EntityState == Model.EntityState.Added )
				{
					DataRow dataRow = dataTable.NewRow();
				
					//Add data in row
					dataRow["IdEPIPuestoTrabajo"] = entity.IdEPIPuestoTrabajo;
					
					//Add data in row
					dataRow["IdEPI"] = entity.IdEPI;
					
					//Add data in row
					dataRow["IdPuestoTrabajo"] = entity.IdPuestoTrabajo;

					dataTable.Rows.Add(dataRow);
					
				}
			}
			
			// All selected rows are sent in one WriteToServer call with a 360-second timeout.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// AcceptChanges runs only after WriteToServer returns. If the copy throws, the
			// entities stay Added and the same list can be sent again.
			foreach (EPIPuestoTrabajo entity in entities)
			{				
				if (entity.EntityState == Model.EntityState.Added )
				{
					entity.OriginalIdEPIPuestoTrabajo = entity.IdEPIPuestoTrabajo;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion

		#region Insert

		/// <summary>
		/// Inserts a <see cref="EPIPuestoTrabajo"/> object into the database. This object state must be New.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="EPIPuestoTrabajo"/> object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, EPIPuestoTrabajo entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPIPuestoTrabajo_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			
			// The key is supplied by the caller and passed in, not produced by the database.
			database.AddInParameter(commandWrapper, "@IdEPIPuestoTrabajo", DbType.Int64, entity.IdEPIPuestoTrabajo);
			
						
			
			
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, entity.IdEPI);
			
						
			
			
			database.AddInParameter(commandWrapper, "@IdPuestoTrabajo", DbType.String, entity.IdPuestoTrabajo);
			
									
			// Handle Custom Fields
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(EPIPuestoTrabajo));
			if (customfields != null)
			{
				foreach(LineaTabla field in customfields)
				{
					// Each custom field becomes a parameter named "@" plus the field name, typed
					// from IdCampoSource. The stored procedure must declare a parameter for every
					// configured field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// After the insert the original key equals the current key, so a following Update
			// locates the row that was just written.
			entity.OriginalIdEPIPuestoTrabajo = entity.IdEPIPuestoTrabajo;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// ExecuteNonQuery's affected-row count is turned into the result: any nonzero count
			// gives true and zero gives false.
			return System.Convert.ToBoolean(results);
		}
			
		#endregion

		#region Update
				
		/// <summary>
		/// Updates an existing <see cref="EPIPuestoTrabajo"/> object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="EPIPuestoTrabajo"/> object to update.</param>
		/// <returns>Returns true on success.</returns>		
		public override bool Update(TransactionManager transactionManager, EPIPuestoTrabajo entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPIPuestoTrabajo_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdEPIPuestoTrabajo", DbType.Int64, entity.IdEPIPuestoTrabajo);
			
			// Both the current and the original key are sent, so the procedure can find the row by
			// its old key even when the key value itself has been changed.
			database.AddInParameter(commandWrapper, "@OriginalIdEPIPuestoTrabajo", DbType.Int64, entity.OriginalIdEPIPuestoTrabajo);
			
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, entity.IdEPI);
			
			database.AddInParameter(commandWrapper, "@IdPuestoTrabajo", DbType.String, entity.IdPuestoTrabajo);
			
								
			// Handle Custom Fields
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(EPIPuestoTrabajo));
			if (customfields != null)
			{
				foreach(LineaTabla field in customfields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// Once the update has run, the new key becomes the original key for the next update.
			entity.OriginalIdEPIPuestoTrabajo = entity.IdEPIPuestoTrabajo;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// AcceptChanges runs after the Requested event, so handlers of that event still see
			// the entity in its changed state.
			entity.AcceptChanges();
			
			
			return System.Convert.ToBoolean(results);
		}
			
		#endregion

		#region DeepSave

		/// <summary>
		/// Saves a <see cref="EPIPuestoTrabajo"/> object and its descendants into the database. 
		/// This method executes an INSERT, or UPDATE as appropriate for this object and all
		/// property collections one level deep.
		/// </summary>
		/// <remarks>
		/// Use this method to save the object graph of this <see cref="IEntity"/> to the database. If the object was
		/// saved, IsDirty is set to false. If the object was marked as deleted that object will be deleted.
		/// If a dependent child is null or is marked as deleted, the object will also be deleted from the database.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="EPIPuestoTrabajo"/> instance to save.</param>
		/// <param name="deepSaveType">Type used to indicate how to save the object.</param>
		/// <param name="childTypes">Type array that must match the properties in this entity to be loaded. 
		/// This method will not throw an exception if the types passed do not match.</param>
		/// <param name="innerList">A strongly typed <see cref="TList&lt;EPIPuestoTrabajo&gt;"/> that
		/// contains the list of objects that were already 
		/// placed in the object graph during the previous iterations of the DeepSave.
		/// Used for preventing infinite recusion</param>
		public override bool DeepSave(TransactionManager transactionManager, EPIPuestoTrabajo entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region EPISource
			// The related EPI is saved before this record, and its IdEPI is copied back, so the
			// link always points at the key the parent has after saving.
			if (CanDeepSave(entity, "EPI|IdEPISource", deepSaveType, innerList) && entity.IdEPISource != null)
			{
				
				DataRepository.EPIProvider.Save(transactionManager, entity.IdEPISource);
				entity.IdEPI = entity.IdEPISource.IdEPI;
			}
			#endregion 
			
			#region PuestoTrabajoSource
			if (CanDeepSave(entity, "PuestoTrabajo|IdPuestoTrabajoSource", deepSaveType, innerList) && entity.IdPuestoTrabajoSource != null)
			{
				
				// The job position is saved first and its key copied into IdPuestoTrabajo, for the
				// same reason as the EPI above.
				DataRepository.PuestoTrabajoProvider.Save(transactionManager, entity.IdPuestoTrabajoSource);
				entity.IdPuestoTrabajo = entity.IdPuestoTrabajoSource.IdPuestoTrabajo;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
	
			//used to hold the 'after save' delegates
			Dictionary<string,KeyValuePair<Delegate, object>> args = new Dictionary<string,KeyValuePair<Delegate, object>>();
	
			// Call the delegate for each method
			foreach (KeyValuePair<Delegate, object> kvp in args.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}

			//delete entity that is marked
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			args = null;
			return true;
		}
		#endregion
		#endregion
		
		#endregion
	}
	
	///<summary>
	/// This class is the base class for any <see cref="EPIPuestoTrabajoProviderBase"/> implementation that is a SqlFilterBuilder.	
	/// Useful if you need to inherit a concreate data access provider from the base class.
	///</summary>	
	[CLSCompliant(true)]
	public class EPIPuestoTrabajoFilterBuilder : SqlFilterBuilder<EPIPuestoTrabajoColumn>
	{
		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the <see cref="EPIPuestoTrabajoFilterBuilder"/> class.
		///</summary>
		public EPIPuestoTrabajoFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="EPIPuestoTrabajoFilterBuilder"/> class with the specified ignore case option.
		///</summary>
		/// <param name="ignoreCase">The ignore case option.</param>
		public EPIPuestoTrabajoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="EPIPuestoTrabajoFilterBuilder"/> class with the specified ignore case and and / or filter usage options.
		///</summary>
		/// <param name="ignoreCase">The ignore case option.</param>
		/// <param name="useAnd">Specify whether to use AND when concatenating the filter expressions.</param>
		public EPIPuestoTrabajoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	
		#endregion Constructors

	}
	
	///<summary>
	/// This class is the base class for any <see cref="EPIPuestoTrabajoProviderBase"/> implementation that is a ParameterizedSqlFilterBuilder.
	/// Useful if you need to inherit a concreate data access provider from the base class.
	///</summary>	
	[CLSCompliant(true)]
	public class EPIPuestoTrabajoParameterBuilder : ParameterizedSqlFilterBuilder<EPIPuestoTrabajoColumn>
	{
		#region Constructors
		///<summary>
		/// Create an instance of WHERE clause for the EPIPuestoTrabajo table.
		///</summary>
		public EPIPuestoTrabajoParameterBuilder() : base() { }
		///<summary>
		/// Create an instance of WHERE clause for the EPIPuestoTrabajo table with the specified ignore case option.
		///</summary>
		/// <param name="ignoreCase">The ignore case option</param>
		public EPIPuestoTrabajoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		///<summary>
		/// Create an instance of WHERE clause for the EPIPuestoTrabajo table with the specified ignore case and / and filter usage options.
		///</summary>
		/// <param name="ignoreCase">The ignore case option.</param>
		/// <param name="useAnd">Specify whether to use AND when concatenating the filter expressions.</param>
		public EPIPuestoTrabajoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion Constructors
	}
}
