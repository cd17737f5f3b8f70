using System;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	///This class is the base class for provider componets.
	///</summary>
	public partial class ContratosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ContratosCompra, Obvobex.Altrix.Model.ContratosCompraKey>
	{
		#region Declarations
		private string _connectionString;
		#endregion
		
		#region Constructors
		
		///	<summary>
		///	Creats a new <see cref="ContratosCompraProviderBaseCore"/> instance.
		///	</summary>
		public ContratosCompraProviderBaseCore(string connectionString)
		{
			// The string is only stored here. Each operation builds a new SqlDatabase from it when
			// it runs.
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
			
		public string ConnectionString
		{
			get {return _connectionString; }
			// Changing the connection string affects only operations that start after the change.
			// A call already running keeps the database object it built.
			set { _connectionString = value; }
		}
		#endregion

		#region Methods
		
		#region GetAll
		
		///<summary>
		///	Gets All ContratosCompra objects.
		///</summary>
		///<param name="transactionManager">A TransactionManager object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.ContratosCompra objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetAll(TransactionManager transactionManager)
		{
			// A fresh database object is built on every call, so no connection state is shared
			// between calls on this provider.
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_Get_List");
			System.Data.IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> records = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
			
            try
            {
                // In GetAll the requesting event is raised inside the try. If a handler throws,
                // the finally block still runs with a null reader, and nothing is executed.
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", records));
                if (transactionManager != null)
                {
                    // With a transaction manager, the read runs in the caller's transaction and
                    // can see changes the caller has not yet committed.
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
				{
                    reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
                
				// Fill runs before OnDataRequested, so handlers of that event receive the list
				// already populated. If the procedure returns no rows, the list is returned empty,
				// not null.
				Fill(reader, records);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", records));
            }
            finally
            {
                // The reader is closed on every path, including when Fill or an event handler
                // throws. The guard covers failures that happen before the reader was assigned.
                if (reader != null)
                {
                    reader.Close();
                }

                // Clearing the local has no effect outside this method; the command is not
                // disposed here.
                commandWrapper = null;
            }
			// Always returns a list object. Errors from execution or filling propagate after the
			// reader is closed.
			return records;
		}
		#endregion
		
		#region Delete Methods
						
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// Generated from: <code>ContratosCompra_Delete</code>.
		/// </remarks>	
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ContratosCompraKey key)
		{
			// When the key carries no entity, an empty byte array is sent in place of a row stamp,
			// so the delete depends on how ContratosCompra_Delete compares that value. When an
			// entity is present, its IdSysStamp is sent as the stamp the row must still carry.
			return Delete(transactionManager, key.IdSysContrato, key.Entity!= null?key.Entity.IdSysStamp:new byte[0]);		
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// Generated from: <code>ContratosCompra_Delete</code>.
		/// </remarks>	
		/// <param name="_idSysContrato">. Primary Key.</param>
		/// <param name="_idSysStamp">. Row stamp used for the concurrency check.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idSysContrato, System.Byte[] _idSysStamp)
		{
			// Passes no transaction manager, so the delete runs on its own connection and not in
			// any caller transaction. A stale stamp still throws DBConcurrencyException.
			return Delete(null, _idSysContrato, _idSysStamp);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// Generated from: <code>ContratosCompra_Delete</code>.
		/// </remarks>	
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idSysContrato, System.Byte[] _idSysStamp)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_Delete");
					database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, _idSysContrato);
			// The stamp is sent as binary so the procedure can match it against the row's current
			// stamp. This is what makes the delete fail when another user has changed the row
			// since it was read.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);
			int results = 0;
            // Unlike the readers, this method has no try/finally. If ExecuteNonQuery throws,
            // OnDataRequested is not raised and the exception reaches the caller unchanged.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// A non-null transaction manager runs the delete inside the caller's transaction,
			// which the caller must commit or roll back. With null, the command runs on a
			// connection built from this provider's connection string.
			if (transactionManager != null)
			{
                results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
                results = Obvobex.Altrix.Data.Utility.ExecuteNonQuery(database, commandWrapper);
			}
            OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
            // A zero row count is treated as a concurrency conflict, so this method never returns
            // false: it either throws here or returns true. For example, 1 row deleted gives true,
            // and 0 rows gives a DBConcurrencyException. The exception is raised after
            // OnDataRequested, so listeners are notified even for a delete that then fails.
            if(results == 0) { throw new System.Data.DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting."); }
			commandWrapper = null;
			// Any positive count converts to true, including a count above 1.
			return Convert.ToBoolean(results);
		}
        #endregion

        #region Get By Index Functions
		/// <summary>
		/// 	Gets rows from the DataSource by the IdBanco column.
		/// </summary>		
		/// <param name="_idBanco">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdBanco</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdBanco(System.String _idBanco)
		{
			// Passes no transaction manager, so the query runs on its own connection.
			return GetByIdBanco(null, _idBanco);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdBanco column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idBanco">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdBanco</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdBanco(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.String _idBanco)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdBanco");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// The bank id is sent as a string parameter. Which rows match, including for a
					// null value, is decided by ContratosCompra_GetByIdBanco.
					database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
			
			// In the filtered reads the requesting event is raised before the try block. If a
			// handler throws, no reader is opened and the finally block does not run.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// The list is filled before OnDataRequested, so handlers see the matched rows.
				// With no match, an empty list is returned.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBanco", record));
			}
			finally
			{
				// The reader is closed even if Fill or a handler throws. The check covers a
				// failure inside ExecuteReader, when no reader exists yet.
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdSysCentroProductivo column.
		/// </summary>		
		/// <param name="_idSysCentroProductivo">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdSysCentroProductivo</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdSysCentroProductivo(System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			// Passes no transaction manager; a null argument is forwarded as is.
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdSysCentroProductivo column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysCentroProductivo">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdSysCentroProductivo</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdSysCentroProductivo(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdSysCentroProductivo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// The nullable value goes to the procedure unchanged. What a null matches is
					// defined by the stored procedure, not by this code.
					database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			
			// Raised before the try, so an exception from a handler skips execution and the
			// finally block.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Populated before the requested event fires. Zero matching rows leave the list
				// empty, not null.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdContacto column.
		/// </summary>		
		/// <param name="_idContacto">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdContacto</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdContacto(System.Nullable<System.Int64> _idContacto)
		{
			// Runs outside any caller transaction; a null contact id is forwarded unchanged.
			return GetByIdContacto(null, _idContacto);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdContacto column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idContacto">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdContacto</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdContacto(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.Nullable<System.Int64> _idContacto)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdContacto");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// The contact id is typed Int64, unlike the Int32 address and
					// productive-centre keys. It must stay in step with the procedure's parameter
					// type.
					database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContacto", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; an empty list means no contract references this
				// contact.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContacto", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdDepartamento column.
		/// </summary>		
		/// <param name="_idDepartamento">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdDepartamento</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdDepartamento(System.String _idDepartamento)
		{
			// Runs on its own connection with no caller transaction.
			return GetByIdDepartamento(null, _idDepartamento);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdDepartamento column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idDepartamento">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdDepartamento</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdDepartamento(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.String _idDepartamento)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdDepartamento");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Department ids are strings; the value is passed without trimming or case
					// changes.
					database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdDomicilioEnvio column.
		/// </summary>		
		/// <param name="_idDomicilioEnvio">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdDomicilioEnvio</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdDomicilioEnvio(System.Nullable<System.Int32> _idDomicilioEnvio)
		{
			// Runs outside any caller transaction; null is forwarded unchanged.
			return GetByIdDomicilioEnvio(null, _idDomicilioEnvio);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdDomicilioEnvio column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idDomicilioEnvio">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdDomicilioEnvio</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdDomicilioEnvio(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.Nullable<System.Int32> _idDomicilioEnvio)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdDomicilioEnvio");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Shipping-address ids are Int32. The parameter name must match the one
					// ContratosCompra_GetByIdDomicilioEnvio declares.
					database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", DbType.Int32, _idDomicilioEnvio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdDomicilioProcedencia column.
		/// </summary>		
		/// <param name="_idDomicilioProcedencia">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdDomicilioProcedencia</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdDomicilioProcedencia(System.Nullable<System.Int32> _idDomicilioProcedencia)
		{
			// Runs outside any caller transaction; null is forwarded unchanged.
			return GetByIdDomicilioProcedencia(null, _idDomicilioProcedencia);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdDomicilioProcedencia column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idDomicilioProcedencia">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdDomicilioProcedencia</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdDomicilioProcedencia(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.Nullable<System.Int32> _idDomicilioProcedencia)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdDomicilioProcedencia");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Origin-address ids are Int32, as with the shipping address.
					database.AddInParameter(commandWrapper, "@IdDomicilioProcedencia", DbType.Int32, _idDomicilioProcedencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioProcedencia", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioProcedencia", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdFormaPago column.
		/// </summary>		
		/// <param name="_idFormaPago">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdFormaPago</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdFormaPago(System.String _idFormaPago)
		{
			// Runs on its own connection with no caller transaction.
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdFormaPago column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idFormaPago">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdFormaPago</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdFormaPago(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.String _idFormaPago)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdFormaPago");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Payment-method ids are strings, passed as given.
					database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdIncoterm column.
		/// </summary>		
		/// <param name="_idIncoterm">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdIncoterm</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdIncoterm(System.String _idIncoterm)
		{
			// Runs on its own connection with no caller transaction.
			return GetByIdIncoterm(null, _idIncoterm);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdIncoterm column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idIncoterm">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdIncoterm</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdIncoterm(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.String _idIncoterm)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdIncoterm");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Incoterm ids are strings, passed as given.
					database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, _idIncoterm);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdMoneda column.
		/// </summary>		
		/// <param name="_idMoneda">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdMoneda</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdMoneda(System.String _idMoneda)
		{
			// Runs on its own connection with no caller transaction.
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdMoneda column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idMoneda">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdMoneda</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdMoneda(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.String _idMoneda)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdMoneda");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Filters on the contract currency column only; the commission currency has
					// its own query, GetByIdMonedaComision.
					database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdMonedaComision column.
		/// </summary>		
		/// <param name="_idMonedaComision">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdMonedaComision</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdMonedaComision(System.String _idMonedaComision)
		{
			// Runs on its own connection with no caller transaction.
			return GetByIdMonedaComision(null, _idMonedaComision);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdMonedaComision column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idMonedaComision">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdMonedaComision</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdMonedaComision(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.String _idMonedaComision)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdMonedaComision");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Matches the commission currency column, which is separate from IdMoneda, so
					// a contract can appear under different currencies in the two queries.
					database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, _idMonedaComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdPais column.
		/// </summary>		
		/// <param name="_idPais">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdPais</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdPais(System.String _idPais)
		{
			// Runs on its own connection with no caller transaction.
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdPais column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idPais">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdPais</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdPais(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.String _idPais)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdPais");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Matches IdPais only; the origin, shipping and second origin country columns
					// each have their own query.
					database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdPaisProcedencia column.
		/// </summary>		
		/// <param name="_idPaisProcedencia">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdPaisProcedencia</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdPaisProcedencia(System.String _idPaisProcedencia)
		{
			// Runs on its own connection with no caller transaction.
			return GetByIdPaisProcedencia(null, _idPaisProcedencia);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdPaisProcedencia column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idPaisProcedencia">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdPaisProcedencia</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdPaisProcedencia(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.String _idPaisProcedencia)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdPaisProcedencia");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Matches IdPaisProcedencia only, not IdPaisProcedencia2.
					database.AddInParameter(commandWrapper, "@IdPaisProcedencia", DbType.String, _idPaisProcedencia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisProcedencia", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisProcedencia", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdPaisEnvio column.
		/// </summary>		
		/// <param name="_idPaisEnvio">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdPaisEnvio</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdPaisEnvio(System.String _idPaisEnvio)
		{
			// Runs on its own connection with no caller transaction.
			return GetByIdPaisEnvio(null, _idPaisEnvio);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdPaisEnvio column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idPaisEnvio">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdPaisEnvio</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdPaisEnvio(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.String _idPaisEnvio)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdPaisEnvio");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Matches the shipping country column only.
					database.AddInParameter(commandWrapper, "@IdPaisEnvio", DbType.String, _idPaisEnvio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisEnvio", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdPaisProcedencia2 column.
		/// </summary>		
		/// <param name="_idPaisProcedencia2">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdPaisProcedencia2</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdPaisProcedencia2(System.String _idPaisProcedencia2)
		{
			// Runs on its own connection with no caller transaction.
			return GetByIdPaisProcedencia2(null, _idPaisProcedencia2);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdPaisProcedencia2 column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idPaisProcedencia2">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdPaisProcedencia2</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdPaisProcedencia2(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.String _idPaisProcedencia2)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdPaisProcedencia2");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Matches IdPaisProcedencia2 only, independently of IdPaisProcedencia.
					database.AddInParameter(commandWrapper, "@IdPaisProcedencia2", DbType.String, _idPaisProcedencia2);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisProcedencia2", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisProcedencia2", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdPlan column.
		/// </summary>		
		/// <param name="_idPlan">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdPlan</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdPlan(System.Nullable<System.Int32> _idPlan)
		{
			// Runs outside any caller transaction; null is forwarded unchanged.
			return GetByIdPlan(null, _idPlan);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdPlan column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idPlan">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdPlan</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdPlan(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.Nullable<System.Int32> _idPlan)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdPlan");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// IdPlan is sent as Int32, nullable.
					database.AddInParameter(commandWrapper, "@IdPlan", DbType.Int32, _idPlan);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlan", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlan", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdProyecto column.
		/// </summary>		
		/// <param name="_idProyecto">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdProyecto</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdProyecto(System.String _idProyecto)
		{
			// Runs on its own connection with no caller transaction.
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdProyecto column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idProyecto">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdProyecto</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdProyecto(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.String _idProyecto)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdProyecto");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Project ids are strings, passed as given.
					database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdRepresentante column.
		/// </summary>		
		/// <param name="_idRepresentante">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdRepresentante</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdRepresentante(System.String _idRepresentante)
		{
			// Runs on its own connection with no caller transaction.
			return GetByIdRepresentante(null, _idRepresentante);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdRepresentante column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idRepresentante">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdRepresentante</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdRepresentante(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.String _idRepresentante)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdRepresentante");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Representative ids are strings, passed as given.
					database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, _idRepresentante);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdTarifa column.
		/// </summary>		
		/// <param name="_idTarifa">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdTarifa</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			// Runs outside any caller transaction; null is forwarded unchanged.
			return GetByIdTarifa(null, _idTarifa);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the IdTarifa column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idTarifa">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdTarifa</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdTarifa(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.Nullable<System.Int64> _idTarifa)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByIdTarifa");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Price-list ids are Int64, nullable.
					database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the TipoComision column.
		/// </summary>		
		/// <param name="_tipoComision">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByTipoComision</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByTipoComision(System.Int32 _tipoComision)
		{
			// The commission type is a non-nullable Int32, so this query cannot be asked for a
			// null value.
			return GetByTipoComision(null, _tipoComision);
		}
		
		/// <summary>
		/// 	Gets rows from the DataSource by the TipoComision column.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_tipoComision">The value to match.</param>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByTipoComision</code>.
		/// </remarks>	
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByTipoComision(Obvobex.Altrix.Data.TransactionManager  transactionManager, System.Int32 _tipoComision)
		{
			Obvobex.Altrix.Data.SqlClient.SqlDatabase database = new Obvobex.Altrix.Data.SqlClient.SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "ContratosCompra_GetByTipoComision");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> record = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();
					// Sent as Int32; every call supplies a concrete value.
					database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, _tipoComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoComision", record));
			
			System.Data.IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Obvobex.Altrix.Data.Utility.ExecuteReader(database, commandWrapper);
				}
			
				// Filled before notification; no match gives an empty list.
				Fill(reader, record);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoComision", record));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
		
			return record;
}
		/// <summary>
		/// 	Gets rows from the DataSource by the IdTipoTransaccion column.
		/// </summary>		
		/// <param name="_idTipoTransaccion">The value to match.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> objects.</returns>
		/// <remarks>
		/// Generated from: <code>ContratosCompra_GetByIdTipoTransaccion</code>.
		/// </remarks>	
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdTipoTransaccion(System.Nullable<System.Int32> _idTipoTransaccion)
		{
			// Passes no transaction manager, so the query runs on its own connection; a null value
			// is forwarded unchanged.
			return GetByIdTipoTransaccion(null, _idTipoTransaccion);
		}
		#endregion

		#endregion
	}
}
