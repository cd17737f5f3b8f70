/*
 * Reads and writes LineasPedidosCompra rows through SQL Server stored procedures. Each call builds
 * a command with StoredProcedureProvider, binds its parameters and runs it on the caller's
 * TransactionManager when one is given, or else on a SqlDatabase built from the stored connection
 * string. Every read passes its reader to the shared static Fill, which turns rows into accepted
 * entities and keeps OriginalIdLineaPedido equal to IdLineaPedido. Update later sends that
 * original key. DeepLoad and DeepSave walk the parent associations and the LineaAlbaranCompra
 * child collection through the DataRepository providers, sharing one DeepSession. OnDataRequesting
 * and OnDataRequested bracket the database work so subscribers can inspect the command and its
 * result.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using System.Data.Common;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// Base provider for <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> entities.
	/// It exposes Load By Primary Key methods and all Foreign key methods.
	///</summary>	
	[System.ComponentModel.DataObject]
	public class LineasPedidosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineasPedidosCompra, Obvobex.Altrix.Model.LineasPedidosCompraKey>
	{		
		#region Variables
		/// <summary>
		/// Read at call time by every method that builds a SqlDatabase, and by BulkInsert when no
		/// open transaction is available. No connection object is kept, so a value changed through
		/// ConnectionString affects only calls that start afterwards.
		/// </summary>
		private string _connectionString = null;
		#endregion

        #region Constructors
		/// <summary>
		/// The string is stored as given and not checked here. A null or malformed value only
		/// surfaces later, when a data method first builds a SqlDatabase or SqlBulkCopy from it.
		/// </summary>
		public LineasPedidosCompraProviderBaseCore(string connectionString)        
        {
            _connectionString = connectionString;
        }
        #endregion        
        
        #region Properties
        /// <summary>
        /// A call already running keeps the SqlDatabase it built at its start, so setting this only
        /// redirects later calls.
        /// </summary>
        public string ConnectionString
        {
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		#endregion

        #region Get Methods
			
		///<summary>
		/// Gets all LineasPedidosCompra objects. 
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>		
		public override TList<LineasPedidosCompra> GetAll(TransactionManager transactionManager)
		{		
			// A new SqlDatabase is built on each call. It always creates the command, and it runs
			// the command only when no TransactionManager is passed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// No parameter is bound for LineasPedidosCompra_Get_List, so the result is whatever
			// rows the procedure returns. When it returns none, rows stays an empty collection
			// rather than null.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_Get_List");
			
			IDataReader reader = null;
			TList<LineasPedidosCompra> rows = new TList<LineasPedidosCompra>();
			
			try
			{
				// Raised inside the try, before execution, with the still-empty rows collection,
				// so a subscriber sees the command before it runs. If a handler throws, finally
				// runs with reader still null, and the null check there handles that.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A non-null TransactionManager routes execution through Utility with the manager,
				// so the read uses the manager's connection and transaction. With null, the
				// SqlDatabase built above runs it on its own.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends one accepted entity per reader row to the same rows instance that
				// the events were given. Custom fields registered for the type are read as well.
				Fill(reader, rows);
				
				// Reached only when execution and Fill both succeed. An exception skips this event
				// and goes straight to finally, so subscribers are not told about failed reads
				// here.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Runs on success and failure alike. The null check covers an exception thrown
				// before ExecuteReader returned, for example from a OnDataRequesting handler.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		#endregion	

		#region Delete Methods

		/// <summary>
		///	Deletes a <see cref="LineasPedidosCompra"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="key">The unique, primary key identifying a unique <see cref="LineasPedidosCompra"/> object.</param>
		/// <returns>An <see cref="bool"/> success instance.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasPedidosCompraKey key)
		{
			// Only IdLineaPedido is taken from the key object, and it is the only value the delete
			// procedure receives. A null key throws NullReferenceException before any database
			// work starts.
			return Delete(transactionManager, key.IdLineaPedido);
		}
		
		/// <summary>
		/// Deletes a <see cref="LineasPedidosCompra"/> object.
		/// </summary>
		/// <param name="_idLineaPedido">Primary Key.</param>
		/// <returns>A <see cref="System.Boolean"/> instance.</returns>
		public bool Delete(System.Int64 _idLineaPedido)
		{
			// Passing a null TransactionManager makes the delete run through a fresh SqlDatabase,
			// outside any caller transaction.
			return Delete(null, _idLineaPedido);
		}
		
		/// <summary>
		/// Deletes a <see cref="LineasPedidosCompra"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idLineaPedido">Primary Key.</param>
		/// <returns>A <see cref="System.Boolean"/> instance.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idLineaPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_Delete");	
			
			// The key parameter is bound before OnDataRequesting is raised, so subscribers see the
			// complete command. This is not the order Insert and Update use.
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, _idLineaPedido);	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// There is no try block in this method. An exception from ExecuteNonQuery propagates
			// directly, and OnDataRequested below is not raised for it.
			int results = 0;
			if (transactionManager != null)
			{
			results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
			results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Raised whenever ExecuteNonQuery returns, including when it reports that no row was
			// affected, because the result is only checked afterwards.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// results holds the affected-row count. A count of 0 returns false. Any non-zero count
			// converts to true, for example 1 gives true and 2 gives true.
			if (results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion Delete Methods

		#region Get By Foreign Key Functions
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdSysAlmacen(System.Int32? _idSysAlmacen)
		{
			// Delegates with a null TransactionManager. The nullable id is passed on unchanged, so
			// a null filter value reaches the parameter binding rather than being rejected here.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdSysAlmacen(TransactionManager transactionManager, System.Int32? _idSysAlmacen)
		{
			// Follows the same build, bind, notify, execute and Fill sequence as the other
			// lookups. The procedure name and the bound parameter are what make this one select by
			// warehouse id.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_GetByIdSysAlmacen");
			TList<LineasPedidosCompra> rows = new TList<LineasPedidosCompra>();
			
			// Bound as DbType.Int32 to match the nullable Int32 IdSysAlmacen that Fill reads. A
			// null argument is bound as is.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			// Here OnDataRequesting is raised before the try, unlike in GetAll. If a handler
			// throws, no reader exists yet, so nothing needs closing.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			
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
				
				// Fill suspends list-change notifications on rows while it appends, and turns them
				// back on before returning.
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// A fresh collection is returned on every call. It is empty, never null, when no line
			// matches.
			return rows;
		}

        #endregion
        
        #region Get By Index Functions
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdSysArticuloEmpresa(System.Int64? _idSysArticuloEmpresa)
		{
			// Convenience form that runs the article-by-company lookup outside any caller
			// transaction.
			return GetByIdSysArticuloEmpresa(null, _idSysArticuloEmpresa);
		}								
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdSysArticuloEmpresa(TransactionManager transactionManager, System.Int64? _idSysArticuloEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_GetByIdSysArticuloEmpresa");
			TList<LineasPedidosCompra> rows = new TList<LineasPedidosCompra>();
			
			// The Int64 binding matches the nullable Int64 IdSysArticuloEmpresa read in Fill.
			// DeepLoad uses the same id, with null replaced by 0, to fetch the matching
			// ArticuloEmpresa parent.
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, _idSysArticuloEmpresa);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", rows));
			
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
				
				// The reader is consumed completely by Fill before OnDataRequested is raised, so
				// subscribers receive the final list.
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdArticulo(System.String _idArticulo)
		{
			// Passes a null TransactionManager. The article code is a string here, not a numeric
			// surrogate id.
			return GetByIdArticulo(null, _idArticulo);
		}								
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_GetByIdArticulo");
			TList<LineasPedidosCompra> rows = new TList<LineasPedidosCompra>();
			
			// Bound as DbType.String. IdArticulo is read as a non-nullable column in Fill, so
			// every loaded line carries a value for it.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			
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
				
				// Any line whose non-nullable column comes back as DBNull makes Fill throw, and
				// finally still closes the reader.
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="_idLineaContrato"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdLineaContrato(System.Int64? _idLineaContrato)
		{
			// Convenience overload without a transaction for the lookup by contract line.
			return GetByIdLineaContrato(null, _idLineaContrato);
		}								
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaContrato"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdLineaContrato(TransactionManager transactionManager, System.Int64? _idLineaContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_GetByIdLineaContrato");
			TList<LineasPedidosCompra> rows = new TList<LineasPedidosCompra>();
			
			// Int64 binding for the nullable IdLineaContrato. DeepLoad uses this id, with null
			// replaced by 0, to resolve the LineasContratosCompra parent.
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, _idLineaContrato);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaContrato", rows));
			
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
				
				// Same Fill path as every other read, so custom fields are included in the
				// entities returned here too.
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaContrato", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="_idMotivoCompra"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdMotivoCompra(System.Int32? _idMotivoCompra)
		{
			// Runs the purchase-reason lookup outside any caller transaction.
			return GetByIdMotivoCompra(null, _idMotivoCompra);
		}								
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMotivoCompra"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdMotivoCompra(TransactionManager transactionManager, System.Int32? _idMotivoCompra)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_GetByIdMotivoCompra");
			TList<LineasPedidosCompra> rows = new TList<LineasPedidosCompra>();
			
			// Bound as DbType.Int32, matching the nullable Int32 IdMotivoCompra that Fill reads.
			database.AddInParameter(commandWrapper, "@IdMotivoCompra", DbType.Int32, _idMotivoCompra);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMotivoCompra", rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMotivoCompra", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdTarifa(System.Int64? _idTarifa)
		{
			// Runs the lookup by tariff id with a null TransactionManager.
			return GetByIdTarifa(null, _idTarifa);
		}								
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdTarifa(TransactionManager transactionManager, System.Int64? _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_GetByIdTarifa");
			TList<LineasPedidosCompra> rows = new TList<LineasPedidosCompra>();
			
			// Int64 binding for the nullable IdTarifa column. A null argument is bound unchanged.
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="_idTipoControlCalidad"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdTipoControlCalidad(System.Int32? _idTipoControlCalidad)
		{
			// Convenience form for the quality-control-type lookup, with no transaction.
			return GetByIdTipoControlCalidad(null, _idTipoControlCalidad);
		}								
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoControlCalidad"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdTipoControlCalidad(TransactionManager transactionManager, System.Int32? _idTipoControlCalidad)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_GetByIdTipoControlCalidad");
			TList<LineasPedidosCompra> rows = new TList<LineasPedidosCompra>();
			
			// Bound as DbType.Int32, matching the nullable Int32 IdTipoControlCalidad read in
			// Fill.
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, _idTipoControlCalidad);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoControlCalidad", rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoControlCalidad", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="_idTipoIVA"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdTipoIVA(System.String _idTipoIVA)
		{
			// Runs the VAT-type lookup outside any caller transaction.
			return GetByIdTipoIVA(null, _idTipoIVA);
		}								
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIVA"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdTipoIVA(TransactionManager transactionManager, System.String _idTipoIVA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_GetByIdTipoIVA");
			TList<LineasPedidosCompra> rows = new TList<LineasPedidosCompra>();
			
			// IdTipoIVA is a string code bound as DbType.String. Fill treats it as nullable.
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, _idTipoIVA);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIVA", rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIVA", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Convenience form of the base-unit lookup, with a null TransactionManager.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}								
		
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_GetByIdUnidadBase");
			TList<LineasPedidosCompra> rows = new TList<LineasPedidosCompra>();
			
			// String binding for IdUnidadBase, which is nullable in Fill and is the key DeepLoad
			// uses for the Unidades parent.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}

		#endregion

		#region Get By Key Functions
		/// <summary>
		/// Gets a <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> object by its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique, primary key identifying a unique <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> object.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> object.</returns>
		public override LineasPedidosCompra Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasPedidosCompraKey key)
		{
			// Implements the base Get through the single-row lookup. It therefore returns null
			// when no row matches and throws DataException when more than one row comes back.
			return GetByIdLineaPedido(transactionManager, key.IdLineaPedido );
		}
				
		/// <summary>
		/// Gets a collection of LineasPedidosCompra objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysPedido"></param>
		/// <returns>Returns a typed collection of LineasPedidosCompra objects.</returns>
		public TList<LineasPedidosCompra> GetByIdSysPedido(TransactionManager transactionManager, System.Int64? _idSysPedido)
		{
			// A null TransactionManager runs this lookup on a fresh SqlDatabase. DeepLoad does not
			// call this method; it calls the PedidosCompra provider's method of the same name.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_GetByIdSysPedido");
			TList<LineasPedidosCompra> rows = new TList<LineasPedidosCompra>();
			
			// Int64 binding for the nullable IdSysPedido. DeepSave copies this value from a saved
			// PedidosCompra parent before the line is written.
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, _idSysPedido);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", rows));
			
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
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPedido", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
				
		/// <summary>
		/// Gets a <see cref="LineasPedidosCompra"/> object from the database using a unique key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPedido">Primary Key.</param>
		/// <returns>A <see cref="LineasPedidosCompra"/> object, or null when no row matches.</returns>		
		public LineasPedidosCompra GetByIdLineaPedido(TransactionManager transactionManager, System.Int64 _idLineaPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_GetByIdLineaPedido");
			TList<LineasPedidosCompra> rows = new TList<LineasPedidosCompra>();
			
			// Non-nullable Int64, so a primary-key lookup always binds a concrete value.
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
				
				// The result is collected into a list so the shared Fill can be reused. The
				// cardinality check after finally then turns that list into a single entity.
				Fill(reader, rows);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Count 1 returns rows[0]. Count 0 returns null. Count 2 or more reaches the
			// DataException below, because the key is expected to identify a single line.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			if (rows.Count == 0)
			{
				return null;
			}
			throw new DataException("Cannot find the unique instance of the class.");
		}
				
		#endregion

		#region Helper Functions

		#region FillDataReader
		/// <summary>
		/// Fills a TList&lt;LineasPedidosCompra&gt; from a DataReader.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		public static TList<LineasPedidosCompra> Fill(IDataReader reader, TList<LineasPedidosCompra> rows)
		{					
			// Fetched once per Fill call, not once per row. When the result is null, no extra
			// columns are read for any row.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineasPedidosCompra));
			// Change notifications are suspended while rows are appended, so listeners are not
			// notified once per added entity. They are re-enabled after the loop.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
			{
				LineasPedidosCompra c = new LineasPedidosCompra();
				// Entity events are suppressed while the loaded values are assigned, so the
				// assignments below are not reported as edits. They are re-enabled only after
				// AcceptChanges.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal. LineasPedidosCompraColumn values are one-based, so
				// subtracting 1 gives the zero-based reader position; for example, a member with
				// value 1 reads ordinal 0. The procedure's column order must therefore follow the
				// enum order.
				c.EjercicioPedido = (System.Int32)reader[((int)LineasPedidosCompraColumn.EjercicioPedido - 1)];
				c.IdPedido = (System.String)reader[((int)LineasPedidosCompraColumn.IdPedido - 1)];
				c.IdLineaPedido = (System.Int64)reader[((int)LineasPedidosCompraColumn.IdLineaPedido - 1)];
				// OriginalIdLineaPedido starts equal to the loaded key. Update sends it as
				// @OriginalIdLineaPedido, so the stored row can still be addressed after
				// IdLineaPedido is changed on the entity.
				c.OriginalIdLineaPedido = c.IdLineaPedido;
				// Nullable columns are tested with IsDBNull first. A DBNull becomes null instead
				// of failing the nullable cast.
				c.EjercicioContrato = (reader.IsDBNull(((int)LineasPedidosCompraColumn.EjercicioContrato - 1)))?null:(System.Int32?)reader[((int)LineasPedidosCompraColumn.EjercicioContrato - 1)];
				c.IdContrato = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdContrato - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.IdContrato - 1)];
				c.IdLineaContrato = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdLineaContrato - 1)))?null:(System.Int64?)reader[((int)LineasPedidosCompraColumn.IdLineaContrato - 1)];
				// Non-nullable columns are cast directly. A DBNull here throws
				// InvalidCastException and aborts the whole Fill, and entities already added
				// remain in rows.
				c.IdArticulo = (System.String)reader[((int)LineasPedidosCompraColumn.IdArticulo - 1)];
				c.DescripcionArticulo = (reader.IsDBNull(((int)LineasPedidosCompraColumn.DescripcionArticulo - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.DescripcionArticulo - 1)];
				c.Unidades = (System.Decimal)reader[((int)LineasPedidosCompraColumn.Unidades - 1)];
				c.PrecioCoste = (System.Decimal)reader[((int)LineasPedidosCompraColumn.PrecioCoste - 1)];
				c.BaseImponible = (System.Decimal)reader[((int)LineasPedidosCompraColumn.BaseImponible - 1)];
				c.ImporteTotal = (System.Decimal)reader[((int)LineasPedidosCompraColumn.ImporteTotal - 1)];
				c.ImporteIVA = (System.Decimal)reader[((int)LineasPedidosCompraColumn.ImporteIVA - 1)];
				c.IdUnidadBase = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdUnidadBase - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.IdUnidadBase - 1)];
				c.IVAIncluido = (System.Boolean)reader[((int)LineasPedidosCompraColumn.IVAIncluido - 1)];
				c.IdTipoIVA = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdTipoIVA - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.IdTipoIVA - 1)];
				c.EstadoLineaPedido = (System.Int32)reader[((int)LineasPedidosCompraColumn.EstadoLineaPedido - 1)];
				c.ObservacionesLinea = (reader.IsDBNull(((int)LineasPedidosCompraColumn.ObservacionesLinea - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.ObservacionesLinea - 1)];
				c.FechaEntrega = (reader.IsDBNull(((int)LineasPedidosCompraColumn.FechaEntrega - 1)))?null:(System.DateTime?)reader[((int)LineasPedidosCompraColumn.FechaEntrega - 1)];
				c.CantidadEntregada = (System.Decimal)reader[((int)LineasPedidosCompraColumn.CantidadEntregada - 1)];
				c.CantidadPendienteEntregar = (System.Decimal)reader[((int)LineasPedidosCompraColumn.CantidadPendienteEntregar - 1)];
				c.DtoComprasLinea = (System.Decimal)reader[((int)LineasPedidosCompraColumn.DtoComprasLinea - 1)];
				c.IdTarifa = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdTarifa - 1)))?null:(System.Int64?)reader[((int)LineasPedidosCompraColumn.IdTarifa - 1)];
				c.IdSysPedido = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdSysPedido - 1)))?null:(System.Int64?)reader[((int)LineasPedidosCompraColumn.IdSysPedido - 1)];
				c.IdSysContrato = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdSysContrato - 1)))?null:(System.Int64?)reader[((int)LineasPedidosCompraColumn.IdSysContrato - 1)];
				c.IdUnidadPrecio = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdUnidadPrecio - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.IdUnidadPrecio - 1)];
				c.Paletizado = (System.Boolean)reader[((int)LineasPedidosCompraColumn.Paletizado - 1)];
				c.IdMotivoCompra = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdMotivoCompra - 1)))?null:(System.Int32?)reader[((int)LineasPedidosCompraColumn.IdMotivoCompra - 1)];
				c.UnidadesPorBulto = (reader.IsDBNull(((int)LineasPedidosCompraColumn.UnidadesPorBulto - 1)))?null:(System.Decimal?)reader[((int)LineasPedidosCompraColumn.UnidadesPorBulto - 1)];
				c.Bultos = (System.Int32)reader[((int)LineasPedidosCompraColumn.Bultos - 1)];
				c.IdSysArticuloEmpresa = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdSysArticuloEmpresa - 1)))?null:(System.Int64?)reader[((int)LineasPedidosCompraColumn.IdSysArticuloEmpresa - 1)];
				c.ImputacionCoste = (System.Boolean)reader[((int)LineasPedidosCompraColumn.ImputacionCoste - 1)];
				c.CosteImputado = (reader.IsDBNull(((int)LineasPedidosCompraColumn.CosteImputado - 1)))?null:(System.Decimal?)reader[((int)LineasPedidosCompraColumn.CosteImputado - 1)];
				c.ObservacionesImputacion = (reader.IsDBNull(((int)LineasPedidosCompraColumn.ObservacionesImputacion - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.ObservacionesImputacion - 1)];
				c.IdSysAlmacen = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)LineasPedidosCompraColumn.IdSysAlmacen - 1)];
				c.IdTipoControlCalidad = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdTipoControlCalidad - 1)))?null:(System.Int32?)reader[((int)LineasPedidosCompraColumn.IdTipoControlCalidad - 1)];
				c.AplicaRetencion = (System.Boolean)reader[((int)LineasPedidosCompraColumn.AplicaRetencion - 1)];
				c.IdSysFormula = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdSysFormula - 1)))?null:(System.Int64?)reader[((int)LineasPedidosCompraColumn.IdSysFormula - 1)];
				// Custom fields are located by column name through GetOrdinal, not by enum
				// position. The result set must therefore contain a column named after each Campo,
				// or GetOrdinal throws. GetValue stores DBNull as it is.
				if ((customFields != null))
				{
					foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
						((System.Collections.Hashtable)c.CustomFields)[customField.Campo] = reader.GetValue(reader.GetOrdinal(customField.Campo));
				}
				// The values just read become the entity's accepted state before events are
				// re-enabled and the entity is added to the list.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Returns the same instance it was given, so callers can either use the return value
			// or keep their own reference.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region RefreshEntity
        /// <summary>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> object from an <see cref="IDataReader"/>.
        /// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> object to refresh.</param>
        public static void RefreshEntity(IDataReader reader, LineasPedidosCompra entity)
        {
			// Reads at most one row. A reader with no rows leaves the entity untouched and skips
			// AcceptChanges, and any rows after the first are ignored.
			if (!reader.Read()) return;
			
			entity.EjercicioPedido = (System.Int32)reader[((int)LineasPedidosCompraColumn.EjercicioPedido - 1)];
			entity.IdPedido = (System.String)reader[((int)LineasPedidosCompraColumn.IdPedido - 1)];
			entity.IdLineaPedido = (System.Int64)reader[((int)LineasPedidosCompraColumn.IdLineaPedido - 1)];
			// Unlike the other fields, the original key is read by column name, so the reader must
			// expose a column called IdLineaPedido as well as the right ordinal.
			entity.OriginalIdLineaPedido = (System.Int64)reader["IdLineaPedido"];
			entity.EjercicioContrato = (reader.IsDBNull(((int)LineasPedidosCompraColumn.EjercicioContrato - 1)))?null:(System.Int32?)reader[((int)LineasPedidosCompraColumn.EjercicioContrato - 1)];
			entity.IdContrato = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdContrato - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.IdContrato - 1)];
			entity.IdLineaContrato = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdLineaContrato - 1)))?null:(System.Int64?)reader[((int)LineasPedidosCompraColumn.IdLineaContrato - 1)];
			entity.IdArticulo = (System.String)reader[((int)LineasPedidosCompraColumn.IdArticulo - 1)];
			entity.DescripcionArticulo = (reader.IsDBNull(((int)LineasPedidosCompraColumn.DescripcionArticulo - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.DescripcionArticulo - 1)];
			entity.Unidades = (System.Decimal)reader[((int)LineasPedidosCompraColumn.Unidades - 1)];
			entity.PrecioCoste = (System.Decimal)reader[((int)LineasPedidosCompraColumn.PrecioCoste - 1)];
			entity.BaseImponible = (System.Decimal)reader[((int)LineasPedidosCompraColumn.BaseImponible - 1)];
			entity.ImporteTotal = (System.Decimal)reader[((int)LineasPedidosCompraColumn.ImporteTotal - 1)];
			entity.ImporteIVA = (System.Decimal)reader[((int)LineasPedidosCompraColumn.ImporteIVA - 1)];
			entity.IdUnidadBase = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdUnidadBase - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.IdUnidadBase - 1)];
			entity.IVAIncluido = (System.Boolean)reader[((int)LineasPedidosCompraColumn.IVAIncluido - 1)];
			entity.IdTipoIVA = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdTipoIVA - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.IdTipoIVA - 1)];
			entity.EstadoLineaPedido = (System.Int32)reader[((int)LineasPedidosCompraColumn.EstadoLineaPedido - 1)];
			entity.ObservacionesLinea = (reader.IsDBNull(((int)LineasPedidosCompraColumn.ObservacionesLinea - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.ObservacionesLinea - 1)];
			entity.FechaEntrega = (reader.IsDBNull(((int)LineasPedidosCompraColumn.FechaEntrega - 1)))?null:(System.DateTime?)reader[((int)LineasPedidosCompraColumn.FechaEntrega - 1)];
			entity.CantidadEntregada = (System.Decimal)reader[((int)LineasPedidosCompraColumn.CantidadEntregada - 1)];
			entity.CantidadPendienteEntregar = (System.Decimal)reader[((int)LineasPedidosCompraColumn.CantidadPendienteEntregar - 1)];
			entity.DtoComprasLinea = (System.Decimal)reader[((int)LineasPedidosCompraColumn.DtoComprasLinea - 1)];
			entity.IdTarifa = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdTarifa - 1)))?null:(System.Int64?)reader[((int)LineasPedidosCompraColumn.IdTarifa - 1)];
			entity.IdSysPedido = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdSysPedido - 1)))?null:(System.Int64?)reader[((int)LineasPedidosCompraColumn.IdSysPedido - 1)];
			entity.IdSysContrato = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdSysContrato - 1)))?null:(System.Int64?)reader[((int)LineasPedidosCompraColumn.IdSysContrato - 1)];
			entity.IdUnidadPrecio = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdUnidadPrecio - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.IdUnidadPrecio - 1)];
			entity.Paletizado = (System.Boolean)reader[((int)LineasPedidosCompraColumn.Paletizado - 1)];
			entity.IdMotivoCompra = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdMotivoCompra - 1)))?null:(System.Int32?)reader[((int)LineasPedidosCompraColumn.IdMotivoCompra - 1)];
			entity.UnidadesPorBulto = (reader.IsDBNull(((int)LineasPedidosCompraColumn.UnidadesPorBulto - 1)))?null:(System.Decimal?)reader[((int)LineasPedidosCompraColumn.UnidadesPorBulto - 1)];
			entity.Bultos = (System.Int32)reader[((int)LineasPedidosCompraColumn.Bultos - 1)];
			entity.IdSysArticuloEmpresa = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdSysArticuloEmpresa - 1)))?null:(System.Int64?)reader[((int)LineasPedidosCompraColumn.IdSysArticuloEmpresa - 1)];
			entity.ImputacionCoste = (System.Boolean)reader[((int)LineasPedidosCompraColumn.ImputacionCoste - 1)];
			entity.CosteImputado = (reader.IsDBNull(((int)LineasPedidosCompraColumn.CosteImputado - 1)))?null:(System.Decimal?)reader[((int)LineasPedidosCompraColumn.CosteImputado - 1)];
			entity.ObservacionesImputacion = (reader.IsDBNull(((int)LineasPedidosCompraColumn.ObservacionesImputacion - 1)))?null:(System.String)reader[((int)LineasPedidosCompraColumn.ObservacionesImputacion - 1)];
			entity.IdSysAlmacen = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)LineasPedidosCompraColumn.IdSysAlmacen - 1)];
			entity.IdTipoControlCalidad = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdTipoControlCalidad - 1)))?null:(System.Int32?)reader[((int)LineasPedidosCompraColumn.IdTipoControlCalidad - 1)];
			entity.AplicaRetencion = (System.Boolean)reader[((int)LineasPedidosCompraColumn.AplicaRetencion - 1)];
			entity.IdSysFormula = (reader.IsDBNull(((int)LineasPedidosCompraColumn.IdSysFormula - 1)))?null:(System.Int64?)reader[((int)LineasPedidosCompraColumn.IdSysFormula - 1)];
			// Only the mapped columns are refreshed here. Unlike Fill, CustomFields is left as it
			// was, and entity events are not suppressed around the assignments.
			entity.AcceptChanges();
        }
		#endregion
		
		#region RefreshEntity
        /// <summary>
        /// Refreshes the <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> object from the first row of a <see cref="System.Data.DataSet"/>.
        /// </summary>
		/// <param name="dataSet">The <see cref="System.Data.DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> object to refresh.</param>
        public static void RefreshEntity(DataSet dataSet, LineasPedidosCompra entity)
        {
			// Only the first row of the first table is used. An empty DataSet or an empty table
			// throws IndexOutOfRangeException. Columns are matched by name, so their order does
			// not matter here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			entity.EjercicioPedido = (System.Int32)dataRow["EjercicioPedido"];
			entity.IdPedido = (System.String)dataRow["IdPedido"];
			entity.IdLineaPedido = (System.Int64)dataRow["IdLineaPedido"];
			// Both the current and the original key come from the same IdLineaPedido column, so
			// after this refresh Update sends identical values for them.
			entity.OriginalIdLineaPedido = (System.Int64)dataRow["IdLineaPedido"];
			// Convert.IsDBNull plays the role that reader.IsDBNull plays in the reader-based
			// overload: DBNull becomes null, and any other value is cast to the nullable type.
			entity.EjercicioContrato = (Convert.IsDBNull(dataRow["EjercicioContrato"]))?null:(System.Int32?)dataRow["EjercicioContrato"];
			entity.IdContrato = (Convert.IsDBNull(dataRow["IdContrato"]))?null:(System.String)dataRow["IdContrato"];
			entity.IdLineaContrato = (Convert.IsDBNull(dataRow["IdLineaContrato"]))?null:(System.Int64?)dataRow["IdLineaContrato"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.DescripcionArticulo = (Convert.IsDBNull(dataRow["DescripcionArticulo"]))?null:(System.String)dataRow["DescripcionArticulo"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			entity.BaseImponible = (System.Decimal)dataRow["BaseImponible"];
			entity.ImporteTotal = (System.Decimal)dataRow["ImporteTotal"];
			entity.ImporteIVA = (System.Decimal)dataRow["ImporteIVA"];
			entity.IdUnidadBase = (Convert.IsDBNull(dataRow["IdUnidadBase"]))?null:(System.String)dataRow["IdUnidadBase"];
			entity.IVAIncluido = (System.Boolean)dataRow["IVAIncluido"];
			entity.IdTipoIVA = (Convert.IsDBNull(dataRow["IdTipoIVA"]))?null:(System.String)dataRow["IdTipoIVA"];
			entity.EstadoLineaPedido = (System.Int32)dataRow["EstadoLineaPedido"];
			entity.ObservacionesLinea = (Convert.IsDBNull(dataRow["ObservacionesLinea"]))?null:(System.String)dataRow["ObservacionesLinea"];
			entity.FechaEntrega = (Convert.IsDBNull(dataRow["FechaEntrega"]))?null:(System.DateTime?)dataRow["FechaEntrega"];
			entity.CantidadEntregada = (System.Decimal)dataRow["CantidadEntregada"];
			entity.CantidadPendienteEntregar = (System.Decimal)dataRow["CantidadPendienteEntregar"];
			entity.DtoComprasLinea = (System.Decimal)dataRow["DtoComprasLinea"];
			entity.IdTarifa = (Convert.IsDBNull(dataRow["IdTarifa"]))?null:(System.Int64?)dataRow["IdTarifa"];
			entity.IdSysPedido = (Convert.IsDBNull(dataRow["IdSysPedido"]))?null:(System.Int64?)dataRow["IdSysPedido"];
			entity.IdSysContrato = (Convert.IsDBNull(dataRow["IdSysContrato"]))?null:(System.Int64?)dataRow["IdSysContrato"];
			entity.IdUnidadPrecio = (Convert.IsDBNull(dataRow["IdUnidadPrecio"]))?null:(System.String)dataRow["IdUnidadPrecio"];
			entity.Paletizado = (System.Boolean)dataRow["Paletizado"];
			entity.IdMotivoCompra = (Convert.IsDBNull(dataRow["IdMotivoCompra"]))?null:(System.Int32?)dataRow["IdMotivoCompra"];
			entity.UnidadesPorBulto = (Convert.IsDBNull(dataRow["UnidadesPorBulto"]))?null:(System.Decimal?)dataRow["UnidadesPorBulto"];
			entity.Bultos = (System.Int32)dataRow["Bultos"];
			entity.IdSysArticuloEmpresa = (Convert.IsDBNull(dataRow["IdSysArticuloEmpresa"]))?null:(System.Int64?)dataRow["IdSysArticuloEmpresa"];
			entity.ImputacionCoste = (System.Boolean)dataRow["ImputacionCoste"];
			entity.CosteImputado = (Convert.IsDBNull(dataRow["CosteImputado"]))?null:(System.Decimal?)dataRow["CosteImputado"];
			entity.ObservacionesImputacion = (Convert.IsDBNull(dataRow["ObservacionesImputacion"]))?null:(System.String)dataRow["ObservacionesImputacion"];
			entity.IdSysAlmacen = (Convert.IsDBNull(dataRow["IdSysAlmacen"]))?null:(System.Int32?)dataRow["IdSysAlmacen"];
			entity.IdTipoControlCalidad = (Convert.IsDBNull(dataRow["IdTipoControlCalidad"]))?null:(System.Int32?)dataRow["IdTipoControlCalidad"];
			entity.AplicaRetencion = (System.Boolean)dataRow["AplicaRetencion"];
			entity.IdSysFormula = (Convert.IsDBNull(dataRow["IdSysFormula"]))?null:(System.Int64?)dataRow["IdSysFormula"];
			// Accepting the refreshed values closes the refresh. As in the reader-based overload,
			// CustomFields is not touched.
			entity.AcceptChanges();
        }		
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object: its parent/reference properties and
		/// its child property collections, recursing when <paramref name="deep"/> is set.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="LineasPedidosCompra"/> object to load.</param>
		/// <param name="deep">Boolean. Set to TRUE to deep load, set to FALSE to shallow load.</param>
		/// <param name="deepLoadType">Whether the <paramref name="childTypes"/> are included or excluded.</param>
		/// <param name="childTypes">The <see cref="Type"/> array of child types that receive the deep load operation.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object that is used to hold back references during a deep load operation.</param>
		/// <remarks>
		///		<code>
		///			<![CDATA[
		///	DataRepository.LineasPedidosCompraProvider.DeepLoad(transactionManager, entity, true, DeepLoadType.IncludeChildren, new Type[] { typeof(Almacen), typeof(ArticuloEmpresa), typeof(Articulos), typeof(LineasContratosCompra), typeof(MotivoCompra), typeof(PedidosCompra), typeof(Tarifa), typeof(TipoControlCalidad), typeof(TipoIVA), typeof(Unidades) }, innerList);
		///			]]>
		///		</code>
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, LineasPedidosCompra entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, and no session state is changed.
			if (entity == null) return;
			
			#region Almacen
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// A null IdSysAlmacen is replaced by default(Int32), which is 0. The lookup still
				// runs, with 0 as the id, instead of being skipped.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? default(Int32));
				
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren on the shared session is set only around the parent's DeepLoad
					// and cleared right after. Later associations and the child collection below
					// therefore run with it false.
					innerList.SkipChildren = true;				
					// deep, deepLoadType, childTypes and innerList are passed through unchanged,
					// so the same type filter and the same session apply at every level of
					// recursion.
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}// End Association
			
			#endregion
			
			#region ArticuloEmpresa
			// RelationshipType.Association
			if (CanDeepLoad(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepLoadType, innerList) && entity.IdSysArticuloEmpresaSource == null)
			{
				// The nullable Int64 is replaced by 0 when null, in the same way the warehouse id
				// is replaced above.
				entity.IdSysArticuloEmpresaSource = DataRepository.ArticuloEmpresaProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa ?? default(Int64));
				
				if (deep && entity.IdSysArticuloEmpresaSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.ArticuloEmpresaProvider.DeepLoad(transactionManager, entity.IdSysArticuloEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}// End Association
			
			#endregion
			
			#region Articulos
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// IdArticulo is passed without a substitute because it is a non-nullable string
				// column in Fill.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}// End Association
			
			#endregion
			
			#region LineasContratosCompra
			// RelationshipType.Association
			if (CanDeepLoad(entity, "LineasContratosCompra|IdLineaContratoSource", deepLoadType, innerList) && entity.IdLineaContratoSource == null)
			{
				// A null IdLineaContrato becomes 0 before the LineasContratosCompra lookup.
				entity.IdLineaContratoSource = DataRepository.LineasContratosCompraProvider.GetByIdLineaContrato(transactionManager, entity.IdLineaContrato ?? default(Int64));
				
				if (deep && entity.IdLineaContratoSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.LineasContratosCompraProvider.DeepLoad(transactionManager, entity.IdLineaContratoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}// End Association
			
			#endregion
			
			#region MotivoCompra
			// RelationshipType.Association
			if (CanDeepLoad(entity, "MotivoCompra|IdMotivoCompraSource", deepLoadType, innerList) && entity.IdMotivoCompraSource == null)
			{
				// Same pattern for the Int32 purchase-reason id: null becomes 0.
				entity.IdMotivoCompraSource = DataRepository.MotivoCompraProvider.GetByIdMotivoCompra(transactionManager, entity.IdMotivoCompra ?? default(Int32));
				
				if (deep && entity.IdMotivoCompraSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.MotivoCompraProvider.DeepLoad(transactionManager, entity.IdMotivoCompraSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}// End Association
			
			#endregion
			
			#region PedidosCompra
			// RelationshipType.Association
			if (CanDeepLoad(entity, "PedidosCompra|IdSysPedidoSource", deepLoadType, innerList) && entity.IdSysPedidoSource == null)
			{
				// The order header is resolved from IdSysPedido, with null replaced by 0, and
				// stored as IdSysPedidoSource.
				entity.IdSysPedidoSource = DataRepository.PedidosCompraProvider.GetByIdSysPedido(transactionManager, entity.IdSysPedido ?? default(Int64));
				
				if (deep && entity.IdSysPedidoSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.PedidosCompraProvider.DeepLoad(transactionManager, entity.IdSysPedidoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}// End Association
			
			#endregion
			
			#region Tarifa
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) && entity.IdTarifaSource == null)
			{
				// The tariff id follows the same rule: null is looked up as 0.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? default(Int64));
				
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}// End Association
			
			#endregion
			
			#region TipoControlCalidad
			// RelationshipType.Association
			if (CanDeepLoad(entity, "TipoControlCalidad|IdTipoControlCalidadSource", deepLoadType, innerList) && entity.IdTipoControlCalidadSource == null)
			{
				// The quality-control type id is looked up as 0 when it is null.
				entity.IdTipoControlCalidadSource = DataRepository.TipoControlCalidadProvider.GetByIdTipoControlCalidad(transactionManager, entity.IdTipoControlCalidad ?? default(Int32));
				
				if (deep && entity.IdTipoControlCalidadSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.TipoControlCalidadProvider.DeepLoad(transactionManager, entity.IdTipoControlCalidadSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}// End Association
			
			#endregion
			
			#region TipoIVA
			// RelationshipType.Association
			if (CanDeepLoad(entity, "TipoIVA|IdTipoIVASource", deepLoadType, innerList) && entity.IdTipoIVASource == null)
			{
				// A null IdTipoIVA is replaced before the lookup, just as the numeric ids above
				// are replaced with 0.
				entity.IdTipoIVASource = DataRepository.TipoIVAProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA ?? string.Empty);
				
				if (deep && entity.IdTipoIVASource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.TipoIVAProvider.DeepLoad(transactionManager, entity.IdTipoIVASource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}// End Association
			
			#endregion
			
			#region Unidades
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				// The base unit key gets the same null replacement as IdTipoIVA before the
				// Unidades lookup.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;				
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}// End Association
			
			#endregion
			// Deep load child collections
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// The child collection has no null-source guard. Whenever CanDeepLoad allows it, the
			// lines are reloaded by IdLineaPedido and the result replaces whatever collection the
			// entity held.
			if (CanDeepLoad(entity, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepLoadType, innerList)) 
			{
				entity.LineaAlbaranCompraCollection = DataRepository.LineaAlbaranCompraProvider.GetByIdLineaPedido(transactionManager, entity.IdLineaPedido);
				
				// Recursion into the children is queued rather than run at once, and only when
				// deep is set and at least one line was loaded.
				if (deep && entity.LineaAlbaranCompraCollection.Count > 0)
				{
					// The argument array must follow DeepLoadHandle's parameter order exactly,
					// because DynamicInvoke binds arguments by position and a mismatch only fails
					// when the delegate is invoked.
					deepHandles.Add("LineaAlbaranCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaAlbaranCompra >) DataRepository.LineaAlbaranCompraProvider.DeepLoad, new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			
			// Queued child loads run only after every parent association above has been handled.
			if (deepHandles.Count > 0) 
			{
				foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					// DynamicInvoke wraps any exception thrown by the target provider in
					// TargetInvocationException, so callers see that type rather than the original
					// one.
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}
			}
			deepHandles = null;
		}
		#endregion
		
		
		#region DeepSave Methods
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object: first its parent/reference properties,
		/// then the entity itself, then its child property collections.
		/// </summary>        
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="LineasPedidosCompra"/> object to save.</param>
		/// <param name="deepSaveType">Whether the <paramref name="childTypes"/> are included or excluded.</param>
		/// <param name="childTypes">The <see cref="Type"/> array of child types that receive the deep save operation.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object being used with the deep load/save operation.</param>		
		/// <returns>false when <paramref name="entity"/> is null, otherwise true.</returns>
		public override bool DeepSave(TransactionManager transactionManager, LineasPedidosCompra entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything. Every other path returns true,
			// whatever the individual Save calls report.
			if (entity == null) return false;
			
			#region Almacen
			// RelationshipType.Association
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region ArticuloEmpresa
			// RelationshipType.Association
			if (CanDeepSave(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepSaveType, innerList) && entity.IdSysArticuloEmpresaSource != null)
			{
				DataRepository.ArticuloEmpresaProvider.Save(transactionManager, entity.IdSysArticuloEmpresaSource);
				entity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
			}
			#endregion 
			
			#region Articulos
			// RelationshipType.Association
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				// Here the value copied back is the string IdArticulo rather than a numeric id.
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region LineasContratosCompra
			// RelationshipType.Association
			if (CanDeepSave(entity, "LineasContratosCompra|IdLineaContratoSource", deepSaveType, innerList) && entity.IdLineaContratoSource != null)
			{
				DataRepository.LineasContratosCompraProvider.Save(transactionManager, entity.IdLineaContratoSource);
				entity.IdLineaContrato = entity.IdLineaContratoSource.IdLineaContrato;
			}
			#endregion 
			
			#region MotivoCompra
			// RelationshipType.Association
			if (CanDeepSave(entity, "MotivoCompra|IdMotivoCompraSource", deepSaveType, innerList) && entity.IdMotivoCompraSource != null)
			{
				DataRepository.MotivoCompraProvider.Save(transactionManager, entity.IdMotivoCompraSource);
				entity.IdMotivoCompra = entity.IdMotivoCompraSource.IdMotivoCompra;
			}
			#endregion 
			
			#region PedidosCompra
			// RelationshipType.Association
			if (CanDeepSave(entity, "PedidosCompra|IdSysPedidoSource", deepSaveType, innerList) && entity.IdSysPedidoSource != null)
			{
				// Copying IdSysPedido from the saved header keeps the line pointing at the order
				// that was just written.
				DataRepository.PedidosCompraProvider.Save(transactionManager, entity.IdSysPedidoSource);
				entity.IdSysPedido = entity.IdSysPedidoSource.IdSysPedido;
			}
			#endregion 
			
			#region Tarifa
			// RelationshipType.Association
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) && entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			#endregion 
			
			#region TipoControlCalidad
			// RelationshipType.Association
			if (CanDeepSave(entity, "TipoControlCalidad|IdTipoControlCalidadSource", deepSaveType, innerList) && entity.IdTipoControlCalidadSource != null)
			{
				DataRepository.TipoControlCalidadProvider.Save(transactionManager, entity.IdTipoControlCalidadSource);
				entity.IdTipoControlCalidad = entity.IdTipoControlCalidadSource.IdTipoControlCalidad;
			}
			#endregion 
			
			#region TipoIVA
			// RelationshipType.Association
			if (CanDeepSave(entity, "TipoIVA|IdTipoIVASource", deepSaveType, innerList) && entity.IdTipoIVASource != null)
			{
				DataRepository.TipoIVAProvider.Save(transactionManager, entity.IdTipoIVASource);
				entity.IdTipoIVA = entity.IdTipoIVASource.IdTipoIVA;
			}
			#endregion 
			
			#region Unidades
			// RelationshipType.Association
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			
			// Save the entity itself
			if (!entity.IsDeleted)
			{
			Save(transactionManager, entity);
			}
					
			#region List<LineaAlbaranCompra>
			// Save child collections
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// CanDeepSave is given the collection here, whereas the parent checks above pass the
			// entity itself.
			if (CanDeepSave(entity.LineaAlbaranCompraCollection, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepSaveType, innerList)) 
			{
				foreach(LineaAlbaranCompra obj in entity.LineaAlbaranCompraCollection)
				{
					// Each child's IdLineaPedido is realigned: from its own IdLineaPedidoSource
					// when it has one, otherwise from this line. For example, a new delivery line
					// with no source takes this line's IdLineaPedido.
					if (obj.IdLineaPedidoSource != null)
					{
						obj.IdLineaPedido = obj.IdLineaPedidoSource.IdLineaPedido;
					}
					else
					{
						obj.IdLineaPedido = entity.IdLineaPedido;
					}
				}

				// The save is queued even when the collection is empty but has deleted items, so
				// removals still reach the LineaAlbaranCompra provider.
				if (entity.LineaAlbaranCompraCollection.Count > 0 || entity.LineaAlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaAlbaranCompraCollection", 
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaAlbaranCompra >) DataRepository.LineaAlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			if (deepHandles.Count > 0) 
			{
				foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					// The children's DeepSave runs with the same transaction, filter and session
					// as this call. An exception arrives wrapped by DynamicInvoke.
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}
			}
			deepHandles = null;
			#endregion 
			
			
			// Save the entity itself
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			return true;
		}
		#endregion
		
		#region Find Methods
		#region Find

		/// <summary>
		/// Finds LineasPedidosCompra objects using the selected filters and in the directed sort order.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">Criteria to filter the selection on; null selects all rows.</param>
		/// <param name="orderBy">Specifies the sort criteria for the returned data.</param>
		/// <returns>A collection of <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> objects.</returns>
		public override TList<LineasPedidosCompra> Find(TransactionManager transactionManager, Obvobex.Altrix.Data.IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection searchParams=null;
			// A null parameters argument becomes an empty SqlFilterParameterCollection, so the
			// binding loop below adds nothing.
			if(parameters==null)
			{
				searchParams = new SqlFilterParameterCollection();
			}
			else
			{
				searchParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command is generated from the column enum, the filters and orderBy together. The
			// filter values are then bound one by one under each filter's own name and DbType, so
			// the names in the generated command and the bound parameters must agree.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_Find_Dynamic", typeof(LineasPedidosCompraColumn), searchParams, orderBy);
			for( int count= 0; count < searchParams.Count; count++ )
			{
				SqlFilterParameter item = searchParams[count];
				// GetValue supplies the value actually sent for each filter.
				database.AddInParameter(commandWrapper, item.Name, item.DbType, item.GetValue());
			}			
		
			// Create the typed collection
			TList<LineasPedidosCompra> entities = new TList<LineasPedidosCompra>();
			
			// Subscribers see the command after every filter value has been bound and before it
			// runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entities));
			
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
				
				// Fill the data into a collection		
				Fill(reader, entities);
				
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entities));
			}
			finally
			{
				if (null != reader) reader.Close(); // always close the reader		
				commandWrapper = null;
			}

			// An empty collection is returned if no rows match.
			return entities;
		}
		#endregion
		#endregion
		#region BulkInsert
		///<summary>
		///  Bulk Inserts all added data rows from the typed collection to the database.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="entities">The collection of <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineasPedidosCompra> entities)
		{
			SqlBulkCopy bulkCopy = null;
			// With an open TransactionManager, the bulk copy uses its SqlConnection and
			// SqlTransaction, so the rows are written inside that transaction. A manager that
			// exists but is not open falls back to the connection string, outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)// transaction in progress
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check constraints during the copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds: 360 allows six minutes before the copy is abandoned.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineasPedidosCompra";
			
			// Generated default mappings
			bulkCopy.ColumnMappings.Add("EjercicioPedido", "EjercicioPedido" );
			// Mappings pair DataTable column names with destination column names one to one. A new
			// column needs both a mapping here and a matching DataTable column below.
			bulkCopy.ColumnMappings.Add("IdPedido", "IdPedido" );
			bulkCopy.ColumnMappings.Add("IdLineaPedido", "IdLineaPedido" );
			bulkCopy.ColumnMappings.Add("EjercicioContrato", "EjercicioContrato" );
			bulkCopy.ColumnMappings.Add("IdContrato", "IdContrato" );
			bulkCopy.ColumnMappings.Add("IdLineaContrato", "IdLineaContrato" );
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
			bulkCopy.ColumnMappings.Add("DescripcionArticulo", "DescripcionArticulo" );
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades" );
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste" );
			bulkCopy.ColumnMappings.Add("BaseImponible", "BaseImponible" );
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal" );
			bulkCopy.ColumnMappings.Add("ImporteIVA", "ImporteIVA" );
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase" );
			bulkCopy.ColumnMappings.Add("IVAIncluido", "IVAIncluido" );
			bulkCopy.ColumnMappings.Add("IdTipoIVA", "IdTipoIVA" );
			bulkCopy.ColumnMappings.Add("EstadoLineaPedido", "EstadoLineaPedido" );
			bulkCopy.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea" );
			bulkCopy.ColumnMappings.Add("FechaEntrega", "FechaEntrega" );
			bulkCopy.ColumnMappings.Add("CantidadEntregada", "CantidadEntregada" );
			bulkCopy.ColumnMappings.Add("CantidadPendienteEntregar", "CantidadPendienteEntregar" );
			bulkCopy.ColumnMappings.Add("DtoComprasLinea", "DtoComprasLinea" );
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa" );
			bulkCopy.ColumnMappings.Add("IdSysPedido", "IdSysPedido" );
			bulkCopy.ColumnMappings.Add("IdSysContrato", "IdSysContrato" );
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio" );
			bulkCopy.ColumnMappings.Add("Paletizado", "Paletizado" );
			bulkCopy.ColumnMappings.Add("IdMotivoCompra", "IdMotivoCompra" );
			bulkCopy.ColumnMappings.Add("UnidadesPorBulto", "UnidadesPorBulto" );
			bulkCopy.ColumnMappings.Add("Bultos", "Bultos" );
			bulkCopy.ColumnMappings.Add("IdSysArticuloEmpresa", "IdSysArticuloEmpresa" );
			bulkCopy.ColumnMappings.Add("ImputacionCoste", "ImputacionCoste" );
			bulkCopy.ColumnMappings.Add("CosteImputado", "CosteImputado" );
			bulkCopy.ColumnMappings.Add("ObservacionesImputacion", "ObservacionesImputacion" );
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen" );
			bulkCopy.ColumnMappings.Add("IdTipoControlCalidad", "IdTipoControlCalidad" );
			bulkCopy.ColumnMappings.Add("AplicaRetencion", "AplicaRetencion" );
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula" );
			
			// The DataTable stages the rows in memory. Its columns are typed and marked nullable
			// or not, one by one, to match the destination table.
			DataTable dataTable = new DataTable();
			
			// Create Column Schema in compliance with types defined in the Database
			// EjercicioPedido - PK - Int32 - not null
			dataTable.Columns.Add("EjercicioPedido", typeof(System.Int32));
			// Columns[Count-1] is the column just added. AllowDBNull false makes the DataTable
			// reject a staged row that holds DBNull in this column.
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// IdPedido - PK - String - not null
			dataTable.Columns.Add("IdPedido", typeof(System.String));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// IdLineaPedido - PK - Int64 - not null
			dataTable.Columns.Add("IdLineaPedido", typeof(System.Int64));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// EjercicioContrato - Int32 - null
			dataTable.Columns.Add("EjercicioContrato", typeof(System.Int32));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// IdContrato - String - null
			dataTable.Columns.Add("IdContrato", typeof(System.String));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// IdLineaContrato - Int64 - null
			dataTable.Columns.Add("IdLineaContrato", typeof(System.Int64));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// IdArticulo - String - not null
			dataTable.Columns.Add("IdArticulo", typeof(System.String));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// DescripcionArticulo - String - null
			dataTable.Columns.Add("DescripcionArticulo", typeof(System.String));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// Unidades - Decimal - not null
			dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// PrecioCoste - Decimal - not null
			dataTable.Columns.Add("PrecioCoste", typeof(System.Decimal));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// BaseImponible - Decimal - not null
			dataTable.Columns.Add("BaseImponible", typeof(System.Decimal));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// ImporteTotal - Decimal - not null
			dataTable.Columns.Add("ImporteTotal", typeof(System.Decimal));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// ImporteIVA - Decimal - not null
			dataTable.Columns.Add("ImporteIVA", typeof(System.Decimal));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// IdUnidadBase - String - null
			dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// IVAIncluido - Boolean - not null
			dataTable.Columns.Add("IVAIncluido", typeof(System.Boolean));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// IdTipoIVA - String - null
			dataTable.Columns.Add("IdTipoIVA", typeof(System.String));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// EstadoLineaPedido - Int32 - not null
			dataTable.Columns.Add("EstadoLineaPedido", typeof(System.Int32));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// ObservacionesLinea - String - null
			dataTable.Columns.Add("ObservacionesLinea", typeof(System.String));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// FechaEntrega - DateTime - null
			dataTable.Columns.Add("FechaEntrega", typeof(System.DateTime));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// CantidadEntregada - Decimal - not null
			dataTable.Columns.Add("CantidadEntregada", typeof(System.Decimal));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// CantidadPendienteEntregar - Decimal - not null
			dataTable.Columns.Add("CantidadPendienteEntregar", typeof(System.Decimal));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// DtoComprasLinea - Decimal - not null
			dataTable.Columns.Add("DtoComprasLinea", typeof(System.Decimal));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// IdTarifa - Int64 - null
			dataTable.Columns.Add("IdTarifa", typeof(System.Int64));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// IdSysPedido - Int64 - null
			dataTable.Columns.Add("IdSysPedido", typeof(System.Int64));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// IdSysContrato - Int64 - null
			dataTable.Columns.Add("IdSysContrato", typeof(System.Int64));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// IdUnidadPrecio - String - null
			dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// Paletizado - Boolean - not null
			dataTable.Columns.Add("Paletizado", typeof(System.Boolean));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// IdMotivoCompra - Int32 - null
			dataTable.Columns.Add("IdMotivoCompra", typeof(System.Int32));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// UnidadesPorBulto - Decimal - null
			dataTable.Columns.Add("UnidadesPorBulto", typeof(System.Decimal));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// Bultos - Int32 - not null
			dataTable.Columns.Add("Bultos", typeof(System.Int32));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// IdSysArticuloEmpresa - Int64 - null
			dataTable.Columns.Add("IdSysArticuloEmpresa", typeof(System.Int64));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// ImputacionCoste - Boolean - not null
			dataTable.Columns.Add("ImputacionCoste", typeof(System.Boolean));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// CosteImputado - Decimal - null
			dataTable.Columns.Add("CosteImputado", typeof(System.Decimal));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// ObservacionesImputacion - String - null
			dataTable.Columns.Add("ObservacionesImputacion", typeof(System.String));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// IdSysAlmacen - Int32 - null
			dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// IdTipoControlCalidad - Int32 - null
			dataTable.Columns.Add("IdTipoControlCalidad", typeof(System.Int32));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			// AplicaRetencion - Boolean - not null
			dataTable.Columns.Add("AplicaRetencion", typeof(System.Boolean));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = false;
			// IdSysFormula - Int64 - null
			dataTable.Columns.Add("IdSysFormula", typeof(System.Int64));
			dataTable.Columns[dataTable.Columns.Count-1].AllowDBNull = true;
			
			// Only entities in the Added state are staged. Unchanged, modified or deleted entities
			// in the list are skipped entirely.
			foreach (LineasPedidosCompra entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow dataRow = dataTable.NewRow();
					
					dataRow["EjercicioPedido"] = entity.EjercicioPedido;
					dataRow["IdPedido"] = entity.IdPedido;
					dataRow["IdLineaPedido"] = entity.IdLineaPedido;
					// Nullable value types are unwrapped to their boxed value or DBNull.Value.
					// Strings such as IdContrato on the next line are assigned directly.
					dataRow["EjercicioContrato"] = entity.EjercicioContrato.HasValue ? (object)entity.EjercicioContrato : System.DBNull.Value;
					dataRow["IdContrato"] = entity.IdContrato;
					dataRow["IdLineaContrato"] = entity.IdLineaContrato.HasValue ? (object)entity.IdLineaContrato : System.DBNull.Value;
					dataRow["IdArticulo"] = entity.IdArticulo;
					dataRow["DescripcionArticulo"] = entity.DescripcionArticulo;
					dataRow["Unidades"] = entity.Unidades;
					dataRow["PrecioCoste"] = entity.PrecioCoste;
					dataRow["BaseImponible"] = entity.BaseImponible;
					dataRow["ImporteTotal"] = entity.ImporteTotal;
					dataRow["ImporteIVA"] = entity.ImporteIVA;
					dataRow["IdUnidadBase"] = entity.IdUnidadBase;
					dataRow["IVAIncluido"] = entity.IVAIncluido;
					dataRow["IdTipoIVA"] = entity.IdTipoIVA;
					dataRow["EstadoLineaPedido"] = entity.EstadoLineaPedido;
					dataRow["ObservacionesLinea"] = entity.ObservacionesLinea;
					dataRow["FechaEntrega"] = entity.FechaEntrega.HasValue ? (object)entity.FechaEntrega : System.DBNull.Value;
					dataRow["CantidadEntregada"] = entity.CantidadEntregada;
					dataRow["CantidadPendienteEntregar"] = entity.CantidadPendienteEntregar;
					dataRow["DtoComprasLinea"] = entity.DtoComprasLinea;
					dataRow["IdTarifa"] = entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value;
					dataRow["IdSysPedido"] = entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : System.DBNull.Value;
					dataRow["IdSysContrato"] = entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : System.DBNull.Value;
					dataRow["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					dataRow["Paletizado"] = entity.Paletizado;
					dataRow["IdMotivoCompra"] = entity.IdMotivoCompra.HasValue ? (object)entity.IdMotivoCompra : System.DBNull.Value;
					dataRow["UnidadesPorBulto"] = entity.UnidadesPorBulto.HasValue ? (object)entity.UnidadesPorBulto : System.DBNull.Value;
					dataRow["Bultos"] = entity.Bultos;
					dataRow["IdSysArticuloEmpresa"] = entity.IdSysArticuloEmpresa.HasValue ? (object)entity.IdSysArticuloEmpresa : System.DBNull.Value;
					dataRow["ImputacionCoste"] = entity.ImputacionCoste;
					dataRow["CosteImputado"] = entity.CosteImputado.HasValue ? (object)entity.CosteImputado : System.DBNull.Value;
					dataRow["ObservacionesImputacion"] = entity.ObservacionesImputacion;
					dataRow["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value;
					dataRow["IdTipoControlCalidad"] = entity.IdTipoControlCalidad.HasValue ? (object)entity.IdTipoControlCalidad : System.DBNull.Value;
					dataRow["AplicaRetencion"] = entity.AplicaRetencion;
					dataRow["IdSysFormula"] = entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value;
					// Rows.Add checks the AllowDBNull settings above for each staged row before
					// anything is sent.
					dataTable.Rows.Add(dataRow);
				}
			}
			
			try
			{
				// WriteToServer sends all staged rows in one operation. If it throws, finally
				// still closes the bulk copy, and the refresh loop below never runs, so the
				// entities stay in the Added state.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// Refresh Entities
			foreach (LineasPedidosCompra entity in entities)
			{
				// The same state test selects exactly the entities staged above. Their original
				// key is synced before they are accepted, so a later Update addresses the stored
				// key.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaPedido = entity.IdLineaPedido;
					entity.AcceptChanges();
				}
			}
		}
		#endregion BulkInsert
		
		#region Insert Methods
		/// <summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> object to insert.</param>
		/// <returns>Returns true if the operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, LineasPedidosCompra entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_Insert");
			
			// Unlike the reads and Delete, OnDataRequesting is raised here before any parameter is
			// bound, so subscribers see a command without its parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Every column, including IdLineaPedido, comes from the entity. Nothing is read back
			// from the procedure, so the stored key is whatever the entity already holds.
			database.AddInParameter(commandWrapper, "@EjercicioPedido", DbType.Int32, entity.EjercicioPedido);
			database.AddInParameter(commandWrapper, "@IdPedido", DbType.String, entity.IdPedido);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido);
			// HasValue decides between the boxed value and DBNull.Value. Reference-type strings
			// such as IdContrato are passed as they are.
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato.HasValue ? (object)entity.EjercicioContrato : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato);
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato.HasValue ? (object)entity.IdLineaContrato : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			// Monetary amounts are sent as DbType.Currency, while quantities and the line discount
			// are sent as DbType.Decimal, although all of them are System.Decimal properties.
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, entity.IdTipoIVA);
			database.AddInParameter(commandWrapper, "@EstadoLineaPedido", DbType.Int32, entity.EstadoLineaPedido);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@FechaEntrega", DbType.DateTime, entity.FechaEntrega.HasValue ? (object)entity.FechaEntrega : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CantidadEntregada", DbType.Decimal, entity.CantidadEntregada);
			database.AddInParameter(commandWrapper, "@CantidadPendienteEntregar", DbType.Decimal, entity.CantidadPendienteEntregar);
			database.AddInParameter(commandWrapper, "@DtoComprasLinea", DbType.Decimal, entity.DtoComprasLinea);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@Paletizado", DbType.Boolean, entity.Paletizado);
			database.AddInParameter(commandWrapper, "@IdMotivoCompra", DbType.Int32, entity.IdMotivoCompra.HasValue ? (object)entity.IdMotivoCompra : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, entity.UnidadesPorBulto.HasValue ? (object)entity.UnidadesPorBulto : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos);
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa.HasValue ? (object)entity.IdSysArticuloEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImputacionCoste", DbType.Boolean, entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@CosteImputado", DbType.Currency, entity.CosteImputado.HasValue ? (object)entity.CosteImputado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, entity.IdTipoControlCalidad.HasValue ? (object)entity.IdTipoControlCalidad : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AplicaRetencion", DbType.Boolean, entity.AplicaRetencion);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			
			// Custom fields are added as extra parameters named "@" plus the field's Campo; for
			// example, a field with Campo X becomes @X. The type comes from Utility.GetDbType on
			// its IdCampoSource, and the value from the entity's CustomFields table.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineasPedidosCompra));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), ((System.Collections.Hashtable)entity.CustomFields)[customField.Campo]);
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
			
			// The key sync and AcceptChanges run whatever count came back, including 0. An
			// exception from ExecuteNonQuery skips them and OnDataRequested.
			entity.OriginalIdLineaPedido = entity.IdLineaPedido;
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// A non-zero affected count gives true, for example 1 gives true, and 0 gives false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Updates an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineasPedidosCompra"/> object to update.</param>
		/// <returns>Returns true if the operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, LineasPedidosCompra entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasPedidosCompra_Update");
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@EjercicioPedido", DbType.Int32, entity.EjercicioPedido);
			database.AddInParameter(commandWrapper, "@IdPedido", DbType.String, entity.IdPedido);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido);
			// The pre-edit key is sent alongside the current one, so the procedure receives both
			// the key the row was loaded or last saved with and the value now on the entity.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaPedido", DbType.Int64, entity.OriginalIdLineaPedido);
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato.HasValue ? (object)entity.EjercicioContrato : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato);
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato.HasValue ? (object)entity.IdLineaContrato : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, entity.IdTipoIVA);
			database.AddInParameter(commandWrapper, "@EstadoLineaPedido", DbType.Int32, entity.EstadoLineaPedido);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@FechaEntrega", DbType.DateTime, entity.FechaEntrega.HasValue ? (object)entity.FechaEntrega : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CantidadEntregada", DbType.Decimal, entity.CantidadEntregada);
			database.AddInParameter(commandWrapper, "@CantidadPendienteEntregar", DbType.Decimal, entity.CantidadPendienteEntregar);
			database.AddInParameter(commandWrapper, "@DtoComprasLinea", DbType.Decimal, entity.DtoComprasLinea);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object)entity.IdSysPedido : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@Paletizado", DbType.Boolean, entity.Paletizado);
			database.AddInParameter(commandWrapper, "@IdMotivoCompra", DbType.Int32, entity.IdMotivoCompra.HasValue ? (object)entity.IdMotivoCompra : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, entity.UnidadesPorBulto.HasValue ? (object)entity.UnidadesPorBulto : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos);
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa.HasValue ? (object)entity.IdSysArticuloEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImputacionCoste", DbType.Boolean, entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@CosteImputado", DbType.Currency, entity.CosteImputado.HasValue ? (object)entity.CosteImputado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoControlCalidad", DbType.Int32, entity.IdTipoControlCalidad.HasValue ? (object)entity.IdTipoControlCalidad : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@AplicaRetencion", DbType.Boolean, entity.AplicaRetencion);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			
			// These are the same custom-field parameters that Insert adds, so a field's name and
			// type must be accepted by both procedures.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineasPedidosCompra));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), ((System.Collections.Hashtable)entity.CustomFields)[customField.Campo]);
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
			
			// Once the command has run, the current key becomes the original that the next Update
			// will send.
			entity.OriginalIdLineaPedido = entity.IdLineaPedido;
			
			// Here OnDataRequested fires before AcceptChanges, the reverse of the order used in
			// Insert.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			// Converts the affected count the same way as Insert, so 0 rows updated returns false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion Helper Functions
	} // End ProviderBase
	
} // end namespace
