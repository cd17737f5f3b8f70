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
	///<summary>
	/// Base data provider for <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> entities.
	/// It implements the default Methods (Select,Insert,Update,Delete).
	///</summary>
	///<remarks>
	/// This class provides methods to get related entities via navigational properties.
	///</remarks>
	///<remarks>
	/// This class must never be used outside a DataAccess Layer component.
	///</remarks>
	public class EstadoNotificacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.EstadoNotificacion, Obvobex.Altrix.Model.EstadoNotificacionKey>
	{
		private string _connectionString;
			
		public EstadoNotificacionProviderBaseCore(string connectionString)
		{
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// Changing the connection string affects every later call made by this provider.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				return this._connectionString;
			}
			set
			{
				this._connectionString = value;
			}
		}	
		#region Get By Index Functions

		/// <summary>
		/// Gets all rows from the DataSource.
		/// </summary>
		/// <returns>A TList&lt;EstadoNotificacion&gt; with all the rows.</returns>
		public override TList<EstadoNotificacion> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own database object from the current connection string, so a
			// change to ConnectionString applies to the next call.
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoNotificacion_Get_List");
			
			
			TList<EstadoNotificacion> list = new TList<EstadoNotificacion>();
			IDataReader dataReader = null;
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", list));
				// With a transaction manager the command runs inside that transaction; otherwise
				// it runs on its own connection.
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", list));
			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws.
				if (dataReader!=null)
				{
					dataReader.Close();
				}
				
				commandWrapper = null;
			}

			return list;
		}


		#endregion
		
		#region Delete Methods

		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The <see cref="Obvobex.Altrix.Model.EstadoNotificacionKey"/> key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.EstadoNotificacionKey key)
		{
			// The composite key is split into its two parts, IdNotificacion and IdUsuario.
			return Delete(transactionManager, key.IdNotificacion, key.IdUsuario);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idNotificacion"></param>
		/// <param name="_idUsuario"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idNotificacion, System.String _idUsuario)
		{
			return Delete(null, _idNotificacion, _idUsuario);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNotificacion"></param>
		/// <param name="_idUsuario"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>	
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idNotificacion, System.String _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoNotificacion_Delete");
			
			database.AddInParameter(commandWrapper, "@IdNotificacion", DbType.Int64, _idNotificacion);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			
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

			// A delete that touches no rows returns false, for example when the key does not
			// exist.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Any non-zero count of affected rows converts to true.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
			
		#region Find By Functions
						
		/// <summary>
		/// 	Gets a TList of rows from the DataSource based on IdNotificacion.
		/// </summary>
		/// <param name="_idNotificacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.EstadoNotificacion objects.</returns>
		public TList<EstadoNotificacion> GetByIdNotificacion(System.Int64 _idNotificacion)
		{
			return GetByIdNotificacion(null, _idNotificacion);
		}
		
		/// <summary>
		/// 	Gets a TList of rows from the DataSource based on IdNotificacion.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNotificacion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.EstadoNotificacion objects.</returns>
		public TList<EstadoNotificacion> GetByIdNotificacion(TransactionManager transactionManager, System.Int64 _idNotificacion)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoNotificacion_GetByIdNotificacion");
			
			TList<EstadoNotificacion> list = new TList<EstadoNotificacion>();
			database.AddInParameter(commandWrapper, "@IdNotificacion", DbType.Int64, _idNotificacion);
			
			// Handlers of DataRequesting receive the still empty list before the query runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNotificacion", list));
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNotificacion", list));
			}
			finally
			{
				if (dataReader!=null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return list;
		}
		
		/// <summary>
		/// 	Gets a TList of rows from the DataSource based on IdUsuario.
		/// </summary>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.EstadoNotificacion objects.</returns>
		public TList<EstadoNotificacion> GetByIdUsuario(System.String _idUsuario)
		{
			return GetByIdUsuario(null, _idUsuario);
		}
		
		/// <summary>
		/// 	Gets a TList of rows from the DataSource based on IdUsuario.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.EstadoNotificacion objects.</returns>
		public TList<EstadoNotificacion> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoNotificacion_GetByIdUsuario");
			
			TList<EstadoNotificacion> list = new TList<EstadoNotificacion>();
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", list));
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", list));
			}
			finally
			{
				if (dataReader!=null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return list;
		}
		#endregion
	
		#region Get By Foreign Key Functions
		
		#region Get By Primary Key Functions

		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>The matching row, or null if there is none.</returns>
		public override EstadoNotificacion Get(TransactionManager transactionManager, Obvobex.Altrix.Model.EstadoNotificacionKey key)
		{			
			// The primary key lookup is the composite key lookup, so it returns null when no row
			// matches.
			return GetByIdNotificacionIdUsuario(transactionManager, key.IdNotificacion, key.IdUsuario);
		}
		#endregion
		
		#region GetByIdNotificacionIdUsuario
						
		/// <summary>
		/// 	Gets the row from the datasource based on IdNotificacion and IdUsuario.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNotificacion"></param>
		/// <param name="_idUsuario"></param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.EstadoNotificacion class, or null if there is none.</returns>
		public EstadoNotificacion GetByIdNotificacionIdUsuario(TransactionManager transactionManager, System.Int64 _idNotificacion, System.String _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoNotificacion_GetByIdNotificacionIdUsuario");
			
			TList<EstadoNotificacion> list = new TList<EstadoNotificacion>();
			database.AddInParameter(commandWrapper, "@IdNotificacion", DbType.Int64, _idNotificacion);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNotificacionIdUsuario", list));
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNotificacionIdUsuario", list));
			}
			finally
			{
				if (dataReader!=null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			
			if (list.Count == 1)
				return list[0];
			if (list.Count == 0)
				return null;
			// More than one row for a single IdNotificacion and IdUsuario pair means the composite
			// key is not unique in the data, so this throws instead of silently picking one; zero
			// rows gives null.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		/// 	Fills a list of EstadoNotificacion objects from a data reader.
		/// </summary>
		/// <param name="reader">The datasource to load data from.</param>
		/// <param name="rows">A pre-existing list of EstadoNotificacion objects.</param>
		public static TList<EstadoNotificacion> Fill(IDataReader reader, TList<EstadoNotificacion> rows)
		{
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadoNotificacion));
			// List change notifications are turned off for the whole load and turned on again at
			// the end, so bound listeners see one refresh instead of one per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				EstadoNotificacion c = new EstadoNotificacion();
				// Entity events stay off while the loaded values are assigned, so loading is not
				// reported as a user edit.
				c.SuppressEntityEvents = true;
                c.IdNotificacion = (System.Int64)reader[0];
				// The Original key values record what is stored now, so a later Update can find
				// the row by its old key even if the key properties have been changed.
				c.OriginalIdNotificacion = c.IdNotificacion;
                c.IdUsuario = (System.String)reader[1];
				c.OriginalIdUsuario = c.IdUsuario;
                // Fill reads by ordinal, so the stored procedures must return the columns in the
                // order IdNotificacion, IdUsuario, FechaLectura, FechaBorrado, FechaRecepcion; a
                // reordered select breaks these casts.
                c.FechaLectura = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
                c.FechaBorrado = (reader.IsDBNull(3))?null:(System.DateTime?)reader[3];
                c.FechaRecepcion = (System.DateTime)reader[4];
				if (customfields != null)
				{
				    foreach (LineaTabla customfield in customfields)
					{
						// Each configured custom field is read by column name, so every result set
						// passed to Fill must include a column for each custom field, or
						// GetOrdinal throws.
						c.CustomFields[customfield.Campo] = reader.GetValue(reader.GetOrdinal(customfield.Campo));
					}
				}
				// AcceptChanges marks the freshly read row as unchanged, so a later Save does not
				// write it back as new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
				
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> object.
		/// </summary>
		/// <param name="reader">The datasource to load data from.</param>
		/// <param name="entity"> The <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> object to refresh.</param>
		/// <remarks>Refreshes the Obvobex.Altrix.Model.EstadoNotificacion object.</remarks>
		public static void RefreshEntity(IDataReader reader, EstadoNotificacion entity)
		{
			// An empty reader leaves the entity as it was; only the first row is used.
			if (!reader.Read()) return; 
			
			entity.IdNotificacion = (System.Int64)reader[0];
			// The key is read by ordinal and the original key by column name, so both lookups must
			// resolve to the same column.
			entity.OriginalIdNotificacion = (System.Int64)reader["IdNotificacion"];
			entity.IdUsuario = (System.String)reader[1];
			entity.OriginalIdUsuario = (System.String)reader["IdUsuario"];
			entity.FechaLectura = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
			entity.FechaBorrado = (reader.IsDBNull(3))?null:(System.DateTime?)reader[3];
			entity.FechaRecepcion = (System.DateTime)reader[4];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> object.
		/// </summary>
		/// <param name="dataSet">The datasource to load data from.</param>
		/// <param name="entity"> The <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> object to refresh.</param>
		/// <remarks>Refreshes the Obvobex.Altrix.Model.EstadoNotificacion object.</remarks>
		public static void RefreshEntity(DataSet dataSet, EstadoNotificacion entity)
		{
			// Only the first row of the first table is used; an empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdNotificacion = (System.Int64)dataRow["IdNotificacion"];
			entity.OriginalIdNotificacion = (System.Int64)dataRow["IdNotificacion"];
			entity.IdUsuario = (System.String)dataRow["IdUsuario"];
			entity.OriginalIdUsuario = (System.String)dataRow["IdUsuario"];
			// Null database dates become null on the entity; FechaRecepcion is not checked for
			// null and must always be present.
			entity.FechaLectura = Convert.IsDBNull(dataRow["FechaLectura"]) ? null : (System.DateTime?)dataRow["FechaLectura"];
			entity.FechaBorrado = Convert.IsDBNull(dataRow["FechaBorrado"]) ? null : (System.DateTime?)dataRow["FechaBorrado"];
			entity.FechaRecepcion = (System.DateTime)dataRow["FechaRecepcion"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
#region DeepLoad By Navigation Property

		#region DeepLoad By IdNotificacionSource

		/// <summary>
		/// Deep Loads the IdNotificacionSource and IdUsuarioSource properties.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance.</param>
		/// <param name="deep">If true, the property will be set for object graphs more than 1 level deep.</param>
		/// <param name="deepLoadType">
		///     <para>Type of the deep load method.</para>
		///	    <para><see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/> - Loads the requested and immediate child or parent nodes.</para>
		///     <para><see cref="Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren"/> - Loads the requested node, and excludes deep loading all child or parent nodes.</para>	
		/// </param>
		/// <param name="childTypes">A list of child types to deep load. Used only for DeepLoadType.IncludeChildren</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="innerList">A collection of child types to exclude from the deep loading. Used only for DeepLoadType.ExcludeChildren</param>
		/// <remarks>
		/// 		<para>DeepLoad will not overwrite any lazy loaded child objects already loaded in the entity.</para>
		/// 		<para>After you call DeepLoad(), the reference will be null if there was no related record.</para>
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.EstadoNotificacion entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{		
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
				return;
			
			// Composite Navigation Properties
			#region NotificacionIdNotificacionSource

			if (CanDeepLoad(entity, "Notificacion|IdNotificacionSource", deepLoadType, innerList) 
				&& entity.IdNotificacionSource == null)
			{
				// The related notification is loaded only when it has not been loaded yet, so an
				// object already on the entity is never replaced.
				entity.IdNotificacionSource = DataRepository.NotificacionProvider.GetByIdNotificacion(transactionManager, entity.IdNotificacion);
				
				if (deep && entity.IdNotificacionSource != null)
				{
					// SkipChildren is set while the related object is loaded deeper and cleared
					// afterwards, so the shared session limits how far that nested load goes.
					innerList.SkipChildren = true;
					DataRepository.NotificacionProvider.DeepLoad(transactionManager, entity.IdNotificacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			#region UsuariosIdUsuarioSource

			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
				&& entity.IdUsuarioSource == null)
			{
				// The related user is loaded by IdUsuario, likewise only when not already present.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);
				
				if (deep && entity.IdUsuarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			// Execute all pending requests                        
			Dictionary<string, KeyValuePair<System.Delegate, object>> pendingRequests = new Dictionary<string, KeyValuePair<System.Delegate, object>>();

			foreach (KeyValuePair<System.Delegate, object> pair in pendingRequests.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			pendingRequests = null;			
		}
		#endregion

		#endregion
		#endregion	
		#region Find Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the WHERE criteria using the specified combination operands.
		/// </summary>
		/// <param name="parameters">
		/// 	The collection of parameters in the filter section.
		/// </param>
		/// <returns>An <see cref="TList&lt;EstadoNotificacion&gt;"/> class.</returns>
		public override TList<EstadoNotificacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{			
			#region parameters
			SqlFilterParameterCollection coll = null;
			
			// Without filter parameters an empty collection is used, so the dynamic find runs with
			// no extra conditions.
			if (parameters == null)
			  coll = new SqlFilterParameterCollection();
			else
			    coll = parameters.GetParameters();
			#endregion

			SqlDatabase database = new SqlDatabase(this._connectionString);
			// The column type, the filter collection and the order expression together build the
			// command for the dynamic find.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoNotificacion_Find_Dynamic", typeof(Obvobex.Altrix.Model.EstadoNotificacionColumn), coll, orderBy);
			
			#region AddInParameter
			foreach  ( SqlFilterParameter filter in coll )
			{
				// Every filter in the collection becomes a command parameter under its own name
				// and type.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			#endregion
			
			TList<EstadoNotificacion> list = new TList<EstadoNotificacion>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", list));
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(dataReader, list);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", list));
			}
			finally
			{
				if (dataReader!=null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return list;
		}
		
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Bulk insert operations to datasource
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> objects.</param>
		/// <remarks>The operation requires ADO.Net 2.0 and the SqlBulkCopy object.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<EstadoNotificacion> entities)
		{
			SqlBulkCopy bulkInsert = null;
			
			//It's important to use an Undelying Object 
			// to bypass the Sql BulkInsert Complexity to manage Transaction
			if (transactionManager !=null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkInsert = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction the bulk copy opens its own connection from the
				// connection string.
				bulkInsert = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
						
			// The timeout is in seconds, so a copy may run for up to six minutes.
			bulkInsert.BulkCopyTimeout = 360;
			bulkInsert.DestinationTableName = "EstadoNotificacion";

			DataTable dataTable = new DataTable();
			DataColumn column = null;
			
			// Column names must match the destination table columns, since the mappings below are
			// made by name.
			column = dataTable.Columns.Add("IdNotificacion", typeof(System.Int64));//0
			column.AllowDBNull = false;	
			column = dataTable.Columns.Add("IdUsuario", typeof(System.String));//1
			column.AllowDBNull = false;	
			column = dataTable.Columns.Add("FechaLectura", typeof(System.DateTime));//2
			column.AllowDBNull = true;	
			column = dataTable.Columns.Add("FechaBorrado", typeof(System.DateTime));//3
			column.AllowDBNull = true;	
			column = dataTable.Columns.Add("FechaRecepcion", typeof(System.DateTime));//4
			column.AllowDBNull = false;	
			
			bulkInsert.ColumnMappings.Add("IdNotificacion", "IdNotificacion");
			bulkInsert.ColumnMappings.Add("IdUsuario", "IdUsuario");
			bulkInsert.ColumnMappings.Add("FechaLectura", "FechaLectura");
			bulkInsert.ColumnMappings.Add("FechaBorrado", "FechaBorrado");
			bulkInsert.ColumnMappings.Add("FechaRecepcion", "FechaRecepcion");
				
			foreach(EstadoNotificacion entity in entities)
			{
				// Only entities in the Added state are copied; unchanged, modified or deleted
				// entities in the list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdNotificacion"] = entity.IdNotificacion;
					row["IdUsuario"] = entity.IdUsuario;
					// Null dates are written as DBNull so the nullable date columns receive
					// database nulls.
					row["FechaLectura"] = entity.FechaLectura.HasValue ? (object)entity.FechaLectura : System.DBNull.Value;
					row["FechaBorrado"] = entity.FechaBorrado.HasValue ? (object)entity.FechaBorrado : System.DBNull.Value;
					row["FechaRecepcion"] = entity.FechaRecepcion;
																				
					
					dataTable.Rows.Add(row);
				}
			}
			
			// All selected rows go to the server in one call; if it fails, an exception leaves
			// every entity in its Added state.
			try
			{
				bulkInsert.WriteToServer(dataTable);
			}
			finally
			{
				bulkInsert.Close();
			}
			
			// Entities are marked unchanged only after the copy succeeded, so a failed copy can be
			// retried with the same list.
			foreach(EstadoNotificacion entity in entities)
			{				
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdNotificacion = entity.IdNotificacion;
					entity.OriginalIdUsuario = entity.IdUsuario;
					entity.AcceptChanges();
				}				
			}
			
			return;
		}
		#endregion

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.EstadoNotificacion object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.EstadoNotificacion object to insert.</param>
		/// <returns>Returns true if operation was successful.</returns>
		public override bool Insert(TransactionManager transactionManager, EstadoNotificacion entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoNotificacion_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdNotificacion", DbType.Int64, entity.IdNotificacion);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@FechaLectura", DbType.DateTime, entity.FechaLectura.HasValue ? (object)entity.FechaLectura : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaBorrado", DbType.DateTime, entity.FechaBorrado.HasValue ? (object)entity.FechaBorrado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaRecepcion", DbType.DateTime, entity.FechaRecepcion);
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadoNotificacion));
			
			if (customfields != null)
			{
			    foreach (LineaTabla customfield in customfields)
				{
				   // Each custom field is sent as a parameter named after its column, with the
				   // database type taken from the field's definition.
				   database.AddInParameter(commandWrapper, "@" + customfield.Campo, Utility.GetDbType(customfield.IdCampoSource), entity.CustomFields[customfield.Campo]);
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
			// The original key is set before AcceptChanges so the newly inserted entity can be
			// updated by its key at once.
			entity.OriginalIdNotificacion = entity.IdNotificacion;
			entity.OriginalIdUsuario = entity.IdUsuario;
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Returns true when the procedure reports at least one affected row.
			return (System.Convert.ToBoolean(results));
		}
		#endregion

		#region Update Methods
		
		#region UpdateQuery
		/// <summary>
		/// Updates the <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> object in the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.EstadoNotificacion object to update.</param>
		/// <remarks>
		///		The <see cref="EstadoNotificacionProviderBaseCore.Update(TransactionManager,Obvobex.Altrix.Model.EstadoNotificacion)"/> method persists the <see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> object into the database.
		///		<br>
		///			For optimization reasons, the existing items in the database are not queried first, i.e there will be no 
		///			database look-up performed.
		///		</br>
		/// </remarks>
		/// <returns>Returns true if operation was successful.</returns>
		public override bool Update(TransactionManager transactionManager, EstadoNotificacion entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EstadoNotificacion_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdNotificacion", DbType.Int64, entity.IdNotificacion);
			// Both the new and the original key values are sent, so an update can change the key
			// of the row it matches by its old key.
			database.AddInParameter(commandWrapper, "@OriginalIdNotificacion", DbType.Int64, entity.OriginalIdNotificacion);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@OriginalIdUsuario", DbType.String, entity.OriginalIdUsuario);
			database.AddInParameter(commandWrapper, "@FechaLectura", DbType.DateTime, entity.FechaLectura.HasValue ? (object)entity.FechaLectura : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaBorrado", DbType.DateTime, entity.FechaBorrado.HasValue ? (object)entity.FechaBorrado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaRecepcion", DbType.DateTime, entity.FechaRecepcion);
			
			
			TList<LineaTabla> customfields = EntityTypeDescriptorProvider.GetCustomFields(typeof(EstadoNotificacion));
			
			if (customfields != null)
			{
			    foreach (LineaTabla customfield in customfields)
				{
					database.AddInParameter(commandWrapper, "@" + customfield.Campo, Utility.GetDbType(customfield.IdCampoSource), entity.CustomFields[customfield.Campo]);	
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
			
			// After the update the current key becomes the original key, so the next Update
			// matches the row by its new key.
			entity.OriginalIdNotificacion = entity.IdNotificacion;
			entity.OriginalIdUsuario = entity.IdUsuario;
		
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after the DataRequested event, so handlers of that event still
			// see the entity in its changed state.
			entity.AcceptChanges();
			
			return (System.Convert.ToBoolean(results));
		}
				
		#endregion
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.EstadoNotificacion object with using the Obvobex.Altrix.Model.EstadoNotificacion object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EstadoNotificacion"/> instance</param>
		/// <param name="deepSaveType">
		///     <para>Type of the deep load method.</para>
		///	    <para><see cref="Obvobex.Altrix.Data.DeepLoadType.IncludeChildren"/> - Save the object and its immediate children and parents.</para>
		///     <para><see cref="Obvobex.Altrix.Data.DeepLoadType.ExcludeChildren"/> - Save only the requested object, excludes all child and parent objects.</para>	
		/// </param>
		/// <param name="childTypes">
		/// 	<para>A list of child types to deep save. Used only for DeepLoadType.IncludeChildren.</para>
		/// </param>
		/// <param name="innerList">A collection of child types to exclude from the deep saving. Used only for DeepLoadType.ExcludeChildren</param>
		/// <returns>Returns true if operation was successful.</returns>
		public override bool DeepSave(TransactionManager transactionManager, EstadoNotificacion entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{			
			// A null entity saves nothing and returns false.
			if (entity == null)
				return false;
			#region Composite References Properties
			
			if (CanDeepSave(entity, "Notificacion|IdNotificacionSource", deepSaveType, innerList) 
				&& entity.IdNotificacionSource != null)
			{
				// The referenced notification is saved first and its key copied back, so this row
				// points to the saved parent's key.
				DataRepository.NotificacionProvider.Save(transactionManager, entity.IdNotificacionSource);
				entity.IdNotificacion = entity.IdNotificacionSource.IdNotificacion;
			}

			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) 
				&& entity.IdUsuarioSource != null)
			{
				// The referenced user is saved first and its key copied back for the same reason.
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}

			// A live entity is saved after its parents so the keys it refers to already exist.
			if (!entity.IsDeleted)
				//save parent object first
				this.Save(transactionManager, entity);

			#endregion			
			#region List<T> Properties

			// Execute all pending requests                        
			Dictionary<string, KeyValuePair<System.Delegate, object>> pendingRequests = new Dictionary<string, KeyValuePair<System.Delegate, object>>();

			foreach (KeyValuePair<System.Delegate, object> pair in pendingRequests.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			#endregion			

			// A deleted entity is saved last, after the steps above.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			pendingRequests = null;
			return true;
		}
		#endregion
	} // end class
	
} // end namespace
