using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.Collections.ObjectModel;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="ParametroSCRAPProviderBase"/> implementation.
	/// It exposes CRUD methods as well as all API's for getting and deleting 
	/// <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> objects given a list of parameter(s) and for
	/// paging through the table.
	/// </summary>
	public class ParametroSCRAPProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ParametroSCRAP, Obvobex.Altrix.Model.ParametroSCRAPKey>
	{
		private string _connectionString;
		
		/// <summary>
		/// Initializes a new instance of the ParametroSCRAPProviderBaseCore class.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public ParametroSCRAPProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		public string ConnectionString {
			get {
				return _connectionString;
			}
			set {
				_connectionString = value;
			}
		}

        #region GetAll
		
		/// <summary>
		/// 	Gets all rows from the datasource. 
		/// </summary>
		/// <returns>Returns a typed collection object</returns>
		public override TList<ParametroSCRAP> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"ParametroSCRAP_Get_List");
			IDataReader reader = null;
			TList<ParametroSCRAP> rows = new TList<ParametroSCRAP>();
			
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
					reader.Close();
				
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroSCRAPKey key)
		{
			return Delete(transactionManager, key.IdParametroSCRAP);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idParametroSCRAP">Retrieves Identificador de Par&#225;metro</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idParametroSCRAP)
		{
			return Delete(null, _idParametroSCRAP);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParametroSCRAP">Retrieves Identificador de Par&#225;metro</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idParametroSCRAP)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"ParametroSCRAP_Delete");
			
			database.AddInParameter(commandWrapper, "@IdParametroSCRAP", DbType.Int64, _idParametroSCRAP);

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

			// If no row was affected, the method returns false. Any positive count converts to
			// true.
			if (results == 0)
				return false;
			
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		///	This method wraps the 'ParametroSCRAP_GetByIdSysAxType' stored procedure. 
		/// </summary>
		/// <param name="_idSysAxType"> A <c>Int32</c> instance.</param>
		/// <returns>A <see cref="TList&lt;ParametroSCRAP&gt;"/> instance.</returns>
		public TList<ParametroSCRAP> GetByIdSysAxType(System.Int32 _idSysAxType)
		{
			return GetByIdSysAxType(null, _idSysAxType);
		}
		
		/// <summary>
		///	This method wraps the 'ParametroSCRAP_GetByIdSysAxType' stored procedure. 
		/// </summary>
		/// <param name="_idSysAxType"> A <c>Int32</c> instance.</param>
		/// <returns>A <see cref="TList&lt;ParametroSCRAP&gt;"/> instance.</returns>
		public TList<ParametroSCRAP> GetByIdSysAxType(TransactionManager transactionManager, System.Int32 _idSysAxType)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"ParametroSCRAP_GetByIdSysAxType");
			TList<ParametroSCRAP> rows = new TList<ParametroSCRAP>();
			
			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, _idSysAxType);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", rows));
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
	            OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAxType", rows));
            }
            finally
            {
                if (reader != null)
					reader.Close();
				
				commandWrapper = null;
            }

			return rows;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An instance of ParametroSCRAP class.</returns>
		public override Obvobex.Altrix.Model.ParametroSCRAP Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroSCRAPKey key)
		{
			return GetByIdParametroSCRAP(transactionManager, key.IdParametroSCRAP);
		}
		
		/// <summary>
		///	This method wraps the 'ParametroSCRAP_GetByIdParametroSCRAP' stored procedure. 
		/// </summary>
		/// <param name="_idParametroSCRAP"> A <c>Int64</c> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> instance.</returns>
		public Obvobex.Altrix.Model.ParametroSCRAP GetByIdParametroSCRAP(TransactionManager transactionManager, System.Int64 _idParametroSCRAP)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"ParametroSCRAP_GetByIdParametroSCRAP");
			TList<ParametroSCRAP> rows = new TList<ParametroSCRAP>();
			
			database.AddInParameter(commandWrapper, "@IdParametroSCRAP", DbType.Int64, _idParametroSCRAP);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroSCRAP", rows));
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
	            OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroSCRAP", rows));
            }
            finally
            {
                if (reader != null)
					reader.Close();
				
				commandWrapper = null;
            }

			// GetByIdParametroSCRAP fetches by primary key, so more than one row means the data is
			// inconsistent and throws a DataException rather than picking a row. Zero rows returns
			// null, so callers must check for null instead of expecting an exception when the id
			// is absent.
			if (rows.Count > 1)
			    throw new DataException("Cannot find the unique instance of the class.");
			else if ( rows.Count == 0 )
			    return null;

			return rows[0];			
		}
		
		#region FILL
		/// <summary>
		/// 	Fill a TList&lt;ParametroSCRAP&gt; From a DataReader
		/// </summary>
		/// <remarks>
		/// After you are done with this function, you should call CloseReaderConnection(reader) method,
		/// else you may get an error "There is already an open DataReader associated with this Connection which must be closed first".
		/// Or you can call "target.Dispose()" after you're done .
		/// </remarks>
		/// <param name="reader">An open <see cref="IDataReader"/></param>
		/// <param name="rows">A collection of ParametroSCRAP objects.</param>
		/// <returns>A <see cref="TList&lt;ParametroSCRAP&gt;"/> that was filled using the <see cref="Obvobex.Altrix.Data.Bases.ParametroSCRAPProviderBaseCore"/></returns>
		public static TList<ParametroSCRAP> Fill(IDataReader reader, TList<ParametroSCRAP> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroSCRAP));
			
			// List-changed events are turned off while rows are added, so binders get no event per
			// row. They are turned back on after the loop, and an exception inside the loop leaves
			// them off.
			rows.RaiseListChangedEvents = false;// don't fire events

			while (reader.Read())
			{
				ParametroSCRAP c = new ParametroSCRAP();
				// Entity events are suppressed while the fields are set, so loading does not raise
				// property-change notifications. The AcceptChanges call below then marks the
				// freshly read entity as unchanged.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal, so the stored procedures must return exactly this
				// order: id, Parametro, DescripcionParametro, IdSysAxType, Orden,
				// EsParametroMPSCRAP. Non-null columns are cast directly and throw
				// InvalidCastException on DBNull.
				c.IdParametroSCRAP = (System.Int64)reader[0];
				// The original key is kept so that Update can find the row by its old id even
				// after IdParametroSCRAP is changed.
				c.OriginalIdParametroSCRAP = c.IdParametroSCRAP;
				c.Parametro = (System.String)reader[1];
				c.DescripcionParametro = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.IdSysAxType = (System.Int32)reader[3];
				c.Orden = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
				c.EsParametroMPSCRAP = (System.Boolean)reader[5];
				if (customFields != null)
				{
					foreach(LineaTabla f in customFields)
					{
						// Custom fields are looked up by name, and GetOrdinal throws if the result
						// set lacks a column named by LineaTabla.Campo.
						c.CustomFields[f.Campo] = reader.GetValue(reader.GetOrdinal(f.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>
		/// After you are done with this function, you should call CloseReaderConnection(reader) method,
		/// else you may get an error "There is already an open DataReader associated with this Connection which must be closed first".
		/// Or you can call "target.Dispose()" after you're done .
		/// </remarks>
		/// <param name="reader">
		/// The <see cref="IDataReader"/> to read the row from. 
		/// The <see cref="IDataReader"/> must be a valid <see cref="IDataReader"/> and be in a
		/// valid state to be read for the update to be successful. 
		/// An invalid <see cref="IDataReader"/> or invalid state will cause the update to fail.
		/// </param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.ParametroSCRAP entity)
		{
			// If the reader has no row, the entity is left untouched and no error is raised.
			if (!reader.Read()) 
				return;
				
			entity.IdParametroSCRAP = (System.Int64)reader[0];
			entity.OriginalIdParametroSCRAP = (System.Int64)reader["IdParametroSCRAP"];
			entity.Parametro = (System.String)reader[1];
			entity.DescripcionParametro = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.IdSysAxType = (System.Int32)reader[3];
			entity.Orden = (reader.IsDBNull(4)) ? null : (System.Int32?)reader[4];
			entity.EsParametroMPSCRAP = (System.Boolean)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">
		/// The <see cref="DataSet"/> to read the row from. 
		/// The <see cref="DataSet"/> must be a valid <see cref="DataSet"/> and be in a
		/// valid state to be read for the update to be successful. 
		/// An invalid <see cref="DataSet"/> or invalid state will cause the update to fail.
		/// </param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.ParametroSCRAP entity)
		{
			// This reads only the first row of the first table, and throws if the DataSet has no
			// table or no row.
			DataRow row = dataSet.Tables[0].Rows[0];
			entity.IdParametroSCRAP = (System.Int64)row["IdParametroSCRAP"];
			entity.OriginalIdParametroSCRAP = (System.Int64)row["IdParametroSCRAP"];
			entity.Parametro = (System.String)row["Parametro"];
			entity.DescripcionParametro = Convert.IsDBNull(row["DescripcionParametro"]) ? null : (System.String)row["DescripcionParametro"];
			entity.IdSysAxType = (System.Int32)row["IdSysAxType"];
			entity.Orden = Convert.IsDBNull(row["Orden"]) ? null : (System.Int32?)row["Orden"];
			entity.EsParametroMPSCRAP = (System.Boolean)row["EsParametroMPSCRAP"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on IDeep interface.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="ParametroSCRAP"/> object.</param>
		/// <param name="deep">
		/// Boolean. True to deep load, false to shallow load.
		/// </param>
		/// <param name="deepLoadType">
		/// <see cref="DeepLoadType"/> Enumeration to Include/Exclude object property collections.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Types that are child types of the entity Used in conjunction
		/// with the <see cref="DeepLoadType"/> to create sophisticated load logic during deep object traversal. 
		/// </param>
		/// <param name="innerList">
		/// <see cref="DeepSession"/> object which is used as a state bag for the loading process.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroSCRAP entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region IdSysAxTypeSource
			// The AxType is fetched only when none is attached yet, so a previously loaded or
			// edited instance is not overwritten.
			if (CanDeepLoad(entity, "AxType|IdSysAxTypeSource", deepLoadType, innerList) 
				&& entity.IdSysAxTypeSource == null)
			{
				entity.IdSysAxTypeSource = DataRepository.AxTypeProvider.GetByIdSysAxType(transactionManager, entity.IdSysAxType);
				
				if (deep && entity.IdSysAxTypeSource != null)
				{
					// SkipChildren is set only for this nested AxType load, then cleared again so
					// the collections of this entity still load.
					innerList.SkipChildren = true;
					DataRepository.AxTypeProvider.DeepLoad(transactionManager, entity.IdSysAxTypeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Load down the chain.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();	
			
			#region ParametroArticuloSCRAPCollection
			if (CanDeepLoad(entity, "List<ParametroArticuloSCRAP>|ParametroArticuloSCRAPCollection", deepLoadType, innerList)) 
			{
				entity.ParametroArticuloSCRAPCollection = DataRepository.ParametroArticuloSCRAPProvider.GetByIdParametroSCRAP(transactionManager, entity.IdParametroSCRAP);

				// The child deep load is only queued here. It runs in the loop below, after every
				// direct relation has been assigned.
				if (deep && entity.ParametroArticuloSCRAPCollection.Count > 0) 
				{
					deepHandles.Add("ParametroArticuloSCRAPCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroArticuloSCRAP >) DataRepository.ParametroArticuloSCRAPProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroArticuloSCRAPCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			// Execute all the deep load at once.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			deepHandles = null;
		
		}
		#endregion 
		
		#region Find
		
		/// <summary>
		/// Gets the rows from the DataSource that match the given filter parameters.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Filter parameters.</param>
		/// <param name="orderBy">Order by expression.</param>
		/// <returns>Type safe collection of <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> instances.</returns>
		public override TList<ParametroSCRAP> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			// A null filter collection yields an empty parameter set, so the dynamic query runs
			// with no WHERE conditions.
			if (parameters == null)
				whereParameters = new SqlFilterParameterCollection();
			else
				whereParameters = parameters.GetParameters();
			
				SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"ParametroSCRAP_Find_Dynamic", typeof(ParametroSCRAPColumn), whereParameters, orderBy);
			// Every filter parameter is bound as a command parameter, so filter values are never
			// written into the SQL text.
			foreach (SqlFilterParameter parameter in whereParameters)
				{
					database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
				}

			TList<ParametroSCRAP> rows = new TList<ParametroSCRAP>();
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
		
		#region BulkInsert
		
		/// <summary>
		/// Insert <see cref="ParametroSCRAP"/> objects to the database, checking constraints.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A Collection object.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ParametroSCRAP> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// An open TransactionManager makes the copy reuse its connection and transaction, so
			// the rows commit or roll back with the rest of the work. Otherwise the copy opens its
			// own connection.
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction tx = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce CHECK and foreign-key constraints
				// during the copy, which a plain bulk load would skip.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// This timeout is in seconds, so the copy may run up to 6 minutes before it is
			// aborted.
			bulkCopy.BulkCopyTimeout = 360;
			
			// <summary>
			// Can't override the destination table.
			// </summary>
			bulkCopy.DestinationTableName = @"ParametroSCRAP";

			using(DataTable dtSchema = new DataTable())
			{
			
				// NOTE: The order of the column is important; the column index is equal to the ordinal - 1.
				DataColumn column;
				column = dtSchema.Columns.Add("IdParametroSCRAP", typeof(System.Int64));
				column.AllowDBNull = false;
				
				column = dtSchema.Columns.Add("Parametro", typeof(System.String));
				column.AllowDBNull = false;
				
				column = dtSchema.Columns.Add("DescripcionParametro", typeof(System.String));
				column.AllowDBNull = true;
				
				column = dtSchema.Columns.Add("IdSysAxType", typeof(System.Int32));
				column.AllowDBNull = false;
				
				column = dtSchema.Columns.Add("Orden", typeof(System.Int32));
				column.AllowDBNull = true;
				
				column = dtSchema.Columns.Add("EsParametroMPSCRAP", typeof(System.Boolean));
				column.AllowDBNull = false;
				
				bulkCopy.ColumnMappings.Add("IdParametroSCRAP", "IdParametroSCRAP");
				bulkCopy.ColumnMappings.Add("Parametro", "Parametro");
				bulkCopy.ColumnMappings.Add("DescripcionParametro", "DescripcionParametro");
				bulkCopy.ColumnMappings.Add("IdSysAxType", "IdSysAxType");
				bulkCopy.ColumnMappings.Add("Orden", "Orden");
				bulkCopy.ColumnMappings.Add("EsParametroMPSCRAP", "EsParametroMPSCRAP");
				
				foreach (ParametroSCRAP entity in entities)
				{
					// Only entities in the New state are copied. Changed or deleted entities in
					// the same list are ignored by the bulk insert and keep their state.
					if (entity.EntityState != EntityState.Added) continue;
					
					DataRow row = dtSchema.NewRow();
					
					row["IdParametroSCRAP"] = entity.IdParametroSCRAP;
					row["Parametro"] = entity.Parametro;
					row["DescripcionParametro"] = entity.DescripcionParametro;
					row["IdSysAxType"] = entity.IdSysAxType;
					// Nullable Orden is stored as DBNull.Value in the DataTable row, because that
					// column does not accept a CLR null.
					row["Orden"] = entity.Orden == null ? DBNull.Value : (object)entity.Orden;
					row["EsParametroMPSCRAP"] = entity.EsParametroMPSCRAP;
					
					dtSchema.Rows.Add(row);
				}
				
				try
				{
					bulkCopy.WriteToServer(dtSchema);
				}
				finally
				{
					bulkCopy.Close();
				}
			}
		
			// AcceptChanges runs only after WriteToServer returns, so an exception during the copy
			// leaves every entity still marked New. The second pass again filters on New because
			// AcceptChanges would change that state.
			foreach (ParametroSCRAP entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				entity.OriginalIdParametroSCRAP = entity.IdParametroSCRAP;
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert
		
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.ParametroSCRAP"/> object using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><c>ParametroSCRAP</c> object to insert.</param>
		/// <returns>Indicating whether the operation was successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroSCRAP entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"ParametroSCRAP_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdParametroSCRAP", DbType.Int64, entity.IdParametroSCRAP);

			database.AddInParameter(commandWrapper, "@Parametro", DbType.String, entity.Parametro);

			database.AddInParameter(commandWrapper, "@DescripcionParametro", DbType.String, entity.DescripcionParametro);

			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);

			// Null Orden is sent as DBNull.Value because a null parameter value would not be
			// passed as SQL NULL.
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden == null ? DBNull.Value : (object)entity.Orden);

			database.AddInParameter(commandWrapper, "@EsParametroMPSCRAP", DbType.Boolean, entity.EsParametroMPSCRAP);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroSCRAP));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field is passed as a parameter named after its column, with the
					// field's type mapped through Utility.GetDbType. The stored procedure must
					// accept every such parameter.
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

			// The original key now matches the inserted id, so a later Update finds this row by
			// its current key.
			entity.OriginalIdParametroSCRAP = entity.IdParametroSCRAP;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update

		/// <summary>
		/// Updates a record in the database
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">
		/// <c>ParametroSCRAP</c> object to update.
		/// </param>
		/// <returns>Indicating whether the operation was successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroSCRAP entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"ParametroSCRAP_Update");
			
			
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdParametroSCRAP", DbType.Int64, entity.IdParametroSCRAP);

			// Both the new and the original id are sent, which lets an update change the primary
			// key while the procedure still locates the row by its old value.
			database.AddInParameter(commandWrapper, "@OriginalIdParametroSCRAP", DbType.Int64, entity.OriginalIdParametroSCRAP);

			database.AddInParameter(commandWrapper, "@Parametro", DbType.String, entity.Parametro);

			database.AddInParameter(commandWrapper, "@DescripcionParametro", DbType.String, entity.DescripcionParametro);

			database.AddInParameter(commandWrapper, "@IdSysAxType", DbType.Int32, entity.IdSysAxType);

			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden == null ? DBNull.Value : (object)entity.Orden);

			database.AddInParameter(commandWrapper, "@EsParametroMPSCRAP", DbType.Boolean, entity.EsParametroMPSCRAP);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(ParametroSCRAP));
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

			// After the update the original key is reset to the current id, so a second update
			// targets the row as it now stands.
			entity.OriginalIdParametroSCRAP = entity.IdParametroSCRAP;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Saves the <see cref="ParametroSCRAP"/> object.
		/// This members recursively save all the child object that has been modified in the 
		/// object-graph.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="ParametroSCRAP"/> instance.</param>
		/// <param name="deepSaveType">
		/// Enumeration of <see cref="DeepSaveType"/> that indicates whether to include or exclude child property collections while saving.
		/// </param>
		/// <param name="childTypes">
		/// <see cref="System.Type"/> Array of Types that are child types of the entity Used in conjunction
		/// with the <see cref="DeepSaveType"/> to create sophisticated save logic during deep object traversal. 
		/// </param>
		/// <param name="innerList">
		/// <see cref="DeepSession"/> object which is used as a state bag for the loading process.
		/// </param>
		/// <returns>Boolean. True for success, false for failure.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.ParametroSCRAP entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;
			
			#region IdSysAxTypeSource
			if (CanDeepSave(entity, "AxType|IdSysAxTypeSource", deepSaveType, innerList) 
				&& entity.IdSysAxTypeSource != null)
			{
				DataRepository.AxTypeProvider.Save(transactionManager, entity.IdSysAxTypeSource);
				// The linked AxType is saved first and its key is copied back, so a new or
				// re-keyed AxType leaves IdSysAxType pointing at the stored row before this entity
				// is written.
				entity.IdSysAxType = entity.IdSysAxTypeSource.IdSysAxType;
			}
			#endregion 
			
			// Non-deleted entities are saved before their children because the children copy
			// IdParametroSCRAP from this entity just below. A deleted entity is skipped here and
			// saved at the end instead.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			
			#region List<ParametroArticuloSCRAP>

			// Deep Save <see cref="ParametroArticuloSCRAPCollection"/> 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();	
		
			if (CanDeepSave(entity.ParametroArticuloSCRAPCollection, "List<ParametroArticuloSCRAP>|ParametroArticuloSCRAPCollection", deepSaveType, innerList)) 
			{
				// Update all the settable references.
				for (int i = 0; i < entity.ParametroArticuloSCRAPCollection.Count; i++)
				{
					if (entity.ParametroArticuloSCRAPCollection[i].IdParametroSCRAPSource != null)
					{
						entity.ParametroArticuloSCRAPCollection[i].IdParametroSCRAP = entity.ParametroArticuloSCRAPCollection[i].IdParametroSCRAPSource.IdParametroSCRAP;
					}
					else
					{
						entity.ParametroArticuloSCRAPCollection[i].IdParametroSCRAP = entity.IdParametroSCRAP;
					}
				}
				// A collection that is empty but holds deleted items still has to be saved, so
				// that those removals reach the database.
				if (entity.ParametroArticuloSCRAPCollection.Count > 0 || entity.ParametroArticuloSCRAPCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroArticuloSCRAPCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroArticuloSCRAP >) DataRepository.ParametroArticuloSCRAPProvider.DeepSave,
					new object[] { transactionManager, entity.ParametroArticuloSCRAPCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 

			
			// Save down the chain.
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Children are saved only after the parent's Save above, so each child's
				// IdParametroSCRAP already holds the parent's final key. Deleted parents are held
				// back until after this loop, so their child rows are removed before the parent
				// row.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			// A deleted parent is saved last so that its dependent ParametroArticuloSCRAP rows go
			// first. Moving this Save above the child loop could run the parent delete while child
			// rows still reference it.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			return true;
		}	
		#endregion
	
	}//end class
	
	#region ParametroSCRAPFilterBuilder
	
	[CLSCompliant(true)]
	public class ParametroSCRAPFilterBuilder : SqlFilterBuilder<ParametroSCRAPColumn>
	{
		#region Constructors
		
		/// <summary>
		///Initializes a new instance of the ParametroSCRAPFilterBuilder class.
		/// </summary>
		public ParametroSCRAPFilterBuilder() : base()
		{
		}
		
		/// <summary>
		///Initializes a new instance of the ParametroSCRAPFilterBuilder class.
		/// </summary>
		public ParametroSCRAPFilterBuilder(bool ignoreCase) : base(ignoreCase)
		{
		}
		
		/// <summary>
		///Initializes a new instance of the ParametroSCRAPFilterBuilder class.
		/// </summary>
		public ParametroSCRAPFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd)
		{
		}
		
		#endregion Constructors

	}//End class
	
	#endregion ParametroSCRAPFilterBuilder

}//end namespace
