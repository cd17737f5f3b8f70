/*
 * Reads and changes contract rows through stored procedures on a SQL database, as one part of a
 * partial provider class. Each lookup follows the same steps. It builds a SqlDatabase from
 * _connectionString and gets a command, then adds the parameters and raises OnDataRequesting. It
 * runs a reader, either inside the given TransactionManager or directly on the database, fills a
 * TList<Contratos> through Fill, raises OnDataRequested and closes the reader. The shown overloads
 * that take no transaction manager pass null, which selects the direct path. The lookups by
 * primary key and by year plus contract id return the single match, return null when nothing
 * matches, and throw DataException when more than one row comes back.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	public partial class ContratosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Contratos, Obvobex.Altrix.Model.ContratosKey>
	{
		#region "Convenience methods"
				
		/// <summary>
		/// Returns every row the Contratos_GetByIdRepresentante2 procedure matches, which may be an
		/// empty list. The list is created before the requesting event, so handlers get the same
		/// instance that is filled and returned later.
		/// </summary>
		public TList<Contratos> GetByIdRepresentante2(TransactionManager transactionManager, string _idRepresentante2)
		{
			// A new SqlDatabase is built on every call from the provider's connection string, and
			// nothing from it is kept between calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// These lookups get their command from StoredProcedureProvider, while the custom
			// procedures further down call GetStoredProcCommand on the database themselves.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdRepresentante2");

			TList<Contratos> returnValues = new TList<Contratos>();
			database.AddInParameter(commandWrapper, "@IdRepresentante2", System.Data.DbType.String, _idRepresentante2);
			// The event is raised after the parameter is added, so handlers see the complete
			// command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", returnValues));			
			IDataReader reader = null;

			try
			{
				// With a transaction manager, the reader runs inside its transaction. With null,
				// it runs on the database created above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// OnDataRequested is reached only if execution and Fill both succeed. An exception
				// skips it and goes straight to the finally block.
				Fill(reader, returnValues);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", returnValues));
			}
			finally
			{
				// The reader is closed even when Fill or the event handler throws. The null check
				// covers a failure inside ExecuteReader, before reader is assigned.
				if (reader != null) reader.Close();			}
			
			commandWrapper = null;
			
			return returnValues;
		}
				
		/// <summary>
		/// Passing null as the transaction manager sends the call down the non-transactional path
		/// of the overload below.
		/// </summary>
		public TList<Contratos> GetByIdSysSeguroDivisa(System.Int64? _idSysSeguroDivisa)
		{
			return GetByIdSysSeguroDivisa(null, _idSysSeguroDivisa);
		}
		
		/// <summary>
		/// Works like GetByIdRepresentante2, but binds a nullable Int64 through
		/// Contratos_GetByIdSysSeguroDivisa.
		/// </summary>
		public TList<Contratos> GetByIdSysSeguroDivisa(TransactionManager transactionManager, System.Int64? _idSysSeguroDivisa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdSysSeguroDivisa");

			TList<Contratos> returnValues = new TList<Contratos>();

			database.AddInParameter(commandWrapper, "@IdSysSeguroDivisa", System.Data.DbType.Int64, _idSysSeguroDivisa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSeguroDivisa", returnValues));			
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
				
				Fill(reader, returnValues);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSeguroDivisa", returnValues));
			}
			finally
			{
				if (reader != null) reader.Close();			}
			
			commandWrapper = null;
			
			return returnValues;
		}
				
		/// <summary>
		/// Passes null as the transaction manager, so the query runs outside any transaction.
		/// </summary>
		public TList<Contratos> GetByIdTarifa(System.Int64? _idTarifa)
		{
			return GetByIdTarifa(null, _idTarifa);
		}
		
		public TList<Contratos> GetByIdTarifa(TransactionManager transactionManager, System.Int64? _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdTarifa");

			TList<Contratos> returnValues = new TList<Contratos>();

			database.AddInParameter(commandWrapper, "@IdTarifa", System.Data.DbType.Int64, _idTarifa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", returnValues));			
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
				
				Fill(reader, returnValues);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", returnValues));
			}
			finally
			{
				if (reader != null) reader.Close();			}
			
			commandWrapper = null;
			
			return returnValues;
		}
				
		/// <summary>
		/// Takes a non-nullable Int32, unlike GetByTipoComision2, so a value must always be
		/// supplied.
		/// </summary>
		public TList<Contratos> GetByTipoComision(System.Int32 _tipoComision)
		{
			return GetByTipoComision(null, _tipoComision);
		}
		
		/// <summary>
		/// Returns all matches as a list. This method does no uniqueness check.
		/// </summary>
		public TList<Contratos> GetByTipoComision(TransactionManager transactionManager, System.Int32 _tipoComision)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByTipoComision");

			TList<Contratos> returnValues = new TList<Contratos>();

			database.AddInParameter(commandWrapper, "@TipoComision", System.Data.DbType.Int32, _tipoComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoComision", returnValues));			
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
				
				Fill(reader, returnValues);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoComision", returnValues));
			}
			finally
			{
				if (reader != null) reader.Close();			}
			
			commandWrapper = null;
			
			return returnValues;
		}
				
		public TList<Contratos> GetByTipoComision2(System.Int32? _tipoComision2)
		{
			return GetByTipoComision2(null, _tipoComision2);
		}
		
		/// <summary>
		/// Same reader steps, with the event name GetByTipoComision2 given to both events.
		/// </summary>
		public TList<Contratos> GetByTipoComision2(TransactionManager transactionManager, System.Int32? _tipoComision2)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByTipoComision2");

			TList<Contratos> returnValues = new TList<Contratos>();

			database.AddInParameter(commandWrapper, "@TipoComision2", System.Data.DbType.Int32, _tipoComision2);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoComision2", returnValues));			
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
				
				Fill(reader, returnValues);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoComision2", returnValues));
			}
			finally
			{
				if (reader != null) reader.Close();			}
			
			commandWrapper = null;
			
			return returnValues;
		}
				
		/// <summary>
		/// Passes null as the transaction manager, so the query runs outside any transaction.
		/// </summary>
		public TList<Contratos> GetByIdTipoTransaccion(System.Int32? _idTipoTransaccion)
		{
			return GetByIdTipoTransaccion(null, _idTipoTransaccion);
		}
		
		public TList<Contratos> GetByIdTipoTransaccion(TransactionManager transactionManager, System.Int32? _idTipoTransaccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdTipoTransaccion");

			TList<Contratos> returnValues = new TList<Contratos>();

			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", System.Data.DbType.Int32, _idTipoTransaccion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", returnValues));			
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
				
				Fill(reader, returnValues);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", returnValues));
			}
			finally
			{
				if (reader != null) reader.Close();			}
			
			commandWrapper = null;
			
			return returnValues;
		}
				
		/// <summary>
		/// Passes null as the transaction manager, so the query runs outside any transaction.
		/// </summary>
		public TList<Contratos> GetByIdTransportista(string _idTransportista)
		{
			return GetByIdTransportista(null, _idTransportista);
		}
		
		/// <summary>
		/// Binds the string as DbType.String and returns every match.
		/// </summary>
		public TList<Contratos> GetByIdTransportista(TransactionManager transactionManager, string _idTransportista)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdTransportista");

			TList<Contratos> returnValues = new TList<Contratos>();
			database.AddInParameter(commandWrapper, "@IdTransportista", System.Data.DbType.String, _idTransportista);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", returnValues));			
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
				
				Fill(reader, returnValues);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransportista", returnValues));
			}
			finally
			{
				if (reader != null) reader.Close();			}
			
			commandWrapper = null;
			
			return returnValues;
		}
				
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// Resolves the key object to its IdSysContrato and delegates, so a lookup by key keeps the
		/// single-row rule of GetByIdSysContrato. A null key would fail when key.IdSysContrato is
		/// read.
		/// </summary>
		public override Contratos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ContratosKey key)
		{
			return GetByIdSysContrato(transactionManager, key.IdSysContrato );
		}
		
		/// <summary>
		/// Looks up one contract by year and contract id together. Both parameters are added before
		/// the requesting event, so handlers see both.
		/// </summary>
		public Contratos GetByEjercicioContratoIdContrato(TransactionManager transactionManager, System.Int32 _ejercicioContrato, System.String _idContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByEjercicioContratoIdContrato");

			TList<Contratos> returnValues = new TList<Contratos>();
			database.AddInParameter(commandWrapper, "@EjercicioContrato", System.Data.DbType.Int32, _ejercicioContrato);
			database.AddInParameter(commandWrapper, "@IdContrato", System.Data.DbType.String, _idContrato);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByEjercicioContratoIdContrato", returnValues));			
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
				
				Fill(reader, returnValues);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByEjercicioContratoIdContrato", returnValues));
			}
			finally
			{
				if (reader != null) reader.Close();			}
			
			commandWrapper = null;
			
			// One row returns that row and zero rows returns null. Any larger count, such as two
			// rows sharing the same year and id, throws DataException after the reader is already
			// closed.
			if (returnValues.Count == 1)
				return returnValues[ 0 ];
			else if (returnValues.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
				
		/// <summary>
		/// Although it sits with the index lookups, this method returns every matching row as a
		/// list and applies no uniqueness check.
		/// </summary>
		public TList<Contratos> GetByIdCliente(TransactionManager transactionManager, string _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdCliente");

			TList<Contratos> returnValues = new TList<Contratos>();
			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, _idCliente);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", returnValues));			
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
				
				Fill(reader, returnValues);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", returnValues));
			}
			finally
			{
				if (reader != null) reader.Close();			}
			
			commandWrapper = null;
			
			return returnValues;
		}
				
		#endregion
		
		#region GetByIdSysContrato
		
		/// <summary>
		/// Primary-key lookup that the Get override above relies on. It fills a list first and then
		/// reduces it to a single entity.
		/// </summary>
		public Contratos GetByIdSysContrato(TransactionManager transactionManager, System.Int64 _idSysContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contratos_GetByIdSysContrato");

			TList<Contratos> returnValues = new TList<Contratos>();
			database.AddInParameter(commandWrapper, "@IdSysContrato", System.Data.DbType.Int64, _idSysContrato);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", returnValues));			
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
				
				Fill(reader, returnValues);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", returnValues));
			}
			finally
			{
				if (reader != null) reader.Close();			}
			
			commandWrapper = null;
			
			// The rule is the same as for the year-and-id lookup. For example, if the procedure
			// returns one row, the result is that row, and if it returns two, DataException is
			// thrown.
			if (returnValues.Count == 1)
				return returnValues[ 0 ];
			else if (returnValues.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
				
		#endregion
		
		#region Custom Provider Functions
		
						
		/// <summary>
		///		Function GetByIdSysPedido
		/// </summary>
		/// <param name="idSysPedido"> A <c>Int64?</c> instance. </param>
		/// <returns>A <c>TList&lt;Contratos&gt;</c> instance.</returns>
		public TList<Contratos> GetByIdSysPedido(System.Int64? idSysPedido)
		{
			// Passes null as the transaction manager, so the custom procedure runs outside any
			// transaction.
			return GetByIdSysPedido(null, idSysPedido);
		}
		
		/// <summary>
		///		Function GetByIdSysPedido
		/// </summary>
		/// <param name="idSysPedido"> A <c>Int64?</c> instance. </param>
		/// <param name="transactionManager">A <c>TransactionManager</c> object.</param>
		/// <returns>A <c>TList&lt;Contratos&gt;</c> instance.</returns>
		public TList<Contratos> GetByIdSysPedido(TransactionManager transactionManager, System.Int64? idSysPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Builds the command straight from the procedure name instead of going through
			// StoredProcedureProvider.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Contratos_GetByIdSysPedido");
			
			database.AddInParameter(commandWrapper, "@IdSysPedido", System.Data.DbType.Int64, idSysPedido);
			
			TList<Contratos> returnValues = new TList<Contratos>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", returnValues));
			
			IDataReader reader = null;
			
			// ExecuteReader runs before the try block here. If it throws, there is no reader to
			// close, and the finally block covers only Fill.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			try
			{
				Fill(reader, returnValues);
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
			// OnDataRequested is raised after the reader has been closed. In the generated lookups
			// above it is raised while the reader is still open.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", returnValues));
			
			return returnValues;
		}
		
						
		/// <summary>
		///		Call the _Contratos_UpdateOrderContractData function.
		/// </summary>
		/// <param name="idSysContrato"> A <c>Int64?</c> instance. </param>
		/// <param name="cantidadPendientePedir"> A <c>Decimal?</c> instance. </param>
		public void UpdateOrderContractData(System.Int64? idSysContrato, ref System.Decimal? cantidadPendientePedir)
		{
			// Passes the ref argument through, so the caller's variable receives the value the
			// procedure writes.
			UpdateOrderContractData(null, idSysContrato, ref cantidadPendientePedir);
		}
		
		/// <summary>
		///		Call the _Contratos_UpdateOrderContractData function.
		/// </summary>
		/// <param name="idSysContrato"> A <c>Int64?</c> instance. </param>
		/// <param name="cantidadPendientePedir"> A <c>Decimal?</c> instance. </param>
		/// <param name="transactionManager">A <c>TransactionManager</c> object.</param>
		public void UpdateOrderContractData(TransactionManager transactionManager, System.Int64? idSysContrato, ref System.Decimal? cantidadPendientePedir)
		{
			// Runs a non-query procedure for one contract and gives back a single decimal through
			// an output parameter, without returning rows.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = database.GetStoredProcCommand("_Contratos_UpdateOrderContractData");
			
			database.AddInParameter(commandWrapper, "@IdSysContrato", System.Data.DbType.Int64, idSysContrato);
			// No entity is involved, so the event gets a null IEntity. It is raised before the
			// output parameter is added, so handlers see only @IdSysContrato on the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateOrderContractData", (IEntity)null));
			
			// Declared as a nullable output Decimal with precision 12 and scale 3, which allows up
			// to 9 integer digits, for example 123456789.123. The incoming cantidadPendientePedir
			// is only the parameter's initial value.
			database.AddParameter(commandWrapper, "@CantidadPendientePedir", System.Data.DbType.Decimal, 9, System.Data.ParameterDirection.Output, true, 12, 3, string.Empty, System.Data.DataRowVersion.Current, cantidadPendientePedir);
			
			// With a transaction manager, the update runs inside its transaction. With null, it
			// runs directly.
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateOrderContractData", (IEntity)null));
			
			// The output value is read after execution and after the requested event, then
			// assigned to the caller's variable through ref. If the procedure throws, this line is
			// not reached and the variable keeps its old value.
			cantidadPendientePedir = Utility.GetParameterValue<System.Decimal?>(commandWrapper.Parameters["@CantidadPendientePedir"]);
		}
						
		/// <summary>
		///		Function GetByIdSysAlbaran
		/// </summary>
		/// <param name="idSysAlbaran"> A <c>Int64?</c> instance. </param>
		/// <returns>A <c>TList&lt;Contratos&gt;</c> instance.</returns>
		public TList<Contratos> GetByIdSysAlbaran(System.Int64? idSysAlbaran)
		{
			// Passes null as the transaction manager, so the custom procedure runs outside any
			// transaction.
			return GetByIdSysAlbaran(null, idSysAlbaran);
		}
		
		/// <summary>
		///		Function GetByIdSysAlbaran
		/// </summary>
		/// <param name="idSysAlbaran"> A <c>Int64?</c> instance. </param>
		/// <param name="transactionManager">A <c>TransactionManager</c> object.</param>
		/// <returns>A <c>TList&lt;Contratos&gt;</c> instance.</returns>
		public TList<Contratos> GetByIdSysAlbaran(TransactionManager transactionManager, System.Int64? idSysAlbaran)
		{
			// Same steps as GetByIdSysPedido: the reader runs before the try, and the requested
			// event is raised after the reader is closed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = database.GetStoredProcCommand("_Contratos_GetByIdSysAlbaran");
			
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", System.Data.DbType.Int64, idSysAlbaran);
			
			TList<Contratos> returnValues = new TList<Contratos>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaran", returnValues));
			
			IDataReader reader = null;
			
			// An exception from ExecuteReader propagates before the try block, so no cleanup is
			// needed.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			try
			{
				Fill(reader, returnValues);
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
			// Reached only if Fill succeeds. The returned list may be empty.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaran", returnValues));
			
			return returnValues;
		}
		
						
		/// <summary>
		///		Function GetByIdSysFactura
		/// </summary>
		/// <param name="idSysFactura"> A <c>Int64?</c> instance. </param>
		/// <returns>A <c>TList&lt;Contratos&gt;</c> instance.</returns>
		public TList<Contratos> GetByIdSysFactura(System.Int64? idSysFactura)
		{
			// Passes null as the transaction manager, so the custom procedure runs outside any
			// transaction.
			return GetByIdSysFactura(null, idSysFactura);
		}
		
		/// <summary>
		///		Function GetByIdSysFactura
		/// </summary>
		/// <param name="idSysFactura"> A <c>Int64?</c> instance. </param>
		/// <param name="transactionManager">A <c>TransactionManager</c> object.</param>
		/// <returns>A <c>TList&lt;Contratos&gt;</c> instance.</returns>
		public TList<Contratos> GetByIdSysFactura(TransactionManager transactionManager, System.Int64? idSysFactura)
		{
			// Same steps as GetByIdSysPedido, bound to a nullable Int64 under @IdSysFactura.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = database.GetStoredProcCommand("_Contratos_GetByIdSysFactura");
			
			database.AddInParameter(commandWrapper, "@IdSysFactura", System.Data.DbType.Int64, idSysFactura);
			
			TList<Contratos> returnValues = new TList<Contratos>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", returnValues));
			
			IDataReader reader = null;
			
			// A non-null transaction manager enlists the reader in its transaction.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			try
			{
				Fill(reader, returnValues);
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
			}
			// Raised after the reader is closed, so handlers must not expect the reader to be
			// open.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", returnValues));
			
			return returnValues;
		}
		
						
		/// <summary>
		///		Call the _Contratos_FullDelete function.
		/// </summary>
		/// <param name="ejercicioContrato"> A <c>Int32?</c> instance. </param>
		/// <param name="idContrato"> A <c>String</c> instance. </param>
		public void FullDelete(System.Int32? ejercicioContrato, System.String idContrato)
		{
			// Passes null as the transaction manager, so the delete runs outside any transaction.
			FullDelete(null, ejercicioContrato, idContrato);
		}
		
		/// <summary>
		///		Call the _Contratos_FullDelete function.
		/// </summary>
		/// <param name="ejercicioContrato"> A <c>Int32?</c> instance. </param>
		/// <param name="idContrato"> A <c>String</c> instance. </param>
		/// <param name="transactionManager">A <c>TransactionManager</c> object.</param>
		public void FullDelete(TransactionManager transactionManager, System.Int32? ejercicioContrato, System.String idContrato)
		{
			// Deletes through _Contratos_FullDelete by year and contract id. Here the year is
			// nullable, unlike the non-nullable year in GetByEjercicioContratoIdContrato.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = database.GetStoredProcCommand("_Contratos_FullDelete");
			
			database.AddInParameter(commandWrapper, "@EjercicioContrato", System.Data.DbType.Int32, ejercicioContrato);
			database.AddInParameter(commandWrapper, "@IdContrato", System.Data.DbType.String, idContrato);
			// The event gets a null IEntity because no entity instance is passed in or returned.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			
			// A transaction manager lets the delete be committed or rolled back together with the
			// caller's other work.
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Raised only if ExecuteNonQuery returns without throwing. The affected row count is
			// not returned to the caller.
			OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
		}
		
						
		/// <summary>
		///		Call the _Contratos_UpdateDeliveryContractData function.
		/// </summary>
		/// <param name="idSysContrato"> A <c>Int64?</c> instance. </param>
		public void UpdateDeliveryContractData(System.Int64? idSysContrato)
		{
			// Passes null as the transaction manager, so the procedure runs outside any
			// transaction.
			UpdateDeliveryContractData(null, idSysContrato);
		}
		
		/// <summary>
		///		Call the _Contratos_UpdateDeliveryContractData function.
		/// </summary>
		/// <param name="idSysContrato"> A <c>Int64?</c> instance. </param>
		/// <param name="transactionManager">A <c>TransactionManager</c> object.</param>
		public void UpdateDeliveryContractData(TransactionManager transactionManager, System.Int64? idSysContrato)
		{
			// Runs _Contratos_UpdateDeliveryContractData for one contract. Unlike
			// UpdateOrderContractData, it reads no output value back.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = database.GetStoredProcCommand("_Contratos_UpdateDeliveryContractData");
			
			database.AddInParameter(commandWrapper, "@IdSysContrato", System.Data.DbType.Int64, idSysContrato);
			// The event is raised before execution with a null IEntity, after the single input
			// parameter is added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateDeliveryContractData", (IEntity)null));
			
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Raised only after a successful execution, so handlers never see this event for a
			// failed update.
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateDeliveryContractData", (IEntity)null));
		}
		#endregion
	} // End Class
} // End namespace
