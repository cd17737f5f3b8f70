	#region using

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

	#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	#region CategoriaPropiedadProviderBaseCore Class

	/// <summary>
	/// This class is the base class for any <see cref="CategoriaPropiedadProviderBase"/> implementation.any extended or custom implementation
	/// </summary>
	public class CategoriaPropiedadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CategoriaPropiedad, Obvobex.Altrix.Model.CategoriaPropiedadKey>
	{
		string _connectionString;
		
	    public CategoriaPropiedadProviderBaseCore(string connectionString)
        {
            _connectionString = connectionString;
        }

        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }

        public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriaPropiedad> GetAll(TransactionManager transactionManager  )
        {
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriaPropiedad_Get_List");

			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriaPropiedad> entitiesList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriaPropiedad>();
                
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entitiesList ));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entitiesList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entitiesList ));
			}
			finally
			{
				if (null != reader)
					reader.Close();

				commandWrapper = null;
			}
			
			return entitiesList;

		}
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriaPropiedadKey key)
		{
			return Delete(transactionManager, key.IdCategoriaPropiedad);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCategoriaPropiedad">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idCategoriaPropiedad)
		{
			return Delete(null, _idCategoriaPropiedad);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCategoriaPropiedad">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idCategoriaPropiedad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriaPropiedad_Delete");
			
			database.AddInParameter(commandWrapper, "@IdCategoriaPropiedad", DbType.Int32, _idCategoriaPropiedad);
			// Unlike the read methods, Delete has no try/finally, so a failing execute propagates
			// before OnDataRequested is raised.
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
				// Zero affected rows returns false. Any other count converts to true, so a delete
				// touching several rows also reports success.
				if (results == 0)
				{
					return false;
				}

			commandWrapper = null;

			return Convert.ToBoolean(results);
		}

		#endregion
	
	#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.CategoriaPropiedad Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriaPropiedadKey key)
		{
			return GetByIdCategoriaPropiedad(transactionManager, key.IdCategoriaPropiedad);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_CategoriaPropiedad index.
		/// </summary>
		/// <remarks></remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCategoriaPropiedad"> unique key.</param>
		/// <returns>An instance of <see cref="CategoriaPropiedad"/> class.</returns>
		public Obvobex.Altrix.Model.CategoriaPropiedad GetByIdCategoriaPropiedad(TransactionManager transactionManager, int _idCategoriaPropiedad)
		{
						
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriaPropiedad_GetByIdCategoriaPropiedad");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriaPropiedad> entitiesList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriaPropiedad>();
			database.AddInParameter(commandWrapper, "@IdCategoriaPropiedad", DbType.Int32, _idCategoriaPropiedad);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCategoriaPropiedad", entitiesList));
		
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
				
				Fill(reader, entitiesList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCategoriaPropiedad", entitiesList));
			}
			finally
			{
				if (null != reader)
					reader.Close();
				
				commandWrapper = null;
			}
			
			// More than one row for a primary key is treated as a data error rather than silently
			// returning the first match; zero rows returns null.
			if (entitiesList.Count == 1)
			{
				return entitiesList[0];
			}
			else if (entitiesList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}
		
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;CategoriaPropiedad&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A TList&lt;CategoriaPropiedad&gt; instance.</returns>
		public static TList<Obvobex.Altrix.Model.CategoriaPropiedad> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.CategoriaPropiedad> rows)
		{
			// The custom field list is fetched once per fill and reused for every row; null means
			// the type has no extra fields.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CategoriaPropiedad));
			
			// List change notifications stay off for the whole loop and are turned back on after
			// it, so bound consumers see one refresh rather than one per row. If Read or a cast
			// throws, they remain off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.CategoriaPropiedad c = new Obvobex.Altrix.Model.CategoriaPropiedad();
				// Entity events are suppressed while the row is loaded, so assigning fields here
				// does not look like a user edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position: ordinal 0 must be the id and ordinal 1 the name,
				// so the procedure's column order is part of the contract. A NULL name fails the
				// string cast.
				c.IdCategoriaPropiedad = (int)reader[0];
				// The original key is set to the loaded id so a later Update can locate the row
				// even if the id is changed in memory.
				c.OriginalIdCategoriaPropiedad = c.IdCategoriaPropiedad;
				c.CategoriaPropiedad = (string)reader[1];
                if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
						// Each custom field must exist as a column in the result set under exactly
						// the name in Campo; GetOrdinal throws if the procedure does not return
						// it.
						c.CustomFields[lineaTabla.Campo] = (object)reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
			
				// AcceptChanges marks the freshly loaded entity as unchanged, so it is not treated
				// as a pending insert or update.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="CategoriaPropiedad"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load from.</param>
		/// <param name="entity"><see cref="CategoriaPropiedad"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.CategoriaPropiedad entity)
		{
			// An empty reader leaves the entity untouched; only the first row is used.
			if (!reader.Read())
				return;
			
			entity.IdCategoriaPropiedad = (int)reader[0];
			// The original key is read by column name here but the id by position; both must refer
			// to the same column.
			entity.OriginalIdCategoriaPropiedad = (int)reader["IdCategoriaPropiedad"];
			entity.CategoriaPropiedad = (string)reader[1];
		
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="CategoriaPropiedad"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load from.</param>
		/// <param name="entity"><see cref="CategoriaPropiedad"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CategoriaPropiedad entity)
		{
			// Only the first row of the first table is used; an empty table throws rather than
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdCategoriaPropiedad = (int)dataRow["IdCategoriaPropiedad"];
			entity.OriginalIdCategoriaPropiedad = (int)dataRow["IdCategoriaPropiedad"];
			entity.CategoriaPropiedad = (string)dataRow["CategoriaPropiedad"];
			
			entity.AcceptChanges();
		}
		
		#endregion
			
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CategoriaPropiedad"/> object to load.</param>
		/// <param name="deep">Boolean. True if child collections should be deep loaded.</param>
		/// <param name="deepLoadType">Type of deep load method that will be used.</param>
		/// <param name="childTypes"><see cref="Type"/> Array of Types for the objects that will be deep loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriaPropiedad entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored.
			if (entity == null)
				return;

			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<Delegate,object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find By Dynamic Functions
		
		#region Find - By DynamicSelect

		/// <summary>
		///	Find rows in the database that match the parameters passed in the filters.
		/// </summary>
		/// <remarks>The query will be built from the parameters and the AND operator including the search options.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Parameters to append to a SELECT statement.</param>
		/// <param name="orderBy">Parameters for the ORDER BY clause.</param>
		/// <returns><see cref="TList"/> of <c>CategoriaPropiedad</c> class.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriaPropiedad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			
			// A null filter collection becomes an empty one, so the dynamic search then runs with
			// no conditions added.
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriaPropiedad_Find_Dynamic", typeof(CategoriaPropiedadColumn), sqlParams, orderBy);
			SqlFilterParameter sqlParam;
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriaPropiedad> entitiesList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriaPropiedad>();
			
			// Every filter parameter is added to the command under its own name, so those names
			// must match the placeholders in the generated WHERE clause.
			for (int j=0; j < sqlParams.Count; j++)
			{				
				sqlParam = (SqlFilterParameter) sqlParams[j];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entitiesList));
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
				
				Fill(reader, entitiesList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entitiesList ));
			}
			finally
			{
				if (null != reader)
					reader.Close();

				commandWrapper = null;
			}
			
			return entitiesList;

		}

		#endregion
	
		#endregion
		
		#region BulkInsert
		
		#region BulkInsert with SqlBulkCopy
		/// <summary>
		/// Insert bulk records in DataSource with SqlBulkCopy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>CategoriaPropiedad</c> instances to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriaPropiedad> entities)
		{	

			//Bulk insert with SqlBulkCopy. 
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction is reused, so the bulk copy commits or rolls back with the
			// caller's other work. Otherwise the copy opens its own connection from the connection
			// string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes for the copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "CategoriaPropiedad";
			
			DataTable dataTable = new DataTable();
			DataColumn dataColumn = null;
			// Both columns reject nulls, so a null name makes Rows.Add throw before anything
			// reaches the server.
			dataColumn = dataTable.Columns.Add("IdCategoriaPropiedad", typeof(int)); dataColumn.AllowDBNull = false; 
			dataColumn = dataTable.Columns.Add("CategoriaPropiedad", typeof(string)); dataColumn.AllowDBNull = false; 
			bulkCopy.ColumnMappings.Add("IdCategoriaPropiedad", "IdCategoriaPropiedad");
			bulkCopy.ColumnMappings.Add("CategoriaPropiedad", "CategoriaPropiedad");

			foreach(Obvobex.Altrix.Model.CategoriaPropiedad entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entries in the list are skipped.
				if( entity.EntityState == EntityState.Added )
				{
					DataRow newRow = dataTable.NewRow();
					
					newRow["IdCategoriaPropiedad"] = entity.IdCategoriaPropiedad;
					newRow["CategoriaPropiedad"] = entity.CategoriaPropiedad;
					
					dataTable.Rows.Add(newRow);
				}
			}
			
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// The entities are marked as saved only after WriteToServer returns, so a failed copy
			// leaves them in the Added state for a retry.
			foreach(Obvobex.Altrix.Model.CategoriaPropiedad entity in entities)
			{
				if( entity.EntityState == EntityState.Added )
				{
					entity.OriginalIdCategoriaPropiedad = entity.IdCategoriaPropiedad;
					entity.AcceptChanges();
				}
			}
			
		}
		#endregion
		
		#endregion BulkInsert
	
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="CategoriaPropiedad"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CategoriaPropiedad"/> object to insert.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriaPropiedad entity)
		{				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriaPropiedad_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
						// The id is passed in by the caller rather than generated by the database,
						// so the caller must supply a unique value.
						database.AddInParameter(commandWrapper, "@IdCategoriaPropiedad", DbType.Int32, entity.IdCategoriaPropiedad);
			database.AddInParameter(commandWrapper, "@CategoriaPropiedad", DbType.String, entity.CategoriaPropiedad);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CategoriaPropiedad));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Each custom field becomes a parameter named after its column, so the stored
					// procedure must declare a matching parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			// After a successful insert, the stored id becomes the key that later updates and
			// deletes look up.
			entity.OriginalIdCategoriaPropiedad = entity.IdCategoriaPropiedad;
			entity.AcceptChanges();	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity ));
			
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
	
		#region Update Methods

		/// <summary>
		/// 	Updates a <see cref="CategoriaPropiedad"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CategoriaPropiedad"/> object to update.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriaPropiedad entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriaPropiedad_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
						database.AddInParameter(commandWrapper, "@IdCategoriaPropiedad", DbType.Int32, entity.IdCategoriaPropiedad);
			// The update locates the row by the original id, which allows the id itself to be
			// changed in the same call.
			database.AddInParameter(commandWrapper, "@OriginalIdCategoriaPropiedad", DbType.Int32, entity.OriginalIdCategoriaPropiedad);
			database.AddInParameter(commandWrapper, "@CategoriaPropiedad", DbType.String, entity.CategoriaPropiedad);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CategoriaPropiedad));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			// The original id follows the new id so that the next update targets the row as it now
			// stands.
			entity.OriginalIdCategoriaPropiedad = entity.IdCategoriaPropiedad;
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity ));	
			entity.AcceptChanges();
			return (System.Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="CategoriaPropiedad"/> object with criteria based of the child 
		///	property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		///
		///	This Save supports Transactions.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CategoriaPropiedad"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes"><see cref="System.Type"/> Array of Types of the child objects to deep save.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriaPropiedad entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{					
			// A null entity returns false without touching the database.
			if (entity == null)
				return false;
            // A deleted entity is not saved first; it is saved only after the child handlers have
            // run, so the children are dealt with before the parent row is removed.
            if (!entity.IsDeleted)
              Save(transactionManager, entity);
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
            // This second save is what actually removes a deleted parent; non-deleted entities
            // were already saved above.
            if (entity.IsDeleted)
              Save(transactionManager, entity); // save again to really delete the parent entity if the collections have been set to null
			deepHandles = null;
			return true;
		}
		#endregion	
		} // end class
	#endregion
}
