#region usings

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="CategoriasParametrosEspecificacionesProviderBase"/> implementation.
	/// However if the database provider supports Stored Procedures, it is usually better to use the 
	/// <see cref="CategoriasParametrosEspecificacionesProvider"/> since it will have 
	/// better performances and will also be able to track changes. 
	/// </summary>
	///	<remarks>
	///		Take a look to the NetTiersProvider object if you need a easy way to switch
	///		to an another database structure (Security, Db, ObjectBuilder, etc).
	/// </remarks>
	public class CategoriasParametrosEspecificacionesProviderBase : CategoriasParametrosEspecificacionesProviderBaseCore
	{
		/// <summary>
		/// 	Creates a new <see cref="CategoriasParametrosEspecificacionesProviderBase"/> instance.
		/// </summary>
		public CategoriasParametrosEspecificacionesProviderBase(string connectionString) : base(connectionString)
		{
		}
		
	}
	
	#region CategoriasParametrosEspecificacionesProviderBaseCore
	
	///<summary>
	/// This class is the base class for any <see cref="CategoriasParametrosEspecificacionesProviderBase"/> implementation.
	/// However if the database provider supports Stored Procedures, it is usually better to use the 
	/// <see cref="CategoriasParametrosEspecificacionesProvider"/> since it will have 
	/// better performances and will also be able to track changes. 
	/// </summary>
	///	<remarks>
	///		Take a look to the NetTiersProvider object if you need a easy way to switch
	///		to an another database structure (Security, Db, ObjectBuilder, etc).
	/// </remarks>
	public class CategoriasParametrosEspecificacionesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones, Obvobex.Altrix.Model.CategoriasParametrosEspecificacionesKey>
	{		
		#region Private Fields
		private string _connectionString;
		#endregion
		
		
		/// <summary>
		/// 	Creates a new <see cref="CategoriasParametrosEspecificacionesProviderBase"/> instance.
		/// </summary>
		public CategoriasParametrosEspecificacionesProviderBaseCore(string connectionString)
		{
			// The connection string is stored as given. Each command creates its own SqlDatabase
			// from it, so a value set later through the property affects only subsequent calls.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// 	Connection string used to connect to the database.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}

		#region GetAll

		///<summary>
		/// 	Gets All rows from the datasource.
		///</summary>
		///<remarks>
		///Select * From dbo.CategoriasParametrosEspecificaciones
		///</remarks>
		///<returns>
		/// Returns a typed collection of Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones objects.
		///</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones> GetAll(TransactionManager transactionManager)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure is expected to return columns in the order Id, name, Orden,
			// because Fill reads them by position.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasParametrosEspecificaciones_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones>();
		
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// With a transaction manager the command runs on its connection and transaction.
				// Otherwise it runs through a new SqlDatabase built from this provider's
				// connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database,commandWrapper);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
				return rows;
			}
			finally
			{
				// The reader is closed in finally, so the connection is released even when Fill or
				// an event handler throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasParametrosEspecificacionesKey key)
		{
			// The composite key carries only IdCategoriaParametroEspecificacion, so deleting by
			// key is the same as deleting by that id.
			return Delete(transactionManager, key.IdCategoriaParametroEspecificacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idCategoriaParametroEspecificacion"> </param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idCategoriaParametroEspecificacion)
		{
			// A null transaction manager makes the delete run on its own connection, outside any
			// transaction.
			return Delete(null, _idCategoriaParametroEspecificacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idCategoriaParametroEspecificacion"> CategoriaParametroEspecificacion_Id. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idCategoriaParametroEspecificacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasParametrosEspecificaciones_Delete");
		
			database.AddInParameter(commandWrapper, "@IdCategoriaParametroEspecificacion", DbType.Int32, _idCategoriaParametroEspecificacion);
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
			
			// Zero affected rows means no row had that id, and false is returned.
			if(results == 0)
			{
				return false;
			}
			commandWrapper = null;
			// Any non-zero row count converts to true. For example, 1 gives true and 0 gives
			// false.
			return System.Convert.ToBoolean(results);
		}

		#endregion
		
		#region Get

		/// <summary>
		///	Gets a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity Class.</returns>
		public override Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasParametrosEspecificacionesKey key)
		{
			return GetByIdCategoriaParametroEspecificacion(transactionManager, key.IdCategoriaParametroEspecificacion );
		} 
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_CategoriasParametrosEspecificaciones index.
		/// </summary>
		/// <remarks>
		/// 	Select * From dbo.CategoriasParametrosEspecificaciones
		/// 	Where IdCategoriaParametroEspecificacion = @IdCategoriaParametroEspecificacion.
		/// </remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones GetByIdCategoriaParametroEspecificacion(TransactionManager transactionManager, int _idCategoriaParametroEspecificacion)
		{
            SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasParametrosEspecificaciones_GetByIdCategoriaParametroEspecificacion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones>();
		
			database.AddInParameter(commandWrapper, "@IdCategoriaParametroEspecificacion", DbType.Int32, _idCategoriaParametroEspecificacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCategoriaParametroEspecificacion", rows));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database,commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCategoriaParametroEspecificacion", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			// The key lookup is expected to match at most one row. No row returns null, and more
			// than one raises a DataException instead of quietly choosing one.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}


		#endregion
		
		#region Fill

		///<summary>
		/// Gets a System.Data.IDataReader object and transform it to a strongly typed Collection.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones objects.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones> rows)
		{
			// The custom field list may be null, and then only the three fixed columns are read.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFieldCollection = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones));
			
			// List change notifications are switched off while rows are added, so that any bound
			// consumer sees one finished list instead of one event per row; line 413 switches them
			// back on.
			rows.RaiseListChangedEvents = false;
			
			// iterate through the datareader and populate the typed collection
			while (reader.Read())
			{
				Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones c = new Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones();
				// Entity events stay silent while the reader copies in column values, so that
				// loading is not reported as a user edit. Line 408 restores them only after
				// AcceptChanges.
				c.SuppressEntityEvents = true;
				c.IdCategoriaParametroEspecificacion = (System.Int32)reader[0];
				// The original key is recorded next to the current key. Update sends both, so a
				// row can still be found after its key property has been changed in memory.
				c.OriginalIdCategoriaParametroEspecificacion = c.IdCategoriaParametroEspecificacion;
				c.CategoriaParametroEspecificacion = (System.String)reader[1];
				// Orden is the only nullable column read here. A DBNull in ordinal 2 becomes a
				// null int? rather than failing the cast.
				c.Orden = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
				//customfields - use ColumsCodes to get values from the reader and populate the customfield
				if (customFieldCollection != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla customField in customFieldCollection)
					{
						// Custom fields are read by column name, not by position. The result set
						// must therefore contain a column for every configured Campo, or
						// GetOrdinal throws.
						c.CustomFields[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
					}
				}
				
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save issues
				// no update unless a property is edited.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}

		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones entity)
		{
			// If the reader has no row, the entity is left exactly as it was and no changes are
			// accepted.
			if (!reader.Read())
				return;
			
			entity.IdCategoriaParametroEspecificacion = (System.Int32)reader[0];
			// Ordinal 0 and the named column IdCategoriaParametroEspecificacion are taken to be
			// the same field, so the current and original keys end up equal.
			entity.OriginalIdCategoriaParametroEspecificacion = (System.Int32)reader["IdCategoriaParametroEspecificacion"];
			entity.CategoriaParametroEspecificacion = (System.String)reader[1];
			entity.Orden = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
			entity.AcceptChanges();
		}
		
		///<summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones entity)
		{
			// Only the first row of the first table is used. An empty table throws on this index
			// rather than returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
				entity.IdCategoriaParametroEspecificacion = (System.Int32)dataRow["IdCategoriaParametroEspecificacion"];
			entity.OriginalIdCategoriaParametroEspecificacion = (System.Int32)dataRow["IdCategoriaParametroEspecificacion"];
				entity.CategoriaParametroEspecificacion = (System.String)dataRow["CategoriaParametroEspecificacion"];
				entity.Orden = (Convert.IsDBNull(dataRow["Orden"]))?null:(System.Int32?)dataRow["Orden"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones object.</param>
		/// <param name="deep">Boolean. True to deep load Entity Composite properties, False to Lazy Load</param>
		/// <param name="deepLoadType">Type of object that is to be deep loaded.</param>
		/// <param name="childTypes">An array of entity types to include or exclude from loading an entity's properties.</param>
		/// <param name="innerList">A Collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns at once with nothing loaded.
			if (entity == null)
				return;
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<ParametrosEspecificaciones>
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<ParametrosEspecificaciones>|ParametrosEspecificacionesCollection", deepLoadType, innerList))
			{
				entity.ParametrosEspecificacionesCollection = DataRepository.ParametrosEspecificacionesProvider.GetByIdCategoriaParametroEspecificacion(transactionManager, entity.IdCategoriaParametroEspecificacion);

				// Children are deep loaded only when deep is true and the collection is not empty.
				// Otherwise only the first level is fetched.
				if (deep && entity.ParametrosEspecificacionesCollection.Count > 0)
				{
					deepHandles.Add("ParametrosEspecificacionesCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametrosEspecificaciones>) DataRepository.ParametrosEspecificacionesProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametrosEspecificacionesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			// invoke the child loads collected above
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The stored argument array is passed to DynamicInvoke, so its order must match
				// the DeepLoadHandle signature: transaction, collection, deep, type, child types,
				// session.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find By Methods
		#endregion
		
		#region Find
		
		///<summary>
		/// Retrieves a row from the DataSource based on a list of Filters specified using the Filter API.
		///</summary>
		/// <remarks>
		/// Operators allowed in the filter: Like, Equal, Greater Than, Less Than, Not Equal, and so on. 
		/// You can also use "and" / "or" in the filter.
		/// example of filter: 
		/// - "Title Like 'my title%' and CreationDate >= '1/26/2004'".
		/// - "Title Like 'my title%' or CreationDate >= '1/26/2004'".
		/// - "((Title Like 'my title%' and CreationDate >= '1/26/2004') or (Title = 'Coldplay Tour' and Year > 2004))"
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="whereClause">The criteria to find a record.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
            SqlFilterParameterCollection filterCollection = null;
			
            // A null parameter collection is replaced by an empty one, so the dynamic find runs
            // with no filter values.
            if (parameters == null)
            {
                filterCollection = new SqlFilterParameterCollection();
            }
            else
            {	
                filterCollection = parameters.GetParameters();
            }
            
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasParametrosEspecificaciones_Find_Dynamic", typeof(CategoriasParametrosEspecificacionesColumn), filterCollection, orderBy);
            SqlFilterParameter filter;
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones>();
            // Each filter value is added as a typed parameter under its own name, in collection
            // order. The names must match those that the command wrapper placed in the generated
            // clause.
            for (int i = 0; i < filterCollection.Count; i++)
            {
                filter = filterCollection[i];
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
            }
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
            IDataReader reader = null;
            
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager,commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database,commandWrapper);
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
		
		#region BulkInsert
		/// <summary>
		/// BulkInsert is used to bulk save large numbers of records fast.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones object.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones> entities)
		{
			
			#region BulkCopy
			// The bulk copy timeout set below is 360 seconds, so large inserts are allowed up to
			// six minutes before failing.
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// If we are in transaction get the Sql Connection and Transaction instance
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Inside an open transaction the bulk copy reuses that connection and transaction,
				// so the inserted rows commit or roll back together with the caller's other work.
				System.Data.SqlClient.SqlConnection transactionConnection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				
				// Create the SqlBulkCopy object with existing connection and transaction
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(transactionConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Create the SqlBulkCopy object
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			try
			{
			
					// Set the timeout to a larger value so we don't timeout on large inserts
				bulkCopy.BulkCopyTimeout = 360;
				
				// Specify the target table
				bulkCopy.DestinationTableName = "CategoriasParametrosEspecificaciones";

				// Create a table with the entities
				DataTable dataTable = new DataTable();
				
				// Create the column and map to the properties in the object
				DataColumn dataColumn;
				// The column names must match the destination table, because the mappings below
				// pair each column with the column of the same name.
				dataColumn = dataTable.Columns.Add("IdCategoriaParametroEspecificacion", typeof(System.Int32));
				dataColumn.AllowDBNull = false;
				
				dataColumn = dataTable.Columns.Add("CategoriaParametroEspecificacion", typeof(System.String));
				dataColumn.AllowDBNull = false;
				
				dataColumn = dataTable.Columns.Add("Orden", typeof(System.Int32));
				dataColumn.AllowDBNull = true;
				
				// Set column mapping
				bulkCopy.ColumnMappings.Add("IdCategoriaParametroEspecificacion", "IdCategoriaParametroEspecificacion");
				bulkCopy.ColumnMappings.Add("CategoriaParametroEspecificacion", "CategoriaParametroEspecificacion");
				bulkCopy.ColumnMappings.Add("Orden", "Orden");
				
				
                // iterate through the entities and add into the datatable
                foreach (Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones entity in entities)
                {
					// Only entities in the Added state are copied. Changed or deleted entities in
					// the list are ignored by this method.
					if (entity.EntityState == EntityState.Added)
					{
						DataRow dataRow = dataTable.NewRow();

						dataRow["IdCategoriaParametroEspecificacion"] = entity.IdCategoriaParametroEspecificacion;
						dataRow["CategoriaParametroEspecificacion"] = entity.CategoriaParametroEspecificacion;
						// A null Orden is written as DBNull, because a DataRow cannot hold a null
						// Nullable value.
						dataRow["Orden"] = entity.Orden.HasValue ? entity.Orden : (object)DBNull.Value;
						dataTable.Rows.Add(dataRow);
					}
				}
				
				// write the data in the "dataTable"
				bulkCopy.WriteToServer(dataTable);
				
                // Entities are marked unchanged only after WriteToServer returns. If the copy
                // throws, they stay Added and can be retried.
                foreach (Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones entity in entities)
                {
										
					// accept changes in IsDirty Items
					if (entity.EntityState == EntityState.Added)
					{
						entity.OriginalIdCategoriaParametroEspecificacion = entity.IdCategoriaParametroEspecificacion;
						entity.AcceptChanges();
					}
				}
			}
			finally
			{
				bulkCopy.Close();
			}
			#endregion
		}
	
        #endregion
		
		#region Insert Methods

		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones object into the datasource using a stored procedure.
		/// </summary>
		/// <remarks>
		///  Here is an example of how to use this method:
		/// <code>
		///		// get an instance of the CategoriasParametrosEspecificaciones object
		///		Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones entity = new Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones();
		///		entity.IdCategoriaParametroEspecificacion = // value for IdCategoriaParametroEspecificacion;
		///		entity.CategoriaParametroEspecificacion = // value for CategoriaParametroEspecificacion;
		///		entity.Orden = // value for Orden;
		///		// save the CategoriasParametrosEspecificaciones object
		///		CategoriasParametrosEspecificacionesProvider.Save(entity); 
		/// </code>
		/// </remarks>	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones"/> object.</param>
		/// <returns>Returns true if operation is successful, false if failed.</returns>		
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasParametrosEspecificaciones_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdCategoriaParametroEspecificacion", DbType.Int32, entity.IdCategoriaParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@CategoriaParametroEspecificacion", DbType.String, entity.CategoriaParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden.HasValue ? entity.Orden : (object)DBNull.Value);			
			// get the Custom fields for the DB
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFieldCollection = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones));
			if (customFieldCollection != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customLineaTabla in customFieldCollection)
				{
					// Each custom field is sent as a parameter named "@" plus its Campo, with a
					// DbType mapped from IdCampoSource. The stored procedure must declare a
					// parameter of each such name.
					database.AddInParameter(commandWrapper, "@" + customLineaTabla.Campo, Utility.GetDbType(customLineaTabla.IdCampoSource), entity.CustomFields[customLineaTabla.Campo]);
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
			// After insert, the original key is set to the key just written, so a following Update
			// finds the row by that key.
			entity.OriginalIdCategoriaParametroEspecificacion = entity.IdCategoriaParametroEspecificacion;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The affected-row count becomes the result, so an insert that touched no rows returns
			// false.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods

		///<summary>
		///	Update an existing row in the datasource with the values of a Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones object.
		/// </summary>
		/// <remarks>
		///	Here is an example of how to use this method:
		///	<code>
		///		// create a Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones object
		///		Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones entity = new Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones();
		///		entity = CategoriasParametrosEspecificacionesProvider.GetByIdCategoriaParametroEspecificacion(IdCategoriaParametroEspecificacion);
		///		// update some value in entity
		///		CategoriasParametrosEspecificacionesProvider.Save(transactionManager, entity);
		///	</code>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CategoriasParametrosEspecificaciones_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdCategoriaParametroEspecificacion", DbType.Int32, entity.IdCategoriaParametroEspecificacion);
			// The original key locates the row, while the other key parameter carries the possibly
			// new value. This allows the primary key itself to be changed.
			database.AddInParameter(commandWrapper, "@OriginalIdCategoriaParametroEspecificacion", DbType.Int32, entity.OriginalIdCategoriaParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@CategoriaParametroEspecificacion", DbType.String, entity.CategoriaParametroEspecificacion);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden.HasValue ? entity.Orden : (object)DBNull.Value);			
			// get the Custom fields
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFieldCollection = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones));
			if (customFieldCollection != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customLineaTabla in customFieldCollection)
				{
					database.AddInParameter(commandWrapper, "@" + customLineaTabla.Campo, Utility.GetDbType(customLineaTabla.IdCampoSource), entity.CustomFields[customLineaTabla.Campo]);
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
			// Once the update runs, the new key becomes the original key, so the next update
			// matches the row as it now stands.
			entity.OriginalIdCategoriaParametroEspecificacion = entity.IdCategoriaParametroEspecificacion;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Changes are accepted after the requested event is raised, so handlers still see the
			// entity in its edited state.
			entity.AcceptChanges();

			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods
		/// <summary>
		/// Deep Save <see cref="IEntity"/> All Levels Down including Self referencing.
		/// </summary>
		/// <remarks>
		/// Deep Save <see cref="IEntity"/> All Levels Down including Self referencing.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones object.</param>
		/// <param name="deepSaveType">Type of object that is to be deep saved.</param>
		/// <param name="childTypes">An array of entity types to include or exclude from saving an entity's properties.</param>
		/// <param name="innerList">A Collection of child types for easy access.</param>
		/// <returns>Returns true if Save succeeds, false otherwise.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CategoriasParametrosEspecificaciones entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is reported as false, and nothing is saved.
			if (entity == null)
				return false;
				
			// The parent is saved before its children when it is kept, so the children's foreign
			// key already refers to an existing row. When the parent is deleted, line 812 saves it
			// only after the children have been processed.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<ParametrosEspecificaciones>
			if (CanDeepSave(entity.ParametrosEspecificacionesCollection, "List<ParametrosEspecificaciones>|ParametrosEspecificacionesCollection", deepSaveType, innerList))
			{

				foreach (Obvobex.Altrix.Model.ParametrosEspecificaciones entityLoopItem in entity.ParametrosEspecificacionesCollection)
				{
					// A child takes its category key from its own source entity when one is
					// attached, and otherwise from this parent. This keeps keys consistent after
					// the parent's key has changed.
					if(entityLoopItem.IdCategoriaParametroEspecificacionSource != null)
						entityLoopItem.IdCategoriaParametroEspecificacion = entityLoopItem.IdCategoriaParametroEspecificacionSource.IdCategoriaParametroEspecificacion;
					else
						entityLoopItem.IdCategoriaParametroEspecificacion = entity.IdCategoriaParametroEspecificacion;
				}
				// Deleted items count as well, so removals are still written even when the visible
				// collection is empty.
				if (entity.ParametrosEspecificacionesCollection.Count > 0 || entity.ParametrosEspecificacionesCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametrosEspecificacionesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametrosEspecificaciones >) DataRepository.ParametrosEspecificacionesProvider.DeepSave,
						new object[] { transactionManager, entity.ParametrosEspecificacionesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// invoke the child saves collected above
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child saves run only after every handle has been collected, each with the same
				// transaction manager, so they share the caller's transaction when one is given.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			// True is returned whenever the entity is not null. The result of each individual save
			// is not checked here.
			return true;
		}
		#endregion
		#region Custom Methods
		#endregion
		
	} // End Class
	#endregion
} // End namespace
