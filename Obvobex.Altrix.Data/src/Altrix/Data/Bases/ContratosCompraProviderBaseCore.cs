#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ContratosCompraProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist <see cref="Obvobex.Altrix.Model.ContratosCompra"/>
	///</summary>
	public partial class ContratosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.ContratosCompra, Obvobex.Altrix.Model.ContratosCompraKey>
	{
		#region Get By Index Functions
		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByIdTipoTransaccion' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoTransaccion"> A <see cref="System.Nullable`1"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdTipoTransaccion(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoTransaccion)
		{
			SqlDatabase databaseConnection = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(databaseConnection, "ContratosCompra_GetByIdTipoTransaccion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> rtn = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();

			
			// A null IdTipoTransaccion is passed through as a parameter; how the procedure matches
			// it is decided in the database.
			databaseConnection.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32,  _idTipoTransaccion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", rtn));
			
			IDataReader reader = null;

			try
			{
				// A null transaction manager runs the query on its own connection built from the
				// connection string; otherwise it joins the caller's transaction so it sees
				// uncommitted changes made there.
				if (null == transactionManager)
				{
					reader = Utility.ExecuteReader(databaseConnection, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				
				// The list is created empty before the query, so no matching rows produces an
				// empty list rather than null.
				Fill(reader, rtn);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", rtn));
			}
			finally
			{
				// The reader is null if ExecuteReader threw, so the check avoids a
				// NullReferenceException that would hide the original error.
				if (null != reader)
					reader.Close();
				
				commandWrapper = null;
			}

			return rtn;
		}		

		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByIdTransportista' stored procedure.
		/// </summary>
		/// <param name="_idTransportista"> A <see cref="System.String"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdTransportista(System.String _idTransportista)
		{
			// Runs without a transaction, on a fresh connection from the connection string.
			return GetByIdTransportista(null, _idTransportista);
		}

		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByIdTransportista' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTransportista"> A <see cref="System.String"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdTransportista(TransactionManager transactionManager, System.String _idTransportista)
		{
			SqlDatabase databaseConnection = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(databaseConnection, "ContratosCompra_GetByIdTransportista");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> rtn = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();

			
			databaseConnection.AddInParameter(commandWrapper, "@IdTransportista", DbType.String,  _idTransportista);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", rtn));
			
			IDataReader reader = null;

			try
			{
				// Without a transaction manager the query runs on a separate connection and cannot
				// see uncommitted work from an open transaction.
				if (null == transactionManager)
				{
					reader = Utility.ExecuteReader(databaseConnection, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				
				Fill(reader, rtn);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransportista", rtn));
			}
			finally
			{
				if (null != reader)
					reader.Close();
				
				commandWrapper = null;
			}

			return rtn;
		}		

		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByIdUsuarioSolicita' stored procedure.
		/// </summary>
		/// <param name="_idUsuarioSolicita"> A <see cref="System.String"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdUsuarioSolicita(System.String _idUsuarioSolicita)
		{
			// Runs without a transaction, on a fresh connection from the connection string.
			return GetByIdUsuarioSolicita(null, _idUsuarioSolicita);
		}

		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByIdUsuarioSolicita' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUsuarioSolicita"> A <see cref="System.String"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdUsuarioSolicita(TransactionManager transactionManager, System.String _idUsuarioSolicita)
		{
			SqlDatabase databaseConnection = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(databaseConnection, "ContratosCompra_GetByIdUsuarioSolicita");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> rtn = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();

			
			databaseConnection.AddInParameter(commandWrapper, "@IdUsuarioSolicita", DbType.String,  _idUsuarioSolicita);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuarioSolicita", rtn));
			
			IDataReader reader = null;

			try
			{
				// Without a transaction manager the query runs on a separate connection and cannot
				// see uncommitted work from an open transaction.
				if (null == transactionManager)
				{
					reader = Utility.ExecuteReader(databaseConnection, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				
				Fill(reader, rtn);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuarioSolicita", rtn));
			}
			finally
			{
				if (null != reader)
					reader.Close();
				
				commandWrapper = null;
			}

			return rtn;
		}		



		/// <summary>
		///<para>Gets an <see cref="Obvobex.Altrix.Model.ContratosCompra"/> object from given <see cref="Obvobex.Altrix.Model.ContratosCompraKey"/> object.</para>
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A <see cref="Obvobex.Altrix.Model.ContratosCompraKey"/> object.</param>
		/// <returns>A instance of <see cref="Obvobex.Altrix.Model.ContratosCompra"/> object.</returns>
		public override Obvobex.Altrix.Model.ContratosCompra Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ContratosCompraKey key)
		{
			// Only IdSysContrato from the key is used, so lookups by key and by internal id behave
			// identically, including returning null when no contract exists.
			return GetByIdSysContrato(transactionManager, key.IdSysContrato );
		}	

		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByIdProveedor' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProveedor"> A <see cref="System.String"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdProveedor(TransactionManager transactionManager, System.String _idProveedor)
		{
			SqlDatabase databaseConnection = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(databaseConnection, "ContratosCompra_GetByIdProveedor");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> rtn = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra>();

			
			databaseConnection.AddInParameter(commandWrapper, "@IdProveedor", DbType.String,  _idProveedor);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProveedor", rtn));
			
			IDataReader reader = null;

			try
			{
				// Without a transaction manager the query runs on a separate connection and cannot
				// see uncommitted work from an open transaction.
				if (null == transactionManager)
				{
					reader = Utility.ExecuteReader(databaseConnection, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				
				Fill(reader, rtn);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProveedor", rtn));
			}
			finally
			{
				if (null != reader)
					reader.Close();
				
				commandWrapper = null;
			}

			return rtn;
		}

		#endregion
		
		#region Get By Foreign Key Functions
			
		#region GetByEjercicioContratoIdContrato
		
		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByEjercicioContratoIdContrato' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_ejercicioContrato"> A <see cref="System.Int32"/> instance.</param>
		/// <param name="_idContrato"> A <see cref="System.String"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ContratosCompra"/> instance.</returns>
		public Obvobex.Altrix.Model.ContratosCompra GetByEjercicioContratoIdContrato(TransactionManager transactionManager, System.Int32 _ejercicioContrato, System.String _idContrato)
		{
			SqlDatabase databaseConnection = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(databaseConnection, "ContratosCompra_GetByEjercicioContratoIdContrato");
			TList<Obvobex.Altrix.Model.ContratosCompra> rtn = new TList<Obvobex.Altrix.Model.ContratosCompra>();

			
			// Both the year and the contract number are needed to identify one contract; the same
			// number may exist in different years.
			databaseConnection.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32,  _ejercicioContrato);			
			databaseConnection.AddInParameter(commandWrapper, "@IdContrato", DbType.String,  _idContrato);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByEjercicioContratoIdContrato", rtn));
			
			IDataReader reader = null;

			try
			{
				// Running inside the caller's transaction lets the uniqueness check see rows
				// inserted earlier in that same transaction.
				if (null == transactionManager)
				{
					reader = Utility.ExecuteReader(databaseConnection, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				
				Fill(reader, rtn);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByEjercicioContratoIdContrato", rtn));
			}
			finally
			{
				if (null != reader)
					reader.Close();
				
				commandWrapper = null;
			}
						
			// The stored procedure is expected to return at most one row for a year and contract
			// number; zero rows yields null and more than one throws DataException, so callers
			// must handle both outcomes rather than assume a result.
			if (rtn.Count == 1)
				return rtn[0];
			else if (rtn.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region GetByIdSysContrato
		
		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByIdSysContrato' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysContrato"> A <see cref="System.Int64"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.ContratosCompra"/> instance.</returns>
		public Obvobex.Altrix.Model.ContratosCompra GetByIdSysContrato(TransactionManager transactionManager, System.Int64 _idSysContrato)
		{
			SqlDatabase databaseConnection = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(databaseConnection, "ContratosCompra_GetByIdSysContrato");
			TList<Obvobex.Altrix.Model.ContratosCompra> rtn = new TList<Obvobex.Altrix.Model.ContratosCompra>();

			
			databaseConnection.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64,  _idSysContrato);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", rtn));
			
			IDataReader reader = null;

			try
			{
				if (null == transactionManager)
				{
					reader = Utility.ExecuteReader(databaseConnection, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				
				Fill(reader, rtn);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", rtn));
			}
			finally
			{
				if (null != reader)
					reader.Close();
				
				commandWrapper = null;
			}
						
			// The internal id is treated as unique: no row returns null, which Get passes straight
			// through, and duplicate rows raise DataException instead of silently picking the
			// first match.
			if (rtn.Count == 1)
				return rtn[0];
			else if (rtn.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}

		#endregion
		
		#region GetByIdSysPedido
		
		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByIdSysPedido' stored procedure.
		/// </summary>
		/// <param name="idSysPedido"> A <see cref="System.Nullable`1"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdSysPedido(System.Nullable<System.Int64> idSysPedido)
		{
			// Runs without a transaction; an empty list is returned when no contract is linked to
			// the order.
			return GetByIdSysPedido(null, idSysPedido);
		}

		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByIdSysPedido' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idSysPedido"> A <see cref="System.Nullable`1"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdSysPedido(TransactionManager transactionManager, System.Nullable<System.Int64> idSysPedido)
		{
			SqlDatabase databaseConnection = new SqlDatabase(_connectionString);
			// This command is built with GetStoredProcCommand and the underscore-prefixed
			// procedure name, unlike the index lookups that go through
			// StoredProcedureProvider.GetCommandWrapper with the unprefixed name.
			DbCommand commandWrapper = databaseConnection.GetStoredProcCommand("_ContratosCompra_GetByIdSysPedido");
			
			databaseConnection.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, idSysPedido);
			TList<Obvobex.Altrix.Model.ContratosCompra> rtn = new TList<Obvobex.Altrix.Model.ContratosCompra>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", rtn));
			
			IDataReader reader = null;
			// Here the reader is opened before the try block, so if ExecuteReader throws there is
			// no reader to close and the finally block is never entered; the command is not
			// cleared afterwards as in the index lookups.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(databaseConnection, commandWrapper);
			}
			try
			{
				Fill(reader, rtn);				
			}
			finally
			{
				if (null != reader)
					reader.Close();
			}

			// OnDataRequested fires only after the reader has been closed and only when Fill
			// succeeded; an exception from Fill skips this notification.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", rtn));			
			return rtn;
		}
		#endregion
		 
		#region UpdateOrderContractData
		
		/// <summary>
		///  This method wrap the '_ContratosCompra_UpdateOrderContractData' stored procedure.
		/// </summary>
		/// <param name="idSysContrato"> A <see cref="System.Nullable`1"/> instance.</param>
		public void UpdateOrderContractData(System.Nullable<System.Int64> idSysContrato)
		{
			// Runs without a transaction, so the refresh is committed as soon as the procedure
			// completes.
			UpdateOrderContractData(null, idSysContrato);
		}

		/// <summary>
		///  This method wrap the '_ContratosCompra_UpdateOrderContractData' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idSysContrato"> A <see cref="System.Nullable`1"/> instance.</param>
		public void UpdateOrderContractData(TransactionManager transactionManager, System.Nullable<System.Int64> idSysContrato)
		{
			SqlDatabase databaseConnection = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = databaseConnection.GetStoredProcCommand("_ContratosCompra_UpdateOrderContractData");

			
			databaseConnection.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, idSysContrato);
			// No entity is attached to the event arguments because this call returns nothing;
			// listeners only receive the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateOrderContractData", (IEntity)null));
			
			// With a transaction manager the update commits or rolls back with the caller's other
			// work; without one it is applied on its own connection as a separate unit.
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			} 
			else 
			{
				Utility.ExecuteNonQuery(databaseConnection, commandWrapper);
			}
			// Raised only after the procedure finished without an exception.
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateOrderContractData", (IEntity)null));		}
		#endregion
	
		#region GetByIdSysAlbaran
		
		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByIdSysAlbaran' stored procedure.
		/// </summary>
		/// <param name="idSysAlbaran"> A <see cref="System.Nullable`1"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdSysAlbaran(System.Nullable<System.Int64> idSysAlbaran)
		{
			// Runs without a transaction; an empty list is returned when no contract is linked to
			// the delivery note.
			return GetByIdSysAlbaran(null, idSysAlbaran);
		}

		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByIdSysAlbaran' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idSysAlbaran"> A <see cref="System.Nullable`1"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdSysAlbaran(TransactionManager transactionManager, System.Nullable<System.Int64> idSysAlbaran)
		{
			SqlDatabase databaseConnection = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = databaseConnection.GetStoredProcCommand("_ContratosCompra_GetByIdSysAlbaran");
			
			databaseConnection.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, idSysAlbaran);
			TList<Obvobex.Altrix.Model.ContratosCompra> rtn = new TList<Obvobex.Altrix.Model.ContratosCompra>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaran", rtn));
			
			IDataReader reader = null;
			// Same ordering as the order lookup: the reader is obtained outside the try, and the
			// closing finally only guards Fill.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(databaseConnection, commandWrapper);
			}
			try
			{
				Fill(reader, rtn);				
			}
			finally
			{
				if (null != reader)
					reader.Close();
			}

			// Raised after the reader is closed; a failure while filling means listeners never see
			// this event.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaran", rtn));			
			return rtn;
		}
		#endregion
		
		#region GetByIdSysFactura
		
		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByIdSysFactura' stored procedure.
		/// </summary>
		/// <param name="idSysFactura"> A <see cref="System.Nullable`1"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdSysFactura(System.Nullable<System.Int64> idSysFactura)
		{
			// Runs without a transaction; an empty list is returned when no contract is linked to
			// the invoice.
			return GetByIdSysFactura(null, idSysFactura);
		}

		/// <summary>
		///  This method wrap the '_ContratosCompra_GetByIdSysFactura' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idSysFactura"> A <see cref="System.Nullable`1"/> instance.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.ContratosCompra> GetByIdSysFactura(TransactionManager transactionManager, System.Nullable<System.Int64> idSysFactura)
		{
			SqlDatabase databaseConnection = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = databaseConnection.GetStoredProcCommand("_ContratosCompra_GetByIdSysFactura");
			
			databaseConnection.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, idSysFactura);
			TList<Obvobex.Altrix.Model.ContratosCompra> rtn = new TList<Obvobex.Altrix.Model.ContratosCompra>();

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", rtn));
			
			IDataReader reader = null;
			// Same ordering as the order lookup: the reader is obtained outside the try, and the
			// closing finally only guards Fill.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(databaseConnection, commandWrapper);
			}
			try
			{
				Fill(reader, rtn);				
			}
			finally
			{
				if (null != reader)
					reader.Close();
			}

			// Raised after the reader is closed; a failure while filling means listeners never see
			// this event.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", rtn));			
			return rtn;
		}
		#endregion
	
		#endregion
		
		#region FullDelete methods
		
		#region FullDelete
		
		/// <summary>
		///  This method wrap the '_ContratosCompra_FullDelete' stored procedure.
		/// </summary>
		/// <param name="idSysContrato"> A <see cref="System.Nullable`1"/> instance.</param>
		public void FullDelete(System.Nullable<System.Int64> idSysContrato)
		{
			// Without a transaction the delete of the contract and its dependants is applied on
			// its own; pass a transaction manager to roll it back together with related changes.
			FullDelete(null, idSysContrato);
		}

		/// <summary>
		///  This method wrap the '_ContratosCompra_FullDelete' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idSysContrato"> A <see cref="System.Nullable`1"/> instance.</param>
		public void FullDelete(TransactionManager transactionManager, System.Nullable<System.Int64> idSysContrato)
		{
			SqlDatabase databaseConnection = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = databaseConnection.GetStoredProcCommand("_ContratosCompra_FullDelete");

			
			databaseConnection.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, idSysContrato);
			// No entity is attached because the contract is removed by id only; listeners receive
			// just the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			
			// Inside a transaction the full delete stays uncommitted until the caller commits, so
			// later reads on other connections still see the contract until then.
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			} 
			else 
			{
				Utility.ExecuteNonQuery(databaseConnection, commandWrapper);
			}
			// This event is raised only when ExecuteNonQuery returns without throwing, so
			// listeners can treat it as confirmation that the delete ran.
			OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));		}
		#endregion		
		
		#endregion	

		
		#region UpdateDeliveryContractData
		
		/// <summary>
		///  This method wrap the '_ContratosCompra_UpdateDeliveryContractData' stored procedure.
		/// </summary>
		/// <param name="idSysContrato"> A <see cref="System.Nullable`1"/> instance.</param>
		public void UpdateDeliveryContractData(System.Nullable<System.Int64> idSysContrato)
		{
			// Runs without a transaction, so the refresh is committed as soon as the procedure
			// completes.
			UpdateDeliveryContractData(null, idSysContrato);
		}

		/// <summary>
		///  This method wrap the '_ContratosCompra_UpdateDeliveryContractData' stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idSysContrato"> A <see cref="System.Nullable`1"/> instance.</param>
		public void UpdateDeliveryContractData(TransactionManager transactionManager, System.Nullable<System.Int64> idSysContrato)
		{
			SqlDatabase databaseConnection = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = databaseConnection.GetStoredProcCommand("_ContratosCompra_UpdateDeliveryContractData");

			
			databaseConnection.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, idSysContrato);
			// No entity is attached because this call only refreshes linked delivery data for the
			// given contract id.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateDeliveryContractData", (IEntity)null));
			
			// With a transaction manager the refresh commits or rolls back with the caller's work;
			// without one it is applied independently.
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			} 
			else 
			{
				Utility.ExecuteNonQuery(databaseConnection, commandWrapper);
			}
			// Raised only after the procedure finished without an exception.
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateDeliveryContractData", (IEntity)null));		}
		#endregion
		
	}
}
