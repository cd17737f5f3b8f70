/*
 * Reads, deletes and updates PedidosCompra rows through named stored procedures. Each method
 * builds its own SqlDatabase from the shared _connectionString and a DbCommand with typed input
 * parameters. The methods share one order: OnDataRequesting fires with the command before
 * execution, the command runs through the TransactionManager when one is given or straight against
 * the database otherwise, and OnDataRequested fires afterwards. Reader-based lookups hand the open
 * IDataReader to Fill, which loads a new TList, and they close the reader in a finally block.
 * Single-row lookups then reduce that list to one entity or null, and the overloads without a
 * TransactionManager forward null.
 */
using System;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Data.SqlClient;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// The data access class for the <see cref="Obvobex.Altrix.Model.PedidosCompra"/> object.
	///</summary>
	public partial class PedidosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.PedidosCompra, Obvobex.Altrix.Model.PedidosCompraKey>
	{
		#region Get methods

		#region GetByIdPlan

		/// <summary>
		/// Returns the rows PedidosCompra_GetByIdPlan yields for _idPlan as a new list. No match
		/// gives an empty list rather than null, and a value-less _idPlan is still sent, as a null
		/// parameter value.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdPlan(TransactionManager transactionManager, System.Nullable<System.Int32> _idPlan)
		{
			// A fresh SqlDatabase per call keeps the methods independent of one another; the
			// connection string is the only state they share.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure name here and the parameter name below are matched against the
			// database by text at run time, so a typo only shows up when the call executes.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdPlan");
			
		// The list exists before the first event fires, so OnDataRequesting handlers receive the
		// same, still empty, collection that Fill later loads and the caller gets back.
		TList<Obvobex.Altrix.Model.PedidosCompra> tList = new TList<Obvobex.Altrix.Model.PedidosCompra>();
		// Casting the Nullable to object turns a value-less _idPlan into a null reference instead
		// of a boxed default; for 5 it boxes the Int32 5.
		database.AddInParameter(commandWrapper, "@IdPlan", System.Data.DbType.Int32, (System.Object) _idPlan);
			
			// The operation name is a plain string, not tied to the method name, so a rename has
			// to edit it here and in the OnDataRequested call as well.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPlan", tList));
			// Declared outside try so finally can reach it; it stays null when ExecuteReader
			// throws before a reader exists.
			System.Data.IDataReader reader = null;
			
			try
			{
				// With a TransactionManager the command runs through it rather than on the
				// database object built above; a null manager takes the direct branch.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill must read the reader while it is still open, which is why it sits before
				// the finally block that closes it.
				Fill(reader, tList);
				
				// Fires only when execution and Fill both succeed; an exception skips it and goes
				// straight to finally.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPlan", tList));
			}
			finally
			{
				// Closing here releases the result stream even when Fill throws; the null check
				// covers a failure inside ExecuteReader itself.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tList;
		}
		
		#endregion
		
		#region GetByIdProyecto

		/// <summary>
		/// Forwards a null TransactionManager, so this overload runs the query directly on a new
		/// database object.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdProyecto(System.String _idProyecto)
		{
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		/// Same flow as GetByIdPlan with _idProyecto bound as text; a null string is passed through
		/// unchanged, and no match yields an empty list.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdProyecto(TransactionManager transactionManager, System.String _idProyecto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdProyecto");
			
		TList<Obvobex.Altrix.Model.PedidosCompra> tList = new TList<Obvobex.Altrix.Model.PedidosCompra>();
		// DbType.String binds the value as Unicode text; the procedure parameter name has to read
		// exactly @IdProyecto.
		database.AddInParameter(commandWrapper, "@IdProyecto", System.Data.DbType.String, (System.Object) _idProyecto);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tList));
			System.Data.IDataReader reader = null;
			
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
				
				Fill(reader, tList);
				
				// Handlers receive the filled list together with the command that produced it.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tList;
		}
		
		#endregion
		
		#region GetByIdRepresentante

		/// <summary>
		/// Forwards null as the TransactionManager, so the read runs outside any caller's
		/// transaction manager.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdRepresentante(System.String _idRepresentante)
		{
			return GetByIdRepresentante(null, _idRepresentante);
		}
		
		/// <summary>
		/// Loads every row PedidosCompra_GetByIdRepresentante returns for _idRepresentante; the
		/// flow matches GetByIdPlan apart from the string parameter.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdRepresentante(TransactionManager transactionManager, System.String _idRepresentante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdRepresentante");
			
		TList<Obvobex.Altrix.Model.PedidosCompra> tList = new TList<Obvobex.Altrix.Model.PedidosCompra>();
		database.AddInParameter(commandWrapper, "@IdRepresentante", System.Data.DbType.String, (System.Object) _idRepresentante);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", tList));
			System.Data.IDataReader reader = null;
			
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
				
				// An empty result leaves tList empty; the caller still receives a list, never
				// null.
				Fill(reader, tList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRepresentante", tList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tList;
		}
		
		#endregion
		
		#region GetByIdSeriePedidosCompra

		/// <summary>
		/// Forwards null for the TransactionManager and returns the list the transactional overload
		/// builds.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdSeriePedidosCompra(System.String _idSeriePedidosCompra)
		{
			return GetByIdSeriePedidosCompra(null, _idSeriePedidosCompra);
		}
		
		/// <summary>
		/// Same reader, Fill and event sequence as the other list lookups, keyed on the string
		/// _idSeriePedidosCompra.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdSeriePedidosCompra(TransactionManager transactionManager, System.String _idSeriePedidosCompra)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdSeriePedidosCompra");
			
		TList<Obvobex.Altrix.Model.PedidosCompra> tList = new TList<Obvobex.Altrix.Model.PedidosCompra>();
		database.AddInParameter(commandWrapper, "@IdSeriePedidosCompra", System.Data.DbType.String, (System.Object) _idSeriePedidosCompra);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSeriePedidosCompra", tList));
			System.Data.IDataReader reader = null;
			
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
				
				Fill(reader, tList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSeriePedidosCompra", tList));
			}
			finally
			{
				// The reader is closed before the list is returned; callers work only with the
				// loaded entities, never with the open stream.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tList;
		}
		
		#endregion
		
		#region GetByIdTarifa

		/// <summary>
		/// Forwards with a null TransactionManager; a null _idTarifa is allowed and is passed on
		/// as-is.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			return GetByIdTarifa(null, _idTarifa);
		}
		
		/// <summary>
		/// Lookup by a nullable 64-bit key, otherwise identical to the other list lookups.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdTarifa(TransactionManager transactionManager, System.Nullable<System.Int64> _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdTarifa");
			
		TList<Obvobex.Altrix.Model.PedidosCompra> tList = new TList<Obvobex.Altrix.Model.PedidosCompra>();
		// DbType.Int64 matches the long inside the Nullable, so a value such as 9000000000, beyond
		// Int32 range, binds intact.
		database.AddInParameter(commandWrapper, "@IdTarifa", System.Data.DbType.Int64, (System.Object) _idTarifa);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tList));
			System.Data.IDataReader reader = null;
			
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
				
				Fill(reader, tList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", tList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tList;
		}
		
		#endregion
		
		#region GetByTipoComision

		/// <summary>
		/// Forwards with a null TransactionManager.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByTipoComision(System.Int32 _tipoComision)
		{
			return GetByTipoComision(null, _tipoComision);
		}
		
		/// <summary>
		/// Runs PedidosCompra_GetByTipoComision and fills the list in the usual order.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByTipoComision(TransactionManager transactionManager, System.Int32 _tipoComision)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByTipoComision");
			
		TList<Obvobex.Altrix.Model.PedidosCompra> tList = new TList<Obvobex.Altrix.Model.PedidosCompra>();
		// _tipoComision is a plain Int32, so unlike the nullable lookups this parameter can never
		// be null; 0 is sent as 0.
		database.AddInParameter(commandWrapper, "@TipoComision", System.Data.DbType.Int32, (System.Object) _tipoComision);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByTipoComision", tList));
			System.Data.IDataReader reader = null;
			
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
				
				Fill(reader, tList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByTipoComision", tList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tList;
		}
		
		#endregion
		
		#region GetByIdTipoTransaccion

		/// <summary>
		/// Forwards with a null TransactionManager; a value-less _idTipoTransaccion is permitted.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdTipoTransaccion(System.Nullable<System.Int32> _idTipoTransaccion)
		{
			return GetByIdTipoTransaccion(null, _idTipoTransaccion);
		}
		
		/// <summary>
		/// Nullable Int32 lookup; apart from the procedure and parameter names it follows
		/// GetByIdPlan step for step.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdTipoTransaccion(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoTransaccion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdTipoTransaccion");
			
		TList<Obvobex.Altrix.Model.PedidosCompra> tList = new TList<Obvobex.Altrix.Model.PedidosCompra>();
		database.AddInParameter(commandWrapper, "@IdTipoTransaccion", System.Data.DbType.Int32, (System.Object) _idTipoTransaccion);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", tList));
			System.Data.IDataReader reader = null;
			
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
				
				Fill(reader, tList);
				
				// Must carry the same operation name as the OnDataRequesting call above so
				// handlers can pair the two events.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", tList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tList;
		}
		
		#endregion
		
		#region GetByIdTipoTratamiento

		/// <summary>
		/// Forwards with a null TransactionManager.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdTipoTratamiento(System.Nullable<System.Int32> _idTipoTratamiento)
		{
			return GetByIdTipoTratamiento(null, _idTipoTratamiento);
		}
		
		/// <summary>
		/// Nullable Int32 lookup on _idTipoTratamiento, returning every matching row.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdTipoTratamiento(TransactionManager transactionManager, System.Nullable<System.Int32> _idTipoTratamiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdTipoTratamiento");
			
		TList<Obvobex.Altrix.Model.PedidosCompra> tList = new TList<Obvobex.Altrix.Model.PedidosCompra>();
		database.AddInParameter(commandWrapper, "@IdTipoTratamiento", System.Data.DbType.Int32, (System.Object) _idTipoTratamiento);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", tList));
			System.Data.IDataReader reader = null;
			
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
				
				Fill(reader, tList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTratamiento", tList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tList;
		}
		
		#endregion
		
		#region GetByIdTransportista

		/// <summary>
		/// Forwards with a null TransactionManager.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdTransportista(System.String _idTransportista)
		{
			return GetByIdTransportista(null, _idTransportista);
		}
		
		/// <summary>
		/// String-keyed lookup on _idTransportista; the result may hold any number of rows,
		/// including none.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdTransportista(TransactionManager transactionManager, System.String _idTransportista)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdTransportista");
			
		TList<Obvobex.Altrix.Model.PedidosCompra> tList = new TList<Obvobex.Altrix.Model.PedidosCompra>();
		database.AddInParameter(commandWrapper, "@IdTransportista", System.Data.DbType.String, (System.Object) _idTransportista);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", tList));
			System.Data.IDataReader reader = null;
			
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
				
				Fill(reader, tList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransportista", tList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tList;
		}
		
		#endregion
		
		#region GetByIdUsuarioSolicita

		/// <summary>
		/// Forwards with a null TransactionManager.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdUsuarioSolicita(System.String _idUsuarioSolicita)
		{
			return GetByIdUsuarioSolicita(null, _idUsuarioSolicita);
		}
		
		/// <summary>
		/// String-keyed lookup on _idUsuarioSolicita using the shared reader-and-Fill sequence.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.PedidosCompra> GetByIdUsuarioSolicita(TransactionManager transactionManager, System.String _idUsuarioSolicita)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "PedidosCompra_GetByIdUsuarioSolicita");
			
		TList<Obvobex.Altrix.Model.PedidosCompra> tList = new TList<Obvobex.Altrix.Model.PedidosCompra>();
		database.AddInParameter(commandWrapper, "@IdUsuarioSolicita", System.Data.DbType.String, (System.Object) _idUsuarioSolicita);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuarioSolicita", tList));
			System.Data.IDataReader reader = null;
			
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
				
				Fill(reader, tList);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuarioSolicita", tList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return tList;
		}
		
		#endregion
		
		
		#region Get By Index Functions
		
		
		
		
		
		#region Get by Primary Key Functions
		

		/// <summary>
		/// Resolves the key through GetByIdSysPedido, so it returns the single matching entity,
		/// null when none matches, and a DataException when several do. key must not be null,
		/// because its IdSysPedido is read directly.
		/// </summary>
		public override Obvobex.Altrix.Model.PedidosCompra Get(TransactionManager transactionManager, Obvobex.Altrix.Model.PedidosCompraKey key)
		{
			return GetByIdSysPedido(transactionManager, key.IdSysPedido);
		}
		#endregion
		
		
		#region  Custom Methods

        /// <summary>
        /// Returns every row matching both _ejercicioPedido and _idPedido as a list, so unlike the
        /// three-part lookup below it does not insist on a single result; no match gives an empty
        /// list.
        /// </summary>
        public TList<PedidosCompra> GetByEjercicioPedidoIdPedido(TransactionManager transactionManager, int _ejercicioPedido, string _idPedido)
        {
            SqlDatabase db = new SqlDatabase(_connectionString);
            DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(db, "PedidosCompra_GetByEjercicioPedidoIdPedido");

            TList<PedidosCompra> items = new TList<PedidosCompra>();
            // Both parameters are bound by name, so their order here does not have to follow the
            // procedure's declaration order.
            db.AddInParameter(cmd, "@EjercicioPedido", DbType.Int32, _ejercicioPedido);
            db.AddInParameter(cmd, "@IdPedido", DbType.String, _idPedido);

            OnDataRequesting(new CommandEventArgs(cmd, "GetByEjercicioPedidoIdPedido", items));
            IDataReader dataReader = null;
            try
            {
                if (transactionManager != null)
                {
                    dataReader = Utility.ExecuteReader(transactionManager, cmd);
                }
                else
                {
                    dataReader = Utility.ExecuteReader(db, cmd);
                }

                // The list is loaded before OnDataRequested so handlers see the actual results.
                Fill(dataReader, items);
                OnDataRequested(new CommandEventArgs(cmd, "GetByEjercicioPedidoIdPedido", items));
            }
            finally
            {
                if (dataReader != null) { dataReader.Close(); }
                cmd = null;
            }

            return items;
        }
		
		
		/// <summary>
		/// Offered only with a TransactionManager argument; callers outside a transaction pass null
		/// to take the direct database branch.
		/// </summary>
		public TList<PedidosCompra> GetByIdProveedor(TransactionManager transactionManager, string _idProveedor)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper (db,"PedidosCompra_GetByIdProveedor");

			TList<PedidosCompra> items = new TList<PedidosCompra>();

            // The string _idProveedor is bound without an explicit object cast; AddInParameter
            // already takes an object value.
            db.AddInParameter(cmd, "@IdProveedor", DbType.String, _idProveedor);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdProveedor", items));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					dataReader = Utility.ExecuteReader(db, cmd);
				}

		        Fill (dataReader, items);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdProveedor", items));
			}
			finally
			{
				if(dataReader!=null) dataReader.Close();
				cmd = null;
			}

			return items;
		}
		
		
		/// <summary>
		/// Calls the PedidosCompra_GetByIdSysContrato procedure, which is a different procedure
		/// from the one GetFullByIdSysContrato runs, and loads its rows through the same Fill path.
		/// </summary>
		public TList<PedidosCompra> GetByIdSysContrato(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysContrato)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper (db,"PedidosCompra_GetByIdSysContrato");

			TList<PedidosCompra> items = new TList<PedidosCompra>();

            // A value-less _idSysContrato boxes to null when passed as object, the same effect as
            // the explicit casts used in the generated lookups.
            db.AddInParameter(cmd, "@IdSysContrato", DbType.Int64, _idSysContrato);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysContrato", items));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					dataReader = Utility.ExecuteReader(db, cmd);
				}

		        Fill (dataReader, items);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysContrato", items));
			}
			finally
			{
				if(dataReader!=null) dataReader.Close();
				cmd = null;
			}

			return items;
		}
		
		
		/// <summary>
		/// Primary-key lookup: loads all matching rows into a list first, then reduces that list to
		/// one entity.
		/// </summary>
		public Obvobex.Altrix.Model.PedidosCompra GetByIdSysPedido(TransactionManager transactionManager, long _idSysPedido) 
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper (db,"PedidosCompra_GetByIdSysPedido");

			TList<PedidosCompra> items = new TList<PedidosCompra>();

			// _idSysPedido is a non-nullable long, so the key parameter always carries a value.
			db.AddInParameter(cmd, "@IdSysPedido", DbType.Int64, _idSysPedido);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysPedido", items));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					dataReader = Utility.ExecuteReader(db, cmd);
				}

		        Fill (dataReader, items);

				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysPedido", items));
			}
			finally
			{
				if(dataReader!=null) dataReader.Close();
				cmd = null;
			}


			// One row is the expected case and returns that entity; zero rows returns null, so
			// callers must test for null rather than catch an exception.
			if (items.Count == 1)
				return items[0];
				
			if (items.Count == 0)
				return null;

		
			// Reached only with two or more rows, for example a duplicated key value; the result
			// is ambiguous, so a DataException is thrown instead of picking one arbitrarily.
			throw new DataException("Cannot find the unique instance of the class.");	
		}
		
		
		/// <summary>
		/// Looks up one row by the combination of _idSeriePedidosCompra, _ejercicioPedido and
		/// _idPedido and applies the same one, none or many rule as GetByIdSysPedido.
		/// </summary>
		public Obvobex.Altrix.Model.PedidosCompra GetByIdSeriePedidosCompraEjercicioPedidoIdPedido(TransactionManager transactionManager, string _idSeriePedidosCompra, int _ejercicioPedido, string _idPedido)
		{
			SqlDatabase db = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper (db,"PedidosCompra_GetByIdSeriePedidosCompraEjercicioPedidoIdPedido");

			TList<PedidosCompra> items = new TList<PedidosCompra>();
    		
			// All three values take part in the match, so a row that differs in any one of them is
			// not returned.
			db.AddInParameter(cmd, "@IdSeriePedidosCompra", DbType.String, _idSeriePedidosCompra);
			db.AddInParameter(cmd, "@EjercicioPedido", DbType.Int32, _ejercicioPedido);
			db.AddInParameter(cmd, "@IdPedido", DbType.String, _idPedido);

			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSeriePedidosCompraEjercicioPedidoIdPedido", items));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					dataReader = Utility.ExecuteReader(db, cmd);
				}

		        Fill (dataReader, items);

				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSeriePedidosCompraEjercicioPedidoIdPedido", items));
			}
			finally
			{
				if(dataReader!=null) dataReader.Close();
				cmd = null;
			}


			// With exactly one match the entity is returned; no match returns null, and two or
			// more fall through to the exception below.
			if (items.Count == 1)
				return items[0];
				
			if (items.Count == 0)
				return null;

		
			throw new DataException("Cannot find the unique instance of the class.");	
		}
		
		
	#region GetFullByIdSysContrato
	
	/// <summary>
	///		Gets a TList of Obvobex.Altrix.Model.PedidosCompra records for a contract.
	/// </summary>
	public TList<PedidosCompra> GetFullByIdSysContrato(System.Nullable<System.Int64> idSysContrato)
	{
		
		// Forwards with a null TransactionManager, so the read runs directly on a new database
		// object.
		return GetFullByIdSysContrato(null, idSysContrato);
	}
	
	/// <summary>
	///		Gets a TList of PedidosCompra records for a contract.
	/// </summary>
	public TList<PedidosCompra> GetFullByIdSysContrato(TransactionManager transactionManager, System.Nullable<System.Int64> idSysContrato)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
        // Unlike the generated lookups, the command comes straight from GetStoredProcCommand and
        // names the underscore-prefixed procedure.
        DbCommand cmd = database.GetStoredProcCommand("_PedidosCompra_GetFullByIdSysContrato");
        database.AddInParameter(cmd, "@IdSysContrato", DbType.Int64, idSysContrato);
		TList<Obvobex.Altrix.Model.PedidosCompra> tList = new TList<Obvobex.Altrix.Model.PedidosCompra>();
		
		OnDataRequesting(new CommandEventArgs(cmd, "GetFullByIdSysContrato", tList));
		System.Data.IDataReader reader = null;
		// Execution sits outside the try block: if ExecuteReader throws there is no reader to
		// close, and the exception propagates without OnDataRequested firing.
		if (transactionManager != null)
		{
			reader = Utility.ExecuteReader(transactionManager, cmd);
		}
		else
		{
			reader = Utility.ExecuteReader(database, cmd);
		}
		
		try
		{
			// Only Fill is guarded, so the reader is closed whether or not loading succeeds.
			Fill(reader, tList);
		}
		finally
		{
			if (reader != null) reader.Close();
		}

		// Raised after the reader is closed, whereas the generated lookups raise OnDataRequested
		// while their reader is still open; handlers here see the filled list after the read has
		// finished.
		OnDataRequested(new CommandEventArgs(cmd, "GetFullByIdSysContrato", tList));
		return tList;	
	}
	#endregion
			
	#region FullDelete
	
	/// <summary>
	/// Forwards with a null TransactionManager; the void return leaves the caller no row count.
	/// </summary>
	public void FullDelete(System.Nullable<System.Int64> idSysPedido)
	{
		
		FullDelete(null,  idSysPedido);
	}
	
	/// <summary>
	/// Runs _PedidosCompra_FullDelete for one idSysPedido as a non-query; nothing is read back, so
	/// no reader or finally block is needed.
	/// </summary>
	public void FullDelete(TransactionManager transactionManager, System.Nullable<System.Int64> idSysPedido)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
        DbCommand cmd = database.GetStoredProcCommand("_PedidosCompra_FullDelete");
        database.AddInParameter(cmd, "@IdSysPedido", DbType.Int64, idSysPedido);		
		// The null is cast to IEntity so the call binds to the CommandEventArgs constructor that
		// takes an entity; a bare null would also fit the constructor that takes the lists passed
		// elsewhere.
		OnDataRequesting(new CommandEventArgs(cmd, "FullDelete", (IEntity)null));
		if (transactionManager != null)
		{
			Utility.ExecuteNonQuery(transactionManager, cmd);
		}
		else
		{
			Utility.ExecuteNonQuery(database, cmd);
		}
		// Fires only if ExecuteNonQuery returns without throwing.
		OnDataRequested(new CommandEventArgs(cmd, "FullDelete", (IEntity)null));
		
	}
	#endregion
			
	#region NecesidadesCompra
	
	/// <summary>
	/// Forwards with a null TransactionManager and returns whatever DataSet the procedure produces
	/// for desde, hasta and filter.
	/// </summary>
	public System.Data.DataSet NecesidadesCompra(System.Nullable<System.DateTime> desde, System.Nullable<System.DateTime> hasta, System.String filter)
	{
		
		return NecesidadesCompra(null,  desde, hasta, filter);
	}
	
	/// <summary>
	/// Returns a DataSet instead of entities because the result never goes through Fill; no reader
	/// stays open, so no try/finally is needed.
	/// </summary>
	public System.Data.DataSet NecesidadesCompra(TransactionManager transactionManager, System.Nullable<System.DateTime> desde, System.Nullable<System.DateTime> hasta, System.String filter)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
        DbCommand cmd = database.GetStoredProcCommand("_PedidosCompra_NecesidadesCompra");
        // A value-less desde or hasta binds as a null parameter value; what an open range means is
        // left to the procedure.
        database.AddInParameter(cmd, "@desde", DbType.DateTime, desde);
		database.AddInParameter(cmd, "@hasta", DbType.DateTime, hasta);
		// filter is passed as a plain string parameter value.
		database.AddInParameter(cmd, "@filter", DbType.String, filter);		
		OnDataRequesting(new CommandEventArgs(cmd, "NecesidadesCompra", (IEntity)null));
		// Starts as null and is replaced by whichever ExecuteDataSet branch runs; if either
		// throws, the method exits with the exception and returns nothing.
		System.Data.DataSet dataSet=null;
		if (transactionManager != null)
		{
			dataSet = Utility.ExecuteDataSet(transactionManager, cmd);
		}
		else
		{
			dataSet = Utility.ExecuteDataSet(database, cmd);
		}
		// Both events carry a null entity, since this call produces no PedidosCompra list for
		// handlers to inspect.
		OnDataRequested(new CommandEventArgs(cmd, "NecesidadesCompra", (IEntity)null));
		
		return dataSet;
	}
	#endregion
			
	#region UpdateDeliveryOrderData
	
	/// <summary>
	/// Forwards with a null TransactionManager.
	/// </summary>
	public void UpdateDeliveryOrderData(System.Nullable<System.Int64> idSysPedido)
	{
		
		UpdateDeliveryOrderData(null,  idSysPedido);
	}
	
	/// <summary>
	/// Runs _PedidosCompra_UpdateDeliveryOrderData for one idSysPedido as a non-query; like
	/// FullDelete it returns nothing and raises both events with a null entity.
	/// </summary>
	public void UpdateDeliveryOrderData(TransactionManager transactionManager, System.Nullable<System.Int64> idSysPedido)
	{
		SqlDatabase database = new SqlDatabase(_connectionString);
        DbCommand cmd = database.GetStoredProcCommand("_PedidosCompra_UpdateDeliveryOrderData");
        database.AddInParameter(cmd, "@IdSysPedido", DbType.Int64, idSysPedido);		
		OnDataRequesting(new CommandEventArgs(cmd, "UpdateDeliveryOrderData", (IEntity)null));
		if (transactionManager != null)
		{
			Utility.ExecuteNonQuery(transactionManager, cmd);
		}
		else
		{
			Utility.ExecuteNonQuery(database, cmd);
		}
		// Skipped when ExecuteNonQuery throws, so a handler that sees only OnDataRequesting knows
		// the update did not complete.
		OnDataRequested(new CommandEventArgs(cmd, "UpdateDeliveryOrderData", (IEntity)null));
		
	}
	#endregion
				
	#region GetFullByIdSysAlbaran
	
	/// <summary>
	///		Gets a TList of Obvobex.Altrix.Model.PedidosCompra records for a delivery note.
	/// </summary>
	public TList<PedidosCompra> GetFullByIdSysAlbaran(System.Nullable<System.Int64> idSysAlbaran)
	{
		
		// Forwards with a null TransactionManager.
		return GetFullByIdSysAlbaran(null, idSysAlbaran);
	}
	
	/// <summary>
	///		Gets a TList of PedidosCompra records for a delivery note.
	/// </summary>
	public TList<PedidosCompra> GetFullByIdSysAlbaran(TransactionManager transactionManager, System.Nullable<System.Int64> idSysAlbaran)
	{
		// Mirrors GetFullByIdSysContrato with idSysAlbaran as the only parameter, including
		// execution outside the try block and the reader being closed before OnDataRequested.
		SqlDatabase database = new SqlDatabase(_connectionString);
        DbCommand cmd = database.GetStoredProcCommand("_PedidosCompra_GetFullByIdSysAlbaran");
        database.AddInParameter(cmd, "@IdSysAlbaran", DbType.Int64, idSysAlbaran);
		TList<Obvobex.Altrix.Model.PedidosCompra> tList = new TList<Obvobex.Altrix.Model.PedidosCompra>();
		
		OnDataRequesting(new CommandEventArgs(cmd, "GetFullByIdSysAlbaran", tList));
		System.Data.IDataReader reader = null;
		if (transactionManager != null)
		{
			reader = Utility.ExecuteReader(transactionManager, cmd);
		}
		else
		{
			reader = Utility.ExecuteReader(database, cmd);
		}
		
		try
		{
			// An exception from Fill still closes the reader, then propagates without
			// OnDataRequested.
			Fill(reader, tList);
		}
		finally
		{
			if (reader != null) reader.Close();
		}

		OnDataRequested(new CommandEventArgs(cmd, "GetFullByIdSysAlbaran", tList));
		return tList;	
	}
	#endregion
			

		#endregion
		
	#endregion
	
	#endregion
	
	} // End Provider class
} // End namespace
