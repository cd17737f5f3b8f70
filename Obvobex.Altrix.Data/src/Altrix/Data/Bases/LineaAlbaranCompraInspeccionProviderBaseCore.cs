#region Using Directives
// Core namespaces
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Diagnostics;

// Miscellaneous namespaces
using System.Xml.XPath;
using System.Collections.Generic;

// CoreLab generated namespaces
using Obvobex.Altrix.Model;
#endregion 


namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaAlbaranCompraInspeccionProviderBase"/> implementation.
	///</summary>
	///<remarks>
	///</remarks>
	public class LineaAlbaranCompraInspeccionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion, Obvobex.Altrix.Model.LineaAlbaranCompraInspeccionKey>
	{	
		private static readonly TraceSwitch CoreLabTraceSwitch = new TraceSwitch("CoreLab", "Deep load trace of the provider");
		#region Constructors

		/// <summary>
		///  The connectionString  that will be used when connecting to the datastore.
		/// </summary>
		private string _connectionString;
		/// <summary>
		/// The connection string is only stored here; nothing connects until a method runs.
		/// </summary>
		public LineaAlbaranCompraInspeccionProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		///  Gets or sets the connectionString  that will be used when connecting to the datastore.
		/// </summary>
		public string ConnectionString
		{
			get  { return _connectionString; }
			// Changing the connection string affects later calls only, because each method builds
			// its own database object from it.
			set  { _connectionString = value; }
		}
		
		#endregion
		
		#region Get from Many To Many Relationship Functions
		#endregion

		#region GetAll

		/// <summary> 
		/// Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> used for transaction management.</param>
		/// <returns>Returns a typed collection of LineaAlbaranCompraInspeccion objects.</returns>
		public override TList<LineaAlbaranCompraInspeccion> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompraInspeccion_Get_List");
			
			IDataReader reader = null;
			TList<LineaAlbaranCompraInspeccion> rows = new TList<LineaAlbaranCompraInspeccion>();
			try
			{
				// OnDataRequesting fires before execution with the empty list, and OnDataRequested
				// fires after Fill with the filled list.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager, the query runs on its connection and transaction.
				// Otherwise the database object runs it on its own connection.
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
				// The reader is closed in finally so the connection is released even when Fill or
				// an event handler throws.
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
			return rows;
		}
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, LineaAlbaranCompraInspeccionKey key)
		{
			// The key object only carries the id, so deleting by key is the same as deleting by
			// id.
			return Delete(transactionManager, key.IdLineaAlbaranCompraInspeccion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaAlbaranCompraInspeccion">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaAlbaranCompraInspeccion)
		{
			// A null transaction manager means the delete runs outside any transaction.
			return Delete(null, _idLineaAlbaranCompraInspeccion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaAlbaranCompraInspeccion">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaAlbaranCompraInspeccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompraInspeccion_Delete");

			database.AddInParameter(commandWrapper, "@IdLineaAlbaranCompraInspeccion", DbType.Int64, _idLineaAlbaranCompraInspeccion);
		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int retval = 0;

			if (transactionManager != null)
			{
				retval = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				retval = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
					
			// Zero affected rows means the key did not exist, and the method returns false. Any
			// other count, including -1 from a procedure with NOCOUNT on, gives true.
			if (retval == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(retval);
		}
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_SysAlbaranInspeccion_CompraFK index.
		/// </summary>
		/// <param name="_idSysAlbaran">Smallint albaran el cual pertenece la linea..</param>
		/// <returns>Returns an typed collection of LineaAlbaranCompraInspeccion objects.</returns>
		public TList<LineaAlbaranCompraInspeccion> GetByIdSysAlbaran(System.Nullable<long> _idSysAlbaran)
		{
			return GetByIdSysAlbaran(null, _idSysAlbaran);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_SysAlbaranInspeccion_CompraFK index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance used for transaction management.</param>
		/// <param name="_idSysAlbaran">Smallint albaran el cual pertenece la linea..</param>
		/// <returns>Returns an typed collection of LineaAlbaranCompraInspeccion objects.</returns>
		public TList<LineaAlbaranCompraInspeccion> GetByIdSysAlbaran(TransactionManager transactionManager, System.Nullable<long> _idSysAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompraInspeccion_GetByIdSysAlbaran");
			TList<LineaAlbaranCompraInspeccion> rows = new TList<LineaAlbaranCompraInspeccion>();
			// A null id is passed as a null parameter. Which rows come back then depends on the
			// stored procedure.
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, _idSysAlbaran);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaran", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaran", rows));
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
		/// 	Gets rows from the datasource based on the IDX_LineaAlbaranCompraInspeccion_IdLineaAlbaran index.
		/// </summary>
		/// <param name="_idLineaAlbaran">Smallint linea de albaran la cual pertenece la linea..</param>
		/// <returns>Returns an typed collection of LineaAlbaranCompraInspeccion objects.</returns>
		public TList<LineaAlbaranCompraInspeccion> GetByIdLineaAlbaran(System.Nullable<long> _idLineaAlbaran)
		{
			return GetByIdLineaAlbaran(null, _idLineaAlbaran);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_LineaAlbaranCompraInspeccion_IdLineaAlbaran index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance used for transaction management.</param>
		/// <param name="_idLineaAlbaran">Smallint linea de albaran la cual pertenece la linea..</param>
		/// <returns>Returns an typed collection of LineaAlbaranCompraInspeccion objects.</returns>
		public TList<LineaAlbaranCompraInspeccion> GetByIdLineaAlbaran(TransactionManager transactionManager, System.Nullable<long> _idLineaAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompraInspeccion_GetByIdLineaAlbaran");
			TList<LineaAlbaranCompraInspeccion> rows = new TList<LineaAlbaranCompraInspeccion>();
			// A null id is passed through unchanged, as in GetByIdSysAlbaran.
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, _idLineaAlbaran);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaran", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaran", rows));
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
		
		#region GetByPrimaryKey

		/// <summary>
		///     Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>Select based on the primary key.</remarks>
		public override LineaAlbaranCompraInspeccion Get(TransactionManager transactionManager, LineaAlbaranCompraInspeccionKey key)
		{
			// Get by key delegates to the primary-key lookup, so it inherits that method's null
			// and duplicate rules.
			return GetByIdLineaAlbaranCompraInspeccion(transactionManager, key.IdLineaAlbaranCompraInspeccion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_LineaAlbaranCompraInspeccion index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaAlbaranCompraInspeccion"></param>
		/// <returns>Returns an instance of the <see cref="LineaAlbaranCompraInspeccion"/> class.</returns>
		public LineaAlbaranCompraInspeccion GetByIdLineaAlbaranCompraInspeccion(TransactionManager transactionManager, long _idLineaAlbaranCompraInspeccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompraInspeccion_GetByIdLineaAlbaranCompraInspeccion");
			TList<LineaAlbaranCompraInspeccion> rows = new TList<LineaAlbaranCompraInspeccion>();
			database.AddInParameter(commandWrapper, "@IdLineaAlbaranCompraInspeccion", DbType.Int64, _idLineaAlbaranCompraInspeccion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaranCompraInspeccion", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaranCompraInspeccion", rows));
			}
			finally
			{
				if (reader != null)
					reader.Close();
				
				commandWrapper = null;
			}
				
			// The primary-key lookup expects at most one row. No row returns null, and more than
			// one row throws a DataException.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;
			}
			else
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		}

		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a TList&lt;LineaAlbaranCompraInspeccion&gt; from an IDataReader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">The <see cref="TList&lt;LineaAlbaranCompraInspeccion&gt;"/> to fill.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion objects.</returns>
		public static TList<LineaAlbaranCompraInspeccion> Fill(IDataReader reader, TList<LineaAlbaranCompraInspeccion> rows)
		{
			// Custom fields are looked up once per fill, not per row; when the lookup returns
			// null, only the eleven fixed columns are read.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaAlbaranCompraInspeccion));
				
			// List change notifications are off during the loop so that binding does not react to
			// every added row; they are turned back on after the last row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				LineaAlbaranCompraInspeccion c = new LineaAlbaranCompraInspeccion();
				// Entity events stay off while the fields are set, and AcceptChanges below marks
				// the freshly read entity as unchanged, so loading never counts as an edit.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the stored procedure must return them in this
				// order: key, note id, note line id, the eight inspection fields, then any custom
				// columns. The key is cast without a null check because it is the one non-nullable
				// column.
				c.IdLineaAlbaranCompraInspeccion = (System.Int64)reader[0];
				c.IdSysAlbaran = (reader.IsDBNull(1)) ? null : (System.Nullable<System.Int64>)reader[1];
				c.IdLineaAlbaran = (reader.IsDBNull(2)) ? null : (System.Nullable<System.Int64>)reader[2];
				c.AusenciaInsectos = (reader.IsDBNull(3)) ? null : (System.Nullable<System.Boolean>)reader[3];
				c.AusenciaOlores = (reader.IsDBNull(4)) ? null : (System.Nullable<System.Boolean>)reader[4];
				c.AusenciaSemillas = (reader.IsDBNull(5)) ? null : (System.Nullable<System.Boolean>)reader[5];
				c.OtrasAnomalias = (reader.IsDBNull(6)) ? null : (System.Nullable<System.Boolean>)reader[6];
				c.OtrasAnomaliasDescripcion = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				c.VehiculoLimpio = (reader.IsDBNull(8)) ? null : (System.Nullable<System.Boolean>)reader[8];
				c.ToldoCajaHermetico = (reader.IsDBNull(9)) ? null : (System.Nullable<System.Boolean>)reader[9];
				c.AusenciaHumedades = (reader.IsDBNull(10)) ? null : (System.Nullable<System.Boolean>)reader[10];
				if (customFields != null)
				{
					foreach (LineaTabla customColumn in customFields)
					{
						// Each custom field is read by column name, so the result set must contain
						// a column named exactly as each custom field's Campo; GetOrdinal throws
						// IndexOutOfRangeException when the column is missing.
						c.CustomFields[customColumn.Campo] = reader.GetValue(reader.GetOrdinal(customColumn.Campo));
					}
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaAlbaranCompraInspeccion"/> object from an <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, LineaAlbaranCompraInspeccion entity)
		{
			// An empty reader leaves the entity untouched, and the method returns without error.
			if (!reader.Read()) 
				return; 
			
			entity.IdLineaAlbaranCompraInspeccion = (System.Int64)reader[0];
			entity.IdSysAlbaran = (reader.IsDBNull(1)) ? null : (System.Nullable<System.Int64>)reader[1];
			entity.IdLineaAlbaran = (reader.IsDBNull(2)) ? null : (System.Nullable<System.Int64>)reader[2];
			entity.AusenciaInsectos = (reader.IsDBNull(3)) ? null : (System.Nullable<System.Boolean>)reader[3];
			entity.AusenciaOlores = (reader.IsDBNull(4)) ? null : (System.Nullable<System.Boolean>)reader[4];
			entity.AusenciaSemillas = (reader.IsDBNull(5)) ? null : (System.Nullable<System.Boolean>)reader[5];
			entity.OtrasAnomalias = (reader.IsDBNull(6)) ? null : (System.Nullable<System.Boolean>)reader[6];
			entity.OtrasAnomaliasDescripcion = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.VehiculoLimpio = (reader.IsDBNull(8)) ? null : (System.Nullable<System.Boolean>)reader[8];
			entity.ToldoCajaHermetico = (reader.IsDBNull(9)) ? null : (System.Nullable<System.Boolean>)reader[9];
			entity.AusenciaHumedades = (reader.IsDBNull(10)) ? null : (System.Nullable<System.Boolean>)reader[10];
			// Custom fields are not refreshed here, unlike in Fill.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaAlbaranCompraInspeccion"/> object from a <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, LineaAlbaranCompraInspeccion entity)
		{
			// Only the first row of the first table is used, and an empty DataSet throws. Here
			// columns are read by name, not by position as in the reader overload.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaAlbaranCompraInspeccion = (System.Int64)dataRow["IdLineaAlbaranCompraInspeccion"];
			entity.IdSysAlbaran = (Convert.IsDBNull(dataRow["IdSysAlbaran"])) ? null : (System.Nullable<System.Int64>)dataRow["IdSysAlbaran"];
			entity.IdLineaAlbaran = (Convert.IsDBNull(dataRow["IdLineaAlbaran"])) ? null : (System.Nullable<System.Int64>)dataRow["IdLineaAlbaran"];
			entity.AusenciaInsectos = (Convert.IsDBNull(dataRow["AusenciaInsectos"])) ? null : (System.Nullable<System.Boolean>)dataRow["AusenciaInsectos"];
			entity.AusenciaOlores = (Convert.IsDBNull(dataRow["AusenciaOlores"])) ? null : (System.Nullable<System.Boolean>)dataRow["AusenciaOlores"];
			entity.AusenciaSemillas = (Convert.IsDBNull(dataRow["AusenciaSemillas"])) ? null : (System.Nullable<System.Boolean>)dataRow["AusenciaSemillas"];
			entity.OtrasAnomalias = (Convert.IsDBNull(dataRow["OtrasAnomalias"])) ? null : (System.Nullable<System.Boolean>)dataRow["OtrasAnomalias"];
			entity.OtrasAnomaliasDescripcion = (Convert.IsDBNull(dataRow["OtrasAnomaliasDescripcion"])) ? null : (System.String)dataRow["OtrasAnomaliasDescripcion"];
			entity.VehiculoLimpio = (Convert.IsDBNull(dataRow["VehiculoLimpio"])) ? null : (System.Nullable<System.Boolean>)dataRow["VehiculoLimpio"];
			entity.ToldoCajaHermetico = (Convert.IsDBNull(dataRow["ToldoCajaHermetico"])) ? null : (System.Nullable<System.Boolean>)dataRow["ToldoCajaHermetico"];
			entity.AusenciaHumedades = (Convert.IsDBNull(dataRow["AusenciaHumedades"])) ? null : (System.Nullable<System.Boolean>)dataRow["AusenciaHumedades"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads an instance of <see cref="LineaAlbaranCompraInspeccion"/> class based on its Primary Key/Unique Key.
		/// </summary>
		/// <remarks>Deep load any of the child properties of this entity.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) 
				return;
			
			#region Load or Deep Load Source properties
			// The related note is only fetched when the property is still null, so a note already
			// attached to the entity is neither reloaded nor replaced.
			if (CanDeepLoad(entity, "AlbaranCompra|IdSysAlbaranSource", deepLoadType, innerList) && entity.IdSysAlbaranSource == null)
			{
				// A null IdSysAlbaran is passed as 0, so an entity with no note still issues a
				// lookup for id 0 and keeps whatever that lookup returns.
				entity.IdSysAlbaranSource = DataRepository.AlbaranCompraProvider.GetByIdSysAlbaran(transactionManager, (entity.IdSysAlbaran ?? 0));
				Debug.WriteLineIf(CoreLabTraceSwitch.TraceVerbose, "Deep Loaded property 'IdSysAlbaranSource' type 'AlbaranCompraKey'");
	
				if (deep && entity.IdSysAlbaranSource != null)
				{	
					// SkipChildren is set while the related note is deep loaded and cleared again
					// afterwards. If that call throws, it stays set, because there is no finally
					// block.
					innerList.SkipChildren = true;
					DataRepository.AlbaranCompraProvider.DeepLoad(transactionManager, entity.IdSysAlbaranSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			if (CanDeepLoad(entity, "LineaAlbaranCompra|IdLineaAlbaranSource", deepLoadType, innerList) && entity.IdLineaAlbaranSource == null)
			{
				// As above, a null IdLineaAlbaran is looked up as id 0.
				entity.IdLineaAlbaranSource = DataRepository.LineaAlbaranCompraProvider.GetByIdLineaAlbaran(transactionManager, (entity.IdLineaAlbaran ?? 0));
				Debug.WriteLineIf(CoreLabTraceSwitch.TraceVerbose, "Deep Loaded property 'IdLineaAlbaranSource' type 'LineaAlbaranCompraKey'");
	
				if (deep && entity.IdLineaAlbaranSource != null)
				{	
					innerList.SkipChildren = true;
					DataRepository.LineaAlbaranCompraProvider.DeepLoad(transactionManager, entity.IdLineaAlbaranSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			//Fire all DeepLoad Items
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		#endregion
				
		#region Find

		/// <summary>
		/// 	Gets rows from the datasource based on a parameter filter.
		/// </summary>
		/// <remarks>The format is 'columnName1 = @ColumnNameParameter1 [[AND | OR] columnName2 = @ColumnNameParameter2]*'</remarks>
		/// <param name="parameters">The parameters to filter by.</param>
		/// <returns>A typed collection of LineaAlbaranCompraInspeccion objects.</returns>
		public override TList<LineaAlbaranCompraInspeccion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter becomes an empty parameter collection, so the dynamic search returns
			// rows unfiltered.
			SqlFilterParameterCollection sqlParamCollection = null;
			if (parameters == null)
			{
				sqlParamCollection = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParamCollection = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column type and filter collection let the command be built from the filter
			// expression. Each filter parameter is then bound separately, so values never go into
			// the SQL text.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompraInspeccion_Find_Dynamic", typeof(LineaAlbaranCompraInspeccionColumn), sqlParamCollection, orderBy);
			foreach (SqlFilterParameter sqlParam in sqlParamCollection)
			{
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			TList<LineaAlbaranCompraInspeccion> rows = new TList<LineaAlbaranCompraInspeccion>();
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
		
		#region BulkInsert Method
		
	    override public void BulkInsert(TransactionManager transactionManager, TList<LineaAlbaranCompraInspeccion> entities)
        {
            SqlBulkCopy bulkCopy = null;

            // Inside an open transaction, the bulk copy reuses that connection and transaction so
            // the rows commit or roll back with the rest of the work. Otherwise it opens its own
            // connection from the connection string.
            if (transactionManager != null && transactionManager.IsOpen)
            {
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                
                // CheckConstraints makes the server enforce check and foreign-key constraints
                // during the copy, so an invalid row fails the whole write.
                bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
            }
            else
            {
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }
            
            // The timeout is in seconds, so 360 allows six minutes for the copy.
            bulkCopy.BulkCopyTimeout = 360;
            bulkCopy.DestinationTableName = "LineaAlbaranCompraInspeccion";

            DataTable table = new DataTable();
            DataColumn column;
            DataRow row;

            // The key column is copied explicitly, so each Added entity must already carry the key
            // value that is written.
            column = new DataColumn("IdLineaAlbaranCompraInspeccion", typeof(System.Int64));
			column.AllowDBNull = false;
            table.Columns.Add(column);

            column = new DataColumn("IdSysAlbaran", typeof(System.Int64));
			column.AllowDBNull = true;
            table.Columns.Add(column);

            column = new DataColumn("IdLineaAlbaran", typeof(System.Int64));
			column.AllowDBNull = true;
            table.Columns.Add(column);

            column = new DataColumn("AusenciaInsectos", typeof(System.Boolean));
			column.AllowDBNull = true;
            table.Columns.Add(column);

            column = new DataColumn("AusenciaOlores", typeof(System.Boolean));
			column.AllowDBNull = true;
            table.Columns.Add(column);

            column = new DataColumn("AusenciaSemillas", typeof(System.Boolean));
			column.AllowDBNull = true;
            table.Columns.Add(column);

            column = new DataColumn("OtrasAnomalias", typeof(System.Boolean));
			column.AllowDBNull = true;
            table.Columns.Add(column);

            column = new DataColumn("OtrasAnomaliasDescripcion", typeof(System.String));
			column.AllowDBNull = true;
            table.Columns.Add(column);

            column = new DataColumn("VehiculoLimpio", typeof(System.Boolean));
			column.AllowDBNull = true;
            table.Columns.Add(column);

            column = new DataColumn("ToldoCajaHermetico", typeof(System.Boolean));
			column.AllowDBNull = true;
            table.Columns.Add(column);

            column = new DataColumn("AusenciaHumedades", typeof(System.Boolean));
			column.AllowDBNull = true;
            table.Columns.Add(column);

			// Mappings are by name, so the DataTable column names must match the table's column
			// names exactly. Custom fields are not copied.
			bulkCopy.ColumnMappings.Add("IdLineaAlbaranCompraInspeccion", "IdLineaAlbaranCompraInspeccion");
			bulkCopy.ColumnMappings.Add("IdSysAlbaran", "IdSysAlbaran");
			bulkCopy.ColumnMappings.Add("IdLineaAlbaran", "IdLineaAlbaran");
			bulkCopy.ColumnMappings.Add("AusenciaInsectos", "AusenciaInsectos");
			bulkCopy.ColumnMappings.Add("AusenciaOlores", "AusenciaOlores");
			bulkCopy.ColumnMappings.Add("AusenciaSemillas", "AusenciaSemillas");
			bulkCopy.ColumnMappings.Add("OtrasAnomalias", "OtrasAnomalias");
			bulkCopy.ColumnMappings.Add("OtrasAnomaliasDescripcion", "OtrasAnomaliasDescripcion");
			bulkCopy.ColumnMappings.Add("VehiculoLimpio", "VehiculoLimpio");
			bulkCopy.ColumnMappings.Add("ToldoCajaHermetico", "ToldoCajaHermetico");
			bulkCopy.ColumnMappings.Add("AusenciaHumedades", "AusenciaHumedades");
			foreach (LineaAlbaranCompraInspeccion entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are skipped and keep their state.
				if (entity.EntityState == EntityState.Added)
				{
					row = table.NewRow();
					
					row["IdLineaAlbaranCompraInspeccion"] = entity.IdLineaAlbaranCompraInspeccion;
					// Nullable fields are stored as DBNull when they have no value, because a
					// DataRow cannot hold a C# null.
					row["IdSysAlbaran"] = (entity.IdSysAlbaran == null) ? (object) System.DBNull.Value : entity.IdSysAlbaran;
					row["IdLineaAlbaran"] = (entity.IdLineaAlbaran == null) ? (object) System.DBNull.Value : entity.IdLineaAlbaran;
					row["AusenciaInsectos"] = (entity.AusenciaInsectos == null) ? (object) System.DBNull.Value : entity.AusenciaInsectos;
					row["AusenciaOlores"] = (entity.AusenciaOlores == null) ? (object) System.DBNull.Value : entity.AusenciaOlores;
					row["AusenciaSemillas"] = (entity.AusenciaSemillas == null) ? (object) System.DBNull.Value : entity.AusenciaSemillas;
					row["OtrasAnomalias"] = (entity.OtrasAnomalias == null) ? (object) System.DBNull.Value : entity.OtrasAnomalias;
					row["OtrasAnomaliasDescripcion"] = (entity.OtrasAnomaliasDescripcion == null) ? (object) System.DBNull.Value : entity.OtrasAnomaliasDescripcion;
					row["VehiculoLimpio"] = (entity.VehiculoLimpio == null) ? (object) System.DBNull.Value : entity.VehiculoLimpio;
					row["ToldoCajaHermetico"] = (entity.ToldoCajaHermetico == null) ? (object) System.DBNull.Value : entity.ToldoCajaHermetico;
					row["AusenciaHumedades"] = (entity.AusenciaHumedades == null) ? (object) System.DBNull.Value : entity.AusenciaHumedades;
					table.Rows.Add(row);
				}
			} // foreach
			// All rows are sent in one WriteToServer call. If it throws, the loop below does not
			// run and every entity stays in the Added state.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// AcceptChanges runs only after a successful write, so marking entities as unchanged
			// reflects rows that are really in the table.
			foreach (LineaAlbaranCompraInspeccion entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
				    entity.AcceptChanges();
				}
			}
		} // bulkInsert

		  
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion object using a stored procedure.
		/// </summary>
		/// <remarks>After inserting into the datasource, the Entity object will be updated by reference.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, LineaAlbaranCompraInspeccion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompraInspeccion_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// The key is an output parameter of size 8, the width of an Int64. Whatever value the
			// entity held is ignored, and the database assigns the key.
			database.AddOutParameter(commandWrapper, "@IdLineaAlbaranCompraInspeccion", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, (entity.IdSysAlbaran == null) ? (object) System.DBNull.Value : entity.IdSysAlbaran);
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, (entity.IdLineaAlbaran == null) ? (object) System.DBNull.Value : entity.IdLineaAlbaran);
			database.AddInParameter(commandWrapper, "@AusenciaInsectos", DbType.Boolean, (entity.AusenciaInsectos == null) ? (object) System.DBNull.Value : entity.AusenciaInsectos);
			database.AddInParameter(commandWrapper, "@AusenciaOlores", DbType.Boolean, (entity.AusenciaOlores == null) ? (object) System.DBNull.Value : entity.AusenciaOlores);
			database.AddInParameter(commandWrapper, "@AusenciaSemillas", DbType.Boolean, (entity.AusenciaSemillas == null) ? (object) System.DBNull.Value : entity.AusenciaSemillas);
			database.AddInParameter(commandWrapper, "@OtrasAnomalias", DbType.Boolean, (entity.OtrasAnomalias == null) ? (object) System.DBNull.Value : entity.OtrasAnomalias);
			// This is the only nullable field passed without a DBNull conversion.
			database.AddInParameter(commandWrapper, "@OtrasAnomaliasDescripcion", DbType.String, entity.OtrasAnomaliasDescripcion);
			database.AddInParameter(commandWrapper, "@VehiculoLimpio", DbType.Boolean, (entity.VehiculoLimpio == null) ? (object) System.DBNull.Value : entity.VehiculoLimpio);
			database.AddInParameter(commandWrapper, "@ToldoCajaHermetico", DbType.Boolean, (entity.ToldoCajaHermetico == null) ? (object) System.DBNull.Value : entity.ToldoCajaHermetico);
			database.AddInParameter(commandWrapper, "@AusenciaHumedades", DbType.Boolean, (entity.AusenciaHumedades == null) ? (object) System.DBNull.Value : entity.AusenciaHumedades);
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaAlbaranCompraInspeccion));
			if (customFields != null)
			{
				foreach (LineaTabla customColumn in customFields)
				{
					// Each custom field is bound as a parameter named after its Campo, with a
					// DbType derived from its IdCampoSource, so the stored procedure must declare
					// a matching parameter for each one.
					database.AddInParameter(commandWrapper, "@" + customColumn.Campo, Utility.GetDbType(customColumn.IdCampoSource), entity.CustomFields[customColumn.Campo]);
				}			
			}
						
			
			int returnResult = 0;
			if (transactionManager != null)
			{
				returnResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnResult = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The key is read from the output parameter only after the command has run. The cast
			// to Int64 throws if the procedure leaves that parameter null.
			object retval = database.GetParameterValue(commandWrapper, "@IdLineaAlbaranCompraInspeccion");
			entity.IdLineaAlbaranCompraInspeccion = (System.Int64) retval;
			// AcceptChanges marks the entity as unchanged after the insert, so a later Save does
			// not insert it again.
			entity.AcceptChanges();			
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
            // This is true when the procedure reports one or more affected rows and false for
            // zero. With SET NOCOUNT ON the procedure reports -1, which also converts to true.
            return Convert.ToBoolean(returnResult);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Updates the values of a Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion object using a stored procedure.
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion object to update.</param>
		/// <returns>Returns a flag indicating success (if every thing is fine, it returns true)</returns>
		public override bool Update(TransactionManager transactionManager, LineaAlbaranCompraInspeccion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompraInspeccion_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaAlbaranCompraInspeccion", DbType.Int64, entity.IdLineaAlbaranCompraInspeccion);
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, (entity.IdSysAlbaran == null) ? (object) System.DBNull.Value : entity.IdSysAlbaran);
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, (entity.IdLineaAlbaran == null) ? (object) System.DBNull.Value : entity.IdLineaAlbaran);
			database.AddInParameter(commandWrapper, "@AusenciaInsectos", DbType.Boolean, (entity.AusenciaInsectos == null) ? (object) System.DBNull.Value : entity.AusenciaInsectos);
			database.AddInParameter(commandWrapper, "@AusenciaOlores", DbType.Boolean, (entity.AusenciaOlores == null) ? (object) System.DBNull.Value : entity.AusenciaOlores);
			database.AddInParameter(commandWrapper, "@AusenciaSemillas", DbType.Boolean, (entity.AusenciaSemillas == null) ? (object) System.DBNull.Value : entity.AusenciaSemillas);
			database.AddInParameter(commandWrapper, "@OtrasAnomalias", DbType.Boolean, (entity.OtrasAnomalias == null) ? (object) System.DBNull.Value : entity.OtrasAnomalias);
			database.AddInParameter(commandWrapper, "@OtrasAnomaliasDescripcion", DbType.String, entity.OtrasAnomaliasDescripcion);
			database.AddInParameter(commandWrapper, "@VehiculoLimpio", DbType.Boolean, (entity.VehiculoLimpio == null) ? (object) System.DBNull.Value : entity.VehiculoLimpio);
			database.AddInParameter(commandWrapper, "@ToldoCajaHermetico", DbType.Boolean, (entity.ToldoCajaHermetico == null) ? (object) System.DBNull.Value : entity.ToldoCajaHermetico);
			database.AddInParameter(commandWrapper, "@AusenciaHumedades", DbType.Boolean, (entity.AusenciaHumedades == null) ? (object) System.DBNull.Value : entity.AusenciaHumedades);
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaAlbaranCompraInspeccion));
			if (customFields != null)
			{
				foreach (LineaTabla customColumn in customFields)
				{
					// Same custom-field rule as in Insert: every custom field needs a matching
					// parameter in the update procedure.
					database.AddInParameter(commandWrapper, "@" + customColumn.Campo, Utility.GetDbType(customColumn.IdCampoSource), entity.CustomFields[customColumn.Campo]);
				}			
			}
						
			
			int returnResult = 0;
			if (transactionManager != null)
			{
				returnResult = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				returnResult = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			// The entity is marked as unchanged even when the update matched no row.
			entity.AcceptChanges();
            // This follows the same rule as Insert: any nonzero affected-row count, including -1,
            // gives true. AcceptChanges is called whether or not a row was affected.
            return Convert.ToBoolean(returnResult);
		}
		
		#endregion

		#region Custom Methods
		
		/// <summary>
		///	Deep Save the entire object graph of the LineaAlbaranCompraInspeccion object with criteria based of the child 
		///	property names given and a DeepSaveType.
		///	
		/// Begins by saving the object itself and then recursively saves all the child objects (aggregations only).	
		/// </summary>
		/// <param name="transactionManager"></param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion instance</param>
		/// <param name="deepSaveType">The kind of deep save to perform.</param>
		/// <param name="childTypes">Array of Type that is children of LineaAlbaranCompraInspeccion used as a filter for the property collections to save.</param>
		/// <returns>Returns true if save was successful, false if otherwise.</returns>
		public override bool DeepSave(TransactionManager transactionManager, LineaAlbaranCompraInspeccion entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false, while any non-null entity reports
			// true once the steps run.
			if (entity == null)
				return false;
			
			Debug.WriteLineIf(CoreLabTraceSwitch.TraceVerbose, "Begin DeepSave :" + entity.GetType() + " ####################");
		
			#region Save Source properties
			// Related notes and lines are saved before this entity so that their keys can be
			// copied into IdSysAlbaran and IdLineaAlbaran before the entity itself is written.
			if (CanDeepSave(entity, "AlbaranCompra|IdSysAlbaranSource", deepSaveType, innerList) && entity.IdSysAlbaranSource != null)
			{
				DataRepository.AlbaranCompraProvider.Save(transactionManager, entity.IdSysAlbaranSource);
				// This copies the saved note's key so the foreign key matches the note even when
				// the note was just inserted.
				entity.IdSysAlbaran = entity.IdSysAlbaranSource.IdSysAlbaran;
			}
			if (CanDeepSave(entity, "LineaAlbaranCompra|IdLineaAlbaranSource", deepSaveType, innerList) && entity.IdLineaAlbaranSource != null)
			{
				DataRepository.LineaAlbaranCompraProvider.Save(transactionManager, entity.IdLineaAlbaranSource);
				// This copies the saved line's key into the foreign key for the same reason.
				entity.IdLineaAlbaran = entity.IdLineaAlbaranSource.IdLineaAlbaran;
			}
			#endregion 
			
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> collectionSaveDelegates = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			//each child has been saved, fire internal local delegates
			foreach(KeyValuePair<Delegate, object> pair in collectionSaveDelegates.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			collectionSaveDelegates = null;
			
			Debug.WriteLineIf(CoreLabTraceSwitch.TraceVerbose, "End DeepSave :" + entity.GetType() + " ####################");
			Debug.WriteLineIf(CoreLabTraceSwitch.TraceInfo, entity.GetType().Name + " (" + entity.EntityState + ")");
			
			return true;
		}
		
		#endregion
	} // end class
} // end namespace
