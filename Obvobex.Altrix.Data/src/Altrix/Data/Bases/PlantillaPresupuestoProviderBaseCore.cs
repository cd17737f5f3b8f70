using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="PlantillaPresupuestoProviderBase"/> implementation. It exposes predefined virtual methods
	/// that query data through stored procedures based on the marked primary keys, indexes and combination of these
	/// in the <see cref="Obvobex.Altrix.Model.PlantillaPresupuesto"/> class.
	///</summary>
	public class PlantillaPresupuestoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PlantillaPresupuesto, Obvobex.Altrix.Model.PlantillaPresupuestoKey>
	{
		#region Constructors

		/// <summary>
		/// Every method builds a new SqlDatabase from this value per call, so changing it through
		/// the property affects only calls made afterwards.
		/// </summary>
		private string _connectionString = null;
		public PlantillaPresupuestoProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		public string ConnectionString
		{
			get { return _connectionString; }
			set { _connectionString = value; }
		}

		#endregion Constructors

		#region GetAll

		/// <summary>
		/// Returns every row the list procedure yields. The reader is closed in the finally block
		/// even when Fill throws, but the OnDataRequested event then never fires.
		/// </summary>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaPresupuesto> GetAll(TransactionManager transactionManager)
		{
			
			#region Declerations
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaPresupuesto_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.PlantillaPresupuesto> rows = new TList<Obvobex.Altrix.Model.PlantillaPresupuesto>();
			#endregion
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager the command joins that manager's connection and
				// transaction; without one it runs on its own connection from the connection
				// string.
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion

		#region Delete Methods

		/// <summary>
		/// Unpacks the composite key type into its single long column.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PlantillaPresupuestoKey key)
		{
			return Delete(transactionManager, key.IdPlantillaPresupuesto);
		}
		
		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.PlantillaPresupuesto"/> object using the bases generated Delete SP.
		///		This method only deletes data from a single table, and uses optimistic concurrency.
		///		To optimize performance in regards to optimistic concurrency the SP only checks 
		///		the most significant column for changes during concurrency checks.
		///		That means that there's a possibility that other columns are changed without 
		///		this being detected. To cover this use a custom delete method instead that 
		///		checks all columns.
		///		
		///		You can also remove this method to make sure no data is deleted by mistake. If you do
		///		this make sure to delete the SP in the database too.
		/// </summary>
		/// <param name="_idPlantillaPresupuesto">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idPlantillaPresupuesto)
		{
			return Delete(null, _idPlantillaPresupuesto);
		}
		
		
		/// <summary>
		/// 	Deletes a <see cref="Obvobex.Altrix.Model.PlantillaPresupuesto"/> object using the bases generated Delete SP.
		///		This method only deletes data from a single table, and uses optimistic concurrency.
		///		To optimize performance in regards to optimistic concurrency the SP only checks 
		///		the most significant column for changes during concurrency checks.
		///		That means that there's a possibility that other columns are changed without 
		///		this being detected. To cover this use a custom delete method instead that 
		///		checks all columns.
		///		
		///		You can also remove this method to make sure no data is deleted by mistake. If you do
		///		this make sure to delete the SP in the database too.
		/// </summary>
		/// <param name="_idPlantillaPresupuesto">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		///<remarks>
		///  This methods is the wrapper for 'Delete Stored Procedure'.
		///</remarks>
		///<seealso cref="Obvobex.Altrix.Model.PlantillaPresupuesto"/>
		public bool Delete(TransactionManager transactionManager, long _idPlantillaPresupuesto)
		{
			
			#region Declarations
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaPresupuesto_Delete");
			
			#endregion Declarations
			
			#region Set Parameters
			
			database.AddInParameter(commandWrapper, "@IdPlantillaPresupuesto", DbType.Int64, _idPlantillaPresupuesto);
			
			#endregion Set Parameters
			
			// Stays 0 when the procedure affects no row, which makes the method return false
			// instead of throwing.
			int results = 0;
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Execute Stored Procedure
			if(transactionManager != null) 
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
				
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows reports failure. Any other count, including more than one row,
			// converts to true below.
			if(results == 0 )
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods
		
		#region GetByIdDominioUnidad

		/// <summary>
		/// A null argument is passed through as a null Int32 parameter; how the procedure matches
		/// it is decided on the server.
		/// </summary>
		public TList<PlantillaPresupuesto> GetByIdDominioUnidad(System.Nullable<System.Int32> _idDominioUnidad)
		{
			return GetByIdDominioUnidad(null, _idDominioUnidad);
		}

		/// <summary>
		/// Returns an empty list, never null, when no template references the given unit domain.
		/// </summary>
		public TList<PlantillaPresupuesto> GetByIdDominioUnidad(TransactionManager transactionManager, System.Nullable<System.Int32> _idDominioUnidad)
		{
			#region Declerations
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaPresupuesto_GetByIdDominioUnidad");
			TList<Obvobex.Altrix.Model.PlantillaPresupuesto> rows = new TList<Obvobex.Altrix.Model.PlantillaPresupuesto>();
			
			#endregion
			
			#region Set Parameters
			
			database.AddInParameter(commandWrapper, "@IdDominioUnidad", DbType.Int32, _idDominioUnidad);
			
			#endregion
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDominioUnidad", rows));
			
			#region Execute Command
			
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
	
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDominioUnidad", rows));
				
			} finally {
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			
			#endregion
			
			return rows;
		}
		
		#endregion
		
		#region GetByIdPlantillaPresupuesto
		
		/// <summary>
		/// Returns null when the key matches no row.
		/// </summary>
		public override Obvobex.Altrix.Model.PlantillaPresupuesto Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PlantillaPresupuestoKey key)
		{
			return GetByIdPlantillaPresupuesto(transactionManager, key.IdPlantillaPresupuesto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key PK_PlantillaPresupuesto index.
		/// </summary>
		/// <param name="_idPlantillaPresupuesto"></param>
		/// <remarks>This method is generated from a stored procedure in the database.</remarks>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.PlantillaPresupuesto"/> class.</returns>
		public Obvobex.Altrix.Model.PlantillaPresupuesto GetByIdPlantillaPresupuesto(TransactionManager transactionManager, long _idPlantillaPresupuesto)
		{
			#region Declerations
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaPresupuesto_GetByIdPlantillaPresupuesto");
			TList<Obvobex.Altrix.Model.PlantillaPresupuesto> rows = new TList<Obvobex.Altrix.Model.PlantillaPresupuesto>();
			
			#endregion
			
			#region Set Parameters
			
			database.AddInParameter(commandWrapper, "@IdPlantillaPresupuesto", DbType.Int64, _idPlantillaPresupuesto);
			
			#endregion
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlantillaPresupuesto", rows));
			
			#region Execute Command
			
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
	
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlantillaPresupuesto", rows));
				
			} finally {
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			
			#endregion
			
			// The primary key must match at most one row. Two or more means the procedure or data
			// broke that rule, so the method throws rather than picking one.
			if (rows.Count > 1)
			{
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
			else if (rows.Count == 1)
			{
				return rows[0];
			}
			
			return null;
		}
		
		#endregion
		
		#region fill DataSet

		/// <summary>
		/// Fill a TList&lt;PlantillaPresupuesto&gt; from an IDataReader
		/// </summary>
		/// <param name="reader">An IDataReader object</param>
		/// <param name="rows">The collection to fill</param>
		public static TList<Obvobex.Altrix.Model.PlantillaPresupuesto> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaPresupuesto> rows)
		{
			#region Init Rows
			
			// Custom fields are configured per entity type and read by column name, so the result
			// set must contain a column for each configured field or GetOrdinal throws.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PlantillaPresupuesto));
			// List change notifications are suspended while the collection is filled and
			// re-enabled once the reader is drained. Nothing restores them if a cast throws part
			// way through.
			rows.RaiseListChangedEvents = false;
			
			#endregion
			
			#region Fill Collection
			
			// Rows are appended after any entities already in the list. The list is never cleared
			// here.
			while (reader.Read())
			{
				#region fill entity from reader (by ordinal)
				
				Obvobex.Altrix.Model.PlantillaPresupuesto entity = new Obvobex.Altrix.Model.PlantillaPresupuesto();
				// Suppresses entity events while properties are assigned, so loading does not look
				// like user edits.
				entity.SuppressEntityEvents = true;
				// Columns are read by position: the ordinal is the enum value minus one. For
				// example, an enum value of 1 reads ordinal 0. The procedure's select order must
				// therefore match the PlantillaPresupuestoColumn order exactly.
				entity.IdPlantillaPresupuesto = (System.Int64)reader[(int)((int)PlantillaPresupuestoColumn.IdPlantillaPresupuesto - 1)];
				// The original key is set equal to the loaded key so a later Update can locate
				// this row even if the key is edited.
				entity.OriginalIdPlantillaPresupuesto = (System.Int64)reader[(int)((int)PlantillaPresupuestoColumn.IdPlantillaPresupuesto - 1)];				
				entity.Nombre = (System.String)reader[(int)((int)PlantillaPresupuestoColumn.Nombre - 1)];
				// Only the nullable columns get an IsDBNull check. The others are cast directly
				// and throw InvalidCastException on a database NULL.
				entity.DescripcionPlantillaPresupuesto = (reader.IsDBNull(((int)PlantillaPresupuestoColumn.DescripcionPlantillaPresupuesto - 1)))?null:(System.String)reader[(int)((int)PlantillaPresupuestoColumn.DescripcionPlantillaPresupuesto - 1)];
				entity.PeriodoRecurrencia = (System.Int32)reader[(int)((int)PlantillaPresupuestoColumn.PeriodoRecurrencia - 1)];
				entity.TipoDocumento = (System.String)reader[(int)((int)PlantillaPresupuestoColumn.TipoDocumento - 1)];
				entity.TipoItemEstimable = (reader.IsDBNull(((int)PlantillaPresupuestoColumn.TipoItemEstimable - 1)))?null:(System.String)reader[(int)((int)PlantillaPresupuestoColumn.TipoItemEstimable - 1)];
				entity.TipoPropiedad = (System.Int32)reader[(int)((int)PlantillaPresupuestoColumn.TipoPropiedad - 1)];
				entity.PeriodoPresupuesto = (System.Int32)reader[(int)((int)PlantillaPresupuestoColumn.PeriodoPresupuesto - 1)];
				entity.AdmiteRevision = (System.Boolean)reader[(int)((int)PlantillaPresupuestoColumn.AdmiteRevision - 1)];
				entity.IdDominioUnidad = (reader.IsDBNull(((int)PlantillaPresupuestoColumn.IdDominioUnidad - 1)))?null:(System.Int32?)reader[(int)((int)PlantillaPresupuestoColumn.IdDominioUnidad - 1)];
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						((System.Collections.Hashtable)entity.CustomFields)[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// Marks the freshly loaded entity as unchanged, so a following Save does not write
				// it back.
				entity.AcceptChanges();
				entity.SuppressEntityEvents = false;
				
				#endregion
				
				rows.Add(entity);
			}
			
			#endregion
			
			rows.RaiseListChangedEvents = true;
			
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PlantillaPresupuesto"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> to refresh the entity from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.PlantillaPresupuesto"/> object to refresh</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.PlantillaPresupuesto entity)
		{
			// An empty reader leaves the entity untouched, with no error.
			if (!reader.Read()) return;
			
			entity.IdPlantillaPresupuesto = (System.Int64)reader[(int)((int)PlantillaPresupuestoColumn.IdPlantillaPresupuesto - 1)];
			// This is the one value read by name rather than by ordinal; both reads target the
			// same key column.
			entity.OriginalIdPlantillaPresupuesto = (System.Int64)reader["IdPlantillaPresupuesto"];
			entity.Nombre = (System.String)reader[(int)((int)PlantillaPresupuestoColumn.Nombre - 1)];
			entity.DescripcionPlantillaPresupuesto = (reader.IsDBNull(((int)PlantillaPresupuestoColumn.DescripcionPlantillaPresupuesto - 1)))?null:(System.String)reader[(int)((int)PlantillaPresupuestoColumn.DescripcionPlantillaPresupuesto - 1)];
			entity.PeriodoRecurrencia = (System.Int32)reader[(int)((int)PlantillaPresupuestoColumn.PeriodoRecurrencia - 1)];
			entity.TipoDocumento = (System.String)reader[(int)((int)PlantillaPresupuestoColumn.TipoDocumento - 1)];
			entity.TipoItemEstimable = (reader.IsDBNull(((int)PlantillaPresupuestoColumn.TipoItemEstimable - 1)))?null:(System.String)reader[(int)((int)PlantillaPresupuestoColumn.TipoItemEstimable - 1)];
			entity.TipoPropiedad = (System.Int32)reader[(int)((int)PlantillaPresupuestoColumn.TipoPropiedad - 1)];
			entity.PeriodoPresupuesto = (System.Int32)reader[(int)((int)PlantillaPresupuestoColumn.PeriodoPresupuesto - 1)];
			entity.AdmiteRevision = (System.Boolean)reader[(int)((int)PlantillaPresupuestoColumn.AdmiteRevision - 1)];
			entity.IdDominioUnidad = (reader.IsDBNull(((int)PlantillaPresupuestoColumn.IdDominioUnidad - 1)))?null:(System.Int32?)reader[(int)((int)PlantillaPresupuestoColumn.IdDominioUnidad - 1)];
			// Accepting changes makes the refreshed values the new baseline for change tracking.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PlantillaPresupuesto"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> to refresh the entity from.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.PlantillaPresupuesto"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.PlantillaPresupuesto entity)
		{
			// Only the first row of the first table is used. An empty DataSet throws
			// IndexOutOfRangeException here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so their order in the DataSet does not matter.
			entity.IdPlantillaPresupuesto = (System.Int64)dataRow["IdPlantillaPresupuesto"];
			entity.OriginalIdPlantillaPresupuesto = (System.Int64)dataRow["IdPlantillaPresupuesto"];
			entity.Nombre = (System.String)dataRow["Nombre"];
			entity.DescripcionPlantillaPresupuesto = Convert.IsDBNull(dataRow["DescripcionPlantillaPresupuesto"]) ? null : (System.String)dataRow["DescripcionPlantillaPresupuesto"];
			entity.PeriodoRecurrencia = (System.Int32)dataRow["PeriodoRecurrencia"];
			entity.TipoDocumento = (System.String)dataRow["TipoDocumento"];
			entity.TipoItemEstimable = Convert.IsDBNull(dataRow["TipoItemEstimable"]) ? null : (System.String)dataRow["TipoItemEstimable"];
			entity.TipoPropiedad = (System.Int32)dataRow["TipoPropiedad"];
			entity.PeriodoPresupuesto = (System.Int32)dataRow["PeriodoPresupuesto"];
			entity.AdmiteRevision = (System.Boolean)dataRow["AdmiteRevision"];
			entity.IdDominioUnidad = Convert.IsDBNull(dataRow["IdDominioUnidad"]) ? null : (System.Int32?)dataRow["IdDominioUnidad"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <c>Child</c> collection in the object.
		/// Use the <see cref="DeepLoadType"/> enumeration to name the <see cref="IEntity">IEntity properties</see> explicitly to include or exclude when doing deep loads.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.PlantillaPresupuesto"/> object to load.</param>
		/// <param name="deep">if set to <see langword="true"/>, loads entity within first level.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes"><see cref="Type"/> array of child collections.</param>
		/// <seealso cref="DeepLoadType"/>
		/// <seealso cref="IEntity"/>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PlantillaPresupuesto entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;
			
			#region DominioUnidadSource	- Size=0 - EntityType=DominioUnidad
		    
		    // The related unit domain is fetched only when the deep load type allows it and it is
		    // not already attached, which prevents overwriting or refetching an existing object.
		    if (CanDeepLoad(entity, "DominioUnidad|IdDominioUnidadSource", deepLoadType, innerList) 
				&& entity.IdDominioUnidadSource == null)
			{
				// A null IdDominioUnidad becomes 0 through GetValueOrDefault, so the lookup runs
				// with key 0.
				entity.IdDominioUnidadSource = DataRepository.DominioUnidadProvider.GetByIdDominioUnidad(transactionManager, entity.IdDominioUnidad.GetValueOrDefault());
				
				if (deep && entity.IdDominioUnidadSource != null)
				{
					// Children of the related object are skipped during its nested load, and the
					// flag is reset immediately after for the rest of this session.
					innerList.SkipChildren = true;
					DataRepository.DominioUnidadProvider.DeepLoad(transactionManager, entity.IdDominioUnidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
		}
		
		#endregion
		
		#region "Custom Find Methods"
		
		
		#region Find using DataTable
		
		#region Find - Find using DataTable - Filtered Optimized Identity
		
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PlantillaPresupuesto> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{

			#region Create Instances
			
			SqlFilterParameterCollection sqlInternalParameters = null;
			// Null filter parameters become an empty collection, so the dynamic procedure runs
			// unfiltered.
			if (parameters == null)
			{
				sqlInternalParameters = new SqlFilterParameterCollection();
			}
			else
			{
				sqlInternalParameters = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command text is built from the column enum, the filters and orderBy. The loop
			// below must add the parameters under the same names the builder used.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaPresupuesto_Find_Dynamic", typeof(Obvobex.Altrix.Model.PlantillaPresupuestoColumn), sqlInternalParameters, orderBy);
			
			#endregion Create Instances
				
			#region Proccess Parameters
			
			for (int i = 0; i < sqlInternalParameters.Count; i++)
			{
				SqlFilterParameter parameter = sqlInternalParameters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			#endregion Proccess Parameters
			
			TList<Obvobex.Altrix.Model.PlantillaPresupuesto> rows = new TList<Obvobex.Altrix.Model.PlantillaPresupuesto>();
			#region Execute Reader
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
				if(reader != null) reader.Close();
				commandWrapper = null;
			}
			#endregion  Execute Reader
			
			return rows;	
		}
		
		#endregion
		
		#endregion
		
		#endregion 
		
		#region BulkInsert
		
		public override void BulkInsert(TransactionManager transactionManager, TList<PlantillaPresupuesto> entities) 
		{
			SqlBulkCopy bulkCopy = null;
			
			// A manager that exists but is not open is treated like no manager, and the copy opens
			// its own connection outside any transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// Reuses the transaction's connection and transaction, so the bulk rows commit or
				// roll back together with the surrounding work.
				bulkCopy = new SqlBulkCopy(con,SqlBulkCopyOptions.CheckConstraints,trans);
			}
			else
			{
				// CheckConstraints makes the server enforce table constraints during the copy;
				// without it they would not be checked.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Bulk copy timeout is in seconds, so this allows up to six minutes for the whole
			// write.
			bulkCopy.BulkCopyTimeout = 360;//360 seconds read time out from the server
			bulkCopy.DestinationTableName = "PlantillaPresupuesto";
			DataTable dataTable = new DataTable();
			
			#region Define columns in datatable
			
			// DataTable column names must match the mapping source names below. The AllowDBNull
			// settings mirror which entity properties are nullable.
			DataColumn Col0 = dataTable.Columns.Add("IdPlantillaPresupuesto", typeof(System.Int64));
			Col0.AllowDBNull = false;
			DataColumn Col1 = dataTable.Columns.Add("Nombre", typeof(System.String));
			Col1.AllowDBNull = false;
			DataColumn Col2 = dataTable.Columns.Add("DescripcionPlantillaPresupuesto", typeof(System.String));
			Col2.AllowDBNull = true;
			DataColumn Col3 = dataTable.Columns.Add("PeriodoRecurrencia", typeof(System.Int32));
			Col3.AllowDBNull = false;
			DataColumn Col4 = dataTable.Columns.Add("TipoDocumento", typeof(System.String));
			Col4.AllowDBNull = false;
			DataColumn Col5 = dataTable.Columns.Add("TipoItemEstimable", typeof(System.String));
			Col5.AllowDBNull = true;
			DataColumn Col6 = dataTable.Columns.Add("TipoPropiedad", typeof(System.Int32));
			Col6.AllowDBNull = false;
			DataColumn Col7 = dataTable.Columns.Add("PeriodoPresupuesto", typeof(System.Int32));
			Col7.AllowDBNull = false;
			DataColumn Col8 = dataTable.Columns.Add("AdmiteRevision", typeof(System.Boolean));
			Col8.AllowDBNull = false;
			DataColumn Col9 = dataTable.Columns.Add("IdDominioUnidad", typeof(System.Int32));
			Col9.AllowDBNull = true;

			#endregion Define columns in datatable
			
			#region Column Mappings
			
			// Mappings are by name on both sides, so the destination table's column order does not
			// matter.
			bulkCopy.ColumnMappings.Add("IdPlantillaPresupuesto", "IdPlantillaPresupuesto");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("DescripcionPlantillaPresupuesto", "DescripcionPlantillaPresupuesto");
			bulkCopy.ColumnMappings.Add("PeriodoRecurrencia", "PeriodoRecurrencia");
			bulkCopy.ColumnMappings.Add("TipoDocumento", "TipoDocumento");
			bulkCopy.ColumnMappings.Add("TipoItemEstimable", "TipoItemEstimable");
			bulkCopy.ColumnMappings.Add("TipoPropiedad", "TipoPropiedad");
			bulkCopy.ColumnMappings.Add("PeriodoPresupuesto", "PeriodoPresupuesto");
			bulkCopy.ColumnMappings.Add("AdmiteRevision", "AdmiteRevision");
			bulkCopy.ColumnMappings.Add("IdDominioUnidad", "IdDominioUnidad");
			#endregion
			
			#region fill row from entity

			foreach(PlantillaPresupuesto entity in entities)
			{
				// Only entities in the Added state are copied. Modified or deleted entities in the
				// list are ignored by a bulk insert.
				if(entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdPlantillaPresupuesto"] = entity.IdPlantillaPresupuesto;
					row["Nombre"] = entity.Nombre;
					row["DescripcionPlantillaPresupuesto"] = entity.DescripcionPlantillaPresupuesto;
					row["PeriodoRecurrencia"] = entity.PeriodoRecurrencia;
					row["TipoDocumento"] = entity.TipoDocumento;
					row["TipoItemEstimable"] = entity.TipoItemEstimable;
					row["TipoPropiedad"] = entity.TipoPropiedad;
					row["PeriodoPresupuesto"] = entity.PeriodoPresupuesto;
					row["AdmiteRevision"] = entity.AdmiteRevision;
					// Nullable int has to be turned into DBNull explicitly, because a DataRow does
					// not accept a C# null for a value-type column.
					row["IdDominioUnidad"] = entity.IdDominioUnidad == null ? System.DBNull.Value : (object)entity.IdDominioUnidad;
					dataTable.Rows.Add(row);
				}
			}
		
			#endregion
			
			// All collected rows go out in one call. If it throws, no entity below is accepted, so
			// every entity keeps its Added state.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Added entities are accepted only after the server write succeeds, which moves them
			// out of the Added state for later saves.
			foreach(PlantillaPresupuesto entity in entities)
			{
				if(entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdPlantillaPresupuesto = entity.IdPlantillaPresupuesto;
					entity.AcceptChanges();
				}
			}
			
		}
		
		#endregion BulkInsert
		
		#region Insert Methods
		
		///<summary>
		///	Inserts a Obvobex.Altrix.Model.PlantillaPresupuesto object using the bases generated Insert SP.
		///</summary>
		/// <remarks>Insert a single record into the datasource.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		///<remarks>
		/// This methods is the wrapper for 'Insert Stored Procedure'.
		///</remarks>
		///<seealso cref="Obvobex.Altrix.Model.PlantillaPresupuesto"/>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PlantillaPresupuesto entity)
		{
			#region Variable Declarations

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaPresupuesto_Insert");
			
			#endregion
			// The requesting event fires before the parameters are added, so handlers see a
			// command without parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			#region Set Parameters
			
			// The key is sent as an input parameter rather than generated by the server, so the
			// caller must assign it before inserting.
			database.AddInParameter(commandWrapper, "@IdPlantillaPresupuesto", DbType.Int64, entity.IdPlantillaPresupuesto);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@DescripcionPlantillaPresupuesto", DbType.String, entity.DescripcionPlantillaPresupuesto);
			database.AddInParameter(commandWrapper, "@PeriodoRecurrencia", DbType.Int32, entity.PeriodoRecurrencia);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@TipoItemEstimable", DbType.String, entity.TipoItemEstimable);
			database.AddInParameter(commandWrapper, "@TipoPropiedad", DbType.Int32, entity.TipoPropiedad);
			database.AddInParameter(commandWrapper, "@PeriodoPresupuesto", DbType.Int32, entity.PeriodoPresupuesto);
			database.AddInParameter(commandWrapper, "@AdmiteRevision", DbType.Boolean, entity.AdmiteRevision);
			// Null is converted to DBNull explicitly for the nullable unit domain id.
			database.AddInParameter(commandWrapper, "@IdDominioUnidad", DbType.Int32, entity.IdDominioUnidad.HasValue ? (object)entity.IdDominioUnidad : System.DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PlantillaPresupuesto));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields) 
				{
					// Custom field parameters are named "@" plus the field name. The insert
					// procedure must declare a parameter for each configured field.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			#endregion
			
			int results = 0;
			// Execute Stored Procedure
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After insert, the original key matches the stored key, so a later Update targets
			// this row.
			entity.OriginalIdPlantillaPresupuesto = entity.IdPlantillaPresupuesto;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any non-zero row count is true. The entity is accepted even when zero rows were
			// affected.
			return Convert.ToBoolean(results);		
		}
	
		#endregion Insert Methods
		
		#region Update Methods
		
		///<summary>
		///	Update a Obvobex.Altrix.Model.PlantillaPresupuesto object using the bases generated Update SP.
		///</summary>
		/// <remarks>Update a single record into the datasource.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		///<remarks>
		/// This methods is the wrapper for 'Update Stored Procedure'.
		///</remarks>
		///<seealso cref="Obvobex.Altrix.Model.PlantillaPresupuesto"/>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.PlantillaPresupuesto entity)
		{
			#region Variable Declarations

			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PlantillaPresupuesto_Update");
			
			#endregion
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			#region Set Parameters
			
			database.AddInParameter(commandWrapper, "@IdPlantillaPresupuesto", DbType.Int64, entity.IdPlantillaPresupuesto);
			
			// The previous key value is sent alongside the current key, so the procedure can find
			// the row even when the key itself has been changed.
			database.AddInParameter(commandWrapper, "@OriginalIdPlantillaPresupuesto", DbType.Int64, entity.OriginalIdPlantillaPresupuesto);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@DescripcionPlantillaPresupuesto", DbType.String, entity.DescripcionPlantillaPresupuesto);
			database.AddInParameter(commandWrapper, "@PeriodoRecurrencia", DbType.Int32, entity.PeriodoRecurrencia);
			database.AddInParameter(commandWrapper, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(commandWrapper, "@TipoItemEstimable", DbType.String, entity.TipoItemEstimable);
			database.AddInParameter(commandWrapper, "@TipoPropiedad", DbType.Int32, entity.TipoPropiedad);
			database.AddInParameter(commandWrapper, "@PeriodoPresupuesto", DbType.Int32, entity.PeriodoPresupuesto);
			database.AddInParameter(commandWrapper, "@AdmiteRevision", DbType.Boolean, entity.AdmiteRevision);
			database.AddInParameter(commandWrapper, "@IdDominioUnidad", DbType.Int32, entity.IdDominioUnidad.HasValue ? (object)entity.IdDominioUnidad : System.DBNull.Value);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PlantillaPresupuesto));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields) 
				{
					// Custom field parameters follow the same naming rule as Insert.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			#endregion
			
			int results = 0;
			// Execute Stored Procedure
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}


			// Retrieve the updated IdPlantillaPresupuesto
			entity.OriginalIdPlantillaPresupuesto = entity.IdPlantillaPresupuesto;
			// Handlers of the requested event still see the entity before AcceptChanges, with its
			// pending state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			// Zero affected rows returns false, but the entity has already been accepted as saved.
			return Convert.ToBoolean(results);		
		}
		#endregion Update Methods
	
		#region DeepSave Methods
		
		///<summary>
		///	Deep Save a Obvobex.Altrix.Model.PlantillaPresupuesto object to datasource.
		///</summary>
		/// <remarks>Save complete object graph including all dependent child records in a single method using a transaction object.</remarks>
		/// <returns><see langword='true'/>Operation successful; otherwiser <see langword='false'/></returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PlantillaPresupuesto entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports false rather than throwing.
			if (entity == null)
				return false;
		
			// Save Source (DominioUnidad)
			if (CanDeepSave(entity, "DominioUnidad|IdDominioUnidadSource", deepSaveType, innerList) 
				&& entity.IdDominioUnidadSource != null)
			{
				// The unit domain is saved first so that its key exists before this row's foreign
				// key is copied from it.
				DataRepository.DominioUnidadProvider.Save(transactionManager, entity.IdDominioUnidadSource);
				// Copying the key back keeps the foreign key in line with the saved related
				// object, including a key assigned during its insert.
				entity.IdDominioUnidad = entity.IdDominioUnidadSource.IdDominioUnidad;
			}
			
			// Save: Insert/Update
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Save: Delete
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Always true once the entity is not null. The results of the individual saves are not
			// checked.
			return true;
		}
		#endregion 
	}
}
