#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// The base class for SesionesProvider class.
	///</summary>
	public class SesionesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Sesiones, Obvobex.Altrix.Model.SesionesKey>
	{
        #region Constructors

        private string _connectionString = null;
        
        /// <summary>
        /// Initializes a new instance of the <see cref="SesionesProviderBaseCore"/> class.
        /// </summary>
        /// <param name="connectionString">String de conexion.</param>
        public SesionesProviderBaseCore(string connectionString)
        {
            _connectionString = connectionString;
        }

        /// <summary>
        /// Obtiene la cadena de conexion como esta configurada en el DataRepositoryProvider
        /// </summary>
        public string ConnectionString
        {
            get { return _connectionString; }
            // Every method builds a new SqlDatabase from this value at call time, so a change here
            // applies to later calls only.
            set { _connectionString = value; }
        }

        #endregion 

        #region Get By Index Functions

        #region GetAll
        /// <summary>
        /// Gets all records.
        /// </summary>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Sesiones class.</returns>	
        public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Sesiones> GetAll(TransactionManager transactionManager)
        {
            // Create a Database object.
            SqlDatabase database = new SqlDatabase(_connectionString);
            // Create a command representing the stored procedure.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Sesiones_Get_List");
            // Create a Data Reader.
            IDataReader reader = null;
            // Create Temp Table rows.
            TList<Obvobex.Altrix.Model.Sesiones> rows = new TList<Obvobex.Altrix.Model.Sesiones>();

            try 
            {
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));

                // Execute it.
                if (transactionManager != null)	{
                    // With a transaction manager the reader runs on that manager's connection and
                    // transaction. Otherwise Utility opens one from the connection string.
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }	else {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }
                
                // Fill the collection.
			    Fill(reader, rows);
                // OnDataRequested is raised only when the read and the fill both succeed. The
                // reader is closed in finally either way.
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
            }
            finally
            {
                // Close DataReader.
                if (reader != null) reader.Close();
                
                // Clean up.
                commandWrapper = null;
            }
			
			// Return Collection.
			return rows;
        }
        #endregion
        
        #region Delete funcs
        
        /// <summary>
        ///		Deletes a row from the DataSource.
        /// </summary>
        /// <param name="key">. The unique identifier of the row to delete. </param>
        /// <remarks>Deletes based on primary key(s) fields. </remarks>
        /// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SesionesKey key)
        {
            // A null key throws here before any database call.
            return Delete(transactionManager, key.IdSesion);
        }
        
        /// <summary>
        /// Delete based on unique constraint 'SesionesPK' 
        /// </summary>
        /// <param name="_idSesion"> La llaves primarias. </param>
        public bool Delete(System.Int64 _idSesion)
        {
            // With no transaction manager, the delete runs on its own connection.
            return Delete(null, _idSesion);
        }
        
        /// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <param name="_idSesion"> La llaves primarias. </param> 
        /// <remarks>Deletes based on primary key(s) fields. </remarks>
        public bool Delete(TransactionManager transactionManager, System.Int64 _idSesion)
        {
            // Create a Database object.
            SqlDatabase database = new SqlDatabase(_connectionString);
            // Create a command representing the stored procedure.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Sesiones_Delete");
            // Handlers raised after this line see the @IdSesion parameter already in place.
            database.AddInParameter(commandWrapper, "@IdSesion", System.Data.DbType.Int64, _idSesion);
            
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
            int results = 0;
            // Execute it.
            if (transactionManager != null)	{
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }	else {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
            }
            OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

            // Clean up.
            commandWrapper = null;

            // No matching row returns false, not an exception.
            if (results == 0)
				return false;
				
			// Any nonzero count, including the -1 returned under NOCOUNT, converts to true.
			return System.Convert.ToBoolean(results);
        }
        
        #endregion
        
        #region Get func
        /// <summary>
        ///		Retrieves a row from the DataSource based on its primary key.
        /// </summary>
        /// <param name="key">The unique identifier of the row to retrieve.</param>
        /// <remarks>Get based on primary key(s) fields. </remarks>
        /// <returns>Returns an instance of the Entity class.</returns>
        public override Obvobex.Altrix.Model.Sesiones Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SesionesKey key)
        {
            return GetByIdSesion(transactionManager, key.IdSesion);
        }
        
        /// <summary>
        ///		Retrieves a row from the DataSource based on its primary key.
        /// </summary>
        /// <param name="_idSesion">. The unique identifier of the row to retrieve. </param>
        /// <remarks>Get based on primary key(s) fields. </remarks>
        public Obvobex.Altrix.Model.Sesiones GetByIdSesion(TransactionManager transactionManager, System.Int64 _idSesion)
        {
            // Create a Database object.
            SqlDatabase database = new SqlDatabase(_connectionString);
            // Create a command representing the stored procedure.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Sesiones_GetByIdSesion");
            // TList of Temp Table rows.
            TList<Obvobex.Altrix.Model.Sesiones> rows = new TList<Obvobex.Altrix.Model.Sesiones>();

            database.AddInParameter(commandWrapper, "@IdSesion", System.Data.DbType.Int64, _idSesion);
            
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSesion", rows));

            // Create a Data Reader.
            IDataReader reader = null;
            
            try
            {
                // Execute it.
                if (transactionManager != null)	{
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }	else {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

			    Fill(reader, rows);
                // This event is skipped if the read fails, but the reader is still closed.
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSesion", rows));
            }
            finally
            {
                // Close DataReader.
                if (reader != null) reader.Close();
                
                // Clean up.
                commandWrapper = null;
            }     
			
			// More than one row for a single key throws DataException. No row returns null.
			if (rows.Count == 1) 
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
        }
        #endregion
        #endregion

		#region Fill Collection
		
        /// <summary>
        ///		Fills a Sesiones Collection from an IDataReader.
        /// </summary>
        /// <param name="reader">An IDataReader instance which contains the data to retrieve.</param>
        /// <param name="rows">Type <c>TList&lt;Sesiones&gt;</c> to fill with the datareader</param>
        /// <returns>Returns a Collection of Obvobex.Altrix.Model.Sesiones class.</returns>
        public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Sesiones> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Sesiones> rows)
        {
			// Custom field definitions are fetched once per call, not once per row.
			TList<LineaTabla> lineas = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Sesiones));
            
            // List change notifications are turned off while rows are added, so listeners get no
            // per-row events. If the reader throws partway, the loop is left and they stay off.
            rows.RaiseListChangedEvents = false;
            while (reader.Read())
            {
                Obvobex.Altrix.Model.Sesiones c = new Obvobex.Altrix.Model.Sesiones();
                // Entity events stay off while properties are set, and AcceptChanges then leaves
                // each loaded entity in the unchanged state.
                c.SuppressEntityEvents = true;
                // Columns are read by position 0 to 12, so every procedure that feeds Fill must
                // return them in this order. Columns 0 and 2 are cast without a null check, and a
                // NULL in either throws InvalidCastException.
                c.IdSesion = (System.Int64)reader[0];
                c.IdUsuario = (reader.IsDBNull(1))?null:(System.String)reader[1];
                c.FechaInicioSesion = (System.DateTime)reader[2];
                c.FechaFinSesion = (reader.IsDBNull(3))?null:(System.DateTime?)reader[3];
                c.EquipoSesion = (reader.IsDBNull(4))?null:(System.String)reader[4];
                c.IPEquipoSesion = (reader.IsDBNull(5))?null:(System.String)reader[5];
                c.UsuarioWindows = (reader.IsDBNull(6))?null:(System.String)reader[6];
                c.Version = (reader.IsDBNull(7))?null:(System.String)reader[7];
                c.Contexto = (reader.IsDBNull(8))?null:(System.Byte[])reader[8];
                c.Nombre = (reader.IsDBNull(9))?null:(System.String)reader[9];
                c.IdEmpresa = (reader.IsDBNull(10))?null:(System.String)reader[10];
                c.IdSesionEmpresa = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
                c.UltimaFechaUso = (reader.IsDBNull(12))?null:(System.DateTime?)reader[12];
				if (lineas != null)
				{
				  foreach (LineaTabla linea in lineas)
				  {
				    ((EntityBase)c).CustomFields[linea.Campo] = reader.GetValue(reader.GetOrdinal(((LineaTablaBase)linea).Campo));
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

        #region RefreshEntity from IDataReader
        /// <summary>
        ///		Fills an Entity from an IDataReader.
        /// </summary>
        /// <param name="reader">IDataReader instance which contains the data to retrieve.</param>
        /// <param name="entity">Sesiones Entity instance.</param>
        public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Sesiones entity)
        {
            // An empty reader leaves the entity untouched. Only the first row is read, and custom
            // fields are not read here.
            if (!reader.Read())
                return;

            entity.IdSesion = (System.Int64)reader[0];
            entity.IdUsuario = (reader.IsDBNull(1))?null:(System.String)reader[1];
            entity.FechaInicioSesion = (System.DateTime)reader[2];
            entity.FechaFinSesion = (reader.IsDBNull(3))?null:(System.DateTime?)reader[3];
            entity.EquipoSesion = (reader.IsDBNull(4))?null:(System.String)reader[4];
            entity.IPEquipoSesion = (reader.IsDBNull(5))?null:(System.String)reader[5];
            entity.UsuarioWindows = (reader.IsDBNull(6))?null:(System.String)reader[6];
            entity.Version = (reader.IsDBNull(7))?null:(System.String)reader[7];
            entity.Contexto = (reader.IsDBNull(8))?null:(System.Byte[])reader[8];
            entity.Nombre = (reader.IsDBNull(9))?null:(System.String)reader[9];
            entity.IdEmpresa = (reader.IsDBNull(10))?null:(System.String)reader[10];
            entity.IdSesionEmpresa = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
            entity.UltimaFechaUso = (reader.IsDBNull(12))?null:(System.DateTime?)reader[12];
            entity.AcceptChanges();
        }
        #endregion

        #region RefreshEntity from DataSet
        /// <summary>
        ///		Refreshes the <see cref="Sesiones"/> object using the <see cref="DataSet"/>.
        /// </summary>
        /// <param name="dataSet"><see cref="DataSet"/> instance which contains the data to retrieve.</param>
        /// <param name="entity"><see cref="Sesiones"/> object.</param>
        public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Sesiones entity)
        {
            // Only the first row of the first table is used. An empty table throws here. Columns
            // are matched by name, not by position.
            DataRow row = dataSet.Tables[0].Rows[0];
            entity.IdSesion = (System.Int64)row["IdSesion"];
            entity.IdUsuario = Convert.IsDBNull(row["IdUsuario"])?null:(System.String)row["IdUsuario"];
            entity.FechaInicioSesion = (System.DateTime)row["FechaInicioSesion"];
            entity.FechaFinSesion = Convert.IsDBNull(row["FechaFinSesion"])?null:(System.DateTime?)row["FechaFinSesion"];
            entity.EquipoSesion = Convert.IsDBNull(row["EquipoSesion"])?null:(System.String)row["EquipoSesion"];
            entity.IPEquipoSesion = Convert.IsDBNull(row["IPEquipoSesion"])?null:(System.String)row["IPEquipoSesion"];
            entity.UsuarioWindows = Convert.IsDBNull(row["UsuarioWindows"])?null:(System.String)row["UsuarioWindows"];
            entity.Version = Convert.IsDBNull(row["Version"])?null:(System.String)row["Version"];
            entity.Contexto = Convert.IsDBNull(row["Contexto"])?null:(System.Byte[])row["Contexto"];
            entity.Nombre = Convert.IsDBNull(row["Nombre"])?null:(System.String)row["Nombre"];
            entity.IdEmpresa = Convert.IsDBNull(row["IdEmpresa"])?null:(System.String)row["IdEmpresa"];
            entity.IdSesionEmpresa = Convert.IsDBNull(row["IdSesionEmpresa"])?null:(System.Int64?)row["IdSesionEmpresa"];
            entity.UltimaFechaUso = Convert.IsDBNull(row["UltimaFechaUso"])?null:(System.DateTime?)row["UltimaFechaUso"];
            entity.AcceptChanges();
        }
        #endregion
        #endregion
        
        #region DeepLoad Methods

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections one level deeper for the current instance of <c>Sesiones</c>.
		/// </remarks>
		/// <param name="entity">Sesiones instance.</param>
		/// <param name="deep">Boolean. True to deep load the child property collections, otherwise False.</param>
		/// <param name="deepLoadType">Type of deep load method. For simple type properties only can affect how they are loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Sesiones entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, and nothing is loaded.
			if (entity == null)
				return;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
				
			#region List<AuditCommand>
			// The audit command entries are loaded by this session's IdSesion whenever CanDeepLoad
			// allows it, whether or not deep is set.
			if (CanDeepLoad(entity, "List<AuditCommand>|AuditCommandCollection", deepLoadType, innerList))
			{
				entity.AuditCommandCollection = DataRepository.AuditCommandProvider.GetByIdSesion(transactionManager, entity.IdSesion);

				// The next level is queued only when deep is true and the collection is not empty.
				if (deep && entity.AuditCommandCollection.Count > 0)
				{
					deepHandles.Add("AuditCommandCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.AuditCommand >) DataRepository.AuditCommandProvider.DeepLoad,
					new object[] { transactionManager, entity.AuditCommandCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<AuditTable>
			if (CanDeepLoad(entity, "List<AuditTable>|AuditTableCollection", deepLoadType, innerList))
			{
				entity.AuditTableCollection = DataRepository.AuditTableProvider.GetByIdSesion(transactionManager, entity.IdSesion);

				if (deep && entity.AuditTableCollection.Count > 0)
				{
					deepHandles.Add("AuditTableCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.AuditTable >) DataRepository.AuditTableProvider.DeepLoad,
					new object[] { transactionManager, entity.AuditTableCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Call deep loading delegates
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child deep loads run only after both collections have been assigned on the
				// entity. DynamicInvoke wraps child exceptions in a TargetInvocationException.
				pair.Key.DynamicInvoke( pair.Value as object[] );
			}
			deepHandles = null;
		}
		#endregion 
        #endregion

		#region GetByParameters	
		
		#region Find	
		
		/// <summary>
		/// Find By DynamicParameters
        /// </summary>
        /// <param name="transactionManager">Set this to null.</param>
        /// <param name="parameters">An IFilterParameterCollection.</param>
        /// <param name="orderBy">Name of field to sort by. Pass <c>null</c> or <c>string.Empty</c> if sort is not required. 
        /// <br/><br/>For SQL, append an ' Asc' / ' Desc' to the column name to sort in that direction. For example "Id Asc, UserName Desc"</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.Sesiones objects.</returns>
		public override TList<Sesiones> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlFilter = null;
			
			// With no filter, an empty filter collection is used, so no parameter is added below.
			if(parameters == null)
				sqlFilter = new SqlFilterParameterCollection();
			else
				sqlFilter = parameters.GetParameters();
						
			// Create a Database object.
            SqlDatabase database = new SqlDatabase(_connectionString);
            // Create a command representing the stored procedure.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Sesiones_Find_Dynamic", typeof(SesionesColumn), sqlFilter, orderBy);
			
			SqlFilterParameter item;
            // Set the DbParameters of the typed command that will be use for the command execution
			for(int i = 0; i < sqlFilter.Count; i++)
			{
				item = sqlFilter[i];
				// Parameters are added in collection order, under the names the filter items
				// carry. These must match the names used in the command text that
				// GetCommandWrapper built from the same filter and orderBy.
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}

			TList<Sesiones> rows = new TList<Sesiones>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));

            // Create a Data Reader.
            IDataReader reader = null;
            
            try
            {
                // Execute it.
                if (transactionManager != null)	{
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }	else {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

			    Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
            }
            finally
            {
                // Close DataReader.
                if (reader != null) reader.Close();
                
                // Clean up.
                commandWrapper = null;
            }     
            
            return rows;
		}
		
		#endregion

		#endregion 
		
		#region BulkInsert		
		/// <summary>
		/// For BulkInsert implementation, use the SqlBulkCopy class
		/// This method will not fire events since it's a direct call to the database.
        /// </summary>
        /// <param name="transactionManager">Set this to null.</param>
        /// <param name="entities">An List of Obvobex.Altrix.Model.Sesiones.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Sesiones> entities)
        {
            SqlBulkCopy bulkCopy = null;
        
            // Only an open transaction manager is used for the copy, so the rows commit or roll
            // back with it. Otherwise the copy runs on its own connection, outside any caller
            // transaction.
            if (transactionManager != null && transactionManager.IsOpen)
            { 
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;                   
				bulkCopy = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, transaction);
			}                
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
            
            // set the destination table name
            bulkCopy.BulkCopyTimeout = 360;
            // Only the thirteen fixed columns are copied. Custom fields are not part of this table
            // schema.
            bulkCopy.DestinationTableName = "Sesiones";

			DataTable bulkData = new DataTable();
			
			#region IDataRecord Create Table Schema
			
			DataColumn col0 = bulkData.Columns.Add("IdSesion",typeof(System.Int64));
			col0.AllowDBNull = false;
			DataColumn col1 = bulkData.Columns.Add("IdUsuario",typeof(System.String));
			col1.AllowDBNull = true;
			DataColumn col2 = bulkData.Columns.Add("FechaInicioSesion",typeof(System.DateTime));
			col2.AllowDBNull = false;
			DataColumn col3 = bulkData.Columns.Add("FechaFinSesion",typeof(System.DateTime));
			col3.AllowDBNull = true;
			DataColumn col4 = bulkData.Columns.Add("EquipoSesion",typeof(System.String));
			col4.AllowDBNull = true;
			DataColumn col5 = bulkData.Columns.Add("IPEquipoSesion",typeof(System.String));
			col5.AllowDBNull = true;
			DataColumn col6 = bulkData.Columns.Add("UsuarioWindows",typeof(System.String));
			col6.AllowDBNull = true;
			DataColumn col7 = bulkData.Columns.Add("Version",typeof(System.String));
			col7.AllowDBNull = true;
			DataColumn col8 = bulkData.Columns.Add("Contexto",typeof(System.Byte[]));
			col8.AllowDBNull = true;
			DataColumn col9 = bulkData.Columns.Add("Nombre",typeof(System.String));
			col9.AllowDBNull = true;
			DataColumn col10 = bulkData.Columns.Add("IdEmpresa",typeof(System.String));
			col10.AllowDBNull = true;
			DataColumn col11 = bulkData.Columns.Add("IdSesionEmpresa",typeof(System.Int64));
			col11.AllowDBNull = true;
			DataColumn col12 = bulkData.Columns.Add("UltimaFechaUso",typeof(System.DateTime));
			col12.AllowDBNull = true;
			#endregion

			// add mappings
			bulkCopy.ColumnMappings.Add("IdSesion", "IdSesion");
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");
			bulkCopy.ColumnMappings.Add("FechaInicioSesion", "FechaInicioSesion");
			bulkCopy.ColumnMappings.Add("FechaFinSesion", "FechaFinSesion");
			bulkCopy.ColumnMappings.Add("EquipoSesion", "EquipoSesion");
			bulkCopy.ColumnMappings.Add("IPEquipoSesion", "IPEquipoSesion");
			bulkCopy.ColumnMappings.Add("UsuarioWindows", "UsuarioWindows");
			bulkCopy.ColumnMappings.Add("Version", "Version");
			bulkCopy.ColumnMappings.Add("Contexto", "Contexto");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("IdEmpresa", "IdEmpresa");
			bulkCopy.ColumnMappings.Add("IdSesionEmpresa", "IdSesionEmpresa");
			bulkCopy.ColumnMappings.Add("UltimaFechaUso", "UltimaFechaUso");

            foreach (Obvobex.Altrix.Model.Sesiones entity in entities)
            {
                // Only entities in the Added state are copied. All others are skipped without
                // error.
                if (entity.EntityState == EntityState.Added)
		        {
		            DataRow row = bulkData.NewRow();
                    
					// IdSesion is copied from the entity as it stands. No key comes back from the
					// server.
					row["IdSesion"] = entity.IdSesion;
					row["IdUsuario"] = entity.IdUsuario;
					row["FechaInicioSesion"] = entity.FechaInicioSesion;
					// A nullable without a value is stored as DBNull.Value.
					row["FechaFinSesion"] = entity.FechaFinSesion.HasValue ? (object) entity.FechaFinSesion : System.DBNull.Value;
					row["EquipoSesion"] = entity.EquipoSesion;
					row["IPEquipoSesion"] = entity.IPEquipoSesion;
					row["UsuarioWindows"] = entity.UsuarioWindows;
					row["Version"] = entity.Version;
					row["Contexto"] = entity.Contexto;
					row["Nombre"] = entity.Nombre;
					row["IdEmpresa"] = entity.IdEmpresa;
					row["IdSesionEmpresa"] = entity.IdSesionEmpresa.HasValue ? (object) entity.IdSesionEmpresa : System.DBNull.Value;
					row["UltimaFechaUso"] = entity.UltimaFechaUso.HasValue ? (object) entity.UltimaFechaUso : System.DBNull.Value;
				
		            bulkData.Rows.Add(row);
                }
            }
            
            // write the data in the "dataTable"
            try
            {
                bulkCopy.WriteToServer(bulkData);
            }
            finally
            {
                bulkCopy.Close();
            }

			// AcceptChanges runs only after WriteToServer returns. If the copy throws, every
			// entity stays Added and can be sent again.
			foreach (Obvobex.Altrix.Model.Sesiones entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.AcceptChanges();
				}
			}
        }
		#endregion 
		
		#region Insert Methods

		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.Sesiones object using a SqlTransaction object.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Sesiones object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Sesiones entity)
		{
			// Create a Database object.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a command representing the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"Sesiones_Insert");
			// Handlers are raised before any parameter is added, so at this point they see a
			// command with no parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
						
			// @IdSesion is an output parameter, so the key comes from the procedure and any
			// IdSesion already on the entity is not sent.
			database.AddOutParameter(commandWrapper, "@IdSesion", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@FechaInicioSesion", DbType.DateTime, entity.FechaInicioSesion);
			database.AddInParameter(commandWrapper, "@FechaFinSesion", DbType.DateTime, entity.FechaFinSesion.HasValue ? (object) entity.FechaFinSesion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EquipoSesion", DbType.String, entity.EquipoSesion);
			database.AddInParameter(commandWrapper, "@IPEquipoSesion", DbType.String, entity.IPEquipoSesion);
			database.AddInParameter(commandWrapper, "@UsuarioWindows", DbType.String, entity.UsuarioWindows);
			// Version is sent as AnsiString here and in Update. Everywhere else in this class it
			// is read back as a string.
			database.AddInParameter(commandWrapper, "@Version", DbType.AnsiString, entity.Version);
			database.AddInParameter(commandWrapper, "@Contexto", DbType.Binary, entity.Contexto);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@IdEmpresa", DbType.String, entity.IdEmpresa);
			database.AddInParameter(commandWrapper, "@IdSesionEmpresa", DbType.Int64, entity.IdSesionEmpresa.HasValue ? (object) entity.IdSesionEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UltimaFechaUso", DbType.DateTime, entity.UltimaFechaUso.HasValue ? (object) entity.UltimaFechaUso : System.DBNull.Value);
			TList<LineaTabla> lineas = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Sesiones));
			if (lineas != null)
			{
			  foreach (LineaTabla linea in lineas)
			  {
			    // Each custom field becomes a parameter named "@" plus its Campo, so the procedure
			    // must declare one parameter for every field that GetCustomFields returns.
			    database.AddInParameter(commandWrapper, "@" + ((LineaTablaBase)linea).Campo, Utility.GetDbType(((LineaTablaBase)linea).IdCampoSource), ((EntityBase)entity).CustomFields[((LineaTablaBase)linea).Campo]);
			  }
			}
						
			int results = 0;
			
			// Execute it.
			if (transactionManager != null)	{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}	else {
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			 // The procedure must set @IdSesion. A DBNull left in it fails this cast after the row
			 // has already been written.
			 object _IdSesion = (System.Int64)database.GetParameterValue(commandWrapper, "@IdSesion");
			 entity.IdSesion = (System.Int64)_IdSesion;
						
			// The entity is marked unchanged only after the key has been copied back.
			entity.AcceptChanges();
			
			// Handlers see the entity with its new IdSesion.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

            // Clean up.
            commandWrapper = null;
            // Zero affected rows gives false. Any nonzero count, including the -1 that ADO.NET
            // returns when the procedure sets NOCOUNT on, gives true.
            return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates a record in the database.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Sesiones object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Sesiones entity)
		{
			// Create a Database object.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a command representing the stored procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Sesiones_Update");
			// As in Insert, handlers run before the parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			
			// The row to update is chosen by IdSesion. Every other column is overwritten with the
			// entity's current values.
			database.AddInParameter(commandWrapper, "@IdSesion", DbType.Int64, entity.IdSesion);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@FechaInicioSesion", DbType.DateTime, entity.FechaInicioSesion);
			database.AddInParameter(commandWrapper, "@FechaFinSesion", DbType.DateTime, entity.FechaFinSesion.HasValue ? (object) entity.FechaFinSesion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EquipoSesion", DbType.String, entity.EquipoSesion);
			database.AddInParameter(commandWrapper, "@IPEquipoSesion", DbType.String, entity.IPEquipoSesion);
			database.AddInParameter(commandWrapper, "@UsuarioWindows", DbType.String, entity.UsuarioWindows);
			database.AddInParameter(commandWrapper, "@Version", DbType.AnsiString, entity.Version);
			database.AddInParameter(commandWrapper, "@Contexto", DbType.Binary, entity.Contexto);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@IdEmpresa", DbType.String, entity.IdEmpresa);
			database.AddInParameter(commandWrapper, "@IdSesionEmpresa", DbType.Int64, entity.IdSesionEmpresa.HasValue ? (object) entity.IdSesionEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UltimaFechaUso", DbType.DateTime, entity.UltimaFechaUso.HasValue ? (object) entity.UltimaFechaUso : System.DBNull.Value);
			TList<LineaTabla> lineas = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Sesiones));
			if (lineas != null)
			{
  			  foreach (LineaTabla linea in lineas)
			  {
  			    database.AddInParameter(commandWrapper, "@" + ((LineaTablaBase)linea).Campo, Utility.GetDbType(((LineaTablaBase)linea).IdCampoSource), ((EntityBase)entity).CustomFields[((LineaTablaBase)linea).Campo]);
			  }
			}

			int results = 0;
			// Execute it.
			if (transactionManager != null)	{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}	else {
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// The entity is marked unchanged even when no row was updated. In that case only the
			// return value shows it.
			entity.AcceptChanges();
			
			// Clean up.
            commandWrapper = null;
            return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region DeepSave Methods
					
		/// <summary>
		/// A method that performs a deep save of the Entity within the context of a particular table (will exclude related Entities that don't have a table mapping).
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.Sesiones object.</param>
		/// <param name="deepSaveType">Type of deep save method.</param>
		/// <returns>Returns true if operation suceeded, otherwise false.</returns>
		/// <remarks>
		/// <para>A method that performs a deep save of the Entity within the context of a particular
		/// table (will exclude related Entities that don't have a table mapping).</para>
		/// <para>
		/// Using the parameter, <c>deepSaveType</c>, you can indicate the Table Mappings
		/// that you want this method to exclude when performing its cascading save operations.
		/// The advantage of this method is that you can use the provided, commonly used
		///  <see cref="DeepSaveType"/> members to perform common deep save operations.
		/// </para>
		/// <para>
		/// This method inserts, updates, and deletes child records until the entire object 
		/// graph has been synchronized with the database.
		/// </para>
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Sesiones entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false.
			if (entity == null)
				return false;

			// A row that is not being deleted is saved before its children, so an inserted row
			// already has the IdSesion from the procedure's output parameter when that value is
			// copied into the audit entries below.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<AuditCommand>
			if (CanDeepSave(entity.AuditCommandCollection, "List<AuditCommand>|AuditCommandCollection", deepSaveType, innerList))
			{
				foreach(AuditCommand tmpAuditCommand in entity.AuditCommandCollection)
				{
					// An audit entry tied to another session object keeps that object's IdSesion.
					// Only entries without such a source take this session's IdSesion.
					if (tmpAuditCommand.IdSesionSource != null)
					{
						tmpAuditCommand.IdSesion = tmpAuditCommand.IdSesionSource.IdSesion;
					}
					else
					{
						tmpAuditCommand.IdSesion = entity.IdSesion;
					}
				}
				// Children are handed on even when only deleted items remain, so that removals
				// from the collection also reach the database.
				if (entity.AuditCommandCollection.Count > 0 || entity.AuditCommandCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AuditCommandCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AuditCommand >) DataRepository.AuditCommandProvider.DeepSave,
						new object[] { transactionManager, entity.AuditCommandCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			#region List<AuditTable>
			if (CanDeepSave(entity.AuditTableCollection, "List<AuditTable>|AuditTableCollection", deepSaveType, innerList))
			{
				foreach(AuditTable tmpAuditTable in entity.AuditTableCollection)
				{
					if (tmpAuditTable.IdSesionSource != null)
					{
						tmpAuditTable.IdSesion = tmpAuditTable.IdSesionSource.IdSesion;
					}
					else
					{
						tmpAuditTable.IdSesion = entity.IdSesion;
					}
				}
				if (entity.AuditTableCollection.Count > 0 || entity.AuditTableCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AuditTableCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.AuditTable >) DataRepository.AuditTableProvider.DeepSave,
						new object[] { transactionManager, entity.AuditTableCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			

			// Call deep save delegates
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// The delegates run only after every collection has been handled. DynamicInvoke
				// wraps any exception from a child save in a TargetInvocationException.
				pair.Key.DynamicInvoke( pair.Value as object[] );
			}

			// A deleted row is saved only after its audit entries have been saved or removed, so
			// the children that point at it are handled before the parent row goes.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			deepHandles = null;

			// Returns true whenever entity is not null. The results of Save and of the child saves
			// are not checked.
			return true;
		}

		#endregion
	}
}
