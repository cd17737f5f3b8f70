using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="CondicionFacturaProviderBase"/> implementation.
	/// It exposes methods  to retrieve data from the database through the datasource's API. 
	///</summary>
	public class CondicionFacturaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CondicionFactura, Obvobex.Altrix.Model.CondicionFacturaKey>
	{		
			/// <summary>
			/// Every data method builds a new SqlDatabase from this field, so a value set through
			/// ConnectionString applies to all later calls that run without an open transaction.
			/// </summary>
			private string _connectionString;
	
		/// <summary>
		/// Initializes a new instance to use a specified connection string 
		/// </summary> CondicionFacturaProviderBaseCore
		public CondicionFacturaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString; 
            
		} // CondicionFacturaProviderBaseCore

		/// <summary>
		/// Private member connectionString 
		/// </summary> CondicionFacturaProviderBaseCore
		public string ConnectionString
		{			
			get { return _connectionString; }
			set { _connectionString = value; }
		} // ConnectionString	
		
		#region GetAll
		
		/// <summary>
		/// Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CondicionFactura objects.</returns>
		public override Obvobex.Altrix.Model.TList<CondicionFactura> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CondicionFactura_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura>();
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
				if (reader != null) 
				{
					reader.Close(); 
					
				} //if (reader !=  null)
				
				commandWrapper = null;
				
			} // try-catch-finnaly
			
			return rows;
		} // GetAll
		#endregion

		#region Delete Methods
		
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.CondicionFacturaKey key)
		{
			return Delete(transactionManager, key.IdCondicionFactura);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idCondicionFactura">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idCondicionFactura)
		{
			return Delete(null, _idCondicionFactura);
		} // Delete
	
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCondicionFactura">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public  bool Delete(TransactionManager transactionManager, int _idCondicionFactura)
		{
			int results = 0;
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CondicionFactura_Delete");
			
			database.AddInParameter(commandWrapper, "@IdCondicionFactura", DbType.Int32, _idCondicionFactura);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{	
				results = Utility.ExecuteNonQuery(database, commandWrapper);			
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Any non-zero count returns true, including a negative one: 1 gives true and -1 also
			// gives true. Only exactly 0 gives false, so a missing key reports false rather than
			// throwing.
			return (results == 0) ? false : Convert.ToBoolean(results);
		} // Delete
		
		#endregion
		
		#region Get By Index Functions
		
		public override Obvobex.Altrix.Model.CondicionFactura Get(TransactionManager transactionManager, Obvobex.Altrix.Model.CondicionFacturaKey key)
		{
			return GetByIdCondicionFactura(transactionManager, key.IdCondicionFactura);
		}
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key(s).
		/// </summary>
		/// <remarks>Select based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCondicionFactura">. Primary Key.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.CondicionFactura"/> class.</returns>
		public Obvobex.Altrix.Model.CondicionFactura GetByIdCondicionFactura(TransactionManager transactionManager, int _idCondicionFactura)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CondicionFactura_GetByIdCondicionFactura");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura>();
			
			database.AddInParameter(commandWrapper, "@IdCondicionFactura", DbType.Int32, _idCondicionFactura);
					
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCondicionFactura", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCondicionFactura", rows));
			}
			finally 
			{
				if (reader != null) 
				{
					reader.Close(); 
					
				} //if (reader !=  null)
				
				commandWrapper = null;
				
			} // try-catch-finnaly
			
			// A primary-key lookup should give at most one row. Zero rows returns null, and two or
			// more throw a DataException instead of picking one of them.
			if (rows.Count == 1)
			{
				return rows[0];
			}
	
			if (rows.Count == 0)
			{
				return null;
			}
					
			throw new DataException("Cannot find the unique instance of the class.");
		} // GetByIdCondicionFactura

	
		#endregion 

		
#region Custom Methods
		
		#region Fill
		/// <summary>
		/// Fill a TList&lt;CondicionFactura&gt; From a DataReader
		/// </summary>
		/// <param name="reader">A Open IDataReader to read the rows from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CondicionFactura objects.</returns>
		public static Obvobex.Altrix.Model.TList<CondicionFactura> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<CondicionFactura> rows)
		{
			// Each custom field is read by its column name, so the stored procedure's result set
			// must contain a column named after every LineaTabla.Campo. Otherwise GetOrdinal
			// throws while the rows are being filled.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CondicionFactura));
			
			// turn off list changed events
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				Obvobex.Altrix.Model.CondicionFactura c = new Obvobex.Altrix.Model.CondicionFactura();
				// Entity events are suppressed while the fields are assigned, so loading values
				// from the database does not look like a user edit.
				c.SuppressEntityEvents = true;
				// The columns are read by position: ordinal 0 is the key and ordinal 1 is the
				// text. A DBNull in either column makes these casts throw InvalidCastException.
				c.IdCondicionFactura = (int)reader[0];
				// The original key matches the loaded key, so a later Update finds this row even
				// if IdCondicionFactura is changed afterwards.
				c.OriginalIdCondicionFactura = c.IdCondicionFactura;
				c.CondicionFactura = (string)reader[1];

				if (lineaTablaCollection != null)
				{
					// dynamically set all defined Custom Fields	
					foreach (Obvobex.Altrix.Model.LineaTabla lineaTabla in lineaTablaCollection)										
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
				}
	
							
				// The entity is marked unchanged, so a freshly read row is not treated as pending
				// work by Save or BulkInsert.
				c.AcceptChanges();
					
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}

			// turn list changed events back on
			rows.RaiseListChangedEvents = true;

			return rows;
		
		} // FillCollection 
		#endregion 
		
		#region RefreshEntity 
		/// <summary>
		///		Refreshes an entity with the values from datasource.
		/// </summary>
		/// <param name="reader">A Open IDataReader to read the rows from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CondicionFactura"/> object that needs to be updated.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.CondicionFactura entity)
		{
			// If the reader has no row, the entity is left exactly as it was and no error is
			// raised.
			if (!reader.Read())
				return;

			entity.IdCondicionFactura = (int)reader[0];
			// The original key is read by column name while the other fields are read by position.
			// The reader must therefore expose a column named IdCondicionFactura at ordinal 0 for
			// both reads to agree.
			entity.OriginalIdCondicionFactura = (int)reader["IdCondicionFactura"];
			entity.CondicionFactura = (string)reader[1];
			entity.AcceptChanges();
			
		} // RefreshEntity 
		
		
		#endregion
		
		#region Refresh
		/// <summary>
		///		Refreshes an entity with the values from datasource.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> that contains the needed data.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CondicionFactura"/> whose properties needs to be updated.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CondicionFactura entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws
			// instead of returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			// Apply row values to object
			entity.IdCondicionFactura = (int)dataRow["IdCondicionFactura"];
			entity.OriginalIdCondicionFactura = (int)dataRow["IdCondicionFactura"];
			entity.CondicionFactura = (string)dataRow["CondicionFactura"];
			entity.AcceptChanges();
		} // Refresh

		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="CondicionFactura&lt;CondicionFactura&gt;"/> object with criteria based of its child 
		/// property collections only N-Level deep
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="CondicionFactura&lt;CondicionFactura&gt;"/> object to load.</param>
		/// <param name="deep">Loads the full deep hierarchy, includes custom childTypes.</param>
		/// <param name="deepLoadType">Deep Load type. int = exclude, include all properties or the inclusion type is RecusiveLoadAll.</param>
		/// <param name="childTypes">child Types array used as da criteria in the load with <see cref="DeepLoadType.IncludeChildren"/> enum.</param>
		/// <param name="innerList">Optimizes the loading, so the objects don't get loaded more than once.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CondicionFactura entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			// The child loads are collected here and run only after all three collections have
			// been assigned. This way every direct collection is in place before any grandchild
			// load starts.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
						
			#region XXXCollection
		
			// CondicionFactura.FacturacionContratoCollection
			if (CanDeepLoad(entity, "List<FacturacionContrato>|FacturacionContratoCollection", deepLoadType, innerList))
			{
				entity.FacturacionContratoCollection = DataRepository.FacturacionContratoProvider.GetByIdCondicionFactura(transactionManager, entity.IdCondicionFactura);

				// A nested load is queued only when deep is set and the collection has at least
				// one item. Empty collections cost no extra provider calls.
				if (deep && entity.FacturacionContratoCollection.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCollection",	
					new KeyValuePair<Delegate, object>((DeepLoadHandle<FacturacionContrato>) DataRepository.FacturacionContratoProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturacionContratoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			// CondicionFactura.FacturacionOfertaCollection
			if (CanDeepLoad(entity, "List<FacturacionOferta>|FacturacionOfertaCollection", deepLoadType, innerList))
			{
				entity.FacturacionOfertaCollection = DataRepository.FacturacionOfertaProvider.GetByIdCondicionFactura(transactionManager, entity.IdCondicionFactura);

				if (deep && entity.FacturacionOfertaCollection.Count > 0)
				{
					deepHandles.Add("FacturacionOfertaCollection",	
					new KeyValuePair<Delegate, object>((DeepLoadHandle<FacturacionOferta>) DataRepository.FacturacionOfertaProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturacionOfertaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}

			// CondicionFactura.FacturacionContratoCompraCollection
			if (CanDeepLoad(entity, "List<FacturacionContratoCompra>|FacturacionContratoCompraCollection", deepLoadType, innerList))
			{
				entity.FacturacionContratoCompraCollection = DataRepository.FacturacionContratoCompraProvider.GetByIdCondicionFactura(transactionManager, entity.IdCondicionFactura);

				if (deep && entity.FacturacionContratoCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCompraCollection",	
					new KeyValuePair<Delegate, object>((DeepLoadHandle<FacturacionContratoCompra>) DataRepository.FacturacionContratoCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.FacturacionContratoCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Execute all DeepLoadHandle<Obvobex.Altrix.Model.CondicionFactura>'s to retrieve collections that we couldnt get before now
			foreach(KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				// Exceptions thrown inside a handle reach the caller wrapped in a
				// TargetInvocationException, because the call goes through DynamicInvoke.
				handle.Key.DynamicInvoke(handle.Value as object[]);
			} // foreach			
			deepHandles = null;
		}
		#endregion 
		#region Find

		/// <summary>
		///		Returns rows meeting the whereclause condition from the DataSource.
		/// </summary>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="Obvobex.Altrix.Data.FilterParameterCollection"/> object to query.</param>
		/// <param name="orderBy">A <see cref="Obvobex.Altrix.Model.CondicionFacturaColumn"/> object to query.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.CondicionFactura objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			
			// A null filter becomes an empty parameter collection, which adds no filter parameters
			// to the command.
			if (parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{
				whereParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CondicionFactura_Find_Dynamic", typeof(Obvobex.Altrix.Model.CondicionFacturaColumn), whereParameters, orderBy);
			
			// Each filter parameter must be added under the same name that GetCommandWrapper used
			// when it built the dynamic command.
			for (int i = 0, n = whereParameters.Count; i < n; i++)
			{
				var p = whereParameters[i];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			} // add the filter parameters
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.CondicionFactura>();
			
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
				{
					reader.Close(); 
					
				} //if (reader !=  null)
				
				commandWrapper = null;
				
			} // try-catch-finnaly			
			return rows;
		} // Find

		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk Insert all rows given in TList&lt;CondicionFactura&gt;
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList&lt;CondicionFactura&gt; of rows to insert</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<CondicionFactura> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// The bulk copy joins the caller's transaction only when the manager is open.
			// Otherwise it opens its own connection, and its rows are not part of the caller's
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints on the copied rows.
				// A violating row makes WriteToServer throw.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "CondicionFactura";

			//Create and populate DataTable from the CondicionFactura list.
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			DataRow dataRow;
	
			dataColumn = dataTable.Columns.Add("IdCondicionFactura", typeof(int));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("CondicionFactura", typeof(string));
			dataColumn.AllowDBNull = false;
			
			

			//Add the mappings
			bulkCopy.ColumnMappings.Add("IdCondicionFactura", "IdCondicionFactura");
			bulkCopy.ColumnMappings.Add("CondicionFactura", "CondicionFactura");
			
			foreach (CondicionFactura entity in entities)
			{
				// Only entities in the Added state are copied. Entities in any other state are
				// skipped both here and in the AcceptChanges pass below.
				if (entity.EntityState == EntityState.Added)
				{
					dataRow = dataTable.NewRow();
					dataRow["IdCondicionFactura"] = entity.IdCondicionFactura;
					dataRow["CondicionFactura"] = entity.CondicionFactura;
					
					dataTable.Rows.Add(dataRow);
				} // if
			} // foreach
			
			// AcceptChanges below runs only if this call returns. If the copy throws, every entity
			// keeps its Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			//Commit all updates in the DataSet.
			foreach (CondicionFactura entity in entities)
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdCondicionFactura = entity.IdCondicionFactura;
					entity.AcceptChanges();
				}
					
					
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///		Inserts a <see cref="Obvobex.Altrix.Model.CondicionFactura"/> object into the datasource using a stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CondicionFactura"/> object to insert.</param>
		/// <returns>Returns true if operation is sucessful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.CondicionFactura entity)
		{
				SqlDatabase database = new SqlDatabase(_connectionString);
				DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CondicionFactura_Insert");
		
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

				// The key is sent as an input value, so the caller must set IdCondicionFactura
				// before inserting.
				database.AddInParameter(commandWrapper, "@IdCondicionFactura", DbType.Int32, entity.IdCondicionFactura);
				database.AddInParameter(commandWrapper, "@CondicionFactura", DbType.String, entity.CondicionFactura);
				
				
				Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CondicionFactura));
 				if (lineaTablaCollection != null)
				{ 
		     		// add customfield value		
					foreach (Obvobex.Altrix.Model.LineaTabla lineaTabla in lineaTablaCollection)
						database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);							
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
				
				// After a successful execute, the original key is aligned with the inserted key,
				// so a later Update addresses the row that was just written.
				entity.OriginalIdCondicionFactura = entity.IdCondicionFactura;
				entity.AcceptChanges();
				OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
				return (results == 0) ? false : Convert.ToBoolean(results);
			
		}
		#endregion 
		
		#region Update Methods
   
		/// <summary>
		///		Updates an existing row in the datasource using a stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.CondicionFactura"/> object to update.</param>
		/// <returns>Returns true if operation is sucessful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.CondicionFactura entity)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
		    DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "CondicionFactura_Update");
		    
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			
			database.AddInParameter(commandWrapper, "@IdCondicionFactura", DbType.Int32, entity.IdCondicionFactura);
			// The row is located by the original key while @IdCondicionFactura carries the new
			// value. This lets an update change the primary key.
			database.AddInParameter(commandWrapper, "@OriginalIdCondicionFactura", DbType.Int32, entity.OriginalIdCondicionFactura);
			database.AddInParameter(commandWrapper, "@CondicionFactura", DbType.String, entity.CondicionFactura);
			
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.CondicionFactura));
 			if (lineaTablaCollection != null)
			{ 
		    	// add customfield value		
				foreach (Obvobex.Altrix.Model.LineaTabla lineaTabla in lineaTablaCollection)
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);							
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
			// The original key takes the new value only after the command has run. A second update
			// then targets the row under its current key.
			entity.OriginalIdCondicionFactura = entity.IdCondicionFactura;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return (results == 0) ? false : Convert.ToBoolean(results);

		}   //Update Method
	
		#endregion
		
		///<summary>
		/// Deep Save the entire object graph of the ltc_CondicionFactura object with criteria based of its child 
		/// property collections only N-Levels deep. 
		///</summary> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">ltc_CondicionFactura instance</param>
		/// <param name="deepSaveType">Type of deep save Method to use.</param>
		/// <param name="childTypes">child object Types to include in deep save</param>
		/// <param name="innerList">A list of object SubGraphs that have already been deep saved</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CondicionFactura entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			// A live parent is saved before its children, so children being inserted can reference
			// a parent row that already exists.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<FacturacionContrato>
			// Deep Save <FacturacionContratoCollection> 1:N 
			if (CanDeepSave(entity.FacturacionContratoCollection, "List<FacturacionContrato>|FacturacionContratoCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.FacturacionContrato child in entity.FacturacionContratoCollection)
				{
					// A child with a loaded parent entity takes that parent's key. Other children
					// take this entity's key. This covers a parent whose key was only set during
					// the Save above.
					if(child.IdCondicionFacturaSource != null)
						child.IdCondicionFactura = child.IdCondicionFacturaSource.IdCondicionFactura;
					else
						child.IdCondicionFactura = (int)entity.IdCondicionFactura;
				}
				// The collection is also processed when only DeletedItems has entries, so removals
				// are saved even when the list is empty.
				if (entity.FacturacionContratoCollection.Count > 0 || entity.FacturacionContratoCollection.DeletedItems.Count > 0)
					deepHandles.Add("FacturacionContratoCollection",	
					new KeyValuePair<Delegate, object>((DeepSaveHandle< FacturacionContrato >) DataRepository.FacturacionContratoProvider.DeepSave,
					new object[] { transactionManager, entity.FacturacionContratoCollection, deepSaveType, childTypes, innerList }
					));
			}
			#endregion 
			
			#region List<FacturacionOferta>
			// Deep Save <FacturacionOfertaCollection> 1:N 
			if (CanDeepSave(entity.FacturacionOfertaCollection, "List<FacturacionOferta>|FacturacionOfertaCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.FacturacionOferta child in entity.FacturacionOfertaCollection)
				{
					if(child.IdCondicionFacturaSource != null)
						child.IdCondicionFactura = child.IdCondicionFacturaSource.IdCondicionFactura;
					else
						child.IdCondicionFactura = (int)entity.IdCondicionFactura;
				}
				if (entity.FacturacionOfertaCollection.Count > 0 || entity.FacturacionOfertaCollection.DeletedItems.Count > 0)
					deepHandles.Add("FacturacionOfertaCollection",	
					new KeyValuePair<Delegate, object>((DeepSaveHandle< FacturacionOferta >) DataRepository.FacturacionOfertaProvider.DeepSave,
					new object[] { transactionManager, entity.FacturacionOfertaCollection, deepSaveType, childTypes, innerList }
					));
			}
			#endregion 
			
			#region List<FacturacionContratoCompra>
			// Deep Save <FacturacionContratoCompraCollection> 1:N 
			if (CanDeepSave(entity.FacturacionContratoCompraCollection, "List<FacturacionContratoCompra>|FacturacionContratoCompraCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.FacturacionContratoCompra child in entity.FacturacionContratoCompraCollection)
				{
					if(child.IdCondicionFacturaSource != null)
						child.IdCondicionFactura = child.IdCondicionFacturaSource.IdCondicionFactura;
					else
						child.IdCondicionFactura = (int)entity.IdCondicionFactura;
				}
				if (entity.FacturacionContratoCompraCollection.Count > 0 || entity.FacturacionContratoCompraCollection.DeletedItems.Count > 0)
					deepHandles.Add("FacturacionContratoCompraCollection",	
					new KeyValuePair<Delegate, object>((DeepSaveHandle< FacturacionContratoCompra >) DataRepository.FacturacionContratoCompraProvider.DeepSave,
					new object[] { transactionManager, entity.FacturacionContratoCompraCollection, deepSaveType, childTypes, innerList }
					));
			}
			#endregion 
			
			
					

			// Execute all DeepSaveHandle<Obvobex.Altrix.Model.CondicionFactura>'s to save the rest of the Entity
			foreach(KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				// Child saves run after all key assignments, in the order the handles were added:
				// contract, offer, then purchase contract.
				handle.Key.DynamicInvoke(handle.Value as object[]);
			} // foreach			
			deepHandles = null;
					
			// A deleted parent is saved last, after its children have been saved or removed, so
			// its row goes only once the dependent rows have been handled.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
				
			return true;
		}
		#endregion 
	} // end class
	
	#region CondicionFacturaFilterBuilder : BaseFilter
	
	/// <summary>
	/// This class adds only constructors. All filter building is inherited from SqlFilterBuilder
	/// for CondicionFacturaColumn.
	/// </summary>
	[CLSCompliant(true)]
	public class CondicionFacturaFilterBuilder : SqlFilterBuilder<CondicionFacturaColumn>
	{
		#region Constructors

		public CondicionFacturaFilterBuilder() : base(){ }  
	   
		public CondicionFacturaFilterBuilder(bool ignoreCase) : base(ignoreCase){ }
		
		public CondicionFacturaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	   
		#endregion Constructors
		
	} // End Class
	#endregion
	
	
	#region CondicionFacturaParameterBuilder : BaseParameter
	
	/// <summary>
	/// This class adds only constructors. Parameterized filter building is inherited from
	/// ParameterizedSqlFilterBuilder for CondicionFacturaColumn.
	/// </summary>
	[CLSCompliant(true)]
	public class CondicionFacturaParameterBuilder : ParameterizedSqlFilterBuilder<CondicionFacturaColumn>
	{
		#region Constructors

		public CondicionFacturaParameterBuilder() : base()
		{ }
	   
		public CondicionFacturaParameterBuilder(bool ignoreCase) : base(ignoreCase)
		{ }
		
		public CondicionFacturaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	   
		#endregion
		
	} // End Class
	#endregion
} // end namespace
