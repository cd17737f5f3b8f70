/*
 * Reads and writes Ofertas rows in SQL Server. Most operations go through named stored procedures,
 * and BulkInsert goes through SqlBulkCopy. Each stored-procedure method builds a fresh SqlDatabase
 * from the held connection string and raises OnDataRequesting before the call and OnDataRequested
 * after it. It runs the command on the caller's TransactionManager when one is given, otherwise
 * directly on the database. Result readers are turned into entities by the static Fill, which maps
 * column-enum positions to properties and accepts changes on each new entity. DeepLoad and
 * DeepSave walk the related providers in DataRepository, handling parent references first and the
 * three child collections last.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.ComponentModel;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="OfertasProviderBase"/> implementation.
	/// It exposes predefined DataAccess patterns generated from each of the stored procedures for the 'Ofertas' table.
	///</summary>
	///<remarks>
	///</remarks>
	public class OfertasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Ofertas, Obvobex.Altrix.Model.OfertasKey>
	{
		#region Connection String
		/// <summary>
		/// Connection string shared by every method. It is read at each call rather than cached in
		/// a SqlDatabase, so a later change through ConnectionString affects every call made after
		/// it.
		/// </summary>
		string _connectionString;
		/// <summary>
		/// Initializes a new instance of the <see cref="OfertasProviderBaseCore"/> class.
		/// </summary>
		public OfertasProviderBaseCore (string connectionString)
		{
			// Stored as given, with no validation. A null or malformed string only surfaces when
			// the first method builds a SqlDatabase or SqlBulkCopy from it.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets the Connection string.
		/// </summary>
		public string ConnectionString
		{
			// The setter has no guard. Because no connection object is kept, a new value takes
			// effect on the very next call; commands already running keep the connection they were
			// built with.
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		
		#endregion Connection String

		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region Get All Methods
		
		/// <summary>
		/// 	Gets all rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public override Obvobex.Altrix.Model.TList<Ofertas> GetAll(TransactionManager transactionManager)
		{
			// Each call creates its own SqlDatabase, so no database object is shared between calls
			// or threads through this provider.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure takes no parameters, so the reader returns every row the procedure
			// selects, in whatever order it produces them.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_Get_List");
			IDataReader reader = null;
			TList<Ofertas> rows = new TList<Ofertas>();
			try
			{
				// Unlike the lookup methods, here the requesting event is raised inside the try
				// block. If a handler throws, the finally block still runs, and with reader still
				// null it has nothing to close.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a TransactionManager the command joins that manager's open connection and
				// transaction. Passing null runs it on a connection opened from the connection
				// string.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends to rows, which starts empty, so the list ends up holding exactly
				// the rows the reader produced.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even if Fill throws part way, which frees the connection
				// for the next command. An exception from Fill still propagates after this block.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// When the procedure returns no rows the caller gets an empty list, never null.
			return rows;
		}
		
		#endregion Get All Methods
		
		#region Delete Methods
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The key to delete.</param>
		public override bool Delete (TransactionManager transactionManager, Obvobex.Altrix.Model.OfertasKey key)
		{
			// Unwraps the composite key type to its single IdSysOferta value and delegates to the
			// overload that builds the command.
			return Delete(transactionManager, key.IdSysOferta);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="_idSysOferta">. Primary Key.</param>
		public bool Delete(System.Int64 _idSysOferta) 
		{
			// A null transaction manager makes the delete run directly on the database, outside
			// any transaction.
			return Delete(null, _idSysOferta);
		}


		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysOferta">Key: PK_Ofertas_2</param>
		/// <exception cref="System.ArgumentException">The key is not valid.</exception>
		/// <exception cref="System.Data.SqlClient.SqlException">An exception occurred during the delete operation.</exception>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idSysOferta) 
		{

			// Builds its own SqlDatabase and command. Unlike the reads, nothing here sits in a
			// try/finally, because no reader has to be closed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_Delete");
			
			// The row is identified only by IdSysOferta, passed as a 64-bit integer.
			database.AddInParameter(commandWrapper, "@IdSysOferta", DbType.Int64, _idSysOferta);
			
			// Raised after the key parameter is added, so handlers can inspect or change
			// @IdSysOferta before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;
			// The affected-row count from the non-query drives the return value below.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows, meaning no row had that key, returns false without reaching the
			// rest of the method.
			if (results == 0) return false;
			commandWrapper = null;
					
			// Any non-zero count converts to true, so 1 deleted row gives true and a negative
			// count would also give true.
			return Convert.ToBoolean(results);
		}
		#endregion Delete Methods

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_CentrosProductivos_CtoProductivo key.
		/// 	FK_Ofertas_CentrosProductivos_CtoProductivo Description: 
		/// </summary>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdSysCentroProductivo(System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			// Convenience overload that runs without a transaction.
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_CentrosProductivos_CtoProductivo key.
		/// 	FK_Ofertas_CentrosProductivos_CtoProductivo Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdSysCentroProductivo(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysCentroProductivo)
		{
			// The same shape is used by every foreign-key lookup below. A fresh database and
			// command are built, the key is bound, the requesting event fires, rows are read
			// through Fill, and the reader is closed in finally.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdSysCentroProductivo");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// The nullable key is boxed before binding. With a value such as 7, an Int32 parameter
			// holding 7 is sent; with no value, the boxed argument is a null reference.
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			
			// Raised before the try block, so an exception from a handler escapes before any
			// reader is opened and the finally block never runs.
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
				// Fill adds the matching rows to tmp, the same list that was handed to the
				// requesting event, so handlers saw the list that is now being filled.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmp));
			}
			finally
			{
				// Closing here keeps the connection usable even if mapping a row fails.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// No matches yields an empty list, never null.
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Clientes_Cliente key.
		/// 	FK_Ofertas_Clientes_Cliente Description: 
		/// </summary>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdCliente(System.String _idCliente)
		{
			// Runs the client lookup without a transaction.
			return GetByIdCliente(null, _idCliente);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Clientes_Cliente key.
		/// 	FK_Ofertas_Clientes_Cliente Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCliente"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdCliente(TransactionManager transactionManager, System.String _idCliente)
		{
			// Looks up offers by the client key through Ofertas_GetByIdCliente. The key is a plain
			// string, so a null argument is bound without substitution.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdCliente");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// Bound as DbType.String, so the key travels as a Unicode string parameter.
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", tmp));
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
				// Each row read becomes a new entity appended to tmp. Nothing is merged with
				// entities loaded earlier.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Clientes_ClienteDestino key.
		/// 	FK_Ofertas_Clientes_ClienteDestino Description: 
		/// </summary>
		/// <param name="_idClienteDestino"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdClienteDestino(System.String _idClienteDestino)
		{
			// Runs the destination-client lookup without a transaction.
			return GetByIdClienteDestino(null, _idClienteDestino);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Clientes_ClienteDestino key.
		/// 	FK_Ofertas_Clientes_ClienteDestino Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idClienteDestino"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdClienteDestino(TransactionManager transactionManager, System.String _idClienteDestino)
		{
			// Same pattern as the client lookup, but against the IdClienteDestino column through
			// its own procedure.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdClienteDestino");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// A null here is passed on as given. DeepLoad, by contrast, substitutes an empty
			// string for a null destination client.
			database.AddInParameter(commandWrapper, "@IdClienteDestino", DbType.String, _idClienteDestino);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClienteDestino", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdClienteDestino", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Contactos_Contacto key.
		/// 	FK_Ofertas_Contactos_Contacto Description: 
		/// </summary>
		/// <param name="_idContacto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdContacto(System.Nullable<System.Int64> _idContacto)
		{
			// Runs the contact lookup without a transaction.
			return GetByIdContacto(null, _idContacto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Contactos_Contacto key.
		/// 	FK_Ofertas_Contactos_Contacto Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idContacto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdContacto(TransactionManager transactionManager, System.Nullable<System.Int64> _idContacto)
		{
			// Contact keys are 64-bit and nullable, matching the IdContacto column that Fill reads
			// as Int64?.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdContacto");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// Bound as Int64. A boxed empty nullable becomes a null reference rather than 0.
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_FormaPagos_FormaPago key.
		/// 	FK_Ofertas_FormaPagos_FormaPago Description: 
		/// </summary>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdFormaPago(System.String _idFormaPago)
		{
			// Runs the payment-method lookup without a transaction.
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_FormaPagos_FormaPago key.
		/// 	FK_Ofertas_FormaPagos_FormaPago Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdFormaPago(TransactionManager transactionManager, System.String _idFormaPago)
		{
			// Finds offers by payment-method key through Ofertas_GetByIdFormaPago and returns them
			// in procedure order.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdFormaPago");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// String key, bound as DbType.String without trimming or case change.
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Incoterm_Incoterm key.
		/// 	FK_Ofertas_Incoterm_Incoterm Description: 
		/// </summary>
		/// <param name="_idIncoterm"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdIncoterm(System.String _idIncoterm)
		{
			// Runs the incoterm lookup without a transaction.
			return GetByIdIncoterm(null, _idIncoterm);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Incoterm_Incoterm key.
		/// 	FK_Ofertas_Incoterm_Incoterm Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idIncoterm"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdIncoterm(TransactionManager transactionManager, System.String _idIncoterm)
		{
			// Finds offers by incoterm key. The reader is opened on the caller's transaction when
			// one is given.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdIncoterm");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// The incoterm key is passed verbatim as a string parameter.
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Monedas_Moneda key.
		/// 	FK_Ofertas_Monedas_Moneda Description: 
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdMoneda(System.String _idMoneda)
		{
			// Runs the currency lookup without a transaction.
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Monedas_Moneda key.
		/// 	FK_Ofertas_Monedas_Moneda Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			// Finds offers by their main currency key, IdMoneda, which Fill treats as
			// non-nullable.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdMoneda");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// Bound as a string. This lookup uses IdMoneda only, not the commission currencies,
			// which have their own methods.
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Monedas_MonedaComision key.
		/// 	FK_Ofertas_Monedas_MonedaComision Description: 
		/// </summary>
		/// <param name="_idMonedaComision"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdMonedaComision(System.String _idMonedaComision)
		{
			// Runs the first commission-currency lookup without a transaction.
			return GetByIdMonedaComision(null, _idMonedaComision);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Monedas_MonedaComision key.
		/// 	FK_Ofertas_Monedas_MonedaComision Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMonedaComision"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdMonedaComision(TransactionManager transactionManager, System.String _idMonedaComision)
		{
			// Finds offers by IdMonedaComision, a separate foreign key to the same currency data
			// as IdMoneda.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdMonedaComision");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// Only the first commission currency is matched here; IdMonedaComision2 has its own
			// procedure below.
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Monedas_MonedaComision2 key.
		/// 	FK_Ofertas_Monedas_MonedaComision2 Description: 
		/// </summary>
		/// <param name="_idMonedaComision2"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdMonedaComision2(System.String _idMonedaComision2)
		{
			// Runs the second commission-currency lookup without a transaction.
			return GetByIdMonedaComision2(null, _idMonedaComision2);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Monedas_MonedaComision2 key.
		/// 	FK_Ofertas_Monedas_MonedaComision2 Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMonedaComision2"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdMonedaComision2(TransactionManager transactionManager, System.String _idMonedaComision2)
		{
			// Finds offers by IdMonedaComision2 through a dedicated procedure rather than a
			// parameter on the first one.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdMonedaComision2");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// The parameter name carries the 2 suffix and must match the procedure's declared
			// parameter.
			database.AddInParameter(commandWrapper, "@IdMonedaComision2", DbType.String, _idMonedaComision2);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision2", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMonedaComision2", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Paises_Pais key.
		/// 	FK_Ofertas_Paises_Pais Description: 
		/// </summary>
		/// <param name="_idPais"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdPais(System.String _idPais)
		{
			// Runs the country lookup without a transaction.
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Paises_Pais key.
		/// 	FK_Ofertas_Paises_Pais Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPais"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdPais(TransactionManager transactionManager, System.String _idPais)
		{
			// Finds offers by country key IdPais, which Fill reads as a nullable string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdPais");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// Bound as a string. A null argument is passed as a null reference.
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
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Proyecto_Proyecto key.
		/// 	FK_Ofertas_Proyecto_Proyecto Description: 
		/// </summary>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdProyecto(System.String _idProyecto)
		{
			// Runs the project lookup without a transaction.
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Proyecto_Proyecto key.
		/// 	FK_Ofertas_Proyecto_Proyecto Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdProyecto(TransactionManager transactionManager, System.String _idProyecto)
		{
			// Finds offers by project key through Ofertas_GetByIdProyecto.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdProyecto");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// The project key is a string parameter named @IdProyecto.
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Representantes_Representante key.
		/// 	FK_Ofertas_Representantes_Representante Description: 
		/// </summary>
		/// <param name="_idRepresentante"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdRepresentante(System.String _idRepresentante)
		{
			// Runs the first representative lookup without a transaction.
			return GetByIdRepresentante(null, _idRepresentante);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Representantes_Representante key.
		/// 	FK_Ofertas_Representantes_Representante Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRepresentante"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdRepresentante(TransactionManager transactionManager, System.String _idRepresentante)
		{
			// Finds offers by the first representative key only. IdRepresentante2 is matched by
			// its own method below.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdRepresentante");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// Bound as a string under @IdRepresentante.
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, _idRepresentante);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Representantes_Representante2 key.
		/// 	FK_Ofertas_Representantes_Representante2 Description: 
		/// </summary>
		/// <param name="_idRepresentante2"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdRepresentante2(System.String _idRepresentante2)
		{
			// Runs the second representative lookup without a transaction.
			return GetByIdRepresentante2(null, _idRepresentante2);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Representantes_Representante2 key.
		/// 	FK_Ofertas_Representantes_Representante2 Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idRepresentante2"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdRepresentante2(TransactionManager transactionManager, System.String _idRepresentante2)
		{
			// Finds offers by IdRepresentante2, the second representative foreign key.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdRepresentante2");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// The parameter name carries the 2 suffix to match the procedure's declared parameter.
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, _idRepresentante2);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Tarifa_Tarifa key.
		/// 	FK_Ofertas_Tarifa_Tarifa Description: 
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			// Runs the rate lookup without a transaction.
			return GetByIdTarifa(null, _idTarifa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_Tarifa_Tarifa key.
		/// 	FK_Ofertas_Tarifa_Tarifa Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByIdTarifa(TransactionManager transactionManager, System.Nullable<System.Int64> _idTarifa)
		{
			// Finds offers by the nullable 64-bit rate key IdTarifa.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdTarifa");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// Bound as Int64. An empty nullable goes in as a null reference, while DeepLoad passes
			// 0 in that case.
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_TipoComision_TipoComision key.
		/// 	FK_Ofertas_TipoComision_TipoComision Description: 
		/// </summary>
		/// <param name="_tipoComision"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByTipoComision(System.Int32 _tipoComision)
		{
			// Runs the commission-type lookup without a transaction.
			return GetByTipoComision(null, _tipoComision);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_TipoComision_TipoComision key.
		/// 	FK_Ofertas_TipoComision_TipoComision Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tipoComision"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByTipoComision(TransactionManager transactionManager, System.Int32 _tipoComision)
		{
			// The key here is a plain int, not nullable, matching TipoComision, which Fill reads
			// without a null check. A value of 0 is searched for literally.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByTipoComision");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// Bound as DbType.Int32 under @TipoComision.
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, _tipoComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoComision", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoComision", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_TipoComision_TipoComision2 key.
		/// 	FK_Ofertas_TipoComision_TipoComision2 Description: 
		/// </summary>
		/// <param name="_tipoComision2"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByTipoComision2(System.Nullable<System.Int32> _tipoComision2)
		{
			// Runs the second commission-type lookup without a transaction.
			return GetByTipoComision2(null, _tipoComision2);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_Ofertas_TipoComision_TipoComision2 key.
		/// 	FK_Ofertas_TipoComision_TipoComision2 Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_tipoComision2"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		public Obvobex.Altrix.Model.TList<Ofertas> GetByTipoComision2(TransactionManager transactionManager, System.Nullable<System.Int32> _tipoComision2)
		{
			// Unlike TipoComision, the second commission type is nullable, so callers can pass an
			// empty value.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByTipoComision2");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// Bound as Int32. An empty nullable becomes a null reference.
			database.AddInParameter(commandWrapper, "@TipoComision2", DbType.Int32, _tipoComision2);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoComision2", tmp));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoComision2", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tmp;
		}
		
		#endregion Get By Foreign Key Functions
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns> 
		/// 	Returns an instance of the Entity class.
		/// </returns>
		public override Obvobex.Altrix.Model.Ofertas Get(TransactionManager transactionManager, Obvobex.Altrix.Model.OfertasKey key)
		{
			// The primary key lookup delegates to GetByIdSysOferta, so Get returns null on no
			// match and throws DataException on more than one.
			return GetByIdSysOferta(transactionManager, key.IdSysOferta);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Ofertas_GetByEjercicioOfertaIdOferta stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_ejercicioOferta"></param>
		/// <param name="_idOferta"></param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.Ofertas class.</returns>
		public Obvobex.Altrix.Model.Ofertas GetByEjercicioOfertaIdOferta(TransactionManager transactionManager, Int32 _ejercicioOferta, String _idOferta)
		{
			// Looks up a single offer by the pair of EjercicioOferta and IdOferta. The list is
			// only a buffer for the uniqueness check below.
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByEjercicioOfertaIdOferta");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// Both parts of the pair are bound. The int part is always sent, because it is not
			// nullable.
			database.AddInParameter(commandWrapper, "@EjercicioOferta", DbType.Int32, _ejercicioOferta);
			// The string part is bound as given, including null.
			database.AddInParameter(commandWrapper, "@IdOferta", DbType.String, _idOferta);
			
			// Handlers receive the still-empty buffer list, not a single entity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByEjercicioOfertaIdOferta", tmp));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader =Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// All returned rows are read into the buffer before counting, so a duplicate pair
				// is detected rather than silently using the first row.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByEjercicioOfertaIdOferta", tmp));
			}
			finally
			{
				// The reader is closed before the count is checked, so the exception below never
				// leaves a reader open.
				if (reader != null) 
				reader.Close();
				commandWrapper = null;
			}
			// Exactly one row is the expected case and its entity is returned.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				// No matching row returns null rather than throwing.
				return null;
			}
			else
			{
				// Two or more rows for a pair meant to be unique raise DataException. For example,
				// two rows with the same year and number reach this line.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the Ofertas_GetByIdSysOferta stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysOferta"></param>
		/// <returns>Returns an instance of the Obvobex.Altrix.Model.Ofertas class.</returns>
		public Obvobex.Altrix.Model.Ofertas GetByIdSysOferta(TransactionManager transactionManager, System.Int64 _idSysOferta)
		{
			// Primary key lookup. The same one/none/many rule as the pair lookup applies.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_GetByIdSysOferta");
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			// The primary key is a 64-bit integer bound as @IdSysOferta.
			database.AddInParameter(commandWrapper, "@IdSysOferta", DbType.Int64, _idSysOferta);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysOferta", tmp));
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
				// Every row is read, so a key that unexpectedly matched twice is counted rather
				// than hidden.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysOferta", tmp));
			}
			finally
			{
				if (reader != null) 
				reader.Close();
				commandWrapper = null;
			}
			// One row gives the entity and zero rows give null.
			if (tmp.Count == 1)
			{
				return tmp[0];
			}
			else if (tmp.Count == 0)
			{
				return null;
			}
			else
			{
				// More than one row for a primary key throws DataException.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion Get By Index Functions
		
		#region Custom Methods
		
		/// <summary>
		/// 	Deletes an offer with all its dependent data through the _Ofertas_FullDelete stored procedure.
		/// </summary>
		/// <param name="ejercicioOferta"></param>
		/// <param name="idOferta"></param>
		public void FullDelete(System.Nullable<System.Int32> ejercicioOferta, System.String idOferta)
		{
			// Convenience overload that runs the full delete without a transaction.
			FullDelete(null, ejercicioOferta, idOferta);
		}
		
		/// <summary>
		/// 	Deletes an offer with all its dependent data through the _Ofertas_FullDelete stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="ejercicioOferta"></param>
		/// <param name="idOferta"></param>
		public void FullDelete(TransactionManager transactionManager, System.Nullable<System.Int32> ejercicioOferta, System.String idOferta)
		{
			// Builds a fresh database for this one call, like the other commands.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Unlike the other methods, this command comes straight from GetStoredProcCommand
			// instead of StoredProcedureProvider.GetCommandWrapper, and it calls a procedure whose
			// name starts with an underscore.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Ofertas_FullDelete");
			
			// The year is nullable. An empty value is boxed to a null reference before binding.
			database.AddInParameter(commandWrapper, "@EjercicioOferta", DbType.Int32, ejercicioOferta);
			// The offer number is bound as a string, alongside the year.
			database.AddInParameter(commandWrapper, "@IdOferta", DbType.String, idOferta);
			
			// The null is cast to IEntity so the constructor overload that takes an entity is
			// chosen; no entity or list is attached to the event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			
			// The affected-row count is discarded, so the method reports nothing about how many
			// rows were removed. Only an exception signals failure.
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Raised only after the procedure returns without throwing.
			OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
		}
		
		#endregion Custom Methods
		
		#region Find
		
		/// <summary>
		/// 	Returns Obvobex.Altrix.Model.Ofertas Details based upon generated dynamic Where Clause, and Filters for SqlFilterParameter objects
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"> Join/Where/Page Parameter Collection Contains parameters for join, where, order by and page clause.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the result set. "NULL" Is recommended if none</param>
		/// <returns>Typed collection of Obvobex.Altrix.Model.Ofertas objects.</returns>
		/// <exception cref="T:System.Data.SqlClient.SqlException"/>
		public override TList<Ofertas> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// The filter collection drives both the generated SQL and the parameter values, so
			// both must come from the same object.
			SqlFilterParameterCollection whereParameters = null;
			// A null filter becomes an empty collection, which adds no filter parameters.
			if(parameters==null) 
				whereParameters = new SqlFilterParameterCollection(); 
			else
				whereParameters= parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the column enum type, the filters and orderBy together, so
			// parameter names in the text come from whereParameters.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_Find_Dynamic", typeof(Obvobex.Altrix.Model.OfertasColumn), whereParameters, orderBy);
			SqlFilterParameter parameter;
			TList<Ofertas> tmp = new TList<Ofertas>();
			
			//Fill Parameters
			for(int i=0;i<whereParameters.Count;i++)
			{
				// Parameters are added in collection order, each under the name the command
				// builder used for it.
				parameter = whereParameters[i];
				// GetValue supplies the value to bind. Its DbType comes from the filter itself,
				// not from this class's own column mapping.
				database.AddInParameter(commandWrapper,parameter.Name,parameter.DbType,parameter.GetValue());
			}
			
			// Raised after all filter parameters are bound, so handlers see the complete command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
			IDataReader reader=null;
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
				// Matching rows are appended to tmp through the same Fill used by the fixed
				// lookups.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// An empty list is returned when no row passes the filters.
			return tmp;
		}
		#endregion Find
		
		#region Insert Methods
		
		/// <summary>
		/// 	Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		///		Only entities in the added state are written; they are accepted afterwards.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Ofertas> entities)
		{
			// Builds a SqlBulkCopy either on the caller's open transaction or on its own
			// connection, then streams a DataTable of Added entities into the table.
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// A manager that exists but is not open falls to the else branch, so the rows are
			// written on a separate connection outside that manager.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The bulk copy must reuse the transaction's own connection; a different
				// connection could not enlist in that transaction.
				System.Data.SqlClient.SqlConnection cnx = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				// The transaction object is cast to SqlTransaction so it can be passed to the
				// SqlBulkCopy constructor.
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce check constraints during the copy.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(cnx, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without a usable transaction, SqlBulkCopy opens and owns its own connection from
				// the connection string.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(this._connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds, so a write that exceeds 360 seconds (six minutes) is
			// cancelled.
			bulkCopy.BulkCopyTimeout = 360;
			// Writes directly into the table named Ofertas, so the rows do not pass through the
			// Ofertas_Insert procedure.
			bulkCopy.DestinationTableName = "Ofertas";
			
			// The in-memory table mirrors the offer columns, with each column's type and
			// nullability matching how Fill reads it.
			DataTable dataTable = new DataTable();
			// Non-null columns are marked AllowDBNull = false, so a DBNull placed in them fails
			// when the row is added, before anything reaches the server.
			DataColumn col0 = dataTable.Columns.Add("EjercicioOferta", typeof(System.Int32));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("IdOferta", typeof(System.String));
			col1.AllowDBNull = false;
			DataColumn col2 = dataTable.Columns.Add("IdSysOferta", typeof(System.Int64));
			col2.AllowDBNull = false;
			DataColumn col3 = dataTable.Columns.Add("FechaOferta", typeof(System.DateTime));
			col3.AllowDBNull = false;
			DataColumn col4 = dataTable.Columns.Add("IdCliente", typeof(System.String));
			col4.AllowDBNull = false;
			// Nullable entity values go into columns that allow DBNull. For example, a missing
			// start-of-contract date is stored as DBNull.
			DataColumn col5 = dataTable.Columns.Add("FechaInicioContrato", typeof(System.DateTime));
			col5.AllowDBNull = true;
			DataColumn col6 = dataTable.Columns.Add("FechaFinContrato", typeof(System.DateTime));
			col6.AllowDBNull = true;
			DataColumn col7 = dataTable.Columns.Add("NumLineas", typeof(System.Int32));
			col7.AllowDBNull = false;
			DataColumn col8 = dataTable.Columns.Add("TextoIntroductorioOferta", typeof(System.String));
			col8.AllowDBNull = true;
			DataColumn col9 = dataTable.Columns.Add("TextoCierreOfertas", typeof(System.String));
			col9.AllowDBNull = true;
			DataColumn col10 = dataTable.Columns.Add("ObservacionesOferta", typeof(System.String));
			col10.AllowDBNull = true;
			DataColumn col11 = dataTable.Columns.Add("PeriodoValidezOferta", typeof(System.String));
			col11.AllowDBNull = true;
			DataColumn col12 = dataTable.Columns.Add("EstadoOferta", typeof(System.Int32));
			col12.AllowDBNull = false;
			DataColumn col13 = dataTable.Columns.Add("BaseImponible", typeof(System.Decimal));
			col13.AllowDBNull = false;
			DataColumn col14 = dataTable.Columns.Add("ImporteTotal", typeof(System.Decimal));
			col14.AllowDBNull = false;
			DataColumn col15 = dataTable.Columns.Add("ImporteIVA", typeof(System.Decimal));
			col15.AllowDBNull = false;
			DataColumn col16 = dataTable.Columns.Add("ImporteDtoProntoPago", typeof(System.Decimal));
			col16.AllowDBNull = false;
			DataColumn col17 = dataTable.Columns.Add("TratamientoIVA", typeof(System.Int32));
			col17.AllowDBNull = false;
			DataColumn col18 = dataTable.Columns.Add("DtoProntoPago", typeof(System.Decimal));
			col18.AllowDBNull = false;
			DataColumn col19 = dataTable.Columns.Add("IdRepresentante", typeof(System.String));
			col19.AllowDBNull = true;
			DataColumn col20 = dataTable.Columns.Add("IdRepresentante2", typeof(System.String));
			col20.AllowDBNull = true;
			DataColumn col21 = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			col21.AllowDBNull = false;
			DataColumn col22 = dataTable.Columns.Add("IdDomicilioOferta", typeof(System.Int32));
			col22.AllowDBNull = true;
			DataColumn col23 = dataTable.Columns.Add("Direccion", typeof(System.String));
			col23.AllowDBNull = true;
			DataColumn col24 = dataTable.Columns.Add("CodigoPostal", typeof(System.String));
			col24.AllowDBNull = true;
			DataColumn col25 = dataTable.Columns.Add("Municipio", typeof(System.String));
			col25.AllowDBNull = true;
			DataColumn col26 = dataTable.Columns.Add("Provincia", typeof(System.String));
			col26.AllowDBNull = true;
			DataColumn col27 = dataTable.Columns.Add("IdPais", typeof(System.String));
			col27.AllowDBNull = true;
			DataColumn col28 = dataTable.Columns.Add("IdFormaPago", typeof(System.String));
			col28.AllowDBNull = true;
			DataColumn col29 = dataTable.Columns.Add("FormaPago", typeof(System.String));
			col29.AllowDBNull = true;
			DataColumn col30 = dataTable.Columns.Add("NumeroPagos", typeof(System.Int32));
			col30.AllowDBNull = true;
			DataColumn col31 = dataTable.Columns.Add("DiasPrimerPago", typeof(System.Int32));
			col31.AllowDBNull = true;
			DataColumn col32 = dataTable.Columns.Add("DiasSiguientesPagos", typeof(System.Int32));
			col32.AllowDBNull = true;
			DataColumn col33 = dataTable.Columns.Add("DiaPago1", typeof(System.Int32));
			col33.AllowDBNull = true;
			DataColumn col34 = dataTable.Columns.Add("DiaPago2", typeof(System.Int32));
			col34.AllowDBNull = true;
			DataColumn col35 = dataTable.Columns.Add("InicioNoPago", typeof(System.DateTime));
			col35.AllowDBNull = true;
			DataColumn col36 = dataTable.Columns.Add("FinNoPago", typeof(System.DateTime));
			col36.AllowDBNull = true;
			DataColumn col37 = dataTable.Columns.Add("TipoPortes", typeof(System.String));
			col37.AllowDBNull = true;
			DataColumn col38 = dataTable.Columns.Add("IdIncoterm", typeof(System.String));
			col38.AllowDBNull = true;
			DataColumn col39 = dataTable.Columns.Add("MunicipioIncoterm", typeof(System.String));
			col39.AllowDBNull = true;
			DataColumn col40 = dataTable.Columns.Add("VencimientoNatural", typeof(System.Boolean));
			col40.AllowDBNull = false;
			DataColumn col41 = dataTable.Columns.Add("AtencionDe", typeof(System.String));
			col41.AllowDBNull = true;
			DataColumn col42 = dataTable.Columns.Add("ConCopia", typeof(System.String));
			col42.AllowDBNull = true;
			DataColumn col43 = dataTable.Columns.Add("TipoComision", typeof(System.Int32));
			col43.AllowDBNull = false;
			DataColumn col44 = dataTable.Columns.Add("FactorComision", typeof(System.Decimal));
			col44.AllowDBNull = false;
			DataColumn col45 = dataTable.Columns.Add("ImporteComision", typeof(System.Decimal));
			col45.AllowDBNull = false;
			DataColumn col46 = dataTable.Columns.Add("OfertaPara", typeof(System.Int32));
			col46.AllowDBNull = false;
			DataColumn col47 = dataTable.Columns.Add("FactorCambioDivisas", typeof(System.Decimal));
			col47.AllowDBNull = false;
			DataColumn col48 = dataTable.Columns.Add("IdContacto", typeof(System.Int64));
			col48.AllowDBNull = true;
			DataColumn col49 = dataTable.Columns.Add("ContarPago", typeof(System.Int32));
			col49.AllowDBNull = false;
			DataColumn col50 = dataTable.Columns.Add("EntregaUnica", typeof(System.Boolean));
			col50.AllowDBNull = false;
			DataColumn col51 = dataTable.Columns.Add("IdClienteDestino", typeof(System.String));
			col51.AllowDBNull = true;
			DataColumn col52 = dataTable.Columns.Add("GastosTransporte", typeof(System.Decimal));
			col52.AllowDBNull = false;
			DataColumn col53 = dataTable.Columns.Add("GastosFletes", typeof(System.Decimal));
			col53.AllowDBNull = false;
			DataColumn col54 = dataTable.Columns.Add("GastosSeguros", typeof(System.Decimal));
			col54.AllowDBNull = false;
			DataColumn col55 = dataTable.Columns.Add("PorcentajeGastosSeguros", typeof(System.Decimal));
			col55.AllowDBNull = false;
			DataColumn col56 = dataTable.Columns.Add("TipoExpedicion", typeof(System.String));
			col56.AllowDBNull = true;
			DataColumn col57 = dataTable.Columns.Add("IdMonedaComision", typeof(System.String));
			col57.AllowDBNull = true;
			DataColumn col58 = dataTable.Columns.Add("Nombre", typeof(System.String));
			col58.AllowDBNull = true;
			DataColumn col59 = dataTable.Columns.Add("FechaConfirmacionContrato", typeof(System.DateTime));
			col59.AllowDBNull = true;
			DataColumn col60 = dataTable.Columns.Add("PorcentajeEsperanza", typeof(System.Int32));
			col60.AllowDBNull = true;
			DataColumn col61 = dataTable.Columns.Add("TipoComision2", typeof(System.Int32));
			col61.AllowDBNull = true;
			DataColumn col62 = dataTable.Columns.Add("FactorComision2", typeof(System.Decimal));
			col62.AllowDBNull = true;
			DataColumn col63 = dataTable.Columns.Add("ImporteComision2", typeof(System.Decimal));
			col63.AllowDBNull = true;
			DataColumn col64 = dataTable.Columns.Add("IdMonedaComision2", typeof(System.String));
			col64.AllowDBNull = true;
			DataColumn col65 = dataTable.Columns.Add("PorcentajePropiedad", typeof(System.Decimal));
			col65.AllowDBNull = true;
			DataColumn col66 = dataTable.Columns.Add("PorcentajePropiedad2", typeof(System.Decimal));
			col66.AllowDBNull = true;
			DataColumn col67 = dataTable.Columns.Add("IdProyecto", typeof(System.String));
			col67.AllowDBNull = true;
			DataColumn col68 = dataTable.Columns.Add("IdTarifa", typeof(System.Int64));
			col68.AllowDBNull = true;
			DataColumn col69 = dataTable.Columns.Add("GastosVarios", typeof(System.Decimal));
			col69.AllowDBNull = false;
			DataColumn col70 = dataTable.Columns.Add("ValidarCentroProductivo", typeof(System.Boolean));
			col70.AllowDBNull = true;
			DataColumn col71 = dataTable.Columns.Add("IdSysCentroProductivo", typeof(System.Int32));
			col71.AllowDBNull = true;
			
			// Mappings pair source and destination by name, so the DataTable's column order does
			// not have to match the server table's.
			bulkCopy.ColumnMappings.Add("EjercicioOferta", "EjercicioOferta");
			bulkCopy.ColumnMappings.Add("IdOferta", "IdOferta");
			bulkCopy.ColumnMappings.Add("IdSysOferta", "IdSysOferta");
			bulkCopy.ColumnMappings.Add("FechaOferta", "FechaOferta");
			bulkCopy.ColumnMappings.Add("IdCliente", "IdCliente");
			bulkCopy.ColumnMappings.Add("FechaInicioContrato", "FechaInicioContrato");
			bulkCopy.ColumnMappings.Add("FechaFinContrato", "FechaFinContrato");
			bulkCopy.ColumnMappings.Add("NumLineas", "NumLineas");
			bulkCopy.ColumnMappings.Add("TextoIntroductorioOferta", "TextoIntroductorioOferta");
			bulkCopy.ColumnMappings.Add("TextoCierreOfertas", "TextoCierreOfertas");
			bulkCopy.ColumnMappings.Add("ObservacionesOferta", "ObservacionesOferta");
			bulkCopy.ColumnMappings.Add("PeriodoValidezOferta", "PeriodoValidezOferta");
			bulkCopy.ColumnMappings.Add("EstadoOferta", "EstadoOferta");
			bulkCopy.ColumnMappings.Add("BaseImponible", "BaseImponible");
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal");
			bulkCopy.ColumnMappings.Add("ImporteIVA", "ImporteIVA");
			bulkCopy.ColumnMappings.Add("ImporteDtoProntoPago", "ImporteDtoProntoPago");
			bulkCopy.ColumnMappings.Add("TratamientoIVA", "TratamientoIVA");
			bulkCopy.ColumnMappings.Add("DtoProntoPago", "DtoProntoPago");
			bulkCopy.ColumnMappings.Add("IdRepresentante", "IdRepresentante");
			bulkCopy.ColumnMappings.Add("IdRepresentante2", "IdRepresentante2");
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			bulkCopy.ColumnMappings.Add("IdDomicilioOferta", "IdDomicilioOferta");
			bulkCopy.ColumnMappings.Add("Direccion", "Direccion");
			bulkCopy.ColumnMappings.Add("CodigoPostal", "CodigoPostal");
			bulkCopy.ColumnMappings.Add("Municipio", "Municipio");
			bulkCopy.ColumnMappings.Add("Provincia", "Provincia");
			bulkCopy.ColumnMappings.Add("IdPais", "IdPais");
			bulkCopy.ColumnMappings.Add("IdFormaPago", "IdFormaPago");
			bulkCopy.ColumnMappings.Add("FormaPago", "FormaPago");
			bulkCopy.ColumnMappings.Add("NumeroPagos", "NumeroPagos");
			bulkCopy.ColumnMappings.Add("DiasPrimerPago", "DiasPrimerPago");
			bulkCopy.ColumnMappings.Add("DiasSiguientesPagos", "DiasSiguientesPagos");
			bulkCopy.ColumnMappings.Add("DiaPago1", "DiaPago1");
			bulkCopy.ColumnMappings.Add("DiaPago2", "DiaPago2");
			bulkCopy.ColumnMappings.Add("InicioNoPago", "InicioNoPago");
			bulkCopy.ColumnMappings.Add("FinNoPago", "FinNoPago");
			bulkCopy.ColumnMappings.Add("TipoPortes", "TipoPortes");
			bulkCopy.ColumnMappings.Add("IdIncoterm", "IdIncoterm");
			bulkCopy.ColumnMappings.Add("MunicipioIncoterm", "MunicipioIncoterm");
			bulkCopy.ColumnMappings.Add("VencimientoNatural", "VencimientoNatural");
			bulkCopy.ColumnMappings.Add("AtencionDe", "AtencionDe");
			bulkCopy.ColumnMappings.Add("ConCopia", "ConCopia");
			bulkCopy.ColumnMappings.Add("TipoComision", "TipoComision");
			bulkCopy.ColumnMappings.Add("FactorComision", "FactorComision");
			bulkCopy.ColumnMappings.Add("ImporteComision", "ImporteComision");
			bulkCopy.ColumnMappings.Add("OfertaPara", "OfertaPara");
			bulkCopy.ColumnMappings.Add("FactorCambioDivisas", "FactorCambioDivisas");
			bulkCopy.ColumnMappings.Add("IdContacto", "IdContacto");
			bulkCopy.ColumnMappings.Add("ContarPago", "ContarPago");
			bulkCopy.ColumnMappings.Add("EntregaUnica", "EntregaUnica");
			bulkCopy.ColumnMappings.Add("IdClienteDestino", "IdClienteDestino");
			bulkCopy.ColumnMappings.Add("GastosTransporte", "GastosTransporte");
			bulkCopy.ColumnMappings.Add("GastosFletes", "GastosFletes");
			bulkCopy.ColumnMappings.Add("GastosSeguros", "GastosSeguros");
			bulkCopy.ColumnMappings.Add("PorcentajeGastosSeguros", "PorcentajeGastosSeguros");
			bulkCopy.ColumnMappings.Add("TipoExpedicion", "TipoExpedicion");
			bulkCopy.ColumnMappings.Add("IdMonedaComision", "IdMonedaComision");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("FechaConfirmacionContrato", "FechaConfirmacionContrato");
			bulkCopy.ColumnMappings.Add("PorcentajeEsperanza", "PorcentajeEsperanza");
			bulkCopy.ColumnMappings.Add("TipoComision2", "TipoComision2");
			bulkCopy.ColumnMappings.Add("FactorComision2", "FactorComision2");
			bulkCopy.ColumnMappings.Add("ImporteComision2", "ImporteComision2");
			bulkCopy.ColumnMappings.Add("IdMonedaComision2", "IdMonedaComision2");
			bulkCopy.ColumnMappings.Add("PorcentajePropiedad", "PorcentajePropiedad");
			bulkCopy.ColumnMappings.Add("PorcentajePropiedad2", "PorcentajePropiedad2");
			bulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto");
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			bulkCopy.ColumnMappings.Add("GastosVarios", "GastosVarios");
			bulkCopy.ColumnMappings.Add("ValidarCentroProductivo", "ValidarCentroProductivo");
			bulkCopy.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo");
			
			// Only the first pass over the entities; a second pass after the write accepts the
			// written ones.
			foreach(Obvobex.Altrix.Model.Ofertas entity in entities)
			{
				// Entities that are unchanged, modified or deleted are skipped, so an
				// already-saved offer is never bulk inserted twice.
				if (entity.EntityState != EntityState.Added)
					continue;
					
				// NewRow gives a row with this table's schema; it joins the table only at Rows.Add
				// below.
				DataRow row = dataTable.NewRow();
				
				// Non-nullable properties are copied directly. The key IdSysOferta is taken from
				// the entity as it stands, so callers must set it before the copy.
				row["EjercicioOferta"] = entity.EjercicioOferta;
				row["IdOferta"] = entity.IdOferta;
				row["IdSysOferta"] = entity.IdSysOferta;
				row["FechaOferta"] = entity.FechaOferta;
				row["IdCliente"] = entity.IdCliente;
				// The HasValue test turns an empty nullable into DBNull. A present value is boxed
				// as an object so both branches of the conditional share a type.
				row["FechaInicioContrato"] = entity.FechaInicioContrato.HasValue ? (object) entity.FechaInicioContrato : System.DBNull.Value;
				row["FechaFinContrato"] = entity.FechaFinContrato.HasValue ? (object) entity.FechaFinContrato : System.DBNull.Value;
				row["NumLineas"] = entity.NumLineas;
				// Reference-typed strings are assigned as they are, with no DBNull conversion like
				// the nullable value types get.
				row["TextoIntroductorioOferta"] = entity.TextoIntroductorioOferta;
				row["TextoCierreOfertas"] = entity.TextoCierreOfertas;
				row["ObservacionesOferta"] = entity.ObservacionesOferta;
				row["PeriodoValidezOferta"] = entity.PeriodoValidezOferta;
				row["EstadoOferta"] = entity.EstadoOferta;
				row["BaseImponible"] = entity.BaseImponible;
				row["ImporteTotal"] = entity.ImporteTotal;
				row["ImporteIVA"] = entity.ImporteIVA;
				row["ImporteDtoProntoPago"] = entity.ImporteDtoProntoPago;
				row["TratamientoIVA"] = entity.TratamientoIVA;
				row["DtoProntoPago"] = entity.DtoProntoPago;
				row["IdRepresentante"] = entity.IdRepresentante;
				row["IdRepresentante2"] = entity.IdRepresentante2;
				row["IdMoneda"] = entity.IdMoneda;
				row["IdDomicilioOferta"] = entity.IdDomicilioOferta.HasValue ? (object) entity.IdDomicilioOferta : System.DBNull.Value;
				row["Direccion"] = entity.Direccion;
				row["CodigoPostal"] = entity.CodigoPostal;
				row["Municipio"] = entity.Municipio;
				row["Provincia"] = entity.Provincia;
				row["IdPais"] = entity.IdPais;
				row["IdFormaPago"] = entity.IdFormaPago;
				row["FormaPago"] = entity.FormaPago;
				row["NumeroPagos"] = entity.NumeroPagos.HasValue ? (object) entity.NumeroPagos : System.DBNull.Value;
				row["DiasPrimerPago"] = entity.DiasPrimerPago.HasValue ? (object) entity.DiasPrimerPago : System.DBNull.Value;
				row["DiasSiguientesPagos"] = entity.DiasSiguientesPagos.HasValue ? (object) entity.DiasSiguientesPagos : System.DBNull.Value;
				row["DiaPago1"] = entity.DiaPago1.HasValue ? (object) entity.DiaPago1 : System.DBNull.Value;
				row["DiaPago2"] = entity.DiaPago2.HasValue ? (object) entity.DiaPago2 : System.DBNull.Value;
				row["InicioNoPago"] = entity.InicioNoPago.HasValue ? (object) entity.InicioNoPago : System.DBNull.Value;
				row["FinNoPago"] = entity.FinNoPago.HasValue ? (object) entity.FinNoPago : System.DBNull.Value;
				row["TipoPortes"] = entity.TipoPortes;
				row["IdIncoterm"] = entity.IdIncoterm;
				row["MunicipioIncoterm"] = entity.MunicipioIncoterm;
				row["VencimientoNatural"] = entity.VencimientoNatural;
				row["AtencionDe"] = entity.AtencionDe;
				row["ConCopia"] = entity.ConCopia;
				row["TipoComision"] = entity.TipoComision;
				row["FactorComision"] = entity.FactorComision;
				row["ImporteComision"] = entity.ImporteComision;
				row["OfertaPara"] = entity.OfertaPara;
				row["FactorCambioDivisas"] = entity.FactorCambioDivisas;
				row["IdContacto"] = entity.IdContacto.HasValue ? (object) entity.IdContacto : System.DBNull.Value;
				row["ContarPago"] = entity.ContarPago;
				row["EntregaUnica"] = entity.EntregaUnica;
				row["IdClienteDestino"] = entity.IdClienteDestino;
				row["GastosTransporte"] = entity.GastosTransporte;
				row["GastosFletes"] = entity.GastosFletes;
				row["GastosSeguros"] = entity.GastosSeguros;
				row["PorcentajeGastosSeguros"] = entity.PorcentajeGastosSeguros;
				row["TipoExpedicion"] = entity.TipoExpedicion;
				row["IdMonedaComision"] = entity.IdMonedaComision;
				row["Nombre"] = entity.Nombre;
				row["FechaConfirmacionContrato"] = entity.FechaConfirmacionContrato.HasValue ? (object) entity.FechaConfirmacionContrato : System.DBNull.Value;
				row["PorcentajeEsperanza"] = entity.PorcentajeEsperanza.HasValue ? (object) entity.PorcentajeEsperanza : System.DBNull.Value;
				row["TipoComision2"] = entity.TipoComision2.HasValue ? (object) entity.TipoComision2 : System.DBNull.Value;
				row["FactorComision2"] = entity.FactorComision2.HasValue ? (object) entity.FactorComision2 : System.DBNull.Value;
				row["ImporteComision2"] = entity.ImporteComision2.HasValue ? (object) entity.ImporteComision2 : System.DBNull.Value;
				row["IdMonedaComision2"] = entity.IdMonedaComision2;
				row["PorcentajePropiedad"] = entity.PorcentajePropiedad.HasValue ? (object) entity.PorcentajePropiedad : System.DBNull.Value;
				row["PorcentajePropiedad2"] = entity.PorcentajePropiedad2.HasValue ? (object) entity.PorcentajePropiedad2 : System.DBNull.Value;
				row["IdProyecto"] = entity.IdProyecto;
				row["IdTarifa"] = entity.IdTarifa.HasValue ? (object) entity.IdTarifa : System.DBNull.Value;
				row["GastosVarios"] = entity.GastosVarios;
				row["ValidarCentroProductivo"] = entity.ValidarCentroProductivo.HasValue ? (object) entity.ValidarCentroProductivo : System.DBNull.Value;
				row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo.HasValue ? (object) entity.IdSysCentroProductivo : System.DBNull.Value;
				
				// If a non-null column received DBNull, the exception is thrown here, before any
				// data is sent.
				dataTable.Rows.Add(row);
			}
			
			// send the data to the server
			try
			{
				// Sends every collected row in one operation. With zero Added entities the table
				// is empty and nothing is inserted.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Closing in finally releases a connection the bulk copy opened itself even when
				// the write fails. In that case the accept pass below is not reached, so the
				// entities stay Added.
				bulkCopy.Close();
			}
			
			// accept the added entities
			foreach(Obvobex.Altrix.Model.Ofertas entity in entities)
			{
				// Same filter as the first pass, so exactly the entities that were copied are
				// accepted.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				// Records the inserted key as the original key, which Update later sends as
				// @OriginalIdSysOferta.
				entity.OriginalIdSysOferta = entity.IdSysOferta;
				// Marks the entity as saved, so a later Save does not insert it again.
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.Ofertas object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Ofertas object to insert.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Ofertas entity)
		{
			// Inserts one entity through Ofertas_Insert, binding one parameter for each column and
			// each custom field.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_Insert");
			
			// Raised before any parameter is added, so handlers see a command with no parameters
			// yet, unlike Delete and Update.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is supplied by the caller as an ordinary input parameter; nothing here reads
			// back a generated value.
			database.AddInParameter(commandWrapper, "@EjercicioOferta", DbType.Int32, entity.EjercicioOferta);
			database.AddInParameter(commandWrapper, "@IdOferta", DbType.String, entity.IdOferta);
			database.AddInParameter(commandWrapper, "@IdSysOferta", DbType.Int64, entity.IdSysOferta);
			database.AddInParameter(commandWrapper, "@FechaOferta", DbType.DateTime, entity.FechaOferta);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			// Nullable value types use the HasValue test so an empty value goes in as DBNull.
			database.AddInParameter(commandWrapper, "@FechaInicioContrato", DbType.DateTime, (entity.FechaInicioContrato.HasValue ? (object) entity.FechaInicioContrato : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaFinContrato", DbType.DateTime, (entity.FechaFinContrato.HasValue ? (object) entity.FechaFinContrato : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@NumLineas", DbType.Int32, entity.NumLineas);
			database.AddInParameter(commandWrapper, "@TextoIntroductorioOferta", DbType.String, entity.TextoIntroductorioOferta);
			database.AddInParameter(commandWrapper, "@TextoCierreOfertas", DbType.String, entity.TextoCierreOfertas);
			database.AddInParameter(commandWrapper, "@ObservacionesOferta", DbType.String, entity.ObservacionesOferta);
			database.AddInParameter(commandWrapper, "@PeriodoValidezOferta", DbType.String, entity.PeriodoValidezOferta);
			database.AddInParameter(commandWrapper, "@EstadoOferta", DbType.Int32, entity.EstadoOferta);
			// Amounts use DbType.Currency, while the percentage-like DtoProntoPago below uses
			// DbType.Decimal, matching how the procedure declares each parameter.
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago);
			database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA);
			// Bound as a plain Decimal rather than Currency, as are FactorCambioDivisas and the
			// percentage columns.
			database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, entity.DtoProntoPago);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, entity.IdRepresentante2);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@IdDomicilioOferta", DbType.Int32, (entity.IdDomicilioOferta.HasValue ? (object) entity.IdDomicilioOferta : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, entity.FormaPago);
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, (entity.NumeroPagos.HasValue ? (object) entity.NumeroPagos : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, (entity.DiasPrimerPago.HasValue ? (object) entity.DiasPrimerPago : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, (entity.DiasSiguientesPagos.HasValue ? (object) entity.DiasSiguientesPagos : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, (entity.DiaPago1.HasValue ? (object) entity.DiaPago1 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, (entity.DiaPago2.HasValue ? (object) entity.DiaPago2 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, (entity.InicioNoPago.HasValue ? (object) entity.InicioNoPago : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, (entity.FinNoPago.HasValue ? (object) entity.FinNoPago : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, entity.TipoPortes);
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, entity.IdIncoterm);
			database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, entity.MunicipioIncoterm);
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
			database.AddInParameter(commandWrapper, "@AtencionDe", DbType.String, entity.AtencionDe);
			database.AddInParameter(commandWrapper, "@ConCopia", DbType.String, entity.ConCopia);
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision);
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, entity.ImporteComision);
			database.AddInParameter(commandWrapper, "@OfertaPara", DbType.Int32, entity.OfertaPara);
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas);
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, (entity.IdContacto.HasValue ? (object) entity.IdContacto : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, entity.ContarPago);
			database.AddInParameter(commandWrapper, "@EntregaUnica", DbType.Boolean, entity.EntregaUnica);
			database.AddInParameter(commandWrapper, "@IdClienteDestino", DbType.String, entity.IdClienteDestino);
			database.AddInParameter(commandWrapper, "@GastosTransporte", DbType.Currency, entity.GastosTransporte);
			database.AddInParameter(commandWrapper, "@GastosFletes", DbType.Currency, entity.GastosFletes);
			database.AddInParameter(commandWrapper, "@GastosSeguros", DbType.Currency, entity.GastosSeguros);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosSeguros", DbType.Decimal, entity.PorcentajeGastosSeguros);
			database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, entity.TipoExpedicion);
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, entity.IdMonedaComision);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@FechaConfirmacionContrato", DbType.DateTime, (entity.FechaConfirmacionContrato.HasValue ? (object) entity.FechaConfirmacionContrato : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PorcentajeEsperanza", DbType.Int32, (entity.PorcentajeEsperanza.HasValue ? (object) entity.PorcentajeEsperanza : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@TipoComision2", DbType.Int32, (entity.TipoComision2.HasValue ? (object) entity.TipoComision2 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FactorComision2", DbType.Currency, (entity.FactorComision2.HasValue ? (object) entity.FactorComision2 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ImporteComision2", DbType.Currency, (entity.ImporteComision2.HasValue ? (object) entity.ImporteComision2 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdMonedaComision2", DbType.String, entity.IdMonedaComision2);
			database.AddInParameter(commandWrapper, "@PorcentajePropiedad", DbType.Decimal, (entity.PorcentajePropiedad.HasValue ? (object) entity.PorcentajePropiedad : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PorcentajePropiedad2", DbType.Decimal, (entity.PorcentajePropiedad2.HasValue ? (object) entity.PorcentajePropiedad2 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, (entity.IdTarifa.HasValue ? (object) entity.IdTarifa : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@GastosVarios", DbType.Currency, entity.GastosVarios);
			database.AddInParameter(commandWrapper, "@ValidarCentroProductivo", DbType.Boolean, (entity.ValidarCentroProductivo.HasValue ? (object) entity.ValidarCentroProductivo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, (entity.IdSysCentroProductivo.HasValue ? (object) entity.IdSysCentroProductivo : System.DBNull.Value));
			
			// Custom fields defined for the Ofertas type are appended after the fixed columns. A
			// null result means there are none.
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(Ofertas));
			if (customProperties != null)
			{
				foreach (LineaTabla item in customProperties)
				{
					// Each custom field becomes a parameter named @ plus the field name, with a
					// DbType derived from its source type. The procedure must declare a parameter
					// with that name.
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
			}
			
			// The affected-row count decides the return value.
			int results = 0;
			
			// An exception from the procedure propagates from here, before the entity is marked as
			// saved.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After a successful insert the current key becomes the original key, so the first
			// Update matches this row.
			entity.OriginalIdSysOferta = entity.IdSysOferta;
			
			// Accepting changes before the event means requested-event handlers see the entity
			// already marked unchanged.
			entity.AcceptChanges();
			
			// The requested event carries the entity, not a row list.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Returns true for any non-zero affected count and false for zero.
			return Convert.ToBoolean(results);
		}
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Ofertas object to update.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Ofertas entity)
		{
			// Updates one entity through Ofertas_Update. Apart from an extra original-key
			// parameter, the binding matches Insert.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Ofertas_Update");
			
			// Fired before any parameter is bound, as in Insert.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@EjercicioOferta", DbType.Int32, entity.EjercicioOferta);
			database.AddInParameter(commandWrapper, "@IdOferta", DbType.String, entity.IdOferta);
			database.AddInParameter(commandWrapper, "@IdSysOferta", DbType.Int64, entity.IdSysOferta);
			// Sends the key the entity was loaded or last saved with, so the procedure receives
			// both that key and the current IdSysOferta, even if the key changed since.
			database.AddInParameter(commandWrapper, "@OriginalIdSysOferta", DbType.Int64, entity.OriginalIdSysOferta);
			database.AddInParameter(commandWrapper, "@FechaOferta", DbType.DateTime, entity.FechaOferta);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@FechaInicioContrato", DbType.DateTime, (entity.FechaInicioContrato.HasValue ? (object) entity.FechaInicioContrato : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FechaFinContrato", DbType.DateTime, (entity.FechaFinContrato.HasValue ? (object) entity.FechaFinContrato : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@NumLineas", DbType.Int32, entity.NumLineas);
			database.AddInParameter(commandWrapper, "@TextoIntroductorioOferta", DbType.String, entity.TextoIntroductorioOferta);
			database.AddInParameter(commandWrapper, "@TextoCierreOfertas", DbType.String, entity.TextoCierreOfertas);
			database.AddInParameter(commandWrapper, "@ObservacionesOferta", DbType.String, entity.ObservacionesOferta);
			database.AddInParameter(commandWrapper, "@PeriodoValidezOferta", DbType.String, entity.PeriodoValidezOferta);
			database.AddInParameter(commandWrapper, "@EstadoOferta", DbType.Int32, entity.EstadoOferta);
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago);
			database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA);
			database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, entity.DtoProntoPago);
			database.AddInParameter(commandWrapper, "@IdRepresentante", DbType.String, entity.IdRepresentante);
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, entity.IdRepresentante2);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@IdDomicilioOferta", DbType.Int32, (entity.IdDomicilioOferta.HasValue ? (object) entity.IdDomicilioOferta : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago);
			database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, entity.FormaPago);
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, (entity.NumeroPagos.HasValue ? (object) entity.NumeroPagos : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, (entity.DiasPrimerPago.HasValue ? (object) entity.DiasPrimerPago : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, (entity.DiasSiguientesPagos.HasValue ? (object) entity.DiasSiguientesPagos : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, (entity.DiaPago1.HasValue ? (object) entity.DiaPago1 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, (entity.DiaPago2.HasValue ? (object) entity.DiaPago2 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, (entity.InicioNoPago.HasValue ? (object) entity.InicioNoPago : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, (entity.FinNoPago.HasValue ? (object) entity.FinNoPago : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@TipoPortes", DbType.String, entity.TipoPortes);
			database.AddInParameter(commandWrapper, "@IdIncoterm", DbType.String, entity.IdIncoterm);
			database.AddInParameter(commandWrapper, "@MunicipioIncoterm", DbType.String, entity.MunicipioIncoterm);
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural);
			database.AddInParameter(commandWrapper, "@AtencionDe", DbType.String, entity.AtencionDe);
			database.AddInParameter(commandWrapper, "@ConCopia", DbType.String, entity.ConCopia);
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, entity.TipoComision);
			database.AddInParameter(commandWrapper, "@FactorComision", DbType.Currency, entity.FactorComision);
			database.AddInParameter(commandWrapper, "@ImporteComision", DbType.Currency, entity.ImporteComision);
			database.AddInParameter(commandWrapper, "@OfertaPara", DbType.Int32, entity.OfertaPara);
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas);
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, (entity.IdContacto.HasValue ? (object) entity.IdContacto : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ContarPago", DbType.Int32, entity.ContarPago);
			database.AddInParameter(commandWrapper, "@EntregaUnica", DbType.Boolean, entity.EntregaUnica);
			database.AddInParameter(commandWrapper, "@IdClienteDestino", DbType.String, entity.IdClienteDestino);
			database.AddInParameter(commandWrapper, "@GastosTransporte", DbType.Currency, entity.GastosTransporte);
			database.AddInParameter(commandWrapper, "@GastosFletes", DbType.Currency, entity.GastosFletes);
			database.AddInParameter(commandWrapper, "@GastosSeguros", DbType.Currency, entity.GastosSeguros);
			database.AddInParameter(commandWrapper, "@PorcentajeGastosSeguros", DbType.Decimal, entity.PorcentajeGastosSeguros);
			database.AddInParameter(commandWrapper, "@TipoExpedicion", DbType.String, entity.TipoExpedicion);
			database.AddInParameter(commandWrapper, "@IdMonedaComision", DbType.String, entity.IdMonedaComision);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@FechaConfirmacionContrato", DbType.DateTime, (entity.FechaConfirmacionContrato.HasValue ? (object) entity.FechaConfirmacionContrato : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PorcentajeEsperanza", DbType.Int32, (entity.PorcentajeEsperanza.HasValue ? (object) entity.PorcentajeEsperanza : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@TipoComision2", DbType.Int32, (entity.TipoComision2.HasValue ? (object) entity.TipoComision2 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FactorComision2", DbType.Currency, (entity.FactorComision2.HasValue ? (object) entity.FactorComision2 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ImporteComision2", DbType.Currency, (entity.ImporteComision2.HasValue ? (object) entity.ImporteComision2 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdMonedaComision2", DbType.String, entity.IdMonedaComision2);
			database.AddInParameter(commandWrapper, "@PorcentajePropiedad", DbType.Decimal, (entity.PorcentajePropiedad.HasValue ? (object) entity.PorcentajePropiedad : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PorcentajePropiedad2", DbType.Decimal, (entity.PorcentajePropiedad2.HasValue ? (object) entity.PorcentajePropiedad2 : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, (entity.IdTarifa.HasValue ? (object) entity.IdTarifa : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@GastosVarios", DbType.Currency, entity.GastosVarios);
			database.AddInParameter(commandWrapper, "@ValidarCentroProductivo", DbType.Boolean, (entity.ValidarCentroProductivo.HasValue ? (object) entity.ValidarCentroProductivo : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, (entity.IdSysCentroProductivo.HasValue ? (object) entity.IdSysCentroProductivo : System.DBNull.Value));
			
			// Custom fields are appended the same way as in Insert, so both procedures must accept
			// the same extra parameters.
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(Ofertas));
			if (customProperties != null)
			{
				foreach (LineaTabla item in customProperties)
				{
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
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
			
			// After the update the current key becomes the original one, so the next update sends
			// the stored key.
			entity.OriginalIdSysOferta = entity.IdSysOferta;
			
			// Unlike Insert, the event fires before AcceptChanges, so handlers can still see the
			// entity's pending state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// Marks the entity unchanged even when zero rows were affected; the return value below
			// is then the only sign of that.
			entity.AcceptChanges();
			
			// Zero affected rows gives false, and any non-zero count gives true.
			return Convert.ToBoolean(results);
		}
		
		#endregion Update Methods

		#region Fill Collection
		/// <summary>
		/// 	Fill a TList&lt;Ofertas&gt; From a SqlDataReader.
		/// </summary>
		/// <param name="reader">SqlDataReader . This method expects it to be opened and was in BOF stage.</param>
		/// <param name="rows">TList to fill, Table data in SqlDataReader is appended in given TList</param>
		/// <returns>Returns the filled TList.</returns>
		public static TList<Ofertas> Fill(IDataReader reader, TList<Ofertas> rows)
		{
			// Custom field definitions are fetched once per call, not once per row.
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(Ofertas));
			
			// Changes Infinite Raise ListChanged events and Waste
            rows.RaiseListChangedEvents = false;
            
            // Reads forward until the reader runs out, creating one new entity per row. Rows
            // already in the list are kept, so the list is only ever appended to.
            while (reader.Read())
			{
				// A fresh entity per row, so no object is shared between rows or with earlier
				// loads.
				Ofertas c = new Ofertas();
                #region Populate Entity
				// Entity events stay off while properties are set, so loading does not raise a
				// change notification for each column.
				c.SuppressEntityEvents = true;
				// Columns are read by position. Subtracting 1 turns the column enum value into the
				// reader's zero-based ordinal, so an enum value of 1 reads column 0. The select
				// list order must follow the enum.
				c.EjercicioOferta = (int)reader[((int)OfertasColumn.EjercicioOferta - 1)];
				c.IdOferta = (string)reader[((int)OfertasColumn.IdOferta - 1)];
				// A direct cast of a non-null column; a DBNull in such a column would fail the
				// cast.
				c.IdSysOferta = (long)reader[((int)OfertasColumn.IdSysOferta - 1)];
				// Records the loaded key as the original key so a later Update can match this row.
				c.OriginalIdSysOferta = c.IdSysOferta;
				c.FechaOferta = (System.DateTime)reader[((int)OfertasColumn.FechaOferta - 1)];
				c.IdCliente = (string)reader[((int)OfertasColumn.IdCliente - 1)];
				// Nullable columns are tested with IsDBNull first and set to null when empty,
				// otherwise cast to the nullable type.
				c.FechaInicioContrato = (reader.IsDBNull(((int)OfertasColumn.FechaInicioContrato - 1)))?null:(System.DateTime?)reader[((int)OfertasColumn.FechaInicioContrato - 1)];
				c.FechaFinContrato = (reader.IsDBNull(((int)OfertasColumn.FechaFinContrato - 1)))?null:(System.DateTime?)reader[((int)OfertasColumn.FechaFinContrato - 1)];
				c.NumLineas = (int)reader[((int)OfertasColumn.NumLineas - 1)];
				c.TextoIntroductorioOferta = (reader.IsDBNull(((int)OfertasColumn.TextoIntroductorioOferta - 1)))?null:(System.String)reader[((int)OfertasColumn.TextoIntroductorioOferta - 1)];
				c.TextoCierreOfertas = (reader.IsDBNull(((int)OfertasColumn.TextoCierreOfertas - 1)))?null:(System.String)reader[((int)OfertasColumn.TextoCierreOfertas - 1)];
				c.ObservacionesOferta = (reader.IsDBNull(((int)OfertasColumn.ObservacionesOferta - 1)))?null:(System.String)reader[((int)OfertasColumn.ObservacionesOferta - 1)];
				c.PeriodoValidezOferta = (reader.IsDBNull(((int)OfertasColumn.PeriodoValidezOferta - 1)))?null:(System.String)reader[((int)OfertasColumn.PeriodoValidezOferta - 1)];
				c.EstadoOferta = (int)reader[((int)OfertasColumn.EstadoOferta - 1)];
				c.BaseImponible = (decimal)reader[((int)OfertasColumn.BaseImponible - 1)];
				c.ImporteTotal = (decimal)reader[((int)OfertasColumn.ImporteTotal - 1)];
				c.ImporteIVA = (decimal)reader[((int)OfertasColumn.ImporteIVA - 1)];
				c.ImporteDtoProntoPago = (decimal)reader[((int)OfertasColumn.ImporteDtoProntoPago - 1)];
				c.TratamientoIVA = (int)reader[((int)OfertasColumn.TratamientoIVA - 1)];
				c.DtoProntoPago = (decimal)reader[((int)OfertasColumn.DtoProntoPago - 1)];
				c.IdRepresentante = (reader.IsDBNull(((int)OfertasColumn.IdRepresentante - 1)))?null:(System.String)reader[((int)OfertasColumn.IdRepresentante - 1)];
				c.IdRepresentante2 = (reader.IsDBNull(((int)OfertasColumn.IdRepresentante2 - 1)))?null:(System.String)reader[((int)OfertasColumn.IdRepresentante2 - 1)];
				// The main currency key is cast directly without a null check, so it is expected
				// to be present in every row.
				c.IdMoneda = (string)reader[((int)OfertasColumn.IdMoneda - 1)];
				c.IdDomicilioOferta = (reader.IsDBNull(((int)OfertasColumn.IdDomicilioOferta - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.IdDomicilioOferta - 1)];
				c.Direccion = (reader.IsDBNull(((int)OfertasColumn.Direccion - 1)))?null:(System.String)reader[((int)OfertasColumn.Direccion - 1)];
				c.CodigoPostal = (reader.IsDBNull(((int)OfertasColumn.CodigoPostal - 1)))?null:(System.String)reader[((int)OfertasColumn.CodigoPostal - 1)];
				c.Municipio = (reader.IsDBNull(((int)OfertasColumn.Municipio - 1)))?null:(System.String)reader[((int)OfertasColumn.Municipio - 1)];
				c.Provincia = (reader.IsDBNull(((int)OfertasColumn.Provincia - 1)))?null:(System.String)reader[((int)OfertasColumn.Provincia - 1)];
				c.IdPais = (reader.IsDBNull(((int)OfertasColumn.IdPais - 1)))?null:(System.String)reader[((int)OfertasColumn.IdPais - 1)];
				c.IdFormaPago = (reader.IsDBNull(((int)OfertasColumn.IdFormaPago - 1)))?null:(System.String)reader[((int)OfertasColumn.IdFormaPago - 1)];
				c.FormaPago = (reader.IsDBNull(((int)OfertasColumn.FormaPago - 1)))?null:(System.String)reader[((int)OfertasColumn.FormaPago - 1)];
				c.NumeroPagos = (reader.IsDBNull(((int)OfertasColumn.NumeroPagos - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.NumeroPagos - 1)];
				c.DiasPrimerPago = (reader.IsDBNull(((int)OfertasColumn.DiasPrimerPago - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.DiasPrimerPago - 1)];
				c.DiasSiguientesPagos = (reader.IsDBNull(((int)OfertasColumn.DiasSiguientesPagos - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.DiasSiguientesPagos - 1)];
				c.DiaPago1 = (reader.IsDBNull(((int)OfertasColumn.DiaPago1 - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.DiaPago1 - 1)];
				c.DiaPago2 = (reader.IsDBNull(((int)OfertasColumn.DiaPago2 - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.DiaPago2 - 1)];
				c.InicioNoPago = (reader.IsDBNull(((int)OfertasColumn.InicioNoPago - 1)))?null:(System.DateTime?)reader[((int)OfertasColumn.InicioNoPago - 1)];
				c.FinNoPago = (reader.IsDBNull(((int)OfertasColumn.FinNoPago - 1)))?null:(System.DateTime?)reader[((int)OfertasColumn.FinNoPago - 1)];
				c.TipoPortes = (reader.IsDBNull(((int)OfertasColumn.TipoPortes - 1)))?null:(System.String)reader[((int)OfertasColumn.TipoPortes - 1)];
				c.IdIncoterm = (reader.IsDBNull(((int)OfertasColumn.IdIncoterm - 1)))?null:(System.String)reader[((int)OfertasColumn.IdIncoterm - 1)];
				c.MunicipioIncoterm = (reader.IsDBNull(((int)OfertasColumn.MunicipioIncoterm - 1)))?null:(System.String)reader[((int)OfertasColumn.MunicipioIncoterm - 1)];
				// Booleans read without a null test, such as this one and EntregaUnica, are cast
				// straight to bool.
				c.VencimientoNatural = (bool)reader[((int)OfertasColumn.VencimientoNatural - 1)];
				c.AtencionDe = (reader.IsDBNull(((int)OfertasColumn.AtencionDe - 1)))?null:(System.String)reader[((int)OfertasColumn.AtencionDe - 1)];
				c.ConCopia = (reader.IsDBNull(((int)OfertasColumn.ConCopia - 1)))?null:(System.String)reader[((int)OfertasColumn.ConCopia - 1)];
				c.TipoComision = (int)reader[((int)OfertasColumn.TipoComision - 1)];
				c.FactorComision = (decimal)reader[((int)OfertasColumn.FactorComision - 1)];
				c.ImporteComision = (decimal)reader[((int)OfertasColumn.ImporteComision - 1)];
				c.OfertaPara = (int)reader[((int)OfertasColumn.OfertaPara - 1)];
				c.FactorCambioDivisas = (decimal)reader[((int)OfertasColumn.FactorCambioDivisas - 1)];
				c.IdContacto = (reader.IsDBNull(((int)OfertasColumn.IdContacto - 1)))?null:(System.Int64?)reader[((int)OfertasColumn.IdContacto - 1)];
				c.ContarPago = (int)reader[((int)OfertasColumn.ContarPago - 1)];
				c.EntregaUnica = (bool)reader[((int)OfertasColumn.EntregaUnica - 1)];
				c.IdClienteDestino = (reader.IsDBNull(((int)OfertasColumn.IdClienteDestino - 1)))?null:(System.String)reader[((int)OfertasColumn.IdClienteDestino - 1)];
				c.GastosTransporte = (decimal)reader[((int)OfertasColumn.GastosTransporte - 1)];
				c.GastosFletes = (decimal)reader[((int)OfertasColumn.GastosFletes - 1)];
				c.GastosSeguros = (decimal)reader[((int)OfertasColumn.GastosSeguros - 1)];
				c.PorcentajeGastosSeguros = (decimal)reader[((int)OfertasColumn.PorcentajeGastosSeguros - 1)];
				c.TipoExpedicion = (reader.IsDBNull(((int)OfertasColumn.TipoExpedicion - 1)))?null:(System.String)reader[((int)OfertasColumn.TipoExpedicion - 1)];
				c.IdMonedaComision = (reader.IsDBNull(((int)OfertasColumn.IdMonedaComision - 1)))?null:(System.String)reader[((int)OfertasColumn.IdMonedaComision - 1)];
				c.Nombre = (reader.IsDBNull(((int)OfertasColumn.Nombre - 1)))?null:(System.String)reader[((int)OfertasColumn.Nombre - 1)];
				c.FechaConfirmacionContrato = (reader.IsDBNull(((int)OfertasColumn.FechaConfirmacionContrato - 1)))?null:(System.DateTime?)reader[((int)OfertasColumn.FechaConfirmacionContrato - 1)];
				c.PorcentajeEsperanza = (reader.IsDBNull(((int)OfertasColumn.PorcentajeEsperanza - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.PorcentajeEsperanza - 1)];
				c.TipoComision2 = (reader.IsDBNull(((int)OfertasColumn.TipoComision2 - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.TipoComision2 - 1)];
				c.FactorComision2 = (reader.IsDBNull(((int)OfertasColumn.FactorComision2 - 1)))?null:(System.Decimal?)reader[((int)OfertasColumn.FactorComision2 - 1)];
				c.ImporteComision2 = (reader.IsDBNull(((int)OfertasColumn.ImporteComision2 - 1)))?null:(System.Decimal?)reader[((int)OfertasColumn.ImporteComision2 - 1)];
				c.IdMonedaComision2 = (reader.IsDBNull(((int)OfertasColumn.IdMonedaComision2 - 1)))?null:(System.String)reader[((int)OfertasColumn.IdMonedaComision2 - 1)];
				c.PorcentajePropiedad = (reader.IsDBNull(((int)OfertasColumn.PorcentajePropiedad - 1)))?null:(System.Decimal?)reader[((int)OfertasColumn.PorcentajePropiedad - 1)];
				c.PorcentajePropiedad2 = (reader.IsDBNull(((int)OfertasColumn.PorcentajePropiedad2 - 1)))?null:(System.Decimal?)reader[((int)OfertasColumn.PorcentajePropiedad2 - 1)];
				c.IdProyecto = (reader.IsDBNull(((int)OfertasColumn.IdProyecto - 1)))?null:(System.String)reader[((int)OfertasColumn.IdProyecto - 1)];
				c.IdTarifa = (reader.IsDBNull(((int)OfertasColumn.IdTarifa - 1)))?null:(System.Int64?)reader[((int)OfertasColumn.IdTarifa - 1)];
				c.GastosVarios = (decimal)reader[((int)OfertasColumn.GastosVarios - 1)];
				c.ValidarCentroProductivo = (reader.IsDBNull(((int)OfertasColumn.ValidarCentroProductivo - 1)))?null:(System.Boolean?)reader[((int)OfertasColumn.ValidarCentroProductivo - 1)];
				c.IdSysCentroProductivo = (reader.IsDBNull(((int)OfertasColumn.IdSysCentroProductivo - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.IdSysCentroProductivo - 1)];
				// With no custom fields defined, the loop is skipped and only the fixed columns
				// are read.
				if (customProperties!=null)
				{
					foreach (LineaTabla item in customProperties)
					{
						// Custom fields are located by name rather than by enum position, so they
						// can appear anywhere in the result. If a defined field is missing from
						// the result, GetOrdinal throws.
						c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
					}
				}
				// Accepting changes after population makes a freshly loaded entity count as
				// unchanged, so saving it right away would not write it back.
				c.AcceptChanges();
				#endregion
				// Events are turned back on only after the entity is complete and accepted.
				c.SuppressEntityEvents = false;
				// Because list notifications are off, this add raises no ListChanged event.
				rows.Add(c);
			}
			
			// Turns list notifications back on once all rows are added.
			rows.RaiseListChangedEvents = true;
			// Returns the same list instance that was passed in, now with the new rows appended.
			return rows;
		}
		#endregion
		
		#region Refresh

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Ofertas"/> object from the SqlDataReader;.
		/// </summary>
		/// <param name="reader">The SqlDataReader is expeting to be opened and was at BOF position</param>
		/// <param name="entity">If true returns false</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Ofertas entity)
		{
			// Only the first row of the reader is used. With no rows the entity is left exactly as
			// it was and no exception is raised.
			if(!reader.Read())
				return;

			// Positional reads use the same enum-minus-one mapping as Fill, so the reader's column
			// order must match it.
			entity.EjercicioOferta = (int)reader[((int)OfertasColumn.EjercicioOferta - 1)];
			entity.IdOferta = (string)reader[((int)OfertasColumn.IdOferta - 1)];
			entity.IdSysOferta = (long)reader[((int)OfertasColumn.IdSysOferta - 1)];
			// The original key is read by column name rather than position, but from the same
			// column, so both keys end up equal.
			entity.OriginalIdSysOferta = (long)reader["IdSysOferta"];
			entity.FechaOferta = (System.DateTime)reader[((int)OfertasColumn.FechaOferta - 1)];
			entity.IdCliente = (string)reader[((int)OfertasColumn.IdCliente - 1)];
			entity.FechaInicioContrato = (reader.IsDBNull(((int)OfertasColumn.FechaInicioContrato - 1)))?null:(System.DateTime?)reader[((int)OfertasColumn.FechaInicioContrato - 1)];
			entity.FechaFinContrato = (reader.IsDBNull(((int)OfertasColumn.FechaFinContrato - 1)))?null:(System.DateTime?)reader[((int)OfertasColumn.FechaFinContrato - 1)];
			entity.NumLineas = (int)reader[((int)OfertasColumn.NumLineas - 1)];
			entity.TextoIntroductorioOferta = (reader.IsDBNull(((int)OfertasColumn.TextoIntroductorioOferta - 1)))?null:(System.String)reader[((int)OfertasColumn.TextoIntroductorioOferta - 1)];
			entity.TextoCierreOfertas = (reader.IsDBNull(((int)OfertasColumn.TextoCierreOfertas - 1)))?null:(System.String)reader[((int)OfertasColumn.TextoCierreOfertas - 1)];
			entity.ObservacionesOferta = (reader.IsDBNull(((int)OfertasColumn.ObservacionesOferta - 1)))?null:(System.String)reader[((int)OfertasColumn.ObservacionesOferta - 1)];
			entity.PeriodoValidezOferta = (reader.IsDBNull(((int)OfertasColumn.PeriodoValidezOferta - 1)))?null:(System.String)reader[((int)OfertasColumn.PeriodoValidezOferta - 1)];
			entity.EstadoOferta = (int)reader[((int)OfertasColumn.EstadoOferta - 1)];
			entity.BaseImponible = (decimal)reader[((int)OfertasColumn.BaseImponible - 1)];
			entity.ImporteTotal = (decimal)reader[((int)OfertasColumn.ImporteTotal - 1)];
			entity.ImporteIVA = (decimal)reader[((int)OfertasColumn.ImporteIVA - 1)];
			entity.ImporteDtoProntoPago = (decimal)reader[((int)OfertasColumn.ImporteDtoProntoPago - 1)];
			entity.TratamientoIVA = (int)reader[((int)OfertasColumn.TratamientoIVA - 1)];
			entity.DtoProntoPago = (decimal)reader[((int)OfertasColumn.DtoProntoPago - 1)];
			entity.IdRepresentante = (reader.IsDBNull(((int)OfertasColumn.IdRepresentante - 1)))?null:(System.String)reader[((int)OfertasColumn.IdRepresentante - 1)];
			entity.IdRepresentante2 = (reader.IsDBNull(((int)OfertasColumn.IdRepresentante2 - 1)))?null:(System.String)reader[((int)OfertasColumn.IdRepresentante2 - 1)];
			entity.IdMoneda = (string)reader[((int)OfertasColumn.IdMoneda - 1)];
			entity.IdDomicilioOferta = (reader.IsDBNull(((int)OfertasColumn.IdDomicilioOferta - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.IdDomicilioOferta - 1)];
			entity.Direccion = (reader.IsDBNull(((int)OfertasColumn.Direccion - 1)))?null:(System.String)reader[((int)OfertasColumn.Direccion - 1)];
			entity.CodigoPostal = (reader.IsDBNull(((int)OfertasColumn.CodigoPostal - 1)))?null:(System.String)reader[((int)OfertasColumn.CodigoPostal - 1)];
			entity.Municipio = (reader.IsDBNull(((int)OfertasColumn.Municipio - 1)))?null:(System.String)reader[((int)OfertasColumn.Municipio - 1)];
			entity.Provincia = (reader.IsDBNull(((int)OfertasColumn.Provincia - 1)))?null:(System.String)reader[((int)OfertasColumn.Provincia - 1)];
			entity.IdPais = (reader.IsDBNull(((int)OfertasColumn.IdPais - 1)))?null:(System.String)reader[((int)OfertasColumn.IdPais - 1)];
			entity.IdFormaPago = (reader.IsDBNull(((int)OfertasColumn.IdFormaPago - 1)))?null:(System.String)reader[((int)OfertasColumn.IdFormaPago - 1)];
			entity.FormaPago = (reader.IsDBNull(((int)OfertasColumn.FormaPago - 1)))?null:(System.String)reader[((int)OfertasColumn.FormaPago - 1)];
			entity.NumeroPagos = (reader.IsDBNull(((int)OfertasColumn.NumeroPagos - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.NumeroPagos - 1)];
			entity.DiasPrimerPago = (reader.IsDBNull(((int)OfertasColumn.DiasPrimerPago - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.DiasPrimerPago - 1)];
			entity.DiasSiguientesPagos = (reader.IsDBNull(((int)OfertasColumn.DiasSiguientesPagos - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.DiasSiguientesPagos - 1)];
			entity.DiaPago1 = (reader.IsDBNull(((int)OfertasColumn.DiaPago1 - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.DiaPago1 - 1)];
			entity.DiaPago2 = (reader.IsDBNull(((int)OfertasColumn.DiaPago2 - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.DiaPago2 - 1)];
			entity.InicioNoPago = (reader.IsDBNull(((int)OfertasColumn.InicioNoPago - 1)))?null:(System.DateTime?)reader[((int)OfertasColumn.InicioNoPago - 1)];
			entity.FinNoPago = (reader.IsDBNull(((int)OfertasColumn.FinNoPago - 1)))?null:(System.DateTime?)reader[((int)OfertasColumn.FinNoPago - 1)];
			entity.TipoPortes = (reader.IsDBNull(((int)OfertasColumn.TipoPortes - 1)))?null:(System.String)reader[((int)OfertasColumn.TipoPortes - 1)];
			entity.IdIncoterm = (reader.IsDBNull(((int)OfertasColumn.IdIncoterm - 1)))?null:(System.String)reader[((int)OfertasColumn.IdIncoterm - 1)];
			entity.MunicipioIncoterm = (reader.IsDBNull(((int)OfertasColumn.MunicipioIncoterm - 1)))?null:(System.String)reader[((int)OfertasColumn.MunicipioIncoterm - 1)];
			entity.VencimientoNatural = (bool)reader[((int)OfertasColumn.VencimientoNatural - 1)];
			entity.AtencionDe = (reader.IsDBNull(((int)OfertasColumn.AtencionDe - 1)))?null:(System.String)reader[((int)OfertasColumn.AtencionDe - 1)];
			entity.ConCopia = (reader.IsDBNull(((int)OfertasColumn.ConCopia - 1)))?null:(System.String)reader[((int)OfertasColumn.ConCopia - 1)];
			entity.TipoComision = (int)reader[((int)OfertasColumn.TipoComision - 1)];
			entity.FactorComision = (decimal)reader[((int)OfertasColumn.FactorComision - 1)];
			entity.ImporteComision = (decimal)reader[((int)OfertasColumn.ImporteComision - 1)];
			entity.OfertaPara = (int)reader[((int)OfertasColumn.OfertaPara - 1)];
			entity.FactorCambioDivisas = (decimal)reader[((int)OfertasColumn.FactorCambioDivisas - 1)];
			entity.IdContacto = (reader.IsDBNull(((int)OfertasColumn.IdContacto - 1)))?null:(System.Int64?)reader[((int)OfertasColumn.IdContacto - 1)];
			entity.ContarPago = (int)reader[((int)OfertasColumn.ContarPago - 1)];
			entity.EntregaUnica = (bool)reader[((int)OfertasColumn.EntregaUnica - 1)];
			entity.IdClienteDestino = (reader.IsDBNull(((int)OfertasColumn.IdClienteDestino - 1)))?null:(System.String)reader[((int)OfertasColumn.IdClienteDestino - 1)];
			entity.GastosTransporte = (decimal)reader[((int)OfertasColumn.GastosTransporte - 1)];
			entity.GastosFletes = (decimal)reader[((int)OfertasColumn.GastosFletes - 1)];
			entity.GastosSeguros = (decimal)reader[((int)OfertasColumn.GastosSeguros - 1)];
			entity.PorcentajeGastosSeguros = (decimal)reader[((int)OfertasColumn.PorcentajeGastosSeguros - 1)];
			entity.TipoExpedicion = (reader.IsDBNull(((int)OfertasColumn.TipoExpedicion - 1)))?null:(System.String)reader[((int)OfertasColumn.TipoExpedicion - 1)];
			entity.IdMonedaComision = (reader.IsDBNull(((int)OfertasColumn.IdMonedaComision - 1)))?null:(System.String)reader[((int)OfertasColumn.IdMonedaComision - 1)];
			entity.Nombre = (reader.IsDBNull(((int)OfertasColumn.Nombre - 1)))?null:(System.String)reader[((int)OfertasColumn.Nombre - 1)];
			entity.FechaConfirmacionContrato = (reader.IsDBNull(((int)OfertasColumn.FechaConfirmacionContrato - 1)))?null:(System.DateTime?)reader[((int)OfertasColumn.FechaConfirmacionContrato - 1)];
			entity.PorcentajeEsperanza = (reader.IsDBNull(((int)OfertasColumn.PorcentajeEsperanza - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.PorcentajeEsperanza - 1)];
			entity.TipoComision2 = (reader.IsDBNull(((int)OfertasColumn.TipoComision2 - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.TipoComision2 - 1)];
			entity.FactorComision2 = (reader.IsDBNull(((int)OfertasColumn.FactorComision2 - 1)))?null:(System.Decimal?)reader[((int)OfertasColumn.FactorComision2 - 1)];
			entity.ImporteComision2 = (reader.IsDBNull(((int)OfertasColumn.ImporteComision2 - 1)))?null:(System.Decimal?)reader[((int)OfertasColumn.ImporteComision2 - 1)];
			entity.IdMonedaComision2 = (reader.IsDBNull(((int)OfertasColumn.IdMonedaComision2 - 1)))?null:(System.String)reader[((int)OfertasColumn.IdMonedaComision2 - 1)];
			entity.PorcentajePropiedad = (reader.IsDBNull(((int)OfertasColumn.PorcentajePropiedad - 1)))?null:(System.Decimal?)reader[((int)OfertasColumn.PorcentajePropiedad - 1)];
			entity.PorcentajePropiedad2 = (reader.IsDBNull(((int)OfertasColumn.PorcentajePropiedad2 - 1)))?null:(System.Decimal?)reader[((int)OfertasColumn.PorcentajePropiedad2 - 1)];
			entity.IdProyecto = (reader.IsDBNull(((int)OfertasColumn.IdProyecto - 1)))?null:(System.String)reader[((int)OfertasColumn.IdProyecto - 1)];
			entity.IdTarifa = (reader.IsDBNull(((int)OfertasColumn.IdTarifa - 1)))?null:(System.Int64?)reader[((int)OfertasColumn.IdTarifa - 1)];
			entity.GastosVarios = (decimal)reader[((int)OfertasColumn.GastosVarios - 1)];
			entity.ValidarCentroProductivo = (reader.IsDBNull(((int)OfertasColumn.ValidarCentroProductivo - 1)))?null:(System.Boolean?)reader[((int)OfertasColumn.ValidarCentroProductivo - 1)];
			entity.IdSysCentroProductivo = (reader.IsDBNull(((int)OfertasColumn.IdSysCentroProductivo - 1)))?null:(System.Int32?)reader[((int)OfertasColumn.IdSysCentroProductivo - 1)];
			// Unlike Fill, custom fields are not read here. Accepting changes marks the refreshed
			// entity as unchanged.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Ofertas"/> object from the DataSet.
		/// </summary>
		/// <param name="dataSet">The DataSet object should have been filled prior to calling and with at least should have a table.</param>
		/// <param name="entity">If true returns false</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Ofertas entity)
		{
			// Uses the first row of the first table only. An empty table or DataSet makes this
			// indexer throw before any property is changed.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name, so this overload does not depend on column order, unlike
			// the reader overload.
			entity.EjercicioOferta = (int)dataRow["EjercicioOferta"];
			entity.IdOferta = (string)dataRow["IdOferta"];
			entity.IdSysOferta = (long)dataRow["IdSysOferta"];
			// The original key is taken from the same IdSysOferta value, keeping later updates
			// aimed at this row.
			entity.OriginalIdSysOferta = (long)dataRow["IdSysOferta"];
			entity.FechaOferta = (System.DateTime)dataRow["FechaOferta"];
			entity.IdCliente = (string)dataRow["IdCliente"];
			// Nullable columns use Convert.IsDBNull on the row value to choose between null and a
			// cast.
			entity.FechaInicioContrato = Convert.IsDBNull(dataRow["FechaInicioContrato"]) ? null : (System.DateTime?)dataRow["FechaInicioContrato"];
			entity.FechaFinContrato = Convert.IsDBNull(dataRow["FechaFinContrato"]) ? null : (System.DateTime?)dataRow["FechaFinContrato"];
			entity.NumLineas = (int)dataRow["NumLineas"];
			entity.TextoIntroductorioOferta = Convert.IsDBNull(dataRow["TextoIntroductorioOferta"]) ? null : (System.String)dataRow["TextoIntroductorioOferta"];
			entity.TextoCierreOfertas = Convert.IsDBNull(dataRow["TextoCierreOfertas"]) ? null : (System.String)dataRow["TextoCierreOfertas"];
			entity.ObservacionesOferta = Convert.IsDBNull(dataRow["ObservacionesOferta"]) ? null : (System.String)dataRow["ObservacionesOferta"];
			entity.PeriodoValidezOferta = Convert.IsDBNull(dataRow["PeriodoValidezOferta"]) ? null : (System.String)dataRow["PeriodoValidezOferta"];
			entity.EstadoOferta = (int)dataRow["EstadoOferta"];
			entity.BaseImponible = (decimal)dataRow["BaseImponible"];
			entity.ImporteTotal = (decimal)dataRow["ImporteTotal"];
			entity.ImporteIVA = (decimal)dataRow["ImporteIVA"];
			entity.ImporteDtoProntoPago = (decimal)dataRow["ImporteDtoProntoPago"];
			entity.TratamientoIVA = (int)dataRow["TratamientoIVA"];
			entity.DtoProntoPago = (decimal)dataRow["DtoProntoPago"];
			entity.IdRepresentante = Convert.IsDBNull(dataRow["IdRepresentante"]) ? null : (System.String)dataRow["IdRepresentante"];
			entity.IdRepresentante2 = Convert.IsDBNull(dataRow["IdRepresentante2"]) ? null : (System.String)dataRow["IdRepresentante2"];
			entity.IdMoneda = (string)dataRow["IdMoneda"];
			entity.IdDomicilioOferta = Convert.IsDBNull(dataRow["IdDomicilioOferta"]) ? null : (System.Int32?)dataRow["IdDomicilioOferta"];
			entity.Direccion = Convert.IsDBNull(dataRow["Direccion"]) ? null : (System.String)dataRow["Direccion"];
			entity.CodigoPostal = Convert.IsDBNull(dataRow["CodigoPostal"]) ? null : (System.String)dataRow["CodigoPostal"];
			entity.Municipio = Convert.IsDBNull(dataRow["Municipio"]) ? null : (System.String)dataRow["Municipio"];
			entity.Provincia = Convert.IsDBNull(dataRow["Provincia"]) ? null : (System.String)dataRow["Provincia"];
			entity.IdPais = Convert.IsDBNull(dataRow["IdPais"]) ? null : (System.String)dataRow["IdPais"];
			entity.IdFormaPago = Convert.IsDBNull(dataRow["IdFormaPago"]) ? null : (System.String)dataRow["IdFormaPago"];
			entity.FormaPago = Convert.IsDBNull(dataRow["FormaPago"]) ? null : (System.String)dataRow["FormaPago"];
			entity.NumeroPagos = Convert.IsDBNull(dataRow["NumeroPagos"]) ? null : (System.Int32?)dataRow["NumeroPagos"];
			entity.DiasPrimerPago = Convert.IsDBNull(dataRow["DiasPrimerPago"]) ? null : (System.Int32?)dataRow["DiasPrimerPago"];
			entity.DiasSiguientesPagos = Convert.IsDBNull(dataRow["DiasSiguientesPagos"]) ? null : (System.Int32?)dataRow["DiasSiguientesPagos"];
			entity.DiaPago1 = Convert.IsDBNull(dataRow["DiaPago1"]) ? null : (System.Int32?)dataRow["DiaPago1"];
			entity.DiaPago2 = Convert.IsDBNull(dataRow["DiaPago2"]) ? null : (System.Int32?)dataRow["DiaPago2"];
			entity.InicioNoPago = Convert.IsDBNull(dataRow["InicioNoPago"]) ? null : (System.DateTime?)dataRow["InicioNoPago"];
			entity.FinNoPago = Convert.IsDBNull(dataRow["FinNoPago"]) ? null : (System.DateTime?)dataRow["FinNoPago"];
			entity.TipoPortes = Convert.IsDBNull(dataRow["TipoPortes"]) ? null : (System.String)dataRow["TipoPortes"];
			entity.IdIncoterm = Convert.IsDBNull(dataRow["IdIncoterm"]) ? null : (System.String)dataRow["IdIncoterm"];
			entity.MunicipioIncoterm = Convert.IsDBNull(dataRow["MunicipioIncoterm"]) ? null : (System.String)dataRow["MunicipioIncoterm"];
			entity.VencimientoNatural = (bool)dataRow["VencimientoNatural"];
			entity.AtencionDe = Convert.IsDBNull(dataRow["AtencionDe"]) ? null : (System.String)dataRow["AtencionDe"];
			entity.ConCopia = Convert.IsDBNull(dataRow["ConCopia"]) ? null : (System.String)dataRow["ConCopia"];
			entity.TipoComision = (int)dataRow["TipoComision"];
			entity.FactorComision = (decimal)dataRow["FactorComision"];
			entity.ImporteComision = (decimal)dataRow["ImporteComision"];
			entity.OfertaPara = (int)dataRow["OfertaPara"];
			entity.FactorCambioDivisas = (decimal)dataRow["FactorCambioDivisas"];
			entity.IdContacto = Convert.IsDBNull(dataRow["IdContacto"]) ? null : (System.Int64?)dataRow["IdContacto"];
			entity.ContarPago = (int)dataRow["ContarPago"];
			entity.EntregaUnica = (bool)dataRow["EntregaUnica"];
			entity.IdClienteDestino = Convert.IsDBNull(dataRow["IdClienteDestino"]) ? null : (System.String)dataRow["IdClienteDestino"];
			entity.GastosTransporte = (decimal)dataRow["GastosTransporte"];
			entity.GastosFletes = (decimal)dataRow["GastosFletes"];
			entity.GastosSeguros = (decimal)dataRow["GastosSeguros"];
			entity.PorcentajeGastosSeguros = (decimal)dataRow["PorcentajeGastosSeguros"];
			entity.TipoExpedicion = Convert.IsDBNull(dataRow["TipoExpedicion"]) ? null : (System.String)dataRow["TipoExpedicion"];
			entity.IdMonedaComision = Convert.IsDBNull(dataRow["IdMonedaComision"]) ? null : (System.String)dataRow["IdMonedaComision"];
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.FechaConfirmacionContrato = Convert.IsDBNull(dataRow["FechaConfirmacionContrato"]) ? null : (System.DateTime?)dataRow["FechaConfirmacionContrato"];
			entity.PorcentajeEsperanza = Convert.IsDBNull(dataRow["PorcentajeEsperanza"]) ? null : (System.Int32?)dataRow["PorcentajeEsperanza"];
			entity.TipoComision2 = Convert.IsDBNull(dataRow["TipoComision2"]) ? null : (System.Int32?)dataRow["TipoComision2"];
			entity.FactorComision2 = Convert.IsDBNull(dataRow["FactorComision2"]) ? null : (System.Decimal?)dataRow["FactorComision2"];
			entity.ImporteComision2 = Convert.IsDBNull(dataRow["ImporteComision2"]) ? null : (System.Decimal?)dataRow["ImporteComision2"];
			entity.IdMonedaComision2 = Convert.IsDBNull(dataRow["IdMonedaComision2"]) ? null : (System.String)dataRow["IdMonedaComision2"];
			entity.PorcentajePropiedad = Convert.IsDBNull(dataRow["PorcentajePropiedad"]) ? null : (System.Decimal?)dataRow["PorcentajePropiedad"];
			entity.PorcentajePropiedad2 = Convert.IsDBNull(dataRow["PorcentajePropiedad2"]) ? null : (System.Decimal?)dataRow["PorcentajePropiedad2"];
			entity.IdProyecto = Convert.IsDBNull(dataRow["IdProyecto"]) ? null : (System.String)dataRow["IdProyecto"];
			entity.IdTarifa = Convert.IsDBNull(dataRow["IdTarifa"]) ? null : (System.Int64?)dataRow["IdTarifa"];
			entity.GastosVarios = (decimal)dataRow["GastosVarios"];
			entity.ValidarCentroProductivo = Convert.IsDBNull(dataRow["ValidarCentroProductivo"]) ? null : (System.Boolean?)dataRow["ValidarCentroProductivo"];
			entity.IdSysCentroProductivo = Convert.IsDBNull(dataRow["IdSysCentroProductivo"]) ? null : (System.Int32?)dataRow["IdSysCentroProductivo"];
			// Custom fields are not refreshed here either. The entity ends marked unchanged.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the <see cref="Obvobex.Altrix.Model.Ofertas"/> object and it's child collections.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Ofertas"/> object to load.</param>
		/// <param name="deep">Boolean. True to recurse into the child types, false to recurse only base type properties.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method to use.</param>
		/// <param name="childTypes">A list of child types matching the Model.Ofertas type</param>
		/// <param name="innerList">A collection of objects already visited so as to prevent redundant loading and stack overflows.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Ofertas entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{			
		
			// A null entity is ignored, so callers can pass unchecked results from a lookup.
			if(entity == null) 
			{
				return;
			}
			
			#region Ofertas_Enlace
			// RelationShip Association to :CentrosProductivos
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) && entity.IdSysCentroProductivoSource == null)
			{
				// A parent is fetched only when CanDeepLoad allows it and the reference is still
				// empty, so an existing reference is never replaced. An empty nullable key is
				// replaced by 0, so the lookup runs with key 0.
				entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo ?? default(System.Int32));
				if (deep && entity.IdSysCentroProductivoSource != null)
				{
					// SkipChildren is set while the parent is deep loaded and cleared right after.
					// The shared session object therefore carries this state only for the length
					// of the nested call.
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
					// Reset even when the nested load returned normally; an exception there would
					// leave it set, because no finally block surrounds it.
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :Clientes
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) && entity.IdClienteSource == null)
			{
				// The client key is non-nullable, so it is passed without substitution.
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente);
				if (deep && entity.IdClienteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :Clientes_Destino
			if (CanDeepLoad(entity, "Clientes|IdClienteDestinoSource", deepLoadType, innerList) && entity.IdClienteDestinoSource == null)
			{
				// An empty destination client key becomes an empty string for the lookup, the same
				// substitution used for the other nullable string keys.
				entity.IdClienteDestinoSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdClienteDestino ?? string.Empty);
				if (deep && entity.IdClienteDestinoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteDestinoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :Contactos
			if (CanDeepLoad(entity, "Contactos|IdContactoSource", deepLoadType, innerList) && entity.IdContactoSource == null)
			{
				// An empty contact key is replaced by 0 before the lookup.
				entity.IdContactoSource = DataRepository.ContactosProvider.GetByIdContacto(transactionManager, entity.IdContacto ?? default(System.Int64));
				if (deep && entity.IdContactoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContactosProvider.DeepLoad(transactionManager, entity.IdContactoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :FormaPagos
			if (CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) && entity.IdFormaPagoSource == null)
			{
				entity.IdFormaPagoSource = DataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, entity.IdFormaPago ?? string.Empty);
				if (deep && entity.IdFormaPagoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormaPagosProvider.DeepLoad(transactionManager, entity.IdFormaPagoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :Incoterm
			if (CanDeepLoad(entity, "Incoterm|IdIncotermSource", deepLoadType, innerList) && entity.IdIncotermSource == null)
			{
				entity.IdIncotermSource = DataRepository.IncotermProvider.GetByIdIncoterm(transactionManager, entity.IdIncoterm ?? string.Empty);
				if (deep && entity.IdIncotermSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.IncotermProvider.DeepLoad(transactionManager, entity.IdIncotermSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :Monedas
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) && entity.IdMonedaSource == null)
			{
				// Main currency uses IdMoneda directly, with no null substitution, like the client
				// key.
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :Monedas
			if (CanDeepLoad(entity, "Monedas|IdMonedaComisionSource", deepLoadType, innerList) && entity.IdMonedaComisionSource == null)
			{
				// Both commission currencies are loaded through the same currency provider as the
				// main one, each into its own reference.
				entity.IdMonedaComisionSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMonedaComision ?? string.Empty);
				if (deep && entity.IdMonedaComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaComisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :Monedas_Moneda2
			if (CanDeepLoad(entity, "Monedas|IdMonedaComision2Source", deepLoadType, innerList) && entity.IdMonedaComision2Source == null)
			{
				entity.IdMonedaComision2Source = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMonedaComision2 ?? string.Empty);
				if (deep && entity.IdMonedaComision2Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaComision2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :Paises
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) && entity.IdPaisSource == null)
			{
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais ?? string.Empty);
				if (deep && entity.IdPaisSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :Proyecto
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) && entity.IdProyectoSource == null)
			{
				entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto ?? string.Empty);
				if (deep && entity.IdProyectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :Representantes
			if (CanDeepLoad(entity, "Representantes|IdRepresentanteSource", deepLoadType, innerList) && entity.IdRepresentanteSource == null)
			{
				entity.IdRepresentanteSource = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante ?? string.Empty);
				if (deep && entity.IdRepresentanteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :Representantes_Representantes2
			if (CanDeepLoad(entity, "Representantes|IdRepresentante2Source", deepLoadType, innerList) && entity.IdRepresentante2Source == null)
			{
				entity.IdRepresentante2Source = DataRepository.RepresentantesProvider.GetByIdRepresentante(transactionManager, entity.IdRepresentante2 ?? string.Empty);
				if (deep && entity.IdRepresentante2Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RepresentantesProvider.DeepLoad(transactionManager, entity.IdRepresentante2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :Tarifa
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) && entity.IdTarifaSource == null)
			{
				// An empty rate key is replaced by 0 before the lookup.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? default(System.Int64));
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :TipoComision
			if (CanDeepLoad(entity, "TipoComision|TipoComisionSource", deepLoadType, innerList) && entity.TipoComisionSource == null)
			{
				// The first commission type is non-nullable and is passed as is.
				entity.TipoComisionSource = DataRepository.TipoComisionProvider.GetByTipoComision(transactionManager, entity.TipoComision);
				if (deep && entity.TipoComisionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoComisionProvider.DeepLoad(transactionManager, entity.TipoComisionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			// RelationShip Association to :TipoComision_TipoComision2
			if (CanDeepLoad(entity, "TipoComision|TipoComision2Source", deepLoadType, innerList) && entity.TipoComision2Source == null)
			{
				// An empty second commission type is replaced by 0 before the lookup.
				entity.TipoComision2Source = DataRepository.TipoComisionProvider.GetByTipoComision(transactionManager, entity.TipoComision2 ?? default(System.Int32));
				if (deep && entity.TipoComision2Source != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoComisionProvider.DeepLoad(transactionManager, entity.TipoComision2Source, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				
			}
			#endregion Ofertas_Enlace

			#region List<Child>
			#region LineasOfertasCollection
			// Collects the deep loads of child collections so they run only after all three
			// collections have been assigned.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> tmpHash = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			if (CanDeepLoad(entity, "List<LineasOfertas>|LineasOfertasCollection", deepLoadType, innerList)) 
			{
				// Child collections are reloaded by the offer's key whenever allowed, replacing
				// any collection already on the entity, unlike the parent references above.
				entity.LineasOfertasCollection = DataRepository.LineasOfertasProvider.GetByIdSysOferta(transactionManager, entity.IdSysOferta);

				if (deep && entity.LineasOfertasCollection.Count > 0)
				{
					// Only non-empty collections are queued for a deep load. The argument array
					// must follow DeepLoad's parameter order: transaction, collection, deep, load
					// type, child types, session.
					tmpHash.Add("LineasOfertasCollection", new KeyValuePair<System.Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.LineasOfertas>(DataRepository.LineasOfertasProvider.DeepLoad), new object[] { transactionManager, entity.LineasOfertasCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}

			#endregion LineasOfertasCollection
			#region FacturacionOfertaCollection
			if (CanDeepLoad(entity, "List<FacturacionOferta>|FacturacionOfertaCollection", deepLoadType, innerList)) 
			{
				entity.FacturacionOfertaCollection = DataRepository.FacturacionOfertaProvider.GetByIdSysOferta(transactionManager, entity.IdSysOferta);

				if (deep && entity.FacturacionOfertaCollection.Count > 0)
				{
					tmpHash.Add("FacturacionOfertaCollection", new KeyValuePair<System.Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.FacturacionOferta>(DataRepository.FacturacionOfertaProvider.DeepLoad), new object[] { transactionManager, entity.FacturacionOfertaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}

			#endregion FacturacionOfertaCollection
			#region ContratosCollection
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollection", deepLoadType, innerList)) 
			{
				entity.ContratosCollection = DataRepository.ContratosProvider.GetByIdSysOferta(transactionManager, entity.IdSysOferta);

				if (deep && entity.ContratosCollection.Count > 0)
				{
					tmpHash.Add("ContratosCollection", new KeyValuePair<System.Delegate, object>(new DeepLoadHandle<Obvobex.Altrix.Model.Contratos>(DataRepository.ContratosProvider.DeepLoad), new object[] { transactionManager, entity.ContratosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}

			#endregion ContratosCollection

			// Runs the queued loads in the dictionary's enumeration order. Each key is added at
			// most once, so each collection is deep loaded at most once per call.
			foreach (KeyValuePair<System.Delegate, object> kvp in tmpHash.Values)
			{
				// DynamicInvoke calls through reflection, so an exception from a child load
				// arrives wrapped in TargetInvocationException.
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			// Drops the local dictionary; nothing else holds it.
			tmpHash = null;
			#endregion List<T> Properties
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the <see cref="IEntity"/> object and all of it's <c>Child</c> collections N levels deep
		/// based on the <see cref="DeepSaveType"/> enumeration.
		/// </summary>
		/// <remarks>
		/// Save this type and also affect changes to the child collections within this object graph 
		/// as specified by the <c>deepSaveType</c> parameter. Call DataRepository.Save.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object to associate this action with.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.Ofertas instance to save into the database.</param>
		/// <param name="deepSaveType">An enumeration that determines how much of the object graph to traverse.</param>
		/// <param name="childTypes">An array of <see cref="System.Type"/> objects that specifies what child types to traverse into.</param>
		/// <param name="innerList">A collection containing all the saved <see cref="IEntity"/> objects within this object tree.</param>
		/// <returns>Returns true if save succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Ofertas entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null) 
			{
				return false;
			}

			#region Ofertas_Enlace
			// Parents are saved before the offer so their keys exist. The offer's foreign key is
			// then copied from the saved parent.
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) && entity.IdSysCentroProductivoSource != null)
			{
				// Runs inside the same transaction manager as the offer, when one is given.
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				// Copying the key after saving lets a newly created parent's key reach the offer
				// before the offer itself is written.
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
			
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) && entity.IdClienteSource != null)
			{
				// The client key is copied back from the saved client reference.
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			
			if (CanDeepSave(entity, "Clientes|IdClienteDestinoSource", deepSaveType, innerList) && entity.IdClienteDestinoSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteDestinoSource);
				// The destination client uses the same client key property of its own reference.
				entity.IdClienteDestino = entity.IdClienteDestinoSource.IdCliente;
			}
			
			if (CanDeepSave(entity, "Contactos|IdContactoSource", deepSaveType, innerList) && entity.IdContactoSource != null)
			{
				DataRepository.ContactosProvider.Save(transactionManager, entity.IdContactoSource);
				// The contact key from the saved contact replaces whatever the offer held.
				entity.IdContacto = entity.IdContactoSource.IdContacto;
			}
			
			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList) && entity.IdFormaPagoSource != null)
			{
				DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
				entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
			}
			
			if (CanDeepSave(entity, "Incoterm|IdIncotermSource", deepSaveType, innerList) && entity.IdIncotermSource != null)
			{
				DataRepository.IncotermProvider.Save(transactionManager, entity.IdIncotermSource);
				entity.IdIncoterm = entity.IdIncotermSource.IdIncoterm;
			}
			
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) && entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			
			if (CanDeepSave(entity, "Monedas|IdMonedaComisionSource", deepSaveType, innerList) && entity.IdMonedaComisionSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaComisionSource);
				entity.IdMonedaComision = entity.IdMonedaComisionSource.IdMoneda;
			}
			
			if (CanDeepSave(entity, "Monedas|IdMonedaComision2Source", deepSaveType, innerList) && entity.IdMonedaComision2Source != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaComision2Source);
				entity.IdMonedaComision2 = entity.IdMonedaComision2Source.IdMoneda;
			}
			
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) && entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) && entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			
			if (CanDeepSave(entity, "Representantes|IdRepresentanteSource", deepSaveType, innerList) && entity.IdRepresentanteSource != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentanteSource);
				entity.IdRepresentante = entity.IdRepresentanteSource.IdRepresentante;
			}
			
			if (CanDeepSave(entity, "Representantes|IdRepresentante2Source", deepSaveType, innerList) && entity.IdRepresentante2Source != null)
			{
				DataRepository.RepresentantesProvider.Save(transactionManager, entity.IdRepresentante2Source);
				entity.IdRepresentante2 = entity.IdRepresentante2Source.IdRepresentante;
			}
			
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) && entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				// The rate key from the saved rate replaces the offer's current value.
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			
			if (CanDeepSave(entity, "TipoComision|TipoComisionSource", deepSaveType, innerList) && entity.TipoComisionSource != null)
			{
				DataRepository.TipoComisionProvider.Save(transactionManager, entity.TipoComisionSource);
				entity.TipoComision = entity.TipoComisionSource.TipoComision;
			}
			
			if (CanDeepSave(entity, "TipoComision|TipoComision2Source", deepSaveType, innerList) && entity.TipoComision2Source != null)
			{
				DataRepository.TipoComisionProvider.Save(transactionManager, entity.TipoComision2Source);
				// The second commission type takes its key from its own saved reference, separate
				// from the first.
				entity.TipoComision2 = entity.TipoComision2Source.TipoComision;
			}
			#endregion
			
			// Child saves are queued here and run only after the offer and all child key
			// assignments are done.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> tmpHash = new System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>>();
			
			// Deep Save child collections only if we are not deleted
			if (!entity.IsDeleted)
			{
				// we handle this already in the proc, so just call normal save command
				Save(transactionManager, entity);

				#region List<LineasOfertas>
				
				// Children are processed only for an offer that is not deleted, and only after the
				// offer was saved above, so its key is final.
				if (CanDeepSave(entity.LineasOfertasCollection, "List<LineasOfertas>|LineasOfertasCollection", deepSaveType, innerList)) 
				{
					// update each child parent id with the real parent id (mostly used on insert)
					foreach(Obvobex.Altrix.Model.LineasOfertas child in entity.LineasOfertasCollection)
					{
						// A child that points at a specific offer object takes that object's key.
						// Other children take this offer's key, which mainly matters for newly
						// inserted offers.
						if(child.IdSysOfertaSource != null)
						{
							child.IdSysOferta = child.IdSysOfertaSource.IdSysOferta;
						}
						else
						{
							// Children with no offer reference are tied to this offer.
							child.IdSysOferta = entity.IdSysOferta;
						}

					}

					// A collection is queued when it has current items or removed items. For
					// example, 0 items with 2 removed is still queued so the removals reach the
					// database.
					if (entity.LineasOfertasCollection.Count > 0 || entity.LineasOfertasCollection.DeletedItems.Count > 0)
					{
						// Argument order must match DeepSave's signature: transaction, collection,
						// save type, child types, session.
						tmpHash.Add("LineasOfertasCollection", new KeyValuePair<System.Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.LineasOfertas>(DataRepository.LineasOfertasProvider.DeepSave), new object[] { transactionManager, entity.LineasOfertasCollection, deepSaveType, childTypes, innerList }));
					}
				}
				#endregion 
				
				#region List<FacturacionOferta>
				
				if (CanDeepSave(entity.FacturacionOfertaCollection, "List<FacturacionOferta>|FacturacionOfertaCollection", deepSaveType, innerList)) 
				{
					// update each child parent id with the real parent id (mostly used on insert)
					foreach(Obvobex.Altrix.Model.FacturacionOferta child in entity.FacturacionOfertaCollection)
					{
						if(child.IdSysOfertaSource != null)
						{
							child.IdSysOferta = child.IdSysOfertaSource.IdSysOferta;
						}
						else
						{
							child.IdSysOferta = entity.IdSysOferta;
						}

					}

					if (entity.FacturacionOfertaCollection.Count > 0 || entity.FacturacionOfertaCollection.DeletedItems.Count > 0)
					{
						tmpHash.Add("FacturacionOfertaCollection", new KeyValuePair<System.Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.FacturacionOferta>(DataRepository.FacturacionOfertaProvider.DeepSave), new object[] { transactionManager, entity.FacturacionOfertaCollection, deepSaveType, childTypes, innerList }));
					}
				}
				#endregion 
				
				#region List<Contratos>
				
				if (CanDeepSave(entity.ContratosCollection, "List<Contratos>|ContratosCollection", deepSaveType, innerList)) 
				{
					// update each child parent id with the real parent id (mostly used on insert)
					foreach(Obvobex.Altrix.Model.Contratos child in entity.ContratosCollection)
					{
						if(child.IdSysOfertaSource != null)
						{
							child.IdSysOferta = child.IdSysOfertaSource.IdSysOferta;
						}
						else
						{
							child.IdSysOferta = entity.IdSysOferta;
						}

					}

					if (entity.ContratosCollection.Count > 0 || entity.ContratosCollection.DeletedItems.Count > 0)
					{
						tmpHash.Add("ContratosCollection", new KeyValuePair<System.Delegate, object>(new DeepSaveHandle<Obvobex.Altrix.Model.Contratos>(DataRepository.ContratosProvider.DeepSave), new object[] { transactionManager, entity.ContratosCollection, deepSaveType, childTypes, innerList }));
					}
				}
				#endregion 

				// Queued child saves run after all three collections have their keys set.
				// Exceptions arrive wrapped by DynamicInvoke.
				foreach (KeyValuePair<System.Delegate, object> kvp in tmpHash.Values)
				{
					kvp.Key.DynamicInvoke(kvp.Value as object[]);
				}
			}
			else
			{
				// A deleted offer is removed through the base Delete overload. Its child
				// collections are not visited, though its parents were already saved above.
				Delete(transactionManager, entity);
			}
			
			tmpHash = null;
			// Returns true whenever the entity was not null, whatever the individual saves
			// reported.
			return true;
		}
		#endregion
	}
}
