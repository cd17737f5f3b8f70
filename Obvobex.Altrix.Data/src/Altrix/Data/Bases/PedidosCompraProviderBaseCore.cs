#region using

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Xml.Serialization;


using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="PedidosCompraProviderBase"/> implementation.
	/// It exposes predefined management methods ; you should inherit from this class to take advantages of those methods.
	///</summary>
	public partial class PedidosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PedidosCompra, Obvobex.Altrix.Model.PedidosCompraKey>
	{
		#region Variable Declarations

		/// <summary>
		/// 	Fields storing default connection string.
		/// </summary>
		private string _connectionString = null;
		
		#endregion Variable Declarations

		#region Connection properties
		
		/// <summary>
		/// Initializes a new instance of the <see cref="PedidosCompraProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">The connection string.</param>
		public PedidosCompraProviderBaseCore(string connectionString)
		{
			// Stored as given; no check is made here, so an empty or invalid string only fails
			// when a method opens a connection.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// 	Gets the default connection string value. You can assign an other value for a different provider use.
		/// </summary>
		/// <value><c>String</c>的默认连接。</value>
		public string ConnectionString
		{
			// Read on each data call rather than cached in a database object, so changing it takes
			// effect on the next call.
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion Connection properties
		
		#region 'Get' Methods
		/// <summary>
		/// 	Returns all rows from the PedidosCompra table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public override TList<PedidosCompra> GetAll(TransactionManager transactionManager)
		{
		
			// Declare variables
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_Get_List");
			IDataReader reader = null;
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
	
			try
			{
				// OnDataRequesting fires before the command runs, so handlers can still inspect or
				// change the command and its parameters.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill copies every row from the reader into the list; when the procedure returns
				// no rows the method returns an empty list, never null.
				Fill(reader, tmp);
// OnDataRequested fires only after a successful Fill; if executing or filling throws, this event
// is skipped and the exception propagates after the finally block closes the reader.
OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));

			}
			finally
			{
				// The reader is null when ExecuteReader itself threw, so it is only closed when it
				// was actually opened; closing it here releases the connection even if Fill fails.
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion "Get methods"
		
		#region Delete Methods
		
		///<summary>
		/// Deletes a row from the PedidosCompra table.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PedidosCompraKey key)
		{
			// When the key carries no loaded entity there is no row-version value to send, so an
			// empty byte array is passed as the stamp instead of a null reference; the
			// three-argument overload then runs the same stored procedure either way.
			return Delete(transactionManager, key.IdSysPedido, (key.Entity != null) ? key.Entity.IdSysStamp: new byte[0]);
		}
		
		
		///<summary>
		/// Deletes a row from the PedidosCompra table.
		///</summary>
		/// <param name="_idSysPedido"></param>
		/// <param name="_idSysStamp"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idSysPedido, byte[] _idSysStamp)
		{
			// Runs outside any transaction; the delete stands on its own as soon as the procedure
			// returns.
			return Delete(null, _idSysPedido, _idSysStamp);
		}
		
		///<summary>
		/// Deletes a row from the PedidosCompra table.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysPedido"></param>
		/// <param name="_idSysStamp"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysPedido, byte[] _idSysStamp)
		{
		
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_Delete");

			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, _idSysPedido);
			// The stamp is sent as raw binary and compared by the stored procedure together with
			// the id, which is what makes the delete optimistic: if another user saved the row in
			// between, the stamp no longer matches.
			database.AddInParameter(commandWrapper, "@IdSysStamp", System.Data.DbType.Binary, _idSysStamp);
			// Unlike the Get methods, Delete raises its events without a result collection, and it
			// has no try/finally, so an exception from ExecuteNonQuery skips OnDataRequested.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			
			// With a transaction manager the command joins the caller's open connection and
			// transaction, so the delete commits or rolls back with the caller's other work;
			// without one it runs on its own connection from the connection string.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A zero row count is treated as a concurrency conflict rather than a plain "not
			// found": the procedure is called with both the id and the stamp, so the caller gets a
			// DBConcurrencyException and must reload the instance before trying again. Any count
			// above zero returns true.
			if (results == 0)
			{
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			}

			commandWrapper = null;
			// Convert.ToBoolean maps any non-zero count to true, so a procedure that reports, say,
			// 1 or 2 affected rows still yields true; zero never reaches this line because of the
			// check above.
			return Convert.ToBoolean(results);
		}


        #endregion Delete Methods
		
        #region GetByIdBanco

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdBanco' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdBanco(string _idBanco)
		{
			// Runs outside any transaction by passing a null transaction manager to the overload
			// below.
			return GetByIdBanco(null,_idBanco);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdBanco' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdBanco(TransactionManager transactionManager, string _idBanco)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdBanco");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// The id is passed as DbType.String; a null argument is passed through to the
			// procedure as the parameter value, and what the procedure matches then depends on its
			// own SQL.
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);

			// The event is raised before any parameter checks or execution, with the still-empty
			// result list attached so handlers see the same instance that will be filled.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", tmp));

			IDataReader reader = null;
			try
			{
				// With a transaction manager the read runs inside the caller's transaction and can
				// see its uncommitted changes; otherwise it uses a separate connection.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				
				// Results come back as a list even though the summary speaks of a row, because
				// many orders can share the same linked record.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBanco", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdSysCentroProductivo

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdSysCentroProductivo' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdSysCentroProductivo(Nullable<int> _idSysCentroProductivo)
		{
			return GetByIdSysCentroProductivo(null,_idSysCentroProductivo);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdSysCentroProductivo' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdSysCentroProductivo(TransactionManager transactionManager, Nullable<int> _idSysCentroProductivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdSysCentroProductivo");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// The parameter is a nullable int; when it has no value the procedure receives a null
			// parameter rather than a default of zero.
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdCheckList

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdCheckList' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdCheckList(Nullable<long> _idCheckList)
		{
			return GetByIdCheckList(null,_idCheckList);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdCheckList' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdCheckList(TransactionManager transactionManager, Nullable<long> _idCheckList)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdCheckList");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// A nullable long sent as Int64; an empty value reaches the procedure as a null
			// parameter.
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, _idCheckList);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCheckList", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCheckList", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdContacto

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdContacto' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdContacto(Nullable<long> _idContacto)
		{
			return GetByIdContacto(null,_idContacto);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdContacto' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdContacto(TransactionManager transactionManager, Nullable<long> _idContacto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdContacto");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// A nullable long sent as Int64; an empty value reaches the procedure as a null
			// parameter.
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContacto", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContacto", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdDepartamento

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdDepartamento' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdDepartamento(string _idDepartamento)
		{
			return GetByIdDepartamento(null,_idDepartamento);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdDepartamento' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdDepartamento(TransactionManager transactionManager, string _idDepartamento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdDepartamento");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// The id is sent as a string parameter, like the other text-keyed lookups in this
			// class.
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdDomicilioEnvio

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdDomicilioEnvio' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdDomicilioEnvio(Nullable<int> _idDomicilioEnvio)
		{
			return GetByIdDomicilioEnvio(null,_idDomicilioEnvio);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdDomicilioEnvio' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdDomicilioEnvio(TransactionManager transactionManager, Nullable<int> _idDomicilioEnvio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdDomicilioEnvio");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// A nullable int sent as Int32; this and the next method look up orders by two
			// different address links.
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, _idDomicilioEnvio);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdDomicilioProcedencia

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdDomicilioProcedencia' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdDomicilioProcedencia(Nullable<int> _idDomicilioProcedencia)
		{
			return GetByIdDomicilioProcedencia(null,_idDomicilioProcedencia);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdDomicilioProcedencia' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdDomicilioProcedencia(TransactionManager transactionManager, Nullable<int> _idDomicilioProcedencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdDomicilioProcedencia");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// Same address lookup shape as GetByIdDomicilioEnvio, but against a separate link
			// column and procedure.
			database.AddInParameter(commandWrapper, "@IdDomicilioProcedencia", DbType.Int32, _idDomicilioProcedencia);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioProcedencia", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioProcedencia", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdResponsableAprobacion

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdResponsableAprobacion' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdResponsableAprobacion(string _idResponsableAprobacion)
		{
			return GetByIdResponsableAprobacion(null,_idResponsableAprobacion);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdResponsableAprobacion' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdResponsableAprobacion(TransactionManager transactionManager, string _idResponsableAprobacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdResponsableAprobacion");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// This and GetByIdResponsableAutorizacion take string ids and call separate
			// procedures, so each link is searched on its own.
			database.AddInParameter(commandWrapper, "@IdResponsableAprobacion", DbType.String, _idResponsableAprobacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableAprobacion", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableAprobacion", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdResponsableAutorizacion

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdResponsableAutorizacion' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdResponsableAutorizacion(string _idResponsableAutorizacion)
		{
			return GetByIdResponsableAutorizacion(null,_idResponsableAutorizacion);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdResponsableAutorizacion' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdResponsableAutorizacion(TransactionManager transactionManager, string _idResponsableAutorizacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdResponsableAutorizacion");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			database.AddInParameter(commandWrapper, "@IdResponsableAutorizacion", DbType.String, _idResponsableAutorizacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableAutorizacion", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableAutorizacion", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdFormaPago

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdFormaPago' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdFormaPago(string _idFormaPago)
		{
			return GetByIdFormaPago(null,_idFormaPago);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdFormaPago' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdFormaPago(TransactionManager transactionManager, string _idFormaPago)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdFormaPago");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// The id is passed as a string parameter; a null argument is forwarded unchanged to
			// the procedure.
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdSysImportacion

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdSysImportacion' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdSysImportacion(Nullable<long> _idSysImportacion)
		{
			return GetByIdSysImportacion(null,_idSysImportacion);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdSysImportacion' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdSysImportacion(TransactionManager transactionManager, Nullable<long> _idSysImportacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdSysImportacion");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// A nullable long sent as Int64; an empty value reaches the procedure as a null
			// parameter.
			database.AddInParameter(commandWrapper, "@IdSysImportacion", DbType.Int64, _idSysImportacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysImportacion", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysImportacion", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdIncidencia

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdIncidencia' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdIncidencia(Nullable<long> _idIncidencia)
		{
			return GetByIdIncidencia(null,_idIncidencia);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdIncidencia' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdIncidencia(TransactionManager transactionManager, Nullable<long> _idIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdIncidencia");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// A nullable long sent as Int64; an empty value reaches the procedure as a null
			// parameter.
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, _idIncidencia);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdIncoterm

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdIncoterm' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdIncoterm(string _idIncoterm)
		{
			return GetByIdIncoterm(null,_idIncoterm);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdIncoterm' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdIncoterm(TransactionManager transactionManager, string _idIncoterm)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdIncoterm");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// The id is passed as a string parameter; a null argument is forwarded unchanged to
			// the procedure.
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, _idIncoterm);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdMoneda

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdMoneda' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdMoneda(string _idMoneda)
		{
			return GetByIdMoneda(null,_idMoneda);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdMoneda' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdMoneda(TransactionManager transactionManager, string _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdMoneda");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// This and GetByIdMonedaComision search two different currency links on the order
			// through separate procedures.
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdMonedaComision

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdMonedaComision' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdMonedaComision(string _idMonedaComision)
		{
			return GetByIdMonedaComision(null,_idMonedaComision);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdMonedaComision' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdMonedaComision(TransactionManager transactionManager, string _idMonedaComision)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdMonedaComision");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// The commission currency is a separate link from the order currency, so the same id
			// can return a different set of orders here.
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, _idMonedaComision);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdPais

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdPais' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdPais(string _idPais)
		{
			return GetByIdPais(null,_idPais);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdPais' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdPais(TransactionManager transactionManager, string _idPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdPais");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// This and the three following methods each search a different country link on the
			// order, through their own procedures.
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdPaisEnvio

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdPaisEnvio' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdPaisEnvio(string _idPaisEnvio)
		{
			return GetByIdPaisEnvio(null,_idPaisEnvio);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdPaisEnvio' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdPaisEnvio(TransactionManager transactionManager, string _idPaisEnvio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdPaisEnvio");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// The shipping country link is searched on its own; orders matching by another country
			// link are not included.
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, _idPaisEnvio);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdPaisProcedencia

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdPaisProcedencia' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdPaisProcedencia(string _idPaisProcedencia)
		{
			return GetByIdPaisProcedencia(null,_idPaisProcedencia);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdPaisProcedencia' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdPaisProcedencia(TransactionManager transactionManager, string _idPaisProcedencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdPaisProcedencia");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// Searches only the origin country link; the second origin link has its own method
			// below.
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia", DbType.String, _idPaisProcedencia);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisProcedencia", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisProcedencia", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdPaisProcedencia2

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdPaisProcedencia2' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdPaisProcedencia2(string _idPaisProcedencia2)
		{
			return GetByIdPaisProcedencia2(null,_idPaisProcedencia2);
		}

		/// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdPaisProcedencia2' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of PedidosCompra objects.</returns>
		public TList<PedidosCompra> GetByIdPaisProcedencia2(TransactionManager transactionManager, string _idPaisProcedencia2)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdPaisProcedencia2");
			
			TList<PedidosCompra> tmp = new TList<PedidosCompra>();
			// Searches only the second origin country link, independently of
			// GetByIdPaisProcedencia.
			database.AddInParameter(commandWrapper, "@IdPaisProcedencia2", DbType.String, _idPaisProcedencia2);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisProcedencia2", tmp));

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
				
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisProcedencia2", tmp));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return tmp;
		}

        #endregion

        #region GetByIdPlan

        /// <summary>
		/// 	Gets a row from the PedidosCompra table using the 'PedidosCompra_GetByIdPlan' stored procedure.
		/// </summary>
		public TList<PedidosCompra> GetByIdPlan(Nullable<int> _idPlan)
		{
			// Runs outside any transaction by passing a null transaction manager, like the other
			// single-argument lookups.
			return GetByIdPlan(null,_idPlan);
		}
		#endregion GetBy Methods

	}
}
