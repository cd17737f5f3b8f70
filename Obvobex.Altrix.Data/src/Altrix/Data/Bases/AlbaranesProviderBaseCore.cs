#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion
	
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="AlbaranesProviderBase"/> implementation.
	///</summary>
	[CLSCompliant(true)]
	public partial class AlbaranesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Albaranes, Obvobex.Altrix.Model.AlbaranesKey>
	{		
		#region Query Methods
		/// <summary>
		/// Null until set through the constructor or the property. Every query builds its database
		/// object from this value at call time.
		/// </summary>
		string _connectionString = null;

		///<summary>
		///	Initializes the class instance, and optionaly set the database connection
		///</summary>
		public AlbaranesProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		///<summary>
		/// Gets or sets the connection string
		///</summary>
		public string ConnectionString {
			// No validation is done here; a null or malformed string only fails when a query next
			// creates its SqlDatabase.
			get {return _connectionString;}
			set {_connectionString = value;}
		}

		#region GetAll
		

		/// <summary>
		/// 	Returns all Albaranes records from the Albaranes table
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Albaranes objects.</returns>
		public override TList<Albaranes> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is built from the current connection string on every call.
			// Changing ConnectionString therefore affects later calls only, never one already
			// running.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_Get_List");
			IDataReader reader = null;
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			try
			{
				// Here OnDataRequesting is raised inside the try, so if a listener throws, the
				// finally still runs; the reader is still null at that point, and nothing is
				// closed.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmpEntityList));
				
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill reads every row into the list before the reader is closed. An empty result
				// gives an empty list, never null.
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmpEntityList));
			}
			finally
			{
				// Closing the reader in finally releases the connection even when Fill or a
				// listener throws.
				if (reader != null) { reader.Close(); } // close the reader
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			// The list returned is the same instance passed to both events, so listeners that
			// changed it change what the caller gets.
			return tmpEntityList;
		}
			
		#endregion GetAll
		
		#region Delete

		///<summary>
		/// Deletes a row from the DataSource.
		///</summary>
		///<remarks>
		///	Prefer to use the method Delete(TransactionManager, AlbaranesKey key) 
		/// with the same parameters when transactions are used
		///</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">primary key</param>
		///<returns>Returns true if operation suceeded</returns>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public override bool Delete(TransactionManager transactionManager, AlbaranesKey key)
		{
			// When the key carries no entity, an empty byte array goes in as the stamp instead of
			// null. The parameter is then a zero-length binary value, and the stored procedure
			// decides whether that can match. When an entity is attached, it must be an Albaranes,
			// or the cast throws InvalidCastException.
			return Delete(transactionManager, key.IdSysAlbaran, key.Entity == null ? new byte[]{} : ((Albaranes)key.Entity).IdSysStamp);
		}

		/// <summary>
		/// 	Deletes a row from the Albaranes table. Returns true if deleted and false if not deleted
		/// </summary>
		///<remarks>
		///	Prefer to use the method Delete(TransactionManager, AlbaranesKey key) 
		/// with the same parameters when transactions are used
		///</remarks>
		/// <param name="_idSysAlbaran">Key IdSysAlbaran</param>
		/// <param name="_idSysStamp">Key IdSysStamp</param>
		/// <returns>Returns true if operation suceeded</returns>
		public bool Delete(long _idSysAlbaran, byte[] _idSysStamp)
		{
		    // A null transaction manager makes the delete run outside any caller transaction, on a
		    // connection of its own.
		    return Delete(null, _idSysAlbaran, _idSysStamp);
		}
		
		/// <summary>
		/// 	Deletes a row from the Albaranes table. Returns true if deleted and false if not deleted
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlbaran">Key IdSysAlbaran</param>
		/// <param name="_idSysStamp">Key IdSysStamp</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		/// <returns>Returns true if operation suceeded</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysAlbaran, byte[] _idSysStamp)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_Delete");
			
			// Both the key and the stamp are bound before OnDataRequesting so listeners see the
			// complete parameter set.
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, _idSysAlbaran);
			// The stamp is passed as binary for the stored procedure to compare with the row's
			// current value. It must be the value read with the entity, or the delete will match
			// no rows.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);
			
			// Unlike the readers, this method has no try/finally. If the procedure call throws,
			// OnDataRequested is skipped and the exception goes straight to the caller.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// With a transaction manager the delete joins the caller's transaction and is rolled
			// back with it. Without one, it runs on its own connection built from the connection
			// string.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// OnDataRequested fires before the row count is checked. Listeners are told the delete
			// ran even when the next step throws DBConcurrencyException, so they must not treat
			// this event as proof that a row was removed.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Only a zero row count is a failure. Any other count falls through to the return
			// below, so a false return never happens: the method either returns true or throws.
			if (results == 0)
			{
				// Reaching this throw means the procedure affected no rows: either no row has this
				// IdSysAlbaran, or its stored IdSysStamp no longer matches the one passed in. The
				// two cases are not told apart here, so the message always blames a concurrent
				// edit. Callers should reload the entity to get a fresh stamp before retrying.
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			}
			
			commandWrapper = null;
			// Any nonzero count converts to true. Given the check above, this is always true
			// whenever the method returns.
			return Convert.ToBoolean(results);
		}
		#endregion Delete
	
		#region Get By Index Functions
		
		#region GetByIdBanco
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdBanco index.
		/// </summary>
		public TList<Albaranes> GetByIdBanco(System.String _idBanco)
		{
			// A null transaction manager runs the lookup on its own connection, outside any caller
			// transaction.
			return GetByIdBanco(null, _idBanco);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdBanco index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdBanco(TransactionManager transactionManager, System.String _idBanco)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdBanco");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			// The string is bound as DbType.String. A null argument is passed on as the parameter
			// value, and how the procedure treats it is up to the procedure.
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
				
			// In the index lookups OnDataRequesting is raised before the try block. If a listener
			// throws, the finally is not entered, which is harmless because no reader exists yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", tmpEntityList));
			
			IDataReader reader = null;
			
			try
			{
				// With a transaction manager the read shares the caller's connection and
				// transaction, and so sees that transaction's uncommitted changes.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill drains the reader into the list. No matches yield an empty list rather than
				// null.
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBanco", tmpEntityList));
			}
			finally
			{
				// The reader is closed whether the fill succeeds or throws, which frees the
				// connection used when no transaction manager was given.
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			// Every lookup returns a new list per call; repeated calls never share results.
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdSysCentroProductivo
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdSysCentroProductivo index.
		/// </summary>
		public TList<Albaranes> GetByIdSysCentroProductivo(System.Int32? _idSysCentroProductivo)
		{
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdSysCentroProductivo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdSysCentroProductivo(TransactionManager transactionManager, System.Int32? _idSysCentroProductivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdSysCentroProductivo");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			// The nullable int is bound as Int32. A null argument becomes a null parameter value,
			// and matching on null is decided by the procedure.
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdClienteDestino
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdClienteDestino index.
		/// </summary>
		public TList<Albaranes> GetByIdClienteDestino(System.String _idClienteDestino)
		{
			return GetByIdClienteDestino(null, _idClienteDestino);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdClienteDestino index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdClienteDestino(TransactionManager transactionManager, System.String _idClienteDestino)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdClienteDestino");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			database.AddInParameter(commandWrapper, "@IdClienteDestino", DbType.String, _idClienteDestino);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClienteDestino", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdClienteDestino", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdSysContrato
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdSysContrato index.
		/// </summary>
		public TList<Albaranes> GetByIdSysContrato(System.Int64? _idSysContrato)
		{
			return GetByIdSysContrato(null, _idSysContrato);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdSysContrato index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdSysContrato(TransactionManager transactionManager, System.Int64? _idSysContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdSysContrato");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			// Nullable long bound as Int64. A null argument is passed through, not replaced with
			// zero.
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, _idSysContrato);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdCuentaBancaria
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdCuentaBancaria index.
		/// </summary>
		public TList<Albaranes> GetByIdCuentaBancaria(System.String _idCuentaBancaria)
		{
			return GetByIdCuentaBancaria(null, _idCuentaBancaria);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdCuentaBancaria index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdCuentaBancaria(TransactionManager transactionManager, System.String _idCuentaBancaria)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdCuentaBancaria");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, _idCuentaBancaria);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdDomicilioEnvio
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdDomicilioEnvio index.
		/// </summary>
		public TList<Albaranes> GetByIdDomicilioEnvio(System.Int32? _idDomicilioEnvio)
		{
			return GetByIdDomicilioEnvio(null, _idDomicilioEnvio);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdDomicilioEnvio index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdDomicilioEnvio(TransactionManager transactionManager, System.Int32? _idDomicilioEnvio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdDomicilioEnvio");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			// Same nullable Int32 binding as the other optional integer keys.
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, _idDomicilioEnvio);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdFormaPago
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdFormaPago index.
		/// </summary>
		public TList<Albaranes> GetByIdFormaPago(System.String _idFormaPago)
		{
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdFormaPago index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdFormaPago(TransactionManager transactionManager, System.String _idFormaPago)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdFormaPago");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdIncidencia
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdIncidencia index.
		/// </summary>
		public TList<Albaranes> GetByIdIncidencia(System.Int64? _idIncidencia)
		{
			return GetByIdIncidencia(null, _idIncidencia);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdIncidencia index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdIncidencia(TransactionManager transactionManager, System.Int64? _idIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdIncidencia");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			// Nullable Int64 binding; a null argument is forwarded unchanged.
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, _idIncidencia);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdIncoterm
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdIncoterm index.
		/// </summary>
		public TList<Albaranes> GetByIdIncoterm(System.String _idIncoterm)
		{
			return GetByIdIncoterm(null, _idIncoterm);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdIncoterm index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdIncoterm(TransactionManager transactionManager, System.String _idIncoterm)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdIncoterm");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, _idIncoterm);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdMoneda
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdMoneda index.
		/// </summary>
		public TList<Albaranes> GetByIdMoneda(System.String _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdMoneda index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdMoneda");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdMonedaComision
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdMonedaComision index.
		/// </summary>
		public TList<Albaranes> GetByIdMonedaComision(System.String _idMonedaComision)
		{
			return GetByIdMonedaComision(null, _idMonedaComision);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdMonedaComision index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdMonedaComision(TransactionManager transactionManager, System.String _idMonedaComision)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// IdMonedaComision is looked up through its own procedure, separate from IdMoneda.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdMonedaComision");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, _idMonedaComision);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdPais
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdPais index.
		/// </summary>
		public TList<Albaranes> GetByIdPais(System.String _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdPais index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdPais(TransactionManager transactionManager, System.String _idPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdPais");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdPaisEnvio
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdPaisEnvio index.
		/// </summary>
		public TList<Albaranes> GetByIdPaisEnvio(System.String _idPaisEnvio)
		{
			return GetByIdPaisEnvio(null, _idPaisEnvio);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdPaisEnvio index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdPaisEnvio(TransactionManager transactionManager, System.String _idPaisEnvio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// IdPaisEnvio has its own procedure, separate from the IdPais lookup.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdPaisEnvio");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, _idPaisEnvio);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdProyecto
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdProyecto index.
		/// </summary>
		public TList<Albaranes> GetByIdProyecto(System.String _idProyecto)
		{
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdProyecto index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdProyecto(TransactionManager transactionManager, System.String _idProyecto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdProyecto");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdRepresentante
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdRepresentante index.
		/// </summary>
		public TList<Albaranes> GetByIdRepresentante(System.String _idRepresentante)
		{
			return GetByIdRepresentante(null, _idRepresentante);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdRepresentante index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdRepresentante(TransactionManager transactionManager, System.String _idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdRepresentante");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, _idRepresentante);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdRepresentante2
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdRepresentante2 index.
		/// </summary>
		public TList<Albaranes> GetByIdRepresentante2(System.String _idRepresentante2)
		{
			return GetByIdRepresentante2(null, _idRepresentante2);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdRepresentante2 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdRepresentante2(TransactionManager transactionManager, System.String _idRepresentante2)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// IdRepresentante2 has its own procedure and parameter; it is not folded into the
			// IdRepresentante lookup.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdRepresentante2");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, _idRepresentante2);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdRPA
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdRPA index.
		/// </summary>
		public TList<Albaranes> GetByIdRPA(System.Int64? _idRPA)
		{
			return GetByIdRPA(null, _idRPA);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdRPA index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdRPA(TransactionManager transactionManager, System.Int64? _idRPA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdRPA");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			// Nullable Int64 binding; a null argument is forwarded unchanged.
			database.AddInParameter(commandWrapper, "@IdRPA", DbType.Int64, _idRPA);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRPA", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRPA", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdSerieAlbaranes
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdSerieAlbaranes index.
		/// </summary>
		public TList<Albaranes> GetByIdSerieAlbaranes(System.String _idSerieAlbaranes)
		{
			return GetByIdSerieAlbaranes(null, _idSerieAlbaranes);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdSerieAlbaranes index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdSerieAlbaranes(TransactionManager transactionManager, System.String _idSerieAlbaranes)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdSerieAlbaranes");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			database.AddInParameter(commandWrapper, "@IdSerieAlbaranes", DbType.String, _idSerieAlbaranes);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSerieAlbaranes", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSerieAlbaranes", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByIdTarifa
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdTarifa index.
		/// </summary>
		public TList<Albaranes> GetByIdTarifa(System.Int64? _idTarifa)
		{
			return GetByIdTarifa(null, _idTarifa);
		}
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by IdTarifa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Operations will be performed within the supplied transaction.</remarks>
		public TList<Albaranes> GetByIdTarifa(TransactionManager transactionManager, System.Int64? _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Albaranes_GetByIdTarifa");
			
			TList<Albaranes> tmpEntityList = new TList<Albaranes>();
			
			// Nullable Int64 binding; a null argument is forwarded unchanged.
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmpEntityList));
			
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
				
				Fill(reader, tmpEntityList);				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmpEntityList));
			}
			finally
			{
				if (reader != null) { reader.Close(); }
				commandWrapper = null; // let garbage collector rip commandWrapper and all associated parameters
			}
			
			return tmpEntityList;
		}
		
		#endregion
		
		#region GetByTipoComision
		
		/// <summary>
		/// 	Gets Albaranes objects from the datasource by TipoComision index.
		/// </summary>
		public TList<Albaranes> GetByTipoComision(System.Int32 _tipoComision)
		{
			// The cast fixes which overload receives the null, so the call binds to the overload
			// taking a TransactionManager and an Int32. Unlike the other lookups, the argument
			// here is a non-nullable Int32, so a null value can never be passed.
			return GetByTipoComision((TransactionManager)null, _tipoComision);
		}
		#endregion
		
		#endregion Get By Index Functions

		#endregion Query Methods
		
	}//End Class
}//End Namespace
