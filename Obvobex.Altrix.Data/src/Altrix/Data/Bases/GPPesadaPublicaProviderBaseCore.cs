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
	/// This class is the base class for any <see cref="GPPesadaPublicaProviderBase"/> implementation.
	/// </summary>
	public class GPPesadaPublicaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPPesadaPublica, Obvobex.Altrix.Model.GPPesadaPublicaKey>
	{		
		#region Private members
		
		/// <summary>
		/// One connection string per provider. Each call builds a new SqlDatabase from it unless a
		/// transaction manager is supplied.
		/// </summary>
		private string _connectionString;
		#endregion
		
		#region Constructors
		
		///<summary>
		/// Creates a new <see cref="GPPesadaPublicaProviderBase"/> instance.
		///</summary>
		public GPPesadaPublicaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		///<summary>
		/// Gets the Database connection string.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion

		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaPublica objects.</returns>
		public override TList<GPPesadaPublica> GetAll(TransactionManager transactionManager)
		{
		
			// With no transaction manager, the command runs on its own connection outside any
			// transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaPublica_Get_List");
			
			IDataReader reader = null;
			TList<GPPesadaPublica> list = new TList<GPPesadaPublica>();
			try
			{
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", (IList) list));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}	
				
				Fill(reader, list);

				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", (IList) list));
			}
			finally
			{		
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return list;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaPublicaKey key)
		{
			// Only IdSysPesada from the key is used.
			return Delete(transactionManager, key.IdSysPesada);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysPesada">. Primary Key.</param>
		public bool Delete(Int64 _idSysPesada)
		{
			return Delete(null, _idSysPesada);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysPesada">. Primary Key.</param>
		/// <remarks>Deletes based on a primary key.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, Int64 _idSysPesada)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaPublica_Delete");
				
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, _idSysPesada);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
	
			// Zero affected rows means no row had this key. That returns false before the wrapper
			// reference is dropped.
			if (results == 0)
				return false;
			
			commandWrapper = null;
			
			// Any nonzero count means true, so a procedure that touches several rows still reports
			// success.
			return (Convert.ToBoolean(results));
		
		}
		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysCliente column.
		/// </summary>
		/// <param name="_idSysCliente">. Nullable.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaPublica objects.</returns>
		public TList<GPPesadaPublica> GetByIdSysCliente(Int64? _idSysCliente)
		{
			return GetByIdSysCliente(null, _idSysCliente);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysCliente column.
		/// </summary>
		/// <param name="_idSysCliente">. Nullable.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaPublica objects.</returns>
		public TList<GPPesadaPublica> GetByIdSysCliente(TransactionManager transactionManager, Int64? _idSysCliente)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaPublica_GetByIdSysCliente");

			TList<GPPesadaPublica> list = new TList<GPPesadaPublica>();
			
			database.AddInParameter(commandWrapper, "@IdSysCliente", DbType.Int64, _idSysCliente);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCliente", (IList) list));
			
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
					
				Fill(reader, list);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCliente", (IList) list));
			}
			finally
			{
            	if (reader != null) reader.Close();
				
				commandWrapper = null;
			}

			return list;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysConductor column.
		/// </summary>
		/// <param name="_idSysConductor"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaPublica objects.</returns>
		public TList<GPPesadaPublica> GetByIdSysConductor(Int64 _idSysConductor)
		{
			return GetByIdSysConductor(null, _idSysConductor);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysConductor column.
		/// </summary>
		/// <param name="_idSysConductor"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaPublica objects.</returns>
		public TList<GPPesadaPublica> GetByIdSysConductor(TransactionManager transactionManager, Int64 _idSysConductor)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaPublica_GetByIdSysConductor");

			TList<GPPesadaPublica> list = new TList<GPPesadaPublica>();
			
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, _idSysConductor);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", (IList) list));
			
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
					
				Fill(reader, list);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", (IList) list));
			}
			finally
			{
            	if (reader != null) reader.Close();
				
				commandWrapper = null;
			}

			return list;
		}
		
		#endregion Get By Index Functions
		
		#region Custom Methods
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.GPPesadaPublica Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaPublicaKey key)
		{
			return GetByIdSysPesada(transactionManager, key.IdSysPesada);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"> The transaction manager.</param>
		/// <param name="_idSysPesada"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public GPPesadaPublica GetByIdSysPesada(TransactionManager transactionManager, Int64 _idSysPesada)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaPublica_GetByIdSysPesada");
			TList<GPPesadaPublica> list = new TList<GPPesadaPublica>();
			
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, _idSysPesada);

			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPesada", (IList) list));
			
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
					
					
				Fill(reader, list);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPesada", (IList) list));
			}
			finally
			{
            	if (reader != null) reader.Close();
				
				commandWrapper = null;
			}

			// The key is expected to match at most one row. Zero rows gives null, and more than
			// one throws DataException rather than picking one.
			if (list.Count == 1)
			{
				return list[0];
			}
			else if (list.Count == 0)
			{
				return null;
			}
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		

			#endregion

		#region Fill Methods
		/// <summary>
		/// Fills an IDataReader into a TList.
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">TList to fill.</param>
		/// <returns>Returns a filled TList.</returns>
		public static TList<GPPesadaPublica> Fill(IDataReader reader, TList<GPPesadaPublica> rows)
		{
		
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPPesadaPublica));	

			// List change events are switched off while rows are added and turned back on at the
			// end, so bound listeners see one change instead of one per row. If a read throws,
			// they stay off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPPesadaPublica c = new Obvobex.Altrix.Model.GPPesadaPublica();
				// Entity events are suppressed while the fields are set, so loading does not look
				// like user edits.
				c.SuppressEntityEvents = true;
				
				// Columns are read by ordinal, so the stored procedures must return them in this
				// order: IdSysPesada, MatriculaVehiculo, PrimeraPesada, SegundaPesada, PesoNeto,
				// PesadaCompleta, FechaHoraEntrada, FechaHoraSalida, IdSysCliente, IdSysConductor,
				// MatriculaRemolque. Reordering the select list breaks the casts here.
				c.IdSysPesada = (Int64)reader[0];
				c.OriginalIdSysPesada = c.IdSysPesada;
				// MatriculaVehiculo, PesadaCompleta, FechaHoraEntrada and IdSysConductor are cast
				// without a DBNull check, so a null in any of them throws InvalidCastException for
				// the whole read.
				c.MatriculaVehiculo = (string)reader[1];
				c.PrimeraPesada = (reader.IsDBNull(2))?null:(Int64?)reader[2];
				c.SegundaPesada = (reader.IsDBNull(3))?null:(Int64?)reader[3];
				c.PesoNeto = (reader.IsDBNull(4))?null:(decimal?)reader[4];
				c.PesadaCompleta = (bool)reader[5];
				c.FechaHoraEntrada = (DateTime)reader[6];
				c.FechaHoraSalida = (reader.IsDBNull(7))?null:(System.DateTime?)reader[7];
				c.IdSysCliente = (reader.IsDBNull(8))?null:(Int64?)reader[8];
				c.IdSysConductor = (Int64)reader[9];
				c.MatriculaRemolque = (reader.IsDBNull(10))?null:(string)reader[10];
				if (customFields != null)
				{
					foreach (LineaTabla _lineaTabla in customFields)
					{
						// Custom fields are looked up by column name, so every configured Campo
						// must appear in the result set or GetOrdinal throws.
						c.CustomFields[_lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(_lineaTabla.Campo));
					}
				}

				// AcceptChanges marks the freshly read entity as unchanged, so a later Save does
				// not treat it as new or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}

			rows.RaiseListChangedEvents = true;

			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPPesadaPublica"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to to get values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPPesadaPublica"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPPesadaPublica entity)
		{
			// An empty reader leaves the entity untouched instead of clearing it.
			if (!reader.Read()) {
				return;
			}
			
			entity.IdSysPesada = (Int64)reader[0];
			// OriginalIdSysPesada is read by column name while the rest go by ordinal, so the
			// result must have both the right order and a column named IdSysPesada.
			entity.OriginalIdSysPesada = (Int64)reader["IdSysPesada"];
			entity.MatriculaVehiculo = (string)reader[1];
			entity.PrimeraPesada = (reader.IsDBNull(2))?null:(Int64?)reader[2];
			entity.SegundaPesada = (reader.IsDBNull(3))?null:(Int64?)reader[3];
			entity.PesoNeto = (reader.IsDBNull(4))?null:(decimal?)reader[4];
			entity.PesadaCompleta = (bool)reader[5];
			entity.FechaHoraEntrada = (DateTime)reader[6];
			entity.FechaHoraSalida = (reader.IsDBNull(7))?null:(System.DateTime?)reader[7];
			entity.IdSysCliente = (reader.IsDBNull(8))?null:(Int64?)reader[8];
			entity.IdSysConductor = (Int64)reader[9];
			entity.MatriculaRemolque = (reader.IsDBNull(10))?null:(string)reader[10];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPPesadaPublica"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to to get values from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPPesadaPublica"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPPesadaPublica entity)
		{
			// Only the first row of the first table is used. An empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdSysPesada = (Int64)dataRow["IdSysPesada"];
			entity.OriginalIdSysPesada = (Int64)dataRow["IdSysPesada"];
			entity.MatriculaVehiculo = (string)dataRow["MatriculaVehiculo"];
			entity.PrimeraPesada = Convert.IsDBNull(dataRow["PrimeraPesada"]) ? null : (System.Int64?)dataRow["PrimeraPesada"];
			entity.SegundaPesada = Convert.IsDBNull(dataRow["SegundaPesada"]) ? null : (System.Int64?)dataRow["SegundaPesada"];
			entity.PesoNeto = Convert.IsDBNull(dataRow["PesoNeto"]) ? null : (System.Decimal?)dataRow["PesoNeto"];
			entity.PesadaCompleta = (bool)dataRow["PesadaCompleta"];
			entity.FechaHoraEntrada = (DateTime)dataRow["FechaHoraEntrada"];
			entity.FechaHoraSalida = Convert.IsDBNull(dataRow["FechaHoraSalida"]) ? null : (System.DateTime?)dataRow["FechaHoraSalida"];
			entity.IdSysCliente = Convert.IsDBNull(dataRow["IdSysCliente"]) ? null : (System.Int64?)dataRow["IdSysCliente"];
			entity.IdSysConductor = (Int64)dataRow["IdSysConductor"];
			entity.MatriculaRemolque = Convert.IsDBNull(dataRow["MatriculaRemolque"]) ? null : (string)dataRow["MatriculaRemolque"];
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
		/// <param name="transactionManager">The transaction to run under.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPPesadaPublica"/> object to load.</param>
		/// <param name="deep">Boolean. True if deep load.</param>
		/// <param name="deepLoadType">Type of deep load operation.</param>
		/// <param name="childTypes">Array of child types to exclude or include in deep load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaPublica entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region Clientes
			// Deep load property 'Obvobex.Altrix.Model.Clientes'
			if (CanDeepLoad(entity, "Clientes|IdSysClienteSource", deepLoadType, innerList) 
				&& entity.IdSysClienteSource == null)
			{
				// A null IdSysCliente is sent as 0, so a weighing with no client still makes a
				// lookup with key 0. The result is passed to GetByIdSysEmpresa, so the client key
				// matches IdSysEmpresa on Clientes.
				entity.IdSysClienteSource = DataRepository.ClientesProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysCliente ?? (long)0);
				if (deep && entity.IdSysClienteSource != null) {
					// SkipChildren is set only for the nested DeepLoad and reset afterwards. If
					// that call throws, it stays true on the shared session.
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdSysClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GPConductor
			// Deep load property 'Obvobex.Altrix.Model.GPConductor'
			if (CanDeepLoad(entity, "GPConductor|IdSysConductorSource", deepLoadType, innerList) 
				&& entity.IdSysConductorSource == null)
			{
				entity.IdSysConductorSource = DataRepository.GPConductorProvider.GetByIdSysConductor(transactionManager, entity.IdSysConductor);
				if (deep && entity.IdSysConductorSource != null) {
					innerList.SkipChildren = true;
					DataRepository.GPConductorProvider.DeepLoad(transactionManager, entity.IdSysConductorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			// The dictionary is created empty and nothing is added before the loop, so the loop
			// runs zero times.
			Dictionary<string, KeyValuePair<Delegate, object>> deferredLoads = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>>();
			
			// Call deferred DeepLoad
			foreach (KeyValuePair<Delegate, object> pair in deferredLoads.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			deferredLoads = null;
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the DataSource that match the specified criteria.
		/// The TransactionManager determines the context. The select is performed under that context.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> containing search criteria as SqlFilterParameter objects for building the WHERE clause. This can be passed as null.</param>
        /// <param name="orderBy">A string containing a database specific SQL orderBy expression. Specifies the sort order of the rows return. This can be passed as null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaPublica objects.</returns>
		public override TList<GPPesadaPublica> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParams = null;
			
			// A null filter becomes an empty collection, so the dynamic procedure runs with no
			// WHERE criteria and returns every row.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			

			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The WHERE and ORDER BY are built from the filter collection and the column
			// enumeration. orderBy goes into the SQL as a database-specific expression.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaPublica_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPPesadaPublicaColumn), sqlParams, orderBy);
			
			
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter sqlParam = sqlParams[i];
				// Each filter parameter is added under the name the command builder gave it. Names
				// and count must match what GetCommandWrapper put in the text.
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
							
			TList<GPPesadaPublica> list = new TList<GPPesadaPublica>();
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", (IList) list));
			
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
				
				Fill(reader, list);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", (IList) list));
			}
			finally
			{
            	if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return list;
		}
		#endregion
		
		#region BulkInsert Method

		/// <summary>
		/// Bulk inserts an collection of <see cref="Obvobex.Altrix.Model.GPPesadaPublica"/> objects.
		/// </summary>
		/// <param name="transactionManager">The transaction to run under.</param>
		/// <param name="entities">The collection of <see cref="Obvobex.Altrix.Model.GPPesadaPublica"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<GPPesadaPublica> entities)
		{
			SqlBulkCopy bulkCopy = null;

			// Bulk copy joins the caller's transaction only when the manager is open. Otherwise it
			// opens its own connection and commits separately from any pending transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce constraints during the copy, which it
				// otherwise skips.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// The timeout is in seconds: 360 is six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "GPPesadaPublica";
			
			DataTable dt = new DataTable();
			// Column types and nullability mirror the read order in Fill. IdSysPesada is copied
			// explicitly, so the key comes from the entity and is not generated by the server.
			DataColumn idSysPesadaColumn = dt.Columns.Add("IdSysPesada", typeof(Int64));
			idSysPesadaColumn.AllowDBNull = false;
			DataColumn matriculaVehiculoColumn = dt.Columns.Add("MatriculaVehiculo", typeof(String));
			matriculaVehiculoColumn.AllowDBNull = false;
			DataColumn primeraPesadaColumn = dt.Columns.Add("PrimeraPesada", typeof(Int64));
			primeraPesadaColumn.AllowDBNull = true;
			DataColumn segundaPesadaColumn = dt.Columns.Add("SegundaPesada", typeof(Int64));
			segundaPesadaColumn.AllowDBNull = true;
			DataColumn pesoNetoColumn = dt.Columns.Add("PesoNeto", typeof(Decimal));
			pesoNetoColumn.AllowDBNull = true;
			DataColumn pesadaCompletaColumn = dt.Columns.Add("PesadaCompleta", typeof(Boolean));
			pesadaCompletaColumn.AllowDBNull = false;
			DataColumn fechaHoraEntradaColumn = dt.Columns.Add("FechaHoraEntrada", typeof(System.DateTime));
			fechaHoraEntradaColumn.AllowDBNull = false;
			DataColumn fechaHoraSalidaColumn = dt.Columns.Add("FechaHoraSalida", typeof(System.DateTime));
			fechaHoraSalidaColumn.AllowDBNull = true;
			DataColumn idSysClienteColumn = dt.Columns.Add("IdSysCliente", typeof(Int64));
			idSysClienteColumn.AllowDBNull = true;
			DataColumn idSysConductorColumn = dt.Columns.Add("IdSysConductor", typeof(Int64));
			idSysConductorColumn.AllowDBNull = false;
			DataColumn matriculaRemolqueColumn = dt.Columns.Add("MatriculaRemolque", typeof(String));
			matriculaRemolqueColumn.AllowDBNull = true;
			
			// Mappings are by name, so the DataTable column names must equal the table's column
			// names.
			bulkCopy.ColumnMappings.Add("IdSysPesada", "IdSysPesada");
			bulkCopy.ColumnMappings.Add("MatriculaVehiculo", "MatriculaVehiculo");
			bulkCopy.ColumnMappings.Add("PrimeraPesada", "PrimeraPesada");
			bulkCopy.ColumnMappings.Add("SegundaPesada", "SegundaPesada");
			bulkCopy.ColumnMappings.Add("PesoNeto", "PesoNeto");
			bulkCopy.ColumnMappings.Add("PesadaCompleta", "PesadaCompleta");
			bulkCopy.ColumnMappings.Add("FechaHoraEntrada", "FechaHoraEntrada");
			bulkCopy.ColumnMappings.Add("FechaHoraSalida", "FechaHoraSalida");
			bulkCopy.ColumnMappings.Add("IdSysCliente", "IdSysCliente");
			bulkCopy.ColumnMappings.Add("IdSysConductor", "IdSysConductor");
			bulkCopy.ColumnMappings.Add("MatriculaRemolque", "MatriculaRemolque");
			
			foreach (GPPesadaPublica entity in entities)
			{
				// Only Added entities are copied. Modified or deleted ones in the same list are
				// ignored here and must be saved separately.
				if(entity.EntityState == EntityState.Added)
				{
				    	DataRow row = dt.NewRow();
                    
					row["IdSysPesada"] = entity.IdSysPesada;
					row["MatriculaVehiculo"] = entity.MatriculaVehiculo;
					row["PrimeraPesada"] = entity.PrimeraPesada.HasValue ? (object) entity.PrimeraPesada : DBNull.Value;
					row["SegundaPesada"] = entity.SegundaPesada.HasValue ? (object) entity.SegundaPesada : DBNull.Value;
					row["PesoNeto"] = entity.PesoNeto.HasValue ? (object) entity.PesoNeto : DBNull.Value;
					row["PesadaCompleta"] = entity.PesadaCompleta;
					row["FechaHoraEntrada"] = entity.FechaHoraEntrada;
					row["FechaHoraSalida"] = entity.FechaHoraSalida.HasValue ? (object) entity.FechaHoraSalida : DBNull.Value;
					row["IdSysCliente"] = entity.IdSysCliente.HasValue ? (object) entity.IdSysCliente : DBNull.Value;
					row["IdSysConductor"] = entity.IdSysConductor;
					// MatriculaRemolque is assigned directly. When it is null, the row gets no
					// value for that column, and the column allows DBNull.
					row["MatriculaRemolque"] = entity.MatriculaRemolque;
				    	dt.Rows.Add(row);	
				}
			}

			// Everything goes in one WriteToServer call. If it fails, no entity is accepted,
			// because AcceptChanges only runs afterwards.
			try
			{
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
            
            // Entities become Unchanged only after a successful copy, so a retry after a failure
            // sends them again.
            foreach (GPPesadaPublica entity in entities)
            {
				if(entity.EntityState == EntityState.Added)
				{
				    entity.OriginalIdSysPesada = entity.IdSysPesada;
				    entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.GPPesadaPublica object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPPesadaPublica object.</param>
		/// <returns>Returns <c>System.Boolean</c> indicating success or failure.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaPublica entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaPublica_Insert");
			
			// OnDataRequesting fires before the parameters are added, so handlers see the command
			// with no parameters.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			
			// The key is sent by the caller. The procedure is not asked to return a generated
			// identity.
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, entity.IdSysPesada);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@PrimeraPesada", DbType.Int64, (entity.PrimeraPesada.HasValue ? (object) entity.PrimeraPesada : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@SegundaPesada", DbType.Int64, (entity.SegundaPesada.HasValue ? (object) entity.SegundaPesada : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PesoNeto", DbType.Decimal, (entity.PesoNeto.HasValue ? (object) entity.PesoNeto : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PesadaCompleta", DbType.Boolean, entity.PesadaCompleta);
			database.AddInParameter(commandWrapper, "@FechaHoraEntrada", DbType.DateTime, entity.FechaHoraEntrada);
			database.AddInParameter(commandWrapper, "@FechaHoraSalida", DbType.DateTime, (entity.FechaHoraSalida.HasValue ? (object) entity.FechaHoraSalida : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysCliente", DbType.Int64, (entity.IdSysCliente.HasValue ? (object) entity.IdSysCliente : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, entity.IdSysConductor);
			database.AddInParameter(commandWrapper, "@MatriculaRemolque", DbType.String, entity.MatriculaRemolque);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPPesadaPublica));
			if (customFields != null)
			{
				foreach (LineaTabla _lineaTabla in customFields)
				{
					// Custom fields become extra parameters named "@" plus Campo. The stored
					// procedure must declare a matching parameter for each one.
					database.AddInParameter(commandWrapper, "@" + _lineaTabla.Campo, Utility.GetDbType(_lineaTabla.IdCampoSource), entity.CustomFields[_lineaTabla.Campo]);
				}
			}
			
			int results=0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key is synced to the current key after the write, so later updates find
			// this row by it.
			entity.OriginalIdSysPesada = entity.IdSysPesada;
			
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Success is any nonzero affected count. The entity is accepted even when the count is
			// zero.
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the Obvobex.Altrix.Model.GPPesadaPublica object in the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPPesadaPublica object.</param>
		/// <returns>Returns a Boolean indicating success or failure.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaPublica entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaPublica_Update");
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, entity.IdSysPesada);
			// The update finds the row by OriginalIdSysPesada and sets IdSysPesada, so the key
			// itself can be changed. Both must be sent.
			database.AddInParameter(commandWrapper, "@OriginalIdSysPesada", DbType.Int64, entity.OriginalIdSysPesada);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@PrimeraPesada", DbType.Int64, (entity.PrimeraPesada.HasValue ? (object) entity.PrimeraPesada : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@SegundaPesada", DbType.Int64, (entity.SegundaPesada.HasValue ? (object) entity.SegundaPesada : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PesoNeto", DbType.Decimal, (entity.PesoNeto.HasValue ? (object) entity.PesoNeto : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PesadaCompleta", DbType.Boolean, entity.PesadaCompleta);
			database.AddInParameter(commandWrapper, "@FechaHoraEntrada", DbType.DateTime, entity.FechaHoraEntrada);
			database.AddInParameter(commandWrapper, "@FechaHoraSalida", DbType.DateTime, (entity.FechaHoraSalida.HasValue ? (object) entity.FechaHoraSalida : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysCliente", DbType.Int64, (entity.IdSysCliente.HasValue ? (object) entity.IdSysCliente : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, entity.IdSysConductor);
			database.AddInParameter(commandWrapper, "@MatriculaRemolque", DbType.String, entity.MatriculaRemolque);

			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPPesadaPublica));
			if (customFields != null)
			{
				foreach (LineaTabla _lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + _lineaTabla.Campo, Utility.GetDbType(_lineaTabla.IdCampoSource), entity.CustomFields[_lineaTabla.Campo]);
				}
			}
			
			int results=0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After the update the new key becomes the original one, so a second update targets
			// the renamed row.
			entity.OriginalIdSysPesada = entity.IdSysPesada;

			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// AcceptChanges runs after OnDataRequested here, unlike Insert, so handlers still see
			// the entity as modified.
			entity.AcceptChanges();
			
			return (Convert.ToBoolean(results));
		}
		#endregion UpdateMethods
		
			#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPPesadaPublica object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">The transaction to run under.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPPesadaPublica object to deep save.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> that indicates the behavior of the DeepSave.</param>
		/// <param name="childTypes">Array of types that are children that should be Saved.</param>
		/// <param name="innerList">A collection of DeepSessionItems to exclude from the deepsave default: (if innerList == null).</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaPublica entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
			
			#region Clientes
			// Parents are saved first and their keys copied back, so the weighing refers to ids
			// that exist, including newly generated ones.
			if (CanDeepSave(entity, "Clientes|IdSysClienteSource", deepSaveType, innerList) 
				&& entity.IdSysClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdSysClienteSource);
				// The client key comes from IdSysEmpresa on the saved Clientes record, matching
				// how DeepLoad fetches it.
				entity.IdSysCliente = entity.IdSysClienteSource.IdSysEmpresa;
			}
			#endregion 
			
			#region GPConductor
			if (CanDeepSave(entity, "GPConductor|IdSysConductorSource", deepSaveType, innerList) 
				&& entity.IdSysConductorSource != null)
			{
				DataRepository.GPConductorProvider.Save(transactionManager, entity.IdSysConductorSource);
				entity.IdSysConductor = entity.IdSysConductorSource.IdSysConductor;
			}
			#endregion 
			
			// A live entity is saved before the deferred children, and a deleted one after them,
			// so child rows never point to a missing parent.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			// Nothing is added to this dictionary, so the deferred loop has nothing to run.
			Dictionary<string, KeyValuePair<Delegate, object>> deferredSaves = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<Delegate, object>>();
			
			// Call deferred DeepSave
			foreach (KeyValuePair<Delegate, object> pair in deferredSaves.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted entity is saved after its children.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deferredSaves = null;
			
			return true;
		}
		#endregion
	} // End Class
	
} // end namespace
