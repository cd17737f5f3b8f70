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
	/// This class is the base class for any <see cref="OrigenesTortaArticulosProviderBase"/> implementation. It exposes predefined ADO.NET-like methods for accessing data.
	///</summary>
	
	public class OrigenesTortaArticulosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.OrigenesTortaArticulos, Obvobex.Altrix.Model.OrigenesTortaArticulosKey>
	{	
			
		#region Connection
		string _connectionString;
	
		///<summary>
		/// Initializes the provider with the connection string used to get data.
		///</summary>
		public OrigenesTortaArticulosProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString; 
		}
	
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			set
			{
				_connectionString = value;
			}
		}
		#endregion		
		
		#region GetAll

		/// <summary>
		///	Gets a list of OrigenesTortaArticulos objects.
		/// </summary>
		/// <returns>Returns a TList of OrigenesTortaArticulos objects.</returns>
		public override TList<OrigenesTortaArticulos> GetAll(TransactionManager transactionManager)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesTortaArticulos_Get_List");
					
			IDataReader reader = null;
			TList<OrigenesTortaArticulos> rows  = new TList<OrigenesTortaArticulos>();
	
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

		#endregion
		
		#region Delete Methods

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The <see cref="Obvobex.Altrix.Model.OrigenesTortaArticulosKey"/> key to Delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.OrigenesTortaArticulosKey key)
		{
			return Delete(transactionManager, key.IdOrigenArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idOrigenArticulo)
		{
			return Delete(null, _idOrigenArticulo);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idOrigenArticulo">Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idOrigenArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesTortaArticulos_Delete");
			database.AddInParameter(commandWrapper, "@IdOrigenArticulo", DbType.Int64, _idOrigenArticulo);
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
			// Zero affected rows means no row had that key, reported as false rather than an
			// exception.
			if (results == 0)
				return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}		
		
		#endregion
	
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OrigenesTortaArticulos_Articulos key.
		/// </summary>
		/// <remarks>
		/// 	This overload is similar to other "GetByByForeignKey(TransactionManager transactionManager...)" methods but is provided for convienence so a user doesn't need to pass null for this parameter.
		///		Fetches rows from the datasource based on the FK_OrigenesTortaArticulos_Articulos foreign key. If the TransactionManager object is not null, then it is used.
		/// </remarks>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a list of <see cref="Obvobex.Altrix.Model.OrigenesTortaArticulos"/> objects.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesTortaArticulos> GetByIdSysArticulo(long _idSysArticulo)
		{
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OrigenesTortaArticulos_Articulos key.
		/// </summary>
		/// <remarks>
		/// Fetches rows from the datasource based on the FK_OrigenesTortaArticulos_Articulos foreign key. If the TransactionManager object is not null, then it is used.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns a list of <see cref="Obvobex.Altrix.Model.OrigenesTortaArticulos"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesTortaArticulos> GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesTortaArticulos_GetByIdSysArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesTortaArticulos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesTortaArticulos>();
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OrigenesTortaArticulos_OrigenesTorta key.
		/// </summary>
		/// <remarks>
		/// 	This overload is similar to other "GetByByForeignKey(TransactionManager transactionManager...)" methods but is provided for convienence so a user doesn't need to pass null for this parameter.
		///		Fetches rows from the datasource based on the FK_OrigenesTortaArticulos_OrigenesTorta foreign key. If the TransactionManager object is not null, then it is used.
		/// </remarks>
		/// <param name="_idOrigenTorta"></param>
		/// <returns>Returns a list of <see cref="Obvobex.Altrix.Model.OrigenesTortaArticulos"/> objects.</returns>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesTortaArticulos> GetByIdOrigenTorta(string _idOrigenTorta)
		{
			return GetByIdOrigenTorta(null, _idOrigenTorta);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_OrigenesTortaArticulos_OrigenesTorta key.
		/// </summary>
		/// <remarks>
		/// Fetches rows from the datasource based on the FK_OrigenesTortaArticulos_OrigenesTorta foreign key. If the TransactionManager object is not null, then it is used.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idOrigenTorta"></param>
		/// <returns>Returns a list of <see cref="Obvobex.Altrix.Model.OrigenesTortaArticulos"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesTortaArticulos> GetByIdOrigenTorta(TransactionManager transactionManager, string _idOrigenTorta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesTortaArticulos_GetByIdOrigenTorta");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesTortaArticulos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesTortaArticulos>();
			database.AddInParameter(commandWrapper, "@IdOrigenTorta", DbType.String, _idOrigenTorta);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOrigenTorta", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOrigenTorta", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region Get By Index Functions	
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="key">The key to the <see cref="Obvobex.Altrix.Model.OrigenesTortaArticulosKey"/> row.</param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.OrigenesTortaArticulos"/> class.</returns>
		public override Obvobex.Altrix.Model.OrigenesTortaArticulos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.OrigenesTortaArticulosKey key)
		{
			return GetByIdOrigenArticulo(transactionManager, key.IdOrigenArticulo);
		}

		/// <summary>
		/// 	Gets a row from the DataSource based on its index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idOrigenArticulo"></param>
		/// <returns>Returns an instance of <see cref="Obvobex.Altrix.Model.OrigenesTortaArticulos"/> class.</returns>
		public Obvobex.Altrix.Model.OrigenesTortaArticulos GetByIdOrigenArticulo(TransactionManager transactionManager, long _idOrigenArticulo)
		{
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesTortaArticulos_GetByIdOrigenArticulo");
						
			// Set the stored procedure's parameters values
			database.AddInParameter(commandWrapper, "@IdOrigenArticulo", DbType.Int64, _idOrigenArticulo);
			
			// Declare the return value
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesTortaArticulos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesTortaArticulos>();
			
			// Execute command
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOrigenArticulo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOrigenArticulo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// The stored procedure is expected to return at most one row for a primary key: no
			// rows yields null, and more than one is treated as a data error rather than silently
			// picking the first.
			if (rows.Count == 1) 
				return rows[0];
			else if (rows.Count == 0) 
				return null;
			else 
				throw new DataException("Cannot find the unique instance of the class.");
		}	
		
		#endregion
		
		#region Fill Methods

		/// <summary>
		/// Fills a TList&lt;OrigenesTortaArticulos&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance which contains the data.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A <see cref="TList&lt;OrigenesTortaArticulos&gt;"/></returns>
		public static TList<OrigenesTortaArticulos> Fill(IDataReader reader, TList<OrigenesTortaArticulos> rows)
		{
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(OrigenesTortaArticulos));
			// List change notifications are switched off while loading so listeners do not fire
			// once per row, and are turned back on after the loop.
			rows.RaiseListChangedEvents = false;

			while (reader.Read())
			{
				OrigenesTortaArticulos c = new OrigenesTortaArticulos();
				// Entity events are suppressed while fields are assigned so that loading does not
				// look like user edits; AcceptChanges then marks the freshly read entity as
				// unchanged.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal, so the procedures feeding Fill must return
				// IdOrigenArticulo, IdOrigenTorta, IdSysArticulo and Porcentaje in exactly this
				// order; a reordered SELECT would throw on the casts or load wrong values.
				c.IdOrigenArticulo = (System.Int64)reader[0];
				// Keeping the loaded key as the original lets Update find the stored row even if
				// IdOrigenArticulo is later changed on the entity.
				c.OriginalIdOrigenArticulo = c.IdOrigenArticulo;
				c.IdOrigenTorta = (System.String)reader[1];
				c.IdSysArticulo = (System.Int64)reader[2];
				c.Porcentaje = (System.Decimal)reader[3];

				if (customFields != null)
				{
					foreach (LineaTabla lineatabla in customFields)
						c.CustomFields[lineatabla.Campo] = reader.GetValue(reader.GetOrdinal(lineatabla.Campo));
				}
				c.AcceptChanges();
				c.SuppressEntityEvents = false;

				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="OrigenesTortaArticulos"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance which contains the data to update the object.</param>
		/// <param name="entity">The <see cref="OrigenesTortaArticulos"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.OrigenesTortaArticulos entity)
		{
			// An empty reader leaves the entity untouched instead of failing.
			if (!reader.Read()) return;
			
			entity.IdOrigenArticulo = (System.Int64)reader[0];
			entity.OriginalIdOrigenArticulo = (System.Int64)reader["IdOrigenArticulo"];
			entity.IdOrigenTorta = (System.String)reader[1];
			entity.IdSysArticulo = (System.Int64)reader[2];
			entity.Porcentaje = (System.Decimal)reader[3];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="OrigenesTortaArticulos"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance which contains the data to update the object.</param>
		/// <param name="entity">The <see cref="OrigenesTortaArticulos"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.OrigenesTortaArticulos entity)
		{
			// Only the first row of the first table is used; an empty DataSet throws here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdOrigenArticulo = (System.Int64)dataRow["IdOrigenArticulo"];
			entity.OriginalIdOrigenArticulo = (System.Int64)dataRow["IdOrigenArticulo"];
			entity.IdOrigenTorta = (System.String)dataRow["IdOrigenTorta"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.Porcentaje = (System.Decimal)dataRow["Porcentaje"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Down 
		/// </summary>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.OrigenesTortaArticulos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
				return;

			#region Articulos
			// A related record is only fetched when it is not already attached, so a DeepLoad on a
			// partly loaded entity keeps what it has.
			if (CanDeepLoad(entity, "Articulos|IdSysArticuloSource", deepLoadType, innerList) && entity.IdSysArticuloSource == null)
			{
				entity.IdSysArticuloSource = DataRepository.ArticulosProvider.GetByIdSysObject(transactionManager, entity.IdSysArticulo);

				if (deep && entity.IdSysArticuloSource != null)
				{
					// SkipChildren is set around the nested DeepLoad so the related record is
					// loaded without walking back into its own children, and is reset afterwards
					// for the next branch.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}

			}
			#endregion
			
			#region Origen
			if (CanDeepLoad(entity, "Origen|IdOrigenTortaSource", deepLoadType, innerList) && entity.IdOrigenTortaSource == null)
			{
				entity.IdOrigenTortaSource = DataRepository.OrigenProvider.GetByIdOrigenTorta(transactionManager, entity.IdOrigenTorta);

				if (deep && entity.IdOrigenTortaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrigenProvider.DeepLoad(transactionManager, entity.IdOrigenTortaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}

			}
			#endregion
			

			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
						
			
			// No delegates are registered for this entity, so this loop has nothing to run.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null;
		}
		
		#endregion

		#region Find Methods
		/// <summary>
		/// Returns rows meeting the filter parameters from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="parameters">Contains the query condition.</param>
		/// <param name="orderBy">Specifies the sort order.</param>
		/// <returns>Returns a typed collection of <c>OrigenesTortaArticulos</c> class.</returns>
		/// <remarks>Operators must be capitalized (OR, AND)</remarks>
		public override TList<OrigenesTortaArticulos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			if (parameters == null)
			{
				whereParameters = new SqlFilterParameterCollection();
			}
			else
			{
				// A null filter collection becomes an empty one, so Find with no parameters
				// returns all rows in the requested order.
				whereParameters = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesTortaArticulos_Find_Dynamic", typeof(OrigenesTortaArticulosColumn), whereParameters, orderBy);
			
			for (int i = 0; i < whereParameters.Count; i++)
			{
				SqlFilterParameter whereParameter = whereParameters[i];
				// Each filter value is bound as a parameter by the name the dynamic procedure
				// expects, instead of being placed into the SQL text.
				database.AddInParameter(commandWrapper, whereParameter.Name, whereParameter.DbType, whereParameter.GetValue());
			}		
			TList<OrigenesTortaArticulos> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.OrigenesTortaArticulos>();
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
		
		#endregion Find Methods

        #region Fast Insert		
        
        public override void BulkInsert(TransactionManager transactionManager, TList<OrigenesTortaArticulos> entities)
        {
			SqlBulkCopy bulkCopy;
			
			// When an open transaction is supplied, the bulk copy runs on its connection and
			// transaction so the rows commit or roll back with the rest of the work.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTran = transactionManager.TransactionObject as SqlTransaction;
			
				bulkCopy = new SqlBulkCopy(sqlConn, SqlBulkCopyOptions.CheckConstraints, sqlTran);	
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);				
			}

			// The timeout is in seconds, so 360 allows six minutes for the whole copy.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "OrigenesTortaArticulos";
			DataTable dataTable = new DataTable();
			DataColumn tempColumn;
			
			tempColumn = dataTable.Columns.Add("IdOrigenArticulo", typeof(System.Int64));
			tempColumn.AllowDBNull = false;
			
			tempColumn = dataTable.Columns.Add("IdOrigenTorta", typeof(System.String));
			tempColumn.AllowDBNull = false;
			
			tempColumn = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			tempColumn.AllowDBNull = false;
			
			tempColumn = dataTable.Columns.Add("Porcentaje", typeof(System.Decimal));
			tempColumn.AllowDBNull = false;
			
			
			bulkCopy.ColumnMappings.Add("IdOrigenArticulo", "IdOrigenArticulo");
			
			bulkCopy.ColumnMappings.Add("IdOrigenTorta", "IdOrigenTorta");
			
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
			
			bulkCopy.ColumnMappings.Add("Porcentaje", "Porcentaje");
			
			foreach(Obvobex.Altrix.Model.OrigenesTortaArticulos entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted or unchanged
				// entities in the same list are ignored here.
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow dataRow = dataTable.NewRow();
					
					dataRow["IdOrigenArticulo"] = entity.IdOrigenArticulo;
					
					dataRow["IdOrigenTorta"] = entity.IdOrigenTorta;
					
					dataRow["IdSysArticulo"] = entity.IdSysArticulo;
					
					dataRow["Porcentaje"] = entity.Porcentaje;
					
					
					dataTable.Rows.Add(dataRow);
				}
			}

			// If WriteToServer throws, no entity is accepted, so added entities keep their Added
			// state and can be retried.
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			foreach(Obvobex.Altrix.Model.OrigenesTortaArticulos entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdOrigenArticulo = entity.IdOrigenArticulo;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert  Methods

		/// <summary>
		///	Inserts a OrigenesTortaArticulos object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.OrigenesTortaArticulos object.</param>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		/// <returns>Returns true if operation successful or false if operation is unsuccessful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.OrigenesTortaArticulos entity)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesTortaArticulos_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			database.AddInParameter(commandWrapper, "@IdOrigenArticulo", DbType.Int64, entity.IdOrigenArticulo);
			
			database.AddInParameter(commandWrapper, "@IdOrigenTorta", DbType.String, entity.IdOrigenTorta);
			
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			
			database.AddInParameter(commandWrapper, "@Porcentaje", DbType.Decimal, entity.Porcentaje);
			
			//LineaTabla Custom Fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(OrigenesTortaArticulos));
			if (customFields != null)
			{
				foreach (LineaTabla lineatabla in customFields)
					database.AddInParameter(commandWrapper, "@" + lineatabla.Campo, Utility.GetDbType(lineatabla.IdCampoSource), entity.CustomFields[lineatabla.Campo]);
			}
			//End-LineaTabla Custom Fields
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
						
			// After insert the current key becomes the original key, which the next Update sends
			// as @OriginalIdOrigenArticulo.
			entity.OriginalIdOrigenArticulo = entity.IdOrigenArticulo;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			return Convert.ToBoolean(results);
		}	
		
		#endregion
		
		#region Update Methods

		/// <summary>
		///	Updates a Obvobex.Altrix.Model.OrigenesTortaArticulos object in the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.OrigenesTortaArticulos object.</param>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		/// <returns>Returns true operation successful or false if operation is unsuccessful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.OrigenesTortaArticulos entity)
		{
			
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OrigenesTortaArticulos_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdOrigenArticulo", DbType.Int64, entity.IdOrigenArticulo);
			
			// The original key identifies the row to change, which allows IdOrigenArticulo itself
			// to be updated.
			database.AddInParameter(commandWrapper, "@OriginalIdOrigenArticulo", DbType.Int64, entity.OriginalIdOrigenArticulo);
			
			database.AddInParameter(commandWrapper, "@IdOrigenTorta", DbType.String, entity.IdOrigenTorta);
			
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			
			database.AddInParameter(commandWrapper, "@Porcentaje", DbType.Decimal, entity.Porcentaje);
			
			//LineaTabla Custom Fields
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(OrigenesTortaArticulos));
			if (customFields != null)
			{
				foreach (LineaTabla lineatabla in customFields)
					database.AddInParameter(commandWrapper, "@" + lineatabla.Campo, Utility.GetDbType(lineatabla.IdCampoSource), entity.CustomFields[lineatabla.Campo]);
			}
			//End-LineaTabla Custom Fields
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The stored row now carries the new key, so later updates must target it.
			entity.OriginalIdOrigenArticulo = entity.IdOrigenArticulo;
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			return Convert.ToBoolean(results);
		}		
		#endregion
		
		#region Deep Save Methods

		/// <summary>
		/// Deep Saves the <see cref="OrigenesTortaArticulos"/> object only N Level Down.
		/// </summary>
		/// <exception cref="System.Data.SqlClient.SqlException"/>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.OrigenesTortaArticulos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			
			if (entity == null)
				return false;

			#region Articulos
			// Related records are saved first so their keys can be copied into this entity before
			// it is written.
			if (CanDeepSave(entity, "Articulos|IdSysArticuloSource", deepSaveType, innerList) && entity.IdSysArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysObject;
			}
			#endregion 
			
			#region Origen
			if (CanDeepSave(entity, "Origen|IdOrigenTortaSource", deepSaveType, innerList) && entity.IdOrigenTortaSource != null)
			{
				DataRepository.OrigenProvider.Save(transactionManager, entity.IdOrigenTortaSource);
				entity.IdOrigenTorta = entity.IdOrigenTortaSource.IdOrigenTorta;
			}
			#endregion 
			
			// A live entity is saved before any child handlers run, while a deleted one is saved
			// only after them, so parents exist before children and children go before the parent
			// is removed.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);	

			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);	
			
			deepHandles = null;
			return true;
		}
		#endregion	
	} // end class
	
	#region OrigenesTortaArticulosFilterBuilder

	/// <summary>
	/// Used to create a Filter for the OrigenesTortaArticulos_Find_Dynamic stored procedure.
	/// </summary>
	[CLSCompliant(true)]
	public class OrigenesTortaArticulosFilterBuilder : SqlFilterBuilder<OrigenesTortaArticulosColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenesTortaArticulosFilterBuilder"/> class.
		/// </summary>
		public OrigenesTortaArticulosFilterBuilder() : base() { }
		
			/// <summary>
			/// Initializes a new instance of the <see cref="OrigenesTortaArticulosFilterBuilder"/> class.
			/// </summary>
			/// <param name="ignoreCase">if set to <c>true</c>, the generated filter clause will ignore case.</param>
		public OrigenesTortaArticulosFilterBuilder(bool ignoreCase) : base(ignoreCase) { } 
		
			/// <summary>
			/// Initializes a new instance of the <see cref="OrigenesTortaArticulosFilterBuilder"/> class.
			/// </summary>
			/// <param name="ignoreCase">if set to <c>true</c>, the generated filter clause will ignore case.</param>
			/// <param name="useAnd">if set to <c>true</c>, the generated filter clause will use AND instead of OR; otherwise, OR.</param>
		public OrigenesTortaArticulosFilterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { } 
	
	#endregion
	} // End of Filter Class
	#endregion

	#region OrigenesTortaArticulosParameterBuilder

	/// <summary>
	/// Used to create a Parameter Filter for the OrigenesTortaArticulos_Find_Dynamic stored procedure.
	/// </summary>
	[CLSCompliant(true)]
	public class OrigenesTortaArticulosParameterBuilder : ParameterizedSqlFilterBuilder<OrigenesTortaArticulosColumn>
	{
	#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenesTortaArticulosParameterBuilder"/> class.
		/// </summary>
		public OrigenesTortaArticulosParameterBuilder() : base() { }
		
		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenesTortaArticulosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c>, the generated filter clause will ignore case.</param>
		public OrigenesTortaArticulosParameterBuilder(bool ignoreCase) : base(ignoreCase) { } 

		/// <summary>
		/// Initializes a new instance of the <see cref="OrigenesTortaArticulosParameterBuilder"/> class.
		/// </summary>
		/// <param name="ignoreCase">if set to <c>true</c>, the generated filter clause will ignore case.</param>
		/// <param name="useAnd">if set to <c>true</c>, the generated filter clause will use AND instead of OR; otherwise, OR.</param>
		public OrigenesTortaArticulosParameterBuilder(bool ignoreCase, bool useAnd) : base(ignoreCase, useAnd) { } 

	#endregion
	} // End of Parameter Class
	#endregion
	
} // end namespace
