using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="ExclusionesPaletProviderBase"/> implementation.
	/// It exposes methods that return one or more typed <see cref="ExclusionesPalet"/> objects.
	/// </summary>
	/// <remarks>
	/// Intended to be inherited and implemented by a class and exposed as a property by <see cref="Obvobex.Altrix.Data.DataRepository"/> layer.
	/// </remarks>
	public class ExclusionesPaletProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ExclusionesPalet, Obvobex.Altrix.Model.ExclusionesPaletKey>
	{	
	
		#region Connection String 
		private string _connectionString;
		/// <summary>
		///		Initializes a new instance with the given connection string. 
		/// </summary>
		public ExclusionesPaletProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		/// <summary>
		///		Gets the current connection string being used for Data Access. 
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			set
			{
				this._connectionString = value;
			}
		}
		#endregion
		
		#region GetAll
		
		///<summary>
		///	Gets All ExclusionesPalet objects.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		/// <returns>A <see cref="TList&lt;ExclusionesPalet&gt;"/> class.</returns>
		public override TList<ExclusionesPalet> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString); 
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExclusionesPalet_Get_List" );
			
			IDataReader reader = null;
			
			TList<ExclusionesPalet> rows = new TList<ExclusionesPalet>();
			
			try 
			{ 				
				// Set DataRequestEvent args
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
			
				// execute command
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader( database,commandWrapper);
				}
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Closing the reader in finally returns the connection even when Fill or an event
				// handler throws.
				if (reader!=null) { reader.Close();  reader = null; }				
			}
			return rows;				
		}

		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>	
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ExclusionesPaletKey key)
		{
			// The composite key has only IdExclusionPalet, so deleting by key is the same as
			// deleting by that id.
			return Delete(transactionManager, key.IdExclusionPalet);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idExclusionPalet">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idExclusionPalet)
		{
			return Delete(null, _idExclusionPalet);
		}
				
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idExclusionPalet">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>	
		public bool Delete(TransactionManager transactionManager, long _idExclusionPalet)
		{
			SqlDatabase database= new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExclusionesPalet_Delete" );

			database.AddInParameter(commandWrapper, "@IdExclusionPalet", DbType.Int64, (object)_idExclusionPalet);
			
			// Set DataRequestEvent args
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			// Execute command
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper);
			}
   			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
    		
			// A zero row count returns false without throwing; this is how a missing or already
			// deleted row shows up to the caller.
			if (results==0) { return false; } // concurrency failure, but don't raise exception
			
			commandWrapper = null;
			// Any non-zero count converts to true.
			return System.Convert.ToBoolean(results);
		}

		#endregion
		
		#region GetByIdCliente
		
		/// <summary>
		///	Gets ExclusionesPalet objects from the datasource by IdCliente in the ExclusionesPalet table. This method is a good candidate to add a stored procedure optimization.
		/// </summary>
		/// <remarks>
		///	If stored procedures are being used in the SqlProviders, its recommended that this method uses a stored procedure for better performance. 
		/// </remarks>
		/// <param name="_idCliente"> The _idCliente description.</param>
		/// <returns>A <see cref="TList&lt;ExclusionesPalet&gt;"/> object.</returns>
		public Obvobex.Altrix.Model.TList<ExclusionesPalet> GetByIdCliente(string _idCliente)
		{
			return GetByIdCliente(null, _idCliente);
		}
		
		/// <summary>
		///	Gets ExclusionesPalet objects from the datasource by IdCliente in the ExclusionesPalet table. This method is a good candidate to add a stored procedure optimization.
		/// </summary>
		/// <remarks>
		///	If stored procedures are being used in the SqlProviders, its recommended that this method uses a stored procedure for better performance. 
		/// </remarks>
		/// <param name="_idCliente"> The _idCliente description.</param>
		/// <returns>A <see cref="TList&lt;ExclusionesPalet&gt;"/> object.</returns>
		public Obvobex.Altrix.Model.TList<ExclusionesPalet> GetByIdCliente(TransactionManager transactionManager, string _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExclusionesPalet_GetByIdCliente" );
			
			Obvobex.Altrix.Model.TList<ExclusionesPalet> rows = new Obvobex.Altrix.Model.TList<ExclusionesPalet>();
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, (object)_idCliente);
			// Set DataRequestEvent args
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));
			
			IDataReader reader =null;
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));
			}
			finally
			{
				if (reader!=null) { reader.Close();  reader = null; }
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region GetByIdSysPalet
		
		/// <summary>
		///	Gets ExclusionesPalet objects from the datasource by IdSysPalet in the ExclusionesPalet table. This method is a good candidate to add a stored procedure optimization.
		/// </summary>
		/// <remarks>
		///	If stored procedures are being used in the SqlProviders, its recommended that this method uses a stored procedure for better performance. 
		/// </remarks>
		/// <param name="_idSysPalet"> The _idSysPalet description.</param>
		/// <returns>A <see cref="TList&lt;ExclusionesPalet&gt;"/> object.</returns>
		public Obvobex.Altrix.Model.TList<ExclusionesPalet> GetByIdSysPalet(System.Nullable<long> _idSysPalet)
		{
			return GetByIdSysPalet(null, _idSysPalet);
		}
		
		/// <summary>
		///	Gets ExclusionesPalet objects from the datasource by IdSysPalet in the ExclusionesPalet table. This method is a good candidate to add a stored procedure optimization.
		/// </summary>
		/// <remarks>
		///	If stored procedures are being used in the SqlProviders, its recommended that this method uses a stored procedure for better performance. 
		/// </remarks>
		/// <param name="_idSysPalet"> The _idSysPalet description.</param>
		/// <returns>A <see cref="TList&lt;ExclusionesPalet&gt;"/> object.</returns>
		public Obvobex.Altrix.Model.TList<ExclusionesPalet> GetByIdSysPalet(TransactionManager transactionManager, System.Nullable<long> _idSysPalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExclusionesPalet_GetByIdSysPalet" );
			
			Obvobex.Altrix.Model.TList<ExclusionesPalet> rows = new Obvobex.Altrix.Model.TList<ExclusionesPalet>();
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, (object)_idSysPalet);
			// Set DataRequestEvent args
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", rows));
			
			IDataReader reader =null;
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", rows));
			}
			finally
			{
				if (reader!=null) { reader.Close();  reader = null; }
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override ExclusionesPalet Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ExclusionesPaletKey key)
		{
			// Lookup by key goes through the primary key index method, so it shares its
			// zero-or-one-row rule.
			return GetByIdExclusionPalet(transactionManager, key.IdExclusionPalet );
		}
		
		/// <summary>
		///	Gets ExclusionesPalet objects from the datasource by PK_ExclusionesPalet index.
		/// </summary>
		/// <remarks>
		///	If stored procedures are being used in the SqlProviders, its recommended that this method uses a stored procedure for better performance. 
		/// </remarks>
		/// <param name="_idExclusionPalet"> The _idExclusionPalet description.</param>
		/// <returns>A <see cref="ExclusionesPalet"/> class.</returns>
		public Obvobex.Altrix.Model.ExclusionesPalet GetByIdExclusionPalet(TransactionManager transactionManager, long _idExclusionPalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExclusionesPalet_GetByIdExclusionPalet" );
			
			Obvobex.Altrix.Model.TList<ExclusionesPalet> rows = new Obvobex.Altrix.Model.TList<ExclusionesPalet>();
			database.AddInParameter(commandWrapper, "@IdExclusionPalet", DbType.Int64, (object)_idExclusionPalet);
			// Set DataRequestEvent args
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdExclusionPalet", rows));
			
			IDataReader reader =null;
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdExclusionPalet", rows));
			}
			finally
			{
				if (reader!=null) { reader.Close();  reader = null; }
				commandWrapper = null;
			}
			
			
			// Exactly one row is the normal result. Zero rows means not found and yields null;
			// more than one means the key was not unique, and that throws instead of picking one.
			if (rows.Count == 1)
				return rows[0];
			
			if (rows.Count == 0)
				return null;
			
			throw new DataException("Cannot find the unique instance of the class.");
			
		}
		
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// 	Fill a TList&lt;ExclusionesPalet&gt; From a Sql DataReader.
		/// </summary>
		/// <param name="reader">The DataReader object that had been returned from a call to SqlHelper.GetReader.</param>
		/// <param name="rows">A <see cref="TList&lt;ExclusionesPalet&gt;"/>.</param>
		/// <returns>Returns a typed collection of ExclusionesPalet objects.</returns>
		public static TList<ExclusionesPalet> Fill(IDataReader reader, TList<ExclusionesPalet> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ExclusionesPalet));
			// List change notifications are off during the load, so a bound consumer sees one
			// refresh rather than one per row. They are only turned back on when the loop ends
			// normally; if a cast throws, the list is left with notifications off.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				ExclusionesPalet c = new ExclusionesPalet();
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal, not by name: each ExclusionesPaletColumn value is
				// one higher than the reader position, so IdExclusionPalet = 1 maps to column 0.
				// The stored procedure's select list must keep the enum order, or values land in
				// the wrong properties or fail the cast.
				c.IdExclusionPalet = (System.Int64)reader[((int)ExclusionesPaletColumn.IdExclusionPalet - 1)];
				// The original key is captured so that a later Update can find the row by the key
				// it was loaded with, even if IdExclusionPalet is changed in memory.
				c.OriginalIdExclusionPalet = c.IdExclusionPalet;
				c.IdCliente = (System.String)reader[((int)ExclusionesPaletColumn.IdCliente - 1)];
				c.IdLote = (System.String)reader[((int)ExclusionesPaletColumn.IdLote - 1)];
				// IdSysPalet is the only nullable column; a DBNull is mapped to null rather than
				// cast, since casting DBNull to Nullable<Int64> throws.
				c.IdSysPalet = (reader.IsDBNull(((int)ExclusionesPaletColumn.IdSysPalet - 1)))?null:(System.Nullable<System.Int64>)reader[((int)ExclusionesPaletColumn.IdSysPalet - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
		            	// Custom fields are looked up by column name, so every custom field must
		            	// be present in the result set; GetOrdinal throws if the procedure does
		            	// not return it.
		            	c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// AcceptChanges runs after all fields are set, so the freshly loaded entity starts
				// unchanged and is not later written back as modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity(ref)
		
		/// <summary>
		/// Refreshes the <see cref="ExclusionesPalet"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The reader object that had been returned from a call to <see cref="SqlHelper.GetReader"/>.</param>
		/// <param name="entity">A <see cref="ExclusionesPalet"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ExclusionesPalet entity)
		{
			// When the reader has no row, the entity is left as it was and no error is raised.
			if (!reader.Read())
						
				return;
			
			entity.IdExclusionPalet = (System.Int64)reader[((int)ExclusionesPaletColumn.IdExclusionPalet - 1)];
			
			// This line reads the key by column name while the other lines use ordinals, so the
			// result set must contain a column literally named IdExclusionPalet.
			entity.OriginalIdExclusionPalet = (System.Int64)reader["IdExclusionPalet"];
			entity.IdCliente = (System.String)reader[((int)ExclusionesPaletColumn.IdCliente - 1)];
			entity.IdLote = (System.String)reader[((int)ExclusionesPaletColumn.IdLote - 1)];
			entity.IdSysPalet = (reader.IsDBNull(((int)ExclusionesPaletColumn.IdSysPalet - 1)))?null:(System.Nullable<System.Int64>)reader[((int)ExclusionesPaletColumn.IdSysPalet - 1)];
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity(Full)
		
		/// <summary>
		/// Refreshes the <see cref="ExclusionesPalet"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The DataSet object to refresh from.</param>
		/// <param name="entity">A <see cref="ExclusionesPalet"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ExclusionesPalet entity)
		{
			// Only the first row of the first table is used; an empty DataSet throws on this
			// access.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdExclusionPalet = (System.Int64)dataRow["IdExclusionPalet"];
			entity.OriginalIdExclusionPalet = (System.Int64)dataRow["IdExclusionPalet"];
			entity.IdCliente = (System.String)dataRow["IdCliente"];
			entity.IdLote = (System.String)dataRow["IdLote"];
			entity.IdSysPalet = Convert.IsDBNull(dataRow["IdSysPalet"]) ? null : (System.Nullable<System.Int64>)dataRow["IdSysPalet"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Level Deep based on DeepLoadType.<br/>
		/// </summary>
		/// <remarks>
		/// Use this method to load the child collection if you are not using the .Load() method.
		/// This method columns will execute each child.Load and passes it's own transaction
		/// and passes the DeepLoadType and Types.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///	<param name="entity">Entity Entity to load child collections into</param>
		///	<param name="deep">
		///		the collection of complex property data types to return. columns optimization 
		///		for network bandwidth and you can walk that object graph accessing only the
		///		the specified <see cref="Type">Types</see>
		///	</param>
		/// <param name="deepLoadType">
		///		Type of deep load method to use (Include, Exclude)
		///	</param>
		/// <param name="childTypes">
		///		Array of <see cref="Type"/> objects that is to be used to either included or
		///		excluded certain types in the DeepLoad process..
		///	</param>
		/// <param name="innerList">
		/// 	A collection of child types for easy access.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ExclusionesPalet entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;			
	
			#region Clientes
			// Deep load child property Clientes
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) 
				 && entity.IdClienteSource == null)
			{
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente);
				
				if (deep && entity.IdClienteSource != null)
				{
					// SkipChildren stays set only around the nested DeepLoad call and is cleared
					// afterwards, so the flag never leaks into the next child handled by this
					// entity.
					innerList.SkipChildren = true;			
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Palet
			// Deep load child property Palet
			if (CanDeepLoad(entity, "Palet|IdSysPaletSource", deepLoadType, innerList) 
				 && entity.IdSysPaletSource == null)
			{
				// A null IdSysPalet is passed as 0, so the palet lookup runs with 0 instead of
				// being skipped.
				entity.IdSysPaletSource = DataRepository.PaletProvider.GetByIdSysPalet(transactionManager, (entity.IdSysPalet.HasValue?(long)entity.IdSysPalet:(long)0));
				
				if (deep && entity.IdSysPaletSource != null)
				{
					innerList.SkipChildren = true;			
					DataRepository.PaletProvider.DeepLoad(transactionManager, entity.IdSysPaletSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
	
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded. 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();

			
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);	
			}//end foreach
			deepHandles = null;
		}
		
		#endregion
		
		#region Find Functions

		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of <see cref="ExclusionesPalet"/> objects.</returns>
		public override TList<ExclusionesPalet> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			
			// A null parameter collection means no filter, so the dynamic find then returns every
			// row.
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else 
				filter = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExclusionesPalet_Find_Dynamic", typeof(ExclusionesPaletColumn), filter, orderBy);
			
			SqlFilterParameter param;
			TList<ExclusionesPalet> rows = new TList<ExclusionesPalet>();

			// Each filter entry becomes a command parameter with the name and type it carries,
			// matching the where clause built from the same filter.
			for ( int i = 0; i < filter.Count; i++ )
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			// Set DataRequestEvent args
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
				if (reader != null) { reader.Close();  reader = null; }
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// 	Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		///	Only entities in the Added state are written.
		/// </remarks>	
		public override void BulkInsert(TransactionManager transactionManager, TList<ExclusionesPalet> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
	
			// When an open transaction exists, the bulk copy reuses its connection and transaction
			// so the rows commit or roll back with the rest of the work; otherwise it opens its
			// own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{			
				System.Data.SqlClient.SqlConnection cnx = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which a bulk copy otherwise skips.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(cnx, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout is in seconds: 360 gives six minutes per WriteToServer call.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ExclusionesPalet";
			
			DataTable dataTable = new DataTable();
			DataColumn col0 = dataTable.Columns.Add("IdExclusionPalet", typeof(System.Int64));
			col0.AllowDBNull = false;		
			DataColumn col1 = dataTable.Columns.Add("IdCliente", typeof(System.String));
			col1.AllowDBNull = false;		
			DataColumn col2 = dataTable.Columns.Add("IdLote", typeof(System.String));
			col2.AllowDBNull = false;		
			DataColumn col3 = dataTable.Columns.Add("IdSysPalet", typeof(System.Int64));
			col3.AllowDBNull = true;		
			
			// Columns are mapped by name, so the DataTable column names must match the destination
			// table's columns exactly.
			bulkCopy.ColumnMappings.Add("IdExclusionPalet", "IdExclusionPalet");
			bulkCopy.ColumnMappings.Add("IdCliente", "IdCliente");
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			bulkCopy.ColumnMappings.Add("IdSysPalet", "IdSysPalet");
			
			foreach(Obvobex.Altrix.Model.ExclusionesPalet entity in entities)
			{
				// Only entities in the Added state become rows; unchanged, modified or deleted
				// ones are skipped here and also skipped when state is reset below.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				DataRow row = dataTable.NewRow();
				
					row["IdExclusionPalet"] = entity.IdExclusionPalet;
					row["IdCliente"] = entity.IdCliente;
					row["IdLote"] = entity.IdLote;
					// A null IdSysPalet is written as DBNull.Value, which the nullable column
					// accepts.
					row["IdSysPalet"] = entity.IdSysPalet.HasValue ? (object) entity.IdSysPalet  : System.DBNull.Value;
				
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
			
			// update back the state
			foreach(Obvobex.Altrix.Model.ExclusionesPalet entity in entities)
			{
				if (entity.EntityState != EntityState.Added)
					continue;
			
				// State is reset only after WriteToServer returns; if the copy throws, the
				// entities stay Added and can be sent again.
				entity.OriginalIdExclusionPalet = entity.IdExclusionPalet;
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.ExclusionesPalet object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ExclusionesPalet object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ExclusionesPalet entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExclusionesPalet_Insert" );
			
			// Set DataRequestEvent args
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
			
			database.AddInParameter(commandWrapper, "@IdExclusionPalet", DbType.Int64, entity.IdExclusionPalet );
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente );
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote );
			// DBNull.Value is passed when IdSysPalet has no value, so the stored procedure
			// receives SQL NULL.
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, (entity.IdSysPalet.HasValue ? (object) entity.IdSysPalet  : System.DBNull.Value));
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ExclusionesPalet));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Each custom field becomes a parameter named after its column, so the Insert
					// and Update procedures must declare a matching parameter for each custom
					// field.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			
			// After the insert, the current key becomes the original key, so a later Update finds
			// the row by the key now stored.
			entity.OriginalIdExclusionPalet = entity.IdExclusionPalet;
			
			entity.AcceptChanges();
	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));

			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.ExclusionesPalet object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ExclusionesPalet entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ExclusionesPalet_Update" );
			
			// Set DataRequestEvent args
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));
			
			database.AddInParameter(commandWrapper, "@IdExclusionPalet", DbType.Int64, entity.IdExclusionPalet );
			// The original key is sent separately, so the procedure can locate the row even when
			// the update changes IdExclusionPalet itself.
			database.AddInParameter(commandWrapper, "@OriginalIdExclusionPalet", DbType.Int64, entity.OriginalIdExclusionPalet);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente );
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote );
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, (entity.IdSysPalet.HasValue ? (object) entity.IdSysPalet : System.DBNull.Value) );
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.ExclusionesPalet));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			
			// The original key is moved to the new value after the update, so the next update
			// searches by the key the row has now.
			entity.OriginalIdExclusionPalet = entity.IdExclusionPalet;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));
			
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ExclusionesPalet object with criteria based of the child 
		/// property collections only N Level Deep.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.ExclusionesPalet"/> instance.</param>
		/// <param name="deepSaveType">Type of deep Save method to use (Include, Exclude)</param>
		/// <param name="childTypes">Array of Type objects to include or exclude in deep save</param>
		/// <param name="innerList">A hashtable of child types for easy access.</param>
		/// <returns>Returns true if save succeeds.</returns>
		/// <remarks>Use this method to Deep Save the child collection. This method will execute each child.Save and pass it's own outer transaction and the DeepSave Type and Types.</remarks> 
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ExclusionesPalet entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
	
			#region Clientes
			// save child Clientes
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) 
				 && entity.IdClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				// The parent is saved first and its key is copied back, so the foreign key written
				// for this row matches the saved customer.
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			#endregion 
			
			#region Palet
			// save child Palet
			if (CanDeepSave(entity, "Palet|IdSysPaletSource", deepSaveType, innerList) 
				 && entity.IdSysPaletSource != null)
			{
				DataRepository.PaletProvider.Save(transactionManager, entity.IdSysPaletSource);
				entity.IdSysPalet = entity.IdSysPaletSource.IdSysPalet;
			}
			#endregion 		
			
			//used to hold OneToOne and ManyToMany DeepSave until local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			
			#region Save Root Entity through Provider
			
			// A live entity is saved before the deferred handlers run, while a deleted one is
			// saved after them, so dependent rows are handled before this row is removed.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}//end foreach
			
			#region Save Deep Entity through Provider			
			
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			#endregion
			
			deepHandles = null;			
	
			return true;
		}
		#endregion
	}

	#region ExclusionesPaletFilterBuilder

	/// <summary>
	/// Class that provides columns easily creating filters for a where clauses.
	/// </summary>
	[CLSCompliant(true)]
	public class ExclusionesPaletFilterBuilder : SqlFilterBuilder<ExclusionesPaletColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ExclusionesPaletFilterBuilder"/> class.
		/// </summary>
		public ExclusionesPaletFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ExclusionesPaletFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case.</param>
		public ExclusionesPaletFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ExclusionesPaletFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case.</param>
		/// <param name="useAnd">Use AND instead of OR operator.</param>
		public ExclusionesPaletFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}

	#endregion ExclusionesPaletFilterBuilder
	
	#region ExclusionesPaletParameterBuilder
	
	/// <summary>
	/// Class that provides columns easily creating filters for a where clauses.
	/// </summary>
	[CLSCompliant(true)]
	public class ExclusionesPaletParameterBuilder : ParameterizedSqlFilterBuilder<ExclusionesPaletColumn>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="ExclusionesPaletParameterBuilder"/> class.
		/// </summary>
		public ExclusionesPaletParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ExclusionesPaletParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case.</param>
		public ExclusionesPaletParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

		/// <summary>
		/// Initializes a new instance of the <see cref="ExclusionesPaletParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Ignore Case.</param>
		/// <param name="useAnd">Use AND instead of OR operator.</param>
		public ExclusionesPaletParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

		#endregion Constructors
	}
	
	#endregion ExclusionesPaletParameterBuilder
}
