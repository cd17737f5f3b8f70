using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	#region ClasificacionProveedorProvider
	
	///<summary>
	/// This class is the base class for any <see cref="ClasificacionProveedorProviderBase"/> implementation.
	/// It exposes predefined data access methods for working with a 'SqlClient' data store.
	///</summary>
	public class ClasificacionProveedorProviderBase : ClasificacionProveedorProviderBaseCore
	{
		#region Contructors

		/// <summary>
		///  Initializes a new instance of the ClasificacionProveedorProviderBase class.
		/// </summary>
		/// <param name="connectionString">The connection string</param>
        public ClasificacionProveedorProviderBase(string connectionString) : base(connectionString)
		{
		}
		
		#endregion Constructors
	}
	 
	
	#endregion ClasificacionProveedorProviderBase
	
	#region ClasificacionProveedorProviderBaseCore
	
	///<summary>
	/// This class is the 'Find Strongly Typed' version of data access class, that derives from the SqlProviderBase class.
	/// It performs the default CRUD routines for the Altrix.Model.ClasificacionProveedor class.
	///</summary>
	public class ClasificacionProveedorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ClasificacionProveedor, Obvobex.Altrix.Model.ClasificacionProveedorKey>
	{
		#region Declarations
		private string _connectionString = null;
		#endregion "Declarations"
		
		#region Constructors
		///<summary>
		/// Creats a new <see cref="ClasificacionProveedorProviderBaseCore"/> instance.
		///</summary>
		public ClasificacionProveedorProviderBaseCore(string connectionString)
		{
			// Every operation opens its database access from this string, so changing
			// ConnectionString redirects later calls.
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties Methods
		
		/// <summary>
		///  Gets or sets the ConnectionString property
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set {_connectionString = value;}
		}
		
		#endregion Properties Methods
		
		#region Find Methods
		#region GetAll

		/// <summary>
		///	Retrieves all rows from the DataSource.
		///	<remarks>
		///	Select records from the database.
		///	</remarks>
		/// </summary>
		/// <returns>An <see cref="TList"/> of Obvobex.Altrix.Model.ClasificacionProveedor objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> GetAll(TransactionManager transactionManager)
		{
				// Create instance of the Database object
				SqlDatabase database = new SqlDatabase(this.ConnectionString);
				
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ClasificacionProveedor_Get_List");
				
				//Create Collection
				Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> entityTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor>();
				IDataReader reader = null; 
				
				try
				{
					// Report browse event that we get all rows.
					OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityTList));
					// Without a transaction manager the command runs on a connection from the
					// database object. With one, it runs inside that transaction.
					if (transactionManager != null)
					{
						reader = Utility.ExecuteReader(transactionManager, commandWrapper);
					}
					else
					{
						reader = Utility.ExecuteReader(database, commandWrapper);
					}
					
					
					Fill(reader, entityTList);
					
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityTList));
				}
				finally
				{
					// close reader
					if (reader!=null)
					{
						// The reader is closed even if Fill or the event handlers throw.
						reader.Close();
					}
					
					commandWrapper = null;
				}
				
				return entityTList;
		}
		
		#endregion GetAll
		#endregion Find Methods
	
		#region Delete Methods

		#region Delete - By Primary Key
		
		/// <summary>
		///	Deletes a row from the DataSource.
		///	<remarks>
		///	Deletes a record from the database.
		///	</remarks>
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ClasificacionProveedorKey key)
		{
			return Delete(transactionManager, key.IdClasificacionProveedor);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		///	<remarks>
		///	Deletes a record from the database.
		///	</remarks>
		/// </summary>
		public bool Delete(System.String _idClasificacionProveedor)
		{
			return Delete(null, _idClasificacionProveedor);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		///	<remarks>
		///	Deletes a record from the database.
		///	</remarks>
		/// </summary>
		public bool Delete(TransactionManager transactionManager, System.String _idClasificacionProveedor)
		{
			// Create instance of the Database object
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ClasificacionProveedor_Delete");
						
			database.AddInParameter(commandWrapper, "@IdClasificacionProveedor", DbType.String, _idClasificacionProveedor);

			// Report browse event that we get all rows.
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

			// Zero affected rows means no row had this key, and false is returned.
			if (results == 0)
                return false;
			
			// clean up
			commandWrapper = null;
			// Any nonzero affected-row count converts to true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		#endregion Delete Methods

		#region Get By Foreign Key Functions
		#endregion
		
		#region GetByKey Methods
		
		#region Get By Primary Key
		
		/// <summary>
		///	Select records from the database.
		///	<remarks>
		///	Select a single <see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> object from Datasource
		///	</remarks>
		///	<returns>
		///	Returns an instance of the <see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> class.
		///</returns>
		///</summary>
		public override Obvobex.Altrix.Model.ClasificacionProveedor Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ClasificacionProveedorKey key)
		{
			return GetByIdClasificacionProveedor(transactionManager, key.IdClasificacionProveedor);
		}
		
			
		/// <summary>
		///	Retrieves a row from the DataSource based on its primary key.		
		///	<remarks>
		///	Select records from the database.
		///	</remarks>
		/// </summary>
		/// <returns><see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/>.</returns>
		public Obvobex.Altrix.Model.ClasificacionProveedor GetByIdClasificacionProveedor(TransactionManager transactionManager, System.String _idClasificacionProveedor)
		{
				// Create instance of the Database object

				SqlDatabase database = new SqlDatabase(this.ConnectionString);
				
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ClasificacionProveedor_GetByIdClasificacionProveedor");
				
				//Create Collection
				Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> entityTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor>();
				
 				database.AddInParameter(commandWrapper, "@IdClasificacionProveedor", DbType.String, _idClasificacionProveedor);
				
				// Report browse event that we get all rows.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClasificacionProveedor", entityTList));
				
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
					Fill(reader, entityTList);
				
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdClasificacionProveedor", entityTList));
				}
				finally
				{
					// close reader
					if (reader != null)
					{
						reader.Close();
					}
				
					commandWrapper = null;
				}
				
				// get specific item from list
				if (entityTList.Count == 1)
				{
					return entityTList[0];
				}
				else if (entityTList.Count == 0)
				{
					return null;
				}
				else
				{
					throw new DataException("Cannot find the unique instance of the class.");
				}
		}
		
		#endregion

		#endregion GetByKey Methods
	
		#region Fill Methods
		
		/// <summary>
		///	Fills a TList&lt;ClasificacionProveedor&gt; From a DataReader.
		///	<returns>
		///	Returns the filled list of <see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> objects.
		///</returns>
		///</summary>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> rows)
		{
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ClasificacionProveedor));
			// List-change notifications are turned off while rows are added, so listeners get no
			// event per row. They are turned back on at 404.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ClasificacionProveedor c = new Obvobex.Altrix.Model.ClasificacionProveedor();
				// Entity events are suppressed while fields are set from the reader. Loading
				// values should not look like user edits.
				c.SuppressEntityEvents = true;
				c.IdClasificacionProveedor = (System.String)reader[0];
				// Keeps the key as loaded. Update sends it as @OriginalIdClasificacionProveedor,
				// so the row can still be found after IdClasificacionProveedor is changed in
				// memory.
				c.OriginalIdClasificacionProveedor = c.IdClasificacionProveedor;
				c.ClasificacionProveedor = (reader.IsDBNull(1))?null:(System.String)reader[1];
				if (customFields != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla customProperty in customFields)
					{
						// Each extra field is read by its column name, so the result set must
						// include a column whose name equals Campo. If it does not, GetOrdinal
						// throws and the whole fill stops.
						c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
				
				// Marks the freshly loaded values as the unchanged baseline, so a later Save does
				// not write back a row that was only read.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		///	Refreshes the <see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> object from the <see cref="IDataReader"/>.
		///</summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ClasificacionProveedor entity)
		{
			// When the reader has no row, the entity is left as it was.
			if (!reader.Read())
				return;
			
			entity.IdClasificacionProveedor = (System.String)reader[0];
			// The original key is read by column name, while the current key is read by position
			// 0.
			entity.OriginalIdClasificacionProveedor = (System.String)reader["IdClasificacionProveedor"];
			entity.ClasificacionProveedor = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		///	Refreshes the <see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> object from the <see cref="DataSet"/>.
		///</summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ClasificacionProveedor entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table makes this
			// indexing throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdClasificacionProveedor = (System.String)dataRow["IdClasificacionProveedor"];
			entity.OriginalIdClasificacionProveedor = (System.String)dataRow["IdClasificacionProveedor"];
			entity.ClasificacionProveedor = (Convert.IsDBNull(dataRow["ClasificacionProveedor"]))?null:(System.String)dataRow["ClasificacionProveedor"];
			entity.AcceptChanges();
		}
		#endregion Fill Methods
		
		#region Deep Load

		/// <summary>
		/// Deep Loads the  methods.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The entity.</param>
		/// <param name="deep">If true, all losded properties of the <see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> object will be deep loaded.
		/// If false, all loaded properties of the <see cref="Obvobex.Altrix.Model.ClasificacionProveedor"/> object will be shallow loaded.
		///</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the child.</param>
		/// <param name="innerList">The inner list.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ClasificacionProveedor entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns without doing anything.
			if (entity == null)
				return;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<Proveedor>
			// Deep load property 'List<Proveedor>'
			if (CanDeepLoad(entity, "List<Proveedor>|ProveedorCollection", deepLoadType, innerList))
			{
				entity.ProveedorCollection = DataRepository.ProveedorProvider.GetByIdClasificacionProveedor(transactionManager, entity.IdClasificacionProveedor);

				// Suppliers are deep loaded in turn only when deep is true and at least one was
				// found.
				if (deep && entity.ProveedorCollection.Count > 0)
				{
					deepHandles.Add("ProveedorCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.Proveedor >) DataRepository.ProveedorProvider.DeepLoad,       new object[] { transactionManager, entity.ProveedorCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion

			if(deepHandles != null)
				foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values) 
				{
					pair.Key.DynamicInvoke((Object[])pair.Value);
				}
			deepHandles = null;
		}
		
		#endregion 

		#region Find Methods
		
				
		/// <summary>
		/// Find rows in the database by specifying a <see cref="Altrix.Data.SqlClient.IFilterParameterCollection"/> and encloses the SELECT statement in the given "order by" clause
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{			
			
			SqlFilterParameterCollection whereParameterCollection = null;
			// A null parameter collection becomes an empty one, which applies no filter.
			if (parameters == null)
				whereParameterCollection = new SqlFilterParameterCollection();
			else
				whereParameterCollection = parameters.GetParameters();
			
			// Create instance of the Database object
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			// The command is built from the filter collection and orderBy. Parameters are then
			// added in the same order as the collection.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ClasificacionProveedor_Find_Dynamic", typeof(ClasificacionProveedorColumn), whereParameterCollection, orderBy);
			
			// add parameters
			for (int i=0; i<whereParameterCollection.Count; i++)
			{
				SqlFilterParameter param = whereParameterCollection[i];
				database.AddInParameter(commandWrapper, param.Name, (DbType)param.DbType, param.GetValue());
			}
			
			//Create Collection
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> entityTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor>();
			
			// Report browse event that we get all rows.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityTList));
			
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
				Fill(reader, entityTList);
			
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityTList));
			}
			finally
			{
				// close reader
				if (reader != null)
				{
					reader.Close();
				}
			
				commandWrapper = null;
			}
			return entityTList;
		}
		
		#endregion
		
		#region BulkInsert Methods

		/// <summary>
		/// Efficiently insert records to the database, ignoring any duplicate entries.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ClasificacionProveedor> entities)
		{
			SqlBulkCopy sqlBulkCopy = null;
			
			// An open transaction supplies the connection and transaction, so the bulk copy
			// commits or rolls back with the rest of the work. Otherwise the bulk copy opens its
			// own connection.
			if (transactionManager != null && transactionManager.IsOpen) 
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy.
				sqlBulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			} 
			else 
			{
				sqlBulkCopy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the copy.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "ClasificacionProveedor";
			DataTable table = new DataTable();
			DataColumn dataColumn;
			dataColumn = table.Columns.Add("IdClasificacionProveedor", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("ClasificacionProveedor", typeof(System.String));
			dataColumn.AllowDBNull = true;



			// Columns are mapped by name, so the DataTable column names must match the destination
			// table.
			sqlBulkCopy.ColumnMappings.Add("IdClasificacionProveedor", "IdClasificacionProveedor");
			sqlBulkCopy.ColumnMappings.Add("ClasificacionProveedor", "ClasificacionProveedor");
			
			foreach(Obvobex.Altrix.Model.ClasificacionProveedor entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified or deleted
				// entities in the list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dr = table.NewRow();
					dr["IdClasificacionProveedor"] = entity.IdClasificacionProveedor;
					dr["ClasificacionProveedor"] = entity.ClasificacionProveedor;


					
					
					table.Rows.Add(dr);
				}
			}
			
			try
			{
				sqlBulkCopy.WriteToServer(table);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			// Changes are accepted only after WriteToServer returns. If the copy throws, the
			// entities stay in the Added state.
			foreach(Obvobex.Altrix.Model.ClasificacionProveedor entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdClasificacionProveedor = entity.IdClasificacionProveedor;
					entity.AcceptChanges();
				}
			}
		}

		#endregion
		
		#region Insert Methods

		/// <summary>
		///	Inserts a <see cref="ClasificacionProveedor"/> object into the database and data source using a transaction.
		/// <remarks>
		///	Insert a record into the database using a transaction.
		///	</remarks>
		///</summary>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ClasificacionProveedor entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ClasificacionProveedor_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdClasificacionProveedor", DbType.String, entity.IdClasificacionProveedor);			
			database.AddInParameter(commandWrapper, "@ClasificacionProveedor", DbType.String, entity.ClasificacionProveedor);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ClasificacionProveedor));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla customField in customFields)
				{
					// Each extra field is sent as a parameter named "@" plus Campo. The stored
					// procedure must declare a parameter with exactly that name for every custom
					// field.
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
			
			
			// A newly inserted row is stored under its current key, which becomes the original key
			// for later updates.
			entity.OriginalIdClasificacionProveedor = entity.IdClasificacionProveedor;

			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The affected-row count converts to true when it is nonzero.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods
   
		/// <summary>
		///	Updates a <see cref="ClasificacionProveedor"/> object in the database and data source using a transaction.
		/// <remarks>
		///	Update a record in the database using a transaction.
		///	</remarks>
		///</summary>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ClasificacionProveedor entity)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ClasificacionProveedor_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdClasificacionProveedor", DbType.String, entity.IdClasificacionProveedor);
			// The original key lets the procedure find the stored row when the key itself is being
			// changed. For example, with original "A" and current "B", row "A" is updated to have
			// key "B".
			database.AddInParameter(commandWrapper, "@OriginalIdClasificacionProveedor", DbType.String, entity.OriginalIdClasificacionProveedor);
			
			database.AddInParameter(commandWrapper, "@ClasificacionProveedor", DbType.String, entity.ClasificacionProveedor);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ClasificacionProveedor));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla customField in customFields)
				{
					// Extra fields need the same "@" plus Campo parameter names here as on insert.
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


			// After the update the stored key equals the current key, so the next update must look
			// the row up by the new value.
			entity.OriginalIdClasificacionProveedor = entity.IdClasificacionProveedor;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of ClasificacionProveedor object with a known Primary key.<br/>
		/// If Any child in the graph is New (not saved), Create new item
		/// else update existing item. 
		///	<remarks>
		///	This method will recursively determine if any item in the entity
		///	graph tree contains changes and perform the appropriate
		///	update or create methods on the data source.
		///	</remarks>
		/// </summary>
		/// <param name="entity">The <c>ClasificacionProveedor</c> instance to save.
		///		This entity encapsulates an atomic set of updates across multiple methods.  If entities within
		///		the graph tree have the same Primary Key, they will be referential.  If one gets saved, the 
		///		other entities with the same primary key will be updated as well.
		///	</param>
		/// <param name="deepSaveType">A <c>DeepSaveType</c> instance that determines what items to Deep Save.</param>
		/// <param name="childTypes">An array of types, where each type represents the
		///		specific type of the child entity.  If null, all child items will be deep saved.
		///	</param>
		/// <returns>false when the entity is null, otherwise true.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ClasificacionProveedor entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false. Any other entity returns true once the save finishes.
			if (entity == null)
			{
				return false;
			}


			
				
			// save item if it is not deleted
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity); // save [ClasificacionProveedor] using the transaction
																
			}
			

			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<Proveedor>
			if (CanDeepSave(entity.ProveedorCollection, "List<Proveedor>|ProveedorCollection", deepSaveType, innerList))
			{

				// update each child items with key obtained from parent
				foreach(Obvobex.Altrix.Model.Proveedor item in entity.ProveedorCollection)
				{
					// A supplier linked to its own classification object takes that object's key.
					// Otherwise it takes this parent's key, so a supplier can point at a different
					// classification than the one being saved.
					if (item.IdClasificacionProveedorSource != null)
					{
						item.IdClasificacionProveedor = item.IdClasificacionProveedorSource.IdClasificacionProveedor;
					}
					else
					{
						item.IdClasificacionProveedor = entity.IdClasificacionProveedor;
					}
					
				}

				
				// Deleted items are counted too. A collection whose items were all removed must
				// still be saved so the deletions reach the database.
				if (entity.ProveedorCollection.Count > 0 || entity.ProveedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProveedorCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.Proveedor >) DataRepository.ProveedorProvider.DeepSave,
					new object[] { transactionManager, entity.ProveedorCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 	

			// Call Deep Save Handles Here
			if(deepHandles != null)
				foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values) 
				{
					pair.Key.DynamicInvoke((Object[])pair.Value);
				}
			
			// A deleted parent is saved only after its suppliers have been deep-saved. This lets
			// child rows be removed or moved before the row they point to disappears.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity); // save [ClasificacionProveedor] using the transaction
																
			}			
				
			deepHandles = null;
			
			
			return true;
		}
		#endregion				
	}
	#endregion
	
	#region ClasificacionProveedorFilterBuilder
	
/// <summary>
///  Definition of the filter builder for SqlClient ClasificacionProveedorFilterBuilder
/// </summary>	
[CLSCompliant(true)]
public class ClasificacionProveedorFilterBuilder : SqlFilterBuilder<ClasificacionProveedorColumn>
{
		
	#region Constructors

	/// <summary>
	///  Initializes a new instance of the ClasificacionProveedorFilterBuilder class.
	/// </summary>
	public ClasificacionProveedorFilterBuilder() : base()
	{
	}
	
	/// <summary>
	///  Initializes a new instance of the ClasificacionProveedorFilterBuilder class.
	/// </summary>
	public ClasificacionProveedorFilterBuilder(bool ignoreCase) : base(ignoreCase)
	{
	}

	/// <summary>
	///  Initializes a new instance of the ClasificacionProveedorFilterBuilder class.
	/// </summary>
	public ClasificacionProveedorFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
	{
	}

	#endregion Constructors

	#region Count Methods

	#endregion	
}

	#endregion
	
	#region ClasificacionProveedorParameterBuilder
	
/// <summary>
///  Definition of the filter builder for SqlClient ClasificacionProveedorParameterBuilder
/// </summary>	
[CLSCompliant(true)]
public class ClasificacionProveedorParameterBuilder: ParameterizedSqlFilterBuilder<ClasificacionProveedorColumn>
{
		
	#region Constructors
	/// <summary>
	///  Initializes a new instance of the ClasificacionProveedorParameterBuilder class.
	/// </summary>
	public ClasificacionProveedorParameterBuilder() : base()
	{
	}
	
	/// <summary>
	///  Initializes a new instance of the ClasificacionProveedorParameterBuilder class.
	/// </summary>
	public ClasificacionProveedorParameterBuilder(bool ignoreCase) : base(ignoreCase)
	{
	}

	/// <summary>
	///  Initializes a new instance of the ClasificacionProveedorParameterBuilder class.
	/// </summary>
	public ClasificacionProveedorParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
	{
	} 
	#endregion Constructors
}
	#endregion
} // end namespace
