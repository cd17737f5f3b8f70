using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#region MotivoMailingProviderBase

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="MotivoMailingProviderBase"/> implementation.
	/// It exposes methods that retrieve data from a database with strong types. 
	/// </summary>
	public class MotivoMailingProviderBase : MotivoMailingProviderBaseCore
	{
        /// <summary>
        /// Initializes a new instance of the MotivoMailingProviderBase class.
        /// </summary>
        /// <param name="connectionString">Specifies the connection string for this provider.</param>
		public MotivoMailingProviderBase(string connectionString) : base(connectionString){ }	
	}//End Class

	///<summary>
	/// This class is the base class for any <see cref="MotivoMailingProviderBaseCore"/> implementation.
	/// It exposes methods that retrieve data from a database with strong types.
	///</summary>
	public class MotivoMailingProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.MotivoMailing, Obvobex.Altrix.Model.MotivoMailingKey>
	{
		#region Declarations
		private string _connectionString;
		#endregion

		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="MotivoMailingProviderBaseCore"></see> class with the specified connection string.
		///</summary>
		public MotivoMailingProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion

		#region Properties
		/// <summary>
        ///		Gets or sets the ConnectionString
        /// </summary>
		public string ConnectionString
		{
			// Every call builds a new SqlDatabase from this value, so changing it affects all
			// later calls on this provider.
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		///	Gets a collection of Obvobex.Altrix.Model.MotivoMailing objects
		/// </summary>
		public override TList<MotivoMailing> GetAll(Obvobex.Altrix.Data.TransactionManager transactionManager)
		{
			// Create a new database using the connection string
			SqlDatabase database = new SqlDatabase(_connectionString);
	
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoMailing_Get_List");
			
			IDataReader reader = null;
			
			TList<MotivoMailing> rows = new TList<MotivoMailing>();
			
			try
			{
				// OnDataRequesting is raised before execution, while the result list is still
				// empty; OnDataRequested follows once it has been filled.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// Execute the stored procedure
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				// Load all the rows
				Fill(reader, rows);

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Close the reader
				if(reader != null) reader.Close();
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		
		#region Delete Methods
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, MotivoMailingKey key)
		{
			// Deleting by key delegates to the Int32 overload, which uses only IdMotivoMailing.
			return Delete(transactionManager, key.IdMotivoMailing);
		}
		
				/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idMotivoMailing">. Primary Key.</param>
		public bool Delete(System.Int32 _idMotivoMailing)
		{
			// A null transaction manager makes the delete run on its own connection.
			return Delete(null, _idMotivoMailing);
		}
					
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idMotivoMailing">. Primary Key.</param>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idMotivoMailing)
		{
			// Create a new database using the connection string
			SqlDatabase database = new SqlDatabase(_connectionString);
	
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoMailing_Delete");
			
			database.AddInParameter(commandWrapper, "@IdMotivoMailing", DbType.Int32, _idMotivoMailing);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			// Execute the stored procedure
			int results = 0;
			
			// With a transaction manager the command runs on its connection and transaction;
			// without one it runs on a connection from this provider's connection string.
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row matched the key, so this returns false; otherwise
			// any non-zero count converts to true.
			if (results == 0)	return false;
			else commandWrapper = null;
			
			// Return results
			return System.Convert.ToBoolean (results);
		}


		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.MotivoMailing"/> class.</returns>
		public override Obvobex.Altrix.Model.MotivoMailing Get(TransactionManager transactionManager, Obvobex.Altrix.Model.MotivoMailingKey key)
		{
			// Getting by key delegates to the primary key lookup, with the same null and duplicate
			// rules.
			return GetByIdMotivoMailing(transactionManager, key.IdMotivoMailing );
		}
				
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idMotivoMailing"> Primary Key.</param>
		/// <remarks>The Get methods ending with the "By" clause are "SELECT" query methods. They allow you to pass in the name of a foreign key column in the method and it in turn will return all rows that match the specified criteria.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.MotivoMailing"/> class.</returns>
		public Obvobex.Altrix.Model.MotivoMailing GetByIdMotivoMailing(TransactionManager transactionManager, System.Int32 _idMotivoMailing)
		{
			// Create a new database using the connection string
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoMailing_GetByIdMotivoMailing");
			
			TList<MotivoMailing> rows = new TList<MotivoMailing>();
			
			database.AddInParameter(commandWrapper, "@IdMotivoMailing", DbType.Int32, _idMotivoMailing);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMotivoMailing", rows));
			
			IDataReader reader = null;
			
			try
			{
				// Execute the stored procedure
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				// Load all the rows
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMotivoMailing", rows));
			}
			finally
			{
				// Close the reader
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The lookup is by primary key, so one row is expected: no rows returns null, and more
			// than one throws DataException rather than picking one.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else 
				throw new DataException("Cannot find the unique instance of the class.");
		}
				#endregion
		#region Fill / RefreshEntity Methods
		
		///<summary>
		///	Fill the Collection with the values from the datasource 
		///</summary>
		public static TList<MotivoMailing> Fill(IDataReader reader, TList<MotivoMailing> rows)
		{						
			TList<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(MotivoMailing));
			
			// List change notifications are turned off for the load and turned back on after the
			// loop, so bound consumers see one refresh instead of one per row.
			rows.RaiseListChangedEvents = false;
		
			while (reader.Read())
			{
				MotivoMailing c = new MotivoMailing();
				
				
				// Entity events stay suppressed while the fields are assigned one by one, and are
				// switched back on only after AcceptChanges has settled the state.
				c.SuppressEntityEvents = true;

				// Ordinals 0 and 1 are positional, so the procedure must return IdMotivoMailing
				// first and MotivoMailing second, with any custom columns after them.
				c.IdMotivoMailing = (System.Int32)reader[0];
				// OriginalIdMotivoMailing keeps the key as stored in the database, which Update
				// sends separately so that a row can be found even after its Id has been changed
				// in memory.
				c.OriginalIdMotivoMailing = c.IdMotivoMailing;
				c.MotivoMailing = (System.String)reader[1];

				// load custom data
				if (columns != null)
				{
					foreach (LineaTabla column in columns)
					{
						// Custom field values are read by column name, so the procedure's result
						// set must contain a column named after each custom field's Campo, or
						// GetOrdinal fails for that row.
						c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
					}
				}
				
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not treat a loaded row as new or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.MotivoMailing"/> object from datasource.
		///</summary>
		public static void RefreshEntity(IDataReader reader, MotivoMailing entity)
		{		
			// If the reader has no row, the entity is left exactly as it was.
			if (!reader.Read()) 
				return;
			
			entity.IdMotivoMailing = (System.Int32)reader[0];
			// The key is read once by position and once by name; both must point at the
			// IdMotivoMailing column for the two values to agree.
			entity.OriginalIdMotivoMailing = (System.Int32)reader["IdMotivoMailing"];
			entity.MotivoMailing = (System.String)reader[1];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.MotivoMailing"/> object from datasource.
		///</summary>
		public static void RefreshEntity(DataSet dataSet, MotivoMailing entity)
		{
			// Only the first row of the first table is used; an empty data set makes this indexing
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdMotivoMailing = (System.Int32)dataRow["IdMotivoMailing"];
			entity.OriginalIdMotivoMailing = (System.Int32)dataRow["IdMotivoMailing"];
			entity.MotivoMailing = (System.String)dataRow["MotivoMailing"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">MotivoMailing object.</param>
		/// <param name="deep">Boolean flag used to determine how "deep" to go during deep loading.</param>
		/// <param name="deepLoadType">Type of deep load (Full, Shallow, or ByPassCollection)</param>
		/// <param name="childTypes">Type array to exclude from deep loading (Full type only)</param>
		/// <param name="innerList">Hashtable of child types and type instances to skip over (Full type only)</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.MotivoMailing entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			#region List<Mailing>
			// The Mailing collection is loaded only when CanDeepLoad allows this property for the
			// requested load type and session.
			if (CanDeepLoad(entity, "List<Mailing>|MailingCollection", deepLoadType, innerList)) 
			{
				entity.MailingCollection = DataRepository.MailingProvider.GetByIdMotivoMailing(transactionManager, entity.IdMotivoMailing);
				// Loading deeper into each Mailing is queued only when deep loading is requested
				// and the collection has items.
				if (deep && entity.MailingCollection.Count > 0)
				{
					deepHandles.Add("MailingCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Mailing>) DataRepository.MailingProvider.DeepLoad,
					new object[] { transactionManager, entity.MailingCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			
			// Execute all DeepLoad delegates
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Queued child loads run after every collection on this entity has been assigned,
				// each with the argument array stored alongside it.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}		

			deepHandles.Clear();
			deepHandles = null;	
		}
				#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">Query Parameters: 'MotivoMailing=Value'. Required.</param>
		/// <param name="orderBy">Order by.</param>		
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.MotivoMailing objects.</returns>
		public override TList<MotivoMailing> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Create a new database using the connection string
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			SqlFilterParameterCollection col = null;
			// A null parameter collection becomes an empty one, which sends no filter and returns
			// every row.
			if (parameters == null)
				col = new SqlFilterParameterCollection();
			else
				col = parameters.GetParameters();
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoMailing_Find_Dynamic", typeof(MotivoMailingColumn), col, orderBy);
			// Each filter value is added under the name the collection built for it, so the names
			// must match the placeholders in the generated command.
			for (int i = 0; i < col.Count; i++)
			{
				SqlFilterParameter param = col[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<MotivoMailing> rows = new TList<MotivoMailing>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			IDataReader reader = null;
			try
			{
				// Execute the stored procedure
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				// Load all the rows
				Fill(reader, rows);

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// Close the reader
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Bulk Inserts a list of MotivoMailing objects into the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">A list of MotivoMailing object inserts.</param>		
		public override void BulkInsert(TransactionManager transactionManager, TList<MotivoMailing> entities)
		{		
			// Declare variables.
			SqlBulkCopy bulkCopy = null;
			
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// open; otherwise it opens its own connection and is not part of any caller
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server validate table constraints during the copy,
				// which the bulk copy skips by default.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
						
			// Set the batch size.
			bulkCopy.BulkCopyTimeout = 360;
			
			// Set the destination table name.			
			bulkCopy.DestinationTableName = "MotivoMailing";
			
			// Create in memory table to temporarily hold records to be inserted.
			DataTable table = new DataTable();
			
			// Create columns in the in memory table.
			DataColumn column;
			
			//	Id
			column = table.Columns.Add("IdMotivoMailing", typeof(System.Int32));
			// Null values are rejected when a row is added to the in-memory table, before anything
			// is sent to the server.
			column.AllowDBNull = false;
			
			//	Motivo Mailing
			column = table.Columns.Add("MotivoMailing", typeof(System.String));
			column.AllowDBNull = false;
			
			
			// Create column mappings.
			bulkCopy.ColumnMappings.Add("IdMotivoMailing", "IdMotivoMailing");
						
			// Columns are mapped by name, so the in-memory column names must match the destination
			// table's column names.
			bulkCopy.ColumnMappings.Add("MotivoMailing", "MotivoMailing");
			
			// Create in memory object based on the collection, row by row, and add them to the in memory table.
			foreach (MotivoMailing entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the list are ignored.
				if (entity.EntityState == EntityState.Added)
				{
					// Create a new row.
					DataRow row = table.NewRow();
					
					// Set values in the row.
					row["IdMotivoMailing"] = entity.IdMotivoMailing;
					row["MotivoMailing"] = entity.MotivoMailing;
					
					// Add the row to the in memory table.
					table.Rows.Add(row);
										
				}
			}
			
			// Copy the in memory table records to the database table.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked as accepted only after WriteToServer returns, so if the copy
			// throws they stay in the Added state.
			foreach (MotivoMailing entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdMotivoMailing = entity.IdMotivoMailing;
					entity.AcceptChanges();
				}
			}
		}
		#endregion BulkInsert Method

		#region Insert Methods
		
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.MotivoMailing object into the datasource using a stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.MotivoMailing object.</param>
		public override bool Insert(TransactionManager transactionManager, MotivoMailing entity)
		{
			// Create a new database using the connection string
			SqlDatabase database = new SqlDatabase(_connectionString);
	
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoMailing_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			// The key is passed in from the entity, so the caller must set IdMotivoMailing before
			// inserting.
			database.AddInParameter(commandWrapper, "@IdMotivoMailing", DbType.Int32, entity.IdMotivoMailing);
			
			database.AddInParameter(commandWrapper, "@MotivoMailing", DbType.String, entity.MotivoMailing);
			
			// Append the custom parameters (if any)
			TList<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(MotivoMailing));
			if (columns != null)
			{
				foreach (LineaTabla column in columns)
				{
					// Each custom field is sent as a parameter named '@' plus Campo, with its type
					// taken from the field definition; the stored procedure must declare a
					// parameter of that exact name.
					database.AddInParameter(commandWrapper, '@' + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}
			
			// Execute the stored procedure
			int results = 0;
			
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
				

			// After the insert the caller-supplied Id is now the stored key, so it is copied to
			// OriginalIdMotivoMailing for later updates.
			entity.OriginalIdMotivoMailing = entity.IdMotivoMailing;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Return results
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		///<summary>
		/// Updates a Obvobex.Altrix.Model.MotivoMailing object in the datasource using a stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.MotivoMailing object.</param>
		public override bool Update(TransactionManager transactionManager, MotivoMailing entity)
		{	
			// Create a new database using the connection string
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "MotivoMailing_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdMotivoMailing", DbType.Int32, entity.IdMotivoMailing);
			
			// The update procedure receives both the current and the original key; the original
			// one identifies the row to change, the current one is the new value.
			database.AddInParameter(commandWrapper, "@OriginalIdMotivoMailing", DbType.Int32, entity.OriginalIdMotivoMailing);
			
			database.AddInParameter(commandWrapper, "@MotivoMailing", DbType.String, entity.MotivoMailing);
			
			// Append the custom parameters (if any)
			TList<LineaTabla> columns = EntityTypeDescriptorProvider.GetCustomFields(typeof(MotivoMailing));
			if (columns != null)
			{
				foreach (LineaTabla column in columns)
				{
					database.AddInParameter(commandWrapper, '@' + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}
			
			// Execute the stored procedure
			int results = 0;
			
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			// After the update the current key becomes the stored key, so a second update in a row
			// targets the row by its new Id.
			entity.OriginalIdMotivoMailing = entity.IdMotivoMailing;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// AcceptChanges runs after OnDataRequested here, so handlers still see the entity in
			// its modified state; Insert accepts changes before raising the event.
			entity.AcceptChanges();
			
			// Return results
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.MotivoMailing object with criteria based of the child 
		/// Type property array.
		/// </summary>
		/// <remarks>
		/// This method is type safe since it checks the type of the object as property.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.MotivoMailing object.</param>
		/// <param name="deepSaveType">Type of deep save (Full or Shallow)</param>
		/// <param name="childTypes">MotivoMailing child type array (Must be Type Safe)</param>	
		/// <param name="innerList"><c>InnerList</c> dictionary used </param>
		/// <returns>Success</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.MotivoMailing entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
				
			// A parent that is not being deleted is saved before its children, so the children can
			// take its key in the loop below.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
				
			#region List<Mailing>
			if (CanDeepSave(entity.MailingCollection, "List<Mailing>|MailingCollection", deepSaveType, innerList)) 
			{
				foreach(Mailing child in entity.MailingCollection)
				{
					// A child that holds its own IdMotivoMailingSource object takes the key from
					// that object; only children without one are tied to this parent's key.
					if(child.IdMotivoMailingSource != null)
					{
						child.IdMotivoMailing = child.IdMotivoMailingSource.IdMotivoMailing;
					}
					else
					{
						child.IdMotivoMailing = entity.IdMotivoMailing;
					}
					
				}
				
				// The child save is queued when items were removed as well as when items exist, so
				// an emptied collection still has its deletions carried out.
				if (entity.MailingCollection.Count > 0 || entity.MailingCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MailingCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Mailing>) DataRepository.MailingProvider.DeepSave,
					new object[] { transactionManager, entity.MailingCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// Execute all DeepSave delegates
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}		

			
			// A deleted parent is saved only after the child delegates have run, so dependent
			// Mailing rows are handled before the row they refer to is removed.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles.Clear();
			deepHandles = null;	

			return true;
		}
		#endregion DeepSave Methods
	}//End Class
	
	#region MotivoMailingFilterBuilder
	
	///<summary>
	/// Represents a strongly typed filter for use with MotivoMailing objects.
	///</summary>	
	[CLSCompliant(true)]
	public class MotivoMailingFilterBuilder : SqlFilterBuilder<MotivoMailingColumn>
	{		
		#region Constructors
		
		///<summary>
		/// Initializes a new instance of the <see cref="MotivoMailingFilterBuilder"/> class.
		///</summary>
		public MotivoMailingFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="MotivoMailingFilterBuilder"/> class.
		///</summary>		
		public MotivoMailingFilterBuilder(bool ignoreCase) : base(ignoreCase)	{ }
		
		///<summary>
		/// Initializes a new instance of the <see cref="MotivoMailingFilterBuilder"/> class.
		///</summary>		
		public MotivoMailingFilterBuilder(bool ignoreCase, bool useAnd) : base( ignoreCase, useAnd)	{ }
		
		#endregion Constructors
	}//End Class
	#endregion MotivoMailingFilterBuilder
	
	#region MotivoMailingParameterBuilder
	///<summary>
	/// Represents a strongly typed parameter filter for use with MotivoMailing objects.
	///</summary>	
	[CLSCompliant(true)]
	public class MotivoMailingParameterBuilder : ParameterizedSqlFilterBuilder<MotivoMailingColumn>
	{		
		#region Constructors
	
		///<summary>
		/// Initializes a new instance of the <see cref="MotivoMailingParameterBuilder"/> class.
		///</summary>
		public MotivoMailingParameterBuilder() : base() { }
	
		///<summary>
		/// Initializes a new instance of the <see cref="MotivoMailingParameterBuilder"/> class.
		///</summary>		
		public MotivoMailingParameterBuilder(bool ignoreCase) : base(ignoreCase)	{ }
		
		///<summary>
		/// Initializes a new instance of the <see cref="MotivoMailingParameterBuilder"/> class.
		///</summary>		
		public MotivoMailingParameterBuilder(bool ignoreCase, bool useAnd) : base( ignoreCase, useAnd)	{ }
		
		#endregion Constructors
	}//End Class
	#endregion MotivoMailingParameterBuilder
} //End Namespace

#endregion MotivoMailingProviderBase
