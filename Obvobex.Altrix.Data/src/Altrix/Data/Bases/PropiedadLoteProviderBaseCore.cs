using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PropiedadLoteProviderBase"/> implementation.
	/// </summary>
	public partial class PropiedadLoteProviderBaseCore : EntityProviderBase<PropiedadLote, PropiedadLoteKey>
	{	
		#region Constructors	
						
		 /// <summary>
		///  Initializes a new instance of the <see cref="PropiedadLoteProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public PropiedadLoteProviderBaseCore(string connectionString)
		{
			// The connection string is stored as it is and used only when a command runs, so an
			// invalid value shows up on the first call, not here.
			_connectionString = connectionString;
		}		
		
		#endregion
		
		#region Properties
		
		string _connectionString;
		
		/// <summary>
		/// Gets or sets the database connection string that is used to connect to the data source.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Standard Methods
		
		/// <summary>
		///  Returns all rows from the PropiedadLote table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PropiedadLote objects.</returns>
		public override TList<PropiedadLote> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"PropiedadLote_Get_List");
			IDataReader reader = null;
			TList<PropiedadLote> tmp = new TList<PropiedadLote>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if(transactionManager != null)
				{
					// With a transaction manager the command runs on that manager's connection and
					// transaction. Otherwise it runs on a connection from the connection string.
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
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
				// The reader is closed even when Fill throws, which releases the connection when
				// no transaction manager owns it.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the PropiedadLote table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, PropiedadLoteKey key)
		{
			// A key-based delete goes to the integer overload, which ignores everything in the key
			// except IdPropiedadLote.
			return Delete(transactionManager, key.IdPropiedadLote);
		}
		
		/// <summary>
		/// Deletes a row from the PropiedadLote table.
		/// </summary>
		/// <param name="_idPropiedadLote">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(int _idPropiedadLote)
		{
			return Delete(null, _idPropiedadLote);
		}
		
		/// <summary>
		/// Deletes a row from the PropiedadLote table.
		/// </summary>
		/// <param name="_idPropiedadLote">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, int _idPropiedadLote)
		{	
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"PropiedadLote_Delete");
		
			database.AddInParameter(commandWrapper, "@IdPropiedadLote", DbType.Int32, _idPropiedadLote);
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
			// A delete that affects no row returns false, for example when the key no longer
			// exists.
			if (results == 0) return false;
			
			commandWrapper = null;
			return Convert.ToBoolean( results );
		}
		
		#endregion	
		
		#region Find Methods
		
		#region GetByIdSysAxType
		
		/// <summary>
		///  Returns a collection of PropiedadLote objects using the  "PropiedadLote_GetByIdSysAxType" stored procedure. 
		/// </summary>
		/// <param name="_idSysAxType">Foreign Key FK_PropiedadLote_AxType.</param>
		/// <returns>Returns a typed collection of PropiedadLote objects.</returns>
		public TList<PropiedadLote> GetByIdSysAxType(int _idSysAxType)
		{
			return GetByIdSysAxType(null, _idSysAxType);
		}
		
		/// <summary>
		///  Returns a collection of PropiedadLote objects using the  "PropiedadLote_GetByIdSysAxType" stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAxType">Foreign Key FK_PropiedadLote_AxType.</param>
		/// <returns>Returns a typed collection of PropiedadLote objects.</returns>
		public TList<PropiedadLote> GetByIdSysAxType(TransactionManager transactionManager, int _idSysAxType)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"PropiedadLote_GetByIdSysAxType");		
			TList<PropiedadLote> tmp = new TList<PropiedadLote>();
			
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, _idSysAxType);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);

				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region GetByIdPropiedadLote
		
		/// <summary>
		///  Returns a collection of PropiedadLote objects using the  "PropiedadLote_GetByIdPropiedadLote" stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to get.</param>
		/// <returns>Returns an instance of PropiedadLote class.</returns>
		public override PropiedadLote Get(TransactionManager transactionManager, PropiedadLoteKey key)
		{
			return GetByIdPropiedadLote(transactionManager, key.IdPropiedadLote);
		}
		
		/// <summary>
		///  Returns a collection of PropiedadLote objects using the  "PropiedadLote_GetByIdPropiedadLote" stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPropiedadLote">Primary Key.</param>
		/// <returns>Returns an instance of PropiedadLote class.</returns>
		public PropiedadLote GetByIdPropiedadLote(TransactionManager transactionManager, int _idPropiedadLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"PropiedadLote_GetByIdPropiedadLote");		
			TList<PropiedadLote> tmp = new TList<PropiedadLote>();
			
			database.AddInParameter(commandWrapper, "@IdPropiedadLote", DbType.Int32, _idPropiedadLote);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPropiedadLote", tmp));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader( transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);

				}
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPropiedadLote", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// A key lookup can return three ways: one row gives the entity, no row gives null, and
			// more than one row throws DataException. Callers must handle the null.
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
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;PropiedadLote&gt; With the Rows of a Reader.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/> to read the row from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <remarks>The reader must have at least the following Columns in it's schema:
		/// <para> 		/// "IdPropiedadLote": int
		/// </para>
		/// <para> 		/// "Propiedad": string
		/// </para>
		/// <para> 		/// "DescripcionPropiedad": string
		/// </para>
		/// <para> 		/// "IdSysAxType": int
		/// </para>
		/// <para> 		/// "ValorMaximo": string
		/// </para>
		/// <para> 		/// "ValorMinimo": string
		/// </para>
		/// </remarks>
		/// <returns>Returns the filled collection.</returns>
		public static TList<PropiedadLote> Fill(IDataReader reader, TList<PropiedadLote> rows)
		{
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(PropiedadLote));
			
			// List change notifications are turned off while rows are added, so bound listeners
			// get no event per row. They are turned back on at the end, but only if no row throws
			// first.
			rows.RaiseListChangedEvents = false; 
	
			while (reader.Read())
			{
				PropiedadLote c = new PropiedadLote();
				// Entity events stay suppressed while the properties are assigned, so loading a
				// row does not look like an edit to listeners.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure must return IdPropiedadLote,
				// Propiedad, DescripcionPropiedad, IdSysAxType, ValorMaximo and ValorMinimo in
				// exactly this order. Positions 0, 1 and 3 are cast without a DBNull check, so a
				// NULL in any of them throws InvalidCastException.
				c.IdPropiedadLote = (System.Int32)reader[0];
				// The loaded key is kept as the original key. Update passes it as
				// @OriginalIdPropiedadLote, so the row can still be found after IdPropiedadLote is
				// changed in memory.
				c.OriginalIdPropiedadLote = c.IdPropiedadLote;
				c.Propiedad = (System.String)reader[1];
				c.DescripcionPropiedad = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdSysAxType = (System.Int32)reader[3];
				c.ValorMaximo = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.ValorMinimo = (reader.IsDBNull(5))?null:(System.String)reader[5];
				if (customs != null)
				{
					foreach (LineaTabla custom in customs)
					{
						// Custom fields are looked up by name instead of position, so they may
						// come anywhere after the six fixed columns. If a configured field is
						// missing from the result set, GetOrdinal throws and the whole fill stops.
						c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
					}
				}
				// Each entity is marked unchanged here, so a freshly loaded row is not later taken
				// for a new or modified record by Save or BulkInsert.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="PropiedadLote"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An open <see cref="IDataReader"/> to read the row from.</param>
		/// <param name="entity">The entity object to refresh.</param>
		/// <remarks>The reader must have at least the following Columns in it's schema:
		/// <para> 		/// "IdPropiedadLote": int
		/// </para>
		/// <para> 		/// "Propiedad": string
		/// </para>
		/// <para> 		/// "DescripcionPropiedad": string
		/// </para>
		/// <para> 		/// "IdSysAxType": int
		/// </para>
		/// <para> 		/// "ValorMaximo": string
		/// </para>
		/// <para> 		/// "ValorMinimo": string
		/// </para>
		/// </remarks>
		public static void RefreshEntity(IDataReader reader, PropiedadLote entity)
		{
			// If the reader has no row, the entity is left exactly as it was and is not marked
			// unchanged.
			if (!reader.Read()) return;
			
			entity.IdPropiedadLote = (System.Int32)reader[0];
			// The original key is read by column name here, while the other values are read by
			// position. Both must refer to the same column.
			entity.OriginalIdPropiedadLote = (System.Int32)reader["IdPropiedadLote"];
			entity.Propiedad = (System.String)reader[1];
			entity.DescripcionPropiedad = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdSysAxType = (System.Int32)reader[3];
			entity.ValorMaximo = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.ValorMinimo = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="PropiedadLote"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use.</param>
		/// <param name="entity">The entity object to refresh.</param>
		/// <remarks>
		/// 	<para>A delegate will be called recursively from DeepSet method.</para>
		/// </remarks> 
		public static void RefreshEntity(DataSet dataSet, PropiedadLote entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws
			// instead of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdPropiedadLote = (System.Int32)dataRow["IdPropiedadLote"];
			entity.OriginalIdPropiedadLote = (System.Int32)dataRow["IdPropiedadLote"];
			entity.Propiedad = (System.String)dataRow["Propiedad"];
			entity.DescripcionPropiedad = Convert.IsDBNull(dataRow["DescripcionPropiedad"]) ? null : (System.String)dataRow["DescripcionPropiedad"];
			entity.IdSysAxType = (System.Int32)dataRow["IdSysAxType"];
			entity.ValorMaximo = Convert.IsDBNull(dataRow["ValorMaximo"]) ? null : (System.String)dataRow["ValorMaximo"];
			entity.ValorMinimo = Convert.IsDBNull(dataRow["ValorMinimo"]) ? null : (System.String)dataRow["ValorMinimo"];
			entity.AcceptChanges();
		}
		
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on DeepLoadType.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections in this <see cref="IEntity"/> that are Non Zero types. 
		/// other properties are not filled. To navigate through all the child properties (beyond just the collections),
		/// set deep=true.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="IPropiedadLote"/> instance</param>
		/// <param name="deep">Boolean. False will retrieve only the columns in this table.</param>
		/// <param name="deepLoadType">Type of deep load. The complete object graph can be loaded, or it can be partially loaded.</param>
		/// <param name="childTypes">System.Types that can be excluded</param>
		/// <param name="innerList">A type safe hashtable containing all entities in the graph. This is used to prevent duplicate entities and stack overflows.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadLote entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null) {	return; }
	
			#region AxType
			
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "AxType|IdSysAxTypeSource", deepLoadType, innerList))
			{
				// The parent AxType is fetched only when it is not already attached, so an
				// existing reference is never replaced or reloaded.
				if (entity.IdSysAxTypeSource == null)
				{
					entity.IdSysAxTypeSource = DataRepository.AxTypeProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);
					if (deep && entity.IdSysAxTypeSource != null)
					{
						// Children are skipped while the parent AxType is deep loaded, so loading
						// it does not go back down into its own child collections. The flag is
						// reset after the call; if the call throws, it is not reset.
						innerList.SkipChildren = true;
						DataRepository.AxTypeProvider.DeepLoad(transactionManager, entity.IdSysAxTypeSource, deep, deepLoadType, childTypes, innerList);
						innerList.SkipChildren = false;
					}
				}
			}
			#endregion 
			
			// Call the delegate chain that will lazy load child collections on the entity.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region ParametroLoteCollection
			
			// RelationshipType.OneToMany
			if (CanDeepLoad(entity, "List<ParametroLote>|ParametroLoteCollection", deepLoadType, innerList))
			{
				entity.ParametroLoteCollection = DataRepository.ParametroLoteProvider.GetByIdPropiedadLote(transactionManager, entity.IdPropiedadLote);

				// Child deep loads are queued here and run only after this entity's own
				// collections are assigned. An empty collection is never queued.
				if (deep && entity.ParametroLoteCollection.Count > 0)
				{
					deepHandles.Add("ParametroLoteCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroLote >) DataRepository.ParametroLoteProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroLoteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}	
			#endregion 

			// The queued delegates are called through DynamicInvoke. The object array must match
			// the DeepLoadHandle signature in both order and types, or the call fails at run time.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			} // end foreach
			deepHandles = null;
		}
		
		
		#endregion 
		
		#region Custom Provider Methods
		
		/// <summary>
		/// 	Finds rows in the DataSource that meets parameter criteria.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Parameters used to build filter criteria. Use the <see cref="PropiedadLoteFilterBuilder"/> class for this.</param>
		/// <param name="orderBy">Contains the column names to sort. e.g. "columnName ASC|DESC, columnName2 ASC|DESC".	</param>
		/// <returns>Returns a typed collection of PropiedadLote objects.</returns>
		/// <remarks>Operators must be capitalized (OR, AND) exactly as shown. The string is not case-sensitive otherwise.
		/// String values must be surrounded by single quotation marks: (Title = 'My Title') 
		/// Values containing single quotation marks must be escaped with two single quotation marks: (LastName = 'O''Brien')
		/// </remarks>
		public override TList<PropiedadLote> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			// Create a new list of parameters
			SqlFilterParameterCollection filterParams = null;
		
			// A null parameter collection is replaced with an empty one, so Find with no criteria
			// returns every row, ordered as orderBy says.
			if ( parameters == null )
			{
				filterParams = new SqlFilterParameterCollection();
			}
			else
			{
				filterParams = parameters.GetParameters();
			} // else
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"PropiedadLote_Find_Dynamic", typeof(PropiedadLoteColumn), filterParams, orderBy);
			TList<PropiedadLote> tmp = new TList<PropiedadLote>();
			
			// add the parameters		
			foreach(SqlFilterParameter filterParam in filterParams)
			{
				// Filter values are bound as command parameters, not placed into the SQL text.
				// Their names must match the placeholders that GetCommandWrapper built from the
				// same collection.
				database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
			
			// The requesting event is raised after the parameters are added, so handlers see the
			// complete command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return tmp;
		}
		#endregion
	
		#region BulkInsert Methods
		
		/// <summary>
		/// Bulk inserts a list of PropiedadLote objects.
		/// This method is a high performance work around to using the SqlDataAdapter.
		/// It requires less memory and is faster than the SqlDataAdapter, because it does 
		/// not send INSERT INTO statements sequentially to the database.  For more information,
		///  See: http://msdn.microsoft.com/library/default.asp?url=/library/en-us/cpref/html/frlrfsystemdataobjectsdbcommandclassexecutereadertopic.asp.
		/// The fastest way to load a large amount of data, but has several limitations.
		/// http://www.connectionstrings.com/?carrier=sqlserver2005
		/// <code>
		/// --Add Performance Counters counters - start performance log wizard - click user, right click options, new log setting. (perfmon)
		/// --SQL Server:Databases SQL Server:Access Methods Bulk Copy: rows/sec
		/// --SQL Server:Transactions Free Space in tempdb (KB)
		/// --SQL Server:Databases Percent Log Used
		/// --SQL Server:Holdtime Sort Warnings
		/// --SQL Server:Databases Transactions/sec
		/// --SQL Server:Databases Write Transactions/sec
		/// or use exec sp_dboption 'tempdb', 'select into/bulkcopy', 1
		/// 
		/// To improve performance:
		/// 
		/// Drop any indexes on the target table and then recreate the indexes once the BCP operation is complete.
		/// This is because SQL Server must maintain the indexes as the BCP operation is progressing, and by doing so SQL Server slows down the process.
		/// 
		/// Use the BATCHSIZE argument to specify the number of rows to process sequentially before committing.
		/// The default is to load all the rows in one batch.
		/// 
		/// Use the ROWS_PER_BATCH argument to tell SQL Server an approximate number of rows that will be loaded into the table. This allows min-logging.
		/// If ROWS_PER_BATCH is not specified, each row inserted into the table generates a log record.
		/// If ROWS_PER_BATCH has been specified, then SQL Server detects when a new page is allocated and then logs this as a single transaction, rather than logging every row inserted on the page.
		/// In some cases, min-logging can greatly decrease the size of the transaction log and improve performance. 
		/// </code>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="PropiedadLote"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<PropiedadLote> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// When a transaction is open, the bulk copy uses that transaction's own connection, so
			// the rows commit or roll back together with it. A manager that is present but not
			// open falls back to a separate connection.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				// pass through if a transaction is open.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tran = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, which a bulk load does not do by default.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds: 360 gives six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "PropiedadLote";
			DataTable dataTable = new DataTable();
			DataColumn Column;
			DataRow Row;
			
			// AllowDBNull mirrors the nullability of the table. Propiedad, IdPropiedadLote and
			// IdSysAxType must be set, or adding the row to the DataTable throws before anything
			// is sent.
			Column = dataTable.Columns.Add( "IdPropiedadLote", typeof(System.Int32));
			Column.AllowDBNull = false;
			Column = dataTable.Columns.Add( "Propiedad", typeof(System.String));
			Column.AllowDBNull = false;
			Column = dataTable.Columns.Add( "DescripcionPropiedad", typeof(System.String));
			Column.AllowDBNull = true;
			Column = dataTable.Columns.Add( "IdSysAxType", typeof(System.Int32));
			Column.AllowDBNull = false;
			Column = dataTable.Columns.Add( "ValorMaximo", typeof(System.String));
			Column.AllowDBNull = true;
			Column = dataTable.Columns.Add( "ValorMinimo", typeof(System.String));
			Column.AllowDBNull = true;
		
			
			// Create Column Map
			bulkCopy.ColumnMappings.Add("IdPropiedadLote", "IdPropiedadLote" );
			bulkCopy.ColumnMappings.Add("Propiedad", "Propiedad" );
			bulkCopy.ColumnMappings.Add("DescripcionPropiedad", "DescripcionPropiedad" );
			bulkCopy.ColumnMappings.Add("IdSysAxType", "IdSysAxType" );
			bulkCopy.ColumnMappings.Add("ValorMaximo", "ValorMaximo" );
			bulkCopy.ColumnMappings.Add("ValorMinimo", "ValorMinimo" );

			
	
			foreach (PropiedadLote entity in entities)
			{
				// Only entities in the Added state are copied. Entities that are unchanged,
				// modified or deleted are ignored, both here and when they are accepted below.
				if (entity.EntityState == EntityState.Added)
				{
					Row = dataTable.NewRow();
				
					// IdPropiedadLote is copied from the entity, so each new entity must already
					// carry its key value.
					Row["IdPropiedadLote"] = entity.IdPropiedadLote;
					Row["Propiedad"] = entity.Propiedad;
					Row["DescripcionPropiedad"] = (entity.DescripcionPropiedad == null) ? (DBNull.Value) : (object) (entity.DescripcionPropiedad);
					Row["IdSysAxType"] = entity.IdSysAxType;
					Row["ValorMaximo"] = (entity.ValorMaximo == null) ? (DBNull.Value) : (object) (entity.ValorMaximo);
					Row["ValorMinimo"] = (entity.ValorMinimo == null) ? (DBNull.Value) : (object) (entity.ValorMinimo);
					dataTable.Rows.Add( Row );
				}
			}
			
			// All rows are sent in one call. If it fails, no entity reaches the AcceptChanges
			// below, and every entity stays Added.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			foreach (PropiedadLote entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{		
					// After bulk insert all the primary keys are lost, doing an AcceptChanges
					// ensures that inserting an entity after a bulk insert will work. Otherwise
					// the insert won't work because the entity still is marked as EntityState.Added.
					entity.OriginalIdPropiedadLote = entity.IdPropiedadLote;
					entity.AcceptChanges();
				}
			}
		}
		#endregion		
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="PropiedadLote"/> object into the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="PropiedadLote"/> object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, PropiedadLote entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropiedadLote_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
			
			database.AddInParameter(commandWrapper, "@IdPropiedadLote", DbType.Int32, entity.IdPropiedadLote);
			database.AddInParameter(commandWrapper, "@Propiedad", DbType.String, entity.Propiedad);
			database.AddInParameter(commandWrapper, "@DescripcionPropiedad", DbType.String, entity.DescripcionPropiedad);
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(commandWrapper, "@ValorMaximo", DbType.String, entity.ValorMaximo);
			database.AddInParameter(commandWrapper, "@ValorMinimo", DbType.String, entity.ValorMinimo);
			
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(PropiedadLote));
			if (customs != null)
			{
				foreach (LineaTabla custom in customs)
				{
					// Each custom field becomes a parameter named "@" followed by its field name.
					// The insert procedure must declare one parameter per configured field, or the
					// call fails.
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
			
			// After the insert, the current key becomes the original key, so a later Update on the
			// same instance targets this row.
			entity.OriginalIdPropiedadLote = entity.IdPropiedadLote;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", (IEntity)entity));
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="PropiedadLote"/> object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, PropiedadLote entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PropiedadLote_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));
			
			database.AddInParameter(commandWrapper, "@IdPropiedadLote", DbType.Int32, entity.IdPropiedadLote);
			// The original key tells the procedure which row to update, while @IdPropiedadLote
			// carries the key value to store. The two differ only when the key was changed in
			// memory.
			database.AddInParameter(commandWrapper, "@OriginalIdPropiedadLote", DbType.Int32, entity.OriginalIdPropiedadLote);
			database.AddInParameter(commandWrapper, "@Propiedad", DbType.String, entity.Propiedad);
			database.AddInParameter(commandWrapper, "@DescripcionPropiedad", DbType.String, entity.DescripcionPropiedad);
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);
			database.AddInParameter(commandWrapper, "@ValorMaximo", DbType.String, entity.ValorMaximo);
			database.AddInParameter(commandWrapper, "@ValorMinimo", DbType.String, entity.ValorMinimo);
			
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(PropiedadLote));
			if (customs != null)
			{
				foreach (LineaTabla custom in customs)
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
			
			// After the update, the stored key becomes the new original, so a second update of the
			// same instance finds the row.
			entity.OriginalIdPropiedadLote = entity.IdPropiedadLote;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", (IEntity)entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// <para>Deep Save the entire object graph of the <see cref="PropiedadLote"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on DeepSaveType.</para>
		/// 
		/// <para>
		/// Use this method to Save the child <see cref="IPropiedadLote"/> Property collections that are 
		/// Non Zero types, to insert or update the entire object graph through a single server call to the database. 
		/// If the object does not exist in the database, it is inserted, other it is updated. If any underling child objects 
		/// has to be inserted or updated, it will be done as well. 
		/// </para>
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="IPropiedadLote"/> instance.</param>
		/// <param name="deepSaveType">Type of deep save. The complete object graph can be saved, or it can be partially saved.</param>
		/// <param name="childTypes">System.Types that are desired to be Deep Saved.</param>
		/// <param name="innerList">A type safe hashtable containing all entities in the graph. This is used to prevent duplicate entities and stack overflows.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		/// To save the hierarchal tree structure of the entire object graph, 
		/// each business object (entity) must have a child Property collection.
		/// <para>It also assumes that each object (entity) has a 
		/// single primary key field. That is, <b>CompositeId</b> is not supported. A proper
		/// Save() operation for this object type requires that the Child Property collections call
		/// a DeepSave() method.</para>
		/// 
		/// <para>Pass in the Type[] of the entity you just saved and this method will save it's siblings. </para>
		/// 
		/// <code>
		///		bool retVal;
		///		retVal = DataRepository.ACollectionPropertyName.DeepSave(entity, DeepSaveType.IncludeChildren, typeof(TEntityProperty), 
		///			// this example is a OneToMany. 2nd param is a PropertyCollection. 
		///			typeof(TList&lt;<i>OneToManyPropertyTypeCollection.GetType()</i>&gt;),
		///			// this example is a ManyToMany. 
		///			typeof(TList&lt;<i>ManyToManyPropertyTypeCollection.GetType()</i>&gt;));
		/// </code>
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PropiedadLote entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			if (entity == null)
			{
				return false;
			}

			//  Recursion Detection?
			if (innerList.Contains(entity))
			{
				return true;
			}
		
			#region AxType
			
			// RelationshipType.ManyToOne
			if (CanDeepSave(entity, "AxType|IdSysAxTypeSource", deepSaveType, innerList))
			{
				// The parent AxType is saved before this entity so that its key exists. That key
				// is then copied into IdSysAxType before this row is written.
				if (entity.IdSysAxTypeSource != null)
				{
					DataRepository.AxTypeProvider.Save(transactionManager, entity.IdSysAxTypeSource);	
					entity.IdSysAxType = entity.IdSysAxTypeSource.IdSysAxType;
				}				
			}
			#endregion
			
			// A live entity is saved before its child collection. This way the key it gets is the
			// one copied into the children next.
			if(!entity.IsDeleted)
			{
				// validate the entity with a custom callback, if validation fails, no save will happend.
				if (!ValidateDeepSave(entity)) throw new DataException();
	
				// save the entity object
				Save(transactionManager, entity);
			}
			
			#region ParametroLoteCollection
			if (CanDeepSave(entity.ParametroLoteCollection, "List<ParametroLote>|ParametroLoteCollection", deepSaveType, innerList))
			{
				// Update Foreign Keys
				foreach (ParametroLote item in entity.ParametroLoteCollection)
				{
					// Each child takes its foreign key from its own attached PropiedadLote if it
					// has one. Otherwise it takes this entity's key, so a child can point to a
					// different parent than the collection it sits in.
					if (item.IdPropiedadLoteSource != null)
						item.IdPropiedadLote = item.IdPropiedadLoteSource.IdPropiedadLote;
					else
						item.IdPropiedadLote = entity.IdPropiedadLote;
				}
		
				// Deleted items are counted too. A collection that is now empty but had removals
				// is still sent down, so those deletions reach the database.
				if (entity.ParametroLoteCollection.Count > 0 || entity.ParametroLoteCollection.DeletedItems.Count > 0)
				{	
					// recursive call
					Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
					deepHandles.Add("ParametroLoteCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroLote >) DataRepository.ParametroLoteProvider.DeepSave,
						new object[] { transactionManager, entity.ParametroLoteCollection, deepSaveType, childTypes, innerList }
						));
						
					foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
					{
						pair.Key.DynamicInvoke(pair.Value as object[]);
					} // end foreach
					deepHandles = null; 
				}
			}
			#endregion 
					
			
			// A deleted entity is saved only after its children are processed, so child rows are
			// handled before the parent row they depend on.
			if (entity.IsDeleted)
			{
				// save the entity object
				Save(transactionManager, entity);
			}
			return DataRepository.PropiedadLoteProvider.Save(transactionManager, entity) != null;
		}
		#endregion
	} // end class
} // end namespace
