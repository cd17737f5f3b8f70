#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoProyectoProviderBase"/> implementation.
	/// It exposes methods that emulate stored procedures.
	/// </summary>
	public class TipoProyectoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoProyecto, Obvobex.Altrix.Model.TipoProyectoKey>
	{
		#region Connection property
		string _connectionString;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoProyectoProviderBaseCore"/> class.
		/// </summary>
		public TipoProyectoProviderBaseCore( string connectionString )
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Get/Set the connection string with which the data will be persisted.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		#region GetAll
		
		/// <summary>
		///		Gets All TipoProyectoes object.
		/// </summary>
		/// <param name="TransactionManager">The transaction manager</param>
		/// <returns>A TList{TipoProyecto} object</returns>
		public override TList<TipoProyecto> GetAll(TransactionManager transactionManager)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoProyecto_Get_List");
			IDataReader reader = null;
			
			TList<TipoProyecto> ent = new TList<TipoProyecto>();
			
			try
            {
				// The requesting and requested events wrap the execution, so handlers can inspect
				// the command before it runs and see the filled list afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", ent));
				// With a transaction manager, the read uses its connection and transaction, so it
				// can see uncommitted work in that transaction. Otherwise it uses a fresh database
				// instance.
				if (transactionManager != null)
					{ reader = Utility.ExecuteReader(transactionManager, commandWrapper); }
				else
					{ reader = Utility.ExecuteReader(database, commandWrapper); }
					Fill(reader, ent);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", ent));
			}
			finally
			{
				// The reader is closed even if Fill or an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return ent;
		}
		#endregion
			
		#region Delete Methods
		public override bool Delete(TransactionManager transactionManager, TipoProyectoKey key)
		{
			// The composite key is reduced to its single column, IdTipoProyecto.
			return Delete(transactionManager, key.IdTipoProyecto);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idTipoProyecto">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="SqlException"></exception>
		/// <exception cref="ArgumentNullException"></exception>
		public bool Delete(string _idTipoProyecto)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// transaction.
			return Delete(null, _idTipoProyecto);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idTipoProyecto">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="SqlException"></exception>
		/// <exception cref="ArgumentNullException"></exception>
		public bool Delete(TransactionManager transactionManager, string _idTipoProyecto)
		{
            // Create an instance of the Database objec
            SqlDatabase database = new SqlDatabase(_connectionString);

            // Create an instance of the DbCommand object by using the specified stored procedure name.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoProyecto_Delete");

			database.AddInParameter(commandWrapper, "@IdTipoProyecto", DbType.String, _idTipoProyecto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			if (transactionManager != null)
				{ results = Utility.ExecuteNonQuery(transactionManager, commandWrapper); }
			else
				{ results = Utility.ExecuteNonQuery(database, commandWrapper); }
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows means no row matched the key, and false is returned.
			if (results == 0)			
				return false;

			commandWrapper = null;
								
			// Any non-zero row count converts to true. For example, 1 becomes true.
			return System.Convert.ToBoolean(results);			
		}
		#endregion
		
		#region Get By Index Functions
		#region GetByIdTipoProyecto

		/// <summary>
		/// 	Gets rows from the DataSource based on the Idx_TipoProyecto index.
		/// </summary>
		/// <remarks>
		/// 	Select records from the TipoProyecto table through the "TipoProyecto_GetByIdTipoProyecto" stored procedure.
		/// </remarks>
        /// <returns>A single <see cref="TipoProyecto"/> instance. null if not found.</returns>
		public override TipoProyecto Get(TransactionManager transactionManager, TipoProyectoKey key)
		{
			return GetByIdTipoProyecto(transactionManager, key.IdTipoProyecto );
		}

        /// <summary>
		/// 	Gets rows from the DataSource based on the Idx_TipoProyecto index.
		/// </summary>
		/// <remarks>
		/// 	Select records from the TipoProyecto table through the "TipoProyecto_GetByIdTipoProyecto" stored procedure.
		/// </remarks>
        /// <param name="_idTipoProyecto"></param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>A single <see cref="TipoProyecto"/> instance. null if not found.</returns>
		/// <exception cref="ArgumentNullException"></exception>
		/// <exception cref="SqlException"></exception>
		public TipoProyecto GetByIdTipoProyecto(TransactionManager transactionManager, string _idTipoProyecto)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);

            // Create an instance of the DbCommand object by using the specified stored procedure name.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoProyecto_GetByIdTipoProyecto");
            
            TList<TipoProyecto> ent = new TList<TipoProyecto>();

			database.AddInParameter(commandWrapper, "@IdTipoProyecto", DbType.String, _idTipoProyecto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoProyecto", ent));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
						{ reader = Utility.ExecuteReader(transactionManager, commandWrapper); }
					else
						{ reader = Utility.ExecuteReader(database, commandWrapper); }
				Fill(reader, ent);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoProyecto", ent));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}	
			// The key lookup expects at most one row. One row returns that entity, and zero rows
			// return null.
			if (ent.Count == 1)
				{ return ent[0]; }
			else if (ent.Count == 0)
				{ return null; }

            // Any count above one reaches this throw instead of silently picking the first row.
            throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#endregion "Get By Index Functions"
		
		#region Fill
		
		/// <summary>
		/// Fill a TList&lt;TipoProyecto&gt; From a Reader.
		/// </summary>
		/// <param name="reader">An IDataReader object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>TList{TipoProyecto}</returns>
		public static TList<TipoProyecto> Fill(IDataReader reader, TList<TipoProyecto> rows)
		{
			// get a list of the additional columns
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoProyecto));
	
			// List-changed notifications are switched off for the whole load and switched back on
			// afterwards, so binders see one change instead of one per row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				TipoProyecto c = new TipoProyecto();
				// Entity events are suppressed while columns are assigned and AcceptChanges runs,
				// so loading from the reader does not count as a user edit.
				c.SuppressEntityEvents = true;
				// Column 0 is cast directly to string with no DBNull check, so the key column must
				// never be null in the result set.
				c.IdTipoProyecto = (System.String)reader[0];
				// The original key is recorded at load time, because Update sends it to locate the
				// row if IdTipoProyecto is changed later.
				c.OriginalIdTipoProyecto = c.IdTipoProyecto;
				// Column 1 may be null, and DBNull is mapped to a null string.
				c.TipoProyecto = (reader.IsDBNull(1))?null:(System.String)reader[1];
				if (customFields != null)
				{
					foreach (LineaTabla info in customFields)
					{
						// Each custom field is read by column name, so every field returned by
						// GetCustomFields must be present in the reader's result set.
						c.CustomFields[info.Campo] = reader.GetValue(reader.GetOrdinal(info.Campo));
					}
				}
				// AcceptChanges marks the freshly read entity as unchanged, so it is not treated
				// as Added or Modified on the next save.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
            return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoProyecto"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to read from.</param>
		/// <param name="entity">The <see cref="TipoProyecto"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TipoProyecto entity)
		{
			// If the reader has no row, the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdTipoProyecto = (System.String)reader[0];
			entity.OriginalIdTipoProyecto = (System.String)reader["IdTipoProyecto"];
			entity.TipoProyecto = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoProyecto"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to read from.</param>
		/// <param name="entity">The <see cref="TipoProyecto"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TipoProyecto entity)
		{
			// Only the first row of the first table is read, so the DataSet must contain at least
			// one row.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoProyecto = (System.String)dataRow["IdTipoProyecto"];
			entity.OriginalIdTipoProyecto = (System.String)dataRow["IdTipoProyecto"];
			entity.TipoProyecto = Convert.IsDBNull(dataRow["TipoProyecto"]) ? null : (System.String)dataRow["TipoProyecto"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///	Use this method to load the child property collection in this <see cref="IEntity"/>.
		/// <para>
		///	Deep loads the <see cref="TipoProyecto"/> object.
		///	</para>
 		///	</remarks>
		/// <param name="entity"><see cref="TipoProyecto"/> object for which to get the Child Properties.</param>
		/// <param name="deep">
		/// If <c>true</c>, load the <see cref="IEntity"/> object property collections with their associated data.
		///	<para>
		/// If <c>false</c>, load the current <see cref="IEntity"/> object property collection with 
		///	their immediate descendents one level down, and no deeper.
		/// </para>
		/// </param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="deepLoadType">
		/// Enumeration that includes entity property collections to load.
		///	<para>
		/// Enumeration containing a collection of all property collection to load during a <c>Deep Load</c>.
		/// </para>
		/// <para>
		/// Using this enumeration, one can load all Child Properties for this object, 
		/// including all Child Properties in those child property collections.
		/// </para>
		/// </param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, TipoProyecto entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers may pass optional references.
			if (entity == null)
			{
				return;
			}			
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region ProyectoCollection
			// The related projects are loaded only when the deep-load type and session allow this
			// collection. This stops repeated loading across recursive calls.
			if (CanDeepLoad(entity, "List<Proyecto>|ProyectoCollection", deepLoadType, innerList))
			{				
				entity.ProyectoCollection = DataRepository.ProyectoProvider.GetByIdTipoProyecto(transactionManager, entity.IdTipoProyecto);

				// Recursion into the projects happens only when deep is true and at least one
				// project was loaded.
				if (deep && entity.ProyectoCollection.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Proyecto >) DataRepository.ProyectoProvider.DeepLoad,
						new object[] { transactionManager, entity.ProyectoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			if (deepHandles != null)
			{
				foreach (KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
				{
					// The deferred handlers run after every collection has been fetched, and each
					// receives its argument array exactly as stored.
					pair.Key.DynamicInvoke(pair.Value as Object[]);
				}
			}
			deepHandles = null;
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Saves the <see cref="IEntity"/> object and all of its descendents.
		/// </summary>
		/// <param name="entity"><see cref="IEntity"/> object for which to save Child Properties.</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="deepSaveType">Enumeration that includes all child property collections to save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>Returns true on success or false on failure.</returns>
		public override bool DeepSave(TransactionManager transactionManager, TipoProyecto entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and nothing is saved.
			if (entity == null)
			{
				return false;
			}
			
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region ProyectoCollection
			if (CanDeepSave(entity.ProyectoCollection, "List<Proyecto>|ProyectoCollection", deepSaveType, innerList))
			{
				foreach(Proyecto obj in entity.ProyectoCollection)
				{
					// Each child takes its foreign key from its own IdTipoProyectoSource when one
					// is set. Otherwise it takes the key from this entity, which was just saved,
					// so the children carry the current key rather than a stale one.
					if(obj.IdTipoProyectoSource != null)
						obj.IdTipoProyecto = obj.IdTipoProyectoSource.IdTipoProyecto;
					else
						obj.IdTipoProyecto = entity.IdTipoProyecto;
				}

				// A collection that has only removed items still needs the child provider's
				// DeepSave, because that call is what deletes them. An empty collection with no
				// deleted items is skipped.
				if (entity.ProyectoCollection.Count > 0 || entity.ProyectoCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ProyectoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Proyecto >) DataRepository.ProyectoProvider.DeepSave,
						new object[] { transactionManager, entity.ProyectoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 

			
			if (deepHandles != null)
			{
				foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
				{
					pair.Key.DynamicInvoke(pair.Value as Object[]);
				}
			}

			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
						
			return true;
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Gets a collection of rows from the DataSource based on its parameters with the sort parameter.
		/// </summary>
		/// <remarks>
		/// <para>Operators must be capitalized (OR, AND)</para>
		/// <para>Columns names are case sensitive.</para>
		/// </remarks>
		/// <param name="parameters">Search parameters.  Columns names must be drawn from the <see cref="TipoProyectoColumn"/> class.</param>
		/// <param name="orderBy">An SQL <b>ORDER BY</b> clause.</param>
		/// <returns>A <see cref="TList{TipoProyecto}"/> object.</returns>
		/// <exception cref="ArgumentException"></exception>
		/// <exception cref="ArgumentNullException"></exception>
		/// <exception cref="SqlException"></exception>
		public override TList<TipoProyecto> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			if(parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				// A null parameter collection is replaced by an empty one, so the search runs with
				// no filter conditions.
				sqlParams = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Column names in the filter are checked against TipoProyectoColumn while the command
			// is being built.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoProyecto_Find_Dynamic", typeof(TipoProyectoColumn), sqlParams, orderBy);
			
			// create parameters
			foreach (SqlFilterParameter p in sqlParams)
			{
				// Each filter value becomes a bound parameter instead of being written into the
				// SQL text.
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}

			TList<TipoProyecto> rows = new TList<TipoProyecto>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					{ reader = Utility.ExecuteReader(transactionManager, commandWrapper); }
				else
					{ reader = Utility.ExecuteReader(database, commandWrapper); }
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
		
		#region BulkInsert
		/// <summary>
		/// Bulk Insert all TipoProyecto objects.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">A list of TipoProyecto objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoProyecto> entities)
		{
            SqlBulkCopy bulkCopy = null;

            // When an open transaction exists, the bulk copy reuses its connection and
            // transaction, so the rows commit or roll back together with the other work.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;

                // CheckConstraints makes the server enforce table constraints during the copy.
                bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tx);
            }
            else
            {
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }


            // The timeout is in seconds, so 360 allows six minutes per WriteToServer call.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "TipoProyecto";

            #region Create a datatable that will store our data

            DataTable dataTable = new DataTable();

            // Create Column Mappings
            DataColumn c1 = dataTable.Columns.Add("IdTipoProyecto", typeof(System.String));
            // The key column rejects null, matching the non-null key read in Fill.
            c1.AllowDBNull = false;
            DataColumn c2 = dataTable.Columns.Add("TipoProyecto", typeof(System.String));
            c2.AllowDBNull = true;
            // Add To ColumnMappings
            bulkCopy.ColumnMappings.Add("IdTipoProyecto", "IdTipoProyecto");
            
            bulkCopy.ColumnMappings.Add("TipoProyecto", "TipoProyecto");
            #endregion

            foreach (TipoProyecto c in entities)
            {
                // Only entities in the Added state are copied. Modified, deleted and unchanged
                // entities in the list are ignored by the bulk copy.
                if (c.EntityState == EntityState.Added)
                {
                    var row = dataTable.NewRow();
                    row["IdTipoProyecto"] = c.IdTipoProyecto;
                    row["TipoProyecto"] = c.TipoProyecto;
                    dataTable.Rows.Add(row);
                }
            }

            // Write from the source to the destination.
            try
            {
                bulkCopy.WriteToServer(dataTable);
            }
            finally
            {
                bulkCopy.Close();
            }
            // Entities are marked as accepted only after WriteToServer returns. If the copy
            // throws, they stay Added.
            foreach (TipoProyecto c in entities)
            {
                if (c.EntityState == EntityState.Added)
                {
                    c.OriginalIdTipoProyecto = c.IdTipoProyecto;
                    c.AcceptChanges();
                }
            
            }         
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a TipoProyecto object.
		/// </summary>
		/// <param name="entity">TipoProyecto object.</param>
		public override bool Insert(TransactionManager transactionManager, TipoProyecto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoProyecto_Insert");
			// The requesting event fires before the parameters are added, so handlers see the
			// command without its parameter values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdTipoProyecto", DbType.String, entity.IdTipoProyecto);
			database.AddInParameter(commandWrapper, "@TipoProyecto", DbType.String, entity.TipoProyecto);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoProyecto));
			
			// obtain any additional fields and add it to the parameters
			if (customFields != null)
			{
				foreach (LineaTabla info in customFields)
				{
					// Each custom field is sent as a parameter named after its column. The
					// entity's CustomFields must therefore contain every field that
					// GetCustomFields returns.
					database.AddInParameter(commandWrapper, "@" + info.Campo, Utility.GetDbType(info.IdCampoSource), entity.CustomFields[info.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
				{ results = Utility.ExecuteNonQuery(transactionManager, commandWrapper); }
			else
				{ results = Utility.ExecuteNonQuery(database, commandWrapper); }
			
			// The original key is aligned with the inserted key, so a following Update can locate
			// this row.
			entity.OriginalIdTipoProyecto = entity.IdTipoProyecto;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The result is true when the insert affected at least one row. The entity is still
			// marked as accepted even when the count is zero.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TipoProyecto"/> object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Updates are based on the <c>IdTipoProyecto</c> column, which in combination with the
		/// <c>TransactionManager</c> uniquely identifies a row to be updated.</remarks>
		public override bool Update(TransactionManager transactionManager, TipoProyecto entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoProyecto_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdTipoProyecto", DbType.String, entity.IdTipoProyecto);
			// The row is located by the key as it was last read or saved, while @IdTipoProyecto
			// carries the new value. This allows the primary key itself to change. For example,
			// original "A" and current "B" updates row "A" to "B".
			database.AddInParameter(commandWrapper, "@OriginalIdTipoProyecto", DbType.String, entity.OriginalIdTipoProyecto);
			database.AddInParameter(commandWrapper, "@TipoProyecto", DbType.String, entity.TipoProyecto);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoProyecto));	
			
			// obtain any additional fields and add it to the parameters
			if (customFields != null)
			{
				foreach (LineaTabla info in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + info.Campo, Utility.GetDbType(info.IdCampoSource), entity.CustomFields[info.Campo]);
				}
			}
            int results = 0;
			if (transactionManager != null)
				{ results = Utility.ExecuteNonQuery(transactionManager, commandWrapper); }
			else
				{ results = Utility.ExecuteNonQuery(database, commandWrapper); }

            // After the write, the current key becomes the original, so a later Update finds the
            // row under its new key.
            entity.OriginalIdTipoProyecto = entity.IdTipoProyecto;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// Any non-zero affected-row count returns true. A count of zero still leaves the
			// entity accepted with its original key updated.
			return System.Convert.ToBoolean(results);
		}
		#endregion
	}
}
