using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{	
	/// <summary>
	///	The base class for the provider that work with the ParametroArticuloSCRAP entity objects.
	/// </summary>
	public class ParametroArticuloSCRAPProviderBaseCore : EntityProviderBase<ParametroArticuloSCRAP, ParametroArticuloSCRAPKey>
	{
		#region Declarations	
		string _connectionString;
		#endregion
		
		#region Constructors
		///<summary>
		///  Initializes a ParametroArticuloSCRAPProviderBaseCore instance.
		///</summary>		
		public ParametroArticuloSCRAPProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion

		#region String Property
		/// <summary>
		///	Property for the connection string.
		/// </summary>		
		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		#endregion

		#region Get (Select) Methods

		/// <summary>
		/// 	Returns all rows from the ParametroArticuloSCRAP table.
		/// </summary>
		/// <returns>Returns a typed collection of ParametroArticuloSCRAP objects.</returns>
		public override TList<ParametroArticuloSCRAP> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticuloSCRAP_Get_List");
			IDataReader reader = null;
			TList<ParametroArticuloSCRAP> rows = new TList<ParametroArticuloSCRAP>();
			
			try
			{
				// The requesting event fires before the command runs, so handlers can inspect or
				// change the command and its parameters.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// Execute command against the database
				if ( transactionManager != null )
				{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				reader = Utility.ExecuteReader(database, commandWrapper); }
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
			}			
			finally
			{
				// The reader is closed even when Fill or an event handler throws, so the
				// connection it holds is released.
				if ( reader != null ) { reader.Close(); }
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion "Get Methods"
			
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the ParametroArticuloSCRAP table.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, ParametroArticuloSCRAPKey key)
		{
			// The key object is unwrapped to its single long ID, so deleting by key and deleting
			// by ID follow the same path.
			return Delete(transactionManager, key.IdParametroArticuloSCRAP);
		}

		/// <summary>
		///	Deletes a row from the ParametroArticuloSCRAP table.
		/// </summary>
		/// <param name="_idParametroArticuloSCRAP">Identificador: Id. Parámetro ArticuloSCRAP. Este campo almacena el ID del Parámetro Artículo SCRAP</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idParametroArticuloSCRAP)
		{
			return Delete(null, _idParametroArticuloSCRAP);
		}

		/// <summary>
		///	Deletes a row from the ParametroArticuloSCRAP table.
		/// </summary>
		/// <param name="_idParametroArticuloSCRAP">Identificador: Id. Parámetro ArticuloSCRAP. Este campo almacena el ID del Parámetro Artículo SCRAP</param>
		/// <remarks>Deletes based on a primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idParametroArticuloSCRAP)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticuloSCRAP_Delete");
			database.AddInParameter(commandWrapper, "@IdParametroArticuloSCRAP", DbType.Int64, _idParametroArticuloSCRAP);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper); 			
			}
			
			// Raise the RowDeleted event.
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows is reported as false rather than an exception, so a delete of a
			// missing key looks the same as a failed delete.
			if ( results == 0 )
			{
				return false;
			}
			
			// If we get here this is not an embedded procedure an the number of rows deleted is equal 
			// or greater than 1 and there's no error.
			commandWrapper = null;
			// Any positive row count converts to true.
			return System.Convert.ToBoolean(results);
		}
			
		#endregion
	
		#region Custom Methods
			
													
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroArticuloSCRAP_Articulos key.
		///		FK_ParametroArticuloSCRAP_Articulos Description: 
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of ParametroArticuloSCRAP objects.</returns>			
		public TList<ParametroArticuloSCRAP> GetByIdArticulo(string _idArticulo)
		{
			return GetByIdArticulo(null, _idArticulo);
		}	
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroArticuloSCRAP_Articulos key.
		///		fKParametroArticuloSCRAPArticulos Description: 
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of ParametroArticuloSCRAP objects.</returns>
		public TList<ParametroArticuloSCRAP> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticuloSCRAP_GetByIdArticulo");
			TList<ParametroArticuloSCRAP> rows = new TList<ParametroArticuloSCRAP>();
			
			// The article key is a string, unlike the numeric scrap parameter key, and it is
			// passed as DbType.String.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			
			IDataReader reader = null;
			try
			{
				if ( transactionManager != null )
				{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				reader = Utility.ExecuteReader(database, commandWrapper); }
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
			finally
			{
				if ( reader != null ) { reader.Close(); }
				commandWrapper = null;
			}
			
			return rows;
		}
				
														
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroArticuloSCRAP_ParametroSCRAP key.
		///		FK_ParametroArticuloSCRAP_ParametroSCRAP Description: 
		/// </summary>
		/// <param name="_idParametroSCRAP"></param>
		/// <returns>Returns a typed collection of ParametroArticuloSCRAP objects.</returns>			
		public TList<ParametroArticuloSCRAP> GetByIdParametroSCRAP(long _idParametroSCRAP)
		{
			return GetByIdParametroSCRAP(null, _idParametroSCRAP);
		}	
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_ParametroArticuloSCRAP_ParametroSCRAP key.
		///		fKParametroArticuloSCRAPParametroSCRAP Description: 
		/// </summary>
		/// <param name="_idParametroSCRAP"></param>
		/// <returns>Returns a typed collection of ParametroArticuloSCRAP objects.</returns>
		public TList<ParametroArticuloSCRAP> GetByIdParametroSCRAP(TransactionManager transactionManager, long _idParametroSCRAP)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticuloSCRAP_GetByIdParametroSCRAP");
			TList<ParametroArticuloSCRAP> rows = new TList<ParametroArticuloSCRAP>();
			
			database.AddInParameter(commandWrapper, "@IdParametroSCRAP", DbType.Int64, _idParametroSCRAP);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroSCRAP", rows));
			
			IDataReader reader = null;
			try
			{
				if ( transactionManager != null )
				{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				reader = Utility.ExecuteReader(database, commandWrapper); }
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroSCRAP", rows));
			}
			finally
			{
				if ( reader != null ) { reader.Close(); }
				commandWrapper = null;
			}
			
			return rows;
		}
				
				
		#endregion
		
		#region GetByIdParametroArticuloSCRAP

		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ParametroArticuloSCRAP index.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>Based on the primary key(s).</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override ParametroArticuloSCRAP Get(TransactionManager transactionManager, ParametroArticuloSCRAPKey key)
		{
			return GetByIdParametroArticuloSCRAP(transactionManager, key.IdParametroArticuloSCRAP);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_ParametroArticuloSCRAP index.
		/// </summary>
		/// <param name="_idParametroArticuloSCRAP">Identificador: Id. Parámetro ArticuloSCRAP. Este campo almacena el ID del Parámetro Artículo SCRAP</param>
		/// <remarks>Based on the primary key(s).</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public ParametroArticuloSCRAP GetByIdParametroArticuloSCRAP(TransactionManager transactionManager, long _idParametroArticuloSCRAP)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticuloSCRAP_GetByIdParametroArticuloSCRAP");
			TList<ParametroArticuloSCRAP> rows = new TList<ParametroArticuloSCRAP>();
			
			database.AddInParameter(commandWrapper, "@IdParametroArticuloSCRAP", DbType.Int64, _idParametroArticuloSCRAP);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroArticuloSCRAP", rows));
			
			IDataReader reader = null;
			try
			{
				if ( transactionManager != null )
				{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				reader = Utility.ExecuteReader(database, commandWrapper); }
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroArticuloSCRAP", rows));
			}
			finally
			{
				if ( reader != null ) { reader.Close(); }
				commandWrapper = null;
			}
			
			// A primary-key lookup should yield at most one row; zero rows gives null, and two or
			// more throw a DataException instead of silently picking one.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion GetByIdParametroArticuloSCRAP
		
		#region Fill Methods
		
		/// <summary>
		/// 	Fill a TList&lt;ParametroArticuloSCRAP&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">Specifies an active DataReader object.</param>
		/// <returns>Returns a typed collection of ParametroArticuloSCRAP objects.</returns>
		public static TList<ParametroArticuloSCRAP> Fill(IDataReader reader, TList<ParametroArticuloSCRAP> rows)
		{
			
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroArticuloSCRAP));
			
			// turn off the data binding events to speed up processing
			rows.RaiseListChangedEvents = false;	
	
			while (reader.Read())
			{						
				ParametroArticuloSCRAP entity = new ParametroArticuloSCRAP();
				// Entity events stay suppressed while the columns are assigned, so populating a
				// freshly read row does not raise change notifications; they are re-enabled only
				// after AcceptChanges.
				entity.SuppressEntityEvents = true;
				
				// Columns are read by ordinal, so the stored procedure must return
				// IdParametroArticuloSCRAP, IdParametroSCRAP, IdArticulo and ValorParametro in
				// exactly this order. A DBNull in any of them makes the cast throw an
				// InvalidCastException.
				entity.IdParametroArticuloSCRAP = (System.Int64)reader[0];
				// The original key is copied from the value just read, so a later Update can
				// locate the row by its stored key even if IdParametroArticuloSCRAP is changed in
				// memory.
				entity.OriginalIdParametroArticuloSCRAP = entity.IdParametroArticuloSCRAP;
				entity.IdParametroSCRAP = (System.Int64)reader[1];
				entity.IdArticulo = (System.String)reader[2];
				entity.ValorParametro = (System.String)reader[3];
				// fill custom properties
				if (customFields != null)
				{
					foreach (LineaTabla customProperty in customFields)
					{
						// Each custom field is looked up by its column name, so every name in
						// Campo must be present in the result set or GetOrdinal throws an
						// IndexOutOfRangeException.
						entity.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
					}
				}
				
				// AcceptChanges marks the loaded entity as unchanged, so it is not treated as
				// Added or Modified on a later save.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
			
				rows.Add(entity);
		
			} // while
			
			// turn on data binding events
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="ParametroArticuloSCRAP"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The <see cref="ParametroArticuloSCRAP"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, ParametroArticuloSCRAP entity)
		{
			// An empty reader leaves the entity untouched and reports nothing, so callers cannot
			// tell from this method whether a row was found.
			if (!reader.Read())
			{
				 return;
			}
			
			entity.IdParametroArticuloSCRAP = (System.Int64)reader[0];
			// The original key is read by name here while the other columns are read by ordinal;
			// both depend on the result set carrying that column at index 0.
			entity.OriginalIdParametroArticuloSCRAP = (System.Int64)reader["IdParametroArticuloSCRAP"];
			entity.IdParametroSCRAP = (System.Int64)reader[1];
			entity.IdArticulo = (System.String)reader[2];
			entity.ValorParametro = (System.String)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="ParametroArticuloSCRAP"/> object from the given <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="ParametroArticuloSCRAP"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, ParametroArticuloSCRAP entity)
		{
			// Only the first row of the first table is used; an empty DataSet makes this line
			// throw instead of returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdParametroArticuloSCRAP = (System.Int64)dataRow["IdParametroArticuloSCRAP"];
			entity.OriginalIdParametroArticuloSCRAP = (System.Int64)dataRow["IdParametroArticuloSCRAP"];
			entity.IdParametroSCRAP = (System.Int64)dataRow["IdParametroSCRAP"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.ValorParametro = (System.String)dataRow["ValorParametro"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="ParametroArticuloSCRAP"/> object</param>
		/// <param name="deep">Boolean. True to make a deep load; false to make a shallow load</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Types of the child objects.</param>
		/// <param name="innerList">A Hashtable of child types and instances that we can't reload, for example a self-referencing one-to-many. It is used for internal cache.</param>
		public override void DeepLoad(TransactionManager transactionManager, ParametroArticuloSCRAP entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			#region Articulos
			// The linked article is fetched only when none is already attached, so an
			// IdArticuloSource set by the caller is never overwritten or refreshed here.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set around the nested DeepLoad so that loading the parent
					// record does not traverse its own child collections; it is restored right
					// after. If the nested call throws, it stays true on the shared session.
					innerList.SkipChildren = true;			
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;	
				}
			}
			#endregion 
			#region ParametroSCRAP
			// The same rule applies to the scrap parameter: it is loaded only when
			// IdParametroSCRAPSource is still null.
			if (CanDeepLoad(entity, "ParametroSCRAP|IdParametroSCRAPSource", deepLoadType, innerList) 
				&& entity.IdParametroSCRAPSource == null)
			{
				entity.IdParametroSCRAPSource = DataRepository.ParametroSCRAPProvider.GetByIdParametroSCRAP(transactionManager, entity.IdParametroSCRAP);
				if (deep && entity.IdParametroSCRAPSource != null)
				{
					innerList.SkipChildren = true;			
					DataRepository.ParametroSCRAPProvider.DeepLoad(transactionManager, entity.IdParametroSCRAPSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;	
				}
			}
			#endregion 
			
			// Load data from Many-To-Many relationships
			// Hashtable that will hold the new keys
			Dictionary<string, KeyValuePair<Delegate, object>> args = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// The dictionary is always empty here, so this loop never runs; it stands where
			// many-to-many loads would be dispatched.
			foreach(KeyValuePair<Delegate, object> pair in args.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			args = null;
		}
		#endregion

		#region Find

		#region Dynamic

        /// <summary>
        /// 	Returns rows meeting the filter parameters from the ParametroArticuloSCRAP table.
        /// </summary>
        /// <param name="parameters">The filter parameters of the SQL statement to execute.</param>
        /// <param name="orderBy">The ORDER BY clause of the SQL statement to execute.</param>
        /// <returns>Returns a typed collection of ParametroArticuloSCRAP objects.</returns>
		public override TList<ParametroArticuloSCRAP> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{		
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter parameters and ORDER BY text are handed to the command builder, which
			// forms the dynamic query; a null collection means no filter and returns all rows.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticuloSCRAP_Find_Dynamic", typeof(ParametroArticuloSCRAPColumn), sqlParams, orderBy );
			
			SqlFilterParameter item;
			for(int i = 0; i < sqlParams.Count; i++)
			{
				item = sqlParams[i];
				// Each filter value is bound as a typed parameter under its own name, so values
				// are not pasted into the SQL text.
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}
			
			TList<ParametroArticuloSCRAP> rows = new TList<ParametroArticuloSCRAP>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			IDataReader reader = null;
			try
			{
				if ( transactionManager != null )
				{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				reader = Utility.ExecuteReader(database, commandWrapper); }
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if ( reader != null ) { reader.Close(); }
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#endregion
	
		#region BulkInsert methods
		
		/// <summary>
        /// 	Bulk inserts a collection of type ParametroArticuloSCRAP objects.
        /// </summary>	
		/// <param name="entities">A collection of type ParametroArticuloSCRAP.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<ParametroArticuloSCRAP> entities)
		{
			SqlBulkCopy copy = null;
			
			// A bulk copy inside an open transaction must reuse that transaction's connection and
			// SqlTransaction; otherwise SqlBulkCopy opens its own connection from the connection
			// string and commits independently.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints on
				// the copied rows, so rows with an unknown IdArticulo or IdParametroSCRAP fail the
				// copy.
				copy = new SqlBulkCopy(conn, (SqlBulkCopyOptions.CheckConstraints), transaction);
			}
			else
			{
				copy = new SqlBulkCopy(_connectionString, (SqlBulkCopyOptions.CheckConstraints));
			}

			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			copy.BulkCopyTimeout = 360;
			copy.DestinationTableName = "ParametroArticuloSCRAP";
			DataTable table = new DataTable();
			DataColumn dataColumn;
			
			// Create Column Mapping
			dataColumn = table.Columns.Add("IdParametroArticuloSCRAP", typeof(System.Int64));
			// All four columns reject null, so an entity with a null IdArticulo or ValorParametro
			// makes table.Rows.Add throw before anything is sent to the server.
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("IdParametroSCRAP", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("IdArticulo", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("ValorParametro", typeof(System.String));
			dataColumn.AllowDBNull = false;
			
			#region Create Column Mappings
			// Note: Created for early bound and dynamic SqlBulkCopy operation.
			copy.ColumnMappings.Add( "IdParametroArticuloSCRAP", "IdParametroArticuloSCRAP" );
			copy.ColumnMappings.Add( "IdParametroSCRAP", "IdParametroSCRAP" );
			copy.ColumnMappings.Add( "IdArticulo", "IdArticulo" );
			copy.ColumnMappings.Add( "ValorParametro", "ValorParametro" );
			#endregion
			
			#region Fill the DataTable
			foreach (ParametroArticuloSCRAP entity in entities)
			{
				// Only entities in the Added state are copied; modified or deleted entities in the
				// list are ignored by the bulk insert.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row =  table.NewRow(); 
			
					row["IdParametroArticuloSCRAP"] = entity.IdParametroArticuloSCRAP;
					row["IdParametroSCRAP"] = entity.IdParametroSCRAP;
					row["IdArticulo"] = entity.IdArticulo;
					row["ValorParametro"] = entity.ValorParametro;
					table.Rows.Add(row);
				}
			}
			#endregion

			
			// Nothing is written until this call, and entity states are changed only after it
			// returns, so a failed copy leaves every entity still marked Added.
			try
			{
				copy.WriteToServer( table );
			}
			finally
			{
				copy.Close();
			}
			
			#region Accept the changes
			
			// Accept Row Changes
			foreach (ParametroArticuloSCRAP entity in entities)
			{
				// Only the entities that were copied are accepted; the others keep their pending
				// state.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdParametroArticuloSCRAP = entity.IdParametroArticuloSCRAP;
					entity.AcceptChanges();
				}
			}
			#endregion
			}//End BulkInsert
		#endregion
		
		#region Insert Methods
		
		#region Insert - DynamicSQL
		
        /// <summary>
        /// 	Inserts a ParametroArticuloSCRAP object.
        /// </summary>
        /// <param name="entity">ParametroArticuloSCRAP object to insert.</param>
		/// <returns>Returns a boolean value.</returns>
		public override bool Insert(TransactionManager transactionManager, ParametroArticuloSCRAP entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticuloSCRAP_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdParametroArticuloSCRAP", DbType.Int64, entity.IdParametroArticuloSCRAP);
			database.AddInParameter(commandWrapper, "@IdParametroSCRAP", DbType.Int64, entity.IdParametroSCRAP);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			// Custom fields are passed as extra parameters named after each field, so the insert
			// procedure must declare a parameter for every custom field or the call fails.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroArticuloSCRAP));
			if (customFields != null) 
			{						
				foreach ( LineaTabla customProperty in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database,commandWrapper);
			}

			// After insert the original key is aligned with the current key, so a following Update
			// targets the row just written.
			entity.OriginalIdParametroArticuloSCRAP = entity.IdParametroArticuloSCRAP;
			
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The return value is true when the procedure reports at least one affected row; a
			// procedure that suppresses row counts makes this false even on success.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion end Insert Methods
		
		#region Update Methods
		
		#region Update - DynamicSQL
        /// <summary>
        /// 	Updates a ParametroArticuloSCRAP object.
        /// </summary>
        /// <param name="entity">ParametroArticuloSCRAP object to update.</param>
		/// <returns>Returns a boolean value.</returns>
		public override bool Update(TransactionManager transactionManager, ParametroArticuloSCRAP entity)	
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ParametroArticuloSCRAP_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdParametroArticuloSCRAP", DbType.Int64, entity.IdParametroArticuloSCRAP);
			// Both the current and original key are sent, so the update procedure can change the
			// primary key by locating the row with the original value.
			database.AddInParameter(commandWrapper, "@OriginalIdParametroArticuloSCRAP", DbType.Int64, entity.OriginalIdParametroArticuloSCRAP);
			database.AddInParameter(commandWrapper, "@IdParametroSCRAP", DbType.Int64, entity.IdParametroSCRAP);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@ValorParametro", DbType.String, entity.ValorParametro);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroArticuloSCRAP));
			if (customFields != null) 
			{						
				foreach ( LineaTabla customProperty in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
			
			// The original key is moved forward only after the command has run, so a failed update
			// leaves the old key in place for a retry.
			entity.OriginalIdParametroArticuloSCRAP = entity.IdParametroArticuloSCRAP;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// AcceptChanges runs after the OnDataRequested handlers, so those handlers still see
			// the entity in its modified state.
			entity.AcceptChanges();
			
			return System.Convert.ToBoolean(results);
		}
		#endregion
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the ParametroArticuloSCRAP object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// Common Use cases includes Add new Parent with nested child objects, make changes to some or all of the 
		/// objects and save all the changes in one transaction.
		/// 
		/// This overloaded method accepts a <see cref="DeepSession"/> instance that dictates the depth of the 
		/// Deep Save and maintains a cache of objects.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">ParametroArticuloSCRAP object to save.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> that contains the property paths to save and loading technique.</param>
		/// <param name="childTypes">A list of child types to deep save. Only associated child objects with the supplied types will be deep saved.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance that dictates the depth of the Deep Save and maintains a cache of previously saved objects. Can be null.</param>
		/// <returns>Returns a Boolean indicating success or failure.</returns>
		public override bool DeepSave(TransactionManager transactionManager, ParametroArticuloSCRAP entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			#region Articulos
			// Linked records are saved first so that their keys are available; the key is then
			// copied back onto this entity before it is saved itself.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// Copying the saved article's key keeps the foreign key in step with the attached
				// object, including a key changed by that save.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			#region ParametroSCRAP
			if (CanDeepSave(entity, "ParametroSCRAP|IdParametroSCRAPSource", deepSaveType, innerList) 
				&& entity.IdParametroSCRAPSource != null)
			{
				DataRepository.ParametroSCRAPProvider.Save(transactionManager, entity.IdParametroSCRAPSource);
				entity.IdParametroSCRAP = entity.IdParametroSCRAPSource.IdParametroSCRAP;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Save data recursively for many-to-many relationships
			// Hashtable that will hold the new keys
			Dictionary<string, KeyValuePair<Delegate, object>> args = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// The dictionary is always empty here, so this loop never runs.
			foreach(KeyValuePair<Delegate, object> pair in args.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// Save Root Entity through Provider, if it was deleted 
			// We save items that are to be deleted after other saves
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			args = null;
		
			// True is returned whenever the entity is not null; the results of the individual
			// saves are not reflected here.
			return true;
		}
		#endregion
		
	} // end class
} // end namespace
