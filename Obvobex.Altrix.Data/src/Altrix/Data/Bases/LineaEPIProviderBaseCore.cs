using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="LineaEPIProviderBase"/> implementation.
	/// It exposes methods which use the default SQL execution type specified in the CodeSmith template (either inline dynamic SQL or Stored Procedures).
	///</summary>
	public class LineaEPIProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaEPI, Obvobex.Altrix.Model.LineaEPIKey>
	{
	
		#region Get Methods

		private string _connectionString;
		
		public LineaEPIProviderBaseCore(string connectionString)
		{
			// Every method creates a new SqlDatabase from this string, so changing
			// ConnectionString affects only the calls made after the change.
			_connectionString = connectionString;
		}
		
		public string ConnectionString{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		
		
		
		///<summary>
		/// Returns all rows from the LineaEPI table.
		///</summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of LineaEPI objects.</returns>
		public override TList<LineaEPI> GetAll(TransactionManager transactionManager)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEPI_Get_List");
            
			IDataReader reader = null;
			TList<LineaEPI> rows = new TList<LineaEPI>();
			try
			{
				// OnDataRequesting is raised before execution, so handlers can still inspect the
				// command and its parameters.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				
				//you want to use Transactions?
				if (transactionManager != null)
				{
					// With a transaction manager, the command runs on its connection and
					// transaction. Without one, it runs on its own connection to the database.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// create an instance of SqlDatabase
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed in finally, so it is released even when Fill throws.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// Deletes a row from the LineaEPI table.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="LineaEPIKey"/> instance that points to the entity to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, LineaEPIKey key)
		{
			// This delegates to the id overload. Key fields other than IdLineaEPI are not used.
			return Delete(transactionManager, key.IdLineaEPI);
		}
		
		
		#endregion
		
		#region Delete Methods

  		
		/// <summary>
		/// Deletes a row from the LineaEPI table.
		/// </summary>
		/// <param name="_idLineaEPI"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaEPI)
		{
			// Runs without a transaction manager.
			return Delete(null, _idLineaEPI);
		}
		
		/// <summary>
		/// Deletes a row from the LineaEPI table.
		/// </summary>
		/// <param name="_idLineaEPI"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaEPI)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEPI_Delete");

	    
			
			database.AddInParameter(commandWrapper, "@IdLineaEPI", DbType.Int64, (object)_idLineaEPI);
			// OnDataRequesting is raised only after the key parameter is added, so handlers see
			// the complete command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// check for transaction
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A zero row count returns false. Any other count, including a negative one such as
			// when the procedure sets NOCOUNT ON, converts to true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Convert.ToBoolean treats every non-zero int as true.
			return Convert.ToBoolean(results);
		}
		
		#endregion	
		
		#region Find By Methods
		///<summary>
		/// Retrieves a row from the <see cref="LineaEPI"/> class based on a foreign key.
		/// </summary>
		/// <param name="_idArticuloEPI"></param>
		/// <returns>Returns an instance of <see cref="TList`LineaEPI`"/></returns>
		public TList<LineaEPI> GetByIdArticuloEPI(string _idArticuloEPI)
		{
			// Runs without a transaction manager. The result is a list, possibly empty.
			return GetByIdArticuloEPI(null, _idArticuloEPI);
		}
		
		///<summary>
		/// Retrieves a row from the <see cref="LineaEPI"/> class based on a foreign key.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticuloEPI"></param>
		/// <returns>Returns an instance of <see cref="TList`LineaEPI`"/></returns>
		public TList<LineaEPI> GetByIdArticuloEPI(TransactionManager transactionManager, string _idArticuloEPI)
		{
			
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEPI_GetByIdArticuloEPI");
			TList<LineaEPI> rows = new TList<LineaEPI>();
			 
			// A null id is passed straight to the parameter.
			database.AddInParameter(commandWrapper, "@IdArticuloEPI", DbType.String, _idArticuloEPI);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloEPI", rows));
			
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
				
				// Rows are appended to the list created above, which was already passed to the
				// requesting event.
				Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloEPI", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		///<summary>
		/// Retrieves a row from the <see cref="LineaEPI"/> class based on a foreign key.
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns an instance of <see cref="TList`LineaEPI`"/></returns>
		public TList<LineaEPI> GetByIdEmpleado(string _idEmpleado)
		{
			// Runs without a transaction manager.
			return GetByIdEmpleado(null, _idEmpleado);
		}
		
		///<summary>
		/// Retrieves a row from the <see cref="LineaEPI"/> class based on a foreign key.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEmpleado"></param>
		/// <returns>Returns an instance of <see cref="TList`LineaEPI`"/></returns>
		public TList<LineaEPI> GetByIdEmpleado(TransactionManager transactionManager, string _idEmpleado)
		{
			
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEPI_GetByIdEmpleado");
			TList<LineaEPI> rows = new TList<LineaEPI>();
			
			
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
			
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
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		///<summary>
		/// Retrieves a row from the <see cref="LineaEPI"/> class based on the primary key.
		/// </summary>
		/// <param name="key">A <see cref="LineaEPIKey"/> instance that points to the desired entity.</param>
        /// <returns>May return null.</returns>
		public override LineaEPI Get(TransactionManager transactionManager, LineaEPIKey key)
		{
			// May return null when no row has this key.
			return GetByIdLineaEPI(transactionManager, key.IdLineaEPI);
		}
		
		
		///<summary>
		/// Retrieves a row from the <see cref="LineaEPI"/> class based on a foreign key.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idEPI"></param>
		/// <returns>Returns an instance of <see cref="TList`LineaEPI`"/></returns>
		public TList<LineaEPI> GetByIdEPI(TransactionManager transactionManager, int _idEPI)
		{
			
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEPI_GetByIdEPI");
			TList<LineaEPI> rows = new TList<LineaEPI>();
			
			
			// The equipment id is an Int32, while the line id is an Int64.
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
		/// Retrieves a row from the <see cref="LineaEPI"/> class based on the primary key.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaEPI"></param>
		/// <returns>Returns an instance of <see cref="TList`LineaEPI`"/></returns>
		public LineaEPI GetByIdLineaEPI(TransactionManager transactionManager, long _idLineaEPI)
		{
			
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEPI_GetByIdLineaEPI");
			TList<LineaEPI> rows = new TList<LineaEPI>();
			
			
			// Filled into a list first so the result count can be checked below.
			database.AddInParameter(commandWrapper, "@IdLineaEPI", DbType.Int64, _idLineaEPI);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaEPI", rows));
			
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
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaEPI", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// The primary key query should match at most one row. No row returns null, and more
			// than one row throws DataException.
			if (rows.Count == 1) return rows[0];
			else if (rows.Count == 0) return null;
			else throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fill a TList&lt;LineaEPI&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a typed collection of LineaEPI objects.</returns>
		public static TList<LineaEPI> Fill(IDataReader reader,  TList<LineaEPI> rows)
		{
			// Custom fields are fetched once per call, not once per row. A null result means no
			// extra columns are read.
			TList<LineaTabla> tmpFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaEPI));
			// List change notifications are off while rows are added and are turned back on after
			// the loop, so listeners get no event per row.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				Obvobex.Altrix.Model.LineaEPI c = new Obvobex.Altrix.Model.LineaEPI();
				// Entity events are suppressed while the fields are assigned and turned back on
				// before the entity is added to the list.
				c.SuppressEntityEvents = true;
			
				// Fill reads columns by position, so every procedure feeding it must return them
				// in this order: IdLineaEPI, IdEPI, IdEmpleado, IdArticuloEPI, FechaEntrega,
				// CertificadoFirmado, FechaDevolucion, Observaciones, IdEntregaEPI,
				// EstadoEPIEmpleado. Columns read without an IsDBNull check are cast directly, so
				// a DBNull in any of them throws InvalidCastException.
				c.IdLineaEPI = (long)reader[0];
				// OriginalIdLineaEPI keeps the key as it was loaded. Update sends it as
				// @OriginalIdLineaEPI, so the row can still be found after IdLineaEPI has been
				// changed in memory.
				c.OriginalIdLineaEPI = c.IdLineaEPI;
				c.IdEPI = (int)reader[1];
				c.IdEmpleado = (string)reader[2];
				c.IdArticuloEPI = (reader.IsDBNull(3))?null:(string)reader[3];
				c.FechaEntrega = (reader.IsDBNull(4))?null:(System.Nullable<System.DateTime>)reader[4];
				c.CertificadoFirmado = (bool)reader[5];
				c.FechaDevolucion = (reader.IsDBNull(6))?null:(System.Nullable<System.DateTime>)reader[6];
				c.Observaciones = (reader.IsDBNull(7))?null:(string)reader[7];
				c.IdEntregaEPI = (reader.IsDBNull(8))?null:(string)reader[8];
				c.EstadoEPIEmpleado = (int)reader[9];
				if (tmpFields != null)
				{
				    // Custom fields are looked up by column name. The result set must therefore
				    // contain a column named after every Campo, or GetOrdinal throws
				    // IndexOutOfRangeException.
				    foreach(LineaTabla field in tmpFields) { c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo)); }
				}
				// AcceptChanges marks the entity unchanged, so the assignments made while loading
				// do not count as pending edits for a later save.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				rows.Add(c);
			}
			
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaEPI"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param> 
		/// <param name="entity">The <see cref="LineaEPI"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaEPI entity)
		{
			// If the reader has no row, the entity is left as it was and AcceptChanges is not
			// called.
			if (!reader.Read()) return;
			
			entity.IdLineaEPI = (long)reader[0];
			// The original key is read here by column name instead of by position. It must match
			// column 0.
			entity.OriginalIdLineaEPI = (long)reader["IdLineaEPI"];
			entity.IdEPI = (int)reader[1];
			entity.IdEmpleado = (string)reader[2];
			entity.IdArticuloEPI = (reader.IsDBNull(3))?null:(string)reader[3];
			entity.FechaEntrega = (reader.IsDBNull(4))?null:(System.Nullable<System.DateTime>)reader[4];
			entity.CertificadoFirmado = (bool)reader[5];
			entity.FechaDevolucion = (reader.IsDBNull(6))?null:(System.Nullable<System.DateTime>)reader[6];
			entity.Observaciones = (reader.IsDBNull(7))?null:(string)reader[7];
			entity.IdEntregaEPI = (reader.IsDBNull(8))?null:(string)reader[8];
			entity.EstadoEPIEmpleado = (int)reader[9];
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaEPI"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param> 
		/// <param name="entity">The Obvobex.Altrix.Model.LineaEPI object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaEPI entity)
		{
			// Only the first row of the first table is used. An empty table throws
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so their order in the DataSet does not matter.
			entity.IdLineaEPI = (long)dataRow["IdLineaEPI"];
			entity.OriginalIdLineaEPI = (long)dataRow["IdLineaEPI"];
			entity.IdEPI = (int)dataRow["IdEPI"];
			entity.IdEmpleado = (string)dataRow["IdEmpleado"];
			entity.IdArticuloEPI = Convert.IsDBNull(dataRow["IdArticuloEPI"]) ? null : (string)dataRow["IdArticuloEPI"];
			entity.FechaEntrega = Convert.IsDBNull(dataRow["FechaEntrega"]) ? null : (System.Nullable<System.DateTime>)dataRow["FechaEntrega"];
			entity.CertificadoFirmado = (bool)dataRow["CertificadoFirmado"];
			entity.FechaDevolucion = Convert.IsDBNull(dataRow["FechaDevolucion"]) ? null : (System.Nullable<System.DateTime>)dataRow["FechaDevolucion"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (string)dataRow["Observaciones"];
			entity.IdEntregaEPI = Convert.IsDBNull(dataRow["IdEntregaEPI"]) ? null : (string)dataRow["IdEntregaEPI"];
			entity.EstadoEPIEmpleado = (int)dataRow["EstadoEPIEmpleado"];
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
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="LineaEPI"/> object to load.</param>
		/// <param name="deep">Boolean.</param>
		/// <param name="deepLoadType">Deep load type to use to load related properties.</param>
		/// <param name="childTypes">System.Type[] Array.</param>
		/// <param name="innerList">A recursive list to track previous DeepLoads and avoid calling the same method more than once.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaEPI entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
			{
				return;
			}
			
			#region Articulos<IdArticuloEPISource>
			// The parent is read only when it is not already attached, so a source that is already
			// set is kept and not queried again.
			if (CanDeepLoad(entity, "Articulos|IdArticuloEPISource", deepLoadType, innerList) 
				&& entity.IdArticuloEPISource == null)
			{
				// A null IdArticuloEPI is passed as string.Empty instead of null.
				entity.IdArticuloEPISource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticuloEPI ?? string.Empty);
				
				if (deep && entity.IdArticuloEPISource != null)
				{
					// SkipChildren is set only for the nested call and reset afterwards, so the
					// parent's own load does not walk back into its child collections.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloEPISource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Empleados<IdEmpleadoSource>
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoSource == null)
			{
				// IdEmpleado is passed as is, with no null substitution, unlike IdArticuloEPI
				// above.
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado);
				
				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region EPI<IdEPISource>
			if (CanDeepLoad(entity, "EPI|IdEPISource", deepLoadType, innerList) 
				&& entity.IdEPISource == null)
			{
				// IdEPI is a non-nullable int, so this lookup always runs with a value.
				entity.IdEPISource = DataRepository.EPIProvider.GetByIdEPI(transactionManager, entity.IdEPI);
				
				if (deep && entity.IdEPISource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EPIProvider.DeepLoad(transactionManager, entity.IdEPISource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
		}
	
		#endregion
		
		#region Find Methods
		/// <summary>
		/// Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> having the filter parameters to perform find with.</param>
		/// <param name="orderBy">A SQL-like Order By clause with filtering information without the WHERE keyword. Send String.Empty to not use order by.</param>
		/// <returns>TList&lt;LineaEPI&gt;</returns>
		public override TList<LineaEPI> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filters = null;
			// A null filter collection becomes an empty one, so Find then returns all rows in the
			// given order.
			if (parameters == null)
				filters = new SqlFilterParameterCollection();
			else
				filters = parameters.GetParameters();

			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The filters and orderBy are passed when the command is built, and each filter's
			// value is then added as a parameter under that filter's own name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEPI_Find_Dynamic", typeof(LineaEPIColumn), filters, orderBy);
            
			TList<LineaEPI> rows = new TList<LineaEPI>();
			for (int i = 0; i < filters.Count; i++)
			{
				SqlFilterParameter filter = filters[i];
				// The parameter names come from the filters and must match what the dynamic
				// procedure expects.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			IDataReader reader = null;
			try
			{
		        		        
				//you want to use Transactions?
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// create an instance of SqlDatabase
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
		#endregion
		
		#region BulkInsert methods
		
		/// <summary>
		/// Bulk insert TList&lt;LineaEPI&gt; using transaction manager if it's open.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList&lt;LineaEPI&gt;</param>
        public override void BulkInsert(TransactionManager transactionManager, TList<LineaEPI> entities)
		{
			System.Data.SqlClient.SqlBulkCopy myBulkCopy = null;
			
	
			// you want to use transaction manager if its open here
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The bulk copy uses the open transaction's connection and transaction, so its
				// rows commit or roll back with the rest of that transaction.
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// Bulkloader to load all the records
				myBulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// Bulkloader to load all the records
				myBulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// set to 6 minutes
			myBulkCopy.BulkCopyTimeout = 360;
			
			// set the destination table name
			myBulkCopy.DestinationTableName = "LineaEPI";
			// This table's column names and types must match the destination table. The mappings
			// below pair the columns by name, not by position.
			DataTable schemaTable = new DataTable();
			
			#region Create the columns in the DataTable
			
			// Setup the columns within the datatable
			DataColumn idLineaEPI = schemaTable.Columns.Add("IdLineaEPI", typeof(System.Int64));
			// These AllowDBNull flags mirror the null checks in Fill: columns that Fill casts
			// directly are non-nullable here.
			idLineaEPI.AllowDBNull = false;
	
			DataColumn idEPI = schemaTable.Columns.Add("IdEPI", typeof(System.Int32));
			idEPI.AllowDBNull = false;
	
			DataColumn idEmpleado = schemaTable.Columns.Add("IdEmpleado", typeof(System.String));
			idEmpleado.AllowDBNull = false;
	
			DataColumn idArticuloEPI = schemaTable.Columns.Add("IdArticuloEPI", typeof(System.String));
			idArticuloEPI.AllowDBNull = true;
	
			DataColumn fechaEntrega = schemaTable.Columns.Add("FechaEntrega", typeof(System.DateTime));
			fechaEntrega.AllowDBNull = true;
	
			DataColumn certificadoFirmado = schemaTable.Columns.Add("CertificadoFirmado", typeof(System.Boolean));
			certificadoFirmado.AllowDBNull = false;
	
			DataColumn fechaDevolucion = schemaTable.Columns.Add("FechaDevolucion", typeof(System.DateTime));
			fechaDevolucion.AllowDBNull = true;
	
			DataColumn observaciones = schemaTable.Columns.Add("Observaciones", typeof(System.String));
			observaciones.AllowDBNull = true;
	
			DataColumn idEntregaEPI = schemaTable.Columns.Add("IdEntregaEPI", typeof(System.String));
			idEntregaEPI.AllowDBNull = true;
	
			DataColumn estadoEPIEmpleado = schemaTable.Columns.Add("EstadoEPIEmpleado", typeof(System.Int32));
			estadoEPIEmpleado.AllowDBNull = false;
	
			#endregion

			#region Create the column mappings
			// Create the Column Mappings
			myBulkCopy.ColumnMappings.Add("IdLineaEPI", "IdLineaEPI");
			myBulkCopy.ColumnMappings.Add("IdEPI", "IdEPI");
			myBulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
			myBulkCopy.ColumnMappings.Add("IdArticuloEPI", "IdArticuloEPI");
			myBulkCopy.ColumnMappings.Add("FechaEntrega", "FechaEntrega");
			myBulkCopy.ColumnMappings.Add("CertificadoFirmado", "CertificadoFirmado");
			myBulkCopy.ColumnMappings.Add("FechaDevolucion", "FechaDevolucion");
			myBulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			myBulkCopy.ColumnMappings.Add("IdEntregaEPI", "IdEntregaEPI");
			myBulkCopy.ColumnMappings.Add("EstadoEPIEmpleado", "EstadoEPIEmpleado");
	
			#endregion
				
			// loop through all the rows
			foreach(LineaEPI entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// entities in the list are ignored by the bulk copy.
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow row = schemaTable.NewRow();
				
					// IdLineaEPI is copied from the entity, so each added entity must already
					// carry its key before the bulk insert.
					row["IdLineaEPI"] = entity.IdLineaEPI;
					row["IdEPI"] = entity.IdEPI;
					row["IdEmpleado"] = entity.IdEmpleado;
					row["IdArticuloEPI"] = entity.IdArticuloEPI;
					// Nullable dates are written as DBNull.Value when empty, so the DataRow holds
					// a database null rather than a null reference.
					if (entity.FechaEntrega == null)
						row["FechaEntrega"] = DBNull.Value;
					else
						row["FechaEntrega"] = entity.FechaEntrega;
					row["CertificadoFirmado"] = entity.CertificadoFirmado;
					if (entity.FechaDevolucion == null)
						row["FechaDevolucion"] = DBNull.Value;
					else
						row["FechaDevolucion"] = entity.FechaDevolucion;
					row["Observaciones"] = entity.Observaciones;
					row["IdEntregaEPI"] = entity.IdEntregaEPI;
					row["EstadoEPIEmpleado"] = entity.EstadoEPIEmpleado;
					// A row must be added to the table, or WriteToServer will not send it.
					schemaTable.Rows.Add(row);
				}
			}
	
			// write to server
			try
			{
				myBulkCopy.WriteToServer(schemaTable);
			}
			finally
			{
				myBulkCopy.Close();
			}
			// Added entities are accepted only after WriteToServer returns. If the write throws,
			// they keep the Added state and can be sent again.
			foreach(LineaEPI entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaEPI = entity.IdLineaEPI;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.LineaEPI object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaEPI object to be inserted.</param>
		/// <remarks>
		/// After inserting the internal copy of the entity is updated to reflect any server side changes.
		/// The same DataRow the entity is based on will also be updated with any DataBase generated values.
		/// </remarks>
		/// <returns>Returns True if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, LineaEPI entity)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEPI_Insert");
	    
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdLineaEPI", DbType.Int64, entity.IdLineaEPI);
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, entity.IdEPI);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdArticuloEPI", DbType.String, entity.IdArticuloEPI);
			// The cast to object gives both sides of ?? a common type, so a null date becomes
			// DBNull.Value.
			database.AddInParameter(commandWrapper, "@FechaEntrega", DbType.DateTime, entity.FechaEntrega ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CertificadoFirmado", DbType.Boolean, entity.CertificadoFirmado);
			database.AddInParameter(commandWrapper, "@FechaDevolucion", DbType.DateTime, entity.FechaDevolucion ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdEntregaEPI", DbType.String, entity.IdEntregaEPI);
			database.AddInParameter(commandWrapper, "@EstadoEPIEmpleado", DbType.Int32, entity.EstadoEPIEmpleado);
			// Custom fields are fetched for each call. A null result adds no extra parameters.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaEPI));
			if (customFields != null)
			{
			    // Every custom field is sent as a parameter named "@" plus its Campo, so
			    // LineaEPI_Insert must declare a parameter with each of those names. The DbType
			    // comes from the field's IdCampoSource.
			    foreach (LineaTabla field in customFields) { database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]); }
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
			// After the insert, the original key is set to the inserted key, so a later Update
			// finds the row by this value.
			entity.OriginalIdLineaEPI = entity.IdLineaEPI;
			// AcceptChanges runs before OnDataRequested here, so handlers see the entity already
			// marked unchanged.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The row count converts to true for any non-zero value.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the provided Obvobex.Altrix.Model.LineaEPI object in the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.LineaEPI object to update.</param>
		/// <returns>Returns True if operation is successful.</returns>
		/// <remarks>
		/// After updating the internal copy of the entity is updated to reflect any server side changes.
		/// The same DataRow the entity is based on will also be updated with any DataBase generated values.
		/// </remarks>
		public override bool Update(TransactionManager transactionManager, LineaEPI entity)
		{
			// Create instance of the database object
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaEPI_Update");

			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			
			database.AddInParameter(commandWrapper, "@IdLineaEPI", DbType.Int64, entity.IdLineaEPI);
			// The WHERE match uses the original key and the SET uses @IdLineaEPI, which lets an
			// update change the primary key.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaEPI", DbType.Int64, entity.OriginalIdLineaEPI);
			database.AddInParameter(commandWrapper, "@IdEPI", DbType.Int32, entity.IdEPI);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdArticuloEPI", DbType.String, entity.IdArticuloEPI);
			database.AddInParameter(commandWrapper, "@FechaEntrega", DbType.DateTime, entity.FechaEntrega ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CertificadoFirmado", DbType.Boolean, entity.CertificadoFirmado);
			database.AddInParameter(commandWrapper, "@FechaDevolucion", DbType.DateTime, entity.FechaDevolucion ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdEntregaEPI", DbType.String, entity.IdEntregaEPI);
			database.AddInParameter(commandWrapper, "@EstadoEPIEmpleado", DbType.Int32, entity.EstadoEPIEmpleado);
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaEPI));
			if (customFields != null)
			{
			    // The same rule as in Insert applies: LineaEPI_Update must declare a parameter for
			    // each custom field.
			    foreach (LineaTabla field in customFields) { database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]); }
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
			// The original key now follows the saved key, so a second Update without a key change
			// still matches the row.
			entity.OriginalIdLineaEPI = entity.IdLineaEPI;
			// Here OnDataRequested is raised before AcceptChanges, so handlers still see the
			// entity's pending changes, unlike in Insert.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaEPI object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaEPI object to deep save.</param>
		/// <param name="deepSaveType">Deep Save type to use to save related properties.</param>
		/// <param name="childTypes">System.Type[] Array.</param>
		/// <param name="innerList">A recursive list to track previous DeepSaves and avoid calling the same method more than once.</param>
		public override bool DeepSave(TransactionManager transactionManager, LineaEPI entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and returns false. Every other path returns true
			// whatever the saves did.
			if (entity == null)
			{
				return false;
			}
			
			#region Articulos
			// Save Child Property Articulos
			if (CanDeepSave(entity, "Articulos|IdArticuloEPISource", deepSaveType, innerList) 
				&& entity.IdArticuloEPISource != null)
			{
				// Parents are saved before this row, so their keys can be copied into the foreign
				// key fields before this entity is written.
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloEPISource);
				// The key is read back after Save, so a value assigned or changed while saving the
				// article ends up in IdArticuloEPI.
				entity.IdArticuloEPI = entity.IdArticuloEPISource.IdArticulo;
			}
			#endregion 
			
			#region Empleados
			// Save Child Property Empleados
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				// IdEmpleado is refreshed from the saved employee for the same reason.
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			
			#region EPI
			// Save Child Property EPI
			if (CanDeepSave(entity, "EPI|IdEPISource", deepSaveType, innerList) 
				&& entity.IdEPISource != null)
			{
				DataRepository.EPIProvider.Save(transactionManager, entity.IdEPISource);
				// IdEPI is refreshed from the saved equipment record for the same reason.
				entity.IdEPI = entity.IdEPISource.IdEPI;
			}
			#endregion 
			
			// Save the Entity
			if (!entity.IsDeleted)
			{
				// Entities not marked deleted are saved here.
				Save(transactionManager, entity);
			}
			
			if (entity.IsDeleted)
			{
				// Deleted entities are saved after the non-deleted case is handled.
				Save(transactionManager, entity);
			}
			
			return true;
		}
		#endregion
		
	}
}
