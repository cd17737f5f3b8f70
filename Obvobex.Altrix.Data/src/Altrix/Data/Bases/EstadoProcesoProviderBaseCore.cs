using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;
using System.Data.SqlClient;
using System.Xml.XPath;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="EstadoProcesoProviderBase"/> implementation.
	/// It exposes methods to manage the underling storage of business entity objects.
	/// Useful if you need to incorporate a light business entity tier in your architecture.
	/// </summary>
	public class EstadoProcesoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.EstadoProceso, Obvobex.Altrix.Model.EstadoProcesoKey>
	{
		#region Private Members
		

		/// <summary>
		/// The connection string is used on every call to build a new SqlDatabase. A change through
		/// ConnectionString affects only later calls.
		/// </summary>
		private string _connectionString = null;
		#endregion
		
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="EstadoProcesoProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The context connection string to while instantiating the data classes.</param>
		public EstadoProcesoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion Constructors
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string for this instance.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		#endregion
		
		
		#region Get By Foreign Key Functions
		
		#region GetAll
		
		/// <summary>
		///  Gets All rows from the datasource
		/// </summary>
		/// <remarks>Select All rows from EstadoProceso.</remarks>
		/// <returns>A <see cref="TList"/> or an empty collection if none found; Never <c>null</c>.</returns>
		public override TList<EstadoProceso> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper =  StoredProcedureProvider.GetCommandWrapper(database, "EstadoProceso_Get_List");
			IDataReader reader = null;	
			TList<EstadoProceso> rows = new TList<EstadoProceso>();
			
			try
			{
				// OnDataRequesting is raised before execution so listeners can inspect the command
				// and the still-empty list.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				//If we have an existing/current transaction then use it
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
				// The reader is closed even when Fill throws. With a transaction manager, closing
				// it frees that connection for the next command in the same transaction.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}//end try-catch-finally
			return rows;
		}


		#endregion
		#endregion
		
				
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.EstadoProcesoKey key)
		{
			// Delete by key only uses Id. Other key members play no part.
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_id"></param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _id)
		{
			// A null transaction manager makes the command run on its own connection, outside any
			// transaction.
			return Delete(null, _id);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// 
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _id)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoProceso_Delete");
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			
			// Unlike the read methods, there is no try/finally here, so if ExecuteNonQuery throws,
			// OnDataRequested is never raised.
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
			
			// An affected-row count of 0 returns false. Any nonzero count, including one above 1
			// from triggers or cascades, returns true through Convert.ToBoolean.
			if (results == 0)
				return false;

			commandWrapper = null;

			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods

	#region Custom Methods
			
		#region GetById

		/// <summary>
		/// 	Gets rows from the datasource based on the Id column key.
		/// </summary>
		/// <remarks>
		/// This Method uses 'IsMaster' Search Type.
		/// </remarks>
		/// <param name="_id"></param>
		/// <returns>A <see cref="EstadoProceso"/>.</returns>
		public override EstadoProceso Get(TransactionManager transactionManager, EstadoProcesoKey key)
		{
			return GetById(transactionManager, key.Id );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Id column key.
		/// </summary>
		/// <remarks>
		/// This Method uses 'IsMaster' Search Type.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <returns>A <see cref="EstadoProceso"/>.</returns>
		public EstadoProceso GetById(TransactionManager transactionManager, System.Int32 _id)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoProceso_GetById");
			TList<EstadoProceso> rows = new TList<EstadoProceso>();
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			
			IDataReader reader = null;	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", rows));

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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}//end try-catch-finally

			// Zero rows gives null, not an exception. More than one row for a single Id means the
			// key is not unique in the data, and that is reported as a DataException.
			switch (rows.Count)
			{
				case 0:
					return null;
				case 1:
					return rows[0];
				default:
					throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion

		#region Fill

		/// <summary>
		///		Fills a EstadoProceso Collection from a DataReader.
		/// </summary>
		/// <remarks>Internal ORM (Object-Relational Mapping) Method.</remarks>
		/// <param name="reader"><see cref="IDataReader"/> object.</param>
		/// <param name="rows">A <see cref="TList"/> of <see cref="EstadoProceso"/> object.</param>
		/// <returns>A <see cref="EstadoProceso"/> Class.</returns>
		public static TList<EstadoProceso> Fill(IDataReader reader, TList<EstadoProceso> rows)
		{
	
			// Custom fields are looked up once per call, not per row. Each field's Campo must name
			// a column in the reader's result set, or GetOrdinal throws part way through the fill.
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadoProceso));
			// List-changed notifications are off while rows are added, so a bound control sees one
			// reset at the end rather than one event per row. An exception thrown by a cast inside
			// the loop leaves this flag false on the list the caller passed in.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				EstadoProceso c = new EstadoProceso();
				// Entity events are muted while the fields are assigned, so loading a row does not
				// look like an edit to listeners.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position: 0 Id, 1 Proceso, 2 Codigo, 3 Nombre, 4 Color. The
				// stored procedures must return them in this order. Only Proceso and Color may be
				// DBNull; a null Id, Codigo or Nombre makes the cast throw.
				c.Id = (System.Int32)reader[0];
				c.Proceso = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				c.Codigo = (System.String)reader[2];
				c.Nombre = (System.String)reader[3];
				c.Color = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				
				// Add any Custom Fields
				if (customList != null)
				{
					foreach (LineaTabla item in customList)
					{
						c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
					}
				}

				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}		

		#endregion  
			
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="EstadoProceso"/> object with the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to use to refresh the <see cref="EstadoProceso"/>.</param>
		/// <param name="entity">The <see cref="EstadoProceso"/> object to refresh.</param>
		/// <remarks>Refreshes the <see cref="EstadoProceso"/> object's properties with the values from the database.</remarks>
		public static void RefreshEntity(IDataReader reader, EstadoProceso entity)
		{
			// Only the first row of the reader is used. If the reader is empty, the entity is left
			// exactly as it was and is not marked accepted.
			if (reader.Read())
			{				
				entity.Id = (System.Int32)reader[0];
				entity.Proceso = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				entity.Codigo = (System.String)reader[2];
				entity.Nombre = (System.String)reader[3];
				entity.Color = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// Refreshes the <see cref="EstadoProceso"/> object with the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to use to refresh the <see cref="EstadoProceso"/>.</param>
		/// <param name="entity">The <see cref="EstadoProceso"/> object to refresh.</param>
		/// <remarks>Refreshes the <see cref="EstadoProceso"/> object's properties with the values from the database.</remarks>
		public static void RefreshEntity(DataSet dataSet, EstadoProceso entity)
		{
			// This reads by column name from the first row of the first table. An empty table
			// throws IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];


			entity.Id = (System.Int32)dataRow["Id"];
			entity.Proceso = Convert.IsDBNull(dataRow["Proceso"]) ? null : (System.String)dataRow["Proceso"];
			entity.Codigo = (System.String)dataRow["Codigo"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Color = Convert.IsDBNull(dataRow["Color"]) ? null : (System.String)dataRow["Color"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections one level deep from current entity.
		/// For example, if deepLoadType = DeepLoadType.IncludeChildren and EmployeeCollection has 10 'Employee' items.
		/// Then 10 Addresses will be loaded for each Employee (10 x 10 = 100 EmployeeAddress objects).
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="EstadoProceso"/> object to load.</param>
		/// <param name="deep">Boolean. True - to do a "deep" load, loading complex types like entity property collections. False - to get only the object's properties.</param>
		/// <param name="deepLoadType">Includes all children, excluding children or shallow load.</param>
		/// <param name="childTypes">EstadoProceso Type Collection.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.EstadoProceso entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, not rejected.
			if (entity == null)
			{
				return;
			}
			
			#region Parser

			// The handle dictionary stays empty, so this loop runs no loaders. The method returns
			// with the entity unchanged.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, System.Object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, System.Object>>();
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
			#endregion Parser
	
		}//End DeepLoad Method
		
        #endregion
		
		#region Find

		/// <summary>
		/// Finds Rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object</param>
		/// <param name="parameters">The <see cref="IFilterParameterCollection "/> object</param>
		/// <param name="orderBy">orderBy</param>
		/// <remarks>Operator must be a string literal in each <see cref="SqlFilterParameter"/> inside of <see cref="IFilterParameterCollection "/>.</remarks>
		/// <returns>A <see cref="TList{EstadoProceso}"/>"/></returns>
		public override TList<EstadoProceso> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter becomes an empty collection, so the loop below adds no parameters and
			// the dynamic procedure runs unfiltered.
			if (parameters == null) 
			{
				sqlParams = new SqlFilterParameterCollection();}
			else 
			{
				sqlParams = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the filter collection and orderBy. Each filter's Name
			// must then be bound as a parameter below, with the same name, for the call to
			// succeed.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoProceso_Find_Dynamic", typeof(EstadoProcesoColumn), sqlParams, orderBy);
			
			for (int i=0; i<sqlParams.Count; i++)
			{
				SqlFilterParameter param = (SqlFilterParameter) sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
		
			
			TList<EstadoProceso> rows = new TList<EstadoProceso>();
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

		#region BulkInsert

		/// <summary>
		/// BulkInserts the <see cref="TList{EstadoProceso}"/> collection using <see cref="SqlBulkCopy"/>.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Collection (<see cref="TList{EstadoProceso}"/>) to Insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.EstadoProceso> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// A transaction manager that is present but not open is treated like no transaction at
			// all: the copy then opens its own connection from the connection string and is not
			// part of the caller's work.
			if(transactionManager!=null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table check constraints during the
				// copy. Without it they are skipped.
				bulkCopy = new SqlBulkCopy(connection,SqlBulkCopyOptions.CheckConstraints,transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "EstadoProceso";
			DataTable table = new DataTable();
			DataColumn c = null;
			c = table.Columns.Add("Id", typeof(System.Int32));
			// The AllowDBNull flags match what Fill tolerates: Proceso and Color nullable, the
			// rest required. A null Codigo or Nombre makes NewRow assignment fail before any data
			// is sent.
			c.AllowDBNull = false;
			c = table.Columns.Add("Proceso", typeof(System.String));
			c.AllowDBNull = true;
			c = table.Columns.Add("Codigo", typeof(System.String));
			c.AllowDBNull = false;
			c = table.Columns.Add("Nombre", typeof(System.String));
			c.AllowDBNull = false;
			c = table.Columns.Add("Color", typeof(System.String));
			c.AllowDBNull = true;
			// Columns are mapped by name, so the destination table's column order does not matter.
			bulkCopy.ColumnMappings.Add("Id", "Id");
			bulkCopy.ColumnMappings.Add("Proceso", "Proceso");
			bulkCopy.ColumnMappings.Add("Codigo", "Codigo");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Color", "Color");
			foreach (EstadoProceso entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// skipped and keep their state.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					
					// Id is sent as the entity holds it. Unlike Insert, no server-generated value
					// is read back.
					row["Id"] = entity.Id;
					row["Proceso"] = entity.Proceso;
					row["Codigo"] = entity.Codigo;
					row["Nombre"] = entity.Nombre;
					row["Color"] = entity.Color;	
					
					table.Rows.Add(row);
				}
			}
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			// States are accepted only after WriteToServer returns. If the copy throws, every
			// entity keeps its Added state and can be retried.
			foreach (EstadoProceso entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}	
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts a <see cref="EstadoProceso"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="EstadoProceso"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, EstadoProceso entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoProceso_Insert");
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// @Id is an output parameter of size 4 bytes for Int32. The procedure assigns it, and
			// the value overwrites entity.Id after the call.
			database.AddOutParameter(commandWrapper, "@Id", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@Proceso", DbType.String, entity.Proceso);
			database.AddInParameter(commandWrapper, "@Codigo", DbType.String, entity.Codigo);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Color", DbType.String, entity.Color);
			
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadoProceso));
			if (customList != null)
			{
				// Every custom field is passed as an extra parameter named "@" plus Campo, for
				// example Campo "Peso" becomes "@Peso". The procedure must declare each of them.
				foreach (LineaTabla column in customList)
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
			
			// Get Output Parameter Value
			object outputSequence = (object)database.GetParameterValue(commandWrapper, "@Id");
			// A null output makes this unboxing cast throw after the row has already been written.
			entity.Id = (System.Int32) outputSequence;		
						
			// The entity is accepted only when no exception was thrown. A result of 0 rows still
			// accepts it and returns false.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		} //End Insert Method

		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates the specified <see cref="EstadoProceso"/> object.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="EstadoProceso"/> object to Update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, EstadoProceso entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoProceso_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@Proceso", DbType.String, entity.Proceso);
			database.AddInParameter(commandWrapper, "@Codigo", DbType.String, entity.Codigo);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Color", DbType.String, entity.Color);
			
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadoProceso));
			if (customList != null)
			{
				foreach (LineaTabla column in customList)
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// The entity is accepted even when results is 0, so a missed update still clears its
			// changed state.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}	
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the EstadoProceso object and all related children.
		/// </summary>
		/// <remarks>
		/// 	Using DeepSave methods is potentially more costly than calling just Insert() or Save() because these methods
		/// 	will wrap all the database operations in one transaction and also traverses extra relationships to get
		/// 	the job done. However, it's often desirable to pay that extra price for convenience.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="EstadoProceso"/> object.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance that determines how child objects get saved (insert, update or ignored).</param>
		/// <param name="childTypes">EstadoProceso Type Array. Pass <c>null</c> to save all children.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance that is used to save circular references.</param>
		/// <returns>A <see cref="bool"/> instance indicating success or failure.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.EstadoProceso entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
			{
				return false;
			}
					
			// Non-deleted entities are saved before children and deleted ones after, so a parent
			// exists before its children are written and outlives them when deleted.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
						
			#region Parser

			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, System.Object>> deepHandles = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, System.Object>>();
			foreach(System.Collections.Generic.KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
			#endregion Parser
		
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			return true;
		}
		#endregion
	#endregion Custom Methods
	} // End Class
} // End Namespace
