using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PedidosProviderBase"/> implementation.
	///</summary>
	public partial class PedidosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Pedidos, Obvobex.Altrix.Model.PedidosKey>
	{		
		/// <summary>
		/// This is read on every call when each method builds its SqlDatabase, so setting
		/// ConnectionString mid-use redirects all later queries and deletes.
		/// </summary>
		private string _connectionString;

		#region Constructors

		/// <summary>
		/// Creates a new provider that uses the supplied connection string.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public PedidosProviderBaseCore(string connectionString)
		{
			// A null or empty connection string is not rejected here; it fails only when a method
			// first builds a database object and executes.
			_connectionString = connectionString;
		}

		#endregion

		#region Properties

		/// <summary>
		/// Gets or sets the connection string used by this provider.
		/// </summary>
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

		#region Get All

		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetAll(TransactionManager transactionManager)
		{
			// The database object is created outside the try block, so a failure here or in
			// building the command leaves no reader to close.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_Get_List");
			IDataReader reader = null;
			TList<Pedidos> entityList = new TList<Pedidos>();
			try
			{
				// This event fires inside the try block here, but in the foreign-key lookups it
				// fires before the try. A handler that throws here still runs the finally, but no
				// reader exists yet to close.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				// A non-null transaction manager runs the read on the transaction's connection.
				// The reader is closed in the finally block, and the connection is left to the
				// transaction's owner.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill reads every row before the reader closes, so the returned list is complete
				// and detached from the connection. An empty result set gives an empty list, never
				// null.
				Fill(reader, entityList);
				// This fires only after a successful fill, so subscribers never see a partially
				// filled list from a failed read.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// properly close the reader
				if (reader != null)
				{
					// Closing the reader releases the connection for further commands. This
					// matters most inside a transaction, where the same connection is reused by
					// later calls.
					reader.Close();
				}
				// Nulling the local only drops the reference; the command object itself is not
				// disposed here.
				commandWrapper = null;
			}
			
			return entityList;
		}

		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		///	Retrieves rows from the database table by the IdSysAlmacen column.
		/// </summary>
		/// <param name="_idSysAlmacen">The IdSysAlmacen value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			// A null transaction manager runs the query on a fresh connection. A null id is passed
			// through as a nullable parameter value; whether it matches rows with a null column
			// depends on the stored procedure.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdSysAlmacen column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idSysAlmacen">The IdSysAlmacen value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdSysAlmacen");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			// The parameter name and DbType must match the declaration in
			// Pedidos_GetByIdSysAlmacen. Renaming either on one side alone makes the call fail at
			// execution time.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			
			// The requesting event fires before the try block. An exception from a handler
			// therefore skips the finally, but no reader has been opened yet at that point.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);					
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill runs inside the try block, so the reader is closed even if mapping a row
				// throws.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", entityList));
			}
			finally
			{
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdSysAlmacenDestino column.
		/// </summary>
		/// <param name="_idSysAlmacenDestino">The IdSysAlmacenDestino value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdSysAlmacenDestino(System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			return GetByIdSysAlmacenDestino(null, _idSysAlmacenDestino);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdSysAlmacenDestino column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idSysAlmacenDestino">The IdSysAlmacenDestino value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdSysAlmacenDestino(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacenDestino)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdSysAlmacenDestino");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdSysAlmacenDestino", DbType.Int32, _idSysAlmacenDestino);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacenDestino", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdBanco column.
		/// </summary>
		/// <param name="_idBanco">The IdBanco value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdBanco(System.String _idBanco)
		{
			// The string key goes through unchanged. Case, padding and empty-string matching are
			// left to the stored procedure and the column collation.
			return GetByIdBanco(null, _idBanco);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdBanco column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idBanco">The IdBanco value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdBanco(TransactionManager transactionManager, System.String _idBanco)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdBanco");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			// This is bound as DbType.String, which maps to nvarchar in SqlClient. The procedure
			// parameter must accept Unicode text for the call to work as written.
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdSysCentroProductivo column.
		/// </summary>
		/// <param name="_idSysCentroProductivo">The IdSysCentroProductivo value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdSysCentroProductivo(System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdSysCentroProductivo column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idSysCentroProductivo">The IdSysCentroProductivo value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdSysCentroProductivo(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdSysCentroProductivo");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdClienteDestino column.
		/// </summary>
		/// <param name="_idClienteDestino">The IdClienteDestino value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdClienteDestino(System.String _idClienteDestino)
		{
			return GetByIdClienteDestino(null, _idClienteDestino);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdClienteDestino column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idClienteDestino">The IdClienteDestino value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdClienteDestino(TransactionManager transactionManager, System.String _idClienteDestino)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdClienteDestino");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdClienteDestino", DbType.String, _idClienteDestino);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClienteDestino", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdCuentaBancaria column.
		/// </summary>
		/// <param name="_idCuentaBancaria">The IdCuentaBancaria value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdCuentaBancaria(System.String _idCuentaBancaria)
		{
			return GetByIdCuentaBancaria(null, _idCuentaBancaria);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdCuentaBancaria column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idCuentaBancaria">The IdCuentaBancaria value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdCuentaBancaria(TransactionManager transactionManager, System.String _idCuentaBancaria)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdCuentaBancaria");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, _idCuentaBancaria);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdDomicilioEnvio column.
		/// </summary>
		/// <param name="_idDomicilioEnvio">The IdDomicilioEnvio value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdDomicilioEnvio(System.Nullable<System.Int32> _idDomicilioEnvio)
		{
			return GetByIdDomicilioEnvio(null, _idDomicilioEnvio);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdDomicilioEnvio column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idDomicilioEnvio">The IdDomicilioEnvio value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdDomicilioEnvio(TransactionManager transactionManager, System.Nullable<System.Int32> _idDomicilioEnvio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdDomicilioEnvio");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, _idDomicilioEnvio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdDomicilioConsignado column.
		/// </summary>
		/// <param name="_idDomicilioConsignado">The IdDomicilioConsignado value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdDomicilioConsignado(System.Nullable<System.Int32> _idDomicilioConsignado)
		{
			return GetByIdDomicilioConsignado(null, _idDomicilioConsignado);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdDomicilioConsignado column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idDomicilioConsignado">The IdDomicilioConsignado value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdDomicilioConsignado(TransactionManager transactionManager, System.Nullable<System.Int32> _idDomicilioConsignado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdDomicilioConsignado");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdDomicilioConsignado", DbType.Int32, _idDomicilioConsignado);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioConsignado", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdResponsableAutorizacion column.
		/// </summary>
		/// <param name="_idResponsableAutorizacion">The IdResponsableAutorizacion value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdResponsableAutorizacion(System.String _idResponsableAutorizacion)
		{
			return GetByIdResponsableAutorizacion(null, _idResponsableAutorizacion);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdResponsableAutorizacion column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idResponsableAutorizacion">The IdResponsableAutorizacion value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdResponsableAutorizacion(TransactionManager transactionManager, System.String _idResponsableAutorizacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdResponsableAutorizacion");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdResponsableAutorizacion", DbType.String, _idResponsableAutorizacion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdResponsableAutorizacion", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);					
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdResponsableAutorizacion", entityList));
			}
			finally
			{
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdFormaPago column.
		/// </summary>
		/// <param name="_idFormaPago">The IdFormaPago value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdFormaPago(System.String _idFormaPago)
		{
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdFormaPago column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idFormaPago">The IdFormaPago value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdFormaPago(TransactionManager transactionManager, System.String _idFormaPago)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdFormaPago");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdIncidencia column.
		/// </summary>
		/// <param name="_idIncidencia">The IdIncidencia value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdIncidencia(System.Nullable<System.Int64> _idIncidencia)
		{
			return GetByIdIncidencia(null, _idIncidencia);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdIncidencia column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idIncidencia">The IdIncidencia value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdIncidencia(TransactionManager transactionManager, System.Nullable<System.Int64> _idIncidencia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdIncidencia");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			// The id is bound as a 64-bit integer to match the nullable Int64 argument. Binding it
			// as Int32 would fail for ids above 2147483647.
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, _idIncidencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);					
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", entityList));
			}
			finally
			{
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdIncoterm column.
		/// </summary>
		/// <param name="_idIncoterm">The IdIncoterm value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdIncoterm(System.String _idIncoterm)
		{
			return GetByIdIncoterm(null, _idIncoterm);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdIncoterm column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idIncoterm">The IdIncoterm value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdIncoterm(TransactionManager transactionManager, System.String _idIncoterm)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdIncoterm");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, _idIncoterm);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdMoneda column.
		/// </summary>
		/// <param name="_idMoneda">The IdMoneda value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdMoneda(System.String _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdMoneda column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idMoneda">The IdMoneda value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdMoneda");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdMonedaComision column.
		/// </summary>
		/// <param name="_idMonedaComision">The IdMonedaComision value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdMonedaComision(System.String _idMonedaComision)
		{
			return GetByIdMonedaComision(null, _idMonedaComision);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdMonedaComision column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idMonedaComision">The IdMonedaComision value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdMonedaComision(TransactionManager transactionManager, System.String _idMonedaComision)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdMonedaComision");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, _idMonedaComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdPais column.
		/// </summary>
		/// <param name="_idPais">The IdPais value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdPais(System.String _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdPais column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idPais">The IdPais value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdPais(TransactionManager transactionManager, System.String _idPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdPais");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdPaisEnvio column.
		/// </summary>
		/// <param name="_idPaisEnvio">The IdPaisEnvio value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdPaisEnvio(System.String _idPaisEnvio)
		{
			return GetByIdPaisEnvio(null, _idPaisEnvio);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdPaisEnvio column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idPaisEnvio">The IdPaisEnvio value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdPaisEnvio(TransactionManager transactionManager, System.String _idPaisEnvio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdPaisEnvio");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, _idPaisEnvio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdProyecto column.
		/// </summary>
		/// <param name="_idProyecto">The IdProyecto value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdProyecto(System.String _idProyecto)
		{
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdProyecto column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idProyecto">The IdProyecto value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdProyecto(TransactionManager transactionManager, System.String _idProyecto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdProyecto");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdRepresentante column.
		/// </summary>
		/// <param name="_idRepresentante">The IdRepresentante value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdRepresentante(System.String _idRepresentante)
		{
			return GetByIdRepresentante(null, _idRepresentante);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdRepresentante column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idRepresentante">The IdRepresentante value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdRepresentante(TransactionManager transactionManager, System.String _idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdRepresentante");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, _idRepresentante);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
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
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdRepresentante2 column.
		/// </summary>
		/// <param name="_idRepresentante2">The IdRepresentante2 value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdRepresentante2(System.String _idRepresentante2)
		{
			return GetByIdRepresentante2(null, _idRepresentante2);
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdRepresentante2 column, using the supplied TransactionManager.
		/// </summary>
		/// <param name="_idRepresentante2">The IdRepresentante2 value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdRepresentante2(TransactionManager transactionManager, System.String _idRepresentante2)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdRepresentante2");			
			TList<Pedidos> entityList = new TList<Pedidos>();
			
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, _idRepresentante2);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", entityList));
			IDataReader reader = null;
			try
			{				
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);					
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", entityList));
			}
			finally
			{
				// properly close the reader
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return entityList;
		}
		
		/// <summary>
		///	Retrieves rows from the database table by the IdRPA column.
		/// </summary>
		/// <param name="_idRPA">The IdRPA value to match.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Pedidos objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdRPA(System.Nullable<System.Int64> _idRPA)
		{
			// Only the overload without a transaction manager is declared in this file, and it
			// delegates to a two-argument form with a null transaction.
			return GetByIdRPA(null, _idRPA);
		}
		#endregion
		#region Delete Methods
		#region Delete, By Primary Key, Using the PrimaryKey property of the Entity class

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.PedidosKey key)
		{
			// With no loaded entity on the key, an empty byte array is passed as the row version.
			// Whether that matches any row is decided by the Pedidos_Delete procedure, not here;
			// the concurrency check still applies to the result.
			return Delete(transactionManager, key.IdSysPedido, (key.Entity == null ?  new Byte[]{}:key.Entity.IdSysStamp));
		}

		#endregion Delete, By Primary Key, Using the PrimaryKey property of the Entity class

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysPedido">The IdSysPedido of the row to delete.</param>
		/// <param name="_idSysStamp">The row version the caller last read.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idSysPedido, System.Byte[] _idSysStamp)
		{
			// A null transaction manager makes the delete run outside any caller transaction.
			return Delete(null, _idSysPedido, _idSysStamp);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysPedido">The IdSysPedido of the row to delete.</param>
		/// <param name="_idSysStamp">The row version the caller last read.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <exception cref="DBConcurrencyException">No row was deleted.</exception>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idSysPedido, System.Byte[] _idSysStamp)
		{
			// A new SqlDatabase is built per call from the current connection string, so a change
			// to ConnectionString affects only later calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_Delete");
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, _idSysPedido);
			// The stamp is sent as binary so the procedure can compare it with the stored row
			// version. A row changed since the caller read it is then not deleted, and the zero
			// count raises the concurrency exception.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);
			
			// Unlike the list methods, the event args here carry no entity list. Subscribers must
			// not assume a list is present for the "Delete" operation name.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// This starts at zero, so if ExecuteNonQuery throws, no later code is reached; neither
			// OnDataRequested nor the concurrency check runs.
			int results = 0;
			
			// With a transaction manager, the delete runs on its connection and transaction, so it
			// is undone if that transaction rolls back. Without one, the command runs on its own
			// connection taken from the connection string.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// ExecuteNonQuery returns the affected row count, so this test runs only after the
			// command has fully executed. OnDataRequested has already fired at this point, even
			// when the delete is about to be reported as a failure.
			if (results == 0)
			{
				// A zero row count is treated as a stale row version or an already-deleted row,
				// never as a silent no-op. The caller sees an exception instead of a false return,
				// so the bool result below can only ever be true.
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			}
			
			// This line is skipped when the concurrency exception is thrown, because there is no
			// finally block in this method.
			commandWrapper = null;
			
			// Reaching here means results is non-zero, so this converts to true. A count above
			// one, such as 2, would also give true.
			return Convert.ToBoolean(results);
		}
		
		#endregion
	}
}
