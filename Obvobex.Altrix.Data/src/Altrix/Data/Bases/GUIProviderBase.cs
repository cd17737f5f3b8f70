#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlTypes;

using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion



namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GUIProviderBase"/> implementation.
	/// It exposes methods and functions to manage instances of <see cref="GUI"/>, see the related <see cref="GUI"/>
	/// class for more details.
	///</summary>
	public class GUIProviderBase : GUIProviderBaseCore
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GUIProviderBase"/> class.
		/// </summary>
		public GUIProviderBase (String connectionString) : base(connectionString)
		{
		}		
		
		#endregion
	} // end class
	
	///<summary>
	/// This class is the base class for any <see cref="GUIProviderBase"/> implementation.
	/// It exposes methods and functions to manage instances of <see cref="GUI"/>, see the related <see cref="GUI"/>
	/// class for more details.
	///</summary>
	public class GUIProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GUI, Obvobex.Altrix.Model.GUIKey>
	{
		private String _connectionString;

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="GUIProviderBaseCore"/> class.
		/// </summary>
		public GUIProviderBaseCore(String connectionString)
		{
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the Connection String.
		/// </summary>
		/// <value>The Connection String.</value>
		public String ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}

		#endregion Constructors

		#region Get Methods

		///<summary>
		/// Gets all rows from the datasource.
		///</summary>
		///<remarks>
		///The <see cref="GetAll()"/> method always enforces a retrieval from the underlying datasource. For this reason, 
		///it is recommended not to use this method when you want to apply paging, since you will retrieve the entire 
		///table anyway. If you need to page large amounts of data, use <see cref="Find(string,string)"/> or  <see cref="Find(TransactionManager,IFilterParameterCollection,string)"/>
		///with <code>filter</code> set to <code>null</code>, since those method let you specify a SQL <code>WITH</code> clause, but still support paging.
		///</remarks>
		/// <returns>Returns a typesafe collection containing <see cref="GUI"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<GUI> GetAll(TransactionManager transactionManager)
		{
			// Create instance of Database class
			SqlDatabase database = new SqlDatabase(_connectionString);

			// The reader is closed in the finally block so the connection is released even when
			// Fill or an event handler throws.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GUI_Get_List");

			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<GUI> GUICollection = new Obvobex.Altrix.Model.TList<GUI>();	
			try
			{
				// The requesting event sees the empty collection before execution; the requested
				// event sees it filled.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", GUICollection));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, GUICollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", GUICollection));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return GUICollection;
		}
		#endregion

		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the <c>GUI</c> from the <c>Altrix</c> database with primary key information
		/// specified by a <see cref="GUIKey"/> instance.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GUIKey key)
		{
			// Deleting by key only uses IdGUI, the single key column.
			return Delete(transactionManager, key.IdGUI);
		}
		
		/// <summary>
		/// Deletes a row from the <c>GUI</c> from the <c>Altrix</c> database with primary key information
		/// specified by <see cref="GUI"/>.
		/// </summary>
		///  <param name="_idGUI"></param> 
		public bool Delete(int _idGUI)
		{
			return Delete(null, _idGUI);
		}
		
		/// <summary>
		/// Deletes a row from the <c>GUI</c> from the <c>Altrix</c> database with primary key information
		/// specified by <see cref="GUI"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/>.</param>
		///  <param name="_idGUI"></param> 
		public bool Delete(TransactionManager transactionManager, int _idGUI)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GUI_Delete");
			
			database.AddInParameter(commandWrapper, "@IdGUI", DbType.Int32, _idGUI);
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
			
			// Zero affected rows, for example when the key does not exist, gives false rather than
			// an exception.
			if(results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any nonzero count gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region Get By Function Methods
	
		/// <summary>
		/// Gets rows from the datasource based on the WITH (NOLOCK) clause.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">primary key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>

		public override Obvobex.Altrix.Model.GUI Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GUIKey key)
		{
			// Looking up by key delegates to the unique IdGUI lookup, with the same null and
			// duplicate handling.
			return GetByIdGUI(transactionManager, key.IdGUI);
		}
		
		/// <summary>
		/// 	Gets a row from the <c>GUI</c> table that matches the unique key specified by criteria.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		///  <param name="_idGUI"></param> 
		/// <returns>An instance of the <see cref="GUI"/> class.</returns>
		
		public Obvobex.Altrix.Model.GUI GetByIdGUI(TransactionManager transactionManager, int _idGUI)
		{
			// Create instance of Database class
			SqlDatabase database = new SqlDatabase(_connectionString);
  			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GUI_GetByIdGUI");
			
			Obvobex.Altrix.Model.TList<GUI> GUICollection = new Obvobex.Altrix.Model.TList<GUI>();
			
			database.AddInParameter(commandWrapper, "@IdGUI", DbType.Int32, _idGUI);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGUI", GUICollection));
			using (IDataReader reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			{
				Fill(reader, GUICollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGUI", GUICollection));
			}
			
			// One row is returned as the entity and no rows as null; two or more rows for the key
			// raise a DataException.
			if (GUICollection.Count == 1)
			{
				return GUICollection[0];
			}
			else if (GUICollection.Count == 0)
			{
				return null;
			}

			throw new System.Data.DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region FullDelete

		/// <summary>
		/// Deletes a <c>GUI</c> row together with its dependent rows.
		/// </summary>
		/// <param name="idGUI">Key of the row to delete.</param>
		public void FullDelete(int? idGUI)
		{
			// Without a transaction manager the procedure runs on its own connection.
			FullDelete(null, idGUI);
		}

		/// <summary>
		/// Deletes a <c>GUI</c> row together with its dependent rows.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="idGUI">Key of the row to delete.</param>
		public void FullDelete(TransactionManager transactionManager, int? idGUI)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built directly from the procedure name here rather than through the
			// stored procedure provider used by the other methods.
			DbCommand commandWrapper = database.GetStoredProcCommand("_GUI_FullDelete");

			// A null key is sent as a null parameter; what is then deleted is decided by the
			// procedure, and no row count is returned to the caller.
			database.AddInParameter(commandWrapper, "@IdGUI", DbType.Int32, idGUI);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
		}

		#endregion

		#region Helper Functions
		#region Fill
		
		/// <summary> 
		/// Fill a TList&lt;GUI&gt; From a DataReader
		/// </summary>
		/// <param name="reader">A SqlDataReader object</param> 
		/// <param name="rows">TList<GUI> to fill</param>
		/// <returns>Returns a typed collection of GUI objects.</returns>
		public static Obvobex.Altrix.Model.TList<GUI> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<GUI> rows)
		{
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GUI));
			// List change notifications are paused while rows are added so bound consumers are not
			// notified once per row; they resume after the last row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GUI c = new Obvobex.Altrix.Model.GUI();
				c.SuppressEntityEvents = true;
				// The key and name are read by position, so the result set must return IdGUI first
				// and GUI second.
				c.IdGUI = (int)reader[0];
				c.OriginalIdGUI = c.IdGUI;
				c.GUI = (reader.IsDBNull(1))?null:(System.String)reader[1];
				
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Custom fields are read by column name; a custom field missing from the
						// result set makes GetOrdinal throw.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				
				// Accepting changes marks the freshly loaded entity as unchanged, so filling it
				// does not make it appear modified.
				c.AcceptChanges();

				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="GUI"/> object from the <see cref="DataReader"/>.
		/// </summary>
		/// <param name="reader">The source <see cref="IDataReader"/> to refresh the <see cref="GUI"/> object from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.GUI object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GUI entity)
		{
			// With no row in the reader the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdGUI = (int)reader[0];
			entity.OriginalIdGUI = (int)reader["IdGUI"];
			entity.GUI = (reader.IsDBNull(1))?null:(System.String)reader[1];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="GUI"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The source <see cref="DataSet"/> to refresh the <see cref="GUI"/> object from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.GUI object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GUI entity)
		{
			// Only the first row of the first table is used; an empty table throws when the row is
			// read.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdGUI = (int)dataRow["IdGUI"];
			entity.OriginalIdGUI = (int)dataRow["IdGUI"];
			entity.GUI = Convert.IsDBNull(dataRow["GUI"]) ? null : (System.String)dataRow["GUI"];
			entity.AcceptChanges();
		}
		#endregion

		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this <see cref="IEntity"/> that are Nested.
		/// <para>The <see cref="DeepLoadType"/> enumeration determines exactly which child properties to load.</para>
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="GUI"/> object to load.</param>
		/// <param name="deep">Specifies a deep load or a shallow load (only immediate properties).</param>
		/// <param name="deepLoadType">Deep Load Type <see cref="DelegateDeepLoadType"/></param>
		/// <param name="childTypes">Type of properties that should be loaded.</param>
		/// <param name="innerList">A Key Value pair list for checking circular references.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GUI entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{			
			if (entity == null)
			{
				return;
			}

			#region GUIElement_GUI
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
						
			// A collection is loaded only when allowed by the load type and session and when it is
			// still null, so collections already present are not reloaded.
			if (CanDeepLoad(entity, "List<UIElement>|UIElementCollection", deepLoadType, innerList) && entity.UIElementCollection == null)
			{
				entity.UIElementCollection = DataRepository.UIElementProvider.GetByIdGUI(transactionManager, entity.IdGUI);

				// Nested loading is queued only for non-empty collections and runs after both
				// collections are fetched.
				if (deep && entity.UIElementCollection.Count > 0)
				{
					deepHandles.Add("UIElementCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< UIElement >) DataRepository.UIElementProvider.DeepLoad,
					new object[] { transactionManager, entity.UIElementCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			if (CanDeepLoad(entity, "List<Usuarios>|UsuariosCollection", deepLoadType, innerList) && entity.UsuariosCollection == null)
			{
				entity.UsuariosCollection = DataRepository.UsuariosProvider.GetByIdGUI(transactionManager, entity.IdGUI);

				if (deep && entity.UsuariosCollection.Count > 0)
				{
					deepHandles.Add("UsuariosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Usuarios >) DataRepository.UsuariosProvider.DeepLoad,
					new object[] { transactionManager, entity.UsuariosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
					
			// Execute all DeepLoad delegates
			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}
			}
			deepHandles = null;
			
			#endregion 
		}
				
		#endregion
		#endregion Helper Functions

		#region Find Methods

		/// <summary>
		/// Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Collection of filter parameters; may be null.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="GUI"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<GUI> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;

			// A null parameter collection becomes an empty filter, so the search returns every row
			// in the requested order.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GUI_Find_Dynamic", typeof(GUIColumn), filter, orderBy);

			Obvobex.Altrix.Model.TList<GUI> rows = new Obvobex.Altrix.Model.TList<GUI>();

			// Values are bound in the same order and under the same names the filter used to build
			// the command.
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
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}

		#endregion

		#region Insert Methods

		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		/// Only entities in the added state are written; they are accepted afterwards.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<GUI> entities)
		{
			SqlBulkCopy bulkCopy = null;

			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// When the manager holds an open transaction, the copy joins its connection and
				// transaction so the rows commit or roll back with the other work in that unit;
				// otherwise the copy opens its own connection and commits on its own.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so a single write may run for up to six minutes before it
			// is abandoned.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GUI";

			DataTable dataTable = new DataTable();
			// The table columns mirror the destination columns by name; IdGUI may not be null and
			// GUI may.
			DataColumn col0 = dataTable.Columns.Add("IdGUI", typeof(int));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("GUI", typeof(string));
			col1.AllowDBNull = true;

			bulkCopy.ColumnMappings.Add("IdGUI", "IdGUI");
			bulkCopy.ColumnMappings.Add("GUI", "GUI");

			foreach (Obvobex.Altrix.Model.GUI entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// entities in the same list are skipped and keep their state.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();
				row["IdGUI"] = entity.IdGUI;
				row["GUI"] = entity.GUI;
				dataTable.Rows.Add(row);
			}

			// If this write throws, the loop below never runs and every entity stays in the Added
			// state, so the same list can be passed again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			foreach (Obvobex.Altrix.Model.GUI entity in entities)
			{
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;

				// Accepting changes here marks the written entities as unchanged so a later Save
				// does not insert them a second time.
				entity.OriginalIdGUI = entity.IdGUI;
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.GUI object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GUI object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GUI entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GUI_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdGUI", DbType.Int32, entity.IdGUI);
			database.AddInParameter(commandWrapper, "@GUI", DbType.String, entity.GUI);

			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GUI));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// Each custom field is sent as a parameter named after its column, typed from
					// its source definition, so the procedure must declare a matching parameter
					// for every custom field.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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

			// The original key is aligned with the stored key so a later Update finds this row.
			entity.OriginalIdGUI = entity.IdGUI;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// A nonzero affected row count gives true and zero gives false.
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Update Methods

		/// <summary>
		/// Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GUI object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GUI entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GUI_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdGUI", DbType.Int32, entity.IdGUI);
			// The original key lets the procedure find the stored row even if IdGUI was changed in
			// memory; after the call both keys are made equal so the next update targets the new
			// key.
			database.AddInParameter(commandWrapper, "@OriginalIdGUI", DbType.Int32, entity.OriginalIdGUI);
			database.AddInParameter(commandWrapper, "@GUI", DbType.String, entity.GUI);

			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GUI));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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

			entity.OriginalIdGUI = entity.IdGUI;

			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();

			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region DeepSave Methods
        
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object from the DataSource with criteria based of the child 
		///  property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// including all nested (child) property collections defined in the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>Use this method to Save the child property collections in this <see cref="IEntity"/> that are Nested.
		///<para>The Type Array determines exactly which child nodes to save.</para>
		///</remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="GUI"/> object to save.</param>
		/// <param name="deepSaveType">The Nested Type Array variable determines exactly which child nodes to save.</param>
		/// /// <param name="childTypes">Type of property that is nested.</param>
		/// <param name="innerList">A Key Value pair list for circular references.</param>
		/// <returns>true if the entity is saved successfully.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GUI entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity saves nothing and reports false; any other entity reports true once
			// every save has run, because the save results are not examined.
			if (entity == null)
			{
						return false;
			}	

			// A live entity is saved before its children so the parent row exists before child
			// rows that point to it are written.
			if(!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
	
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
						
			// Deep Save Child Collections if specified.
			if (CanDeepSave(entity.UIElementCollection, "List<UIElement>|UIElementCollection", deepSaveType, innerList))
			{   
				// iterate through each item to make sure it is set properly refering back to the current processing item
				foreach (Obvobex.Altrix.Model.UIElement obj in entity.UIElementCollection)
				{
					// Each child takes its parent key from its own source object when it has one,
					// and from this entity otherwise, so new children inherit the key just saved.
					if (obj.IdGUISource != null)
					{
						obj.IdGUI = obj.IdGUISource.IdGUI;
					}
					else
					{
						obj.IdGUI = entity.IdGUI; 
					}
				}
				
				// A collection is handed on even when empty if it still holds deleted items, so
				// those removals reach the database.
				if (entity.UIElementCollection.Count > 0 || entity.UIElementCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("UIElementCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< UIElement >) DataRepository.UIElementProvider.DeepSave,
						new object[] { transactionManager, entity.UIElementCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
		
			if (CanDeepSave(entity.UsuariosCollection, "List<Usuarios>|UsuariosCollection", deepSaveType, innerList))
			{   
				// iterate through each item to make sure it is set properly refering back to the current processing item
				foreach (Obvobex.Altrix.Model.Usuarios obj in entity.UsuariosCollection)
				{
					if (obj.IdGUISource != null)
					{
						obj.IdGUI = obj.IdGUISource.IdGUI;
					}
					else
					{
						obj.IdGUI = entity.IdGUI; 
					}
				}
				
				if (entity.UsuariosCollection.Count > 0 || entity.UsuariosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("UsuariosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Usuarios >) DataRepository.UsuariosProvider.DeepSave,
						new object[] { transactionManager, entity.UsuariosCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
		
			// Execute all DeepSave delegates
			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}
			}		
	
		
			// A deleted entity is saved only after its children have been processed, so dependent
			// rows are handled before the parent row is removed.
			if(entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}	
			deepHandles = null;
			return true;
		}		
		#endregion
	} // end class
} // end namespace
