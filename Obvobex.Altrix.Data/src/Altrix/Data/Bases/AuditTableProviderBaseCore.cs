using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// It exposes methods to retrieve (select), insert, update, delete <see cref="AuditTable"/> (AuditTable) instances within the database.
	/// </summary>
	/// 
	///<remarks>
	/// <para>This class is implemented from the point of view of the Stored Procedures created for this release.
	/// In particular, the "Find By" style methods execute on a specific Stored Procedures, with hard-coded 
	/// filter parameters. </para>
	/// </remarks>
	public class AuditTableProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AuditTable, Obvobex.Altrix.Model.AuditTableKey>
	{
		/// <summary>
		/// Every method opens a new SqlDatabase from this string, so a change through
		/// ConnectionString takes effect on the next call.
		/// </summary>
		private string _connectionString;
		public AuditTableProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		public string ConnectionString
		{
			get{ return _connectionString; }
			set{ _connectionString = value; }
		}
		#region Get By Index Functions
		
		///<summary>
		///	Gets all rows from the datasource.
		///</summary>
		///<returns>A TList&lt;AuditTable&gt; class containing all data from the AuditTable datasource.</returns>
		public override TList<AuditTable> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
	        System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "AuditTable_Get_List");
			
			IDataReader results = null;
			TList<AuditTable> tmp = new TList<AuditTable>();
			try
			{
				// The list is passed to the event before it is filled, so OnDataRequesting
				// handlers see it empty and OnDataRequested handlers see it filled.
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", tmp));
				
				if (transactionManager != null)
					results = Utility.ExecuteReader(transactionManager, cmd);
				else
					results = Utility.ExecuteReader(database, cmd);
				
				Fill(results, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed in finally so it is released even when Fill throws.
				if (results != null)
					results.Close();
				
				cmd = null;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditTableKey key)
		{
			// Deletes by the single key column carried in the key object.
			return Delete(transactionManager, key.IdAuditTable);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idAuditTable">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idAuditTable)
		{
			return Delete(null, _idAuditTable);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idAuditTable">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idAuditTable)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "AuditTable_Delete");
	
	
			database.AddInParameter(cmd, "@IdAuditTable", DbType.Int64, _idAuditTable);
				
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			else
				results = Utility.ExecuteNonQuery(database, cmd);
				
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
				
			// Zero affected rows means the key was not found; the method reports that as false
			// rather than throwing.
			if ( results == 0 ) return false;
			
			cmd = null;
			// Any non-zero row count converts to true.
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods
		#region GetByIdSesion
		
		///<summary>
		///	Gets rows from the datasource.
		///</summary>
		///<returns>A <see cref="TList&lt;AuditTable&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<AuditTable> GetByIdSesion(long _idSesion)
		{
			return GetByIdSesion(null, _idSesion);
		}
		
		///<summary>
		///	Gets rows from the datasource.
		///</summary>
		///<returns>A <see cref="TList&lt;AuditTable&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<AuditTable> GetByIdSesion(TransactionManager transactionManager, long _idSesion)
		{

			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "AuditTable_GetByIdSesion");
		
			TList<AuditTable> tmp = new TList<AuditTable>();
			database.AddInParameter(cmd, "@IdSesion", DbType.Int64, _idSesion);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSesion", tmp));
			
			IDataReader results = null;
			try
			{
				if (transactionManager != null)
					results = Utility.ExecuteReader(transactionManager, cmd);
				else
					results = Utility.ExecuteReader(database, cmd);
				
				Fill(results, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSesion", tmp));
			}
			finally
			{
				if (results != null)
					results.Close();
				
				cmd = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region Get By Index Functions
		#region Get By Primary Key Functions
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object..</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.AuditTable Get(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditTableKey key)
		{
			// Reads by primary key, giving null when no row matches.
			return GetByIdAuditTable(transactionManager, key.IdAuditTable );
		}
		#endregion

		#region GetByEntidadEntityTracking
			
		///<summary>
		///	Gets rows from the datasource.
		///</summary>
		///<returns>A <see cref="TList&lt;AuditTable&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<AuditTable> GetByEntidadEntityTracking(TransactionManager transactionManager, System.String _entidad, System.String _entityTracking)
		{

			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "AuditTable_GetByEntidadEntityTracking");
		
			TList<AuditTable> tmp = new TList<AuditTable>();
			database.AddInParameter(cmd, "@Entidad", DbType.String, _entidad);
			database.AddInParameter(cmd, "@EntityTracking", DbType.String, _entityTracking);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByEntidadEntityTracking", tmp));
			
			IDataReader results = null;
			try
			{
				if (transactionManager != null)
					results = Utility.ExecuteReader(transactionManager, cmd);
				else
					results = Utility.ExecuteReader(database, cmd);
				
				Fill(results, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByEntidadEntityTracking", tmp));
			}
			finally
			{
				if (results != null)
					results.Close();
				
				cmd = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region GetByFecha
			
		///<summary>
		///	Gets rows from the datasource.
		///</summary>
		///<returns>A <see cref="TList&lt;AuditTable&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<AuditTable> GetByFecha(TransactionManager transactionManager, System.DateTime _fecha)
		{

			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "AuditTable_GetByFecha");
		
			TList<AuditTable> tmp = new TList<AuditTable>();
			database.AddInParameter(cmd, "@Fecha", DbType.DateTime, _fecha);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByFecha", tmp));
			
			IDataReader results = null;
			try
			{
				if (transactionManager != null)
					results = Utility.ExecuteReader(transactionManager, cmd);
				else
					results = Utility.ExecuteReader(database, cmd);
				
				Fill(results, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByFecha", tmp));
			}
			finally
			{
				if (results != null)
					results.Close();
				
				cmd = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region GetByIdUsuario
			
		///<summary>
		///	Gets rows from the datasource.
		///</summary>
		///<returns>A <see cref="TList&lt;AuditTable&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<AuditTable> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{

			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "AuditTable_GetByIdUsuario");
		
			TList<AuditTable> tmp = new TList<AuditTable>();
			database.AddInParameter(cmd, "@IdUsuario", DbType.String, _idUsuario);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdUsuario", tmp));
			
			IDataReader results = null;
			try
			{
				if (transactionManager != null)
					results = Utility.ExecuteReader(transactionManager, cmd);
				else
					results = Utility.ExecuteReader(database, cmd);
				
				Fill(results, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdUsuario", tmp));
			}
			finally
			{
				if (results != null)
					results.Close();
				
				cmd = null;
			}
			
			return tmp;
		}
		
		#endregion

		///<summary>
		///	Gets rows from the datasource.
		///</summary>
		///<remarks>This method will fetch rows based on unique index.</remarks>
		///<returns>A <see cref="AuditTable"/> class containing the result set.</returns>
		public Obvobex.Altrix.Model.AuditTable GetByIdAuditTable(TransactionManager transactionManager, System.Int64 _idAuditTable)
		{

			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "AuditTable_GetByIdAuditTable");
		
			TList<AuditTable> tmp = new TList<AuditTable>();
			database.AddInParameter(cmd, "@IdAuditTable", DbType.Int64, _idAuditTable);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdAuditTable", tmp));
			
			IDataReader results = null;
			try
			{
				if (transactionManager != null)
					results = Utility.ExecuteReader(transactionManager, cmd);
				else
					results = Utility.ExecuteReader(database, cmd);
				
				Fill(results, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdAuditTable", tmp));
			}
			finally
			{
				if (results != null)
					results.Close();
				
				cmd = null;
			}
			
			// The procedure is expected to return at most one row for the key; none gives null,
			// and more than one throws instead of picking one.
			if ( tmp.Count == 1 )
			{
				return tmp[0];
			}
			else if ( tmp.Count == 0 )
			{
				return null;
			}
			else
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion
		#region Custom Methods
		
		#region ____AuditTable_Audit

		/// <remarks>
		/// Stored Procedure
		/// </remarks>
		public void Audit(System.Int64? idSesion, System.String idUsuario, System.String entidad, System.String auditMethod, System.String entityTracking, 
		System.String modifiedFields)
		{
			Audit(null, idSesion, idUsuario, entidad, auditMethod, entityTracking, modifiedFields);
		}

		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		/// Stored Procedure
		/// </remarks>
		public void Audit(TransactionManager transactionManager, System.Int64? idSesion, System.String idUsuario, System.String entidad, System.String auditMethod, System.String entityTracking, 
		System.String modifiedFields)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built straight from the procedure name instead of through
			// StoredProcedureProvider, unlike the other methods in this class.
			System.Data.Common.DbCommand cmd = database.GetStoredProcCommand("_AuditTable_Audit");
			
			// A null idSesion is passed through as a null parameter value.
			database.AddInParameter(cmd, "@idSesion", DbType.Int64, idSesion);
			database.AddInParameter(cmd, "@idUsuario", DbType.String, idUsuario);
			database.AddInParameter(cmd, "@entidad", DbType.String, entidad);
			database.AddInParameter(cmd, "@auditMethod", DbType.String, auditMethod);
			database.AddInParameter(cmd, "@entityTracking", DbType.String, entityTracking);
			database.AddInParameter(cmd, "@modifiedFields", DbType.String, modifiedFields);
			// No entity is attached to this command, so handlers of OnDataRequesting and
			// OnDataRequested receive a null entity.
			OnDataRequesting(new CommandEventArgs(cmd, "Audit", (IEntity)null));

			if (transactionManager != null)
				Utility.ExecuteNonQuery(transactionManager, cmd);
			else
				Utility.ExecuteNonQuery(database, cmd);
			OnDataRequested(new CommandEventArgs(cmd, "Audit", (IEntity)null));
			
		}
		#endregion
		
		#endregion

		#region Fill Custom

		/// <summary>
		/// Fill a TList&lt;AuditTable&gt; with the records from a IDataReader.
		/// </summary>
		/// <remarks>
		/// After fetching the datas from the IDataReader, the results are used to Fill the TList&lt;AuditTable&gt;. 
		/// The Fill method will also load the Custom field defined in Metadata for this Entity. The DataReader must give
		/// access to the extra column(s).
		/// </remarks>
		/// <param name="reader">An open <c>IDataReader</c>.</param>
		/// <param name="rows">An instance of the TList that needs to be filled.</param>
		///<returns>A <see cref="TList&lt;AuditTable&gt;"/> object.</returns>
		public static TList<AuditTable> Fill(IDataReader reader, TList<AuditTable> rows)
		{
		
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(AuditTable));
			// List change events are switched off while rows are added so that a bound list is not
			// notified once per row; they are switched on again only when the reader is used up,
			// so an exception here leaves them off.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				AuditTable entity = new AuditTable();
				// Entity events are suppressed while the columns are copied, and AcceptChanges
				// then marks the loaded values as unchanged, so a freshly read row is not treated
				// as modified.
				entity.SuppressEntityEvents = true;
				
				// Columns are read by position, so the procedure's result set must return
				// IdAuditTable, Fecha, IdSesion, IdUsuario, Entidad, AuditMethod, EntityTracking
				// and ModifiedInfo in this order, with the first four never NULL, or the casts
				// throw.
				entity.IdAuditTable = (System.Int64)reader[0];
				entity.Fecha = (System.DateTime)reader[1];
				entity.IdSesion = (System.Int64)reader[2];
				entity.IdUsuario = (System.String)reader[3];
				entity.Entidad = (reader.IsDBNull(4))?null:(System.String)reader[4];
				entity.AuditMethod = (reader.IsDBNull(5))?null:(System.String)reader[5];
				entity.EntityTracking = (reader.IsDBNull(6))?null:(System.String)reader[6];
				entity.ModifiedInfo = (reader.IsDBNull(7))?null:(System.String)reader[7];
				if (customFields != null) // if the reader has been cutomized with custom fields
				{
					foreach (LineaTabla lt in customFields)
					{
						// Each custom field is looked up by name, so every procedure whose rows
						// reach Fill must also return a column for each custom field, or
						// GetOrdinal throws.
						entity.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				entity.AcceptChanges();
				
				entity.SuppressEntityEvents = false;
				rows.Add(entity);
			}
			
			rows.RaiseListChangedEvents = true; 
			return rows;
		}
		/// <summary>
		/// Refreshes the <see cref="AuditTable"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>
		/// After fetching the datas from the IDataReader, the result is used to refresh the <see cref="AuditTable"/> object. 
		/// </remarks>
		/// <param name="reader">An open (not closed) <see cref="IDataReader"/>.</param>
		/// <param name="entity"><see cref="AuditTable"/> object is to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, AuditTable entity)
		{
			// Only the current row is read; an empty reader leaves the entity unchanged and does
			// not call AcceptChanges, so its pending changes stay in place.
			if ( !reader.Read() ) return;
			
				entity.IdAuditTable = (System.Int64)reader[0];
				entity.Fecha = (System.DateTime)reader[1];
				entity.IdSesion = (System.Int64)reader[2];
				entity.IdUsuario = (System.String)reader[3];
				entity.Entidad = (reader.IsDBNull(4))?null:(System.String)reader[4];
				entity.AuditMethod = (reader.IsDBNull(5))?null:(System.String)reader[5];
				entity.EntityTracking = (reader.IsDBNull(6))?null:(System.String)reader[6];
				entity.ModifiedInfo = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="AuditTable"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance</param>
		/// <param name="entity"><see cref="AuditTable"/> object is to be refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, AuditTable entity)
		{
			// Only the first row of the first table is read; an empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdAuditTable = (System.Int64)dataRow["IdAuditTable"];
			entity.Fecha = (System.DateTime)dataRow["Fecha"];
			entity.IdSesion = (System.Int64)dataRow["IdSesion"];
			entity.IdUsuario = (System.String)dataRow["IdUsuario"];
			// Nullable columns become null; the first four columns must not be NULL, or the cast
			// throws.
			entity.Entidad = Convert.IsDBNull(dataRow["Entidad"]) ? null : (System.String)dataRow["Entidad"];
			entity.AuditMethod = Convert.IsDBNull(dataRow["AuditMethod"]) ? null : (System.String)dataRow["AuditMethod"];
			entity.EntityTracking = Convert.IsDBNull(dataRow["EntityTracking"]) ? null : (System.String)dataRow["EntityTracking"];
			entity.ModifiedInfo = Convert.IsDBNull(dataRow["ModifiedInfo"]) ? null : (System.String)dataRow["ModifiedInfo"];
			entity.AcceptChanges();
		}

		#endregion 
		
		#region DeepLoad Methods
		#region DeepLoad
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// The <see cref="TransactionManager"/> object provided will provide the connection and transaction
		/// properties that will be used during the query.
		/// </summary>
		/// <remarks>
		/// 	Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object for getting reposiory instance properties.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditTable entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if(entity == null)
				return;

			#region Sesiones
			// The session is fetched only when none is attached yet, so a source that is already
			// loaded is not replaced.
			if (CanDeepLoad(entity, "Sesiones|IdSesionSource", deepLoadType, innerList) && entity.IdSesionSource == null)
			{
				entity.IdSesionSource = DataRepository.SesionesProvider.GetByIdSesion(transactionManager, entity.IdSesion);
	
				if (deep && entity.IdSesionSource != null)
				{
					// SkipChildren is set only around the nested DeepLoad and reset right after,
					// so the parent's own traversal is not affected.
					innerList.SkipChildren = true;
	                DataRepository.SesionesProvider.DeepLoad(transactionManager, entity.IdSesionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Usuarios
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) && entity.IdUsuarioSource == null)
			{
				// The user is looked up by the string IdUsuario stored on the audit row.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);
	
				if (deep && entity.IdUsuarioSource != null)
				{
					innerList.SkipChildren = true;
	                DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> otherMethodsToCall = new Dictionary<string, KeyValuePair<Delegate, object>>();

			// The dictionary is created empty and nothing is added to it here, so this loop does
			// not run.
			foreach (KeyValuePair<Delegate, object> kvp in otherMethodsToCall.Values)
			{
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			otherMethodsToCall = null;
		}
		#endregion
		#endregion
		
		#region Find By Dynamic Functions
		
		/// <summary>
		/// 	Returns a collection of objects for the table using the dynamic find stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object for getting reposiory instance properties.</param>
		/// <param name="parameters">The dynamic parameters for your SQL.</param>
		/// <param name="orderBy">The dynamic order by clause.</param>
		/// <returns>A collection of objects.</returns>
		public override TList<AuditTable> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection myCollection = null;
			
			if (parameters == null)
			{
				myCollection =  new SqlFilterParameterCollection();
			}
			else
			{
				// The caller's filter collection is turned into SQL parameters; a null collection
				// becomes an empty one, so every row is returned in orderBy order.
				myCollection = parameters.GetParameters();
			}
	
			SqlDatabase database = new SqlDatabase(_connectionString);
	        System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "AuditTable_Find_Dynamic", typeof(AuditTableColumn), myCollection, orderBy);
			SqlFilterParameter param;
			TList<AuditTable> tmp = new TList<AuditTable>();
			// Every filter value is added as a parameter, so the values never become part of the
			// SQL text.
			for( int i = 0; i < myCollection.Count; i++)
			{
				param = myCollection[ i ];
				database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
			}
			OnDataRequesting(new CommandEventArgs(cmd, "Find", tmp));
			IDataReader results = null;
			try
			{
				if (transactionManager != null)
					results = Utility.ExecuteReader(transactionManager, cmd);
				else
					results = Utility.ExecuteReader(database, cmd);
					
				Fill(results, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "Find", tmp));
			}
			finally
			{
				if (results != null)
					results.Close();

				cmd = null;
			}
	
			return tmp;
		}

		#endregion Find By Dynamic Functions

		#region BulkInsert

		/// <summary>
		/// Inserts multiple rows to the DataSource
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A TList&lt;AuditTable&gt; of Rows to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<AuditTable> entities)
		{
			SqlBulkCopy bulkcopy = null;
			
			// A TransactionManager that is not open counts the same as none: the copy then runs
			// outside any transaction.
			if ( transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				bulkcopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkcopy = new SqlBulkCopy(ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}	

			// setup the bcp class
			bulkcopy.BulkCopyTimeout = 360;
			bulkcopy.DestinationTableName = "AuditTable";
			
			DataTable bulkdata = new DataTable();
			// The DataTable carries IdAuditTable from each entity, so bulk-inserted rows keep the
			// caller's key values.
			DataColumn workCol = bulkdata.Columns.Add("IdAuditTable", typeof(System.Int64));
			workCol.AllowDBNull = false;
			workCol = bulkdata.Columns.Add("Fecha", typeof(System.DateTime));
			workCol.AllowDBNull = false;
			workCol = bulkdata.Columns.Add("IdSesion", typeof(System.Int64));
			workCol.AllowDBNull = false;
			workCol = bulkdata.Columns.Add("IdUsuario", typeof(System.String));
			workCol.AllowDBNull = false;
			workCol = bulkdata.Columns.Add("Entidad", typeof(System.String));
			workCol.AllowDBNull = true;
			workCol = bulkdata.Columns.Add("AuditMethod", typeof(System.String));
			workCol.AllowDBNull = true;
			workCol = bulkdata.Columns.Add("EntityTracking", typeof(System.String));
			workCol.AllowDBNull = true;
			workCol = bulkdata.Columns.Add("ModifiedInfo", typeof(System.String));
			workCol.AllowDBNull = true;
			
			// Mappings go by column name, so they do not depend on the column order of the
			// destination table.
			bulkcopy.ColumnMappings.Add("IdAuditTable", "IdAuditTable" );
			bulkcopy.ColumnMappings.Add("Fecha", "Fecha" );
			bulkcopy.ColumnMappings.Add("IdSesion", "IdSesion" );
			bulkcopy.ColumnMappings.Add("IdUsuario", "IdUsuario" );
			bulkcopy.ColumnMappings.Add("Entidad", "Entidad" );
			bulkcopy.ColumnMappings.Add("AuditMethod", "AuditMethod" );
			bulkcopy.ColumnMappings.Add("EntityTracking", "EntityTracking" );
			bulkcopy.ColumnMappings.Add("ModifiedInfo", "ModifiedInfo" );

			foreach (AuditTable entity in entities)
			{
				// Only entities in the Added state are copied, so rows that were already saved,
				// changed or deleted are skipped rather than inserted again.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = bulkdata.NewRow();
					
					row["IdAuditTable"] = entity.IdAuditTable;
					row["Fecha"] = entity.Fecha;
					row["IdSesion"] = entity.IdSesion;
					row["IdUsuario"] = entity.IdUsuario;
					row["Entidad"] = entity.Entidad;
					row["AuditMethod"] = entity.AuditMethod;
					row["EntityTracking"] = entity.EntityTracking;
					row["ModifiedInfo"] = entity.ModifiedInfo;
					bulkdata.Rows.Add(row);
				}
			}

			// Runs on the open transaction's connection when one is given, so the rows commit or
			// roll back with it; otherwise SqlBulkCopy opens its own connection from
			// ConnectionString.
			try
			{
				bulkcopy.WriteToServer(bulkdata);
			}
			finally
			{
				bulkcopy.Close();
			}
			
			// AcceptChanges runs only after WriteToServer returns, so if the copy fails the
			// entities keep the Added state and can be sent again.
			foreach (AuditTable entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion BulkInsert Methods
		#region Insert Methods
		
		/// <summary>
		/// Inserts a AuditTable record using stored procedures.
		/// </summary>
		/// <remarks>This method performs the insert task by setting up the related stored procedure parameters.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity to insert.</param>
		/// <returns>Returns <c>true</c> is successful or <c>false</c> if not.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditTable entity)
		{
		
		SqlDatabase database = new SqlDatabase(_connectionString);

			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "AuditTable_Insert");
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			
				// Output parameter sized to 8 bytes to hold the Int64 key assigned by the
				// database.
				database.AddOutParameter(cmd, "@IdAuditTable", DbType.Int64, 8);
			
				database.AddInParameter(cmd, "@Fecha", DbType.DateTime, entity.Fecha);
				database.AddInParameter(cmd, "@IdSesion", DbType.Int64, entity.IdSesion);
				database.AddInParameter(cmd, "@IdUsuario", DbType.String, entity.IdUsuario);
				database.AddInParameter(cmd, "@Entidad", DbType.String, entity.Entidad);
				database.AddInParameter(cmd, "@AuditMethod", DbType.String, entity.AuditMethod);
				database.AddInParameter(cmd, "@EntityTracking", DbType.String, entity.EntityTracking);
				database.AddInParameter(cmd, "@ModifiedInfo", DbType.String, entity.ModifiedInfo);
				TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(AuditTable));
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Custom fields are passed as extra parameters named after each field, so
						// the insert procedure must declare a matching parameter for every custom
						// field.
						database.AddInParameter(cmd, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
					}
				}
			int results = 0;
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			else
				results = Utility.ExecuteNonQuery(database, cmd);
		// The new key comes back only through the output parameter, so it can be read only after
		// the command has run; if the procedure leaves it NULL, the cast to Int64 throws.
		object _idAuditTable = database.GetParameterValue(cmd, "@IdAuditTable");
		entity.IdAuditTable = (System.Int64)_idAuditTable;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			
			// Any non-zero affected-row count converts to true; zero gives false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates a AuditTable record using stored procedures.
		/// </summary>
		/// <remarks>This method performs the update task by setting up the related stored procedure parameters.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity to update.</param>
		/// <returns>Returns <c>true</c> is successful or <c>false</c> if not.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditTable entity)
		{
		
		SqlDatabase database = new SqlDatabase(_connectionString);

	        System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "AuditTable_Update");
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			
				database.AddInParameter(cmd, "@IdAuditTable", DbType.Int64, entity.IdAuditTable);
				database.AddInParameter(cmd, "@Fecha", DbType.DateTime, entity.Fecha);
				database.AddInParameter(cmd, "@IdSesion", DbType.Int64, entity.IdSesion);
				database.AddInParameter(cmd, "@IdUsuario", DbType.String, entity.IdUsuario);
				database.AddInParameter(cmd, "@Entidad", DbType.String, entity.Entidad);
				database.AddInParameter(cmd, "@AuditMethod", DbType.String, entity.AuditMethod);
				database.AddInParameter(cmd, "@EntityTracking", DbType.String, entity.EntityTracking);
				database.AddInParameter(cmd, "@ModifiedInfo", DbType.String, entity.ModifiedInfo);
				TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(AuditTable));
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Custom fields are passed as extra parameters named after each field, so
						// the update procedure must declare a matching parameter for every custom
						// field.
						database.AddInParameter(cmd, "@" + lt.Campo, Utility.GetDbType(lt.IdCampoSource), entity.CustomFields[lt.Campo]);
					}
				}
			int results = 0;
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			else
				results = Utility.ExecuteNonQuery(database, cmd);
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));

			entity.AcceptChanges();
			// AcceptChanges runs even when zero rows were affected, so the entity is marked
			// unchanged whether or not a row was updated; only the return value shows the
			// difference.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the AuditTable object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>
		/// <para>The <see cref="TransactionManager"/> object provided will provide the connection and transaction
		/// properties that will be used during the Update method.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object for getting reposiory instance properties.</param>
		/// <param name="entity">AuditTable instance</param>
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">List of <see cref="System.Type"/> objects.</param>
		/// <param name="innerList">A list <see cref="DeepSession"/> object to prevent infinite recursion.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.AuditTable entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is reported as not saved.
			if(entity == null) return false;

			// save parent/lookup properties
			#region Sesiones
			if (CanDeepSave(entity, "Sesiones|IdSesionSource", deepSaveType, innerList) && entity.IdSesionSource != null)
			{
				// Parent records are saved first so that their keys exist before they are copied
				// into this entity's foreign-key fields.
				DataRepository.SesionesProvider.Save(transactionManager, entity.IdSesionSource);
				// Copies the session key back after saving, because saving the session may have
				// set its IdSesion.
				entity.IdSesion = entity.IdSesionSource.IdSesion;
			}
			#endregion 
			
			#region Usuarios
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) && entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				// Copies the user key back after saving so the audit row refers to the stored
				// user.
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
		
			// save the entity object
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
	
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> otherMethodsToCall = new Dictionary<string, KeyValuePair<Delegate, object>>();

			//fire all DeepSave events that have been halted in the previous steps, executed in the order of call. 
  			foreach (KeyValuePair<Delegate, object> kvp in otherMethodsToCall.Values)
  			{
   				kvp.Key.DynamicInvoke((object[])kvp.Value);
  			}
			
			// save the entity object
			if (entity.IsDeleted)
				Save(transactionManager, entity);
  				
			otherMethodsToCall = null;
			return true;
		}
		#endregion	
	}
}
