using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class for <see cref="ExcepcionCalendarioProviderBase"/> that
	/// represents the Provider for <see cref="ExcepcionCalendario"/> instances.
	///</summary>	
	///<remarks>
	///</remarks>
	public class ExcepcionCalendarioProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ExcepcionCalendario, Obvobex.Altrix.Model.ExcepcionCalendarioKey>
	{
		#region Private Members
		private string _connectionString;

		#endregion Private Members
		
		#region Constructors
		/// <summary>
        /// Creates a new <see cref="ExcepcionCalendarioProviderBaseCore"/> instance.
        /// </summary>
		public ExcepcionCalendarioProviderBaseCore(string connectionString)
		{	
			_connectionString = connectionString;
		}
		#endregion Constructors
		
		#region Properties
		/// <summary> 
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion Properties

		#region GetAll
		/// <summary>
		/// Retrieves all rows from the underlying database table.
		/// </summary>
		/// <remarks>
		/// This function will return all the data in one large recordset.
		/// </remarks>
		/// <returns>A <see cref="TList"/> of <see cref="ExcepcionCalendario"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<ExcepcionCalendario> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is made on every call from the current ConnectionString, so
			// changing the property affects later calls only.
			SqlDatabase database = new SqlDatabase( _connectionString );
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExcepcionCalendario_Get_List");
			IDataReader reader = null;
			TList<ExcepcionCalendario> entityList = new Obvobex.Altrix.Model.TList<ExcepcionCalendario>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
					
				// With a transaction manager the command runs on its connection and transaction;
				// otherwise it runs on its own connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
	
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, which releases
				// the connection.
				if (null != reader)
				{
					reader.Close();
				}
				commandWrapper = null;
			}	

			return entityList;
		}
		#endregion
		
		#region Delete Methods
		
			/// <summary>
		/// <para>Deletes a row from the DataSource.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="key">The unique identifier of the row to delete. It must contain a valid value.</param>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>		
		public override bool Delete(TransactionManager transactionManager, ExcepcionCalendarioKey key)
		{
			// Deleting by key uses only IdExcepcionCalendario.
			return Delete(transactionManager, key.IdExcepcionCalendario);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idExcepcionCalendario"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>		
		public bool Delete(System.Int32 _idExcepcionCalendario)
		{
			return Delete(null, _idExcepcionCalendario);
		}

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idExcepcionCalendario"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>		
		public bool Delete(TransactionManager transactionManager, System.Int32 _idExcepcionCalendario)
		{
			// execute the stored procedure
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExcepcionCalendario_Delete");
				
			database.AddInParameter(commandWrapper, "@IdExcepcionCalendario", DbType.Int32, _idExcepcionCalendario);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows, for example a key that does not exist, gives false and nothing
			// is thrown.
			if(results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);			
		}
		#endregion Delete Methods

		#region Custom Methods

			#region GetByIdCalendario
			/// <summary>
			/// 	Gets rows from the datasource based on the IX_ExcepcionCalendario_IdCalendario index.
			/// </summary>
			/// <param name="_idCalendario"></param>
			/// <returns>Returns a typed collection of ExcepcionCalendario objects.</returns>
			public Obvobex.Altrix.Model.TList<ExcepcionCalendario> GetByIdCalendario(System.Int64 _idCalendario)
			{
				// Runs without a transaction.
				return GetByIdCalendario(null, _idCalendario);
			}
			
			/// <summary>
			/// 	Gets rows from the datasource based on the IX_ExcepcionCalendario_IdCalendario index.
			/// </summary>
			/// <param name="_idCalendario"></param>
			/// <returns>Returns a typed collection of ExcepcionCalendario objects.</returns>
			public Obvobex.Altrix.Model.TList<ExcepcionCalendario> GetByIdCalendario(TransactionManager transactionManager, System.Int64 _idCalendario)
			{
				SqlDatabase database = new SqlDatabase( _connectionString );
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExcepcionCalendario_GetByIdCalendario");


				TList<ExcepcionCalendario> entityCollection = new Obvobex.Altrix.Model.TList<ExcepcionCalendario>();
				
				
				// The calendar key is 64-bit, unlike the 32-bit key of the exception itself.
				database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, _idCalendario);
				
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCalendario", entityCollection));
				IDataReader dataReader = null;
				try
				{
					if(transactionManager != null)
					{
						dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						dataReader = Utility.ExecuteReader(database, commandWrapper);
					}
					// All exceptions of the calendar are returned. An unknown calendar gives an
					// empty list, not null.
					Fill(dataReader, entityCollection);
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCalendario", entityCollection));
				}
				finally
				{
					if (null != dataReader) dataReader.Close();
					commandWrapper = null;
				}
				return entityCollection;
			}
			#endregion

		#endregion Custom Methods
		
		#region Helper Functions
				#region GetByIdExcepcionCalendario
			/// <summary>
			/// 	Gets rows from the datasource based on the PK_ExcepcionCalendario index.
			/// </summary>
			/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
			///<param name="key"></param>
			/// <returns>Returns an instance of the Entity class.</returns>
			public override Obvobex.Altrix.Model.ExcepcionCalendario Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ExcepcionCalendarioKey key)
			{
				// Gives null when no row matches the key.
				return GetByIdExcepcionCalendario(transactionManager, key.IdExcepcionCalendario);
			}
			
			/// <summary>
			/// 	Gets rows from the datasource based on the PK_ExcepcionCalendario index.
			/// </summary>
			/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
			///<param name="_idExcepcionCalendario"></param>
			/// <returns>Returns an instance of the Entity class.</returns>
			public Obvobex.Altrix.Model.ExcepcionCalendario GetByIdExcepcionCalendario(TransactionManager transactionManager, System.Int32 _idExcepcionCalendario)
			{
				SqlDatabase database = new SqlDatabase( _connectionString );
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExcepcionCalendario_GetByIdExcepcionCalendario");
				TList<ExcepcionCalendario> entityCollection = new Obvobex.Altrix.Model.TList<ExcepcionCalendario>();
				
				
				database.AddInParameter(commandWrapper, "@IdExcepcionCalendario", DbType.Int32, _idExcepcionCalendario);
				
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdExcepcionCalendario", entityCollection));
				IDataReader dataReader = null;
				try
				{
					if(transactionManager != null)
					{
						dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						dataReader = Utility.ExecuteReader(database, commandWrapper);
					}
					Fill(dataReader, entityCollection);
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdExcepcionCalendario", entityCollection));
				}
				finally
				{
					if (null != dataReader) dataReader.Close();
					commandWrapper = null;
				}
				// A key lookup has three outcomes: one row gives the entity, no row gives null,
				// and more than one row raises a DataException.
				if(entityCollection.Count == 1)
				{
				return entityCollection[0];
				}
				else if(entityCollection.Count == 0)
				{
					return null;
				}

				throw new DataException("Cannot find the unique instance of the class.");
			}
			#endregion
		
		#region Fill
		/// <summary>
		/// 	Fills a <see cref="TList&lt;ExcepcionCalendario&gt;"/> from a <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>This function is used for internal use only. To specify what tables to fill, use Get methods instead.</remarks>
		/// <param name="reader">A <see cref="IDataReader"/> instance.</param>
		/// <param name="rows">A <see cref="TList&lt;ExcepcionCalendario&gt;"/> instance.</param>		
		public static TList<ExcepcionCalendario> Fill(IDataReader reader, TList<ExcepcionCalendario> rows)
		{
			TList<LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(ExcepcionCalendario));
			
			// List change notifications are held back during the load and raised again only once
			// all rows are added. If Read or a cast throws, they stay off.
			rows.RaiseListChangedEvents = false;
				
			while (reader.Read())
			{
				ExcepcionCalendario c = new ExcepcionCalendario();
				// Entity events stay off while properties are set from the row and are turned back
				// on before the entity joins the list.
				c.SuppressEntityEvents = true;
				// Fixed-order reads: the procedure must return IdExcepcionCalendario,
				// IdCalendario, FechaFin, FechaInicio and MotivoExcepcion as ordinals 0 to 4, with
				// FechaFin before FechaInicio. Reordering its columns swaps the dates or fails the
				// casts.
				c.IdExcepcionCalendario = (System.Int32)reader[0];
				c.IdCalendario = (System.Int64)reader[1];
				c.FechaFin = (System.DateTime)reader[2];
				c.FechaInicio = (System.DateTime)reader[3];
				// Column 4 is the only nullable column; a database NULL becomes a null reason
				// instead of failing the string cast.
				c.MotivoExcepcion = (reader.IsDBNull(4))?null:(System.String)reader[4];
				if (lineaTablaCollection != null)
				{
					foreach (LineaTabla lineaTabla in lineaTablaCollection)
					{
						// Custom fields are read by column name, so every configured Campo must be
						// present in the result set or GetOrdinal throws.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}				
				}
				// Marks each loaded row as unchanged, so a later Save does not write it back as
				// new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;

			return rows;
		}
		#endregion
		
		#region Update Methods
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="ExcepcionCalendario"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="entity">The <see cref="ExcepcionCalendario"/> object to refresh.</param>
		/// <param name="reader">The <see cref="IDataReader"/> to use to refresh the object.</param>
		public static void RefreshEntity(IDataReader reader, ExcepcionCalendario entity)
		{
			// With no row to read, the entity is left as it was and its change state is not reset.
			if (!reader.Read()) return;
			
			entity.IdExcepcionCalendario = (System.Int32)reader[0];
			entity.IdCalendario = (System.Int64)reader[1];
			entity.FechaFin = (System.DateTime)reader[2];
			entity.FechaInicio = (System.DateTime)reader[3];
			entity.MotivoExcepcion = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="ExcepcionCalendario"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="entity">The <see cref="ExcepcionCalendario"/> object to refresh.</param>
		/// <param name="dataSet">The <see cref="DataSet"/> to use to refresh the object.</param>
		public static void RefreshEntity(DataSet dataSet, ExcepcionCalendario entity)
		{
			// Reads by column name from the first row of the first table, so the DataSet must hold
			// at least one row.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdExcepcionCalendario = (System.Int32)dataRow["IdExcepcionCalendario"];
			entity.IdCalendario = (System.Int64)dataRow["IdCalendario"];
			entity.FechaFin = (System.DateTime)dataRow["FechaFin"];
			entity.FechaInicio = (System.DateTime)dataRow["FechaInicio"];
			// DBNull in the reason column becomes null.
			entity.MotivoExcepcion = Convert.IsDBNull(dataRow["MotivoExcepcion"]) ? null : (System.String)dataRow["MotivoExcepcion"];
			entity.AcceptChanges();
		}
		
		#endregion
		#endregion Update Methods
		
	#region CalendarioProviderBase
	public override void DeepLoad(TransactionManager transactionManager, ExcepcionCalendario entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
	{		
		if(entity == null)
		{
			return;
		}

		// The calendar is fetched only when this load is allowed and the entity has none attached
		// yet, so an already attached calendar is kept.
		if(CanDeepLoad(entity, "Calendario|IdCalendarioSource", deepLoadType, innerList) && entity.IdCalendarioSource == null)
		{
			entity.IdCalendarioSource = DataRepository.CalendarioProvider.GetByIdCalendario(transactionManager, entity.IdCalendario);
			if (deep && entity.IdCalendarioSource != null)
			{
				// Children are skipped while the calendar itself is deep loaded, and the flag is
				// cleared again straight after.
				innerList.SkipChildren = true;
				DataRepository.CalendarioProvider.DeepLoad(transactionManager, entity.IdCalendarioSource, deep, deepLoadType, childTypes, innerList);
				innerList.SkipChildren = false;
			}
		}

		// Deep load child collections  - Methods to load the child collections
		Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
		// Call the delegate to lazy load the collection
		foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
		{
			pair.Key.DynamicInvoke((object[])pair.Value);
		}
		deepHandles = null;
	}
	#endregion CalendarioProviderBase

	#region Find Methods

	/// <summary>
	///	Gets rows from the DataSource based on the WHERE criteria.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="parameters">The filter parameters that columns must meet to be included in the results.</param>
	/// <param name="orderBy">Specifies a SQL ORDER BY expression that indicates how the rows are to be sorted. Exclude the word "ORDER BY".</param>
	/// <returns>Returns a typed collection of ExcepcionCalendario objects.</returns>
	public override TList<ExcepcionCalendario> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
	{
		SqlFilterParameterCollection whereParameters = null;
		// With no filter a new empty parameter collection is used, so every row is returned in the
		// given order.
		if(parameters == null)
		{
			whereParameters = new SqlFilterParameterCollection();
		}
		else
		{
			whereParameters = parameters.GetParameters();
		}
		SqlDatabase database = new SqlDatabase( _connectionString );
		DbCommand commandWrapper	= StoredProcedureProvider.GetCommandWrapper(database, "ExcepcionCalendario_Find_Dynamic", typeof(ExcepcionCalendarioColumn), whereParameters, orderBy);
		
		// Each filter value is bound as a parameter under its own name and type, matching the
		// placeholders built into the command above.
		foreach(SqlFilterParameter wItem in whereParameters)
		{
			database.AddInParameter(commandWrapper, wItem.Name, wItem.DbType, wItem.GetValue());
		}

		TList<ExcepcionCalendario> entityCollection = new Obvobex.Altrix.Model.TList<ExcepcionCalendario>();
				
		OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityCollection));

		IDataReader dataReader = null;
		
		try
		{
			if(transactionManager != null)
			{
				dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				dataReader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			Fill(dataReader, entityCollection);
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityCollection));
		}
		finally
		{
			if (null != dataReader)
			{
				dataReader.Close();
			}
			
			commandWrapper = null;
		}
		
		return entityCollection;
	}
	#endregion
		
	#region BulkInsert
	/// <summary>
	/// Bulk inserts all <see cref="Obvobex.Altrix.Model.ExcepcionCalendario"/> objects to the data source.
	/// </summary>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <param name="entities">A <see cref="TList{ExcepcionCalendario}"/> object.</param>
	public override  void BulkInsert(TransactionManager transactionManager, TList<ExcepcionCalendario> entities)
	{
		System.Data.SqlClient.SqlBulkCopy bulkCopy = null;

		// Inside an open transaction the copy reuses that transaction's connection, so the rows
		// commit or roll back with the rest of the work. Otherwise the bulk copy opens its own
		// connection.
		if(transactionManager != null && transactionManager.IsOpen)
		{
			// Use the existing connection
			bulkCopy = new System.Data.SqlClient.SqlBulkCopy(transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction);
		}
		else
		{
			// Create a new connection
			bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
		}
		
		// The timeout is in seconds, so one write may take up to six minutes.
		bulkCopy.BulkCopyTimeout = 360;
		//Set the database table name
		bulkCopy.DestinationTableName = "ExcepcionCalendario";
		
			
		//Create Schema for DataTable
		DataTable dataTable = new DataTable();
		//Create Columns for DataTable
		DataColumn dataColumn;

		// These columns and mappings must match the destination table names; the types follow what
		// Fill reads.
		dataColumn = dataTable.Columns.Add("IdExcepcionCalendario", typeof(System.Int32));
		dataColumn.AllowDBNull = false;

		dataColumn = dataTable.Columns.Add("IdCalendario", typeof(System.Int64));
		dataColumn.AllowDBNull = false;

		dataColumn = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
		dataColumn.AllowDBNull = false;

		dataColumn = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
		dataColumn.AllowDBNull = false;

		dataColumn = dataTable.Columns.Add("MotivoExcepcion", typeof(System.String));
		dataColumn.AllowDBNull = true;

				
		//Inform the server about the schema
		bulkCopy.ColumnMappings.Add("IdExcepcionCalendario", "IdExcepcionCalendario");
		bulkCopy.ColumnMappings.Add("IdCalendario", "IdCalendario");
		bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin");
		bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio");
		bulkCopy.ColumnMappings.Add("MotivoExcepcion", "MotivoExcepcion");
		
		// Only entities in the Added state are copied. Unchanged, modified and deleted ones in the
		// same list are skipped.
		foreach(ExcepcionCalendario entity in entities)
		{
			if(entity.EntityState == EntityState.Added)
			{
				DataRow dataRow = dataTable.NewRow();

				//Bind the values to the DataTable 
				dataRow["IdExcepcionCalendario"] = entity.IdExcepcionCalendario;
				dataRow["IdCalendario"] = entity.IdCalendario;
				dataRow["FechaFin"] = entity.FechaFin;
				dataRow["FechaInicio"] = entity.FechaInicio;
				dataRow["MotivoExcepcion"] = entity.MotivoExcepcion;
				dataTable.Rows.Add(dataRow);
			}
		}

		//Write to the Database
		try
		{
			bulkCopy.WriteToServer(dataTable);
		}
		finally
		{
			bulkCopy.Close();
		}
		
		// States are reset only after WriteToServer returns. If the write throws, the entities
		// stay Added and can be sent again.
		foreach(ExcepcionCalendario entity in entities)
		{
			if(entity.EntityState == EntityState.Added)
			{
				//Reset the state of the entity after the insert
				entity.AcceptChanges();
			}
		}
	}
		#endregion
		#region DataTable
				
		/// <summary>
		///     Creates a DataTable for this Entity.
		/// </summary>
		/// <param name="entities">The <see cref="ExcepcionCalendario"/> objects to create the <see cref="DataTable"/> for.</param>
		///<returns>Returns an ADO.NET DataTable.</returns>
		public static DataTable CreateDataTable(ExcepcionCalendario[] entities)
		{
		
			//Create the DataTable Schema
			DataTable dataTable = new DataTable("ExcepcionCalendario");
			
			DataColumn dataColumn;

			dataColumn = dataTable.Columns.Add("IdExcepcionCalendario", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdCalendario", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("MotivoExcepcion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			
			// A null array gives an empty table that still has the full schema.
			if (entities != null)
			{
				// Create the Data Rows

				foreach(ExcepcionCalendario entity in entities)
				{
					DataRow dataRow = dataTable.NewRow();
					// Write property values to DataRow
					
					dataRow["IdExcepcionCalendario"] = entity.IdExcepcionCalendario;
					dataRow["IdCalendario"] = entity.IdCalendario;
					dataRow["FechaFin"] = entity.FechaFin;
					dataRow["FechaInicio"] = entity.FechaInicio;
					// A null reason is stored in the row as a plain null value.
					dataRow["MotivoExcepcion"] = entity.MotivoExcepcion;
					dataTable.Rows.Add(dataRow);
				}
			}

			// Return the DataTable
			return dataTable;
		}
		#endregion
	
	#region Insert Methods
	
		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.ExcepcionCalendario object into the database using a Transaction
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ExcepcionCalendario"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, ExcepcionCalendario entity)
		{
			// Create the SqlDatabase instance.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the Command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExcepcionCalendario_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));	
			
			// Add each parameter to the Command Object.
			database.AddOutParameter(commandWrapper, "@IdExcepcionCalendario", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, entity.IdCalendario);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin);
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			database.AddInParameter(commandWrapper, "@MotivoExcepcion", DbType.String, entity.MotivoExcepcion);

			TList<LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(ExcepcionCalendario));			
			if (lineaTablaCollection != null)
			{				
				foreach (LineaTabla lineaTabla in lineaTablaCollection)
				{
					// Each custom field is sent as "@" plus its Campo name, so the procedure needs
					// a parameter of that name for every configured field.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
						
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}	
			// Retrieve the ouput parameter value(s)
						
			object tmpIdExcepcionCalendario = database.GetParameterValue(commandWrapper, "@IdExcepcionCalendario");
			
			
			
			// The output value is read only after the command has executed. It is cast straight to
			// Int32, so the procedure must always set it.
			entity.IdExcepcionCalendario = (System.Int32) tmpIdExcepcionCalendario;
		
			
			// need to set the modified columns to false since we are doing an insert
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));	
			// Any nonzero count of affected rows gives true, and zero gives false.
			return (System.Convert.ToBoolean(results));
		}				
		#endregion
	
		#region Update Methods
		/// <summary>
		///		Updates the Obvobex.Altrix.Model.ExcepcionCalendario object in the database using a Transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ExcepcionCalendario"/> object.</param>
		public override bool Update(TransactionManager transactionManager, ExcepcionCalendario entity)
		{
			// Create the SqlDatabase instance.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create the Command object.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExcepcionCalendario_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));	
				
			database.AddInParameter(commandWrapper, "@IdExcepcionCalendario", DbType.Int32, entity.IdExcepcionCalendario);
			
			database.AddInParameter(commandWrapper, "@IdCalendario", DbType.Int64, entity.IdCalendario);
			
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin);
			
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio);
			
			database.AddInParameter(commandWrapper, "@MotivoExcepcion", DbType.String, entity.MotivoExcepcion);
			
			TList<LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(ExcepcionCalendario));			
			if (lineaTablaCollection != null)
			{				
				foreach (LineaTabla lineaTabla in lineaTablaCollection)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
						
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));	
			
			// The change state is reset even when no row was affected.
			entity.AcceptChanges();
			// True when at least one row was updated.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Save Methods
			/// <summary>
		/// Saves all changes made to the object and its children by persisting those changes to the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="ExcepcionCalendario"/> object to save.</param>
		/// <param name="deepSaveType">An <see cref="DeepSaveType"/> instance that specifies what other <see cref="Entity"/>(s) are to be saved.</param>
		/// <param name="childTypes"></param>
		/// <param name="innerList"></param>
		/// <returns>true</returns>
		public override bool DeepSave(TransactionManager transactionManager, ExcepcionCalendario entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
			{
				return false;
			}

		#region Calendario
		// The linked calendar is saved first and its key is copied into IdCalendario, so this row
		// is written pointing at the calendar's stored key.
		if (CanDeepSave(entity, "Calendario|IdCalendarioSource", deepSaveType, innerList) && entity.IdCalendarioSource != null)
		{
			DataRepository.CalendarioProvider.Save(transactionManager, entity.IdCalendarioSource);
			entity.IdCalendario = entity.IdCalendarioSource.IdCalendario;
		}
		#endregion 
			
			// A live entity is saved before any children. A deleted one is saved only at the end,
			// after everything that depends on it.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			#region Deep Save Collections
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Call Deep Save to persist any modified item in the collection and ensure its in the correct state.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#endregion

			// this is performed after deep save to ensure the delete is done last past the hierarchy of keys
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			
			// Gives true whenever the entity is not null, whatever the individual saves returned.
			return true;
		}
		#endregion
		#endregion
	} // end class
} // end namespace
