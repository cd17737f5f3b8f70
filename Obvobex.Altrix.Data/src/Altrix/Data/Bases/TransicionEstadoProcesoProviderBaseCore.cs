#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel.Design;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TransicionEstadoProcesoProviderBase"/> implementation.
	/// It exposes methods that access a database directly, including CRUD and various other methods.
	///</summary>
	public class TransicionEstadoProcesoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TransicionEstadoProceso, Obvobex.Altrix.Model.TransicionEstadoProcesoKey>
	{
		#region Private members
		
		private string _connectionString;
		
		#endregion
		
		#region Constructors
		///<summary>
		/// Creates a new <see cref="TransicionEstadoProcesoProviderBaseCore"/> instance.
		///</summary>
		public TransicionEstadoProcesoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Gets or sets the connection string for the provider.
		///</summary>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			set
			{
				_connectionString = value;
			}
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///   Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TransicionEstadoProcesoKey key)
		{
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(int _id)
		{
			return Delete(null, _id);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, int _id)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Each call builds its own database and command from the current connection string, so
			// a change to ConnectionString applies to the next call only.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TransicionEstadoProceso_Delete");
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// With a transaction manager the delete runs on its connection and transaction; with
			// none it runs on its own connection.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);		
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero rows affected means no row matched the id, so the method returns false; any
			// non-zero count converts to true.
			if (results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}

		#endregion Delete Methods


		/// <summary>
		///   	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/> object.</returns>
		public override Obvobex.Altrix.Model.TransicionEstadoProceso Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TransicionEstadoProcesoKey key)
		{
			return GetById(transactionManager, key.Id );
		}

		/// <summary>
		/// 	Gets rows from the DataSource based on the specified WHERE clause.
		/// </summary>
		/// <remarks>
		/// 	Gets rows based on primary key.
		/// </remarks>
		/// <returns>An instance of the <see cref="TransicionEstadoProceso"/> class.</returns>
		public Obvobex.Altrix.Model.TransicionEstadoProceso GetById(TransactionManager transactionManager, int _id)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TransicionEstadoProceso_GetById");
				
            TList<Obvobex.Altrix.Model.TransicionEstadoProceso> tmp = new TList<Obvobex.Altrix.Model.TransicionEstadoProceso>();
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", tmp));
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
				// Fill is inside the try so the reader is closed even when a column cast throws.
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			
				
			// The lookup is by primary key, so more than one row means the procedure or data broke
			// the key rule and a DataException is thrown; no row gives null.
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
        ///   	Gets All rows from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>A <see cref="TList{TransicionEstadoProceso}"/> class.</returns>
        public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TransicionEstadoProceso> GetAll(TransactionManager transactionManager)
        {
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TransicionEstadoProceso_Get_List");
			
			IDataReader dataReader = null;
			TList<Obvobex.Altrix.Model.TransicionEstadoProceso> tmp = new TList<Obvobex.Altrix.Model.TransicionEstadoProceso>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if(transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, tmp);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			
			return tmp;
        }


		#region Custom Methods
		
		#region Fill Dataset Methods
		
		/// <summary>
		///		Fills a <see cref="TList{TransicionEstadoProceso}"/> with the records from a IDataReader.
		/// </summary>
		/// <param name="reader">An open IDataReader.</param>
		/// <param name="rows">The collection to fill.</param>
        /// <returns>A <see cref="TList{TransicionEstadoProceso}"/>.</returns>
		public new static TList<Obvobex.Altrix.Model.TransicionEstadoProceso> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.TransicionEstadoProceso> rows)
		{
			// Custom fields are read once per fill, not per row; each listed field must come back
			// as a column with the same name or GetOrdinal throws.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TransicionEstadoProceso));
			// List change events are held back while rows are added and switched on again after
			// the loop; if a cast throws partway, they stay off.
			rows.RaiseListChangedEvents = false;
			while(reader.Read())
			{
				Obvobex.Altrix.Model.TransicionEstadoProceso c = new Obvobex.Altrix.Model.TransicionEstadoProceso();
				// Entity events are held back while the row's values are copied, so loading does
				// not look like a user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by the ordinal in TransicionEstadoProcesoColumn, so the
				// procedure's column order must match that enum.
				c.Id = (int)reader[(int)TransicionEstadoProcesoColumn.Id - 1];
				c.Proceso = (string)reader[(int)TransicionEstadoProcesoColumn.Proceso - 1];
				c.EstadoActual = (string)reader[(int)TransicionEstadoProcesoColumn.EstadoActual - 1];
				c.Accion = (string)reader[(int)TransicionEstadoProcesoColumn.Accion - 1];
				c.NuevoEstado = (string)reader[(int)TransicionEstadoProcesoColumn.NuevoEstado - 1];
				// Roles is the only nullable column; a database null becomes null, while a null in
				// the other string columns makes the cast throw.
				c.Roles = (reader.IsDBNull(((int)TransicionEstadoProcesoColumn.Roles - 1))) ? null : (string)reader[(int)TransicionEstadoProcesoColumn.Roles - 1];
 				if (customFields != null)
				{
				    foreach(Obvobex.Altrix.Model.LineaTabla lt in customFields)
				    {
				        c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
				    }
				}
				// AcceptChanges marks the loaded entity as unchanged, so a later Save does not
				// write it back.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
	
		#endregion
		
		#region Refresh Methods
		
		///<summary>
		/// Refreshes the <see cref="TransicionEstadoProceso"/> object with the values from an IDataReader object.
		///</summary>
		///<param name="reader">The IDataReader object to read the values from.</param>
		///<param name="entity">A <see cref="TransicionEstadoProceso"/> object.</param>
		public static  void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TransicionEstadoProceso entity)
		{
			// Only the first row is read; with an empty reader the entity is left as it was.
			if (!reader.Read()) return;
			
			entity.Id = (int)reader[((int)TransicionEstadoProcesoColumn.Id - 1)];
			entity.Proceso = (string)reader[((int)TransicionEstadoProcesoColumn.Proceso - 1)];
			entity.EstadoActual = (string)reader[((int)TransicionEstadoProcesoColumn.EstadoActual - 1)];
			entity.Accion = (string)reader[((int)TransicionEstadoProcesoColumn.Accion - 1)];
			entity.NuevoEstado = (string)reader[((int)TransicionEstadoProcesoColumn.NuevoEstado - 1)];
			// Custom fields are not refreshed here, unlike in Fill.
			entity.Roles = (reader.IsDBNull(((int)TransicionEstadoProcesoColumn.Roles - 1))) ? null : (string)reader[((int)TransicionEstadoProcesoColumn.Roles - 1)];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="TransicionEstadoProceso"/> object with the values from a DataSet.
		///</summary>
		///<param name="dataSet">The DataSet containing a table with a single row to read from.</param>
		///<param name="entity">A <see cref="TransicionEstadoProceso"/> object.</param>
		public static  void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TransicionEstadoProceso entity)
		{
			// Only the first row of the first table is used; an empty DataSet or table throws
			// here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
				entity.Id = (int)dataRow["Id"];
				entity.Proceso = (string)dataRow["Proceso"];
				entity.EstadoActual = (string)dataRow["EstadoActual"];
				entity.Accion = (string)dataRow["Accion"];
				entity.NuevoEstado = (string)dataRow["NuevoEstado"];
				// Convert.IsDBNull guards the only nullable column, the same as in Fill.
				entity.Roles = Convert.IsDBNull(dataRow["Roles"]) ? null : (string)dataRow["Roles"];
			entity.AcceptChanges();
		}
		
        #endregion
        
		#region DeepLoad methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">Enables the operation to participate in a transaction</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load the properties into.</param>
		/// <param name="deep">Flag to indicate whether to deep load or exhaustively deep save. If true, all <see cref="IEntity"/> objects
		/// in the object graph to any level will be saved.
		/// </param>
		/// <param name="deepLoadType">
		/// The <see cref="DeepLoadType"/> used to determine whether or not to Include or Exclude types set in the <c>childTypes</c> array.</param>
		/// <param name="childTypes">
		/// Array of Types that are to either be included or excluded from the load process.
		/// The <see cref="DeepLoadType"/>  specifies whether include or exclude.
		/// </param>
		/// <param name="innerList">
		/// A strongly typed collection (internal use only) of child objects already loaded from a pervious level in the call stack.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TransicionEstadoProceso entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
            if (entity == null)
			{
				return;
			}
			
			// No child relations are registered, so the loop below runs nothing and deep loading
			// does nothing for this entity.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			foreach( KeyValuePair<Delegate, object> pair in deepHandles.Values )
				pair.Key.DynamicInvoke((object[])pair.Value);
		}
		#endregion 
		
		#region Find Methods
		
		#region Find by Stored Procedure
		
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TransicionEstadoProceso> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
        {
		    // A null filter collection becomes an empty one, so Find with no parameters returns
		    // rows without a filter condition.
		    SqlFilterParameterCollection whereParameters = null;
		    if (parameters == null)
				 whereParameters = new SqlFilterParameterCollection();
			else
		        whereParameters = parameters.GetParameters();
		    
		    SqlDatabase database = new SqlDatabase(_connectionString);
		    // The column enum, filters and order are passed on to build the dynamic procedure
		    // call; each filter then needs a matching parameter, which is added below.
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TransicionEstadoProceso_Find_Dynamic", typeof(TransicionEstadoProcesoColumn), whereParameters, orderBy);
		    
		    foreach(SqlFilterParameter param in whereParameters)
		    {
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
		
		    TList<Obvobex.Altrix.Model.TransicionEstadoProceso>  tmp = new TList<Obvobex.Altrix.Model.TransicionEstadoProceso>();
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
		    IDataReader dataReader = null;
		    try
		    {        
		        if (transactionManager != null)
		        {
		            dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
		        }
		        else
		        {
		            dataReader = Utility.ExecuteReader(database, commandWrapper);
		        }
		    
		        Fill(dataReader, tmp);
		        OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
		    }
		    finally
		    {
		        if (dataReader != null)
		        {
		            dataReader.Close();
		        }
		        commandWrapper = null;
		    }
            return tmp;
        }
		
		#endregion
		
		#endregion
		
		#region BulkInsert
		///<summary>
		///  Bulk Insert all rows from a <see cref="TList{TransicionEstadoProceso}"/> to the DataSource
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entities">The list of <see cref="TransicionEstadoProceso"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TransicionEstadoProceso> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Bulk copy joins the caller's connection and transaction only when the manager is
			// open; otherwise it opens its own connection and commits outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints on the copied rows,
				// which it would skip by default.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
				
			// The timeout is in seconds: 360 is six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TransicionEstadoProceso";
			
			DataTable table = new DataTable();
			DataColumn dataColumn;
			
			// Create Column Id
			dataColumn = table.Columns.Add("Id", typeof(int));
			dataColumn.AllowDBNull = false;						
			// Create Column Proceso
			dataColumn = table.Columns.Add("Proceso", typeof(string));
			dataColumn.AllowDBNull = false;
			
			// Create Column EstadoActual
			dataColumn = table.Columns.Add("EstadoActual", typeof(string));
			dataColumn.AllowDBNull = false;
			
			// Create Column Accion
			dataColumn = table.Columns.Add("Accion", typeof(string));
			dataColumn.AllowDBNull = false;
			
			// Create Column NuevoEstado
			dataColumn = table.Columns.Add("NuevoEstado", typeof(string));
			dataColumn.AllowDBNull = false;
			
			// Create Column Roles
			dataColumn = table.Columns.Add("Roles", typeof(string));
			dataColumn.AllowDBNull = true;
			// Mappings go by name, so the table's column order does not have to match the
			// destination.
			bulkCopy.ColumnMappings.Add("Id", "Id");
			bulkCopy.ColumnMappings.Add("Proceso", "Proceso");
			bulkCopy.ColumnMappings.Add("EstadoActual", "EstadoActual");
			bulkCopy.ColumnMappings.Add("Accion", "Accion");
			bulkCopy.ColumnMappings.Add("NuevoEstado", "NuevoEstado");
			bulkCopy.ColumnMappings.Add("Roles", "Roles");
			
			foreach (Obvobex.Altrix.Model.TransicionEstadoProceso e in entities)
			{
				// Only entities in the Added state are copied; changed or deleted ones in the list
				// are skipped.
				if (e.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					// The entity's Id is copied as given; without KeepIdentity in the options, an
					// identity column on the server gives its own values and the entity Ids are
					// not updated.
					row["Id"] = e.Id;
					row["Proceso"] = e.Proceso;
					row["EstadoActual"] = e.EstadoActual;
					row["Accion"] = e.Accion;
					row["NuevoEstado"] = e.NuevoEstado;
					// A null Roles on the entity is stored as a database null; a null in the other
					// columns makes the row add fail because AllowDBNull is false.
					row["Roles"] = e.Roles;
					table.Rows.Add(row);
				}
			}
			
			// If the copy throws, nothing below runs and the entities stay in the Added state.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Accept changes
			foreach (Obvobex.Altrix.Model.TransicionEstadoProceso e in entities)
			{
				// Only the entities that were copied are marked as saved.
				if (e.EntityState == EntityState.Added)
				e.AcceptChanges();
			}
		}
		#endregion
        
		#region Insert Methods
		
		///<summary>
		///  Inserts a <see cref="TransicionEstadoProceso"/> object into the database using a stored procedure. 
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">A <see cref="TransicionEstadoProceso"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TransicionEstadoProceso entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TransicionEstadoProceso_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Id is an output parameter: the procedure creates it and it is read back after
			// execution.
			database.AddOutParameter(commandWrapper, "@Id", DbType.Int32, 4); 
			database.AddInParameter(commandWrapper, "@Proceso", DbType.String, entity.Proceso);
			database.AddInParameter(commandWrapper, "@EstadoActual", DbType.String, entity.EstadoActual);
			database.AddInParameter(commandWrapper, "@Accion", DbType.String, entity.Accion);
			database.AddInParameter(commandWrapper, "@NuevoEstado", DbType.String, entity.NuevoEstado);
			database.AddInParameter(commandWrapper, "@Roles", DbType.String, entity.Roles);
		    // Each custom field is sent as a parameter named "@" plus its field name, typed from
		    // IdCampoSource, so the procedure must declare a parameter with that name.
		    TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TransicionEstadoProceso));
		    if (customFields != null)
		    {
		        foreach (Obvobex.Altrix.Model.LineaTabla cf in customFields)
		        {
		           // The entity must hold a value for every listed custom field under the same
		           // key.
		           database.AddInParameter(commandWrapper, "@" + cf.Campo, Utility.GetDbType(cf.IdCampoSource), entity.CustomFields[cf.Campo]);
		        }
		    }

			int results = default(int);
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);		
			}
			// The output Id is read after execution; if the procedure leaves it null, the int cast
			// throws and the entity is not accepted.
			object _Id = (int)database.GetParameterValue(commandWrapper, "@Id");
			entity.Id = (int)(_Id);
			
			// AcceptChanges runs before the requested event, so handlers see the entity as saved
			// with its new Id.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Non-zero rows affected converts to true; zero, which can also come from the
			// procedure turning off row counts, gives false.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		///<summary>
		///  Updates a <see cref="TransicionEstadoProceso"/> object into the database using a stored procedure. 
		/// </summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">A <see cref="TransicionEstadoProceso"/> object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TransicionEstadoProceso entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TransicionEstadoProceso_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Id is the key that selects the row to update, so it must be the stored Id of the
			// entity.
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@Proceso", DbType.String, entity.Proceso);
			database.AddInParameter(commandWrapper, "@EstadoActual", DbType.String, entity.EstadoActual);
			database.AddInParameter(commandWrapper, "@Accion", DbType.String, entity.Accion);
			database.AddInParameter(commandWrapper, "@NuevoEstado", DbType.String, entity.NuevoEstado);
			database.AddInParameter(commandWrapper, "@Roles", DbType.String, entity.Roles);
		    TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TransicionEstadoProceso));
		    if (customFields != null)
		    {
		        foreach (Obvobex.Altrix.Model.LineaTabla cf in customFields)
		        {
		           database.AddInParameter(commandWrapper, "@" + cf.Campo, Utility.GetDbType(cf.IdCampoSource), entity.CustomFields[cf.Campo]);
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
			// The entity is accepted even when no row was updated, so a false result still leaves
			// it marked as unchanged.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion
		#endregion
		
		#region DeepSave Methods

		
		/// <summary>
		///   	Deep Saves the <see cref="TransicionEstadoProceso"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An instance of the <see cref="TransicionEstadoProceso"/> class to save.</param>
		/// <param name="deepSaveType">An <see cref="DeepSaveType"/> enumeration value that denotes how properties of the TransicionEstadoProceso are saved. For
		///     example, if set to <c>DeepSaveType.IncludeChildren</c> then all child object properties (of <see cref="Obvobex.Altrix.Model.TransicionEstadoProceso"/>
		///     that satisfies the <c type="bool">Type[] childTypes</c> are saved.</param>
		/// <param name="childTypes">An <see cref="DeepSaveType"/> that specifies which property types to save.</param>
		/// <param name="innerList">An instance of the DeepSession class that specifies a collection of the child properties to include while saving.</param>
		/// <returns>The <see cref="bool"/> value indicating success or failure.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TransicionEstadoProceso entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
        {
            if (entity == null)
            {
                return false;
            }

			// A live entity is saved before its children so they can refer to it; a deleted one is
			// saved after, below, so children are handled before the row goes.
			if( !entity.IsDeleted )
				Save(transactionManager, entity);
			
		    // No child relations are registered, so this loop runs nothing.
		    Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			foreach( KeyValuePair<Delegate, object> pair in deepHandles.Values )
				pair.Key.DynamicInvoke((object[])pair.Value);
			
			if( entity.IsDeleted )
				Save(transactionManager, entity);
			// True is returned whenever the entity is not null; the result of Save is not checked.
			return true;
		}
		
		#endregion
	} // end class
	
	#region TransicionEstadoProcesoFilterBuilder

	/// <summary>
	/// Class that provides a filtering mechanism.
	/// </summary>
	[CLSCompliant(true)]
	public class TransicionEstadoProcesoFilterBuilder : SqlFilterBuilder<TransicionEstadoProcesoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TransicionEstadoProcesoFilterBuilder"/> class.
		/// </summary>
		public TransicionEstadoProcesoFilterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TransicionEstadoProcesoFilterBuilder"/> class.
		/// </summary>
		public TransicionEstadoProcesoFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TransicionEstadoProcesoFilterBuilder"/> class.
		/// </summary>
		public TransicionEstadoProcesoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
	}
	
	#endregion
	
	#region TransicionEstadoProcesoParameterBuilder
	
	/// <summary>
	/// Class that provides a parameterized filtering mechanism.
	/// </summary>
	[CLSCompliant(true)]
	public class TransicionEstadoProcesoParameterBuilder : ParameterizedSqlFilterBuilder<TransicionEstadoProcesoColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TransicionEstadoProcesoParameterBuilder"/> class.
		/// </summary>
		public TransicionEstadoProcesoParameterBuilder() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="TransicionEstadoProcesoParameterBuilder"/> class.
		/// </summary>
		public TransicionEstadoProcesoParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TransicionEstadoProcesoParameterBuilder"/> class.
		/// </summary>
		public TransicionEstadoProcesoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		#endregion
	}
	
	#endregion
}
