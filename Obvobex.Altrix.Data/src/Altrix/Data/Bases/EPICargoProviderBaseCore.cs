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
	/// This class is the base class for any <see cref="EPICargoProviderBase"/> implementation.
	/// It exposes predefined SQL methods for selecting, inserting, updating and deleting EPICargo records.
	///</summary>
	public class EPICargoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.EPICargo, Obvobex.Altrix.Model.EPICargoKey>
	{
		#region Declarations
		
		private string _connectionString;
		
		#endregion
		
		
		#region Constructors
		
		///<summary>
		/// Represents the constructor for the EPICargoProviderBase class.
		///</summary>
		public EPICargoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		
		#endregion
		
		
		#region Properties
		
		///<summary>
		/// Gets or sets the connection string for the <see cref="EPICargoProvider"/> instance.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Custom Methods

		///<summary>
		/// Retrieves all rows from the datasource using the supplied transaction and unique key.
		///</summary>
		/// <param name="transactionManager">A valid <see cref="TransactionManager"/> object.</param> 
		/// <remarks>Operates against all columns of the underlying datasource.</remarks>
		/// <returns>An <see cref="Obvobex.Altrix.Model.TList"/> of <c>EPICargo</c> Entities.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPICargo_Get_List");
			IDataReader reader = null;
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo>();
			
			try
			{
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		/// <summary>
		///	This method wrap the 'EPICargo_Delete' stored procedure.
		/// </summary>
		/// <param name="EPICargoKey">A <see cref="Obvobex.Altrix.Model.EPICargoKey"/> instance that can be use as a key to get back data.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.EPICargoKey key)
		{
			return Delete(transactionManager, key.IdEPICargo);
		}
		
		/// <summary>
		///	This method wrap the 'EPICargo_Delete' stored procedure.
		/// </summary>
		/// <param name="IdEPICargo"> A <c>long</c> instance that is the parameter of the stored procedure.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idEPICargo)
		{
			return Delete(null, _idEPICargo);
		}
		
		/// <summary>
		///	This method wrap the 'EPICargo_Delete' stored procedure.
		/// </summary>
		/// <param name="IdEPICargo"> A <c>long</c> instance that is the parameter of the stored procedure.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idEPICargo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
						
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPICargo_Delete");
			
			database.AddInParameter(commandWrapper, "@IdEPICargo", DbType.Int64, _idEPICargo);
			
			// Unlike the read methods, the requesting and requested events here are not wrapped in
			// try/finally, so if execution throws, OnDataRequested is never raised.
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
			
			// A zero row count means nothing matched the key, and the method returns false instead
			// of throwing. Any count above zero converts to true.
			if (results == 0)
			{
				// No rows were deleted.
				return false;
			}
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		///<summary>
		///	This method wrap the 'GetByIdCargo' procedure.
		///</summary>
		/// <param name="IdCargo"> A <c>string</c> instance that is the parameter of the stored procedure.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.EPICargo"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo> GetByIdCargo(string _idCargo)
		{
			return GetByIdCargo(null, _idCargo);
		}
		
		///<summary>
		///	This method wrap the 'EPICargo_GetByIdCargo' stored procedure.
		///</summary>
		/// <param name="IdCargo"> A <c>string</c> instance that is the parameter of the stored procedure.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.EPICargo"/> instance.</returns>		
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo> GetByIdCargo(TransactionManager transactionManager, string _idCargo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPICargo_GetByIdCargo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo>();
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, _idCargo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCargo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCargo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		///<summary>
		///	This method wrap the 'GetByIdEPI' procedure.
		///</summary>
		/// <param name="IdEPI"> A <c>int</c> instance that is the parameter of the stored procedure.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.EPICargo"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo> GetByIdEPI(int _idEPI)
		{
			return GetByIdEPI(null, _idEPI);
		}
		
		///<summary>
		///	This method wrap the 'EPICargo_GetByIdEPI' stored procedure.
		///</summary>
		/// <param name="IdEPI"> A <c>int</c> instance that is the parameter of the stored procedure.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.EPICargo"/> instance.</returns>		
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo> GetByIdEPI(TransactionManager transactionManager, int _idEPI)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPICargo_GetByIdEPI");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo>();
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, _idEPI);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEPI", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEPI", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		///<summary>
		/// Gets a row from the datasource using the supplied transaction and unique key. 
		///</summary>
		/// <param name="transactionManager">A valid <see cref="TransactionManager"/> object.</param> 
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <remarks>Operates against all columns of the underlying datasource.</remarks>
		/// <returns>An <see cref="Obvobex.Altrix.Model.EPICargo"/> object.</returns>
		public override Obvobex.Altrix.Model.EPICargo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.EPICargoKey key)
		{
			return GetByIdEPICargo(transactionManager, key.IdEPICargo );
		}
		///<summary>
		///	This method wrap the 'EPICargo_GetByIdEPICargo' stored procedure.
		///</summary>
		/// <param name="IdEPICargo"> A <c>long</c> instance that is the parameter of the stored procedure.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.EPICargo"/> class.</returns>
		public Obvobex.Altrix.Model.EPICargo GetByIdEPICargo(TransactionManager transactionManager,  long _idEPICargo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPICargo_GetByIdEPICargo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo>();
			database.AddInParameter(commandWrapper, "@IdEPICargo", DbType.Int64, _idEPICargo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEPICargo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEPICargo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// A key lookup must return at most one row. Zero rows yields null, and two or more
			// throw a DataException rather than silently choosing one.
			if ( rows.Count == 1 ) 
				return rows[0];
			else if ( rows.Count == 0 ) 
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Helper Functions		
		/// <summary>
		/// Fill a TList&lt;EPICargo&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A Datareader object.</param>
		/// <param name="rows">A TList&lt;EPICargo&gt;.</param>
		/// <returns>The filled list.</returns>
		public static TList<EPICargo> Fill(IDataReader reader, TList<EPICargo> rows)
		{			
			// Custom-field columns are read by name, not by position, so each listed field must
			// also appear in the procedure's result set. If one is missing, GetOrdinal throws
			// before any row is added.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.EPICargo));
			
			// List-changed notifications stay off while the rows are added and come back on
			// afterwards. If the reader throws partway, the flag is left false.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.EPICargo c = new Obvobex.Altrix.Model.EPICargo();
				c.SuppressEntityEvents = true;
				// Columns are read by position: 0 IdCargo, 1 IdEPI, 2 EsObligatorio, 3
				// FrecuenciaRenovacion, 4 Observaciones, 5 IdEPICargo. Each procedure that feeds
				// Fill must return them in this order. Only columns 3 and 4 may be DBNull; a null
				// in any other column makes the cast throw.
				c.IdCargo = (string)reader[0];
				c.IdEPI = (int)reader[1];
				c.EsObligatorio = (bool)reader[2];
				c.FrecuenciaRenovacion = (reader.IsDBNull(3))?null:(string)reader[3];
				c.Observaciones = (reader.IsDBNull(4))?null:(string)reader[4];
				c.IdEPICargo = (long)reader[5];
				// The original key is set equal to the loaded key, so a later Update passes the
				// same value as @OriginalIdEPICargo unless the caller changes IdEPICargo.
				c.OriginalIdEPICargo = c.IdEPICargo;
				if (customFields != null)
				{
					foreach(Obvobex.Altrix.Model.LineaTabla cf in customFields)
					{
						c.CustomFields[cf.Campo] = reader.GetValue(reader.GetOrdinal(cf.Campo));
					}	
				}
				// Marks the freshly read entity as unchanged, so a Save straight after a load does
				// not count it as new or modified.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.EPICargo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A Datareader object.</param>
		/// <param name="entity">A EPICargo object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.EPICargo entity)
		{
			// An empty reader leaves the entity unchanged and does not call AcceptChanges.
			if (!reader.Read()) return;
			
			entity.IdCargo = (string)reader[0];
			entity.IdEPI = (int)reader[1];
			entity.EsObligatorio = (bool)reader[2];
			entity.FrecuenciaRenovacion = (reader.IsDBNull(3))?null:(string)reader[3];
			entity.Observaciones = (reader.IsDBNull(4))?null:(string)reader[4];
			entity.IdEPICargo = (long)reader[5];
			// The original key is read here by column name, while every other value is read by
			// position, so the result set must also contain a column called IdEPICargo.
			entity.OriginalIdEPICargo = (long)reader["IdEPICargo"];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.EPICargo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A DataSet object.</param>
		/// <param name="entity">A EPICargo object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.EPICargo entity)
		{
			// Only the first row of the first table is used. An empty table throws.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdCargo = (string)dataRow["IdCargo"];
			entity.IdEPI = (int)dataRow["IdEPI"];
			entity.EsObligatorio = (bool)dataRow["EsObligatorio"];
			entity.FrecuenciaRenovacion = Convert.IsDBNull(dataRow["FrecuenciaRenovacion"]) ? null : (string)dataRow["FrecuenciaRenovacion"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (string)dataRow["Observaciones"];
			entity.IdEPICargo = (long)dataRow["IdEPICargo"];
			entity.OriginalIdEPICargo = (long)dataRow["IdEPICargo"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods				
		///<summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.EPICargo"/> object.</param>
		/// <param name="deep">Whether to load the related entities recursively.</param>
		/// <param name="deepLoadType">Type of deep load.</param>
		/// <param name="childTypes">Composite Property Types List.</param>
		/// <param name="innerList">The current deep load session.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.EPICargo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is skipped without error.
			if (entity == null)
				return;
			
			#region Cargos
			// RelationshipType.Association		
			if (CanDeepLoad(entity, "Cargos|IdCargoSource", deepLoadType, innerList) 
				&& entity.IdCargoSource == null)
			{
				entity.IdCargoSource = DataRepository.CargosProvider.GetByIdCargo(transactionManager, entity.IdCargo);
				
				if (deep && entity.IdCargoSource != null)
				{
					// SkipChildren is set for the nested load and then cleared. If the nested load
					// throws, it stays true for the rest of the session.
					innerList.SkipChildren = true;
					DataRepository.CargosProvider.DeepLoad(transactionManager, entity.IdCargoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region EPI
			// RelationshipType.Association		
			if (CanDeepLoad(entity, "EPI|IdEPISource", deepLoadType, innerList) 
				&& entity.IdEPISource == null)
			{
				entity.IdEPISource = DataRepository.EPIProvider.GetByIdEPI(transactionManager, entity.IdEPI);
				
				if (deep && entity.IdEPISource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EPIProvider.DeepLoad(transactionManager, entity.IdEPISource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			// This dictionary is always empty here, so the loop that follows never runs.
			Dictionary<string, KeyValuePair<System.Delegate, object>> tmp = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<System.Delegate, object> pair in tmp.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			tmp = null;
		}		
		#endregion
		
		#region Find
		
		///<summary>
		/// Retrieves rows from the database using a <see cref="SqlFilterParameterCollection"/>.
		///</summary>
		/// <param name="transactionManager">A valid <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A <see cref="SqlFilterParameterCollection"/> that contains filter collection.</param>	
		/// <param name="orderBy">A string that contains a valid T-SQL order by clause.</param>
		/// <returns>A list of <see cref="Obvobex.Altrix.Model.EPICargo"/> instances.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{		
			SqlFilterParameterCollection internalParams = null;
			// A null filter collection is replaced by an empty one, which makes the dynamic
			// procedure run with no filter parameters.
			if (parameters == null)
			{
				internalParams = new SqlFilterParameterCollection();
			}
			else
			{
				internalParams = parameters.GetParameters();
			}
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum and the order-by clause go into building the dynamic command. Each
			// filter parameter is then bound by name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPICargo_Find_Dynamic", typeof(EPICargoColumn), internalParams, orderBy);
			
			for (int i = 0; i < internalParams.Count; i++)
			{		
				SqlFilterParameter param = internalParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo>();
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
		 #endregion Find

    	#region BulkInsert/BinaryDataCopy
    	
		/// <summary>
		/// Bulk Inserts a list of <see cref="Obvobex.Altrix.Model.EPICargo" /> records.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">List of <see cref="Obvobex.Altrix.Model.EPICargo"/> instances to insert.</param>
		public override void BulkInsert(Obvobex.Altrix.Data.TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.EPICargo> entities)
		{
		    SqlBulkCopy bulkCopy;

			// When an open transaction exists, the bulk copy reuses its connection and
			// transaction, so the rows commit or roll back together with the rest of the work.
			// Otherwise it opens its own connection through the connection string.
			if ( transactionManager != null && transactionManager.IsOpen )
			{
			    System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				
				bulkCopy = new SqlBulkCopy(
					connection,
					SqlBulkCopyOptions.CheckConstraints,
					transaction
				);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The bulk copy timeout is 360 seconds, which is six minutes, for the whole
			// WriteToServer call.
			bulkCopy.BulkCopyTimeout = 360; //seconds
			bulkCopy.DestinationTableName = "EPICargo";
			DataTable table = new DataTable();
			
			DataColumn col;
			
			// The column names and types must match the EPICargo table. The mappings below pair
			// each column by the same name on both sides.
			col = table.Columns.Add("IdCargo", typeof(System.String));
			col.AllowDBNull = false;
			col = table.Columns.Add("IdEPI", typeof(System.Int32));
			col.AllowDBNull = false;
			col = table.Columns.Add("EsObligatorio", typeof(System.Boolean));
			col.AllowDBNull = false;
			col = table.Columns.Add("FrecuenciaRenovacion", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("Observaciones", typeof(System.String));
			col.AllowDBNull = true;
			col = table.Columns.Add("IdEPICargo", typeof(System.Int64));
			col.AllowDBNull = false;			
		
			bulkCopy.ColumnMappings.Add("IdCargo", "IdCargo" );
			bulkCopy.ColumnMappings.Add("IdEPI", "IdEPI" );
			bulkCopy.ColumnMappings.Add("EsObligatorio", "EsObligatorio" );
			bulkCopy.ColumnMappings.Add("FrecuenciaRenovacion", "FrecuenciaRenovacion" );
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );
			bulkCopy.ColumnMappings.Add("IdEPICargo", "IdEPICargo" );
		
			foreach (Obvobex.Altrix.Model.EPICargo entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are ignored here.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = table.NewRow();
					
					row["IdCargo"] = entity.IdCargo;
					row["IdEPI"] = entity.IdEPI;
					row["EsObligatorio"] = entity.EsObligatorio;
					// A null string in the entity is given to the DataRow as-is. The column
					// permits nulls, and the bulk copy writes them as NULL.
					row["FrecuenciaRenovacion"] = entity.FrecuenciaRenovacion;
					row["Observaciones"] = entity.Observaciones;
					row["IdEPICargo"] = entity.IdEPICargo;
	
					table.Rows.Add(row);
				}
			}

			try
			{
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// AcceptChanges runs only after WriteToServer returns. If the copy throws, every
			// entity keeps its Added state and can be sent again.
			foreach (Obvobex.Altrix.Model.EPICargo entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdEPICargo = entity.IdEPICargo;
					entity.AcceptChanges();
				}
			}
		}	
		
		#endregion BulkInsert/BinaryDataCopy
		
		#region Insert Methods
		
		///<summary>
		///	This method wrap the 'EPICargo_Insert' stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.EPICargo object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.EPICargo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPICargo_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, entity.IdCargo);
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, entity.IdEPI);
			database.AddInParameter(commandWrapper, "@EsObligatorio", DbType.Boolean, entity.EsObligatorio);
			database.AddInParameter(commandWrapper, "@FrecuenciaRenovacion", DbType.String, entity.FrecuenciaRenovacion);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdEPICargo", DbType.Int64, entity.IdEPICargo);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.EPICargo));
			if (customFields != null)
            {
                foreach (Obvobex.Altrix.Model.LineaTabla cf in customFields)
                {
                    // Each custom field becomes an extra parameter named after its field. The
                    // stored procedure must declare a matching parameter for every entry in the
                    // list.
                    database.AddInParameter(commandWrapper, "@" + cf.Campo, Utility.GetDbType(cf.IdCampoSource), entity.CustomFields[cf.Campo]);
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
			// After the insert the current key becomes the original key. A later Update then finds
			// the row by the value that was just written.
			entity.OriginalIdEPICargo = entity.IdEPICargo;
			// AcceptChanges runs whatever the row count, so the entity is marked unchanged even
			// when the procedure affected no rows.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods

		///<summary>
		///	This method wrap the 'EPICargo_Update' stored procedure.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.EPICargo object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.EPICargo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "EPICargo_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, entity.IdCargo);
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, entity.IdEPI);
			database.AddInParameter(commandWrapper, "@EsObligatorio", DbType.Boolean, entity.EsObligatorio);
			database.AddInParameter(commandWrapper, "@FrecuenciaRenovacion", DbType.String, entity.FrecuenciaRenovacion);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdEPICargo", DbType.Int64, entity.IdEPICargo);
			// The original key is sent next to the current one, so the procedure can find the row
			// even when IdEPICargo has been changed. For example, if a row loaded with key 7 is
			// edited to key 9, it sends @IdEPICargo 9 and @OriginalIdEPICargo 7.
			database.AddInParameter(commandWrapper, "@OriginalIdEPICargo", DbType.Int64, entity.OriginalIdEPICargo);
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.EPICargo));
			if (customFields != null)
            {
                foreach (Obvobex.Altrix.Model.LineaTabla cf in customFields)
                {
                    database.AddInParameter(commandWrapper, "@" + cf.Campo, Utility.GetDbType(cf.IdCampoSource), entity.CustomFields[cf.Campo]);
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
			// Once the update has run, the new key becomes the original, so a second Update
			// targets the row under its new key.
			entity.OriginalIdEPICargo = entity.IdEPICargo;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);		
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph with the <see cref="Obvobex.Altrix.Model.EPICargo"/> object
		/// only N level Deep based on the <see cref="DeepSaveType"/> and the <see cref="System.Type"/> list.
        /// </summary>
        /// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
        /// <param name="entity"><see cref="Obvobex.Altrix.Model.EPICargo"/> instance.</param>
        /// <remarks>Insert, Or Update All First Level Relationships Recursively .</remarks>
		/// <param name="deepSaveType">Type of deep save.</param>
		/// <param name="childTypes">Composite Property Types List.</param>
		/// <param name="innerList">The current deep save session.</param>        
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.EPICargo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{						
			if (entity == null)
				return false;
			
			#region Cargos
			// Save depth level 1     
			if (CanDeepSave(entity, "Cargos|IdCargoSource", deepSaveType, innerList) 
				&& entity.IdCargoSource != null)
			{
				DataRepository.CargosProvider.Save(transactionManager, entity.IdCargoSource);
				entity.IdCargo = entity.IdCargoSource.IdCargo;
			}
			#endregion 
	
			
			#region EPI
			// Save depth level 1     
			if (CanDeepSave(entity, "EPI|IdEPISource", deepSaveType, innerList) 
				&& entity.IdEPISource != null)
			{
				DataRepository.EPIProvider.Save(transactionManager, entity.IdEPISource);
				entity.IdEPI = entity.IdEPISource.IdEPI;
			}
			#endregion 
	
			
				// Entities that are not deleted are saved before any child actions run. Deleted
				// entities are saved only after them, at the end.
				if (!entity.IsDeleted)
					this.Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<System.Delegate, object>> tmp = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<System.Delegate, object> pair in tmp.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			tmp = null;
			
			return true;
		}

		#endregion
	}
}
