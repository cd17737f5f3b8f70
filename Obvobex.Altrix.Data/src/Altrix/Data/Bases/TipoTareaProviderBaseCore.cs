using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoTareaProviderBaseCore"/> implementation.
	/// It exposes predefined Create, Read, Update and Delete methods that you can use to access the database as well as a dynamic Find method.
	///</summary>
	public class TipoTareaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoTarea, Obvobex.Altrix.Model.TipoTareaKey>
	{				
		#region Declarations
		private string _connectionString = null;
		#endregion
		
		#region Constructors

		///<summary>
		/// Creates a new <see cref="TipoTareaProviderBaseCore"/> instance.
		///</summary>
		public TipoTareaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
	
        ///<summary>
        /// Specify the ConnectionString parameter.
        ///</summary>
	    public string ConnectionString 
	    {
		    get {return _connectionString; }
		    set { _connectionString = value; }
	    }
		
	    #endregion
	    
        
	

		#region Source-based Select Methods

		///<summary>
		/// This method wrap the 'TipoTarea_Get_List' stored procedure.
		/// </summary>
		/// <returns>A <see cref="TList<TipoTarea>"/> instance.</returns>
		public override TList<TipoTarea> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTarea_Get_List");
			IDataReader reader = null;
			TList<TipoTarea> tmp = new TList<TipoTarea>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			
			return tmp;
		}

		#endregion Source-based Select Methods
		
		#region Source-based Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		///</remarks>
		/// <param name="key">An entity key of type TipoTareaKey.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		///<exception cref="System.Data.Common.DbException"/>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoTareaKey key)
		{
			// Key-based delete forwards to the int overload, so both paths run the same
			// TipoTarea_Delete procedure.
			return Delete(transactionManager, key.IdTipoTarea);
		}

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		/// Runs without a transaction; pass an open <see cref="TransactionManager"/> instance
		/// to the overload that accepts one to run inside a transaction.
		///</remarks>
		///<param name="_idTipoTarea"></param>
		///<returns>Returns true if operation suceeded.</returns>
		///<exception cref="System.Data.Common.DbException"/>
		public bool Delete(int _idTipoTarea)
		{
			// A null transaction manager makes the call run against its own connection.
			return Delete(null, _idTipoTarea);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		///</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idTipoTarea"></param>
		///<returns>Returns true if operation suceeded.</returns>
		///<exception cref="System.Data.Common.DbException"/>
		public bool Delete(TransactionManager transactionManager, int _idTipoTarea)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTarea_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoTarea", DbType.Int32, _idTipoTarea);
			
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
			
			// Zero affected rows returns false before commandWrapper is cleared; any positive
			// count converts to true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion Source-based Delete Methods		

		#region Source-based Get By Index Methods
		
		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		///<param name="transactionManager"></param>
		/// <param name="key">An entity key of type TipoTareaKey.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TipoTarea Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoTareaKey key)
		{
			return GetByIdTipoTarea(transactionManager, key.IdTipoTarea);
		}
		
		///<summary>
		/// Gets rows from the datasource based on the IX_TipoTarea index.
		///</summary>
		///<remarks>
		///</remarks>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="_idTipoTarea"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		///<exception cref="System.Data.Common.DbException"/>
		public TipoTarea GetByIdTipoTarea(TransactionManager transactionManager, int _idTipoTarea)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTarea_GetByIdTipoTarea");
			TList<TipoTarea> tmp = new TList<TipoTarea>();
			database.AddInParameter(commandWrapper, "@IdTipoTarea", DbType.Int32, _idTipoTarea);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTarea",tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTarea", tmp));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// The key lookup expects zero or one row: none gives null, more than one throws
			// DataException instead of picking one.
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
		#endregion Source-based Get By Index Methods
		
		#region Fill DataReader Methods
		
		///<summary>
		/// Fills a <see cref="TList`TipoTarea`"/> with the values from the reader.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object that contains entity properties.</param>
		/// <param name="rows">The collection we will insert the entity in.</param>
		/// <returns>Returns a typed collection of <c>TipoTarea</c> objects.</returns>
		public static TList<TipoTarea> Fill(IDataReader reader, TList<TipoTarea> rows)
		{
			// Custom fields are fetched once per call and applied to every row, so each returned
			// result set must carry a column named after each field's Campo; GetOrdinal throws if
			// one is absent.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoTarea));
			// List-changed notifications are turned off while rows are added and turned back on at
			// the end, so binders see no event per row; an exception inside the loop leaves them
			// off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				TipoTarea c = new TipoTarea();
				// Entity events are suppressed while the columns are copied, so populating from
				// the reader does not raise change notifications on the new instance.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal: the procedures must return IdTipoTarea, TipoTarea
				// and DescripcionTipoTarea as columns 0, 1 and 2 in that order.
				c.IdTipoTarea = (System.Int32)reader[0];
				// OriginalIdTipoTarea keeps the key as read, so a later Update can locate the row
				// by it even after IdTipoTarea is changed in memory.
				c.OriginalIdTipoTarea = c.IdTipoTarea;
				c.TipoTarea = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.DescripcionTipoTarea = (reader.IsDBNull(2))?null:(System.String)reader[2];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so Save does not treat
				// it as new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoTarea"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object that contains entity properties.</param>
		/// <param name="entity">The <see cref="TipoTarea"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TipoTarea entity)
		{
			// An empty reader leaves the entity untouched rather than clearing it.
			if (!reader.Read()) return;

			entity.IdTipoTarea = (System.Int32)reader[0];
			entity.OriginalIdTipoTarea = (System.Int32)reader["IdTipoTarea"];
			entity.TipoTarea = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.DescripcionTipoTarea = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="TipoTarea"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to use to refresh the entity.</param>
		/// <param name="entity">The <see cref="TipoTarea"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, TipoTarea entity)
		{
			// Only the first row of the first table is used; an empty table throws on Rows[0].
			DataRow row = dataSet.Tables[0].Rows[0];

			entity.IdTipoTarea = (System.Int32)row["IdTipoTarea"];
			entity.OriginalIdTipoTarea = (System.Int32)row["IdTipoTarea"];
			entity.TipoTarea = Convert.IsDBNull(row["TipoTarea"]) ? null : (System.String)row["TipoTarea"];
			entity.DescripcionTipoTarea = Convert.IsDBNull(row["DescripcionTipoTarea"]) ? null : (System.String)row["DescripcionTipoTarea"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the TipoTarea object.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="TipoTarea"/> object for which to load the child property collection.</param>
		/// <param name="deep">Boolean. True to deep load the child object(s).</param>		
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type List for Deep Loading</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoTarea entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) 
				return;
			
			// Child loads are queued here and run only after base.DeepLoad, so the parent's own
			// deep load finishes before any children are recursed into.
			Dictionary<String, KeyValuePair<Delegate, Object>> deepHandles = new Dictionary<String, KeyValuePair<Delegate, Object>>();
			// Each collection is loaded only when CanDeepLoad allows its type for this
			// deepLoadType and session, which keeps the same relation from being loaded again.
			if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList)) 
			{
				entity.OTMCollection = DataRepository.OTMProvider.GetByIdTipoTarea(transactionManager, entity.IdTipoTarea);

				// Recursion into children is queued only when deep is true and at least one child
				// was found; an empty collection adds no handle.
				if (deep && entity.OTMCollection.Count > 0)
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair<Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.OTM >) DataRepository.OTMProvider.DeepLoad,
						new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList)) 
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdTipoTarea(transactionManager, entity.IdTipoTarea);

				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, Object>((DeepLoadHandle< Obvobex.Altrix.Model.ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			
			// Call deep loaded method in base class
			base.DeepLoad(transactionManager, entity, deep, deepLoadType, childTypes, innerList);
			
			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<Delegate, Object> pair in deepHandles.Values)
				{
					// DynamicInvoke passes the stored argument array by position, so its order
					// must match the DeepLoad parameter list of the child provider.
					pair.Key.DynamicInvoke((object[]) pair.Value);
				}
			}
			deepHandles = null;
		}
		#endregion
		
		
		#region Find Methods

		///<summary>
		/// Returns rows from the DataSource that match the filter parameters, using the "TipoTarea_Find_Dynamic" stored procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="parameters">A collection of filter parameters.</param>
		///<param name="orderBy">Specifies the ordering of the rows that are being returned.</param>
		///<returns>Returns a typed collection of <c>TipoTarea</c> objects.</returns>
		public override TList<TipoTarea> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty filter, so Find with no filter returns
			// every row the dynamic procedure yields.
			SqlFilterParameterCollection filter = null;
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter and orderBy are passed when the command is built; the loop below then
			// binds each filter value as a parameter by name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTarea_Find_Dynamic", typeof(TipoTareaColumn), filter, orderBy);
			TList<TipoTarea> tmp = new TList<TipoTarea>();
			
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter parameter = filter[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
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
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return tmp;
		}

		#endregion Find Methods
		
		#region Bulk Insert

		/// <summary>
		/// This method is used when inserting large numbers of rows. It constructs a
		/// BulkInsert using SqlBulkCopy and a DataBase independent DataTable.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList&lt;TipoTarea&gt; to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoTarea> entities)
		{
			SqlBulkCopy copy = null;
			// An open transaction manager lends its connection and transaction to the bulk copy,
			// so the rows commit or roll back with the rest of that transaction; otherwise the
			// copy opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				copy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				copy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "TipoTarea";
			DataTable dataTable = new DataTable();
			
			DataColumn IdTipoTarea = dataTable.Columns.Add("IdTipoTarea", typeof(Int32));
			IdTipoTarea.AllowDBNull=false;
			
			DataColumn TipoTareaColumn = dataTable.Columns.Add("TipoTarea", typeof(System.String));
			TipoTareaColumn.AllowDBNull=true;

			DataColumn DescripcionTipoTareaColumn = dataTable.Columns.Add("DescripcionTipoTarea", typeof(System.String));
			DescripcionTipoTareaColumn.AllowDBNull=true;

			copy.ColumnMappings.Add("IdTipoTarea", "IdTipoTarea" );
			copy.ColumnMappings.Add("TipoTarea", "TipoTarea" );
			copy.ColumnMappings.Add("DescripcionTipoTarea", "DescripcionTipoTarea" );

			foreach (TipoTarea entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted or unchanged ones
				// in the same list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					// IdTipoTarea is written from the entity, so callers must assign keys before a
					// bulk copy; custom fields are not copied.
					row["IdTipoTarea"] = entity.IdTipoTarea;
					row["TipoTarea"] = entity.TipoTarea;
					row["DescripcionTipoTarea"] = entity.DescripcionTipoTarea;

					dataTable.Rows.Add(row);
				}
			}

			try
			{
				copy.WriteToServer(dataTable);
			}
			finally
			{
				copy.Close();
			}
			// Entities are marked unchanged only after WriteToServer returns, so a failed copy
			// leaves them in the Added state.
			foreach (TipoTarea entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoTarea = entity.IdTipoTarea;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a Obvobex.Altrix.Model.TipoTarea object into the datasource using a "TipoTarea_Insert" stored procedure. 
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Obvobex.Altrix.Model.TipoTarea object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoTarea entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTarea_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			database.AddInParameter(commandWrapper, "@IdTipoTarea", DbType.Int32, entity.IdTipoTarea);
			database.AddInParameter(commandWrapper, "@TipoTarea", DbType.String, entity.TipoTarea);
			database.AddInParameter(commandWrapper, "@DescripcionTipoTarea", DbType.String, entity.DescripcionTipoTarea);
			// Each custom field adds a parameter named "@" plus its Campo, so TipoTarea_Insert
			// must declare a matching parameter for every field.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoTarea));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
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
			
			// The original key is synced to the inserted key so a following Update targets the new
			// row.
			entity.OriginalIdTipoTarea = entity.IdTipoTarea;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Convert.ToBoolean turns any non-zero affected count into true; zero gives false.
			return Convert.ToBoolean(results);
		}
			
		#endregion
		
		#region Update Methods
		
		///<summary>
		/// Updates the Obvobex.Altrix.Model.TipoTarea object in the datasource using the "TipoTarea_Update" stored procedure. 
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entity">Obvobex.Altrix.Model.TipoTarea object to update.</param>
		///<remarks>Update: Ejecuta Update</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoTarea entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoTarea_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoTarea", DbType.Int32, entity.IdTipoTarea);
			// Both the new and the original key are sent, so the procedure can change the primary
			// key of the row found by the original one.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoTarea", DbType.Int32, entity.OriginalIdTipoTarea);
			database.AddInParameter(commandWrapper, "@TipoTarea", DbType.String, entity.TipoTarea);
			database.AddInParameter(commandWrapper, "@DescripcionTipoTarea", DbType.String, entity.DescripcionTipoTarea);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoTarea));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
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
			
			// Once the update runs, the new key becomes the original key, so a second Update finds
			// the row under its changed key.
			entity.OriginalIdTipoTarea = entity.IdTipoTarea;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Here AcceptChanges runs after OnDataRequested, so handlers of that event still see
			// the entity in its modified state; Insert does it in the reverse order.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the TipoTareaProvider object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="TipoTarea"/> instance</param>
		/// <param name="deepSaveType">Type of deep save method to use</param>
		/// <param name="childTypes">Type List for Deep Saving</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoTarea entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			if (entity == null)
				return false;
			
			// A live entity is saved before its children so that, for a new row, the key copied
			// into the children already exists; a deleted entity is saved last instead.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<String, KeyValuePair<Delegate, Object>> deepHandles = new Dictionary<String, KeyValuePair<Delegate, Object>>();
			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList))
			{
				// update fk from source item
				foreach(OTM child in entity.OTMCollection)
				{
					// A child that references a source TipoTarea object takes its key from that
					// object; otherwise it takes the key of this entity.
					if(child.IdTipoTareaSource != null)
					{
						child.IdTipoTarea = child.IdTipoTareaSource.IdTipoTarea;
					}
					else
					{
						child.IdTipoTarea = entity.IdTipoTarea;
					}			
				}
				
				// Queued even when the live list is empty, as long as it holds deleted items, so
				// removals still reach the database.
				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OTMCollection",
						new KeyValuePair<Delegate, Object>((DeepSaveHandle< Obvobex.Altrix.Model.OTM >) DataRepository.OTMProvider.DeepSave,
						new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }
						));
				}
			}

			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList))
			{
				// update fk from source item
				foreach(ParteOTM child in entity.ParteOTMCollection)
				{
					if(child.IdTipoTareaSource != null)
					{
						child.IdTipoTarea = child.IdTipoTareaSource.IdTipoTarea;
					}
					else
					{
						child.IdTipoTarea = entity.IdTipoTarea;
					}			
				}
				
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, Object>((DeepSaveHandle< Obvobex.Altrix.Model.ParteOTM >) DataRepository.ParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			
			// Call deep loaded method in base class
			base.DeepSave(transactionManager, entity, deepSaveType, childTypes, innerList);

			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<Delegate, Object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke((object[]) pair.Value);
				}
			}

			// Deletion of the parent waits until all children have been saved, so dependent rows
			// are removed or moved first.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);      
			
			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
	
	#region TipoTareaFilterBuilder

	/// <summary>
	/// Represents a filter to be applied to a query; derived from <see cref="SqlFilterBuilder`TipoTareaColumn`"/> class.
	/// </summary>
    [CLSCompliant(true)]
	public class TipoTareaFilterBuilder : SqlFilterBuilder<TipoTareaColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TipoTareaFilterBuilder class.
		/// </summary>
		public TipoTareaFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TipoTareaFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">ignore string case</param>
		public TipoTareaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the TipoTareaFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">ignore string case</param>
		/// <param name="useAnd">Uses "AND" expression operator</param>
		public TipoTareaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	#endregion
	
	#region TipoTareaParameterBuilder
	/// <summary>
	/// Represents a parameter to a stored procedure, whose value is part of an SQL statement; 
	/// derived from <see cref="ParameterizedSqlFilterBuilder`TipoTareaColumn`"/> class.
	/// </summary>
    [CLSCompliant(true)]
	public class TipoTareaParameterBuilder : ParameterizedSqlFilterBuilder<TipoTareaColumn>
	{
		/// <summary>
		/// Initializes a new instance of the TipoTareaParameterBuilder class.
		/// </summary>
		public TipoTareaParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the TipoTareaParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">ignore string case</param>
		public TipoTareaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the TipoTareaParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase">ignore string case</param>
		/// <param name="useAnd">Uses "AND" expression operator</param>
		public TipoTareaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	#endregion
} // end namespace
