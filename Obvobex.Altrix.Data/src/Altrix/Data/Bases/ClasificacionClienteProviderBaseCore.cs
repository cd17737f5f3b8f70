#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
#region ClasificacionClienteProviderBaseCore
/// <summary>
/// This class is the base class for any <see cref="ClasificacionClienteProviderBase"/> implementation.
/// It exposes CRUD and custom procedures.
/// </summary>
public class ClasificacionClienteProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ClasificacionCliente, Obvobex.Altrix.Model.ClasificacionClienteKey>
{	
		#region Private members
		
		private string _connectionString;
		
		#endregion
		
		#region Ctors
		
		/// <summary>
		/// Creates a new <see cref="ClasificacionClienteProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString"></param>
		public ClasificacionClienteProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion

		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion

		#region Get Methods

        /// <summary>
        /// 	Gets all rows from the datasource.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns an <see cref="TList&lt;ClasificacionCliente&gt;"/> class.</returns>
		public override TList<ClasificacionCliente> GetAll(TransactionManager transactionManager)
		{
			#region Init Data Params
			// Each call builds its own SqlDatabase from the current connection string, so a change
			// to ConnectionString applies to the next call.
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ClasificacionCliente_Get_List");
			#endregion
		
			IDataReader reader = null;
			TList<ClasificacionCliente> rows = new TList<ClasificacionCliente>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager the command joins its connection and transaction.
				// Without one it runs on its own connection.
				if(transactionManager != null)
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
				// The reader is closed in finally, so its connection is freed even when Fill or an
				// event handler throws.
				if(reader != null)reader.Close();
				commandWrapper = null;
			}	
			return rows;
		}

        /// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="ClasificacionClienteKey"/> Key used to delete the row.</param>
		/// <returns>Returns a bool indicating success or failure.</returns>
		public override bool Delete(TransactionManager transactionManager, ClasificacionClienteKey key)
		{
			// Only IdClasificacionCliente from the key is used, which matches the single-column
			// key.
			return Delete(transactionManager, key.IdClasificacionCliente);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idClasificacionCliente">Key: IdClasificacionCliente</param>
		/// <returns>Returns a bool indicating success or failure.</returns>
		public bool Delete(string _idClasificacionCliente)
		{
			// Without a transaction manager the delete runs outside any transaction.
			return Delete(null, _idClasificacionCliente);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idClasificacionCliente">Key: IdClasificacionCliente</param>
		/// <returns>Returns a bool indicating success or failure.</returns>
		public bool Delete(TransactionManager transactionManager, string _idClasificacionCliente)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ClasificacionCliente_Delete");
			database.AddInParameter(commandWrapper, "@IdClasificacionCliente", DbType.String, _idClasificacionCliente);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int result = 0;
			if(transactionManager != null)
			{
				result = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				result = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// ExecuteNonQuery's affected-row count decides the result. Zero rows means no row
			// matched the key, so this returns false. Any non-zero count converts to true.
			if(result == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(result);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key values supplied.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="ClasificacionClienteKey"/> Key used to retrieve the data.</param>
		/// <returns>Returns an instance of the <see cref="ClasificacionCliente"/> class.</returns>
		public override ClasificacionCliente Get(TransactionManager transactionManager, ClasificacionClienteKey key)
		{
			// The key's single column decides the lookup. Zero rows give null as in
			// GetByIdClasificacionCliente.
			return GetByIdClasificacionCliente(transactionManager, key.IdClasificacionCliente);
		}

        /// <summary>
		///	Gets a row from the DataSource based on its primary key (Nullable types supplied).
		///	If not found, returns null.
		/// </summary>
		/// <remarks>
		///	Gets rows using a key built from all the primary keys.
		///	It will throw an exception if more than one row was returned.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idClasificacionCliente">IdClasificacionCliente</param>
		/// <returns>Returns an instance of the <see cref="ClasificacionCliente"/> class.</returns>
		public ClasificacionCliente GetByIdClasificacionCliente(TransactionManager transactionManager, string _idClasificacionCliente)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ClasificacionCliente_GetByIdClasificacionCliente");
			TList<ClasificacionCliente> rows = new TList<ClasificacionCliente>();
			
			database.AddInParameter(commandWrapper, "@IdClasificacionCliente", DbType.String, _idClasificacionCliente);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClasificacionCliente", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
                    reader = Utility.ExecuteReader(database, commandWrapper);
				}
                Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdClasificacionCliente", rows));
			}
			finally
			{
				// The reader closes before the row count is checked, so a duplicate-key exception
				// does not leave it open.
				if(reader != null)reader.Close();
				commandWrapper = null;
			}
			
			// Exactly one row returns the entity. No row returns null, and more than one row
			// throws, because the key must be unique.
			if(rows.Count == 1)
			{
				return rows[0];
			}
			else if(rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion

		#region Fill Methods
		
        /// <summary>
		///	Fills a TList&lt;ClasificacionCliente&gt; from a DataReader, reading all available rows.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance that provides a data stream of Model.ClasificacionCliente objects.</param>
		/// <param name="rows">The collection to fill.</param>
		public static TList<ClasificacionCliente> Fill(IDataReader reader, TList<ClasificacionCliente> rows)
		{
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(ClasificacionCliente));
			
			// disable events
			rows.RaiseListChangedEvents = false;
			
			// Read all records
			while (reader.Read())
			{
                // create a new instance of the entity
                ClasificacionCliente c = new ClasificacionCliente();
				// Entity events stay off while properties are set from the reader, so filling a
				// row raises no change notifications.
				c.SuppressEntityEvents = true;

				// fill the instance
                c.IdClasificacionCliente = (System.String)reader[0];
				// The key as loaded is kept apart from IdClasificacionCliente. Update sends it as
				// @OriginalIdClasificacionCliente so the stored procedure can find the row even
				// after the key property has been changed.
				c.OriginalIdClasificacionCliente = c.IdClasificacionCliente;
				// Column 1 may be null. Column 0, the key, is cast directly and throws on a
				// database null.
				c.ClasificacionCliente = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				
				
				// handle custom fields	
				if(customList != null)
				{
					foreach(LineaTabla l in customList)
					{
						// Custom fields are read by column name, not by position. GetOrdinal
						// throws if the procedure's result set lacks a column named by any
						// configured field.
						c.CustomFields[l.Campo] = reader.GetValue(reader.GetOrdinal(l.Campo));
					}
				}
				
				// A freshly read entity is marked unchanged so it is not treated as modified or
				// new on the next save.
				c.AcceptChanges();
				
				// reset events
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			// reset events
			rows.RaiseListChangedEvents = true;
            return rows;
		}

        /// <summary>
        /// Refreshes the <see cref="ClasificacionCliente"/> object from the <see cref="IDataReader"/>.
        /// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> reader.</param>
        /// <param name="entity">The entity instance to fill.</param>
		public static void RefreshEntity(IDataReader reader, ClasificacionCliente entity)
		{
			// Only the first row is read. An empty reader leaves the entity as it was.
			if (reader.Read())
			{
				entity.IdClasificacionCliente = (System.String)reader[0];
				// The original key is read by column name while the current key is read by
				// position 0. Both expect the key to be the first column.
				entity.OriginalIdClasificacionCliente = (System.String)reader["IdClasificacionCliente"];
				entity.ClasificacionCliente = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// Refreshes the <see cref="ClasificacionCliente"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance.</param>
		/// <param name="entity">The entity instance to fill.</param>
		public static void RefreshEntity(DataSet dataSet, ClasificacionCliente entity)
		{
			// Only the first row of the first table is used. An empty table makes the Rows indexer
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdClasificacionCliente = (System.String)dataRow["IdClasificacionCliente"];
			entity.OriginalIdClasificacionCliente = (System.String)dataRow["IdClasificacionCliente"];
			// A database null becomes a C# null, for the column that allows nulls.
			entity.ClasificacionCliente = Convert.IsDBNull(dataRow["ClasificacionCliente"]) ? null : (System.String)dataRow["ClasificacionCliente"];
			entity.AcceptChanges();
		}
			
		#endregion
		
		#region DeepLoad Methods
		
		#region DeepLoad

        /// <summary>
        /// Deep Loads the <see cref="ClasificacionCliente" /> object and its children.
        /// </summary>
        /// <remarks>Requires the Database Objects have been added to the .config file.</remarks>
        /// <param name="entity">Type: <see cref="Model.ClasificacionCliente"/> to load.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="deep">If <c>true</c> perform a DeepLoad, else perform a ShallowLoad.</param>
		/// <param name="deepLoadType">Type of the deep load operation to perform.</param>
		/// <param name="childTypes">Type[] containing an array of the child Method to loaded in the DeepLoad.</param>
		/// <param name="innerList">Collection of all objects currently loaded in the deep load call stack
		/// (to prevent infinite recursion on bi-directional relationships).</param>
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ClasificacionCliente entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than raising an error.
			if (entity == null)
			{
				return;
			}

            /* load Muestra collection */
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// CanDeepLoad checks the requested child types and innerList, which holds what is
			// already loaded in this call. This stops endless loading across two-way relations.
			if (CanDeepLoad(entity, "List<Muestra>|MuestraCollection", deepLoadType, innerList))
			{
				entity.MuestraCollection = DataRepository.MuestraProvider.GetByIdClasificacionCliente(transactionManager, entity.IdClasificacionCliente);

				// Children are loaded further only on a deep load and only when there are some. A
				// shallow load stops at the collection itself.
				if (deep && entity.MuestraCollection.Count > 0)
				{
					deepHandles.Add("MuestraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Muestra >) DataRepository.MuestraProvider.DeepLoad,
					new object[] { transactionManager, entity.MuestraCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}


            /* load ClientesCollection collection */
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList))
			{
				// The Clientes collection is loaded with the same transaction as the parent, so it
				// sees that transaction's uncommitted rows.
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByIdClasificacionCliente(transactionManager, entity.IdClasificacionCliente);

				if (deep && entity.ClientesCollection.Count > 0)
				{
					deepHandles.Add("ClientesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Clientes >) DataRepository.ClientesProvider.DeepLoad,
					new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}

			
			// Call Deep Load Methods stored in delegate list
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// invoke the method passing the arguments
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}
	
		#endregion
		
		#endregion
		
		#region Find Methods

		/// <summary>
        /// 	Gets rows from the datasource based on the supplied <see cref="IFilterParameterCollection">parameters</see>.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection">Parameters</see> to filter by.</param>
        /// <param name="orderBy">A <see cref="String"/> representing your ORDER BY clause.</param>
        /// <returns>Returns a typed collection of entities.</returns>
		/// <exception cref="System.ArgumentNullException">Thrown when one or more required arguments are null.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException">Thrown when one or more arguments have unexpected or invalid values.</exception>
		/// <exception cref="System.Data.DataException">Thrown when the expected data can't be retrieved from the datasource.</exception>
		public override TList<ClasificacionCliente> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region Init Data Params
			SqlFilterParameterCollection sqlParams = null;
			// A null filter becomes an empty parameter collection, so the search runs with no
			// conditions.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			// The column type, filter parameters and orderBy are given to the command builder
			// together. Each filter parameter added below must match a name it produced.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ClasificacionCliente_Find_Dynamic", typeof(ClasificacionClienteColumn), sqlParams, orderBy);

			// add generic params
			for (int idx = 0; idx < sqlParams.Count; idx++)
			{
				SqlFilterParameter parameter = sqlParams[idx];
				// Each filter value is passed as a typed parameter, not written into the command
				// text.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			#endregion

			TList<ClasificacionCliente> rows = new TList<ClasificacionCliente>();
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
				if(reader != null)reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region BulkInsert method

		/// <summary>
		///	Bulk inserts the added entities of a <see cref="TList{ClasificacionCliente}"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The <see cref="TList{ClasificacionCliente}"/> instance.</param>
		/// <exception cref="System.ArgumentNullException">Thrown when one or more required arguments are null.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException">Thrown when one or more arguments have unexpected or invalid values.</exception>
		/// <exception cref="System.Data.DataException">Thrown when the data source cannot be reached or is already in use.</exception>
		public override void BulkInsert(TransactionManager transactionManager, TList<ClasificacionCliente> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction lends its connection and transaction to the bulk copy. The
			// inserted rows then commit or roll back with the rest of the work. Otherwise the copy
			// opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
            {
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// SqlBulkCopy skips constraint checks by default. CheckConstraints makes the
				// server enforce them for these rows.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction, the copy commits on its own connection
				// independently of other work.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// increase timeout
			bulkCopy.BulkCopyTimeout = 360;
			
			// set bulk destination
            bulkCopy.DestinationTableName = "ClasificacionCliente";
			

			DataTable _internalDataTable = new DataTable();
			
			// columns
			DataColumn columnIdClasificacionCliente = _internalDataTable.Columns.Add("IdClasificacionCliente", typeof(System.String));
			// The key column rejects nulls locally, so an entity without IdClasificacionCliente
			// fails while the table is built, before anything reaches the server.
			columnIdClasificacionCliente.AllowDBNull = false;
			DataColumn columnClasificacionCliente = _internalDataTable.Columns.Add("ClasificacionCliente", typeof(System.String));
			columnClasificacionCliente.AllowDBNull = true;

            
            
			bulkCopy.ColumnMappings.Add("IdClasificacionCliente", "IdClasificacionCliente");
			bulkCopy.ColumnMappings.Add("ClasificacionCliente", "ClasificacionCliente");

			
			foreach (ClasificacionCliente c in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// ones in the same list are ignored here.
				if (c.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					DataRow row = _internalDataTable.NewRow();
	
					// column or non-table mapped properties
					row["IdClasificacionCliente"] = c.IdClasificacionCliente;
					row["ClasificacionCliente"] = c.ClasificacionCliente;
	
					_internalDataTable.Rows.Add(row);
				}
			}
			
			// All added rows go to the server in one call. If it throws, the loop below never runs
			// and the entities stay Added.
			try
			{
				bulkCopy.WriteToServer(_internalDataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// States are accepted only after the write succeeded, so a failed copy leaves the
			// entities eligible for a retry.
			foreach (ClasificacionCliente c in entities)
			{
				if (c.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					c.OriginalIdClasificacionCliente = c.IdClasificacionCliente;
					c.AcceptChanges();
				}
			}
		}

		#endregion

		#region Insert Methods

        /// <summary>
        /// 	Inserts a <see cref="ClasificacionCliente"/> object.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="ClasificacionCliente"/> object to insert.</param>
		/// <returns>A value of <c>true</c> if successful.</returns>
		/// <remarks>
		///		You must set values for fields that can not be null, otherwise an exception will be thrown.
		/// </remarks>
		/// <exception cref="System.ArgumentNullException">Thrown when one or more required arguments are null.</exception>
		/// <exception cref="System.ArgumentOutOfRangeException">Thrown when one or more arguments have unexpected or invalid values.</exception>
		/// <exception cref="System.Data.DataException">Thrown when the data source cannot be reached or is already in use.</exception>
		/// <exception cref="System.Data.SqlClient.SqlException">Thrown when the SqlDbType is not the correct value.</exception>
		public override bool Insert(TransactionManager transactionManager, ClasificacionCliente entity)
		{
            SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ClasificacionCliente_Insert");			
            
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdClasificacionCliente", DbType.String, entity.IdClasificacionCliente);
			database.AddInParameter(commandWrapper, "@ClasificacionCliente", DbType.String, entity.ClasificacionCliente);
			// use the strongly typed custom collection to add the custom fields
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(ClasificacionCliente));
			if(customList != null)
			{
				foreach(LineaTabla l in customList)
				{
					// Each configured custom field adds one extra parameter named "@" plus the
					// field name. The stored procedure must declare a parameter of that name, for
					// example a field "Zona" needs "@Zona".
					database.AddInParameter(commandWrapper, "@" + l.Campo, Utility.GetDbType(l.IdCampoSource), entity.CustomFields[l.Campo]);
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
            // The inserted key becomes the original key, so a following Update on the same
            // instance matches this row.
            entity.OriginalIdClasificacionCliente = entity.IdClasificacionCliente;
            // The entity is marked unchanged once it is stored. Without this, a later Save would
            // try to insert it again.
            entity.AcceptChanges();
            OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The affected-row count becomes the result: zero gives false, any other count true.
			return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region Update Methods

        /// <summary>
        /// Updates an existing row in the DataSource.
        /// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">The <see cref="ClasificacionCliente"/> object to update.</param>
		/// <returns>A value of <c>true</c> if successful.</returns>
		public override bool Update(TransactionManager transactionManager, ClasificacionCliente entity)
		{
            SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ClasificacionCliente_Update");			
            
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdClasificacionCliente", DbType.String, entity.IdClasificacionCliente);
			// The original key locates the existing row and @IdClasificacionCliente carries the
			// new value, so a primary-key change goes through this path.
			database.AddInParameter(commandWrapper, "@OriginalIdClasificacionCliente", DbType.String, entity.OriginalIdClasificacionCliente);
			database.AddInParameter(commandWrapper, "@ClasificacionCliente", DbType.String, entity.ClasificacionCliente);
			// use the strongly typed custom collection to add the custom fields
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(ClasificacionCliente));
			if(customList != null)
			{
				foreach(LineaTabla l in customList)
				{
					// This uses the same custom-field parameters as Insert. The update procedure
					// must accept every configured field as well.
					database.AddInParameter(commandWrapper, "@" + l.Campo, Utility.GetDbType(l.IdCampoSource), entity.CustomFields[l.Campo]);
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
			// After a successful update the current key becomes the original one, so a later
			// Update finds the row by its new key.
			entity.OriginalIdClasificacionCliente = entity.IdClasificacionCliente;
			// OnDataRequested runs before AcceptChanges here, so handlers still see the entity in
			// its changed state. Insert calls them in the opposite order.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
            entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="ClasificacionCliente"/> object with criteria based of a boolean property.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="ClasificacionCliente"/> object to save.</param>
		/// <param name="deepSaveType">Type of the deep save operation to perform.</param>
		/// <param name="childTypes">Type[] containing an array of the child Method to saved in the DeepSave.</param>
		/// <param name="innerList">Collection of all objects currently loaded in the deep save call stack (to prevent infinite recursion on bi-directional relationships).</param>
		/// <returns>A value of <c>true</c> if successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, ClasificacionCliente entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

            // A parent that is not being deleted is saved before its children. The children then
            // receive its key and can reference an existing row.
            if (!entity.IsDeleted)
            {
                // Save is given the same transaction manager as the children, so parent and
                // children succeed or fail together when one is supplied.
                Save(transactionManager, entity);
            }			
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// Save Muestra
			if (CanDeepSave(entity.MuestraCollection, "List<Muestra>|MuestraCollection", deepSaveType, innerList))
			{
				foreach ( Model.Muestra child in entity.MuestraCollection)
				{

					// A child's own source reference wins over this parent. Only children without
					// one inherit the parent's key.
					if (child.IdClasificacionClienteSource != null)
					{
						child.IdClasificacionCliente = child.IdClasificacionClienteSource.IdClasificacionCliente;
					}
					else
					{
						child.IdClasificacionCliente = entity.IdClasificacionCliente;
					}

				}

				// The handle runs even for an empty collection if it has deleted items, so
				// removals from the collection reach the database.
				if (entity.MuestraCollection.Count > 0 || entity.MuestraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MuestraCollection", 
				    new KeyValuePair<Delegate, object>((DeepSaveHandle< Muestra >) DataRepository.MuestraProvider.DeepSave,
					new object[] { transactionManager, entity.MuestraCollection, deepSaveType, childTypes, innerList }));
				}
			}
	
			
			
			// Save Clientes
			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList))
			{
				foreach ( Model.Clientes child in entity.ClientesCollection)
				{

					if (child.IdClasificacionClienteSource != null)
					{
						child.IdClasificacionCliente = child.IdClasificacionClienteSource.IdClasificacionCliente;
					}
					else
					{
						child.IdClasificacionCliente = entity.IdClasificacionCliente;
					}

				}

				// Deleted children are saved here too, as with the Muestra collection.
				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ClientesCollection", 
				    new KeyValuePair<Delegate, object>((DeepSaveHandle< Clientes >) DataRepository.ClientesProvider.DeepSave,
					new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }));
				}
			}
	

			// Call Deep Save Methods stored in delegate list
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// invoke the method passing the arguments
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
		
            // A deleted parent is saved last, after its children have been saved or removed, so
            // the parent row is not deleted while child rows still point at it.
            if (entity.IsDeleted)
            {
                Save(transactionManager, entity);
            }
			deepHandles = null;
			 			
			// This returns true whenever the entity is not null. The results of Save and of the
			// child saves are not passed back here.
			return true;
		}
		#endregion	
		
	#endregion
	}
	
	#region ClasificacionClienteFilterBuilder

	/// <summary>
	/// Represents a Filter Parameter used to query against the datasource.
	/// </summary>
	[CLSCompliant(true)]
	public class ClasificacionClienteFilterBuilder : SqlFilterBuilder<ClasificacionClienteColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c>ClasificacionClienteFilterBuilder</c> class.
		/// </summary>
		public ClasificacionClienteFilterBuilder() : base() { }

        /// <summary>
        /// Initializes a new instance of the <c>ClasificacionClienteFilterBuilder</c> class with the specified ignore case.
        /// </summary>
        /// <param name="ignoreCase">if true, ignore the case.</param>
        public ClasificacionClienteFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
        
        /// <summary>
        /// Initializes a new instance of the <c>ClasificacionClienteFilterBuilder</c> class with the specified ignore case.
        /// </summary>
        /// <param name="ignoreCase">if true, ignore the case.</param>
        /// <param name="useAnd">if true, use the 'AND' operator; otherwise, use the 'OR' operator.</param>
        public ClasificacionClienteFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        
	#endregion
	}
	
	#endregion
	
	#region ClasificacionClienteParameterBuilder

	/// <summary>
	/// Represents a Parameter Filter used to query against the datasource.
	/// </summary>
	[CLSCompliant(true)]
	public class ClasificacionClienteParameterBuilder : ParameterizedSqlFilterBuilder<ClasificacionClienteColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <c>ClasificacionClienteParameterBuilder</c> class.
		/// </summary>
		public ClasificacionClienteParameterBuilder() : base() { }

        /// <summary>
        /// Initializes a new instance of the <c>ClasificacionClienteParameterBuilder</c> class with the specified ignore case.
        /// </summary>
        /// <param name="ignoreCase">if true, ignore the case.</param>
        public ClasificacionClienteParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
        
        /// <summary>
        /// Initializes a new instance of the <c>ClasificacionClienteParameterBuilder</c> class with the specified ignore case.
        /// </summary>
        /// <param name="ignoreCase">if true, ignore the case.</param>
        /// <param name="useAnd">if true, use the 'AND' operator; otherwise, use the 'OR' operator.</param>
        public ClasificacionClienteParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        
	#endregion
	}
	
	#endregion
} // end namespace
