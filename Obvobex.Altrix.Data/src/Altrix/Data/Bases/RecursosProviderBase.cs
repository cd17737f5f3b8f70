using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	/// This class is the base class for any <see cref="RecursosProviderBaseCore"/> implementation. It provides predefined methods to create, update, delete and 
	/// retrieve database records mapped to <see cref="Obvobex.Altrix.Model.Recursos"/> objects.
	/// </summary>
	public class RecursosProviderBase : RecursosProviderBaseCore
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RecursosProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Specifies the connection string.</param>
		public RecursosProviderBase(string connectionString) : base(connectionString)
		{
		}

		#endregion
	}

	/// <summary>
	/// This class is the base class for any <see cref="RecursosProviderBaseCore"/> implementation. It provides predefined methods to create, update, delete and 
	/// retrieve database records mapped to <see cref="Obvobex.Altrix.Model.Recursos"/> objects.
	/// </summary>
	public class RecursosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Recursos, Obvobex.Altrix.Model.RecursosKey>
	{
		#region Constructors
		/// <summary>
		/// Each operation builds a new SqlDatabase from this value, so changing ConnectionString
		/// affects every call made after the change.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="RecursosProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">Specifies the connection string.</param>
		public RecursosProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the database connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return this._connectionString; }
			set { this._connectionString = value; }
		}

		#endregion
		/// <summary>
		/// Returns all rows from the Recursos table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Recursos"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Recursos> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Recursos_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Recursos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Recursos>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a transaction manager the command runs on its connection and transaction.
				// Without one, the command uses a connection made from this provider's connection
				// string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					Fill(reader, rows);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
					Fill(reader, rows);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even if Fill or an event handler throws, so the connection
				// it holds is released.
				if(reader != null)
					reader.Close();					
				commandWrapper = null;
			}
			
			return rows;
		}

		#region Delete Methods

		/// <summary>
		/// Deletes a row from the Recursos table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if the row was successfully deleted, otherwise returns false.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.RecursosKey key)
		{
			// The key is split into IdResource then IdCulture, the same order the stored procedure
			// parameters use.
			return Delete(transactionManager, key.IdResource, key.IdCulture);
		}

		/// <summary>
		/// Deletes a row from the Recursos table.
		/// </summary>
		/// <param name="_idResource">ID Resource. </param>
		/// <param name="_idCulture">ID Culture. </param>
		/// <returns>Returns true if the row was successfully deleted, otherwise returns false.</returns>
		public  bool Delete(string _idResource, string _idCulture)
		{
			return Delete(null, _idResource, _idCulture);
		}
			
		/// <summary>
		/// Deletes a row from the Recursos table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idResource">ID Resource. </param>
		/// <param name="_idCulture">ID Culture. </param>
		/// <returns>Returns true if the row was successfully deleted, otherwise returns false.</returns>
		public  bool Delete(TransactionManager transactionManager, string _idResource, string _idCulture)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Recursos_Delete");
			
			database.AddInParameter(commandWrapper, "@IdResource", DbType.String, _idResource);
			database.AddInParameter(commandWrapper, "@IdCulture", DbType.String, _idCulture);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A delete that affects no rows, for example because the key does not exist, returns
			// false rather than throwing.
			if (results == 0)
				return false;
			commandWrapper = null;
				
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// Gets a row from the Recursos table using the specified key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Recursos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.RecursosKey key)
		{
			return GetByIdResourceIdCulture(transactionManager, key.IdResource, key.IdCulture);
		}

		/// <summary>
		/// Gets rows from the datasource using the GET_BY_IDRESOURCEIDCULTURE_Recursos index.
		/// </summary>
		/// <param name="_idResource"></param>
		/// <param name="_idCulture"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Recursos"/> class.</returns>
		public Obvobex.Altrix.Model.Recursos GetByIdResourceIdCulture(TransactionManager transactionManager, string _idResource, string _idCulture)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Recursos_GetByIdResourceIdCulture");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Recursos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Recursos>();
			
			database.AddInParameter(commandWrapper, "@IdResource", DbType.String, _idResource);
			database.AddInParameter(commandWrapper, "@IdCulture", DbType.String, _idCulture);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResourceIdCulture", rows));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					Fill(reader, rows);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
					Fill(reader, rows);
				}
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResourceIdCulture", rows));
				
			}
			finally
			{
				if(reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			// Exactly one row returns that entity. Zero rows return null, so callers must check
			// for null. More than one row means the key did not identify a unique record, so the
			// method throws rather than picking one.
			if(rows.Count==1)
			{
				return rows[0];
			}
			else if(rows.Count == 0)
				return null;
			else
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
		}
		#endregion
						
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;Recursos&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns></returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Recursos> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Recursos> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Recursos));
			// List change notifications are switched off while rows are appended, so listeners do
			// not get one event per row. They are switched back on once the reader is exhausted.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Obvobex.Altrix.Model.Recursos entity = new Obvobex.Altrix.Model.Recursos();
				// Entity events are suppressed while the fields are set from the database, so
				// loading does not look like an edit. AcceptChanges then marks the entity as
				// unchanged.
				entity.SuppressEntityEvents = true;

				entity.IdResource = (string)reader[0];
				// The original key is copied from the loaded value. Update sends it, so the row
				// can still be found after IdResource or IdCulture is changed on the entity.
				entity.OriginalIdResource = entity.IdResource;
				entity.IdCulture = (string)reader[1];
				entity.OriginalIdCulture = entity.IdCulture;
				// Descripcion and Tooltip may be NULL in the database and map to null strings. The
				// key columns at ordinals 0 and 1 are cast directly and are expected never to be
				// NULL.
				entity.Descripcion = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				entity.Tooltip = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				// Custom fields are read by column name. The result set must contain a column
				// named after each Campo, or GetOrdinal throws.
				if (customFields != null)
				{
	                foreach (var field in customFields)
					{
	                    entity.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Recursos"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The Recursos object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Recursos entity)
		{
			// If the reader has no row, the entity is left exactly as it was, including its change
			// state.
			if (!reader.Read())
				return;
			
			entity.IdResource = (string)reader[0];
			// The current key is read by ordinal and the original key by column name. Both point
			// to the same value only if IdResource and IdCulture are the first two columns.
			entity.OriginalIdResource = (string)reader["IdResource"];
			entity.IdCulture = (string)reader[1];
			entity.OriginalIdCulture = (string)reader["IdCulture"];
			entity.Descripcion = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.Tooltip = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Recursos"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Recursos"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Recursos entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws
			// instead of returning.
			System.Data.DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdResource = (string)dataRow["IdResource"];
			entity.OriginalIdResource = (string)dataRow["IdResource"];
			entity.IdCulture = (string)dataRow["IdCulture"];
			entity.OriginalIdCulture = (string)dataRow["IdCulture"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.Tooltip = Convert.IsDBNull(dataRow["Tooltip"]) ? null : (System.String)dataRow["Tooltip"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Recursos"/> object.</param>
		/// <param name="deep">A Boolean value which you can set to true to load all first level child properties.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> enumerated value for which Custom Load can be performed.</param>
		/// <param name="childTypes">A param array of Entity <see cref="Type"/> used along with the <paramref name="deepLoadType"/> parameter.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is passed to each entity that encapsulates all entities associated with the session.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Recursos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass optional references without checking.
			if (entity == null)
				return;

			#region Custom Filter & Container Filters

			Dictionary<string, KeyValuePair<Delegate, object>> tabledContainer = new Dictionary<string, KeyValuePair<Delegate, object>>();

			
			// Load N level deep of sub type members
			foreach(KeyValuePair<Delegate, object> pair in tabledContainer.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);	
			}
			tabledContainer = null;

			#endregion

		}
		#endregion "DeepLoad Methods"
		
		#region "Find Methods"
		
		/// <summary>
		/// Gets rows from the datasource using a parameterized where clause.
		/// The query will be built from the parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> object containing a collection of <see cref="FilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the returned rows.</param>
		/// <returns>A typed collection of <see cref="Obvobex.Altrix.Model.Recursos"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Recursos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection SqlParams = null;
			// A null collection becomes an empty one, so the dynamic search runs with no filter
			// and returns every row.
			if(parameters == null)
				SqlParams = new SqlFilterParameterCollection();
			else
				SqlParams = parameters.GetParameters();	
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Recursos_Find_Dynamic", typeof(RecursosColumn), SqlParams, orderBy);			
			
			SqlFilterParameter param;
			// The parameters are added in the same order and with the same names as the collection
			// used to build the command. The generated WHERE clause refers to them by those names.
			for(int i=0; i< SqlParams.Count; i++)
			{
			  param = SqlParams[i];
			  database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Recursos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Recursos>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					Fill(reader, rows);
				}
				else
				{				
					reader = Utility.ExecuteReader(database, commandWrapper);
					Fill(reader, rows);
				}
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if(reader != null)
					reader.Close();
				
				commandWrapper = null;
			}

			return rows;
		}

		#endregion
		#region BulkInsert Method
		/// <summary>
		/// Bulk inserts the TList&lt;Recursos&gt; using SqlBulkCopy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A TList&lt;Recursos&gt; object whose added items need to be inserted.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Recursos> entities)
		{
SqlBulkCopy bulkCopy = null;
			// The copy joins the manager's connection and transaction only when the manager is
			// open. Otherwise it opens its own connection from the connection string, and the rows
			// are committed on their own, outside any caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
 				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so a single write may run for up to six minutes before
			// SqlBulkCopy gives up.
			bulkCopy.BulkCopyTimeout = 360;

			bulkCopy.DestinationTableName = "Recursos";

			// Column names here must match the ColumnMappings below and the destination table.
			// IdResource and IdCulture reject nulls because together they form the key.
			DataTable dataTable = new DataTable();

			DataColumn col;

			col = dataTable.Columns.Add("IdResource", typeof(System.String));
			col.AllowDBNull = false;

			col = dataTable.Columns.Add("IdCulture", typeof(System.String));
			col.AllowDBNull = false;

			col = dataTable.Columns.Add("Descripcion", typeof(System.String));
			col.AllowDBNull = true;

			col = dataTable.Columns.Add("Tooltip", typeof(System.String));
			col.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IdResource", "IdResource");
			bulkCopy.ColumnMappings.Add("IdCulture", "IdCulture");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			bulkCopy.ColumnMappings.Add("Tooltip", "Tooltip");

			foreach(Obvobex.Altrix.Model.Recursos entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the same list are skipped and are not written.
				if (entity.EntityState == Model.EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();

					dataRow["IdResource"] = entity.IdResource;
					dataRow["IdCulture"] = entity.IdCulture;
					dataRow["Descripcion"] = entity.Descripcion;
					dataRow["Tooltip"] = entity.Tooltip;

					dataTable.Rows.Add(dataRow);
				}
			}
 			
    // Write from the source to the destination.
 			try
 			{
 			    bulkCopy.WriteToServer(dataTable);
 			}
 			finally
 			{
 			    bulkCopy.Close();
 			}
 			
 			// Changes are accepted only after WriteToServer returns. If the write throws, the
 			// entities stay Added and the same list can be sent again.
 			foreach(Obvobex.Altrix.Model.Recursos entity in entities)
 			{
 				if (entity.EntityState == Model.EntityState.Added)
 				{
 				 	entity.OriginalIdCulture = entity.IdCulture;
 				 	entity.OriginalIdResource = entity.IdResource;
 				 	entity.AcceptChanges();
 				 }
 			}
		}
		#endregion

		#region Insert Methods

		/// <summary>
		/// Inserts a Recursos record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Recursos object.</param>
		/// <returns>Returns true if a row was inserted.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Recursos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Recursos_Insert");
			// Listeners on OnDataRequesting see the command before its parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdResource", DbType.String, entity.IdResource);
			database.AddInParameter(commandWrapper, "@IdCulture", DbType.String, entity.IdCulture);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@Tooltip", DbType.String, entity.Tooltip);


			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Recursos));
			if (customFields != null)
			{
				foreach(var field in customFields)
				{
					// The DbType for each custom field comes from its IdCampoSource. The stored
					// procedure must accept a parameter named "@" plus Campo for every custom
					// field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}

			int retval = 0;
			if (transactionManager != null)
			{
				retval = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				retval = Utility.ExecuteNonQuery(database, commandWrapper);
			}			
			// After a successful insert the current key becomes the original key, so a later
			// Update targets this row.
			entity.OriginalIdResource = entity.IdResource;
			entity.OriginalIdCulture = entity.IdCulture;
			entity.AcceptChanges();			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			// Any non-zero affected-row count is reported as true. Zero is reported as false.
			return Convert.ToBoolean(retval);

		}
		#endregion

		#region Update Methods
			
		/// <summary>
		/// Updates an existing Recursos record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Recursos object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Recursos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Recursos_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdResource", DbType.String, entity.IdResource);
			// The original key identifies the row to change, and the new key values are written to
			// it. This is how the key columns themselves can be renamed.
			database.AddInParameter(commandWrapper, "@OriginalIdResource", DbType.String, entity.OriginalIdResource);
			database.AddInParameter(commandWrapper, "@IdCulture", DbType.String, entity.IdCulture);
			database.AddInParameter(commandWrapper, "@OriginalIdCulture", DbType.String, entity.OriginalIdCulture);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			database.AddInParameter(commandWrapper, "@Tooltip", DbType.String, entity.Tooltip);

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Recursos));
			if (customFields != null)
			{
				foreach(var field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}

			int retval = 0;
			if (transactionManager != null)
			{
				retval = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				retval = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The original key is reset to the new values only after the command has run. If
			// execution throws, the old key is kept for a retry.
			entity.OriginalIdResource = entity.IdResource;
			entity.OriginalIdCulture = entity.IdCulture;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(retval);
		}	
		
		#endregion *Update Methods

		//******************** DeepSave ***************************
		/// <summary>
		/// Saves all changes made to a type <c>Obvobex.Altrix.Model.Recursos</c> and its children.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Recursos"/> instance.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance which indicates which child objects/collections (if any) will be saved as well.</param>
		/// <param name="childTypes">A type array which indicates the "First Level" (only) child types to save.</param>
		/// <param name="innerList">Allows a list of objects to be passed that will encapsulate all entities in the current Session, avoiding endless recursion.</param> 
		/// <returns>Returns true if the save was successful, otherwise false.</returns>
		/// <remarks>This methods add or update the <c>Recursos</c> and also
		/// recursively save all of its child objects.</remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Recursos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			// A parent that is not deleted is saved before its children, so children can refer to
			// it. A deleted parent is saved only after the children, at the end of the method.
			if(!entity.IsDeleted)
				Save(transactionManager, entity);


			#region Custom Filter & Container Filters

			Dictionary<string, KeyValuePair<Delegate, object>> tabledContainer = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Load N level deep of sub type members
			foreach(KeyValuePair<Delegate, object> pair in tabledContainer.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#endregion
			
			// Deleting last keeps the parent row in place until its children have been handled.
			if(entity.IsDeleted)
				Save(transactionManager, entity);

			tabledContainer = null;

			return true;		
		}

	} // End Class
} // End Namespace
