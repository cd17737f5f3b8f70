using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;



namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TriggerProviderBase"/> implementation.
	/// </summary>
	public class TriggerProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Trigger, Obvobex.Altrix.Model.TriggerKey>
	{						
	
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the <see cref="TriggerProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">Connection string to the database.</param>
		public TriggerProviderBaseCore(string connectionString) 
		{
			_connectionString = connectionString;
		}		
		#endregion
		
		#region Properties
		/// <summary>
		/// Each operation builds a new SqlDatabase from this string, so a change to it applies to
		/// later calls only.
		/// </summary>
		private string _connectionString = null; 
		/// <summary>
		///		Specifies the Connection string values on web.config file.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion

		
		#region Methods				
		
		#region GetAll
		
		///<summary>
		///	Gets All rows from the database.
		///</summary>
		///<remarks>
		///	Select * from Trigger 
		///</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Trigger objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Trigger> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Trigger_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Trigger> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Trigger>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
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
				return rows;
			}
			finally 
			{
				if (reader != null) reader.Close(); 
				commandWrapper = null;
			}
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>	
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TriggerKey key)
		{
			// Delegates to the int overload; key must not be null.
			return Delete(transactionManager, key.IdTrigger);
		}		
		
		/// <summary>
		///	Deletes a row from the DataSource.
		///	Deletes rows that match the search criteria.
		/// </summary>		
		/// <param name="_idTrigger"></param>
		public bool Delete(int _idTrigger)
		{
			return Delete(null, _idTrigger);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		///	Deletes rows that match the search criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="_idTrigger"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, int _idTrigger)
		{			    
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Trigger_Delete");
			database.AddInParameter(commandWrapper, "@IdTrigger", DbType.Int32, _idTrigger);
				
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
			
			// Zero affected rows returns false early, before commandWrapper is cleared; any
			// nonzero count, including more than one, becomes true.
			if (results == 0)
				return false;

			commandWrapper = null;	
		
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods
	
		#region Get By Foreign Key Functions

		/// <summary>
		/// 	Retreives a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Trigger Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TriggerKey key)
		{
			return GetByIdTrigger(transactionManager, key.IdTrigger);
		}		

		/// <summary>
		/// Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrigger"></param> 
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.Trigger"/> class.</returns>
		public Obvobex.Altrix.Model.Trigger GetByIdTrigger(TransactionManager transactionManager, int _idTrigger)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Trigger_GetByIdTrigger");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Trigger> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Trigger>();
			
			database.AddInParameter(commandWrapper, "@IdTrigger", DbType.Int32, _idTrigger);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrigger", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrigger", rows));
			}
			finally 
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// A key lookup that returns more than one row is treated as a data error rather than
			// silently taking the first row. Zero rows yields null, not an exception.
			if (rows.Count > 1)
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			else
				return (rows.Count == 1)?rows[0]:null;			
		}
		
		#endregion
		
		#region Fill Collection
		
		/// <summary>
		/// Fills a <see cref="TList{Trigger}"/> with the records from a IDataReader.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/>.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns the typed collection.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Trigger> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Trigger> rows)
		{
			// Custom columns are read by name through GetOrdinal, so the stored procedure's result
			// set must include every custom field column; a missing column throws
			// IndexOutOfRangeException for the whole fill. The fixed fields are read by position 0
			// to 4, so the procedure must return them first and in this order.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaCollection = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Trigger));

			// List change notifications are off while loading, so binding consumers see no per-row
			// events; they are turned back on only after the loop. An exception from the reader
			// leaves them off, because there is no finally here.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Trigger c = new Obvobex.Altrix.Model.Trigger();
				// Entity events are suppressed while the fields are set, and AcceptChanges then
				// marks the entity unchanged, so a freshly loaded row does not appear modified or
				// raise change events.
				c.SuppressEntityEvents = true;
				c.IdTrigger = (int)reader[0];
				c.OriginalIdTrigger = c.IdTrigger;
				c.TypeName = (reader.IsDBNull(1))?null:(string)reader[1];
				c.Nombre = (reader.IsDBNull(2))?null:(string)reader[2];
				c.Bloqueado = (bool)reader[3];
				c.IdSysInternal = (bool)reader[4];
				if(lineaTablaCollection != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla lineaTabla in lineaTablaCollection)
					{
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Trigger"/> object with the records from a IDataReader.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/>.</param>
		/// <param name="entity">The entity object to fill.</param>
		/// <remarks>Use this function if you have manually advanced the reader.</remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Trigger entity)
		{
			// The reader is advanced here; if there is no row, the entity is left untouched and no
			// error is raised.
			if (!reader.Read())
				return;
			
			entity.IdTrigger = (int)reader[0];
			// The original key is read by column name while the other fields are read by position,
			// so this overload needs both the position order and the IdTrigger column name to
			// match the result set.
			entity.OriginalIdTrigger = (int)reader["IdTrigger"];
			entity.TypeName = (reader.IsDBNull(1))?null:(string)reader[1];
			entity.Nombre = (reader.IsDBNull(2))?null:(string)reader[2];
			entity.Bloqueado = (bool)reader[3];
			entity.IdSysInternal = (bool)reader[4];
			entity.AcceptChanges();		
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Trigger"/> object with the records from a DataSet.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance.</param>
		/// <param name="entity">The entity object to refresh.</param>
		/// <remarks>This method is expecting the first data table and row of the dataset to be the data for the supplied entity.</remarks>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Trigger entity)
		{
			// This reads only the first row of the first table and throws if either is missing. It
			// does not load custom fields.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.IdTrigger = (int)row["IdTrigger"];
			entity.OriginalIdTrigger = (int)row["IdTrigger"];
			entity.TypeName = (System.Convert.IsDBNull(row["TypeName"]))?null:(string)row["TypeName"];
			entity.Nombre = (System.Convert.IsDBNull(row["Nombre"]))?null:(string)row["Nombre"];
			entity.Bloqueado = (bool)row["Bloqueado"];
			entity.IdSysInternal = (bool)row["IdSysInternal"];
			entity.AcceptChanges();
		}
		#endregion
			
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// Deep Loads the non-primitive properties in the Entity object that 
		/// are foreign keys in the database.
		/// <para>
		/// Only the first level of child properties are loaded
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.Trigger object to load.</param>
		/// <param name="deep">Boolean. True if detailed mode, false if summary mode.</param>
		/// <param name="deepLoadType">Obvobex.Altrix.Data.DeepLoadType Enumeration.</param>
		/// <param name="childTypes">Obvobex.Altrix.Model.Trigger Property Collection Type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object can be supplied to ensure there is no infinite recursion.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Trigger entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region LineaTriggerCollection


			if (CanDeepLoad(entity, "List<LineaTrigger>|LineaTriggerCollection", deepLoadType, innerList))
			{
				entity.LineaTriggerCollection = DataRepository.LineaTriggerProvider.GetByIdTrigger(transactionManager, entity.IdTrigger);

				// Recursion is queued only in deep mode and only when lines were found, so an
				// empty collection costs no further queries.
				if (deep && entity.LineaTriggerCollection.Count > 0)
				{
					deepHandles.Add("LineaTriggerCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaTrigger >) DataRepository.LineaTriggerProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaTriggerCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			#endregion
			
			
			// Child deep loads run only after every local collection has been assigned, so a
			// child's DeepLoad sees the parent graph already populated. Each delegate gets the
			// same transaction, childTypes and DeepSession, and the session is what stops cycles
			// between parents and children.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{				
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		
		#endregion
		
		#region Find

		/// <summary>
		/// Gets rows from the DataSource based on a WHERE clause.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A IFilterParameterCollection parameters (containing paramaters) for the select statement.</param>
		/// <param name="orderBy">An expression determining the sort order. e.g. "FirstName DESC, LastName ASC, MiddleName".</param>	
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Trigger objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Trigger> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection infoParams = null;
			// A null parameter collection gives an empty filter, which returns every row.
			if (parameters == null)
				infoParams = new SqlFilterParameterCollection();
			else
				infoParams = parameters.GetParameters();
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The WHERE clause is built from the filter parameters and the orderBy text by the
			// command wrapper. The loop below binds each filter value by parameter name, so the
			// names in the generated clause and the bound parameters must match.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Trigger_Find_Dynamic", typeof(Obvobex.Altrix.Model.TriggerColumn), infoParams, orderBy);
		
			SqlFilterParameter parameter;
			for (int i=0; i < infoParams.Count; i++){
			  parameter = infoParams[i];
			  database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Trigger> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Trigger>();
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

		///<summary>
		/// BulkInserts a <c>Obvobex.Altrix.Model.TList</c> into the data source using the sql bulk copy functionality.
		///</summary>
		///<param name="transactionManager">A user defined transaction to be used to perform the task. <seealso cref="TransactionManager"/></param>		
		/// <param name="entities">A <c>Obvobex.Altrix.Model.TList</c> collection of Trigger.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Trigger> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The transaction is used only when it is open; otherwise the copy opens its own
			// connection from the connection string and runs outside any caller transaction.
			// CheckConstraints makes the server enforce table constraints during the copy.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);			
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			//set the bulk copy settings
			bulkCopy.BulkCopyTimeout = 360;
			// The column mappings below map by name to the Trigger table. Custom fields are not
			// part of the bulk copy, so bulk-inserted rows leave them at their database defaults.
			bulkCopy.DestinationTableName = "Trigger";
		
			// Create a mapping to the database columns in the table
			DataTable table = new DataTable();
			
			// Declare DataColumns and add them to DataTable
			DataColumn column;

			// Create ID column
			column = table.Columns.Add("IdTrigger", typeof(int));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("TypeName", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Nombre", typeof(string));
			column.AllowDBNull = true;
			
			column = table.Columns.Add("Bloqueado", typeof(bool));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdSysInternal", typeof(bool));
			column.AllowDBNull = false;

			bulkCopy.ColumnMappings.Add("IdTrigger", "IdTrigger");
			bulkCopy.ColumnMappings.Add("TypeName", "TypeName");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal");

			foreach (Obvobex.Altrix.Model.Trigger entity in entities)
			{
				// Only entities in the Added state are copied, so rows already persisted are not
				// inserted twice. The same filter is repeated below so that only those entities
				// get AcceptChanges.
				if(entity.EntityState != EntityState.Added)
				{
					continue;
				}
			    
				DataRow row = table.NewRow();
				
				row["IdTrigger"] = entity.IdTrigger;
				row["TypeName"] = entity.TypeName;
				row["Nombre"] = entity.Nombre;
				row["Bloqueado"] = entity.Bloqueado;
				row["IdSysInternal"] = entity.IdSysInternal;

				table.Rows.Add(row);
			}

			// WriteToServer sends all rows in one call; if it fails, no entity has had
			// AcceptChanges applied, so they all remain Added.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			#region AcceptChanges
			
			foreach (Obvobex.Altrix.Model.Trigger entity in entities)
			{
				if(entity.EntityState != EntityState.Added)
				{
					continue;
				}
				// Reset Original Key(s)
				entity.OriginalIdTrigger = entity.IdTrigger;
				entity.AcceptChanges();
			}
			
			#endregion AcceptChanges	
		}

		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.Trigger"/> object into the datasource using a stored procedure.	
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Trigger"/> object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Trigger entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Trigger_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
				database.AddInParameter(commandWrapper, "@IdTrigger", DbType.Int32, entity.IdTrigger);
				database.AddInParameter(commandWrapper, "@TypeName", DbType.String, entity.TypeName);
				database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
				database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
				database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaCollection = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Trigger));
			if(lineaTablaCollection != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla lineaTabla_ in lineaTablaCollection)
				{
					// Custom field parameters are named "@" plus the field name, and their type
					// comes from IdCampoSource, so the stored procedure must declare a matching
					// parameter for every custom field returned by GetCustomFields.
					database.AddInParameter(commandWrapper, "@" + lineaTabla_.Campo, Obvobex.Altrix.Data.Utility.GetDbType(lineaTabla_.IdCampoSource), entity.CustomFields[lineaTabla_.Campo]);
				}
			}
			int results = 0;
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Reset Primary Key(s)
			entity.OriginalIdTrigger = entity.IdTrigger;
			
			#region AcceptChanges
			
			entity.AcceptChanges();
			
			#endregion AcceptChanges	
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates a <see cref="Obvobex.Altrix.Model.Trigger"/> object using a stored procedure.	
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Trigger"/> object to Update.</param>
		/// <remarks>Update any non-updateable columns but exclude the primary column(s) from the update.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Trigger entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Trigger_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdTrigger", DbType.Int32, entity.IdTrigger);
			// OriginalIdTrigger identifies the row to update, which lets IdTrigger carry a new key
			// value.
			database.AddInParameter(commandWrapper, "@OriginalIdTrigger", DbType.Int32, entity.OriginalIdTrigger);
			database.AddInParameter(commandWrapper, "@TypeName", DbType.String, entity.TypeName);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaCollection = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Trigger));
			if(lineaTablaCollection != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla lineaTabla_ in lineaTablaCollection)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla_.Campo, Obvobex.Altrix.Data.Utility.GetDbType(lineaTabla_.IdCampoSource), entity.CustomFields[lineaTabla_.Campo]);
				}
			}
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Reset Primary Key(s)
			entity.OriginalIdTrigger = entity.IdTrigger;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			#region AcceptChanges
			
			entity.AcceptChanges();
			
			#endregion AcceptChanges	
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Trigger object with criteria based of the child 
		/// property collections only N Level Deep. 
		/// </summary>
		/// <remarks>
		/// Please note that in this Save Deep Method, only the Child Types in the childTypes Type Array will
        /// be Deep Saved. The rest of the <see cref="System.Array"/> types will be skipped.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <param name="entity">Trigger instance</param>
		/// <param name="deepSaveType">Obvobex.Altrix.Data.DeepSaveType Enumeration</param>
		/// <param name="childTypes">Trigger Property Collection Type Array To Include or Exclude from Save</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance.</param>
		/// <returns>Success</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Trigger entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{			
			if (entity == null)
				return false;
			
			// A live parent is saved before its lines, so the lines' foreign key can point at an
			// existing row. A deleted parent is saved only at the end, after its lines are
			// processed, so the child rows are gone before the parent row is removed.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region LineaTriggerCollection
			if (CanDeepSave(entity.LineaTriggerCollection, "List<LineaTrigger>|LineaTriggerCollection", deepSaveType, innerList))
			{
				// Each line takes its IdTrigger from its own IdTriggerSource when one is set;
				// otherwise it takes the parent's key. This keeps the foreign key in step with a
				// parent key that may have just changed.
				foreach(LineaTrigger currentItem in entity.LineaTriggerCollection)
				{
					if (currentItem.IdTriggerSource != null)
					{
						currentItem.IdTrigger = currentItem.IdTriggerSource.IdTrigger;
					}
					else
					{
						currentItem.IdTrigger = entity.IdTrigger;
					}
				}
				
				// The child save is queued even when the collection is empty, as long as it has
				// deleted items, so removals still reach the database.
				if (entity.LineaTriggerCollection.Count > 0 || entity.LineaTriggerCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaTriggerCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaTrigger >) DataRepository.LineaTriggerProvider.DeepSave,
						new object[] { transactionManager, entity.LineaTriggerCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[]) pair.Value);				
			}
			
			// Deleting the parent last keeps the delete from running while child rows still
			// reference it.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			

			deepHandles = null;
			
			return true;
		}
		#endregion
		#endregion
	} // end class
} // end namespace
