using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="NotificacionesItemsProviderBase"/> implementation. It exposes predefined SQL query methods that you can use to get the data you need.
	///</summary>
	public class NotificacionesItemsProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.NotificacionesItems, Obvobex.Altrix.Model.NotificacionesItemsKey>
	{
		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the "NotificacionesItemsProviderBaseCore" class.
		///</summary>
		public NotificacionesItemsProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion	
		
		#region Properties
		
		/// <summary>
		/// Each operation builds a new SqlDatabase from this string, so changing ConnectionString
		/// affects calls made after the change.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Returns the connection string.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		#endregion

		#region Methods

		#region GetAll

		/// <summary>
		///  Gets All NotificacionesItems rows 
		/// </summary>
		public override TList<NotificacionesItems> GetAll(TransactionManager transactionManager)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object with stored procedure name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionesItems_Get_List");

			// Create data reader and TList to store the retrieved items.
			IDataReader reader = null;
			TList<NotificacionesItems> rows = new TList<NotificacionesItems>();

			try
			{	
			    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// Execute reader and load data to the DataReader.
				if (transactionManager != null)
				{				
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Load the data from the SqlDataReader into the TList.
				Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));

			}
			finally
			{	
				// The reader is closed even when Fill throws. In that case OnDataRequested is not
				// raised.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Return collection.
			return rows; 
		}		 				
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on collection of <see cref="NotificacionesItems"/> instances.
		/// <br />Primary Key(s): IdSysNotificacionItem
		///</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The composite primary key value.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, NotificacionesItemsKey key)
		{
			// Only IdSysNotificacionItem forms the key, so the composite key reduces to this
			// single value.
			return Delete(transactionManager, key.IdSysNotificacionItem);
		}
		

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on collection of <see cref="NotificacionesItems"/> instances.
		/// <br />Primary Key(s): IdSysNotificacionItem
		///</remarks>
		/// <param name="_idSysNotificacionItem"></param>
		public bool Delete(Int64 _idSysNotificacionItem)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// transaction.
			return Delete(null, _idSysNotificacionItem);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on collection of <see cref="NotificacionesItems"/> instances.
		/// <br />Primary Key(s): IdSysNotificacionItem
		///</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysNotificacionItem"></param>
		public bool Delete(TransactionManager transactionManager, Int64 _idSysNotificacionItem)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);									
			
			// Create command object with stored procedure name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionesItems_Delete");


			// Set the command parameter values.
			database.AddInParameter(commandWrapper, "@IdSysNotificacionItem", DbType.Int64, _idSysNotificacionItem);


			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Execute the non query and get the return value.
			int intResults = 0;
            if (transactionManager != null)
			{
				intResults = Utility.ExecuteNonQuery(transactionManager, commandWrapper);				
			}
			else
			{
				intResults = Utility.ExecuteNonQuery(database, commandWrapper);
			}
            OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			commandWrapper = null;
			
			// Any nonzero count, including the negative value returned when row counting is off,
			// becomes true. Only zero gives false.
			return (int)intResults == 0 ? false : Convert.ToBoolean(intResults);
		}
		
		#endregion

        #region Find Methods

        #region GetByIdEmpleado

        /// <summary>
        /// 	Gets rows from the datasource based on the IX_Notificaciones_IdEmpleado index.
        /// </summary>
        /// <param name="_idEmpleado"></param>
        /// <remarks>Select records from datasource that have a matching IdEmpleado value.<br />
        /// Will return a typed strongly typed collection of NotificacionesItems objects.</remarks>
		/// <returns>Returns a typed collection of NotificacionesItems objects.</returns>
		public TList<NotificacionesItems> GetByIdEmpleado(System.String _idEmpleado)
		{
			return GetByIdEmpleado(null, _idEmpleado);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Notificaciones_IdEmpleado index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpleado"></param>
        /// <remarks>Select records from datasource that have a matching IdEmpleado value.<br />
		/// Will return a typed strongly typed collection of NotificacionesItems objects.</remarks>
		/// <returns>Returns a typed collection of NotificacionesItems objects.</returns>
		public TList<NotificacionesItems> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);									
			
			// Create command object with stored procedure name.         
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionesItems_GetByIdEmpleado");
			
			// Set command parameters.
			TList<NotificacionesItems> rows = new TList<NotificacionesItems>();
			// The employee id is sent as a string. A null value is passed through as it is, and
			// how it is treated depends on the stored procedure.
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));

			// Create data reader from the database command.
			IDataReader reader = null;
			try
			{
				// Execute reader and load data to the DataReader.
				if (transactionManager != null)
				{				
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
			}
			finally
			{	
				if (reader != null) reader.Close();
			}

			commandWrapper = null;
			return rows;
		} 
		#endregion

		#region GetByIdTabla

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Notificaciones_IdTabla index.
		/// </summary>
		/// <param name="_idTabla"></param>
        /// <remarks>Select records from datasource that have a matching IdTabla value.<br />
		/// Will return a typed strongly typed collection of NotificacionesItems objects.</remarks>
		/// <returns>Returns a typed collection of NotificacionesItems objects.</returns>
		public TList<NotificacionesItems> GetByIdTabla(System.Int32? _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Notificaciones_IdTabla index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTabla"></param>
        /// <remarks>Select records from datasource that have a matching IdTabla value.<br />
		/// Will return a typed strongly typed collection of NotificacionesItems objects.</remarks>
		/// <returns>Returns a typed collection of NotificacionesItems objects.</returns>
		public TList<NotificacionesItems> GetByIdTabla(TransactionManager transactionManager, System.Int32? _idTabla)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);									
			
			// Create command object with stored procedure name.         
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionesItems_GetByIdTabla");
			
			// Set command parameters.
			TList<NotificacionesItems> rows = new TList<NotificacionesItems>();
			// A null IdTabla is passed through as it is, not turned into DBNull the way Insert and
			// Update do it.
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));

			// Create data reader from the database command.
			IDataReader reader = null;
			try
			{
				// Execute reader and load data to the DataReader.
				if (transactionManager != null)
				{				
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
			}
			finally
			{	
				if (reader != null) reader.Close();
			}

			commandWrapper = null;
			return rows;
		} 
		#endregion

		#endregion Find Methods
		
		#region Custom Methods
		
		#region Deep Load By Methods
		

		/// <summary>
		/// Get by key always goes through the single-row lookup, so it returns null when no row
		/// matches.
		/// </summary>
		public override NotificacionesItems Get(TransactionManager transactionManager, NotificacionesItemsKey key)
		{
			return GetByIdSysNotificacionItem(transactionManager, key.IdSysNotificacionItem);
		}

		#region GetByIdSysNotificacionItem

		/// <summary>
		///      	Gets rows from the DataSource based on the PK_NotificacionesItems_1 index.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idSysNotificacionItem"></param>
		/// <remarks>Get records from the datasource using the following index field(s): IdSysNotificacionItem.<br /><br />
		///     Retrieves an item by one of it's unique keys.<br /><br /> 
		///		Fill DeepLoad property.
		///</remarks>
		/// <returns>Returns an instance of the <see cref="NotificacionesItems"/> class.</returns>
		public Obvobex.Altrix.Model.NotificacionesItems GetByIdSysNotificacionItem(TransactionManager transactionManager, System.Int64 _idSysNotificacionItem)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object with stored procedure name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionesItems_GetByIdSysNotificacionItem");
			
			TList<NotificacionesItems> rows = new TList<NotificacionesItems>();
			
			// Set command parameters.
			database.AddInParameter(commandWrapper, "@IdSysNotificacionItem", DbType.Int64, _idSysNotificacionItem);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysNotificacionItem", rows));
			
			// Create data reader from the database command.
			IDataReader reader = null;
			try
			{
				// Execute reader and load data to the DataReader.
				if (transactionManager != null)
				{				
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysNotificacionItem", rows));
			}
			finally
			{	
				if (reader != null) reader.Close();
			}
			
			commandWrapper = null;
			
			// The lookup is by primary key, so more than one row means the data no longer matches
			// the key. Zero rows returns null instead of throwing.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}	
		#endregion
		

        /// <summary>
        /// Fill a TList&lt;NotificacionesItems&gt; From a active DataReader.
        /// </summary>
        /// <param name="reader"><see cref="IDataReader"/> object.</param>
        /// <param name="rows">The collection to fill.</param>
		public static TList<NotificacionesItems> Fill(IDataReader reader, TList<NotificacionesItems> rows)
		{
            TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(NotificacionesItems));
            // List change notifications are turned off while rows are added so that bound
            // listeners are not notified once per row. They are turned back on at the end, but
            // only if Fill finishes without throwing.
            rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				
				NotificacionesItems c = new NotificacionesItems();
				// Entity events stay suppressed while the fields are set, so handlers do not see a
				// half-filled entity.
				c.SuppressEntityEvents = true;
				// Reads by position, not by name: each column enum value is 1-based and the stored
				// procedure must return columns in enum order, so subtracting 1 gives the ordinal.
				// For example, if IdTabla were the second enum value, it would be read from column
				// index 1.
				c.IdSysNotificacionItem = (System.Int64)reader[((int)NotificacionesItemsColumn.IdSysNotificacionItem - 1)];
				c.IdTabla = (reader.IsDBNull(((int)NotificacionesItemsColumn.IdTabla - 1)))?null:(System.Int32?)reader[((int)NotificacionesItemsColumn.IdTabla - 1)];
				c.IdDocumento = (reader.IsDBNull(((int)NotificacionesItemsColumn.IdDocumento - 1)))?null:(System.String)reader[((int)NotificacionesItemsColumn.IdDocumento - 1)];
				c.IdEmpleado = (reader.IsDBNull(((int)NotificacionesItemsColumn.IdEmpleado - 1)))?null:(System.String)reader[((int)NotificacionesItemsColumn.IdEmpleado - 1)];
                if (customs != null)
                {
                    foreach (LineaTabla custom in customs)
                    {
                        // Custom fields are read by column name, so every configured custom field
                        // must appear in the result set, or GetOrdinal throws for the whole fill.
                        c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
                    }
                }
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not treat loaded rows as new or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
            rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="NotificacionesItems"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(IDataReader reader, NotificacionesItems entity)
		{
			// With no row available the entity is left untouched, and its change state is not
			// reset.
			if (!reader.Read()) return;
			
			entity.IdSysNotificacionItem = (System.Int64)reader[((int)NotificacionesItemsColumn.IdSysNotificacionItem - 1)];
			entity.IdTabla = (reader.IsDBNull(((int)NotificacionesItemsColumn.IdTabla - 1)))?null:(System.Int32?)reader[((int)NotificacionesItemsColumn.IdTabla - 1)];
			entity.IdDocumento = (reader.IsDBNull(((int)NotificacionesItemsColumn.IdDocumento - 1)))?null:(System.String)reader[((int)NotificacionesItemsColumn.IdDocumento - 1)];
			entity.IdEmpleado = (reader.IsDBNull(((int)NotificacionesItemsColumn.IdEmpleado - 1)))?null:(System.String)reader[((int)NotificacionesItemsColumn.IdEmpleado - 1)];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="NotificacionesItems"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance.</param>
		/// <param name="entity">The entity.</param>
		public static void RefreshEntity(DataSet dataSet, NotificacionesItems entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws here rather
			// than leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysNotificacionItem = (System.Int64)dataRow["IdSysNotificacionItem"];
			entity.IdTabla = Convert.IsDBNull(dataRow["IdTabla"]) ? null : (System.Int32?)dataRow["IdTabla"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.IdEmpleado = Convert.IsDBNull(dataRow["IdEmpleado"]) ? null : (System.String)dataRow["IdEmpleado"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object and all the child properties that 
		/// is part of the property collection only to a certain level N. This
		/// prevents SQL from returning a recordset with an extremely large hierarchy.
		/// </remarks>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Type <c>Obvobex.Altrix.Model.NotificacionesItems</c> instance.</param>
		/// <param name="deep">Boolean. True to recursively deep load child objects.</param>
		/// <param name="deepLoadType">Type <c>Obvobex.Altrix.Data.DeepLoadType</c> instance.</param>
		/// <param name="childTypes">Array of child types to exclude or include.</param>
		/// /// <param name="innerList"><see cref="DeepSession"/> instance of child types that have already been loaded/saved.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.NotificacionesItems entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}


			#region Empleados (FK_NotificacionesItems_Empleados)

			// A related record is loaded only when it is not already attached, so an existing
			// IdEmpleadoSource is never reloaded or replaced.
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) && entity.IdEmpleadoSource == null)
			{			
				// A null IdEmpleado is looked up as an empty string rather than skipped, so the
				// provider's result for "" decides what gets attached.
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado ?? String.Empty);		
				
				if (deep && entity.IdEmpleadoSource != null)
				{
					// SkipChildren is set only for the nested call and reset afterwards. An
					// exception inside the nested DeepLoad leaves it set to true.
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region Tabla (FK_NotificacionesItems_Tabla)

			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) && entity.IdTablaSource == null)
			{			
				// A null IdTabla is looked up as 0, so the result depends on whether a Tabla row
				// with key 0 exists.
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla ?? 0);		
				
				if (deep && entity.IdTablaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region Execute Each Method  ( OnDeepLoad )
		
			// The dictionary is created empty and nothing is added to it, so this loop never runs
			// any delegate.
			Dictionary<string, KeyValuePair<System.Delegate, object>> delegateCollection = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> kvp in delegateCollection.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			delegateCollection = null;
			#endregion
		}
		
		#endregion DeepLoad
		#endregion
		#endregion
		
		#region Find By Stored Procedure
		#region Find
		/// <summary>
		/// Gets rows from the datasource using the custom where parameter collection.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Collection of <see cref="SqlFilterParameter"/> objects used to filter results.</param>
		/// <returns>Returns a typed collection of NotificacionesItems objects.</returns>
		public override TList<NotificacionesItems> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, System.String orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// make sure we can loop through the parameters		
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
						
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
	
			// Create command object with stored procedure name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionesItems_Find_Dynamic", typeof(NotificacionesItemsColumn), filter, orderBy);
			SqlFilterParameter parameter;
			
			TList<NotificacionesItems> rows = new TList<NotificacionesItems>();
			

			// Set command parameters.
			for (int i = 0; i < filter.Count; i++)
			{
				parameter = filter[i];
				// Parameter names and types come from the filter, so they must match what
				// NotificacionesItems_Find_Dynamic expects for the same collection.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

			// Create data reader from the database command.
			IDataReader reader = null;
			try
			{
				// Execute reader and load data to the DataReader.
				if (transactionManager != null)
				{				
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill the collection from the data reader.
				Fill(reader, rows);
				
				// Event for filling the result set
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{	
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
										
			return rows; // Return collection.
		}
		#endregion
		
		#endregion
		
		#region  Custom Methods

		#region BulkInsert
		
		/// <summary>
		/// Bulk inserts record into dataSource with SqlBulkCopy class.. It requires SQL2005 or above, you must reference SqlClient.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Type <c>NotificacionesItems</c> instance.</param>
		/// <remarks>
		/// Insert entities in to the DataSource.
		/// The insert is done in two different ways, either by calling the stored procedure or
		/// doing a bulk insert which would eliminate the stored procedure calls.
		/// <br />
		/// Bulk copy from one table to another requires a full logging operation that means
		/// it will fill log space as the log file becomes full of data. 
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<NotificacionesItems> entities)
		{
			System.Data.SqlClient.SqlBulkCopy sbc = null;
			// When a transaction is open, the bulk copy reuses its connection and transaction so
			// the rows commit or roll back with the other work. Otherwise it opens its own
			// connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
            {
				// These casts give null if the transaction is not a SqlClient transaction, and the
				// SqlBulkCopy constructor then fails.
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				sbc = new System.Data.SqlClient.SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				sbc = new System.Data.SqlClient.SqlBulkCopy(this.ConnectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Default is 30 seconds, if you want to change timeout then set BulkCopyTimeout property
			sbc.BulkCopyTimeout = 360;
			sbc.DestinationTableName = "NotificacionesItems";
			#region Create DataTable
			
			DataTable table = new DataTable();
			
			#region Create Columns in Bulk DataTable

            DataColumn IdSysNotificacionItemColumn = table.Columns.Add("IdSysNotificacionItem", typeof(System.Int64));
            IdSysNotificacionItemColumn.AllowDBNull = false;

            DataColumn IdTablaColumn = table.Columns.Add("IdTabla", typeof(System.Int32));
            IdTablaColumn.AllowDBNull = true;

            DataColumn IdDocumentoColumn = table.Columns.Add("IdDocumento", typeof(System.String));
            IdDocumentoColumn.AllowDBNull = true;

            DataColumn IdEmpleadoColumn = table.Columns.Add("IdEmpleado", typeof(System.String));
            IdEmpleadoColumn.AllowDBNull = true;

			#endregion
			#region Column Mapings
			
			    // Add Column mapping for table [NotificacionesItems]
				
				
				    // Column mapping for underlying primary key value "IdSysNotificacionItem" of type "System.Int64"
				    sbc.ColumnMappings.Add("IdSysNotificacionItem", "IdSysNotificacionItem");
				
				
				
				    // Column mapping for value "IdTabla" of type "System.Int32"
				    sbc.ColumnMappings.Add("IdTabla", "IdTabla");
				
				
				
				    // Column mapping for value "IdDocumento" of type "System.String"
				    sbc.ColumnMappings.Add("IdDocumento", "IdDocumento");
				
				
				
				    // Column mapping for value "IdEmpleado" of type "System.String"
				    sbc.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
				
			#endregion
			
			#region Data Rows
			
			// Add data rows to the DataTable
			foreach (Obvobex.Altrix.Model.NotificacionesItems entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are silently skipped and are not written by this method.
				if (entity.EntityState != EntityState.Added) continue;
				
				DataRow row = table.NewRow();

                // The key column is filled from the entity's value. The bulk copy options do not
                // include KeepIdentity, so whether the database keeps this value depends on how
                // the table is defined.
                row["IdSysNotificacionItem"] = entity.IdSysNotificacionItem;
                if (entity.IdTabla != null)
                    row["IdTabla"] = entity.IdTabla;
                else
                    row["IdTabla"] = System.DBNull.Value;
                row["IdDocumento"] = entity.IdDocumento;
                row["IdEmpleado"] = entity.IdEmpleado;
                table.Rows.Add(row);
			}
			#endregion
			#endregion
			
			// All rows go to the server in a single WriteToServer call. If it throws, no entity is
			// marked unchanged, because the loop below never runs.
			try
			{
				sbc.WriteToServer(table);
			}
			finally
			{
				sbc.Close();
			}

            // Since Bulk Copy doesn't execute an actual insert command we must go through the collection again to set the 
            // current state to unchanged.
            foreach (Obvobex.Altrix.Model.NotificacionesItems entity in entities)
            {
                if (entity.EntityState == EntityState.Added)
                {
                    entity.AcceptChanges();
                }
            }
		}
		#endregion
		
		#region Insert
		
		/// <summary>
		///  Inserts a NotificacionesItems record. 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="NotificacionesItems"/> instance</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.NotificacionesItems entity)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object with stored procedure name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionesItems_Insert");
			


			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Set the command parameter values.
			database.AddOutParameter(commandWrapper, "@IdSysNotificacionItem", DbType.Int64, 8);
			// A null IdTabla is sent as DBNull because the null-coalescing needs an object on both
			// sides. The string fields are passed through as they are.
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(NotificacionesItems));
            if (customs != null)
            {
                foreach (LineaTabla custom in customs)
                {
                    // Each custom field becomes an extra parameter named "@" plus the field name,
                    // so the stored procedure must declare a matching parameter for each
                    // configured custom field.
                    database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
                }
            }


			// Execute the non query and get the return value.
			int intResults = 0;
            if (transactionManager != null)
			{
				intResults = Utility.ExecuteNonQuery(transactionManager, commandWrapper);				
			}
			else
			{
				intResults = Utility.ExecuteNonQuery(database, commandWrapper);
			}
            
			// Get the ssigned New Values

			object _idSysNotificacionItem = database.GetParameterValue(commandWrapper, "@IdSysNotificacionItem");
			entity.IdSysNotificacionItem = (System.Int64)_idSysNotificacionItem;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return (bool)(intResults == 0 ? false : Convert.ToBoolean(intResults));
		}
		#endregion
		
		#region Update

		/// <summary>
		///  Updates a NotificacionesItems record. 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="NotificacionesItems"/> instance</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.NotificacionesItems entity)
		{
			// Create instance of the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object with stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionesItems_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Set the command parameter values.
			database.AddInParameter(commandWrapper, "@IdSysNotificacionItem", DbType.Int64, entity.IdSysNotificacionItem);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(NotificacionesItems));
            if (customs != null)
            {
                foreach (LineaTabla custom in customs)
                {
                    // The same custom-field parameters as in Insert are sent here, so
                    // NotificacionesItems_Update must declare them as well.
                    database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
                }
            }
			


			// Execute the non query and get the return value.
			int intResults = 0;
			if (transactionManager != null)
			{
				intResults = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				intResults = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// The entity is marked unchanged even when zero rows were affected. Callers must use
			// the return value to tell whether anything was updated.
			entity.AcceptChanges();
			
			return (bool)(intResults == 0 ? false : Convert.ToBoolean(intResults));
		}
		#endregion

		#region DeepSave

		/// <summary>
		/// Save an instance of <c>NotificacionesItems</c> and all of it's child collections 
		/// to the DataSource with the defined SqlTransaction.
		/// </summary>
		/// <remarks>
		/// Using this method all interaction with the database is done using the same connection.
		/// <br />
		/// Please use TransactionManager.BeginTransaction() to get a reference to the SqlTransaction.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Type <c>NotificacionesItems</c> instance.</param>
		/// <param name="deepSaveType">Type <c>Obvobex.Altrix.Data.DeepSaveType</c> instance.</param>
		/// <param name="childTypes">Array of child types to exclude or include.</param>
		/// /// <param name="innerList"><see cref="DeepSession"/> instance of child types that have already been loaded/saved.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.NotificacionesItems entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			#region Empleados (FK_NotificacionesItems_Empleados)
			// Parent records are saved before this entity, and their keys are copied back, so the
			// foreign key values are current when the root row is written.
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) && entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			
			#region Tabla (FK_NotificacionesItems_Tabla)
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) && entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			
			#region Save Root Entity through Provider
			// A live entity is saved before the delegate loop and a deleted one after it, so that
			// any dependent work runs before the row is removed.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion 
			#region Execute Each Method  ( OnDeepSave )
			Dictionary<string, KeyValuePair<System.Delegate, object>> delegateCollection = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> kvp in delegateCollection.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			delegateCollection = null;
			#endregion
			// Returns true whenever the entity is not null, whatever the individual Save calls
			// did.
			return true;
		}
		#endregion
		#endregion
		
	} // end class
} // end namespace
