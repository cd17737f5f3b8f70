using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Collections.Generic;
using System.Data.Common;
using System.Configuration;

#region Obvobex.Altrix Using Statements

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
	
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoNoConformidadProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist data directly with the database.
	/// You can access a fully featured instance of a TipoNoConformidadProvider 
	/// using the <see cref="Obvobex.Altrix.Data.DataRepository.TipoNoConformidadProvider"/> 
	/// or via the <see cref="Obvobex.Altrix.Data.DataRepository"/>.
	///</summary>	
	public class TipoNoConformidadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoNoConformidad, Obvobex.Altrix.Model.TipoNoConformidadKey>
	{
		#region Private Variables
		private string _connectionString;
		#endregion

		#region Constructors
        /// <summary>
        /// 	Initializes a new instance of the <see cref="TipoNoConformidadProviderBaseCore"/> class.
        /// </summary>
     	public TipoNoConformidadProviderBaseCore(string connectionString)
		{
			// The connection string is stored as given and used to create a new database object
			// for every call, so changing ConnectionString affects later calls only.
			_connectionString = connectionString;
		}

		#endregion
		
		#region Properties
		public string ConnectionString
		{
			get 
            {
				return _connectionString; 
			}

			set 
            {
                _connectionString = value;
            }
		}		
		#endregion
		
		#region Get By Foreign Key

		#endregion
				
		#region Get By Index Functions

		#endregion	
		
		#region Custom Methods

		#endregion
		
		#region GetAll

        /// <summary>
        /// 	Gets all rows from the datasource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public override TList<TipoNoConformidad> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoNoConformidad_Get_List");
			IDataReader reader = null;
			TList<TipoNoConformidad> rows = new TList<TipoNoConformidad>();
			
			try {
				// OnDataRequesting runs before execution and receives the command, so handlers can
				// inspect it before it is sent.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// get data in sql data base
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill both reads the rows and marks every entity unchanged before OnDataRequested
				// is raised.
				Fill(reader, rows);
				
				// launch the OnDataRequested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally {
				// The reader is closed even when the fill throws, which releases the connection it
				// holds when no transaction manager is used.
				if (reader != null) {
					reader.Close();
				}
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		
		#region Delete Methods
		/// <summary>
		///    Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, TipoNoConformidadKey key)
		{
			// Only IdTipoNoConformidad from the key is used, so the key carries a single column.
			return Delete(transactionManager, key.IdTipoNoConformidad);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idTipoNoConformidad">Description: </param>
		/// <remarks>The connection is automatically closed at the end of the request.</remarks>
		public bool Delete(string _idTipoNoConformidad)
		{
			return Delete(null, _idTipoNoConformidad);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		/// 	Deletes based on primary key(s).	
		/// </remarks>
		/// <remarks>The connection is automatically closed at the end of the request.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, string _idTipoNoConformidad)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoNoConformidad_Delete");

			
			database.AddInParameter(commandWrapper, "@IdTipoNoConformidad", DbType.String, _idTipoNoConformidad);
			
			// Delete has no try/finally, so an exception from execution skips OnDataRequested.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if (transactionManager != null) {
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else {
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had that key, so false is reported instead of
			// throwing.
			if (results == 0) {
				return false;
			}
			
			commandWrapper = null;
			// Any nonzero count converts to true, for example 1 gives true.
			return Convert.ToBoolean(results);
		}		
		#endregion		
		
		#region Get By Primary Key(s)
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>The connection is automatically closed at the end of the request.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override TipoNoConformidad Get(TransactionManager transactionManager, TipoNoConformidadKey key)
		{
			return GetByIdTipoNoConformidad(transactionManager, key.IdTipoNoConformidad);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoNoConformidad">Description: </param>
		/// <remarks>The connection is automatically closed at the end of the request.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public TipoNoConformidad GetByIdTipoNoConformidad(TransactionManager transactionManager, string _idTipoNoConformidad)
		{			
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoNoConformidad_GetByIdTipoNoConformidad");
			TList<TipoNoConformidad> rows = new TList<TipoNoConformidad>();
			
			database.AddInParameter(commandWrapper, "@IdTipoNoConformidad", DbType.String, _idTipoNoConformidad);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoNoConformidad", rows));
			// db reader
			IDataReader reader = null;
			
			try {
				// execute query
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				
				// launch the OnDataRequested Event
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoNoConformidad", rows));
			}
			finally {
				if (reader != null) {
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// Exactly one row is the normal case. No row returns null rather than throwing. More
			// than one row for a primary key is treated as a data error.
			if (rows.Count == 1) {
				return rows[0];
			}
			else if (rows.Count == 0) {
				return null;
			}
			else {
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		
		#region Fill Methods

		#region Fill

		/// <summary>
		/// 	Fills a <see cref="TList{TipoNoConformidad}"/> with the results obtained from the datasource, using an open IDataReader.
		/// </summary>
		public static TList<TipoNoConformidad> Fill(IDataReader reader, TList<TipoNoConformidad> rows)
		{			
			// get a list of extended properties for this type if specs is defined
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoNoConformidad));
			
			// List-change notifications stay off while rows are appended so bound listeners get no
			// event per row; they are switched back on only after the reader is drained. If Read
			// or a cast throws, they stay off.
			rows.RaiseListChangedEvents = false;
						
			while (reader.Read())
			{
				TipoNoConformidad c = new TipoNoConformidad();
				c.SuppressEntityEvents = true;
				
				c.IdTipoNoConformidad = (System.String)reader[0];
				// The original key is kept apart from the current key so that Update can still
				// locate the row after IdTipoNoConformidad is edited.
				c.OriginalIdTipoNoConformidad = c.IdTipoNoConformidad;
				c.TipoNoConformidad = (System.String)reader[1];
				// Observaciones is the only nullable column read, and a database NULL becomes a
				// null string.
				c.Observaciones = (reader.IsDBNull(2))?null:(System.String)reader[2];
				// fill the spec's properties if defined
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Custom fields are read by column name, not position, so the procedure's
						// result set must contain a column named exactly like each configured
						// Campo. GetOrdinal throws when one is missing, which aborts the whole
						// fill.
						c.CustomFields[ lt.Campo ] = reader.GetValue(reader.GetOrdinal( lt.Campo ));
					}
				}
	
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back. Entity events stay suppressed until this point so that
				// loading values does not count as user edits.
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
		/// Refreshes the <see cref="TipoNoConformidad"/> object using an open IDataReader.  Primary keys remain unchanged.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, TipoNoConformidad entity)
		{			
			// When the reader has no row the entity is left untouched, including its change state.
			if (!reader.Read())
				return;
			
			entity.IdTipoNoConformidad = (System.String)reader[0];
			// The key column is read by name here while the other values are read by position, so
			// the column order of the result set still matters for them.
			entity.OriginalIdTipoNoConformidad = (System.String)reader["IdTipoNoConformidad"];
			entity.TipoNoConformidad = (System.String)reader[1];
			entity.Observaciones = (reader.IsDBNull(2))?null:(System.String)reader[2];

			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="TipoNoConformidad"/> object using a <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, TipoNoConformidad entity)
		{
			// Only the first row of the first table is used, so an empty table throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdTipoNoConformidad = (System.String)dataRow["IdTipoNoConformidad"];
			entity.OriginalIdTipoNoConformidad = (System.String)dataRow["IdTipoNoConformidad"];
			entity.TipoNoConformidad = (System.String)dataRow["TipoNoConformidad"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];

			entity.AcceptChanges();
		}
		#endregion	
		
		#endregion 
		
		#region DeepLoad Methods

		#region DeepLoad
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child 'Type' hierarchy only (not the Lookup objects).
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">TipoNoConformidad Object to load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>		
		/// <param name="deep">A boolean Flag speciifying if we deep load everything or just the properties we want.</param>		
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> that is the deep load property filter.</param>		
		/// <param name="childTypes">An array of the child types hierachy to deep load.</param>		
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoNoConformidad entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList )
		{
			// A null entity is ignored instead of throwing.
			if (entity == null)
			{
				return;
			}
			
			// Child loads are queued and run only after both collections are fetched, so each
			// level finishes its own queries before recursing deeper.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region List<PlantillaIncidencia>
			if (CanDeepLoad(entity, "List<PlantillaIncidencia>|PlantillaIncidenciaCollection", deepLoadType, innerList))
			{
				entity.PlantillaIncidenciaCollection = DataRepository.PlantillaIncidenciaProvider.GetByIdTipoNoConformidad(transactionManager, entity.IdTipoNoConformidad);

				// Recursion is queued only when requested and there is something to load, which
				// avoids a call for empty collections.
				if (deep && entity.PlantillaIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("PlantillaIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PlantillaIncidencia>) DataRepository.PlantillaIncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.PlantillaIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<Incidencia>
			if (CanDeepLoad(entity, "List<Incidencia>|IncidenciaCollection", deepLoadType, innerList))
			{
				entity.IncidenciaCollection = DataRepository.IncidenciaProvider.GetByIdTipoNoConformidad(transactionManager, entity.IdTipoNoConformidad);

				if (deep && entity.IncidenciaCollection.Count > 0)
				{
					deepHandles.Add("IncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Incidencia>) DataRepository.IncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.IncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Execute all DeepHandles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			deepHandles = null;
		}	
		#endregion 
		
		#endregion
		
		#region Find

		#region Find
		
		/// <summary>
		/// Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">ex. "Lastname = 'Lopez' AND City='Liege'"</param>
		/// <param name="orderBy">An expression which defines the sort order of the rows to be returned.  SQL syntax is used. ex. "FirstName ASC, LastName DESC"</param>
		/// <returns><see cref="TList`TipoNoConformidad"/> class.</returns>
		public override TList<TipoNoConformidad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			// A null filter becomes an empty collection, so the dynamic procedure runs with no
			// criteria and returns all rows.
			if (parameters == null)
			{
				sqlFilterParameters = new SqlFilterParameterCollection();	
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoNoConformidad_Find_Dynamic", typeof(TipoNoConformidadColumn), sqlFilterParameters, orderBy);
			TList<TipoNoConformidad> rows = new TList<TipoNoConformidad>();

			// Each filter value is bound as a command parameter rather than written into the SQL
			// text. The parameter names come from the filter collection used to build the command.
			foreach (SqlFilterParameter parameter in sqlFilterParameters)
				{
					database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
				}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			// execute command
			IDataReader reader = null;

			try
			{
				if (transactionManager != null) {
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else {
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) {
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion Find
		
		#region BulkInsert
		/// <summary>
		/// Inserts multiple rows into the database with a single call.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A <see cref="TList{TipoNoConformidad}"/> instance.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<TipoNoConformidad> entities)
		{
			#region Bulk Insert to temporary table

			SqlBulkCopy bulkCopy = null;
			
#region define SqlBulkCopy Object
			
			// Inside an open transaction the bulk copy reuses its connection and transaction, so
			// the rows commit or roll back with the rest of the work. Otherwise the copy opens its
			// own connection.
			if ( transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server check table constraints during the copy rather
				// than skip them.
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);			
			}
#endregion
			
			// The timeout is in seconds, so 360 allows six minutes for the whole write.
			bulkCopy.BulkCopyTimeout = 360;

#region build the datatable

			bulkCopy.DestinationTableName = "TipoNoConformidad";
			DataTable dataTable = new DataTable();
			
			// Create Column Mappings. Reader.GetName(i) is the SQL column name
			System.Data.DataColumn DataColumnIdTipoNoConformidad = dataTable.Columns.Add( "IdTipoNoConformidad", typeof (System.String));
			// If the column allows nulls, you must allow dbNull in the bulk copy api
			DataColumnIdTipoNoConformidad.AllowDBNull = false;
			
			System.Data.DataColumn DataColumnTipoNoConformidad = dataTable.Columns.Add( "TipoNoConformidad", typeof (System.String));
			// If the column allows nulls, you must allow dbNull in the bulk copy api
			DataColumnTipoNoConformidad.AllowDBNull = false;
			
			System.Data.DataColumn DataColumnObservaciones = dataTable.Columns.Add( "Observaciones", typeof (System.String));
			// If the column allows nulls, you must allow dbNull in the bulk copy api
			DataColumnObservaciones.AllowDBNull = true;
			
#endregion

#region create column mappings
			// Columns are mapped by name, so the table's column order does not need to match the
			// DataTable's.
			bulkCopy.ColumnMappings.Add("IdTipoNoConformidad", "IdTipoNoConformidad");
			bulkCopy.ColumnMappings.Add("TipoNoConformidad", "TipoNoConformidad");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			#endregion
			
			#region Init Data Rows

foreach(TipoNoConformidad entity in entities)
			{
				// Only entities in the Added state are copied; changed, deleted or unchanged ones
				// in the list are ignored here.
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow dataRow = dataTable.NewRow();
					dataRow["IdTipoNoConformidad"] = entity.IdTipoNoConformidad;
					dataRow["TipoNoConformidad"] = entity.TipoNoConformidad;
					dataRow["Observaciones"] = entity.Observaciones;

					dataTable.Rows.Add(dataRow);
				}
			}
			#endregion
		
			// All added rows go to the server in one call. If it throws, no entity below is marked
			// accepted, so they all stay Added.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			#endregion		
			
			#region Update entities
			
			#region Accept Changes
			
			// States are accepted only after the copy succeeded, so the same entities are not
			// inserted again by a later save.
			foreach(TipoNoConformidad entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoNoConformidad = entity.IdTipoNoConformidad;
					entity.AcceptChanges();
				}
			}
			#endregion

			#endregion
		}
		#endregion
		
		#endregion
		
		#region Insert Methods
		
		#region Insert
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.TipoNoConformidad object into the database using a SqlTransaction object
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoNoConformidad object.</param>
		
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoNoConformidad entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoNoConformidad_Insert");
			
			// OnDataRequesting is raised before any parameter is added here, so handlers see the
			// command without its values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			database.AddInParameter(commandWrapper, "@IdTipoNoConformidad", DbType.String, entity.IdTipoNoConformidad);
			database.AddInParameter(commandWrapper, "@TipoNoConformidad", DbType.String, entity.TipoNoConformidad);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);

			// parameters for custom fields

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoNoConformidad));
			if (customFields != null)
			{
				foreach (LineaTabla lt in customFields)
				{
					// Custom field parameters are named "@" plus the column name, so the insert
					// procedure must declare a parameter with each such name. The DbType comes
					// from the field's configured source type.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, 
						Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[ lt.Campo ]);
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
			
			// Same reset as in Update, so a later Update on this instance searches by the key just
			// inserted.
			entity.OriginalIdTipoNoConformidad = entity.IdTipoNoConformidad;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero affected-row count converts to true, and zero converts to false.
			return Convert.ToBoolean(results);
		}
		#endregion
		#endregion
	
		#region Update Methods
		#region Update
		
		/// <summary>
		/// Updates an existing record from the DataSource based on the Obvobex.Altrix.Model.TipoNoConformidad object using optimistic concurrency.
		/// The OriginalId is used in the WHERE clause to check if the row exists.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoNoConformidad object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoNoConformidad entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoNoConformidad_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoNoConformidad", DbType.String, entity.IdTipoNoConformidad);
			// The procedure receives both the new and the original key, so a key change is applied
			// to the row found by its old key. If no row matches the original key, zero rows are
			// affected and false is returned.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoNoConformidad", DbType.String, entity.OriginalIdTipoNoConformidad);
			database.AddInParameter(commandWrapper, "@TipoNoConformidad", DbType.String, entity.TipoNoConformidad);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			// parameters for custom fields

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoNoConformidad));
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				{
					// specify the string name of the parameter equal to the table column name
					database.AddInParameter(commandWrapper, "@" + customField.Campo, 
						Utility.GetDbType(customField.IdCampoSource),
						entity.CustomFields[ customField.Campo ]);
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

			// Reset the OriginalKeyProperty(s)
			entity.OriginalIdTipoNoConformidad = entity.IdTipoNoConformidad;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			
			return Convert.ToBoolean(results); 
		}
		#endregion
		#endregion
		
		#region DeepSave Methods

		#region DeepSave
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.TipoNoConformidad object with criteria based of a child 
		/// property collection only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>This Method is called recursively by 'Nested' SavePropertyCollections in the object tree.<br/>
		/// Composite Lists are never deleted in the database. To Delete Composite Items you 
		/// must get the list, mark the composite-list item for deletion and then call save.</remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">TipoNoConformidad Object to Save.</param>
		/// <param name="deepSaveType">Which Collection Lists to save based on Data Load Type Requested.</param>
		/// <param name="childTypes">An array of the child types hierachy to deep save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoNoConformidad entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList )
		{
			// A null entity is reported as not saved.
			if (entity == null)
			{
				return false;
			}

			// If not deleted, save the entity before its child objects
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
				
			// Save Composite Properties based on calling Method

			#region List<PlantillaIncidencia>
			if (CanDeepSave(entity.PlantillaIncidenciaCollection, "List<PlantillaIncidencia>|PlantillaIncidenciaCollection", deepSaveType, innerList))
			{
				
				// Setting the fkeys in PlantillaIncidencia
				foreach (Obvobex.Altrix.Model.PlantillaIncidencia item in entity.PlantillaIncidenciaCollection)
				{
					// A child that already points to a parent object takes its key from that
					// object. Otherwise it is attached to this entity, so a child moved to another
					// parent is not pulled back here.
					if (item.IdTipoNoConformidadSource != null)
					{
						item.IdTipoNoConformidad = item.IdTipoNoConformidadSource.IdTipoNoConformidad;
					}
					else
					{
						item.IdTipoNoConformidad = entity.IdTipoNoConformidad;
					}
					
				}

				// The child collection is saved when it still has items or has deleted items
				// pending, so removals reach the database even when the list is empty.
				if (entity.PlantillaIncidenciaCollection.Count > 0 || entity.PlantillaIncidenciaCollection.DeletedItems.Count > 0)
				{
					this.DeepSaveChildCollection<Obvobex.Altrix.Model.PlantillaIncidencia>(DataRepository.PlantillaIncidenciaProvider.DeepSave, entity.PlantillaIncidenciaCollection, transactionManager, deepSaveType, childTypes, innerList);					
				}
			}
			#endregion 
			
			#region List<Incidencia>
			if (CanDeepSave(entity.IncidenciaCollection, "List<Incidencia>|IncidenciaCollection", deepSaveType, innerList))
			{
				
				// Setting the fkeys in Incidencia
				foreach (Obvobex.Altrix.Model.Incidencia item in entity.IncidenciaCollection)
				{
					if (item.IdTipoNoConformidadSource != null)
					{
						item.IdTipoNoConformidad = item.IdTipoNoConformidadSource.IdTipoNoConformidad;
					}
					else
					{
						item.IdTipoNoConformidad = entity.IdTipoNoConformidad;
					}
					
				}

				if (entity.IncidenciaCollection.Count > 0 || entity.IncidenciaCollection.DeletedItems.Count > 0)
				{
					this.DeepSaveChildCollection<Obvobex.Altrix.Model.Incidencia>(DataRepository.IncidenciaProvider.DeepSave, entity.IncidenciaCollection, transactionManager, deepSaveType, childTypes, innerList);					
				}
			}
			#endregion 
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			return true;
		}
		#endregion
		#endregion
	} // end class
} // end namespace
