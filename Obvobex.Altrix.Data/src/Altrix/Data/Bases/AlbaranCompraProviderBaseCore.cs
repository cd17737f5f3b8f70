#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="AlbaranCompraProviderBase"/> implementation.
	/// It exposes methods to retrieve and change the values
	///</summary>
	public partial class AlbaranCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.AlbaranCompra, Obvobex.Altrix.Model.AlbaranCompraKey>
	{
		#region Variables
		/// <summary>
		/// This is the single source for every database object the provider creates. It stays null
		/// until the constructor or the setter assigns it.
		/// </summary>
		private string _connectionString = null; 
		#endregion
		
		/// <summary>
		/// The connection string is only stored here. Nothing connects until a data method builds
		/// its database object from it.
		/// </summary>
		public AlbaranCompraProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		/// <summary>
		/// The setter can swap the connection string at any time. Every method reads it afresh when
		/// it builds its database object, so no state from the old value is kept.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		
		#region Get Methods		
				
		///<summary>
		///	Gets all rows from the datasource.
		///</summary>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.AlbaranCompra objects.</returns>
		public override TList<AlbaranCompra> GetAll(TransactionManager transactionManager)
		{
			// GetAll uses the backing field directly, while the other methods read the property.
			// Both give the same value because the property adds no logic.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure takes no parameters, so every row it returns ends up in the
			// collection.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_Get_List");
			
			IDataReader reader = null;
			// The collection is created before the query so that the requesting event can carry
			// it. Listeners therefore receive the same instance that Fill later populates and that
			// the method returns.
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			try
			{
				// In GetAll the requesting event is raised inside the try block. If it throws, the
				// finally block still runs, with the reader still null.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// Passing a transaction manager makes the read see uncommitted changes made
				// earlier in that same transaction. With null, the read runs on its own against
				// the connection string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				// Fill reads the rows into tmp before the reader is closed in finally. Moving
				// Close ahead of Fill would leave nothing to read.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed even when execution or Fill throws. It stays null if
				// ExecuteReader itself failed, and the null check covers that case.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// When the procedure returns no rows, the result is an empty collection, never null.
			return tmp;
		} 
		#endregion
		
		#region Delete Methods

        /// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, AlbaranCompraKey key)
		{
			// When the key carries no entity, an empty byte array goes in as the stamp. What the
			// delete procedure does with an empty stamp rests on the procedure itself, so a caller
			// that needs the concurrency check should pass a key with its entity attached.
			return Delete(transactionManager, key.IdSysAlbaran, key.Entity != null ? key.Entity.IdSysStamp : new byte[0]);
		}		
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysAlbaran">. Primary Key.</param>
		/// <param name="_idSysStamp">. </param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Int64 _idSysAlbaran, Byte[] _idSysStamp)
		{
			// Without a transaction manager, the delete runs on its own outside any caller
			// transaction.
			return Delete(null, _idSysAlbaran, _idSysStamp);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlbaran"></param>
		/// <param name="_idSysStamp"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, Int64 _idSysAlbaran, Byte[] _idSysStamp)
		{
			// A new database object is built on each call from the current ConnectionString, so
			// changing the property affects later calls only.
			SqlDatabase database = new SqlDatabase(ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_Delete");
			
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, _idSysAlbaran);
			// The stamp travels as a binary parameter next to the key. Dropping it would remove
			// the row-version comparison that lets the zero-row result mean "modified by another
			// user".
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);
			
			// OnDataRequesting fires before the command runs, and OnDataRequested fires only after
			// it succeeds. If the statement throws, or the concurrency check fails after
			// OnDataRequested has fired, listeners see the request event without a matching clean
			// completion.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// This starts at zero, and the branch below always assigns it before the check.
			int results = 0;
			// A non-null manager runs the statement on that manager's connection and transaction,
			// so the delete commits or rolls back with the rest of the caller's unit of work. With
			// null, the call runs directly against a database built from this provider's
			// connection string.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
			    results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The requested event is raised before the row count is checked. A listener is
			// notified even when the call then ends in a DBConcurrencyException.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
            if (results == 0)
            {
                // Zero affected rows is read as a stale or already removed row, since the
                // procedure receives the stamp as well as the key. The caller gets a
                // DBConcurrencyException rather than a false return value, so this method never
                // returns false.
                throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
            }
			
			// This is reached only on success. On a failed or conflicting delete the exception
			// leaves before this line.
			commandWrapper = null;
				
			// Any non-zero count gives true. Zero never gets here because the check above throws
			// first.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region Find By Methods
		
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idSysAlbaranTransporte"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdSysAlbaranTransporte(Nullable<Int64> _idSysAlbaranTransporte)
		{
			// This overload always reads outside any caller transaction.
			return GetByIdSysAlbaranTransporte(null, _idSysAlbaranTransporte);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlbaranTransporte"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdSysAlbaranTransporte(TransactionManager transactionManager, Nullable<Int64> _idSysAlbaranTransporte)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdSysAlbaranTransporte");
			// This collection is handed to both events and then returned, so listeners can inspect
			// or change the same object the caller receives.
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			// A null Nullable value is passed on as it is. Whether a null key matches rows with a
			// null column, or matches nothing, depends on the stored procedure.
			database.AddInParameter(commandWrapper, "@IdSysAlbaranTransporte", DbType.Int64, _idSysAlbaranTransporte);
			
			// In the Find By methods the requesting event fires before the try block. If a
			// listener throws here, the command has not run yet and no reader exists to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranTransporte", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				// The same rule applies as elsewhere: a non-null manager keeps the read inside the
				// caller's transaction, and null runs it on a fresh database object built from
				// ConnectionString.
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				// All rows are read before the finally block closes the reader. An empty result
				// leaves tmp empty rather than null.
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranTransporte", tmp));
			}
			finally
			{
				// Closing here runs on every path out of the try block, including a failure inside
				// Fill or in the requested event.
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idBanco"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdBanco(String _idBanco)
		{
			return GetByIdBanco(null, _idBanco);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBanco"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdBanco(TransactionManager transactionManager, String _idBanco)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdBanco");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			// String keys are sent as DbType.String. A null string reaches the procedure as it
			// stands, and how it is matched depends on the procedure.
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBanco", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdSysCentroProductivo(Nullable<Int32> _idSysCentroProductivo)
		{
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdSysCentroProductivo(TransactionManager transactionManager, Nullable<Int32> _idSysCentroProductivo)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdSysCentroProductivo");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			// This key is 32-bit, unlike the 64-bit keys sent as DbType.Int64 in the other
			// lookups. The DbType must agree with the procedure's parameter type.
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idCheckList"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdCheckList(Nullable<Int64> _idCheckList)
		{
			return GetByIdCheckList(null, _idCheckList);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCheckList"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdCheckList(TransactionManager transactionManager, Nullable<Int64> _idCheckList)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdCheckList");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, _idCheckList);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCheckList", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCheckList", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idSysContrato"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdSysContrato(Nullable<Int64> _idSysContrato)
		{
			return GetByIdSysContrato(null, _idSysContrato);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysContrato"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdSysContrato(TransactionManager transactionManager, Nullable<Int64> _idSysContrato)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdSysContrato");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, _idSysContrato);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdDepartamento(String _idDepartamento)
		{
			return GetByIdDepartamento(null, _idDepartamento);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDepartamento"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdDepartamento(TransactionManager transactionManager, String _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdDepartamento");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idDomicilioEnvio"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdDomicilioEnvio(Nullable<Int32> _idDomicilioEnvio)
		{
			return GetByIdDomicilioEnvio(null, _idDomicilioEnvio);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDomicilioEnvio"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdDomicilioEnvio(TransactionManager transactionManager, Nullable<Int32> _idDomicilioEnvio)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdDomicilioEnvio");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			// This is also a 32-bit key. Sending Int64 here would not match what this parameter is
			// declared as.
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, _idDomicilioEnvio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idDomicilioProcedencia"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdDomicilioProcedencia(Nullable<Int32> _idDomicilioProcedencia)
		{
			return GetByIdDomicilioProcedencia(null, _idDomicilioProcedencia);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDomicilioProcedencia"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdDomicilioProcedencia(TransactionManager transactionManager, Nullable<Int32> _idDomicilioProcedencia)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdDomicilioProcedencia");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			// This is another 32-bit key, like the two other Int32 lookups in this class.
			database.AddInParameter(commandWrapper, "@IdDomicilioProcedencia", DbType.Int32, _idDomicilioProcedencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioProcedencia", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioProcedencia", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idResponsableDescarga"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdResponsableDescarga(String _idResponsableDescarga)
		{
			return GetByIdResponsableDescarga(null, _idResponsableDescarga);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idResponsableDescarga"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdResponsableDescarga(TransactionManager transactionManager, String _idResponsableDescarga)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdResponsableDescarga");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			// This key is a string, not a numeric id, so it goes out as DbType.String like the
			// other string lookups.
			database.AddInParameter(commandWrapper, "@IdResponsableDescarga", DbType.String, _idResponsableDescarga);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableDescarga", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableDescarga", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdFormaPago(String _idFormaPago)
		{
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdFormaPago(TransactionManager transactionManager, String _idFormaPago)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdFormaPago");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idSysConductor"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdSysConductor(Nullable<Int64> _idSysConductor)
		{
			return GetByIdSysConductor(null, _idSysConductor);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysConductor"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdSysConductor(TransactionManager transactionManager, Nullable<Int64> _idSysConductor)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdSysConductor");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, _idSysConductor);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idSysImportacion"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdSysImportacion(Nullable<Int64> _idSysImportacion)
		{
			return GetByIdSysImportacion(null, _idSysImportacion);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysImportacion"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdSysImportacion(TransactionManager transactionManager, Nullable<Int64> _idSysImportacion)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdSysImportacion");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, _idSysImportacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysImportacion", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysImportacion", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idIncidencia"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdIncidencia(Nullable<Int64> _idIncidencia)
		{
			return GetByIdIncidencia(null, _idIncidencia);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIncidencia"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdIncidencia(TransactionManager transactionManager, Nullable<Int64> _idIncidencia)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdIncidencia");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, _idIncidencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idIncoterm"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdIncoterm(String _idIncoterm)
		{
			return GetByIdIncoterm(null, _idIncoterm);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIncoterm"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdIncoterm(TransactionManager transactionManager, String _idIncoterm)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdIncoterm");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, _idIncoterm);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdMoneda(String _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdMoneda(TransactionManager transactionManager, String _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdMoneda");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idMonedaComision"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdMonedaComision(String _idMonedaComision)
		{
			return GetByIdMonedaComision(null, _idMonedaComision);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMonedaComision"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdMonedaComision(TransactionManager transactionManager, String _idMonedaComision)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdMonedaComision");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			// The procedure and parameter names here must match the database exactly. These
			// strings are the only link between this method and the procedure.
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, _idMonedaComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idPais"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdPais(String _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPais"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdPais(TransactionManager transactionManager, String _idPais)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdPais");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idPaisEnvio"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdPaisEnvio(String _idPaisEnvio)
		{
			return GetByIdPaisEnvio(null, _idPaisEnvio);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPaisEnvio"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdPaisEnvio(TransactionManager transactionManager, String _idPaisEnvio)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdPaisEnvio");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			// Each lookup differs only in its procedure name, parameter name and DbType. The read,
			// event and close steps are the same in every method, so a change to one method's flow
			// should be made in all of them.
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, _idPaisEnvio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="_idPaisProcedencia"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdPaisProcedencia(String _idPaisProcedencia)
		{
			return GetByIdPaisProcedencia(null, _idPaisProcedencia);
		}
		
		/// <summary>
		/// 	Returns a collection of type <see cref="AlbaranCompra"/>	/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPaisProcedencia"></param>
		/// <returns>Returns a collection of type <see cref="AlbaranCompra"/></returns>
		public TList<AlbaranCompra> GetByIdPaisProcedencia(TransactionManager transactionManager, String _idPaisProcedencia)
		{
			SqlDatabase database = new SqlDatabase(this.ConnectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "AlbaranCompra_GetByIdPaisProcedencia");
			TList<AlbaranCompra> tmp = new TList<AlbaranCompra>();
			
			// As with the other string keys, a null or empty value is sent unchanged, and the
			// procedure decides which rows it matches.
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia", DbType.String, _idPaisProcedencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisProcedencia", tmp));
			
			IDataReader dataReader = null;
			
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    dataReader = Utility.ExecuteReader(database, commandWrapper);				
				}
				
				Fill(dataReader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisProcedencia", tmp));
			}
			finally
			{
				if (dataReader != null) dataReader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion
	}
}
