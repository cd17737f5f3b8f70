/*
 * Maps rows of the GPComposicionOP table to and from GPComposicionOP entities through stored
 * procedures, a bulk copy and dynamic filter queries. Every operation opens a fresh SqlDatabase
 * from the stored connection string. When a TransactionManager is supplied, commands run through
 * it; otherwise they run directly against that database. Reads pass the reader to the static Fill,
 * which builds entities from column positions. Writes bind the entity's fields, together with any
 * custom fields, as parameters and then call AcceptChanges. DeepLoad and DeepSave follow the five
 * parent relations (Formula, GPArticulo, GPDosificador, GPOrdenProduccion, LineaOF) through the
 * matching providers in DataRepository.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;


using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	///The base class for <see cref="GPComposicionOPProvider"/> that represents the Provider 
	///for the GPComposicionOP table.
	///</summary>
	public class GPComposicionOPProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPComposicionOP, Obvobex.Altrix.Model.GPComposicionOPKey>
	{		
		#region Private string connectionString
		/// <summary>
		/// Connection string that every method reads each time it builds a SqlDatabase or a
		/// standalone SqlBulkCopy; it is the only per-instance state the provider keeps.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GPComposicionOPProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public GPComposicionOPProviderBaseCore(string connectionString)
		{
			// Stored as given with no check, so a null or malformed string only fails later, when
			// the first command or bulk copy is created.
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		/// <value>The connection string.</value>
		public string ConnectionString
		{
			// Methods read the field at call time, so a new value applies only to calls made after
			// it is set, not to a command already in progress.
			get { return _connectionString; }
			// Replacing the value does not affect an open TransactionManager, which keeps using
			// its own connection.
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPComposicionOPKey key)
		{
			// The key carries one column, so deleting by key is the same as deleting by its
			// IdLineaOP value.
			return Delete(transactionManager, key.IdLineaOP);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaOP">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaOP)
		{
			// Passing a null transaction makes the overload below run the delete directly on a new
			// connection instead of inside a caller's transaction.
			return Delete(null, _idLineaOP);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOP">Primary Key.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaOP)
		{
			// A new SqlDatabase per call means no connection or command object is shared between
			// calls on this provider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The row is removed by the GPComposicionOP_Delete procedure, which receives only the
			// primary key.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionOP_Delete");
			database.AddInParameter(commandWrapper, "@IdLineaOP", DbType.Int64, _idLineaOP);
			
			// Subscribers are notified before execution, so they can inspect or change the command
			// while it is still unsent.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			// With a transaction manager the delete joins its open transaction and is committed or
			// rolled back by the caller; without one it runs on its own.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// A count of zero means no row matched the key, so the method reports failure and the
			// DataRequested event has already fired either way.
			if (results == 0)
			{
				return false;
			}

			commandWrapper = null;
			// Any non-zero count converts to true; for example, 1 affected row gives true.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region Get By Index Functions
		#endregion
	
		#region GetBy Methods
		
		/// <summary>
		/// Gets a list of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/>.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> GetByIdSysFormulaArticulo(System.Nullable<long> _idSysFormulaArticulo)
		{
			// Convenience overload that runs the lookup outside any transaction; a null formula id
			// is passed through to the query unchanged.
			return GetByIdSysFormulaArticulo(null, _idSysFormulaArticulo);
		}
		
		/// <summary>
		/// Gets a list of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/>.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> GetByIdSysFormulaArticulo(TransactionManager transactionManager, System.Nullable<long> _idSysFormulaArticulo)
		{
			// The same pattern is used by every GetBy method: build the command, add one key
			// parameter, raise DataRequesting, read, Fill, raise DataRequested, then close the
			// reader.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionOP_GetByIdSysFormulaArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>();

			// The nullable argument is bound as given, so a null is sent to the procedure as a
			// null parameter value; how the procedure matches it is decided server side.
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, _idSysFormulaArticulo);
			
			// The empty list is passed in the event arguments so DataRequested handlers later see
			// the same instance after Fill has populated it.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaArticulo", entityList));
			IDataReader reader = null;
			
			// The finally block closes the reader even if Fill throws partway through the rows.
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
			// Fill appends to entityList, so the list returned holds exactly the rows the reader
			// yields, in reader order; zero rows give an empty list, never null.
			Fill(reader, entityList);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaArticulo", entityList));
			}
			finally
			{
				// The reader stays null if ExecuteReader throws, which is why the close is
				// guarded.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
			
		}
		
		/// <summary>
		/// Gets a list of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/>.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> GetByIdSysArticulo(long _idSysArticulo)
		{
			// Runs the article lookup with no transaction; the overload below does the work.
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		/// <summary>
		/// Gets a list of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/>.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> GetByIdSysArticulo(TransactionManager transactionManager, long _idSysArticulo)
		{
			// Returns every composition line whose IdSysArticulo equals the argument, built with
			// the same read-and-fill steps as GetByIdSysFormulaArticulo.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionOP_GetByIdSysArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>();

			// Bound as Int64 to match the non-null IdSysArticulo column that Fill reads at
			// position 2.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", entityList));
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
			Fill(reader, entityList);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
			
		}
		
		/// <summary>
		/// Gets a list of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/>.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> GetByIdDosificador(System.Nullable<int> _idDosificador)
		{
			// Runs the dosing-unit lookup with no transaction; a null id is passed on as given.
			return GetByIdDosificador(null, _idDosificador);
		}
		
		/// <summary>
		/// Gets a list of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/>.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> GetByIdDosificador(TransactionManager transactionManager, System.Nullable<int> _idDosificador)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionOP_GetByIdDosificador");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>();

			// IdDosificador is the one Int32 key here; the DbType must stay Int32 to match the
			// column Fill reads at position 4 as System.Int32?.
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, _idDosificador);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDosificador", entityList));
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
			Fill(reader, entityList);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDosificador", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
			
		}
		
		/// <summary>
		/// Gets a list of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/>.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> GetByIdLineaOF(long _idLineaOF)
		{
			// Runs the IdLineaOF lookup with no transaction.
			return GetByIdLineaOF(null, _idLineaOF);
		}
		
		/// <summary>
		/// Gets a list of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/>.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> GetByIdLineaOF(TransactionManager transactionManager, long _idLineaOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionOP_GetByIdLineaOF");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>();

			// IdLineaOF is a non-null Int64 column, so this overload takes a plain long rather
			// than a nullable one.
			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, _idLineaOF);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOF", entityList));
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
			Fill(reader, entityList);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOF", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
			
		}
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		
		#endregion
		
		#region Get By Unique key Functions

		#endregion
			
		#region Get By Pk Functions
	
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/>, or null if not found.</returns> 
		public override Obvobex.Altrix.Model.GPComposicionOP Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPComposicionOPKey key)
		{
			// Primary-key lookup delegates to GetByIdLineaOP, so it returns null when no row
			// matches and throws when more than one does.
			return GetByIdLineaOP(transactionManager, key.IdLineaOP );
		}
		
		/// <summary>
		/// Gets a list of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/>.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> GetByIdOP(TransactionManager transactionManager, long _idOP)
		{
			// Unlike the other GetBy methods, this one has no overload without a transaction
			// parameter; callers pass null to run it standalone.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionOP_GetByIdOP");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>();

			// Returns every line belonging to one production order, in whatever order the
			// procedure yields them.
			database.AddInParameter(commandWrapper, "@IdOP", DbType.Int64, _idOP);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOP", entityList));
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
			    Fill(reader, entityList);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOP", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
			
		}
		
				
		///<summary>
		/// Gets a row from the DataSource based on its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOP"></param>
		/// <returns>An instance of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/>, or null if not found.</returns>
		public Obvobex.Altrix.Model.GPComposicionOP GetByIdLineaOP(TransactionManager transactionManager, long _idLineaOP)
		{
			// Reads through a list even though one row is expected, so the row count can be
			// checked after Fill before deciding what to return.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionOP_GetByIdLineaOP");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>();

			database.AddInParameter(commandWrapper, "@IdLineaOP", DbType.Int64, _idLineaOP);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOP", entityList));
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
			    Fill(reader, entityList);
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOP", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			//Get Count must return one row
			if (entityList.Count == 1)
			{
				// Exactly one matching row is the normal case and that entity is returned.
				return entityList[0];
			}
			
			//Get Count must return one row, otherwise return default value
			if (entityList.Count == 0)
			{
				// No row for the key yields null rather than an exception; callers must test for
				// null.
				return null;
			}
			
			// Two or more rows for one primary key cannot be resolved to a single entity, so a
			// DataException is raised after the reader has already been closed.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
	
		#region Find Methods
		
		/// <summary>
		/// Returns all rows from the DataSource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPComposicionOP objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> GetAll(TransactionManager transactionManager)
		{
		    // Loads the whole table through GPComposicionOP_Get_List with no parameters, so the
		    // result size grows with the table.
		    SqlDatabase database = new SqlDatabase(_connectionString);

            // The command is created before the list because the DataRequesting event needs both.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionOP_Get_List");
            
            IDataReader reader = null;
            Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>();
                
				// Raised before execution like the other reads, with the still-empty list in its
				// arguments.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));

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
				        
					Fill(reader, entityList);
					OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				}   
				finally
				{
					if (reader != null) reader.Close();
					commandWrapper = null;
				}
				
				return entityList;
		}

		/// <summary>
		/// Returns the rows from the DataSource that match the parameter(s) passed in.
		/// </summary>
		/// <param name="orderBy">The sql order by clause.</param>
		/// <param name="parameters">The search criteria.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPComposicionOP objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{		
			// Find turns a filter collection into a dynamic query whose parameters are added one
			// by one below.
			SqlFilterParameterCollection sqlParams = null;
			
			// A null filter is treated as no filter at all, giving an empty parameter collection
			// and therefore every row.
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				// A supplied filter is converted to its SQL form; its parameters are what the loop
				// below binds.
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// This overload receives the column enum type, the filters and the order-by text, so
			// the dynamic procedure can build its WHERE and ORDER BY from them.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionOP_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPComposicionOPColumn), sqlParams, orderBy);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP>();

			// Each filter parameter is bound by its own name and DbType; for example, two filters
			// produce two parameters, in collection order.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				// GetValue supplies the value to send, so the filter decides how its value is
				// formatted before binding.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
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
				Fill(reader, entityList);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return entityList;
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Bulk inserts a list of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A list of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> objects.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> entities)
		{		
			// Bulk insert bypasses the stored procedures and the DataRequesting and DataRequested
			// events, writing rows straight into the table.
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// The open transaction is reused only when one exists and IsOpen is true; a manager
			// that is present but closed falls through to a standalone connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				//transaction manager is open, use the open sql connection associated with it
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction tran = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// Using the transaction's own connection and transaction lets the copied rows
				// commit or roll back with the rest of the caller's work.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				// Without an open transaction the bulk copy opens its own connection from the
				// connection string, and rows are committed by the server as they are written.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(this._connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is set in seconds, so 360 allows the write six minutes before it fails.
			bulkCopy.BulkCopyTimeout = 360;// 6 minutes
			// Rows are written by table name, so the table must exist under this exact name for
			// the current connection.
			bulkCopy.DestinationTableName = "GPComposicionOP";
			
			// The in-memory table mirrors the thirteen entity columns; AllowDBNull marks which
			// ones may carry DBNull and matches the nullable entity properties.
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;
			
			// Column types match those Fill reads back: long for the id columns, decimal for
			// quantities and tolerances, int for IdDosificador and Orden.
			dataColumn = dataTable.Columns.Add("IdLineaOP", typeof(long));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdOP", typeof(long));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add("IdSysArticulo", typeof(long));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add("Unidades", typeof(decimal));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add("IdDosificador", typeof(int));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("Orden", typeof(int));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add("ColaDosificacion", typeof(decimal));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("Tolerancia", typeof(decimal));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("Margen", typeof(decimal));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("Afinado", typeof(decimal));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("IdLineaOF", typeof(long));
			dataColumn.AllowDBNull = false;

			dataColumn = dataTable.Columns.Add("IdGPArticulo", typeof(long));
			dataColumn.AllowDBNull = true;

			dataColumn = dataTable.Columns.Add("IdSysFormulaArticulo", typeof(long));
			dataColumn.AllowDBNull = true;
	

			// Mappings pair source and destination columns by name, so the position of each column
			// in the destination table does not matter.
			bulkCopy.ColumnMappings.Add("IdLineaOP", "IdLineaOP");
			bulkCopy.ColumnMappings.Add("IdOP", "IdOP");
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdDosificador", "IdDosificador");
			bulkCopy.ColumnMappings.Add("Orden", "Orden");
			bulkCopy.ColumnMappings.Add("ColaDosificacion", "ColaDosificacion");
			bulkCopy.ColumnMappings.Add("Tolerancia", "Tolerancia");
			bulkCopy.ColumnMappings.Add("Margen", "Margen");
			bulkCopy.ColumnMappings.Add("Afinado", "Afinado");
			bulkCopy.ColumnMappings.Add("IdLineaOF", "IdLineaOF");
			bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo");
			bulkCopy.ColumnMappings.Add("IdSysFormulaArticulo", "IdSysFormulaArticulo");
			
			// Only entities in the Added state become rows; unchanged, modified or deleted
			// entities in the list are skipped silently.
			foreach (Obvobex.Altrix.Model.GPComposicionOP entity in entities)
			{
				// An empty list, or one with no Added entities, still sends an empty table to the
				// server.
				if (entity.EntityState == EntityState.Added)
				{
				DataRow dataRow = dataTable.NewRow();
				
				dataRow["IdLineaOP"] = entity.IdLineaOP;
				dataRow["IdOP"] = entity.IdOP;
				dataRow["IdSysArticulo"] = entity.IdSysArticulo;
				dataRow["Unidades"] = entity.Unidades;
				// Nullable properties without a value become DBNull so the row accepts them in the
				// columns marked AllowDBNull.
				dataRow["IdDosificador"] = entity.IdDosificador.HasValue ? (object)entity.IdDosificador : System.DBNull.Value;
				dataRow["Orden"] = entity.Orden;
				dataRow["ColaDosificacion"] = entity.ColaDosificacion.HasValue ? (object)entity.ColaDosificacion : System.DBNull.Value;
				dataRow["Tolerancia"] = entity.Tolerancia.HasValue ? (object)entity.Tolerancia : System.DBNull.Value;
				dataRow["Margen"] = entity.Margen.HasValue ? (object)entity.Margen : System.DBNull.Value;
				dataRow["Afinado"] = entity.Afinado.HasValue ? (object)entity.Afinado : System.DBNull.Value;
				dataRow["IdLineaOF"] = entity.IdLineaOF;
				dataRow["IdGPArticulo"] = entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value;
				dataRow["IdSysFormulaArticulo"] = entity.IdSysFormulaArticulo.HasValue ? (object)entity.IdSysFormulaArticulo : System.DBNull.Value;
				dataTable.Rows.Add(dataRow);
				}
			}
			
			// The try/finally makes sure the bulk copy is closed even if the server rejects the
			// batch, for example on a constraint check.
			try
			{
				// CheckConstraints makes the server enforce table constraints during the write, so
				// one bad row fails the whole call.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Closing happens before any entity is marked accepted, so a failed write leaves
				// every entity still in the Added state.
				bulkCopy.Close();
			}
			
			// The second pass runs only after a successful write, because an exception from
			// WriteToServer skips it.
			foreach (Obvobex.Altrix.Model.GPComposicionOP entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Recording the current key as the original key lets a later Update find the
					// row under the id it was inserted with.
					entity.OriginalIdLineaOP = entity.IdLineaOP;
					entity.AcceptChanges();
				}
			}
		}

		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object.
		/// </summary>
		/// <returns>Returns true if operation succeeded.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPComposicionOP entity)
		{
			// Insert sends every column plus any registered custom fields to
			// GPComposicionOP_Insert, all as plain input parameters.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionOP_Insert");
			// DataRequesting fires before any parameter is added, so handlers see a command that
			// still has no parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			

			 
			// IdLineaOP is sent as an input value, so the caller supplies the key; nothing is read
			// back from the server.
			database.AddInParameter(commandWrapper, "@IdLineaOP", DbType.Int64, entity.IdLineaOP);
			database.AddInParameter(commandWrapper, "@IdOP", DbType.Int64, entity.IdOP);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, entity.IdDosificador.HasValue ? (object)entity.IdDosificador : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@ColaDosificacion", DbType.Decimal, entity.ColaDosificacion.HasValue ? (object)entity.ColaDosificacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tolerancia", DbType.Decimal, entity.Tolerancia.HasValue ? (object)entity.Tolerancia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Margen", DbType.Decimal, entity.Margen.HasValue ? (object)entity.Margen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Afinado", DbType.Decimal, entity.Afinado.HasValue ? (object)entity.Afinado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, entity.IdLineaOF);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, entity.IdSysFormulaArticulo.HasValue ? (object)entity.IdSysFormulaArticulo : System.DBNull.Value);
			
			// Custom fields are extra columns registered for this entity type at run time; null
			// means there are none and only the fixed columns are sent.
			TList<LineaTabla> cfList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPComposicionOP));
			if (cfList != null)
			{
				foreach (LineaTabla cf in cfList)
				{
					// Each custom field becomes a parameter named after its Campo value, typed
					// from IdCampoSource and valued from the entity's CustomFields entry of the
					// same name.
					database.AddInParameter(commandWrapper, "@" + cf.Campo, Utility.GetDbType(cf.IdCampoSource), entity.CustomFields[cf.Campo]);
				}
			}
			
			// The same transaction branch as Delete: inside the caller's transaction when one is
			// given, otherwise standalone.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}
			
 			// Entity state is updated regardless of the affected-row count; an exception from the
 			// execute skips these lines and leaves the entity unchanged.
 			entity.OriginalIdLineaOP = entity.IdLineaOP;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Returns true for any non-zero affected-row count and false for zero.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates the <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object.
		/// </summary>
		/// <returns>Returns true if operation succeeded.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPComposicionOP entity)
		{
			// Update matches the stored row by OriginalIdLineaOP and writes every column, so the
			// primary key itself can be changed in one call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPComposicionOP_Update");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			

			
			database.AddInParameter(commandWrapper, "@IdLineaOP", DbType.Int64, entity.IdLineaOP);
			// The original key tells the procedure which row to change; after a load or insert it
			// equals IdLineaOP, and it differs only once the key property has been edited.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaOP", DbType.Int64, entity.OriginalIdLineaOP);
			database.AddInParameter(commandWrapper, "@IdOP", DbType.Int64, entity.IdOP);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, entity.IdDosificador.HasValue ? (object)entity.IdDosificador : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@ColaDosificacion", DbType.Decimal, entity.ColaDosificacion.HasValue ? (object)entity.ColaDosificacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tolerancia", DbType.Decimal, entity.Tolerancia.HasValue ? (object)entity.Tolerancia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Margen", DbType.Decimal, entity.Margen.HasValue ? (object)entity.Margen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Afinado", DbType.Decimal, entity.Afinado.HasValue ? (object)entity.Afinado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, entity.IdLineaOF);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, entity.IdSysFormulaArticulo.HasValue ? (object)entity.IdSysFormulaArticulo : System.DBNull.Value);
			
			// Custom fields are bound exactly as in Insert, so both procedures must accept the
			// same extra parameters.
			TList<LineaTabla> cfList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPComposicionOP));
			if (cfList != null)
			{
				foreach (LineaTabla cf in cfList)
				{
					database.AddInParameter(commandWrapper, "@" + cf.Campo, Utility.GetDbType(cf.IdCampoSource), entity.CustomFields[cf.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery( transactionManager, commandWrapper );
			}
			else
			{
				results = Utility.ExecuteNonQuery( database, commandWrapper );
			}
 			// After the update the new key becomes the original one, so a second Update targets
 			// the row under its new id.
 			entity.OriginalIdLineaOP = entity.IdLineaOP;
			// Unlike Insert, DataRequested is raised here before AcceptChanges, so handlers still
			// see the entity in its modified state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return System.Convert.ToBoolean(results);
		}	
				
		#endregion Update Methods

		#region Helper Functions

		/// <summary>
		/// Fills a typed collection of <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> from a <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns the filled collection.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPComposicionOP> rows)
		{
			// Custom-field metadata is looked up once per call rather than per row; every row then
			// reads the same extra columns by name.
			TList<LineaTabla> cfList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPComposicionOP));
			// List-change notifications are switched off while rows are added, so bound consumers
			// are not notified once per row.
			rows.RaiseListChangedEvents = false;
			
			// Reads until the reader is exhausted; an empty result leaves rows unchanged and
			// returns it as passed.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPComposicionOP c = new Obvobex.Altrix.Model.GPComposicionOP();
				// Entity events are suppressed while properties are assigned, so loading a row
				// does not look like a user edit.
				c.SuppressEntityEvents = true;
				
				// Fixed columns are read by position 0 to 12, so the procedures must return them
				// in exactly this order; a NULL in a non-nullable column fails the direct cast.
				c.IdLineaOP = (System.Int64)reader[0];
				c.OriginalIdLineaOP = c.IdLineaOP;
				c.IdOP = (System.Int64)reader[1];
				c.IdSysArticulo = (System.Int64)reader[2];
				c.Unidades = (System.Decimal)reader[3];
				// Nullable columns are tested for DBNull first; for example, NULL at position 4
				// gives IdDosificador null, while a stored 7 gives 7.
				c.IdDosificador = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
				c.Orden = (System.Int32)reader[5];
				c.ColaDosificacion = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
				c.Tolerancia = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
				c.Margen = (reader.IsDBNull(8))?null:(System.Decimal?)reader[8];
				c.Afinado = (reader.IsDBNull(9))?null:(System.Decimal?)reader[9];
				c.IdLineaOF = (System.Int64)reader[10];
				c.IdGPArticulo = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
				c.IdSysFormulaArticulo = (reader.IsDBNull(12))?null:(System.Int64?)reader[12];
				
				if (cfList != null)
				{
					foreach (LineaTabla cf in cfList)
					{
						// Custom fields are read by column name, so they may appear anywhere after
						// the fixed columns but must be present in every result set.
						c.CustomFields[cf.Campo] = reader.GetValue(reader.GetOrdinal(cf.Campo));
					}
				}
				
				// AcceptChanges marks the freshly loaded values as the unchanged baseline before
				// events are re-enabled.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			// Notifications are restored once after the loop, and the same list instance is
			// returned for convenience.
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		#endregion Helper Functions

		#region Refresh Methods

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object from the <see cref="System.Data.IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataRecord"/> object to refresh from.</param>
        /// <param name="entity">An existing <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object to refresh.</param>
public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPComposicionOP entity)
		{
			// Reads only the first row; when the reader has none, the entity is left exactly as it
			// was and AcceptChanges is not called.
			if (!reader.Read()) return;
			
			entity.IdLineaOP = (System.Int64)reader[0];
			// The original key is read by column name while the current key uses position 0; both
			// must refer to the IdLineaOP column.
			entity.OriginalIdLineaOP = (System.Int64)reader["IdLineaOP"];
			entity.IdOP = (System.Int64)reader[1];
			entity.IdSysArticulo = (System.Int64)reader[2];
			entity.Unidades = (System.Decimal)reader[3];
			entity.IdDosificador = (reader.IsDBNull(4))?null:(System.Int32?)reader[4];
			entity.Orden = (System.Int32)reader[5];
			entity.ColaDosificacion = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			entity.Tolerancia = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
			entity.Margen = (reader.IsDBNull(8))?null:(System.Decimal?)reader[8];
			entity.Afinado = (reader.IsDBNull(9))?null:(System.Decimal?)reader[9];
			entity.IdLineaOF = (System.Int64)reader[10];
			entity.IdGPArticulo = (reader.IsDBNull(11))?null:(System.Int64?)reader[11];
			entity.IdSysFormulaArticulo = (reader.IsDBNull(12))?null:(System.Int64?)reader[12];
			
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object from the <see cref="System.Data.DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> object to refresh from.</param>
		/// <param name="entity">An existing <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPComposicionOP entity)
		{
			// Only the first row of the first table is used; an empty table makes the row indexer
			// throw before any property is changed.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Values are read by column name here, so unlike the reader overload the column order
			// in the DataSet does not matter.
			entity.IdLineaOP = (System.Int64)dataRow["IdLineaOP"];
			entity.OriginalIdLineaOP = (System.Int64)dataRow["IdLineaOP"];
			entity.IdOP = (System.Int64)dataRow["IdOP"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdDosificador = (Convert.IsDBNull(dataRow["IdDosificador"]))?null:(System.Int32?)dataRow["IdDosificador"];
			entity.Orden = (System.Int32)dataRow["Orden"];
			entity.ColaDosificacion = (Convert.IsDBNull(dataRow["ColaDosificacion"]))?null:(System.Decimal?)dataRow["ColaDosificacion"];
			entity.Tolerancia = (Convert.IsDBNull(dataRow["Tolerancia"]))?null:(System.Decimal?)dataRow["Tolerancia"];
			entity.Margen = (Convert.IsDBNull(dataRow["Margen"]))?null:(System.Decimal?)dataRow["Margen"];
			entity.Afinado = (Convert.IsDBNull(dataRow["Afinado"]))?null:(System.Decimal?)dataRow["Afinado"];
			entity.IdLineaOF = (System.Int64)dataRow["IdLineaOF"];
			entity.IdGPArticulo = (Convert.IsDBNull(dataRow["IdGPArticulo"]))?null:(System.Int64?)dataRow["IdGPArticulo"];
			entity.IdSysFormulaArticulo = (Convert.IsDBNull(dataRow["IdSysFormulaArticulo"]))?null:(System.Int64?)dataRow["IdSysFormulaArticulo"];
			
			entity.AcceptChanges();
		}
		
		#endregion Refresh Methods
		
		#region DeepLoad Methods
	
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections with a filter based on the DeepLoadType enumeration.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPComposicionOP"/> object to load.</param>
		/// <param name="deep">Boolean Flag used for deep loading collections</param>
		/// <param name="deepLoadType">Type of deep load. The property values defines the Entities to include or exclude.</param>
		/// <param name="childTypes">Type of child property to include or exclude.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPComposicionOP entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored, so callers can pass an optional entity without checking it
			// first.
			if (entity == null)
			{
				return;
			}

			#region IdSysFormulaArticuloSource
			// Each parent relation loads only when CanDeepLoad allows it for this session and the
			// property is still null, so values already present are never reloaded or overwritten.
			if (CanDeepLoad(entity, "Formula|IdSysFormulaArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysFormulaArticuloSource == null)
			{
				// A null IdSysFormulaArticulo is sent to the lookup as 0; for example, an entity
				// with no formula id queries formula 0.
				entity.IdSysFormulaArticuloSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, (entity.IdSysFormulaArticulo.HasValue)?entity.IdSysFormulaArticulo.GetValueOrDefault():0);
				
				#region Deep Load
				
				if (deep && entity.IdSysFormulaArticuloSource != null)
				{
					// SkipChildren is set around the nested DeepLoad and cleared afterwards, so
					// the parent's own deep load runs with that flag on.
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
				#endregion DeepLoad
			}
			#endregion
			
			#region IdSysArticuloSource
			// IdSysArticulo is non-nullable, so the article lookup always receives the stored
			// value with no fallback.
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloSource == null)
			{
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);
				
				#region Deep Load
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
				#endregion DeepLoad
			}
			#endregion
			
			#region IdDosificadorSource
			if (CanDeepLoad(entity, "GPDosificador|IdDosificadorSource", deepLoadType, innerList) 
				&& entity.IdDosificadorSource == null)
			{
				// As with the formula, a missing IdDosificador becomes 0 in the lookup call.
				entity.IdDosificadorSource = DataRepository.GPDosificadorProvider.GetByIdDosificador(transactionManager, (entity.IdDosificador.HasValue)?entity.IdDosificador.GetValueOrDefault():0);
				
				#region Deep Load
				
				if (deep && entity.IdDosificadorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPDosificadorProvider.DeepLoad(transactionManager, entity.IdDosificadorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
				#endregion DeepLoad
			}
			#endregion
			
			#region IdOPSource
			// The production order is fetched by IdOP and, when deep is true, deep-loaded with the
			// same session and filters.
			if (CanDeepLoad(entity, "GPOrdenProduccion|IdOPSource", deepLoadType, innerList) 
				&& entity.IdOPSource == null)
			{
				entity.IdOPSource = DataRepository.GPOrdenProduccionProvider.GetByIdOP(transactionManager, entity.IdOP);
				
				#region Deep Load
				
				if (deep && entity.IdOPSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPOrdenProduccionProvider.DeepLoad(transactionManager, entity.IdOPSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
				#endregion DeepLoad
			}
			#endregion
			
			#region IdLineaOFSource
			if (CanDeepLoad(entity, "LineaOF|IdLineaOFSource", deepLoadType, innerList) 
				&& entity.IdLineaOFSource == null)
			{
				entity.IdLineaOFSource = DataRepository.LineaOFProvider.GetByIdLineaOF(transactionManager, entity.IdLineaOF);
				
				#region Deep Load
				
				if (deep && entity.IdLineaOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineaOFProvider.DeepLoad(transactionManager, entity.IdLineaOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
				#endregion DeepLoad
			}
			#endregion
			

			// The handle dictionary is created empty, so the loop that follows has nothing to
			// invoke in this class.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{			
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
			deepHandles = null;
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPComposicionOP object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child property collections with a filter based on the DeepSaveType enumeration.
		/// All changes are commited at the end of the method.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object to commit all changes.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.GPComposicionOP object to Save.</param>
		/// <param name="deepSaveType">Type of deep load. The property values defines the Entities to include or exclude.</param>
		/// <param name="childTypes">Type of child property to include only.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPComposicionOP entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and saves nothing.
			if (entity == null)
			{
				return false;
			}

			#region IdSysFormulaArticuloSource
			// Parent entities are saved before this one so that their keys exist when this row is
			// written.
			if (CanDeepSave(entity, "Formula|IdSysFormulaArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysFormulaArticuloSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaArticuloSource);
				// Copying the saved parent's key into the foreign-key field keeps this row
				// pointing at the parent as it was stored, including any key the save assigned.
				entity.IdSysFormulaArticulo = entity.IdSysFormulaArticuloSource.IdSysFormula;
			}
			#endregion 
			
			#region IdSysArticuloSource
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region IdDosificadorSource
			if (CanDeepSave(entity, "GPDosificador|IdDosificadorSource", deepSaveType, innerList) 
				&& entity.IdDosificadorSource != null)
			{
				DataRepository.GPDosificadorProvider.Save(transactionManager, entity.IdDosificadorSource);
				entity.IdDosificador = entity.IdDosificadorSource.IdDosificador;
			}
			#endregion 
			
			#region IdOPSource
			if (CanDeepSave(entity, "GPOrdenProduccion|IdOPSource", deepSaveType, innerList) 
				&& entity.IdOPSource != null)
			{
				DataRepository.GPOrdenProduccionProvider.Save(transactionManager, entity.IdOPSource);
				entity.IdOP = entity.IdOPSource.IdOP;
			}
			#endregion 
			
			#region IdLineaOFSource
			if (CanDeepSave(entity, "LineaOF|IdLineaOFSource", deepSaveType, innerList) 
				&& entity.IdLineaOFSource != null)
			{
				DataRepository.LineaOFProvider.Save(transactionManager, entity.IdLineaOFSource);
				entity.IdLineaOF = entity.IdLineaOFSource.IdLineaOF;
			}
			#endregion 
			
			// A live entity is saved here, after its parents, inside the same transaction manager.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			// The handle dictionary is empty, as in DeepLoad, so no child collections are
			// processed between the two saves.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{			
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			// A deleted entity is passed to Save only at this point, after the parent and handle
			// steps, rather than before them.
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}

			deepHandles = null;
			// Returns true whenever the entity was non-null; it does not reflect the results of
			// the individual Save calls.
			return true;
		}
		
		#endregion

	}
}
