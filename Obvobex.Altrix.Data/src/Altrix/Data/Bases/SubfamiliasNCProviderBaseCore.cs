using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#region SubfamiliasNCProviderBaseCore
namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SubfamiliasNCProviderBase"/> implementation.
	/// It exposes CRUD methods ( For a complete list see <see cref="EntityProviderBase"/> class), as well as some abstract methods
	/// implemented in any concrete data provider class (for example : <see cref="SubfamiliasNCProviderBase"/>).
	///</summary>
	public class SubfamiliasNCProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SubfamiliasNC, Obvobex.Altrix.Model.SubfamiliasNCKey>
	{		
		#region Custom Methods
		private string _connectionString;
		///<summary>
		/// Creates a new instance of the <see cref="SubfamiliasNCProviderBaseCore"/> class.
		///</summary>
		public SubfamiliasNCProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary> 
		/// To get the ConnectionString used
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		///<summary>
		/// Gets All rows from the DataSource.
		///</summary>
		/// <returns>A <see cref="TList"/> instance of entity objects</returns>
		/// <remarks>All rows from the DataSource will be returned. Be careful with a very large table!!</remarks>
		public override TList<SubfamiliasNC> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is created for each call from the current connection string. A
			// change to ConnectionString therefore affects the next call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SubfamiliasNC_Get_List");
			
			
			IDataReader reader = null;
			TList<SubfamiliasNC> rows = new TList<SubfamiliasNC>();
			
			try
			{
				// The requesting event fires before execution and passes the same list that Fill
				// later populates, so handlers can observe or inspect it.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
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
				// The reader is closed in finally, so a failure in Fill or in an event handler
				// still releases it.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, SubfamiliasNCKey key)
		{
			// Deleting by key forwards only IdSubFamiliaNC, which is the single primary key
			// column.
			return Delete(transactionManager, key.IdSubFamiliaNC);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSubFamiliaNC">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idSubFamiliaNC)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// transaction.
			return Delete(null, _idSubFamiliaNC);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubFamiliaNC">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idSubFamiliaNC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SubfamiliasNC_Delete"	);
			
			database.AddInParameter(commandWrapper, "@IdSubFamiliaNC", DbType.String, _idSubFamiliaNC);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if(transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// Raise the ExcecutedWrapper event.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// When no row was deleted, false is returned.
			if (results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		/// <summary>
		/// 	Gets rows from the datasource based on the Index_0 index.
		/// </summary>
		/// <param name="_idFamiliaNC"></param>
		/// <returns>Returns a typed collection of SubfamiliasNC objects.</returns>
		public Obvobex.Altrix.Model.TList<SubfamiliasNC> GetByIdFamiliaNC(System.String _idFamiliaNC)
		{
			// The cast selects the transactional overload, and a null value runs the query without
			// a transaction.
			return GetByIdFamiliaNC((TransactionManager)null, _idFamiliaNC);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Index_0 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFamiliaNC"></param>
		/// <returns>Returns a typed collection of SubfamiliasNC objects.</returns>
		public Obvobex.Altrix.Model.TList<SubfamiliasNC> GetByIdFamiliaNC(TransactionManager transactionManager, System.String _idFamiliaNC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SubfamiliasNC_GetByIdFamiliaNC"	);
			
			TList<SubfamiliasNC> rows = new TList<SubfamiliasNC>();
			
			database.AddInParameter(commandWrapper, "@IdFamiliaNC", DbType.String, _idFamiliaNC);

			// Here the requesting event is raised before the try, so an exception thrown by a
			// handler skips the query entirely.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamiliaNC", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamiliaNC", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>
		///		This method returns the row as a <see cref="SubfamiliasNC"/> class.
		///</remarks>
		/// <remarks>Load an entity based on the SubfamiliasNCKey key.</remarks>
		/// <seealso cref="Obvobex.Altrix.Model.SubfamiliasNCKey"/>
		public override Obvobex.Altrix.Model.SubfamiliasNC Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SubfamiliasNCKey key)
		{
			// Get by key forwards to the lookup by IdSubFamiliaNC and inherits its null-or-throw
			// rules.
			return GetByIdSubFamiliaNC(transactionManager, key.IdSubFamiliaNC);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubFamiliaNC"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.SubfamiliasNC GetByIdSubFamiliaNC(TransactionManager transactionManager, System.String _idSubFamiliaNC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SubfamiliasNC_GetByIdSubFamiliaNC"	);
			
			TList<SubfamiliasNC> rows = new TList<SubfamiliasNC>();
			
			database.AddInParameter(commandWrapper, "@IdSubFamiliaNC", DbType.String, _idSubFamiliaNC);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSubFamiliaNC", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSubFamiliaNC", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// A primary key lookup must match at most one row, so two or more rows throw a
			// DataException. No match returns null instead of throwing.
			if (rows.Count > 1) throw new DataException("Cannot find the unique instance of the class.");
			if (rows.Count == 0) return null;
			return rows[0];
		}
		
		/// <summary>
		///	Fill a TList&lt;SubfamiliasNC&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">'IDataReader' object that contains the data.</param>
		/// <returns>A <see cref="TList">TList`SubfamiliasNC`</see>.</returns>
		public static TList<SubfamiliasNC> Fill(IDataReader reader, TList<SubfamiliasNC> rows)
		{
		
		    // Custom field definitions are fetched once per Fill call, not once per row. A null
		    // result means no extra columns are read.
		    TList<LineaTabla> customFields =EntityTypeDescriptorProvider.GetCustomFields(typeof(SubfamiliasNC));

			// List-changed notifications are switched off while rows are added, so listeners are
			// not called once per row. They are switched back on at the end of Fill.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				SubfamiliasNC c = new SubfamiliasNC();
				// Entity events stay suppressed while the fields are assigned, so loading does not
				// raise change notifications for each property.
				c.SuppressEntityEvents = true;
				// Fields are read by position, so every procedure that feeds Fill must return
				// IdSubFamiliaNC, SubFamilia and IdFamiliaNC as columns 0, 1 and 2. The direct
				// casts throw on a DBNull value, so these columns must never be NULL.
				c.IdSubFamiliaNC = (System.String)reader[0];
				// The loaded key is kept as the original key. Update sends it as
				// @OriginalIdSubFamiliaNC, so the row can still be found after the key itself has
				// been edited.
				c.OriginalIdSubFamiliaNC = c.IdSubFamiliaNC;
				c.SubFamilia = (System.String)reader[1];
				c.IdFamiliaNC = (System.String)reader[2];
				if(customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Custom fields are read by column name. GetOrdinal throws if the
						// procedure's result set lacks a column for any configured field.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// Marks the freshly loaded entity as unchanged, so a later save does not treat
				// database values as pending edits.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;				
				rows.Add(c);
			}		
			
			// This is reached only when the read loop ends normally. If a cast throws, the list is
			// left with notifications turned off.
			rows.RaiseListChangedEvents = true;  
			
			return rows;
		}
		
		
		/// <summary>
		///	Refreshes the <see cref="Obvobex.Altrix.Model.SubfamiliasNC"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SubfamiliasNC"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, SubfamiliasNC entity)
		{
			// With no row to read, the method returns and leaves the entity exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdSubFamiliaNC = (System.String)reader[0];
			// The original key is read by column name, while the other fields are read by
			// position. The result set must therefore both contain a column called IdSubFamiliaNC
			// and list it first.
			entity.OriginalIdSubFamiliaNC = (System.String)reader["IdSubFamiliaNC"];
			entity.SubFamilia = (System.String)reader[1];
			entity.IdFamiliaNC = (System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		///	Refreshes the <see cref="Obvobex.Altrix.Model.SubfamiliasNC"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SubfamiliasNC"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, SubfamiliasNC entity)
		{
			// Takes the first row of the first table. A DataSet with no table or no row throws
			// here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSubFamiliaNC = (System.String)dataRow["IdSubFamiliaNC"];
			entity.OriginalIdSubFamiliaNC = (System.String)dataRow["IdSubFamiliaNC"];
			entity.SubFamilia = (System.String)dataRow["SubFamilia"];
			entity.IdFamiliaNC = (System.String)dataRow["IdFamiliaNC"];
			entity.AcceptChanges();
		}
		#endregion "Methods - Core"

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// Use this method to minimize the number of database roundtrips.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="SubfamiliasNC"/> object to hydrate.</param>
		/// <param name="deep">Boolean value indicating whether to recursively save properties of <see cref="IEntity"/> that are of type <see cref="IEntity"/>'.</param>
		/// <param name="deepLoadType">Type of deepload method to use (DeepLoad, ShallowLoad or IncludeChildren)</param>
		/// <param name="childTypes">Type array to limit the number of child properties that are saved.</param>
		/// <param name="innerList">A collection of child types used to prevent cyclic deep dives during recursive DeepLoad calls</param>
		/// <remarks>
		/// Deep Loaded Properties: {FamiliaNCSource}, {List<NoConformidad>}
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SubfamiliasNC entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, and nothing is loaded.
			if(entity == null)
			{    
				return; 
			}
			#region FamiliaNCSource
			if (CanDeepLoad(entity, "FamiliaNC|IdFamiliaNCSource", deepLoadType, innerList) 
				&& entity.IdFamiliaNCSource == null)
			{
				// The parent is looked up by this entity's IdFamiliaNC. An unmatched key leaves
				// IdFamiliaNCSource null, and the deeper load is then skipped.
				entity.IdFamiliaNCSource = DataRepository.FamiliaNCProvider.GetByIdFamiliaNC(transactionManager, entity.IdFamiliaNC);
				
				if (deep && entity.IdFamiliaNCSource != null)
				{
					// SkipChildren stops the parent family's deep load from descending into its
					// own child collections, which could lead back to subfamilies. It is reset
					// right after, so the collection below still loads. If that DeepLoad throws,
					// the flag stays set on the shared session.
					innerList.SkipChildren = true;
					DataRepository.FamiliaNCProvider.DeepLoad(transactionManager, entity.IdFamiliaNCSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion FamiliaNCSource

			// Child deep loads are queued here and run only after every collection of this entity
			// has been assigned.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region NoConformidadCollection
			if (CanDeepLoad(entity, "List<NoConformidad>|NoConformidadCollection", deepLoadType, innerList))
			{
				// The collection is replaced with a fresh query result, so unsaved in-memory
				// children are discarded.
				entity.NoConformidadCollection = DataRepository.NoConformidadProvider.GetByIdSubFamiliaNC(transactionManager, entity.IdSubFamiliaNC);

				// Count is read without a null check, so the provider is expected to return a
				// list, possibly empty, and never null.
				if (deep && entity.NoConformidadCollection.Count > 0)
				{
				    deepHandles.Add("NoConformidadCollection",
				        new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.NoConformidad>)DataRepository.NoConformidadProvider.DeepLoad,
				        new object[] { transactionManager, entity.NoConformidadCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion NoConformidadCollection


			// Call the DeepLoad Handles to load Child property types marked for deep loading
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
			
			deepHandles = null;
		}		
		#endregion
		
		#region Find Methods

		/// <summary>
		/// 	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource (Name ASC; BirthDay DESC, Name ASC);</param>
		/// <returns>Returns a typed collection of <c>SubfamiliasNC</c> objects.</returns>
		public override TList<SubfamiliasNC> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null parameter collection becomes an empty filter, which the dynamic procedure
			// treats as no condition.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else 
				filter = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, the filter and orderBy are used to build the dynamic find command.
			// orderBy follows the form "Column ASC; Column DESC".
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SubfamiliasNC_Find_Dynamic", typeof(SubfamiliasNCColumn), filter, orderBy);
			
			SqlFilterParameter param;
			TList<SubfamiliasNC> rows = new TList<SubfamiliasNC>();
			IDataReader reader = null;

			// Every filter value is sent as a typed parameter under the name produced by the
			// filter, so values are never concatenated into the statement.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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

		#region Insert / Update Methods

		/// <summary>
		/// 	Inserts the new rows of a collection into the DataSource using SqlBulkCopy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of <see cref="SubfamiliasNC"/> objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<SubfamiliasNC> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Inside an open transaction, the bulk copy reuses that transaction's connection and
			// SqlTransaction, so the inserted rows commit or roll back with it. Otherwise it opens
			// its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// such as the foreign key to the family.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is 360 seconds for the whole copy, compared with the 30-second
			// SqlBulkCopy default.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "SubfamiliasNC";
			
			DataTable dataTable = new DataTable();
			// The DataTable column names must match the mapping names below. The mappings tie them
			// to the destination columns by name, not by position.
			DataColumn col0 = dataTable.Columns.Add("IdSubFamiliaNC", typeof(System.String));
			// All three columns reject nulls, so an Added entity with a null field fails when its
			// row is added to the table, before anything is sent.
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("SubFamilia", typeof(System.String));
			col1.AllowDBNull = false;
			DataColumn col2 = dataTable.Columns.Add("IdFamiliaNC", typeof(System.String));
			col2.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdSubFamiliaNC", "IdSubFamiliaNC");
			bulkCopy.ColumnMappings.Add("SubFamilia", "SubFamilia");
			bulkCopy.ColumnMappings.Add("IdFamiliaNC", "IdFamiliaNC");
			
			foreach(SubfamiliasNC entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities in the same list are ignored here.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				row["IdSubFamiliaNC"] = entity.IdSubFamiliaNC;
				row["SubFamilia"] = entity.SubFamilia;
				row["IdFamiliaNC"] = entity.IdFamiliaNC;
				
				dataTable.Rows.Add(row);
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Changes are accepted only after WriteToServer has returned. If the copy throws,
			// every entity keeps its Added state and can be sent again.
			foreach(SubfamiliasNC entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				entity.OriginalIdSubFamiliaNC = entity.IdSubFamiliaNC;
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.SubfamiliasNC object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SubfamiliasNC object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SubfamiliasNC entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SubfamiliasNC_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdSubFamiliaNC", DbType.String, entity.IdSubFamiliaNC);
			database.AddInParameter(commandWrapper, "@SubFamilia", DbType.String, entity.SubFamilia);
			database.AddInParameter(commandWrapper, "@IdFamiliaNC", DbType.String, entity.IdFamiliaNC);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SubfamiliasNC));
			if(customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field is sent as a parameter named "@" plus its field name. The
					// procedure must declare a matching parameter for every configured field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// Once inserted, the current key becomes the original key, so a following Update
			// locates the row by the key it was stored under.
			entity.OriginalIdSubFamiliaNC = entity.IdSubFamiliaNC;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// ExecuteNonQuery returns the affected row count, so any non-zero count gives true and
			// zero gives false.
			return Convert.ToBoolean(results);
		}

		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SubfamiliasNC object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SubfamiliasNC entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SubfamiliasNC_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdSubFamiliaNC", DbType.String, entity.IdSubFamiliaNC);
			database.AddInParameter(commandWrapper, "@OriginalIdSubFamiliaNC", DbType.String, entity.OriginalIdSubFamiliaNC);
			database.AddInParameter(commandWrapper, "@SubFamilia", DbType.String, entity.SubFamilia);
			database.AddInParameter(commandWrapper, "@IdFamiliaNC", DbType.String, entity.IdFamiliaNC);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(SubfamiliasNC));
			if(customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			
			// The original key is moved forward only after the update has run. A key change is
			// therefore matched on the old key first, and on the new key for any later update.
			entity.OriginalIdSubFamiliaNC = entity.IdSubFamiliaNC;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.SubfamiliasNC object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="SubfamiliasNC"/> instance.</param>
		/// <param name="deepSaveType">Type of DeepSave method to use (DeepSave, ShallowLoad or IncludeChildren)</param>
		/// <param name="childTypes">Type array to limit the number of child properties that are saved.</param>
		/// <param name="innerList">A Hashtable of child types that allows us to not save the same object twice.</param>
		/// <remarks>
		/// Deep Saved Properties: {FamiliaNCSource}, {List<NoConformidad>}
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SubfamiliasNC entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
			{    
				return false; 
			}
			
			#region FamiliaNCSource
			// The parent family is saved first and its key is copied into IdFamiliaNC, so this row
			// is written with the parent's current key.
			if (CanDeepSave(entity, "FamiliaNC|IdFamiliaNCSource", deepSaveType, innerList) 
				&& entity.IdFamiliaNCSource != null)
			{
				DataRepository.FamiliaNCProvider.Save(transactionManager, entity.IdFamiliaNCSource);
				entity.IdFamiliaNC = entity.IdFamiliaNCSource.IdFamiliaNC;
			}
			#endregion 
			
			// A live entity is saved before its children, so the NoConformidad rows can point at a
			// row that exists. A deleted entity is saved only after the children, so dependent
			// rows go first.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<NoConformidad>
			if (CanDeepSave(entity.NoConformidadCollection, "List<NoConformidad>|NoConformidadCollection", deepSaveType, innerList))
			{
				foreach(NoConformidad child in entity.NoConformidadCollection)
				{
					// Each child takes the subfamily key from its own IdSubFamiliaNCSource if one
					// is attached, and otherwise from this entity. That keeps the foreign key in
					// step with a key set or changed during this save.
					if(child.IdSubFamiliaNCSource != null)
					{
						child.IdSubFamiliaNC = child.IdSubFamiliaNCSource.IdSubFamiliaNC;
					}
					else
					{
						child.IdSubFamiliaNC = entity.IdSubFamiliaNC;
					}

				}
				// The handle is queued even when only deleted items remain, so removals from the
				// collection still reach the database.
				if (entity.NoConformidadCollection.Count > 0 || entity.NoConformidadCollection.DeletedItems.Count > 0)
				{
				    deepHandles.Add("NoConformidadCollection",
				        new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.NoConformidad>) DataRepository.NoConformidadProvider.DeepSave,
				        new object[] { transactionManager, entity.NoConformidadCollection, deepSaveType, childTypes, innerList }
					));
				}
			}  
			#endregion 
			
			// Call the DeepSave Handles to Save Child property types marked for deep saving
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke(pair.Value as object[]);
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			return true;
		}
		#endregion
	}
	
	#region SubfamiliasNCFilterBuilder
	
	// Generic SqlFilterBuilder for SubfamiliasNCColumn
	
	///<summary>
	/// This class is the base class for any <see cref="SubfamiliasNCFilterBuilder"/> implementation.	
	///</summary>
	[System.CLSCompliant(true)]
	public class SubfamiliasNCFilterBuilder : SqlFilterBuilder<SubfamiliasNCColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="SubfamiliasNCFilterBuilder"/> class.
		///</summary>
		public SubfamiliasNCFilterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="SubfamiliasNCFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">
		/// True for the query to be case-insensitive, false otherwise.
		///</param>
		public SubfamiliasNCFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="SubfamiliasNCFilterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">
		///		True to ignore case, False to evaluate case.
		///</param>
		///<param name="useAnd">
		///		True to use the AND operator in the Where clause, False to use the OR operator.
		///</param>
		public SubfamiliasNCFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion SubfamiliasNCFilterBuilder

	#region SubfamiliasNCParameterBuilder
	
	// Generic ParameterizedSqlFilterBuilder for SubfamiliasNCColumn
	
	///<summary>
	/// This class is the base class for any <see cref="SubfamiliasNCParameterBuilder"/> implementation.	
	///</summary>
	[System.CLSCompliant(true)]
	public class SubfamiliasNCParameterBuilder : ParameterizedSqlFilterBuilder<SubfamiliasNCColumn>
	{
		#region Constructors
		///<summary>
		/// Initializes a new instance of the <see cref="SubfamiliasNCParameterBuilder"/> class.
		///</summary>
		public SubfamiliasNCParameterBuilder() : base() { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="SubfamiliasNCParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">
		/// True for the query to be case-insensitive, false otherwise.
		///</param>
		public SubfamiliasNCParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		///<summary>
		/// Initializes a new instance of the <see cref="SubfamiliasNCParameterBuilder"/> class.
		///</summary>
		///<param name="ignoreCase">
		///		True to ignore case, False to evaluate case.
		///</param>
		///<param name="useAnd">
		///		True to use the AND operator in the Where clause, False to use the OR operator.
		///</param>
		public SubfamiliasNCParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion SubfamiliasNCParameterBuilder
}
#endregion
