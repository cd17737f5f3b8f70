// This class is "generated" and will be overwritten.
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;


namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPPesadaEntradaInspeccionProviderBaseCore"/> implementation.
	/// It exposes predefined *Get* methods.
	///</summary>
	public class GPPesadaEntradaInspeccionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPPesadaEntradaInspeccion, Obvobex.Altrix.Model.GPPesadaEntradaInspeccionKey>
	{		
		#region Get&Find methods

    	private string _connectionString = null;
		
        /// <summary>
	    ///		Initializes a new instance of the <see cref="GPPesadaEntradaInspeccionProviderBaseCore"/> class.
	    /// </summary>
		/// <param name="connectionString">The connection string or the connectionString in the configuration file appsettings key.</param>
		public GPPesadaEntradaInspeccionProviderBaseCore(string connectionString)
		{
			// The string is stored as given, with no validation. Each operation creates its own
			// SqlDatabase from it.
			this._connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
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
		
		/// <summary>
		///  Returns all rows from the GPPesadaEntradaInspeccion table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object..</param>
		/// <returns><see cref="TList&lt;GPPesadaEntradaInspeccion&gt;"/> class.</returns>
		public override TList<GPPesadaEntradaInspeccion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntradaInspeccion_Get_List");		    
		    IDataReader reader = null;
		    
		     TList<GPPesadaEntradaInspeccion> rows = new TList<GPPesadaEntradaInspeccion>();
			 try
			 {
				// Listeners are notified before the query runs and receive the empty list that
				// Fill will populate.
				OnDataRequesting( new CommandEventArgs(cmd, "GetAll", rows));
				
				// A supplied transaction manager runs the command within that transaction. Without
				// one, the command runs on the database built from the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			 }
			 finally
			 {
				// The reader is closed even if filling or the event handler throws. Otherwise its
				// connection could stay busy.
				if (reader != null) reader.Close();
				cmd = null;
			 }
			
			return rows;
		}
		
		/// <summary>
		/// Deletes a row from the GPPesadaEntradaInspeccion table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object..</param>
		/// <param name="key">The Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, GPPesadaEntradaInspeccionKey key)
		{
			// Only IdSysPesada forms the key, so deletion by key and deletion by id are
			// equivalent.
			return Delete(transactionManager, key.IdSysPesada);
		}

		/// <summary>
		/// Deletes a row from the GPPesadaEntradaInspeccion table.
		/// </summary>
		/// <param name="_idSysPesada"> Código interno de pesada. Clave principal. </param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Int64 _idSysPesada)
		{
			return Delete(null, _idSysPesada);
		}
		
		/// <summary>
		/// Deletes a row from the GPPesadaEntradaInspeccion table.
		/// </summary>
		/// <param name="_idSysPesada"> Código interno de pesada. Clave principal. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, Int64 _idSysPesada)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntradaInspeccion_Delete");
			
			
			database.AddInParameter(cmd, "@IdSysPesada", DbType.Int64, _idSysPesada);
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			
			int results = 0; 
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);  
			}
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			
			// Zero affected rows means no record matched the key, and the method returns false.
			// Any positive count converts to true.
			if (results == 0)
			{
				return false;
			}
			cmd = null;
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key values contained in the key object.	
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object..</param>
		/// <param name="key">The Primary Key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override GPPesadaEntradaInspeccion Get(TransactionManager transactionManager, GPPesadaEntradaInspeccionKey key)
		{
			return GetByIdSysPesada(transactionManager, key.IdSysPesada);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the primary key values contained in the key object.	
		/// </summary>
		/// <param name="_idSysPesada"> Código interno de pesada. Clave principal. </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object..</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public GPPesadaEntradaInspeccion GetByIdSysPesada(TransactionManager transactionManager, Int64 _idSysPesada)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntradaInspeccion_GetByIdSysPesada");
			
			 TList<GPPesadaEntradaInspeccion> rows = new TList<GPPesadaEntradaInspeccion>();
			
			database.AddInParameter(cmd, "@IdSysPesada", DbType.Int64, _idSysPesada);			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysPesada", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysPesada", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				
				cmd = null;
			}

			// The key lookup must yield at most one row. Zero rows returns null, and more than one
			// row throws a DataException rather than picking one.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				// Not found
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
			
		}
		
		#endregion "Get methods"

		#region Helper Functions
		
		/// <summary>
		/// Fill a TList&lt;GPPesadaEntradaInspeccion&gt; from a DataReader.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> from where to get all the records.</param>
		/// <param name="rows">The collection to be filled.</param>
		public static TList<GPPesadaEntradaInspeccion> Fill(IDataReader reader, TList<GPPesadaEntradaInspeccion> rows)
		{
		    // get the custom fields from the entity
		   TList<LineaTabla> customFields =  EntityTypeDescriptorProvider.GetCustomFields(typeof(GPPesadaEntradaInspeccion));
									

		    // List change notifications are paused while rows are added, so bound consumers
		    // receive no event per row. They are restored after the loop. An exception thrown
		    // inside the loop skips the restore, and notifications stay off.
		    rows.RaiseListChangedEvents = false;
		    
			while (reader.Read())
			{
				GPPesadaEntradaInspeccion c = new GPPesadaEntradaInspeccion();
                // Entity events are suppressed while fields are assigned. AcceptChanges then marks
                // the freshly read values as the unchanged baseline, so a loaded record never
                // appears modified or added.
                c.SuppressEntityEvents = true;
				// Column ordinals 0 to 8 must match the column order returned by the stored
				// procedures. Reordering columns in the procedure without changing these indexes
				// would silently assign the wrong flags, or throw on a cast. The key at ordinal 0
				// is cast without a null check, so it must never be DBNull.
				c.IdSysPesada = (System.Int64)reader[0];
				// Storing the loaded key as the original value lets Update locate the row even
				// after IdSysPesada has been changed in memory.
				c.OriginalIdSysPesada = c.IdSysPesada;
				c.AusenciaInsectos = (reader.IsDBNull(1)) ? null : (System.Boolean?)reader[1];
				c.AusenciaOlores = (reader.IsDBNull(2)) ? null : (System.Boolean?)reader[2];
				c.AusenciaSemillas = (reader.IsDBNull(3)) ? null : (System.Boolean?)reader[3];
				c.OtrasAnomalias = (reader.IsDBNull(4)) ? null : (System.Boolean?)reader[4];
				c.OtrasAnomaliasDescripcion = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				c.VehiculoLimpio = (reader.IsDBNull(6)) ? null : (System.Boolean?)reader[6];
				c.ToldoCajaHermetico = (reader.IsDBNull(7)) ? null : (System.Boolean?)reader[7];
				c.AusenciaHumedades = (reader.IsDBNull(8)) ? null : (System.Boolean?)reader[8];
				
				// load the CustomFields for the entity
				if (customFields != null)
				{	
					//store the custom field value in the Hashtable for retrieval in the custom property
                    foreach(LineaTabla custom in customFields)
                        c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
				}
				
				// Accepting here fixes the values read as the baseline for later change tracking.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			
		    rows.RaiseListChangedEvents = true;			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPPesadaEntradaInspeccion"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> from where to get all the records.</param>
		/// <param name="entity">The <see cref="GPPesadaEntradaInspeccion"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, GPPesadaEntradaInspeccion entity)
		{
			// When the reader has no row, the entity is left untouched and is not accepted.
			if (!reader.Read()) return;
			
			entity.IdSysPesada = (System.Int64)reader[0];
			// The original key is read by column name while the current key is read by ordinal 0.
			// Both must refer to the same column for the entity to begin unchanged.
			entity.OriginalIdSysPesada = (System.Int64)reader["IdSysPesada"];
			entity.AusenciaInsectos = (reader.IsDBNull(1)) ? null : (System.Boolean?)reader[1];
			entity.AusenciaOlores = (reader.IsDBNull(2)) ? null : (System.Boolean?)reader[2];
			entity.AusenciaSemillas = (reader.IsDBNull(3)) ? null : (System.Boolean?)reader[3];
			entity.OtrasAnomalias = (reader.IsDBNull(4)) ? null : (System.Boolean?)reader[4];
			entity.OtrasAnomaliasDescripcion = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.VehiculoLimpio = (reader.IsDBNull(6)) ? null : (System.Boolean?)reader[6];
			entity.ToldoCajaHermetico = (reader.IsDBNull(7)) ? null : (System.Boolean?)reader[7];
			entity.AusenciaHumedades = (reader.IsDBNull(8)) ? null : (System.Boolean?)reader[8];
			
			// The refreshed values become the unchanged baseline of the entity.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="GPPesadaEntradaInspeccion"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> from where to get the data.</param>
		/// <param name="entity">The <see cref="GPPesadaEntradaInspeccion"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, GPPesadaEntradaInspeccion entity)
		{
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysPesada = (System.Int64)dataRow["IdSysPesada"];
			entity.OriginalIdSysPesada = (System.Int64)dataRow["IdSysPesada"];
			// Columns here are read by name rather than by position, so this overload does not
			// depend on the order of columns in the first table. Only the first row of the first
			// table is used; an empty table throws instead of returning.
			entity.AusenciaInsectos = Convert.IsDBNull(dataRow["AusenciaInsectos"]) ? null : (System.Boolean?)dataRow["AusenciaInsectos"];
			entity.AusenciaOlores = Convert.IsDBNull(dataRow["AusenciaOlores"]) ? null : (System.Boolean?)dataRow["AusenciaOlores"];
			entity.AusenciaSemillas = Convert.IsDBNull(dataRow["AusenciaSemillas"]) ? null : (System.Boolean?)dataRow["AusenciaSemillas"];
			entity.OtrasAnomalias = Convert.IsDBNull(dataRow["OtrasAnomalias"]) ? null : (System.Boolean?)dataRow["OtrasAnomalias"];
			entity.OtrasAnomaliasDescripcion = Convert.IsDBNull(dataRow["OtrasAnomaliasDescripcion"]) ? null : (System.String)dataRow["OtrasAnomaliasDescripcion"];
			entity.VehiculoLimpio = Convert.IsDBNull(dataRow["VehiculoLimpio"]) ? null : (System.Boolean?)dataRow["VehiculoLimpio"];
			entity.ToldoCajaHermetico = Convert.IsDBNull(dataRow["ToldoCajaHermetico"]) ? null : (System.Boolean?)dataRow["ToldoCajaHermetico"];
			entity.AusenciaHumedades = Convert.IsDBNull(dataRow["AusenciaHumedades"]) ? null : (System.Boolean?)dataRow["AusenciaHumedades"];
			
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections in the <see cref="IEntity"/> object.
		/// <br/>
		/// The <see cref="DeepLoadType.IncludeChildren"/> loads all the first level child property 
		/// collections (not the complete object graph) that are specified in the Type array.
		/// <br/>
		/// The <see cref="DeepLoadType.ExcludeChildren"/> loads everything except the child property collections
		/// n the Type array.
		/// <br/>
		/// <br/>
		/// Use <see cref="DataRepository.DeepLoad(TransactionManager,IEntity,Type[])"/>
		/// method instead to load the complete object graph whose <see cref="Type"/>s are specified in the Type[] array.
		/// <br/>
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="GPPesadaEntradaInspeccion"/> object result from Get* method.</param>
		/// <param name="deep">Boolean property that will automatically deep load or not.</param>
		/// <param name="deepLoadType">Are the child <see cref="Type"/> objects to be excluded or included in the deep load.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> of child types to ExcludeChildren or IncludeChildren.</param>
		/// <param name="innerList"><see cref="DeepSession"/> of items already visited to avoid loop in a recursive call of DeepLoad (To be used for Internal Use Only).</param>
		public override void DeepLoad(TransactionManager transactionManager, GPPesadaEntradaInspeccion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, and nothing is loaded.
			if (entity == null)
			{
				return;
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
		
		#region Find Methods
		public override TList<GPPesadaEntradaInspeccion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filterParameters;
			
			// A null parameter collection yields an empty filter, so the dynamic procedure runs
			// with no criteria.
			if (parameters == null)
			{
				filterParameters = new SqlFilterParameterCollection();
			}
			else
			{
				filterParameters = parameters.GetParameters();
			}
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntradaInspeccion_Find_Dynamic", typeof(GPPesadaEntradaInspeccionColumn), filterParameters, orderBy);

			// Each filter contributes exactly one input parameter, in collection order, with the
			// name and type the filter defines.
			for (int i = 0; i < filterParameters.Count; i++)
			{
				SqlFilterParameter filter = filterParameters[i];
				database.AddInParameter(cmd, filter.Name, filter.DbType, filter.GetValue());
			}
			
			 TList<GPPesadaEntradaInspeccion> rows = new TList<GPPesadaEntradaInspeccion>();
			OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
			IDataReader reader = null;
			 
			  try
			 {
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}						
				
				Fill(reader, rows);
		    	OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			 }
			  finally
			 {
				if (reader != null) reader.Close();
				cmd = null;
			 }			
			
			return rows;
		}
 		#endregion
		
		#region Bulk Membership Insert

		/// <summary>
		/// Inserts multiple rows into the DataSource with a SqlBulkCopy object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Entity List.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<GPPesadaEntradaInspeccion> entities)
		{
		
			SqlBulkCopy bulkCopy = null; 
			
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// open. Otherwise it opens its own connection, and the rows are committed
			// independently of any transaction the caller may hold.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy. A
				// violation fails the WriteToServer call.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans); 
			}
			else
			{		
				bulkCopy = new SqlBulkCopy( _connectionString, SqlBulkCopyOptions.CheckConstraints );		
			}	
		 
			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows are written straight to the table, bypassing the insert stored procedure and
			// any custom fields.
			bulkCopy.DestinationTableName = "GPPesadaEntradaInspeccion";
		
			DataTable dataTable = new DataTable();
			// Every DataTable column name matches its destination column name one to one in the
			// mappings below. Adding a column requires an entry in both places.
			DataColumn IdSysPesada = dataTable.Columns.Add("IdSysPesada", typeof(System.Int64));
			IdSysPesada.AllowDBNull = false;
			
			DataColumn AusenciaInsectos = dataTable.Columns.Add("AusenciaInsectos", typeof(System.Boolean));
			AusenciaInsectos.AllowDBNull = true;
			
			DataColumn AusenciaOlores = dataTable.Columns.Add("AusenciaOlores", typeof(System.Boolean));
			AusenciaOlores.AllowDBNull = true;
			
			DataColumn AusenciaSemillas = dataTable.Columns.Add("AusenciaSemillas", typeof(System.Boolean));
			AusenciaSemillas.AllowDBNull = true;
			
			DataColumn OtrasAnomalias = dataTable.Columns.Add("OtrasAnomalias", typeof(System.Boolean));
			OtrasAnomalias.AllowDBNull = true;
			
			DataColumn OtrasAnomaliasDescripcion = dataTable.Columns.Add("OtrasAnomaliasDescripcion", typeof(System.String));
			OtrasAnomaliasDescripcion.AllowDBNull = true;
			
			DataColumn VehiculoLimpio = dataTable.Columns.Add("VehiculoLimpio", typeof(System.Boolean));
			VehiculoLimpio.AllowDBNull = true;
			
			DataColumn ToldoCajaHermetico = dataTable.Columns.Add("ToldoCajaHermetico", typeof(System.Boolean));
			ToldoCajaHermetico.AllowDBNull = true;
			
			DataColumn AusenciaHumedades = dataTable.Columns.Add("AusenciaHumedades", typeof(System.Boolean));
			AusenciaHumedades.AllowDBNull = true;
			
			bulkCopy.ColumnMappings.Add("IdSysPesada", "IdSysPesada" );
			bulkCopy.ColumnMappings.Add("AusenciaInsectos", "AusenciaInsectos" );
			bulkCopy.ColumnMappings.Add("AusenciaOlores", "AusenciaOlores" );
			bulkCopy.ColumnMappings.Add("AusenciaSemillas", "AusenciaSemillas" );
			bulkCopy.ColumnMappings.Add("OtrasAnomalias", "OtrasAnomalias" );
			bulkCopy.ColumnMappings.Add("OtrasAnomaliasDescripcion", "OtrasAnomaliasDescripcion" );
			bulkCopy.ColumnMappings.Add("VehiculoLimpio", "VehiculoLimpio" );
			bulkCopy.ColumnMappings.Add("ToldoCajaHermetico", "ToldoCajaHermetico" );
			bulkCopy.ColumnMappings.Add("AusenciaHumedades", "AusenciaHumedades" );

			
			foreach (GPPesadaEntradaInspeccion entity in entities)
			{				
				// Only entities in the Added state are copied. Modified, unchanged or deleted
				// entities in the same list are ignored here.
				if(entity.EntityState != EntityState.Added) continue;
				DataRow row = dataTable.NewRow();

				row["IdSysPesada"] = entity.IdSysPesada;
				row["AusenciaInsectos"] = entity.AusenciaInsectos.HasValue ? (object)entity.AusenciaInsectos : System.DBNull.Value;
				row["AusenciaOlores"] = entity.AusenciaOlores.HasValue ? (object)entity.AusenciaOlores : System.DBNull.Value;
				row["AusenciaSemillas"] = entity.AusenciaSemillas.HasValue ? (object)entity.AusenciaSemillas : System.DBNull.Value;
				row["OtrasAnomalias"] = entity.OtrasAnomalias.HasValue ? (object)entity.OtrasAnomalias : System.DBNull.Value;
				// This string is assigned directly. A null reference is accepted by the DataRow as
				// a null value because the column allows DBNull.
				row["OtrasAnomaliasDescripcion"] = entity.OtrasAnomaliasDescripcion;
				row["VehiculoLimpio"] = entity.VehiculoLimpio.HasValue ? (object)entity.VehiculoLimpio : System.DBNull.Value;
				row["ToldoCajaHermetico"] = entity.ToldoCajaHermetico.HasValue ? (object)entity.ToldoCajaHermetico : System.DBNull.Value;
				row["AusenciaHumedades"] = entity.AusenciaHumedades.HasValue ? (object)entity.AusenciaHumedades : System.DBNull.Value;
				
				dataTable.Rows.Add(row);
			}
				
			// Every Added row is sent in one call. If it throws, the loop below never runs, and
			// all entities keep their Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Changes are accepted only after the write returns, so a failed copy leaves the
			// entities ready to be retried.
			foreach (GPPesadaEntradaInspeccion entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				
				// accept the changes
				entity.OriginalIdSysPesada = entity.IdSysPesada;
				entity.AcceptChanges();
			}
		}
		#endregion	
		
		#region Insert Methods
	
		/// <summary>
		///	Inserts a GPPesadaEntradaInspeccion record.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">GPPesadaEntradaInspeccion Bussiness Entity.</param>
		/// <remarks>After inserting the entity, the <see cref="IEntity.AcceptChanges"/> 
		/// method is called which then resets the <see cref="IEntity.EntityState"/> of the entity to <see cref="EntityState.Unchanged"/> and 
		/// the Original* property values are reset to the new current values as well.</remarks>
		public override bool Insert(TransactionManager transactionManager, GPPesadaEntradaInspeccion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntradaInspeccion_Insert"); 			

			// Handlers receive the command before any parameters are added.
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			database.AddInParameter(cmd, "@IdSysPesada", DbType.Int64, entity.IdSysPesada);
			// A nullable flag without a value is sent as DBNull, so the database stores NULL
			// rather than false.
			database.AddInParameter(cmd, "@AusenciaInsectos", DbType.Boolean, entity.AusenciaInsectos.HasValue ? (object)entity.AusenciaInsectos : System.DBNull.Value);
			database.AddInParameter(cmd, "@AusenciaOlores", DbType.Boolean, entity.AusenciaOlores.HasValue ? (object)entity.AusenciaOlores : System.DBNull.Value);
			database.AddInParameter(cmd, "@AusenciaSemillas", DbType.Boolean, entity.AusenciaSemillas.HasValue ? (object)entity.AusenciaSemillas : System.DBNull.Value);
			database.AddInParameter(cmd, "@OtrasAnomalias", DbType.Boolean, entity.OtrasAnomalias.HasValue ? (object)entity.OtrasAnomalias : System.DBNull.Value);
			// The string is passed without converting null to DBNull, unlike the boolean flags
			// above. Its handling is left to the parameter helper.
			database.AddInParameter(cmd, "@OtrasAnomaliasDescripcion", DbType.String, entity.OtrasAnomaliasDescripcion);
			database.AddInParameter(cmd, "@VehiculoLimpio", DbType.Boolean, entity.VehiculoLimpio.HasValue ? (object)entity.VehiculoLimpio : System.DBNull.Value);
			database.AddInParameter(cmd, "@ToldoCajaHermetico", DbType.Boolean, entity.ToldoCajaHermetico.HasValue ? (object)entity.ToldoCajaHermetico : System.DBNull.Value);
			database.AddInParameter(cmd, "@AusenciaHumedades", DbType.Boolean, entity.AusenciaHumedades.HasValue ? (object)entity.AusenciaHumedades : System.DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPPesadaEntradaInspeccion));
			//Insert Custom Fields Parameters
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				database.AddInParameter(cmd, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
			}
			
			int results = 0; 
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
					
			// Retrieve the result of the insert.
			entity.OriginalIdSysPesada = entity.IdSysPesada;
			// accepts the changes to the entity
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			
			// The affected-row count is turned into a bool, so 0 becomes false and any other count
			// becomes true. The entity has already been accepted at this point, whatever the
			// count.
			return (bool)(Convert.ToBoolean(results));
		}

 		#endregion
 		
		#region Update Methods
   
		/// <summary>
		/// Updates an existing row in the GPPesadaEntradaInspeccion table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">GPPesadaEntradaInspeccion Bussiness Entity.</param>
		public override bool Update(TransactionManager transactionManager, GPPesadaEntradaInspeccion entity)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntradaInspeccion_Update");
			 // Handlers are notified before the parameters exist.
			 OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			
			database.AddInParameter(cmd, "@IdSysPesada", DbType.Int64, entity.IdSysPesada);
			// The procedure receives both the current and the original key, so a record whose key
			// was changed can still be found by its stored value.
			database.AddInParameter(cmd, "@OriginalIdSysPesada", DbType.Int64, entity.OriginalIdSysPesada);
			database.AddInParameter(cmd, "@AusenciaInsectos", DbType.Boolean, entity.AusenciaInsectos.HasValue ? (object)entity.AusenciaInsectos : System.DBNull.Value);
			database.AddInParameter(cmd, "@AusenciaOlores", DbType.Boolean, entity.AusenciaOlores.HasValue ? (object)entity.AusenciaOlores : System.DBNull.Value);
			database.AddInParameter(cmd, "@AusenciaSemillas", DbType.Boolean, entity.AusenciaSemillas.HasValue ? (object)entity.AusenciaSemillas : System.DBNull.Value);
			database.AddInParameter(cmd, "@OtrasAnomalias", DbType.Boolean, entity.OtrasAnomalias.HasValue ? (object)entity.OtrasAnomalias : System.DBNull.Value);
			database.AddInParameter(cmd, "@OtrasAnomaliasDescripcion", DbType.String, entity.OtrasAnomaliasDescripcion);
			database.AddInParameter(cmd, "@VehiculoLimpio", DbType.Boolean, entity.VehiculoLimpio.HasValue ? (object)entity.VehiculoLimpio : System.DBNull.Value);
			database.AddInParameter(cmd, "@ToldoCajaHermetico", DbType.Boolean, entity.ToldoCajaHermetico.HasValue ? (object)entity.ToldoCajaHermetico : System.DBNull.Value);
			database.AddInParameter(cmd, "@AusenciaHumedades", DbType.Boolean, entity.AusenciaHumedades.HasValue ? (object)entity.AusenciaHumedades : System.DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPPesadaEntradaInspeccion));
			//Insert Custom Fields Parameters
			if (customFields != null)
			{
				foreach (LineaTabla customField in customFields)
				database.AddInParameter(cmd, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
			}
			int results = 0; 
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// This runs after the statement has executed, so the next Update matches the row by
			// its new key value.
			entity.OriginalIdSysPesada = entity.IdSysPesada;
			
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			
		// accepts the changes to the entity
			entity.AcceptChanges();
			return (bool)(Convert.ToBoolean(results));
		}
		#endregion
		
		#region Delete Methods
		
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the <see cref="GPPesadaEntradaInspeccion"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on DeepSaveType.
		///  
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections with the system.IEntityBase object.
		/// 
		/// <para>
		/// Use <see cref="DataRepository.DeepSave(TransactionManager,IEntity,Type[])"/>
		/// to do a Deep Save on a list of IEntityBase.
		/// </para>
		/// 
		/// <para>
		/// The <see cref="DeepSaveType.IncludeChildren"/> flags saves all the first level child property 
		/// collections (not the complete object graph) that are specified in the type array.
		/// </para>
		/// 
		/// <para>
		/// The <see cref="DeepSaveType.ExcludeChildren"/> saves everything except the child property collections
		/// in the type array.
		/// </para>
		/// 
		/// </remarks> 
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="GPPesadaEntradaInspeccion"/> instance.</param>		
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration.</param>
		/// <param name="childTypes">Array of Types that are child types of GPPesadaEntradaInspeccion to Save.</param>
		/// <param name="innerList"><see cref="DeepSession"/> of items already visited to break loop in a recursive call of DeepSave (To be used for Internal Use Only).</param>		
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, GPPesadaEntradaInspeccion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database. Otherwise the method
			// always returns true, whatever Save reports.
			if (entity == null)
			{
				return false;
			}
		
			// A record that is not deleted is saved before the child handlers run. A deleted
			// record is saved only after them, so dependants are processed before the row itself
			// is removed.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
						
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			deepHandles = null;
			return true;
		}
		#endregion
	} // end class
} // end namespace
