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
	/// This class is the base class for any <see cref="ClientesProviderBase"/> implementation.
	/// It exposes predefined CRUD methods - Insert, Update and Delete that take
	/// the domain object in question as a parameter such as
	/// <c>ReturnType Insert(Clientes entity);</c>, along with all 'get' and
	/// 'find' methods found in the corresponding table, such as
	/// <c>ReturnType GetByIdCliente(TransactionManager transactionManager, string _idCliente)</c>
	/// or <c>TList GetAll(int start, int pageLength)</c>
	/// or <c>TList GetPaged(string whereClause, int pageIndex, int pageSize)</c>.
	/// Please refer to one of the implementations of this class: <see cref="ClientesProviderBaseCore"/>
	/// </summary>
	public partial class ClientesProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Clientes, Obvobex.Altrix.Model.ClientesKey>
	{	
		#region Custom Methods
		
		
		///<summary>
		/// 	Gets rows from the datasource based on the unique as specified by the method name.
		///</summary>
		///<param name="IdRepresentante2"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Clientes objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> GetByIdRepresentante2(TransactionManager transactionManager, string _idRepresentante2)
		{
			// A new SqlDatabase is created per call from _connectionString; no database object is
			// kept between calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdRepresentante2");
			// The list starts empty and is returned empty, not null, when the procedure yields no
			// rows.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> myTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>();
			
			// The value is passed as a parameter, not spliced into SQL text, so any string content
			// is sent as data. A null representative id is handed to the procedure as it stands.
			database.AddInParameter(commandWrapper, "@IdRepresentante2", DbType.String, _idRepresentante2);
				
			// The requesting event fires before execution and is given the command and the
			// still-empty list. Handlers can inspect or change the parameters, but they see no
			// rows yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", myTList));
			
			IDataReader _dataReader = null;
			try
			{	
				// With a transaction manager, the command runs on that manager's connection and
				// transaction, so it sees uncommitted work done earlier in the same unit. Without
				// one, it runs on a connection built from _connectionString.
				if(transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, commandWrapper );
				}	
				else
				{
					_dataReader = Utility.ExecuteReader(database, commandWrapper );
				}
				// Fill runs while the reader is still open. The requested event fires only after
				// Fill succeeds, so handlers receive the populated list; if reading fails, that
				// event is not raised.
				Fill(_dataReader, myTList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante2", myTList));
			}
			finally
			{
				// The reader is closed in finally so the connection behind it is released even
				// when Fill or an event handler throws. Without this, a failed read would keep the
				// connection or transaction busy.
				if (_dataReader!= null) { _dataReader.Close();}
				_dataReader = null;
				commandWrapper = null;
			}
				
			return myTList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the unique as specified by the method name.
		///</summary>
		///<param name="IdSector"></param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Clientes objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> GetByIdSector(string _idSector)
		{
			// Passes a null transaction manager, so the query runs on its own connection outside
			// any open transaction.
			return GetByIdSector(null,_idSector);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the unique as specified by the method name.
		///</summary>
		///<param name="IdSector"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Clientes objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> GetByIdSector(TransactionManager transactionManager, string _idSector)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdSector");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> myTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>();
			
			database.AddInParameter(commandWrapper, "@IdSector", DbType.String, _idSector);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSector", myTList));
			
			IDataReader _dataReader = null;
			try
			{	
				if(transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, commandWrapper );
				}	
				else
				{
					_dataReader = Utility.ExecuteReader(database, commandWrapper );
				}
				Fill(_dataReader, myTList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSector", myTList));
			}
			finally
			{
				if (_dataReader!= null) { _dataReader.Close();}
				_dataReader = null;
				commandWrapper = null;
			}
				
			return myTList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the unique as specified by the method name.
		///</summary>
		///<param name="IdTarifa"></param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Clientes objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> GetByIdTarifa(System.Int64? _idTarifa)
		{
			// Runs outside any caller transaction; a null price-list id is forwarded unchanged.
			return GetByIdTarifa(null,_idTarifa);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the unique as specified by the method name.
		///</summary>
		///<param name="IdTarifa"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Clientes objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> GetByIdTarifa(TransactionManager transactionManager, System.Int64? _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdTarifa");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> myTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>();
			
			// The id is nullable, so a call with no price list reaches the procedure. Which rows
			// that matches is decided inside the procedure.
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", myTList));
			
			IDataReader _dataReader = null;
			try
			{	
				if(transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, commandWrapper );
				}	
				else
				{
					_dataReader = Utility.ExecuteReader(database, commandWrapper );
				}
				Fill(_dataReader, myTList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", myTList));
			}
			finally
			{
				if (_dataReader!= null) { _dataReader.Close();}
				_dataReader = null;
				commandWrapper = null;
			}
				
			return myTList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the unique as specified by the method name.
		///</summary>
		///<param name="TipoComision"></param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Clientes objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> GetByTipoComision(System.Int32 _tipoComision)
		{
			// Runs outside any caller transaction.
			return GetByTipoComision(null,_tipoComision);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the unique as specified by the method name.
		///</summary>
		///<param name="TipoComision"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Clientes objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> GetByTipoComision(TransactionManager transactionManager, System.Int32 _tipoComision)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByTipoComision");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> myTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>();
			
			// Commission type is a plain Int32 and cannot be null, unlike the nullable ids in the
			// sibling lookups.
			database.AddInParameter(commandWrapper, "@TipoComision", DbType.Int32, _tipoComision);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoComision", myTList));
			
			IDataReader _dataReader = null;
			try
			{	
				if(transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, commandWrapper );
				}	
				else
				{
					_dataReader = Utility.ExecuteReader(database, commandWrapper );
				}
				Fill(_dataReader, myTList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoComision", myTList));
			}
			finally
			{
				if (_dataReader!= null) { _dataReader.Close();}
				_dataReader = null;
				commandWrapper = null;
			}
				
			return myTList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the unique as specified by the method name.
		///</summary>
		///<param name="IdTipoTransaccion"></param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Clientes objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> GetByIdTipoTransaccion(System.Int32? _idTipoTransaccion)
		{
			// Runs outside any caller transaction.
			return GetByIdTipoTransaccion(null,_idTipoTransaccion);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the unique as specified by the method name.
		///</summary>
		///<param name="IdTipoTransaccion"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Clientes objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> GetByIdTipoTransaccion(TransactionManager transactionManager, System.Int32? _idTipoTransaccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdTipoTransaccion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> myTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>();
			
			// Nullable like the price-list id; a null transaction type is passed on unchanged.
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, _idTipoTransaccion);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", myTList));
			
			IDataReader _dataReader = null;
			try
			{	
				if(transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, commandWrapper );
				}	
				else
				{
					_dataReader = Utility.ExecuteReader(database, commandWrapper );
				}
				Fill(_dataReader, myTList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", myTList));
			}
			finally
			{
				if (_dataReader!= null) { _dataReader.Close();}
				_dataReader = null;
				commandWrapper = null;
			}
				
			return myTList;
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the unique as specified by the method name.
		///</summary>
		///<param name="IdTransportista"></param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Clientes objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> GetByIdTransportista(string _idTransportista)
		{
			// Runs outside any caller transaction.
			return GetByIdTransportista(null,_idTransportista);
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the unique as specified by the method name.
		///</summary>
		///<param name="IdTransportista"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns a typed collection of Obvobex.Altrix.Model.Clientes objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> GetByIdTransportista(TransactionManager transactionManager, string _idTransportista)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdTransportista");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> myTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>();
			
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, _idTransportista);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", myTList));
			
			IDataReader _dataReader = null;
			try
			{	
				if(transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, commandWrapper );
				}	
				else
				{
					_dataReader = Utility.ExecuteReader(database, commandWrapper );
				}
				Fill(_dataReader, myTList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransportista", myTList));
			}
			finally
			{
				if (_dataReader!= null) { _dataReader.Close();}
				_dataReader = null;
				commandWrapper = null;
			}
				
			return myTList;
		}
		
		#endregion Custom Methods
		
		#region Get By Index Methods
		
		///<summary>
		/// 	Gets a row from the datasource based on its primary key.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Obvobex.Altrix.Model.ClientesKey key.</param>
		///<returns>Returns an instance of Obvobex.Altrix.Model.Clientes.</returns>
		public override Obvobex.Altrix.Model.Clientes Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ClientesKey key)
		{
		// A composite key is reduced to its IdCliente part. A null key throws a
		// NullReferenceException here before any database work starts.
		return GetByIdCliente(transactionManager, key.IdCliente );
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the unique as specified by the method name.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns an instance of Obvobex.Altrix.Model.Clientes.</returns>
		public Obvobex.Altrix.Model.Clientes GetByIdCliente(TransactionManager transactionManager, string _idCliente)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdCliente");
			// A list is filled even for a unique lookup so the shared Fill routine can be used;
			// the row count is checked afterwards.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> myTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>();
			
			// Customer ids are strings, so a null id is passed on as it stands.
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", myTList));
			
			IDataReader _dataReader = null;
			try
			{	
				if(transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, commandWrapper );
				}	
				else
				{
					_dataReader = Utility.ExecuteReader(database, commandWrapper );
				}
				Fill(_dataReader, myTList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", myTList));
			}
			finally
			{
				if (_dataReader!= null) { _dataReader.Close();}
				_dataReader = null;
				commandWrapper = null;
			}
			
			
			// Exactly one row gives the entity and no rows gives null, so callers must check for
			// null. Two or more rows mean the procedure broke the one-customer-per-key rule, and a
			// DataException is thrown rather than picking one row.
			if (myTList.Count == 1)
				return myTList[0];
			else if (myTList.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		///<summary>
		/// 	Gets rows from the datasource based on the unique as specified by the method name.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<returns>Returns an instance of Obvobex.Altrix.Model.Clientes.</returns>
		public Obvobex.Altrix.Model.Clientes GetByIdSysEmpresa(TransactionManager transactionManager, System.Int64 _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Clientes_GetByIdSysEmpresa");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes> myTList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Clientes>();
			
			// The company id is a non-nullable Int64, so every call filters on a concrete value.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
				
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", myTList));
			
			IDataReader _dataReader = null;
			try
			{	
				if(transactionManager != null)
				{
					_dataReader = Utility.ExecuteReader(transactionManager, commandWrapper );
				}	
				else
				{
					_dataReader = Utility.ExecuteReader(database, commandWrapper );
				}
				Fill(_dataReader, myTList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", myTList));
			}
			finally
			{
				if (_dataReader!= null) { _dataReader.Close();}
				_dataReader = null;
				commandWrapper = null;
			}
			
			
			// Same rule as the lookup by customer key: one row gives the entity, zero rows gives
			// null, and more than one row throws a DataException. Each company id must map to at
			// most one customer.
			if (myTList.Count == 1)
				return myTList[0];
			else if (myTList.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion Get By Index Methods
		
		#region Table Specific Methods
		
		///<summary>
		/// 	<para>Procedimiento de preparación de copias plantilla de Clientes</para>
		///</summary>
		public void PreparaCopias(System.String idCliente)
		{
		
			// Runs outside any caller transaction, so the copies are committed independently of
			// other work in progress.
			PreparaCopias(null, idCliente);
		}
		
		///<summary>
		/// 	<para>Procedimiento de preparación de copias plantilla de Clientes</para>
		///</summary>
		public void PreparaCopias(TransactionManager transactionManager, System.String idCliente)
		{
			
			SqlDatabase database = new SqlDatabase(_connectionString);

			// The command here is built directly from the database object, whereas the lookups
			// obtain theirs from StoredProcedureProvider. A change to how lookup commands are
			// built therefore does not reach this call.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Clientes_PreparaCopias");
			
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, idCliente);
			
			// The events carry a null entity because this procedure returns no rows. Handlers must
			// accept a null entity argument.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "PreparaCopias", (IEntity)null));
			// When a transaction manager is given, the copies are prepared inside its transaction
			// and stay uncommitted until that transaction commits. Without one, the call commits
			// on its own connection.
			if (transactionManager != null)
			{			
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Fires only if the procedure completed; an exception from ExecuteNonQuery skips this
			// event.
			OnDataRequested(new CommandEventArgs(commandWrapper, "PreparaCopias", (IEntity)null));
		
		}
		
		#endregion
		
		#region GetRisk
	
		/// <summary>
		///	This method wrap the '_Clientes_GetRisk' stored procedure. 
		/// </summary>
		/// <param name="idCliente">A <c>System.String</c> instance.</param>
		/// <param name="hasta">A nullable <c>System.DateTime</c> instance.</param>
		/// <param name="addPedido">A nullable <c>System.Boolean</c> instance.</param>
		/// <param name="addEstimacion">A nullable <c>System.Boolean</c> instance.</param>
		/// <param name="idNegocio">A <c>System.String</c> instance.</param>
		/// <returns> A <see cref="System.Data.DataSet"/> instance.</returns>
		public System.Data.DataSet GetRisk(System.String idCliente, System.Nullable<System.DateTime> hasta, System.Nullable<System.Boolean> addPedido, System.Nullable<System.Boolean> addEstimacion, System.String idNegocio)
	 	{
			// This overload runs outside any caller transaction.
			return GetRisk(null, idCliente, hasta, addPedido, addEstimacion, idNegocio);
		}
	
		#endregion
	
		#region GetRiskFromReader
				
		/// <summary>
		///	This method wrap the '_Clientes_GetRisk' stored procedure.
		/// </summary>
		/// <param name="idCliente">A <c>System.String</c> instance.</param>
		/// <param name="hasta">A nullable <c>System.DateTime</c> instance.</param>
		/// <param name="addPedido">A nullable <c>System.Boolean</c> instance.</param>
		/// <param name="addEstimacion">A nullable <c>System.Boolean</c> instance.</param>
		/// <param name="idNegocio">A <c>System.String</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <returns>A <see cref="System.Data.DataSet"/> instance.</returns>
		public System.Data.DataSet GetRisk(TransactionManager transactionManager, System.String idCliente, System.Nullable<System.DateTime> hasta, System.Nullable<System.Boolean> addPedido, System.Nullable<System.Boolean> addEstimacion, System.String idNegocio)
	 	{
			SqlDatabase database = new SqlDatabase(_connectionString);
		
			// Like the copy preparation, this bypasses StoredProcedureProvider and names the
			// procedure directly.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Clientes_GetRisk");
			
			// Customer and business ids are strings and may be null; both are passed as they
			// stand.
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, idCliente);
			// The cut-off date and both flags are nullable, so callers can leave them unset and
			// they are passed on as they stand.
			database.AddInParameter(commandWrapper, "@hasta", DbType.DateTime, hasta);
			database.AddInParameter(commandWrapper, "@addPedido", DbType.Boolean, addPedido);
			database.AddInParameter(commandWrapper, "@addEstimacion", DbType.Boolean, addEstimacion);
			database.AddInParameter(commandWrapper, "@idNegocio", DbType.String, idNegocio);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetRisk", (IEntity)null));
			
			// The whole result is loaded into a DataSet rather than streamed, so there is no
			// reader to close and no try/finally is needed. Each result set the procedure returns
			// becomes one table.
			DataSet dataSet = null;
			if (transactionManager != null)
			{			
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			
			// Runs only when the DataSet was filled without an exception.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetRisk", (IEntity)null));
			
			return dataSet;
		}
		
		#endregion
		
	}
	
} // end namespace
