using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
					
using Obvobex.Altrix.Model;
					
namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="OrigenProviderBase"/> implementation.
	/// It exposes methods that manipulates the data of the 'dbo.Origen' table.
	///</summary>	
	public partial class OrigenProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Origen, Obvobex.Altrix.Model.OrigenKey>
	{
		#region Private Members
		private string _connectionString;
		#endregion
		
		#region Constructors
		///<summary>
		/// Initializes a new instance of the OrigenProviderBaseCore class.
		///</summary>
		public OrigenProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		
		///<summary>
		/// ConnectionString property.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Get Methods
		
		/// <summary>
		///	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Origen"/> objects.</returns>
		public override TList<Obvobex.Altrix.Model.Origen> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own SqlDatabase from the current connection string, so a change
			// to ConnectionString applies to the next call without recreating the provider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Origen_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.Origen> rows = new TList<Obvobex.Altrix.Model.Origen>();
			try
			{
				// Handlers get the same empty list that Fill later populates, so the list they see
				// is filled in place by the time OnDataRequested fires.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager the read runs on its open connection and transaction;
				// without one it runs on its own connection from the connection string.
				if(transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader may be null if ExecuteReader threw, so it is closed only when it was
				// obtained.
				if (null != reader)
					reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		#region DeleteByIdOrigenTorta
		
		///<summary>
		///	Deletes a row from the DataSource with concurrency.
		/// </summary>
		/// <param name="transactionManager" cref="TransactionManager">TransactionManager</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.OrigenKey key)
		{
			// The key object only carries IdOrigenTorta, so deleting by key and deleting by that
			// string go to the same stored procedure.
			return Delete(transactionManager, key.IdOrigenTorta);
		}
		
		///<summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idOrigenTorta">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idOrigenTorta)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// caller transaction.
			return Delete(null, _idOrigenTorta);
		}
		
		///<summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOrigenTorta">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idOrigenTorta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Origen_Delete");
			
			database.AddInParameter(commandWrapper, "@IdOrigenTorta", DbType.String, (object)_idOrigenTorta);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int result = 0;
			if(transactionManager != null)
			{
				result = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				result = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had that key, and the method reports false instead
			// of throwing.
			if(result == 0)
				return false;
			commandWrapper = null;
			// Any nonzero count converts to true, so a procedure that reports 2 affected rows
			// still reads as success.
			return Convert.ToBoolean(result);
		}
		#endregion
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Origen"/> class.</returns>
		public override Obvobex.Altrix.Model.Origen Get(TransactionManager transactionManager, Obvobex.Altrix.Model.OrigenKey key)
		{
			// Returns null rather than throwing when the key matches no row.
			return GetByIdOrigenTorta(transactionManager, key.IdOrigenTorta);
		}
		
		#region GetByIdOrigenTorta
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_Origen index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOrigenTorta"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Origen"/> class.</returns>
		public Obvobex.Altrix.Model.Origen GetByIdOrigenTorta(TransactionManager transactionManager, string _idOrigenTorta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Origen_GetByIdOrigenTorta");
			TList<Obvobex.Altrix.Model.Origen> rows = new TList<Obvobex.Altrix.Model.Origen>();
			
			database.AddInParameter(commandWrapper, "@IdOrigenTorta", DbType.String, (object)_idOrigenTorta);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOrigenTorta", rows));
			IDataReader reader = null;
			try 
			{
				if(transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOrigenTorta", rows));
			}
			finally 
			{
				if (null != reader) 
					reader.Close();
				commandWrapper = null;
			}
			
			// At most one row is expected for a primary key: no row gives null, and two or more
			// give a DataException instead of picking one.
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
		
		#endregion
		
		/// <summary>
		/// 	Fill the IList object.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">A <see cref="TList&lt;Origen&gt;"/> object.</param>
		public static TList<Obvobex.Altrix.Model.Origen> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.Origen> rows)
		{               
			//enumerate through the custom attribute(s) if any and read values from the database
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Origen));
			
			// List change notifications are off while rows are added, so listeners get no event
			// per row during the load.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Origen entity = new Origen();
				// Entity events are suppressed while the loaded values are assigned, so assigning
				// them does not count as user edits.
				entity.SuppressEntityEvents = true;
				
					// Column ordinals come from the OrigenColumn enum minus one, so the enum
					// values are 1-based and must follow the column order the procedure returns;
					// for example a member worth 2 reads column 1.
					entity.IdOrigenTorta = (string)reader[((int)OrigenColumn.IdOrigenTorta - 1)];
					// The original key is set to the loaded key so a later Update can find the row
					// even if IdOrigenTorta is changed in memory.
					entity.OriginalIdOrigenTorta = entity.IdOrigenTorta;
					entity.OrigenTorta = (string)reader[((int)OrigenColumn.OrigenTorta - 1)];
				if(customFields != null)
				{
				    foreach(LineaTabla customField in customFields)
				    {
						// Custom fields are read by column name, so each configured Campo must
						// exist in the result set or GetOrdinal throws.
						entity.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));	
				    }
				}
				
				// Accepting changes marks the freshly read entity as unchanged, so saving it
				// without edits does not issue an update.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}
			// Notifications are switched back on only after the loop ends.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.Origen"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object to refresh the entity.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Origen"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Origen entity)
		{
			// With no row to read the entity is left untouched; only the first row is used.
			if (!reader.Read()) return;
			
			entity.IdOrigenTorta = (string)reader[((int)OrigenColumn.IdOrigenTorta - 1)];
			// The original key is read by column name while the current key is read by ordinal;
			// both must match for the refresh to be consistent.
			entity.OriginalIdOrigenTorta = (string)reader["IdOrigenTorta"];
			entity.OrigenTorta = (string)reader[((int)OrigenColumn.OrigenTorta - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.Origen"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="IDataReader"/> object to refresh the entity.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Origen"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Origen entity)
		{
			// Only the first row of the first table is used; an empty table makes Rows[0] throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			//IdOrigenTorta
			entity.IdOrigenTorta = (string)dataRow["IdOrigenTorta"];
			entity.OriginalIdOrigenTorta = (string)dataRow["IdOrigenTorta"];
			//OrigenTorta
			entity.OrigenTorta = (string)dataRow["OrigenTorta"];
			// The refreshed entity is marked unchanged, as after a normal load.
			entity.AcceptChanges();
		}
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="IEntity"/> object and all of it's relationships as filtered by the input criteria.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean. If set to false, only loads the first level of child properties, 
		/// if true loads 3 levels deep</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">The child types to load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Origen entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than treated as an error.
			if(entity == null)
				return;
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary< string, KeyValuePair<Delegate, object> >();
			
			#region List<OrigenesReglasParametros>
			// Each child collection loads only if CanDeepLoad allows it for this entity, load type
			// and session, which lets the session limit repeat visits.
			if (CanDeepLoad(entity, "List<OrigenesReglasParametros>|OrigenesReglasParametrosCollection", deepLoadType, innerList))
			{
				entity.OrigenesReglasParametrosCollection = DataRepository.OrigenesReglasParametrosProvider.GetByIdOrigenTorta(transactionManager, entity.IdOrigenTorta);

				// Deeper levels are queued rather than run at once, so all three collections of
				// this entity are filled before any grandchildren are loaded.
				if (deep && entity.OrigenesReglasParametrosCollection.Count > 0)
				{
					// The dictionary key names the collection; each is added once per call, so the
					// same key is never added twice.
					deepHandles.Add("OrigenesReglasParametrosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< OrigenesReglasParametros >) DataRepository.OrigenesReglasParametrosProvider.DeepLoad,
						new object[] { transactionManager, entity.OrigenesReglasParametrosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<OrigenesTortaArticulos>
			if (CanDeepLoad(entity, "List<OrigenesTortaArticulos>|OrigenesTortaArticulosCollection", deepLoadType, innerList))
			{
				entity.OrigenesTortaArticulosCollection = DataRepository.OrigenesTortaArticulosProvider.GetByIdOrigenTorta(transactionManager, entity.IdOrigenTorta);

				if (deep && entity.OrigenesTortaArticulosCollection.Count > 0)
				{
					deepHandles.Add("OrigenesTortaArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< OrigenesTortaArticulos >) DataRepository.OrigenesTortaArticulosProvider.DeepLoad,
						new object[] { transactionManager, entity.OrigenesTortaArticulosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region List<Articulos>
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollection", deepLoadType, innerList))
			{
				entity.ArticulosCollection = DataRepository.ArticulosProvider.GetByIdOrigenTorta(transactionManager, entity.IdOrigenTorta);

				if (deep && entity.ArticulosCollection.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Articulos >) DataRepository.ArticulosProvider.DeepLoad,
						new object[] { transactionManager, entity.ArticulosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			// The queued deep loads run only after every local collection is set, each with the
			// same transaction manager and session.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region Find By DynamicParameters Functions
		
		#region Find

		///<summary>
		///	Gets rows from the DataSource that match the given filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Origen"/> objects.</returns>
		public override TList<Obvobex.Altrix.Model.Origen> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter set means an unfiltered search with an empty parameter list.
			if(parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the filter parameters and orderBy, so the parameters
			// added below must carry the same names the builder used.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Origen_Find_Dynamic", typeof(OrigenColumn), sqlParams, orderBy );
			
			SqlFilterParameter item;
			
			
			TList<Obvobex.Altrix.Model.Origen> rows = new TList<Obvobex.Altrix.Model.Origen>();
			// Each filter becomes a typed input parameter, in the order of the collection.
			for (int idx = 0; idx < sqlParams.Count; idx++)
			{
				item = (SqlFilterParameter) sqlParams[idx];
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally 
			{
				if (null != reader) 
					reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		#endregion
		
		#region BulkInsert (via SqlBulkCopy)

        /// <summary>
        /// Bulk Inserts the array of entities into the database using SqlBulkCopy. Note if transactionManager is included, that must
		/// be of type SqlTransactionManager, or an ArgumentException will be thrown. 
		///
		/// Also, note that no child entities will be saved. You'll have to iterate through them and insert them 
		/// individually if your class has them. 
        /// </summary>
        /// <param name="entities">The entities.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Origen> entities) 
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
	
			// A transaction manager is used only when its transaction is open; otherwise the copy
			// opens its own connection and is not part of any caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
			   // Connection and transaction come from the same transaction object, so the bulk
			   // rows commit or roll back with the caller's other work.
			   System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
			   System.Data.SqlClient.SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;

			   // CheckConstraints makes the server check table constraints during the copy.
			   bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
			   // Without an open transaction the copy runs on its own connection, with the same
			   // constraint checks.
			   bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
		
			// Set the timeout.
			bulkCopy.BulkCopyTimeout = 360;

			// Set the destination table name.
			bulkCopy.DestinationTableName = "Origen";

			// Set up the mappings.
			System.Data.DataTable tbl = new System.Data.DataTable();
            // The in-memory table mirrors the two destination columns and rejects nulls before
            // anything is sent.
            System.Data.DataColumn column;

            column = tbl.Columns.Add("IdOrigenTorta", typeof(string));
            column.AllowDBNull = false;

            column = tbl.Columns.Add("OrigenTorta", typeof(string));
            column.AllowDBNull = false;


            // Columns are mapped by name, so the column order in the DataTable does not have to
            // match the table.
            bulkCopy.ColumnMappings.Add("IdOrigenTorta", "IdOrigenTorta");
            bulkCopy.ColumnMappings.Add("OrigenTorta", "OrigenTorta");
			

			// Create the Rows.
			foreach (Origen entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted ones
				// are skipped, and an empty list sends an empty table.
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow row = tbl.NewRow(); 
                    
                    row["IdOrigenTorta"] = entity.IdOrigenTorta;
                    row["OrigenTorta"] = entity.OrigenTorta;

					tbl.Rows.Add(row);
				}
			}
			
			// perform the actual Bulk Copy opertion
			try
			{
				bulkCopy.WriteToServer(tbl);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// commit all the changes
			foreach (Origen entity in entities)
			{
				// States are accepted only after WriteToServer returns, so a failed copy leaves
				// the entities marked Added and they can be retried.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdOrigenTorta = entity.IdOrigenTorta;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion BulkInsert (via SqlBulkCopy)

	} // end class
} // end namespace
