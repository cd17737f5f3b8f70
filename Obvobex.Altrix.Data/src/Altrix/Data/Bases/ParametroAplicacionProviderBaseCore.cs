using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ParametroAplicacionProviderBase"/> implementation.
	/// </summary>
	public class ParametroAplicacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroAplicacion, Obvobex.Altrix.Model.ParametroAplicacionKey>
	{		
		/// <summary>
		/// Every method opens its own SqlDatabase from this value, so changing it through the
		/// property affects only calls made afterwards.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ParametroAplicacionProviderBaseCore"/> class.
		/// </summary>
		public ParametroAplicacionProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// Connection String
		/// </summary>
		public string ConnectionString
		{
			get {return this._connectionString;}
			set {this._connectionString = value;}
		}		
		
		#region Get from Many To Many Relationship Functions

		#endregion
		
		#region GetAll

		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <returns>TList of Entity.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroAplicacion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroAplicacion_Get_List");
			
			#region Custom Properties
			
			#endregion
			
			// Declared outside the try so the finally block can close whatever reader was opened,
			// even when Fill throws part way.
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroAplicacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroAplicacion>();

			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", (IList)rows));
				
				// With a transaction manager the command joins its open transaction; without one
				// it runs on a separate connection from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper );
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", (IList)rows));
			}
			finally 
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion

		#region Delete

		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroAplicacionKey key)
		{
			// Only the key's IdParametroAplicacion is used, so any other key state has no effect
			// on the delete.
			return Delete(transactionManager, key.IdParametroAplicacion);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroAplicacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idParametroAplicacion)
		{
			return Delete(null, _idParametroAplicacion);
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroAplicacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idParametroAplicacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroAplicacion_Delete");
			database.AddInParameter(commandWrapper, "@IdParametroAplicacion", DbType.Int64, _idParametroAplicacion);
			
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
			
			// A count of zero means no row matched the id; the method then returns false instead
			// of throwing.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any nonzero affected-row count becomes true, so a procedure reporting more than one
			// row still counts as success.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to get.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> class object.</returns>
		public override Obvobex.Altrix.Model.ParametroAplicacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroAplicacionKey key)
		{
			return GetByIdParametroAplicacion(transactionManager, key.IdParametroAplicacion);
		}	
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_ParametroAplicacion index.
		/// </summary>
		/// <param name="_idParametroAplicacion"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> class.</returns>
		public Obvobex.Altrix.Model.ParametroAplicacion GetByIdParametroAplicacion(TransactionManager transactionManager, System.Int64 _idParametroAplicacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroAplicacion_GetByIdParametroAplicacion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroAplicacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroAplicacion>();
			
			database.AddInParameter(commandWrapper, "@IdParametroAplicacion", DbType.Int64, _idParametroAplicacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroAplicacion", (IList)rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroAplicacion", (IList)rows));
			}
			finally
			{
				if (reader != null) {reader.Close(); }
				commandWrapper = null;
			}
			
			// Zero rows give null and one row gives the entity; more than one breaks the
			// uniqueness of the id and throws a DataException.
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

		#region Fill & Refresh

		/// <summary>
		/// Fill a <see cref="Obvobex.Altrix.Model.TList"/> from a <see creF="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The reader to use to load the data.</param>
		/// <returns>Returns rows filled from the reader.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroAplicacion> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroAplicacion> rows)
		{
			// Custom field lists can be null; each listed field must also exist as a reader column
			// by name, or GetOrdinal throws.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroAplicacion));
			// List-change notifications stay off while rows are added, so subscribers get no event
			// per row; they are turned back on only after the loop ends normally.
			rows.RaiseListChangedEvents = false;
			
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.ParametroAplicacion c = new Obvobex.Altrix.Model.ParametroAplicacion();
				// Entity events are suppressed while columns are assigned, so loading from the
				// database is not reported as edits.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position: each ParametroAplicacionColumn value is one-based
				// and the reader ordinal zero-based, so for example the value 1 reads ordinal 0.
				// Reordering the enum or the procedure's result columns breaks every cast here.
				c.IdParametroAplicacion = (System.Int64)reader[((int)ParametroAplicacionColumn.IdParametroAplicacion - 1)];
				// Keeping the original key equal to the loaded one lets Update find the row later,
				// even after the id is changed.
				c.OriginalIdParametroAplicacion = c.IdParametroAplicacion;
				c.NombreParametro = (System.String)reader[((int)ParametroAplicacionColumn.NombreParametro - 1)];
				c.ValorParametro = (System.String)reader[((int)ParametroAplicacionColumn.ValorParametro - 1)];
				// Only IdTipoParametroAplicacion is nullable; the other three columns are cast
				// directly, so a database NULL in them throws InvalidCastException.
				c.IdTipoParametroAplicacion = (reader.IsDBNull(((int)ParametroAplicacionColumn.IdTipoParametroAplicacion - 1)))?null:(System.Int64?)reader[((int)ParametroAplicacionColumn.IdTipoParametroAplicacion - 1)];
				
				// fill custom properties
				if (customFields != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla field in customFields)
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
				}
				
				// Marks the fresh entity unchanged, so a later Save does not treat it as a new or
				// edited row.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/>.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroAplicacion entity)
		{
			// An empty reader leaves the entity untouched, with no exception.
			if (!reader.Read())
				return;
	
			entity.IdParametroAplicacion = (System.Int64)reader[((int)ParametroAplicacionColumn.IdParametroAplicacion - 1)];
			// The original key is read by column name here, unlike the positional reads around it.
			entity.OriginalIdParametroAplicacion = (System.Int64)reader["IdParametroAplicacion"];
			entity.NombreParametro = (System.String)reader[((int)ParametroAplicacionColumn.NombreParametro - 1)];
			entity.ValorParametro = (System.String)reader[((int)ParametroAplicacionColumn.ValorParametro - 1)];
			entity.IdTipoParametroAplicacion = (reader.IsDBNull(((int)ParametroAplicacionColumn.IdTipoParametroAplicacion - 1)))?null:(System.Int64?)reader[((int)ParametroAplicacionColumn.IdTipoParametroAplicacion - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"> <see cref="DataSet"/> instance.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroAplicacion entity)
		{
			// Only the first row of the first table is used; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroAplicacion = (System.Int64)dataRow["IdParametroAplicacion"];
			entity.OriginalIdParametroAplicacion = (System.Int64)dataRow["IdParametroAplicacion"];
			entity.NombreParametro = (System.String)dataRow["NombreParametro"];
			entity.ValorParametro = (System.String)dataRow["ValorParametro"];
			entity.IdTipoParametroAplicacion = Convert.IsDBNull(dataRow["IdTipoParametroAplicacion"]) ? null : (System.Int64?)dataRow["IdTipoParametroAplicacion"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroAplicacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
				
			
			#region TipoParametroAplicacionSource	
			// The type entity is loaded only when it has not been loaded yet and CanDeepLoad
			// allows the key for this session.
			if (CanDeepLoad(entity, "TipoParametroAplicacion|IdParametroAplicacionSource", deepLoadType, innerList) 
				&& entity.IdParametroAplicacionSource == null)
			{
				// The lookup passes the entity's own IdParametroAplicacion, not
				// IdTipoParametroAplicacion, as the type id.
				entity.IdParametroAplicacionSource = DataRepository.TipoParametroAplicacionProvider.GetByIdTipoParametroAplicacion(transactionManager, entity.IdParametroAplicacion);
				
				if (deep && entity.IdParametroAplicacionSource != null)
				{
					// SkipChildren is set only around the nested DeepLoad call; if that call
					// throws, it stays true.
					innerList.SkipChildren = true;
					DataRepository.TipoParametroAplicacionProvider.DeepLoad(transactionManager, entity.IdParametroAplicacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}		
			#endregion 
			
			
			// No handlers are ever added, so the loop below runs zero times.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Execute all the delegates pointing to stored procedures.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find By DynamicSql

		/// <summary>
		/// Gets rows from the datasource based on a dynamic filter expression.
		/// This function will not use any paging or sorting when selector the data.
		/// All paging, sorting, and where clause parameters are ignored.
		/// Only use this function if you do not need ANY paging or do not expect numerous results.
		/// </summary>
		/// <param name="parameters">The filter parameters used to build the WHERE clause.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ParametroAplicacion objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroAplicacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameterCollection = null;
			
			// A null collection becomes an empty one, so the dynamic procedure runs with no filter
			// parameters.
			if (parameters == null)
				sqlFilterParameterCollection = new SqlFilterParameterCollection();
			else
				sqlFilterParameterCollection = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroAplicacion_Find_Dynamic", typeof(Obvobex.Altrix.Model.ParametroAplicacionColumn), sqlFilterParameterCollection, orderBy);
			
			// One input parameter is added per filter item, using that item's name and database
			// type.
			for (int i = 0; i < sqlFilterParameterCollection.Count; i++)
			{
				SqlFilterParameter item = sqlFilterParameterCollection[i];
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroAplicacion> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroAplicacion>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", (IList)rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", (IList)rows));
			}
			finally
			{
				if(reader != null) {reader.Close();}
				commandWrapper = null;
			}
			
			
			return rows;
		}
		#endregion
		
		//BulkInsert
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroAplicacion> entities)
		{
		    System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
		    // Bulk copy joins the caller's connection and transaction only when the manager is
		    // open; otherwise it opens its own connection, and the rows commit apart from any
		    // transaction.
		    if (transactionManager != null  && transactionManager.IsOpen)
		        {
                        System.Data.SqlClient.SqlConnection _cnn = transactionManager.TransactionObject.Connection as SqlConnection;
                        System.Data.SqlClient.SqlTransaction _trn = transactionManager.TransactionObject as SqlTransaction;
                        bulkCopy = new SqlBulkCopy(_cnn, SqlBulkCopyOptions.CheckConstraints, _trn);                        
		        }
		    else
		        bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
		
			// The timeout is in seconds, here 360 seconds, which is six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ParametroAplicacion";

            System.Data.DataTable dataTable = new System.Data.DataTable();
            System.Data.DataColumn c;
            System.Data.DataRow r;
            
            
            // The DataTable columns and the mappings below use the same names in the same order,
            // and both must match the ParametroAplicacion table.
            c = dataTable.Columns.Add("IdParametroAplicacion", typeof(System.Int64));
            c.AllowDBNull = false;
            c = dataTable.Columns.Add("NombreParametro", typeof(System.String));
            c.AllowDBNull = false;
            c = dataTable.Columns.Add("ValorParametro", typeof(System.String));
            c.AllowDBNull = false;
            c = dataTable.Columns.Add("IdTipoParametroAplicacion", typeof(System.Int64));
            c.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdParametroAplicacion", "IdParametroAplicacion" );
			bulkCopy.ColumnMappings.Add("NombreParametro", "NombreParametro" );
			bulkCopy.ColumnMappings.Add("ValorParametro", "ValorParametro" );
			bulkCopy.ColumnMappings.Add("IdTipoParametroAplicacion", "IdTipoParametroAplicacion" );
			
			foreach (Obvobex.Altrix.Model.ParametroAplicacion entity in entities)
			{
				// Only entities in the Added state are copied; entities in any other state are
				// skipped.
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					r = dataTable.NewRow();
      				r["IdParametroAplicacion"] = entity.IdParametroAplicacion;
      				r["NombreParametro"] = entity.NombreParametro;
      				r["ValorParametro"] = entity.ValorParametro;
      				// A null IdTipoParametroAplicacion becomes DBNull, because a DataRow does not
      				// accept a null reference.
      				r["IdTipoParametroAplicacion"] = entity.IdTipoParametroAplicacion != null ? (object)entity.IdTipoParametroAplicacion : DBNull.Value;
					dataTable.Rows.Add(r);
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
			
			// AcceptChanges runs only after WriteToServer returns, so if the copy fails the
			// entities stay Added and can be retried.
			foreach (Obvobex.Altrix.Model.ParametroAplicacion entity in entities)
			{
				if (entity.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					entity.OriginalIdParametroAplicacion = entity.IdParametroAplicacion;
					entity.AcceptChanges();
				}
			}
		}
	
		#region Insert Methods
		
		#region InsertDataRow

		///<summary>
		/// Inserts a Obvobex.Altrix.Model.ParametroAplicacion object using a SqlCommand object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.ParametroAplicacion object to be used by the SqlCommand.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroAplicacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroAplicacion_Insert");
			
			// Handlers for the requesting event run before any parameters are added to the
			// command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdParametroAplicacion", DbType.Int64, entity.IdParametroAplicacion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@IdTipoParametroAplicacion", DbType.Int64, entity.IdTipoParametroAplicacion == null ? System.DBNull.Value : (object)entity.IdTipoParametroAplicacion);
			// Each custom field adds a parameter named by prefixing the field name with @, typed
			// from IdCampoSource; the procedure must declare every one of them.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroAplicacion));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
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
			
			// The original key and the accepted state are set whether or not any row was affected;
			// only the return value shows the result.
			entity.OriginalIdParametroAplicacion = entity.IdParametroAplicacion;
			entity.AcceptChanges();
	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion
		
		#region Update Methods
		
		#region UpdateDataRow

		/// <summary>
		/// Updates an Obvobex.Altrix.Model.ParametroAplicacion object using a SqlCommand object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> object to be used by the command.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroAplicacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroAplicacion_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdParametroAplicacion", DbType.Int64, entity.IdParametroAplicacion);
			// The original id locates the row, so the primary key can change in the same call.
			database.AddInParameter(commandWrapper, "@OriginalIdParametroAplicacion", DbType.Int64, entity.OriginalIdParametroAplicacion);
			database.AddInParameter(commandWrapper, "@NombreParametro", DbType.String, entity.NombreParametro);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			database.AddInParameter(commandWrapper, "@IdTipoParametroAplicacion", DbType.Int64, entity.IdTipoParametroAplicacion == null ? System.DBNull.Value : (object)entity.IdTipoParametroAplicacion);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ParametroAplicacion));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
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
			
			entity.OriginalIdParametroAplicacion = entity.IdParametroAplicacion;
	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The requested-event handlers still see the entity's changed state, because
			// AcceptChanges runs after them.
			entity.AcceptChanges();

			return Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion
		
		#region Deep Save

		///<summary>
		/// Deep Saves a <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ParametroAplicacion"/> object.</param>
		/// <param name="deepSaveType">A <see cref="Obvobex.Altrix.Data.DeepSaveType"/> which instructs how to save complex types within the entity.</param>
		/// <param name="childTypes">Specify all the child types that need to deep saved. This will override deepSaveType.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object.  If null, a new DeepSession will be created automatically.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroAplicacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
		
			#region TipoParametroAplicacionSource
			if (CanDeepSave(entity, "TipoParametroAplicacion|IdParametroAplicacionSource", deepSaveType, innerList) 
				&& entity.IdParametroAplicacionSource != null)
			{
				DataRepository.TipoParametroAplicacionProvider.Save(transactionManager, entity.IdParametroAplicacionSource);
				// After the type is saved, its IdTipoParametroAplicacion is written into
				// IdParametroAplicacion, the entity's own key, and not into
				// IdTipoParametroAplicacion.
				entity.IdParametroAplicacion = entity.IdParametroAplicacionSource.IdTipoParametroAplicacion;
			}
			#endregion 
			
			// A live entity is saved before any child handlers, and a deleted one after them; the
			// map is always empty, so only this order matters.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Save all the delegates pointing to the stored procedures.
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			deepHandles = null;
			return true;
		}
		#endregion

	} // End Class
} // End Namespace
