using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="TipoParametroAplicacionProviderBase"/> implementation.
	/// It exposes methods for data retrieval through the TipoParametroAplicacion table.
	///</summary>
	public class TipoParametroAplicacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoParametroAplicacion, Obvobex.Altrix.Model.TipoParametroAplicacionKey>
	{
		#region Private Variables
		/// <summary>
		/// Every call builds a new SqlDatabase from this value, so a change made through the setter
		/// applies to the next call.
		/// </summary>
		private string _connectionString;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoParametroAplicacionProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection String</param>
		public TipoParametroAplicacionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Current Connection String
		/// <summary>
		/// Represents the current Custom Application Connection String.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get Methods

		/// <summary>
		/// 	Gets a TList&lt;TipoParametroAplicacion&gt; with all the records in the TipoParametroAplicacion table.
		/// 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Using this method to retrieve all records is generally not recommended unless you know for certain that the number of records is small.  
		/// Consider using the methods with built in paging provided in this object.</remarks>
		public override TList<TipoParametroAplicacion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TipoParametroAplicacion_Get_List");
			IDataReader reader = null;
			TList<TipoParametroAplicacion> rows = new TList<TipoParametroAplicacion>();
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", rows));
				// With a transaction manager the read takes part in its transaction. Without one
				// it runs on a connection opened for this call.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				else
					reader = Utility.ExecuteReader(database, dbCommand);

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws, so the connection is released.
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			return rows;
		}

		/// <summary>
		/// 	Gets a row from the TipoParametroAplicacion table by its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoParametroAplicacion"/> class.</returns>
		public override Obvobex.Altrix.Model.TipoParametroAplicacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoParametroAplicacionKey key)
		{
			// The key type is reduced to its single id, and the lookup can return null.
			return GetByIdTipoParametroAplicacion(transactionManager, key.IdTipoParametroAplicacion);
		}

		#endregion
		
		#region Delete Methods

		/// <summary>
		///  Deletes a row from the TipoParametroAplicacion table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoParametroAplicacionKey key)
		{
			// The key type is reduced to its single id before the delete.
			return Delete(transactionManager, key.IdTipoParametroAplicacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the TipoParametroAplicacion table.
		/// </summary>
		/// <remarks>This methods is generated from a stored procedure.</remarks>
		/// <param name="_idTipoParametroAplicacion"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Int64 _idTipoParametroAplicacion)
		{
			// A null transaction manager makes the delete run on its own connection.
			return Delete(null, _idTipoParametroAplicacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the TipoParametroAplicacion table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <remarks>This methods is generated from a stored procedure.</remarks>
		/// <param name="_idTipoParametroAplicacion"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, Int64 _idTipoParametroAplicacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TipoParametroAplicacion_Delete");
		 
			database.AddInParameter(dbCommand, "@IdTipoParametroAplicacion", DbType.Int64, _idTipoParametroAplicacion);
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			
			int results = 0;

			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			else 
				results = Utility.ExecuteNonQuery(database, dbCommand);
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
			// Zero affected rows means no row had this id, and this is reported as false rather
			// than thrown. Any positive count converts to true.
			if (results == 0)
				return false;

			dbCommand = null;
			return Convert.ToBoolean(results);
		}		 
		#endregion	
		
		#region Custom Search/Sorted Methods
		#region GetByIdTipoParametroAplicacion
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TipoParametroAplicacion index.
		/// </summary>
		/// <param name="_idTipoParametroAplicacion">Primary Key, ID for the type of parameter associated with the application.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoParametroAplicacion"/> class.</returns>
		public Obvobex.Altrix.Model.TipoParametroAplicacion GetByIdTipoParametroAplicacion(TransactionManager transactionManager, Int64 _idTipoParametroAplicacion)
		{ 
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TipoParametroAplicacion_GetByIdTipoParametroAplicacion");
			
			TList<TipoParametroAplicacion> rows = new TList<TipoParametroAplicacion>();
			database.AddInParameter(dbCommand, "@IdTipoParametroAplicacion", DbType.Int64, _idTipoParametroAplicacion);
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdTipoParametroAplicacion", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				else
					reader = Utility.ExecuteReader(database, dbCommand);
					
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdTipoParametroAplicacion", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			// A key lookup yields zero or one row. Zero rows returns null rather than throwing, so
			// callers must check for null, and more than one row throws below.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;	

			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#endregion

		#region Fill Methods
		
		/// <summary>
		/// Fills a <see cref="TList&lt;TipoParametroAplicacion&gt;"/> From a <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>The reader for custom schemas and custom schemas with custom fields</remarks>
		/// <param name="reader">The datareader to read from.</param>
		/// <param name="rows">The list to fill.</param>
		/// <returns>A <see cref="TList&lt;TipoParametroAplicacion&gt;"/></returns>
		public static TList<TipoParametroAplicacion> Fill(IDataReader reader, TList<TipoParametroAplicacion> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoParametroAplicacion));
			// List change notifications are paused during the fill so that listeners are not
			// notified once per row. They are turned back on only if every row is read without an
			// exception.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				TipoParametroAplicacion c = new TipoParametroAplicacion();
				// Entity events stay off while the fields are set, and AcceptChanges then marks
				// the loaded row as unchanged, so a freshly read entity is not treated as
				// modified.
				c.SuppressEntityEvents = true;

				// The fixed columns are read by position, so the stored procedure must return the
				// id, then the name, then the schema as its first three columns. The direct casts
				// throw on DBNull.
				c.IdTipoParametroAplicacion = (System.Int64)reader[0];
				c.NombreTipoParametro = (System.String)reader[1];
				c.EsquemaParametro = (System.String)reader[2];
				if (customFields != null)
				{
					foreach (LineaTabla tableField in customFields)
					{
						// Custom field values are located by column name, not by position, and
						// GetOrdinal throws if the result set lacks one of them.
						c.CustomFields[tableField.Campo] = reader.GetValue(reader.GetOrdinal(tableField.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}	
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoParametroAplicacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">TipoParametroAplicacion entity</param>
		public static void RefreshEntity(IDataReader reader, TipoParametroAplicacion entity)
		{
			// An empty reader leaves the entity untouched, and no exception is raised.
			if (!reader.Read()) return;
			
			entity.IdTipoParametroAplicacion = (System.Int64)reader[0];
			entity.NombreTipoParametro = (System.String)reader[1];
			entity.EsquemaParametro = (System.String)reader[2];
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoParametroAplicacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">TipoParametroAplicacion entity</param>
		public static void RefreshEntity(DataSet dataSet, TipoParametroAplicacion entity)
		{
			// Only the first row of the first table is used, so an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdTipoParametroAplicacion = (System.Int64)dataRow["IdTipoParametroAplicacion"];
			entity.NombreTipoParametro = (System.String)dataRow["NombreTipoParametro"];
			entity.EsquemaParametro = (System.String)dataRow["EsquemaParametro"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in this entity in one database trip.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An instance of the <see cref="Obvobex.Altrix.Model.TipoParametroAplicacion"/> class to load.</param>
		/// <param name="deep">If true, deep loads the child property collections associated with this instance. If false, load shallow.</param>
		/// <param name="deepLoadType">Type of deep load method to use</param>
		/// <param name="childTypes">Type array of child properties to load</param>
		/// <param name="innerList">A list of <see cref="IEntity"/> objects <c>not</c> to load when walking the property graph.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoParametroAplicacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			#region Validations
			// A null entity is ignored, and nothing is loaded.
			if (entity == null)
				return;
			#endregion
			
			//Used to store the delegate that will call the deep load method based on it's type
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();


			#region ParametroAplicacionCollection
			// Deep load child collections  - Call GetByIdParametroAplicacion method passing in IdTipoParametroAplicacion
			if (CanDeepLoad(entity, "ParametroAplicacion|ParametroAplicacion", deepLoadType, innerList)) 
			{
				// The child is looked up with the parent's IdTipoParametroAplicacion as its
				// IdParametroAplicacion, so parent and child share one key value; for example,
				// parent 42 loads the ParametroAplicacion whose id is 42.
				entity.ParametroAplicacion = DataRepository.ParametroAplicacionProvider.GetByIdParametroAplicacion(transactionManager, entity.IdTipoParametroAplicacion);

				// Execute deep load method on each property that was just loaded -- if a deep load.
				if (deep && entity.ParametroAplicacion != null)
				{
					 // Deeper loads are queued rather than run at once, so this level's properties
					 // are all set before any recursion starts; the dictionary key allows one
					 // queued handle per property name.
					 deepHandles.Add("ParametroAplicacion",
					 new KeyValuePair<Delegate, object>((DeepLoadSingleHandle< ParametroAplicacion >) DataRepository.ParametroAplicacionProvider.DeepLoad,
					 new object[] { transactionManager, entity.ParametroAplicacion, deep, deepLoadType, childTypes, innerList }
					 ));
				}
			}
			#endregion 
			
			
			
			
			// Call the deep handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The argument array must match the DeepLoad signature in both order and type, or
				// DynamicInvoke throws at run time.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
	
		
		#endregion 
			

		#region Find By Dynamic Methods
		
		/// <summary>
		/// Gets rows from the datasource based on a dynamically specified filter and sort criteria.
		/// </summary>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> implementation that contains the filter query clauses.</param>
		/// <param name="orderBy">An string containing the ORDER BY SQL clause.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>An <see cref="TList&lt;TipoParametroAplicacion&gt;"/> class that contains the result of the query.</returns>
		public override TList<TipoParametroAplicacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filters = null;
			// A null collection is treated as having no filters, so every row is returned in the
			// requested order.
			if (parameters == null)
			filters = new SqlFilterParameterCollection();
			else
			filters = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TipoParametroAplicacion_Find_Dynamic", typeof(TipoParametroAplicacionColumn), filters, orderBy);
 
			TList<TipoParametroAplicacion> rows = new TList<TipoParametroAplicacion>();
			for (int i = 0; i < filters.Count; i++)
			{
				SqlFilterParameter filter = filters[i];
				// Each filter becomes an input parameter, and its name must match the placeholder
				// that the command wrapper has built from the same collection.
				database.AddInParameter(dbCommand, filter.Name, filter.DbType, filter.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", rows));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				else
					reader = Utility.ExecuteReader(database, dbCommand);

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				dbCommand = null;
			}

			return rows;
		}
		#endregion
		
		#region BulkInert Methods
		/// <summary>
		/// 	<para>Bulk insert - This method save a collection of <see cref="Obvobex.Altrix.Model.TipoParametroAplicacion"/> instances.</para>
		/// 	<para>This method does not return data. No records are returned.</para> 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entities">List of <c>TipoParametroAplicacion</c> instances to be inserted in the database</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.TipoParametroAplicacion> entities)
	    {
	    	SqlBulkCopy bulkCopy = null;
	    	
			// Bulk copy requires a connection, 
			// and if we have a transaction object then 
			// we must pass the connection and transaction object 
			// when creating the SqlBulkCopy object.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
			
				// CheckConstraints makes the server enforce check constraints during the copy,
				// which it otherwise skips.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
	    	
			// This timeout is in seconds, and 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoParametroAplicacion";
			System.Data.DataTable table = new System.Data.DataTable();
			System.Data.DataColumn IdTipoParametroAplicacion = table.Columns.Add("IdTipoParametroAplicacion", typeof(System.Int64));
			IdTipoParametroAplicacion.AllowDBNull = false;
			System.Data.DataColumn NombreTipoParametro = table.Columns.Add("NombreTipoParametro", typeof(System.String));
			NombreTipoParametro.AllowDBNull = false;
			System.Data.DataColumn EsquemaParametro = table.Columns.Add("EsquemaParametro", typeof(System.String));
			EsquemaParametro.AllowDBNull = false;
			
			bulkCopy.ColumnMappings.Add("IdTipoParametroAplicacion", "IdTipoParametroAplicacion");
			bulkCopy.ColumnMappings.Add("NombreTipoParametro", "NombreTipoParametro");
			bulkCopy.ColumnMappings.Add("EsquemaParametro", "EsquemaParametro");
			
			foreach (TipoParametroAplicacion entity in entities)
			{
				// Only entities in the Added state are copied, so entities that are already saved
				// or only modified are ignored and are not updated.
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow row = table.NewRow();
					// Unlike Insert, this sends the id held on each entity, so the caller supplies
					// the key values for a bulk load.
					row["IdTipoParametroAplicacion"] = entity.IdTipoParametroAplicacion;
					row["NombreTipoParametro"] = entity.NombreTipoParametro;
					row["EsquemaParametro"] = entity.EsquemaParametro;
					table.Rows.Add(row);
				}
			}
			
			// No rows are written if this throws, so entity states are reset by the loop below
			// only after the write has succeeded.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach (TipoParametroAplicacion entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// AcceptChanges marks each copied entity as unchanged. No id is read back from
					// the database.
					entity.AcceptChanges();
				}
			}
		}
		#endregion "BulkInert Methods"
		
		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.TipoParametroAplicacion"/> object into the database by calling the stored procedure - TipoParametroAplicacion_Insert 
		/// </summary>
		/// <remarks>
		/// 	Insert a new record into the TipoParametroAplicacion table.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity">An instance of <see cref="Obvobex.Altrix.Model.TipoParametroAplicacion"/> class.</param>
		/// <returns>Returns true if operation succeed.</returns>
		public override bool Insert(TransactionManager transactionManager, TipoParametroAplicacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TipoParametroAplicacion_Insert");
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// The id is declared as an output parameter, so any IdTipoParametroAplicacion already
			// set on the entity is not sent and is replaced after the insert.
			database.AddOutParameter(dbCommand, "@IdTipoParametroAplicacion", DbType.Int64, 8);
			database.AddInParameter(dbCommand, "@NombreTipoParametro", DbType.String, entity.NombreTipoParametro);
			database.AddInParameter(dbCommand, "@EsquemaParametro", DbType.String, entity.EsquemaParametro);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoParametroAplicacion));
			if (customFields != null)
			{
				foreach (LineaTabla tableField in customFields)
				{
					// Every custom field becomes a parameter named "@" plus the field name, so the
					// stored procedure must declare a parameter with that same name.
					database.AddInParameter(dbCommand, "@" + tableField.Campo, Utility.GetDbType(tableField.IdCampoSource), entity.CustomFields[tableField.Campo]);
				}
			}
			
			int results = 0;

			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			else
				results = Utility.ExecuteNonQuery(database, dbCommand);
			
			// The id is produced by the stored procedure and comes back through the output
			// parameter declared above, so it can be read only after the command has run. The cast
			// to Int64 throws if the value comes back as DBNull.
			object pkIdTipoParametroAplicacion = (object)database.GetParameterValue(dbCommand, "@IdTipoParametroAplicacion");
			entity.IdTipoParametroAplicacion = (System.Int64)pkIdTipoParametroAplicacion;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));

			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		/// <para>Updates the values of <see cref="Obvobex.Altrix.Model.TipoParametroAplicacion"/>.</para>
		/// </summary>
		/// <remarks>
		/// Update an existing record in the TipoParametroAplicacion table.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TipoParametroAplicacion"/> object.</param>
		/// <returns>Returns true if operation succeed.</returns>
		public override bool Update(TransactionManager transactionManager, TipoParametroAplicacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "TipoParametroAplicacion_Update");
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			
			database.AddInParameter(dbCommand, "@IdTipoParametroAplicacion", DbType.Int64, entity.IdTipoParametroAplicacion);
			database.AddInParameter(dbCommand, "@NombreTipoParametro", DbType.String, entity.NombreTipoParametro);
			database.AddInParameter(dbCommand, "@EsquemaParametro", DbType.String, entity.EsquemaParametro);
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoParametroAplicacion));
			if (customFields != null)
			{
				foreach (LineaTabla tableField in customFields)
				{
					database.AddInParameter(dbCommand, "@" + tableField.Campo, Utility.GetDbType(tableField.IdCampoSource), entity.CustomFields[tableField.Campo]);
				}
			}
			
			int results = 0;
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			else 
				results = Utility.ExecuteNonQuery(database, dbCommand);
			
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
			// AcceptChanges runs even when no row matched. In that case the method returns false,
			// yet the entity is already marked unchanged.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}		
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Saves all changes to this instance including it's child collections and any other modified items.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An instance of the <see cref="Obvobex.Altrix.Model.TipoParametroAplicacion"/> class.</param>
		/// <param name="deepSaveType">Flag to abstain from saving any child collections in the object graph associated with this entity.</param>
		/// <param name="childTypes">Type array of child properties to save</param>
		/// <param name="innerList">A list of type already visited to save</param>
		/// <returns>Returns true if save succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoParametroAplicacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
	
			// A null entity is reported as not saved. Every other path returns true, whatever the
			// saves themselves return.
			if (entity == null)
				return false;

			//Save the entity before the entities below to allow them assign the parents values.
			//if the entity is deleted or marked for deletion then do not save
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//Used to store the delegate that will call the deep save method based on it's type
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			#region Children of ParametroAplicacion
   
			// The child is saved only when it exists and CanDeepSave allows it for this session,
			// and its IdParametroAplicacion is set to the parent's IdTipoParametroAplicacion
			// first, so that a key generated by the parent's insert just above reaches the child
			// before it is written.
			if (CanDeepSave(entity.ParametroAplicacion, "ParametroAplicacion|ParametroAplicacion", deepSaveType, innerList) && entity.ParametroAplicacion != null)
			{
				// update each child parent id with the real parent id (mostly s when an insert occurs).			
				entity.ParametroAplicacion.IdParametroAplicacion = entity.IdTipoParametroAplicacion;
				
				deepHandles.Add("ParametroAplicacion",
				new KeyValuePair<Delegate, object>((DeepSaveSingleHandle<ParametroAplicacion>) DataRepository.ParametroAplicacionProvider.DeepSave,
				new object[] { transactionManager, entity.ParametroAplicacion, deepSaveType, childTypes, innerList }
				));
			}

			#endregion 

			#region Call the deep handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Queued child saves run only after the parent is saved and the child's key is
				// assigned, so an inserted parent's new id is already in place.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#endregion

			//if the entity is deleted or marked for deletion then it will be deleted only after it's child records are saved
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			return true;
		}
		
		#endregion 
	}
}
