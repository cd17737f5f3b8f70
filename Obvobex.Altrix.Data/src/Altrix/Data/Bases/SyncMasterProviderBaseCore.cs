using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.Diagnostics;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// The supporting base class for the SyncMasterProvider class.
	///	Encapsulates access to the backend database.
	///</summary>
	public class SyncMasterProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SyncMaster, Obvobex.Altrix.Model.SyncMasterKey>
	{		
		#region Private Variables
		private string _connectionString;
		#endregion

		#region Methods		
		
		/// <summary>
		/// Lets the provider to know what connection string to be using.
		/// </summary>
		///<param name="connectionString">The connection string to use.</param>
		public SyncMasterProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;	
		}
		
		/// <summary>
		/// Gets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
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
		
			
		/// <summary>
		///		Gets All SyncMaster objects.
		/// </summary>
		public override Obvobex.Altrix.Model.TList<SyncMaster> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncMaster_Get_List");
		
			Obvobex.Altrix.Model.TList<SyncMaster> tmp = new Obvobex.Altrix.Model.TList<SyncMaster>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			// With a transaction manager the query runs on its connection and transaction; without
			// one it runs on a connection opened for this call.
			using (IDataReader reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			{
			    Fill(reader, tmp);	
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			return tmp;
		}
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		/// Based on the Primary Key(s) in the 'SyncMasterKey' key,
		/// delete the matching row from the database.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The Key to Delete</param>
		/// <returns>Returns true if operation suceeded.</returns>	
		public override  bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SyncMasterKey key)
		{
			// Deleting by key only uses the Id part of the key.
			return Delete(transactionManager, key.Id);
		}
        public bool Delete(long _id)
        {
            return Delete(null, _id);
        }        
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Based on the Primary Key(s) in the _id parameter, delete the row matching from the database.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _id)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncMaster_Delete");

			database.AddInParameter(commandWrapper, "@Id", DbType.Int64, _id);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int retResults = 0;
				
			if (transactionManager != null)
				retResults = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				retResults = Utility.ExecuteNonQuery(database, commandWrapper);
							
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row had this Id, reported as false. Any positive count
			// converts to true.
			if (retResults == 0)
				return false;
				
			commandWrapper = null;
			
			return Convert.ToBoolean(retResults);
		}
		

		///<summary>
		/// Gets rows from the datasource based on the Foreign Key SyncMaster_CentrosProductivos key.
		///	FK_SyncMaster_CentrosProductivos Description: 
		/// </summary>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>Returns an instance of the <see cref="TList`1"/> class.</returns>
		public Obvobex.Altrix.Model.TList<SyncMaster> GetByIdSysCentroProductivo(Int32 _idSysCentroProductivo)
		{
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Foreign Key FK_SyncMaster_CentrosProductivos Index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SyncMaster objects.</returns>
		public Obvobex.Altrix.Model.TList<SyncMaster> GetByIdSysCentroProductivo(TransactionManager transactionManager, Int32 _idSysCentroProductivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncMaster_GetByIdSysCentroProductivo");
			
			Obvobex.Altrix.Model.TList<SyncMaster> tmp = new Obvobex.Altrix.Model.TList<SyncMaster>();
			
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmp));
			using (IDataReader reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
				Fill(reader, tmp);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmp));
			return tmp;
		}
		
		///<summary>
		/// Gets rows from the datasource based on the Foreign Key SyncMaster_Tabla key.
		///	FK_SyncMaster_Tabla Description: 
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns an instance of the <see cref="TList`1"/> class.</returns>
		public Obvobex.Altrix.Model.TList<SyncMaster> GetByIdTabla(Int32 _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Foreign Key FK_SyncMaster_Tabla Index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SyncMaster objects.</returns>
		public Obvobex.Altrix.Model.TList<SyncMaster> GetByIdTabla(TransactionManager transactionManager, Int32 _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncMaster_GetByIdTabla");
			
			Obvobex.Altrix.Model.TList<SyncMaster> tmp = new Obvobex.Altrix.Model.TList<SyncMaster>();
			
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", tmp));
			using (IDataReader reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
				Fill(reader, tmp);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", tmp));
			return tmp;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">primary key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.SyncMaster Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SyncMasterKey key)
		{
			return GetById(transactionManager, key.Id);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_id"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.SyncMaster GetById(TransactionManager transactionManager, long _id)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncMaster_GetById");
			
			
			Obvobex.Altrix.Model.TList<SyncMaster> tmp = new Obvobex.Altrix.Model.TList<SyncMaster>();
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int64, _id);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", tmp));
			using (IDataReader reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
				Fill(reader, tmp);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", tmp));
			// A primary key lookup should match at most one row. Zero rows gives null, and two or
			// more raise a DataException rather than silently picking one.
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
				
		/// <summary>
		/// Provides a strongly-typed version of IDataReader.Fill by 
		/// automatically creating and loading a collection of SyncMaster objects
		/// from the specified datareader.
		/// It the responsibility of the caller to close the datareader.
		/// </summary>
		/// <param name="reader">An open <see cref=" IDataReader "/> to read from</param>
		/// <param name="rows">A collection of SyncMaster objects</param>
		public static Obvobex.Altrix.Model.TList<SyncMaster> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<SyncMaster> rows)
		{
			//  get the custom properties for this entity, for faster filling
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(SyncMaster));
			// turn off notifications before loading
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				SyncMaster c = new SyncMaster();
				// Entity events are suppressed while the fields are assigned one by one, so
				// listeners never see a half-filled row.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position, so the stored procedures must return Id, Fecha,
				// Operacion, IdTabla, IdUnico, Status and IdSysCentroProductivo in exactly that
				// order. The direct casts throw if a column comes back as DBNull or with a
				// different SQL type, for example an int column where Int16 is expected for
				// Status.
				c.Id = (System.Int64)reader[0];
				c.Fecha = (System.DateTime)reader[1];
				c.Operacion = (System.String)reader[2];
				c.IdTabla = (System.Int32)reader[3];
				c.IdUnico = (System.String)reader[4];
				c.Status = (System.Int16)reader[5];
				c.IdSysCentroProductivo = (System.Int32)reader[6];
				if (customFields != null)
				{
					// Custom fields are looked up by column name rather than position, so each
					// field's Campo must match a column the procedure returns, or GetOrdinal
					// throws.
					foreach (LineaTabla field in customFields)
					{
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
                // AcceptChanges runs after all values are set, so a freshly loaded row reports no
                // pending changes and a later Save does not write it back.
                c.AcceptChanges();
                
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// turn notifications back on
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SyncMaster"/> object from the <see cref="IDataReader" />.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.SyncMaster entity)
		{
			// An empty reader leaves the entity untouched; only the first row is used.
			if (!reader.Read()) 
				return;
			
			entity.Id = (System.Int64)reader[0];
			entity.Fecha = (System.DateTime)reader[1];
			entity.Operacion = (System.String)reader[2];
			entity.IdTabla = (System.Int32)reader[3];
			entity.IdUnico = (System.String)reader[4];
			entity.Status = (System.Int16)reader[5];
			entity.IdSysCentroProductivo = (System.Int32)reader[6];
            entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SyncMaster"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.SyncMaster entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws here instead
			// of leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Id = (System.Int64)dataRow["Id"];
			entity.Fecha = (System.DateTime)dataRow["Fecha"];
			entity.Operacion = (System.String)dataRow["Operacion"];
			entity.IdTabla = (System.Int32)dataRow["IdTabla"];
			entity.IdUnico = (System.String)dataRow["IdUnico"];
			entity.Status = (System.Int16)dataRow["Status"];
			entity.IdSysCentroProductivo = (System.Int32)dataRow["IdSysCentroProductivo"];
			entity.AcceptChanges();
		}
        #endregion
        #region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collection only N Level of Children.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.SyncMaster"/> object to load.</param>
		/// <param name="deep">Boolean. True/False Load only N-Level Deep</param>
		/// <param name="deepLoadType">Deep Load Type.</param>
		/// <param name="childTypes">System.Type Array of Entity Types.</param>
		/// <param name="innerList">A Hashtable of child types
		/// and a bool value indicating whether the child Type should
		/// be excluded from a Load Operation.</param>
		public override void DeepLoad(TransactionManager transactionManager, SyncMaster entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
		
			
			#region IdSysCentroProductivoSource	- FK_SyncMaster_CentrosProductivos
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList))
			{
				// A source that is already present is kept as is and not reloaded, so a caller can
				// pre-populate it to skip the database call.
				if (entity.IdSysCentroProductivoSource == null)
				{
					entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo);
		
					if (deep && entity.IdSysCentroProductivoSource != null)
					{
						// SkipChildren is set around the parent's own deep load so it loads that
						// parent's parents but not its child collections, then cleared so later
						// branches behave normally.
						innerList.SkipChildren = true;
						DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
						innerList.SkipChildren = false;
					}
				}
			}
			#endregion 
			
			#region IdTablaSource	- FK_SyncMaster_Tabla
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList))
			{
				if (entity.IdTablaSource == null)
				{
					entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);
		
					if (deep && entity.IdTablaSource != null)
					{
						innerList.SkipChildren = true;
						DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
						innerList.SkipChildren = false;
					}
				}
			}
			#endregion 
			
			
			// Load data of parent entity type SyncMaster
			#region List<SyncError>
			// RelationshipType.OneToMany
	
			// Load data of ParentEntity SyncMaster 
			Dictionary<string, KeyValuePair<Delegate, object>> tasks = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			if (CanDeepLoad(entity, "List<SyncError>|SyncErrorCollection", deepLoadType, innerList)) 
			{
				entity.SyncErrorCollection = DataRepository.SyncErrorProvider.GetByIdSyncMaster(transactionManager, entity.Id);
		
				// Deep loading of the error rows is deferred into the task list and only queued
				// when rows were found, so an empty collection costs no further calls.
				if (deep && entity.SyncErrorCollection.Count > 0)
				{
					// The object array is passed positionally to DynamicInvoke, so its order must
					// match the DeepLoadHandle signature exactly.
					tasks.Add("SyncErrorCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SyncError>) DataRepository.SyncErrorProvider.DeepLoad, new object[] { transactionManager, entity.SyncErrorCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
		
			
			
			// Queued deep loads run through Parallel.ForEach and may run concurrently. Each task
			// shares the same transaction manager and DeepSession.
			System.Threading.Tasks.Parallel.ForEach(tasks.Values, delegate(KeyValuePair<Delegate, object> pair)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			});
			tasks = null;
			#endregion 
			
			
				
		}
		#endregion
		
		/// <summary>
		/// Gets rows from the datasource based on the supplied parameters as an enumerable collection.
		/// </summary>
		public override TList<SyncMaster> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Create a new Collection instance filled with the SqlFilterParameter instances
			SqlFilterParameterCollection sqlParams = ((parameters == null) ? new SqlFilterParameterCollection() : parameters.GetParameters());
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncMaster_Find_Dynamic", typeof(Obvobex.Altrix.Model.SyncMasterColumn), sqlParams, orderBy);

			// Each filter parameter is added under its own name, which must match the placeholder
			// the command wrapper generated for it.
			foreach (SqlFilterParameter sqlParam in sqlParams)
			{
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			
			TList<SyncMaster> tmp = new Obvobex.Altrix.Model.TList<SyncMaster>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			using (IDataReader reader = (transactionManager != null) ? Utility.ExecuteReader(transactionManager, commandWrapper) : Utility.ExecuteReader(database, commandWrapper))
			{
			   Fill(reader, tmp);
			}	
   
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			return tmp;
		}
		#region BulkInsert
		/// <summary>
		/// Performs a SQL Server Bulk insert. Your database connection must be at least version 8.0 in order for 
		/// this feature to work.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.SyncMaster> entities)
		{
            SqlBulkCopy bulkInsert = null;
			// Ensure that we have a TransactionManager with a valid connection context
			if (transactionManager != null && transactionManager.IsOpen)
			{
                SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction xactn = transactionManager.TransactionObject as SqlTransaction;

                // Manage the bulk copy
                bulkInsert = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, xactn);
			}
			else
			{
                    bulkInsert = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// copy table to db
			bulkInsert.BulkCopyTimeout = 360; // lots of time to copy
			bulkInsert.DestinationTableName = "SyncMaster";
            
  			// create table
			DataTable table = new DataTable();

			DataColumn column;
			column = table.Columns.Add("Id", typeof(System.Int64));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("Fecha", typeof(System.DateTime));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("Operacion", typeof(System.String));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdTabla", typeof(System.Int32));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdUnico", typeof(System.String));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("Status", typeof(System.Int16));
			column.AllowDBNull = false;
			
			column = table.Columns.Add("IdSysCentroProductivo", typeof(System.Int32));
			column.AllowDBNull = false;
			
            // Mappings are by name, so the DataTable column names must match the SyncMaster table
            // columns. Id is copied from the entity, so each added entity must already carry its
            // Id value.
            bulkInsert.ColumnMappings.Add("Id", "Id");
            bulkInsert.ColumnMappings.Add("Fecha", "Fecha");
            bulkInsert.ColumnMappings.Add("Operacion", "Operacion");
            bulkInsert.ColumnMappings.Add("IdTabla", "IdTabla");
            bulkInsert.ColumnMappings.Add("IdUnico", "IdUnico");
            bulkInsert.ColumnMappings.Add("Status", "Status");
            bulkInsert.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo");			
			foreach (SyncMaster entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the list are ignored. An empty result still makes one WriteToServer
				// call with no rows.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					
					row["Id"] = entity.Id;
					row["Fecha"] = entity.Fecha;
					row["Operacion"] = entity.Operacion;
					row["IdTabla"] = entity.IdTabla;
					row["IdUnico"] = entity.IdUnico;
					row["Status"] = entity.Status;
					row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo;
	
					table.Rows.Add(row);
				}
			}
			
			try
			{
				bulkInsert.WriteToServer(table);
			}
			finally
			{
				bulkInsert.Close();
			}

			// States are accepted only after WriteToServer returns. If the copy throws, every
			// entity stays Added and the batch can be retried.
			foreach (SyncMaster entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
                    entity.AcceptChanges();
				}
			}
		}	
		
		#endregion BulkInsert
		
		#region Insert Methods
		/// <summary>
		///	Inserts a SyncMaster record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">SyncMaster entity</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SyncMaster entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			Debug.Assert(database != null, "SqlDatabase is null");
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncMaster_Insert");
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			

			// @Id is an output parameter of 8 bytes, the size of an Int64. Any Id already on the
			// entity is not sent; it is overwritten with the value the procedure returns.
			database.AddOutParameter(commandWrapper, "@Id", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
			database.AddInParameter(commandWrapper, "@Operacion", DbType.String, entity.Operacion);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdUnico", DbType.String, entity.IdUnico);
			database.AddInParameter(commandWrapper, "@Status", DbType.Int16, entity.Status);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo);
						
			 //  get the custom properties for this entity, for faster parameter insert
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(SyncMaster));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
		
			int results = 0;
			
			// Execute the Command
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
							
			// The output parameter only holds the generated key after the command has run, so this
			// read must stay after ExecuteNonQuery. The cast to long throws if the procedure
			// leaves @Id unset.
			object _Id = database.GetParameterValue(commandWrapper, "@Id");
			entity.Id = (long)_Id;
			
			// mark the object for tracking any changes
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));				
			
			// Convert.ToBoolean maps any non-zero affected-row count to true, so 1 row gives true
			// and 0 gives false.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///	Updates the current SyncMaster record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">SyncMaster entity</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SyncMaster entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			Debug.Assert(database != null, "SqlDatabase is null");

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SyncMaster_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			

			database.AddInParameter(commandWrapper, "@Id", DbType.Int64, entity.Id);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, entity.Fecha);
			database.AddInParameter(commandWrapper, "@Operacion", DbType.String, entity.Operacion);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdUnico", DbType.String, entity.IdUnico);
			database.AddInParameter(commandWrapper, "@Status", DbType.Int16, entity.Status);
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, entity.IdSysCentroProductivo);
			
			 //  get the custom properties for this entity, for faster parameter insert
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(SyncMaster));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
						
			int results = 0;
			
			// Execute the Command
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
						
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
						
			
			// mark the object for tracking any changes
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);	
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save <see cref="IEntity"/> object is an all or none operation. 
		/// All child and sub child properties under the parent entity will be saved.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SyncMaster Object to Save.</param>
		/// <param name="deepSaveType">Deep Save Type either Insert/Update.</param>
		/// <param name="childTypes">System.Type Array of Child Types</param>
		/// <param name="innerList">DeepSession object</param>
		public override bool DeepSave(TransactionManager transactionManager, SyncMaster entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				// A null entity saves nothing and returns false; every other path returns true
				// regardless of what the individual saves reported.
				return false;
			}
			
			// Save Source Deep 
			#region CentrosProductivosSource	
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) && entity.IdSysCentroProductivoSource != null)
			{
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				// Parent sources are saved first so their keys exist, then copied into this
				// entity's foreign key columns before the entity itself is saved.
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
            # endregion 
            
			// Save Source Deep 
			#region TablaSource	
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) && entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
            # endregion 
            
			// A non-deleted entity is saved before its children so that entity.Id is set before it
			// is copied into each error row's IdSyncMaster.
			if (!entity.IsDeleted)
                this.Save(transactionManager, entity);			
		
            // Deep Save many-to-one type childs
			#region SyncErrorCollection
            // RelationshipType.OneToMany
            // Load data of parent entity type SyncMaster
			Dictionary<string, KeyValuePair<Delegate, object>> tasks = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			if (CanDeepSave(entity.SyncErrorCollection, "List<SyncError>|SyncErrorCollection", deepSaveType, innerList)) 
			{
				// The child deep save also runs when only deleted items remain, so removals are
				// written even when the visible collection is empty.
				if (entity.SyncErrorCollection.Count > 0 || entity.SyncErrorCollection.DeletedItems.Count > 0)
				{
                    for (int i = 0; i < entity.SyncErrorCollection.Count; i++)
                    {
                        // An error row that carries its own parent object takes that parent's Id;
                        // otherwise it is attached to this entity.
                        if (entity.SyncErrorCollection[i].IdSyncMasterSource != null)
                            entity.SyncErrorCollection[i].IdSyncMaster = entity.SyncErrorCollection[i].IdSyncMasterSource.Id;
                        else
                            entity.SyncErrorCollection[i].IdSyncMaster = entity.Id;
                    }
     
					tasks.Add("SyncErrorCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.SyncError >) DataRepository.SyncErrorProvider.DeepSave, new object[] { transactionManager, entity.SyncErrorCollection, deepSaveType, childTypes, innerList }));
				}
			}

			if (tasks.Count > 0)
			{
				System.Threading.Tasks.Parallel.ForEach(tasks.Values, delegate(KeyValuePair<Delegate, object> pair) {
					pair.Key.DynamicInvoke((object[])pair.Value);				
				});
			}
			tasks = null;
			#endregion			

			
			// A deleted entity is saved only after its children, so dependent error rows are
			// processed before the parent row is removed.
			if (entity.IsDeleted)
                this.Save(transactionManager, entity);			
		
			return true;
		}
		#endregion	
	} // end class
	
	#region SyncMasterFilterBuilder
	
	/// <summary>
	/// Class to aid in the creation of a SQL filter/where-clause.
	/// </summary>
	[CLSCompliant(true)]
	public class SyncMasterFilterBuilder : SqlFilterBuilder<SyncMasterColumn>
	{	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SyncMasterFilterBuilder"/> class.
		/// </summary>
		public SyncMasterFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SyncMasterFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public SyncMasterFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SyncMasterFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">Set to <c>true</c> to use Group each clause together using AND</param>
		public SyncMasterFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		#endregion
	}
	
	#endregion SyncMasterFilterBuilder
	
	#region SyncMasterParameterBuilder
	/// <summary>
	/// Class to aid in the creation of a parameterized sql filter/where-clause.
	/// </summary>
	[CLSCompliant(true)]
	public class SyncMasterParameterBuilder : ParameterizedSqlFilterBuilder<SyncMasterColumn>
	{	
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="SyncMasterParameterBuilder"/> class.
		/// </summary>
		public SyncMasterParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SyncMasterParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public SyncMasterParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="SyncMasterParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">Set to <c>true</c> to use Group each clause together using AND</param>
		public SyncMasterParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	#endregion
		
	} // end namespace
