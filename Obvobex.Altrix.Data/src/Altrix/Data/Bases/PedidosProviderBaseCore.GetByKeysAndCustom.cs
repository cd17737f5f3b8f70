using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Entities = Obvobex.Altrix.Model; 

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="PedidosProviderBase"/> implementation. It exposes predefined Select by Stored Procedures method.
	///</summary>
	public partial class PedidosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Pedidos, Obvobex.Altrix.Model.PedidosKey>
	{		
		#region Custom Methods
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the IdRPA value.
		///</summary>
		///<param name="_idRPA"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdRPA(TransactionManager transactionManager, System.Nullable<long> _idRPA )
		{
			// Create instance of the database class you are using
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdRPA");
			// The collection is created before the requesting event so handlers get the same
			// instance that is later filled and returned.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> pedidosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>(); 
			
			// Add parameters to command object
			database.AddInParameter(commandWrapper, "@IdRPA", System.Data.DbType.Int64, _idRPA);

			// Fire event
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdRPA", pedidosCollection));
			
			// The reader is declared outside the try so the finally block can close it when Fill
			// or the event handler throws.
			IDataReader reader = null;
			// The requested event is raised inside the try, so it fires only when execution and
			// Fill both succeed. If either throws, the reader is still closed and the exception
			// reaches the caller.
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					// With a transaction manager, the command runs through it so the read joins
					// that transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Without a transaction manager, the command runs directly against a database
					// built from this provider's connection string.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill collection
				Fill(reader, pedidosCollection);
			
				// Fire event
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdRPA", pedidosCollection));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				
				// Dispose command
				commandWrapper = null;
			}
			
			// With no matching rows this is an empty collection, never null.
			return pedidosCollection;
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the FK_Pedidos_SeriesPedidos foreign key.
		///</summary>
		///<param name="_idSeriePedidos"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdSeriePedidos(string _idSeriePedidos)
		{
			// A null transaction manager makes the worker overload run outside any transaction.
			return GetByIdSeriePedidos(null,_idSeriePedidos);
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the FK_Pedidos_SeriesPedidos foreign key.
		///</summary>
		///<param name="_idSeriePedidos"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdSeriePedidos(TransactionManager transactionManager, string _idSeriePedidos)
		{
			// Create instance of the database class you are using
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdSeriePedidos");
			// The collection is created before the requesting event so handlers see the instance
			// that is later filled and returned.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> pedidosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>(); 
			
			// Add parameters to command object
			database.AddInParameter(commandWrapper, "@IdSeriePedidos", System.Data.DbType.String, _idSeriePedidos);

			// Fire event
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdSeriePedidos", pedidosCollection));
			
			// The reader is declared outside the try so the finally block can close it when
			// execution, Fill or the event handler fails.
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					// With a transaction manager, the read runs through it and joins that
					// transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Without a transaction manager, the read runs against a database built from
					// the connection string.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill collection
				Fill(reader, pedidosCollection);
			
				// Fire event
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdSeriePedidos", pedidosCollection));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				
				// Dispose command
				commandWrapper = null;
			}
			
			// No matches give an empty collection, not null.
			return pedidosCollection;
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the FK_Pedidos_Tarifas foreign key.
		///</summary>
		///<param name="_idTarifa"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdTarifa(System.Nullable<long> _idTarifa)
		{
			// A null transaction manager runs the query outside any transaction.
			return GetByIdTarifa(null,_idTarifa);
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the FK_Pedidos_Tarifas foreign key.
		///</summary>
		///<param name="_idTarifa"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdTarifa(TransactionManager transactionManager, System.Nullable<long> _idTarifa)
		{
			// Create instance of the database class you are using
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdTarifa");
			// Created before the requesting event so handlers share the instance that is filled
			// and returned.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> pedidosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>(); 
			
			// Add parameters to command object
			database.AddInParameter(commandWrapper, "@IdTarifa", System.Data.DbType.Int64, _idTarifa);

			// Fire event
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdTarifa", pedidosCollection));
			
			// Declared outside the try so the finally block can close it on any failure after
			// execution.
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					// A non-null transaction manager makes the read part of its transaction.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// A null transaction manager runs the read on the provider's own connection
					// string.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill collection
				Fill(reader, pedidosCollection);
			
				// Fire event
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdTarifa", pedidosCollection));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				
				// Dispose command
				commandWrapper = null;
			}
			
			// Empty, never null, when the procedure returns no rows.
			return pedidosCollection;
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the FK_Pedidos_Transportistas foreign key.
		///</summary>
		///<param name="_idTransportista"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdTransportista(string _idTransportista)
		{
			// A null transaction manager runs the query outside any transaction.
			return GetByIdTransportista(null,_idTransportista);
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the FK_Pedidos_Transportistas foreign key.
		///</summary>
		///<param name="_idTransportista"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdTransportista(TransactionManager transactionManager, string _idTransportista)
		{
			// Create instance of the database class you are using
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdTransportista");
			// Created before the requesting event so handlers share the instance that is later
			// filled.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> pedidosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>(); 
			
			// Add parameters to command object
			database.AddInParameter(commandWrapper, "@IdTransportista", System.Data.DbType.String, _idTransportista);

			// Fire event
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdTransportista", pedidosCollection));
			
			// Declared outside the try so it is closed even when Fill or the requested event
			// throws.
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					// Runs inside the caller's transaction when one is supplied.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// With no transaction manager, the read runs on a database built from the
					// connection string.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill collection
				Fill(reader, pedidosCollection);
			
				// Fire event
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdTransportista", pedidosCollection));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				
				// Dispose command
				commandWrapper = null;
			}
			
			// Empty, never null, when nothing matches.
			return pedidosCollection;
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the FK_Pedidos_TiposComisiones foreign key.
		///</summary>
		///<param name="_tipoComision"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByTipoComision(int _tipoComision)
		{
			// The commission type is a non-nullable int, so this filter cannot be passed as null.
			// A null transaction manager runs the query outside any transaction.
			return GetByTipoComision(null,_tipoComision);
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the FK_Pedidos_TiposComisiones foreign key.
		///</summary>
		///<param name="_tipoComision"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByTipoComision(TransactionManager transactionManager, int _tipoComision)
		{
			// Create instance of the database class you are using
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByTipoComision");
			// Created before the requesting event so handlers share the returned instance.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> pedidosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>(); 
			
			// Add parameters to command object
			database.AddInParameter(commandWrapper, "@TipoComision", System.Data.DbType.Int32, _tipoComision);

			// Fire event
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByTipoComision", pedidosCollection));
			
			// Declared outside the try so the finally block can close it on failure.
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					// Joins the caller's transaction when one is supplied.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Runs on the provider's connection string when no transaction manager is
					// given.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill collection
				Fill(reader, pedidosCollection);
			
				// Fire event
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByTipoComision", pedidosCollection));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				
				// Dispose command
				commandWrapper = null;
			}
			
			// Empty, never null, when nothing matches.
			return pedidosCollection;
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the FK_Pedidos_TiposTransaccion foreign key.
		///</summary>
		///<param name="_idTipoTransaccion"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdTipoTransaccion(System.Nullable<int> _idTipoTransaccion)
		{
			// A null transaction manager runs the query outside any transaction.
			return GetByIdTipoTransaccion(null,_idTipoTransaccion);
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the FK_Pedidos_TiposTransaccion foreign key.
		///</summary>
		///<param name="_idTipoTransaccion"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdTipoTransaccion(TransactionManager transactionManager, System.Nullable<int> _idTipoTransaccion)
		{
			// Create instance of the database class you are using
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdTipoTransaccion");
			// Created before the requesting event so handlers share the returned instance.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> pedidosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>(); 
			
			// Add parameters to command object
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", System.Data.DbType.Int32, _idTipoTransaccion);

			// Fire event
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdTipoTransaccion", pedidosCollection));
			
			// Declared outside the try so the finally block can close it on failure.
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					// Joins the caller's transaction when one is supplied.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Runs on the provider's connection string when no transaction manager is
					// given.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill collection
				Fill(reader, pedidosCollection);
			
				// Fire event
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdTipoTransaccion", pedidosCollection));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				
				// Dispose command
				commandWrapper = null;
			}
			
			// Empty, never null, when nothing matches.
			return pedidosCollection;
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the FK_Pedidos_TiposTratamientos foreign key.
		///</summary>
		///<param name="_idTipoTratamiento"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdTipoTratamiento(System.Nullable<int> _idTipoTratamiento)
		{
			// A null transaction manager runs the query outside any transaction.
			return GetByIdTipoTratamiento(null,_idTipoTratamiento);
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the FK_Pedidos_TiposTratamientos foreign key.
		///</summary>
		///<param name="_idTipoTratamiento"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdTipoTratamiento(TransactionManager transactionManager, System.Nullable<int> _idTipoTratamiento)
		{
			// Create instance of the database class you are using
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdTipoTratamiento");
			// Created before the requesting event so handlers share the returned instance.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> pedidosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>(); 
			
			// Add parameters to command object
			database.AddInParameter(commandWrapper, "@IdTipoTratamiento", System.Data.DbType.Int32, _idTipoTratamiento);

			// Fire event
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdTipoTratamiento", pedidosCollection));
			
			// Declared outside the try so the finally block can close it on failure.
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					// Joins the caller's transaction when one is supplied.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Runs on the provider's connection string when no transaction manager is
					// given.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill collection
				Fill(reader, pedidosCollection);
			
				// Fire event
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdTipoTratamiento", pedidosCollection));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				
				// Dispose command
				commandWrapper = null;
			}
			
			// Empty, never null, when nothing matches.
			return pedidosCollection;
		}
		
		#endregion
		
		#region Get By Index Methods
		
        ///<summary>
        ///	Gets a row from the DataSource based on its primary key.
        ///</summary>
		///<remarks>
		///	The characteristics of the <i>Get By Index</i> methods are:
		///	 <br/>- If the query returns multiple rows, the method throws a DataException.
		///	 <br/>- If the query returns no rows, the method returns null.
		///</remarks>
		/// <returns>An instance of the EntityDomain Class. It returns a reference null (Nothing in Visual Basic) if no records is returned by the query.</returns>
		public override Obvobex.Altrix.Model.Pedidos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PedidosKey key)
		{
		    // The key must not be null, because its IdSysPedido is read directly. The call
		    // inherits GetByIdSysPedido's rules: null for no row and a DataException for more than
		    // one.
		    return GetByIdSysPedido(transactionManager, key.IdSysPedido);
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the IX_Pedidos index.
		///</summary>
		///<param name="_ejercicioPedido"></param>
		///<param name="_idPedido"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByEjercicioPedidoIdPedido(TransactionManager transactionManager, int _ejercicioPedido, string _idPedido)
		{
			// Create instance of the database class you are using
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByEjercicioPedidoIdPedido");
			// This lookup returns a collection, so several or zero matching rows are returned as
			// they are instead of being checked for uniqueness.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> pedidosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>(); 
			
			// Add parameters to command object
			database.AddInParameter(commandWrapper, "@EjercicioPedido", System.Data.DbType.Int32, _ejercicioPedido);
			// Both parameters must be added under the names the stored procedure declares. The
			// order of the two calls does not bind them by position.
			database.AddInParameter(commandWrapper, "@IdPedido", System.Data.DbType.String, _idPedido);

			// Fire event
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByEjercicioPedidoIdPedido", pedidosCollection));
			
			// Declared outside the try so the finally block can close it on failure.
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					// Joins the caller's transaction when one is supplied.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Runs on the provider's connection string when no transaction manager is
					// given.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill collection
				Fill(reader, pedidosCollection);
			
				// Fire event
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByEjercicioPedidoIdPedido", pedidosCollection));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				
				// Dispose command
				commandWrapper = null;
			}
			
			// Empty, never null, when no order matches the exercise and order id pair.
			return pedidosCollection;
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the IX_Pedidos_1 index.
		///</summary>
		///<param name="_idCliente"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdCliente(TransactionManager transactionManager, string _idCliente)
		{
			// Create instance of the database class you are using
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdCliente");
			// Created before the requesting event so handlers share the returned instance.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> pedidosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>(); 
			
			// Add parameters to command object
			database.AddInParameter(commandWrapper, "@IdCliente", System.Data.DbType.String, _idCliente);

			// Fire event
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdCliente", pedidosCollection));
			
			// Declared outside the try so the finally block can close it on failure.
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					// Joins the caller's transaction when one is supplied.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Runs on the provider's connection string when no transaction manager is
					// given.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill collection
				Fill(reader, pedidosCollection);
			
				// Fire event
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdCliente", pedidosCollection));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				
				// Dispose command
				commandWrapper = null;
			}
			
			// Empty, never null, when the customer has no orders.
			return pedidosCollection;
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the IX_Pedidos_2 index.
		///</summary>
		///<param name="_idSysContrato"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByIdSysContrato(TransactionManager transactionManager, System.Nullable<long> _idSysContrato)
		{
			// Create instance of the database class you are using
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdSysContrato");
			// Created before the requesting event so handlers share the returned instance.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> pedidosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>(); 
			
			// Add parameters to command object
			database.AddInParameter(commandWrapper, "@IdSysContrato", System.Data.DbType.Int64, _idSysContrato);

			// Fire event
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdSysContrato", pedidosCollection));
			
			// Declared outside the try so the finally block can close it on failure.
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					// Joins the caller's transaction when one is supplied.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Runs on the provider's connection string when no transaction manager is
					// given.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill collection
				Fill(reader, pedidosCollection);
			
				// Fire event
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdSysContrato", pedidosCollection));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				
				// Dispose command
				commandWrapper = null;
			}
			
			// Empty, never null, when nothing matches.
			return pedidosCollection;
		}
		
		///<summary>
		///	 Gets Pedidos records from the datasource based on the IX_Contratos index.
		///</summary>
		///<param name="_ejercicioContrato"></param>
		///<param name="_idContrato"></param>
		/// <returns>Returns a collection of <see cref="Obvobex.Altrix.Model.Pedidos"/> instances.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> GetByEjercicioContratoIdContrato(TransactionManager transactionManager, System.Nullable<int> _ejercicioContrato, string _idContrato)
		{
			// Create instance of the database class you are using
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByEjercicioContratoIdContrato");
			// Created before the requesting event so handlers share the returned instance.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> pedidosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>(); 
			
			// Add parameters to command object
			database.AddInParameter(commandWrapper, "@EjercicioContrato", System.Data.DbType.Int32, _ejercicioContrato);
			// The exercise may be null while the contract id is a string. Both are sent as named
			// parameters.
			database.AddInParameter(commandWrapper, "@IdContrato", System.Data.DbType.String, _idContrato);

			// Fire event
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByEjercicioContratoIdContrato", pedidosCollection));
			
			// Declared outside the try so the finally block can close it on failure.
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					// Joins the caller's transaction when one is supplied.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Runs on the provider's connection string when no transaction manager is
					// given.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill collection
				Fill(reader, pedidosCollection);
			
				// Fire event
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByEjercicioContratoIdContrato", pedidosCollection));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				
				// Dispose command
				commandWrapper = null;
			}
			
			// Empty, never null, when nothing matches.
			return pedidosCollection;
		}
		
		///<summary>
		///	 Gets a Pedidos record from the datasource based on the IX_Pedidos_3 index.
		///</summary>
		///<param name="_idSysPedido"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Pedidos"/> class.</returns>
		/// <remarks>
		///	The characteristics of the Get By Index methods are:
		///	 <br/>- If the query returns multiple rows, the method throws a DataException.
		///	 <br/>- If the query returns no rows, the method returns null.
		///</remarks>
		public Obvobex.Altrix.Model.Pedidos GetByIdSysPedido(TransactionManager transactionManager, long _idSysPedido)
		{		    
			// Create instance of the database class you are using
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdSysPedido");
			// Rows are first collected into a list so their count can be checked before one entity
			// is returned.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> pedidosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>(); 
			
			// Add parameters to command object
			database.AddInParameter(commandWrapper, "@IdSysPedido", System.Data.DbType.Int64, _idSysPedido);

			// Fire event
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdSysPedido", pedidosCollection));
			
			// Declared outside the try so the finally block can close it on failure.
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					// Joins the caller's transaction when one is supplied.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Runs on the provider's connection string when no transaction manager is
					// given.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill collection
				Fill(reader, pedidosCollection);
			
				// Fire event
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdSysPedido", pedidosCollection));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				
				// Dispose command
				commandWrapper = null;
			}
			
			// The uniqueness check runs after the reader is closed and the requested event has
			// fired. Handlers therefore see the full list even when this call then throws.
			if (pedidosCollection.Count == 1)
			{
				// Exactly one row is the only case that yields an entity.
				return pedidosCollection[0];
			}
			else if (pedidosCollection.Count == 0)
			{
				// No match is reported as null, not as an exception, so callers must null-check.
				return null;
			}
			else
			{
				// Two or more rows for a single-row lookup raise a DataException instead of
				// returning the first row.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		///<summary>
		///	 Gets a Pedidos record from the datasource based on the IX_Pedidos_4 index.
		///</summary>
		///<param name="_idSeriePedidos"></param>
		///<param name="_ejercicioPedido"></param>
		///<param name="_idPedido"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Pedidos"/> class.</returns>
		/// <remarks>
		///	The characteristics of the Get By Index methods are:
		///	 <br/>- If the query returns multiple rows, the method throws a DataException.
		///	 <br/>- If the query returns no rows, the method returns null.
		///</remarks>
		public Obvobex.Altrix.Model.Pedidos GetByIdSeriePedidosEjercicioPedidoIdPedido(TransactionManager transactionManager, string _idSeriePedidos, int _ejercicioPedido, string _idPedido)
		{		    
			// Create instance of the database class you are using
			SqlDatabase database = new SqlDatabase(_connectionString);

			// Create command object from stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Pedidos_GetByIdSeriePedidosEjercicioPedidoIdPedido");
			// Collected into a list first so the row count can be checked.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos> pedidosCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Pedidos>(); 
			
			// Add parameters to command object
			database.AddInParameter(commandWrapper, "@IdSeriePedidos", System.Data.DbType.String, _idSeriePedidos);
			// All three parameters together form the lookup. Each one is bound by name.
			database.AddInParameter(commandWrapper, "@EjercicioPedido", System.Data.DbType.Int32, _ejercicioPedido);
			// An id string that matches no row leads to the null return below.
			database.AddInParameter(commandWrapper, "@IdPedido", System.Data.DbType.String, _idPedido);

			// Fire event
			OnDataRequesting(new CommandEventArgs( commandWrapper, "GetByIdSeriePedidosEjercicioPedidoIdPedido", pedidosCollection));
			
			// Declared outside the try so the finally block can close it on failure.
			IDataReader reader = null;
			try
			{
				// Execute command
				if (transactionManager != null)
				{
					// Joins the caller's transaction when one is supplied.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Runs on the provider's connection string when no transaction manager is
					// given.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill collection
				Fill(reader, pedidosCollection);
			
				// Fire event
				OnDataRequested(new CommandEventArgs( commandWrapper, "GetByIdSeriePedidosEjercicioPedidoIdPedido", pedidosCollection));
			}
			finally
			{
				// Close reader
				if (reader != null) reader.Close();
				
				// Dispose command
				commandWrapper = null;
			}
			
			// The check happens after the reader is closed and the requested event has fired.
			if (pedidosCollection.Count == 1)
			{
				// Only a single row produces an entity.
				return pedidosCollection[0];
			}
			else if (pedidosCollection.Count == 0)
			{
				// No match returns null.
				return null;
			}
			else
			{
				// Two or more rows throw a DataException rather than picking one.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		
		#region Delete Methods

		#region _Pedidos_FullDelete

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="idSysPedido">. May be null.</param>
		/// <param name="idDocumento">. May be null.</param>
		/// <remarks>This method is generated from a stored procedure.</remarks>  
		public void FullDelete(System.Nullable<long> idSysPedido, string idDocumento)
		{
		    // A null transaction manager makes the delete run outside any transaction, so it
		    // cannot be rolled back together with other work.
		    FullDelete(null, idSysPedido, idDocumento);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idSysPedido">. May be null.</param>
		/// <param name="idDocumento">. May be null.</param>
		/// <remarks>This method is generated from a stored procedure.</remarks>  
		public void FullDelete(TransactionManager transactionManager, System.Nullable<long> idSysPedido, string idDocumento)
		{
			// Create instance of the database class you are using.
			SqlDatabase database = new SqlDatabase(_connectionString);
	
			// Create command object from stored procedure.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Pedidos_FullDelete");
				
			
			// Add parameters to command object.
		    database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, idSysPedido);
		    // Either argument may be null, and each is passed to the procedure as given.
		    database.AddInParameter(commandWrapper, "@IdDocumento", DbType.String, idDocumento);
		
			// No entity is attached to these events because the procedure returns no rows.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			
			// Execute command
			if (transactionManager != null)
			{
				// Passing a transaction manager lets the delete be committed or rolled back along
				// with the caller's other changes.
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
            }
			else
			{
				// Without a transaction manager, the delete executes on its own against the
				// connection string.
				Utility.ExecuteNonQuery(database, commandWrapper);
            }
				
			// There is no try block here, so if execution throws, this event is never raised and
			// the exception reaches the caller.
			OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
		}

		#endregion

		#endregion Delete Methods


		#region Update Methods

		#region _Pedidos_UpdateDeliveryOrderData

		/// <summary>
		/// Updates a row in the DataSource.
		/// </summary>
		/// <param name="idSysPedido">. May be null.</param>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		public void UpdateDeliveryOrderData(System.Nullable<long> idSysPedido)
		{
		    // A null transaction manager runs the update outside any transaction.
		    UpdateDeliveryOrderData(null, idSysPedido);
		}
		
		/// <summary>
		/// Update a row to the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idSysPedido">. May be null.</param>
		/// <remarks>This method is generated from a stored procedure.</remarks>
		public void UpdateDeliveryOrderData(TransactionManager transactionManager, System.Nullable<long> idSysPedido)
		{
			// Create instance of the database class you are using.
			SqlDatabase database = new SqlDatabase(_connectionString);
	
			// Create command object from stored procedure.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Pedidos_UpdateDeliveryOrderData");
				
			
			// Add parameters to command object.
		    database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, idSysPedido);
		
			// The event carries no entity because the procedure returns no rows.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateDeliveryOrderData", (IEntity)null));
			
			// Execute command
			if (transactionManager != null)
			{
				// Runs inside the caller's transaction when one is supplied, so the update commits
				// or rolls back with it.
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Executes on its own against the connection string when no transaction manager is
				// given.
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
				
			// Raised only if execution did not throw, since nothing here catches exceptions.
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateDeliveryOrderData", (IEntity)null));
		}
		
		#endregion

		#endregion Update Methods


		#region GetFull - Select By PK Procedures

		#region _Pedidos_GetFullByIdSysContrato

		/// <summary>
		///  This method wrap the '_Pedidos_GetFullByIdSysContrato' stored procedure. 
		/// </summary>
		/// <param name="idSysContrato">. Primary Key.</param>
		public Obvobex.Altrix.Model.TList<Pedidos> GetFullByIdSysContrato(System.Nullable<long> idSysContrato)
		{
			// A null transaction manager runs the query outside any transaction.
			return GetFullByIdSysContrato(null, idSysContrato);
		}
		
		/// <summary>
		///  This method wrap the '_Pedidos_GetFullByIdSysContrato' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idSysContrato">. Primary Key.</param>
		public Obvobex.Altrix.Model.TList<Pedidos> GetFullByIdSysContrato(TransactionManager transactionManager, System.Nullable<long> idSysContrato)
		{
			// Create instance of the database class you are using.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object from stored procedure.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Pedidos_GetFullByIdSysContrato");
			
			// Add parameters to command object.
		    database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, idSysContrato);		
			// Created before the requesting event so handlers share the instance that is filled
			// and returned.
			Obvobex.Altrix.Model.TList<Pedidos> _entity = new Obvobex.Altrix.Model.TList<Pedidos>();
			
			// The requesting event fires before the command executes.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetFullByIdSysContrato", _entity));
		
			// The reader is obtained before the try. A failure inside ExecuteReader leaves no
			// reader to close and skips both Fill and the requested event.
			IDataReader reader = null;
			
			// Execute reader
			if (transactionManager != null)
			{
				// Joins the caller's transaction when one is supplied.
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				// Runs on the provider's connection string when no transaction manager is given.
				reader = Utility.ExecuteReader(database, commandWrapper);
			}

			
			// Only Fill is guarded here, so the reader is closed whether or not loading succeeds.
			try
			{
				// Load data
				Fill(reader, _entity);
			}
			finally
			{
			    // Close datareader
				if (reader != null) reader.Close();
			}
			
			// Raised after the reader is closed, and only when Fill did not throw.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetFullByIdSysContrato", _entity));
	
			// Empty, never null, when the procedure returns no rows.
			return _entity;
		}
				
		#endregion
		
		#region _Pedidos_GetFullByIdSysAlbaran

		/// <summary>
		///  This method wrap the '_Pedidos_GetFullByIdSysAlbaran' stored procedure. 
		/// </summary>
		/// <param name="idSysAlbaran">. Primary Key.</param>
		public Obvobex.Altrix.Model.TList<Pedidos> GetFullByIdSysAlbaran(System.Nullable<long> idSysAlbaran)
		{
			// A null transaction manager runs the query outside any transaction.
			return GetFullByIdSysAlbaran(null, idSysAlbaran);
		}
		
		/// <summary>
		///  This method wrap the '_Pedidos_GetFullByIdSysAlbaran' stored procedure. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idSysAlbaran">. Primary Key.</param>
		public Obvobex.Altrix.Model.TList<Pedidos> GetFullByIdSysAlbaran(TransactionManager transactionManager, System.Nullable<long> idSysAlbaran)
		{
			// Create instance of the database class you are using.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command object from stored procedure.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Pedidos_GetFullByIdSysAlbaran");
			
			// Add parameters to command object.
		    database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, idSysAlbaran);		
			// Created before the requesting event so handlers share the returned instance.
			Obvobex.Altrix.Model.TList<Pedidos> _entity = new Obvobex.Altrix.Model.TList<Pedidos>();
			
			// The requesting event fires before the command executes.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetFullByIdSysAlbaran", _entity));
		
			// Obtained before the try. If ExecuteReader throws, there is nothing to close and no
			// further events fire.
			IDataReader reader = null;
			
			// Execute reader
			if (transactionManager != null)
			{
				// Joins the caller's transaction when one is supplied.
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				// Runs on the provider's connection string when no transaction manager is given.
				reader = Utility.ExecuteReader(database, commandWrapper);
			}

			
			// The finally block closes the reader whether or not Fill succeeds.
			try
			{
				// Load data
				Fill(reader, _entity);
			}
			finally
			{
			    // Close datareader
				if (reader != null) reader.Close();
			}
			
			// Raised after the reader is closed, and only when Fill did not throw.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetFullByIdSysAlbaran", _entity));
	
			// Empty, never null, when no orders belong to the given delivery note.
			return _entity;
		}
				
		#endregion
		
		#endregion
	}
}
