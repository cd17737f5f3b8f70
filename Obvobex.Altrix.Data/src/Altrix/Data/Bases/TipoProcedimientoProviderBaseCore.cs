#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using Obvobex.Altrix.Model; 
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoProcedimientoProviderBase"/> implementation.
	/// It exposes a method to return instances of <see cref="TipoProcedimiento"/> type, using its internal database methods.
	///</summary>
	///<remarks>
	///	<para>
	///	Each table in your database have a stored procedure called &lt;TableName>_GetTipoProcedimiento that gets instances of the &lt;TableName> 
	///	table using differents combination of WHERE filters. 
	///</para>
	///<para>
	/// Filters are based in the indexes of the table. For example, if your table have a PK or index columns (a single or combined columns index), you will have the following methods:
	///	GetBy&lt;IndexColumnName>.
	///	</para>
	/// </remarks>
	public partial class TipoProcedimientoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoProcedimiento, Obvobex.Altrix.Model.TipoProcedimientoKey>
	{

		#region Constructor
		private string _connectionString = null; 

		///<summary>
		/// Initializes a new instance of the <see cref="TipoProcedimientoProviderBaseCore"/> class.
		///</summary>
		public TipoProcedimientoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;		
		}

		///<summary>
		/// Gets or sets the connection string.
		///</summary>
		public string ConnectionString 
		{
			get { return _connectionString; }			
			set { _connectionString = value; }
		}
		#endregion

		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region GetAll

		///<summary>
		/// Gets all records from the Altrix.dbo.TipoProcedimiento table
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoProcedimiento objects.</returns>
		public override TList<TipoProcedimiento> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoProcedimiento_Get_List");
			IDataReader reader = null;
			TList<TipoProcedimiento> rows = new TList<TipoProcedimiento>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));	
                        
				// A transaction manager, when given, makes the read join its transaction;
				// otherwise the database opens its own connection.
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
				// The reader is closed even when filling throws, so the connection it holds is
				// released.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion

		
		#region Delete Methods

		/// <summary>	
		/// Deletes a row from the Altrix.dbo.TipoProcedimiento table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TipoProcedimientoKey key)
		{
			return Delete(transactionManager, key.IdTipoProcedimiento);
		}
		
		/// <summary>
		/// Deletes a row from the Altrix.dbo.TipoProcedimiento table.
		/// </summary>
		/// <param name="_idTipoProcedimiento">Key: IdTipoProcedimiento</param>
		public bool Delete(string _idTipoProcedimiento)
		{
			return Delete(null, _idTipoProcedimiento);
		}
		
		/// <summary>
		/// Deletes a row from the Altrix.dbo.TipoProcedimiento table.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoProcedimiento">IdTipoProcedimiento: </param>
		public bool Delete(TransactionManager transactionManager, string _idTipoProcedimiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoProcedimiento_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoProcedimiento", DbType.String, _idTipoProcedimiento);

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
			
			// Zero affected rows returns false; otherwise the count is converted to true.
			if (results == 0)
			{
				return false;	
			}
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}	
		#endregion

		#region GetBy Index Functions
		#endregion
		
		#region Get By Foreign Key Functions
		#endregion
			
		#region Get By Index Functions
		#endregion
		
		#region GetByIdTipoProcedimiento
		
		/// <summary>
		///		Retrieves a row from the Altrix.dbo.TipoProcedimiento table.
		///<remarks>
		///		Retrieves a row from the Altrix.dbo.TipoProcedimiento table using the stored procedure 'TipoProcedimiento_GetByIdTipoProcedimiento'
		///</remarks>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.TipoProcedimiento class</returns>
		public override TipoProcedimiento Get(TransactionManager transactionManager, TipoProcedimientoKey key)
		{
			return GetByIdTipoProcedimiento(transactionManager, key.IdTipoProcedimiento);
		}
		
		/// <summary>
		/// Retrieves a row from the Altrix.dbo.TipoProcedimiento table.
		///<remarks>
		///		Retrieves a row from the Altrix.dbo.TipoProcedimiento table using the stored procedure 'TipoProcedimiento_GetByIdTipoProcedimiento'
		///</remarks>
		/// </summary>
		/// <param name="_idTipoProcedimiento">ExIdTipoProcedimiento: </param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.TipoProcedimiento class</returns>
		public Obvobex.Altrix.Model.TipoProcedimiento GetByIdTipoProcedimiento(TransactionManager transactionManager, string _idTipoProcedimiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoProcedimiento_GetByIdTipoProcedimiento");
			TList<Obvobex.Altrix.Model.TipoProcedimiento> rows = new TList<Obvobex.Altrix.Model.TipoProcedimiento>();
			
			database.AddInParameter(commandWrapper, "@IdTipoProcedimiento", DbType.String, _idTipoProcedimiento);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoProcedimiento", rows));	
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoProcedimiento", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// One row returns the entity and no rows return null; more than one row means the key
			// was not unique and raises a DataException.
			if (rows.Count == 1) return rows[0];
			if (rows.Count == 0) return null;
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Methods
		/// <summary>
		/// Fill a TList&lt;TipoProcedimiento&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A DataReader</param>
		/// <param name="rows">A TList&lt;TipoProcedimiento&gt; to fill.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoProcedimiento objects.</returns>
		public static TList<TipoProcedimiento> Fill(IDataReader reader, TList<TipoProcedimiento> rows)
		{
            // Custom field definitions are fetched once per fill rather than once per row; a null
            // result means the type has no extra columns.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoProcedimiento));
			// List change events are switched off while rows are added and on again at the end, so
			// bound listeners get no event per row. An exception while reading leaves them off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				TipoProcedimiento c = new TipoProcedimiento();
				// Entity events are suppressed while the fields are set, and AcceptChanges marks
				// the entity unchanged, so a freshly loaded row is not seen as modified.
				c.SuppressEntityEvents = true;
				// Column 0 is cast straight to string, so a null key would throw; column 1 may be
				// null and maps to a null description.
				c.IdTipoProcedimiento = (string)reader[0];
				c.OriginalIdTipoProcedimiento = c.IdTipoProcedimiento;
				c.DescripcionTipoProcedimiento = (reader.IsDBNull(1))?null:(string)reader[1];
                if (customFields != null)
                {
                    foreach (LineaTabla customField in customFields)
                    {
                        // Each custom field is read by column name, so the result set must contain
                        // a column for every configured field; GetOrdinal throws if one is absent.
                        // DBNull values are stored as they come.
                        c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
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
		/// Refreshes the <see cref="TipoProcedimiento"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> that contains a list of TipoProcedimientos.</param>
		/// <param name="entity"><see cref="TipoProcedimiento"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoProcedimiento entity)
		{
			// Only the first row is read; an empty reader leaves the entity unchanged.
			if (!reader.Read()) return;

			entity.IdTipoProcedimiento = (string)reader[0];
			// The original key is read by column name while the current key is read by position;
			// both expect the same key column.
			entity.OriginalIdTipoProcedimiento = (string)reader["IdTipoProcedimiento"];
			entity.DescripcionTipoProcedimiento = (reader.IsDBNull(1))?null:(string)reader[1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoProcedimiento"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance that contains the data to refresh the current object.</param>
		/// <param name="entity"><see cref="TipoProcedimiento"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoProcedimiento entity)
		{
			// Only the first row of the first table is used; an empty set throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoProcedimiento = (string)dataRow["IdTipoProcedimiento"];
			entity.OriginalIdTipoProcedimiento = (string)dataRow["IdTipoProcedimiento"];
			entity.DescripcionTipoProcedimiento = Convert.IsDBNull(dataRow["DescripcionTipoProcedimiento"]) ? null : (System.String)dataRow["DescripcionTipoProcedimiento"];
			entity.AcceptChanges();
		}
		#endregion 

        /// <summary>
        /// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// 	property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <remarks>
        /// 	Use this method to override the default deep loading behavior
        ///		e.g. Deep Load only the EmployeeCollection 1 level deep and no deeper for SalesPerson
        /// 	
        /// 	<code>
        /// 		DeepLoadType.IncludeChildren, typeof(TList&lt;Employee>)
        /// 	</code>
        /// </remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">A TipoProcedimiento object.</param>		
        /// <param name="deep">
        /// 	<para>Boolean. </para>
        /// 	<para>True if we want to load everything deep down our object graph.</para>
        /// 	<para>False if we want to load just one level deep.</para>
        /// </param>
        /// <param name="deepLoadType">
        /// 	<para>Enumeration of type <see cref="DeepLoadType"/>. </para>
        /// 	<para><see cref="DeepLoadType.IncludeChildren"/> to include any child collections to load.</para>
        /// 	<para><see cref="DeepLoadType.ExcludeChildren"/> to exclude child collections to load.</para>
        /// </param>
        /// <param name="childTypes">
        /// 	An array of <see cref="Type"/> objects
        /// 	that define which child collections to include or exclude in the deep load.
        /// </param>
        /// <param name="innerList">
        /// 	The deep session that tracks the objects already loaded.
        /// </param>
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoProcedimiento entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			if (entity == null)
				return;
			
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			#region ProcedimientoClienteCollection
			// The child collection is fetched only when it is still null and the session allows
			// it, so a collection already loaded is not replaced.
			if (CanDeepLoad(entity, "List<ProcedimientoCliente>|ProcedimientoClienteCollection", deepLoadType, innerList) 
				&& entity.ProcedimientoClienteCollection == null)
			{
				entity.ProcedimientoClienteCollection = DataRepository.ProcedimientoClienteProvider.GetByIdTipoProcedimiento(transactionManager, entity.IdTipoProcedimiento);

				// Deeper levels are queued only when deep is true; otherwise only the direct
				// children are loaded.
				if (deep && entity.ProcedimientoClienteCollection != null)
				{
					deepHandles.Add("ProcedimientoClienteCollection",
						new KeyValuePair<System.Delegate, object>((DeepLoadHandle<ProcedimientoCliente>) DataRepository.ProcedimientoClienteProvider.DeepLoad,
						new object[] { transactionManager, entity.ProcedimientoClienteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			

			#region Source-based Deep Loading
			DeepLoadByMethod(transactionManager, entity, deep, deepLoadType, childTypes, innerList);
			#endregion Source-based Deep Loading
			

			#region Process all HandleCollection for deep loading collections
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			#endregion 
			
			deepHandles = null;
		}
		
		#region Find Functions

		/// <summary>
		/// Returns rows from the Altrix.dbo.TipoProcedimiento table that match the given filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoProcedimiento objects.</returns>
		public override TList<TipoProcedimiento> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null parameter collection becomes an empty filter, which lists every row.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoProcedimiento_Find_Dynamic", typeof(TipoProcedimientoColumn), filter, orderBy);
			TList<TipoProcedimiento> rows = new TList<TipoProcedimiento>();
			
			// Each filter value is sent as a named parameter rather than written into the command
			// text.
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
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
		
		#region Insert Methods

		/// <summary>
		/// Inserts the new entities of the collection into the Altrix.dbo.TipoProcedimiento table in a single bulk operation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of Obvobex.Altrix.Model.TipoProcedimiento objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoProcedimiento> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A bulk copy inside an open transaction uses that transaction's connection and
			// transaction, so the rows commit or roll back with it; otherwise it opens its own
			// connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// a bad row fails the batch instead of being loaded unchecked.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds: 360 gives six minutes for a large load.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoProcedimiento";
			
			DataTable dataTable = new DataTable();
			DataColumn idTipoProcedimientoColumn = dataTable.Columns.Add("IdTipoProcedimiento", typeof(string));
			idTipoProcedimientoColumn.AllowDBNull = false;
			DataColumn descripcionTipoProcedimientoColumn = dataTable.Columns.Add("DescripcionTipoProcedimiento", typeof(string));
			descripcionTipoProcedimientoColumn.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdTipoProcedimiento", "IdTipoProcedimiento");
			bulkCopy.ColumnMappings.Add("DescripcionTipoProcedimiento", "DescripcionTipoProcedimiento");
			
			foreach (TipoProcedimiento entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted or unchanged ones
				// are skipped and need Update or Delete.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				row["IdTipoProcedimiento"] = entity.IdTipoProcedimiento;
				row["DescripcionTipoProcedimiento"] = entity.DescripcionTipoProcedimiento;
				dataTable.Rows.Add(row);
			}
			
			// All added rows go in one write; if it throws, the loop below does not run and the
			// entities keep their Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// The second pass accepts changes only on entities that were copied, after the write
			// has succeeded.
			foreach (TipoProcedimiento entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				entity.OriginalIdTipoProcedimiento = entity.IdTipoProcedimiento;
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.TipoProcedimiento object into the Altrix.dbo.TipoProcedimiento table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoProcedimiento object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoProcedimiento entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoProcedimiento_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoProcedimiento", DbType.String, entity.IdTipoProcedimiento);
			database.AddInParameter(commandWrapper, "@DescripcionTipoProcedimiento", DbType.String, entity.DescripcionTipoProcedimiento);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoProcedimiento));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// Every custom field adds one parameter named "@" plus its column name, so the
					// stored procedure must declare a matching parameter for each configured field
					// or the call fails. The database type comes from the field's source setting
					// rather than from the value.
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			
			entity.OriginalIdTipoProcedimiento = entity.IdTipoProcedimiento;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The row count is turned into a bool, so any nonzero count reports success and zero
			// reports failure.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates a row in the Altrix.dbo.TipoProcedimiento table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoProcedimiento object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoProcedimiento entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoProcedimiento_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoProcedimiento", DbType.String, entity.IdTipoProcedimiento);
			// The procedure receives both the current and the original key, which lets the primary
			// key itself be changed by an update.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoProcedimiento", DbType.String, entity.OriginalIdTipoProcedimiento);
			database.AddInParameter(commandWrapper, "@DescripcionTipoProcedimiento", DbType.String, entity.DescripcionTipoProcedimiento);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoProcedimiento));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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
			
			// The original key is moved to the current key after the update, so a later update
			// finds the row under its new key; the old key was sent as
			// @OriginalIdTipoProcedimiento so the procedure can locate a row whose key changed.
			entity.OriginalIdTipoProcedimiento = entity.IdTipoProcedimiento;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// AcceptChanges runs after the DataRequested event here, so listeners still see the
			// entity in its changed state; in Insert the order is the reverse.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

        /// <summary>
        /// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoProcedimiento object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
        /// </summary>
        /// <remarks>
        /// 	Use this method to override the default deep saving behavior e.g. 
        /// 	Deep Save only the EmployeeCollection 1 level deep and no deeper for SalesPerson
        /// 	
        /// 	<code>
        /// 		DeepSaveType.IncludeChildren, typeof(TList&lt;Employee>)
        /// 	</code>
        /// </remarks>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
        /// <param name="entity">A Obvobex.Altrix.Model.TipoProcedimiento object.</param>
        /// <param name="deepSaveType">
        /// 	<para>Enumeration of type <see cref="DeepSaveType"/>. </para>
        /// 	<para><see cref="DeepSaveType.IncludeChildren"/> to include any child collections to save.</para>
        /// 	<para><see cref="DeepSaveType.ExcludeChildren"/> to exclude child collections to save.</para>
        /// </param>
        /// <param name="childTypes">
        /// 	An array of <see cref="Type"/> objects that define which child 
        /// 	collections to include or exclude in the deep save.
        /// </param>
        /// <param name="innerList">
        /// 	The deep session that tracks the objects already saved.
        /// </param>
        /// <returns>
        /// 	If save operation completed successfully then return <c>true</c> else <c>false</c>.
        /// </returns>
        /// <seealso cref="Obvobex.Altrix.Data.DeepSaveType" />
        /// <seealso cref="Obvobex.Altrix.Data.DeepSession" />
        public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoProcedimiento entity, DeepSaveType deepSaveType, System.Type[] childTypes, Obvobex.Altrix.Data.DeepSession innerList)
		{
			if (entity == null)
			{
			 return false;
			}

			// A parent that is not deleted is saved before its children, so a newly inserted
			// parent row exists before child rows that reference its key are written.
			if (!entity.IsDeleted)
			{
			 //Call Save of current entity if it is not already deleted
			 this.Save(transactionManager, entity);
			} 

			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, object>>();

			#region Call DeepSave for child properties

			#region ProcedimientoClienteCollection
			if (CanDeepSave(entity.ProcedimientoClienteCollection, "List<ProcedimientoCliente>|ProcedimientoClienteCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.ProcedimientoCliente child in entity.ProcedimientoClienteCollection)
				{
				// Each child takes its parent key from its own source object when one is set,
				// otherwise from this entity, so children added to a new or re-keyed parent carry
				// the key that was just saved.
				if(child.IdTipoProcedimientoSource != null)
				{
					child.IdTipoProcedimiento = child.IdTipoProcedimientoSource.IdTipoProcedimiento;
				}
				else
				{
					child.IdTipoProcedimiento = entity.IdTipoProcedimiento;
				}

				}

				// The child save is queued only when there are live or deleted children, so an
				// empty collection with nothing removed causes no call into the child provider.
				if (entity.ProcedimientoClienteCollection.Count > 0 || entity.ProcedimientoClienteCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProcedimientoClienteCollection",
						new KeyValuePair<System.Delegate, object>((DeepSaveHandle< ProcedimientoCliente >) DataRepository.ProcedimientoClienteProvider.DeepSave,
						new object[] { transactionManager, entity.ProcedimientoClienteCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#endregion
			
			#region Process all HandleCollection for DeepSave objects
			// Queued child loads or saves run only after this entity's own work is done; the
			// object array must match the handle's parameter order exactly, or DynamicInvoke
			// throws at run time.
			foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);				
			}
			#endregion
			
			
			// A deleted parent is saved only after its children, so child rows that reference it
			// are removed first and the foreign key check passes; saving it earlier would fail
			// while children still point at it.
			if (entity.IsDeleted)
			{
			 //Call Save of current entity at the end of the child updates, in order the FK constraints validate ok.
			 this.Save(transactionManager, entity);
			} 
			
			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
	
	#region TipoProcedimientoFilterBuilder

	/// <summary>
	/// Supports filtering queries (otherwise known as Where clause) with regards for convenient code generated based on the Table <c>TipoProcedimiento</c>. 
	/// </summary>
	[CLSCompliant(true)]
	public class TipoProcedimientoFilterBuilder : SqlFilterBuilder<TipoProcedimientoColumn>
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <c>TipoProcedimientoFilterBuilder</c> class.
		/// </summary>
		public TipoProcedimientoFilterBuilder() : base() { }

		/// <summary>
		///  Initializes a new instance of the <c>TipoProcedimientoFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Will we ignore the case for a particular filter?</param>
		public TipoProcedimientoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		///  Initializes a new instance of the <c>TipoProcedimientoFilterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Will we ignore the case for a particular filter?</param>
		/// <param name="useAnd">Will we evaluate filter on the next call by And, otherwise and Or</param>
		public TipoProcedimientoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	#endregion TipoProcedimientoFilterBuilder

	#region TipoProcedimientoParameterBuilder
	/// <summary>
	/// Supports parameterized query filtering with regards for convenient code generated based on the Table <c>TipoProcedimiento</c>.
	///</summary>
	[CLSCompliant(true)]
	public class TipoProcedimientoParameterBuilder : ParameterizedSqlFilterBuilder<TipoProcedimientoColumn>
	{
		#region Constructors
		/// <summary>
		///  Initializes a new instance of the <c>TipoProcedimientoParameterBuilder</c> class.
		/// </summary>
		public TipoProcedimientoParameterBuilder() : base() { }
		
		/// <summary>
		///  Initializes a new instance of the <c>TipoProcedimientoParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Will we ignore the case for a particular filter?</param>
		public TipoProcedimientoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		///  Initializes a new instance of the <c>TipoProcedimientoParameterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">Will we ignore the case for a particular filter?</param>
		/// <param name="useAnd">Will we evaluate filter on the next call by And, otherwise and Or</param>
		public TipoProcedimientoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion TipoProcedimientoParameterBuilder	
} // end namespace
