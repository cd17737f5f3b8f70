using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;

namespace Obvobex.Altrix.Data.Bases
{
	#region TipoCobroProviderBase
	
	/// <summary>
	/// This class is the Data Access Logic Component for the TipoCobro business entity.
	/// </summary>
	public class TipoCobroProviderBase : TipoCobroProviderBaseCore
	{	
		/// <summary>
		/// Passes the connection string through unchanged; every command this provider runs opens
		/// its own SqlDatabase from it unless a TransactionManager is supplied.
		/// </summary>
		public TipoCobroProviderBase(string connectionString) : base(connectionString)
		{
		}
	}
	
	#endregion
	
	#region TipoCobroProviderBaseCore
	
	/// <summary>
	/// This class is the base class for any <see cref="TipoCobroProviderBase"/> implementation.
	/// It exposes common functionalities for setting up the dataprovider connection and data access.
	/// </summary>
	public class TipoCobroProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.TipoCobro, Obvobex.Altrix.Model.TipoCobroKey>
	{
		#region Fields

		/// <summary>
		///  Holds the actual connection string of the dataprovider.
		/// </summary>
		private string _connectionString;
		
		#endregion
		
		#region Constructor
		
		/// <summary>
		/// Stores the connection string only; no connection is opened here, so an invalid string
		/// fails on the first command, not at construction.
		/// </summary>
		public TipoCobroProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		
		public string ConnectionString
		{
			get {return _connectionString;}
			// Changing this affects later calls only, because each method reads the field when it
			// builds its SqlDatabase.
			set {_connectionString = value;}
		}
		
		#endregion
		
		#region Commands
		
		#region GetAll
		
		
		///<summary>
		///Find All rows within table.
		///</summary>
		///<returns>Typed collection of Obvobex.Altrix.Model.TipoCobroColumn class.</returns>
		public override TList<TipoCobro> GetAll(TransactionManager transactionManager)
		{
			// Create instance of the database
			SqlDatabase database = new SqlDatabase(_connectionString);
			// GetAll takes no parameters and reads every row; with an empty table it returns an
			// empty list, never null.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCobro_Get_List");
			
			IDataReader reader = null;
			TList<TipoCobro> tmpList = new TList<TipoCobro>();
			
			try
			{
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpList));
				// With a TransactionManager the reader runs on its connection and transaction;
				// otherwise the database object executes it on its own.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpList));

			}
			finally
			{
				// The reader is closed even when Fill or an event handler throws, so the
				// connection it holds is released.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}


		#endregion
		
		#region Delete

		///<summary>
		///Deletes a row from the DataSource.
		///</summary>
		///<remarks> 
		///Use this Method to Delete data from TipoCobro table.
		/// <para>
		/// Since no Stored Procedures were found for this Entity they were all forced generated. This feature is experimental and should only used for testing purposes.
		/// </para>
		///</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCobroKey key)
		{
			// The key object only carries IdTipoCobro, so this overload and the int overload issue
			// the same command.
			return Delete(transactionManager, key.IdTipoCobro);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idTipoCobro">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(int _idTipoCobro)
		{
			return Delete(null, _idTipoCobro);
		}

		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		///		<para>!!! The method is used in combination of Database Transaction Management System (TMS) and it's used for Delete, Update and Insert Stored Procedures.</para>
		/// </summary>
		/// <param name="_idTipoCobro">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="Obvobex.Data.TransactionManager"/> object.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		/// Use this method to Insert, Update or Delete the Entity object in the DataSource using Stored Procedures within scope of a database transaction.
		/// <para>
		/// Since no Stored Procedures were found for this Entity they were all forced generated. This feature is experimental and should only used for testing purposes.
		/// </para>
		/// <para>
		/// This method enables you to utilize this class within or outside scope of a database transaction.
		/// If you pass in null for the transaction, no database transaction will be used.
		/// However if you pass in a valid transaction, you are responsible for committing the transaction outside this method.
		/// </para>
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, int _idTipoCobro)
		{
			// get a instance of the Database
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCobro_Delete");

			// The primary key is the only parameter the delete procedure receives.
			database.AddInParameter(commandWrapper, "@IdTipoCobro", DbType.Int32, (object) _idTipoCobro);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// No try/finally here, so an exception from ExecuteNonQuery skips OnDataRequested.
			if (transactionManager != null) 
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
		
			// Release resources
			if (results == 0)
				return false;
		
			commandWrapper = null;
			// Results is the affected-row count; any non-zero count, including more than one,
			// converts to true.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Get By Index Functions
		
		#region GetByIdTipoCobro

		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_TIPOCOBRO_IDTIPOCOBRO index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Data.TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to get.</param>
		/// <remarks>This method is generated from the Query `SELECT * FROM TipoCobro WHERE IdTipoCobro = @IdTipoCobro`.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoCobro"/> class.</returns>
		public override TipoCobro Get(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCobroKey key)
		{
			// Delegates to the index lookup, so a missing row gives null rather than an exception.
			return GetByIdTipoCobro(transactionManager, key.IdTipoCobro);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IDX_TIPOCOBRO_IDTIPOCOBRO index.
		///		<para>!!! The method is used in combination of Database Transaction Management System (TMS) and it's used for Delete, Update and Insert Stored Procedures.</para>
		/// </summary>
		/// <param name="_idTipoCobro"></param>
		/// <param name="transactionManager">A <see cref="Obvobex.Data.TransactionManager"/> object.</param>
		/// <remarks>This method is generated from the Query `SELECT * FROM TipoCobro WHERE IdTipoCobro = @IdTipoCobro`.</remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoCobro"/> class.</returns>
		/// <remarks>
		/// Use this method to Insert, Update or Delete the Entity object in the DataSource using Stored Procedures within scope of a database transaction.
		/// <para>
		/// Since no Stored Procedures were found for this Entity they were all forced generated. This feature is experimental and should only used for testing purposes.
		/// </para>
		/// <para>
		/// This method enables you to utilize this class within or outside scope of a database transaction.
		/// If you pass in null for the transaction, no database transaction will be used.
		/// However if you pass in a valid transaction, you are responsible for committing the transaction outside this method.
		/// </para>
		/// </remarks>
		public TipoCobro GetByIdTipoCobro(TransactionManager transactionManager, int _idTipoCobro)
		{
			// Create instance of the database
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCobro_GetByIdTipoCobro");

			TList<TipoCobro> tmpList = new TList<TipoCobro>();

			database.AddInParameter(commandWrapper, "@IdTipoCobro", DbType.Int32, (object) _idTipoCobro);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoCobro", tmpList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoCobro", tmpList));

			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// The index lookup is expected to be unique: one row returns it, none returns null,
			// and two or more throw DataException instead of picking one.
			if (tmpList.Count == 1)
				return tmpList[0];
			if (tmpList.Count == 0)
				return null;
			throw new DataException("Cannot find the unique instance of the class.");
		}

		#endregion
		
		#endregion

		#region Fill
		
		///<summary>
		/// Fill the specified collection.
		///</summary>
		/// <param name="reader">The reader.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <remarks>Fills a TList&lt;TipoCobro&gt; class.</remarks>
		/// <returns>Returns the given strongly typed collection <see cref="TList&lt;TipoCobro&gt;"/> filled from the <see cref="System.Data.IDataReader"/></returns>
		public static TList<TipoCobro> Fill(IDataReader reader, TList<TipoCobro> rows)
		{
			
			#region Load Custom Fields
			//Get the Custom Fields that have been added to temporary navigation property
			TList<LineaTabla> customTFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoCobro));
			#endregion
			
			// List-changed notifications are off while rows are added and back on at the end, so
			// binders see one change instead of one per row; an exception mid-read leaves them
			// off.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				TipoCobro c = new TipoCobro();
				// Entity events are suppressed while columns are copied, then AcceptChanges marks
				// the new entity unchanged so it is not saved back as modified.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal: the TipoCobroColumn enum value minus one. The
				// procedure's first columns must come back in enum order, e.g. IdTipoCobro = 1
				// reads ordinal 0.
				c.IdTipoCobro = (System.Int32)reader[((int)TipoCobroColumn.IdTipoCobro - 1)];
				// OriginalIdTipoCobro keeps the key as loaded; Update sends it so the row can be
				// found even if IdTipoCobro is changed.
				c.OriginalIdTipoCobro = c.IdTipoCobro;
				c.TipoCobro = (System.String)reader[((int)TipoCobroColumn.TipoCobro - 1)];
				// CuentaContable and Bloqueado are nullable, so DBNull becomes null; IdTipoCobro
				// and TipoCobro are cast directly and throw on DBNull.
				c.CuentaContable = (reader.IsDBNull(((int)TipoCobroColumn.CuentaContable - 1)))?null:(System.Int64?)reader[((int)TipoCobroColumn.CuentaContable - 1)];
				c.Bloqueado = (reader.IsDBNull(((int)TipoCobroColumn.Bloqueado - 1)))?null:(System.Boolean?)reader[((int)TipoCobroColumn.Bloqueado - 1)];
				#region Load Custom Properties
				if (customTFields != null)
				{
					// Custom fields are read by name through GetOrdinal, so each LineaTabla.Campo
					// must be a column in the result set or GetOrdinal throws.
					foreach (LineaTabla item in customTFields)
						c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
				}
				#endregion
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
		/// Refreshes the <see cref="TipoCobro"/> object from the <see cref="IDataReader"/>.
		///</summary>
		///<param name="reader">An <see cref="IDataReader"/> object.</param>
		///<param name="entity">The <see cref="TipoCobro"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, TipoCobro entity)
		{
			// An empty reader leaves the entity untouched without error.
			if (!reader.Read())
			return;

			entity.IdTipoCobro = (System.Int32)reader[((int)TipoCobroColumn.IdTipoCobro - 1)];
			// This line reads the column by name while the line above reads by ordinal; both must
			// point to the same column.
			entity.OriginalIdTipoCobro = (System.Int32)reader["IdTipoCobro"];
			entity.TipoCobro = (System.String)reader[((int)TipoCobroColumn.TipoCobro - 1)];
			entity.CuentaContable = (reader.IsDBNull(((int)TipoCobroColumn.CuentaContable - 1)))?null:(System.Int64?)reader[((int)TipoCobroColumn.CuentaContable - 1)];
			entity.Bloqueado = (reader.IsDBNull(((int)TipoCobroColumn.Bloqueado - 1)))?null:(System.Boolean?)reader[((int)TipoCobroColumn.Bloqueado - 1)];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="TipoCobro"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance to use to refresh the <see cref="TipoCobro"/> object.</param>
		/// <param name="entity">The <see cref="TipoCobro"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, TipoCobro entity)
		{
			// Only the first row of the first table is used; an empty table throws instead of
			// returning.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.IdTipoCobro = (System.Int32)dataRow["IdTipoCobro"];
			entity.OriginalIdTipoCobro = (System.Int32)dataRow["IdTipoCobro"];
			entity.TipoCobro = (System.String)dataRow["TipoCobro"];
			entity.CuentaContable = Convert.IsDBNull(dataRow["CuentaContable"]) ? null : (System.Int64?)dataRow["CuentaContable"];
			entity.Bloqueado = Convert.IsDBNull(dataRow["Bloqueado"]) ? null : (System.Boolean?)dataRow["Bloqueado"];
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Level Deep based on <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Data.TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean. False will get Level 1 properties only when available, True will Deep Load all nested levels. </param>
		/// <param name="deepLoadType">Type of deep load method we will be using...(Include/Exclude)</param>
		/// <param name="childTypes">indicates that you only want specific child types instead of all available child types. Example: TList<Order> orders = DataRepository.OrderProvider.GetByCustomerID(CustomerID, DeepLoadType.IncludeChildren, typeof(TList<OrderDetail>), typeof(Address));</param>
		/// <param name="innerList">A list to track and prevent circular references when working with deep loads. This is used to help keep track of the child child child references of parent objects and is used to prevent infinite loops and circular references. Example: if Employee with ID 1 can report to an employee (ReportsTo) then that employee can report to another, this is used to prevent the same Employee from being loaded more than once and thereby allows DeepLoad to work with things such as Supervisors and other recursive relationships.</param>
		/// <remarks>
		/// Use this method if you are planning to do Deep Loading in the context of a database TransactionManager.
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCobro 
		entity, bool deep, Obvobex.Altrix.Data.DeepLoadType deepLoadType, System.Type[] childTypes, 
		Obvobex.Altrix.Data.DeepSession innerList)
		{
			// A null entity is a no-op, so callers can pass optional references without checking.
			if (entity == null)
				return;

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region TList<Cobro>
			// CanDeepLoad decides from the load type, child types and session whether
			// CobroCollection is loaded, which also blocks repeated loads through circular
			// references.
			if (CanDeepLoad(entity, "List<Cobro>|CobroCollection", deepLoadType, innerList))
			{
				entity.CobroCollection = DataRepository.CobroProvider.GetByIdTipoCobro(transactionManager, entity.IdTipoCobro);

				// Children are loaded one level further only when deep is true and the collection
				// is not empty.
				if (deep && entity.CobroCollection.Count > 0)
				{
					deepHandles.Add("CobroCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< Cobro >) DataRepository.CobroProvider.DeepLoad,
						new object[] { transactionManager, entity.CobroCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Nested deep loads run after every collection on this entity is set, so all
			// first-level children are in place before recursion.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// make the DeepLoad method call
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}
		
		#endregion
		
		#region Find
		
		/// <summary>
		/// <para> Finds rows in the datasource base on a specified filter.</para>
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Data.TransactionManager"/> object.</param>
		/// <param name="parameters"></param>
		/// <param name="orderBy">The <see cref="OrderBy"/> instance that specifies the order of returned records.</param>
		/// <remarks>
		/// Use this method to Insert, Update or Delete the Entity object in the DataSource using Stored Procedures within scope of a database transaction.
		/// <para>
		/// This method enables you to utilize this class within or outside scope of a database transaction.
		/// If you pass in null for the transaction, no database transaction will be used.
		/// However if you pass in a valid transaction, you are responsible for committing the transaction outside this method.
		/// </para>
		/// </remarks>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.TipoCobro"/> class.</returns>
		public override TList<TipoCobro> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// get a instance of the Database
			SqlFilterParameterCollection myParams = null;
			// A null parameter collection becomes an empty one, so Find with no filter returns
			// every row in the requested order.
			if (parameters == null)
			{
				myParams = new SqlFilterParameterCollection();
			}
			else
			{
				myParams = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the filter parameters and orderBy together, and each
			// parameter is then added by name; the names the builder puts in the command must
			// match the parameter names.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCobro_Find_Dynamic", typeof(Obvobex.Altrix.Model.TipoCobroColumn), myParams, orderBy);

			TList<TipoCobro> tmpList = new TList<TipoCobro>();
			foreach (SqlFilterParameter param in myParams)
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmpList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, tmpList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmpList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmpList;
		}
		#endregion

		#region BulkInsert

		/// <summary>
		/// Bulk inserts all items in the collection into the datasource.
		///	<para>!!! The method is used in combination of Database Transaction Management System (TMS) and it's used for Delete, Update and Insert Stored Procedures.</para>
		/// </summary>
		/// <remarks>
		/// Internally the BulkInsert method creates a <see cref="System.Data.DataTable"/> object with column
		/// mappings defined as in Settings. settings and the source type being TipoCobro class.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Data.TransactionManager"/> object.</param>
		/// <param name="entities">The collection to be added to the datasource.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.TipoCobro> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// The bulk copy joins the caller's connection and transaction only when the manager is
			// open; otherwise it opens its own connection and commits separately.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction tx = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce check constraints during the copy,
				// which it skips by default.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, tx);
			}
			else
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			
			System.Data.DataTable dataTable = new System.Data.DataTable();
			System.Data.DataColumn dataColumn;
			System.Data.DataRow dataRow;

			// Set the timeout
			bulkCopy.BulkCopyTimeout = 360;

			// Set the Target Table Name
			bulkCopy.DestinationTableName = "TipoCobro";
			
			#region dataTable.Columns.Add
			
			// This replaces the DataTable created a few lines above, which is never used.
			dataTable = new System.Data.DataTable();
			dataColumn = dataTable.Columns.Add("IdTipoCobro", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("TipoCobro", typeof(System.String));
			dataColumn.AllowDBNull = false;
			dataColumn = dataTable.Columns.Add("CuentaContable", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			dataColumn.AllowDBNull = true;
			
			#endregion
			
			#region bulkCopy.ColumnMappings.Add
			
			// Source and destination columns have the same names; custom fields are not added, so
			// bulk insert writes only these four columns.
			bulkCopy.ColumnMappings.Add("IdTipoCobro", "IdTipoCobro" );
			bulkCopy.ColumnMappings.Add("TipoCobro", "TipoCobro" );
			bulkCopy.ColumnMappings.Add("CuentaContable", "CuentaContable" );
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado" );
			
			#endregion


			foreach (Obvobex.Altrix.Model.TipoCobro entity in entities)
			{
				// Only entities in the Added state are written; unchanged, modified or deleted
				// items in the list are skipped.
				if (entity.EntityState == EntityState.Added)
				{
					dataRow = dataTable.NewRow();
					dataRow["IdTipoCobro"] = entity.IdTipoCobro;
					dataRow["TipoCobro"] = entity.TipoCobro;
					dataRow["CuentaContable"] = entity.CuentaContable.HasValue ? entity.CuentaContable : (object) System.DBNull.Value;
					dataRow["Bloqueado"] = entity.Bloqueado.HasValue ? entity.Bloqueado : (object) System.DBNull.Value;
				
					dataTable.Rows.Add(dataRow);
				}
			}

			// write the data in the "dataTable"
			try
			{
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			foreach (Obvobex.Altrix.Model.TipoCobro entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Rows written by the copy become unchanged, so a later save does not insert
					// them again.
					entity.OriginalIdTipoCobro = entity.IdTipoCobro;
					entity.AcceptChanges();
				}
			}
		}

		#endregion	
		
		#endregion

		#region Insert Methods

		/// <summary>
		/// 	Inserts a TipoCobro object into the datasource using a stored procedure.
		/// </summary>
		/// <remarks>After inserting into the datasource, the TipoCobro object will be updated
		/// in the property IdTipoCobro.</remarks>
		/// <remarks>
		/// Use this method to Insert, Update or Delete the Entity object in the DataSource using Stored Procedures within scope of a database transaction.
		/// <para>
		/// Since no Stored Procedures were found for this Entity they were all forced generated. This feature is experimental and should only used for testing purposes.
		/// </para>
		/// <para>
		/// This method enables you to utilize this class within or outside scope of a database transaction.
		/// If you pass in null for the transaction, no database transaction will be used.
		/// However if you pass in a valid transaction, you are responsible for committing the transaction outside this method.
		/// </para>
		/// </remarks>
		/// <param name="transactionManager">The Transaction Management object used in services when more than one database update needs to occur.</param>
		/// <param name="entity">Obvobex.Altrix.Model.TipoCobro object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCobro entity)
		{

			// Create a new instance of the SqlDatabase class
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a wrapper for the command stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCobro_Insert");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Builds SqlParameter collection wrapper and calls Stored Procedure to setup command wrapper
			database.AddInParameter(commandWrapper, "@IdTipoCobro", DbType.Int32, entity.IdTipoCobro);
			// IdTipoCobro is sent as an input value, so the caller must supply the key; no
			// generated identity is read back.
			database.AddInParameter(commandWrapper, "@TipoCobro", DbType.String, entity.TipoCobro);
			database.AddInParameter(commandWrapper, "@CuentaContable", DbType.Int64, entity.CuentaContable.HasValue ? (object) entity.CuentaContable : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado.HasValue ? (object) entity.Bloqueado : System.DBNull.Value);
			
			#region Load Custom Fields
			//Get the Custom Fields that have been added to temporary navigation property
			TList<LineaTabla> customTFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoCobro));
			if (customTFields != null)
			{
				// Each custom field is passed as "@" plus its Campo name, so the procedure must
				// declare a parameter with exactly that name; CustomFields must hold a value for
				// every such field.
				foreach (LineaTabla item in customTFields)
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
			}
			#endregion
			
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			// Once the insert has run, the current key becomes the original key, so a later Update
			// finds the row under it.
			entity.OriginalIdTipoCobro = entity.IdTipoCobro;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Release resources
			return Convert.ToBoolean(results);
		}
		
		#endregion

		
		#region Update Methods

		/// <summary>
		/// Updates an existing TipoCobro object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="entity">Obvobex.Altrix.Model.TipoCobro object.</param>
		/// <param name="transactionManager">The Transaction Management object used in services when more than one database update needs to occur.</param>
		/// <returns>Returns true if operation is successful.</returns>
		/// <remarks>
		/// Use this method to Insert, Update or Delete the Entity object in the DataSource using Stored Procedures within scope of a database transaction.
		/// <para>
		/// Since no Stored Procedures were found for this Entity they were all forced generated. This feature is experimental and should only used for testing purposes.
		/// </para>
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCobro entity)
		{
			
			
			// Create a new instance of the SqlDatabase class
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create a wrapper for the command stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "TipoCobro_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			// Builds SqlParameter collection wrapper and calls Stored Procedure to setup command wrapper
			database.AddInParameter(commandWrapper, "@IdTipoCobro", DbType.Int32, entity.IdTipoCobro);
			// Both keys are sent so the procedure can locate the row by its old key while writing
			// the new one.
			database.AddInParameter(commandWrapper, "@OriginalIdTipoCobro", DbType.Int32, entity.OriginalIdTipoCobro);
			database.AddInParameter(commandWrapper, "@TipoCobro", DbType.String, entity.TipoCobro);
			database.AddInParameter(commandWrapper, "@CuentaContable", DbType.Int64, entity.CuentaContable.HasValue ? (object) entity.CuentaContable : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado.HasValue ? (object) entity.Bloqueado : System.DBNull.Value);
			
			#region Load Custom Fields
			//Get the Custom Fields that have been added to temporary navigation property
			TList<LineaTabla> customTFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(TipoCobro));
			if (customTFields != null)
			{
				foreach (LineaTabla item in customTFields)
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
			}
			#endregion
			
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			// The original key is brought up to the new key only after the command runs, so an
			// exception keeps the old key for a retry.
			entity.OriginalIdTipoCobro = entity.IdTipoCobro;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		
		#endregion

		#region DeepSave Method

		/// <summary>
		/// Saves all <see cref="Cobro"/>s using the collection.
		/// </summary>
		/// <param name="transactionManager">The Obvobex.Data.TransactionManager.TransactionManager object.</param>
		/// <param name="entity">The <see cref="TipoCobro"/> object to save.</param>
		/// <param name="deepSaveType">Type of deep save method we will be using...(Insert/Update/None)</param>
		/// <param name="childTypes">indicates that you only want specific child types instead of all available child types. Example: TList<Order> orders = DataRepository.OrderProvider.GetByCustomerID(CustomerID, DeepLoadType.IncludeChildren, typeof(TList<OrderDetail>), typeof(Address));</param>
		/// <param name="innerList">A list to track and prevent circular references when working with deep loads. This is used to help keep track of the child child child references of parent objects and is used to prevent infinite loops and circular references. Example: if Employee with ID 1 can report to an employee (ReportsTo) then that employee can report to another, this is used to prevent the same Employee from being loaded more than once and thereby allows DeepLoad to work with things such as Supervisors and other recursive relationships.</param>
		/// <returns>Returns true if successful or false if not.</returns>
		/// <remarks>
		/// Use this method to Insert, Update or Delete the Entity object in the DataSource using Stored Procedures within scope of a database transaction.
		/// This method enables you to utilize this class within or outside scope of a database transaction.
		/// If you pass in null for the transaction, no database transaction will be used.
		/// However if you pass in a valid transaction, you are responsible for committing the transaction outside this method.
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.TipoCobro entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and nothing is saved.
			if (entity == null)
				return false;

			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary< string, KeyValuePair<Delegate, object> >();

			#region List<Cobro>
			if (CanDeepSave(entity.CobroCollection, "List<Cobro>|CobroCollection", deepSaveType, innerList))
			{

				foreach(Cobro cur in entity.CobroCollection)
				{
					// A child linked to a source TipoCobro takes that entity's key; otherwise it
					// takes the parent's, which has already been saved.
					if(cur.IdTipoCobroSource != null)
					{
						cur.IdTipoCobro = cur.IdTipoCobroSource.IdTipoCobro;
					}
					else
					{
						cur.IdTipoCobro = entity.IdTipoCobro;
					}
				}
				
				// The collection is saved when it has items or deleted items, so removing every
				// child still sends those deletes.
				if (entity.CobroCollection.Count > 0 || entity.CobroCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("CobroCollection",
					new KeyValuePair<Delegate, object>((DeepSaveHandle< Cobro >) DataRepository.CobroProvider.DeepSave,
						new object[] { transactionManager, entity.CobroCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 		

			if (deepHandles.Count > 0)
			{
				foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					// make the DeepSave method call
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}
			}
		
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
		
			#region Cleanup deepHandles
			deepHandles = null;
			#endregion
			
			return true;
		}
		#endregion
	} // End Class

	#endregion
}
