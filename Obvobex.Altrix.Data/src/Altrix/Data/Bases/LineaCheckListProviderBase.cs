using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is used to provide CRUD operations to and from the datasource for LineaCheckList entity.
	/// Uses the dymaic data access engine. 
	/// The following stored procedures are used. 
	///  LineaCheckList_Insert
	/// , LineaCheckList_Update
	/// , LineaCheckList_Delete
	/// , LineaCheckList_GetByIdLineaCheckList
	/// , LineaCheckList_GetByIdCheckList
	/// , LineaCheckList_Find_Dynamic
	/// , LineaCheckList_Get_List
	/// </summary>
	public class LineaCheckListProviderBase : LineaCheckListProviderBaseCore
	{
	    #region Constructor

        public LineaCheckListProviderBase(string connectionString) : base(connectionString)
        {
        }
	    #endregion Constructor
	}
	
	///<summary>
	/// This class is used to provide CRUD operations to and from the datasource for LineaCheckList entity.
	/// Uses the static data access engine. 
	///</summary>
	public class LineaCheckListProviderBaseCore: EntityProviderBase<LineaCheckList, LineaCheckListKey>
	{
		#region Variable Declarations
		private string _connectionString;
		
		#endregion Variable Declarations
		
		#region Constructor	
		public LineaCheckListProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion Constructor

		#region Properties
		
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion Properties
		
		#region Methods
		
		#region GetAll

		/// <summary>
		///		Selects all of the LineaCheckLists objects as an TList&lt;LineaCheckList&gt; class.
		/// </summary>
		/// <returns>Returns a typed collection of LineaCheckList objects.</returns>
		public override TList<LineaCheckList> GetAll(TransactionManager transactionManager)
		{
		
			// A new SqlDatabase is created on every call from the current ConnectionString, so
			// changing the property affects later calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCheckList_Get_List");
            
			IDataReader reader = null;
            
			TList<LineaCheckList> tmp = new TList<LineaCheckList>();
            
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// With a transaction manager, the command runs on its connection and transaction.
				// Without one, it runs on its own connection.
				if (transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even if Fill or an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return tmp;
		}

		#endregion GetAll

		#region Delete
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		///	Deletes the <see cref="LineaCheckList"/> object.
		///</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="key">The <see cref="LineaCheckList"/> object to Delete.</param>
		///<returns>Returns true if operation is successful.</returns>		
		public override bool Delete(TransactionManager transactionManager, LineaCheckListKey key)
		{
			// Only the key's IdLineaCheckList is used to delete the row.
			return Delete(transactionManager, key.IdLineaCheckList);
		}
		
		/// <summary>
		///		Deletes a row from the LineaCheckList_Delete stored procedure.
		/// </summary>
		/// <param name="_idLineaCheckList"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idLineaCheckList)
		{
			return Delete(null, _idLineaCheckList);
		}
		
		/// <summary>
		///		Deletes a row from the LineaCheckList_Delete stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> for Transaction support. Can be null for no Transaction.</param>
		/// <param name="_idLineaCheckList"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaCheckList)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCheckList_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaCheckList", DbType.Int64, _idLineaCheckList);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
            int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means no row had that key, and the method returns false.
			if (results == 0)
			{
				return false;
			}
				

			commandWrapper = null;
			
			// Any nonzero count of affected rows gives true.
			return Convert.ToBoolean(results);
			
		}
		#endregion Delete

		#region Get
		
		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="key">The unique identifier of the row to retrieve.</param>
		///<returns>Returns an instance of the Entity class.</returns>
		public override LineaCheckList Get(TransactionManager transactionManager, LineaCheckListKey key)
		{
			return GetByIdLineaCheckList(transactionManager, key.IdLineaCheckList);
		}
		

		#endregion Get
		
		#region GetByIdCheckList
		
		/// <summary>
		///		Selects a collection of LineaCheckList objects as an TList&lt;LineaCheckList&gt; class.
		/// </summary>
		/// <returns>A collection of <see cref="LineaCheckList"/> objects.</returns>
		public TList<LineaCheckList> GetByIdCheckList(TransactionManager transactionManager, System.Int64 _idCheckList)
		{

			IDataReader reader = null;
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCheckList_GetByIdCheckList");
			TList<LineaCheckList> tmp = new TList<LineaCheckList>();
			
			// Returns every line of the given checklist. The list is empty when there are none.
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, _idCheckList);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCheckList", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCheckList", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
			
		}
		#endregion
		
		#region GetByIdLineaCheckList
		
		///<summary>
		///	This method wrap the 'LineaCheckList_GetByIdLineaCheckList' stored procedure. <br/>
		///	This method is generated by the database programming assistance tool.
		///</summary>
		///<returns>An instance of the LineaCheckList class.</returns>
		public Obvobex.Altrix.Model.LineaCheckList GetByIdLineaCheckList(TransactionManager transactionManager, System.Int64 _idLineaCheckList)
		{

			IDataReader reader = null;
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCheckList_GetByIdLineaCheckList");
			TList<LineaCheckList> tmp = new TList<LineaCheckList>();
			
			database.AddInParameter(commandWrapper, "@IdLineaCheckList", DbType.Int64, _idLineaCheckList);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaCheckList", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaCheckList", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			LineaCheckList returnValue;

			// Exactly one row gives the entity, and zero rows gives null. More than one row means
			// the key was not unique, and a DataException is thrown.
			if (tmp.Count == 1)
			{
				returnValue = tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}

			return returnValue;						
		}
		
		#endregion GetByIdLineaCheckList
		
		#region Fill
		
		/// <summary>
		///		Fills a TList&lt;LineaCheckList&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">a Open <see cref="IDataReader"/>.</param>
		/// <returns>A <see cref="TList&lt;LineaCheckList&gt;"/></returns>
		public static TList<LineaCheckList> Fill(IDataReader reader, TList<LineaCheckList> rows)
		{
			// Custom fields are looked up once per call rather than once per row. When there are
			// none, only the eight fixed columns are read.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaCheckList));
			
			// List change events are turned off while rows are added and turned on again after the
			// loop, so listeners are not notified once for every row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{					
				LineaCheckList c = new LineaCheckList();
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the result set must return them in this order:
				// IdCheckList, IdLineaCheckList, ItemCheckList, ItemChecked, Conforme,
				// FechaRecepcion, FechaConformidad, DescripcionItem. The first five are cast
				// directly, so a database null in any of them throws InvalidCastException.
				c.IdCheckList = (System.Int64)reader[0];
				c.IdLineaCheckList = (System.Int64)reader[1];
				c.ItemCheckList = (System.String)reader[2];
				c.ItemChecked = (System.Boolean)reader[3];
				c.Conforme = (System.Boolean)reader[4];
				c.FechaRecepcion = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
				c.FechaConformidad = (reader.IsDBNull(6))?null:(System.DateTime?)reader[6];
				c.DescripcionItem = (reader.IsDBNull(7))?null:(System.String)reader[7];
				if (customs != null)
				{
					foreach(LineaTabla field in customs) 
					{
						// Custom fields are read by column name, so each one must also be present
						// in the result set. GetOrdinal throws if the column is missing.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges marks the loaded row as unchanged, so a later save does not treat
				// it as new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region RefreshEntity		
		
		/// <summary>
		/// Refreshes the <see cref="LineaCheckList"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>
		/// Refreshes the <see cref="LineaCheckList"/> object from the <see cref="IDataReader"/>.
		/// </remarks>
		public static void RefreshEntity(IDataReader reader, LineaCheckList entity)
		{
			// When the reader has no row, the entity is left unchanged. Only the first row is
			// read.
			if (!reader.Read()) return;
			
			entity.IdCheckList = (System.Int64)reader[0];
			entity.IdLineaCheckList = (System.Int64)reader[1];
			entity.ItemCheckList = (System.String)reader[2];
			entity.ItemChecked = (System.Boolean)reader[3];
			entity.Conforme = (System.Boolean)reader[4];
			entity.FechaRecepcion = (reader.IsDBNull(5))?null:(System.DateTime?)reader[5];
			entity.FechaConformidad = (reader.IsDBNull(6))?null:(System.DateTime?)reader[6];
			entity.DescripcionItem = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="LineaCheckList"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <remarks>
		/// Refreshes the <see cref="LineaCheckList"/> object from the <see cref="DataSet"/>.
		/// </remarks>
		public static void RefreshEntity(DataSet dataSet, LineaCheckList entity)
		{
			// Only the first row of the first table is used. An empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			//	IdCheckList
			entity.IdCheckList = (System.Int64)dataRow["IdCheckList"];
				
			//	IdLineaCheckList
			entity.IdLineaCheckList = (System.Int64)dataRow["IdLineaCheckList"];
				
			//	ItemCheckList
			entity.ItemCheckList = (System.String)dataRow["ItemCheckList"];
				
			//	ItemChecked
			entity.ItemChecked = (System.Boolean)dataRow["ItemChecked"];
				
			//	Conforme
			entity.Conforme = (System.Boolean)dataRow["Conforme"];
				
			//	FechaRecepcion
			
				entity.FechaRecepcion = Convert.IsDBNull(dataRow["FechaRecepcion"]) ? (DateTime?)null : (System.DateTime?)dataRow["FechaRecepcion"];
				
			//	FechaConformidad
			
				entity.FechaConformidad = Convert.IsDBNull(dataRow["FechaConformidad"]) ? (DateTime?)null : (System.DateTime?)dataRow["FechaConformidad"];
				
			//	DescripcionItem
			
				entity.DescripcionItem = Convert.IsDBNull(dataRow["DescripcionItem"]) ? (string)null : (System.String)dataRow["DescripcionItem"];
				
			// AcceptChanges marks the refreshed values as the entity's unchanged state.
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad

		/// <summary>
		///  Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		///  property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="LineaCheckList"/> object that is to be Deep Loaded.</param>
		/// <param name="deep">Use boolean flag to get full <see cref="DeepLoad"/> of child property if true; otherwise retrieve only properties specified in the method. The child/property is loaded one level deeper only.</param>
		/// <param name="deepLoadType">Type <see cref="DeepLoadType"/> used in this method to decide which property to deep load.</param>
		/// <param name="childTypes">Type Array <see cref="System.Type[]"/> that allows you to specify which property to deep load using the <see cref="Type"/> array.</param>
		/// <param name="innerList">A collection of already loaded items to prevent round trips.</param>
		public override void DeepLoad(TransactionManager transactionManager, LineaCheckList entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region CheckList Source

			// The parent is fetched only when this relationship is allowed for the current
			// deep-load settings and the parent is not already set, so an attached parent is never
			// replaced. It is looked up by the entity's IdCheckList value.
			if (CanDeepLoad(entity, "CheckList|IdCheckListSource", deepLoadType, innerList) && entity.IdCheckListSource == null)
			{
				entity.IdCheckListSource = DataRepository.CheckListProvider.GetByIdCheckList(transactionManager, entity.IdCheckList);
				if (deep && entity.IdCheckListSource != null)
				{
					// SkipChildren is set only around the parent's own deep load, so that load
					// does not load the parent's child collections. It is reset right after so
					// later loads in the same session behave normally.
					innerList.SkipChildren = true;
					DataRepository.CheckListProvider.DeepLoad(transactionManager, entity.IdCheckListSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion CheckListSource
		}

		#endregion
		#region Find

		#region Find by DynamicSelect
		
		/// <summary>
		///	Finds rows in the DataSource and fills a collection.
		/// </summary>
		/// <param name="transactionManager">Transaction Manager</param>
		/// <param name="parameters">Query parameters</param>
		/// <param name="orderBy">an SQL ORDER BY clause (without the ORDER BY keyword) that indicates how the results should be ordered</param>
		/// <returns>Returns a typed collection of LineaCheckList objects.</returns>
		public override TList<LineaCheckList> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{			
			SqlFilterParameterCollection whereCollection = null;
				
			// A null parameters argument becomes an empty collection, so the query runs with no
			// filter.
			if (parameters == null)
			{
				whereCollection = new SqlFilterParameterCollection();
			}
			else
			{
				whereCollection = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, 
				"LineaCheckList_Find_Dynamic", typeof(LineaCheckListColumn), whereCollection, orderBy);

			// Each filter parameter is added under the name the dynamic command was built with,
			// one for each entry in the collection.
			for (int counter = 0; counter < whereCollection.Count; counter++)
			{
				SqlFilterParameter item = whereCollection[counter];
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}
			
			TList<LineaCheckList> tmp = new TList<LineaCheckList>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk inserts all the rows in the specified typed collection into a database table. 
		/// The column mapping should be based on the property order of the rows being inserted.</summary>
		/// <param name="transactionManager">Transaction Manager</param>
		/// <param name="entities">A collection of LineaCheckList entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaCheckList> entities)
		{			
			SqlBulkCopy bulkCopy = null;
			// The existing connection and transaction are used only when the manager is open.
			// Otherwise a separate connection is opened from the connection string and the copy
			// runs outside the caller's transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce the table's constraints during the
				// bulk copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// configure bulk copy
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaCheckList";
			// FIELDS must equal the number of columns below. Each values array is filled by
			// position in the same order as cols.
			const int FIELDS = 8;

			DataTable table = new DataTable();
			DataColumn[] cols = new DataColumn[] {
				new DataColumn("IdCheckList", System.Type.GetType("System.Int64")),
				new DataColumn("IdLineaCheckList", System.Type.GetType("System.Int64")),
				new DataColumn("ItemCheckList", System.Type.GetType("System.String")),
				new DataColumn("ItemChecked", System.Type.GetType("System.Boolean")),
				new DataColumn("Conforme", System.Type.GetType("System.Boolean")),
				new DataColumn("FechaRecepcion", System.Type.GetType("System.DateTime")),
				new DataColumn("FechaConformidad", System.Type.GetType("System.DateTime")),
				new DataColumn("DescripcionItem", System.Type.GetType("System.String"))};

			// The first five columns are required and the three optional ones accept nulls,
			// matching the nullable handling in Fill.
			cols[0].AllowDBNull = false;
			cols[1].AllowDBNull = false;
			cols[2].AllowDBNull = false;
			cols[3].AllowDBNull = false;
			cols[4].AllowDBNull = false;
			cols[5].AllowDBNull = true;
			cols[6].AllowDBNull = true;
			cols[7].AllowDBNull = true;

			table.Columns.AddRange(cols);

			bulkCopy.ColumnMappings.Add("IdCheckList", "IdCheckList");
			bulkCopy.ColumnMappings.Add("IdLineaCheckList", "IdLineaCheckList");
			bulkCopy.ColumnMappings.Add("ItemCheckList", "ItemCheckList");
			bulkCopy.ColumnMappings.Add("ItemChecked", "ItemChecked");
			bulkCopy.ColumnMappings.Add("Conforme", "Conforme");
			bulkCopy.ColumnMappings.Add("FechaRecepcion", "FechaRecepcion");
			bulkCopy.ColumnMappings.Add("FechaConformidad", "FechaConformidad");
			bulkCopy.ColumnMappings.Add("DescripcionItem", "DescripcionItem");

			foreach (LineaCheckList entity in entities)
			{	
				// Only entities in the Added state are copied. Existing, modified and deleted
				// entities in the list are ignored, and an empty list still sends an empty table.
				if (entity.EntityState == EntityState.Added)
				{
					object[] values = new object[FIELDS];
					values[0] = entity.IdCheckList;
					// Unlike Insert, the entity's own IdLineaCheckList value is sent to the table.
					values[1] = entity.IdLineaCheckList;
					values[2] = entity.ItemCheckList;
					values[3] = entity.ItemChecked;
					values[4] = entity.Conforme;
					// Null dates are written as DBNull so the DataTable accepts them.
					values[5] = entity.FechaRecepcion.HasValue ? (object)entity.FechaRecepcion.Value : System.DBNull.Value;
					values[6] = entity.FechaConformidad.HasValue ? (object)entity.FechaConformidad.Value : System.DBNull.Value;
					values[7] = entity.DescripcionItem;
					table.Rows.Add(values);
				}
			}
			// Custom fields are not part of the bulk copy and are not written by it.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Entities are marked unchanged only after WriteToServer succeeds. If the copy throws,
			// they stay Added.
			foreach (LineaCheckList entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
			
		}

		#endregion
				
		#endregion Find

		#region Insert Methods
			
		/// <summary>
		///		Inserts a LineaCheckList object using a SqlCommand object
		/// </summary>		
		public override bool Insert(TransactionManager transactionManager, LineaCheckList entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCheckList_Insert");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, entity.IdCheckList);
			// IdLineaCheckList is an output parameter of 8 bytes, the size of an Int64. The stored
			// procedure supplies the new key, and any key already set on the entity is not sent.
			database.AddOutParameter(commandWrapper, "@IdLineaCheckList", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@ItemCheckList", DbType.String, entity.ItemCheckList);
			database.AddInParameter(commandWrapper, "@ItemChecked", DbType.Boolean, entity.ItemChecked);
			database.AddInParameter(commandWrapper, "@Conforme", DbType.Boolean, entity.Conforme);
			database.AddInParameter(commandWrapper, "@FechaRecepcion", DbType.DateTime, entity.FechaRecepcion.HasValue ? (object)entity.FechaRecepcion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaConformidad", DbType.DateTime, entity.FechaConformidad.HasValue ? (object)entity.FechaConformidad : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DescripcionItem", DbType.String, entity.DescripcionItem);
			
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaCheckList));
			if (customs != null)
			{
				foreach(LineaTabla field in customs) 
				{
					// Each custom field becomes a parameter named "@" followed by the field name,
					// so the insert procedure must declare a matching parameter for every custom
					// field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			// The generated key can be read only after the command has run. The cast to long
			// throws if the procedure leaves the output parameter null.
			object _IdLineaCheckList = (object)database.GetParameterValue(commandWrapper, "@IdLineaCheckList");
			entity.IdLineaCheckList = (long)_IdLineaCheckList;
			
			// AcceptChanges runs after the key is assigned, so the entity ends up unchanged and
			// holding its database key.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero count of affected rows gives true, and zero gives false.
			return (System.Convert.ToBoolean(results));
		}
			
		#endregion

		#region Update Methods

		/// <summary>
		///		Updates a LineaCheckList object using a SqlCommand Object
		/// </summary>		
		public override bool Update(TransactionManager transactionManager, LineaCheckList entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaCheckList_Update");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, entity.IdCheckList);
			database.AddInParameter(commandWrapper, "@IdLineaCheckList", DbType.Int64, entity.IdLineaCheckList);
			database.AddInParameter(commandWrapper, "@ItemCheckList", DbType.String, entity.ItemCheckList);
			database.AddInParameter(commandWrapper, "@ItemChecked", DbType.Boolean, entity.ItemChecked);
			database.AddInParameter(commandWrapper, "@Conforme", DbType.Boolean, entity.Conforme);
			database.AddInParameter(commandWrapper, "@FechaRecepcion", DbType.DateTime, entity.FechaRecepcion.HasValue ? (object)entity.FechaRecepcion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaConformidad", DbType.DateTime, entity.FechaConformidad.HasValue ? (object)entity.FechaConformidad : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DescripcionItem", DbType.String, entity.DescripcionItem);
			
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaCheckList));
			if (customs != null)
			{
				foreach(LineaTabla field in customs) 
				{
					// Custom fields follow the same "@" naming rule as in Insert, so the update
					// procedure must accept them too.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The entity is marked unchanged even when no row was affected. In that case the
			// result is false.
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		///	Save an instance of <see cref="LineaCheckList"/> along with its child collections 
		///	using the <see cref="DeepSaveType"/> criteria specified.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity"><see cref="LineaCheckList"/> instance</param>
		/// <param name="deepSaveType">Type <see cref="DeepSaveType"/> used in this method to decide which property to deep save.</param>
		/// <param name="childTypes">Type Array <see cref="System.Type[]"/> that allows you to specify which property to deep save using the <see cref="Type"/> array.</param>
		/// <param name="innerList">A collection of already deep saved items to prevent circular references.</param>
		/// <returns>True if deep save successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, LineaCheckList entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			#region CheckList Source

			// The parent checklist is saved before the line so that a newly inserted parent has
			// its key before the line is saved. That key is then copied into IdCheckList, keeping
			// the line pointing at the stored parent.
			if (CanDeepSave(entity, "CheckList|IdCheckListSource", deepSaveType, innerList) && entity.IdCheckListSource != null)
			{
				DataRepository.CheckListProvider.Save(transactionManager, entity.IdCheckListSource);
				entity.IdCheckList = entity.IdCheckListSource.IdCheckList;
			}
			#endregion CheckListSource
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Save Root Entity through Provider
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			return true;
		}
		#endregion
		
		#endregion Methods
	} // end class
	
	#region LineaCheckListFilterBuilder

	/// <summary>
	/// Represents a SQL SELECT statement to select records from LineaCheckList table.
	///</summary>
	[CLSCompliant(true)]
	public class LineaCheckListFilterBuilder : SqlFilterBuilder<LineaCheckListColumn>
	{	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the LineaCheckListFilterBuilder class.
		/// </summary>
		public LineaCheckListFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the LineaCheckListFilterBuilder class.
		/// </summary>
		public LineaCheckListFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the LineaCheckListFilterBuilder class.
		/// </summary>
		public LineaCheckListFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	
	#endregion LineaCheckListFilterBuilder
	
	#region LineaCheckListParameterBuilder
	
	/// <summary>
	/// Represents a SQL SELECT statement to select records from LineaCheckList table.
	///</summary>
	[CLSCompliant(true)]
	public class LineaCheckListParameterBuilder : ParameterizedSqlFilterBuilder<LineaCheckListColumn>
	{		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the LineaCheckListParameterBuilder class.
		/// </summary>
		public LineaCheckListParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the LineaCheckListParameterBuilder class.
		/// </summary>
		public LineaCheckListParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the LineaCheckListParameterBuilder class.
		/// </summary>
		public LineaCheckListParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	
	#endregion LineaCheckListParameterBuilder
} // end namespace
