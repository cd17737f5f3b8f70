#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoPagoProviderBase"/> implementation.
	/// It exposes methods to retrieve (select)/insert/update/delete/find <see cref="TipoPago"/> records from the database.
	/// Usually you will not use this class directly, but rather you will use the common methods provider which is generated for each entity.
	///</summary>
	public class TipoPagoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoPago, Obvobex.Altrix.Model.TipoPagoKey>
	{		
		#region Constructors
		
		private string _connectionString;
		/// <summary>
		/// Each method builds its own SqlDatabase from this string. Changing ConnectionString
		/// therefore affects the next call only.
		/// </summary>
		public TipoPagoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
        
        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }
		
		#endregion 
        
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPagoKey key)
		{
			return Delete(transactionManager, key.IdTipoPago);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoPago">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idTipoPago)
		{
			return Delete((TransactionManager)null, _idTipoPago);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoPago">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, int _idTipoPago)
		{
			//SP function version of delete command
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPago_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoPago", DbType.Int32, _idTipoPago);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
						
			int results = 0;
			// With a transaction manager the command joins its connection and transaction. Without
			// one it runs on its own through a new SqlDatabase built from the connection string.
			// The other data methods choose the same way.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// No affected rows means no row had that key. The method returns false without
			// throwing, so deleting a missing key is not an error.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;
			// Any nonzero count is true. For example, 1 row becomes true, and so would 2 if the
			// procedure touched more than one row.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Custom Methods
        
        /// <summary>
		///	Gets a <see cref="TList&lt;TipoPago&gt;"/> instance.
		///	You must supply a valid <see cref="TransactionManager"/> object (transactionManager) to this function.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an typed collection of <see cref="TipoPago"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPago> GetAll(TransactionManager transactionManager)
		{
			
			//SP function version of select
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPago_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPago> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPago>();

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
		
		/// <summary>
		///	Gets a row from the DataSource based on its primary key.
		///	You must supply a valid <see cref="TransactionManager"/> object (transactionManager) to this function.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier for the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.TipoPago Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPagoKey key)
		{
			return GetByIdTipoPago(transactionManager, key.IdTipoPago);
		}
		
		
		/// <summary>
		///	Gets rows from the datasource based on the Index index and using the supplied transactionManager.
		///	You must supply a valid <see cref="TransactionManager"/> object (transactionManager) to this function.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoPago">. Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.TipoPago GetByIdTipoPago(TransactionManager transactionManager, int _idTipoPago)
		{
			//SP function version of select
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPago_GetByIdTipoPago");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPago> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPago>();
			
			database.AddInParameter(commandWrapper, "@IdTipoPago", DbType.Int32, _idTipoPago);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoPago", rows));
			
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoPago", rows));
		}
		finally
		{
			if (reader != null)
			{
				reader.Close();
			}

			commandWrapper = null;
		}
			
			// A lookup by primary key should give at most one row. Zero rows returns null rather
			// than throwing. Two or more rows throws, because the key is evidently not unique in
			// what the procedure returned.
			if (rows.Count == 1)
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

		/// <summary>
		///	Retrieves data from the datasource and populate it into the <see cref="TList&lt;TipoPago&gt;"/>.
		///	You must supply a valid <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.TipoPago objects.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPago> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPago> rows)
		{

			// get the custom properties (if any)
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoPago));

			// List-changed events stay off while rows are added, so bound listeners are not
			// notified once per row. Line 261 turns them back on only when the reader finishes
			// without an exception.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.TipoPago c = new Obvobex.Altrix.Model.TipoPago();
				// Entity events are suppressed while the columns are copied, so loading does not
				// look like user edits. They are turned back on once the entity has been accepted.
				c.SuppressEntityEvents = true;
				// Fill reads columns by position: 0 is the key, 1 the name, 2 the nullable ledger
				// account, 3 the blocked flag. The stored procedures must return them in this
				// order, or these casts throw InvalidCastException.
				c.IdTipoPago = (System.Int32)reader[0];
				// Recording the loaded key as the original key lets Update still find the row
				// through @OriginalIdTipoPago after the caller changes IdTipoPago.
				c.OriginalIdTipoPago = c.IdTipoPago;
				c.TipoPago = (System.String)reader[1];
				// A NULL ledger account becomes a null Int64?. A direct cast of DBNull would
				// throw.
				c.CuentaContable = (reader.IsDBNull(2)) ? null : (System.Int64?)reader[2];
				c.Bloqueado = (System.Boolean)reader[3];
				// custom properties
				if (customFields != null)
				{
					// iterate through all the custom fields
					foreach (LineaTabla customProperty in customFields)
					{
						// add or merge the data into EntityBase.customFields
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
	
				// AcceptChanges marks the freshly read entity as Unchanged, so it is not written
				// back on the next save unless it is modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoPago"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object that contains the columns of the select stored procedures on <see cref="TipoPagoColumn"/> class.</param>
		/// <param name="entity">A <see cref="TipoPago"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoPago entity)
		{
			// If the reader has no row, the method returns and leaves the entity unchanged.
			if (!reader.Read()) return;
			
			entity.IdTipoPago = (System.Int32)reader[0];
			// The original key is read by column name while the other columns are read by
			// position. The result set must therefore contain a column named IdTipoPago at
			// position 0.
			entity.OriginalIdTipoPago = (System.Int32)reader["IdTipoPago"];
			entity.TipoPago = (System.String)reader[1];
			entity.CuentaContable = (reader.IsDBNull(2)) ? null : (System.Int64?)reader[2];
			entity.Bloqueado = (System.Boolean)reader[3];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoPago"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance that contains the data from the Entity Table.</param>
		/// <param name="entity">A <see cref="TipoPago"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoPago entity)
		{
			// Only the first row of the first table is read. An empty DataSet throws
			// IndexOutOfRangeException here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdTipoPago = (System.Int32)dataRow["IdTipoPago"];
			entity.OriginalIdTipoPago = (System.Int32)dataRow["IdTipoPago"];
			entity.TipoPago = (System.String)dataRow["TipoPago"];
			entity.CuentaContable = Convert.IsDBNull(dataRow["CuentaContable"]) ? null : (System.Int64?)dataRow["CuentaContable"];
			entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
			entity.AcceptChanges();
		}
		
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// 	Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///		property collections only N Level Deep based on <see cref="DeepLoadType"/>.
		///	</summary>
		/// <remarks>
		///		Use this method to load the child property collections based of a set criteria. This method 
		///		allows the developer to specify what child collections to load and that's it, all criteria
		///		is hardcoded.
		///	</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> object.</param>
		/// <param name="deep">Boolean. True to recursively deep save the <see cref="IEntity"/>'s child property collections.</param>
		/// <param name="deepLoadType">Includes all child collection or excludes passed in <see cref="Type"/></param>
		/// <param name="childTypes">
		///		<see cref="TipoPago Type"/>Array of <see cref="Type"/> objects 
		///		that sets the child <see cref="IEntityId">property collection</see> to deep load.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPago entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

		#region PagoCollection
			// CanDeepLoad decides from deepLoadType and the session's list whether the Pago
			// collection is loaded. The session list keeps recursion through child entities from
			// looping.
			if (CanDeepLoad(entity, "List<Pago>|PagoCollection", deepLoadType, innerList))
			{
				entity.PagoCollection = DataRepository.PagoProvider.GetByIdTipoPago(transactionManager, entity.IdTipoPago);

				// Deeper loading is queued only when there are children, so an empty collection
				// costs no further calls.
				if (deep && entity.PagoCollection.Count > 0)
				{
					deepHandles.Add("PagoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Pago >) DataRepository.PagoProvider.DeepLoad,
						new object[] { transactionManager, entity.PagoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					// The queued child loads run only after every collection on this entity has
					// been assigned.
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}//end foreach
			}//end if
			deepHandles = null;
		}
		#endregion 
		
		#region Find Methods

		/// <summary>
		///	Finds rows from the view/table that matches the specified criteria.
		///	You must supply a valid <see cref="TransactionManager"/> object (transactionManager) to this function.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="parameters"><see cref="SqlFilterParameter"/> object with criteria applied.</param>
        /// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
        /// <returns>A <see cref="TList&lt;TipoPago&gt;"/> instance.</returns>
		public override TList<TipoPago> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParameters = null;
			
			// A null filter becomes an empty collection, so the loop below runs zero times and the
			// dynamic find gets no filter parameters.
			if (parameters == null)
			{
				//No parameters to process but create a Empty Collection not a null collection.
				sqlParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParameters = parameters.GetParameters(); 
			}
		
		    SqlDatabase database = new SqlDatabase(_connectionString);
TList<TipoPago> rows = new TList<TipoPago>();
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPago_Find_Dynamic", typeof(TipoPagoColumn), sqlParameters, orderBy);

			// Add Parameters to Command Object 
			for (int i = 0; i < sqlParameters.Count; i++)
			{
			    SqlFilterParameter filterParameter = sqlParameters[i];
			    // Each filter value goes in as a bound parameter rather than being spliced into
			    // the SQL text.
			    database.AddInParameter(commandWrapper, filterParameter.Name, filterParameter.DbType, filterParameter.GetValue());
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
        ///		Bulk Insert TList records into the datasource with one network round-trip.
        /// </summary>
        /// <remarks>
        ///		This method uses the SQL Server bulk copy API and writes only the added entities.
        ///		After calling this method, the added entities are set in AcceptChanges mode. That means
        ///		their EntityState will be <c>EntityState.Unchanged</c> and they will no longer return HasChanges.
        /// </remarks>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
        /// <param name="entities"><see cref="TList{TipoPago}"/> object.</param>
        public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPago> entities) 
        {
            //Determine the Connection String to use
            SqlBulkCopy bulkCopy = null;
            // A transaction manager that is not open is ignored. The bulk copy then opens its own
            // connection, outside any transaction.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction sqlTran = transactionManager.TransactionObject as SqlTransaction;

	            // Bulk Copy to SQL Server 
                bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTran);
            }
            else
            {
                // Bulk Copy to SQL Server 
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }

            // Set Bulk Copy Properties
            bulkCopy.BulkCopyTimeout = 360;
            // Columns are mapped by name, so the DataTable's column order does not have to match
            // the table's.
            bulkCopy.DestinationTableName = "TipoPago";

            // Create New DataTable
            DataTable bulkData = new DataTable();
            
            // Bulk Copy needs the DataTable Columns To Map to The SQL Server Table
            DataColumn tmpDataColumn;
            tmpDataColumn = bulkData.Columns.Add("IdTipoPago", typeof(int));
            tmpDataColumn.AllowDBNull = false;
            
            tmpDataColumn = bulkData.Columns.Add("TipoPago", typeof(string));
            tmpDataColumn.AllowDBNull = false;
            
            tmpDataColumn = bulkData.Columns.Add("CuentaContable", typeof(long));
            tmpDataColumn.AllowDBNull = true;
            
            tmpDataColumn = bulkData.Columns.Add("Bloqueado", typeof(bool));
            tmpDataColumn.AllowDBNull = false;
            

            // Add Column Mappings
            bulkCopy.ColumnMappings.Add("IdTipoPago", "IdTipoPago");
            bulkCopy.ColumnMappings.Add("TipoPago", "TipoPago");
            bulkCopy.ColumnMappings.Add("CuentaContable", "CuentaContable");
            bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
            

            // Iterate through TList entities and add them to the DataTable
            foreach (TipoPago entity in entities)
            {
                // Only entities in the Added state are copied. Unchanged, modified or deleted
                // entities in the list are skipped.
                if (entity.EntityState == EntityState.Added)
                {
                    DataRow row = bulkData.NewRow();
                    row["IdTipoPago"] = entity.IdTipoPago;
                    row["TipoPago"] = entity.TipoPago;
                    // A null ledger account is sent as DBNull, since a DataRow cannot hold a null
                    // Int64?.
                    row["CuentaContable"] = (object) entity.CuentaContable ?? DBNull.Value;
                    row["Bloqueado"] = entity.Bloqueado;
                    
                    bulkData.Rows.Add(row);
                }
            }

	        // Finally, Bulk Copy The DataTable to the DataBase
            try
            {
                bulkCopy.WriteToServer(bulkData);
            }
            finally
            {
                bulkCopy.Close();
            }
            
            // Loop through the TList and Set Each Entity "In Sync" With the Datasource
            // Accept All Changes, we could have Called AcceptChanges on the dataTable
            foreach (TipoPago entity in entities)    
            {
                // Only the entities that were just written are accepted. Entities in other states
                // keep their pending changes.
                if (entity.EntityState == EntityState.Added)
                {
                    entity.OriginalIdTipoPago = entity.IdTipoPago;
                    entity.AcceptChanges();
                }
            }
        }

        #endregion

		#region Insert Methods

		/// <summary>
		///		Inserts a <see cref="TipoPago"/> object into the datasource using a 
		///		transaction and returns a boolean value indicating success of operation.
		///	</summary>
		/// <remarks>
		///		This method saves the object back to the database.
		/// </remarks>
		/// <remarks>After Inserting the row, the entity is set in AcceptChanges mode. That means
		///	the EntityState will be <c>EntityState.Unchanged</c> and the entity will no longer
		///	return HasChanges.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="TipoPago"/> object.</param>
		/// <returns>Returns true if operation succeeds.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPago entity)
		{
			
			//SP function version of insert
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPago_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key comes from the entity. Insert does not read back a generated value, so the
			// caller must set IdTipoPago before inserting.
			database.AddInParameter(commandWrapper, "@IdTipoPago", DbType.Int32, entity.IdTipoPago);
			database.AddInParameter(commandWrapper, "@TipoPago", DbType.String, entity.TipoPago);
			database.AddInParameter(commandWrapper, "@CuentaContable", DbType.Int64, (entity.CuentaContable == null) ? System.DBNull.Value : (object)(entity.CuentaContable));
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			
			// custom parameters
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoPago));
			if (customFields != null)
			{
				// enumerate all custom fields parameter
				foreach (LineaTabla customProperty in customFields)
				{
					// add or merge field value into the customFields dictionary (provided by EntityBase) by property alias
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo] );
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

			// The inserted key becomes the original key, so a later Update on the same instance
			// targets this row.
			entity.OriginalIdTipoPago = entity.IdTipoPago;
			// The entity is accepted even when no rows were affected. The returned bool is then
			// the only sign that nothing was written.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates an existing row in the datasource with the values of the object passed in.
		///	You must supply a valid <see cref="TransactionManager"/> object (transactionManager) to this function.
		/// </summary>
		/// <remarks>After Updating the row, the entity is set in AcceptChanges mode. That means
		///	the EntityState will be <c>EntityState.Unchanged</c> and the entity will no longer
		///	return HasChanges.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="TipoPago"/> object.</param>
		/// <returns>Returns true if operation succeeds.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPago entity)
		{

			//SP function version of update
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPago_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdTipoPago", DbType.Int32, entity.IdTipoPago);
			// The WHERE key is the original key and the new key is sent separately, so Update can
			// also change the primary key.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoPago", DbType.Int32, entity.OriginalIdTipoPago);
			database.AddInParameter(commandWrapper, "@TipoPago", DbType.String, entity.TipoPago);
			database.AddInParameter(commandWrapper, "@CuentaContable", DbType.Int64, (entity.CuentaContable == null) ? System.DBNull.Value : (object)(entity.CuentaContable));
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);

			// custom parameters
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoPago));
			if (customFields != null)
			{
				// iterate through all STP parameters
				foreach (LineaTabla customProperty in customFields)
				{
					// add or merge field value into the customFields dictionary (provided by EntityBase) by property alias
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo] );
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

			// After a key change, the new key becomes the original for any later updates.
			entity.OriginalIdTipoPago = entity.IdTipoPago;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Here the entity is accepted after the Requested event, whereas Insert accepts it
			// before. Handlers of this event still see the entity as changed.
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Deep Save Methods

		/// <summary>
		/// Deep Saves the <see cref="TipoPago"/> object and all related child properties.
		/// </summary>
		/// <remarks>
		/// 	Use this method to save the id object even child property collections based of a set criteria.
		///	</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> object to deep save.</param>
		/// <param name="deepSaveType">
		/// 	Includes all child collection or excludes child collections.
		///		Or only include mentioned <see cref="IEntity"/> child type.
		/// </param>
		/// <param name="childTypes">
		///		<see cref="TipoPago Type"/>Array of <see cref="Type"/> objects 
		///		that sets the child <see cref="IEntityId">property collection</see> to deep save.
		/// </param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance, use to track recursive calls to avoid stack overflow</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPago entity, Altrix.Data.DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			bool retVal = false;
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region PagoCollection
			if (CanDeepSave(entity.PagoCollection, "List<Pago>|PagoCollection", deepSaveType, innerList))
			{                                   
				foreach (Pago child in entity.PagoCollection)
				{
					// A child that references a source entity takes that source's key. Otherwise
					// it takes this entity's key, so a key given to the parent on insert reaches
					// its payments.
					if(child.IdTipoPagoSource != null)
					{
						child.IdTipoPago = child.IdTipoPagoSource.IdTipoPago;
					}
					else
					{
						child.IdTipoPago = entity.IdTipoPago;
					}

				}

				// The child save is queued even for an empty collection if it has deleted items,
				// so those removals are still written.
				if (entity.PagoCollection.Count > 0 || entity.PagoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PagoCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Pago >) DataRepository.PagoProvider.DeepSave,
					new object[] { transactionManager, entity.PagoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Save and Deep Save Properties
			if (!entity.IsDeleted) 
			{
				retVal = Save(transactionManager, entity) != null;
			}
			
			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					// The children are saved after the parent, so an inserted parent row exists
					// before its payments refer to it.
					pair.Key.DynamicInvoke( (object[]) pair.Value );
				}//end foreach
			}//end if
			
			deepHandles = null;
			
			// A deleted parent is saved (deleted) after its children are processed. A live parent
			// is saved above, after its children have taken its key.
			if (entity.IsDeleted) 
			{
				retVal = Save(transactionManager, entity) != null;
			}
			
			return retVal;
		}
		#endregion
	}//end class
	
	/// <summary>
	/// Encapsulates the 'TipoPago' table 
	/// </summary>
	[CLSCompliant(true)]
	public class TipoPagoFilterBuilder  : SqlFilterBuilder<TipoPagoColumn>
	{
		#region Constructors

		/// <summary>
		///		Initializes a new instance of the <c>TipoPagoFillterBuilder</c> class.
		/// </summary>
		public TipoPagoFilterBuilder() : base() { }
        
		/// <summary>
		///		Initializes a new instance of the <c>TipoPagoFillterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">if sets to <c>true</c> [ignore case].</param>
		public TipoPagoFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
        
		/// <summary>
		///		Initializes a new instance of the <c>TipoPagoFillterBuilder</c> class.
		/// </summary>
		/// <param name="ignoreCase">if sets to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if sets to <c>true</c> [use and].</param>
		public TipoPagoFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        
		#endregion
	} //end class
	
	/// <summary>
	/// Encapsulates the 'TipoPago' table.
	/// </summary>
	[CLSCompliant(true)]
	public class TipoPagoParameterBuilder : ParameterizedSqlFilterBuilder<TipoPagoColumn>
	{

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPagoParameterBuilder"/> class.
		/// </summary>
		public TipoPagoParameterBuilder() : base() { }
        
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPagoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if sets to <c>true</c> [ignore case].</param>
		public TipoPagoParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
        
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPagoParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if sets to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if sets to <c>true</c> [use and].</param>
		public TipoPagoParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
        
		#endregion
	} //end class
}
