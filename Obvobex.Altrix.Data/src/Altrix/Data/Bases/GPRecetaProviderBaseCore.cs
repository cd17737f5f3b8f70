/*
 * Reads and writes GPReceta rows in SQL Server through named stored procedures, SqlBulkCopy and
 * the DataRepository providers of related entities. Each reading method builds a fresh SqlDatabase
 * from the stored connection string and binds its parameters. It raises OnDataRequesting and
 * OnDataRequested around execution, runs on the TransactionManager when one is passed, and hands
 * the reader to the static Fill, which maps columns to GPReceta objects. The connection string is
 * the only instance state. DeepLoad fetches parents and child collections and queues nested loads;
 * DeepSave saves parents, then the entity, then queued child collections, and saves a deleted
 * entity last.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPRecetaProviderBase"/> implementation.
	/// It exposes methods to retrieve (<see cref="Get(Obvobex.Altrix.Data.TransactionManager, Obvobex.Altrix.Model.GPRecetaKey)"/>, <see cref="GetAll(Obvobex.Altrix.Data.TransactionManager)"/> & <see cref="Find(Obvobex.Altrix.Data.TransactionManager, IFilterParameterCollection, string)"/> methods)
	/// and manipulate (<see cref="DeepSave(Obvobex.Altrix.Data.TransactionManager, Obvobex.Altrix.Model.GPReceta, DeepSaveType, System.Type[], DeepSession)"/> (Update, Insert & Delete) (<see cref="Insert(Obvobex.Altrix.Data.TransactionManager, Obvobex.Altrix.Model.GPReceta)"/>, <see cref="Update(Obvobex.Altrix.Data.TransactionManager, Obvobex.Altrix.Model.GPReceta)"/> or <see cref="Delete(Obvobex.Altrix.Data.TransactionManager, Obvobex.Altrix.Model.GPRecetaKey)"/>) collections of GPReceta.
	/// </summary>
	public class GPRecetaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPReceta, Obvobex.Altrix.Model.GPRecetaKey>
	{
		/// <summary>
		/// The only instance state. Each database call builds a new SqlDatabase from this value
		/// when it starts, so no connection object is kept between calls.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Creates a new instance of the provider.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public GPRecetaProviderBaseCore(string connectionString)
		{
			// Stored as given with no check; it is first used when a data method builds its
			// SqlDatabase.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			// Returns the value that the next data call will use to build its SqlDatabase.
			get { return _connectionString; }
			// A new value affects calls started afterwards; a call already running keeps the
			// SqlDatabase it built from the old value.
			set { _connectionString = value; }
		}
		
		#region Custom Methods


	
	#region GetAll
		
		/// <summary>
		///		Gets All Obvobex.Altrix.Model.GPReceta objects.
		/// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPReceta objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetAll(TransactionManager transactionManager)
		{
		    // A new SqlDatabase is built on every call. When a TransactionManager is supplied the
		    // object is still needed, because it creates the command, but execution then goes
		    // through the transaction instead.
		    SqlDatabase database = new SqlDatabase(_connectionString);
			// GPReceta_Get_List is bound with no parameters, so the result is whatever the
			// procedure returns unfiltered; there is no paging here.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPReceta_Get_List");
			IDataReader reader = null;
			
			// The list is created before the events so that OnDataRequesting, Fill and
			// OnDataRequested all work on the same instance; when no row comes back the caller
			// gets an empty list, not null.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>();
			
			try
			{
				// Here the requesting event is raised inside the try block, unlike the keyed
				// getters; if a handler throws, the finally still runs with a null reader and
				// closes nothing.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
			
				// A non-null TransactionManager runs the reader on its connection and transaction
				// so the read takes part in that transaction; with null, the Utility overload
				// executes against the SqlDatabase on its own.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends to rows and also returns it; the return value is not needed because
				// the same list is already held here.
				Fill(reader, rows);
				
				// Raised only after Fill completes, so handlers receive the populated list; if
				// Fill throws, no requested event fires.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Runs even when execution or Fill throws, so the reader is closed on every path
				// that opened one; clearing commandWrapper only drops the local reference.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Empty when the procedure returned no rows.
			return rows;
		}
	
	#endregion
	
		#region GetByIdLineaOrdenCargaFromPackMedicadoLineaOrdenCarga
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from PackMedicadoLineaOrdenCarga.
		/// </summary>
		/// <param name="_idLineaOrdenCarga"></param>			
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdLineaOrdenCargaFromPackMedicadoLineaOrdenCarga(System.Int64 _idLineaOrdenCarga)
		{
			// Convenience overload that passes a null TransactionManager, so the query runs
			// outside any caller transaction.
			return GetByIdLineaOrdenCargaFromPackMedicadoLineaOrdenCarga(null, _idLineaOrdenCarga);
		}
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from PackMedicadoLineaOrdenCarga.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idLineaOrdenCarga"></param>						
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdLineaOrdenCargaFromPackMedicadoLineaOrdenCarga(TransactionManager transactionManager, System.Int64 _idLineaOrdenCarga)
		{
		    // Same construction as GetAll: the SqlDatabase is needed to build the command even
		    // when a transaction executes it.
		    SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure name is resolved only by the server, so a mismatch fails at execution
			// time rather than at compile time.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_GetByIdLineaOrdenCargaFromPackMedicadoLineaOrdenCarga");
			
			// Created before the event so the requesting handler and Fill share one list.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>();
			// The parameter name and DbType.Int64 must match the procedure's declaration; the
			// value is a non-nullable long, so a concrete number is always bound.
			database.AddInParameter(commandWrapper, "@IdLineaOrdenCarga", DbType.Int64, _idLineaOrdenCarga);
			// Raised after the parameter is bound, so a handler can inspect @IdLineaOrdenCarga; it
			// sits outside the try, so a throwing handler leaves no reader to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOrdenCargaFromPackMedicadoLineaOrdenCarga", rows));
			
			IDataReader reader = null;
			try
			{
				// Same routing as the other readers: the transaction's connection when a
				// TransactionManager is given, the SqlDatabase otherwise.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill maps each row by column position into a new GPReceta, so this procedure's
				// result set must follow the GPRecetaColumn order.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOrdenCargaFromPackMedicadoLineaOrdenCarga", rows));
			}
			finally
			{
				// Closing here releases the reader even if Fill or the requested handler throws.
				if (reader != null) 
					reader.Close();
					
				commandWrapper = null;
			}
			// With no match the list is empty rather than null.
			return rows;
		}
		
		#endregion
		
		#region GetByIdLineaPedidoFromPackMedicadoLineasPedidos
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from PackMedicadoLineasPedidos.
		/// </summary>
		/// <param name="_idLineaPedido"></param>			
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdLineaPedidoFromPackMedicadoLineasPedidos(System.Int64 _idLineaPedido)
		{
			// Overload without a transaction; delegates with a null TransactionManager.
			return GetByIdLineaPedidoFromPackMedicadoLineasPedidos(null, _idLineaPedido);
		}
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from PackMedicadoLineasPedidos.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idLineaPedido"></param>						
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdLineaPedidoFromPackMedicadoLineasPedidos(TransactionManager transactionManager, System.Int64 _idLineaPedido)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			// Uses a procedure different from GPReceta_GetByIdLineaPedido, although both are keyed
			// on an IdLineaPedido value, so the two getters are not interchangeable.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_GetByIdLineaPedidoFromPackMedicadoLineasPedidos");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>();
			// Bound before the requesting event, so handlers see the value; the procedure must
			// declare @IdLineaPedido as a 64-bit parameter.
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, _idLineaPedido);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoFromPackMedicadoLineasPedidos", rows));
			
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoFromPackMedicadoLineasPedidos", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
					
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdOFFromPackMedicadoOF
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from PackMedicadoOF.
		/// </summary>
		/// <param name="_idOF"></param>			
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdOFFromPackMedicadoOF(System.Int64 _idOF)
		{
			// Delegates with a null TransactionManager, running the query on its own.
			return GetByIdOFFromPackMedicadoOF(null, _idOF);
		}
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from PackMedicadoOF.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idOF"></param>						
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdOFFromPackMedicadoOF(TransactionManager transactionManager, System.Int64 _idOF)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_GetByIdOFFromPackMedicadoOF");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>();
			// @IdOF is bound as DbType.Int64 from a non-nullable long, so no null case exists for
			// this getter.
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, _idOF);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOFFromPackMedicadoOF", rows));
			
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOFFromPackMedicadoOF", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
					
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
	#endregion
		
	#region Delete Methods

	#region DeleteByIdReceta
	/// <summary>
		/// <para>Deletes one or more records from the DataSource based on the Key.</para>
		/// </summary>
		/// <param name="key">The <see cref="Obvobex.Altrix.Model.GPRecetaKey"/> properties that matches the delete criteria.</param>
		/// <remarks>
		/// Deletes based on the <see cref="Obvobex.Altrix.Model.GPRecetaKey"/> key parameter. 
		/// <br/>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <seealso cref="Obvobex.Altrix.Model.GPRecetaKey"/>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPRecetaKey key)
		{
			// Only IdReceta is taken from the key, so a null key throws NullReferenceException
			// before any database work.
			return Delete(transactionManager, key.IdReceta);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idReceta"></param>
		public bool Delete(System.Int32 _idReceta)
		{
			// Runs the delete without a TransactionManager.
			return Delete(null, _idReceta);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idReceta"></param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		public bool Delete(TransactionManager transactionManager, System.Int32 _idReceta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// GPReceta_Delete is addressed by IdReceta alone.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_Delete");
			
			
			// Bound as DbType.Int32, the same type GetByIdReceta and Update use for the key.
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, _idReceta);
			// The delete events carry no result list; the requesting event fires before execution,
			// so a handler sees the bound key.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// No try/finally is needed here because no reader is opened; ExecuteNonQuery only
			// returns the affected-row count.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			
			// Fires whether or not a row was affected, before the result is inspected.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows, for instance when no row has this key, returns false.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			// Convert.ToBoolean maps any non-zero count to true, so a count of 1 gives true.
			return Convert.ToBoolean(results);
		}
		#endregion
	#endregion	
	
		#region GetByIdSysCliente
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from Clientes.
		/// </summary>
		/// <param name="_idSysCliente"></param>			
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdSysCliente(System.Nullable<System.Int64> _idSysCliente)
		{
			// Nullable id; a null is passed on unchanged to the transactional overload.
			return GetByIdSysCliente(null, _idSysCliente);
		}
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from Clientes.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysCliente"></param>						
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdSysCliente(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysCliente)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_GetByIdSysCliente");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>();
			// A null _idSysCliente reaches AddInParameter as a boxed null, whereas Insert and
			// Update substitute DBNull.Value explicitly for their nullable columns.
			database.AddInParameter(commandWrapper, "@IdSysCliente", DbType.Int64, _idSysCliente);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCliente", rows));
			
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
				
				// Every keyed getter fills through the same positional mapping, so this
				// procedure's columns must match GPRecetaColumn too.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCliente", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
					
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdSysArticulo
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from GPArticulo.
		/// </summary>
		/// <param name="_idSysArticulo"></param>			
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdSysArticulo(System.Nullable<System.Int64> _idSysArticulo)
		{
			// Delegates with a null TransactionManager.
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from GPArticulo.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"></param>						
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdSysArticulo(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysArticulo)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_GetByIdSysArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>();
			// DbType.Int64 matches the Int64? type Fill uses for the IdSysArticulo column.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
			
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
					
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdEspecie
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from GPEspecie.
		/// </summary>
		/// <param name="_idEspecie"></param>			
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdEspecie(System.Nullable<System.Int32> _idEspecie)
		{
			// Delegates with a null TransactionManager.
			return GetByIdEspecie(null, _idEspecie);
		}
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from GPEspecie.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idEspecie"></param>						
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdEspecie(TransactionManager transactionManager, System.Nullable<System.Int32> _idEspecie)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_GetByIdEspecie");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>();
			// IdEspecie is bound as DbType.Int32, matching the Int32? cast Fill applies to that
			// column.
			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, _idEspecie);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEspecie", rows));
			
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEspecie", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
					
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdSysGranja
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from GPGranja.
		/// </summary>
		/// <param name="_idSysGranja"></param>			
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdSysGranja(System.Nullable<System.Int32> _idSysGranja)
		{
			return GetByIdSysGranja(null, _idSysGranja);
		}
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from GPGranja.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idSysGranja"></param>						
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdSysGranja(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysGranja)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_GetByIdSysGranja");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>();
			// IdSysGranja is bound as DbType.Int32, matching Fill, unlike the 64-bit IdSysCliente
			// and IdSysArticulo.
			database.AddInParameter(commandWrapper, "@IdSysGranja", DbType.Int32, _idSysGranja);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysGranja", rows));
			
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysGranja", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
					
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdVeterinario
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from GPVeterinario.
		/// </summary>
		/// <param name="_idVeterinario"></param>			
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdVeterinario(System.Nullable<System.Int32> _idVeterinario)
		{
			return GetByIdVeterinario(null, _idVeterinario);
		}
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from GPVeterinario.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idVeterinario"></param>						
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdVeterinario(TransactionManager transactionManager, System.Nullable<System.Int32> _idVeterinario)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_GetByIdVeterinario");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>();
			// IdVeterinario is Int32 as in Fill; a null argument reaches AddInParameter unchanged.
			database.AddInParameter(commandWrapper, "@IdVeterinario", DbType.Int32, _idVeterinario);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdVeterinario", rows));
			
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdVeterinario", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
					
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdLineaAlbaran
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from LineasAlbaranes.
		/// </summary>
		/// <param name="_idLineaAlbaran"></param>			
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdLineaAlbaran(System.Nullable<System.Int64> _idLineaAlbaran)
		{
			return GetByIdLineaAlbaran(null, _idLineaAlbaran);
		}
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from LineasAlbaranes.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idLineaAlbaran"></param>						
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdLineaAlbaran(TransactionManager transactionManager, System.Nullable<System.Int64> _idLineaAlbaran)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_GetByIdLineaAlbaran");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>();
			// IdLineaAlbaran is bound as DbType.Int64, matching the Int64? cast in Fill.
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, _idLineaAlbaran);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaran", rows));
			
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaran", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
					
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdLineaPedido
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from LineasPedidos.
		/// </summary>
		/// <param name="_idLineaPedido"></param>			
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdLineaPedido(System.Nullable<System.Int64> _idLineaPedido)
		{
			return GetByIdLineaPedido(null, _idLineaPedido);
		}
		
		/// <summary>
		///		Gets Obvobex.Altrix.Model.GPReceta objects from the DataSource.
        ///		Load By UniqueIdentifier from LineasPedidos.
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="_idLineaPedido"></param>						
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> GetByIdLineaPedido(TransactionManager transactionManager, System.Nullable<System.Int64> _idLineaPedido)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_GetByIdLineaPedido");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>();
			// Nullable key bound as Int64 for GPReceta_GetByIdLineaPedido.
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, _idLineaPedido);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", rows));
			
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", rows));
			}
			finally
			{
				if (reader != null) 
					reader.Close();
					
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
	
	#region GetByIdReceta
	
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.GPReceta"/> class.</returns>
		/// <remarks>Loads based on the primary key(s).</remarks>
		public override Obvobex.Altrix.Model.GPReceta Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPRecetaKey key)
		{
			// Delegates to GetByIdReceta, so it returns null when missing and throws on
			// duplicates; a null key throws NullReferenceException.
			return GetByIdReceta(transactionManager, key.IdReceta);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on the IdReceta column.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idReceta"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.GPReceta"/> class.</returns>
		/// <exception cref="DataException">
		/// If more than one row is found, a <see cref="DataException"/> is thrown.
		/// </exception>
		public Obvobex.Altrix.Model.GPReceta GetByIdReceta(TransactionManager transactionManager, System.Int32 _idReceta)
		{
		    SqlDatabase database = new SqlDatabase(_connectionString);
			// Reads into a list even though one row is expected, so the shared Fill mapping is
			// reused and a second row can be detected.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_GetByIdReceta");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>();
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, _idReceta);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdReceta", rows));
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
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdReceta", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Decided after the reader is closed: one row returns that entity, zero rows return
			// null, and two or more throw DataException; a procedure yielding 2 rows for IdReceta
			// 5 throws rather than picking one.
			if (rows.Count == 1) return rows[0];
			else if (rows.Count == 0) return null;
			else throw new DataException("Cannot find the unique instance of the class.");
		}
		
	#endregion
		
		/// <summary>
		/// Fill a TList&lt;GPReceta&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">The datareader to read the information from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>An <see cref="Obvobex.Altrix.Model.TList`1"/>.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows)
		{
			// get custom properties
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPReceta));
			// List-change notifications are turned off while rows are appended, so bound listeners
			// are not notified once per row; they are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			// Reads until the reader is exhausted; an empty result leaves rows as passed in and
			// returns it.
			while (reader.Read())
			{
				// A fresh entity per row, so existing items in rows are never modified, only
				// appended to.
				Obvobex.Altrix.Model.GPReceta c = new Obvobex.Altrix.Model.GPReceta();
				// Entity events are suppressed while properties are set from the row, so these
				// assignments do not raise change notifications.
				c.SuppressEntityEvents = true;
				// Positions come from the GPRecetaColumn enum minus one, because the enum starts
				// at one while reader ordinals start at zero; a member whose value is 1 reads
				// ordinal 0. The result set must keep the enum's column order.
				c.IdReceta = (System.Int32)reader[((int)GPRecetaColumn.IdReceta - 1)];
				// Recording the loaded key as OriginalIdReceta lets Update send the key the row
				// had when read, even after IdReceta is changed.
				c.OriginalIdReceta = c.IdReceta;
				// Nullable columns follow one pattern: IsDBNull yields null, otherwise the value
				// is cast to the exact CLR type, so a column returned as another SQL type throws
				// InvalidCastException.
				c.IdVeterinario = (reader.IsDBNull(((int)GPRecetaColumn.IdVeterinario - 1)))?null:(System.Int32?)reader[((int)GPRecetaColumn.IdVeterinario - 1)];
				c.NumReceta = (reader.IsDBNull(((int)GPRecetaColumn.NumReceta - 1)))?null:(System.String)reader[((int)GPRecetaColumn.NumReceta - 1)];
				c.IdSysCliente = (reader.IsDBNull(((int)GPRecetaColumn.IdSysCliente - 1)))?null:(System.Int64?)reader[((int)GPRecetaColumn.IdSysCliente - 1)];
				c.IdSysGranja = (reader.IsDBNull(((int)GPRecetaColumn.IdSysGranja - 1)))?null:(System.Int32?)reader[((int)GPRecetaColumn.IdSysGranja - 1)];
				c.IdEspecie = (reader.IsDBNull(((int)GPRecetaColumn.IdEspecie - 1)))?null:(System.Int32?)reader[((int)GPRecetaColumn.IdEspecie - 1)];
				c.NumAnimales = (reader.IsDBNull(((int)GPRecetaColumn.NumAnimales - 1)))?null:(System.Int32?)reader[((int)GPRecetaColumn.NumAnimales - 1)];
				c.IdAnimales = (reader.IsDBNull(((int)GPRecetaColumn.IdAnimales - 1)))?null:(System.String)reader[((int)GPRecetaColumn.IdAnimales - 1)];
				c.Afeccion = (reader.IsDBNull(((int)GPRecetaColumn.Afeccion - 1)))?null:(System.String)reader[((int)GPRecetaColumn.Afeccion - 1)];
				c.DuracionReceta = (reader.IsDBNull(((int)GPRecetaColumn.DuracionReceta - 1)))?null:(System.String)reader[((int)GPRecetaColumn.DuracionReceta - 1)];
				c.Dosificacion = (reader.IsDBNull(((int)GPRecetaColumn.Dosificacion - 1)))?null:(System.String)reader[((int)GPRecetaColumn.Dosificacion - 1)];
				c.Retirada = (reader.IsDBNull(((int)GPRecetaColumn.Retirada - 1)))?null:(System.Int32?)reader[((int)GPRecetaColumn.Retirada - 1)];
				// Unidades is unboxed as decimal, so the column must arrive as a SQL decimal or
				// money type; a float column would fail the cast.
				c.Unidades = (reader.IsDBNull(((int)GPRecetaColumn.Unidades - 1)))?null:(System.Decimal?)reader[((int)GPRecetaColumn.Unidades - 1)];
				c.FechaReceta = (reader.IsDBNull(((int)GPRecetaColumn.FechaReceta - 1)))?null:(System.DateTime?)reader[((int)GPRecetaColumn.FechaReceta - 1)];
				c.ObservacionesReceta = (reader.IsDBNull(((int)GPRecetaColumn.ObservacionesReceta - 1)))?null:(System.String)reader[((int)GPRecetaColumn.ObservacionesReceta - 1)];
				// EsModelo, like IdReceta and Bloqueado, is cast without an IsDBNull check, so a
				// NULL in these columns throws InvalidCastException; BulkInsert declares the same
				// three columns as non-nullable.
				c.EsModelo = (System.Boolean)reader[((int)GPRecetaColumn.EsModelo - 1)];
				c.IdSysArticulo = (reader.IsDBNull(((int)GPRecetaColumn.IdSysArticulo - 1)))?null:(System.Int64?)reader[((int)GPRecetaColumn.IdSysArticulo - 1)];
				c.IdLineaAlbaran = (reader.IsDBNull(((int)GPRecetaColumn.IdLineaAlbaran - 1)))?null:(System.Int64?)reader[((int)GPRecetaColumn.IdLineaAlbaran - 1)];
				c.IdLineaPedido = (reader.IsDBNull(((int)GPRecetaColumn.IdLineaPedido - 1)))?null:(System.Int64?)reader[((int)GPRecetaColumn.IdLineaPedido - 1)];
				c.Bloqueado = (System.Boolean)reader[((int)GPRecetaColumn.Bloqueado - 1)];
				c.IdGPArticulo = (reader.IsDBNull(((int)GPRecetaColumn.IdGPArticulo - 1)))?null:(System.Int64?)reader[((int)GPRecetaColumn.IdGPArticulo - 1)];
				c.Codigo = (reader.IsDBNull(((int)GPRecetaColumn.Codigo - 1)))?null:(System.String)reader[((int)GPRecetaColumn.Codigo - 1)];
				c.Descripcion = (reader.IsDBNull(((int)GPRecetaColumn.Descripcion - 1)))?null:(System.String)reader[((int)GPRecetaColumn.Descripcion - 1)];
				// Custom fields are configured per entity type by EntityTypeDescriptorProvider;
				// when it returns null, no extra columns are read.
				if (customProperties != null) foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customProperties)
				{
					// Custom columns are found by name rather than position; GetOrdinal throws
					// when the result set lacks a configured field, and the raw value, DBNull
					// included, is stored.
					c.CustomFields[customProperty.Campo] = reader.GetValue(reader.GetOrdinal(customProperty.Campo));
				}
				// AcceptChanges marks the loaded entity as unchanged, so a later Save does not
				// treat it as new or modified.
				c.AcceptChanges();
				// Events are re-enabled only after AcceptChanges, so listeners never see the
				// intermediate loading state.
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Notifications resume only after the last row is added.
			rows.RaiseListChangedEvents = true;
			return rows;
		}

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPReceta"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.GPReceta object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPReceta entity)
		{
			// Consumes exactly one row; if the reader has none, the entity is left untouched and
			// AcceptChanges is not called.
			if (!reader.Read()) return;
			
			entity.IdReceta = (System.Int32)reader[((int)GPRecetaColumn.IdReceta - 1)];
			// Reads the key here by column name rather than by position, resetting the original
			// key to the value just read.
			entity.OriginalIdReceta = (System.Int32)reader["IdReceta"];
			entity.IdVeterinario = (reader.IsDBNull(((int)GPRecetaColumn.IdVeterinario - 1)))?null:(System.Int32?)reader[((int)GPRecetaColumn.IdVeterinario - 1)];
			entity.NumReceta = (reader.IsDBNull(((int)GPRecetaColumn.NumReceta - 1)))?null:(System.String)reader[((int)GPRecetaColumn.NumReceta - 1)];
			entity.IdSysCliente = (reader.IsDBNull(((int)GPRecetaColumn.IdSysCliente - 1)))?null:(System.Int64?)reader[((int)GPRecetaColumn.IdSysCliente - 1)];
			entity.IdSysGranja = (reader.IsDBNull(((int)GPRecetaColumn.IdSysGranja - 1)))?null:(System.Int32?)reader[((int)GPRecetaColumn.IdSysGranja - 1)];
			entity.IdEspecie = (reader.IsDBNull(((int)GPRecetaColumn.IdEspecie - 1)))?null:(System.Int32?)reader[((int)GPRecetaColumn.IdEspecie - 1)];
			entity.NumAnimales = (reader.IsDBNull(((int)GPRecetaColumn.NumAnimales - 1)))?null:(System.Int32?)reader[((int)GPRecetaColumn.NumAnimales - 1)];
			entity.IdAnimales = (reader.IsDBNull(((int)GPRecetaColumn.IdAnimales - 1)))?null:(System.String)reader[((int)GPRecetaColumn.IdAnimales - 1)];
			entity.Afeccion = (reader.IsDBNull(((int)GPRecetaColumn.Afeccion - 1)))?null:(System.String)reader[((int)GPRecetaColumn.Afeccion - 1)];
			entity.DuracionReceta = (reader.IsDBNull(((int)GPRecetaColumn.DuracionReceta - 1)))?null:(System.String)reader[((int)GPRecetaColumn.DuracionReceta - 1)];
			entity.Dosificacion = (reader.IsDBNull(((int)GPRecetaColumn.Dosificacion - 1)))?null:(System.String)reader[((int)GPRecetaColumn.Dosificacion - 1)];
			entity.Retirada = (reader.IsDBNull(((int)GPRecetaColumn.Retirada - 1)))?null:(System.Int32?)reader[((int)GPRecetaColumn.Retirada - 1)];
			entity.Unidades = (reader.IsDBNull(((int)GPRecetaColumn.Unidades - 1)))?null:(System.Decimal?)reader[((int)GPRecetaColumn.Unidades - 1)];
			entity.FechaReceta = (reader.IsDBNull(((int)GPRecetaColumn.FechaReceta - 1)))?null:(System.DateTime?)reader[((int)GPRecetaColumn.FechaReceta - 1)];
			entity.ObservacionesReceta = (reader.IsDBNull(((int)GPRecetaColumn.ObservacionesReceta - 1)))?null:(System.String)reader[((int)GPRecetaColumn.ObservacionesReceta - 1)];
			entity.EsModelo = (System.Boolean)reader[((int)GPRecetaColumn.EsModelo - 1)];
			entity.IdSysArticulo = (reader.IsDBNull(((int)GPRecetaColumn.IdSysArticulo - 1)))?null:(System.Int64?)reader[((int)GPRecetaColumn.IdSysArticulo - 1)];
			entity.IdLineaAlbaran = (reader.IsDBNull(((int)GPRecetaColumn.IdLineaAlbaran - 1)))?null:(System.Int64?)reader[((int)GPRecetaColumn.IdLineaAlbaran - 1)];
			entity.IdLineaPedido = (reader.IsDBNull(((int)GPRecetaColumn.IdLineaPedido - 1)))?null:(System.Int64?)reader[((int)GPRecetaColumn.IdLineaPedido - 1)];
			entity.Bloqueado = (System.Boolean)reader[((int)GPRecetaColumn.Bloqueado - 1)];
			entity.IdGPArticulo = (reader.IsDBNull(((int)GPRecetaColumn.IdGPArticulo - 1)))?null:(System.Int64?)reader[((int)GPRecetaColumn.IdGPArticulo - 1)];
			entity.Codigo = (reader.IsDBNull(((int)GPRecetaColumn.Codigo - 1)))?null:(System.String)reader[((int)GPRecetaColumn.Codigo - 1)];
			entity.Descripcion = (reader.IsDBNull(((int)GPRecetaColumn.Descripcion - 1)))?null:(System.String)reader[((int)GPRecetaColumn.Descripcion - 1)];
			// Unlike Fill, custom fields are not read and entity events are not suppressed;
			// AcceptChanges then marks the refreshed entity unchanged.
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPReceta"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPReceta"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPReceta entity)
		{
			// Only the first row of the first table is used; an empty DataSet or table throws
			// before any property changes.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are addressed by name here, so the table's column order does not matter, but
			// each listed name must exist.
			entity.IdReceta = (System.Int32)dataRow["IdReceta"];
			entity.OriginalIdReceta = (System.Int32)dataRow["IdReceta"];
			entity.IdVeterinario = Convert.IsDBNull(dataRow["IdVeterinario"]) ? null : (System.Int32?)dataRow["IdVeterinario"];
			entity.NumReceta = Convert.IsDBNull(dataRow["NumReceta"]) ? null : (System.String)dataRow["NumReceta"];
			entity.IdSysCliente = Convert.IsDBNull(dataRow["IdSysCliente"]) ? null : (System.Int64?)dataRow["IdSysCliente"];
			entity.IdSysGranja = Convert.IsDBNull(dataRow["IdSysGranja"]) ? null : (System.Int32?)dataRow["IdSysGranja"];
			entity.IdEspecie = Convert.IsDBNull(dataRow["IdEspecie"]) ? null : (System.Int32?)dataRow["IdEspecie"];
			entity.NumAnimales = Convert.IsDBNull(dataRow["NumAnimales"]) ? null : (System.Int32?)dataRow["NumAnimales"];
			entity.IdAnimales = Convert.IsDBNull(dataRow["IdAnimales"]) ? null : (System.String)dataRow["IdAnimales"];
			entity.Afeccion = Convert.IsDBNull(dataRow["Afeccion"]) ? null : (System.String)dataRow["Afeccion"];
			entity.DuracionReceta = Convert.IsDBNull(dataRow["DuracionReceta"]) ? null : (System.String)dataRow["DuracionReceta"];
			entity.Dosificacion = Convert.IsDBNull(dataRow["Dosificacion"]) ? null : (System.String)dataRow["Dosificacion"];
			entity.Retirada = Convert.IsDBNull(dataRow["Retirada"]) ? null : (System.Int32?)dataRow["Retirada"];
			entity.Unidades = Convert.IsDBNull(dataRow["Unidades"]) ? null : (System.Decimal?)dataRow["Unidades"];
			entity.FechaReceta = Convert.IsDBNull(dataRow["FechaReceta"]) ? null : (System.DateTime?)dataRow["FechaReceta"];
			entity.ObservacionesReceta = Convert.IsDBNull(dataRow["ObservacionesReceta"]) ? null : (System.String)dataRow["ObservacionesReceta"];
			// EsModelo and Bloqueado are cast directly; DBNull in either throws
			// InvalidCastException.
			entity.EsModelo = (System.Boolean)dataRow["EsModelo"];
			entity.IdSysArticulo = Convert.IsDBNull(dataRow["IdSysArticulo"]) ? null : (System.Int64?)dataRow["IdSysArticulo"];
			entity.IdLineaAlbaran = Convert.IsDBNull(dataRow["IdLineaAlbaran"]) ? null : (System.Int64?)dataRow["IdLineaAlbaran"];
			entity.IdLineaPedido = Convert.IsDBNull(dataRow["IdLineaPedido"]) ? null : (System.Int64?)dataRow["IdLineaPedido"];
			entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
			entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"]) ? null : (System.Int64?)dataRow["IdGPArticulo"];
			entity.Codigo = Convert.IsDBNull(dataRow["Codigo"]) ? null : (System.String)dataRow["Codigo"];
			entity.Descripcion = Convert.IsDBNull(dataRow["Descripcion"]) ? null : (System.String)dataRow["Descripcion"];
			// Ends in the same unchanged state as an entity produced by Fill.
			entity.AcceptChanges();
		}

		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// <remarks>
		/// Use this method to load the Entity and all it's property collection child properties.
		/// </remarks>
		/// </summary>
		/// <remarks>
		/// Deep loads the <see cref="IEntity"/> object based on the <see cref="DeepLoadType"/> specifiend.
		/// </remarks>
		/// <param name="transactionManager">The transaction manager object.</param>
		/// <param name="entity">The entity object to deep load.</param>
		/// <param name="deep">If TRUE recursively loads the any child entity property collections in <see cref="IEntity"/> otherwise, only immediate child entity properties are deep loaded.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> enumeration the specifies how to load <see cref="IEntity"/> object child property collections.</param>
		/// <param name="childTypes">The types of child property collections to deep load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPReceta entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity is a no-op, so the result of a lookup that found nothing can be passed
			// straight in.
			if(entity == null)
			{ 
				return;
			}
			
			#region IdSysClienteSource			
			// A parent is loaded only when CanDeepLoad allows the type|property string and the
			// property is still unset, so a parent attached earlier is kept and not refetched.
			if (CanDeepLoad(entity, "Clientes|IdSysClienteSource", deepLoadType, innerList) 
				 && entity.IdSysClienteSource == null)
			{
				// A null IdSysCliente becomes 0 through ??, so the lookup still runs with key 0
				// instead of being skipped; the parent is fetched through
				// ClientesProvider.GetByIdSysEmpresa.
				entity.IdSysClienteSource = DataRepository.ClientesProvider.GetByIdSysEmpresa(transactionManager, (entity.IdSysCliente ?? 0));
				
				// Recursion into the parent happens only with deep set and when the lookup found a
				// row.
				if (deep && entity.IdSysClienteSource != null)
				{
					// SkipChildren is set on the shared DeepSession for the duration of the nested
					// parent load and cleared after it, so the flag does not carry into the rest
					// of this call.
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdSysClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysArticuloSource			
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) 
				 && entity.IdSysArticuloSource == null)
			{
				// Same shape as the IdSysClienteSource block: a null IdSysArticulo queries key 0,
				// and an IdSysArticuloSource already set is left as is.
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, (entity.IdSysArticulo ?? 0));
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdEspecieSource			
			if (CanDeepLoad(entity, "GPEspecie|IdEspecieSource", deepLoadType, innerList) 
				 && entity.IdEspecieSource == null)
			{
				// A null IdEspecie looks up key 0 in GPEspecieProvider.
				entity.IdEspecieSource = DataRepository.GPEspecieProvider.GetByIdEspecie(transactionManager, (entity.IdEspecie ?? 0));
				
				if (deep && entity.IdEspecieSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPEspecieProvider.DeepLoad(transactionManager, entity.IdEspecieSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysGranjaSource			
			if (CanDeepLoad(entity, "GPGranja|IdSysGranjaSource", deepLoadType, innerList) 
				 && entity.IdSysGranjaSource == null)
			{
				// A null IdSysGranja looks up key 0 in GPGranjaProvider.
				entity.IdSysGranjaSource = DataRepository.GPGranjaProvider.GetByIdSysGranja(transactionManager, (entity.IdSysGranja ?? 0));
				
				if (deep && entity.IdSysGranjaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPGranjaProvider.DeepLoad(transactionManager, entity.IdSysGranjaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdVeterinarioSource			
			if (CanDeepLoad(entity, "GPVeterinario|IdVeterinarioSource", deepLoadType, innerList) 
				 && entity.IdVeterinarioSource == null)
			{
				// A null IdVeterinario looks up key 0 in GPVeterinarioProvider.
				entity.IdVeterinarioSource = DataRepository.GPVeterinarioProvider.GetByIdVeterinario(transactionManager, (entity.IdVeterinario ?? 0));
				
				if (deep && entity.IdVeterinarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPVeterinarioProvider.DeepLoad(transactionManager, entity.IdVeterinarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdLineaAlbaranSource			
			if (CanDeepLoad(entity, "LineasAlbaranes|IdLineaAlbaranSource", deepLoadType, innerList) 
				 && entity.IdLineaAlbaranSource == null)
			{
				// A null IdLineaAlbaran looks up key 0 through
				// LineasAlbaranesProvider.GetByIdLineaAlbaran.
				entity.IdLineaAlbaranSource = DataRepository.LineasAlbaranesProvider.GetByIdLineaAlbaran(transactionManager, (entity.IdLineaAlbaran ?? 0));
				
				if (deep && entity.IdLineaAlbaranSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineasAlbaranesProvider.DeepLoad(transactionManager, entity.IdLineaAlbaranSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdLineaPedidoSource			
			if (CanDeepLoad(entity, "LineasPedidos|IdLineaPedidoSource", deepLoadType, innerList) 
				 && entity.IdLineaPedidoSource == null)
			{
				// A null IdLineaPedido looks up key 0; the result is a single entity assigned to
				// IdLineaPedidoSource.
				entity.IdLineaPedidoSource = DataRepository.LineasPedidosProvider.GetByIdLineaPedido(transactionManager, (entity.IdLineaPedido ?? 0));
				
				if (deep && entity.IdLineaPedidoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineasPedidosProvider.DeepLoad(transactionManager, entity.IdLineaPedidoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			
			// Nested loads of child collections are collected here, keyed by property name, and
			// run only after every collection of this entity has been assigned.
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			
			#region PackCollection
			if (CanDeepLoad(entity, "List<Pack>|PackCollection", deepLoadType, innerList)) 
			{
				// When allowed, the collection is replaced with a fresh query result even if it
				// was already set, unlike parents, which load only when unset.
				entity.PackCollection = DataRepository.PackProvider.GetByIdReceta(transactionManager, entity.IdReceta);
				
				// Nested loading is queued only for non-empty collections when deep is set; Count
				// is read without a null check, so the provider's GetByIdReceta is relied on to
				// return a list.
				if (deep && entity.PackCollection.Count > 0)
				{
					// The cast binds the provider's DeepLoad overload matching
					// DeepLoadHandle<Pack>; the object[] holds its arguments in parameter order
					// for the later DynamicInvoke.
					deepHandles.Add("PackCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Pack >) DataRepository.PackProvider.DeepLoad,
					new object[] { transactionManager, entity.PackCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PackMedicadoLineaOrdenCargaCollection
			if (CanDeepLoad(entity, "List<PackMedicadoLineaOrdenCarga>|PackMedicadoLineaOrdenCargaCollection", deepLoadType, innerList)) 
			{
				// Loaded with PackMedicadoLineaOrdenCargaProvider.GetByIdReceta, keyed on this
				// entity's IdReceta.
				entity.PackMedicadoLineaOrdenCargaCollection = DataRepository.PackMedicadoLineaOrdenCargaProvider.GetByIdReceta(transactionManager, entity.IdReceta);
				
				if (deep && entity.PackMedicadoLineaOrdenCargaCollection.Count > 0)
				{
					deepHandles.Add("PackMedicadoLineaOrdenCargaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< PackMedicadoLineaOrdenCarga >) DataRepository.PackMedicadoLineaOrdenCargaProvider.DeepLoad,
					new object[] { transactionManager, entity.PackMedicadoLineaOrdenCargaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region IdOFOFCollection_From_PackMedicadoOF
			if (CanDeepLoad(entity, "List<OF>|IdOFOFCollection_From_PackMedicadoOF", deepLoadType, innerList)) 
			{
				// Reached through PackMedicadoOF by OFProvider.GetByIdRecetaFromPackMedicadoOF,
				// keyed on IdReceta.
				entity.IdOFOFCollection_From_PackMedicadoOF = DataRepository.OFProvider.GetByIdRecetaFromPackMedicadoOF(transactionManager, entity.IdReceta);
				
				// This block tests for null instead of Count > 0, so with deep set an empty result
				// is still queued for nested loading.
				if (deep && entity.IdOFOFCollection_From_PackMedicadoOF != null)
				{
					deepHandles.Add("IdOFOFCollection_From_PackMedicadoOF",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< OF >) DataRepository.OFProvider.DeepLoad,
					new object[] { transactionManager, entity.IdOFOFCollection_From_PackMedicadoOF, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaOFCollection
			if (CanDeepLoad(entity, "List<LineaOF>|LineaOFCollection", deepLoadType, innerList)) 
			{
				entity.LineaOFCollection = DataRepository.LineaOFProvider.GetByIdReceta(transactionManager, entity.IdReceta);
				
				if (deep && entity.LineaOFCollection.Count > 0)
				{
					deepHandles.Add("LineaOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOF >) DataRepository.LineaOFProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PackMedicadoOFCollection
			if (CanDeepLoad(entity, "List<PackMedicadoOF>|PackMedicadoOFCollection", deepLoadType, innerList)) 
			{
				entity.PackMedicadoOFCollection = DataRepository.PackMedicadoOFProvider.GetByIdReceta(transactionManager, entity.IdReceta);
				
				if (deep && entity.PackMedicadoOFCollection.Count > 0)
				{
					deepHandles.Add("PackMedicadoOFCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< PackMedicadoOF >) DataRepository.PackMedicadoOFProvider.DeepLoad,
					new object[] { transactionManager, entity.PackMedicadoOFCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos
			if (CanDeepLoad(entity, "List<LineasPedidos>|IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos", deepLoadType, innerList)) 
			{
				// Reached through PackMedicadoLineasPedidos; like the other _From_ collections,
				// queued on a non-null result rather than a non-empty one.
				entity.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos = DataRepository.LineasPedidosProvider.GetByIdRecetaFromPackMedicadoLineasPedidos(transactionManager, entity.IdReceta);
				
				if (deep && entity.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos != null)
				{
					deepHandles.Add("IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< LineasPedidos >) DataRepository.LineasPedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroRecetaCollection
			if (CanDeepLoad(entity, "List<ParametroReceta>|ParametroRecetaCollection", deepLoadType, innerList)) 
			{
				entity.ParametroRecetaCollection = DataRepository.ParametroRecetaProvider.GetByIdReceta(transactionManager, entity.IdReceta);
				
				if (deep && entity.ParametroRecetaCollection.Count > 0)
				{
					deepHandles.Add("ParametroRecetaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroReceta >) DataRepository.ParametroRecetaProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroRecetaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PackMedicadoLineasPedidosCollection
			if (CanDeepLoad(entity, "List<PackMedicadoLineasPedidos>|PackMedicadoLineasPedidosCollection", deepLoadType, innerList)) 
			{
				entity.PackMedicadoLineasPedidosCollection = DataRepository.PackMedicadoLineasPedidosProvider.GetByIdReceta(transactionManager, entity.IdReceta);
				
				if (deep && entity.PackMedicadoLineasPedidosCollection.Count > 0)
				{
					deepHandles.Add("PackMedicadoLineasPedidosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< PackMedicadoLineasPedidos >) DataRepository.PackMedicadoLineasPedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.PackMedicadoLineasPedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPPremezclaRecetaCollection
			if (CanDeepLoad(entity, "List<GPPremezclaReceta>|GPPremezclaRecetaCollection", deepLoadType, innerList)) 
			{
				entity.GPPremezclaRecetaCollection = DataRepository.GPPremezclaRecetaProvider.GetByIdReceta(transactionManager, entity.IdReceta);
				
				if (deep && entity.GPPremezclaRecetaCollection.Count > 0)
				{
					deepHandles.Add("GPPremezclaRecetaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< GPPremezclaReceta >) DataRepository.GPPremezclaRecetaProvider.DeepLoad,
					new object[] { transactionManager, entity.GPPremezclaRecetaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga
			if (CanDeepLoad(entity, "List<GPLineaOrdenCarga>|IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga", deepLoadType, innerList)) 
			{
				// Reached through PackMedicadoLineaOrdenCarga by GPLineaOrdenCargaProvider, keyed
				// on IdReceta.
				entity.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga = DataRepository.GPLineaOrdenCargaProvider.GetByIdRecetaFromPackMedicadoLineaOrdenCarga(transactionManager, entity.IdReceta);
				
				if (deep && entity.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga != null)
				{
					deepHandles.Add("IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< GPLineaOrdenCarga >) DataRepository.GPLineaOrdenCargaProvider.DeepLoad,
					new object[] { transactionManager, entity.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			
			
			// Queued loads run after all direct properties are populated; DynamicInvoke wraps an
			// exception thrown by a provider in TargetInvocationException.
			foreach (System.Collections.Generic.KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			// Only drops the local reference; the dictionary is not used past this call.
			deepHandles = null;
		}
		#endregion 
		
		#region Find

		/// <summary>
		/// Finds rows in the DataSource that match the specified filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The filter parameters. (Pass null to ignore.)</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>TList of matching Obvobex.Altrix.Model.GPReceta objects</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
		    // A null filter collection becomes an empty SqlFilterParameterCollection, so the loop
		    // below runs zero times.
		    SqlFilterParameterCollection sqlParameters = null;
			if (parameters == null) 
				sqlParameters = new SqlFilterParameterCollection();
			else
				sqlParameters = parameters.GetParameters();

		    SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, the filters and orderBy are handed to GetCommandWrapper, which
			// builds the command for GPReceta_Find_Dynamic from them.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPRecetaColumn), sqlParameters, orderBy);
			
			SqlFilterParameter parameter;
			// Each filter is bound in order under its own name, DbType and value; with two
			// filters, two input parameters are added, and their names must be the ones the built
			// command refers to.
			for (int i = 0; i < sqlParameters.Count; i++)
			{
				parameter = sqlParameters[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta>();
			// Raised after all filter parameters are bound, so a handler sees the complete
			// command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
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
				
				// Results go through the same positional Fill, so the dynamic query must return
				// columns in GPRecetaColumn order.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk insert rows.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/>.</param>
		/// <param name="entities">Collection of <c>GPReceta</c> instances.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPReceta> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// An open TransactionManager lends its SqlConnection and SqlTransaction so the copy
			// joins that transaction; otherwise SqlBulkCopy works on its own connection from the
			// connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints asks the server to enforce check constraints during the copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// 360 seconds; a copy that runs longer ends with an exception from WriteToServer.
			bulkCopy.BulkCopyTimeout = 360; // 6 min

			// The table is written directly by name, not through a stored procedure.
			bulkCopy.DestinationTableName = "GPReceta";
			
			// The in-memory table lists only the fixed GPReceta columns; CustomFields values are
			// not part of it.
			DataTable table = new DataTable();
			DataColumn dataColumn;
			
			#region BulkInsert Column Definition
			// IdReceta is copied from the entity and is non-nullable, so each Added entity must
			// already carry its key.
			dataColumn = table.Columns.Add("IdReceta", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("IdVeterinario", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("NumReceta", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdSysCliente", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdSysGranja", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdEspecie", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("NumAnimales", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdAnimales", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Afeccion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("DuracionReceta", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Dosificacion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Retirada", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Unidades", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("FechaReceta", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("ObservacionesReceta", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("EsModelo", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("IdSysArticulo", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdLineaAlbaran", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("IdLineaPedido", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Bloqueado", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			dataColumn = table.Columns.Add("IdGPArticulo", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Codigo", typeof(System.String));
			dataColumn.AllowDBNull = true;
			dataColumn = table.Columns.Add("Descripcion", typeof(System.String));
			dataColumn.AllowDBNull = true;
					
			#endregion
			
			#region BulkInsert Column Mappings
				// Mappings pair source and destination columns by name, so the server table's
				// column order does not have to match the DataTable.
				bulkCopy.ColumnMappings.Add("IdReceta", "IdReceta" );
				bulkCopy.ColumnMappings.Add("IdVeterinario", "IdVeterinario" );
				bulkCopy.ColumnMappings.Add("NumReceta", "NumReceta" );
				bulkCopy.ColumnMappings.Add("IdSysCliente", "IdSysCliente" );
				bulkCopy.ColumnMappings.Add("IdSysGranja", "IdSysGranja" );
				bulkCopy.ColumnMappings.Add("IdEspecie", "IdEspecie" );
				bulkCopy.ColumnMappings.Add("NumAnimales", "NumAnimales" );
				bulkCopy.ColumnMappings.Add("IdAnimales", "IdAnimales" );
				bulkCopy.ColumnMappings.Add("Afeccion", "Afeccion" );
				bulkCopy.ColumnMappings.Add("DuracionReceta", "DuracionReceta" );
				bulkCopy.ColumnMappings.Add("Dosificacion", "Dosificacion" );
				bulkCopy.ColumnMappings.Add("Retirada", "Retirada" );
				bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
				bulkCopy.ColumnMappings.Add("FechaReceta", "FechaReceta" );
				bulkCopy.ColumnMappings.Add("ObservacionesReceta", "ObservacionesReceta" );
				bulkCopy.ColumnMappings.Add("EsModelo", "EsModelo" );
				bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo" );
				bulkCopy.ColumnMappings.Add("IdLineaAlbaran", "IdLineaAlbaran" );
				bulkCopy.ColumnMappings.Add("IdLineaPedido", "IdLineaPedido" );
				bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado" );
				bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo" );
				bulkCopy.ColumnMappings.Add("Codigo", "Codigo" );
				bulkCopy.ColumnMappings.Add("Descripcion", "Descripcion" );
			#endregion
			
			foreach (Obvobex.Altrix.Model.GPReceta entity in entities)
			{
				// Only entities in the Added state are copied; others in the list are ignored, and
				// with no Added entity an empty table is written.
				if (entity.EntityState == EntityState.Added)
				{
					#region Bulk Insert Rows
					DataRow row = table.NewRow();
					
					row["IdReceta"] = entity.IdReceta;
					// Nullable values that are null become DBNull.Value, which is how a DataRow
					// stores a database null.
					row["IdVeterinario"] = (entity.IdVeterinario == null) ? DBNull.Value : (object)entity.IdVeterinario;
					row["NumReceta"] = (entity.NumReceta == null) ? DBNull.Value : (object)entity.NumReceta;
					row["IdSysCliente"] = (entity.IdSysCliente == null) ? DBNull.Value : (object)entity.IdSysCliente;
					row["IdSysGranja"] = (entity.IdSysGranja == null) ? DBNull.Value : (object)entity.IdSysGranja;
					row["IdEspecie"] = (entity.IdEspecie == null) ? DBNull.Value : (object)entity.IdEspecie;
					row["NumAnimales"] = (entity.NumAnimales == null) ? DBNull.Value : (object)entity.NumAnimales;
					row["IdAnimales"] = (entity.IdAnimales == null) ? DBNull.Value : (object)entity.IdAnimales;
					row["Afeccion"] = (entity.Afeccion == null) ? DBNull.Value : (object)entity.Afeccion;
					row["DuracionReceta"] = (entity.DuracionReceta == null) ? DBNull.Value : (object)entity.DuracionReceta;
					row["Dosificacion"] = (entity.Dosificacion == null) ? DBNull.Value : (object)entity.Dosificacion;
					row["Retirada"] = (entity.Retirada == null) ? DBNull.Value : (object)entity.Retirada;
					row["Unidades"] = (entity.Unidades == null) ? DBNull.Value : (object)entity.Unidades;
					row["FechaReceta"] = (entity.FechaReceta == null) ? DBNull.Value : (object)entity.FechaReceta;
					row["ObservacionesReceta"] = (entity.ObservacionesReceta == null) ? DBNull.Value : (object)entity.ObservacionesReceta;
					// EsModelo is a plain bool, so it is stored without a null check; the same
					// holds for Bloqueado.
					row["EsModelo"] = entity.EsModelo;
					row["IdSysArticulo"] = (entity.IdSysArticulo == null) ? DBNull.Value : (object)entity.IdSysArticulo;
					row["IdLineaAlbaran"] = (entity.IdLineaAlbaran == null) ? DBNull.Value : (object)entity.IdLineaAlbaran;
					row["IdLineaPedido"] = (entity.IdLineaPedido == null) ? DBNull.Value : (object)entity.IdLineaPedido;
					row["Bloqueado"] = entity.Bloqueado;
					row["IdGPArticulo"] = (entity.IdGPArticulo == null) ? DBNull.Value : (object)entity.IdGPArticulo;
					row["Codigo"] = (entity.Codigo == null) ? DBNull.Value : (object)entity.Codigo;
					row["Descripcion"] = (entity.Descripcion == null) ? DBNull.Value : (object)entity.Descripcion;
					table.Rows.Add(row);
					#endregion
				}
			}
			
			try
			{
				// WriteToServer sends the whole table in one operation; Close runs in finally so
				// the bulk copy is released even on failure.
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Runs only after a successful copy; if WriteToServer throws, this loop is skipped and
			// the entities stay Added.
			foreach (Obvobex.Altrix.Model.GPReceta entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// Each copied entity gets its original key set and is marked unchanged, the
					// same end state Insert gives one entity.
					entity.OriginalIdReceta = entity.IdReceta;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		
		#region Insert

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.GPReceta object using a transaction
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> to use.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPReceta"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPReceta entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The requesting event fires before any parameter is bound, so handlers see an empty
			// parameter list here, unlike the readers.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_Insert");
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			
			// IdReceta is sent as an input, so the key comes from the entity rather than being
			// read back from the server.
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, entity.IdReceta);
			// Nullable value types are converted to DBNull.Value when empty; strings such as
			// NumReceta are passed as they are, null included.
			database.AddInParameter(commandWrapper, "@IdVeterinario", DbType.Int32, entity.IdVeterinario.HasValue ? (object)entity.IdVeterinario : DBNull.Value);
			database.AddInParameter(commandWrapper, "@NumReceta", DbType.String, entity.NumReceta);
			database.AddInParameter(commandWrapper, "@IdSysCliente", DbType.Int64, entity.IdSysCliente.HasValue ? (object)entity.IdSysCliente : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysGranja", DbType.Int32, entity.IdSysGranja.HasValue ? (object)entity.IdSysGranja : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, entity.IdEspecie.HasValue ? (object)entity.IdEspecie : DBNull.Value);
			database.AddInParameter(commandWrapper, "@NumAnimales", DbType.Int32, entity.NumAnimales.HasValue ? (object)entity.NumAnimales : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdAnimales", DbType.String, entity.IdAnimales);
			database.AddInParameter(commandWrapper, "@Afeccion", DbType.String, entity.Afeccion);
			database.AddInParameter(commandWrapper, "@DuracionReceta", DbType.String, entity.DuracionReceta);
			database.AddInParameter(commandWrapper, "@Dosificacion", DbType.String, entity.Dosificacion);
			database.AddInParameter(commandWrapper, "@Retirada", DbType.Int32, entity.Retirada.HasValue ? (object)entity.Retirada : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades.HasValue ? (object)entity.Unidades : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaReceta", DbType.DateTime, entity.FechaReceta.HasValue ? (object)entity.FechaReceta : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesReceta", DbType.String, entity.ObservacionesReceta);
			// EsModelo and Bloqueado are non-nullable bools and are bound without a null case.
			database.AddInParameter(commandWrapper, "@EsModelo", DbType.Boolean, entity.EsModelo);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo.HasValue ? (object)entity.IdSysArticulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, entity.IdLineaAlbaran.HasValue ? (object)entity.IdLineaAlbaran : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object)entity.IdLineaPedido : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Codigo", DbType.String, entity.Codigo);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			
			// custom fields
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPReceta));
			// Each configured custom field adds a parameter named "@" plus the field name, with
			// its DbType derived from IdCampoSource, so GPReceta_Insert must declare a matching
			// parameter for each.
			if (customProperties != null) foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customProperties)
			{
				database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
			}
			
			int results = 0;
			// With a TransactionManager the insert runs inside the caller's transaction and is
			// subject to its commit or rollback.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The entity gets its current key as original and is marked unchanged even when
			// results is zero, so the return value is the only sign that no row was written.
			entity.OriginalIdReceta = entity.IdReceta;
			entity.AcceptChanges();
			// Handlers receive the entity after AcceptChanges.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity)); 
			// Any non-zero row count yields true.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region Update

		/// <summary>
		/// Updates a Obvobex.Altrix.Model.GPReceta object using a transaction
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> to use.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPReceta"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPReceta entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"GPReceta_Update");
			// As in Insert, the event fires before parameters are bound.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, entity.IdReceta);
			// Both keys are sent: OriginalIdReceta, set by Fill, Insert or a previous Update, and
			// the current IdReceta, so the procedure receives the stored key alongside a possibly
			// changed one.
			database.AddInParameter(commandWrapper, "@OriginalIdReceta", DbType.Int32, entity.OriginalIdReceta);
			database.AddInParameter(commandWrapper, "@IdVeterinario", DbType.Int32, entity.IdVeterinario.HasValue ? (object)entity.IdVeterinario : DBNull.Value);
			database.AddInParameter(commandWrapper, "@NumReceta", DbType.String, entity.NumReceta);
			database.AddInParameter(commandWrapper, "@IdSysCliente", DbType.Int64, entity.IdSysCliente.HasValue ? (object)entity.IdSysCliente : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysGranja", DbType.Int32, entity.IdSysGranja.HasValue ? (object)entity.IdSysGranja : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdEspecie", DbType.Int32, entity.IdEspecie.HasValue ? (object)entity.IdEspecie : DBNull.Value);
			database.AddInParameter(commandWrapper, "@NumAnimales", DbType.Int32, entity.NumAnimales.HasValue ? (object)entity.NumAnimales : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdAnimales", DbType.String, entity.IdAnimales);
			database.AddInParameter(commandWrapper, "@Afeccion", DbType.String, entity.Afeccion);
			database.AddInParameter(commandWrapper, "@DuracionReceta", DbType.String, entity.DuracionReceta);
			database.AddInParameter(commandWrapper, "@Dosificacion", DbType.String, entity.Dosificacion);
			database.AddInParameter(commandWrapper, "@Retirada", DbType.Int32, entity.Retirada.HasValue ? (object)entity.Retirada : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades.HasValue ? (object)entity.Unidades : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaReceta", DbType.DateTime, entity.FechaReceta.HasValue ? (object)entity.FechaReceta : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesReceta", DbType.String, entity.ObservacionesReceta);
			database.AddInParameter(commandWrapper, "@EsModelo", DbType.Boolean, entity.EsModelo);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo.HasValue ? (object)entity.IdSysArticulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, entity.IdLineaAlbaran.HasValue ? (object)entity.IdLineaAlbaran : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object)entity.IdLineaPedido : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Codigo", DbType.String, entity.Codigo);
			database.AddInParameter(commandWrapper, "@Descripcion", DbType.String, entity.Descripcion);
			
			// custom fields
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customProperties = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.GPReceta));
			if (customProperties != null) foreach (Obvobex.Altrix.Model.LineaTabla customProperty in customProperties)
			{
				// Custom fields are bound exactly as in Insert, by "@" plus the field name.
				database.AddInParameter(commandWrapper, "@" + customProperty.Campo, Utility.GetDbType(customProperty.IdCampoSource), entity.CustomFields[customProperty.Campo]);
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
			
			// After the call the current key becomes the original, so the next Update sends the
			// new key as @OriginalIdReceta.
			entity.OriginalIdReceta = entity.IdReceta;
			// Here the requested event fires before AcceptChanges, so handlers still see the
			// entity's modified state; Insert uses the reverse order.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity)); 
			entity.AcceptChanges();
			// Zero affected rows returns false, yet the entity has already been marked unchanged.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPReceta object with criteria based of the child 
		/// property collections only N Level Deep using a <see cref="TransactionManager"/> transaction object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object for executing the command within a transaction.</param>
		/// <param name="entity">Obvobex.Altrix.Model.GPReceta instance</param>
		/// <param name="deepSaveType">Type of deep save.
		/// <para>
		/// Use <see cref="DeepSaveType.IncludeChildren"/> to make the delete operation cascade through child 
		/// property collections.
		/// </para>
		/// <para>
		/// Use <see cref="DeepSaveType.ExcludeChildren"/> to only make the delete operation affect <c>Obvobex.Altrix.Model.GPReceta</c> instance.
		/// </para>
		/// </param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPReceta entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity returns false without touching the database.
			if(entity == null)
			{
				
				return false;
			}
			
			#region IdSysClienteSource
			// Parents are saved before the entity so their keys exist first; a parent block runs
			// only when CanDeepSave permits it and a parent object is attached.
			if (CanDeepSave(entity, "Clientes|IdSysClienteSource", deepSaveType, innerList) 
				&& entity.IdSysClienteSource != null)
			{
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdSysClienteSource);
				// The foreign key is copied from the parent after its Save, so a key assigned
				// during that save reaches the entity; here IdSysCliente takes IdSysEmpresa.
				entity.IdSysCliente = entity.IdSysClienteSource.IdSysEmpresa;
			}
			#endregion 
			
			#region IdSysArticuloSource
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				// Same rule: IdSysArticulo is copied after IdSysArticuloSource is saved.
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region IdEspecieSource
			if (CanDeepSave(entity, "GPEspecie|IdEspecieSource", deepSaveType, innerList) 
				&& entity.IdEspecieSource != null)
			{
				DataRepository.GPEspecieProvider.Save(transactionManager, entity.IdEspecieSource);
				// IdEspecie is copied after IdEspecieSource is saved.
				entity.IdEspecie = entity.IdEspecieSource.IdEspecie;
			}
			#endregion 
			
			#region IdSysGranjaSource
			if (CanDeepSave(entity, "GPGranja|IdSysGranjaSource", deepSaveType, innerList) 
				&& entity.IdSysGranjaSource != null)
			{
				DataRepository.GPGranjaProvider.Save(transactionManager, entity.IdSysGranjaSource);
				// IdSysGranja is copied after IdSysGranjaSource is saved.
				entity.IdSysGranja = entity.IdSysGranjaSource.IdSysGranja;
			}
			#endregion 
			
			#region IdVeterinarioSource
			if (CanDeepSave(entity, "GPVeterinario|IdVeterinarioSource", deepSaveType, innerList) 
				&& entity.IdVeterinarioSource != null)
			{
				DataRepository.GPVeterinarioProvider.Save(transactionManager, entity.IdVeterinarioSource);
				// IdVeterinario is copied after IdVeterinarioSource is saved.
				entity.IdVeterinario = entity.IdVeterinarioSource.IdVeterinario;
			}
			#endregion 
			
			#region IdLineaAlbaranSource
			if (CanDeepSave(entity, "LineasAlbaranes|IdLineaAlbaranSource", deepSaveType, innerList) 
				&& entity.IdLineaAlbaranSource != null)
			{
				DataRepository.LineasAlbaranesProvider.Save(transactionManager, entity.IdLineaAlbaranSource);
				// IdLineaAlbaran is copied after IdLineaAlbaranSource is saved.
				entity.IdLineaAlbaran = entity.IdLineaAlbaranSource.IdLineaAlbaran;
			}
			#endregion 
			
			#region IdLineaPedidoSource
			if (CanDeepSave(entity, "LineasPedidos|IdLineaPedidoSource", deepSaveType, innerList) 
				&& entity.IdLineaPedidoSource != null)
			{
				DataRepository.LineasPedidosProvider.Save(transactionManager, entity.IdLineaPedidoSource);
				// IdLineaPedido is copied after IdLineaPedidoSource is saved, the last parent
				// before the entity itself.
				entity.IdLineaPedido = entity.IdLineaPedidoSource.IdLineaPedido;
			}
			#endregion 
			
			// save data using the other Save overloads
			if (!entity.IsDeleted)
			{
				// An entity that is not deleted is saved after its parents and before its
				// children, so child rows can use its IdReceta.
				this.Save(transactionManager, entity as Obvobex.Altrix.Model.GPReceta);
			}
			
			// Child saves are queued and run together once the child keys below have been set.
			System.Collections.Generic.Dictionary<string, KeyValuePair<System.Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string,KeyValuePair<System.Delegate, object>>();
			
			#region IdOFOFCollection_From_PackMedicadoOF
			// For these _From_ collections the collection is saved at once with the provider's
			// Save and its deep save is then queued; a collection with neither items nor
			// DeletedItems is skipped.
			if (CanDeepSave(entity.IdOFOFCollection_From_PackMedicadoOF, "List<OF>|IdOFOFCollection_From_PackMedicadoOF", deepSaveType, innerList)) 
				if (entity.IdOFOFCollection_From_PackMedicadoOF.Count > 0 || entity.IdOFOFCollection_From_PackMedicadoOF.DeletedItems.Count > 0)
				{
					DataRepository.OFProvider.Save(transactionManager, entity.IdOFOFCollection_From_PackMedicadoOF);
					deepHandles.Add("IdOFOFCollection_From_PackMedicadoOF",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< OF >) DataRepository.OFProvider.DeepSave,
						new object[] { transactionManager, entity.IdOFOFCollection_From_PackMedicadoOF, deepSaveType, childTypes, innerList }
					));
				}
			#endregion 
			
			#region IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos
			// Same two-step pattern: immediate Save of the collection, then a queued DeepSave.
			if (CanDeepSave(entity.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos, "List<LineasPedidos>|IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos", deepSaveType, innerList)) 
				if (entity.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos.Count > 0 || entity.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos.DeletedItems.Count > 0)
				{
					DataRepository.LineasPedidosProvider.Save(transactionManager, entity.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos);
					deepHandles.Add("IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasPedidos >) DataRepository.LineasPedidosProvider.DeepSave,
						new object[] { transactionManager, entity.IdLineaPedidoLineasPedidosCollection_From_PackMedicadoLineasPedidos, deepSaveType, childTypes, innerList }
					));
				}
			#endregion 
			
			#region IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga
			// Same two-step pattern for the GPLineaOrdenCarga collection.
			if (CanDeepSave(entity.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga, "List<GPLineaOrdenCarga>|IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga", deepSaveType, innerList)) 
				if (entity.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga.Count > 0 || entity.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga.DeletedItems.Count > 0)
				{
					DataRepository.GPLineaOrdenCargaProvider.Save(transactionManager, entity.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga);
					deepHandles.Add("IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPLineaOrdenCarga >) DataRepository.GPLineaOrdenCargaProvider.DeepSave,
						new object[] { transactionManager, entity.IdLineaOrdenCargaGPLineaOrdenCargaCollection_From_PackMedicadoLineaOrdenCarga, deepSaveType, childTypes, innerList }
					));
				}
			#endregion 
			
			#region PackCollection
			// Direct child collections are not saved immediately; their keys are set first and
			// only the DeepSave is queued.
			if (CanDeepSave(entity.PackCollection, "List<Pack>|PackCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Pack child in entity.PackCollection)
				{
					// A child's own IdRecetaSource wins; otherwise the child takes this entity's
					// IdReceta, so a Pack with no IdRecetaSource in the collection of GPReceta 12
					// gets IdReceta 12.
					if(child.IdRecetaSource != null)
					{
						child.IdReceta = child.IdRecetaSource.IdReceta;
					}
					else
					{
						child.IdReceta = entity.IdReceta;
					}

				}
				// Queued when there are items or pending deletions, so removing every child still
				// reaches the database through DeletedItems.
				if (entity.PackCollection.Count > 0 || entity.PackCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PackCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Pack >) DataRepository.PackProvider.DeepSave,
						new object[] { transactionManager, entity.PackCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PackMedicadoLineaOrdenCargaCollection
			if (CanDeepSave(entity.PackMedicadoLineaOrdenCargaCollection, "List<PackMedicadoLineaOrdenCarga>|PackMedicadoLineaOrdenCargaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.PackMedicadoLineaOrdenCarga child in entity.PackMedicadoLineaOrdenCargaCollection)
				{
					// In link-table collections the keys are copied from set source objects; a child
					// with no recipe source is given this recipe's key.
					if(child.IdRecetaSource != null)
					{
						child.IdReceta = child.IdRecetaSource.IdReceta;
					}
					else
					{
						child.IdReceta = entity.IdReceta;
					}

					// The other side of the link is copied only when its source object is set;
					// otherwise the child keeps its existing IdLineaOrdenCarga.
					if(child.IdLineaOrdenCargaSource != null)
					{
						child.IdLineaOrdenCarga = child.IdLineaOrdenCargaSource.IdLineaOrdenCarga;
					}

				}
				if (entity.PackMedicadoLineaOrdenCargaCollection.Count > 0 || entity.PackMedicadoLineaOrdenCargaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PackMedicadoLineaOrdenCargaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< PackMedicadoLineaOrdenCarga >) DataRepository.PackMedicadoLineaOrdenCargaProvider.DeepSave,
						new object[] { transactionManager, entity.PackMedicadoLineaOrdenCargaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineaOFCollection
			// LineaOF children get IdReceta by the same source-or-parent rule.
			if (CanDeepSave(entity.LineaOFCollection, "List<LineaOF>|LineaOFCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.LineaOF child in entity.LineaOFCollection)
				{
					if(child.IdRecetaSource != null)
					{
						child.IdReceta = child.IdRecetaSource.IdReceta;
					}
					else
					{
						child.IdReceta = entity.IdReceta;
					}

				}
				if (entity.LineaOFCollection.Count > 0 || entity.LineaOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOF >) DataRepository.LineaOFProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PackMedicadoOFCollection
			if (CanDeepSave(entity.PackMedicadoOFCollection, "List<PackMedicadoOF>|PackMedicadoOFCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.PackMedicadoOF child in entity.PackMedicadoOFCollection)
				{
					if(child.IdRecetaSource != null)
					{
						child.IdReceta = child.IdRecetaSource.IdReceta;
					}
					else
					{
						child.IdReceta = entity.IdReceta;
					}

					// Likewise IdOF is copied only from a set IdOFSource.
					if(child.IdOFSource != null)
					{
						child.IdOF = child.IdOFSource.IdOF;
					}

				}
				if (entity.PackMedicadoOFCollection.Count > 0 || entity.PackMedicadoOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PackMedicadoOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< PackMedicadoOF >) DataRepository.PackMedicadoOFProvider.DeepSave,
						new object[] { transactionManager, entity.PackMedicadoOFCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ParametroRecetaCollection
			// ParametroReceta children get IdReceta by the same source-or-parent rule.
			if (CanDeepSave(entity.ParametroRecetaCollection, "List<ParametroReceta>|ParametroRecetaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.ParametroReceta child in entity.ParametroRecetaCollection)
				{
					if(child.IdRecetaSource != null)
					{
						child.IdReceta = child.IdRecetaSource.IdReceta;
					}
					else
					{
						child.IdReceta = entity.IdReceta;
					}

				}
				if (entity.ParametroRecetaCollection.Count > 0 || entity.ParametroRecetaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroRecetaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroReceta >) DataRepository.ParametroRecetaProvider.DeepSave,
						new object[] { transactionManager, entity.ParametroRecetaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region PackMedicadoLineasPedidosCollection
			if (CanDeepSave(entity.PackMedicadoLineasPedidosCollection, "List<PackMedicadoLineasPedidos>|PackMedicadoLineasPedidosCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.PackMedicadoLineasPedidos child in entity.PackMedicadoLineasPedidosCollection)
				{
					if(child.IdRecetaSource != null)
					{
						child.IdReceta = child.IdRecetaSource.IdReceta;
					}
					else
					{
						child.IdReceta = entity.IdReceta;
					}

					// IdLineaPedido is copied only from a set IdLineaPedidoSource.
					if(child.IdLineaPedidoSource != null)
					{
						child.IdLineaPedido = child.IdLineaPedidoSource.IdLineaPedido;
					}

				}
				if (entity.PackMedicadoLineasPedidosCollection.Count > 0 || entity.PackMedicadoLineasPedidosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("PackMedicadoLineasPedidosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< PackMedicadoLineasPedidos >) DataRepository.PackMedicadoLineasPedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PackMedicadoLineasPedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region GPPremezclaRecetaCollection
			// GPPremezclaReceta children get IdReceta by the same source-or-parent rule.
			if (CanDeepSave(entity.GPPremezclaRecetaCollection, "List<GPPremezclaReceta>|GPPremezclaRecetaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.GPPremezclaReceta child in entity.GPPremezclaRecetaCollection)
				{
					if(child.IdRecetaSource != null)
					{
						child.IdReceta = child.IdRecetaSource.IdReceta;
					}
					else
					{
						child.IdReceta = entity.IdReceta;
					}

				}
				if (entity.GPPremezclaRecetaCollection.Count > 0 || entity.GPPremezclaRecetaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPPremezclaRecetaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPPremezclaReceta >) DataRepository.GPPremezclaRecetaProvider.DeepSave,
						new object[] { transactionManager, entity.GPPremezclaRecetaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
	
			// Queued saves run after a non-deleted entity's row has been saved; exceptions from a
			// provider come back wrapped in TargetInvocationException by DynamicInvoke.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// save data using the other Save overloads
			if (entity.IsDeleted)
			{
				// A deleted entity is saved only now, after its child collections have been
				// processed.
				this.Save(transactionManager, entity as Obvobex.Altrix.Model.GPReceta);
			}
			
			deepHandles = null;
			
			// Returns true whenever entity is not null; failures surface as exceptions rather than
			// as false.
			return true;
		}
		#endregion
	
	
	
	}
}
