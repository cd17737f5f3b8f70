using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	///	This class is the base class for any <see cref="LoteLineaPedidoProviderBase"/> implementation.
	///	It exposes predefined Data Access Methods (CRUD).
	/// </summary>	
	public class LoteLineaPedidoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LoteLineaPedido, Obvobex.Altrix.Model.LoteLineaPedidoKey>
	{
		#region Variable Declarations

		private string _connectionString;

		#endregion
		
		#region Main Constructor
		/// <summary>
		///	Initializes a new instance of the <see cref="LoteLineaPedidoProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public LoteLineaPedidoProviderBaseCore(string connectionString){
			_connectionString = connectionString;
		}		
		#endregion
		
		#region Properties Implementation
		
		/// <summary>
		///	Gets or sets the connection string.
		/// </summary>
		/// <value>The ConnectionString property.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
		#region Methods	
			
		/// <summary>
		/// 	Gets All LoteLineaPedido objects.
		/// </summary>
		public override TList<LoteLineaPedido> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LoteLineaPedido_Get_List");

			IDataReader reader = null;
			TList<LoteLineaPedido> tmp = new TList<LoteLineaPedido>();
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				// The reader is closed even when Fill throws. Without that, a reader left open on
				// a shared transaction connection would block the next command on that connection.
				commandWrapper = null; // this prevents tearoff when using transaction wrapper
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on the primary key(s) in the <see cref="LoteLineaPedidoKey"/> key parameter.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteLineaPedidoKey key)
		{
			// The key's parts are passed in the order IdLineaPedido, then IdLote, matching the
			// composite primary key.
			return Delete(transactionManager, key.IdLineaPedido, key.IdLote);
		}
		
		/// <summary>
		/// 	Deletes rows from DataSource.
		/// </summary>
		/// <param name="_idLineaPedido">. Primary Key.</param>
		/// <param name="_idLote">. Primary Key.</param>
		/// <remarks>Deletes based on the Primary Key(s)</remarks>
		public bool Delete(long _idLineaPedido, string _idLote)
		{
			return Delete(null, _idLineaPedido, _idLote);
		}
		
		/// <summary>
		/// 	Deletes rows from DataSource.
		/// </summary>
		/// <param name="_idLineaPedido">. Primary Key.</param>
		/// <param name="_idLote">. Primary Key.</param>
		/// <remarks>Deletes based on the Primary Key(s)</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaPedido, string _idLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LoteLineaPedido_Delete");

			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, _idLineaPedido);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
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
			
			// Zero affected rows returns false, which happens when no row has this key. Any
			// nonzero count returns true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		///<para>[Generated by MyGeneration Version # (1.3.0.3)]</para>
		///	Gets rows from the datasource based on the IX_IdDocCertificadoAnalisis index.
		/// </summary>
		/// <param name="_idDocCertificadoAnalisis"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LoteLineaPedido objects.</returns>
		public TList<LoteLineaPedido> GetByIdDocCertificadoAnalisis(string _idDocCertificadoAnalisis)
		{
			return GetByIdDocCertificadoAnalisis(null, _idDocCertificadoAnalisis);
		}
		
		/// <summary>
		///<para>[Generated by MyGeneration Version # (1.3.0.3)]</para>
		///	Gets rows from the datasource based on the IX_IdDocCertificadoAnalisis index.
		/// </summary>
		/// <param name="_idDocCertificadoAnalisis"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LoteLineaPedido objects.</returns>
		public TList<LoteLineaPedido> GetByIdDocCertificadoAnalisis(TransactionManager transactionManager, string _idDocCertificadoAnalisis)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LoteLineaPedido_GetByIdDocCertificadoAnalisis");
			TList<LoteLineaPedido> tmp = new TList<LoteLineaPedido>();
			database.AddInParameter(commandWrapper, "@IdDocCertificadoAnalisis", DbType.String, _idDocCertificadoAnalisis);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDocCertificadoAnalisis", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDocCertificadoAnalisis", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null; // this prevents tearoff when using transaction wrapper
			}
			return tmp;
		}
		
		/// <summary>
		///<para>[Generated by MyGeneration Version # (1.3.0.3)]</para>
		///	Gets rows from the datasource based on the IX_IdLineaPedido index.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LoteLineaPedido objects.</returns>
		public TList<LoteLineaPedido> GetByIdLineaPedido(long _idLineaPedido)
		{
			return GetByIdLineaPedido(null, _idLineaPedido);
		}
		
		/// <summary>
		///<para>[Generated by MyGeneration Version # (1.3.0.3)]</para>
		///	Gets rows from the datasource based on the IX_IdLineaPedido index.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LoteLineaPedido objects.</returns>
		public TList<LoteLineaPedido> GetByIdLineaPedido(TransactionManager transactionManager, long _idLineaPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LoteLineaPedido_GetByIdLineaPedido");
			TList<LoteLineaPedido> tmp = new TList<LoteLineaPedido>();
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, _idLineaPedido);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null; // this prevents tearoff when using transaction wrapper
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.LoteLineaPedido Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteLineaPedidoKey key)
		{
			return GetByIdLineaPedidoIdLote(transactionManager, key.IdLineaPedido, key.IdLote);
		}
		
		/// <summary>
		///<para>[Generated by MyGeneration Version # (1.3.0.3)]</para>
		///	Gets rows from the datasource based on the PK_LoteLineaPedido index.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <param name="_idLote"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LoteLineaPedido"/> class.</returns>
		public Obvobex.Altrix.Model.LoteLineaPedido GetByIdLineaPedidoIdLote(TransactionManager transactionManager, long _idLineaPedido, string _idLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LoteLineaPedido_GetByIdLineaPedidoIdLote");
			TList<LoteLineaPedido> tmp = new TList<LoteLineaPedido>();
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, _idLineaPedido);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoIdLote", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoIdLote", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null; // this prevents tearoff when using transaction wrapper
			}
			// The result is read into a list and then checked by count, so a missing row and a
			// duplicate key are told apart after the reader has been closed.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
			  // Two or more rows for one (IdLineaPedido, IdLote) pair means the key is not unique
			  // in the data, so this throws DataException instead of silently picking one. Zero
			  // rows returns null, so callers must null-check the result of Get.
			  throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#region Static Convenience methods
        
		/// <summary>
		///	Fill a TList&lt;LoteLineaPedido&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object that contains the result of a query.</param>
		/// <param name="rows">A <see cref="TList&lt;LoteLineaPedido&gt;"/> instance to be filled with data from a <see cref="IDataReader"/>.</param>
		public static TList<LoteLineaPedido> Fill(IDataReader reader, TList<LoteLineaPedido> rows)
		{
			// Obtains Custom Properties
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(LoteLineaPedido));
			
			// disable raising list changed events			
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				LoteLineaPedido entity = new LoteLineaPedido();
				entity.SuppressEntityEvents = true;
				// Columns are read by position, 0 through 8, so the stored procedure must return
				// them in this order: IdLineaPedido, IdLote, Unidades, Liberado, Aviso,
				// AnaliticaEmitida, FechaAsignacion, ObservacionesLote, IdDocCertificadoAnalisis.
				// Only columns 7 and 8 are checked for DBNull; a null in any other column fails
				// the cast.
				entity.IdLineaPedido = (System.Int64)reader[0];
				// The Original key values record the key as it was loaded. Update sends them as
				// @OriginalIdLineaPedido and @OriginalIdLote, so the row can still be found after
				// the key has been changed.
				entity.OriginalIdLineaPedido = entity.IdLineaPedido;
				entity.IdLote = (System.String)reader[1];
				entity.OriginalIdLote = entity.IdLote;
				entity.Unidades = (System.Decimal)reader[2];
				entity.Liberado = (System.Boolean)reader[3];
				entity.Aviso = (System.Boolean)reader[4];
				entity.AnaliticaEmitida = (System.Boolean)reader[5];
				entity.FechaAsignacion = (System.DateTime)reader[6];
				entity.ObservacionesLote = (reader.IsDBNull(7))?null:(System.String)reader[7];
				entity.IdDocCertificadoAnalisis = (reader.IsDBNull(8))?null:(System.String)reader[8];
				// Load Custom Properties
				if (customProperties != null)
				{					
					// Each custom field is looked up by column name, so the result set must
					// contain a column for every custom field, or GetOrdinal throws.
					foreach (LineaTabla customProperty in customProperties)
						entity.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
				}
				
				// AcceptChanges marks the freshly loaded entity as unchanged, so setting its
				// properties above does not count as an edit. Events are suppressed until after
				// this point, so no change notifications fire while the row is being filled.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				
				rows.Add(entity);
			}
			
			// enable list changed events
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="LoteLineaPedido"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> object that contains the result of a query.</param>
		/// <param name="entity">An <see cref="LoteLineaPedido"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LoteLineaPedido entity)
		{
			// An empty reader leaves the entity exactly as it was. Only the first row is used.
			if (!reader.Read()) return;
			
			entity.IdLineaPedido = (System.Int64)reader[0];
			entity.OriginalIdLineaPedido = (System.Int64)reader["IdLineaPedido"];
			entity.IdLote = (System.String)reader[1];
			entity.OriginalIdLote = (System.String)reader["IdLote"];
			entity.Unidades = (System.Decimal)reader[2];
			entity.Liberado = (System.Boolean)reader[3];
			entity.Aviso = (System.Boolean)reader[4];
			entity.AnaliticaEmitida = (System.Boolean)reader[5];
			entity.FechaAsignacion = (System.DateTime)reader[6];
			entity.ObservacionesLote = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.IdDocCertificadoAnalisis = (reader.IsDBNull(8))?null:(System.String)reader[8];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LoteLineaPedido"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> object that contains the result of a query.</param>
		/// <param name="entity">An <see cref="LoteLineaPedido"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LoteLineaPedido entity)
		{
			// Only the first row of the first table is used. An empty table throws here rather
			// than leaving the entity unchanged, unlike the reader overload.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			#region DataSet Mapping
			entity.IdLineaPedido = (System.Int64)dataRow["IdLineaPedido"];
			entity.OriginalIdLineaPedido = (System.Int64)dataRow["IdLineaPedido"];
			entity.IdLote = (System.String)dataRow["IdLote"];
			entity.OriginalIdLote = (System.String)dataRow["IdLote"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.Liberado = (System.Boolean)dataRow["Liberado"];
			entity.Aviso = (System.Boolean)dataRow["Aviso"];
			entity.AnaliticaEmitida = (System.Boolean)dataRow["AnaliticaEmitida"];
			entity.FechaAsignacion = (System.DateTime)dataRow["FechaAsignacion"];
			entity.ObservacionesLote = Convert.IsDBNull(dataRow["ObservacionesLote"]) ? null : (System.String)dataRow["ObservacionesLote"];
			entity.IdDocCertificadoAnalisis = Convert.IsDBNull(dataRow["IdDocCertificadoAnalisis"]) ? null : (System.String)dataRow["IdDocCertificadoAnalisis"];
			#endregion
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections based off the deepLoadType:
		/// <code>
		///		DeepLoadType.IncludeChildren 
		///			Loads the properties that are of the same type as this object.
		///		DeepLoadType.Exclude
		///			Loads all but the properties of the same type as this object.
		/// </code>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity that is to be loaded</param>
		/// <param name="deep">Boolean flag to signify if the DeepLoad method is to walk the graph</param>		
		/// <param name="deepLoadType">DeepLoadType enumeration</param>
		/// <param name="childTypes">Obvobex.Altrix.Model.IEntity Array of Types to include or exclude from load</param>			
		/// <param name="innerList">A collection of child types for easy access.</param>			
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteLineaPedido entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null) return; 
		
			#region IdDocCertificadoAnalisisSource	- FK_LoteLineaPedido_DocumentoOffice
			if (CanDeepLoad(entity, "DocumentoOffice|IdDocCertificadoAnalisisSource", deepLoadType, innerList))
			{
				// A source that is already set is not reloaded, so an entity reached twice while
				// walking the graph keeps the object it got the first time.
				if (entity.IdDocCertificadoAnalisisSource == null)
				{
					// A null IdDocCertificadoAnalisis is passed as an empty string rather than
					// null. The lookup therefore runs with an empty key instead of failing on a
					// null argument.
					entity.IdDocCertificadoAnalisisSource = DataRepository.DocumentoOfficeProvider.GetByIdOfficeDoc(transactionManager, entity.IdDocCertificadoAnalisis ?? String.Empty);
					#region Deep Load
					if (deep && entity.IdDocCertificadoAnalisisSource != null)
					{
						// SkipChildren is set only for the nested DeepLoad call and cleared right
						// after it. If that call throws, it stays true on the shared session,
						// because there is no try/finally here.
						innerList.SkipChildren = true;
						DataRepository.DocumentoOfficeProvider.DeepLoad(transactionManager, entity.IdDocCertificadoAnalisisSource, deep, deepLoadType, childTypes, innerList);				
						innerList.SkipChildren = false;
					}
					#endregion
				}
			}
			#endregion 
			
			#region IdLineaPedidoSource	- FK_LoteLineaPedido_LineasPedidos
			if (CanDeepLoad(entity, "LineasPedidos|IdLineaPedidoSource", deepLoadType, innerList))
			{
				if (entity.IdLineaPedidoSource == null)
				{
					entity.IdLineaPedidoSource = DataRepository.LineasPedidosProvider.GetByIdLineaPedido(transactionManager, entity.IdLineaPedido);
					#region Deep Load
					if (deep && entity.IdLineaPedidoSource != null)
					{
						innerList.SkipChildren = true;
						DataRepository.LineasPedidosProvider.DeepLoad(transactionManager, entity.IdLineaPedidoSource, deep, deepLoadType, childTypes, innerList);				
						innerList.SkipChildren = false;
					}
					#endregion
				}
			}
			#endregion 
			
			//Other manys
			// Check for deep save control
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<System.Delegate,object>>();
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;

		}
		
		#endregion 
		
		#region Find Methods
		
		/// <summary>
		///<para>[Generated by MyGeneration Version # (1.3.0.3)]</para>
		/// 	Finds rows in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> containing the parameters to filter by.</param>
		/// <param name="orderBy">A <see cref="string"/> containing the OrderBy clause.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LoteLineaPedido objects.</returns>
		public override TList<LoteLineaPedido> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection sqlParameters = null;
			// A null filter is treated as an empty collection, so the dynamic procedure runs
			// without filter parameters rather than failing.
			if (parameters == null)
				sqlParameters = new SqlFilterParameterCollection();
			else
				sqlParameters = parameters.GetParameters();
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LoteLineaPedido_Find_Dynamic", typeof(LoteLineaPedidoColumn), sqlParameters, orderBy);
			
			// Every filter parameter is bound under the name it carries, so those names must match
			// the ones GetCommandWrapper put into the dynamic query.
			for (int i = 0; i < sqlParameters.Count; i++)
			{
				SqlFilterParameter parameter = (SqlFilterParameter)sqlParameters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<LoteLineaPedido> tmp = new TList<LoteLineaPedido>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null; // this prevents tearoff when using transaction wrapper
			}
			return tmp;
		}
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// 	Performs a bulk insert of a collection of LoteLineaPedido objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of <c>Obvobex.Altrix.Model.LoteLineaPedido</c> objects to be inserted as one bulk insert operation./></param>
		public override void BulkInsert(TransactionManager transactionManager, TList<LoteLineaPedido> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open transaction manager makes the bulk copy use its connection and transaction,
			// so the rows commit or roll back with the rest of that work. Otherwise SqlBulkCopy
			// opens its own connection from the connection string, outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
			bulkCopy = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds: 360 seconds is 6 minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;	
			bulkCopy.DestinationTableName = "LoteLineaPedido";
				
			DataTable table = new DataTable();

			DataColumn IdLineaPedidoColumn = table.Columns.Add("IdLineaPedido", typeof(System.Int64));
			IdLineaPedidoColumn.AllowDBNull = false;

			DataColumn IdLoteColumn = table.Columns.Add("IdLote", typeof(System.String));
			IdLoteColumn.AllowDBNull = false;

			DataColumn UnidadesColumn = table.Columns.Add("Unidades", typeof(System.Decimal));
			UnidadesColumn.AllowDBNull = false;

			DataColumn LiberadoColumn = table.Columns.Add("Liberado", typeof(System.Boolean));
			LiberadoColumn.AllowDBNull = false;

			DataColumn AvisoColumn = table.Columns.Add("Aviso", typeof(System.Boolean));
			AvisoColumn.AllowDBNull = false;

			DataColumn AnaliticaEmitidaColumn = table.Columns.Add("AnaliticaEmitida", typeof(System.Boolean));
			AnaliticaEmitidaColumn.AllowDBNull = false;

			DataColumn FechaAsignacionColumn = table.Columns.Add("FechaAsignacion", typeof(System.DateTime));
			FechaAsignacionColumn.AllowDBNull = false;

			DataColumn ObservacionesLoteColumn = table.Columns.Add("ObservacionesLote", typeof(System.String));
			ObservacionesLoteColumn.AllowDBNull = true;

			DataColumn IdDocCertificadoAnalisisColumn = table.Columns.Add("IdDocCertificadoAnalisis", typeof(System.String));
			IdDocCertificadoAnalisisColumn.AllowDBNull = true;

			
			// Columns are mapped by name, not by position, so the order in which the DataTable
			// columns were added does not have to match the table.
			bulkCopy.ColumnMappings.Add("IdLineaPedido", "IdLineaPedido" );
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote" );
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
			bulkCopy.ColumnMappings.Add("Liberado", "Liberado" );
			bulkCopy.ColumnMappings.Add("Aviso", "Aviso" );
			bulkCopy.ColumnMappings.Add("AnaliticaEmitida", "AnaliticaEmitida" );
			bulkCopy.ColumnMappings.Add("FechaAsignacion", "FechaAsignacion" );
			bulkCopy.ColumnMappings.Add("ObservacionesLote", "ObservacionesLote" );
			bulkCopy.ColumnMappings.Add("IdDocCertificadoAnalisis", "IdDocCertificadoAnalisis" );
			
			foreach (LoteLineaPedido entity in entities)
			{
				// Only entities in the Added state are copied into the table. Modified or deleted
				// entities in the same list are skipped without any error.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					
					row["IdLineaPedido"] = entity.IdLineaPedido;
					row["IdLote"] = entity.IdLote;
					row["Unidades"] = entity.Unidades;
					row["Liberado"] = entity.Liberado;
					row["Aviso"] = entity.Aviso;
					row["AnaliticaEmitida"] = entity.AnaliticaEmitida;
					row["FechaAsignacion"] = entity.FechaAsignacion;
					// A null string assigned here is stored as a null value in the DataRow, which
					// the AllowDBNull = true setting on these two columns permits.
					row["ObservacionesLote"] = entity.ObservacionesLote;
					row["IdDocCertificadoAnalisis"] = entity.IdDocCertificadoAnalisis;
					table.Rows.Add(row);
				}
			}
			
			// The rows are written in one call, with CheckConstraints, so table constraints are
			// checked during the copy. AcceptChanges runs only after WriteToServer returns; if it
			// throws, every entity stays in the Added state and can be sent again.
			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			foreach (LoteLineaPedido entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaPedido = entity.IdLineaPedido;
					entity.OriginalIdLote = entity.IdLote;
					entity.AcceptChanges();
				}
			}
		}
		#endregion	
		
		#region Insert Methods
		
		/// <summary>
		///<para>[Generated by MyGeneration Version # (1.3.0.3)]</para>
		///	Inserts a LoteLineaPedido object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LoteLineaPedido instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteLineaPedido entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LoteLineaPedido_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			

			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@Liberado", DbType.Boolean, entity.Liberado);
			database.AddInParameter(commandWrapper, "@Aviso", DbType.Boolean, entity.Aviso);
			database.AddInParameter(commandWrapper, "@AnaliticaEmitida", DbType.Boolean, entity.AnaliticaEmitida);
			database.AddInParameter(commandWrapper, "@FechaAsignacion", DbType.DateTime, entity.FechaAsignacion);
			database.AddInParameter(commandWrapper, "@ObservacionesLote", DbType.String, entity.ObservacionesLote);
			database.AddInParameter(commandWrapper, "@IdDocCertificadoAnalisis", DbType.String, entity.IdDocCertificadoAnalisis);
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(LoteLineaPedido));
			if (customProperties != null)
			{
				foreach (LineaTabla customProperty in customProperties)
				{
					// Each custom field becomes a parameter named "@" plus the field name, so the
					// insert procedure must declare a matching parameter for every custom field.
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
			// The Original keys are reset to the inserted values whether or not a row was
			// affected, so a later Update looks for the row under these keys.
			entity.OriginalIdLineaPedido = entity.IdLineaPedido;
			entity.OriginalIdLote = entity.IdLote;
			
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// True means the procedure reported at least one affected row. A count of zero returns
			// false, but by then the entity has already been marked unchanged.
			return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///<para>[Generated by MyGeneration Version # (1.3.0.3)]</para>
		///	Updates the Obvobex.Altrix.Model.LoteLineaPedido object in the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LoteLineaPedido instance.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteLineaPedido entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LoteLineaPedido_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			

			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido);
			database.AddInParameter(commandWrapper, "@OriginalIdLineaPedido", DbType.Int64, entity.OriginalIdLineaPedido);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@OriginalIdLote", DbType.String, entity.OriginalIdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@Liberado", DbType.Boolean, entity.Liberado);
			database.AddInParameter(commandWrapper, "@Aviso", DbType.Boolean, entity.Aviso);
			database.AddInParameter(commandWrapper, "@AnaliticaEmitida", DbType.Boolean, entity.AnaliticaEmitida);
			database.AddInParameter(commandWrapper, "@FechaAsignacion", DbType.DateTime, entity.FechaAsignacion);
			database.AddInParameter(commandWrapper, "@ObservacionesLote", DbType.String, entity.ObservacionesLote);
			database.AddInParameter(commandWrapper, "@IdDocCertificadoAnalisis", DbType.String, entity.IdDocCertificadoAnalisis);
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(LoteLineaPedido));
			if (customProperties != null)
			{
				foreach (LineaTabla customProperty in customProperties)
				{
					database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
			// After the update the new key becomes the original key, so a second Update finds the
			// row under its current key.
			entity.OriginalIdLineaPedido = entity.IdLineaPedido;
			entity.OriginalIdLote = entity.IdLote;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Unlike Insert, the entity is marked unchanged only after the DataRequested event.
			// Handlers for that event still see it in its modified state.
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}	
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object to the <see cref="IDataSource"/> with criteria based of the child 
		/// property collections only N Levels Deep based of the <see cref="DeepLoadType"/>. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An <see cref="Obvobex.Altrix.Model.LoteLineaPedido"/> instance.</param>
		/// <param name="deepSaveType">
		///		<see cref="DeepSaveType"/> Enumeration to Include/Exclude object graphs when 
		///		 Deep Saving.
		/// </param>
		/// <param name="childTypes">
		///		<see cref="IEntity"/> Array of Types to Include/Exclude when 
		///		 Deep Saving.
		/// </param>
		/// <param name="innerList">
		///		 A collection of child types that do not need to be walked again as they are already in the 
		///		 stack.
		///	</param>
		/// <returns>Returns true if successful otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LoteLineaPedido entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				return false;
			}
	   
			#region IdDocCertificadoAnalisisSource - FK_LoteLineaPedido_DocumentoOffice
			if (CanDeepSave(entity, "DocumentoOffice|IdDocCertificadoAnalisisSource", deepSaveType, innerList) 
				&& entity.IdDocCertificadoAnalisisSource != null)
			{
				DataRepository.DocumentoOfficeProvider.Save(transactionManager, entity.IdDocCertificadoAnalisisSource);
				// The key is copied back from the saved document, so a key set or changed by that
				// save is used for this row. A null source leaves IdDocCertificadoAnalisis
				// untouched.
				entity.IdDocCertificadoAnalisis = entity.IdDocCertificadoAnalisisSource.IdOfficeDoc;
			}
			#endregion 
			
			#region IdLineaPedidoSource - FK_LoteLineaPedido_LineasPedidos
			if (CanDeepSave(entity, "LineasPedidos|IdLineaPedidoSource", deepSaveType, innerList) 
				&& entity.IdLineaPedidoSource != null)
			{
				DataRepository.LineasPedidosProvider.Save(transactionManager, entity.IdLineaPedidoSource);
				// The order line key is taken from the saved order line, so this row points at it
				// even if the save changed its IdLineaPedido.
				entity.IdLineaPedido = entity.IdLineaPedidoSource.IdLineaPedido;
			}
			#endregion 
			
			#region Save Root Entity
			
			// A new or modified entity is saved after its certificate document and order line have
			// been saved, so that the foreign key values copied back from them are the ones
			// written.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
				
			#endregion 

			//Other manys
			// Check for deep save control
			Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<System.Delegate,object>>();
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			// A deleted entity is saved only after the parent sources above have been saved, and
			// never by the earlier root save, which skips deleted entities. Moving this above the
			// source saves would change the order in which related rows are written.
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			
			return true;
		}
		#endregion
		
		#endregion
	}
}
