#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;

using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="NotificacionIncidenciaProviderBase"/> implementation.
	/// </summary>
	public class NotificacionIncidenciaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.NotificacionIncidencia, Obvobex.Altrix.Model.NotificacionIncidenciaKey>
	{
		#region Private Methods

		/// <summary>
		/// Every data call builds a new SqlDatabase from this value, so a change here applies to
		/// calls made after it.
		/// </summary>
		string _connectionString = null;
		
		/// <summary>
		/// Initializes a new instance of the NotificacionIncidenciaProviderBaseCore class.
		/// </summary>
		public NotificacionIncidenciaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string
		/// </summary>
		public string ConnectionString {
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Get Methods
					
		/// <summary>
		/// 	Gets all rows from the data store.
		/// </summary>
		/// <remarks>
		///		Select * from NotificacionIncidencia
		///	</remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;NotificacionIncidencia&gt;"/> class.</returns>
		public override Obvobex.Altrix.Model.TList<NotificacionIncidencia> GetAll(TransactionManager transactionManager)
		{
			// With a TransactionManager the read runs inside its transaction; without one it runs
			// on its own connection from the connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionIncidencia_Get_List");
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.NotificacionIncidencia> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.NotificacionIncidencia>();
			
			try
			{
				// OnDataRequesting fires before execution and OnDataRequested only after Fill
				// succeeds, so a failed read raises only the first event.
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
				// The reader is closed even when Fill throws, which releases the connection for
				// the non-transactional path.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region Delete Methods
		
		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.NotificacionIncidenciaKey key)
		{
			// Only the key's IdNotificacionIncidencia is used; any other key state is ignored.
			return Delete(transactionManager, key.IdNotificacionIncidencia);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="_idNotificacionIncidencia"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idNotificacionIncidencia)
		{
			return Delete(null, _idNotificacionIncidencia);
		}
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNotificacionIncidencia"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idNotificacionIncidencia)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionIncidencia_Delete");
			
			// The stored procedure deletes by primary key alone, with no check on the row's
			// original values.
			database.AddInParameter(commandWrapper, "@IdNotificacionIncidencia", DbType.Int64, _idNotificacionIncidencia);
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
			// Zero affected rows means no row had that id, which is reported as false rather than
			// as an error.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			// Any non-zero count, including a negative one from a procedure that suppresses row
			// counts, converts to true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Find Methods
		
		#region GetByIdIncidencia
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_NotificacionIncidencia_Incidencia index.
		/// </summary>
		/// <param name="_idIncidencia"></param>
		/// <returns>Returns an instance of <see cref="TList&lt;NotificacionIncidencia&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<NotificacionIncidencia> GetByIdIncidencia(long _idIncidencia)
		{
			return GetByIdIncidencia(null, _idIncidencia);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_NotificacionIncidencia_Incidencia index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIncidencia"></param>
		/// <returns>Returns an instance of <see cref="TList&lt;NotificacionIncidencia&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<NotificacionIncidencia> GetByIdIncidencia(TransactionManager transactionManager, long _idIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionIncidencia_GetByIdIncidencia");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.NotificacionIncidencia> rows = new Obvobex.Altrix.Model.TList<NotificacionIncidencia>();
			
			// This returns every notification for the incident; no rows gives an empty list, not
			// null.
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, _idIncidencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region GetByNotificadoPor
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_NotificacionIncidencia_NotificadoPor index.
		/// </summary>
		/// <param name="_notificadoPor"></param>
		/// <returns>Returns an instance of <see cref="TList&lt;NotificacionIncidencia&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<NotificacionIncidencia> GetByNotificadoPor(string _notificadoPor)
		{
			return GetByNotificadoPor(null, _notificadoPor);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_NotificacionIncidencia_NotificadoPor index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_notificadoPor"></param>
		/// <returns>Returns an instance of <see cref="TList&lt;NotificacionIncidencia&gt;"/> class.</returns>
		public Obvobex.Altrix.Model.TList<NotificacionIncidencia> GetByNotificadoPor(TransactionManager transactionManager, string _notificadoPor)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionIncidencia_GetByNotificadoPor");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.NotificacionIncidencia> rows = new Obvobex.Altrix.Model.TList<NotificacionIncidencia>();
			
			// NotificadoPor is sent as DbType.String, so a null argument is passed as a null value
			// rather than failing here.
			database.AddInParameter(commandWrapper, "@NotificadoPor", DbType.String, _notificadoPor);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByNotificadoPor", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByNotificadoPor", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.NotificacionIncidencia Get(TransactionManager transactionManager, Obvobex.Altrix.Model.NotificacionIncidenciaKey key)
		{
			// Returns null when no row has this key, so callers must check the result.
			return GetByIdNotificacionIncidencia(transactionManager, key.IdNotificacionIncidencia );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_NotificacionIncidencia_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNotificacionIncidencia"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.NotificacionIncidencia GetByIdNotificacionIncidencia(TransactionManager transactionManager, long _idNotificacionIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionIncidencia_GetByIdNotificacionIncidencia");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.NotificacionIncidencia> rows = new Obvobex.Altrix.Model.TList<NotificacionIncidencia>();
			
			database.AddInParameter(commandWrapper, "@IdNotificacionIncidencia", DbType.Int64, _idNotificacionIncidencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNotificacionIncidencia", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNotificacionIncidencia", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The primary key should give at most one row. Zero rows yields null, and more than
			// one raises DataException instead of picking one.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// Fills a <see cref="NotificacionIncidencia"/> Object from a <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object</param>
		/// <param name="rows">The list of <see cref="NotificacionIncidencia"/> Objects.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public static Obvobex.Altrix.Model.TList<NotificacionIncidencia> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<NotificacionIncidencia> rows)
		{
			// Custom fields are read once per call, and each one must exist as a named column in
			// the result set, or GetOrdinal throws.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(NotificacionIncidencia));

			// List change events are muted while rows are added, so bound consumers are not
			// notified once per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.NotificacionIncidencia c = new Obvobex.Altrix.Model.NotificacionIncidencia();
				// Entity events are suppressed while columns are assigned, so loading does not
				// count as user edits.
				c.SuppressEntityEvents = true;
				// Fixed columns are read by ordinal. The stored procedure must return them in this
				// order: id, incident, date, reporter, description, send status. A DBNull in any
				// of them makes its cast throw.
				c.IdNotificacionIncidencia = (System.Int64)reader[0];
				// The original id records the key as stored, so a later Update can find the row
				// even if IdNotificacionIncidencia is changed.
				c.OriginalIdNotificacionIncidencia = c.IdNotificacionIncidencia;
				c.IdIncidencia = (System.Int64)reader[1];
				c.FechaAlta = (System.DateTime)reader[2];
				c.NotificadoPor = (System.String)reader[3];
				c.DescripcionAfectacion = (System.String)reader[4];
				c.EstadoEnvio = (System.Int32)reader[5];
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla item in customFields)
					{
						c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
					}
				}
				// AcceptChanges marks the loaded entity unchanged, so saving it right away issues
				// no write.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Events are turned back on only after the loop completes.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="NotificacionIncidencia"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> object</param>
		/// <param name="entity">The <see cref="NotificacionIncidencia"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.NotificacionIncidencia entity)
		{
			// With no row to read, the entity is left exactly as it was.
			if (!reader.Read()) return;
			
			entity.IdNotificacionIncidencia = (System.Int64)reader[0];
			// The original id is read by column name here while the others use ordinals, so the
			// result must carry a column named IdNotificacionIncidencia at ordinal 0.
			entity.OriginalIdNotificacionIncidencia = (System.Int64)reader["IdNotificacionIncidencia"];
			entity.IdIncidencia = (System.Int64)reader[1];
			entity.FechaAlta = (System.DateTime)reader[2];
			entity.NotificadoPor = (System.String)reader[3];
			entity.DescripcionAfectacion = (System.String)reader[4];
			entity.EstadoEnvio = (System.Int32)reader[5];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="NotificacionIncidencia"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance</param>
		/// <param name="entity">The <see cref="NotificacionIncidencia"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.NotificacionIncidencia entity)
		{
			// Only the first row of the first table is used. An empty DataSet makes this indexing
			// throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdNotificacionIncidencia = (System.Int64)dataRow["IdNotificacionIncidencia"];
			entity.OriginalIdNotificacionIncidencia = (System.Int64)dataRow["IdNotificacionIncidencia"];
			entity.IdIncidencia = (System.Int64)dataRow["IdIncidencia"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.NotificadoPor = (System.String)dataRow["NotificadoPor"];
			entity.DescripcionAfectacion = (System.String)dataRow["DescripcionAfectacion"];
			entity.EstadoEnvio = (System.Int32)dataRow["EstadoEnvio"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections with a deep or shallow depth for this instance only.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.NotificacionIncidencia"/> object to load.</param>
		/// <param name="deep">Boolean. True = Deep Load / False = Shallow Load.</param>
		/// <param name="deepLoadType">Type of deepload method to use</param>
		/// <param name="childTypes">Type array to instruct deep load method to only load certain child collection types.</param>
		/// <param name="innerList">A Hashtable of child types and child instances to prevent round trips for entities already retrieved.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.NotificacionIncidencia entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return;
			}
			
			#region Incidencia_NotificacionIncidencia_FK
			// The parent incident is fetched only when it has not been loaded already and
			// CanDeepLoad allows this path for the session.
			bool should_deepload = CanDeepLoad(entity, "Incidencia|IdIncidenciaSource", deepLoadType, innerList);
			
			if (should_deepload && entity.IdIncidenciaSource == null)
			{
				entity.IdIncidenciaSource = DataRepository.IncidenciaProvider.GetByIdIncidencia(transactionManager, entity.IdIncidencia);
				
				if (deep && entity.IdIncidenciaSource != null)
				{
					// SkipChildren is on while the parent is deep loaded, so the parent's child
					// collections are not loaded from here. It is reset afterwards for the rest of
					// this entity.
					innerList.SkipChildren = true;
					DataRepository.IncidenciaProvider.DeepLoad(transactionManager, entity.IdIncidenciaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Usuarios_NotificacionIncidencia_FK
			should_deepload = CanDeepLoad(entity, "Usuarios|NotificadoPorSource", deepLoadType, innerList);
			
			if (should_deepload && entity.NotificadoPorSource == null)
			{
				// The user is looked up by the NotificadoPor value, which holds the user's
				// IdUsuario.
				entity.NotificadoPorSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.NotificadoPor);
				
				if (deep && entity.NotificadoPorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.NotificadoPorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Deep load child collections  - Call GetByIdNotificacionIncidencia methods
			
			// Prepare deferred loads if necessary
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			#region List<LineaNotificacionIncidencia>
			if (CanDeepLoad(entity, "List<LineaNotificacionIncidencia>|LineaNotificacionIncidenciaCollection", deepLoadType, innerList)) 
			{
				// The child lines are always replaced with a fresh query result, unlike the
				// parents, which are kept if already set.
				entity.LineaNotificacionIncidenciaCollection = DataRepository.LineaNotificacionIncidenciaProvider.GetByIdNotificacionIncidencia(transactionManager, entity.IdNotificacionIncidencia);

				// Child deep loads are deferred until every direct reference on this entity is
				// set. An empty collection needs no deferred call.
				if (deep && entity.LineaNotificacionIncidenciaCollection.Count > 0)
				{
					deepHandles.Add("LineaNotificacionIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaNotificacionIncidencia>) DataRepository.LineaNotificacionIncidenciaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaNotificacionIncidenciaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Call Deep load method on deferred collections
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke takes the arguments in the delegate's parameter order, so the
				// object array must match the DeepLoad signature exactly.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deepHandles = null;
		}
		
		#endregion
		
		#region Find By DynamicParameters Methods
				
		/// <summary>
		/// Find rows in the datasource using dynamic parameters.
		/// </summary>
		/// <remarks>
		/// Each filter parameter in the collection is passed to the dynamic find stored procedure as a command parameter.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Criteria based filter query</param>
		/// <param name="orderBy">Specify an orderby expression, you specify the column name and either DESC or ASC, i.e. "IDCustomer DESC" or "IDCustomer ASC".
		/// if more than than one column is specified, seperate the columns by a ','.
		/// </param>
		/// <returns>Returns a typed collection of <see cref="NotificacionIncidencia"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<NotificacionIncidencia> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection pCollection = null;
			
			// A null filter becomes an empty collection, so the dynamic find runs with no criteria
			// and returns all rows.
			if (parameters == null)
			{
				pCollection = new SqlFilterParameterCollection();
			}
			else
			{
				pCollection = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the filters and the orderBy text, and each filter is then
			// bound as a parameter under its own name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionIncidencia_Find_Dynamic", typeof(NotificacionIncidenciaColumn), pCollection, orderBy);
			
			SqlFilterParameter param;			
			for (int i = 0; i < pCollection.Count; i++)
			{
				param = (SqlFilterParameter)pCollection[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.NotificacionIncidencia> rows = new Obvobex.Altrix.Model.TList<NotificacionIncidencia>();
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion			

		#region BulkInsert Methods
				
		/// <summary>
		/// BulkInserts a <see cref="NotificacionIncidencia"/> object. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="NotificacionIncidencia"/> objects.</param> 
		/// <returns></returns>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.NotificacionIncidencia> entities)
		{
			SqlBulkCopy bulkCopy;
			
			// Inside an open transaction the bulk copy reuses that transaction's connection, so
			// the rows commit or roll back with it. Otherwise it opens its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which a bulk copy otherwise skips.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "NotificacionIncidencia";
            
			DataTable bulkData = new DataTable();

			// All six columns reject nulls, so an entity with a null string property fails when
			// its row is filled, before anything is sent.
			DataColumn dc0 = bulkData.Columns.Add("IdNotificacionIncidencia", typeof(System.Int64));
			dc0.AllowDBNull = false;
			DataColumn dc1 = bulkData.Columns.Add("IdIncidencia", typeof(System.Int64));
			dc1.AllowDBNull = false;
			DataColumn dc2 = bulkData.Columns.Add("FechaAlta", typeof(System.DateTime));
			dc2.AllowDBNull = false;
			DataColumn dc3 = bulkData.Columns.Add("NotificadoPor", typeof(System.String));
			dc3.AllowDBNull = false;
			DataColumn dc4 = bulkData.Columns.Add("DescripcionAfectacion", typeof(System.String));
			dc4.AllowDBNull = false;
			DataColumn dc5 = bulkData.Columns.Add("EstadoEnvio", typeof(System.Int32));
			dc5.AllowDBNull = false;
			
			// Columns are mapped by name, so the order of columns in the DataTable does not have
			// to match the table's order.
			bulkCopy.ColumnMappings.Add("IdNotificacionIncidencia", "IdNotificacionIncidencia" );
			bulkCopy.ColumnMappings.Add("IdIncidencia", "IdIncidencia" );
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta" );
			bulkCopy.ColumnMappings.Add("NotificadoPor", "NotificadoPor" );
			bulkCopy.ColumnMappings.Add("DescripcionAfectacion", "DescripcionAfectacion" );
			bulkCopy.ColumnMappings.Add("EstadoEnvio", "EstadoEnvio" );
			
			// Only entities in the Added state are copied. Modified or deleted ones in the list
			// are ignored, and custom fields are not written.
			foreach (Obvobex.Altrix.Model.NotificacionIncidencia entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = bulkData.NewRow();
			
					row["IdNotificacionIncidencia"] = entity.IdNotificacionIncidencia;
					row["IdIncidencia"] = entity.IdIncidencia;
					row["FechaAlta"] = entity.FechaAlta;
					row["NotificadoPor"] = entity.NotificadoPor;
					row["DescripcionAfectacion"] = entity.DescripcionAfectacion;
					row["EstadoEnvio"] = entity.EstadoEnvio;
					
					bulkData.Rows.Add(row);	
				}
			}
			
			// Any failure here throws before the loop below, so no entity is marked unchanged
			// unless the whole copy succeeded.
			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Only Added entities are accepted, matching exactly the set that was copied.
			foreach (Obvobex.Altrix.Model.NotificacionIncidencia entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdNotificacionIncidencia = entity.IdNotificacionIncidencia;
					entity.AcceptChanges();
				}
			}
		}		
		#endregion

		#region Insert Methods
				
		/// <summary>
		/// Inserts a <see cref="NotificacionIncidencia"/> object. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="NotificacionIncidencia"/>  object.</param> 
		/// <returns></returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.NotificacionIncidencia entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionIncidencia_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));	
														
			// The caller supplies the primary key; this call does not read back a generated id.
			database.AddInParameter(commandWrapper, "@IdNotificacionIncidencia", DbType.Int64, entity.IdNotificacionIncidencia);
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, entity.IdIncidencia);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@NotificadoPor", DbType.String, entity.NotificadoPor);
			database.AddInParameter(commandWrapper, "@DescripcionAfectacion", DbType.String, entity.DescripcionAfectacion);
			database.AddInParameter(commandWrapper, "@EstadoEnvio", DbType.Int32, entity.EstadoEnvio);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(NotificacionIncidencia));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla item in customFields)
				{
                    // Each custom field is passed as a parameter named "@" plus the field name, so
                    // the insert procedure must declare a parameter with exactly that name. The
                    // DbType comes from the field's definition.
                    database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);	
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
			
			// The original id is aligned with the key just inserted, so a following Update finds
			// this row.
			entity.OriginalIdNotificacionIncidencia = entity.IdNotificacionIncidencia;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));	
			// A non-zero row count converts to true, and zero converts to false.
			return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates a <see cref="NotificacionIncidencia"/> object. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="NotificacionIncidencia"/>  object.</param>
		/// <returns></returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.NotificacionIncidencia entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "NotificacionIncidencia_Update");
			
		
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// The current id holds the new key value and the original id locates the row, which
			// lets an update change the primary key.
			database.AddInParameter(commandWrapper, "@IdNotificacionIncidencia", DbType.Int64, entity.IdNotificacionIncidencia);
			database.AddInParameter(commandWrapper, "@OriginalIdNotificacionIncidencia", DbType.Int64, entity.OriginalIdNotificacionIncidencia);
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, entity.IdIncidencia);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@NotificadoPor", DbType.String, entity.NotificadoPor);
			database.AddInParameter(commandWrapper, "@DescripcionAfectacion", DbType.String, entity.DescripcionAfectacion);
			database.AddInParameter(commandWrapper, "@EstadoEnvio", DbType.Int32, entity.EstadoEnvio);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(NotificacionIncidencia));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla item in customFields)
				{
                    database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);	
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
			
			// After the update the stored key is the current one, so the next Update must locate
			// the row by it.
			entity.OriginalIdNotificacionIncidencia = entity.IdNotificacionIncidencia;
			// OnDataRequested here fires before AcceptChanges, so handlers still see the entity's
			// changed state; Insert fires it after AcceptChanges.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#region DeepSave Methods
		
		/// <summary>
		/// Save the current instance of <see cref="T:INotificacionIncidencia"/> and all child collection properties using transactions.
		/// </summary>
		/// <remarks>
		/// Insert or Update depending on state of entites, then call DeepSave on any child collection property. 
		/// Depth of Save trip is controlled by the <see cref="DeepSaveType" /> flag.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/>transaction object.</param>
		/// <param name="entity">The <see cref="NotificacionIncidencia"/> Object to save.</param>
		/// <param name="deepSaveType">Determines the depth of the save.</param>
		/// <param name="childTypes">The child collection types to deep save.</param>
		/// <param name="innerList">A list of child types that have already been saved in this chain of deep saves.</param>
		/// <returns>The save was successful or not.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.NotificacionIncidencia entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
				#region Incidencia_NotificacionIncidencia_FK
			// The parent incident is saved first, so its key exists before it is copied into
			// IdIncidencia for this row.
			if (CanDeepSave(entity, "Incidencia|IdIncidenciaSource", deepSaveType, innerList) && entity.IdIncidenciaSource != null)
			{
				DataRepository.IncidenciaProvider.Save(transactionManager, entity.IdIncidenciaSource);
				entity.IdIncidencia = entity.IdIncidenciaSource.IdIncidencia;
			}
			#endregion 
			
			#region Usuarios_NotificacionIncidencia_FK
			// The user is saved first and its IdUsuario becomes NotificadoPor, so the reference
			// points at a stored user.
			if (CanDeepSave(entity, "Usuarios|NotificadoPorSource", deepSaveType, innerList) && entity.NotificadoPorSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.NotificadoPorSource);
				entity.NotificadoPor = entity.NotificadoPorSource.IdUsuario;
			}
			#endregion 
			
			// A live entity is saved before its children, so the lines have an existing parent row
			// to reference.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			// Deep Save child collections
			// Prepare deferred saves if necessary
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
			#region LineaNotificacionIncidenciaCollection

			if (CanDeepSave(entity.LineaNotificacionIncidenciaCollection, "List<LineaNotificacionIncidencia>|LineaNotificacionIncidenciaCollection", deepSaveType, innerList))
			{
				// Update ParentIds
               
                foreach (LineaNotificacionIncidencia child in entity.LineaNotificacionIncidenciaCollection)
                {
					// A line with its own parent reference takes the id from that object;
					// otherwise it takes this entity's id, which is final after the save above.
					if(child.IdNotificacionIncidenciaSource != null)
					{
						child.IdNotificacionIncidencia = child.IdNotificacionIncidenciaSource.IdNotificacionIncidencia;
					}
					else
					{
						child.IdNotificacionIncidencia = entity.IdNotificacionIncidencia;
					}
                }

				// A deferred save is queued when lines remain or lines were removed, so removals
				// are also written.
				if (entity.LineaNotificacionIncidenciaCollection.Count > 0 || entity.LineaNotificacionIncidenciaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaNotificacionIncidenciaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaNotificacionIncidencia>) DataRepository.LineaNotificacionIncidenciaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaNotificacionIncidenciaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion


			// Call Deep Save method on deferred collections
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The arguments are passed in the order of the DeepSave delegate's parameters.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted entity is saved only after its lines, so the child rows are gone before
			// the parent row that they reference is removed.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			// The result is true whenever the entity is not null; failures surface as exceptions,
			// not as false.
			return true;
		}
		#endregion
		#endregion	
	}
}
