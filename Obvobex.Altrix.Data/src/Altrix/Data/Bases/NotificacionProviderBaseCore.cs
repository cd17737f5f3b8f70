#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="NotificacionProviderBase"/> implementation.
	/// It exposes methods to get data based on this table's UNIQUE indexes only.
	/// All custom Entity Providers should inherit from this class.
	///</summary>
	///
	public class NotificacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Notificacion, Obvobex.Altrix.Model.NotificacionKey>
	{
		#region Declarations
		/// <summary>
		/// Each call builds a new SqlDatabase from this value, so a change made through the
		/// property applies to the next call.
		/// </summary>
		string _connectionString;
		#endregion
		
		#region Connection 
			
		/// <summary>
		/// Provides connection string
		/// </summary>
		public NotificacionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets the <see cref='System.String'/> connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString 
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get By Index Methods (By Unique Index(es) Only)
		#region GetAll
		
		///<summary>
		/// Gets All rows based on unique indexes.
		///</summary> 
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.Notificacion"/> objects.</returns>
		public override TList<Notificacion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Notificacion_Get_List");
		
			IDataReader reader = null;
			TList<Notificacion> entityList = new TList<Notificacion>(); // holds return result

			try
			{
				#region Before Interceptor

				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));

				#endregion
                
				// With no transaction manager, the reader runs on the database's own connection,
				// outside any transaction.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			    
			    // fill with data
			    Fill(reader, entityList);

				#region After Interceptor

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));

				#endregion
			}
			finally
			{
				// The reader is closed even when Fill or an interceptor throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdUsuario_From_EstadoNotificacion
		
		/// <summary>
		///	This method wrap the '_Notificacion_GetByIdUsuarioFromEstadoNotificacion' stored procedure.
		/// </summary>
		/// <param name="_idUsuario"> A <see cref="System.String"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Notificacion&gt;"/> instance.</returns>
		public TList<Notificacion> GetByIdUsuarioFromEstadoNotificacion(System.String _idUsuario)
		{
			// With a null transaction manager the call runs on its own connection.
			return GetByIdUsuarioFromEstadoNotificacion(null, _idUsuario);
		}
				
		/// <summary>
		///	This method wrap the '_Notificacion_GetByIdUsuarioFromEstadoNotificacion' stored procedure.
		/// </summary>
		/// <param name="_idUsuario"> A <see cref="System.String"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Notificacion&gt;"/> instance.</returns>
		public TList<Notificacion> GetByIdUsuarioFromEstadoNotificacion(TransactionManager transactionManager, System.String _idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Notificacion_GetByIdUsuarioFromEstadoNotificacion");
		
			TList<Notificacion> entityList = new TList<Notificacion>(); // holds return result


			database.AddInParameter(commandWrapper, "@IdUsuario", System.Data.DbType.String, _idUsuario);
					
            
			#region Before Interceptor

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuarioFromEstadoNotificacion", entityList));

			#endregion
            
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
			    
			    Fill(reader, entityList);
				#region After Interceptor

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuarioFromEstadoNotificacion", entityList));

				#endregion
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}

		#endregion		
				
		#endregion
		#region Delete Methods

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param> 
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, NotificacionKey key)
		{
			// The key must not be null. Only its IdNotificacion is used.
			return Delete(transactionManager, key.IdNotificacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the _Notificacion_Delete stored procedure.
		/// </remarks>
		/// <param name="_idNotificacion"> A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idNotificacion)
		{
			// With a null transaction manager the delete runs on its own connection.
			return Delete(null, _idNotificacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the _Notificacion_Delete stored procedure.
		/// </remarks>
		/// <param name="_idNotificacion"> A <see cref="System.Int64"/> instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idNotificacion)
		{
		    // Create instance of the database
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Notificacion_Delete");
			
    
			database.AddInParameter(commandWrapper, "@IdNotificacion", System.Data.DbType.Int64, _idNotificacion);
			
			
			#region Before Interceptor

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			#endregion
            
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			#region After Interceptor
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			#endregion

			// Zero affected rows means no row had this key, and the method reports false.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;

			// return value
			return Convert.ToBoolean(results);
		}


		#endregion Delete Methods
		
		#region Get By Foreign Key Functions
		#endregion

		#region Get By Index Functions

		#region Get

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Notificacion Get(TransactionManager transactionManager, NotificacionKey key)
		{
			// Get by key delegates to the unique-key lookup, so it returns null when no row
			// exists.
			return GetByIdNotificacion(transactionManager, key.IdNotificacion);
		}

		#endregion
				
		#region GetByIdNotificacion
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _Notificacion_Select stored procedure.
		/// </summary>
		/// <remarks>
		///	Gets rows based on the 'Get Notificacion By IdNotificacion' stored procedure.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNotificacion"> A <see cref="System.Int64"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Notificacion"/> instance.</returns>
		public Notificacion GetByIdNotificacion(TransactionManager transactionManager, System.Int64 _idNotificacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Notificacion_GetByIdNotificacion");
		
			TList<Notificacion> entityList = new TList<Notificacion>(); // holds return result


			database.AddInParameter(commandWrapper, "@IdNotificacion", System.Data.DbType.Int64, _idNotificacion);
					
            
			#region Before Interceptor

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNotificacion", entityList));

			#endregion
            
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
			    
			    Fill(reader, entityList);
				#region After Interceptor

				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNotificacion", entityList));

				#endregion
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
				
			// Exactly one row returns the entity, and no rows returns null. More than one row
			// throws DataException, because the key is expected to be unique.
			if (entityList.Count == 1)
			{				
				return entityList[0];
			}
			if (entityList.Count == 0)
                return null;
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
				
		#endregion
		
		#region GetWithStatus

        /// <summary>
        /// 	Gets rows from the datasource based on the _Notificacion_GetWithStatus stored procedure.
        /// </summary>
        /// <param name="idUsuario"> A <see cref="System.String"/> instance.</param>
        /// <param name="fecha"> A <see cref="System.Nullable{System.DateTime}"/> instance.</param>
        /// <remarks>
        ///	Gets rows based on the '_Notificacion_GetWithStatus' stored procedure.
        /// </remarks>
        /// <returns>A <see cref="System.Data.DataSet"/> instance.</returns>
        public DataSet GetWithStatus(System.String idUsuario, System.Nullable<System.DateTime> fecha)
		{
			return GetWithStatus(null, idUsuario, fecha);
		}

        /// <summary>
        /// 	Gets rows from the datasource based on the _Notificacion_GetWithStatus stored procedure.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="idUsuario"> A <see cref="System.String"/> instance.</param>
        /// <param name="fecha"> A <see cref="System.Nullable{System.DateTime}"/> instance.</param>
        /// <remarks>
        ///	Gets rows based on the '_Notificacion_GetWithStatus' stored procedure.
        /// </remarks>
        /// <returns>A <see cref="System.Data.DataSet"/> instance.</returns>
        public DataSet GetWithStatus(TransactionManager transactionManager, System.String idUsuario, System.Nullable<System.DateTime> fecha)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
            #region Get Params

            // The procedure is called by its literal name here, not through
            // StoredProcedureProvider as the generated methods are.
            DbCommand commandWrapper = database.GetStoredProcCommand("_Notificacion_GetWithStatus");
						
			database.AddInParameter(commandWrapper, "@IdUsuario", System.Data.DbType.String, idUsuario);
			database.AddInParameter(commandWrapper, "@Fecha", System.Data.DbType.DateTime, fecha);

			#endregion
			
			#region Before Interceptor

			// There is no entity for this call, so a typed null selects the IEntity overload of
			// the event arguments.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetWithStatus", (IEntity)null));

			#endregion
			
			DataSet retValue = null;
			if (transactionManager != null)
			{
				retValue = Utility.ExecuteDataSet(transactionManager, commandWrapper); 
			}
			else
			{
				retValue = Utility.ExecuteDataSet(database, commandWrapper);
			}
			#region After Interceptor
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetWithStatus", (IEntity)null));

			#endregion
			
			return retValue;
		}
		
		#endregion
		
		#region ReadNotifications

        /// <summary>
        /// 	Gets rows from the datasource based on the _Notificacion_ReadNotifications stored procedure.
        /// </summary>
        /// <param name="idUsuario"> A <see cref="System.String"/> instance.</param>
        /// <param name="fecha"> A <see cref="System.Nullable{System.DateTime}"/> instance.</param>
        /// <remarks>
        ///	Gets rows based on the '_Notificacion_ReadNotifications' stored procedure.
        /// </remarks>
        /// <returns>A <see cref="System.Data.DataSet"/> instance.</returns>
        public DataSet ReadNotifications(System.String idUsuario, System.Nullable<System.DateTime> fecha)
		{
			return ReadNotifications(null, idUsuario, fecha);
		}

        /// <summary>
        /// 	Gets rows from the datasource based on the _Notificacion_ReadNotifications stored procedure.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="idUsuario"> A <see cref="System.String"/> instance.</param>
        /// <param name="fecha"> A <see cref="System.Nullable{System.DateTime}"/> instance.</param>
        /// <remarks>
        ///	Gets rows based on the '_Notificacion_ReadNotifications' stored procedure.
        /// </remarks>
        /// <returns>A <see cref="System.Data.DataSet"/> instance.</returns>
        public DataSet ReadNotifications(TransactionManager transactionManager, System.String idUsuario, System.Nullable<System.DateTime> fecha)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
            #region Get Params

            DbCommand commandWrapper = database.GetStoredProcCommand("_Notificacion_ReadNotifications");
						
			database.AddInParameter(commandWrapper, "@IdUsuario", System.Data.DbType.String, idUsuario);
			database.AddInParameter(commandWrapper, "@Fecha", System.Data.DbType.DateTime, fecha);

			#endregion
			
			#region Before Interceptor

			// As in GetWithStatus, a typed null selects the IEntity overload because no entity is
			// involved.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "ReadNotifications", (IEntity)null));

			#endregion
			
			DataSet retValue = null;
			if (transactionManager != null)
			{
				retValue = Utility.ExecuteDataSet(transactionManager, commandWrapper); 
			}
			else
			{
				retValue = Utility.ExecuteDataSet(database, commandWrapper);
			}
			#region After Interceptor
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "ReadNotifications", (IEntity)null));

			#endregion
			
			return retValue;
		}
		
		#endregion

        #region SendSecurityNotifications

        /// <summary>
        /// 	Executes the _Notificacion_SendSecurityNotifications stored procedure.
        /// </summary>
        /// <param name="idUsuario"> A <see cref="System.String"/> instance.</param>
        public void SendSecurityNotifications(System.String idUsuario)
        {
            SendSecurityNotifications(null, idUsuario);
        }

        /// <summary>
        /// 	Executes the _Notificacion_SendSecurityNotifications stored procedure.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="idUsuario"> A <see cref="System.String"/> instance.</param>
        public void SendSecurityNotifications(TransactionManager transactionManager, System.String idUsuario)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);

            #region Get Params

            DbCommand commandWrapper = database.GetStoredProcCommand("_Notificacion_SendSecurityNotifications");

            database.AddInParameter(commandWrapper, "@IdUsuario", System.Data.DbType.String, idUsuario);

            #endregion

            #region Before Interceptor

            // No entity is involved, and the procedure's result is discarded.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "SendSecurityNotifications", (IEntity)null));

            #endregion

            if (transactionManager != null)
            {
                Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                Utility.ExecuteNonQuery(database, commandWrapper);
            }
            #region After Interceptor

            OnDataRequested(new CommandEventArgs(commandWrapper, "SendSecurityNotifications", (IEntity)null));

            #endregion
        }

        #endregion

        #region Fill

        /// <summary>
        /// Fills a TList&lt;Notificacion&gt; From a Generic DataReader.
        /// </summary>
        public static Obvobex.Altrix.Model.TList<Notificacion> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Notificacion> rows)
        {
            // fill the Custom Properties collection
            Obvobex.Altrix.Model.TList<LineaTabla> linetablas = EntityTypeDescriptorProvider.GetCustomFields(typeof(Notificacion));
            
            // List change notifications are switched off while rows are added, so listeners are
            // not raised once per row. They are switched back on after the loop.
            rows.RaiseListChangedEvents = false;

            while (reader.Read())
            {

                Obvobex.Altrix.Model.Notificacion c = new Obvobex.Altrix.Model.Notificacion();
				// Entity events are suppressed while properties are set, so loading does not look
				// like an edit.
				c.SuppressEntityEvents = true;
				
				// Columns are read by position, so the result set must return these ten columns in
				// exactly this order. A DBNull in a non-nullable column throws
				// InvalidCastException.
				c.IdNotificacion = (System.Int64)reader[0];
				// The original key starts equal to the loaded key. Update relies on this to find
				// the row.
				c.OriginalIdNotificacion = c.IdNotificacion;
				c.Fecha = (System.DateTime)reader[1];
				c.De = (System.String)reader[2];
				c.Para = (System.String)reader[3];
				c.Asunto = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.Cuerpo = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.TipoNotificacion = (System.Int32)reader[6];
				c.ModoNotificacion = (System.Int32)reader[7];
				c.CommandName = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.FechaFinVigencia = (reader.IsDBNull(9))?null:(System.DateTime?)reader[9];
                if (linetablas != null)
                {
                    // Custom fields are read by column name. A configured field that is absent
                    // from the result set makes GetOrdinal throw.
                    foreach (Obvobex.Altrix.Model.LineaTabla columnLinetablas in linetablas)
                        c.CustomFields[columnLinetablas.Campo] = reader.GetValue(reader.GetOrdinal(columnLinetablas.Campo));
                }
				
				// The freshly loaded entity is marked unchanged, so saving it without edits writes
				// nothing.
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
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Notificacion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Notificacion entity)
		{
		    // With no row available the entity is left untouched and nothing signals that the read
		    // failed.
		    if (!reader.Read()) return;
			
			entity.IdNotificacion = (System.Int64)reader[0];
			// The original key is read by column name while the current key is read by position.
			// Both must name the same column.
			entity.OriginalIdNotificacion = (System.Int64)reader["IdNotificacion"];
			entity.Fecha = (System.DateTime)reader[1];
			entity.De = (System.String)reader[2];
			entity.Para = (System.String)reader[3];
			entity.Asunto = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.Cuerpo = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.TipoNotificacion = (System.Int32)reader[6];
			entity.ModoNotificacion = (System.Int32)reader[7];
			entity.CommandName = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.FechaFinVigencia = (reader.IsDBNull(9))?null:(System.DateTime?)reader[9];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Notificacion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Notificacion entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			entity.IdNotificacion = (System.Int64)dataRow["IdNotificacion"];
			entity.OriginalIdNotificacion = (System.Int64)dataRow["IdNotificacion"];
			entity.Fecha = (System.DateTime)dataRow["Fecha"];
			entity.De = (System.String)dataRow["De"];
			entity.Para = (System.String)dataRow["Para"];
			entity.Asunto = Convert.IsDBNull(dataRow["Asunto"]) ? null : (System.String)dataRow["Asunto"];
			entity.Cuerpo = Convert.IsDBNull(dataRow["Cuerpo"]) ? null : (System.String)dataRow["Cuerpo"];
			entity.TipoNotificacion = (System.Int32)dataRow["TipoNotificacion"];
			entity.ModoNotificacion = (System.Int32)dataRow["ModoNotificacion"];
			entity.CommandName = Convert.IsDBNull(dataRow["CommandName"]) ? null : (System.String)dataRow["CommandName"];
			entity.FechaFinVigencia = Convert.IsDBNull(dataRow["FechaFinVigencia"]) ? null : (System.DateTime?)dataRow["FechaFinVigencia"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on Entity Relationships.
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Notificacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored.
			if (entity == null)
				return;

			#region Construct Dictionary of Method Pointers

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region EstadoNotificacionCollection

			// CanDeepLoad decides, from the type name, the load type and the session, whether this
			// collection is loaded at all.
			if (CanDeepLoad(entity, "List<EstadoNotificacion>|EstadoNotificacionCollection", deepLoadType, innerList))
			{
				entity.EstadoNotificacionCollection = DataRepository.EstadoNotificacionProvider.GetByIdNotificacion(transactionManager, entity.IdNotificacion);

				// A nested deep load is queued only when the collection has items.
				if (deep && entity.EstadoNotificacionCollection.Count > 0)
				{
					deepHandles.Add("EstadoNotificacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< EstadoNotificacion >) DataRepository.EstadoNotificacionProvider.DeepLoad, new object[] { transactionManager, entity.EstadoNotificacionCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}


			#endregion 
			
			#region IdUsuarioUsuariosCollection_From_EstadoNotificacion

			// CollectionType is ManyToMany
			if (CanDeepLoad(entity, "List<Usuarios>|IdUsuarioUsuariosCollection_From_EstadoNotificacion", deepLoadType, innerList))
			{
				entity.IdUsuarioUsuariosCollection_From_EstadoNotificacion = DataRepository.UsuariosProvider.GetByIdNotificacionFromEstadoNotificacion(transactionManager, entity.IdNotificacion);				

				// This collection is checked for null rather than for a count, so an empty list
				// still queues a deep load.
				if (deep && entity.IdUsuarioUsuariosCollection_From_EstadoNotificacion != null)
				{
					deepHandles.Add("IdUsuarioUsuariosCollection_From_EstadoNotificacion",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Usuarios >) DataRepository.UsuariosProvider.DeepLoad,
					new object[] { transactionManager, entity.IdUsuarioUsuariosCollection_From_EstadoNotificacion, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#endregion Construct Dictionary of Method Pointers

			// Nested loads run only after every collection on this entity has been assigned.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			deepHandles = null;
		}
		#endregion
			
		#region Find
		
		/// <summary>
		/// Find rows in the datasource that match the criteria specified by IFilterParameterCollection
		/// </summary>
		/// <param name="transactionManager">Associated transaction or null</param>
		/// <param name="parameters">IFilterParameterCollection instance</param>
		/// <param name="orderBy">Order by clause</param>
		/// <returns>A TList<Notificacion/> instance.</returns>
		public override TList<Notificacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilter=null;
			// Null parameters become an empty filter, so the search runs with no criteria.
			if ( parameters==null )
				sqlFilter = new SqlFilterParameterCollection();
			else
				sqlFilter = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
					
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Notificacion_Find_Dynamic", typeof(NotificacionColumn), sqlFilter, orderBy );
		
			// create a new SqlParameter for each filter
			SqlFilterParameter filter;
			TList<Notificacion> entityList = new TList<Notificacion>(); // holds return result
			
			for ( int i=0; i<sqlFilter.Count; i++)
			{
				filter = sqlFilter[i];
				// Filter values become command parameters in filter order, after the command text
				// has been built from the same filter and orderBy.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue() );
			}
				
			#region Before Interceptor

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));

			#endregion
            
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
			    
			    // fill with data
			    Fill(reader, entityList);
				#region After Interceptor

				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));

				#endregion
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk Insert List of &lt;c&gt;Notificacion&lt;/c&gt; entities.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager,
			TList<Notificacion> entities)
		{
			
			// create DataBase Connection instance
			SqlConnection conn = null;
			SqlBulkCopy bulkCopy = null;
			// The transaction's connection and transaction are reused only when the manager is
			// open. Otherwise SqlBulkCopy opens its own connection, which is not part of any
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction dbTransaction = transactionManager.TransactionObject as SqlTransaction;
				
				bulkCopy = new SqlBulkCopy(conn, 
					SqlBulkCopyOptions.CheckConstraints, 
					dbTransaction);
			}
			else
			{
				// The timeout set below is 360 seconds, which is 6 minutes. The destination table
				// is fixed as Notificacion, and each source column is mapped to the column with
				// the same name.
				bulkCopy = new SqlBulkCopy(_connectionString, 
					SqlBulkCopyOptions.CheckConstraints);
			}
				
			// set time out to 6 minutes
			bulkCopy.BulkCopyTimeout = 360;

			// make sure we use the correct destination table
			bulkCopy.DestinationTableName = "Notificacion";
			
			// create datatable correlted (strongly typed) with Data Base to map the data correctly
			DataTable dataTable = new DataTable();

			// create columns

			DataColumn IdNotificacionColumn = dataTable.Columns.Add("IdNotificacion", typeof(System.Int64));
			// AllowDBNull mirrors the table's nullability. A missing required value fails when the
			// row is added, before anything is sent.
			IdNotificacionColumn.AllowDBNull = false;

			DataColumn FechaColumn = dataTable.Columns.Add("Fecha", typeof(System.DateTime));
			FechaColumn.AllowDBNull = false;

			DataColumn DeColumn = dataTable.Columns.Add("De", typeof(System.String));
			DeColumn.AllowDBNull = false;

			DataColumn ParaColumn = dataTable.Columns.Add("Para", typeof(System.String));
			ParaColumn.AllowDBNull = false;

			DataColumn AsuntoColumn = dataTable.Columns.Add("Asunto", typeof(System.String));
			AsuntoColumn.AllowDBNull = true;

			DataColumn CuerpoColumn = dataTable.Columns.Add("Cuerpo", typeof(System.String));
			CuerpoColumn.AllowDBNull = true;

			DataColumn TipoNotificacionColumn = dataTable.Columns.Add("TipoNotificacion", typeof(System.Int32));
			TipoNotificacionColumn.AllowDBNull = false;

			DataColumn ModoNotificacionColumn = dataTable.Columns.Add("ModoNotificacion", typeof(System.Int32));
			ModoNotificacionColumn.AllowDBNull = false;

			DataColumn CommandNameColumn = dataTable.Columns.Add("CommandName", typeof(System.String));
			CommandNameColumn.AllowDBNull = true;

			DataColumn FechaFinVigenciaColumn = dataTable.Columns.Add("FechaFinVigencia", typeof(System.DateTime));
			FechaFinVigenciaColumn.AllowDBNull = true;


			//add column mappings
			bulkCopy.ColumnMappings.Add("IdNotificacion", "IdNotificacion");
			bulkCopy.ColumnMappings.Add("Fecha", "Fecha");
			bulkCopy.ColumnMappings.Add("De", "De");
			bulkCopy.ColumnMappings.Add("Para", "Para");
			bulkCopy.ColumnMappings.Add("Asunto", "Asunto");
			bulkCopy.ColumnMappings.Add("Cuerpo", "Cuerpo");
			bulkCopy.ColumnMappings.Add("TipoNotificacion", "TipoNotificacion");
			bulkCopy.ColumnMappings.Add("ModoNotificacion", "ModoNotificacion");
			bulkCopy.ColumnMappings.Add("CommandName", "CommandName");
			bulkCopy.ColumnMappings.Add("FechaFinVigencia", "FechaFinVigencia");

			// iterate through the list and create a row for each
			foreach (Notificacion entity in entities)
			{
				// Only entities in the Added state are copied. Modified, unchanged and deleted
				// entities in the list are ignored and never reach the server.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
				
					row["IdNotificacion"] = entity.IdNotificacion;
					row["Fecha"] = entity.Fecha;
					row["De"] = entity.De;
					row["Para"] = entity.Para;
					row["Asunto"] = entity.Asunto;
					row["Cuerpo"] = entity.Cuerpo;
					row["TipoNotificacion"] = entity.TipoNotificacion;
					row["ModoNotificacion"] = entity.ModoNotificacion;
					row["CommandName"] = entity.CommandName;
					// A null FechaFinVigencia is written as DBNull. The column allows nulls,
					// matching its AllowDBNull setting.
					row["FechaFinVigencia"] = entity.FechaFinVigencia == null ? DBNull.Value : (object) entity.FechaFinVigencia;

					// add the row to the DataTable
					dataTable.Rows.Add(row);
				}
			}
			

			//write information to the server
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// all entities has been insert into database
			// change entity state to unchanged since we don't have any sideeffects on insert
			foreach (Notificacion entity in entities)
			{
				// States are accepted only after WriteToServer returns. If the copy throws, every
				// entity stays Added.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdNotificacion = entity.IdNotificacion;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		
		#region Insert

		/// <summary>
		/// Inserts a Altrix.Model.Notificacion object, using the stored procedure '_Notificacion_Insert'.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Notificacion object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Notificacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Notificacion_Insert" );
    		
			#region Before Interceptor

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			#endregion
            
			database.AddInParameter(commandWrapper, "@IdNotificacion", System.Data.DbType.Int64, entity.IdNotificacion);
			database.AddInParameter(commandWrapper, "@Fecha", System.Data.DbType.DateTime, entity.Fecha);
			database.AddInParameter(commandWrapper, "@De", System.Data.DbType.String, entity.De);
			database.AddInParameter(commandWrapper, "@Para", System.Data.DbType.String, entity.Para);
			database.AddInParameter(commandWrapper, "@Asunto", System.Data.DbType.String, entity.Asunto);
			database.AddInParameter(commandWrapper, "@Cuerpo", System.Data.DbType.String, entity.Cuerpo);
			database.AddInParameter(commandWrapper, "@TipoNotificacion", System.Data.DbType.Int32, entity.TipoNotificacion);
			database.AddInParameter(commandWrapper, "@ModoNotificacion", System.Data.DbType.Int32, entity.ModoNotificacion);
			database.AddInParameter(commandWrapper, "@CommandName", System.Data.DbType.String, entity.CommandName);
			database.AddInParameter(commandWrapper, "@FechaFinVigencia", System.Data.DbType.DateTime, entity.FechaFinVigencia == null ? DBNull.Value : (object) entity.FechaFinVigencia);

			// Add custom parameters
			TList<LineaTabla> linetablas = EntityTypeDescriptorProvider.GetCustomFields(typeof(Notificacion));
			// Each configured custom field adds a parameter named "@" plus the field name. The
			// procedure must declare a matching parameter for every field.
			if (linetablas != null)
			{
				foreach (LineaTabla custom in linetablas)
				{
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
			
			// Refresh the entity
			entity.OriginalIdNotificacion = entity.IdNotificacion;
			// The entity is marked unchanged before the After interceptor runs.
			entity.AcceptChanges();
			
			#region After Interceptor

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			#endregion
			
			// return value
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update

		///<summary>
		/// Updates an record in the datasource with data comming from Obvobex.Altrix.Model.Notificacion object
		/// using the stored procedure '_Notificacion_Update'.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Notificacion object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Notificacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Notificacion_Update");
			
			#region Before Interceptor

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			#endregion
            
			
			database.AddInParameter(commandWrapper, "@IdNotificacion", System.Data.DbType.Int64, entity.IdNotificacion);

			// The original key is sent alongside the current one so the procedure can locate the
			// row even if IdNotificacion was changed. It must be read before the reset below.
			database.AddInParameter(commandWrapper, "@OriginalIdNotificacion", System.Data.DbType.Int64, entity.OriginalIdNotificacion);

			database.AddInParameter(commandWrapper, "@Fecha", System.Data.DbType.DateTime, entity.Fecha);
			database.AddInParameter(commandWrapper, "@De", System.Data.DbType.String, entity.De);
			database.AddInParameter(commandWrapper, "@Para", System.Data.DbType.String, entity.Para);
			database.AddInParameter(commandWrapper, "@Asunto", System.Data.DbType.String, entity.Asunto);
			database.AddInParameter(commandWrapper, "@Cuerpo", System.Data.DbType.String, entity.Cuerpo);
			database.AddInParameter(commandWrapper, "@TipoNotificacion", System.Data.DbType.Int32, entity.TipoNotificacion);
			database.AddInParameter(commandWrapper, "@ModoNotificacion", System.Data.DbType.Int32, entity.ModoNotificacion);
			database.AddInParameter(commandWrapper, "@CommandName", System.Data.DbType.String, entity.CommandName);
			database.AddInParameter(commandWrapper, "@FechaFinVigencia", System.Data.DbType.DateTime, entity.FechaFinVigencia == null ? DBNull.Value : (object) entity.FechaFinVigencia);

			// Add custom parameters
			TList<LineaTabla> linetablas = EntityTypeDescriptorProvider.GetCustomFields(typeof(Notificacion));
			// The custom field parameters follow the same naming rule as in Insert.
			if (linetablas != null)
			{
				foreach (LineaTabla custom in linetablas)
				{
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
			
			// Refresh the entity
			entity.OriginalIdNotificacion = entity.IdNotificacion;
			
			#region After Interceptor
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			#endregion

           // AcceptChanges runs after the After interceptor. Handlers of the update therefore
           // still see the entity in its changed state, unlike in Insert.
           entity.AcceptChanges();
			
			// return value
			return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object and all related complex
		/// properties N Level Deep using the DataRepository Object Model.
		/// </summary>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Notificacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null)
				return false;
			
			// A root that is not deleted is saved before any child. This gives inserted children a
			// parent row and key to refer to; deleted roots wait until after the children.
			if (entity.IsDeleted == false)
			{
				//save the object.
				Save(transactionManager, entity);
			}

			#region Construct Dictionary of Method Pointers

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region IdUsuarioUsuariosCollection_From_EstadoNotificacion

			// This is the many-to-many side through EstadoNotificacion. The users are saved
			// directly first, then queued for their own deep save below.
			if (CanDeepSave(entity.IdUsuarioUsuariosCollection_From_EstadoNotificacion, "List<Usuarios>|IdUsuarioUsuariosCollection_From_EstadoNotificacion", deepSaveType, innerList))
			{
				// The save runs when there are live items or removed items. Removed items still
				// need a Save call to delete them.
				if (entity.IdUsuarioUsuariosCollection_From_EstadoNotificacion.Count > 0 || entity.IdUsuarioUsuariosCollection_From_EstadoNotificacion.DeletedItems.Count > 0)
				{
					DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioUsuariosCollection_From_EstadoNotificacion); 
					
					deepHandles.Add("IdUsuarioUsuariosCollection_From_EstadoNotificacion",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Usuarios >) DataRepository.UsuariosProvider.DeepSave,
					new object[] { transactionManager, entity.IdUsuarioUsuariosCollection_From_EstadoNotificacion, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region EstadoNotificacionCollection

			if (CanDeepSave(entity.EstadoNotificacionCollection, "List<EstadoNotificacion>|EstadoNotificacionCollection", deepSaveType, innerList))
			{
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (Obvobex.Altrix.Model.EstadoNotificacion child in entity.EstadoNotificacionCollection)
				{
				
						// Each child takes its key values from its source references when those
						// are set, and otherwise this notification's IdNotificacion. A parent inserted
						// just above then passes its current IdNotificacion down before the children are saved.
						if(child.IdNotificacionSource != null)
						{
							child.IdNotificacion = child.IdNotificacionSource.IdNotificacion;
						}
						else
						{
							child.IdNotificacion = entity.IdNotificacion;
						}
						
						// The user key is copied the same way, but only when the child holds a
						// user reference; otherwise the child keeps its existing IdUsuario.
						if(child.IdUsuarioSource != null)
						{
							child.IdUsuario = child.IdUsuarioSource.IdUsuario;
						}
						
				}

				// The deep save is queued only when the collection has items or pending deletions.
				// An empty collection with no deletions does nothing.
				if (entity.EstadoNotificacionCollection.Count > 0 || entity.EstadoNotificacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("EstadoNotificacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< EstadoNotificacion >) DataRepository.EstadoNotificacionProvider.DeepSave,
						new object[] { transactionManager, entity.EstadoNotificacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			#endregion Construct Dictionary of Method Pointers
			
			// The queued child saves run only after both collections have been examined. The
			// many-to-many users come first because they were added to the dictionary first.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as Object[]);
			}
			
			// Save Root Entity through Provider, if it is not already saved
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			deepHandles = null;
			
			return true;
		}
		#endregion	
	} // end class
} // end namespace
