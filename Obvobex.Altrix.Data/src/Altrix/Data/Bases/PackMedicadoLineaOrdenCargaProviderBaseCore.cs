#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="PackMedicadoLineaOrdenCargaProviderBase"/> implementation.
	/// It exposes methods to query and persist entities.
	/// </summary>
	public class PackMedicadoLineaOrdenCargaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga, Obvobex.Altrix.Model.PackMedicadoLineaOrdenCargaKey>
	{	
		#region Variable Declarations
		
		/// <summary>
		/// Each operation creates its own SqlDatabase from this string. A change made through the
		/// property applies to later calls only.
		/// </summary>
		private string _connectionString;
		#endregion

		#region Constructors
		/// <summary>
		/// Creates a new <see cref="PackMedicadoLineaOrdenCargaProviderBaseCore"/> instance.
		/// </summary>
        /// <param name="connectionString">Specifies the connectionString that is to be used.</param> 
		public PackMedicadoLineaOrdenCargaProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		/// <summary> 
		/// Gets or sets the connectionString used by the data provider.
		/// </summary>
        /// <value>The connection string.</value>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		
		#endregion
		
		#region Methods
		#region GetAll
		
		#region GetAll
		/// <summary>
		///	Gets all rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga objects.</returns>
		public override Obvobex.Altrix.Model.TList<PackMedicadoLineaOrdenCarga> GetAll(TransactionManager transactionManager)
		{	
			// Rows come back in whatever order the stored procedure returns them.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineaOrdenCarga_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<PackMedicadoLineaOrdenCarga> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga>();
			try
			{
				// The requesting event fires before execution and receives the still-empty list.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager the command runs inside that transaction. Without one
				// it runs on a new connection built from the connection string.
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
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#endregion 
		
		#region Delete Methods

		#region Delete - Byldx_PackMedicadoLineaOrdenCarga

		/// <summary> 
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoLineaOrdenCargaKey key)
		{
			// The key object is split into its two columns; the Get override below does the same.
			return Delete(transactionManager, key.IdLineaOrdenCarga, key.IdReceta);
		}
		
		/// <summary> 
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idLineaOrdenCarga"></param>. 
		/// <param name="_idReceta"></param>. 
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaOrdenCarga, int _idReceta)
		{
			// A null transaction manager runs the delete on its own connection from the connection
			// string.
			return Delete(null, _idLineaOrdenCarga, _idReceta);
		}
		
		/// <summary> 
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOrdenCarga"></param>. 
		/// <param name="_idReceta"></param>. 
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaOrdenCarga, int _idReceta)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineaOrdenCarga_Delete");
			
			database.AddInParameter(commandWrapper, "@IdLineaOrdenCarga", DbType.Int64, _idLineaOrdenCarga);
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, _idReceta);
			
			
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
			
			// Zero affected rows, meaning no matching link, is reported as false. Otherwise the
			// affected-row count converts to true.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		#endregion

		#endregion

		#region Get By Index

		#region Get - By idx_PackMedicadoLineaOrdenCarga
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga"/> object from the datasource based on primary key values.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga"/> class.</returns>
		public override Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoLineaOrdenCargaKey key)
		{
			return GetByIdLineaOrdenCargaIdReceta(transactionManager, key.IdLineaOrdenCarga, key.IdReceta);
		}
		#endregion 
		
		#region GetByIdLineaOrdenCarga
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_PackMedicadoLineaOrdenCarga index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOrdenCarga"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga objects.</returns>
		public Obvobex.Altrix.Model.TList<PackMedicadoLineaOrdenCarga> GetByIdLineaOrdenCarga(TransactionManager transactionManager, long _idLineaOrdenCarga)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineaOrdenCarga_GetByIdLineaOrdenCarga");
			
			Obvobex.Altrix.Model.TList<PackMedicadoLineaOrdenCarga> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga>();
			// Rows are matched only on the load-order line, so one line can return several
			// prescription links.
			database.AddInParameter(commandWrapper, "@IdLineaOrdenCarga", DbType.Int64, _idLineaOrdenCarga);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOrdenCarga", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOrdenCarga", rows));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}
			return rows;
		}
		#endregion

		#region GetByIdReceta
		
		/// <summary>
		///		Gets rows from the datasource based on the IX_PackMedicadoLineaOrdenCarga_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idReceta"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga objects.</returns>
		public Obvobex.Altrix.Model.TList<PackMedicadoLineaOrdenCarga> GetByIdReceta(TransactionManager transactionManager, int _idReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineaOrdenCarga_GetByIdReceta");
			
			Obvobex.Altrix.Model.TList<PackMedicadoLineaOrdenCarga> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga>();
			// Rows are matched only on the prescription, so one prescription can return several
			// load-order lines.
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, _idReceta);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdReceta", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdReceta", rows));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}
			return rows;
		}
		#endregion

		#region GetByIdLineaOrdenCargaIdReceta
		/// <summary>
		/// This method wraps the 'PackMedicadoLineaOrdenCarga_GetByIdLineaOrdenCargaIdReceta' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOrdenCarga"> A <c>Int64</c> instance.</param>
		/// <param name="_idReceta"> A <c>Int32</c> instance.</param>
		/// <returns> A <see cref="PackMedicadoLineaOrdenCarga"/> instance.</returns>
		public Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga GetByIdLineaOrdenCargaIdReceta(TransactionManager transactionManager, long _idLineaOrdenCarga, int _idReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineaOrdenCarga_GetByIdLineaOrdenCargaIdReceta");
			Obvobex.Altrix.Model.TList<PackMedicadoLineaOrdenCarga> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga>();
			database.AddInParameter(commandWrapper, "@IdLineaOrdenCarga", DbType.Int64, _idLineaOrdenCarga);
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, _idReceta);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOrdenCargaIdReceta", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOrdenCargaIdReceta", rows));
			}
			finally
			{
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}
			
			// The composite key is expected to match at most one row. One row is returned as is
			// and none gives null. Any higher count throws DataException instead of picking one,
			// so callers never get an arbitrary match.
			if (rows.Count == 1)
				return rows[0];
			if (rows.Count == 0)
				return null;
			
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion 
		
		#endregion 
		
		#region Fill Methods

		/// <summary> 
		/// Fill the IDataReader object based on data in the reader based on index values.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object used to populate the entity.</param> 
		/// <param name="rows">A <see cref="Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga"/> object.</param>
		public static Obvobex.Altrix.Model.TList<PackMedicadoLineaOrdenCarga> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga> rows)
		{   
			//Get custom field defs
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga));

			// List change notifications are switched off while rows are added and switched back on
			// at the end, so binding consumers are not notified once per row.
			rows.RaiseListChangedEvents = false;
				while (reader.Read())
				{
					Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga c = new Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga();
					// Entity events are suppressed while the key fields are assigned.
					// AcceptChanges then marks the freshly read entity as unchanged, so it does
					// not count as a pending change.
					c.SuppressEntityEvents = true;
					// Positional reads assume the result set returns IdLineaOrdenCarga as column 0
					// and IdReceta as column 1. The casts need non-null bigint and int values.
					c.IdLineaOrdenCarga = (System.Int64)reader[0];
					// The Original key values record the key as read. Update sends them so the
					// stored procedure can find the row even after the key fields are edited.
					c.OriginalIdLineaOrdenCarga = c.IdLineaOrdenCarga;
					c.IdReceta = (System.Int32)reader[1];
					c.OriginalIdReceta = c.IdReceta;

					// fill custom properties
					if(customFields != null)
					{
						foreach(LineaTabla field in customFields)
						{
							// Each custom field is read by column name. The stored procedure's
							// result set must contain a column for every defined custom field, or
							// GetOrdinal throws.
							c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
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
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga"/> object from the <see cref="IDataReader"/> object.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to fill the entity from.</param>
		/// <param name="entity">The entity to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga entity)
		{
			// Only the first row of the reader is used. An empty reader leaves the entity
			// unchanged.
			if (!reader.Read()) 
				return;
			
			entity.IdLineaOrdenCarga = (System.Int64)reader[0];
			entity.OriginalIdLineaOrdenCarga = (System.Int64)reader["IdLineaOrdenCarga"];
			entity.IdReceta = (System.Int32)reader[1];
			entity.OriginalIdReceta = (System.Int32)reader["IdReceta"];
			
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga"/> object from a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to fill the entity from.</param>
		/// <param name="entity">The entity to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga entity)
		{
			// Only the first row of the first table is used. An empty table throws when Rows[0] is
			// read.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaOrdenCarga = (System.Int64)dataRow["IdLineaOrdenCarga"];
			entity.OriginalIdLineaOrdenCarga = (System.Int64)dataRow["IdLineaOrdenCarga"];
			entity.IdReceta = (System.Int32)dataRow["IdReceta"];
			entity.OriginalIdReceta = (System.Int32)dataRow["IdReceta"];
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
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to make transactional.</param> 
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga"/> object to load.</param>
		/// <param name="deep">Boolean. If false, we only query the first level.</param>
		/// <param name="deepLoadType">Type of DeepLoad (Full, Shallow, Custom)</param>
		/// <param name="childTypes">Custom type collection if DeepLoadType is customized</param>
		/// <param name="innerList">Internal use. Prevents infinite recursion. <see cref="DeepSession"/> instance during deep loading.</param>
		/// <remarks>Deep Loads.</remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored instead of throwing.
			if (entity == null)
				return;
			
			#region IdLineaOrdenCargaSource	- FK_PackMedicadoLineaOrdenCarga_GPLineaOrdenCarga
			// A parent is fetched only when CanDeepLoad allows the relation and the property is
			// still null. An already loaded parent is kept and not queried again.
			if (CanDeepLoad(entity, "GPLineaOrdenCarga|IdLineaOrdenCargaSource", deepLoadType, innerList) 
				&& entity.IdLineaOrdenCargaSource == null)
			{
				entity.IdLineaOrdenCargaSource = DataRepository.GPLineaOrdenCargaProvider.GetByIdLineaOrdenCarga(transactionManager, entity.IdLineaOrdenCarga);

				if (deep && entity.IdLineaOrdenCargaSource != null)
				{
					// SkipChildren is set around the nested DeepLoad and cleared after it. The
					// parent's own child collections are not walked, which keeps the recursion to
					// the reference chain.
					innerList.SkipChildren = true;
					DataRepository.GPLineaOrdenCargaProvider.DeepLoad(transactionManager, entity.IdLineaOrdenCargaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdRecetaSource	- FK_PackMedicadoLineaOrdenCarga_GPReceta
			if (CanDeepLoad(entity, "GPReceta|IdRecetaSource", deepLoadType, innerList) 
				&& entity.IdRecetaSource == null)
			{
				entity.IdRecetaSource = DataRepository.GPRecetaProvider.GetByIdReceta(transactionManager, entity.IdReceta);

				if (deep && entity.IdRecetaSource != null)
				{
					// Same guard for the prescription parent: SkipChildren is true only while its
					// DeepLoad runs.
					innerList.SkipChildren = true;
					DataRepository.GPRecetaProvider.DeepLoad(transactionManager, entity.IdRecetaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			// Fire all DeepLoad methods
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				pair.Key.DynamicInvoke((object[])pair.Value);
			deepHandles = null;
		}
		#endregion

		#region Find Methods
		
		#region Find
		
		/// <summary>
		/// Finds a row in the DataSource using the specified SQL Query.
		/// </summary>
		/// <remarks>
		///		
		///		//specify search criteria for the where clause
		///		
		///		SqlFilterParameterCollection _params = new SqlFilterParameterCollection(); 
		///		_params.Add(new SqlFilterParameter("Name", "O'Neil", MatchType.Contains));
		///		
		///		_params.Add(new SqlFilterParameter("Id", Convert.ToInt32(4), MatchType.Exact));
		///		
		///		TList&lt;PackMedicadoLineaOrdenCarga&gt; results = GetByParameters(transactionManager, _params, "Name Desc");
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object for transactional support.</param>
		/// <param name="parameters">Collection containing search parameters to construct the WHERE clause.</param>
		/// <param name="orderBy">Specifies the fields to order the results by.</param>
		/// <returns>A strongly typed collection of Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga objects.</returns> 
		public override Obvobex.Altrix.Model.TList<PackMedicadoLineaOrdenCarga> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			if(parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{
				// A null filter collection means no filter. An empty collection is used, so every
				// row is returned.
				whereParameters = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum, filters and sort order are passed to build the dynamic query. The
			// parameters added below must then use the same names as in that query.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineaOrdenCarga_Find_Dynamic", typeof(PackMedicadoLineaOrdenCargaColumn), whereParameters, orderBy);
			
			// One input parameter is added per filter, using the filter's own name, type and
			// value.
			for (int index = 0; index < whereParameters.Count; index++)
			{
				SqlFilterParameter parameter = whereParameters[index];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<PackMedicadoLineaOrdenCarga> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga>();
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
				if (reader != null) {reader.Close();}
				commandWrapper = null;
			}

			return rows;
		}
		
		#endregion
		
		#endregion

		#region BulkInsert
		/// <summary>
		/// Bulk Inserts a list of PackMedicadoLineaOrdenCarga instances using the provided Transaction Manager.
		/// </summary>
		/// <param name="entities">A List of PackMedicadoLineaOrdenCarga instances to insert.</param>
		/// <param name="transactionManager">A transaction manager to use.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga> entities)
		{
			SqlBulkCopy s;

			// A bulk copy that must join an open transaction has to use that transaction's own
			// connection and SqlTransaction. Otherwise it runs on a separate connection from the
			// connection string and commits on its own.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection con = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server check constraints during the copy, so a link
				// to a missing load-order line or prescription fails here rather than being
				// stored.
				s = new SqlBulkCopy(con, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				s = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for one WriteToServer call.
			s.BulkCopyTimeout = 360;
			s.DestinationTableName = "PackMedicadoLineaOrdenCarga";

			DataTable dataTable = new DataTable();
			DataColumn c;

			// Column names and types must match the destination table and the mappings below:
			// Int64 for the load-order line id and Int32 for the prescription id, the same DbTypes
			// the stored procedures use.
			c = dataTable.Columns.Add("IdLineaOrdenCarga", typeof(System.Int64));
			c.AllowDBNull = false;
			c = dataTable.Columns.Add("IdReceta", typeof(System.Int32));
			c.AllowDBNull = false;
			
			s.ColumnMappings.Add("IdLineaOrdenCarga", "IdLineaOrdenCarga");
			s.ColumnMappings.Add("IdReceta", "IdReceta");
			
			foreach (PackMedicadoLineaOrdenCarga entity in entities)
			{
				// Only entities in the Added state are copied into the table. Rows already loaded
				// or changed are skipped, so passing a mixed list inserts just the new links.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					row["IdLineaOrdenCarga"] = entity.IdLineaOrdenCarga;
					row["IdReceta"] = entity.IdReceta;
					
					dataTable.Rows.Add(row);
				}
			}
			
			try
			{
				s.WriteToServer(dataTable);
			}
			finally
			{
				s.Close();
			}
			
			// This loop runs only after WriteToServer returns. If the copy throws, the new
			// entities keep their Added state and can be sent again.
			foreach (PackMedicadoLineaOrdenCarga entity in entities)
			{
				if (entity.EntityState == Altrix.Model.EntityState.Added)
				{
					entity.OriginalIdLineaOrdenCarga = entity.IdLineaOrdenCarga;
					entity.OriginalIdReceta = entity.IdReceta;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga object.</param>
		/// <remarks>After inserting into the datasource, the Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga object will be updated.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineaOrdenCarga_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaOrdenCarga", DbType.Int64, entity.IdLineaOrdenCarga);
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, entity.IdReceta);
			
			//Add custom fields 
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// Each custom field is passed as a parameter named "@" plus the field name,
					// with its DbType derived from the field definition. The insert procedure must
					// accept every one of them.
					database.AddInParameter(commandWrapper, ("@" + field.Campo), Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			
			// The inserted key becomes the entity's original key, so an Update right after Insert
			// finds this row.
			entity.OriginalIdLineaOrdenCarga = entity.IdLineaOrdenCarga;
			entity.OriginalIdReceta = entity.IdReceta;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			

			
			// Convert.ToBoolean gives false only for a result of 0. Any non-zero count, including
			// a negative one, gives true.
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
			
		/// <summary>
		/// Updates an existing row in the datasource with the primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PackMedicadoLineaOrdenCarga_Update");
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdLineaOrdenCarga", DbType.Int64, entity.IdLineaOrdenCarga);
			// The Original key values are sent beside the current ones because the key columns
			// themselves may be updated. The procedure needs the old pair to find the row.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaOrdenCarga", DbType.Int64, entity.OriginalIdLineaOrdenCarga);
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, entity.IdReceta);
			database.AddInParameter(commandWrapper, "@OriginalIdReceta", DbType.Int32, entity.OriginalIdReceta);
			
			//Add custom fields 
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, ("@" + field.Campo), Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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

			// After the update the current key becomes the new original, so a later Update targets
			// the row as it now stands.
			entity.OriginalIdLineaOrdenCarga = entity.IdLineaOrdenCarga;
			entity.OriginalIdReceta = entity.IdReceta;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			
			entity.AcceptChanges();
			return (Convert.ToBoolean(results));
		}
		#endregion
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga object.<br/>
		/// If the entity does not exist in the database, it will be inserted otherwise it is updated.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga object.</param>
		/// <param name="deepSaveType">Specifies -how- to save the various property collections attached to the entity</param> 
		/// <param name="childTypes">Each <see cref="Type"/> specfied in the array is deep saved.</param>
		/// <param name="innerList">Internal use. Prevents infinite recursion. <see cref="DeepSession"/> instance during deep saving.</param>
		/// <remarks>Update,Delete,Insert,or Save.</remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
				return false;
			
			#region IdLineaOrdenCargaSource - CK_PackMedicadoLineaOrdenCarga_GPLineaOrdenCarga
			// The parent load-order line is saved first and its key copied back. If saving assigns
			// a new IdLineaOrdenCarga, this row then points at the stored parent.
			if (CanDeepSave(entity, "GPLineaOrdenCarga|IdLineaOrdenCargaSource", deepSaveType, innerList) 
				&& entity.IdLineaOrdenCargaSource != null)
			{		
				DataRepository.GPLineaOrdenCargaProvider.Save(transactionManager, entity.IdLineaOrdenCargaSource);
				entity.IdLineaOrdenCarga = entity.IdLineaOrdenCargaSource.IdLineaOrdenCarga;
			}
			#endregion
			
			
			#region IdRecetaSource - CK_PackMedicadoLineaOrdenCarga_GPReceta
			// Same ordering for the prescription: save the parent, then take its IdReceta before
			// the root row is written.
			if (CanDeepSave(entity, "GPReceta|IdRecetaSource", deepSaveType, innerList) 
				&& entity.IdRecetaSource != null)
			{		
				DataRepository.GPRecetaProvider.Save(transactionManager, entity.IdRecetaSource);
				entity.IdReceta = entity.IdRecetaSource.IdReceta;
			}
			#endregion
			
			// Save Root Entity through Provider, if isDeleted OR SelfDirty OR isNew
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Fire all DeepSave Items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			

			// Deletion of the root runs last, after any deferred child saves have fired.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			deepHandles = null;
			
			// True is returned once the steps above complete, whatever the individual saves
			// returned.
			return true;
		}
		#endregion
	} // end class
	
	#region PackMedicadoLineaOrdenCargaFilterBuilder : SqlFilterBuilder<PackMedicadoLineaOrdenCargaColumn>
	
	/// <summary>
	/// This class is used to filter query results dynamically.
	/// </summary>
	[CLSCompliant(true)]
	public class PackMedicadoLineaOrdenCargaFilterBuilder : SqlFilterBuilder<PackMedicadoLineaOrdenCargaColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoLineaOrdenCargaFilterBuilder"/> class.
		/// </summary>
		public PackMedicadoLineaOrdenCargaFilterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoLineaOrdenCargaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public PackMedicadoLineaOrdenCargaFilterBuilder(bool ignoreCase) : base(ignoreCase) { }

        /// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoLineaOrdenCargaFilterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public PackMedicadoLineaOrdenCargaFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }

    }
    #endregion

	#region PackMedicadoLineaOrdenCargaParameterBuilder
	
	/// <summary>
	/// This class is used to return a ParameterizedString dynamically.
	/// </summary>
	[CLSCompliant(true)]
	public class PackMedicadoLineaOrdenCargaParameterBuilder : ParameterizedSqlFilterBuilder<PackMedicadoLineaOrdenCargaColumn>
	{
		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoLineaOrdenCargaParameterBuilder"/> class.
		/// </summary>
		public PackMedicadoLineaOrdenCargaParameterBuilder() : base() { }

		/// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoLineaOrdenCargaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		public PackMedicadoLineaOrdenCargaParameterBuilder(bool ignoreCase) : base(ignoreCase) { }

        /// <summary>
		/// Initializes a new instance of the <see cref="PackMedicadoLineaOrdenCargaParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c> [ignore case].</param>
		/// <param name="useAnd">if set to <c>true</c> [use and].</param>
		public PackMedicadoLineaOrdenCargaParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { }
	}
	
	#endregion
} // end namespace
