#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="TipoGravedadProviderBase"/> implementation.
	///</summary>
	public class TipoGravedadProviderBaseCore : EntityProviderBase< Obvobex.Altrix.Model.TipoGravedad, Obvobex.Altrix.Model.TipoGravedadKey>
	{
		#region Private variables
		private string _connectionString = null;
		#endregion
		
	
		#region Constructors
		///<summary>
		/// Constructs a new instance of the <see cref="TipoGravedadProviderBaseCore"/> class.
		///</summary>
		public TipoGravedadProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		///<summary>
		/// The connection string.
		///</summary>
		public string ConnectionString
		{
            get{ return _connectionString; }
			set{ _connectionString = value; }
		}		
        	
		#region Get Methods
			
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TList`1"/> object with all the records in the datasource.  
		/// </summary>
		/// <remarks>
		///		Use this Method only if the datasource is small.
		/// </remarks>
		/// <returns>
		///		A <see cref="Obvobex.Altrix.Model.TipoGravedad"/> Collection. 
		/// </returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoGravedad> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoGravedad_Get_List");
            IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoGravedad> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoGravedad>();
			
			try
			{
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;	
		}




		#endregion "Get methods"
		
		#region Delete methods
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoGravedadKey key)
		{
			return Delete(transactionManager, key.IdTipoGravedad);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///		Deletes based on the foreign key IX_TipoGravedad delete method.
		/// </remarks>
		/// <param name="_idTipoGravedad"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idTipoGravedad)
		{
			return Delete(null, _idTipoGravedad);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		///		Deletes based on the foreign key IX_TipoGravedad delete method.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object</param>
		/// <param name="_idTipoGravedad"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idTipoGravedad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoGravedad_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoGravedad", DbType.Int32, _idTipoGravedad);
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
				
			// A procedure that reports zero affected rows gives false here; any positive count
			// converts to true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its foreign key.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="key"></param>
		/// <returns></returns>
		public override Obvobex.Altrix.Model.TipoGravedad Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoGravedadKey key)
		{
			return GetByIdTipoGravedad(transactionManager, key.IdTipoGravedad);
		}
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_TipoGravedad index.
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="_idTipoGravedad"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoGravedad"/> class.</returns>
		public Obvobex.Altrix.Model.TipoGravedad GetByIdTipoGravedad(TransactionManager transactionManager, int _idTipoGravedad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoGravedad_GetByIdTipoGravedad");
			TList<Obvobex.Altrix.Model.TipoGravedad> rows = new TList<Obvobex.Altrix.Model.TipoGravedad>();
			
			database.AddInParameter(commandWrapper, "@IdTipoGravedad", DbType.Int32, _idTipoGravedad);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoGravedad", rows));
			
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
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoGravedad", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			// The id is expected to be unique; no row gives null and more than one row throws
			// rather than silently picking one.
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
		
		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;TipoGravedad&gt; From a DataSet.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> for the current record.</param>
		/// <param name="rows">A <see cref="TList&lt;TipoGravedad&gt;"/> to be filled.</param>
		/// <returns>A <see cref="TList&lt;TipoGravedad&gt;"/> filled with the record information.</returns>
		/// <remarks>This function can be overridden by the developer.</remarks>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoGravedad> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.TipoGravedad> rows)
		{
			//datos traducibles
			TList<LineaTabla> traducibles = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoGravedad));			
			// List change notifications are paused during the load so bound consumers see one
			// refresh instead of one per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.TipoGravedad c = new Obvobex.Altrix.Model.TipoGravedad();
				// Entity events stay suppressed while properties are assigned, and AcceptChanges
				// runs afterward, so a freshly read row is neither reported as changing nor left
				// marked as modified.
				c.SuppressEntityEvents = true;
				c.IdTipoGravedad = (System.Int32)reader[0];
				c.OriginalIdTipoGravedad = c.IdTipoGravedad;
				c.TipoGravedad = (System.String)reader[1];
				c.DescripcionTipoGravedad = (reader.IsDBNull(2))?null:(System.String)reader[2];
				if (traducibles != null)
				{
					foreach (LineaTabla col in traducibles)
					{
						// Each admin-defined custom field is looked up by column name, so every
						// result set read by Fill must also return a column for each field, or
						// GetOrdinal throws.
						c.CustomFields[col.Campo] = reader.GetValue(reader.GetOrdinal(col.Campo));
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
		/// Refreshes the <see cref="TipoGravedad"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> for the current record.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TipoGravedad"/> object.</param>
		/// <remarks>This function can be overridden by the developer.</remarks>		
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoGravedad entity)
		{
			// With no row to read, the entity is left untouched.
			if (!reader.Read()) return;
			
			entity.IdTipoGravedad = (System.Int32)reader[0];
			entity.OriginalIdTipoGravedad = (System.Int32)reader["IdTipoGravedad"];
			entity.TipoGravedad = (System.String)reader[1];
			entity.DescripcionTipoGravedad = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoGravedad"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> for the current record.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.TipoGravedad"/> object.</param>
		/// <remarks>This function can be overridden by the developer.</remarks>		
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoGravedad entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdTipoGravedad = (System.Int32)dataRow["IdTipoGravedad"];
			entity.OriginalIdTipoGravedad = (System.Int32)dataRow["IdTipoGravedad"];
			entity.TipoGravedad = (System.String)dataRow["TipoGravedad"];
			entity.DescripcionTipoGravedad = Convert.IsDBNull(dataRow["DescripcionTipoGravedad"]) ? null : (System.String)dataRow["DescripcionTipoGravedad"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IDeepLoadable&lt;TipoGravedad&gt;"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A$type:Obvobex.Altrix.Model.TipoGravedad object.</param>
		/// <param name="deep">Flag that indicates if we need to go to dependencies or not.</param>
		/// <param name="deepLoadType">Indicates the <see cref="DeepLoadType"/> used to select the methods to be included or excluded.</param>
		/// <param name="childTypes">A list of types to be included or excluded, depending on the chosen deepLoadType.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance to fill the deep properties</param>
		/// <remarks>This function can be overridden by the developer.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoGravedad entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}

			Dictionary<string, KeyValuePair<System.Delegate, System.Object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, System.Object>>();

			#region PlantillaIncidenciaCollection
			if (CanDeepLoad(entity, "List<PlantillaIncidencia>|PlantillaIncidenciaCollection", deepLoadType, innerList))
			{
				entity.PlantillaIncidenciaCollection = DataRepository.PlantillaIncidenciaProvider.GetByIdTipoGravedad(transactionManager, entity.IdTipoGravedad);

				// Children are loaded one level always, but only recursed into when deep is set
				// and the collection is not empty.
				if (deep && entity.PlantillaIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("PlantillaIncidenciaCollection",
						new KeyValuePair<System.Delegate, System.Object>((DeepLoadHandle< PlantillaIncidencia >) DataRepository.PlantillaIncidenciaProvider.DeepLoad, 
						new object[] { transactionManager, entity.PlantillaIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region IncidenciaCollection
			if (CanDeepLoad(entity, "List<Incidencia>|IncidenciaCollection", deepLoadType, innerList))
			{
				entity.IncidenciaCollection = DataRepository.IncidenciaProvider.GetByIdTipoGravedad(transactionManager, entity.IdTipoGravedad);

				if (deep && entity.IncidenciaCollection.Count > 0)
				{
					deepHandles.Add("IncidenciaCollection",
						new KeyValuePair<System.Delegate, System.Object>((DeepLoadHandle< Incidencia >) DataRepository.IncidenciaProvider.DeepLoad, 
						new object[] { transactionManager, entity.IncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			// process all pending handles, if any 
			foreach (KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
			{
				// Recursive loads run after both collections are assigned, in the order they were
				// queued.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		#endregion 
		
		#region Find Methods
		/// <summary>
		/// Finds a TipoGravedad record based on custom where, order by and paging parameters.
		/// <br/>
		/// This function calls a dynamically created stored procedure for better performance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> object.</param>
		/// <param name="orderBy">The order by SQL clause.</param>
		/// <returns>A <see cref="TList&lt;TipoGravedad&gt;"/> object.</returns>
		/// <remarks>
		/// Example:
		/// <code>
		/// FilterParameterCollection myParams = new FilterParameterCollection();
		/// TList&lt;TipoGravedad&gt; myCollection = TipoGravedadProvider.Find(myParams, "LastName ASC"");
		/// </code>
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoGravedad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereClause = null;
			// A null filter collection becomes an empty one, so Find with no parameters returns
			// every row.
			if (parameters == null)
			{
				whereClause = new SqlFilterParameterCollection();
			}
			else
			{
				whereClause = parameters.GetParameters();
			} 
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic procedure is built from the column enumeration, the filter and the order
			// clause; each filter parameter is then bound by name below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoGravedad_Find_Dynamic", typeof(TipoGravedadColumn), whereClause, orderBy);
			
			SqlFilterParameter parameter;			
			for (int i = 0; i < whereClause.Count; i++)
			{
				parameter = whereClause[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			 
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoGravedad> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoGravedad>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
		
		#region BulkInsert Methods

		/// <summary>
		/// Load the data into the database by using the SqlBulkCopy object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of <see cref="TipoGravedad"/> objects to be inserted.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.TipoGravedad> entities)
		{
			SqlBulkCopy bulkCopy;
			// A bulk copy joins the caller's transaction only while it is open; otherwise it opens
			// its own connection and commits apart from any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// set the destination table name
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoGravedad";
			DataTable dataTable = new DataTable();
			
			//Create New Columns
			
			// Create Id Column
			DataColumn IdTipoGravedadColumn = dataTable.Columns.Add("IdTipoGravedad", typeof(System.Int32));
			
			IdTipoGravedadColumn.AllowDBNull = false;
				
			// Create TipoGravedad Column
			DataColumn TipoGravedadColumn = dataTable.Columns.Add("TipoGravedad", typeof(System.String));
			
			TipoGravedadColumn.AllowDBNull = false;
				
			// Create DescripcionTipoGravedad Column
			DataColumn DescripcionTipoGravedadColumn = dataTable.Columns.Add("DescripcionTipoGravedad", typeof(System.String));
			
			DescripcionTipoGravedadColumn.AllowDBNull = true;
			
			// Create column mappings
			//Id - PK
			bulkCopy.ColumnMappings.Add("IdTipoGravedad", "IdTipoGravedad");
			//TipoGravedad
			bulkCopy.ColumnMappings.Add("TipoGravedad", "TipoGravedad");
			//DescripcionTipoGravedad
			bulkCopy.ColumnMappings.Add("DescripcionTipoGravedad", "DescripcionTipoGravedad");
			
			//Loop through Data
			
			// Create New Rows
			foreach(Obvobex.Altrix.Model.TipoGravedad entity in entities)
			{
				// Only entities in the Added state are copied; changed or deleted ones in the same
				// list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRow = dataTable.NewRow();
					
					// IdTipoGravedad - PK
					dataRow["IdTipoGravedad"] = entity.IdTipoGravedad;
					// TipoGravedad
					dataRow["TipoGravedad"] = entity.TipoGravedad;
					// DescripcionTipoGravedad
					dataRow["DescripcionTipoGravedad"] = entity.DescripcionTipoGravedad;
					dataTable.Rows.Add(dataRow);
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
			// AcceptChanges runs only after WriteToServer returns, so if the copy throws, the
			// entities keep their Added state.
			foreach(TipoGravedad entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoGravedad = entity.IdTipoGravedad;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="TipoGravedad"/> object using a DbTransaction if specified.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TipoGravedad"/> object to insert.</param>
		/// <returns>The new <see cref="TipoGravedad"/> object.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoGravedad entity)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoGravedad_Insert");
						
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdTipoGravedad", DbType.Int32, entity.IdTipoGravedad);
			database.AddInParameter(commandWrapper, "@TipoGravedad", DbType.String, entity.TipoGravedad);
			database.AddInParameter(commandWrapper, "@DescripcionTipoGravedad", DbType.String, entity.DescripcionTipoGravedad);
			//datos traducibles
			TList<LineaTabla> traducibles = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoGravedad));			
			if (traducibles != null)
			{
				foreach (LineaTabla col in traducibles)
				{
					// Custom field values go out as parameters named "@" plus the field name, so
					// the insert procedure must declare a matching parameter for every configured
					// field.
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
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
			
			// Results are not checked before AcceptChanges; the entity is marked unchanged even if
			// the procedure reports no rows inserted.
			entity.OriginalIdTipoGravedad = entity.IdTipoGravedad;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));			
			return ( Convert.ToBoolean( results ) );
		}
		#endregion

		#region Update Methods
		
		/// <summary>
		/// Updates a <see cref="TipoGravedad"/> object using a DbTransaction if specifed.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TipoGravedad"/> object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoGravedad entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoGravedad_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdTipoGravedad", DbType.Int32, entity.IdTipoGravedad);
			// The original id is sent next to the current one so the procedure can find the row
			// even when the key itself was changed.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoGravedad", DbType.Int32, entity.OriginalIdTipoGravedad);
			database.AddInParameter(commandWrapper, "@TipoGravedad", DbType.String, entity.TipoGravedad);
			database.AddInParameter(commandWrapper, "@DescripcionTipoGravedad", DbType.String, entity.DescripcionTipoGravedad);
			//datos traducibles
			TList<LineaTabla> traducibles = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.TipoGravedad));			
			if (traducibles != null)
			{
				foreach (LineaTabla col in traducibles)
				{
					// The update procedure needs the same per-field parameters as the insert,
					// named "@" plus the field name.
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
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
			
			// The original id is refreshed only after the command has run, so the next update
			// finds the row by its new key.
			entity.OriginalIdTipoGravedad = entity.IdTipoGravedad;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region Save Methods
		
		/// <summary>
		/// Saves a <see cref="TipoGravedad"/> object using a DbTransaction if specified.
		/// </summary>
		/// <remarks>
		/// This method performs a conditional insert or update based on the condition wether
		/// the 'entityTipoGravedad.EntityState' property is 'Added' or 'Changed'.
		/// </remarks>	    
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="TipoGravedad"/> object to save.</param>
		/// <param name="deepSaveType">Indicates the <see cref="DeepSaveType"/> used to select the methods to be included or excluded.</param>
		/// <param name="childTypes">A list of types to be included or excluded, depending on the chosen deepLoadType.</param>	    
		/// <param name="innerList">A <see cref="DeepSession"/> instance to fill the deep properties</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoGravedad entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			if (entity.IsDeleted == false)
			{
				Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<System.Delegate, System.Object>> deepHandles = new Dictionary<string, KeyValuePair<System.Delegate, System.Object>>();

			#region PlantillaIncidenciaCollection
			if (CanDeepSave(entity.PlantillaIncidenciaCollection, "List<PlantillaIncidencia>|PlantillaIncidenciaCollection", deepSaveType, innerList)) 
			{
				foreach (PlantillaIncidencia item in entity.PlantillaIncidenciaCollection)
				{
					// A child pointing at a source entity takes that entity's id; otherwise it
					// inherits the parent's id, which is final only after the save above.
					if(item.IdTipoGravedadSource != null)
					{
						item.IdTipoGravedad = item.IdTipoGravedadSource.IdTipoGravedad;
					}
					else
					{
						item.IdTipoGravedad = entity.IdTipoGravedad;
					}
				}
				
				// Handles are queued even for an empty collection if items were removed, so those
				// deletions still reach the database.
				if (entity.PlantillaIncidenciaCollection.Count > 0 || entity.PlantillaIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PlantillaIncidenciaCollection",
						new KeyValuePair<System.Delegate, System.Object>((DeepSaveHandle< PlantillaIncidencia >) DataRepository.PlantillaIncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.PlantillaIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region IncidenciaCollection
			if (CanDeepSave(entity.IncidenciaCollection, "List<Incidencia>|IncidenciaCollection", deepSaveType, innerList)) 
			{
				foreach (Incidencia item in entity.IncidenciaCollection)
				{
					if(item.IdTipoGravedadSource != null)
					{
						item.IdTipoGravedad = item.IdTipoGravedadSource.IdTipoGravedad;
					}
					else
					{
						item.IdTipoGravedad = entity.IdTipoGravedad;
					}
				}
				
				if (entity.IncidenciaCollection.Count > 0 || entity.IncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("IncidenciaCollection",
						new KeyValuePair<System.Delegate, System.Object>((DeepSaveHandle< Incidencia >) DataRepository.IncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.IncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// process all pending handles, if any 
			foreach (KeyValuePair<System.Delegate, System.Object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// Deleting the parent after its children keeps child rows from referencing a row that
			// is already gone.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			
			return true;
		}
		#endregion
		
	}//end class

	#region Typed DataSources
	/// <summary>
	/// Methods of accessing table data
	/// </summary>
	[System.CLSCompliant(true)]
	public class TipoGravedadFilterBuilder : SqlFilterBuilder<Obvobex.Altrix.Model.TipoGravedadColumn>
	{
	/// <summary>
	/// Initializes a new instance of the <see cref="TipoGravedadFilterBuilder"/> class.
	/// </summary>
	public TipoGravedadFilterBuilder() : base() { }

	/// <summary>
	/// Initializes a new instance of the <see cref="TipoGravedadFilterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">Flag to indicate whether search should ignore case or not.</param>
	public TipoGravedadFilterBuilder(bool ignoreCase):base(ignoreCase){ }

	/// <summary>
	/// Initializes a new instance of the <see cref="TipoGravedadFilterBuilder"/> class.
	/// </summary>
	/// <param name="ignoreCase">Flag to indicate whether search should ignore case or not.</param>
	/// <param name="useAnd">Flag to indicate whether filter parameters are combined using AND or OR operand.</param>
	public TipoGravedadFilterBuilder(bool ignoreCase, bool useAnd):base(ignoreCase, useAnd){ }

	}

	/// <summary>
	/// Methods of accessing table data using named parameters
	/// </summary>
	[System.CLSCompliant(true)]
	public class TipoGravedadParameterBuilder : ParameterizedSqlFilterBuilder<Obvobex.Altrix.Model.TipoGravedadColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="TipoGravedadParameterBuilder"/> class.
		/// </summary>
		public TipoGravedadParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoGravedadParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to indicate whether search should ignore case or not.</param>
		public TipoGravedadParameterBuilder(bool ignoreCase):base(ignoreCase){ }

		/// <summary>
		/// Initializes a new instance of the <see cref="TipoGravedadParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Flag to indicate whether search should ignore case or not.</param>
		/// <param name="useAnd">Flag to indicate whether filter parameters are combined using AND or OR operand.</param>
		public TipoGravedadParameterBuilder(bool ignoreCase, bool useAnd):base(ignoreCase, useAnd){ }
	}

	#endregion
} // end namespace
