#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="LogProviderBaseCore"/> implementation.
	/// It exposes methods for all standard operations; like CRUD, Deep loading.
	/// Advanced users can inherit from this base class and override methods as needed/desired.
	///</summary>	
	public class LogProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Log, Obvobex.Altrix.Model.LogKey>
	{
		#region Private Members
		
			private string _connectionString;
		#endregion

		/// <summary>
		/// Initializes the <see cref="LogProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public LogProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString; }
			set
			{
				_connectionString = value;
			}
		}
		#endregion
	
		#region Get Methods
	
		#region GetAll
		
		/// <summary>
		///		Gets a TList&lt;Log&gt; class.
		/// </summary>
		public override TList<Log> GetAll(TransactionManager transactionManager)
		{				
			#region Get_All_Log
	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Log_Get_List");
	
			IDataReader reader = null;
			TList<Log> rows = new TList<Log>();
		
			try
			{					
				// Execute command and Fill Collection
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll",  rows));
				// Without a transaction manager, the command runs on its own connection from the
				// stored connection string.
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
				// The reader is closed even when Fill throws, which releases the connection.
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			
			#endregion
			
			return rows;
		}

		#endregion
		
		#endregion 
		
		#region Delete Methods

		#region DeleteByKey

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LogKey key)
		{
			// The composite key is reduced to its Id, and the delete then runs through the Id
			// overload.
			return Delete(transactionManager, key.Id);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _id)
		{
			return Delete(null, _id);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		
		public bool Delete(TransactionManager transactionManager, int _id)
		{
			#region Delete_Log
	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Log_Delete");
			
			
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			
			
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
			
			// Zero affected rows returns false. Any non-zero count converts to true, so deleting 2
			// rows still reports plain success.
			if (results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
			
			#endregion
		}
		#endregion
		
		#endregion	
		
		#region Custom Methods

		#region Get By Index Functions
		
		#region GetById

		/// <summary>
		///	Select records from the database by a unique key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Log Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LogKey key)
		{
			// The key lookup goes through GetById, so it follows the same zero, one and many-row
			// rules.
			return GetById(transactionManager, key.Id);
		}
		
		/// <summary>
		///	Select records from the database by a unique key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_id">. Primary Key.</param>
		/// <returns>An instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.Log GetById(TransactionManager transactionManager, int _id)
		{
			#region Get_Log

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Log_GetById");
		
			TList<Log> rows = new TList<Log>();
		
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, _id);
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetById", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetById", rows));
			}
			finally
			{
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			// One row returns that entity and zero rows return null. More than one row for the key
			// is treated as an error, not silently reduced to the first.
			if (rows.Count == 1) return rows[0];
			else if (rows.Count == 0) return null;
			else throw new DataException("Cannot find the unique instance of the class.");
			
			#endregion
		}
		#endregion
		#endregion

		#region WriteLog
		
		/// <summary>
		///	Procedimiento para guardar en el log.
		/// </summary>
		/// <param name="logDate"> A <c>DateTime</c> instance.</param>
		/// <param name="thread"> A <c>string</c> instance.</param>
		/// <param name="logLevel"> A <c>string</c> instance.</param>
		/// <param name="logger"> A <c>string</c> instance.</param>
		/// <param name="databaseName"> A <c>string</c> instance.</param>
		/// <param name="user"> A <c>string</c> instance.</param>
		/// <param name="message"> A <c>string</c> instance.</param>
		/// <param name="exception"> A <c>string</c> instance.</param>	
		public void WriteLog(System.Nullable<System.DateTime> logDate, System.String thread, System.String logLevel, System.String logger, System.String databaseName, System.String user, System.String message, System.String exception)
		{
			WriteLog(null, logDate, thread, logLevel, logger, databaseName, user, message, exception);
		}
		
		/// <summary>
		///	Procedimiento para guardar en el log.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="logDate"> A <c>DateTime</c> instance.</param>
		/// <param name="thread"> A <c>string</c> instance.</param>
		/// <param name="logLevel"> A <c>string</c> instance.</param>
		/// <param name="logger"> A <c>string</c> instance.</param>
		/// <param name="databaseName"> A <c>string</c> instance.</param>
		/// <param name="user"> A <c>string</c> instance.</param>
		/// <param name="message"> A <c>string</c> instance.</param>
		/// <param name="exception"> A <c>string</c> instance.</param>
		public void WriteLog(TransactionManager transactionManager, System.Nullable<System.DateTime> logDate, System.String thread, System.String logLevel, System.String logger, System.String databaseName, System.String user, System.String message, System.String exception)
		{
		
			#region _Log_WriteLog
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This procedure is called directly rather than through the command-wrapper helper.
			// Its parameter names (@log_date, @log_level, @databaseName) differ from the ones the
			// Insert procedure uses.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Log_WriteLog");

			database.AddInParameter(commandWrapper, "@log_date", DbType.DateTime, logDate);
			database.AddInParameter(commandWrapper, "@thread", DbType.AnsiString, thread);
			database.AddInParameter(commandWrapper, "@log_level", DbType.AnsiString, logLevel);
			database.AddInParameter(commandWrapper, "@logger", DbType.AnsiString, logger);
			database.AddInParameter(commandWrapper, "@databaseName", DbType.AnsiString, databaseName);
			database.AddInParameter(commandWrapper, "@user", DbType.AnsiString, user);
			database.AddInParameter(commandWrapper, "@message", DbType.AnsiString, message);
			database.AddInParameter(commandWrapper, "@exception", DbType.AnsiString, exception);
			
			// There is no entity to report here, so a null IEntity is passed in the event
			// arguments.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "WriteLog", (IEntity)null));

			if(transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "WriteLog", (IEntity)null));
			
			#endregion
		}
		
		#endregion
		
		/// <summary>
		/// Fill the Entity with the values coming from the DataSource
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> instance to load the values from.</param>
		/// <param name="rows">The list to fill.</param>
		/// <returns>The initialized list.</returns>
		public static TList<Log> Fill(IDataReader reader, TList<Log> rows)
		{ 
			TList<LineaTabla> cfc = EntityTypeDescriptorProvider.GetCustomFields(typeof(Log));
			
			// List-change notifications are muted while rows are added and switched back on after
			// the last one, so listeners see one refresh instead of one per row.
			rows.RaiseListChangedEvents = false;
		
			while (reader.Read())
			{
				Log c = new Log();
				// Entity events are suppressed while fields are assigned. AcceptChanges then marks
				// the loaded entity as unchanged, so it is not treated as new or dirty.
				c.SuppressEntityEvents = true;
				// Reads are by position, so the procedure must return columns in this order: Id,
				// Date, Thread, Level, Logger, Database, User, Message, Exception. Only ordinals
				// 5, 6 and 8 are checked for DBNull; a null in any other column makes its cast
				// throw.
				c.Id = (System.Int32)reader[0];
				c.Date = (System.DateTime)reader[1];
				c.Thread = (System.String)reader[2];
				c.Level = (System.String)reader[3];
				c.Logger = (System.String)reader[4];
				c.Database = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.User = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.Message = (System.String)reader[7];
				c.Exception = (reader.IsDBNull(8))?null:(System.String)reader[8];
				if (cfc != null)
				{
					foreach(LineaTabla lt in cfc)
					{
						// Each configured custom field is read by column name, so the result set
						// must contain a column with that exact name; otherwise GetOrdinal throws
						// and the whole fill stops.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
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
		/// Refreshes the <see cref="Log"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> instance to load the values from.</param>
		/// <param name="entity"><see cref="Log"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Log entity)
		{
		    // If the reader has no row, the entity is left exactly as it was.
		    if (!reader.Read()) return;
			
			entity.Id = (System.Int32)reader[0];
			entity.Date = (System.DateTime)reader[1];
			entity.Thread = (System.String)reader[2];
			entity.Level = (System.String)reader[3];
			entity.Logger = (System.String)reader[4];
			entity.Database = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.User = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.Message = (System.String)reader[7];
			entity.Exception = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Log"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance to load the values from.</param>
		/// <param name="entity"><see cref="Log"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Log entity)
		{
			// Only the first row of the first table is used, read by column name. An empty table
			// throws instead of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.Id = (System.Int32)dataRow["Id"];
			entity.Date = (System.DateTime)dataRow["Date"];
			entity.Thread = (System.String)dataRow["Thread"];
			entity.Level = (System.String)dataRow["Level"];
			entity.Logger = (System.String)dataRow["Logger"];
			entity.Database = Convert.IsDBNull(dataRow["Database"]) ? null : (System.String)dataRow["Database"];
			entity.User = Convert.IsDBNull(dataRow["User"]) ? null : (System.String)dataRow["User"];
			entity.Message = (System.String)dataRow["Message"];
			entity.Exception = Convert.IsDBNull(dataRow["Exception"]) ? null : (System.String)dataRow["Exception"];
			entity.AcceptChanges();
		}
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Log"/> object.</param>
		/// <param name="deep">Boolean. True if deep loading enabled; false otherwise.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes"><see cref="Log"/> Type Array .</param>
		/// <param name="innerList"><see cref="DeepSession"/> instance.</param>
		public override void DeepLoad(TransactionManager transactionManager, Log entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored. No child handlers are registered, so nothing further is
			// loaded.
			if (entity == null) return;
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			
						
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion
		
		
		#endregion

		#region Find

		/// <summary>
		/// Находит записи в источнике данных, соответствующие указанным критериям.
		/// </summary>
		/// <param name="transactionManager">Менеджер транзакций. <seealso cref="TransactionManager"/></param>
		/// <param name="parameters">Объект управления параметрами запроса. <seealso cref="FilterHelper"/></param>
		/// <param name="orderBy">Правило сортировки результата выборки.</param>
		/// <returns>A strongly typed <see cref="TList&lt;Log&gt;"/> class.</returns>
		public override TList<Log> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{				
			#region Find_By_Dynamic
			
			SqlFilterParameterCollection sqlParams = null;
			// A null filter collection becomes an empty one, so the loop below adds no parameters
			// and the search runs without filter values.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Log_Find_Dynamic", typeof(LogColumn), sqlParams, orderBy);
			SqlFilterParameter p; 
			TList<Log> rows = new TList<Log>();
		
			// Each filter's name must match the placeholder that the command wrapper generated
			// from the same collection.
			for (int idx = 0; idx < sqlParams.Count; idx++)
			{
				p = sqlParams[idx];
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
			
			#endregion
		}

		#endregion
		
		
			
		#region BulkInsert
		/// <summary>
		/// Bulk inserts.
		/// </summary>
		/// <param name="transactionManager">Менеджер транзакций. <seealso cref="TransactionManager"/></param>
		/// <param name="entities">The entities.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Log> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction's connection and transaction are passed in, so the bulk copy
			// commits or rolls back with the caller's work. Without one, SqlBulkCopy opens its own
			// connection from the string, outside any transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds: 360 gives the copy six minutes before it is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Log";

			// The DataTable columns and their nullability mirror the target table. Only Database,
			// User and Exception may hold null.
			DataTable bulkData = new DataTable();
			
			// Create Columns for DataTable Schema.
			DataColumn colId = bulkData.Columns.Add("Id", typeof(System.Int32));
			colId.AllowDBNull = false;
			DataColumn colDate = bulkData.Columns.Add("Date", typeof(System.DateTime));
			colDate.AllowDBNull = false;
			DataColumn colThread = bulkData.Columns.Add("Thread", typeof(System.String));
			colThread.AllowDBNull = false;
			DataColumn colLevel = bulkData.Columns.Add("Level", typeof(System.String));
			colLevel.AllowDBNull = false;
			DataColumn colLogger = bulkData.Columns.Add("Logger", typeof(System.String));
			colLogger.AllowDBNull = false;
			DataColumn colDatabase = bulkData.Columns.Add("Database", typeof(System.String));
			colDatabase.AllowDBNull = true;
			DataColumn colUser = bulkData.Columns.Add("User", typeof(System.String));
			colUser.AllowDBNull = true;
			DataColumn colMessage = bulkData.Columns.Add("Message", typeof(System.String));
			colMessage.AllowDBNull = false;
			DataColumn colException = bulkData.Columns.Add("Exception", typeof(System.String));
			colException.AllowDBNull = true;
			

            //Set the order of the dataColumn collection.
			bulkCopy.ColumnMappings.Add("Id", "Id");
			bulkCopy.ColumnMappings.Add("Date", "Date");
			bulkCopy.ColumnMappings.Add("Thread", "Thread");
			bulkCopy.ColumnMappings.Add("Level", "Level");
			bulkCopy.ColumnMappings.Add("Logger", "Logger");
			bulkCopy.ColumnMappings.Add("Database", "Database");
			bulkCopy.ColumnMappings.Add("User", "User");
			bulkCopy.ColumnMappings.Add("Message", "Message");
			bulkCopy.ColumnMappings.Add("Exception", "Exception");
			
			#region Set up and invoke SqlBulkCopy

			foreach (Log c in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted or unchanged ones
				// are skipped and keep their state.
				if (c.EntityState != EntityState.Added) continue; // bypass item	

				DataRow row = bulkData.NewRow();
				
					row["Id"] = c.Id;
					row["Date"] = c.Date;
					row["Thread"] = c.Thread;
					row["Level"] = c.Level;
					row["Logger"] = c.Logger;
					row["Database"] = c.Database;
					row["User"] = c.User;
					row["Message"] = c.Message;
					row["Exception"] = c.Exception;
				
				bulkData.Rows.Add(row);
			}

			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Changes are accepted only after WriteToServer returns. If the copy throws, the
			// entities stay Added and the same list can be sent again.
			foreach (Log c in entities)
			{
				if (c.EntityState == EntityState.Added)        
				{
					c.AcceptChanges(); 
				} // end if
			} // end foreach
		

		#endregion
		}
		#endregion
		#region Insert Methods

		/// <summary>
		///	Inserts a Log record.
		/// </summary>	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Log entity</param>
		public override bool Insert(TransactionManager transactionManager, Log entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Log_Insert");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
				
			// The output parameter is 4 bytes, the size of an Int32, and receives the new key.
			// That value overwrites whatever Id the entity held.
			database.AddOutParameter(commandWrapper, "@Id", DbType.Int32, 4);
			database.AddInParameter(commandWrapper, "@Date", DbType.DateTime, entity.Date);
			database.AddInParameter(commandWrapper, "@Thread", DbType.AnsiString, entity.Thread);
			database.AddInParameter(commandWrapper, "@Level", DbType.AnsiString, entity.Level);
			database.AddInParameter(commandWrapper, "@Logger", DbType.AnsiString, entity.Logger);
			database.AddInParameter(commandWrapper, "@Database", DbType.AnsiString, entity.Database);
			database.AddInParameter(commandWrapper, "@User", DbType.AnsiString, entity.User);
			database.AddInParameter(commandWrapper, "@Message", DbType.AnsiString, entity.Message);
			database.AddInParameter(commandWrapper, "@Exception", DbType.AnsiString, entity.Exception);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Log));
			if (customFields != null)
			{
				foreach(LineaTabla lt in customFields)
				{
					// Custom-field parameters are named "@" plus the field name. The procedure
					// must declare one parameter for every configured field.
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
			// The procedure must set @Id. A DBNull output would make the int cast throw after the
			// row was already inserted.
			object retval = database.GetParameterValue(commandWrapper, "@Id");
				entity.Id = (int) retval;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods

		/// <summary>
		///	Updates a Log record.
		/// </summary>	
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>		
		/// <param name="entity">Log entity</param>
		/// <returns>Returns true if operation succeeds.</returns>
		public override bool Update(TransactionManager transactionManager, Log entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Log_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
						
			database.AddInParameter(commandWrapper, "@Id", DbType.Int32, entity.Id);
			database.AddInParameter(commandWrapper, "@Date", DbType.DateTime, entity.Date);
			database.AddInParameter(commandWrapper, "@Thread", DbType.AnsiString, entity.Thread);
			database.AddInParameter(commandWrapper, "@Level", DbType.AnsiString, entity.Level);
			database.AddInParameter(commandWrapper, "@Logger", DbType.AnsiString, entity.Logger);
			database.AddInParameter(commandWrapper, "@Database", DbType.AnsiString, entity.Database);
			database.AddInParameter(commandWrapper, "@User", DbType.AnsiString, entity.User);
			database.AddInParameter(commandWrapper, "@Message", DbType.AnsiString, entity.Message);
			database.AddInParameter(commandWrapper, "@Exception", DbType.AnsiString, entity.Exception);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Log));
			if (customFields != null)
			{
				foreach(LineaTabla lt in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion		
		#region DeepSave Methods

		/// <summary>
		///	Deep Save
		/// </summary>
		/// <remarks>
		/// <para>
		/// Code Example:
		/// <code>
		/// <![CDATA[
		///		LogService service = new LogService();
		///		bool success = service.DeepSave( myLog, DeepSaveType.IncludeChildren, typeof(TList<Child>), null);
		/// ]]>
		/// </code></para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Log instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type Array of child types to deep save</param>
		/// <exception cref="System.Exception"> Throws exceptions from the DAL ( and all lower layers ) as well as Deep Save based exceptions.</exception>
		/// <param name="innerList">Internal List for circular references</param>
		/// <returns>Returns true if operation is sucessful</returns>
		public override bool DeepSave(TransactionManager transactionManager, Log entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
			{
				return false;
			}
			
			// save the Entity
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}


			// No child handlers are registered for this entity, so the loop below runs nothing.
			Dictionary<string, KeyValuePair< Delegate, Object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, Object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
	
	
	#region LogFilterBuilder
	
	/// <summary>
	/// Class LogFilterBuilder used to build filters for executing the Find method.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LogFilterBuilder : SqlFilterBuilder<LogColumn>
	{
		#region Constructors
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LogFilterBuilder"/> class.
		/// </summary>
		public LogFilterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LogFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public LogFilterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LogFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public LogFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
		
		#endregion
	}
	#endregion

	#region LogParameterBuilder
	
	/// <summary>
	/// Class LogParameterBuilder used to build parameterized filters for executing the Find method.
	/// </summary>
	[System.CLSCompliant(true)]
	public class LogParameterBuilder : ParameterizedSqlFilterBuilder<LogColumn>
	{
		#region Constructors		
		/// <summary>
		/// Initializes a new instance of the <see cref="LogParameterBuilder"/> class.
		/// </summary>
		public LogParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LogParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public LogParameterBuilder(bool ignoreCase) : base(ignoreCase) { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="LogParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public LogParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }		
		
		#endregion
	}
	#endregion

} // end namespace
