/*
 * Reads and writes LineaAlbaranCompra rows in SQL Server through named stored procedures, a bulk
 * copy path and a column-by-column mapper. Each data method builds a new SqlDatabase from the
 * stored connection string and wraps a procedure in a command. It then adds input parameters and
 * raises OnDataRequesting. The command runs on the caller's TransactionManager when one is given,
 * or on the database object when it is null, and OnDataRequested follows. Query methods pass their
 * readers to the static Fill, which fixes the column order every procedure must return. DeepLoad
 * and DeepSave walk related entities through DataRepository providers, handling parents first and
 * queuing child collections for a second pass.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	///This class is the base class for any <see cref="LineaAlbaranCompraProviderBase"/> implementation. It exposes predefined DataAccess methods that access the database using a strongly typed interface.
	///Use this class to override methods or add new custom methods if this behavior is not deemed sufficient.
	///</summary>
	public class LineaAlbaranCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaAlbaranCompra, Obvobex.Altrix.Model.LineaAlbaranCompraKey>
	{		
		#region Constructors
		
		/// <summary>
		/// The only per-instance state. Methods read it each time they create a SqlDatabase, so a
		/// value assigned through ConnectionString takes effect on the next call, not on a command
		/// that is already running. The value is not validated anywhere in this class.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// 	Initializes a new instance of the <see cref="LineaAlbaranCompraProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString"></param>
		public LineaAlbaranCompraProviderBaseCore(string connectionString)
		{
			// Only stores the string. No connection is opened and nothing reaches the database
			// until a data method runs.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// 	Gets the current connection string for LineaAlbaranCompra.
		/// </summary>
		/// <value>The current connection string for LineaAlbaranCompra.</value>
		public string ConnectionString
		{
			get
			{
				return _connectionString;
			}
			set
			{
				// Replacing the value redirects every later call of this provider, including the
				// standalone BulkInsert path that reads the field directly. None of the methods
				// keeps a connection between calls.
				_connectionString = value;
			}
		}	
		#endregion
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		///	Gets an instance of the <see cref="LineaAlbaranCompra"/> class that retrieves all instances of <see cref="LineaAlbaranCompra"/> from the <see cref="SqlDatabase"/>.
		///</summary>
		///<returns>A <see cref="TList&lt;LineaAlbaranCompra&gt;"/> instance.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase per call means no database object is shared between calls of this
			// provider or between threads using it.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// LineaAlbaranCompra_Get_List receives no parameters. The result is whatever the
			// procedure returns, with no paging or filtering in this method.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_Get_List");
				
			IDataReader reader = null;
			// The list is created before the try so that OnDataRequesting handlers receive the
			// same instance that Fill later populates and that this method returns.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();
			
			try
			{
				// Unlike the GetBy methods below, this event is raised inside the try. An
				// exception from a handler therefore still passes through the finally block, where
				// reader is still null and nothing is closed.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// With a TransactionManager, the command runs through that manager and so takes
				// part in its transaction. With null, it runs on its own through the database
				// object. Every query, delete, insert and update in this class uses the same
				// two-way branch.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends to rows in place. If a column cast fails partway, the exception
				// propagates and rows keeps the entities added before the failing record.
				Fill(reader, rows);
				// Raised only after Fill completes, so handlers see the final list. They are not
				// called when execution or mapping throws.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The null check covers a failure during ExecuteReader, before any reader exists.
				// Otherwise the reader is closed on both the success and the failure path.
				if (reader != null)
				{
					reader.Close();
				}
				
				// Only drops the local reference. The command object is not disposed here.
				commandWrapper = null;
			}
			
			// A query that returns no records yields an empty list, never null.
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, LineaAlbaranCompraKey key)
		{
			// Unwraps the key type to its single IdLineaAlbaran value. A null key throws
			// NullReferenceException here, before any command is built.
			return Delete(transactionManager, key.IdLineaAlbaran);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaAlbaran"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaAlbaran)
		{
			// Passing null as the manager makes the delete run outside any transaction.
			return Delete(null, _idLineaAlbaran);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaAlbaran"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Only the line key is sent. This method removes nothing else itself, so any related
			// GPPesadaEntrada or inspection rows are outside its scope.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_Delete");

			// Int64 matches the long argument and the key type used by GetByIdLineaAlbaran.
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, _idLineaAlbaran);
						
			// A delete has no result list, so the event arguments carry only the command and the
			// operation name.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else 
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// OnDataRequested fires before the row count is inspected, so handlers also run for
			// deletes that matched no row.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// no rows deleted
			if (@results == 0)
			{
				// A zero count means no row had that key. The method reports false instead of
				// throwing, so callers must check the return value.
				return false;
			}			
			
			commandWrapper = null;

						
			// Convert.ToBoolean maps any nonzero count to true, so counts of 1 and 2 both return
			// true. The exact number is not passed back to the caller.
			return System.Convert.ToBoolean(@results);
		}
			
				
		
		#endregion
				
				
		#region Custom Methods
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_Almacen index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Convenience overload that passes a null TransactionManager, so the query runs
			// outside any transaction.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_Almacen index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Each GetBy method differs only in procedure name, parameter and event label. The
			// rest of the read path matches GetAll, so all of them depend on Fill's column order.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_GetByIdSysAlmacen");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();

			// The nullable Int32 is boxed as it stands. A null argument becomes a null object, not
			// DBNull.Value as Insert and Update produce, so how a null warehouse key is sent is
			// left to SqlDatabase.AddInParameter.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);

			// Here the requesting event comes before the try. A handler exception therefore leaves
			// before any reader exists, and the finally block is never entered.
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
				// Lines whose IdSysAlmacen matches are mapped by Fill. A warehouse with no lines
				// gives an empty list.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// The list is returned even when empty. Callers count rows rather than testing for
			// null.
			return rows;
		}

        
        
        /// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_ArticuloEmpresa index.
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdSysArticuloEmpresa(System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			// Transactionless overload; the lookup runs on its own through the database object.
			return GetByIdSysArticuloEmpresa(null, _idSysArticuloEmpresa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_ArticuloEmpresa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdSysArticuloEmpresa(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_GetByIdSysArticuloEmpresa");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();

			// This key is sent as Int64, while the warehouse key above is Int32. The DbType
			// follows the CLR type of the argument in each method.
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
				// Lines for one ArticuloEmpresa key come back in whatever order the procedure
				// uses. No sorting happens in this class.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", rows));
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

        
        
        /// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_Articulos index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdArticulo(System.String _idArticulo)
		{
			// Passes null for the manager so the article query runs without a transaction.
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_Articulos index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_GetByIdArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();

			// The string key is passed through with DbType.String. It is not trimmed or changed in
			// case here, and a null reference goes to AddInParameter unchanged.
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
				// Several lines may share one article, so this returns a list, not a single
				// entity.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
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

        
        
        /// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_LineasContratosCompra index.
		/// </summary>
		/// <param name="_idLineaContrato"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdLineaContrato(System.Nullable<System.Int64> _idLineaContrato)
		{
			// Transactionless form of the contract-line lookup.
			return GetByIdLineaContrato(null, _idLineaContrato);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_LineasContratosCompra index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaContrato"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdLineaContrato(TransactionManager transactionManager, System.Nullable<System.Int64> _idLineaContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_GetByIdLineaContrato");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();

			// A nullable long is boxed directly. A null argument reaches AddInParameter as a null
			// object, without the HasValue and DBNull conversion that Insert applies.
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
				// Every matching line is mapped. An unknown contract line gives an empty list
				// rather than an error.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaContrato", rows));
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

        
        
        /// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_LineasPedidosCompra index.
		/// </summary>
		/// <param name="_idLineaPedido"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdLineaPedido(System.Nullable<System.Int64> _idLineaPedido)
		{
			// Same pattern as the other single-argument overloads, with a null manager.
			return GetByIdLineaPedido(null, _idLineaPedido);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_LineasPedidosCompra index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaPedido"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdLineaPedido(TransactionManager transactionManager, System.Nullable<System.Int64> _idLineaPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_GetByIdLineaPedido");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();

			// Int64 parameter for the order-line key, boxed from the nullable argument as it
			// stands.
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
				// Results are filled into the list created before the command ran, the same
				// instance the events received.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedido", rows));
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

        
        
        /// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_ParteOF index.
		/// </summary>
		/// <param name="_idParteOF"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdParteOF(System.Nullable<System.Int64> _idParteOF)
		{
			// Runs the ParteOF lookup outside any transaction.
			return GetByIdParteOF(null, _idParteOF);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_ParteOF index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idParteOF"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdParteOF(TransactionManager transactionManager, System.Nullable<System.Int64> _idParteOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_GetByIdParteOF");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();

			// The ParteOF key is a nullable long sent as Int64. Null handling is left to
			// AddInParameter, as for the other nullable keys.
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, _idParteOF);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParteOF", rows));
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
				// Any number of lines, including none, may reference one ParteOF.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParteOF", rows));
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

        
        
        /// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_Tarifa index.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			// Transactionless form of the tariff lookup.
			return GetByIdTarifa(null, _idTarifa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_Tarifa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdTarifa(TransactionManager transactionManager, System.Nullable<System.Int64> _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_GetByIdTarifa");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();

			// The tariff key is sent as Int64 from the nullable argument.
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
				// The mapping goes through Fill, so custom fields are read here as well when the
				// type has any.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", rows));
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

        
        
        /// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_TipoIVA index.
		/// </summary>
		/// <param name="_idTipoIVA"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdTipoIVA(System.String _idTipoIVA)
		{
			// Passes a null manager for the VAT type lookup.
			return GetByIdTipoIVA(null, _idTipoIVA);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_TipoIVA index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIVA"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdTipoIVA(TransactionManager transactionManager, System.String _idTipoIVA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_GetByIdTipoIVA");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();

			// The VAT type key is a string, sent with DbType.String exactly as given.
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
				// Many lines may share one VAT type, so the result is a list.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIVA", rows));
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

        
        
        /// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_Unidades index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Transactionless form of the base unit lookup.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_Unidades index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_GetByIdUnidadBase");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();

			// The base unit key is a string and is passed through unchanged.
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
				// The unit lookup returns every line that uses it, possibly none.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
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
		#region Fill Methods
		#region Get By Index Functions
		
		/// <summary>
		///	Gets an instance of the <see cref="LineaAlbaranCompra"/> class that retrieves all instances of <see cref="LineaAlbaranCompra"/> from the <see cref="SqlDatabase"/>.
		///</summary>
		///<returns>A <see cref="LineaAlbaranCompra"/> instance.</returns>
		public override Obvobex.Altrix.Model.LineaAlbaranCompra Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAlbaranCompraKey key)
		{
			// Routes the base-class key lookup to GetByIdLineaAlbaran, so it keeps that method's
			// contract: null for no match and DataException for more than one row.
			return GetByIdLineaAlbaran(transactionManager, key.IdLineaAlbaran );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaAlbaranCompra_AlbaranCompra index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlbaran"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdSysAlbaran(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysAlbaran)
		{
			// Only the transaction-taking overload of this lookup exists in this class. Callers
			// pass null for a standalone query.
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_GetByIdSysAlbaran");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();

			// The albaran key is sent as Int64 from the nullable argument, boxed as it stands.
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, _idSysAlbaran);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaran", rows));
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
				// All lines of one albaran are returned in the order the procedure yields them.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaran", rows));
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

        
        	
		/// <summary>
		/// 	Gets rows from the datasource based on the IdArticulo and IdLote columns.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <param name="_idLote"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaAlbaranCompra objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> GetByIdArticuloIdLote(TransactionManager transactionManager, System.String _idArticulo, System.String _idLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Combines article and lot in one procedure call rather than filtering the article
			// lookup in memory.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_GetByIdArticuloIdLote");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();

			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			// Both parameters are added on every call, even when null. Parameters are named, so
			// the procedure binds them by name and not by the order of these calls.
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", rows));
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
				// Several lines may carry the same article and lot, so a list is returned instead
				// of a single entity.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", rows));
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

        
		/// <summary>
		/// 	Gets rows from the datasource based on the PK__LineaAlb__168265EB5684D6A8 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaAlbaran"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineaAlbaranCompra"/> class.</returns>
		public Obvobex.Altrix.Model.LineaAlbaranCompra GetByIdLineaAlbaran(TransactionManager transactionManager, System.Int64 _idLineaAlbaran)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_GetByIdLineaAlbaran");
			
			// A list is still used because Fill only appends to collections. The single result is
			// picked out after the reader is closed.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();

			// The key is a non-nullable long here, so no null value can reach the procedure from
			// this method.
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
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// One row is the expected primary-key case and returns that entity directly.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				// No match returns null rather than throwing, so callers such as Get must check
				// for null before using the result.
				return null;
			}

			// Two or more rows for one key can only come from the procedure returning duplicates.
			// Rather than picking one, the method throws DataException; the reader has already
			// been closed by the finally block.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		#endregion
		
		#region Fill Collection
		/// <summary>
		/// 	Fills a <see cref="Obvobex.Altrix.Model.TList&lt;LineaAlbaranCompra&gt;"/> from a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object that represents the data source for the <see cref="Obvobex.Altrix.Model.TList&lt;LineaAlbaranCompra&gt;"/>.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.TList&lt;LineaAlbaranCompra&gt;"/>.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> rows)
		{
			// Custom fields are looked up once per call, not per record. A null result skips the
			// per-record custom loop below.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaAlbaranCompra));
			// Turning off ListChanged events while filling avoids one notification per added
			// entity for any bound consumers. They are turned back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			// Each Read advances one record. An empty result ends the loop at once and leaves rows
			// unchanged.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.LineaAlbaranCompra c = new Obvobex.Altrix.Model.LineaAlbaranCompra();
				// Entity events are silenced while properties are assigned, so loading from the
				// database is not reported as edits.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal 0 through 56, so every procedure that feeds Fill
				// must return exactly this column order. For example, column 2 must hold
				// IdLineaAlbaran as a bigint, or the Int64 unboxing throws InvalidCastException.
				c.EjercicioAlbaran = (System.Int32)reader[0];
				c.IdAlbaran = (System.String)reader[1];
				c.IdLineaAlbaran = (System.Int64)reader[2];
				// OriginalIdLineaAlbaran keeps the key as loaded. Update sends it as
				// @OriginalIdLineaAlbaran, so the stored row can be targeted even after
				// IdLineaAlbaran is changed in memory.
				c.OriginalIdLineaAlbaran = c.IdLineaAlbaran;
				// Nullable columns are tested with IsDBNull first, because casting DBNull.Value to
				// a nullable type throws. Columns read without the test, such as EjercicioAlbaran,
				// must never be NULL in the result.
				c.EjercicioContrato = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
				c.IdContrato = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.EjercicioPedido = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
				c.IdPedido = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.IdLineaContrato = (reader.IsDBNull(7))?null:(System.Int64?)reader[7];
				c.IdLineaPedido = (reader.IsDBNull(8))?null:(System.Int64?)reader[8];
				c.IdArticulo = (System.String)reader[9];
				c.DescripcionArticulo = (reader.IsDBNull(10))?null:(System.String)reader[10];
				// Unidades and the amount columns are unboxed straight to Decimal. A NULL in any
				// of them throws and stops the whole fill at that record.
				c.Unidades = (System.Decimal)reader[11];
				c.PrecioCoste = (System.Decimal)reader[12];
				c.BaseImponible = (System.Decimal)reader[13];
				c.ImporteTotal = (System.Decimal)reader[14];
				c.ImporteIVA = (System.Decimal)reader[15];
				c.IdUnidadBase = (reader.IsDBNull(16))?null:(System.String)reader[16];
				// Boolean flags such as IVAIncluido, ImputacionCoste and AplicaRetencion have no
				// null check, so the procedures must return a bit value for each.
				c.IVAIncluido = (System.Boolean)reader[17];
				c.IdTipoIVA = (reader.IsDBNull(18))?null:(System.String)reader[18];
				c.ObservacionesLinea = (reader.IsDBNull(19))?null:(System.String)reader[19];
				c.Bultos = (System.Int32)reader[20];
				c.IdLote = (reader.IsDBNull(21))?null:(System.String)reader[21];
				c.DtoComprasLinea = (System.Decimal)reader[22];
				c.IdTarifa = (reader.IsDBNull(23))?null:(System.Int64?)reader[23];
				c.IdSysContrato = (reader.IsDBNull(24))?null:(System.Int64?)reader[24];
				c.IdSysPedido = (reader.IsDBNull(25))?null:(System.Int64?)reader[25];
				c.IdSysAlbaran = (reader.IsDBNull(26))?null:(System.Int64?)reader[26];
				c.IdUnidadPrecio = (reader.IsDBNull(27))?null:(System.String)reader[27];
				c.BaseImponibleEuro = (System.Decimal)reader[28];
				c.ImporteTotalEuro = (System.Decimal)reader[29];
				c.ImporteIVAEuro = (System.Decimal)reader[30];
				c.UnidadesPorBulto = (reader.IsDBNull(31))?null:(System.Decimal?)reader[31];
				c.Paletizado = (reader.IsDBNull(32))?null:(System.Boolean?)reader[32];
				c.IdLoteProveedor = (reader.IsDBNull(33))?null:(System.String)reader[33];
				c.FechaProduccion = (reader.IsDBNull(34))?null:(System.DateTime?)reader[34];
				c.FechaCaducidad = (reader.IsDBNull(35))?null:(System.DateTime?)reader[35];
				c.IdSysArticuloEmpresa = (reader.IsDBNull(36))?null:(System.Int64?)reader[36];
				c.ImputacionCoste = (System.Boolean)reader[37];
				c.CosteImputado = (reader.IsDBNull(38))?null:(System.Decimal?)reader[38];
				c.ObservacionesImputacion = (reader.IsDBNull(39))?null:(System.String)reader[39];
				c.IdSysAlmacen = (reader.IsDBNull(40))?null:(System.Int32?)reader[40];
				c.BaseRetencion = (System.Decimal)reader[41];
				c.BaseRetencionEuro = (System.Decimal)reader[42];
				c.AplicaRetencion = (System.Boolean)reader[43];
				c.IdSysFormula = (reader.IsDBNull(44))?null:(System.Int64?)reader[44];
				c.PesoBruto = (reader.IsDBNull(45))?null:(System.Decimal?)reader[45];
				c.Tara = (reader.IsDBNull(46))?null:(System.Decimal?)reader[46];
				c.PesoNeto = (reader.IsDBNull(47))?null:(System.Decimal?)reader[47];
				c.PesoOrigen = (reader.IsDBNull(48))?null:(System.Decimal?)reader[48];
				c.IdTarjeta = (reader.IsDBNull(49))?null:(System.Int64?)reader[49];
				c.RutaActivadaTarjeta = (reader.IsDBNull(50))?null:(System.Boolean?)reader[50];
				c.FechaHoraEntrada = (reader.IsDBNull(51))?null:(System.DateTime?)reader[51];
				c.FechaHoraSalida = (reader.IsDBNull(52))?null:(System.DateTime?)reader[52];
				c.PesadaCompleta = (reader.IsDBNull(53))?null:(System.Boolean?)reader[53];
				c.Rechazado = (reader.IsDBNull(54))?null:(System.Boolean?)reader[54];
				c.IdParteOF = (reader.IsDBNull(55))?null:(System.Int64?)reader[55];
				c.PorcentajeRetencion = (reader.IsDBNull(56))?null:(System.Decimal?)reader[56];
				if (customFields != null)
				{
					foreach (LineaTabla lt in customFields)
					{
						// Custom columns are read by name, so they need not sit at any set
						// position after the 57 fixed ones. A custom field absent from the result
						// set makes GetOrdinal throw IndexOutOfRangeException.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// AcceptChanges clears the change tracking that the assignments above would leave,
				// so a freshly loaded entity starts out unchanged.
				c.AcceptChanges();
				
				// Events are re-enabled before the entity enters the list, so later changes by
				// callers raise them normally.
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			
			// The same list instance that came in is returned. Callers may use the return value or
			// their own reference interchangeably.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region Refresh Methods
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.LineaAlbaranCompra"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object to be used to refresh the <see cref="Obvobex.Altrix.Model.LineaAlbaranCompra"/>.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaAlbaranCompra"/> object to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaAlbaranCompra entity)
		{
			// Reads only the next record. If the reader has none left, the entity is left
			// untouched and no error is raised, so this method gives no sign of whether a refresh
			// happened.
			if (!reader.Read()) return;
			
			// Same ordinal layout as Fill. The two methods must change together whenever a column
			// is added, removed or moved.
			entity.EjercicioAlbaran = (System.Int32)reader[0];
			entity.IdAlbaran = (System.String)reader[1];
			entity.IdLineaAlbaran = (System.Int64)reader[2];
			// The original key is read by column name here, not by ordinal 2, so the result set
			// must also contain a column named IdLineaAlbaran.
			entity.OriginalIdLineaAlbaran = (System.Int64)reader["IdLineaAlbaran"];
			entity.EjercicioContrato = (reader.IsDBNull(3))?null:(System.Int32?)reader[3];
			entity.IdContrato = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.EjercicioPedido = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
			entity.IdPedido = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.IdLineaContrato = (reader.IsDBNull(7))?null:(System.Int64?)reader[7];
			entity.IdLineaPedido = (reader.IsDBNull(8))?null:(System.Int64?)reader[8];
			entity.IdArticulo = (System.String)reader[9];
			entity.DescripcionArticulo = (reader.IsDBNull(10))?null:(System.String)reader[10];
			entity.Unidades = (System.Decimal)reader[11];
			entity.PrecioCoste = (System.Decimal)reader[12];
			entity.BaseImponible = (System.Decimal)reader[13];
			entity.ImporteTotal = (System.Decimal)reader[14];
			entity.ImporteIVA = (System.Decimal)reader[15];
			entity.IdUnidadBase = (reader.IsDBNull(16))?null:(System.String)reader[16];
			entity.IVAIncluido = (System.Boolean)reader[17];
			entity.IdTipoIVA = (reader.IsDBNull(18))?null:(System.String)reader[18];
			entity.ObservacionesLinea = (reader.IsDBNull(19))?null:(System.String)reader[19];
			entity.Bultos = (System.Int32)reader[20];
			entity.IdLote = (reader.IsDBNull(21))?null:(System.String)reader[21];
			entity.DtoComprasLinea = (System.Decimal)reader[22];
			entity.IdTarifa = (reader.IsDBNull(23))?null:(System.Int64?)reader[23];
			entity.IdSysContrato = (reader.IsDBNull(24))?null:(System.Int64?)reader[24];
			entity.IdSysPedido = (reader.IsDBNull(25))?null:(System.Int64?)reader[25];
			entity.IdSysAlbaran = (reader.IsDBNull(26))?null:(System.Int64?)reader[26];
			entity.IdUnidadPrecio = (reader.IsDBNull(27))?null:(System.String)reader[27];
			entity.BaseImponibleEuro = (System.Decimal)reader[28];
			entity.ImporteTotalEuro = (System.Decimal)reader[29];
			entity.ImporteIVAEuro = (System.Decimal)reader[30];
			entity.UnidadesPorBulto = (reader.IsDBNull(31))?null:(System.Decimal?)reader[31];
			entity.Paletizado = (reader.IsDBNull(32))?null:(System.Boolean?)reader[32];
			entity.IdLoteProveedor = (reader.IsDBNull(33))?null:(System.String)reader[33];
			entity.FechaProduccion = (reader.IsDBNull(34))?null:(System.DateTime?)reader[34];
			entity.FechaCaducidad = (reader.IsDBNull(35))?null:(System.DateTime?)reader[35];
			entity.IdSysArticuloEmpresa = (reader.IsDBNull(36))?null:(System.Int64?)reader[36];
			entity.ImputacionCoste = (System.Boolean)reader[37];
			entity.CosteImputado = (reader.IsDBNull(38))?null:(System.Decimal?)reader[38];
			entity.ObservacionesImputacion = (reader.IsDBNull(39))?null:(System.String)reader[39];
			entity.IdSysAlmacen = (reader.IsDBNull(40))?null:(System.Int32?)reader[40];
			entity.BaseRetencion = (System.Decimal)reader[41];
			entity.BaseRetencionEuro = (System.Decimal)reader[42];
			entity.AplicaRetencion = (System.Boolean)reader[43];
			entity.IdSysFormula = (reader.IsDBNull(44))?null:(System.Int64?)reader[44];
			entity.PesoBruto = (reader.IsDBNull(45))?null:(System.Decimal?)reader[45];
			entity.Tara = (reader.IsDBNull(46))?null:(System.Decimal?)reader[46];
			entity.PesoNeto = (reader.IsDBNull(47))?null:(System.Decimal?)reader[47];
			entity.PesoOrigen = (reader.IsDBNull(48))?null:(System.Decimal?)reader[48];
			entity.IdTarjeta = (reader.IsDBNull(49))?null:(System.Int64?)reader[49];
			entity.RutaActivadaTarjeta = (reader.IsDBNull(50))?null:(System.Boolean?)reader[50];
			entity.FechaHoraEntrada = (reader.IsDBNull(51))?null:(System.DateTime?)reader[51];
			entity.FechaHoraSalida = (reader.IsDBNull(52))?null:(System.DateTime?)reader[52];
			entity.PesadaCompleta = (reader.IsDBNull(53))?null:(System.Boolean?)reader[53];
			entity.Rechazado = (reader.IsDBNull(54))?null:(System.Boolean?)reader[54];
			entity.IdParteOF = (reader.IsDBNull(55))?null:(System.Int64?)reader[55];
			entity.PorcentajeRetencion = (reader.IsDBNull(56))?null:(System.Decimal?)reader[56];
			// Custom fields are not read here, unlike in Fill. AcceptChanges makes the refreshed
			// values the entity's new baseline.
			entity.AcceptChanges();
		}

		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.LineaAlbaranCompra"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> object to be used to refresh the <see cref="Obvobex.Altrix.Model.LineaAlbaranCompra"/>.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaAlbaranCompra"/> object to be refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaAlbaranCompra entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws when
			// indexed, and any further rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			// Columns are looked up by name, so their order in the DataSet does not matter. Each
			// name must exist, or the DataRow indexer throws ArgumentException.
			entity.EjercicioAlbaran = (System.Int32)dataRow["EjercicioAlbaran"];
			entity.IdAlbaran = (System.String)dataRow["IdAlbaran"];
			entity.IdLineaAlbaran = (System.Int64)dataRow["IdLineaAlbaran"];
			entity.OriginalIdLineaAlbaran = (System.Int64)dataRow["IdLineaAlbaran"];
			// Convert.IsDBNull guards each nullable column, because a DataRow holds absent values
			// as DBNull.Value and direct casts of it throw.
			entity.EjercicioContrato = Convert.IsDBNull(dataRow["EjercicioContrato"]) ? null : (System.Int32?)dataRow["EjercicioContrato"];
			entity.IdContrato = Convert.IsDBNull(dataRow["IdContrato"]) ? null : (System.String)dataRow["IdContrato"];
			entity.EjercicioPedido = Convert.IsDBNull(dataRow["EjercicioPedido"]) ? null : (System.Int32?)dataRow["EjercicioPedido"];
			entity.IdPedido = Convert.IsDBNull(dataRow["IdPedido"]) ? null : (System.String)dataRow["IdPedido"];
			entity.IdLineaContrato = Convert.IsDBNull(dataRow["IdLineaContrato"]) ? null : (System.Int64?)dataRow["IdLineaContrato"];
			entity.IdLineaPedido = Convert.IsDBNull(dataRow["IdLineaPedido"]) ? null : (System.Int64?)dataRow["IdLineaPedido"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.DescripcionArticulo = Convert.IsDBNull(dataRow["DescripcionArticulo"]) ? null : (System.String)dataRow["DescripcionArticulo"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			entity.BaseImponible = (System.Decimal)dataRow["BaseImponible"];
			entity.ImporteTotal = (System.Decimal)dataRow["ImporteTotal"];
			entity.ImporteIVA = (System.Decimal)dataRow["ImporteIVA"];
			entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (System.String)dataRow["IdUnidadBase"];
			entity.IVAIncluido = (System.Boolean)dataRow["IVAIncluido"];
			entity.IdTipoIVA = Convert.IsDBNull(dataRow["IdTipoIVA"]) ? null : (System.String)dataRow["IdTipoIVA"];
			entity.ObservacionesLinea = Convert.IsDBNull(dataRow["ObservacionesLinea"]) ? null : (System.String)dataRow["ObservacionesLinea"];
			entity.Bultos = (System.Int32)dataRow["Bultos"];
			entity.IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (System.String)dataRow["IdLote"];
			entity.DtoComprasLinea = (System.Decimal)dataRow["DtoComprasLinea"];
			entity.IdTarifa = Convert.IsDBNull(dataRow["IdTarifa"]) ? null : (System.Int64?)dataRow["IdTarifa"];
			entity.IdSysContrato = Convert.IsDBNull(dataRow["IdSysContrato"]) ? null : (System.Int64?)dataRow["IdSysContrato"];
			entity.IdSysPedido = Convert.IsDBNull(dataRow["IdSysPedido"]) ? null : (System.Int64?)dataRow["IdSysPedido"];
			entity.IdSysAlbaran = Convert.IsDBNull(dataRow["IdSysAlbaran"]) ? null : (System.Int64?)dataRow["IdSysAlbaran"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.BaseImponibleEuro = (System.Decimal)dataRow["BaseImponibleEuro"];
			entity.ImporteTotalEuro = (System.Decimal)dataRow["ImporteTotalEuro"];
			entity.ImporteIVAEuro = (System.Decimal)dataRow["ImporteIVAEuro"];
			entity.UnidadesPorBulto = Convert.IsDBNull(dataRow["UnidadesPorBulto"]) ? null : (System.Decimal?)dataRow["UnidadesPorBulto"];
			entity.Paletizado = Convert.IsDBNull(dataRow["Paletizado"]) ? null : (System.Boolean?)dataRow["Paletizado"];
			entity.IdLoteProveedor = Convert.IsDBNull(dataRow["IdLoteProveedor"]) ? null : (System.String)dataRow["IdLoteProveedor"];
			entity.FechaProduccion = Convert.IsDBNull(dataRow["FechaProduccion"]) ? null : (System.DateTime?)dataRow["FechaProduccion"];
			entity.FechaCaducidad = Convert.IsDBNull(dataRow["FechaCaducidad"]) ? null : (System.DateTime?)dataRow["FechaCaducidad"];
			entity.IdSysArticuloEmpresa = Convert.IsDBNull(dataRow["IdSysArticuloEmpresa"]) ? null : (System.Int64?)dataRow["IdSysArticuloEmpresa"];
			entity.ImputacionCoste = (System.Boolean)dataRow["ImputacionCoste"];
			entity.CosteImputado = Convert.IsDBNull(dataRow["CosteImputado"]) ? null : (System.Decimal?)dataRow["CosteImputado"];
			entity.ObservacionesImputacion = Convert.IsDBNull(dataRow["ObservacionesImputacion"]) ? null : (System.String)dataRow["ObservacionesImputacion"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.BaseRetencion = (System.Decimal)dataRow["BaseRetencion"];
			entity.BaseRetencionEuro = (System.Decimal)dataRow["BaseRetencionEuro"];
			entity.AplicaRetencion = (System.Boolean)dataRow["AplicaRetencion"];
			entity.IdSysFormula = Convert.IsDBNull(dataRow["IdSysFormula"]) ? null : (System.Int64?)dataRow["IdSysFormula"];
			entity.PesoBruto = Convert.IsDBNull(dataRow["PesoBruto"]) ? null : (System.Decimal?)dataRow["PesoBruto"];
			entity.Tara = Convert.IsDBNull(dataRow["Tara"]) ? null : (System.Decimal?)dataRow["Tara"];
			entity.PesoNeto = Convert.IsDBNull(dataRow["PesoNeto"]) ? null : (System.Decimal?)dataRow["PesoNeto"];
			entity.PesoOrigen = Convert.IsDBNull(dataRow["PesoOrigen"]) ? null : (System.Decimal?)dataRow["PesoOrigen"];
			entity.IdTarjeta = Convert.IsDBNull(dataRow["IdTarjeta"]) ? null : (System.Int64?)dataRow["IdTarjeta"];
			entity.RutaActivadaTarjeta = Convert.IsDBNull(dataRow["RutaActivadaTarjeta"]) ? null : (System.Boolean?)dataRow["RutaActivadaTarjeta"];
			entity.FechaHoraEntrada = Convert.IsDBNull(dataRow["FechaHoraEntrada"]) ? null : (System.DateTime?)dataRow["FechaHoraEntrada"];
			entity.FechaHoraSalida = Convert.IsDBNull(dataRow["FechaHoraSalida"]) ? null : (System.DateTime?)dataRow["FechaHoraSalida"];
			entity.PesadaCompleta = Convert.IsDBNull(dataRow["PesadaCompleta"]) ? null : (System.Boolean?)dataRow["PesadaCompleta"];
			entity.Rechazado = Convert.IsDBNull(dataRow["Rechazado"]) ? null : (System.Boolean?)dataRow["Rechazado"];
			entity.IdParteOF = Convert.IsDBNull(dataRow["IdParteOF"]) ? null : (System.Int64?)dataRow["IdParteOF"];
			entity.PorcentajeRetencion = Convert.IsDBNull(dataRow["PorcentajeRetencion"]) ? null : (System.Decimal?)dataRow["PorcentajeRetencion"];
			// As in the reader version, custom fields are left as they were, and the loaded values
			// become the unchanged state.
			entity.AcceptChanges();
		}
		#endregion
		#endregion

		#region DeepLoad
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child collections in this object based on 
		/// enumeration method specified in the DeepLoadType.
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAlbaranCompra entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
        {
            // A null entity is ignored without error, so callers may pass an optional reference.
            if (entity == null)
            {
                return;
            }
		
			#region IdSysAlbaranSource	- FkLineaAlbaranCompraAlbaranCompra
			// CanDeepLoad receives a 'Type|Property' name for each relation. The extra null test
			// keeps an IdSysAlbaranSource that is already populated; it is never reloaded.
			if (CanDeepLoad(entity, "AlbaranCompra|IdSysAlbaranSource", deepLoadType, innerList) 
				&& entity.IdSysAlbaranSource == null)
			{
				// A null IdSysAlbaran falls back to 0, so a line without an albaran key still
				// triggers a lookup, with key 0 rather than null.
				entity.IdSysAlbaranSource = DataRepository.AlbaranCompraProvider.GetByIdSysAlbaran(transactionManager, entity.IdSysAlbaran ?? 0);
				
				if (deep && entity.IdSysAlbaranSource != null)
				{
					// The shared DeepSession gets SkipChildren only for the nested call. Resetting
					// it afterwards keeps the flag from affecting the remaining relations of this
					// entity.
					innerList.SkipChildren = true;
					DataRepository.AlbaranCompraProvider.DeepLoad(transactionManager, entity.IdSysAlbaranSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysAlmacenSource	- FkLineaAlbaranCompraAlmacen
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				// IdSysAlmacen is an Int32 key, so the fallback 0 here is an int, unlike the long
				// fallbacks of the other relations.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? 0);
				
				if (deep && entity.IdSysAlmacenSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdSysArticuloEmpresaSource	- FkLineaAlbaranCompraArticuloEmpresa
			if (CanDeepLoad(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloEmpresaSource == null)
			{
				// The article-company reference is loaded only when it is permitted and still
				// empty, with the same fallback to 0 for a null key.
				entity.IdSysArticuloEmpresaSource = DataRepository.ArticuloEmpresaProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa ?? 0);
				
				if (deep && entity.IdSysArticuloEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticuloEmpresaProvider.DeepLoad(transactionManager, entity.IdSysArticuloEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdArticuloSource	- FkLineaAlbaranCompraArticulos
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// IdArticulo is passed as it stands, with no fallback, unlike the nullable keys
				// around it.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdLineaContratoSource	- FkLineaAlbaranCompraLineasContratosCompra
			if (CanDeepLoad(entity, "LineasContratosCompra|IdLineaContratoSource", deepLoadType, innerList) 
				&& entity.IdLineaContratoSource == null)
			{
				// A null contract line key becomes 0 before the lookup. Whether a parent is then
				// set depends on the provider's answer for that key.
				entity.IdLineaContratoSource = DataRepository.LineasContratosCompraProvider.GetByIdLineaContrato(transactionManager, entity.IdLineaContrato ?? 0);
				
				if (deep && entity.IdLineaContratoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineasContratosCompraProvider.DeepLoad(transactionManager, entity.IdLineaContratoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdLineaPedidoSource	- FkLineaAlbaranCompraLineasPedidosCompra
			if (CanDeepLoad(entity, "LineasPedidosCompra|IdLineaPedidoSource", deepLoadType, innerList) 
				&& entity.IdLineaPedidoSource == null)
			{
				// The order-line parent follows the same rule: it is loaded once, only while the
				// reference is null.
				entity.IdLineaPedidoSource = DataRepository.LineasPedidosCompraProvider.GetByIdLineaPedido(transactionManager, entity.IdLineaPedido ?? 0);
				
				if (deep && entity.IdLineaPedidoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineasPedidosCompraProvider.DeepLoad(transactionManager, entity.IdLineaPedidoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdParteOFSource	- FkLineaAlbaranCompraParteOF
			if (CanDeepLoad(entity, "ParteOF|IdParteOFSource", deepLoadType, innerList) 
				&& entity.IdParteOFSource == null)
			{
				// Loads the ParteOF parent, with the same fallback to 0 for a null key.
				entity.IdParteOFSource = DataRepository.ParteOFProvider.GetByIdParteOF(transactionManager, entity.IdParteOF ?? 0);
				
				if (deep && entity.IdParteOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParteOFProvider.DeepLoad(transactionManager, entity.IdParteOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdTarifaSource	- FkLineaAlbaranCompraTarifa
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) 
				&& entity.IdTarifaSource == null)
			{
				// The tariff parent is loaded only for permitted deep loads, and recursion happens
				// only when deep is true and a tariff was found.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? 0);
				
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region IdTipoIVASource	- FkLineaAlbaranCompraTipoIVA
			if (CanDeepLoad(entity, "TipoIVA|IdTipoIVASource", deepLoadType, innerList) 
				&& entity.IdTipoIVASource == null)
			{
				// For this string key, a null IdTipoIVA is replaced by string.Empty before the
				// lookup rather than sent as null.
				entity.IdTipoIVASource = DataRepository.TipoIVAProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA ?? string.Empty);
				
				if (deep && entity.IdTipoIVASource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoIVAProvider.DeepLoad(transactionManager, entity.IdTipoIVASource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region IdUnidadBaseSource	- FkLineaAlbaranCompraUnidades
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// The base unit uses the same string fallback as the VAT type above.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
		
			// Deep load child collections  - Call GetByIdLineaAlbaran methods taking 2 args
			
			#region GPPesadaEntradaCollection
			Dictionary<string, KeyValuePair<Delegate, object>> tmpChildren = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// tmpChildren collects the recursive loads of child collections, so they run only
			// after every collection on this entity has been assigned.
			if (CanDeepLoad(entity, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepLoadType, innerList)) 
			{
				// The collection is replaced on every permitted load, unlike the parent
				// references, which are loaded only when null.
				entity.GPPesadaEntradaCollection = DataRepository.GPPesadaEntradaProvider.GetByIdLineaAlbaran(transactionManager, entity.IdLineaAlbaran);

				// A recursive load is queued only for deep requests with at least one child. An
				// empty collection is still assigned.
				if (deep && entity.GPPesadaEntradaCollection.Count > 0)
				{
					// The delegate and its argument array are stored together. The array must
					// follow DeepLoadHandle's parameter order exactly, because DynamicInvoke
					// matches arguments by position and a mismatch shows only at run time.
					tmpChildren.Add("GPPesadaEntradaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPPesadaEntrada>) DataRepository.GPPesadaEntradaProvider.DeepLoad, new object[] { transactionManager, entity.GPPesadaEntradaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaAlbaranCompraInspeccionCollection
			if (CanDeepLoad(entity, "List<LineaAlbaranCompraInspeccion>|LineaAlbaranCompraInspeccionCollection", deepLoadType, innerList)) 
			{
				// Inspection records are loaded by this line's own key, IdLineaAlbaran, which is
				// never null.
				entity.LineaAlbaranCompraInspeccionCollection = DataRepository.LineaAlbaranCompraInspeccionProvider.GetByIdLineaAlbaran(transactionManager, entity.IdLineaAlbaran);

				if (deep && entity.LineaAlbaranCompraInspeccionCollection.Count > 0)
				{
					// The dictionary key must be unique per collection. Adding the same name twice
					// would throw ArgumentException.
					tmpChildren.Add("LineaAlbaranCompraInspeccionCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion>) DataRepository.LineaAlbaranCompraInspeccionProvider.DeepLoad, new object[] { transactionManager, entity.LineaAlbaranCompraInspeccionCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			

			// Recursive deep loading
			foreach (KeyValuePair<Delegate, object> kvp in tmpChildren.Values)
			{
				// DynamicInvoke wraps any exception from a child provider in
				// TargetInvocationException, so callers reach the original error through
				// InnerException.
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			tmpChildren = null;
			
		}
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Find LineaAlbaranCompra Rows
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"></param>
		/// <param name="orderBy"></param>
		/// <returns></returns>
		public override TList<LineaAlbaranCompra> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
{
            SqlFilterParameterCollection SqlParameters = null;
			if (parameters == null)
			{
				// A null filter collection becomes an empty SqlFilterParameterCollection. The
				// parameter loop below then runs zero times, and the dynamic procedure gets no
				// filter parameters.
				SqlParameters = new SqlFilterParameterCollection();
			}
			else
			{
				SqlParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The command is built from the column enum, the filter list and orderBy together.
			// orderBy is passed on as a string without any check in this method.
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_Find_Dynamic", typeof(Obvobex.Altrix.Model.LineaAlbaranCompraColumn), SqlParameters, orderBy);
						
			foreach (SqlFilterParameter param in SqlParameters)
			{
				// Each filter adds one parameter under its own name, type and value. The names
				// must match those used when GetCommandWrapper built the command text.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<LineaAlbaranCompra> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra>();
			
			// As in the GetBy methods, the requesting event comes before the try, with the empty
			// result list attached.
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
				
				// Dynamic results go through the same Fill, so the dynamic procedure must return
				// the same 57-column layout.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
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
		#endregion Find Methods
		
		#region BulkInsert Methods
		/// <summary>
		/// 	Bulk Inserts a List of <see cref="LineaAlbaranCompra"/> instances into the database.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaAlbaranCompra> entities)
		{
				SqlBulkCopy bulkInsert = null;
				
				// Bulk copy joins the caller's transaction only when the manager exists and is
				// open. A manager that is present but closed falls through to a standalone copy on
				// this provider's connection string.
				if (transactionManager != null && transactionManager.IsOpen)
				{
					// The connection comes from the transaction object, which must be a
					// SqlTransaction. SqlBulkCopy needs that connection and transaction passed
					// together to take part in it.
					SqlConnection connection = (transactionManager.TransactionObject as SqlTransaction).Connection;
					SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
					// CheckConstraints makes the server enforce table constraints during the copy.
					// Bulk copy skips them by default.
					bulkInsert = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
				}
				else
				{
					// Given a connection string, SqlBulkCopy opens and closes its own connection,
					// with the same CheckConstraints option.
					bulkInsert = new SqlBulkCopy(this._connectionString, SqlBulkCopyOptions.CheckConstraints);
				}
				
				// BulkCopyTimeout is in seconds, so the copy may run for up to 360 seconds, six
				// minutes, before it times out.
				bulkInsert.BulkCopyTimeout = 360;
				bulkInsert.DestinationTableName = "LineaAlbaranCompra";
				
			#region Create DataTable
				// The in-memory table mirrors the 57 fixed columns in the order Fill reads them.
				// AllowDBNull follows the casts Fill makes without a null test, so both must
				// change together.
				DataTable data = new DataTable();

				DataColumn c;

				c = data.Columns.Add("EjercicioAlbaran", typeof(System.Int32));
				// AllowDBNull false makes the DataTable reject a row that holds no value in this
				// column when the row is added, before anything is sent to the server.
				c.AllowDBNull = false;
				
				c = data.Columns.Add("IdAlbaran", typeof(System.String));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("IdLineaAlbaran", typeof(System.Int64));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("EjercicioContrato", typeof(System.Int32));
				// Nullable columns accept DBNull.Value, matching the IsDBNull checks in Fill.
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdContrato", typeof(System.String));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("EjercicioPedido", typeof(System.Int32));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdPedido", typeof(System.String));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdLineaContrato", typeof(System.Int64));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdLineaPedido", typeof(System.Int64));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdArticulo", typeof(System.String));
				// IdArticulo is required here, matching the direct string cast in Fill.
				c.AllowDBNull = false;
				
				c = data.Columns.Add("DescripcionArticulo", typeof(System.String));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("Unidades", typeof(System.Decimal));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("PrecioCoste", typeof(System.Decimal));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("BaseImponible", typeof(System.Decimal));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("ImporteTotal", typeof(System.Decimal));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("ImporteIVA", typeof(System.Decimal));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("IdUnidadBase", typeof(System.String));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IVAIncluido", typeof(System.Boolean));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("IdTipoIVA", typeof(System.String));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("ObservacionesLinea", typeof(System.String));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("Bultos", typeof(System.Int32));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("IdLote", typeof(System.String));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("DtoComprasLinea", typeof(System.Decimal));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("IdTarifa", typeof(System.Int64));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdSysContrato", typeof(System.Int64));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdSysPedido", typeof(System.Int64));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdSysAlbaran", typeof(System.Int64));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdUnidadPrecio", typeof(System.String));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("BaseImponibleEuro", typeof(System.Decimal));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("ImporteTotalEuro", typeof(System.Decimal));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("ImporteIVAEuro", typeof(System.Decimal));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("UnidadesPorBulto", typeof(System.Decimal));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("Paletizado", typeof(System.Boolean));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdLoteProveedor", typeof(System.String));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("FechaProduccion", typeof(System.DateTime));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("FechaCaducidad", typeof(System.DateTime));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdSysArticuloEmpresa", typeof(System.Int64));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("ImputacionCoste", typeof(System.Boolean));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("CosteImputado", typeof(System.Decimal));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("ObservacionesImputacion", typeof(System.String));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdSysAlmacen", typeof(System.Int32));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("BaseRetencion", typeof(System.Decimal));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("BaseRetencionEuro", typeof(System.Decimal));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("AplicaRetencion", typeof(System.Boolean));
				c.AllowDBNull = false;
				
				c = data.Columns.Add("IdSysFormula", typeof(System.Int64));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("PesoBruto", typeof(System.Decimal));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("Tara", typeof(System.Decimal));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("PesoNeto", typeof(System.Decimal));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("PesoOrigen", typeof(System.Decimal));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdTarjeta", typeof(System.Int64));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("RutaActivadaTarjeta", typeof(System.Boolean));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("FechaHoraEntrada", typeof(System.DateTime));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("FechaHoraSalida", typeof(System.DateTime));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("PesadaCompleta", typeof(System.Boolean));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("Rechazado", typeof(System.Boolean));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("IdParteOF", typeof(System.Int64));
				c.AllowDBNull = true;
				
				c = data.Columns.Add("PorcentajeRetencion", typeof(System.Decimal));
				c.AllowDBNull = true;
				
			#endregion
			
			#region Map Destination Columns

				// Mappings go by name from source to destination, so the column order of the
				// database table does not have to match this DataTable.
				bulkInsert.ColumnMappings.Add("EjercicioAlbaran", "EjercicioAlbaran");
				bulkInsert.ColumnMappings.Add("IdAlbaran", "IdAlbaran");
				bulkInsert.ColumnMappings.Add("IdLineaAlbaran", "IdLineaAlbaran");
				bulkInsert.ColumnMappings.Add("EjercicioContrato", "EjercicioContrato");
				bulkInsert.ColumnMappings.Add("IdContrato", "IdContrato");
				bulkInsert.ColumnMappings.Add("EjercicioPedido", "EjercicioPedido");
				bulkInsert.ColumnMappings.Add("IdPedido", "IdPedido");
				bulkInsert.ColumnMappings.Add("IdLineaContrato", "IdLineaContrato");
				bulkInsert.ColumnMappings.Add("IdLineaPedido", "IdLineaPedido");
				bulkInsert.ColumnMappings.Add("IdArticulo", "IdArticulo");
				bulkInsert.ColumnMappings.Add("DescripcionArticulo", "DescripcionArticulo");
				bulkInsert.ColumnMappings.Add("Unidades", "Unidades");
				bulkInsert.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
				bulkInsert.ColumnMappings.Add("BaseImponible", "BaseImponible");
				bulkInsert.ColumnMappings.Add("ImporteTotal", "ImporteTotal");
				bulkInsert.ColumnMappings.Add("ImporteIVA", "ImporteIVA");
				bulkInsert.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
				bulkInsert.ColumnMappings.Add("IVAIncluido", "IVAIncluido");
				bulkInsert.ColumnMappings.Add("IdTipoIVA", "IdTipoIVA");
				bulkInsert.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea");
				bulkInsert.ColumnMappings.Add("Bultos", "Bultos");
				bulkInsert.ColumnMappings.Add("IdLote", "IdLote");
				bulkInsert.ColumnMappings.Add("DtoComprasLinea", "DtoComprasLinea");
				bulkInsert.ColumnMappings.Add("IdTarifa", "IdTarifa");
				bulkInsert.ColumnMappings.Add("IdSysContrato", "IdSysContrato");
				bulkInsert.ColumnMappings.Add("IdSysPedido", "IdSysPedido");
				bulkInsert.ColumnMappings.Add("IdSysAlbaran", "IdSysAlbaran");
				bulkInsert.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
				bulkInsert.ColumnMappings.Add("BaseImponibleEuro", "BaseImponibleEuro");
				bulkInsert.ColumnMappings.Add("ImporteTotalEuro", "ImporteTotalEuro");
				bulkInsert.ColumnMappings.Add("ImporteIVAEuro", "ImporteIVAEuro");
				bulkInsert.ColumnMappings.Add("UnidadesPorBulto", "UnidadesPorBulto");
				bulkInsert.ColumnMappings.Add("Paletizado", "Paletizado");
				bulkInsert.ColumnMappings.Add("IdLoteProveedor", "IdLoteProveedor");
				bulkInsert.ColumnMappings.Add("FechaProduccion", "FechaProduccion");
				bulkInsert.ColumnMappings.Add("FechaCaducidad", "FechaCaducidad");
				bulkInsert.ColumnMappings.Add("IdSysArticuloEmpresa", "IdSysArticuloEmpresa");
				bulkInsert.ColumnMappings.Add("ImputacionCoste", "ImputacionCoste");
				bulkInsert.ColumnMappings.Add("CosteImputado", "CosteImputado");
				bulkInsert.ColumnMappings.Add("ObservacionesImputacion", "ObservacionesImputacion");
				bulkInsert.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
				bulkInsert.ColumnMappings.Add("BaseRetencion", "BaseRetencion");
				bulkInsert.ColumnMappings.Add("BaseRetencionEuro", "BaseRetencionEuro");
				bulkInsert.ColumnMappings.Add("AplicaRetencion", "AplicaRetencion");
				bulkInsert.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
				bulkInsert.ColumnMappings.Add("PesoBruto", "PesoBruto");
				bulkInsert.ColumnMappings.Add("Tara", "Tara");
				bulkInsert.ColumnMappings.Add("PesoNeto", "PesoNeto");
				bulkInsert.ColumnMappings.Add("PesoOrigen", "PesoOrigen");
				bulkInsert.ColumnMappings.Add("IdTarjeta", "IdTarjeta");
				bulkInsert.ColumnMappings.Add("RutaActivadaTarjeta", "RutaActivadaTarjeta");
				bulkInsert.ColumnMappings.Add("FechaHoraEntrada", "FechaHoraEntrada");
				bulkInsert.ColumnMappings.Add("FechaHoraSalida", "FechaHoraSalida");
				bulkInsert.ColumnMappings.Add("PesadaCompleta", "PesadaCompleta");
				bulkInsert.ColumnMappings.Add("Rechazado", "Rechazado");
				bulkInsert.ColumnMappings.Add("IdParteOF", "IdParteOF");
				bulkInsert.ColumnMappings.Add("PorcentajeRetencion", "PorcentajeRetencion");
			#endregion

			#region Fill DataTable and call BulkCopy.WriteToServer
				// Only entities in the Added state are copied; unchanged, modified or deleted ones
				// in the same list are skipped without error. With three entities of which one is
				// Added, one row is sent.
				foreach (Obvobex.Altrix.Model.LineaAlbaranCompra entity in entities)
				{
					if (entity.EntityState == EntityState.Added)
					{
						DataRow row = data.NewRow();
								
						// Non-nullable properties are assigned directly, since their value types
						// always carry a value.
						row["EjercicioAlbaran"] = entity.EjercicioAlbaran;
						row["IdAlbaran"] = entity.IdAlbaran;
						row["IdLineaAlbaran"] = entity.IdLineaAlbaran;
						// Nullable value properties are boxed and replaced by DBNull.Value when
						// empty. The cast to object lets ?? combine the boxed value with DBNull.
						row["EjercicioContrato"] = (object) entity.EjercicioContrato ?? DBNull.Value;
						// String properties are assigned as they are, without the ?? DBNull step
						// used for the nullable value types.
						row["IdContrato"] = entity.IdContrato;
						row["EjercicioPedido"] = (object) entity.EjercicioPedido ?? DBNull.Value;
						row["IdPedido"] = entity.IdPedido;
						row["IdLineaContrato"] = (object) entity.IdLineaContrato ?? DBNull.Value;
						row["IdLineaPedido"] = (object) entity.IdLineaPedido ?? DBNull.Value;
						row["IdArticulo"] = entity.IdArticulo;
						row["DescripcionArticulo"] = entity.DescripcionArticulo;
						row["Unidades"] = entity.Unidades;
						row["PrecioCoste"] = entity.PrecioCoste;
						row["BaseImponible"] = entity.BaseImponible;
						row["ImporteTotal"] = entity.ImporteTotal;
						row["ImporteIVA"] = entity.ImporteIVA;
						row["IdUnidadBase"] = entity.IdUnidadBase;
						row["IVAIncluido"] = entity.IVAIncluido;
						row["IdTipoIVA"] = entity.IdTipoIVA;
						row["ObservacionesLinea"] = entity.ObservacionesLinea;
						row["Bultos"] = entity.Bultos;
						row["IdLote"] = entity.IdLote;
						row["DtoComprasLinea"] = entity.DtoComprasLinea;
						row["IdTarifa"] = (object) entity.IdTarifa ?? DBNull.Value;
						row["IdSysContrato"] = (object) entity.IdSysContrato ?? DBNull.Value;
						row["IdSysPedido"] = (object) entity.IdSysPedido ?? DBNull.Value;
						row["IdSysAlbaran"] = (object) entity.IdSysAlbaran ?? DBNull.Value;
						row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
						row["BaseImponibleEuro"] = entity.BaseImponibleEuro;
						row["ImporteTotalEuro"] = entity.ImporteTotalEuro;
						row["ImporteIVAEuro"] = entity.ImporteIVAEuro;
						row["UnidadesPorBulto"] = (object) entity.UnidadesPorBulto ?? DBNull.Value;
						row["Paletizado"] = (object) entity.Paletizado ?? DBNull.Value;
						row["IdLoteProveedor"] = entity.IdLoteProveedor;
						row["FechaProduccion"] = (object) entity.FechaProduccion ?? DBNull.Value;
						row["FechaCaducidad"] = (object) entity.FechaCaducidad ?? DBNull.Value;
						row["IdSysArticuloEmpresa"] = (object) entity.IdSysArticuloEmpresa ?? DBNull.Value;
						row["ImputacionCoste"] = entity.ImputacionCoste;
						row["CosteImputado"] = (object) entity.CosteImputado ?? DBNull.Value;
						row["ObservacionesImputacion"] = entity.ObservacionesImputacion;
						row["IdSysAlmacen"] = (object) entity.IdSysAlmacen ?? DBNull.Value;
						row["BaseRetencion"] = entity.BaseRetencion;
						row["BaseRetencionEuro"] = entity.BaseRetencionEuro;
						row["AplicaRetencion"] = entity.AplicaRetencion;
						row["IdSysFormula"] = (object) entity.IdSysFormula ?? DBNull.Value;
						row["PesoBruto"] = (object) entity.PesoBruto ?? DBNull.Value;
						row["Tara"] = (object) entity.Tara ?? DBNull.Value;
						row["PesoNeto"] = (object) entity.PesoNeto ?? DBNull.Value;
						row["PesoOrigen"] = (object) entity.PesoOrigen ?? DBNull.Value;
						row["IdTarjeta"] = (object) entity.IdTarjeta ?? DBNull.Value;
						row["RutaActivadaTarjeta"] = (object) entity.RutaActivadaTarjeta ?? DBNull.Value;
						row["FechaHoraEntrada"] = (object) entity.FechaHoraEntrada ?? DBNull.Value;
						row["FechaHoraSalida"] = (object) entity.FechaHoraSalida ?? DBNull.Value;
						row["PesadaCompleta"] = (object) entity.PesadaCompleta ?? DBNull.Value;
						row["Rechazado"] = (object) entity.Rechazado ?? DBNull.Value;
						row["IdParteOF"] = (object) entity.IdParteOF ?? DBNull.Value;
						row["PorcentajeRetencion"] = (object) entity.PorcentajeRetencion ?? DBNull.Value;
				
						// The row joins the table only after every column is set, so AllowDBNull
						// is checked against the complete row.
						data.Rows.Add(row);
					}
				}
				
				// All collected rows go to the server in a single WriteToServer call. With no
				// Added entities, an empty table is sent.
				try
				{
					bulkInsert.WriteToServer(data);	
				}
				finally
				{
					// Close runs even when the copy throws, so a failed write does not leave the
					// bulk copy object open.
					bulkInsert.Close();
				}
				
				// Entity state is reset only after a successful write. If WriteToServer throws,
				// this loop never runs and the entities stay Added.
				foreach (Obvobex.Altrix.Model.LineaAlbaranCompra entity in entities)
				{
					if (entity.EntityState == EntityState.Added)
					{
							// Aligns the original key with the inserted one before AcceptChanges,
							// as Insert does for a single entity.
							entity.OriginalIdLineaAlbaran = entity.IdLineaAlbaran;
							entity.AcceptChanges();
					}
				}
			#endregion
		}
		
		#endregion
	

		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a <see cref="LineaAlbaranCompra"/> object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.LineaAlbaranCompra object to insert.</param>
		/// <remarks>
		/// After inserting into the datasource, the <see cref="Obvobex.Altrix.Model.LineaAlbaranCompra"/> object will be updated with any new values from the datasource, such as an auto incremented value.
		/// </remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAlbaranCompra entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create the command
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_Insert");
		
				
			// OnDataRequesting fires before any parameter is attached, so handlers see the command
			// without its parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
		
				
			// Create Parameters
			database.AddInParameter(commandWrapper, "@EjercicioAlbaran", DbType.Int32, entity.EjercicioAlbaran);
			// Every column goes in as an input parameter, IdLineaAlbaran included, so the key must
			// be set on the entity before the call. No output parameter is read back into the
			// entity.
			database.AddInParameter(commandWrapper, "@IdAlbaran", DbType.String, entity.IdAlbaran);
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, entity.IdLineaAlbaran);
			// Nullable value properties are sent as DBNull.Value when HasValue is false. String
			// properties such as IdContrato below are passed as they are.
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato.HasValue ? (object) entity.EjercicioContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato);
			database.AddInParameter(commandWrapper, "@EjercicioPedido", DbType.Int32, entity.EjercicioPedido.HasValue ? (object) entity.EjercicioPedido : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdPedido", DbType.String, entity.IdPedido);
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato.HasValue ? (object) entity.IdLineaContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object) entity.IdLineaPedido : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			// Money-style columns use DbType.Currency, which carries at most four decimal places.
			// Unidades, DtoComprasLinea and the weights use Decimal instead.
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, entity.IdTipoIVA);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@DtoComprasLinea", DbType.Decimal, entity.DtoComprasLinea);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object) entity.IdTarifa : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? (object) entity.IdSysContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object) entity.IdSysPedido : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, entity.IdSysAlbaran.HasValue ? (object) entity.IdSysAlbaran : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@BaseImponibleEuro", DbType.Currency, entity.BaseImponibleEuro);
			database.AddInParameter(commandWrapper, "@ImporteTotalEuro", DbType.Currency, entity.ImporteTotalEuro);
			database.AddInParameter(commandWrapper, "@ImporteIVAEuro", DbType.Currency, entity.ImporteIVAEuro);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, entity.UnidadesPorBulto.HasValue ? (object) entity.UnidadesPorBulto : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Paletizado", DbType.Boolean, entity.Paletizado.HasValue ? (object) entity.Paletizado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLoteProveedor", DbType.String, entity.IdLoteProveedor);
			database.AddInParameter(commandWrapper, "@FechaProduccion", DbType.DateTime, entity.FechaProduccion.HasValue ? (object) entity.FechaProduccion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaCaducidad", DbType.DateTime, entity.FechaCaducidad.HasValue ? (object) entity.FechaCaducidad : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa.HasValue ? (object) entity.IdSysArticuloEmpresa : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImputacionCoste", DbType.Boolean, entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@CosteImputado", DbType.Currency, entity.CosteImputado.HasValue ? (object) entity.CosteImputado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : DBNull.Value);
			database.AddInParameter(commandWrapper, "@BaseRetencion", DbType.Currency, entity.BaseRetencion);
			database.AddInParameter(commandWrapper, "@BaseRetencionEuro", DbType.Currency, entity.BaseRetencionEuro);
			database.AddInParameter(commandWrapper, "@AplicaRetencion", DbType.Boolean, entity.AplicaRetencion);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object) entity.IdSysFormula : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoBruto", DbType.Decimal, entity.PesoBruto.HasValue ? (object) entity.PesoBruto : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tara", DbType.Decimal, entity.Tara.HasValue ? (object) entity.Tara : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoNeto", DbType.Decimal, entity.PesoNeto.HasValue ? (object) entity.PesoNeto : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoOrigen", DbType.Decimal, entity.PesoOrigen.HasValue ? (object) entity.PesoOrigen : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTarjeta", DbType.Int64, entity.IdTarjeta.HasValue ? (object) entity.IdTarjeta : DBNull.Value);
			database.AddInParameter(commandWrapper, "@RutaActivadaTarjeta", DbType.Boolean, entity.RutaActivadaTarjeta.HasValue ? (object) entity.RutaActivadaTarjeta : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraEntrada", DbType.DateTime, entity.FechaHoraEntrada.HasValue ? (object) entity.FechaHoraEntrada : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraSalida", DbType.DateTime, entity.FechaHoraSalida.HasValue ? (object) entity.FechaHoraSalida : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesadaCompleta", DbType.Boolean, entity.PesadaCompleta.HasValue ? (object) entity.PesadaCompleta : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rechazado", DbType.Boolean, entity.Rechazado.HasValue ? (object) entity.Rechazado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, entity.IdParteOF.HasValue ? (object) entity.IdParteOF : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PorcentajeRetencion", DbType.Decimal, entity.PorcentajeRetencion.HasValue ? (object) entity.PorcentajeRetencion : DBNull.Value);
			// Custom fields follow the fixed ones. Each is named '@' plus its Campo, takes its
			// DbType from Utility.GetDbType, and the procedure must accept these extra parameters.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaAlbaranCompra));
			if (customFields != null) {
				foreach (LineaTabla customField in customFields)
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
			}

			// results receives the count returned by the execute helper for the insert procedure.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else 
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The state is reset whatever results holds. A zero count still leaves the entity
			// marked unchanged while the method returns false.
			entity.OriginalIdLineaAlbaran = entity.IdLineaAlbaran;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero count returns true, for example 1; zero returns false.
			return Convert.ToBoolean(results);
		}
		#endregion 
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row in the datasource with the data in the supplied <see cref="LineaAlbaranCompra"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaAlbaranCompra"/> object to update.</param>
		/// <returns>Returns a flag that inidicated is the update succeeded or failed.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAlbaranCompra entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create the command
			System.Data.Common.DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaAlbaranCompra_Update");
				// As in Insert, handlers receive the command before any parameters are added.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
		
				
			database.AddInParameter(commandWrapper, "@EjercicioAlbaran", DbType.Int32, entity.EjercicioAlbaran);
			database.AddInParameter(commandWrapper, "@IdAlbaran", DbType.String, entity.IdAlbaran);
			// @IdLineaAlbaran carries the key value currently held by the entity, which may differ
			// from the stored one.
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, entity.IdLineaAlbaran);
			// The original key locates the stored row. If a line loaded as 10 is changed to 12,
			// the procedure receives 12 as @IdLineaAlbaran and 10 as @OriginalIdLineaAlbaran.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaAlbaran", DbType.Int64, entity.OriginalIdLineaAlbaran);
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato.HasValue ? (object) entity.EjercicioContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato);
			database.AddInParameter(commandWrapper, "@EjercicioPedido", DbType.Int32, entity.EjercicioPedido.HasValue ? (object) entity.EjercicioPedido : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdPedido", DbType.String, entity.IdPedido);
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato.HasValue ? (object) entity.IdLineaContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? (object) entity.IdLineaPedido : DBNull.Value);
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
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@DtoComprasLinea", DbType.Decimal, entity.DtoComprasLinea);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object) entity.IdTarifa : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? (object) entity.IdSysContrato : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? (object) entity.IdSysPedido : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlbaran", DbType.Int64, entity.IdSysAlbaran.HasValue ? (object) entity.IdSysAlbaran : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@BaseImponibleEuro", DbType.Currency, entity.BaseImponibleEuro);
			database.AddInParameter(commandWrapper, "@ImporteTotalEuro", DbType.Currency, entity.ImporteTotalEuro);
			database.AddInParameter(commandWrapper, "@ImporteIVAEuro", DbType.Currency, entity.ImporteIVAEuro);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, entity.UnidadesPorBulto.HasValue ? (object) entity.UnidadesPorBulto : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Paletizado", DbType.Boolean, entity.Paletizado.HasValue ? (object) entity.Paletizado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLoteProveedor", DbType.String, entity.IdLoteProveedor);
			database.AddInParameter(commandWrapper, "@FechaProduccion", DbType.DateTime, entity.FechaProduccion.HasValue ? (object) entity.FechaProduccion : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaCaducidad", DbType.DateTime, entity.FechaCaducidad.HasValue ? (object) entity.FechaCaducidad : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa.HasValue ? (object) entity.IdSysArticuloEmpresa : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImputacionCoste", DbType.Boolean, entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@CosteImputado", DbType.Currency, entity.CosteImputado.HasValue ? (object) entity.CosteImputado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", DbType.String, entity.ObservacionesImputacion);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : DBNull.Value);
			database.AddInParameter(commandWrapper, "@BaseRetencion", DbType.Currency, entity.BaseRetencion);
			database.AddInParameter(commandWrapper, "@BaseRetencionEuro", DbType.Currency, entity.BaseRetencionEuro);
			database.AddInParameter(commandWrapper, "@AplicaRetencion", DbType.Boolean, entity.AplicaRetencion);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object) entity.IdSysFormula : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoBruto", DbType.Decimal, entity.PesoBruto.HasValue ? (object) entity.PesoBruto : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tara", DbType.Decimal, entity.Tara.HasValue ? (object) entity.Tara : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoNeto", DbType.Decimal, entity.PesoNeto.HasValue ? (object) entity.PesoNeto : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoOrigen", DbType.Decimal, entity.PesoOrigen.HasValue ? (object) entity.PesoOrigen : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTarjeta", DbType.Int64, entity.IdTarjeta.HasValue ? (object) entity.IdTarjeta : DBNull.Value);
			database.AddInParameter(commandWrapper, "@RutaActivadaTarjeta", DbType.Boolean, entity.RutaActivadaTarjeta.HasValue ? (object) entity.RutaActivadaTarjeta : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraEntrada", DbType.DateTime, entity.FechaHoraEntrada.HasValue ? (object) entity.FechaHoraEntrada : DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaHoraSalida", DbType.DateTime, entity.FechaHoraSalida.HasValue ? (object) entity.FechaHoraSalida : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesadaCompleta", DbType.Boolean, entity.PesadaCompleta.HasValue ? (object) entity.PesadaCompleta : DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rechazado", DbType.Boolean, entity.Rechazado.HasValue ? (object) entity.Rechazado : DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, entity.IdParteOF.HasValue ? (object) entity.IdParteOF : DBNull.Value);
			database.AddInParameter(commandWrapper, "@PorcentajeRetencion", DbType.Decimal, entity.PorcentajeRetencion.HasValue ? (object) entity.PorcentajeRetencion : DBNull.Value);
			// Custom fields are sent the same way as in Insert, so the update procedure needs the
			// same extra parameters.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaAlbaranCompra));
			if (customFields != null) {
				foreach (LineaTabla customField in customFields)
					database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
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

			// After the update, the new key becomes the original one. A second Update in the
			// example above would target 12 rather than 10.
			entity.OriginalIdLineaAlbaran = entity.IdLineaAlbaran;
			// Here handlers run before AcceptChanges is called, the reverse of the order in
			// Insert.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			// Returns true for any nonzero count, so an update that matched no row returns false.
			return Convert.ToBoolean(results);
				
		}
		#endregion

		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the entire object graph of the LineaAlbaranCompra object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaAlbaranCompra instance</param>
		/// <param name="deepSaveType">Obvobex.Altrix.Data.DeepSaveType Instance</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaAlbaranCompra entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false, and nothing is saved.
			if (entity == null) 
			{
				return false;
			}
			// Save the entity and its properties that are of composite type 
			// <see cref="Obvobex.Altrix.Model.IComposite"/> in the hierarchy.
			// Save child collections that have been marked dirty (call Update) and Insert (if New) or Delete (if marked deleted).
			#region IdSysAlbaranSource - FkLineaAlbaranCompraAlbaranCompra
			
			if (CanDeepSave(entity, "AlbaranCompra|IdSysAlbaranSource", deepSaveType, innerList) 
				&& entity.IdSysAlbaranSource != null)
			{
				// Each parent that is present and permitted is saved first. Its key is then copied
				// into this line's foreign key, so a new parent's key is in place before the line
				// itself is saved.
				DataRepository.AlbaranCompraProvider.Save(transactionManager, entity.IdSysAlbaranSource);
				// The copy overwrites IdSysAlbaran with the parent's key even if the two differed.
				entity.IdSysAlbaran = entity.IdSysAlbaranSource.IdSysAlbaran;
			}
			#endregion 
			
			#region IdSysAlmacenSource - FkLineaAlbaranCompraAlmacen
			
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenSource != null)
			{
				// Saves the warehouse parent and takes its IdSysAlmacen for this line.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region IdSysArticuloEmpresaSource - FkLineaAlbaranCompraArticuloEmpresa
			
			if (CanDeepSave(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloEmpresaSource != null)
			{
				// Same save-then-copy step for the article-company parent.
				DataRepository.ArticuloEmpresaProvider.Save(transactionManager, entity.IdSysArticuloEmpresaSource);
				entity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
			}
			#endregion 
			
			#region IdArticuloSource - FkLineaAlbaranCompraArticulos
			
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				// The article parent's IdArticulo replaces the line's own value after the save.
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region IdLineaContratoSource - FkLineaAlbaranCompraLineasContratosCompra
			
			if (CanDeepSave(entity, "LineasContratosCompra|IdLineaContratoSource", deepSaveType, innerList) 
				&& entity.IdLineaContratoSource != null)
			{
				// The contract line parent is saved before its key is read back.
				DataRepository.LineasContratosCompraProvider.Save(transactionManager, entity.IdLineaContratoSource);
				entity.IdLineaContrato = entity.IdLineaContratoSource.IdLineaContrato;
			}
			#endregion 
			
			#region IdLineaPedidoSource - FkLineaAlbaranCompraLineasPedidosCompra
			
			if (CanDeepSave(entity, "LineasPedidosCompra|IdLineaPedidoSource", deepSaveType, innerList) 
				&& entity.IdLineaPedidoSource != null)
			{
				// Saves the order-line parent and copies its key into IdLineaPedido.
				DataRepository.LineasPedidosCompraProvider.Save(transactionManager, entity.IdLineaPedidoSource);
				entity.IdLineaPedido = entity.IdLineaPedidoSource.IdLineaPedido;
			}
			#endregion 
			
			#region IdParteOFSource - FkLineaAlbaranCompraParteOF
			
			if (CanDeepSave(entity, "ParteOF|IdParteOFSource", deepSaveType, innerList) 
				&& entity.IdParteOFSource != null)
			{
				// Saves the ParteOF parent and copies its key into IdParteOF.
				DataRepository.ParteOFProvider.Save(transactionManager, entity.IdParteOFSource);
				entity.IdParteOF = entity.IdParteOFSource.IdParteOF;
			}
			#endregion 
			
			#region IdTarifaSource - FkLineaAlbaranCompraTarifa
			
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) 
				&& entity.IdTarifaSource != null)
			{
				// The tariff parent follows the same order: save first, then copy the key.
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			#endregion 
			
			#region IdTipoIVASource - FkLineaAlbaranCompraTipoIVA
			
			if (CanDeepSave(entity, "TipoIVA|IdTipoIVASource", deepSaveType, innerList) 
				&& entity.IdTipoIVASource != null)
			{
				// The VAT type parent's key is copied into IdTipoIVA after the save.
				DataRepository.TipoIVAProvider.Save(transactionManager, entity.IdTipoIVASource);
				entity.IdTipoIVA = entity.IdTipoIVASource.IdTipoIVA;
			}
			#endregion 
			
			#region IdUnidadBaseSource - FkLineaAlbaranCompraUnidades
			
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				// The last parent, the base unit, is saved and its key copied before the line
				// itself is saved.
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			

			// A line that is not marked deleted is saved before its child collections, so the
			// children can take its IdLineaAlbaran.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			// Deep Save <see cref="GPPesadaEntradaCollection"/>
			Dictionary<string, KeyValuePair<Delegate, object>> tmpChildren = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// CanDeepSave receives the collection itself here, whereas the parent checks above
			// receive the entity.
			if (CanDeepSave(entity.GPPesadaEntradaCollection, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.GPPesadaEntrada tmpEntity in entity.GPPesadaEntradaCollection)
				{
					// A child with a source line takes that line's key; otherwise it takes this
					// entity's key, for example 10. Every child in the collection ends up with a
					// key even when its source reference is unset.
					if (tmpEntity.IdLineaAlbaranSource != null)
					{
						tmpEntity.IdLineaAlbaran = tmpEntity.IdLineaAlbaranSource.IdLineaAlbaran;
					}
					else
					{
						tmpEntity.IdLineaAlbaran = entity.IdLineaAlbaran;
					}
				}

				// Queued when there is anything to save or delete. A collection emptied by
				// removals still has DeletedItems and is processed.
				if (entity.GPPesadaEntradaCollection.Count > 0 || entity.GPPesadaEntradaCollection.DeletedItems.Count > 0)
				{
					// The argument array has no deep flag, unlike DeepLoad's, and must follow
					// DeepSaveHandle's parameter order exactly.
					tmpChildren.Add("GPPesadaEntradaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPPesadaEntrada>) DataRepository.GPPesadaEntradaProvider.DeepSave, new object[] { transactionManager, entity.GPPesadaEntradaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			
			// Deep Save <see cref="LineaAlbaranCompraInspeccionCollection"/>
			if (CanDeepSave(entity.LineaAlbaranCompraInspeccionCollection, "List<LineaAlbaranCompraInspeccion>|LineaAlbaranCompraInspeccionCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion tmpEntity in entity.LineaAlbaranCompraInspeccionCollection)
				{
					if (tmpEntity.IdLineaAlbaranSource != null)
					{
						// The inspection children get their foreign key by the same rule as the
						// weighing children above.
						tmpEntity.IdLineaAlbaran = tmpEntity.IdLineaAlbaranSource.IdLineaAlbaran;
					}
					else
					{
						tmpEntity.IdLineaAlbaran = entity.IdLineaAlbaran;
					}
				}

				// As above, deletions alone are enough to queue the collection for saving.
				if (entity.LineaAlbaranCompraInspeccionCollection.Count > 0 || entity.LineaAlbaranCompraInspeccionCollection.DeletedItems.Count > 0)
				{
					tmpChildren.Add("LineaAlbaranCompraInspeccionCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaAlbaranCompraInspeccion>) DataRepository.LineaAlbaranCompraInspeccionProvider.DeepSave, new object[] { transactionManager, entity.LineaAlbaranCompraInspeccionCollection, deepSaveType, childTypes, innerList }));
				}
			}
			
			// Recursive deep save of tmpChildren
			foreach (KeyValuePair<Delegate, object> kvp in tmpChildren.Values)
			{
				// Children are saved after this line's own save. An exception arrives wrapped in
				// TargetInvocationException and stops the collections not yet processed.
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			// A deleted line is saved only now, after its children, so dependent child rows are
			// handled before the line they refer to.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			tmpChildren = null;

			// Returns true whenever the entity is not null. Problems surface as exceptions, not as
			// a false result.
			return true;
		}
		#endregion
	} // end class
} // end namespace
