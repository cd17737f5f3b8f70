using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TipoPlanProviderBase"/> implementation.
	/// It exposes predefined (overridable) find methods based on table indexes.
	///</summary>		
	public class TipoPlanProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoPlan, Obvobex.Altrix.Model.TipoPlanKey>
	{		

		#region Constructors
	
		/// <summary>
		/// initialize the class
		/// </summary>
		/// <param name="connectionString">Connection string</param>
		public TipoPlanProviderBaseCore(string connectionString)
        {
			// The provider keeps only the connection string; every call opens its own SqlDatabase
			// from it unless a transaction manager supplies the connection.
			_connectionString = connectionString;
		}
		
		#endregion Constructors
		
		#region Properties
		
		private string _connectionString;

		/// <summary>
		/// Initialize the provider using a custom connection string instead of the default used
		/// for compiling the <see cref="DataRepository"/> class.
		/// </summary>
		public string ConnectionString 
		{ 
			// Changing this takes effect on the next call, since each method reads the field when
			// it builds its database object.
			get { return _connectionString; }
			set{ _connectionString = value; } 
		}
		#endregion
		
		#region Get - Find Methods
		#region Get ByIdTipoPlan Methods

		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TList&lt;TipoPlan&gt;"/> instance
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;TipoPlan&gt;"/> instance</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPlan> GetAll(TransactionManager transactionManager)
		{
			// Create the Database object, using the connection string
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			// Create a SqlCommand that calls a stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPlan_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPlan> tmpColl = new Obvobex.Altrix.Model.TList<TipoPlan>();
			
			try
			{
				// The requesting event fires before execution with the still-empty collection, so
				// handlers can inspect or alter the command first.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpColl));
		
				// With a transaction manager the reader runs on its connection and transaction;
				// without one it runs on a fresh connection from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmpColl);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpColl));
			}
			finally
			{
				// Closing in finally releases the connection even when Fill or an event handler
				// throws.
				if (reader != null){ reader.Close();}
				commandWrapper = null;
			}
			
			return tmpColl;
		}
		
		#endregion
		#endregion

		#region Delete Methods
		#region DeleteByIdTipoPlan

		/// <summary>
		///	Deletes a row from useradm.[TipoPlan] using both unique indexes
		/// All the row's children must be removed first.
		/// </summary>	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>		
		/// <param name="key">Key to be deleted</param>
		public override bool Delete(TransactionManager transactionManager, TipoPlanKey key)
		{
			return Delete(transactionManager, key.IdTipoPlan);
		}

		/// <summary>
		///	Deletes a row from useradm.[TipoPlan] using both unique indexes
		/// All the row's children must be removed first.
		/// </summary>
		/// <remarks>Delete Methods</remarks>
		public bool Delete(Int32 _idTipoPlan)
		{
			return Delete(null, _idTipoPlan);
		}
        #endregion
		
		#region DeleteByIdTipoPlan
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// All the row's children must be removed first.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance</param>
		/// <remarks>Delete Methods</remarks>
		public bool Delete(TransactionManager transactionManager, Int32 _idTipoPlan)
		{
			// Create the database object
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand that calls a stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPlan_Delete");
			// The stored procedure receives only the id, so a TipoPlanKey is reduced to IdTipoPlan
			// before this point.
			database.AddInParameter(commandWrapper, "@IdTipoPlan", System.Data.DbType.Int32, _idTipoPlan);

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
			
			// Zero affected rows means no row had this id, and false is returned without an
			// exception.
			if (results == 0) 
			{
				return false;
			}

			commandWrapper = null;
			
			// Any nonzero row count converts to true.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		#endregion

		#region Get By Foreign Key Functions
		#endregion

		#region Get By Index Functions
		/// <summary>
		/// 	Gets a row from the useradm.[TipoPlan] table using the 'UK_TipoPlan' unique index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key"><see cref="TipoPlanKey"/> key</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.TipoPlan Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPlanKey key)
		{
			// The key carries only IdTipoPlan, so this is the same lookup as GetByIdTipoPlan.
			return GetByIdTipoPlan(transactionManager, key.IdTipoPlan);
		}
		
		/// <summary>
		/// 	Gets rows from the useradm.[TipoPlan] table using the 'UK_TipoPlan' unique index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <remarks>Get By Index functions</remarks>
		public Obvobex.Altrix.Model.TipoPlan GetByIdTipoPlan(TransactionManager transactionManager, Int32 _idTipoPlan)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPlan_GetByIdTipoPlan");

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPlan> tmpColl = new Obvobex.Altrix.Model.TList<TipoPlan>();

			database.AddInParameter(commandWrapper, "@IdTipoPlan", System.Data.DbType.Int32, _idTipoPlan);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoPlan", tmpColl));
			IDataReader reader = null;
			
			try
			{
				if ( transactionManager != null )
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmpColl);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoPlan", tmpColl));
			}
			finally
			{
				if (reader != null){reader.Close();}
				commandWrapper = null;
			}
			
			// The id lookup is expected to yield at most one row: one row returns the entity, none
			// returns null, and more than one throws.
			if (tmpColl.Count == 1)
			{
				return tmpColl[0];
			}
			else if (tmpColl.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#region Fill method
		/// <summary>
		/// Fill a TList&lt;TipoPlan&gt; From a DataReader
		/// </summary>
		/// <param name="reader">a DataReader object</param>
		/// <param name="rows">the collection to fill</param>
		/// <returns>A TList&lt;TipoPlan&gt;</returns>
		public static TList<TipoPlan> Fill(IDataReader reader, TList<TipoPlan> rows)
		{
			// Custom fields are read once per fill, not per row; when null, only the three fixed
			// columns are loaded.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoPlan));

			// List change events are held off during the load so listeners see one refreshed list
			// instead of one event per row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				TipoPlan c = new TipoPlan();
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 is IdTipoPlan, 1 is TipoPlan, 2 is Descripcion,
				// so the procedure's result set must keep that order.
				c.IdTipoPlan = (System.Int32)reader[0];
				// The original id is recorded so a later Update can find the row even if
				// IdTipoPlan is changed.
				c.OriginalIdTipoPlan = c.IdTipoPlan;
				// TipoPlan is cast without a null check, so a NULL in column 1 throws
				// InvalidCastException.
				c.TipoPlan = (System.String)reader[1];
				c.Descripcion = (reader.IsDBNull(2))?null:(System.String)reader[2];
			
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla lt in customFields)
					{
						// Each custom field is looked up by name, so the result set must contain a
						// column named after every Campo or GetOrdinal throws.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				
				// Accepting changes marks the freshly read entity as unchanged rather than added
				// or modified.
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
        /// Refreshes the <see cref="TipoPlan"/> object from an open SqlDataReader.
        /// </summary>
        /// <param name="reader">SqlDataReader to load the data from.</param>
        /// <param name="entity">TipoPlan object to refresh.</param>
        public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoPlan entity)
		{
			// An empty reader leaves the entity untouched and returns silently.
			if (!reader.Read()) return;
						
			entity.IdTipoPlan = (System.Int32)reader[0];
			// The original id is read by name here while the others are read by position; both
			// refer to the IdTipoPlan column.
			entity.OriginalIdTipoPlan = (System.Int32)reader[@"IdTipoPlan"];
			entity.TipoPlan = (System.String)reader[1];
			entity.Descripcion = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.AcceptChanges();
		}
        #endregion

        #region RefreshEntity
        
        /// <summary>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.TipoPlan"/> object from the <see cref="DataSet"/>.
        /// </summary>
        /// <param name="dataSet"><see cref="DataSet"/> instance The dataset to load the data from.</param>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoPlan"/> object to refresh.</param>
        public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoPlan entity)
		{
			// Only the first row of the first table is used; an empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoPlan = (System.Int32)dataRow["IdTipoPlan"];
			entity.OriginalIdTipoPlan = (System.Int32)dataRow["IdTipoPlan"];
			entity.TipoPlan = (System.String)dataRow["TipoPlan"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			entity.AcceptChanges();
		}
        #endregion

        #region DeepLoad

        /// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance</param>
		/// <param name="entity"><see cref="TipoPlan"/> instance.</param>
		/// <param name="deep">Boolean. True : recursive deep save (height). False : One Level deep save (depth).</param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/> Enumeration to Include/Exclude object graph loading.
		/// <para>When using <c>DeepLoadType.IncludeChildren</c>, only specified <c>childTypes</c> are included</para>
		/// <para>When using <c>DeepLoadType.ExcludeChildren</c>, all properties are included, except specified <c>childTypes</c></para>
		///		</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types to Load.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPlan entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass optional references without checking.
			if (entity == null)
				return;
			
			#region List<Plan>
			// Load children recursively
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			// Deep load property 'TList`1'
			if (CanDeepLoad(entity, "List<Plan>|PlanCollection", deepLoadType, innerList))
			{
				// Children are loaded by this entity's current IdTipoPlan and replace any
				// collection already on the entity.
				entity.PlanCollection = DataRepository.PlanProvider.GetByIdTipoPlan(transactionManager, entity.IdTipoPlan);
				// Recursion happens only when deep is true and at least one child was found.
				if (deep && entity.PlanCollection.Count > 0)
				{
					deepHandles.Add("PlanCollection",new KeyValuePair<Delegate, object>((DeepLoadHandle<Plan>) DataRepository.PlanProvider.DeepLoad, new object[] { transactionManager, entity.PlanCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
						
			// Run the collected deep load operations.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child deep loads run after this entity's own properties are set, so each child
				// sees a loaded parent.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}		
		#endregion 
    
		#region Find

		/// <summary>
		/// 	Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> object. Can be null or Empty.</param> 
		/// <param name="orderBy">Hashtable object containing each column's name and order direction information</param> 
		/// <returns>An <see cref="Obvobex.Altrix.Model.TList`1"/> of <see cref="Obvobex.Altrix.Model.TipoPlan"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPlan> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection searches with no parameters.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				// The cast requires the filter to yield a SqlFilterParameterCollection; any other
				// type throws InvalidCastException.
				sqlParams = (SqlFilterParameterCollection) parameters.GetParameters();
			}

			// Create the database object
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a SqlCommand that calls a stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPlan_Find_Dynamic", typeof(Obvobex.Altrix.Model.TipoPlanColumn), sqlParams, orderBy);
			
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				// Every filter value becomes a bound parameter, so values never enter the command
				// text.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPlan> tmpColl = new Obvobex.Altrix.Model.TList<TipoPlan>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpColl));
			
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

				Fill(reader, tmpColl);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpColl));
			}
			finally
			{
				if (reader != null){ reader.Close();}
				commandWrapper = null;
			}

			return tmpColl;
		}
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk inserts a list of new entities.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>		
		/// <param name="entities">List of <see cref="TipoPlan"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoPlan> entities)
		{
			#region bulk insert with SqlBulkCopy
			
			SqlBulkCopy bulkCopy = null;
			// Bulk copy joins the caller's connection and transaction only when the manager is
			// open; otherwise it opens its own connection and commits independently.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server validate table constraints for the copied
				// rows, which bulk copy skips by default.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
					
			// The timeout is in seconds, so 360 allows six minutes for the copy.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination name carries no schema prefix, so it resolves against the
			// connection's default schema.
			bulkCopy.DestinationTableName = "TipoPlan";
			
			DataTable table = new DataTable();
			
			DataColumn IdTipoPlanColumn = table.Columns.Add("IdTipoPlan", typeof(System.Int32));
			IdTipoPlanColumn.AllowDBNull = false;
			
			DataColumn TipoPlanColumn = table.Columns.Add("TipoPlan", typeof(System.String));
			TipoPlanColumn.AllowDBNull = false;
			
			DataColumn DescripcionColumn = table.Columns.Add("Descripcion", typeof(System.String));
			DescripcionColumn.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdTipoPlan", "IdTipoPlan");
			bulkCopy.ColumnMappings.Add("TipoPlan", "TipoPlan");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");

			
			foreach (Obvobex.Altrix.Model.TipoPlan entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// ones are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					Obvobex.Altrix.Model.TipoPlan tmp = entity;
					DataRow row = table.NewRow();
					row["IdTipoPlan"] = tmp.IdTipoPlan;
			
					
					row["TipoPlan"] = tmp.TipoPlan;
			
					// A null Descripcion is accepted here because the column allows DBNull.
					row["Descripcion"] = tmp.Descripcion;
			
					table.Rows.Add(row);
				}
			}
			
			// If this throws, the loop below never runs and the entities stay in the Added state.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (Obvobex.Altrix.Model.TipoPlan entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Only entities that were copied are marked unchanged, matching the filter
					// used when the rows were built.
					entity.OriginalIdTipoPlan = entity.IdTipoPlan;
					entity.AcceptChanges();
				}
			}
				
			#endregion
		}
		#endregion	
		
		#region Insert

		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.TipoPlan"/> object into the database.
		/// </summary>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.TipoPlan"/> object.</param>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>True if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPlan entity)
		{
			int results = 0;
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPlan_Insert");
			 
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The id is passed in, not generated by the database, so the caller must set a unique
			// IdTipoPlan before inserting.
			database.AddInParameter(commandWrapper, "@IdTipoPlan", System.Data.DbType.Int32, entity.IdTipoPlan);
			
			database.AddInParameter(commandWrapper, "@TipoPlan", System.Data.DbType.String, entity.TipoPlan);
			
			database.AddInParameter(commandWrapper, "@Descripcion", System.Data.DbType.String, entity.Descripcion);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoPlan));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lt in customFields)
				{
					// Each custom field becomes a parameter named after its Campo, so the
					// procedure must declare a matching parameter for every field.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After insert the current id becomes the original one, which Update later uses to
			// locate the row.
			entity.OriginalIdTipoPlan = entity.IdTipoPlan;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The result is true only if the procedure reports at least one affected row; the
			// entity is accepted regardless.
			return System.Convert.ToBoolean(results);
		}		
		
		#endregion
		
		#region Update

		/// <summary>
		/// 	Updates an existing row in the useradm.[TipoPlan] table.
		/// </summary>
        /// <param name="entity"><see cref="TipoPlan"/> object</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPlan entity)
		{
			int results = 0;
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoPlan_Update");			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdTipoPlan", System.Data.DbType.Int32, entity.IdTipoPlan);
			// Both ids are sent so the procedure can locate the row by its old id while the key
			// itself changes.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoPlan", System.Data.DbType.Int32, entity.OriginalIdTipoPlan);
			database.AddInParameter(commandWrapper, "@TipoPlan", System.Data.DbType.String, entity.TipoPlan);
			database.AddInParameter(commandWrapper, "@Descripcion", System.Data.DbType.String, entity.Descripcion);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoPlan));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
				}
			}
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The new id becomes the original only after the update, so a second update finds the
			// row under its new key.
			entity.OriginalIdTipoPlan = entity.IdTipoPlan;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Changes are accepted even when no row was affected, so a failed update leaves the
			// entity looking unchanged.
			entity.AcceptChanges();

			return System.Convert.ToBoolean(results);
		}
		
		#endregion
        
        #region DeepSave

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object using the <see cref="DeepSaveType"/> Enum. 
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance</param>
		/// <param name="entity"><see cref="TipoPlan"/> instance.</param>
		/// <param name="deepSaveType">
		/// <see cref="DeepSaveType"/> Enumeration to Include/Exclude object graph save.
		/// <para>When using <c>DeepSaveType.IncludeChildren</c>, only specified <c>childTypes</c> are included</para>
		/// <para>When using <c>DeepSaveType.ExcludeChildren</c>, all properties are included, except specified <c>childTypes</c></para>
		///		</param>
		/// <param name="childTypes"><see cref="Type"/> array of child types to Save.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoPlan entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{		
			if (entity == null)
				return false;
			
			// A live parent is saved before its children so they can take its id; a deleted one is
			// saved after them.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
					
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region List<Plan>
			if (CanDeepSave(entity.PlanCollection, "List<Plan>|PlanCollection", deepSaveType, innerList))
			{
				foreach (Plan child in entity.PlanCollection)
				{
					// A child attached to another parent object takes that parent's id; otherwise
					// it takes this entity's id.
					if(child.IdTipoPlanSource != null)
					{
						child.IdTipoPlan = child.IdTipoPlanSource.IdTipoPlan;
					}
					else
					{
						child.IdTipoPlan = entity.IdTipoPlan;
					}

				}
				// The child save also runs when only deleted items remain, so removals reach the
				// database.
				if (entity.PlanCollection.Count > 0 || entity.PlanCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PlanCollection",  
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Plan>) DataRepository.PlanProvider.DeepSave,
					new object[] { transactionManager, entity.PlanCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Run the collected deep save operations.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Deleting the parent last means its children are removed first, as the delete
			// procedure requires.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			deepHandles = null;
			
			return true;
		}
		#endregion
	}
	
	#region TipoPlanFilterBuilder

	///<summary>
	///Strongly-typed collection for the <see cref="TipoPlanFilter"/> class.
	///</summary>
	[CLSCompliant(true)]
	public class TipoPlanFilterBuilder : SqlFilterBuilder<TipoPlanColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPlanFilterBuilder"/> class.
		/// </summary>
		public TipoPlanFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPlanFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">(True) if should ignore case for string matches.</param>
		public TipoPlanFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPlanFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">(True) if should ignore case for text matches.</param>
		/// <param name="useAnd">(True) to use AND operator, else (False) for OR.</param>
		public TipoPlanFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}		
	
	#endregion

	#region TipoPlanParameterBuilder

	///<summary>
	///Strongly-typed collection for the <see cref="TipoPlanParameter"/> class.
	///</summary>
	[CLSCompliant(true)]
	public class TipoPlanParameterBuilder : ParameterizedSqlFilterBuilder<TipoPlanColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPlanParameterBuilder"/> class.
		/// </summary>
		public TipoPlanParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPlanParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">(True) if should ignore case for text matches.</param>
		public TipoPlanParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoPlanParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">(True) if should ignore case for text matches.</param>
		/// <param name="useAnd">(True) to use AND operator, else (False) for OR.</param>
		public TipoPlanParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}		
	
	#endregion
}
