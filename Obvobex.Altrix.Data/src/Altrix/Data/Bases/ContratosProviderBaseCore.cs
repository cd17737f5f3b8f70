#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ContratosProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the Contratos_Get_List Stored Procedure. 
	///</summary>
	public partial class ContratosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Contratos, Obvobex.Altrix.Model.ContratosKey>
	{		
		#region Contructors
		/// <summary>
		/// Each call builds a new SqlDatabase from this value, so no connection is held between
		/// calls.
		/// </summary>
		private string _connectionString = null;
		/// <summary>
		/// The string is stored as given and is not checked here. A bad value shows up only when
		/// the first command runs.
		/// </summary>
		public ContratosProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}
		#endregion

        #region Properties
        /// <summary>
        /// A new value takes effect on the next call, because every method reads the field afresh.
        /// A call already running keeps the database it built.
        /// </summary>
        public string ConnectionString
		{
			get { return _connectionString; }
            set { _connectionString = value; }
		}
		#endregion

		#region GetAll Methods

		///<summary>
		/// Retrieves all rows from the database.
		///</summary>
		///<remarks>
		/// Operations that use this method might have performance or scalability issues. This method should be used carefully.
		///</remarks>
		public override TList<Contratos> GetAll(TransactionManager transactionManager)
		{
			// A fresh SqlDatabase is created for each call from the current connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Contratos_Get_List takes no parameters, so every row comes back at once. The cost
			// grows with the table size.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_Get_List");
			IDataReader reader = null;
			TList<Contratos> entityList = new TList<Contratos>();
			
			try
			{
				// In this method the requesting event is raised inside the try. If a handler
				// throws, the finally still runs, with the reader still null.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				
				// A non-null transaction manager makes the read use that transaction's connection,
				// so rows it has written but not yet committed are visible. With null, the read
				// runs on its own connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{  
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill appends the reader's rows to the list. An empty result gives an empty list,
				// never null.
				Fill(reader, entityList);
				// The requested event is raised only after a successful fill. It receives the same
				// list instance that is returned.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// The reader is null if executing the command threw, so it is only closed when it
				// was opened. Closing in finally also covers a Fill that throws part way, leaving
				// a partly filled list unreturned.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region Delete Methods

		#region DeleteByCompositeKey

        /// <summary>
        /// The key's entity supplies the row version stamp that the stored procedure compares. When
        /// the key carries no entity, an empty array is sent instead of null, so the parameter
        /// always has a value.
        /// </summary>
        public override bool Delete(TransactionManager transactionManager, ContratosKey key)
        {
            // This always goes through the three-argument overload, so the same concurrency check
            // and exception apply here.
            return Delete( transactionManager, key.IdSysContrato, key.Entity == null ? new byte[0] : key.Entity.IdSysStamp);
        }
        
        /// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysContrato"> A <c>System.Int64</c> instance.</param>
		/// <param name="_idSysStamp"> A <c>System.Byte[]</c> instance.</param>
		/// <remarks>Deletes based on a primary key(s).</remarks>
		public bool Delete(long _idSysContrato, Byte[] _idSysStamp)
		{
			// Runs without a transaction on a connection opened from the current connection
			// string. A conflict still throws DBConcurrencyException.
			return Delete(null, _idSysContrato, _idSysStamp);
		}
				
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysContrato"> A <c>System.Int64</c> instance.</param>
		/// <param name="_idSysStamp"> A <c>System.Byte[]</c> instance.</param>
		/// <remarks>Deletes based on a primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, long _idSysContrato, Byte[] _idSysStamp)
		{
		    // Unlike the readers, this method has no try/finally. An exception from the execute
		    // call or the conflict check leaves this method directly.
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_Delete");
			
			// The parameter names and types must match the declaration of Contratos_Delete. The id
			// is Int64 and the stamp is sent as raw binary.
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, _idSysContrato);
			// The stamp is passed through as given. The stored procedure does the comparison, not
			// this code.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// With a transaction manager, the delete runs inside that caller-owned transaction and
			// only becomes permanent when the caller commits. Without one, it runs on its own.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{								
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// This fires before the zero-row check, so listeners see the delete as requested even
			// when the next step throws a concurrency exception.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means the id and stamp pair matched nothing. That happens when
			// the row is gone or its stamp has changed since it was read, and it is reported as a
			// conflict rather than as a false return.
			if (results == 0)
			{
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			}
			
			commandWrapper = null;
			// Zero has already thrown, so this only ever returns true. Any non-zero count converts
			// to true.
			return Convert.ToBoolean(results);
		}
		#endregion
		#endregion
		
		#region GetByIdSysAlmacen
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdSysAlmacen' stored procedure. 
		/// </summary>
		/// <param name="_idSysAlmacen"> A <c>System.Int32</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Runs without a transaction. The same pattern holds for every single-argument finder
			// below.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdSysAlmacen' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"> A <c>System.Int32</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdSysAlmacen");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// A nullable id is passed straight to the parameter. What the stored procedure matches
			// for a null value depends on the procedure itself.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			
			// In the finders, the requesting event is raised before the try. If a handler throws,
			// no reader has been opened yet and nothing needs closing.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", entityList));
			
			IDataReader reader = null;
			
			try
			{
				// The same rule applies as in GetAll: inside the caller's transaction when a
				// manager is given, otherwise on a fresh connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{					
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
			
				// This appends to the list created above. No matches leave it empty rather than
				// null.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", entityList));
			}
			finally
			{
				// A failed execute leaves the reader null, so Close is guarded. Closing here
				// releases the connection even when Fill throws.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdSysAlmacenDestino
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdSysAlmacenDestino' stored procedure. 
		/// </summary>
		/// <param name="_idSysAlmacenDestino"> A <c>System.Int32</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdSysAlmacenDestino(System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			return GetByIdSysAlmacenDestino(null, _idSysAlmacenDestino);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdSysAlmacenDestino' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacenDestino"> A <c>System.Int32</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdSysAlmacenDestino(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdSysAlmacenDestino");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// The destination warehouse has its own stored procedure and parameter name, separate
			// from the warehouse lookup above, even though both are Int32.
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, _idSysAlmacenDestino);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdBanco
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdBanco' stored procedure. 
		/// </summary>
		/// <param name="_idBanco"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdBanco(System.String _idBanco)
		{
			return GetByIdBanco(null, _idBanco);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdBanco' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBanco"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdBanco(TransactionManager transactionManager, System.String _idBanco)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdBanco");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// The bank id is a string key sent as DbType.String. A null reference is passed
			// through as the parameter value.
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBanco", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdSysCentroProductivo
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdSysCentroProductivo' stored procedure. 
		/// </summary>
		/// <param name="_idSysCentroProductivo"> A <c>System.Int32</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdSysCentroProductivo(System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdSysCentroProductivo' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCentroProductivo"> A <c>System.Int32</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdSysCentroProductivo(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdSysCentroProductivo");
			
			TList<Contratos> entityList = new TList<Contratos>();
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdClienteDestino
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdClienteDestino' stored procedure. 
		/// </summary>
		/// <param name="_idClienteDestino"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdClienteDestino(System.String _idClienteDestino)
		{
			return GetByIdClienteDestino(null, _idClienteDestino);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdClienteDestino' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idClienteDestino"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdClienteDestino(TransactionManager transactionManager, System.String _idClienteDestino)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdClienteDestino");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// The customer key is a string here, unlike the numeric ids used by the warehouse and
			// site lookups.
			database.AddInParameter(commandWrapper, "@IdClienteDestino", DbType.String, _idClienteDestino);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClienteDestino", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdClienteDestino", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdContacto
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdContacto' stored procedure. 
		/// </summary>
		/// <param name="_idContacto"> A <c>System.Int64</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdContacto(System.Nullable<System.Int64> _idContacto)
		{
			return GetByIdContacto(null, _idContacto);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdContacto' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idContacto"> A <c>System.Int64</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdContacto(TransactionManager transactionManager, System.Nullable<System.Int64> _idContacto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdContacto");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// Contact ids are Int64, so the parameter is declared as Int64 to match the stored
			// procedure.
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContacto", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContacto", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdCuentaBancaria
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdCuentaBancaria' stored procedure. 
		/// </summary>
		/// <param name="_idCuentaBancaria"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdCuentaBancaria(System.String _idCuentaBancaria)
		{
			return GetByIdCuentaBancaria(null, _idCuentaBancaria);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdCuentaBancaria' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCuentaBancaria"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdCuentaBancaria(TransactionManager transactionManager, System.String _idCuentaBancaria)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdCuentaBancaria");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// The bank account key is a string and is sent unchanged. Any trimming or padding is
			// left to the stored procedure.
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, _idCuentaBancaria);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdDomicilioEnvio
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdDomicilioEnvio' stored procedure. 
		/// </summary>
		/// <param name="_idDomicilioEnvio"> A <c>System.Int32</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdDomicilioEnvio(System.Nullable<System.Int32> _idDomicilioEnvio)
		{
			return GetByIdDomicilioEnvio(null, _idDomicilioEnvio);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdDomicilioEnvio' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDomicilioEnvio"> A <c>System.Int32</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdDomicilioEnvio(TransactionManager transactionManager, System.Nullable<System.Int32> _idDomicilioEnvio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdDomicilioEnvio");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// The delivery address and consignee address lookups share the Int32 type but call
			// different stored procedures with different parameter names.
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, _idDomicilioEnvio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdDomicilioConsignado
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdDomicilioConsignado' stored procedure. 
		/// </summary>
		/// <param name="_idDomicilioConsignado"> A <c>System.Int32</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdDomicilioConsignado(System.Nullable<System.Int32> _idDomicilioConsignado)
		{
			return GetByIdDomicilioConsignado(null, _idDomicilioConsignado);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdDomicilioConsignado' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDomicilioConsignado"> A <c>System.Int32</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdDomicilioConsignado(TransactionManager transactionManager, System.Nullable<System.Int32> _idDomicilioConsignado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdDomicilioConsignado");
			
			TList<Contratos> entityList = new TList<Contratos>();
			database.AddInParameter(commandWrapper, "@IdDomicilioConsignado", DbType.Int32, _idDomicilioConsignado);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioConsignado", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioConsignado", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdFormaPago
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdFormaPago' stored procedure. 
		/// </summary>
		/// <param name="_idFormaPago"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdFormaPago(System.String _idFormaPago)
		{
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdFormaPago' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormaPago"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdFormaPago(TransactionManager transactionManager, System.String _idFormaPago)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdFormaPago");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// The payment terms key is a string parameter.
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdIncoterm
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdIncoterm' stored procedure. 
		/// </summary>
		/// <param name="_idIncoterm"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdIncoterm(System.String _idIncoterm)
		{
			return GetByIdIncoterm(null, _idIncoterm);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdIncoterm' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIncoterm"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdIncoterm(TransactionManager transactionManager, System.String _idIncoterm)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdIncoterm");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// The delivery terms key is sent as a string.
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, _idIncoterm);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdMoneda
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdMoneda' stored procedure. 
		/// </summary>
		/// <param name="_idMoneda"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdMoneda(System.String _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdMoneda' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMoneda"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdMoneda");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// The currency lookup has three variants, this one, commission and commission 2. Each
			// calls its own procedure, so a currency used only as a commission currency is not
			// returned here.
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdMonedaComision
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdMonedaComision' stored procedure. 
		/// </summary>
		/// <param name="_idMonedaComision"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdMonedaComision(System.String _idMonedaComision)
		{
			return GetByIdMonedaComision(null, _idMonedaComision);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdMonedaComision' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMonedaComision"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdMonedaComision(TransactionManager transactionManager, System.String _idMonedaComision)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdMonedaComision");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// This matches only the commission currency column served by
			// Contratos_GetByIdMonedaComision.
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, _idMonedaComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdMonedaComision2
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdMonedaComision2' stored procedure. 
		/// </summary>
		/// <param name="_idMonedaComision2"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdMonedaComision2(System.String _idMonedaComision2)
		{
			return GetByIdMonedaComision2(null, _idMonedaComision2);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdMonedaComision2' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMonedaComision2"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdMonedaComision2(TransactionManager transactionManager, System.String _idMonedaComision2)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdMonedaComision2");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// This uses a separate procedure and parameter from the first commission currency. Its
			// results can differ from that lookup for the same currency code.
			database.AddInParameter(commandWrapper, "@IdMonedaComision2", DbType.String, _idMonedaComision2);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision2", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision2", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdSysOferta
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdSysOferta' stored procedure. 
		/// </summary>
		/// <param name="_idSysOferta"> A <c>System.Int64</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdSysOferta(System.Nullable<System.Int64> _idSysOferta)
		{
			return GetByIdSysOferta(null, _idSysOferta);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdSysOferta' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysOferta"> A <c>System.Int64</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdSysOferta(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysOferta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdSysOferta");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// Offer ids are Int64, matching the contract's own key width.
			database.AddInParameter(commandWrapper, "@IdSysOferta", DbType.Int64, _idSysOferta);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysOferta", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysOferta", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdPais
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdPais' stored procedure. 
		/// </summary>
		/// <param name="_idPais"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdPais(System.String _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdPais' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPais"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdPais(TransactionManager transactionManager, System.String _idPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdPais");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// The country and shipping country lookups call different procedures. A contract may
			// appear in one and not the other for the same code.
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdPaisEnvio
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdPaisEnvio' stored procedure. 
		/// </summary>
		/// <param name="_idPaisEnvio"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdPaisEnvio(System.String _idPaisEnvio)
		{
			return GetByIdPaisEnvio(null, _idPaisEnvio);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdPaisEnvio' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPaisEnvio"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdPaisEnvio(TransactionManager transactionManager, System.String _idPaisEnvio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdPaisEnvio");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// This matches only on the shipping country parameter.
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, _idPaisEnvio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdProyecto
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdProyecto' stored procedure. 
		/// </summary>
		/// <param name="_idProyecto"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdProyecto(System.String _idProyecto)
		{
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdProyecto' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProyecto"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdProyecto(TransactionManager transactionManager, System.String _idProyecto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdProyecto");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// The project key is sent as a string.
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdRepresentante
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdRepresentante' stored procedure. 
		/// </summary>
		/// <param name="_idRepresentante"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdRepresentante(System.String _idRepresentante)
		{
			return GetByIdRepresentante(null, _idRepresentante);
		}
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdRepresentante' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRepresentante"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdRepresentante(TransactionManager transactionManager, System.String _idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdRepresentante");
			
			TList<Contratos> entityList = new TList<Contratos>();
			// The sales agent and second sales agent are looked up through separate procedures.
			// Matching one does not include contracts where the code appears only in the other
			// role.
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, _idRepresentante);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", entityList));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", entityList));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}

			return entityList;
		}
		
		#endregion
		
		#region GetByIdRepresentante2
		
		/// <summary>
		///	This method wrap the 'Contratos_GetByIdRepresentante2' stored procedure. 
		/// </summary>
		/// <param name="_idRepresentante2"> A <c>System.String</c> instance.</param>
		/// <returns>A <see cref="TList%lt;Contratos%gt;"/> instance.</returns>
		public TList<Contratos> GetByIdRepresentante2(System.String _idRepresentante2)
		{
			// Runs without a transaction by passing null to the overload that takes a transaction
			// manager.
			return GetByIdRepresentante2(null, _idRepresentante2);
		}
		
		#endregion
	} // End Class
} // End Namespace
