#region Using directives

using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlTypes;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="ProgramacionOTMProviderBase"/> implementation.
	/// It exposes predefined find methods and all StoredProcedures, based on StoredProcedure type.
	/// </summary>
	
	public class ProgramacionOTMProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ProgramacionOTM, Obvobex.Altrix.Model.ProgramacionOTMKey>
	{		
		#region Properties
		
		private string _connectionString = null;
		
		/// <summary>
		/// Create ProgramacionOTMProviderBaseCore instance
		/// </summary>
		/// <param name="connectionString">conection</param>
		public ProgramacionOTMProviderBaseCore(string connectionString)
		{
			// The connection string is kept as given. Each call builds a new SqlDatabase from it,
			// so changing the ConnectionString property affects only later calls.
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set { _connectionString = value; }
		}	
		#endregion
		
		#region Get from Many To Many Relationship Functions
		#endregion
		

		#region GetAll
		

		/// <summary>
		///		Gets all rows from the data source.
		/// </summary>
		/// <remarks>
		///		All rows from table 'ProgramacionOTM' are retrieved from the database.
		/// </remarks>
		/// <returns>A <see cref="ProgramacionOTM"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<ProgramacionOTM> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionOTM_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<ProgramacionOTM> rows = new Obvobex.Altrix.Model.TList<ProgramacionOTM>();
			
			try
			{
				// The requesting event fires before execution, so handlers see the prepared
				// command and the still-empty list.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows as IList));
				// With a transaction manager the query runs on its connection and inside its
				// transaction. Without one the database object runs the query on its own
				// connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				// The requested event fires only after all rows are filled. It is skipped when
				// reading fails.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows as IList));
			}
			finally
			{
				// The reader is closed even when Fill throws, which releases the connection it
				// holds.
				if (reader != null) {reader.Close();}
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
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionOTMKey key)
		{
			// The composite key is passed as IdOTM then IdProgramacion, which is the order the
			// typed overload expects.
			return Delete(transactionManager, key.IdOTM, key.IdProgramacion);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idOTM">Primary Key.</param>
		/// <param name="_idProgramacion">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idOTM, int _idProgramacion)
		{
			return Delete(null, _idOTM, _idProgramacion);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOTM">Primary Key.</param>
		/// <param name="_idProgramacion">Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idOTM, int _idProgramacion)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionOTM_Delete");

			// Parameter types follow the key columns: IdOTM is Int64 and IdProgramacion is Int32.
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, _idOTM);
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, _idProgramacion);
			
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
			
			
			// Zero affected rows means no link matched both ids, and false is returned.
			if (results == 0) 
			{
				return false;
			}		
			commandWrapper = null;
			// Any positive affected-row count converts to true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ProgramacionOTM_OTM key.
		/// </summary>
		/// <param name="_idOTM"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ProgramacionOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<ProgramacionOTM> GetByIdOTM(Int64 _idOTM)
		{
			return GetByIdOTM(null, _idOTM);
		}		
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ProgramacionOTM_OTM key.
		/// 	Fill a supplied TList&lt;ProgramacionOTM&gt;
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOTM"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ProgramacionOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<ProgramacionOTM> GetByIdOTM(TransactionManager transactionManager, Int64 _idOTM)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionOTM_GetByIdOTM");
			Obvobex.Altrix.Model.TList<ProgramacionOTM> rows = new Obvobex.Altrix.Model.TList<ProgramacionOTM>();
						
			// The id is the only parameter. An id with no links returns an empty list, not null.
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, _idOTM);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOTM", rows as IList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOTM", rows as IList));			
			}
			finally
			{				
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}

			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ProgramacionOTM_Programacion key.
		/// </summary>
		/// <param name="_idProgramacion"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ProgramacionOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<ProgramacionOTM> GetByIdProgramacion(Int32 _idProgramacion)
		{
			return GetByIdProgramacion(null, _idProgramacion);
		}		
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ProgramacionOTM_Programacion key.
		/// 	Fill a supplied TList&lt;ProgramacionOTM&gt;
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProgramacion"></param>
		/// <remarks></remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.ProgramacionOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<ProgramacionOTM> GetByIdProgramacion(TransactionManager transactionManager, Int32 _idProgramacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionOTM_GetByIdProgramacion");
			Obvobex.Altrix.Model.TList<ProgramacionOTM> rows = new Obvobex.Altrix.Model.TList<ProgramacionOTM>();
						
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, _idProgramacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProgramacion", rows as IList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProgramacion", rows as IList));			
			}
			finally
			{				
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}

			return rows;
		}

		#endregion		
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the row.</param>
		/// <remarks></remarks>
		/// <returns>A <see cref="ProgramacionOTM"/> class.</returns>
		public override Obvobex.Altrix.Model.ProgramacionOTM Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionOTMKey key)
		{
			// The key is split into its two parts, IdOTM first and IdProgramacion second, matching
			// the order of the lookup's parameters.
			return GetByIdOTMIdProgramacion(transactionManager, key.IdOTM, key.IdProgramacion );
		}
		

		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// 	Fill a supplied Obvobex.Altrix.Model.ProgramacionOTM object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOTM"></param>
		/// <param name="_idProgramacion"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="ProgramacionOTM"/> class.</returns>
		public Obvobex.Altrix.Model.ProgramacionOTM GetByIdOTMIdProgramacion(TransactionManager transactionManager, Int64 _idOTM, Int32 _idProgramacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionOTM_GetByIdOTMIdProgramacion");
			Obvobex.Altrix.Model.TList<ProgramacionOTM> rows = new Obvobex.Altrix.Model.TList<ProgramacionOTM>();
							
			
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, _idOTM);
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, _idProgramacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOTMIdProgramacion", rows as IList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOTMIdProgramacion", rows as IList));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}

			// The primary-key lookup gives back exactly one entity. No row gives null, and more
			// than one row throws DataException.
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
		/// Fill a TList&lt;ProgramacionOTM&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object.</param>
		/// <param name="rows">The results.</param>
		public static Obvobex.Altrix.Model.TList<ProgramacionOTM> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<ProgramacionOTM> rows)
		{
		    	// Custom fields are looked up once per call rather than once per row. A null
		    	// result means only the two key columns are read.
		    	TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ProgramacionOTM));			

			// List change notifications are turned off for the whole read and turned back on only
			// after the last row has been added. Bound views therefore refresh once instead of
			// once per row.
			rows.RaiseListChangedEvents = false;
			
		    	while (reader.Read())
			{
				ProgramacionOTM c = new ProgramacionOTM();
		        // Entity events stay off while the properties are set, so loading does not look
		        // like an edit to listeners.
		        c.SuppressEntityEvents = true;
				// Columns are read by position, so the result set must return IdOTM first as a
				// bigint and IdProgramacion second as an int. A different order or type makes the
				// cast throw InvalidCastException.
				c.IdOTM = (System.Int64)reader[0];
				// The original key is kept next to the current key. Update sends both, so the
				// stored procedure can find the existing row even after the key properties have
				// been changed.
				c.OriginalIdOTM = c.IdOTM;
				c.IdProgramacion = (System.Int32)reader[1];
				c.OriginalIdProgramacion = c.IdProgramacion;
				
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{	
						// Every custom field must come back as a column of the same name in the
						// result set. GetOrdinal throws if it is missing. The raw value is stored
						// as read, so a database NULL arrives as DBNull, not null.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}	
								
				// Without this call a freshly read row would still count as new or modified, and a
				// later Save would write it back.
				c.AcceptChanges();
		        c.SuppressEntityEvents = false;    
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
	        return rows;
		}

		#endregion 
		
		#region Refresh Methods
		
		/// <summary>
		/// Refreshes the <see cref="ProgramacionOTM"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to refresh from.</param>
		/// <param name="entity">The <see cref="ProgramacionOTM"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ProgramacionOTM entity)
		{
			// When the reader has no row, the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdOTM = (System.Int64)reader[0];
			// Here the original key is read by column name while the current key is read by
			// position, so both the names and the order of the columns matter.
			entity.OriginalIdOTM = (System.Int64)reader["IdOTM"];
			entity.IdProgramacion = (System.Int32)reader[1];
			entity.OriginalIdProgramacion = (System.Int32)reader["IdProgramacion"];
			// Refreshed values count as the stored state, so the entity is marked unchanged
			// afterwards.
			entity.AcceptChanges();
		}

		/// <summary>
		/// Refreshes the <see cref="ProgramacionOTM"/> object from the first row of a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to refresh from.</param>
		/// <param name="entity">The <see cref="ProgramacionOTM"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ProgramacionOTM entity)
		{
			// Only the first row of the first table is used. An empty data set throws instead of
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdOTM = (System.Int64)dataRow["IdOTM"];
			entity.OriginalIdOTM = (System.Int64)dataRow["IdOTM"];
			entity.IdProgramacion = (System.Int32)dataRow["IdProgramacion"];
			entity.OriginalIdProgramacion = (System.Int32)dataRow["IdProgramacion"];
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
		/// - Deep Loads the first level.
		/// - Then Deep Loads each property collection one level deeper than before until the depth requirement is achieved for all property collections.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">A <see cref="ProgramacionOTM"/> instance.</param>
		/// <param name="deep">Boolean. True = Recursively loads the child collections N levels deep. False 1 level deep.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method object used to Deep Loads child property if deep equals False.</param>
		/// <param name="childTypes">The <see cref="Type"/> of child property objects that need to be loaded when DeepLoadType.IncludeChildren is specified.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionOTM entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
			{
				return;
			}
			

			#region Properties

			// A source is fetched only when it is still null, so an object already attached is
			// never reloaded or replaced.
			if (CanDeepLoad(entity, "OTM|IdOTMSource", deepLoadType, innerList) 
				&& entity.IdOTMSource == null)
			{
				entity.IdOTMSource = DataRepository.OTMProvider.GetByIdOTM(transactionManager, entity.IdOTM);

				// The recursive load runs only when deep is requested and the lookup actually
				// found a record.
				if (deep && entity.IdOTMSource != null)
				{
					// Children are skipped while the related record is deep-loaded and then turned
					// back on, so that nested load fetches only the record's own parent sources.
					innerList.SkipChildren = true;
					DataRepository.OTMProvider.DeepLoad(transactionManager, entity.IdOTMSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			if (CanDeepLoad(entity, "Programacion|IdProgramacionSource", deepLoadType, innerList) 
				&& entity.IdProgramacionSource == null)
			{
				entity.IdProgramacionSource = DataRepository.ProgramacionProvider.GetByIdProgramacion(transactionManager, entity.IdProgramacion);

				if (deep && entity.IdProgramacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProgramacionProvider.DeepLoad(transactionManager, entity.IdProgramacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}			
			#endregion 
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion
		
		#region Find Methods
		/// <summary>
		/// Gets a collection of objects using the specified <see cref="FilterParameterCollection"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> containing the parameters.</param>
		/// <param name="orderBy">The SQL order By clause.</param>
		/// <returns>A collection of <see cref="ProgramacionOTM"/> objects.</returns>
		/// <remarks>Operators must be specified in the <see cref="SqlFilterParameter"/> OR clause.</remarks>
		public override Obvobex.Altrix.Model.TList<ProgramacionOTM> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
						SqlFilterParameterCollection Parameters = null;
			// A null filter is treated as an empty collection, which produces a search with no
			// conditions.
			if (parameters == null)
				Parameters = new SqlFilterParameterCollection();
			else
				Parameters = parameters.GetParameters();
				
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum and the filter collection together shape the dynamic command, and
			// orderBy is passed through as the sort clause.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionOTM_Find_Dynamic", typeof(Obvobex.Altrix.Model.ProgramacionOTMColumn), Parameters, orderBy);
			
			// Each filter value is bound as a typed input parameter under the filter's own name.
			foreach (SqlFilterParameter p in Parameters)
			{
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}

			Obvobex.Altrix.Model.TList<ProgramacionOTM> rows = new Obvobex.Altrix.Model.TList<ProgramacionOTM>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows as IList));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows as IList));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region Bulk Insert methods
		
		/// <summary>
		/// Bulk inserts all added <see cref="ProgramacionOTM"/> objects in the collection
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities to insert.</param> 
		/// <remarks>After inserting, all inserted entities in collection will be in an unchanged state.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<ProgramacionOTM> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			// With an open transaction the bulk copy uses that transaction's connection and takes
			// part in it, so a rollback also removes the copied rows. Otherwise the bulk copy
			// opens its own connection from the connection string and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// a pair that points at a missing record fails the write.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
				
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(this._connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
            // The timeout is in seconds, so large batches may run for up to six minutes.
            bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "ProgramacionOTM";
			DataTable dataTable = new DataTable();
			
			DataColumn IdOTMColumn = dataTable.Columns.Add("IdOTM", typeof(System.Int64));
			// The key columns refuse nulls, so a bad row fails while the table is being built,
			// before anything is sent to the server.
			IdOTMColumn.AllowDBNull = false;

			DataColumn IdProgramacionColumn = dataTable.Columns.Add("IdProgramacion", typeof(System.Int32));
			IdProgramacionColumn.AllowDBNull = false;

			
			// Mapping the columns by name keeps the copy correct even if the destination table
			// orders its columns differently.
			bulkCopy.ColumnMappings.Add("IdOTM", "IdOTM");
			bulkCopy.ColumnMappings.Add("IdProgramacion", "IdProgramacion");

			foreach (ProgramacionOTM entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities in the same list are left alone.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					row["IdOTM"] = entity.IdOTM;
					row["IdProgramacion"] = entity.IdProgramacion;

					dataTable.Rows.Add(row);
				}
							
			}
			
			// An empty table, or a list with no added entities, still calls the server but writes
			// no rows.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// States are accepted only after the write succeeds. If WriteToServer throws, every
			// entity stays Added and can be sent again.
			foreach (ProgramacionOTM entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdOTM = entity.IdOTM;
					entity.OriginalIdProgramacion = entity.IdProgramacion;
					entity.AcceptChanges();
				}
			}				
		}
		#endregion 
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="ProgramacionOTM"/> object using a <see cref="TransactionManager"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">ProgramacionOTM instance.</param>	
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionOTM entity)
		{

			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionOTM_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, entity.IdOTM);
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, entity.IdProgramacion);
	
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ProgramacionOTM));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field is sent as a parameter named "@" followed by the field
					// name. Its type comes from the field's source, so the stored procedure must
					// declare a matching parameter for every custom field.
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
			
			// Recording the inserted key as the original lets a later Update on this entity locate
			// the row it just created.
			entity.OriginalIdOTM = entity.IdOTM;
			entity.OriginalIdProgramacion = entity.IdProgramacion;
			// The entity is marked unchanged even when the procedure reports zero affected rows.
			// Only the returned value shows that case.
			entity.AcceptChanges();			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// A nonzero affected-row count gives true and zero gives false.
			return Convert.ToBoolean(results);
		}	
		#endregion 
		
		#region Update Methods

        /// <summary>
        /// Updates data in the datasource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">The <see cref="ProgramacionOTM"/> object to be updated.</param>
		/// <returns>Returns true if operation succeeded.</returns>
        public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionOTM entity)
        {
			// save data using the updated columns
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ProgramacionOTM_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, entity.IdOTM);
			// Both the current and the original key values are passed. The procedure can then move
			// a link to a new pair of ids, for example from (10, 3) to (10, 4), while still
			// locating the row stored as (10, 3).
			database.AddInParameter(commandWrapper, "@OriginalIdOTM", DbType.Int64, entity.OriginalIdOTM);
			database.AddInParameter(commandWrapper, "@IdProgramacion", DbType.Int32, entity.IdProgramacion);
			database.AddInParameter(commandWrapper, "@OriginalIdProgramacion", DbType.Int32, entity.OriginalIdProgramacion);

			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(ProgramacionOTM));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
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
			// The originals are reset only after the command has run, so the next Update targets
			// the key just written.
			entity.OriginalIdOTM = entity.IdOTM;
			entity.OriginalIdProgramacion = entity.IdProgramacion;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
        }
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.ProgramacionOTM object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the parent source objects of the Obvobex.Altrix.Model.ProgramacionOTM object and then the object itself.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">A <see cref="ProgramacionOTM"/> instance.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method object used to Save child property if deep equals True.</param>
		/// <param name="childTypes">The <see cref="Type"/> of child property objects that need to be saved when DeepSaveType.IncludeChildren is specified.</param>
		/// <param name="innerList">A TypeList of child <see cref="Type"/> objects that need to be saved when DeepSaveType.IncludeChildren is specified. This overrides the Type[] passed in.</param>
		/// <returns>
		/// False if the entity is null; otherwise true.
		/// </returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ProgramacionOTM entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false. Every other path returns true,
			// whatever the individual saves did.
			if (entity == null)	return false;
 
 
			#region Composite Parent Properties
			
            // Save Source object 'OTM'
			if (CanDeepSave(entity, "OTM|IdOTMSource", deepSaveType, innerList) 
				&& entity.IdOTMSource != null)
			{
				DataRepository.OTMProvider.Save(transactionManager, entity.IdOTMSource);
				entity.IdOTM = entity.IdOTMSource.IdOTM;
			}

            // Save Source object 'Programacion'
			if (CanDeepSave(entity, "Programacion|IdProgramacionSource", deepSaveType, innerList) 
				&& entity.IdProgramacionSource != null)
			{
				DataRepository.ProgramacionProvider.Save(transactionManager, entity.IdProgramacionSource);
				entity.IdProgramacion = entity.IdProgramacionSource.IdProgramacion;
			}
			#endregion 
			
			// A link that is not deleted is saved before any dependent handlers run. A deleted
			// link is saved only after them, at the end of the method, so its removal comes last.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);				
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			if (entity.IsDeleted)
				Save(transactionManager, entity);				
			
			deepHandles = null;
			return true;
		}
		#endregion
		
	} // End Class
	
	#region ProgramacionOTMFilterBuilder

	/// <summary>
	/// Class that is used for building WhereParameter WHERE Filters, that handles nested parentheses.
	/// </summary>	
	[CLSCompliant(true)]
	public class ProgramacionOTMFilterBuilder : SqlFilterBuilder<ProgramacionOTMColumn>
	{
	#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramacionOTMFilterBuilder"/> class.
		/// </summary>
        public ProgramacionOTMFilterBuilder() : base() {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramacionOTMFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Not currently supported.</param>
		public ProgramacionOTMFilterBuilder(bool ignoreCase) : base(ignoreCase) {}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramacionOTMFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Not currently supported.</param>
		/// <param name="useAnd">Join Type</param>
		public ProgramacionOTMFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	#endregion
	} // End Class
	#endregion Filter Class

	#region ProgramacionOTMParameterBuilder

	/// <summary>
	/// Class that is used for building WhereParameter WHERE Filters (using parameters), that handles nested parentheses.
	/// </summary>	
	[CLSCompliant(true)]
	public class ProgramacionOTMParameterBuilder : ParameterizedSqlFilterBuilder<ProgramacionOTMColumn>
	{
	#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramacionOTMParameterBuilder"/> class.
		/// </summary>
        public ProgramacionOTMParameterBuilder() : base() {}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramacionOTMParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Not currently supported.</param>
		public ProgramacionOTMParameterBuilder(bool ignoreCase) : base(ignoreCase) {}

		/// <summary>
		/// Initializes a new instance of the <see cref="ProgramacionOTMParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">Not currently supported.</param>
		/// <param name="useAnd">Join Type</param>
		public ProgramacionOTMParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) {}
	#endregion
	} // End Class
	#endregion Parameter Class

} // End Namespace
