using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="RelacionProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the 'Relacion' table using a strongly typed
	/// <see cref="Relacion"/> class as input and output.
	/// </summary>
	public class RelacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Relacion, Obvobex.Altrix.Model.RelacionKey>
	{
		#region Declarations
		private string _connectionString = null;
		#endregion
		
		public  RelacionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#region Properties
		
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		#endregion

		#region Get By Index
		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/></param>
		/// <returns>TList</returns>
		public override TList<Relacion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Relacion_Get_List");
			
			IDataReader reader = null;
			
			TList<Relacion> rows = new TList<Relacion>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

				// When a transaction manager is passed, the command joins its transaction.
				// Otherwise a new connection is used for this one call.
				if(transactionManager != null)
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
				// The reader is closed even when Fill throws, so the connection it holds is
				// released.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion Get By Index
		
		#region Delete Methods
      
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s) fields.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.RelacionKey key)
		{
			// With no entity attached to the key, an empty stamp is sent. The delete then only
			// succeeds if the procedure matches that stamp, and otherwise surfaces as the
			// concurrency exception below.
			return Delete(transactionManager, key.IdRelacion, (key.Entity == null? new byte[0] : key.Entity.IdSysStamp)); 
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idRelacion">. Primary Key.</param>
		/// <param name="_idSysStamp">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s) fields.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int32 _idRelacion, byte[] _idSysStamp)
		{
			return Delete(null, _idRelacion, _idSysStamp);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="_idRelacion">. Primary Key.</param>
		/// <param name="_idSysStamp">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s) fields.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idRelacion, byte[] _idSysStamp)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Relacion_Delete");
			database.AddInParameter(commandWrapper, "@IdRelacion", System.Data.DbType.Int32, _idRelacion);
			database.AddInParameter(commandWrapper, "@IdSysStamp", System.Data.DbType.Binary, _idSysStamp);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means no row matched both the id and the row-version stamp. The
			// row was either changed since it was read or already deleted, and both cases throw
			// rather than return false.
			if (results == 0)
			{
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods
		
		#region GetByIdTabla

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Relacion_IdTabla index.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Relacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Relacion> GetByIdTabla(System.Int32 _idTabla)
		{
			return GetByIdTabla(null, _idTabla);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Relacion_IdTabla index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
        /// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Relacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Relacion> GetByIdTabla(TransactionManager transactionManager, System.Int32 _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Relacion_GetByIdTabla");
            Obvobex.Altrix.Model.TList<Relacion> rows = new Obvobex.Altrix.Model.TList<Relacion>();
			
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, _idTabla);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTabla", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
				
			return rows;
		}
		
		#endregion GetByIdTabla
		
		#region GetByIdTablaForanea

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Relacion_IdTablaForanea index.
		/// </summary>
		/// <param name="_idTablaForanea"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Relacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Relacion> GetByIdTablaForanea(System.Int32 _idTablaForanea)
		{
			return GetByIdTablaForanea(null, _idTablaForanea);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Relacion_IdTablaForanea index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
        /// <param name="_idTablaForanea"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Relacion objects.</returns>
		public Obvobex.Altrix.Model.TList<Relacion> GetByIdTablaForanea(TransactionManager transactionManager, System.Int32 _idTablaForanea)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Relacion_GetByIdTablaForanea");
            Obvobex.Altrix.Model.TList<Relacion> rows = new Obvobex.Altrix.Model.TList<Relacion>();
			
			database.AddInParameter(commandWrapper, "@IdTablaForanea", DbType.Int32, _idTablaForanea);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTablaForanea", rows));
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTablaForanea", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
				
			return rows;
		}
		
		#endregion GetByIdTablaForanea
		
		#region Get By Foreign Key Functions
		
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Relacion index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>Gets rows using primary key(s) fields.</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Relacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.RelacionKey key)
		{
			return GetByIdRelacion(transactionManager, key.IdRelacion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_Relacion index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
        /// <param name="_idRelacion"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.Relacion GetByIdRelacion(TransactionManager transactionManager, System.Int32 _idRelacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Relacion_GetByIdRelacion");
            Obvobex.Altrix.Model.TList<Relacion> rows = new Obvobex.Altrix.Model.TList<Relacion>();
			
			database.AddInParameter(commandWrapper, "@IdRelacion", DbType.Int32, _idRelacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRelacion", rows));
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRelacion", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
				
			// The lookup is by primary key, so one row is the expected result and none returns
			// null. More than one row means the key is not unique, which is treated as a data
			// error.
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
		/// Fill a List
		/// </summary>
		/// <remarks>Fills a List with the records of the datareader.</remarks>
		/// <params name="IDataReader">IDataReader with the records.</params>
		/// <params name="List<Relacion>">List to fill.</params>
		public static TList<Relacion> Fill(IDataReader reader, TList<Relacion> rows)
		{
            TList<LineaTabla> customs = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Relacion));
			// List change events are switched off during the load so bound consumers get no notice
			// per row. They are switched back on only if every row is read without an exception.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
                Relacion c = new Relacion();
				// Property events are suppressed while the row is filled, and AcceptChanges marks
				// the loaded values as unchanged. A freshly read entity therefore does not look
				// modified.
				c.SuppressEntityEvents = true;
				// Columns 0 to 6 are read by position, so the stored procedures must return
				// IdRelacion, Nombre, IdTabla, IdTablaForanea, Version, IdSysStamp and
				// EsPersonalizado in that order. A DBNull in any of them makes the cast throw.
				c.IdRelacion = (System.Int32)reader[0];
				c.OriginalIdRelacion = c.IdRelacion;
				c.Nombre = (System.String)reader[1];
				c.IdTabla = (System.Int32)reader[2];
				c.IdTablaForanea = (System.Int32)reader[3];
				c.Version = (System.String)reader[4];
				c.IdSysStamp = (System.Byte[])reader[5];
				c.EsPersonalizado = (System.Boolean)reader[6];
				
				if (customs != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla custom in customs)
					{
						// Custom field values are read by column name, not by position. Every
						// custom field must come back as a column in the result set, or GetOrdinal
						// throws.
						c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Relacion"/> object.
		/// </summary>
		/// <remarks>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Relacion"/> object properties using the values from the data source.
		/// </remarks>
		/// <param name="reader">IDataReader with the information.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Relacion"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Relacion entity)
		{
			// An empty reader leaves the entity untouched. Only the first row is used.
			if (!reader.Read()) return; 
			
			entity.IdRelacion = (System.Int32)reader[0];
			entity.OriginalIdRelacion = (System.Int32)reader["IdRelacion"];
			entity.Nombre = (System.String)reader[1];
			entity.IdTabla = (System.Int32)reader[2];
			entity.IdTablaForanea = (System.Int32)reader[3];
			entity.Version = (System.String)reader[4];
			entity.IdSysStamp = (System.Byte[])reader[5];
			entity.EsPersonalizado = (System.Boolean)reader[6];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Relacion"/> object.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Relacion"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Relacion entity)
		{
			// Only the first row of the first table is read. An empty DataSet throws here.
			DataRow row = dataSet.Tables[0].Rows[0];

			entity.IdRelacion = (System.Int32)row["IdRelacion"];
			entity.OriginalIdRelacion = (System.Int32)row["IdRelacion"];
			entity.Nombre = (System.String)row["Nombre"];
			entity.IdTabla = (System.Int32)row["IdTabla"];
			entity.IdTablaForanea = (System.Int32)row["IdTablaForanea"];
			entity.Version = (System.String)row["Version"];
			entity.IdSysStamp = (System.Byte[])row["IdSysStamp"];
			entity.EsPersonalizado = (System.Boolean)row["EsPersonalizado"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections one time in situations where you are not sure.
		/// To use this method effectively, you should already know the property types that need to be loaded. 
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Relacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList )
		{
            if (entity == null) 
				return;
            
			#region IdTablaSource			
			// Each parent Tabla is fetched only when it is not already attached, so a reference
			// the caller has set is never overwritten.
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
				&& entity.IdTablaSource == null)
			{
				entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla);

				if (deep && entity.IdTablaSource != null) 
				{
					// Children of the loaded Tabla are skipped during this nested load, so only
					// the parent itself is expanded from here.
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList );
					innerList.SkipChildren = false;
				}				
			}
			#endregion 
			
			#region IdTablaForaneaSource			
			if (CanDeepLoad(entity, "Tabla|IdTablaForaneaSource", deepLoadType, innerList) 
				&& entity.IdTablaForaneaSource == null)
			{
				entity.IdTablaForaneaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTablaForanea);

				if (deep && entity.IdTablaForaneaSource != null) 
				{
					innerList.SkipChildren = true;
					DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaForaneaSource, deep, deepLoadType, childTypes, innerList );
					innerList.SkipChildren = false;
				}				
			}
			#endregion 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region List<LineaRelacion>			
			if (CanDeepLoad(entity, "List<LineaRelacion>|LineaRelacionCollection", deepLoadType, innerList)) 
			{
				// The child collection is always replaced by a fresh query. Any lines that were
				// added in memory and not yet saved are discarded.
				entity.LineaRelacionCollection = DataRepository.LineaRelacionProvider.GetByIdRelacion(transactionManager, entity.IdRelacion);

				if (deep && entity.LineaRelacionCollection.Count > 0) 
				{
					// Child deep loads are collected first and run after all direct properties of
					// this entity are filled.
					deepHandles.Add("LineaRelacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaRelacion >) DataRepository.LineaRelacionProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaRelacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			

			// DynamicInvoke passes the stored object array as the delegate's arguments. The array
			// must match the DeepLoadHandle or DeepSaveHandle signature in count and order.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)			
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;			
			
		}
		#endregion 
		
		#region Find with DataReader
		
		#region Find
		
		/// <summary>
		/// Finds rows from the datasource.
		/// This method internally uses the Find(WhereParameterCollection, string) methods.
		/// </summary>		
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">IFilterParameterCollection with parameters (name-value pairs) used to find records.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Relacion objects.</returns>
		public override Obvobex.Altrix.Model.TList<Relacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			IDataReader reader = null;
			SqlFilterParameterCollection sqlFilterParameters = null;
			
			// A null filter collection becomes an empty one, so the dynamic procedure runs with no
			// conditions and returns every row.
			if (parameters == null)
			{
				sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlFilterParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Relacion_Find_Dynamic", typeof(Obvobex.Altrix.Model.RelacionColumn), sqlFilterParameters, orderBy);
			
			for (int i = 0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter filter = sqlFilterParameters[i];
				// The parameters added here must carry the same names that GetCommandWrapper put
				// into the generated filter text.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			
			TList<Relacion> rows = new TList<Relacion>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			try
			{
				if(transactionManager != null)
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
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}	
			
			return rows;
		}
		
		#endregion
		
		#endregion
		
		#region BulkInserts
		
		/// <summary>
		/// Inserts multiple rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="Obvobex.Altrix.Model.TList<Relacion>"/> object.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Relacion> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// Inside an open transaction the copy reuses that transaction's connection, so the
			// inserted rows commit or roll back with it. Otherwise the copy runs on its own
			// connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
			    SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
			    SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
			    // CheckConstraints makes the server enforce table constraints during the copy,
			    // which a bulk copy does not do by default.
			    bulkCopy =  new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Sets the timeout to 360 seconds because query may take longer than 30 seconds
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Relacion";
			
			DataTable dt = new DataTable();
			DataColumn c;
			c = dt.Columns.Add("IdRelacion", typeof(System.Int32));
			c.AllowDBNull = false;
			c = dt.Columns.Add("Nombre", typeof(System.String));
			c.AllowDBNull = false;
			c = dt.Columns.Add("IdTabla", typeof(System.Int32));
			c.AllowDBNull = false;
			c = dt.Columns.Add("IdTablaForanea", typeof(System.Int32));
			c.AllowDBNull = false;
			c = dt.Columns.Add("Version", typeof(System.String));
			c.AllowDBNull = false;
			c = dt.Columns.Add("IdSysStamp", typeof(System.Byte[]));
			c.AllowDBNull = false;
			c = dt.Columns.Add("EsPersonalizado", typeof(System.Boolean));
			c.AllowDBNull = false;

			//Setting the mapping between SQL Server Table and DataTable Column
			bulkCopy.ColumnMappings.Add("IdRelacion", "IdRelacion" );
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre" );
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla" );
			bulkCopy.ColumnMappings.Add("IdTablaForanea", "IdTablaForanea" );
			bulkCopy.ColumnMappings.Add("Version", "Version" );
			bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp" );
			bulkCopy.ColumnMappings.Add("EsPersonalizado", "EsPersonalizado" );

			foreach (Obvobex.Altrix.Model.Relacion entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are ignored here, not updated.
				if (entity.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = dt.NewRow();
				row["IdRelacion"] = entity.IdRelacion;
				row["Nombre"] = entity.Nombre;
				row["IdTabla"] = entity.IdTabla;
				row["IdTablaForanea"] = entity.IdTablaForanea;
				row["Version"] = entity.Version;
				// IdSysStamp is copied from the entity as it is. Every added entity must already
				// hold a non-null array, because the column rejects nulls.
				row["IdSysStamp"] = entity.IdSysStamp;
				row["EsPersonalizado"] = entity.EsPersonalizado;
				dt.Rows.Add(row);
			}
			
			//Copy the DataTable to SQL Server Table at once.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// AcceptChanges runs only after WriteToServer returns. If the copy fails, every entity
			// keeps its Added state and can be saved again.
			foreach (Obvobex.Altrix.Model.Relacion entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
				{
					// Custom fields are not part of the bulk copy, so any user-defined values on
					// these entities are not written by this method.
					continue;
				}
				entity.OriginalIdRelacion = entity.IdRelacion;
				entity.AcceptChanges();
			}
		}
		
		#endregion
		
		#region Insert Methods
			
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.Relacion"/> object into the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Relacion"/> object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>		
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Relacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
				
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Relacion_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdRelacion", System.Data.DbType.Int32, entity.IdRelacion);
			database.AddInParameter(commandWrapper, "@Nombre", System.Data.DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@IdTabla", System.Data.DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdTablaForanea", System.Data.DbType.Int32, entity.IdTablaForanea);
			database.AddInParameter(commandWrapper, "@Version", System.Data.DbType.String, entity.Version);
			database.AddOutParameter(commandWrapper, "@IdSysStamp", System.Data.DbType.Binary, 8);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", System.Data.DbType.Boolean, entity.EsPersonalizado);
			TList<LineaTabla> customs = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Relacion));
			if (customs != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla custom in customs)
				{
					// Each user-defined field is sent as a parameter named "@" plus its column
					// name. For example, a custom field Campo = "Color" becomes @Color, typed from
					// its IdCampoSource.
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
				}
			}

			int results = 0;
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The server generates the row-version stamp, so it is read back from the 8-byte
			// output parameter. A later Update or Delete must send this exact value.
			Object _IdSysStamp = (Object) database.GetParameterValue(commandWrapper, "@IdSysStamp");
			entity.IdSysStamp = (byte[]) _IdSysStamp;
			
			// The current id becomes the baseline key, so a later Update finds the row by
			// OriginalIdRelacion.
			entity.OriginalIdRelacion = entity.IdRelacion;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
        /// <summary>
        /// Updates an existing row in the DataSource.
        /// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.Relacion"/> object to Update.</param>        
		/// <returns>Returns true if operation is successful.</returns>		
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Relacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Relacion_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdRelacion", System.Data.DbType.Int32, entity.IdRelacion);
			// OriginalIdRelacion locates the row while @IdRelacion carries the possibly changed
			// key. After success the original is reset, so a second Update targets the new key.
			database.AddInParameter(commandWrapper, "@OriginalIdRelacion", System.Data.DbType.Int32, entity.OriginalIdRelacion);
			database.AddInParameter(commandWrapper, "@Nombre", System.Data.DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@IdTabla", System.Data.DbType.Int32, entity.IdTabla);
			database.AddInParameter(commandWrapper, "@IdTablaForanea", System.Data.DbType.Int32, entity.IdTablaForanea);
			database.AddInParameter(commandWrapper, "@Version", System.Data.DbType.String, entity.Version);
			database.AddInParameter(commandWrapper, "@IdSysStamp", System.Data.DbType.Binary, entity.IdSysStamp);
			database.AddInParameter(commandWrapper, "@EsPersonalizado", System.Data.DbType.Boolean, entity.EsPersonalizado);
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", System.Data.DbType.Binary, 8);
			TList<LineaTabla> customs = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Relacion));
			if (customs != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla custom in customs)
				{
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
				}
			}
			
			int results = 0;
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Zero affected rows means the @IdSysStamp sent no longer matches the stored stamp.
			// The entity keeps its old stamp and pending changes so the caller can reload and
			// retry.
			if (results == 0)
			{
				throw new DBConcurrencyException("Concurrency exception");
			}
			
			//copies the returned value into the entity's IdSysStamp property
			entity.IdSysStamp = (byte[]) database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
			entity.OriginalIdRelacion = entity.IdRelacion;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object into the datasource with criteria based on the child
		/// property collections only N Level Deep.
		/// </summary>
		/// <remarks>
		/// Use this method to save child property collections one time in situations where you are not sure.
		/// To use this method effectively, you should already know the property types that need to be loaded. 
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Relacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
            if (entity == null) return false;
			
			#region IdTablaSource
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) 
				&& entity.IdTablaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				// The foreign key is copied back after Save, so a Tabla inserted here gives its
				// new IdTabla to this row before the row itself is saved.
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			
			#region IdTablaForaneaSource
			if (CanDeepSave(entity, "Tabla|IdTablaForaneaSource", deepSaveType, innerList) 
				&& entity.IdTablaForaneaSource != null)
			{
				DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaForaneaSource);
				entity.IdTablaForanea = entity.IdTablaForaneaSource.IdTabla;
			}
			#endregion 
			
			#region Save Root Entity through Insert/Update Methods 
			
			// The root is saved between the parent tables and the child lines. IdTabla and
			// IdTablaForanea are already copied from the saved sources, and the children still
			// need the root's IdRelacion.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			#endregion 
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			#region List<LineaRelacion>
			if (CanDeepSave(entity.LineaRelacionCollection, "List<LineaRelacion>|LineaRelacionCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach(Obvobex.Altrix.Model.LineaRelacion child in entity.LineaRelacionCollection)
				{
					// A child that carries its own IdRelacionSource takes that object's id.
					// Otherwise it takes the root's id, which after an insert is the value just
					// written by Save.
					if(child.IdRelacionSource != null)
					{
						child.IdRelacion = child.IdRelacionSource.IdRelacion;
					}
					else
					{
						child.IdRelacion = entity.IdRelacion;
					}
					
				}
				// The handle is registered even when the collection is empty but has DeletedItems,
				// so removals from the collection still reach the database.
				if (entity.LineaRelacionCollection.Count > 0 || entity.LineaRelacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaRelacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaRelacion >) DataRepository.LineaRelacionProvider.DeepSave,
						new object[] { transactionManager, entity.LineaRelacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)			
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted root is removed only after its child lines have been saved or deleted, so
			// the delete does not run while dependent LineaRelacion rows still point at it.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			
			return true;
		}
		#endregion
	} // end class
} // end namespace
