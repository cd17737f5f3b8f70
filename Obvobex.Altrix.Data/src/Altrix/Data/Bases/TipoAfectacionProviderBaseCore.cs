#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="TipoAfectacionProviderBase"/> implementation.
	/// It exposes overridable methods that encapsulate the StoredProcedures for the Provider
	///</summary>	
	public class TipoAfectacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoAfectacion, Obvobex.Altrix.Model.TipoAfectacionKey>
	{	
		#region Declarations
		
		private string _connectionString;
		#endregion
		
		#region Constructors
		
		/// <summary>
		///  Initializes a new instance of the <see cref="TipoAfectacionProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public TipoAfectacionProviderBaseCore(string connectionString )
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		/// <summary>
		/// Read on every call, so a new value takes effect from the next operation onward and does
		/// not touch readers already open.
		/// </summary>
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		#endregion
		
		#region Get Methods
		
		/// <summary>
		/// 	To get all the entities from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="TipoAfectacion"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<TipoAfectacion> GetAll(TransactionManager transactionManager)
		{
			// The reader is closed in the finally block even when Fill throws, so the connection
			// goes back whether or not the rows were mapped.
			SqlDatabase database = new SqlDatabase(ConnectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoAfectacion_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<TipoAfectacion> _tipoAfectacionCollection = new Obvobex.Altrix.Model.TList<TipoAfectacion>();
			
			
			
			try
			{
				// Requesting and requested events get the same collection instance; a handler sees
				// it empty before the read and filled after.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", _tipoAfectacionCollection));
				if (transactionManager != null)
				{
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, _tipoAfectacionCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", _tipoAfectacionCollection));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
				
			}			
			
			return _tipoAfectacionCollection;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAfectacionKey key)
		{
			// The composite key carries only IdTipoAfectacion, so this forwards to the integer
			// overload.
			return Delete(transactionManager, key.IdTipoAfectacion);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoAfectacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idTipoAfectacion)
		{
			// A null transaction manager makes the delete run on its own connection outside any
			// transaction.
			return Delete(null, _idTipoAfectacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoAfectacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idTipoAfectacion)
		{
			
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoAfectacion_Delete");
			
			database.AddInParameter(commandWrapper, "@IdTipoAfectacion", DbType.Int32, _idTipoAfectacion);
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
			// Zero rows affected is reported as false. Any other count, including -1 when the
			// procedure suppresses row counts, turns into true through Convert.ToBoolean.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Index Methods
		/// <summary>
		///		Gets a <see cref="TipoAfectacion"/> object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoAfectacion"/> class.</returns>
		public override Obvobex.Altrix.Model.TipoAfectacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAfectacionKey key)
		{
			// Returns null, not an exception, when no row has that key.
			return GetByIdTipoAfectacion(transactionManager, key.IdTipoAfectacion);
		}
			

		/// <summary>
		///		Gets a <see cref="TipoAfectacion"/> object from the DataSource based on its primary key values.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoAfectacion"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoAfectacion"/> class.</returns>
		public Obvobex.Altrix.Model.TipoAfectacion GetByIdTipoAfectacion(TransactionManager transactionManager, int _idTipoAfectacion)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoAfectacion_GetByIdTipoAfectacion");
			Obvobex.Altrix.Model.TList<TipoAfectacion> _tipoAfectacionCollection = new Obvobex.Altrix.Model.TList<TipoAfectacion>();
			
			database.AddInParameter(commandWrapper, "@IdTipoAfectacion", DbType.Int32, _idTipoAfectacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoAfectacion", _tipoAfectacionCollection));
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
						
				Fill(reader, _tipoAfectacionCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoAfectacion", _tipoAfectacionCollection));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			
			// Exactly one row gives the entity and no row gives null. Two or more rows for one key
			// mean the data breaks uniqueness, so that case throws a DataException instead of
			// picking one.
			if (_tipoAfectacionCollection.Count == 1)
			{
				return _tipoAfectacionCollection[0];
			}
			else if (_tipoAfectacionCollection.Count == 0)
			{
				return null;
			}
			throw new System.Data.DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// 	Fill a TList&lt;TipoAfectacion&gt; From DataReader.
		/// </summary>
		/// <param name="reader">Database result reader.</param>
		/// <param name="rows">The results are returned as a list of TipoAfectacion objects.</param>
		public static Obvobex.Altrix.Model.TList<TipoAfectacion> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<TipoAfectacion> rows)
		{
			// Custom field definitions are looked up once per fill and not once per row. Each
			// field is read by column name, so every listed field must come back as a column from
			// the procedure, or GetOrdinal throws.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoAfectacion));
			// List change notifications are switched off while the rows are added so bound
			// consumers do not refresh once per row. They are switched back on only after the
			// loop, so an exception inside the loop leaves them off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				TipoAfectacion item = new TipoAfectacion();
				
				
				// Entity events are suppressed while the values are assigned, so loading from the
				// database is not seen as a user edit.
				item.SuppressEntityEvents = true;
				
				// Columns 0 to 3 are read by position, so the procedure must return
				// IdTipoAfectacion, Nombre, Observaciones and TipoTareaMantenimiento in that
				// order. Nombre is cast without a null check, so a NULL there throws.
				item.IdTipoAfectacion = (System.Int32)reader[0];
				// The original key is kept so a later Update can find the row even if
				// IdTipoAfectacion is changed in memory.
				item.OriginalIdTipoAfectacion = item.IdTipoAfectacion;
				item.Nombre = (System.String)reader[1];
				item.Observaciones = (reader.IsDBNull(2))?null:(System.String)reader[2];
				item.TipoTareaMantenimiento = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				
				
				
				if (customFields != null)
				{
					foreach(LineaTabla field in customFields)
					{
						item.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));;
					}
				}

					// Marks the freshly read entity as unchanged, so it is not treated as added or
					// modified on the next save.
					item.AcceptChanges();
					
				item.SuppressEntityEvents = false;

				rows.Add(item);
			}

			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoAfectacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoAfectacion"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.TipoAfectacion entity)
		{
			// When the reader has no row the entity is left exactly as it was and nothing signals
			// the miss.
			if (!reader.Read())
				return;
			
			entity.IdTipoAfectacion = (System.Int32)reader[0];
			entity.OriginalIdTipoAfectacion = (System.Int32)reader["IdTipoAfectacion"];
			entity.Nombre = (System.String)reader[1];
			entity.Observaciones = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.TipoTareaMantenimiento = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			
			
			entity.AcceptChanges();
		}
		 
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.TipoAfectacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoAfectacion"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.TipoAfectacion entity)
		{
			// Only the first row of the first table is used. An empty result throws on this index
			// instead of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// The DataSet overload reads columns by name, so column order does not matter here,
			// unlike the reader overloads.
			entity.IdTipoAfectacion = (System.Int32)dataRow["IdTipoAfectacion"];
			entity.OriginalIdTipoAfectacion = (System.Int32)dataRow["IdTipoAfectacion"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.TipoTareaMantenimiento = Convert.IsDBNull(dataRow["TipoTareaMantenimiento"]) ? null : (System.Int32?)dataRow["TipoTareaMantenimiento"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child collection in this <see cref="IEntity"/> object.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> for the request</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoAfectacion"/> object to load.</param>
		/// <param name="deep">Tells us if we should continue deep loading the child objects.</param>
		/// <param name="deepLoadType">
		/// Type of deep load method to use. 
		/// DeepLoad will a full hierachy and ManyToMany include instances.
		/// </param>
		/// <param name="childTypes">The types of the child collections to deep load and save.</param>
		/// <param name="innerList">
		/// A list of child object types that don't need to be loaded. Used to prevent 
		/// from re-loading currenty loaded object that were passed to this method in a 
		///  previous call. List initial should be null,
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAfectacion entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// Each child collection is fetched only when CanDeepLoad allows it and the collection
			// is still null, so collections already loaded or assigned are never replaced.
			if (entity == null)
				return;
			
			// Recursive deep loads are queued here and run only after all three direct collections
			// are in place, so nested loads see the parent fully populated.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<FamiliaNC>
			if (CanDeepLoad(entity, "List<FamiliaNC>|FamiliaNCCollection", deepLoadType, innerList) 
				&& entity.FamiliaNCCollection == null)
			{
				entity.FamiliaNCCollection = DataRepository.FamiliaNCProvider.GetByIdTipoAfectacion(transactionManager, entity.IdTipoAfectacion);

				// Recursion is queued only when deep is set and there is at least one child, so
				// empty collections cost no further calls.
				if (deep && entity.FamiliaNCCollection.Count > 0)
				{
					deepHandles.Add("FamiliaNCCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< FamiliaNC >) DataRepository.FamiliaNCProvider.DeepLoad,
						new object[] { transactionManager, entity.FamiliaNCCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaIncidencia>
			if (CanDeepLoad(entity, "List<LineaIncidencia>|LineaIncidenciaCollection", deepLoadType, innerList) 
				&& entity.LineaIncidenciaCollection == null)
			{
				entity.LineaIncidenciaCollection = DataRepository.LineaIncidenciaProvider.GetByIdTipoAfectacion(transactionManager, entity.IdTipoAfectacion);

				if (deep && entity.LineaIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("LineaIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaIncidencia >) DataRepository.LineaIncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaPlantillaIncidencia>
			if (CanDeepLoad(entity, "List<LineaPlantillaIncidencia>|LineaPlantillaIncidenciaCollection", deepLoadType, innerList) 
				&& entity.LineaPlantillaIncidenciaCollection == null)
			{
				entity.LineaPlantillaIncidenciaCollection = DataRepository.LineaPlantillaIncidenciaProvider.GetByIdTipoAfectacion(transactionManager, entity.IdTipoAfectacion);

				if (deep && entity.LineaPlantillaIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("LineaPlantillaIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaPlantillaIncidencia >) DataRepository.LineaPlantillaIncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaPlantillaIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Load all collections
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The same transaction manager, child types and DeepSession are passed down, so
				// the whole tree loads in one transaction and the session can stop repeated loads.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		#endregion 
		
		#region Find Methods

		/// <summary>
		/// 	Returns all rows from the DataSource that match a criteria.
		///		<br />
		/// 	The <see cref="IFilterParameterCollection"/> type defines a collection
		///		of objects that can be used to filter and return a subset of the DataSource.
		///	</summary>
		/// <param name="parameters"> <see cref="IFilterParameterCollection"/>.</param>
		/// <returns>Returns a typed collection of <c>TipoAfectacion</c> objects.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="orderBy">A <see cref="System.String"/> instance that is the sort expression of the query.</param>
		/// <remarks>
		/// 	<br />
		///		<br />
		/// 	Filter Parameters:
		///     <br />
		///		<br />
		///			<list type="bullet">
		///			<item>
		///				<term>FilterParameter</term>
		///			</item>
		///			<item>
		///				<term>FilterParameterWithAnd</term>
		///			</item>	
		///			<item>
		///				<term>FilterParameterWithOr</term>
		///			</item>		
		///			</list>
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<TipoAfectacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			// A null filter becomes an empty parameter collection, so the dynamic find then has no
			// filter and returns every row.
			if (parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{
				whereParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoAfectacion_Find_Dynamic", typeof(Obvobex.Altrix.Model.TipoAfectacionColumn), whereParameters, orderBy);
			SqlFilterParameter sqlParam;
			// Filter values are bound as parameters in the same order the collection was given to
			// GetCommandWrapper, and not pasted into the command text.
			for (int i = 0; i < whereParameters.Count; i++)
			{
				sqlParam = whereParameters[i];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}			
			
			Obvobex.Altrix.Model.TList<TipoAfectacion> _tipoAfectacionCollection = new Obvobex.Altrix.Model.TList<TipoAfectacion>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", _tipoAfectacionCollection));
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
				Fill(reader, _tipoAfectacionCollection);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", _tipoAfectacionCollection));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null;
			}
			
			return _tipoAfectacionCollection;
			
		}
		#endregion
		
		#region CommandEventHandler Methods
		#endregion
		
		#region BulkInsert Method
		/// <summary>
		/// 	Bulk Inserts a list of <see cref="TipoAfectacion"/> objects.
		///		<br />
		///		<br />
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <c>TipoAfectacion</c> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<TipoAfectacion> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			// With an open transaction, the bulk copy joins that transaction's connection and
			// transaction so it commits or rolls back with the rest. Otherwise it opens its own
			// connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection _innerConnection = transactionManager.TransactionObject.Connection as  System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction _innerTransaction = transactionManager.TransactionObject as  System.Data.SqlClient.SqlTransaction;
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_innerConnection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, _innerTransaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(this.ConnectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds (360 s = 6 minutes), well above the SqlBulkCopy default, for
			// large batches.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "TipoAfectacion";
			// The DataTable schema and column mappings must match the TipoAfectacion table by
			// name. Custom fields are not part of the copy.
			DataTable dataTable = new DataTable();						
			DataColumn column = null;
			
			// Convert from Nullable Type to Underlying type for property that allow null 
			// while the equivalent database column is defined as NOT NULL
			// Create column schema for the DataTable.		
			column = dataTable.Columns.Add("IdTipoAfectacion", typeof(System.Int32));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("Nombre", typeof(System.String));
			column.AllowDBNull = false;

			column = dataTable.Columns.Add("Observaciones", typeof(System.String));
			column.AllowDBNull = true;
	
			column = dataTable.Columns.Add("TipoTareaMantenimiento", typeof(System.Int32));
			column.AllowDBNull = true;
	
			bulkCopy.ColumnMappings.Add("IdTipoAfectacion", "IdTipoAfectacion");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("TipoTareaMantenimiento", "TipoTareaMantenimiento");
			
			foreach(TipoAfectacion entity in entities)
			{
				// Only entities in the Added state are copied. Modified or unchanged ones in the
				// same list are skipped silently, and BulkInsert never updates them.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				DataRow row = dataTable.NewRow();

				// The key comes from the entity, so the caller must have set unique
				// IdTipoAfectacion values before the copy.
				row["IdTipoAfectacion"] = entity.IdTipoAfectacion;
				row["Nombre"] = entity.Nombre;
				row["Observaciones"] = entity.Observaciones;
				if (entity.TipoTareaMantenimiento != null)
					row["TipoTareaMantenimiento"] = entity.TipoTareaMantenimiento;
				else
					row["TipoTareaMantenimiento"] = System.DBNull.Value;
				dataTable.Rows.Add(row);
			}

			// If the copy throws, the loop below never runs and the entities stay Added, so they
			// can be sent again.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
		
			foreach(TipoAfectacion entity in entities)
			{
				// Entities are accepted only after the whole copy succeeds, so they all leave the
				// Added state together.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdTipoAfectacion = entity.IdTipoAfectacion;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
	
		/// <summary>
		/// 	Inserts a <see cref="TipoAfectacion"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoAfectacion"/> object to insert.</param>
		/// <remarks>After inserting the entity, the <see cref="Obvobex.Altrix.Model.TipoAfectacion"/> object will be refilled.</remarks>
		/// <returns>Returns a flag indicating success.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAfectacion entity)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoAfectacion_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is supplied by the caller and not read back from the database, so the entity
			// is not refreshed with generated values.
			database.AddInParameter(commandWrapper, "@IdTipoAfectacion", DbType.Int32, entity.IdTipoAfectacion);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			// A null nullable int is sent as DBNull.Value so the parameter carries SQL NULL.
			database.AddInParameter(commandWrapper, "@TipoTareaMantenimiento", DbType.Int32, entity.TipoTareaMantenimiento.HasValue ? (object)entity.TipoTareaMantenimiento : System.DBNull.Value);
			
			
			// Each custom field becomes an extra parameter named "@" plus the field name, so the
			// insert procedure must declare a matching parameter for every custom field.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoAfectacion));
			if (customFields != null)
			{
				foreach(LineaTabla field in customFields)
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
			// After the insert the current key is also the original key, so a later Update targets
			// this row.
			entity.OriginalIdTipoAfectacion = entity.IdTipoAfectacion;
			
			// Accepted before the result is checked, so the entity is marked unchanged even when
			// no row was affected.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
				
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoAfectacion"/> object to update.</param>
		/// <remarks>After updating the <see cref="Obvobex.Altrix.Model.TipoAfectacion"/> object, it will be refilled.</remarks>
		/// <returns>Returns a flag indicating success.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAfectacion entity)
		{
			SqlDatabase database = new SqlDatabase(ConnectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoAfectacion_Update");
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdTipoAfectacion", DbType.Int32, entity.IdTipoAfectacion);
			// The row is found by the original key, and the new IdTipoAfectacion is written as a
			// value. This lets an update change the primary key. For example, original 5 and
			// current 7 updates row 5 to key 7.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoAfectacion", DbType.Int32, entity.OriginalIdTipoAfectacion);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@TipoTareaMantenimiento", DbType.Int32, entity.TipoTareaMantenimiento.HasValue ? (object)entity.TipoTareaMantenimiento : System.DBNull.Value);
			
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoAfectacion));
			if (customFields != null)
			{
				foreach(LineaTabla field in customFields)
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
			// Once the update has run, the new key becomes the original one, so the next update
			// finds the row under its new key.
			entity.OriginalIdTipoAfectacion = entity.IdTipoAfectacion;
			
						
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
				
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Override Methods
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child collection in this <see cref="IEntity"/> object.
		/// </remarks> 
		/// <param name="transactionManager">The <see cref="TransactionManager"/> for the request</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.TipoAfectacion"/> object to Save.</param>
		/// <param name="deepSaveType">
		/// <see cref="DeepSaveType"/>
		/// </param>
		/// <param name="childTypes">
		/// A <see cref="Type"/> array of the child types to deeply save.
		/// </param>
		/// <param name="innerList">
		/// A <see cref="DeepSession"/> instance that is a list of child object types that don't need to be saved. 
		/// Used to prevent from re-saving current loaded child objects, or child references to the current object.
		/// </param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoAfectacion entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}

			// A live parent is saved before its children so the key the children copy below exists
			// in the table first.
			if(!entity.IsDeleted)	// If entity has been deleted don't save yourself, deep save related nodes that might be dirty.
			{
				Save(transactionManager, entity);
			}			

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<FamiliaNC>
			// Children take the key from their IdTipoAfectacionSource object when one is set, or
			// from this parent otherwise, so a key changed on the parent reaches them before they
			// are saved.
			if (CanDeepSave(entity.FamiliaNCCollection, "List<FamiliaNC>|FamiliaNCCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.FamiliaNC item in entity.FamiliaNCCollection)
				{
					if(item.IdTipoAfectacionSource != null)
					{
						item.IdTipoAfectacion = item.IdTipoAfectacionSource.IdTipoAfectacion;
					}
					else
					{
						item.IdTipoAfectacion = entity.IdTipoAfectacion;
					}
				}

				// The save is queued even when the collection is empty but has deleted items, so
				// removals still reach the database.
				if (entity.FamiliaNCCollection.Count > 0 || entity.FamiliaNCCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FamiliaNCCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< FamiliaNC >) DataRepository.FamiliaNCProvider.DeepSave,
						new object[] { transactionManager, entity.FamiliaNCCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region List<LineaIncidencia>
			if (CanDeepSave(entity.LineaIncidenciaCollection, "List<LineaIncidencia>|LineaIncidenciaCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.LineaIncidencia item in entity.LineaIncidenciaCollection)
				{
					if(item.IdTipoAfectacionSource != null)
					{
						item.IdTipoAfectacion = item.IdTipoAfectacionSource.IdTipoAfectacion;
					}
					else
					{
						item.IdTipoAfectacion = entity.IdTipoAfectacion;
					}
				}

				if (entity.LineaIncidenciaCollection.Count > 0 || entity.LineaIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaIncidencia >) DataRepository.LineaIncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 
			
			#region List<LineaPlantillaIncidencia>
			if (CanDeepSave(entity.LineaPlantillaIncidenciaCollection, "List<LineaPlantillaIncidencia>|LineaPlantillaIncidenciaCollection", deepSaveType, innerList))
			{
				foreach(Obvobex.Altrix.Model.LineaPlantillaIncidencia item in entity.LineaPlantillaIncidenciaCollection)
				{
					if(item.IdTipoAfectacionSource != null)
					{
						item.IdTipoAfectacion = item.IdTipoAfectacionSource.IdTipoAfectacion;
					}
					else
					{
						item.IdTipoAfectacion = entity.IdTipoAfectacion;
					}
				}

				if (entity.LineaPlantillaIncidenciaCollection.Count > 0 || entity.LineaPlantillaIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaPlantillaIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaPlantillaIncidencia >) DataRepository.LineaPlantillaIncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaPlantillaIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}	
			#endregion 

			
			// Save Hierarchy
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child saves run on the same transaction manager and DeepSession as the parent,
				// so the whole hierarchy commits or fails together.
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			// A deleted parent is saved only after its children have been saved or removed, so
			// rows that point to it are handled before the parent row goes.
			if(entity.IsDeleted)	// Save yourself at end
			{
				Save(transactionManager, entity);
			}
			
			deepHandles = null;
			// Returns true whenever the entity is not null. The results of the child saves and of
			// Save are not passed back.
			return true;
		}
		#endregion
	} // end class
} // end namespace
