#region

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
    /// <summary>
    /// This class is the base class for any <see cref="ContenedorProviderBase"/> implementation.
    /// It exposes the methods associated with the 'ContenedorProvider' schema.
    /// </summary>
    public class ContenedorProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Contenedor, Obvobex.Altrix.Model.ContenedorKey>
    {
        #region Declarations
        string _connectionString = null;
		#endregion
		 
		#region Contructors
        /// <summary>
        /// Initializes a new instance of the <see cref="ContenedorProviderBaseCore"/> class.
        /// </summary>
        public ContenedorProviderBaseCore(string connectionString)
        {
            _connectionString = connectionString;
        }
        #endregion
        
        #region Properties
        /// <summary>
        /// Sets or gets the conection string for accesing the ContenedorProvider layer
        /// </summary>
        public string ConnectionString
        {
            get { return _connectionString; }
            set { _connectionString = value; }
        }
		#endregion

		#region Methods

        #region GetAll Methods

        /// <summary>
        /// 	Gets All Contenedor objects.
        /// </summary>
        /// <returns>Returns a List of Contenedor objects.</returns>
        public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> GetAll(TransactionManager transactionManager)
        {
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contenedor_Get_List");

		    IDataReader reader = null;
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor>();

            try
            {
                // Raise the GettingData event
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

                // If we are in a transaction, then pass it on
                // we do NOT dispose the transaction just because we are done executing reader
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // fill collection
                Fill(reader, rows);
                
                // Raise the GottenData event
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
			
			return rows;
        }        
        #endregion
        
        #region Delete Methods

        #region DeleteByContenedorKey

        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ContenedorKey key)
        {
            return Delete(transactionManager, key.IdSysContenedor);
        }
        
        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="_idSysContenedor">. Primary Key.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(long _idSysContenedor)
        {
            return Delete(null, _idSysContenedor);
        }

        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idSysContenedor">. Primary Key.</param>
        /// <remarks>Deletes based on primary key(s).</remarks>
        /// <returns>Returns true if operation suceeded.</returns>
        public bool Delete(TransactionManager transactionManager, long _idSysContenedor)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contenedor_Delete");
            
            database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, _idSysContenedor);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
            int results = 0;
            // If we are in a transaction, then pass it on
            if (transactionManager != null)
            {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
            else
            {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }
            OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
            // A zero count means no row had this key, and the method returns false. In that case
            // OnDataRequested has still been raised. Any nonzero count, including -1 when row
            // counts are suppressed, converts to true.
            if (results == 0) return false;
            commandWrapper = null;
            return System.Convert.ToBoolean(results);
        }
        #endregion
        
        #endregion

        #region Get By Index Functions
        
        #region GetByIdSysImportacion
        
        /// <summary>
        /// 	Gets rows from the datasource based on the IdSysImportacion field.
        /// </summary>
        /// <param name="_idSysImportacion"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Contenedor objects.</returns>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> GetByIdSysImportacion(Int64 _idSysImportacion)
        {
            return GetByIdSysImportacion(null, _idSysImportacion);
        }
        
        /// <summary>
        /// 	Gets rows from the datasource based on the IdSysImportacion field.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idSysImportacion"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Contenedor objects.</returns>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> GetByIdSysImportacion(TransactionManager transactionManager, Int64 _idSysImportacion)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contenedor_GetByIdSysImportacion");		
            
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor>();
            
            database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, _idSysImportacion);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysImportacion", rows));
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

                // iterate through the datareader and pump the data into Obvobex.Altrix.Model.Contenedor objects
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysImportacion", rows));
			}
			finally
			{
                if (reader != null) reader.Close();
                commandWrapper = null;
            }			
            return rows;
        }
        
        #endregion

        #region GetByIdUnidadBase
        
        /// <summary>
        /// 	Gets rows from the datasource based on the IdUnidadBase field.
        /// </summary>
        /// <param name="_idUnidadBase"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Contenedor objects.</returns>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> GetByIdUnidadBase(System.String _idUnidadBase)
        {
            return GetByIdUnidadBase(null, _idUnidadBase);
        }
        
        /// <summary>
        /// 	Gets rows from the datasource based on the IdUnidadBase field.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idUnidadBase"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Contenedor objects.</returns>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contenedor_GetByIdUnidadBase");		
            
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor>();
            
            database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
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

                // iterate through the datareader and pump the data into Obvobex.Altrix.Model.Contenedor objects
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
			finally
			{
                if (reader != null) reader.Close();
                commandWrapper = null;
            }			
            return rows;
        }
        
        #endregion

        #region GetByCodigoContainer
        
        /// <summary>
        /// 	Gets rows from the datasource based on the CodigoContainer field.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_codigoContainer"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Contenedor objects.</returns>
        public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> GetByCodigoContainer(TransactionManager transactionManager, System.String _codigoContainer)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contenedor_GetByCodigoContainer");		
            
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor>();
            
            database.AddInParameter(commandWrapper, "@CodigoContainer", DbType.String, _codigoContainer);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByCodigoContainer", rows));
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

                // iterate through the datareader and pump the data into Obvobex.Altrix.Model.Contenedor objects
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByCodigoContainer", rows));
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
        /// 	Gets a row from the datasource based on the primary key.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Key structure.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
        public override Obvobex.Altrix.Model.Contenedor Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ContenedorKey key)
		{
	       return GetByIdSysContenedor(transactionManager, key.IdSysContenedor);
        }
		
        
        #region GetByIdSysContenedor
        
        /// <summary>
        /// 	Gets a row from the datasource based on the primary key.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idSysContenedor"> Primary Key.</param>
        /// <returns>Returns an instance of the Obvobex.Altrix.Model.Contenedor class.</returns>
        public Obvobex.Altrix.Model.Contenedor GetByIdSysContenedor(TransactionManager transactionManager, Int64 _idSysContenedor)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contenedor_GetByIdSysContenedor");		
            
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor>();
            
            database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, _idSysContenedor);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContenedor", rows));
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

                // iterate through the datareader and pump the data into Obvobex.Altrix.Model.Contenedor objects
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContenedor", rows));
			}
			finally
			{
                if (reader != null) reader.Close();
                commandWrapper = null;
            }            
            
            if (rows.Count == 1)
                return rows[0];
                
            if (rows.Count == 0)
                return null;
                
            // More than one row for a primary key breaks the one-row rule, so this throws instead
            // of picking one of them. Zero rows return null, which callers must check.
            throw new DataException("Cannot find the unique instance of the class.");
        }
        
        #endregion
				
        #endregion
        
        #region Get By Unique Key Functions
        
        #region GetByCodigoContainerCodigoPrecintoContainer
        
        /// <summary>
        /// 	Gets a row from the datasource based on the CodigoContainer and CodigoPrecintoContainer fields.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_codigoContainer"></param>
        /// <param name="_codigoPrecintoContainer"></param>
        /// <returns>Returns an instance of the Obvobex.Altrix.Model.Contenedor class.</returns>
        public Obvobex.Altrix.Model.Contenedor GetByCodigoContainerCodigoPrecintoContainer(TransactionManager transactionManager, System.String _codigoContainer, System.String _codigoPrecintoContainer)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contenedor_GetByCodigoContainerCodigoPrecintoContainer");		
            
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor>();
            
            database.AddInParameter(commandWrapper, "@CodigoContainer", DbType.String, _codigoContainer);
            database.AddInParameter(commandWrapper, "@CodigoPrecintoContainer", DbType.String, _codigoPrecintoContainer);
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByCodigoContainerCodigoPrecintoContainer", rows));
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

                // iterate through the datareader and pump the data into Obvobex.Altrix.Model.Contenedor objects
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByCodigoContainerCodigoPrecintoContainer", rows));
			}
			finally
			{
                if (reader != null) reader.Close();
                commandWrapper = null;
            }            
            
            if (rows.Count == 1)
                return rows[0];
                
            if (rows.Count == 0)
                return null;
                
            // The container code and seal code are treated as a unique pair. Zero matches give
            // null, and duplicates throw instead of silently returning the first row.
            throw new DataException("Cannot find the unique instance of the class.");
        }
        #endregion
        
        #endregion
  		
        #region Fill Methods
		
        /// <summary>
        /// Fill the specified result set with records from the DataReader.
        /// </summary>
        /// <param name="reader">The IDataReader object.</param>
        /// <param name="rows">a collection of table row object.</param>
        public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> rows)
        {
            // Custom fields are looked up once per fill and not once per row. Each one is read by
            // column name, so the result set must contain a column for every configured Campo, or
            // GetOrdinal throws.
            TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Contenedor));
            
            // List-changed notifications are muted while rows are appended so that bound consumers
            // get no event per row. They are turned back on after the loop. An exception thrown
            // inside the loop would leave them muted.
            rows.RaiseListChangedEvents = false;
            while (reader.Read())
			{   
			    Contenedor entity = new Contenedor();
				// Entity events are suppressed while the properties are set from the reader, so
				// loading does not look like user edits. AcceptChanges then marks the freshly read
				// entity as unchanged before events are re-enabled.
				entity.SuppressEntityEvents = true;
                // Columns are read by position. The stored procedures must return them in this
                // order: key, container code, seal code, capacity, unloaded flag, dispatched flag,
                // unit, import id, type. Columns 0, 1, 2, 4, 5 and 7 are cast directly, so a NULL
                // in any of them throws an InvalidCastException.
                entity.IdSysContenedor = (System.Int64)reader[0];
				entity.OriginalIdSysContenedor = entity.IdSysContenedor;
                entity.CodigoContainer = (System.String)reader[1];
                entity.CodigoPrecintoContainer = (System.String)reader[2];
                entity.Capacidad = (reader.IsDBNull(3)) ? null : (System.Decimal?)reader[3];
                entity.Descargado = (System.Boolean)reader[4];
                entity.Despachado = (System.Boolean)reader[5];
                entity.IdUnidadBase = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
                entity.IdSysImportacion = (System.Int64)reader[7];
                entity.TipoContenedor = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
                if (customs != null)
                {
                    foreach (LineaTabla column in customs)
                    {
                        entity.CustomFields[column.Campo] = reader.GetValue(reader.GetOrdinal(column.Campo));
                    }
                }
                entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
			    rows.Add(entity);
			}
            rows.RaiseListChangedEvents = true;
            return rows;
        }
        
        #endregion
        
        #region RefreshEntity
        /// <summary>
        /// Refreshes the <see cref="Contenedor"/> object.
        /// </summary>
        /// <param name="reader">The IDataReader object.</param>
        /// <param name="entity"><see cref="Contenedor"/> object.</param>
        public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Contenedor entity)
        {
            // An empty reader leaves the entity unchanged and does not call AcceptChanges.
            if (!reader.Read()) 
                return;
            entity.IdSysContenedor = (System.Int64)reader[0];
            // The original key is read by column name here while the other fields are read by
            // position. Both reads must refer to the same column.
            entity.OriginalIdSysContenedor = (System.Int64)reader["IdSysContenedor"];
            entity.CodigoContainer = (System.String)reader[1];
            entity.CodigoPrecintoContainer = (System.String)reader[2];
            entity.Capacidad = (reader.IsDBNull(3)) ? null : (System.Decimal?)reader[3];
            entity.Descargado = (System.Boolean)reader[4];
            entity.Despachado = (System.Boolean)reader[5];
            entity.IdUnidadBase = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
            entity.IdSysImportacion = (System.Int64)reader[7];
            entity.TipoContenedor = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
            entity.AcceptChanges();
        }
        #endregion
        
        #region RefreshEntity

        /// <summary>
        /// Refreshes the <see cref="Contenedor"/> object.
        /// </summary>
        /// <param name="dataSet">The dataset.</param>
        /// <param name="entity"><see cref="Contenedor"/> object.</param>
        public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Contenedor entity)
        {
            // Only the first row of the first table is used. An empty DataSet throws instead of
            // returning.
            DataRow dataRow = dataSet.Tables[0].Rows[0];
            entity.IdSysContenedor = (System.Int64)dataRow["IdSysContenedor"];
            entity.OriginalIdSysContenedor = (System.Int64)dataRow["IdSysContenedor"];
            entity.CodigoContainer = (System.String)dataRow["CodigoContainer"];
            entity.CodigoPrecintoContainer = (System.String)dataRow["CodigoPrecintoContainer"];
            entity.Capacidad = Convert.IsDBNull(dataRow["Capacidad"]) ? null : (System.Decimal?)dataRow["Capacidad"];
            entity.Descargado = (System.Boolean)dataRow["Descargado"];
            entity.Despachado = (System.Boolean)dataRow["Despachado"];
            entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (System.String)dataRow["IdUnidadBase"];
            entity.IdSysImportacion = (System.Int64)dataRow["IdSysImportacion"];
            entity.TipoContenedor = Convert.IsDBNull(dataRow["TipoContenedor"]) ? null : (System.String)dataRow["TipoContenedor"];
            entity.AcceptChanges();
        }
        #endregion
        
        #region DeepLoad Methods

		/// <summary>
		/// Deep Loads the specified <see cref="Contenedor"/> object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The child type.<see cref="Contenedor"/> object to load.</param>
		/// <param name="deep">if set to <c>true</c> all property collection nodes are also loaded.</param>
		/// <param name="deepLoadType">DeepLoad Type Method</param>
        /// <param name="childTypes">.Child Type Collection</param>
		/// <param name="innerList">Session of objects already loaded. Prevents objects from being loaded multiple times.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Contenedor entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			


			#region Importacion
			// A parent is loaded only when its reference is still null, so a preloaded or cached
			// import is never overwritten. SkipChildren is set around the recursive DeepLoad so
			// that the parent does not load its own child collections back into this graph.
			if (CanDeepLoad(entity, "Importacion|IdSysImportacionSource", deepLoadType, innerList) 
				&& entity.IdSysImportacionSource == null)
				{
					entity.IdSysImportacionSource = DataRepository.ImportacionProvider.GetByIdSysImportacion(transactionManager, entity.IdSysImportacion);
					if (deep && entity.IdSysImportacionSource != null)
					{
						innerList.SkipChildren = true;
						
						DataRepository.ImportacionProvider.DeepLoad(transactionManager, entity.IdSysImportacionSource, deep, deepLoadType, childTypes, innerList);
						
						innerList.SkipChildren = false;
					}
				}
			#endregion 
			
			#region Unidades
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList)
				&& entity.IdUnidadBaseSource == null)
				{
                    // A null unit id is passed as an empty string, so the lookup runs with a
                    // non-null argument. The result is null when no unit matches.
                    entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
					if (deep && entity.IdUnidadBaseSource != null)
					{
						innerList.SkipChildren = true;
						
						DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
						
						innerList.SkipChildren = false;
					}
				}
			#endregion 
			
			#region TransporteCollection
            // Child collections are fetched first and their deep loads are queued. They run only
            // after every direct collection of this entity has been assigned. The queue is keyed
            // by collection name, so each collection is added at most once.
            Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
            
            if (CanDeepLoad(entity, "List<Transporte>|TransporteCollection", deepLoadType, innerList)) 
            {
			    entity.TransporteCollection = DataRepository.TransporteProvider.GetByIdSysContenedor(transactionManager, entity.IdSysContenedor);
			    // Recursion into children happens only when deep is requested and the fetched
			    // collection is not empty.
			    if (deep && entity.TransporteCollection.Count > 0)
			    {
                    deepHandles.Add("TransporteCollection",
                        new KeyValuePair<Delegate, object>((DeepLoadHandle< Transporte>) DataRepository.TransporteProvider.DeepLoad,
                        new object[] { transactionManager, entity.TransporteCollection, deep, deepLoadType, childTypes, innerList }
                    ));
			    }
			}
			#endregion
			
			#region LineaContenedorCollection
            
            if (CanDeepLoad(entity, "List<LineaContenedor>|LineaContenedorCollection", deepLoadType, innerList)) 
            {
			    entity.LineaContenedorCollection = DataRepository.LineaContenedorProvider.GetByIdSysContenedor(transactionManager, entity.IdSysContenedor);
			    if (deep && entity.LineaContenedorCollection.Count > 0)
			    {
                    deepHandles.Add("LineaContenedorCollection",
                        new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaContenedor>) DataRepository.LineaContenedorProvider.DeepLoad,
                        new object[] { transactionManager, entity.LineaContenedorCollection, deep, deepLoadType, childTypes, innerList }
                    ));
			    }
			}
			#endregion
			
			#region SGAPedidoEntradaCollection
            
            if (CanDeepLoad(entity, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollection", deepLoadType, innerList)) 
            {
			    entity.SGAPedidoEntradaCollection = DataRepository.SGAPedidoEntradaProvider.GetByIdSysContenedor(transactionManager, entity.IdSysContenedor);
			    if (deep && entity.SGAPedidoEntradaCollection.Count > 0)
			    {
                    deepHandles.Add("SGAPedidoEntradaCollection",
                        new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAPedidoEntrada>) DataRepository.SGAPedidoEntradaProvider.DeepLoad,
                        new object[] { transactionManager, entity.SGAPedidoEntradaCollection, deep, deepLoadType, childTypes, innerList }
                    ));
			    }
			}
			#endregion
			
			#region SGAPedidoSalidaCollection
            
            if (CanDeepLoad(entity, "List<SGAPedidoSalida>|SGAPedidoSalidaCollection", deepLoadType, innerList)) 
            {
			    entity.SGAPedidoSalidaCollection = DataRepository.SGAPedidoSalidaProvider.GetByIdSysContenedor(transactionManager, entity.IdSysContenedor);
			    if (deep && entity.SGAPedidoSalidaCollection.Count > 0)
			    {
                    deepHandles.Add("SGAPedidoSalidaCollection",
                        new KeyValuePair<Delegate, object>((DeepLoadHandle< SGAPedidoSalida>) DataRepository.SGAPedidoSalidaProvider.DeepLoad,
                        new object[] { transactionManager, entity.SGAPedidoSalidaCollection, deep, deepLoadType, childTypes, innerList }
                    ));
			    }
			}
			#endregion
			
			#region LineaDUACollection
            
            if (CanDeepLoad(entity, "List<LineaDUA>|LineaDUACollection", deepLoadType, innerList)) 
            {
			    entity.LineaDUACollection = DataRepository.LineaDUAProvider.GetByIdSysContenedor(transactionManager, entity.IdSysContenedor);
			    if (deep && entity.LineaDUACollection.Count > 0)
			    {
                    deepHandles.Add("LineaDUACollection",
                        new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaDUA>) DataRepository.LineaDUAProvider.DeepLoad,
                        new object[] { transactionManager, entity.LineaDUACollection, deep, deepLoadType, childTypes, innerList }
                    ));
			    }
			}
			#endregion
			
            
            // DynamicInvoke passes the stored argument array to the provider's DeepLoad. The array
            // must match that delegate's parameter list in number and order, or the call fails at
            // run time.
            foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
                // Call all DeepLoad Child Members with the appropriate arguments
                pair.Key.DynamicInvoke(pair.Value as object[]);
            } // foreach
			deepHandles = null; 
			

		}
		#endregion 
		
		#region Find Methods

		/// <summary>
		/// 	Returns rows from the DataSource that meet the parameter conditions.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Contenedor objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty filter, so the dynamic procedure runs
			// with no conditions and returns every row.
			SqlFilterParameterCollection filter = null;
			
			if (parameters == null)
				filter = new SqlFilterParameterCollection();
			else 
				filter = parameters.GetParameters();
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filter and the sort order are both passed to the command builder. Each filter
			// parameter is then added to the command by name, and those names must match the
			// placeholders the builder produced.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contenedor_Find_Dynamic", typeof(ContenedorColumn), filter, orderBy);
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contenedor>();
			
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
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
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the <see cref="Contenedor"/> object with criteria based of a DeepSaveType.
		/// includes all complex, hierarchical and related child properties in save operation.
		/// </summary>
		/// <remarks>
		/// Save operation is performed using a client-side cascading save approach.
		/// All of the child lists of the master type being saved are enumerated and sent back to the database server in a 
		/// sequential manner one by one.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Contenedor"/> instance.</param>
		/// <param name="deepSaveType">An enumeration value indicating the desired save behaivor.</param>
		/// <param name="childTypes">An array of child types indicating which properties to include in the save operation.</param>
		/// <param name="innerList">A session of already visited objects save operation.</param>
		/// <returns>Returns true if save succeeded without errors.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Contenedor entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return false;

			#region Importacion
			// Parents are saved before the container, and the key each parent holds after its save
			// is copied into the foreign key. A parent that was just inserted therefore supplies
			// its real id before this row is written.
			if (CanDeepSave(entity, "Importacion|IdSysImportacionSource", deepSaveType, innerList) 
				&& entity.IdSysImportacionSource != null)
			{
				DataRepository.ImportacionProvider.Save(transactionManager, entity.IdSysImportacionSource);
				entity.IdSysImportacion = entity.IdSysImportacionSource.IdSysImportacion;
			}
			#endregion 		

			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 		
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
            
			
            Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
    
			//  *** START EntityCollection ***
			
			#region TransporteCollection
			if (CanDeepSave(entity.TransporteCollection, "List<Transporte>|TransporteCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id
				foreach (Transporte child in entity.TransporteCollection)
				{
					if (child.IdSysContenedorSource != null)
					{
						// A child that has its own parent reference takes that parent's key. Every
						// other child takes this container's key, which is current by this point
						// because the root was saved above.
						child.IdSysContenedor = child.IdSysContenedorSource.IdSysContenedor;
					}
					else
					{
						child.IdSysContenedor = entity.IdSysContenedor;
					}
				}

				// A collection is queued even when it is empty but has deleted items, so that
				// removals still reach the database.
				if (entity.TransporteCollection.Count > 0 || entity.TransporteCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("TransporteCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Transporte >) DataRepository.TransporteProvider.DeepSave,
						new object[] { transactionManager, entity.TransporteCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}
			#endregion 	
			
			#region LineaContenedorCollection
			if (CanDeepSave(entity.LineaContenedorCollection, "List<LineaContenedor>|LineaContenedorCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id
				foreach (LineaContenedor child in entity.LineaContenedorCollection)
				{
					if (child.IdSysContenedorSource != null)
					{
						child.IdSysContenedor = child.IdSysContenedorSource.IdSysContenedor;
					}
					else
					{
						child.IdSysContenedor = entity.IdSysContenedor;
					}
				}

				if (entity.LineaContenedorCollection.Count > 0 || entity.LineaContenedorCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaContenedorCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaContenedor >) DataRepository.LineaContenedorProvider.DeepSave,
						new object[] { transactionManager, entity.LineaContenedorCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}
			#endregion 	
			
			#region SGAPedidoEntradaCollection
			if (CanDeepSave(entity.SGAPedidoEntradaCollection, "List<SGAPedidoEntrada>|SGAPedidoEntradaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id
				foreach (SGAPedidoEntrada child in entity.SGAPedidoEntradaCollection)
				{
					if (child.IdSysContenedorSource != null)
					{
						child.IdSysContenedor = child.IdSysContenedorSource.IdSysContenedor;
					}
					else
					{
						child.IdSysContenedor = entity.IdSysContenedor;
					}
				}

				if (entity.SGAPedidoEntradaCollection.Count > 0 || entity.SGAPedidoEntradaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAPedidoEntradaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAPedidoEntrada >) DataRepository.SGAPedidoEntradaProvider.DeepSave,
						new object[] { transactionManager, entity.SGAPedidoEntradaCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}
			#endregion 	
			
			#region SGAPedidoSalidaCollection
			if (CanDeepSave(entity.SGAPedidoSalidaCollection, "List<SGAPedidoSalida>|SGAPedidoSalidaCollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id
				foreach (SGAPedidoSalida child in entity.SGAPedidoSalidaCollection)
				{
					if (child.IdSysContenedorSource != null)
					{
						child.IdSysContenedor = child.IdSysContenedorSource.IdSysContenedor;
					}
					else
					{
						child.IdSysContenedor = entity.IdSysContenedor;
					}
				}

				if (entity.SGAPedidoSalidaCollection.Count > 0 || entity.SGAPedidoSalidaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("SGAPedidoSalidaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SGAPedidoSalida >) DataRepository.SGAPedidoSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.SGAPedidoSalidaCollection, deepSaveType, childTypes, innerList }
					));
				} 
			}
			#endregion 	
			
			#region LineaDUACollection
			if (CanDeepSave(entity.LineaDUACollection, "List<LineaDUA>|LineaDUACollection", deepSaveType, innerList)) 
			{
				// update each child parent id with the real parent id
				foreach (LineaDUA child in entity.LineaDUACollection)
				{
					if (child.IdSysContenedorSource != null)
					{
						child.IdSysContenedor = child.IdSysContenedorSource.IdSysContenedor;
					}
					else
					{
						child.IdSysContenedor = entity.IdSysContenedor;
					}
				}

				if (entity.LineaDUACollection.Count > 0 || entity.LineaDUACollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaDUACollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaDUA >) DataRepository.LineaDUAProvider.DeepSave,
						new object[] { transactionManager, entity.LineaDUACollection, deepSaveType, childTypes, innerList }
					));
				} 
			}
			#endregion 	
			
			//  *** END EntityCollection ***
			
            
            foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
            {
                // Call all DeepSave Child Members with the appropriate arguments
                pair.Key.DynamicInvoke(pair.Value as object[]);
            } // foreach

            // Save the Root Entity through Provider, if it was deleted
            // We save this here in case the main entity has a SelfReferencing foreign key,
            // so the self referenced records will be also deleted first.  
            if (entity.IsDeleted)
                this.Save(transactionManager, entity);
            
			deepHandles = null;  
			return true;
		}
		
		#endregion	
		
		#region BulkInsert
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.Contenedor> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// When an open transaction exists, the bulk copy reuses its connection and transaction
			// so that the insert commits or rolls back with the rest of the work. Otherwise the
			// copy opens its own connection and is not part of any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction txn = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign-key constraints
				// during the copy. By default SqlBulkCopy skips them.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, txn);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is 360 seconds for the whole copy, where SqlBulkCopy defaults to 30.
			bulkCopy.BulkCopyTimeout = 360;
			
			// Columns are mapped by name. The staging table's column names must match the
			// destination table's columns exactly.
			bulkCopy.DestinationTableName = "Contenedor";
			
			DataTable dummyDataTable = new DataTable();
			DataColumn dummyDataColumn;
			
			// Create Column Mapping
			
			// IdSysContenedor - PK - Int64 - not null
			dummyDataColumn = dummyDataTable.Columns.Add("IdSysContenedor", typeof(Int64));
			dummyDataColumn.AllowDBNull = false;
				
			// CodigoContainer - String - not null
			dummyDataColumn = dummyDataTable.Columns.Add("CodigoContainer", typeof(String));
			dummyDataColumn.AllowDBNull = false;
				
			// CodigoPrecintoContainer - String - not null
			dummyDataColumn = dummyDataTable.Columns.Add("CodigoPrecintoContainer", typeof(String));
			dummyDataColumn.AllowDBNull = false;
				
			// Capacidad - Decimal - null
			dummyDataColumn = dummyDataTable.Columns.Add("Capacidad", typeof(Decimal));
			dummyDataColumn.AllowDBNull = true;
				
			// Descargado - Boolean - not null
			dummyDataColumn = dummyDataTable.Columns.Add("Descargado", typeof(Boolean));
			dummyDataColumn.AllowDBNull = false;
				
			// Despachado - Boolean - not null
			dummyDataColumn = dummyDataTable.Columns.Add("Despachado", typeof(Boolean));
			dummyDataColumn.AllowDBNull = false;
				
			// IdUnidadBase - String - null
			dummyDataColumn = dummyDataTable.Columns.Add("IdUnidadBase", typeof(String));
			dummyDataColumn.AllowDBNull = true;
				
			// IdSysImportacion - Int64 - not null
			dummyDataColumn = dummyDataTable.Columns.Add("IdSysImportacion", typeof(Int64));
			dummyDataColumn.AllowDBNull = false;
				
			// TipoContenedor - String - null
			dummyDataColumn = dummyDataTable.Columns.Add("TipoContenedor", typeof(String));
			dummyDataColumn.AllowDBNull = true;
				
			bulkCopy.ColumnMappings.Add("IdSysContenedor", "IdSysContenedor");
			bulkCopy.ColumnMappings.Add("CodigoContainer", "CodigoContainer");
			bulkCopy.ColumnMappings.Add("CodigoPrecintoContainer", "CodigoPrecintoContainer");
			bulkCopy.ColumnMappings.Add("Capacidad", "Capacidad");
			bulkCopy.ColumnMappings.Add("Descargado", "Descargado");
			bulkCopy.ColumnMappings.Add("Despachado", "Despachado");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("IdSysImportacion", "IdSysImportacion");
			bulkCopy.ColumnMappings.Add("TipoContenedor", "TipoContenedor");
			
			// Add Rows to DataTable			
			foreach(Contenedor entity in entities)
			{
				// Only entities in the Added state are copied. Modified, deleted and unchanged
				// entities are skipped without any error.
				switch (entity.EntityState)
				{
                    case EntityState.Added:
					    DataRow dataRow = dummyDataTable.NewRow();
						dataRow["IdSysContenedor"] = entity.IdSysContenedor;
						dataRow["CodigoContainer"] = entity.CodigoContainer;
						dataRow["CodigoPrecintoContainer"] = entity.CodigoPrecintoContainer;
						// A nullable decimal is written as DBNull when it has no value. The string
						// columns can take null directly because they allow DBNull.
						dataRow["Capacidad"] = entity.Capacidad.HasValue ? (object) entity.Capacidad : System.DBNull.Value;
						dataRow["Descargado"] = entity.Descargado;
						dataRow["Despachado"] = entity.Despachado;
						dataRow["IdUnidadBase"] = entity.IdUnidadBase;
						dataRow["IdSysImportacion"] = entity.IdSysImportacion;
						dataRow["TipoContenedor"] = entity.TipoContenedor;
						dummyDataTable.Rows.Add(dataRow); 
					    break;
				}
			}
			
			// The entities are marked unchanged only after WriteToServer has returned. If the copy
			// fails, every entity keeps its Added state and can be retried.
			try
			{
				bulkCopy.WriteToServer(dummyDataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			foreach(Contenedor entity in entities)
			{
				switch (entity.EntityState)
				{
                    case EntityState.Added:
						entity.OriginalIdSysContenedor = entity.IdSysContenedor;
						entity.AcceptChanges(); 
					    break;
				}
			}
		}
		#endregion
        
        #region Insert Methods
		
		/// <summary>
		/// Inserts a row into the datasource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> Object.</param>
		/// <param name="entity"><see cref="Contenedor"/> object.</param>
		/// <returns>A boolean true if the row was successfully inserted into the datasource.</returns>
        public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Contenedor entity)
	    {
    	    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contenedor_Insert");

            OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
        	
            database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, entity.IdSysContenedor);
            database.AddInParameter(commandWrapper, "@CodigoContainer", DbType.String, entity.CodigoContainer);
            database.AddInParameter(commandWrapper, "@CodigoPrecintoContainer", DbType.String, entity.CodigoPrecintoContainer);
            database.AddInParameter(commandWrapper, "@Capacidad", DbType.Decimal, entity.Capacidad.HasValue ? (object) entity.Capacidad : System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@Descargado", DbType.Boolean, entity.Descargado);
            database.AddInParameter(commandWrapper, "@Despachado", DbType.Boolean, entity.Despachado);
            database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
            database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, entity.IdSysImportacion);
            database.AddInParameter(commandWrapper, "@TipoContenedor", DbType.String, entity.TipoContenedor);
            // Custom fields become extra stored-procedure parameters named after each Campo,
            // prefixed with "@". The procedure must declare a matching parameter for every
            // configured field.
            TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Contenedor));
            if (customs != null)
            {
                foreach (LineaTabla column in customs)
                {
                    database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
        	
            // The key is supplied by the caller rather than generated by the procedure, so after a
            // successful insert the original key simply becomes the current one. Later updates
            // then target this row by OriginalIdSysContenedor.
            entity.OriginalIdSysContenedor = entity.IdSysContenedor;
            entity.AcceptChanges();
            OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

    	    // A nonzero count becomes true. The entity has already been accepted and the event
    	    // raised before this check, even when the count is zero.
    	    return System.Convert.ToBoolean(results);
        }       
        #endregion
        

        #region Update Methods
   
        /// <summary>
        /// Updates a record in the datasource.
        /// </summary>
        /// <param name="transactionManager">The <see cref="TransactionManager"/> Object.</param>
        /// <param name="entity"><see cref="Contenedor"/> object.</param>
        /// <returns>A boolean indicating if updating the record succeeded.</returns>
        /// <remarks>This method updates based on the primary key(s), which means
        /// the OriginalIdSysContenedor passed is the current row to update.
        /// </remarks>
        public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Contenedor entity)
	    {
		    SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contenedor_Update");
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
		    
            database.AddInParameter(commandWrapper, "@IdSysContenedor", DbType.Int64, entity.IdSysContenedor);
            // Both the new and the original key are sent so that an update can change the primary
            // key itself. The procedure locates the row by @OriginalIdSysContenedor, and that
            // parameter must hold the key as loaded, not as edited.
            database.AddInParameter(commandWrapper, "@OriginalIdSysContenedor", DbType.Int64, entity.OriginalIdSysContenedor);
            database.AddInParameter(commandWrapper, "@CodigoContainer", DbType.String, entity.CodigoContainer);
            database.AddInParameter(commandWrapper, "@CodigoPrecintoContainer", DbType.String, entity.CodigoPrecintoContainer);
            database.AddInParameter(commandWrapper, "@Capacidad", DbType.Decimal, entity.Capacidad.HasValue ? (object) entity.Capacidad : System.DBNull.Value);
            database.AddInParameter(commandWrapper, "@Descargado", DbType.Boolean, entity.Descargado);
            database.AddInParameter(commandWrapper, "@Despachado", DbType.Boolean, entity.Despachado);
            database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
            database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, entity.IdSysImportacion);
            database.AddInParameter(commandWrapper, "@TipoContenedor", DbType.String, entity.TipoContenedor);
            TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Contenedor));
            if (customs != null)
            {
                foreach (LineaTabla column in customs)
                {
                    database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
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
            
			// The original key is reset only after the procedure has run. If it were reset before
			// the command was built, @OriginalIdSysContenedor would carry the edited key and the
			// procedure would look for a row that does not exist yet.
			entity.OriginalIdSysContenedor = entity.IdSysContenedor;
		    OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
        	
            entity.AcceptChanges();
            // A nonzero affected-row count becomes true. If the procedure turns NOCOUNT on, the
            // count can be -1, and that also converts to true.
            return System.Convert.ToBoolean(results);

        }        
        #endregion
        
		
		#endregion
		
	} // End Class
} // End Namespace
