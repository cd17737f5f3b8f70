#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class to manage <see cref="Obvobex.Altrix.Model.ZonaGeografica"/>
	///</summary>
	public class ZonaGeograficaProviderBase : ZonaGeograficaProviderBaseCore
	{
		///<summary>
		/// Creates a new <see cref="ZonaGeograficaProviderBase"/> instance.
		///</summary>
		public ZonaGeograficaProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
	
}

#region ZonaGeograficaProviderBaseCore
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// The base class to manage <see cref="Obvobex.Altrix.Model.ZonaGeografica"/>
	///</summary>
	public class ZonaGeograficaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ZonaGeografica, Obvobex.Altrix.Model.ZonaGeograficaKey>
	{
		/// <summary>
		/// Every call builds a new SqlDatabase from this string, so a change made through
		/// ConnectionString applies to every call made after it.
		/// </summary>
		string _connectionString;
		
		#region Connection Methodss
		
		/// <summary>
		/// Creates a new <see cref="ZonaGeograficaProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public ZonaGeograficaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}		
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get Methods
		
		#region GetAll
		/// <summary>
		///  Returns all rows from the ZonaGeografica table.
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ZonaGeografica> GetAll(TransactionManager transactionManager)
		{
			
			// A new SqlDatabase is built on each call, so no database object is shared between
			// calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ZonaGeografica_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ZonaGeografica> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ZonaGeografica>();
			
			try
			{
				// Handlers get the command and the still-empty list before anything runs, so they
				// can change the command first.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
			
				// With a transaction manager the reader runs on its connection and transaction;
				// with null, the call uses its own connection from the connection string.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally 
			{
				// The reader is closed even when Fill throws. In that case OnDataRequested is
				// never raised.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the ZonaGeografica table.
		/// </summary>
		/// <param name="key">The key of the Zona Geografica to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ZonaGeograficaKey key)
		{			
			// The key overload only unpacks IdZonaGeografica, so every delete goes through the
			// same procedure.
			return Delete(transactionManager, key.IdZonaGeografica);
		}
		
		/// <summary>
		/// Deletes a row from the ZonaGeografica table.
		/// </summary>
		/// <param name="_idZonaGeografica">The Zona Geografica ID.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(string _idZonaGeografica)
		{
			// A null transaction manager makes the call run on its own connection, outside any
			// transaction.
			return Delete(null, _idZonaGeografica);		
		}
		
		/// <summary>
		/// Deletes a row from the ZonaGeografica table.
		/// </summary>
		/// <param name="_idZonaGeografica">The Zona Geografica ID.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idZonaGeografica)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ZonaGeografica_Delete");
			database.AddInParameter(commandWrapper, "@IdZonaGeografica", DbType.String, _idZonaGeografica);
			
			// Raised after the id parameter is added, so handlers see the bound parameter.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows gives false. Any other count gives true, because
			// Convert.ToBoolean is true for any nonzero value (1 -> true, -1 -> true).
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return System.Convert.ToBoolean(results);	
		}
		#endregion

		#region GetByIdZonaGeografica
		/// <summary>
		/// Gets records from the ZonaGeografica table through the "GetByIdZonaGeografica" stored procedure
		/// </summary>
		/// <param name="key">The key of the Zona Geografica to get.</param>
		/// <remarks>Gets records based on primary keys.</remarks>		
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ZonaGeografica"/> class.</returns>
		public override Obvobex.Altrix.Model.ZonaGeografica Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ZonaGeograficaKey key)
		{
			return GetByIdZonaGeografica(transactionManager, key.IdZonaGeografica);
		}


		/// <summary>
		/// Gets a row from the ZonaGeografica table through the "GetByIdZonaGeografica" stored procedure
		/// </summary>
		/// <param name="_idZonaGeografica">The Zona Geografica ID.</param>
		/// <remarks>Gets a row based on primary keys.</remarks>		
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ZonaGeografica"/> class.</returns>
		public Obvobex.Altrix.Model.ZonaGeografica GetByIdZonaGeografica(TransactionManager transactionManager, string _idZonaGeografica)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ZonaGeografica_GetByIdZonaGeografica");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ZonaGeografica> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ZonaGeografica>();
			database.AddInParameter(commandWrapper, "@IdZonaGeografica", DbType.String, _idZonaGeografica);
			
			// Raised after @IdZonaGeografica is bound and before execution, with an empty list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdZonaGeografica", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdZonaGeografica", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// One row returns the entity, no row returns null, and two or more rows throw
			// DataException. Callers must handle both null and the exception.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
				
		#endregion
		#endregion
		
		#region Find Methods
		
		#region Find
		/// <summary>
		/// Returns the rows matching the given filter parameters, sorted by the given order.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ZonaGeografica> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty one. The loop below then binds nothing,
			// and only orderBy shapes the command.
			SqlFilterParameterCollection filter = (parameters == null) ? new SqlFilterParameterCollection() : parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, the filter and orderBy all go into building the dynamic
			// command text. The parameter values are bound separately below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ZonaGeografica_Find_Dynamic", typeof(ZonaGeograficaColumn), filter, orderBy);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ZonaGeografica> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ZonaGeografica>();
			
			for (int index = 0; index < filter.Count; index++)
			{
				SqlFilterParameter parameter = filter[index];
				// Each filter value is bound under its own name and DbType, so the names must
				// match the ones the builder placed in the command text.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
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
		
		#region Fill
		/// <summary>
		/// Fills a <see cref="Obvobex.Altrix.Model.TList`1"/> from a <see cref="IDataReader" />.
		/// </summary>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ZonaGeografica> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ZonaGeografica> rows)
		{
			#region Custom Properties
			// Custom fields are looked up once per Fill. Each field's Campo must be a column in
			// the result set, or GetOrdinal throws.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ZonaGeografica));
			#endregion
			
			// List-change notifications are off while rows are added, so listeners are not called
			// once per row. They are turned back on after the loop.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Obvobex.Altrix.Model.ZonaGeografica c = new Obvobex.Altrix.Model.ZonaGeografica();
				// Entity events stay off while the entity is filled, so loading values does not
				// raise change events.
				c.SuppressEntityEvents = true;
				// Column 0 is the id and must not be null, since casting DBNull to string throws
				// InvalidCastException. Column 1 is the name.
				c.IdZonaGeografica = (string)reader[0];
				// The loaded id is kept as the original key. Update sends it as
				// @OriginalIdZonaGeografica to find the row even if the id is changed later.
				c.OriginalIdZonaGeografica = c.IdZonaGeografica;
				c.ZonaGeografica = (reader.IsDBNull(1)) ? null : (string)reader[1];
				
				#region Custom Property
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// The value is stored exactly as returned, so a null column is stored as
						// DBNull.Value, not null.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				#endregion
				
				// Marks the freshly loaded entity as unchanged, so it is not treated as pending
				// work on the next save.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
		
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		#endregion
		
		/// <summary>
		///	Refreshes the <see cref="Obvobex.Altrix.Model.ZonaGeografica"/> object from the <see cref="IDataReader"/>.
		/// </summary>	
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ZonaGeografica entity)
		{
			// If the reader has no row, the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdZonaGeografica = (string)reader[0];
			// Column 0 is read by ordinal above and by name here, so the result's first column
			// must be IdZonaGeografica.
			entity.OriginalIdZonaGeografica = (string)reader["IdZonaGeografica"];
			entity.ZonaGeografica = (reader.IsDBNull(1)) ? null : (string)reader[1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		///	Refreshes the <see cref="Obvobex.Altrix.Model.ZonaGeografica"/> object from the DataSet.
		/// </summary>	
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ZonaGeografica entity)
		{
			// Only the first row of the first table is used. An empty DataSet or an empty table
			// throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdZonaGeografica = (string)dataRow["IdZonaGeografica"];
			entity.OriginalIdZonaGeografica = (string)dataRow["IdZonaGeografica"];
			entity.ZonaGeografica = Convert.IsDBNull(dataRow["ZonaGeografica"]) ? null : (string)dataRow["ZonaGeografica"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection names in <see cref="ZonaGeograficaColumn"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Type <see cref="Obvobex.Altrix.Model.ZonaGeografica"/></param>
		/// <param name="deep">Boolean. true = recursively child rows.</param>
		/// <remarks>Deep Loads the non-primary key 
		/// <see cref="Obvobex.Altrix.Model.ZonaGeografica"/> object.</remarks>
		/// <seealso cref="DeepLoad(TransactionManager, IEntity, bool, DeepLoadType, Type[], DeepSession)"/>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ZonaGeografica entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
			{
				return;
			}
			
			// No child loaders are ever added for this entity, so the loop below never runs and
			// deep loading loads nothing further.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ZonaGeografica object with criteria based of the child 
		/// property collection names in <see cref="ZonaGeograficaColumn"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.ZonaGeografica"/></param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration.</param>
		/// <param name="childTypes">Child Types of <see cref="DeepSaveType.IncludeChildren"/>.</param>
		/// <returns>Returns true if success; otherwise, false.</returns>
		/// <remarks>Deep Saves the non-primary key <see cref="Obvobex.Altrix.Model.ZonaGeografica"/> object.</remarks>
		/// <seealso cref="DeepSave(TransactionManager, IEntity, DeepSaveType, Type[], DeepSession)"/>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ZonaGeografica entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{			
			// A null entity returns false and nothing is saved.
			if (entity == null)
			{
				return false;
			}
			
			// save the object graph in hierarchical order
			if (!entity.IsDeleted) Save(transactionManager, entity);
	
			// The dictionary is always empty, so no children are saved. Order still matters: a
			// live entity is saved before its children, and a deleted one after them.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted) Save(transactionManager, entity);
			deepHandles = null;
			return true;
		}
		#endregion 

		#region "Helper Functions"

		#region BulkInsert
		/// <summary>
		/// Provides access to SqlBulkCopy. Be aware of the limitations of this class and realize that
		/// none of your business logic will be executed. Validations will not be called and it is possible
		/// that some transformations to your data will need to be done before sending it to this method.
		/// The occasional use of this type of functionality is practical in a data driven system.
		/// Some of things not implemented are: accessing identity from SqlBulkCopy, and NotifyAfter..
		/// This was implemented for the specific performance gain that it provides.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entities"></param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ZonaGeografica> entities)
		{				
			// With an open transaction manager, the bulk copy reuses its connection and
			// transaction, so the rows commit or roll back with it. Otherwise the copy opens its
			// own connection.
			SqlBulkCopy bulkCopy;
			
			// setup the connection for SqlBulkCopy
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce constraints during the copy, so a
				// violating row fails the write.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
	
			// set the destination table name
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ZonaGeografica";
			DataTable bulkData = new DataTable();
		
			// create the columns for the DataTable
			DataColumn idZonaGeografica = bulkData.Columns.Add("IdZonaGeografica", typeof(System.String));
			// The DataTable rejects a null id as soon as the row is added, before anything reaches
			// the server.
			idZonaGeografica.AllowDBNull = false;
			DataColumn zonaGeografica = bulkData.Columns.Add("ZonaGeografica", typeof(System.String));
			zonaGeografica.AllowDBNull = true;
	
			// map the columns to the destination table
			SqlBulkCopyColumnMapping IdZonaGeograficaMap = bulkCopy.ColumnMappings.Add("IdZonaGeografica", "IdZonaGeografica");
			// The mappings are by name, so the DataTable column names must match the destination
			// table's columns.
			SqlBulkCopyColumnMapping ZonaGeograficaMap = bulkCopy.ColumnMappings.Add("ZonaGeografica", "ZonaGeografica");
			
			// fill the DataTable with records to import
			foreach (Obvobex.Altrix.Model.ZonaGeografica entity in entities)
			{
				// Only entities in the Added state are copied. Changed, deleted and unchanged
				// entities are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = bulkData.NewRow();
		
					row["IdZonaGeografica"] = entity.IdZonaGeografica;
					row["ZonaGeografica"] = entity.ZonaGeografica;
					bulkData.Rows.Add(row);
				}
			}	
	
			// perform the BulkInsert
			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				bulkCopy.Close();
			}

			// accept changes
			foreach (Obvobex.Altrix.Model.ZonaGeografica entity in entities)
			{
				// AcceptChanges runs only after WriteToServer returns. If the copy throws, the
				// entities stay Added and can be retried.
				if (entity.EntityState == EntityState.Added)
				{
					// accept changes
					entity.OriginalIdZonaGeografica = entity.IdZonaGeografica;
					entity.AcceptChanges();
				}
			}
		}	
		#endregion
		
		#region Insert Methods
	
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.ZonaGeografica"/> object using a stored procedure.
		/// </summary>
		/// <remarks>The ZonaGeografica_Insert stored procedure enables you to add a row to the ZonaGeografica table in your SQL database.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The ZonaGeografica object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ZonaGeografica entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ZonaGeografica_Insert");
			
			// Raised before any parameter is added, so handlers here see a command with no
			// parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdZonaGeografica", DbType.String, entity.IdZonaGeografica); 
			database.AddInParameter(commandWrapper, "@ZonaGeografica", DbType.String, entity.ZonaGeografica); 
			
			#region Custom Property
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ZonaGeografica));
			
			if (customFields != null)
			{
				// For each defined field, add a variable and parameter for it
				foreach (LineaTabla field in customFields)
				{
					// Each custom field is bound as "@" + Campo, with a type taken from
					// IdCampoSource (for example Campo "Color" becomes "@Color"). The stored
					// procedure must declare a matching parameter.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			#endregion
			
			int results = 0;
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// After insert, the original key equals the current one, so a later Update finds the
			// row by the id just written.
			entity.OriginalIdZonaGeografica = entity.IdZonaGeografica;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));  
			
			// Zero affected rows returns false. AcceptChanges has already run by then, so the
			// entity reads as unchanged in either case.
			return System.Convert.ToBoolean(results);	
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the specified entity.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ZonaGeografica"/> object to update.</param>
		/// <returns>Returns true on success; otherwise false for a concurrency violation.</returns> 
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ZonaGeografica entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ZonaGeografica_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdZonaGeografica", DbType.String, entity.IdZonaGeografica);
			// The row is located by the original id, so one update can also change the key itself.
			database.AddInParameter(commandWrapper, "@OriginalIdZonaGeografica", DbType.String, entity.OriginalIdZonaGeografica);
			database.AddInParameter(commandWrapper, "@ZonaGeografica", DbType.String, entity.ZonaGeografica);
			
			#region Custom Property
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ZonaGeografica));
			
			if (customFields != null)
			{
				// For each defined field, add a variable and parameter for it
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			#endregion
			
			int results = 0;
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// The original key is synced to the new id, so the next update finds the row under its
			// new key.
			entity.OriginalIdZonaGeografica = entity.IdZonaGeografica;
			
			// Raised before AcceptChanges, so handlers still see the entity in its changed state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));			
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);	
		}
		
		#endregion
		
		#endregion
	} // end class
} // end namespace
#endregion
