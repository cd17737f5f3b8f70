#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ClientesProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, delete and update records from the 'Clientes' table that can be overridden by child classes.
	///</summary>
	public partial class ClientesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Clientes, Obvobex.Altrix.Model.ClientesKey>
	{
	#region Private variables	

		/// <summary>
		/// This is read at the start of every call, never cached into a long-lived database object.
		/// </summary>
		private string _connectionString = null;
		
	#endregion
	
	#region Contructors
		///<summary>
		/// Creates a new <see cref="ClientesProviderBaseCore"/> instance.
		///</summary>
		public ClientesProviderBaseCore(string connectionString)
		{
			// No check is made here. A null or invalid string only fails when a method first
			// builds its SqlDatabase.
			_connectionString = connectionString;
		}
		
	#endregion
	
		
	#region Properties
	
		///<summary>
		///	Returns the provider connection string
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Changing this after construction takes effect on the next call. Calls already
			// running keep the database they built.
			set { _connectionString = value; }
		}

	#endregion
	
	#region Methods
	
		#region GetAll
		
		///<summary>
		///	Gets All Clientes objects.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A TList of Clientes objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> GetAll(TransactionManager transactionManager)
		{		
			// Each call gets its own database object built from the connection string as it is at
			// that moment.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>();

			try
			{
				
				// Here the requesting event is raised inside the try, while the Get-by methods
				// raise it before the try. Either way it fires before the reader is opened.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				if(transactionManager != null)
				{
					// Reading through the TransactionManager lets the query see uncommitted
					// changes made earlier in the same transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The list is filled before OnDataRequested, so handlers of that event receive the
				// loaded rows rather than an empty list.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
				finally
			{
				// The reader stays null if ExecuteReader throws, so Close is called only on a
				// reader that was actually opened.
				if (reader != null)
				{
					// Closing the reader here releases it even when Fill or an event handler
					// throws.
					reader.Close();
				}
				// Only the local reference is cleared. The command object itself is not disposed
				// here.
				commandWrapper = null;
			}
			
			// An empty result gives an empty list, never null.
			return rows;
		}
		
		#endregion

		
		#region GetByIdSysFormulaFromFormulaEmpresa

		///<summary>
		///	Gets Clientes objects from the datasource by IdSysFormula in the FormulaEmpresa table. 
		///</summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdSysFormulaFromFormulaEmpresa(long _idSysFormula)
		{
			// Passing null for the TransactionManager runs the query outside any caller
			// transaction.
			return GetByIdSysFormulaFromFormulaEmpresa(null,_idSysFormula);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdSysFormula in the FormulaEmpresa table. 
		///</summary>
		/// <param name="_idSysFormula"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdSysFormulaFromFormulaEmpresa(TransactionManager transactionManager, long _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdSysFormulaFromFormulaEmpresa");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			// The id is bound as Int64 to match this long parameter. The other lookups bind Int32
			// or String.
			database.AddInParameter(commandWrapper, "@IdSysFormula", System.Data.DbType.Int64, (object)_idSysFormula);
			
			// The parameter is added before the requesting event, so handlers see the command with
			// its value already set. The event is raised outside the try, so an exception from a
			// handler happens before any reader exists.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaFromFormulaEmpresa", rows));
			
			IDataReader reader = null;
			try
			{
				
				if(transactionManager != null)
				{
					// Inside a transaction, the reader uses the manager's open connection, so the
					// manager must not be committed or disposed until this method returns.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill loads every row the procedure returns. No paging or row limit is applied
				// here.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaFromFormulaEmpresa", rows));
			}
			finally
			{
				// The reader is closed before returning, so the returned list never depends on an
				// open reader.
				if (reader != null)
				{
					reader.Close();
				}
				// Only the local reference is cleared. The command object itself is not disposed
				// here.
				commandWrapper = null;
			}
			
			// A lookup that matches nothing returns an empty list, never null.
			return rows;
		}
		#endregion 

		
		#region GetByIdGrupoComercialFromGrupoComercialCliente

		///<summary>
		///	Gets Clientes objects from the datasource by IdGrupoComercial in the GrupoComercialCliente table. 
		///</summary>
		/// <param name="_idGrupoComercial"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdGrupoComercialFromGrupoComercialCliente(int _idGrupoComercial)
		{
			// Passing null for the TransactionManager runs the query outside any caller
			// transaction.
			return GetByIdGrupoComercialFromGrupoComercialCliente(null,_idGrupoComercial);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdGrupoComercial in the GrupoComercialCliente table. 
		///</summary>
		/// <param name="_idGrupoComercial"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdGrupoComercialFromGrupoComercialCliente(TransactionManager transactionManager, int _idGrupoComercial)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdGrupoComercialFromGrupoComercialCliente");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			// The group id is bound as Int32.
			database.AddInParameter(commandWrapper, "@IdGrupoComercial", System.Data.DbType.Int32, (object)_idGrupoComercial);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoComercialFromGrupoComercialCliente", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoComercialFromGrupoComercialCliente", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		
		#region GetByIdFamiliaFromPotencialClienteFamilia

		///<summary>
		///	Gets Clientes objects from the datasource by IdFamilia in the PotencialClienteFamilia table. 
		///</summary>
		/// <param name="_idFamilia"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdFamiliaFromPotencialClienteFamilia(string _idFamilia)
		{
			// Passing null for the TransactionManager runs the query outside any caller
			// transaction.
			return GetByIdFamiliaFromPotencialClienteFamilia(null,_idFamilia);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdFamilia in the PotencialClienteFamilia table. 
		///</summary>
		/// <param name="_idFamilia"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdFamiliaFromPotencialClienteFamilia(TransactionManager transactionManager, string _idFamilia)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdFamiliaFromPotencialClienteFamilia");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			// The id is a string and is passed unchanged. Any trimming or case handling is left to
			// the stored procedure.
			database.AddInParameter(commandWrapper, "@IdFamilia", System.Data.DbType.String, (object)_idFamilia);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamiliaFromPotencialClienteFamilia", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamiliaFromPotencialClienteFamilia", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		
		#region Delete Methods

		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.Clientes object from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <param name="key">The <see cref="Obvobex.Altrix.Model.ClientesKey"/> key.</param>
		/// <returns>Returns a true or false depending on the success of the operation.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ClientesKey key)
		{
			// The concurrency stamp comes from the entity attached to the key when there is one. A
			// key with no entity gets an empty byte array instead, so the @IdSysStamp parameter is
			// never bound to null here.
			return Delete(transactionManager, key.IdCliente,key.Entity != null ? key.Entity.IdSysStamp : new byte[0]);
		}
		
		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.Clientes object from the DataSource.
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <param name="_idSysStamp"></param>
		public bool Delete(string _idCliente, byte[] _idSysStamp)
		{
			// A null TransactionManager makes the delete run outside any caller transaction.
			return Delete(null, _idCliente, _idSysStamp);
		}		
		
		/// <summary>
		///	Deletes a Obvobex.Altrix.Model.Clientes object from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A Transaction Management R object that represents the connection and transaction to the datasource.</param>
		/// <param name="_idCliente"></param>
		/// <param name="_idSysStamp"></param>
		public bool Delete(TransactionManager transactionManager, string _idCliente, byte[] _idSysStamp)
		{
			// A new SqlDatabase is built on every call from the current connection string, so
			// changing ConnectionString affects every later call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_Delete");
			// The key and the stamp go in together so the procedure can delete only the row
			// version the caller loaded.
			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, (object)_idCliente);
			database.AddInParameter(commandWrapper, "@IdSysStamp", System.Data.DbType.Binary, (object)_idSysStamp);

			// Unlike the Get methods, no result list is attached to the event arguments for a
			// delete.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			// With a TransactionManager, the delete runs on that manager's connection and
			// transaction, so it commits or rolls back with the caller's other work. Without one,
			// it runs on the database built from this provider's connection string.
			if(transactionManager != null)
			{
				// The count is whatever the procedure reports as affected rows.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows covers two cases: the stored stamp no longer matches, or no row
			// has this IdCliente. Both raise the same DBConcurrencyException, so callers cannot
			// tell them apart. The check runs after OnDataRequested, so listeners are told about
			// the delete even when it then throws.
			if (results == 0) // the record has been modified by an other user or no record to delete
			{
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			}
					
			// If the exception above is thrown, this line is skipped. It only clears a local
			// reference.
			commandWrapper = null;
			
			// This is only reached with a non-zero count, so the method returns true or throws and
			// never returns false. For example, 1 affected row converts to true.
			return (bool)(System.Convert.ToBoolean(results));
		}
		
		#endregion
	
		#region GetByIdBanco

		///<summary>
		///	Gets Clientes objects from the datasource by IdBanco index. 
		///</summary>
		/// <param name="_idBanco"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdBanco(string _idBanco)
		{
			// Passing null for the TransactionManager runs the query outside any caller
			// transaction.
			return GetByIdBanco(null, _idBanco);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdBanco index.
		///</summary>
		/// <param name="_idBanco"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdBanco(TransactionManager transactionManager, string _idBanco)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdBanco");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			// The bank id is passed as given, and a null string reaches the parameter unchanged.
			// How it matches rows is decided by the stored procedure.
			database.AddInParameter(commandWrapper, "@IdBanco", System.Data.DbType.String, (object)_idBanco);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBanco", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdClasificacionCliente

		///<summary>
		///	Gets Clientes objects from the datasource by IdClasificacionCliente index. 
		///</summary>
		/// <param name="_idClasificacionCliente"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdClasificacionCliente(string _idClasificacionCliente)
		{
			return GetByIdClasificacionCliente(null, _idClasificacionCliente);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdClasificacionCliente index.
		///</summary>
		/// <param name="_idClasificacionCliente"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdClasificacionCliente(TransactionManager transactionManager, string _idClasificacionCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdClasificacionCliente");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			database.AddInParameter(commandWrapper, "@IdClasificacionCliente", System.Data.DbType.String, (object)_idClasificacionCliente);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClasificacionCliente", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdClasificacionCliente", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdContinente

		///<summary>
		///	Gets Clientes objects from the datasource by IdContinente index. 
		///</summary>
		/// <param name="_idContinente"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdContinente(int? _idContinente)
		{
			// The nullable id is forwarded as is, so null reaches the query overload.
			return GetByIdContinente(null, _idContinente);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdContinente index.
		///</summary>
		/// <param name="_idContinente"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdContinente(TransactionManager transactionManager, int? _idContinente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdContinente");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			// Boxing an int? with no value gives a null object, so this parameter can be bound
			// with a null value.
			database.AddInParameter(commandWrapper, "@IdContinente", System.Data.DbType.Int32, (object)_idContinente);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContinente", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContinente", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdCuentaBancaria

		///<summary>
		///	Gets Clientes objects from the datasource by IdCuentaBancaria index. 
		///</summary>
		/// <param name="_idCuentaBancaria"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdCuentaBancaria(string _idCuentaBancaria)
		{
			return GetByIdCuentaBancaria(null, _idCuentaBancaria);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdCuentaBancaria index.
		///</summary>
		/// <param name="_idCuentaBancaria"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdCuentaBancaria(TransactionManager transactionManager, string _idCuentaBancaria)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdCuentaBancaria");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", System.Data.DbType.String, (object)_idCuentaBancaria);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdDomicilioEnvio

		///<summary>
		///	Gets Clientes objects from the datasource by IdDomicilioEnvio index. 
		///</summary>
		/// <param name="_idDomicilioEnvio"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdDomicilioEnvio(int? _idDomicilioEnvio)
		{
			return GetByIdDomicilioEnvio(null, _idDomicilioEnvio);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdDomicilioEnvio index.
		///</summary>
		/// <param name="_idDomicilioEnvio"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdDomicilioEnvio(TransactionManager transactionManager, int? _idDomicilioEnvio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdDomicilioEnvio");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			// The id is nullable. When it has no value, the parameter is given a null object
			// rather than zero.
			database.AddInParameter(commandWrapper, "@IdDomicilioEnvio", System.Data.DbType.Int32, (object)_idDomicilioEnvio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioEnvio", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdDomicilioConsignado

		///<summary>
		///	Gets Clientes objects from the datasource by IdDomicilioConsignado index. 
		///</summary>
		/// <param name="_idDomicilioConsignado"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdDomicilioConsignado(int? _idDomicilioConsignado)
		{
			return GetByIdDomicilioConsignado(null, _idDomicilioConsignado);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdDomicilioConsignado index.
		///</summary>
		/// <param name="_idDomicilioConsignado"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdDomicilioConsignado(TransactionManager transactionManager, int? _idDomicilioConsignado)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdDomicilioConsignado");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			// The id is nullable. When it has no value, the parameter is given a null object
			// rather than zero.
			database.AddInParameter(commandWrapper, "@IdDomicilioConsignado", System.Data.DbType.Int32, (object)_idDomicilioConsignado);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDomicilioConsignado", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDomicilioConsignado", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdFormaPago

		///<summary>
		///	Gets Clientes objects from the datasource by IdFormaPago index. 
		///</summary>
		/// <param name="_idFormaPago"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdFormaPago(string _idFormaPago)
		{
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdFormaPago index.
		///</summary>
		/// <param name="_idFormaPago"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdFormaPago(TransactionManager transactionManager, string _idFormaPago)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdFormaPago");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			database.AddInParameter(commandWrapper, "@IdFormaPago", System.Data.DbType.String, (object)_idFormaPago);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdGrupoEmpresarial

		///<summary>
		///	Gets Clientes objects from the datasource by IdGrupoEmpresarial index. 
		///</summary>
		/// <param name="_idGrupoEmpresarial"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdGrupoEmpresarial(string _idGrupoEmpresarial)
		{
			return GetByIdGrupoEmpresarial(null, _idGrupoEmpresarial);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdGrupoEmpresarial index.
		///</summary>
		/// <param name="_idGrupoEmpresarial"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdGrupoEmpresarial(TransactionManager transactionManager, string _idGrupoEmpresarial)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdGrupoEmpresarial");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			database.AddInParameter(commandWrapper, "@IdGrupoEmpresarial", System.Data.DbType.String, (object)_idGrupoEmpresarial);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGrupoEmpresarial", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGrupoEmpresarial", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdIdioma

		///<summary>
		///	Gets Clientes objects from the datasource by IdIdioma index. 
		///</summary>
		/// <param name="_idIdioma"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdIdioma(string _idIdioma)
		{
			return GetByIdIdioma(null, _idIdioma);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdIdioma index.
		///</summary>
		/// <param name="_idIdioma"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdIdioma(TransactionManager transactionManager, string _idIdioma)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdIdioma");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			database.AddInParameter(commandWrapper, "@IdIdioma", System.Data.DbType.String, (object)_idIdioma);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIdioma", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIdioma", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdIncoterm

		///<summary>
		///	Gets Clientes objects from the datasource by IdIncoterm index. 
		///</summary>
		/// <param name="_idIncoterm"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdIncoterm(string _idIncoterm)
		{
			return GetByIdIncoterm(null, _idIncoterm);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdIncoterm index.
		///</summary>
		/// <param name="_idIncoterm"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdIncoterm(TransactionManager transactionManager, string _idIncoterm)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdIncoterm");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			database.AddInParameter(commandWrapper, "@IdIncoterm", System.Data.DbType.String, (object)_idIncoterm);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncoterm", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdMoneda

		///<summary>
		///	Gets Clientes objects from the datasource by IdMoneda index. 
		///</summary>
		/// <param name="_idMoneda"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdMoneda(string _idMoneda)
		{
			return GetByIdMoneda(null, _idMoneda);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdMoneda index.
		///</summary>
		/// <param name="_idMoneda"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdMoneda(TransactionManager transactionManager, string _idMoneda)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdMoneda");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			// This looks up clients by their main currency. Clients matched only by commission
			// currency are found through GetByIdMonedaComision instead.
			database.AddInParameter(commandWrapper, "@IdMoneda", System.Data.DbType.String, (object)_idMoneda);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdMonedaComision

		///<summary>
		///	Gets Clientes objects from the datasource by IdMonedaComision index. 
		///</summary>
		/// <param name="_idMonedaComision"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdMonedaComision(string _idMonedaComision)
		{
			return GetByIdMonedaComision(null, _idMonedaComision);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdMonedaComision index.
		///</summary>
		/// <param name="_idMonedaComision"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdMonedaComision(TransactionManager transactionManager, string _idMonedaComision)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdMonedaComision");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			// This binds the commission currency, which is a separate column from IdMoneda, so the
			// two lookups can return different clients.
			database.AddInParameter(commandWrapper, "@IdMonedaComision", System.Data.DbType.String, (object)_idMonedaComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdPais

		///<summary>
		///	Gets Clientes objects from the datasource by IdPais index. 
		///</summary>
		/// <param name="_idPais"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdPais(string _idPais)
		{
			return GetByIdPais(null, _idPais);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdPais index.
		///</summary>
		/// <param name="_idPais"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdPais(TransactionManager transactionManager, string _idPais)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdPais");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			// This matches on the client's country. The invoicing country has its own lookup in
			// GetByIdPaisFactura.
			database.AddInParameter(commandWrapper, "@IdPais", System.Data.DbType.String, (object)_idPais);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdPaisFactura

		///<summary>
		///	Gets Clientes objects from the datasource by IdPaisFactura index. 
		///</summary>
		/// <param name="_idPaisFactura"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdPaisFactura(string _idPaisFactura)
		{
			return GetByIdPaisFactura(null, _idPaisFactura);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdPaisFactura index.
		///</summary>
		/// <param name="_idPaisFactura"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdPaisFactura(TransactionManager transactionManager, string _idPaisFactura)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdPaisFactura");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			// This binds the invoicing country rather than IdPais.
			database.AddInParameter(commandWrapper, "@IdPaisFactura", System.Data.DbType.String, (object)_idPaisFactura);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisFactura", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisFactura", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdRegion

		///<summary>
		///	Gets Clientes objects from the datasource by IdRegion index. 
		///</summary>
		/// <param name="_idRegion"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdRegion(string _idRegion)
		{
			return GetByIdRegion(null, _idRegion);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdRegion index.
		///</summary>
		/// <param name="_idRegion"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdRegion(TransactionManager transactionManager, string _idRegion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdRegion");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			database.AddInParameter(commandWrapper, "@IdRegion", System.Data.DbType.String, (object)_idRegion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRegion", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRegion", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdRepresentante

		///<summary>
		///	Gets Clientes objects from the datasource by IdRepresentante index. 
		///</summary>
		/// <param name="_idRepresentante"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdRepresentante(string _idRepresentante)
		{
			return GetByIdRepresentante(null, _idRepresentante);
		}
		
		///<summary>
		///	Gets Clientes objects from the datasource by IdRepresentante index.
		///</summary>
		/// <param name="_idRepresentante"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that represents the current transaction.</param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdRepresentante(TransactionManager transactionManager, string _idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdRepresentante");
			
			TList<Obvobex.Altrix.Model.Clientes> rows = new TList<Obvobex.Altrix.Model.Clientes>();
			// This matches only the first representative. The second representative has its own
			// lookup in GetByIdRepresentante2.
			database.AddInParameter(commandWrapper, "@IdRepresentante", System.Data.DbType.String, (object)_idRepresentante);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", rows));
			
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

				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion 

		#region GetByIdRepresentante2

		///<summary>
		///	Gets Clientes objects from the datasource by IdRepresentante2 index. 
		///</summary>
		/// <param name="_idRepresentante2"></param>
		/// <returns>A <see cref="TList<Clientes>"/> instance.</returns>
		public TList<Obvobex.Altrix.Model.Clientes> GetByIdRepresentante2(string _idRepresentante2)
		{
			// Passing null for the TransactionManager runs the query outside any caller
			// transaction.
			return GetByIdRepresentante2(null, _idRepresentante2);
		}
		#endregion 
	#endregion
	}
}
