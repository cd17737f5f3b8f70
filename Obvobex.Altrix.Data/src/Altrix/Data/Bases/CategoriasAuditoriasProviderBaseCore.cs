using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	///	This class is the base class for any <see cref="CategoriasAuditoriasProviderBase"/> implementation.
	/// It exposes predefined find methods.
	/// </summary>
	public class CategoriasAuditoriasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CategoriasAuditorias, Obvobex.Altrix.Model.CategoriasAuditoriasKey>
	{		
		string _connectionString;
        /// <summary>
        /// Initializes a new instance of the <see cref="CategoriasAuditoriasProviderBaseCore"/> class.
	    /// </summary>
	    /// <param name="connectionString"></param>
		public CategoriasAuditoriasProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
			
		}
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		/// <summary>
		///  Returns all rows from the CategoriasAuditorias table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/>  class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasAuditorias> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasAuditorias_Get_List");
			IDataReader reader = null;
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasAuditorias> categoriasAuditoriasCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasAuditorias>();
													
			try
			{	
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", categoriasAuditoriasCollection));
				
				// With a transaction manager the command joins that manager's transaction; without
				// one it runs on a new connection to the stored connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{			
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, categoriasAuditoriasCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", categoriasAuditoriasCollection));
			}
			finally
			{
				// The reader is closed even when Fill throws, so the connection behind it is
				// released.
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return categoriasAuditoriasCollection;
		}
		
		#region Delete Methods

        /// <summary>
        /// Deletes a row from the CategoriasAuditorias table.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasAuditoriasKey key)
		{
			// The key overload only unwraps the identifier and delegates to the integer overload.
			return Delete(transactionManager, key.IdCategoriaAuditoria);
		}
		
		/// <summary>
		/// Deletes a row from the CategoriasAuditorias table.
		/// </summary>
		/// <param name="_idCategoriaAuditoria">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idCategoriaAuditoria)
		{
            // Passing null makes the delete run on its own connection, outside any transaction.
            return Delete(null, _idCategoriaAuditoria);
		}
		
		/// <summary>
		/// Deletes a row from the CategoriasAuditorias table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="_idCategoriaAuditoria">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idCategoriaAuditoria)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasAuditorias_Delete");
						
			database.AddInParameter(commandWrapper, "@IdCategoriaAuditoria", DbType.Int32, _idCategoriaAuditoria);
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
			
			// When no row is affected the method returns false without error, so deleting a key
			// that does not exist is not treated as a failure.
			if(results == 0)
			    return false;
			    
			commandWrapper = null;
			// Any nonzero count maps to true; for example, 1 affected row returns true.
			return Convert.ToBoolean(results);
		}
		
		#endregion

        #region Get By Index Functions

		/// <summary>
		/// 	Gets a row from the CategoriasAuditorias table by its key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> class.</returns>
		public override Obvobex.Altrix.Model.CategoriasAuditorias Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasAuditoriasKey key)
		{
			return GetByIdCategoriaAuditoria(transactionManager, key.IdCategoriaAuditoria);
		}
	
		/// <summary>
		/// 	Gets a row from the CategoriasAuditorias table using the 'CategoriasAuditorias_GetByIdCategoriaAuditoria' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCategoriaAuditoria"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> class.</returns>
		public Obvobex.Altrix.Model.CategoriasAuditorias GetByIdCategoriaAuditoria(TransactionManager transactionManager, int _idCategoriaAuditoria)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasAuditorias_GetByIdCategoriaAuditoria");
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasAuditorias> categoriasAuditoriasCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasAuditorias>();
			
			database.AddInParameter(commandWrapper, "@IdCategoriaAuditoria", DbType.Int32, _idCategoriaAuditoria);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCategoriaAuditoria", categoriasAuditoriasCollection));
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
				Fill(reader, categoriasAuditoriasCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCategoriaAuditoria", categoriasAuditoriasCollection));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			// Exactly one row returns that row and no rows returns null. Two or more rows break
			// the key's uniqueness and raise a DataException instead of picking one.
			if (categoriasAuditoriasCollection.Count == 1)
			{
				return categoriasAuditoriasCollection[0];
			}
			else if (categoriasAuditoriasCollection.Count == 0)
			{
				return null;
			}
			
			// When more than one row is returned, the collection filled so far is thrown away
			// along with the exception.
			throw new DataException("Cannot find the unique instance of the class.");
		}

        #endregion

		#region Find Methods

		/// <summary>
		/// 	Returns rows from the CategoriasAuditorias table that match the given filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows.</param>
		/// <returns>A <see cref="TList"/> of <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasAuditorias> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null filter is replaced by an empty collection, which returns every row in the
			// requested order.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else 
				filter = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasAuditorias_Find_Dynamic", typeof(Obvobex.Altrix.Model.CategoriasAuditoriasColumn), filter, orderBy);
			SqlFilterParameter param;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasAuditorias> categoriasAuditoriasCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasAuditorias>();
			IDataReader reader;

			// Each filter value is bound as a separate parameter rather than placed into the SQL
			// text.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", categoriasAuditoriasCollection));
			reader = null;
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
				Fill(reader, categoriasAuditoriasCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", categoriasAuditoriasCollection));
			}
			finally
			{
				if (null != reader) reader.Close();
				commandWrapper = null;
			}
			
			return categoriasAuditoriasCollection;
		}

		#endregion

		#region Insert Methods

		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		///		Only entities in the added state are written; they are accepted afterwards.
		/// </remarks>	
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasAuditorias> entities)
		{
			SqlBulkCopy bulkCopy = null;
			DataTable dataTable;
			DataColumn colIdCategoriaAuditoria, colDescripcion;
	
			// A bulk copy inside an open transaction has to reuse that transaction's connection
			// and transaction object, or it would run outside the transaction and not roll back
			// with it. A manager that is not open falls back to a separate connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{			
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the bulk
				// copy, so a row that violates one fails the write.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole batch.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "CategoriasAuditorias";
			
			dataTable = new DataTable();
			// Both columns reject nulls, so an entity with a null Descripcion fails at Rows.Add,
			// before anything is sent to the server.
			colIdCategoriaAuditoria = dataTable.Columns.Add("IdCategoriaAuditoria", typeof(System.Int32));
			colIdCategoriaAuditoria.AllowDBNull = false;
			colDescripcion = dataTable.Columns.Add("Descripcion", typeof(System.String));
			colDescripcion.AllowDBNull = false;
			
			// The mappings are by name, so the column order in the DataTable does not matter.
			// Custom fields are not mapped and are not written by a bulk insert.
			bulkCopy.ColumnMappings.Add("IdCategoriaAuditoria", "IdCategoriaAuditoria");
			bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion");
			
			foreach (Obvobex.Altrix.Model.CategoriasAuditorias entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified and deleted
				// entities in the same list are skipped silently.
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;
					
				DataRow row = dataTable.NewRow();
				row["IdCategoriaAuditoria"] = entity.IdCategoriaAuditoria;
				row["Descripcion"] = entity.Descripcion;
				
				dataTable.Rows.Add(row);
			}		
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close releases a connection the bulk copy opened itself; a connection supplied
				// by a transaction manager is left open.
				bulkCopy.Close();
			}
			
			// Changes are accepted only after WriteToServer returns, so if the copy throws, the
			// entities stay in the Added state and can be retried.
			foreach (Obvobex.Altrix.Model.CategoriasAuditorias entity in entities)
			{
				if (entity.EntityState != Obvobex.Altrix.Model.EntityState.Added)
					continue;
			
				entity.OriginalIdCategoriaAuditoria = entity.IdCategoriaAuditoria;
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.CategoriasAuditorias object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CategoriasAuditorias object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasAuditorias entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasAuditorias_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdCategoriaAuditoria", DbType.Int32, entity.IdCategoriaAuditoria);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			
			// Every custom field becomes a parameter named after its Campo, so the stored
			// procedure must declare a matching parameter for each configured field.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customs = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CategoriasAuditorias));
			int results;
			if (customs != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla column in customs)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}
			
			results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The stored key becomes the original key, so a later Update can locate this row even
			// if the identifier is changed afterwards.
			entity.OriginalIdCategoriaAuditoria = entity.IdCategoriaAuditoria;
			
			// The entity is accepted whatever the row count, so it leaves the Added state even
			// when results is 0.
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Update Methods

		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CategoriasAuditorias object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasAuditorias entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasAuditorias_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdCategoriaAuditoria", DbType.Int32, entity.IdCategoriaAuditoria);
			// The original key is passed next to the current one so that an update can change the
			// primary key and still target the old row.
			database.AddInParameter(commandWrapper, "@OriginalIdCategoriaAuditoria", DbType.Int32, entity.OriginalIdCategoriaAuditoria);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customs = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CategoriasAuditorias));
			int results;
			if (customs != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla column in customs)
				{
					database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
				}
			}
			
			results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After the update the new key becomes the original key, so a second update targets
			// the row under its new identifier.
			entity.OriginalIdCategoriaAuditoria = entity.IdCategoriaAuditoria;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a <see cref="TList&lt;CategoriasAuditorias&gt;"/> with the records in an IDataReader.
		/// </summary>		
		/// <param name="reader">An open <see cref="IDataReader"/>.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A <see cref="TList&lt;CategoriasAuditorias&gt;"/>.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasAuditorias> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasAuditorias> rows)
		{
			// Custom field definitions are read once per fill, not once per row.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customs = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CategoriasAuditorias));
			// List change notifications are turned off during the load so that bound listeners are
			// not notified once for every row; they are turned back on at the end.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.CategoriasAuditorias c = new Obvobex.Altrix.Model.CategoriasAuditorias();
				// Entity events are suppressed while the fields are set, so loading does not
				// appear to listeners as a user edit.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position, so the procedure must return IdCategoriaAuditoria
				// first and Descripcion second. A DBNull in either column throws an
				// InvalidCastException.
				c.IdCategoriaAuditoria = (System.Int32)reader[0];
				c.OriginalIdCategoriaAuditoria = c.IdCategoriaAuditoria;
				c.Descripcion = (System.String)reader[1];
			    if (customs != null)
			    {
				    foreach (Obvobex.Altrix.Model.LineaTabla column in customs)
				    {
					    // Each custom field is looked up by column name; if a configured field is
					    // missing from the result set, GetOrdinal throws.
					    c.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
				    }
			    }
				// The entity is marked unchanged so that a freshly loaded row is not saved back as
				// a modification.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}

				
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.CategoriasAuditorias object to refresh.</param>		
		/// <param name="reader">An open <see cref="IDataReader"/>.</param>		
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.CategoriasAuditorias entity)
		{
			// An empty reader leaves the entity untouched and does not accept its changes.
			if (!reader.Read()) 
				return;
			
			entity.IdCategoriaAuditoria = (System.Int32)reader[0];
			entity.OriginalIdCategoriaAuditoria = (System.Int32)reader["IdCategoriaAuditoria"];
			
			entity.Descripcion = (System.String)reader[1];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="entity">The Obvobex.Altrix.Model.CategoriasAuditorias object to refresh.</param>		
		/// <param name="dataSet">The <see cref="DataSet"/> containing the data to load into <paramref="entity"/>.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CategoriasAuditorias entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdCategoriaAuditoria = (System.Int32)dataRow["IdCategoriaAuditoria"];
			entity.OriginalIdCategoriaAuditoria = (System.Int32)dataRow["IdCategoriaAuditoria"];
			entity.Descripcion = (System.String)dataRow["Descripcion"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> object to load.</param>
		/// <param name="deep">Boolean. True to deep load, False to shallow load.</param>
		/// <param name="deepLoadType">DeepLoad Type for dynamically build DeepLoad method.</param>
		/// <param name="childTypes">Object Type collection to include with DeepLoad.</param>
		/// <param name="innerList">Even if DeepLoad was called already, Load again.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasAuditorias entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than treated as an error, for both load and save.
			if (entity == null)
				return;
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<AlcanceAuditoria>
			// The check against the session is meant to keep a collection that is already loaded
			// from being fetched again.
			if (CanDeepLoad(entity, "List<AlcanceAuditoria>|AlcanceAuditoriaCollection", deepLoadType, innerList))
			{
				entity.AlcanceAuditoriaCollection = DataRepository.AlcanceAuditoriaProvider.GetByIdCategoriaAuditoria(transactionManager, entity.IdCategoriaAuditoria);

				// Children are only queued for a deeper load when the call is deep and at least
				// one scope was found; an empty result stops the recursion here.
				if (deep && entity.AlcanceAuditoriaCollection.Count > 0)
				{
					deepHandles.Add("AlcanceAuditoriaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AlcanceAuditoria>) DataRepository.AlcanceAuditoriaProvider.DeepLoad,
					new object[] { transactionManager, entity.AlcanceAuditoriaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Queued loads run after the collection has been assigned, so the nested DeepLoad gets
			// the same list instance that the entity now holds.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CategoriasAuditorias"/> object to Save.</param>
		/// <param name="deepSaveType">Deep Save type to Save fix graph.</param>
		/// <param name="childTypes">Object Type collection to include with DeepSaved.</param>
		/// <param name="innerList">Even if Deep was called already, Save again.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasAuditorias entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A parent that is not deleted is saved first so that its key exists before the child
			// scopes are stamped with it and saved.
			if (!entity.IsDeleted)
			    Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<AlcanceAuditoria>
			if (CanDeepSave(entity.AlcanceAuditoriaCollection, "List<AlcanceAuditoria>|AlcanceAuditoriaCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.AlcanceAuditoria child in entity.AlcanceAuditoriaCollection)
				{
					// A child linked to a source category takes that category's key, which may
					// differ from this parent; otherwise it inherits the parent's key. The
					// children are stamped before any of them are saved.
					if(child.IdCategoriaAuditoriaSource != null)
					{
						child.IdCategoriaAuditoria = child.IdCategoriaAuditoriaSource.IdCategoriaAuditoria;
					}
					else
					{
						child.IdCategoriaAuditoria = entity.IdCategoriaAuditoria;
					}
	
				}
				
				// The save is queued even when the collection is empty, as long as it holds
				// deleted items, so that removals still reach the database.
				if (entity.AlcanceAuditoriaCollection.Count > 0 || entity.AlcanceAuditoriaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlcanceAuditoriaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AlcanceAuditoria >) DataRepository.AlcanceAuditoriaProvider.DeepSave,
						new object[] { transactionManager, entity.AlcanceAuditoriaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion	
			
			// Queued child saves run only after every child collection has had its keys stamped.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			if (entity.IsDeleted)
			    Save(transactionManager, entity);
			
			deepHandles = null;
			return true;
		}
		#endregion	
	} // end class
	
	#region CategoriasAuditoriasFilterBuilder

	/// <summary>
	/// Class that is used to get to build filters for the CategoriasAuditorias table.
	/// </summary>
	[CLSCompliant(true)]
	public class CategoriasAuditoriasFilterBuilder : SqlFilterBuilder<CategoriasAuditoriasColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriasAuditoriasFilterBuilder"/> class.
		/// </summary>
		public CategoriasAuditoriasFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriasAuditoriasFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when creating a filter.</param>
		public CategoriasAuditoriasFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriasAuditoriasFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when creating a filter.</param>
		/// <param name="useAnd">Will create filter using AND clause when true.</param>
		public CategoriasAuditoriasFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	#endregion
	
	#region CategoriasAuditoriasParameterBuilder
	
	/// <summary>
	/// Class that is used to get to build parameters for the CategoriasAuditorias table.
	/// Useful in building advanced queries/procedures.
	/// Use this class with <see cref="CategoriasAuditoriasFilterBuilder"/> to manipulate the where clauses of a query or procedure.
	/// </summary>
	[CLSCompliant(true)]
	public class CategoriasAuditoriasParameterBuilder : ParameterizedSqlFilterBuilder<CategoriasAuditoriasColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriasAuditoriasParameterBuilder"/> class.
		/// </summary>
		public CategoriasAuditoriasParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriasAuditoriasParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when creating a filter.</param>
		public CategoriasAuditoriasParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="CategoriasAuditoriasParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore case when creating a filter.</param>
		/// <param name="useAnd">Will create filter using AND clause when true.</param>
		public CategoriasAuditoriasParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	#endregion
	
} // end namespace
