using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoActivoProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the TipoActivo table in a database.
	/// </summary>
	public class TipoActivoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoActivo, Obvobex.Altrix.Model.TipoActivoKey>
	{
		private string _connectionString = null;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoActivoProviderBaseCore"/> class.
		/// </summary>
		public TipoActivoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
			
		
		
		#region Properties
			public string ConnectionString
			{
				get { return _connectionString; }
				set { _connectionString = value; }
			}
		#endregion Properties
		
		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///	Deletes a row from the TipoActivo table.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoActivoKey key)
		{
			// The composite key maps to its single column, so both Delete overloads end in the
			// same stored procedure.
			return Delete(transactionManager, key.IdTipoActivo);
		}

		/// <summary>
		///	Deletes a row from the TipoActivo table.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idTipoActivo)
		{
			// A null transaction manager makes the delete run outside any transaction.
			return Delete(null, _idTipoActivo);
		}
		
		/// <summary>
		///	Deletes a row from the TipoActivo table.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idTipoActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoActivo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoActivo", DbType.Int32, _idTipoActivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// With a transaction manager, the command joins its transaction. Otherwise it runs on
			// its own connection built from _connectionString.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));			

			// A nonzero affected-row count means the row was deleted. Zero, meaning no row had
			// that key, returns false.
			if(System.Convert.ToBoolean(results))
			{
				return true;
			}
			commandWrapper = null;			
			return false;
		}
		

		#endregion Delete Methods
		
		#region Get By Foreign Key Functions				
		#region GetAll
		
		/// <summary>
		/// Gets all rows from the TipoActivo table.
		/// </summary>
		/// <returns>A TList&lt;TipoActivo&gt; containing all the TipoActivo objects from the database.</returns>
		
		public override TList<Obvobex.Altrix.Model.TipoActivo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoActivo_Get_List");
			
			IDataReader reader = null;
			
			TList<Obvobex.Altrix.Model.TipoActivo> entityList = new TList<Obvobex.Altrix.Model.TipoActivo>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				if (null != reader)
					reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		
		#endregion
		
		#region Get
		
		/// <summary>
		///	Gets a row from the TipoActivo table by its primary key.
		/// </summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.TipoActivo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoActivoKey key)
		{
			return GetByIdTipoActivo(transactionManager, key.IdTipoActivo);
		}
		
		#endregion

		#region GetByIdTipoActivo
		
		/// <summary>
		///	Gets rows from the datasource based on the IX_TipoActivo index.
		/// </summary>
		/// <param name="_idTipoActivo"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.TipoActivo GetByIdTipoActivo(TransactionManager transactionManager, int _idTipoActivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoActivo_GetByIdTipoActivo");
			
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.TipoActivo> entityList = new TList<Obvobex.Altrix.Model.TipoActivo>();

			database.AddInParameter(commandWrapper, "@IdTipoActivo", DbType.Int32, _idTipoActivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoActivo", entityList));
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
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoActivo", entityList));
			}
			finally
			{
				if (null != reader)
					reader.Close();
				commandWrapper = null;
			}			
			
			// One match returns the entity and none returns null. More than one means the key was
			// not unique, so a DataException is thrown rather than an arbitrary row being picked.
			if(entityList.Count == 1)
			{
				return entityList[0];
			}
			else if(entityList.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}

		

		#endregion GetByIdTipoActivo
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;TipoActivo&gt; from a SqlDataReader.
		/// </summary>
		/// <param name="reader">A SqlDataReader to get the data from.</param>
		/// <param name="rows">The list to fill.</param>
		/// <remarks>
		/// This method is useful if you need to call a Stored Procedure from the derived TipoActivoProviderBase class but need
		/// to access more information about the command being executed.
		/// </remarks>
		public static TList<Obvobex.Altrix.Model.TipoActivo> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.TipoActivo> rows)
		{
			// Custom field definitions are read once per call and applied to every row. Each
			// custom field must come back as a result column whose name equals cf.Campo, or
			// GetOrdinal throws. A null list means the type has no custom fields, and only the two
			// fixed columns are read.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoActivo));
			
			// List-changed notifications are switched off while rows are added, so bound listeners
			// see no per-row events. They are switched back on only after the loop ends; if a read
			// throws midway, they stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.TipoActivo c = new Obvobex.Altrix.Model.TipoActivo();
				// Entity events are suppressed while the row is built, so setting properties from
				// the reader does not count as a user edit.
				c.SuppressEntityEvents = true;
				// The fixed columns are read by position: column 0 is IdTipoActivo and column 1 is
				// TipoActivo. The stored procedure must return them in that order, ahead of any
				// custom fields.
				c.IdTipoActivo = (System.Int32)reader[0];
				// OriginalIdTipoActivo records the key as loaded. Update sends it as
				// @OriginalIdTipoActivo, so a changed key can still find its old row.
				c.OriginalIdTipoActivo = c.IdTipoActivo;
				c.TipoActivo = (reader.IsDBNull(1))?null:(System.String)reader[1];
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla cf in customFields)
					{
						c.CustomFields[cf.Campo] = reader.GetValue(reader.GetOrdinal(cf.Campo));
					}
				}
				// AcceptChanges marks the freshly loaded entity as unchanged. Without it, every
				// loaded row would look modified or added to a later Save.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TList&lt;TipoActivo&gt;"/> object from a <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The System.Data.IDataReader object to get the data from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.TipoActivo class.</param>
		/// <remarks>
		/// The IDataReader needs to be positioned on the result set that you want to get the values from.
		/// </remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoActivo entity)
		{
			// When the reader has no row, the entity is left untouched and no exception is raised.
			if (!reader.Read()) return;
			
			entity.IdTipoActivo = (System.Int32)reader[0];
			entity.OriginalIdTipoActivo = (System.Int32)reader["IdTipoActivo"];
			entity.TipoActivo = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TList&lt;TipoActivo&gt;"/> object from a <see cref="System.Data.DataSet"/> object.
		/// </summary>
		/// <param name="dataSet">The System.Data.Dataset object to get the data from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.TipoActivo class.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoActivo entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoActivo = (System.Int32)dataRow["IdTipoActivo"];
			entity.OriginalIdTipoActivo = (System.Int32)dataRow["IdTipoActivo"];
			entity.TipoActivo = Convert.IsDBNull(dataRow["TipoActivo"]) ? null : (System.String)dataRow["TipoActivo"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this entity and all levels below.
		/// Deep Loads based on a custom Dynamic Type.
		/// </remarks>
		/// <remarks>
		/// Use this method to load the child property collections in this entity and all levels below.
		/// Deep Loads first level of child types.
		/// 
		/// <code>
		/// // Load collections 1st level deep only based on default DeepLoadType.
		/// bool deep = true;
		/// DataRepository.OrdersProvider.DeepLoad
		///		(transactionManager, entity, deep);
		/// </code>
		/// 		
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="IEntity"/> instance.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoActivo entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<Activo>
			// Each child collection is fetched only when CanDeepLoad allows it for this
			// deepLoadType and innerList. innerList tracks what the session has already loaded,
			// which keeps recursion from looping.
			if (CanDeepLoad(entity, "List<Activo>|ActivoCollection", deepLoadType, innerList))
			{
				entity.ActivoCollection = DataRepository.ActivoProvider.GetByIdTipoActivo(transactionManager, entity.IdTipoActivo);

				// Recursion into children is queued, not run at once, and only when deep is set
				// and rows came back. That way both collections are assigned before any grandchild
				// load starts.
				if (deep && entity.ActivoCollection.Count > 0)
				{
					// Management of 1:M relationships between entity and child entity.
					// Employs recursion in a controlled manner.
					deepHandles.Add("ActivoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Activo >) DataRepository.ActivoProvider.DeepLoad, new object[] { transactionManager, entity.ActivoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion

			#region List<OrganizacionActivo>
			if (CanDeepLoad(entity, "List<OrganizacionActivo>|OrganizacionActivoCollection", deepLoadType, innerList))
			{
				entity.OrganizacionActivoCollection = DataRepository.OrganizacionActivoProvider.GetByIdTipoActivo(transactionManager, entity.IdTipoActivo);

				if (deep && entity.OrganizacionActivoCollection.Count > 0)
				{
					// Management of 1:M relationships between entity and child entity.
					// Employs recursion in a controlled manner.
					deepHandles.Add("OrganizacionActivoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepLoad, new object[] { transactionManager, entity.OrganizacionActivoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			// Execute all DeepLoad handles.
			foreach (var pair in deepHandles.Values) {pair.Key.DynamicInvoke((object[])pair.Value);}
			deepHandles = null;
		}
		#endregion
		
		#region Find
	
		/// <summary>
		/// Finds rows in the datasource that match the specified criteria encapsulated in the Parameters.
		/// </summary>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance.</param>
		/// <param name="orderBy">order by clause</param>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <returns>An <see cref="TList&lt;TipoActivo&gt;"/> instance.</returns>
		public override TList<Obvobex.Altrix.Model.TipoActivo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection criteria = null;
			// A null filter becomes an empty criteria set, so Find with no parameters behaves like
			// an unfiltered search.
			if(parameters == null)
			{
				criteria = new SqlFilterParameterCollection();
			}
			else
			{
				criteria = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The dynamic procedure gets the column enum, criteria and orderBy so it can build its
			// WHERE and ORDER BY text. Each criterion is then added as a named parameter, and
			// those names must match the placeholders in that text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoActivo_Find_Dynamic", typeof(Obvobex.Altrix.Model.TipoActivoColumn), criteria, orderBy);
			
			foreach(SqlFilterParameter criterion in criteria)
			{
				database.AddInParameter(commandWrapper, criterion.Name, criterion.DbType, criterion.GetValue());
			}
			
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.TipoActivo> entityList = new TList<Obvobex.Altrix.Model.TipoActivo>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (null != reader)
					reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
				
		#endregion
		
		#region InsertBulk
		/// <summary>
		/// Insert a collection of <see cref="Obvobex.Altrix.Model.TipoActivo"/> objects.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.TipoActivo> entities)
		{
			SqlBulkCopy oSqlBulkCopy = null;
			// An open transaction manager's connection and transaction are reused so the bulk copy
			// commits or rolls back with the rest of the work. Otherwise the copy opens its own
			// connection.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy
				// instead of skipping them.
				oSqlBulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				oSqlBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}	
		
			// The timeout is in seconds, so 360 allows six minutes before the copy is abandoned.
			oSqlBulkCopy.BulkCopyTimeout = 360;
			oSqlBulkCopy.DestinationTableName = "TipoActivo";
			
			DataTable dtRows = new DataTable();
			DataColumn dc;
			
			// The DataTable columns and the mappings must match TipoActivo by name. IdTipoActivo
			// is written explicitly, so the caller supplies the key values. Custom fields are not
			// copied here.
			dc = dtRows.Columns.Add("IdTipoActivo", typeof(System.Int32));
			dc.AllowDBNull= false;
			dc = dtRows.Columns.Add("TipoActivo", typeof(System.String));
			dc.AllowDBNull= true;
			
			oSqlBulkCopy.ColumnMappings.Add("IdTipoActivo", "IdTipoActivo");	
			oSqlBulkCopy.ColumnMappings.Add("TipoActivo", "TipoActivo");
			foreach (Obvobex.Altrix.Model.TipoActivo entity in entities)
			{
				// Only entities in the Added state are written, so existing or modified entities
				// in the list are skipped. For example, a list of 5 with 2 Added sends 2 rows.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow dr = dtRows.NewRow();
					dr["IdTipoActivo"] = entity.IdTipoActivo;
					dr["TipoActivo"] = entity.TipoActivo;
					
					dtRows.Rows.Add(dr);
				}
			}
			
			try
			{
				oSqlBulkCopy.WriteToServer(dtRows);
			}
			finally
			{
				oSqlBulkCopy.Close();
			}
			
			// Entities are accepted only after WriteToServer returns. If the copy throws, they
			// stay Added and can be retried.
			foreach (Obvobex.Altrix.Model.TipoActivo entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoActivo = entity.IdTipoActivo;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		
		#region Insert Methods

		/// <summary>
		/// Inserts a "Obvobex.Altrix.Model.TipoActivo"/> object.
		/// </summary>
		/// <returns>True if insert successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoActivo entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoActivo_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoActivo", DbType.Int32, entity.IdTipoActivo);
			database.AddInParameter(commandWrapper, "@TipoActivo", DbType.String, entity.TipoActivo);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoActivo));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla cf in customFields)
				{
					// Each custom field becomes a parameter named "@" plus its column name, typed
					// from IdCampoSource. The stored procedure must declare a matching parameter
					// for every custom field.
					database.AddInParameter(commandWrapper, "@" + cf.Campo, Utility.GetDbType(cf.IdCampoSource), entity.CustomFields[cf.Campo]);
				}
			}
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// After the insert the current key becomes the original key, so a following Update
			// targets the row just written.
			entity.OriginalIdTipoActivo = entity.IdTipoActivo;			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		
		#region Update Methods
		
		/// <summary>
		/// Updates a row in the TipoActivo table.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoActivo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoActivo_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoActivo", DbType.Int32, entity.IdTipoActivo);
			// The original key lets the procedure find the row even when IdTipoActivo itself has
			// been changed.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoActivo", DbType.Int32, entity.OriginalIdTipoActivo);
			database.AddInParameter(commandWrapper, "@TipoActivo", DbType.String, entity.TipoActivo);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoActivo));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla cf in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + cf.Campo, Utility.GetDbType(cf.IdCampoSource), entity.CustomFields[cf.Campo]);
				}
			}
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
		
			// Once the update runs, the new key becomes the baseline for the next update. This
			// happens even if no row was affected.
			entity.OriginalIdTipoActivo = entity.IdTipoActivo;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion Update Methods
		
		#region DeepSave Methods
		
		/// <summary>
		/// Saves the <see cref="IEntity"/> All associated child entities based on a <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Save associated child entities in collection Property based on deep save based on a custom defined type.
		/// </remarks>
		/// <remarks>
		/// Save associated child entities in collection Property.
		/// 
		/// <code>
		/// // Save all child collection levels 1 to deep.
		/// DataRepository.OrdersProvider.DeepSave
		///		(transactionManager, entity, deepSaveType);
		/// </code>
		/// 		
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IEntity"/> instance</param>
		/// <returns>success</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoActivo entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			// A live parent is saved before its children so the parent row exists when the
			// children reference it.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepSaveHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<Activo>
			if (CanDeepSave(entity.ActivoCollection, "List<Activo>|ActivoCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.Activo obj in entity.ActivoCollection)
				{
					// Each child takes its foreign key from its IdTipoActivoSource object when one
					// is set, and from this parent otherwise. This keeps keys consistent after the
					// parent's key changes.
					if(obj.IdTipoActivoSource != null)
					{
						obj.IdTipoActivo = obj.IdTipoActivoSource.IdTipoActivo;
					}
					else
					{
						obj.IdTipoActivo = entity.IdTipoActivo;
					}
					
				}
				
				// A child collection is queued even when it is empty, as long as it has deleted
				// items, so that removals still reach the database.
				if (entity.ActivoCollection.Count > 0 || entity.ActivoCollection.DeletedItems.Count > 0)
				{
					// Management of 1:M relationships between entity and child entity (Without a ManyToMany Table in between the two related tables).
					// Employs recursion in a controlled manner to invoke DeepSave on it's child entities.
					deepSaveHandles.Add("ActivoCollection", 
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Activo >) DataRepository.ActivoProvider.DeepSave,
							new object[] { transactionManager, entity.ActivoCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion

			#region List<OrganizacionActivo>
			if (CanDeepSave(entity.OrganizacionActivoCollection, "List<OrganizacionActivo>|OrganizacionActivoCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.OrganizacionActivo obj in entity.OrganizacionActivoCollection)
				{
					if(obj.IdTipoActivoSource != null)
					{
						obj.IdTipoActivo = obj.IdTipoActivoSource.IdTipoActivo;
					}
					else
					{
						obj.IdTipoActivo = entity.IdTipoActivo;
					}
					
				}
				
				if (entity.OrganizacionActivoCollection.Count > 0 || entity.OrganizacionActivoCollection.DeletedItems.Count > 0)
				{
					// Management of 1:M relationships between entity and child entity (Without a ManyToMany Table in between the two related tables).
					// Employs recursion in a controlled manner to invoke DeepSave on it's child entities.
					deepSaveHandles.Add("OrganizacionActivoCollection", 
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OrganizacionActivo >) DataRepository.OrganizacionActivoProvider.DeepSave,
							new object[] { transactionManager, entity.OrganizacionActivoCollection, deepSaveType, childTypes, innerList }
						));
				}
			}
			#endregion
			
			// Execute all DeepSave handles.
			foreach (var pair in deepSaveHandles.Values) { pair.Key.DynamicInvoke((object[])pair.Value); }
			
			// A deleted parent is saved last, after the children have been processed, so child
			// rows are handled before the parent row is removed.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			deepSaveHandles = null;
			return true;
		}
		#endregion
		#region Custom Methods
			
		#endregion
		
		#region Helper Functions

		#endregion Helper Functions
		
	} // end class
} // end namespace
