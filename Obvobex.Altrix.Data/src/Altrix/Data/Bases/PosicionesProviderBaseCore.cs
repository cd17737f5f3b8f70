using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="PosicionesProviderBase"/> implementation.
	/// It exposes public data access methods that internally call abstract methods
	/// that must be implemented in inherited classes.
	/// </summary>
	public class PosicionesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Posiciones, Obvobex.Altrix.Model.PosicionesKey>
	{
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="PosicionesProviderBaseCore"/> instance.
		/// </summary>
		public PosicionesProviderBaseCore(string connectionString)
		{
			// The connection string is kept as given; each call builds a new SqlDatabase from it,
			// so changing ConnectionString affects later calls only.
			_connectionString = connectionString;
		}
		
		#endregion Constructors

		#region Properties
		
		private string _connectionString;

		/// <summary>
		/// Gets or sets the ConnectionString property
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion Properties
		
		#region GetAll
		
		/// <summary>
		/// Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Posiciones objects.</returns>
		public override TList<Posiciones> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Posiciones_Get_List");
			IDataReader reader = null;
			TList<Posiciones> rows = new TList<Posiciones>();
			
			try
			{
				// The requesting event fires before execution and receives the command and the
				// still empty list, so a handler can inspect or adjust the command.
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
				// The reader is closed even when Fill throws, releasing the connection it holds.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}		
		
		#endregion
		
		#region Delete Methods
	
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, PosicionesKey key)
		{
			// Both key overloads end in the Int64 overload, so a null transaction manager runs the
			// delete on its own connection.
			return Delete(transactionManager, key.IdSysPosicion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="Delete(TransactionManager, PosicionesKey)"/>
		/// overload for more safety.
		/// </remarks>
		/// <param name="_idSysPosicion"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Int64 _idSysPosicion)
		{
			return Delete(null, _idSysPosicion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Use the <see cref="Delete(TransactionManager, PosicionesKey)"/>
		/// overload for more safety.
		/// </remarks>
		/// <param name="_idSysPosicion"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, Int64 _idSysPosicion)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Posiciones_Delete");
            // The key is passed as a typed Int64 parameter, matching the IdSysPosicion column read
            // in Fill.
            database.AddInParameter(commandWrapper, "@IdSysPosicion", DbType.Int64, _idSysPosicion);
			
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
			
			// A zero count means no row matched the key and is returned as false; any other count
			// becomes true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
				
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Key Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Posiciones Get(TransactionManager transactionManager, PosicionesKey key)
		{
			return GetByIdSysPosicion(transactionManager, key.IdSysPosicion);
		}
		
		#endregion
	
		#region Custom Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the unique key PK_Posiciones index.
		/// </summary>
		/// <remarks>The <see cref="Get(TransactionManager, PosicionesKey)"/>
		/// method is recommended instead of this method since it returns an entity based on
		/// the EntityId, which allows for caching for faster performance.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		/// <param name="_idSysPosicion"></param>
		/// <returns>Returns an instance of the <see cref="Posiciones"/> class.</returns>
		public Obvobex.Altrix.Model.Posiciones GetByIdSysPosicion(TransactionManager transactionManager, Int64 _idSysPosicion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Posiciones_GetByIdSysPosicion");
			TList<Posiciones> rows = new TList<Posiciones>();
			
			database.AddInParameter(commandWrapper, "@IdSysPosicion", DbType.Int64, _idSysPosicion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPosicion", rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPosicion", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// The key lookup expects at most one row; none returns null rather than throwing, and
			// two or more throw a DataException instead of picking one.
			if (rows.Count == 1) return rows[0];
			else if (rows.Count == 0) return null;
			else throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Helper Functions
		
		/// <summary>
		/// 	Fill a TList&lt;Posiciones&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader.</param>
		/// <param name="rows">The results.</param>
		/// <returns>A Collection of <see cref="Posiciones"/> objects.</returns>
		public static TList<Posiciones> Fill(IDataReader reader, TList<Posiciones> rows)
		{
			// The custom field list is read once per fill and reused for every row. A null result
			// means no extra fields are read.
			TList<LineaTabla> lineasCustom = EntityTypeDescriptorProvider.GetCustomFields(typeof(Posiciones));
			// List change notifications are switched off during the loop so bound consumers get no
			// event per added row. They are switched back on only after the reader is drained; an
			// exception from the reader leaves them off.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Posiciones entity = new Posiciones();
				// Entity events stay suppressed while the properties are set, so listeners see no
				// change notifications for values coming from the database.
				entity.SuppressEntityEvents = true;
				// Reader ordinals are zero-based while PosicionesColumn values are shifted down by
				// one here, so a column numbered 3 in the enum is read at ordinal 2. The select
				// list of the stored procedure must keep the enum's column order.
				entity.IdSysPosicion = (Int64)reader[((int)PosicionesColumn.IdSysPosicion - 1)];
				entity.IdPosicion = (string)reader[((int)PosicionesColumn.IdPosicion - 1)];
				entity.Mes = (reader.IsDBNull(((int)PosicionesColumn.Mes - 1)))?null:(System.Int32?)reader[((int)PosicionesColumn.Mes - 1)];
				entity.NumYear = (reader.IsDBNull(((int)PosicionesColumn.NumYear - 1)))?null:(System.Int32?)reader[((int)PosicionesColumn.NumYear - 1)];
				// Bloqueado, IdSysPosicion and IdPosicion are cast directly, so a NULL in any of
				// them throws an InvalidCastException; only Mes and NumYear are checked for
				// DBNull.
				entity.Bloqueado = (bool)reader[((int)PosicionesColumn.Bloqueado - 1)];
				if (lineasCustom != null)
					foreach (LineaTabla item in lineasCustom)
						entity.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not treat it as new or modified.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Posiciones"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">DataReader.</param>
		/// <param name="entity">The <see cref="Posiciones"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Posiciones entity)
		{
			// An empty reader leaves the entity untouched and does not call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.IdSysPosicion = (Int64)reader[((int)PosicionesColumn.IdSysPosicion - 1)];
			entity.IdPosicion = (string)reader[((int)PosicionesColumn.IdPosicion - 1)];
			entity.Mes = (reader.IsDBNull(((int)PosicionesColumn.Mes - 1)))?null:(System.Int32?)reader[((int)PosicionesColumn.Mes - 1)];
			entity.NumYear = (reader.IsDBNull(((int)PosicionesColumn.NumYear - 1)))?null:(System.Int32?)reader[((int)PosicionesColumn.NumYear - 1)];
			entity.Bloqueado = (bool)reader[((int)PosicionesColumn.Bloqueado - 1)];
			// Unlike Fill, this refresh reads no custom fields, so CustomFields keeps whatever
			// values it held before.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Posiciones"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The DataSet to use.</param>
		/// <param name="entity">The <see cref="Posiciones"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Posiciones entity)
		{
			// Only the first row of the first table is used; an empty DataSet throws from the
			// indexer before any property is set.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			entity.IdSysPosicion = (Int64)row["IdSysPosicion"];
			entity.IdPosicion = (string)row["IdPosicion"];
			entity.Mes = Convert.IsDBNull(row["Mes"]) ? null : (System.Int32?)row["Mes"];
			entity.NumYear = Convert.IsDBNull(row["NumYear"]) ? null : (System.Int32?)row["NumYear"];
			entity.Bloqueado = (bool)row["Bloqueado"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Posiciones"/> object to load.</param>
		/// <param name="deep">Boolean. If false, we hydrate the immediate properties of the object. If true, we traverse the object graph and continue to hydrate child (and grandchild) properties.</param>
		/// <param name="deepLoadType">Type of deep load</param>
		/// <param name="childTypes">Type Array.  The types of the child collection properties to deep load.</param>
		/// <param name="innerList">Internal use only. Prevents infinite recursion in the object graph.</param>
		public override void DeepLoad(TransactionManager transactionManager, Posiciones entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
				return;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Dynamic filter criteria to query.</param>
		/// <returns>Returns a typed collection of <see cref="Posiciones"/> objects.</returns>
		public override TList<Posiciones> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilterParameters = null;
			// A null filter set is treated as an empty collection, which adds no parameters and
			// searches without criteria.
			if (parameters == null)
				sqlFilterParameters = new SqlFilterParameterCollection();
			else
				sqlFilterParameters = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic procedure is built from the column enum, the filter collection and
			// orderBy, so filter parameters must be added below under the same names the builder
			// used.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Posiciones_Find_Dynamic", typeof(PosicionesColumn), sqlFilterParameters, orderBy);
			// method start to append wrapper where parameters
			SqlFilterParameter filter;
			TList<Posiciones> rows = new TList<Posiciones>();
			
			// Parameters are added in collection order, one per filter, with the type and value
			// each filter reports.
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				filter = (SqlFilterParameter)sqlFilterParameters[i];
                database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			// method end to append wrapper where parameters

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
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}	

		#endregion 
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts an entity into the database using a stored procedure.
		/// </summary>
		/// <remarks>
		/// After inserting into the datasource, the <see cref="IEntity"/> object will be updated to properties that are set by trigger or as a constraint.
		/// For example: After an insert, an identity column will be created and the <see cref="IEntity"/> will be updated to the value of the new identity column.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Posiciones"/> object.</param>
		/// <remarks>After insert, the <see cref="Posiciones"/> object will be updated with identity (autoincrement) column.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Posiciones entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Posiciones_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The identity comes back through an output parameter sized 8 bytes for the Int64
			// value and is read only after the command has run.
			database.AddOutParameter(commandWrapper, "@IdSysPosicion", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdPosicion", DbType.String, entity.IdPosicion);
			// A Mes without a value is sent as DBNull so the procedure receives SQL NULL rather
			// than zero.
			database.AddInParameter(commandWrapper, "@Mes", DbType.Int32, (entity.Mes.HasValue)?((object)entity.Mes):System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NumYear", DbType.Int32, (entity.NumYear.HasValue)?((object)entity.NumYear):System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Posiciones));
			if (customFields != null)
			{
				foreach(LineaTabla item in customFields)
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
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
			
			// retrieve output parameter
			object tmpVal;
			tmpVal = database.GetParameterValue(commandWrapper, "@IdSysPosicion");
			// The cast requires the procedure to set the output parameter; if it comes back as
			// DBNull the cast throws after the row may already have been written.
			entity.IdSysPosicion = (Int64)tmpVal;
			
			entity.AcceptChanges();
			
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
				
			// Any nonzero affected-row count is reported as true; zero gives false, though the
			// entity has already been marked unchanged.
			return (Convert.ToBoolean(results));
		}

		/// <summary>
		/// BulkInserts an entity into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The <see cref="Posiciones"/> object.</param>
		/// <remarks>After insert, the <see cref="Posiciones"/> object will be updated with any identity (autoincrement) columns.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Posiciones> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// A transaction manager is used only when it is open; otherwise the copy opens its own
			// connection from the connection string and runs outside any caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				// BulkCopyOptions.CheckConstraints
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// BulkCopyOptions.CheckConstraints
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// standard code snippet for all the BulkInserts
			bulkCopy.BulkCopyTimeout = 360;
			// The copy writes straight to the Posiciones table, bypassing the insert procedure,
			// and sends only the five mapped columns.
			bulkCopy.DestinationTableName = "Posiciones";

			// Create a DataTable that looks like the DataSource you're working against.
			DataTable dataSchema = new DataTable();
			
			// setup the columns for it
			DataColumn IdSysPosicionColumn = dataSchema.Columns.Add("IdSysPosicion", typeof(Int64));
			// The DataTable mirrors the table's nullability: only Mes and NumYear accept nulls, so
			// a null in any other column fails when the row is added.
			IdSysPosicionColumn.AllowDBNull = false;
            DataColumn IdPosicionColumn = dataSchema.Columns.Add("IdPosicion", typeof(String));
			IdPosicionColumn.AllowDBNull = false;
            DataColumn MesColumn = dataSchema.Columns.Add("Mes", typeof(System.Int32));
			MesColumn.AllowDBNull = true;
            DataColumn NumYearColumn = dataSchema.Columns.Add("NumYear", typeof(System.Int32));
			NumYearColumn.AllowDBNull = true;
            DataColumn BloqueadoColumn = dataSchema.Columns.Add("Bloqueado", typeof(System.Boolean));
			BloqueadoColumn.AllowDBNull = false;
			
			// Create the column mappings.
			bulkCopy.ColumnMappings.Add("IdSysPosicion", "IdSysPosicion");
			bulkCopy.ColumnMappings.Add("IdPosicion", "IdPosicion");
			bulkCopy.ColumnMappings.Add("Mes", "Mes");
			bulkCopy.ColumnMappings.Add("NumYear", "NumYear");
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");

			foreach (Posiciones entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the list are ignored.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = dataSchema.NewRow();
					row["IdSysPosicion"] = entity.IdSysPosicion;
					row["IdPosicion"] = entity.IdPosicion;
					// A nullable int boxes to null when it has no value, so the null-coalescing
					// operator stores DBNull.Value for a missing month or year.
					row["Mes"] = (object)entity.Mes ?? DBNull.Value;
					row["NumYear"] = (object)entity.NumYear ?? DBNull.Value;
					row["Bloqueado"] = entity.Bloqueado;
					dataSchema.Rows.Add(row);
				}
			}
			
			//Write from the source to the destination.
			try
			{
				bulkCopy.WriteToServer(dataSchema);
			}
			finally
			{
				bulkCopy.Close();
			}

			// accept changes
			foreach (Posiciones entity in entities)
			{
				// Changes are accepted only after WriteToServer returns, so if the copy throws,
				// every entity keeps its Added state and can be retried.
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Update Methods
		
		/// <summary>
		/// Updates a record, using the stored procedures, in the Posiciones table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Posiciones"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Posiciones entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Posiciones_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdSysPosicion", DbType.Int64, entity.IdSysPosicion);
			database.AddInParameter(commandWrapper, "@IdPosicion", DbType.String, entity.IdPosicion);
			database.AddInParameter(commandWrapper, "@Mes", DbType.Int32, (entity.Mes.HasValue)?((object)entity.Mes):System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NumYear", DbType.Int32, (entity.NumYear.HasValue)?((object)entity.NumYear):System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Posiciones));
			if (customFields != null)
			{
				foreach(LineaTabla item in customFields)
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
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
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			// Changes are accepted whatever the affected-row count, so an update that touched no
			// row still leaves the entity marked unchanged.
			entity.AcceptChanges();
			
			// Returns false only when the procedure reports zero affected rows.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Posiciones object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Posiciones instance</param>
		/// <param name="deepSaveType">Type of deep save method to use.</param>
		/// <param name="childTypes">Type Array.  The types of the child collection properties to deep save.</param>
		/// <param name="innerList">Internal use only. Prevents infinite recursion in the object graph.</param>
		public override bool DeepSave(TransactionManager transactionManager, Posiciones entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is reported as not saved rather than throwing.
			if (entity == null)
				return false;

			// An entity that is not deleted is saved before its children, so any generated key
			// exists before child rows refer to it.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			#region Composite Child Properties			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			#endregion
			
			// A deleted entity is saved only after its children have been processed, so rows that
			// depend on it are handled first.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			
			return true;
		}
		#endregion
	} // end class
	
	#region PosicionesFilterBuilder

	/// <summary>
	/// Class that is used to create a dynamic query filter, through which select queries can be built.
	/// </summary>
	[CLSCompliant(true)]
	public class PosicionesFilterBuilder : SqlFilterBuilder<PosicionesColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the PosicionesFilterBuilder class.
		/// </summary>
		public PosicionesFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the PosicionesFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"> Boolean value used to tell if the search should ignore the case of the text written inside query.</param>
		public PosicionesFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the PosicionesFilterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"> Boolean value used to tell if the search should ignore the case of the text written inside query.</param>
		/// <param name="useAnd"> Boolean value used to tell if the filters used should be linked with an "and" clause (true), or with an "or" clause (false).</param>
		public PosicionesFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	#endregion
	
	#region PosicionesParameterBuilder
	
	/// <summary>
	/// Class that is used to build parametrised WHERE clauses. To be used in conjunction with a <see cref="PosicionesFilterBuilder">PosicionesFilterBuilder</see>.
	/// </summary>
	[CLSCompliant(true)]
	public class PosicionesParameterBuilder : ParameterizedSqlFilterBuilder<PosicionesColumn>
	{
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the PosicionesParameterBuilder class.
		/// </summary>
		public PosicionesParameterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the PosicionesParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"> Boolean value used to tell if the search should ignore the case of the text written inside query.</param>
		public PosicionesParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the PosicionesParameterBuilder class.
		/// </summary>
		/// <param name="ignoreCase"> Boolean value used to tell if the search should ignore the case of the text written inside query.</param>
		/// <param name="useAnd"> Boolean value used to tell if the filters used should be linked with an "and" clause (true), or with an "or" clause (false).</param>
		public PosicionesParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
		#endregion
	}
	#endregion
	
} // end namespace
