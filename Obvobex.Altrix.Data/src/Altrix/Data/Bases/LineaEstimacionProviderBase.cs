using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaEstimacionProviderBaseCore"/> implementation.
	/// It exposes the methods to retrieve the one to many related rows using foreign keys 
	/// maintained in other tables.
	///</summary>
	public class LineaEstimacionProviderBase : LineaEstimacionProviderBaseCore
	{
		public LineaEstimacionProviderBase(string connectionString) : base (connectionString) 
		{
			
		} 		

	} // end class
	
	#region LineaEstimacionProviderBaseCore
	///<summary>
	/// This class is the base class for any <see cref="LineaEstimacionProviderBase"/> implementation.
	/// It exposes the methods to retrieve the one to many related rows using foreign keys 
	/// maintained in other tables.
	///</summary>
	public class LineaEstimacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaEstimacion, Obvobex.Altrix.Model.LineaEstimacionKey>
	{
		#region Private Fields
		private string _connectionString = null;
		#endregion

		#region Properties
		/// <summary>
		/// Represents the connection string.
		/// </summary>
		/// <value>A <see cref="string"/> that represents the connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LineaEstimacionProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public LineaEstimacionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#region Get Methods
		
		/// <summary>
		///  Returns all rows from the LineaEstimacion table.
		/// </summary>
		/// <returns>Returns a typed collection of LineaEstimacion objects.</returns>
		public override TList<LineaEstimacion> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own SqlDatabase from the stored connection string. Changing
			// ConnectionString affects only later calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEstimacion_Get_List");
			
			IDataReader reader = null;
			
			TList<LineaEstimacion> tmp = new TList<LineaEstimacion>();	
			
			try
			{
				// OnDataRequesting runs before execution, so handlers can inspect or alter the
				// command.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return tmp;
		}

			

		#endregion Get Methods

		#region Delete Methods
		

#region LineaEstimacionKey 

		/// <summary>
		/// 	Deletes a row from the LineaEstimacion table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key"><see cref="LineaEstimacionKey"/> key.</param>
		/// <returns>Returns a <see cref="System.Boolean"/> indicating if the operation succeeded.</returns>
		public override bool Delete(TransactionManager transactionManager, LineaEstimacionKey key)
		{
			return Delete(transactionManager, key.IdLineaEstimacion);
		}
		
		/// <summary>
		/// 	Deletes rows from the LineaEstimacion table using the method Delete(_idLineaEstimacion) internally.
		/// </summary>
		/// <param name="_idLineaEstimacion">IdLineaEstimacion.</param>
		/// <returns>Returns a <see cref="System.Boolean"/> indicating if the operation succeeded.</returns>
		public bool Delete(long _idLineaEstimacion)
		{
			return Delete(null, _idLineaEstimacion);
		}
		
		#endregion
    
		
		/// <summary>
		/// 	Deletes a row from the LineaEstimacion table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idLineaEstimacion">IdLineaEstimacion.</param>
		/// <returns>Returns a <see cref="System.Boolean"/> indicating if the operation succeeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaEstimacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEstimacion_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaEstimacion", DbType.Int64, _idLineaEstimacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			// A transaction manager routes the command through its connection and transaction.
			// Without one, the command runs on its own connection.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows reports false, meaning nothing was deleted.
			if (results == 0) return false;
			commandWrapper = null;
			// Any nonzero affected-row count converts to true.
			return System.Convert.ToBoolean(results);
		}
				
		#endregion Delete Methods

		#region Custom Methods

		
			
		/// <summary>
		/// 	Returns rows from the LineaEstimacion table that match the criteria 'IdSysEstimacion = @IdSysEstimacion'.
		/// </summary>
		/// <param name="_idSysEstimacion">IdSysEstimacion.</param>
		/// <returns>Returns a typed collection of LineaEstimacion objects.</returns>
		public TList<LineaEstimacion> GetByIdSysEstimacion(long _idSysEstimacion)
		{
			return GetByIdSysEstimacion(null, _idSysEstimacion);
		}
		
		/// <summary>
		/// 	Returns rows from the LineaEstimacion table that match the criteria 'IdSysEstimacion = @IdSysEstimacion'.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysEstimacion">IdSysEstimacion.</param>
		/// <returns>Returns a typed collection of LineaEstimacion objects.</returns>
		public TList<LineaEstimacion> GetByIdSysEstimacion(TransactionManager transactionManager, long _idSysEstimacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEstimacion_GetByIdSysEstimacion");

			TList<LineaEstimacion> tmp = new TList<LineaEstimacion>();
			database.AddInParameter(commandWrapper, "@IdSysEstimacion", DbType.Int64, _idSysEstimacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEstimacion", tmp));
			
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

				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEstimacion", tmp));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return tmp;
		}
						

		#region GetLineaEstimacionByKey

		/// <summary>
		/// 	Gets a row from the LineaEstimacion table using the 'LineaEstimacion Key'.
		/// </summary>
		/// <param name="key"><see cref="LineaEstimacionKey"/> key.</param>
		/// <returns>Returns a <see cref="LineaEstimacion"/> object.</returns>
		public override LineaEstimacion Get(TransactionManager transactionManager, LineaEstimacionKey key)
		{
			return GetByIdLineaEstimacion(transactionManager, key.IdLineaEstimacion);
		}
		#endregion

		#region GetByIdLineaEstimacion
		
		/// <summary>
		/// 	Gets a row from the LineaEstimacion table using the 'IdLineaEstimacion Key'.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaEstimacion">IdLineaEstimacion.</param>
		/// <returns>Returns a <see cref="LineaEstimacion"/> object.</returns>
		public LineaEstimacion GetByIdLineaEstimacion(TransactionManager transactionManager, long _idLineaEstimacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEstimacion_GetByIdLineaEstimacion");

			TList<LineaEstimacion> tmp = new TList<LineaEstimacion>();
			database.AddInParameter(commandWrapper, "@IdLineaEstimacion", DbType.Int64, _idLineaEstimacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaEstimacion", tmp));
			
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

				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaEstimacion", tmp));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			// Zero matching rows return null. More than one row for a single key throws a
			// DataException instead of picking one.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		#region DeleteByIdSysEstimacion

		/// <summary>
		/// 	Deletes the rows of the LineaEstimacion table that belong to the given IdSysEstimacion.
		/// </summary>
		/// <param name="idSysEstimacion">IdSysEstimacion.</param>
		public void DeleteByIdSysEstimacion(System.Nullable<long> idSysEstimacion)
		{
			DeleteByIdSysEstimacion(null, idSysEstimacion);
		}
		
		/// <summary>
		/// 	Deletes the rows of the LineaEstimacion table that belong to the given IdSysEstimacion.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="idSysEstimacion">IdSysEstimacion.</param>
		public void DeleteByIdSysEstimacion(TransactionManager transactionManager, System.Nullable<long> idSysEstimacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);		
			// The nullable id is passed straight through as an Int64 parameter, and the
			// affected-row count is discarded, so callers get no indication of how many rows went.
			System.Data.Common.DbCommand commandWrapper = database.GetStoredProcCommand("_LineaEstimacion_DeleteByIdSysEstimacion");
			database.AddInParameter(commandWrapper, "@IdSysEstimacion", DbType.Int64, idSysEstimacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "DeleteByIdSysEstimacion", (IEntity)null));
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "DeleteByIdSysEstimacion", (IEntity)null));
		}		
		#endregion
		#endregion
				
		#region Fill Method
		
		/// <summary>
		/// Fill the Collection from the DataReader
		/// </summary>
		public static TList<LineaEstimacion> Fill(IDataReader reader, TList<LineaEstimacion> rows)
		{
			// get the custom columns for this entity
			TList<LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaEstimacion));
			
			// disable raising list changing notfications
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				LineaEstimacion c = new LineaEstimacion();
				c.SuppressEntityEvents = true;

				// The column enum is one-based while reader ordinals are zero-based, so each
				// ordinal is the enum value minus one. For example, an enum value of 1 reads
				// ordinal 0. The result set must return the columns in enum order.
				c.IdLineaEstimacion = (long)reader[(int)((LineaEstimacionColumn.IdLineaEstimacion - 1))];
				// Recording the loaded key as the original lets Update find the row even if
				// IdLineaEstimacion is changed later.
				c.OriginalIdLineaEstimacion = c.IdLineaEstimacion;
				c.IdSysEstimacion = (long)reader[(int)((LineaEstimacionColumn.IdSysEstimacion - 1))];
				c.Fecha = (DateTime)reader[(int)((LineaEstimacionColumn.Fecha - 1))];
				c.UnidadesEstimadas = (decimal)reader[(int)((LineaEstimacionColumn.UnidadesEstimadas - 1))];
				// UnidadesConsolidadas is the only nullable column. It is checked with IsDBNull
				// first because unboxing DBNull.Value to decimal? throws InvalidCastException.
				c.UnidadesConsolidadas = (reader.IsDBNull(((int)LineaEstimacionColumn.UnidadesConsolidadas - 1)))?null:(System.Nullable<decimal>)reader[(int)((LineaEstimacionColumn.UnidadesConsolidadas - 1))];
				
				// fill custom columns data
				if (customColumns != null)
				{
					foreach (LineaTabla columnMetaData in customColumns)
					{
						// Custom columns are read by name, so the result set must contain every
						// custom field. GetOrdinal throws if one is missing.
						c.CustomFields[columnMetaData.Campo] = reader.GetValue(reader.GetOrdinal(columnMetaData.Campo));
					}
				}
				
				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not write it back. Entity events stay suppressed until this point so the
				// property assignments above raise no change notifications.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
			//enable list changing notifications
			rows.RaiseListChangedEvents = true;

			return rows;
		}
		#endregion
		
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="LineaEstimacion"/> object from the database. 
		/// </summary>
		public static void RefreshEntity(IDataReader reader, LineaEstimacion entity)
		{
			// An empty reader leaves the entity exactly as it was, with no error.
			if (!reader.Read()) return;
			
			entity.IdLineaEstimacion = (long)reader[((int)LineaEstimacionColumn.IdLineaEstimacion - 1)];
			// Unlike the other fields, this one is read by column name, so the result set must
			// expose a column called IdLineaEstimacion.
			entity.OriginalIdLineaEstimacion = (long)reader["IdLineaEstimacion"];
			entity.IdSysEstimacion = (long)reader[((int)LineaEstimacionColumn.IdSysEstimacion - 1)];
			entity.Fecha = (DateTime)reader[((int)LineaEstimacionColumn.Fecha - 1)];
			entity.UnidadesEstimadas = (decimal)reader[((int)LineaEstimacionColumn.UnidadesEstimadas - 1)];
			entity.UnidadesConsolidadas = (reader.IsDBNull(((int)LineaEstimacionColumn.UnidadesConsolidadas - 1)))?null:(System.Nullable<decimal>)reader[((int)LineaEstimacionColumn.UnidadesConsolidadas - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaEstimacion"/> object from the database. 
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, LineaEstimacion entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws instead of
			// returning.
			System.Data.DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaEstimacion = (long)dataRow["IdLineaEstimacion"];
			entity.OriginalIdLineaEstimacion = (long)dataRow["IdLineaEstimacion"];
			entity.IdSysEstimacion = (long)dataRow["IdSysEstimacion"];
			entity.Fecha = (DateTime)dataRow["Fecha"];
			entity.UnidadesEstimadas = (decimal)dataRow["UnidadesEstimadas"];
			// A null consolidated value becomes null here instead of failing the decimal cast.
			entity.UnidadesConsolidadas = (Convert.IsDBNull(dataRow["UnidadesConsolidadas"]))?null:(System.Nullable<decimal>)dataRow["UnidadesConsolidadas"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Entity to load relationship(s) for</param>
		/// <param name="deep">
		/// If true, then load all the first level child properties in <see cref="IEntity"/>.
		/// If false, do not deep load child property types
		/// </param>
		/// <param name="deepLoadType">Includes all child types on other Entities, Excludes all, or Explicitly includes</param>
		/// <param name="childTypes">
		/// <see cref="IEntity"/> child property type(s) to load (ie. typeof(Employee))
		/// (This parameter accepted only when DeepLoadType.Include is specified - all others ignore this parameter
		/// </param>
		/// <param name="innerList">
		/// A <see cref="DeepSession"/> holding the objects already loaded, 
		/// used to avoid loading an object more than once.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEstimacion entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;

			#region LineaEstimacion _IdSysEstimacionSource
			// The parent estimation is fetched only when the navigation property is still null. An
			// entity that already carries its parent is never reloaded.
			if (CanDeepLoad(entity, "Estimacion|IdSysEstimacionSource", deepLoadType, innerList) && entity.IdSysEstimacionSource == null)
			{	
				entity.IdSysEstimacionSource = DataRepository.EstimacionProvider.GetByIdSysEstimacion(transactionManager, entity.IdSysEstimacion);
				
				if (deep && entity.IdSysEstimacionSource != null)
				{
					// SkipChildren is set around the nested load so the parent's own child
					// collections are not traversed back down from here. It is restored afterwards
					// for the rest of the session.
					innerList.SkipChildren = true;
					DataRepository.EstimacionProvider.DeepLoad(transactionManager, entity.IdSysEstimacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}		
			#endregion LineaEstimacion _IdSysEstimacionSource
			
			// Load all collections that are immediate children and one-to-ones of <c>entity</c>

			// Execute each property type that has been flagged with LoadAlways
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// The dictionary is created empty, so this loop currently invokes nothing.
			foreach(KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			deepHandles = null;
		}	
		#endregion 

		#region Find Functions

		/// <summary>
		/// 	Returns rows from the LineaEstimacion table that match the given filter parameters.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource (Name ASC; BirthDay DESC, Name ASC);</param>
		/// <returns>Returns a typed collection of LineaEstimacion objects.</returns>
		public override TList<LineaEstimacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the same filter collection whose parameters are added
			// below, so parameter names must match between the two.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEstimacion_Find_Dynamic", typeof(LineaEstimacionColumn), filter, orderBy);
			
			SqlFilterParameter param;
			TList<LineaEstimacion> tmp = new TList<LineaEstimacion>();
			IDataReader reader;

			// Each filter parameter becomes an input parameter. An empty or null filter adds none
			// and returns every row, in the given order.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			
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

				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return tmp;
		}
		#endregion Find Functions

		#region Insert Methods

		/// <summary>
		/// 	Inserts the added <see cref="LineaEstimacion"/> objects of the collection into the LineaEstimacion table with a bulk copy.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The collection of LineaEstimacion objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaEstimacion> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			DataTable dataTable;
			DataColumn colIdLineaEstimacion, colIdSysEstimacion, colFecha, colUnidadesEstimadas, colUnidadesConsolidadas;
			
			// When a transaction is open, its connection and transaction are reused so the bulk
			// copy commits or rolls back with it. Otherwise the copy opens its own connection and
			// commits independently.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineaEstimacion";
			
			dataTable = new DataTable();
			colIdLineaEstimacion = dataTable.Columns.Add("IdLineaEstimacion", typeof(long));
			colIdLineaEstimacion.AllowDBNull = false;
			colIdSysEstimacion = dataTable.Columns.Add("IdSysEstimacion", typeof(long));
			colIdSysEstimacion.AllowDBNull = false;
			colFecha = dataTable.Columns.Add("Fecha", typeof(DateTime));
			colFecha.AllowDBNull = false;
			colUnidadesEstimadas = dataTable.Columns.Add("UnidadesEstimadas", typeof(decimal));
			colUnidadesEstimadas.AllowDBNull = false;
			colUnidadesConsolidadas = dataTable.Columns.Add("UnidadesConsolidadas", typeof(decimal));
			colUnidadesConsolidadas.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdLineaEstimacion", "IdLineaEstimacion");
			bulkCopy.ColumnMappings.Add("IdSysEstimacion", "IdSysEstimacion");
			bulkCopy.ColumnMappings.Add("Fecha", "Fecha");
			bulkCopy.ColumnMappings.Add("UnidadesEstimadas", "UnidadesEstimadas");
			bulkCopy.ColumnMappings.Add("UnidadesConsolidadas", "UnidadesConsolidadas");
			
			foreach (LineaEstimacion entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities in the list are ignored.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();
				
				row["IdLineaEstimacion"] = entity.IdLineaEstimacion;
				row["IdSysEstimacion"] = entity.IdSysEstimacion;
				row["Fecha"] = entity.Fecha;
				row["UnidadesEstimadas"] = entity.UnidadesEstimadas;
				// A missing consolidated value must be sent as DBNull.Value, because the DataTable
				// does not accept a null decimal? directly.
				row["UnidadesConsolidadas"] = entity.UnidadesConsolidadas.HasValue ? (object)entity.UnidadesConsolidadas : System.DBNull.Value;
				
				dataTable.Rows.Add(row);
			}
			
			// send the data to the server
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// mark the inserted entities as unchanged
			foreach (LineaEstimacion entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
				
				entity.OriginalIdLineaEstimacion = entity.IdLineaEstimacion;
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// 	Inserts a LineaEstimacion object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">LineaEstimacion object to insert.</param>
		/// <returns>Returns a <see cref="System.Boolean"/> indicating if the operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, LineaEstimacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEstimacion_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaEstimacion", DbType.Int64, entity.IdLineaEstimacion);
			database.AddInParameter(commandWrapper, "@IdSysEstimacion", DbType.Int64, entity.IdSysEstimacion);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
			database.AddInParameter(commandWrapper, "@UnidadesEstimadas", DbType.Decimal, entity.UnidadesEstimadas);
			// A missing consolidated value is sent as DBNull.Value so the parameter carries SQL
			// NULL.
			database.AddInParameter(commandWrapper, "@UnidadesConsolidadas", DbType.Decimal, entity.UnidadesConsolidadas.HasValue ? (object)entity.UnidadesConsolidadas : System.DBNull.Value);
			
			// add the custom columns as parameters
			TList<LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaEstimacion));
			int results;
			if (customColumns != null)
			{
				foreach (LineaTabla columnMetaData in customColumns)
				{
					// Each custom field becomes a parameter named "@" plus the field name, so the
					// stored procedure must declare a matching parameter for every custom column.
					database.AddInParameter(commandWrapper, "@" + columnMetaData.Campo, Utility.GetDbType(columnMetaData.IdCampoSource), entity.CustomFields[columnMetaData.Campo]);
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
			
			// After insert, the original key follows the current key, so a later Update targets
			// the row just written.
			entity.OriginalIdLineaEstimacion = entity.IdLineaEstimacion;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
			
			// This returns true for any nonzero affected-row count and false when the procedure
			// reports zero.
			return System.Convert.ToBoolean(results);
		}
		#endregion Insert Methods

		#region Update Methods

		/// <summary>
		/// 	Updates a LineaEstimacion object in the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">LineaEstimacion object to update.</param>
		/// <returns>Returns a <see cref="System.Boolean"/> indicating if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, LineaEstimacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEstimacion_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaEstimacion", DbType.Int64, entity.IdLineaEstimacion);
			// The original key lets the procedure locate the row even when IdLineaEstimacion
			// itself was changed.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaEstimacion", DbType.Int64, entity.OriginalIdLineaEstimacion);
			database.AddInParameter(commandWrapper, "@IdSysEstimacion", DbType.Int64, entity.IdSysEstimacion);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
			database.AddInParameter(commandWrapper, "@UnidadesEstimadas", DbType.Decimal, entity.UnidadesEstimadas);
			database.AddInParameter(commandWrapper, "@UnidadesConsolidadas", DbType.Decimal, entity.UnidadesConsolidadas.HasValue ? (object)entity.UnidadesConsolidadas : System.DBNull.Value);
			
			// add the custom columns as parameters
			TList<LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaEstimacion));
			int results;
			if (customColumns != null)
			{
				foreach (LineaTabla columnMetaData in customColumns)
				{
					database.AddInParameter(commandWrapper, "@" + columnMetaData.Campo, Utility.GetDbType(columnMetaData.IdCampoSource), entity.CustomFields[columnMetaData.Campo]);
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
			
			// Once updated, the current key becomes the original key for subsequent updates.
			entity.OriginalIdLineaEstimacion = entity.IdLineaEstimacion;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));
			
			// AcceptChanges runs after the OnDataRequested handlers, so they still see the entity
			// in its modified state.
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}
		#endregion Update Methods
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The Entity to save relationship(s) for</param>
		/// <param name="deepSaveType">A type of <see cref="DeepSaveType"/> that inclues/excludes targeted objects for persistence.
		/// </param>
		/// <param name="childTypes">Custom array of child <see cref="Type"/> that are to be included/excluded when saving child objects.
		/// </param>
		/// <param name="innerList">A <see cref="DeepSession"/> that is used to categorize
		/// child objects (mainly to enhance performance and avoid circular relationships).
		/// </param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEstimacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			if (entity == null) return false;
					
			#region LineaEstimacion _IdSysEstimacionSource
			// The parent estimation is saved first and its key is copied into IdSysEstimacion.
			// This way a new parent's key is in place before the line itself is saved.
			if (CanDeepSave(entity, "Estimacion|IdSysEstimacionSource", deepSaveType, innerList) && entity.IdSysEstimacionSource != null)
			{
				DataRepository.EstimacionProvider.Save(transactionManager, entity.IdSysEstimacionSource);
				entity.IdSysEstimacion = entity.IdSysEstimacionSource.IdSysEstimacion;
			}
			#endregion LineaEstimacion _IdSysEstimacionSource

			// Entities that are not deleted are saved before any children are processed.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			// Deep Save <c>LineaEstimacion</c> children collections and one-to-ones.
			// Only those types flagged to <c>LoadAlways</c> will be processed
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> kvp in deepHandles.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			// Deleted entities are saved only after the children are processed, so dependent rows
			// are handled before this row is removed.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
			
			deepHandles = null;
			// This returns true whenever the entity is non-null, whatever the individual saves
			// reported.
			return true;
		}
		#endregion
	} // end class
	#endregion
} // end namespace
