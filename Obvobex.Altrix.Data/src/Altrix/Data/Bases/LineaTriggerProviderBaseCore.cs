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
	/// This class is the base class for any <see cref="LineaTriggerProviderBase"/> implementation.
	/// It exposes methods to query/insert/update/delete LineaTrigger objects.
	/// </summary>
	public class LineaTriggerProviderBaseCore : EntityProviderBase<LineaTrigger, LineaTriggerKey>
	{
		#region Connection property
		private string _connectionString;
		/// <summary>
		/// Initializes a new instance of the LineaTriggerProviderBaseCore class.
		/// </summary>
		public LineaTriggerProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the ConnectionString property.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set {_connectionString = value;}
		}
		#endregion
			
		#region Custom Methods

		/// <summary>
		///    Gets all rows from the data store.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList"/> of <see cref="LineaTrigger"/> class.</returns>
		public override TList<LineaTrigger> GetAll(TransactionManager transactionManager)
		{	
			DbCommand commandWrapper = null;
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			// Every row is loaded, with no filter and no paging.
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTrigger_Get_List");
			IDataReader reader=null; 
			TList<LineaTrigger> entityList = new TList<LineaTrigger>();
			
			try
			{
				// Handlers are called before the command runs and may inspect or change it.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));

				if (transactionManager != null)
				{										
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper );
				}
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is closed even when Fill throws, so its connection is not left busy.
				if (reader != null) reader.Close();
				commandWrapper=null;
			}
			
			return entityList;				
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique, primary key of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, LineaTriggerKey key)
		{
			// The composite key is reduced to its single column, IdLineaTrigger.
			return Delete(transactionManager, key.IdLineaTrigger);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaTrigger)
		{
			return Delete(null, _idLineaTrigger);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaTrigger)
		{
			DbCommand commandWrapper = null;
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTrigger_Delete");	
			database.AddInParameter(commandWrapper, "@IdLineaTrigger", DbType.Int64, _idLineaTrigger);			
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

			// When no row was affected, for example because the key does not exist, the delete
			// reports false instead of throwing.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper=null; 
			// Any nonzero count of affected rows is reported as true.
			return System.Convert.ToBoolean(results);
		}
		
		/// <summary>
		///    Gets rows from the datasource based on the IX_LineaTrigger_IdScript index.
		/// </summary>
		/// <param name="_idScript"></param>
		/// <returns>Returns a typed collection of LineaTrigger objects.</returns>
		public TList<LineaTrigger> GetByIdScript(System.Int64? _idScript)
		{
			// Without a transaction manager the query runs on its own connection.
			return GetByIdScript(null, _idScript);
		}
			
		/// <summary>
		///    Gets rows from the datasource based on the IX_LineaTrigger_IdScript index.
		///    Fill a TList&lt;LineaTrigger&gt; with the results.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idScript"></param>
		/// <returns>Returns a typed collection of LineaTrigger objects.</returns>
		/// <remarks>The results are retrieved from the database and passed to the Fill(IDataReader reader) method
		///    of the <see cref="LineaTriggerProviderBaseCore"/> class</remarks>		
		public TList<LineaTrigger> GetByIdScript(TransactionManager transactionManager, System.Int64? _idScript)
		{
			DbCommand commandWrapper = null;
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTrigger_GetByIdScript");	
			TList<LineaTrigger> entityList = new TList<LineaTrigger>();
			// A null _idScript is passed through to the procedure unchanged.
			database.AddInParameter(commandWrapper, "@IdScript", DbType.Int64, _idScript);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdScript", entityList));
			
			IDataReader reader = null; 

			try
			{
				if (transactionManager != null)
				{					
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper );
				}
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdScript", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper=null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique, primary key of the row to get.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override LineaTrigger Get(TransactionManager transactionManager, LineaTriggerKey key)
		{
			// A missing row gives null. More than one row with the same key throws.
			return GetByIdLineaTrigger(transactionManager, key.IdLineaTrigger );
		}
		
		/// <summary>
		///    Gets rows from the datasource based on the IX_LineaTrigger_IdTrigger index.
		///    Fill a TList&lt;LineaTrigger&gt; with the results.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTrigger"></param>
		/// <returns>Returns a typed collection of LineaTrigger objects.</returns>
		/// <remarks>The results are retrieved from the database and passed to the Fill(IDataReader reader) method
		///    of the <see cref="LineaTriggerProviderBaseCore"/> class</remarks>		
		public TList<LineaTrigger> GetByIdTrigger(TransactionManager transactionManager, System.Int32 _idTrigger)
		{
			DbCommand commandWrapper = null;
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTrigger_GetByIdTrigger");	
			TList<LineaTrigger> entityList = new TList<LineaTrigger>();
			database.AddInParameter(commandWrapper, "@IdTrigger", DbType.Int32, _idTrigger);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTrigger", entityList));
			
			IDataReader reader = null; 

			try
			{
				if (transactionManager != null)
				{					
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper );
				}
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTrigger", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper=null;
			}
			
			return entityList;
		}
				
		/// <summary>
		///    Gets rows from the datasource based on the PK_LineaTrigger index.
		///    Fill a TList&lt;LineaTrigger&gt; with the results.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaTrigger"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>The results are retrieved from the database and passed to the Fill(IDataReader reader) method
		///    of the <see cref="LineaTriggerProviderBaseCore"/> class</remarks>		
		public LineaTrigger GetByIdLineaTrigger(TransactionManager transactionManager, System.Int64 _idLineaTrigger)
		{
			DbCommand commandWrapper = null;
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTrigger_GetByIdLineaTrigger");	
			TList<LineaTrigger> entityList = new TList<LineaTrigger>();
			database.AddInParameter(commandWrapper, "@IdLineaTrigger", DbType.Int64, _idLineaTrigger);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaTrigger", entityList));
			
			IDataReader reader = null; 
			
			try
			{
				if (transactionManager != null)
				{					
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper );
				}

				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaTrigger", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper=null;
			}
			
			// The primary key should match one row at most. Zero rows gives null, one row gives
			// the entity, and more than one throws.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;			
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// 	Fill the specified rows.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object.</param>
		/// <param name="rows">A <see cref="TList{LineaTrigger}"/> object.</param>
		/// <returns>Returns a typed collection of LineaTrigger objects.</returns>	
		public static TList<LineaTrigger> Fill(IDataReader reader, TList<LineaTrigger> rows)
		{
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaTrigger));
			
			// Row events are switched off while the list is filled so listeners see one batch
			// change instead of one event per row. They are switched back on only after the loop,
			// so an exception from the reader leaves them off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				LineaTrigger entity = new LineaTrigger();
				// Entity events are suppressed while the columns are copied in, so handlers never
				// see a half-loaded row.
				entity.SuppressEntityEvents = true;

				// Columns are read by position, so the stored procedure must return
				// IdLineaTrigger, IdTrigger, IdTabla, Token, Evento, IdScript, Asincrono and
				// AbortOnException in exactly this order.
				entity.IdLineaTrigger = (System.Int64)reader[0];
				// The original key keeps the key as loaded, so Update can still find the row after
				// IdLineaTrigger has been changed in memory.
				entity.OriginalIdLineaTrigger = entity.IdLineaTrigger;
				entity.IdTrigger = (System.Int32)reader[1];
				// IdTabla, Evento and IdScript are the nullable columns, and a database null
				// becomes a C# null. The remaining casts throw on a database null.
				entity.IdTabla = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
				entity.Token = (System.Int32)reader[3];
				entity.Evento = (reader.IsDBNull(4))?null:(System.String)reader[4];
				entity.IdScript = (reader.IsDBNull(5))?null:(System.Int64?)reader[5];
				entity.Asincrono = (System.Boolean)reader[6];
				entity.AbortOnException = (System.Boolean)reader[7];
				if (customList != null)
				{
					foreach (LineaTabla custom in customList)
					{
						// Custom fields are read by column name, so every registered custom field
						// must be present in the result set, or GetOrdinal throws.
						entity.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
					}
				}
				// Marks the freshly loaded entity as unchanged, so it is not seen as modified or
				// new when it is saved later.
				entity.AcceptChanges();
				
				entity.SuppressEntityEvents = false;

				rows.Add(entity);
			}
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaTrigger"/> object from the <see cret="IDataReader"/> object.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object.</param>
		/// <param name="entity">A <see cref="LineaTrigger"/> object.</param>
		public static void RefreshEntity(IDataReader reader, LineaTrigger entity)
		{
			// With no row to read the entity is left exactly as it was, and no error is raised.
			if (!reader.Read()) return;
			
			entity.IdLineaTrigger = (System.Int64)reader[0];
			// The original key is taken from the database value, so a later Update targets the row
			// as it now stands.
			entity.OriginalIdLineaTrigger = (System.Int64)reader["IdLineaTrigger"];
			entity.IdTrigger = (System.Int32)reader[1];
			entity.IdTabla = (reader.IsDBNull(2))?null:(System.Int32?)reader[2];
			entity.Token = (System.Int32)reader[3];
			entity.Evento = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.IdScript = (reader.IsDBNull(5))?null:(System.Int64?)reader[5];
			entity.Asincrono = (System.Boolean)reader[6];
			entity.AbortOnException = (System.Boolean)reader[7];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaTrigger"/> object from the <see cret="DataSet"/> object.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object.</param>
		/// <param name="entity">A <see cref="LineaTrigger"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, LineaTrigger entity)
		{
			// Only the first row of the first table is used. An empty result throws here instead
			// of returning quietly.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaTrigger = (System.Int64)dataRow["IdLineaTrigger"];
			entity.OriginalIdLineaTrigger = (System.Int64)dataRow["IdLineaTrigger"];
			entity.IdTrigger = (System.Int32)dataRow["IdTrigger"];
			entity.IdTabla = Convert.IsDBNull(dataRow["IdTabla"]) ? null : (System.Int32?)dataRow["IdTabla"];
			entity.Token = (System.Int32)dataRow["Token"];
			entity.Evento = Convert.IsDBNull(dataRow["Evento"]) ? null : (System.String)dataRow["Evento"];
			entity.IdScript = Convert.IsDBNull(dataRow["IdScript"]) ? null : (System.Int64?)dataRow["IdScript"];
			entity.Asincrono = (System.Boolean)dataRow["Asincrono"];
			entity.AbortOnException = (System.Boolean)dataRow["AbortOnException"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child _property collections in this <see cref="IEntity"/> that are in a 1:n relationship.
		/// This overload takes in the parameter <see cref="DeepLoadType"/>
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">LineaTrigger object.</param>
		/// <param name="deep">Boolean. True to deep load the child Collections. False to shallow load the child collections.</param>
		/// <param name="deepLoadType">Includes all, shallow,  or one-level  property Values for type LineaTrigger</param>
		/// <param name="childTypes">LineaTrigger Property Collections type Array To Include or Exclude from Load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, LineaTrigger entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{

			if (entity == null)
				return;

			#region Script 1:1 _idScriptSource
			// The script is only fetched when it has not been loaded yet, which stops repeated or
			// cyclic loads from querying again.
			if (CanDeepLoad(entity, "Script|IdScriptSource", deepLoadType, innerList) 
				&& entity.IdScriptSource == null)
			{
				// A null IdScript is looked up as 0.
				entity.IdScriptSource = DataRepository.ScriptProvider.GetByIdScript(transactionManager, (entity.IdScript ?? 0));
				
				if (deep && entity.IdScriptSource != null)
				{
					// Children are skipped while the related script is deep loaded, so the walk
					// does not come back down into collections from this side. The flag is reset
					// afterwards for the sibling relation below.
					innerList.SkipChildren = true;	
					DataRepository.ScriptProvider.DeepLoad(transactionManager, entity.IdScriptSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Trigger 1:1 _idTriggerSource
			// The trigger follows the same rule as the script: it is loaded only when it is not
			// already set.
			if (CanDeepLoad(entity, "Trigger|IdTriggerSource", deepLoadType, innerList) 
				&& entity.IdTriggerSource == null)
			{
				entity.IdTriggerSource = DataRepository.TriggerProvider.GetByIdTrigger(transactionManager, entity.IdTrigger);
				
				if (deep && entity.IdTriggerSource != null)
				{
					// The same child-skipping guard as for the script applies during the trigger's
					// deep load.
					innerList.SkipChildren = true;	
					DataRepository.TriggerProvider.DeepLoad(transactionManager, entity.IdTriggerSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			Dictionary<string, KeyValuePair<System.Delegate, object>> propertyDictionary = new Dictionary<string, KeyValuePair<System.Delegate, object>>();

			// Call the delegates
			foreach (KeyValuePair<System.Delegate, object> pair in propertyDictionary.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			propertyDictionary = null;
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// 	Finds Rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of <see cref="IFilterParameter"/> objects which are used for the dynamic generation of a query.</param>
 		/// <param name="orderBy">A string representing the column to Order the results by, e.g. "os.SortOrder DESC, os.GroupID ASC".</param> 
		/// <returns>Returns a strong typed collection of LineaTrigger objects.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override TList<LineaTrigger> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection SqlParams = null;
			// A null filter collection becomes an empty one, so the search runs without any
			// conditions.
			if (parameters == null)
			{
				SqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				SqlParams = parameters.GetParameters();
			}
		
			DbCommand commandWrapper = null;
			SqlDatabase database = new SqlDatabase(ConnectionString);
						
			// The column enum, the filters and orderBy are passed to build the dynamic query.
			// Operators in the filters must be capitalized.
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTrigger_Find_Dynamic", typeof(LineaTriggerColumn), SqlParams, orderBy);
						
			// build the SqlCommand
			for(int i = 0; i<SqlParams.Count; i++)
			{
				SqlFilterParameter param = SqlParams[i];
				// Parameters are added in collection order, each with its own name and type, to
				// match the placeholders in the generated query.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<LineaTrigger> entityList = new TList<LineaTrigger>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));

			IDataReader reader = null; 
						
			try
			{
				if (transactionManager != null)
				{					
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper );
				}
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper=null;
			}
			
			return entityList;
		}
		
		#endregion

		#region BulkInsert
		/// <summary>
		/// Bulk Inserts an <see cret="IList{LineaTrigger}"/> object.
		/// </summary>
		/// <param name="entities">list of <see cref="LineaTrigger"/> objects.</param>
	    public override void BulkInsert(TransactionManager transactionManager, TList<LineaTrigger> entities)
	    {
			SqlBulkCopy sqlBulkCopy = null;
			// An open transaction lends its connection and transaction, so the bulk copy commits
			// or rolls back with the rest of the work. Otherwise the copy opens its own
			// connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce table constraints during the copy, so
				// bad rows fail the load instead of being stored.
				sqlBulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				sqlBulkCopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
							
			// The timeout is in seconds, so 360 gives large loads six minutes before the copy is
			// abandoned.
			sqlBulkCopy.BulkCopyTimeout = 360;
			sqlBulkCopy.DestinationTableName = "LineaTrigger";
			
			DataTable table = new DataTable();
			// Column types and nullability mirror the entity's properties. Only IdTabla, Evento
			// and IdScript accept nulls.
			DataColumn c1 = table.Columns.Add("IdLineaTrigger", typeof(System.Int64));
			c1.AllowDBNull = false;
			DataColumn c2 = table.Columns.Add("IdTrigger", typeof(System.Int32));
			c2.AllowDBNull = false;
			DataColumn c3 = table.Columns.Add("IdTabla", typeof(System.Int32));
			c3.AllowDBNull = true;
			DataColumn c4 = table.Columns.Add("Token", typeof(System.Int32));
			c4.AllowDBNull = false;
			DataColumn c5 = table.Columns.Add("Evento", typeof(System.String));
			c5.AllowDBNull = true;
			DataColumn c6 = table.Columns.Add("IdScript", typeof(System.Int64));
			c6.AllowDBNull = true;
			DataColumn c7 = table.Columns.Add("Asincrono", typeof(System.Boolean));
			c7.AllowDBNull = false;
			DataColumn c8 = table.Columns.Add("AbortOnException", typeof(System.Boolean));
			c8.AllowDBNull = false;
			
			// The names are mapped one to one, so the source columns must keep the same names as
			// the destination table.
			sqlBulkCopy.ColumnMappings.Add("IdLineaTrigger", "IdLineaTrigger" );
			sqlBulkCopy.ColumnMappings.Add("IdTrigger", "IdTrigger" );
			sqlBulkCopy.ColumnMappings.Add("IdTabla", "IdTabla" );
			sqlBulkCopy.ColumnMappings.Add("Token", "Token" );
			sqlBulkCopy.ColumnMappings.Add("Evento", "Evento" );
			sqlBulkCopy.ColumnMappings.Add("IdScript", "IdScript" );
			sqlBulkCopy.ColumnMappings.Add("Asincrono", "Asincrono" );
			sqlBulkCopy.ColumnMappings.Add("AbortOnException", "AbortOnException" );
		
			foreach (LineaTrigger entity in entities)
			{
				// Only entities in the Added state are copied. Entities that are unchanged,
				// modified or deleted are skipped here.
				if (entity.EntityState != EntityState.Added) continue;
				
				DataRow row = table.NewRow();
				
				row["IdLineaTrigger"] = entity.IdLineaTrigger;
				row["IdTrigger"] = entity.IdTrigger;
				row["IdTabla"] = (entity.IdTabla == null) ? DBNull.Value : (object)entity.IdTabla;
				row["Token"] = entity.Token;
				row["Evento"] = entity.Evento;
				row["IdScript"] = (entity.IdScript == null) ? DBNull.Value : (object)entity.IdScript;
				row["Asincrono"] = entity.Asincrono;
				row["AbortOnException"] = entity.AbortOnException;
				table.Rows.Add(row);
			}
			
			// All rows are sent in one call. If it throws, no entity below is accepted and they
			// all stay Added.
			try
			{
				sqlBulkCopy.WriteToServer(table);
			}
			finally
			{
				sqlBulkCopy.Close();
			}
			
			foreach (LineaTrigger entity in entities)
			{
				// Only the entities that were copied are accepted. The same Added test keeps this
				// loop in step with the one that built the rows.
				if (entity.EntityState != EntityState.Added) continue;
		
				entity.OriginalIdLineaTrigger = entity.IdLineaTrigger;
				entity.AcceptChanges();
			}
	    }
	    #endregion
	    
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a LineaTrigger object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A LineaTrigger object.</param>		
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, LineaTrigger entity)
		{			
			#region Declare Parameters

			DbCommand commandWrapper = null;
			SqlDatabase database = new SqlDatabase(ConnectionString);
	
			#endregion
			
			#region Save
			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTrigger_Insert");
									
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key is sent by the caller, so IdLineaTrigger must be set before the insert.
			database.AddInParameter(commandWrapper, "@IdLineaTrigger", DbType.Int64, entity.IdLineaTrigger);
			database.AddInParameter(commandWrapper, "@IdTrigger", DbType.Int32, entity.IdTrigger);
			// A null IdTabla or IdScript is sent as a database null.
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, (entity.IdTabla.HasValue ? (object)entity.IdTabla : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Token", DbType.Int32, entity.Token);
			database.AddInParameter(commandWrapper, "@Evento", DbType.String, entity.Evento);
			database.AddInParameter(commandWrapper, "@IdScript", DbType.Int64, (entity.IdScript.HasValue ? (object)entity.IdScript : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Asincrono", DbType.Boolean, entity.Asincrono);
			database.AddInParameter(commandWrapper, "@AbortOnException", DbType.Boolean, entity.AbortOnException);
			// Custom Field Logic
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaTrigger));
			if (customList != null)
			{
				foreach (LineaTabla custom in customList)
				{
					// Each custom field becomes a parameter named after its Campo, typed from
					// IdCampoSource. The insert procedure must declare a matching parameter for
					// every registered field.
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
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
			
			// After the insert the current key becomes the original, so a later Update finds the
			// new row.
			entity.OriginalIdLineaTrigger = entity.IdLineaTrigger;
			// Changes are accepted only after the command has run. If it throws, the entity keeps
			// its pending state and can be saved again.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			#endregion
			
			// The return value is true when at least one row was affected.
			return System.Convert.ToBoolean(results);
		}
				
		#endregion 
		
		#region Update Methods
   
		/// <summary>
		/// Updates an existing LineaTrigger object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A LineaTrigger object.</param>		
		/// <remarks>The IEntity object must have primary keys 
		/// defined on it or this call to Update will fail. Ex. Update stored procedures must have a WHERE clause on the primary key.</remarks>
		/// <returns>Returns true if the update is successful.</returns>
		public override bool Update(TransactionManager transactionManager, LineaTrigger entity)
		{
			#region Declare Variables

			DbCommand commandWrapper = null;
			SqlDatabase database = new SqlDatabase(ConnectionString);

			#endregion

			#region Save

			commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaTrigger_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdLineaTrigger", DbType.Int64, entity.IdLineaTrigger);
			// Both keys are sent, so the procedure can find the row by its old key and write the
			// new one.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaTrigger", DbType.Int64, entity.OriginalIdLineaTrigger);
			database.AddInParameter(commandWrapper, "@IdTrigger", DbType.Int32, entity.IdTrigger);
			database.AddInParameter(commandWrapper, "@IdTabla", DbType.Int32, (entity.IdTabla.HasValue ? (object)entity.IdTabla : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Token", DbType.Int32, entity.Token);
			database.AddInParameter(commandWrapper, "@Evento", DbType.String, entity.Evento);
			database.AddInParameter(commandWrapper, "@IdScript", DbType.Int64, (entity.IdScript.HasValue ? (object)entity.IdScript : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Asincrono", DbType.Boolean, entity.Asincrono);
			database.AddInParameter(commandWrapper, "@AbortOnException", DbType.Boolean, entity.AbortOnException);
			// Custom Field Logic
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaTrigger));
			if (customList != null)
			{
				foreach (LineaTabla custom in customList)
				{
					// Custom fields follow the same naming rule as in Insert, so the update
					// procedure must accept them too.
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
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

			// The original key is brought up to date, so the next update finds the row under its
			// new key.
			entity.OriginalIdLineaTrigger = entity.IdLineaTrigger;			
			// Handlers run before AcceptChanges, so they still see the entity in its changed
			// state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			
			#endregion
			
			// Zero affected rows, for example when the original key no longer exists, returns
			// false.
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave

		/// <summary>
		/// Saves child <see cref="LineaTrigger"/> objects.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">LineaTrigger object.</param>
		/// <param name="deepSaveType">Includes all, shallow, or one-level: property values for type <see cref="LineaTrigger"/></param>
		/// <param name="childTypes"><see cref="LineaTrigger"/> Property Collections type Array To Include or Exclude from Save</param>
		/// <param name="innerList">a collection of child type for easer accesss</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>Child Types includes All -&gt; "Type[]{}" -or- includes properties specified in the TYPE[] array</remarks>
		public override bool DeepSave(TransactionManager transactionManager, LineaTrigger entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{

			if (entity == null)
				return false;

			// Parents are saved before this row, so keys they receive on save can be copied into
			// the foreign keys below before this row is written.
			if (CanDeepSave(entity, "Script|IdScriptSource", deepSaveType, innerList) && entity.IdScriptSource != null)
			{
				DataRepository.ScriptProvider.Save(transactionManager, entity.IdScriptSource);
				// The saved script's key becomes this row's foreign key.
				entity.IdScript = entity.IdScriptSource.IdScript;
			}
			
			
			if (CanDeepSave(entity, "Trigger|IdTriggerSource", deepSaveType, innerList) && entity.IdTriggerSource != null)
			{
				DataRepository.TriggerProvider.Save(transactionManager, entity.IdTriggerSource);
				// The saved trigger's key becomes this row's foreign key.
				entity.IdTrigger = entity.IdTriggerSource.IdTrigger;
			}
			

			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
	
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<System.Delegate, object>> collectionDictionary = new Dictionary<string, KeyValuePair<System.Delegate, object>>();

			// Call the delegates
			foreach (KeyValuePair<System.Delegate, object> pair in collectionDictionary.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);

			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
	
			collectionDictionary = null;

			return true;
		}
		
		#endregion DeepSave
	}
}
