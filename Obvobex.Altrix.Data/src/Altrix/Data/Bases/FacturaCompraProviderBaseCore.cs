/*
 * Reads and writes rows of the FacturaCompra table through named stored procedures, turning reader
 * rows into FacturaCompra entities and entities back into command parameters. Each method builds a
 * fresh SqlDatabase from the stored connection string, adds parameters, raises OnDataRequesting,
 * runs the command on the given TransactionManager (or straight on the database when that is
 * null), then raises OnDataRequested. Fill and the two RefreshEntity overloads do the column
 * mapping. Update and Delete send the binary IdSysStamp and turn zero affected rows into a
 * DBConcurrencyException. DeepLoad and DeepSave handle parent sources first, then queue
 * child-collection work as delegates that run at the end.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	#region FacturaCompraProviderBaseCore
	
	/// <summary>
	/// This class is the base class for any <see cref="FacturaCompraProviderBase"/> implementation.
	/// It exposes methods to get objects (both single and collections) from the database.
	/// </summary>
	public class FacturaCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.FacturaCompra, Obvobex.Altrix.Model.FacturaCompraKey>
	{	
		/// <summary>
		/// The only per-instance state. No connection is held between calls: every method below
		/// builds its own SqlDatabase from this string, and BulkInsert also passes it to
		/// SqlBulkCopy when no open transaction is given. A connection is shared only when the
		/// caller passes a TransactionManager.
		/// </summary>
		private string _connectionString;
		
		/// <summary>
		/// Creates a new <see cref="FacturaCompraProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public FacturaCompraProviderBaseCore(string connectionString)
		{
			// The string is stored as given and not checked here. A null or malformed value only
			// fails later, when a method builds its SqlDatabase or SqlBulkCopy from it.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get
			{
				// Returns the string that the next SqlDatabase will be built from.
				return _connectionString;
			}
			set
			{
				// Takes effect on the next call only, because each method reads the field when it
				// builds its SqlDatabase. Commands already running keep the connection they
				// opened.
				_connectionString = value;
			}
		}
		
		#region Custom Methods
		
		/// <summary>
		///	Gets all rows from the FacturaCompra table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public override TList<FacturaCompra> GetAll(TransactionManager transactionManager)
		{
		
			// A new SqlDatabase per call means no connection state carries over from earlier
			// calls. When a transaction manager is supplied, this object is only used to build the
			// command, and execution goes through the manager instead.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The procedure takes no parameters, so every row it returns ends up in the list.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"FacturaCompra_Get_List");
			// The reader starts as null so the finally block can tell whether execution got far
			// enough to open one. If OnDataRequesting or ExecuteReader throws, the null check
			// skips Close.
			IDataReader dataReader = null;
			// The list is created before the event so that OnDataRequesting and OnDataRequested
			// listeners receive the same instance: empty before execution, filled after.
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			try
			{
				// Here the event is raised inside the try. An exception thrown by a listener still
				// passes through the finally block, which finds no reader to close.
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				// A non-null manager runs the command on the manager's connection and transaction,
				// so the read sees that transaction's uncommitted work. A null manager runs it on
				// a connection of its own.
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill reads the reader to its end and appends one entity per row. With no rows
				// the list stays empty, so callers get an empty collection, never null.
				Fill(dataReader, tmp);
				// Only reached when execution and Fill both succeed. On any exception no
				// OnDataRequested event is raised, although the reader is still closed below.
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					// The reader is closed whether or not Fill threw. The original exception then
					// continues to the caller.
					dataReader.Close();
				}
				
				commandWrapper = null;
			}
			return tmp;
		}

		/// <summary>
		/// 	Deletes a row from the FacturaCompra table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if the row was deleted successfully, false otherwise.</returns>
		public override bool Delete(TransactionManager transactionManager, FacturaCompraKey key)
		{
			// Only IdSysFactura and the stamp of the key's attached entity are used. When the key
			// carries no entity, an empty byte array goes out as the stamp. The three-argument
			// overload does the work and throws when no row is affected.
			return this.Delete(transactionManager, key.IdSysFactura, (key.Entity != null) ? key.Entity.IdSysStamp : new byte[0]);
		}
		
		/// <summary>
		/// 	Deletes a row from the FacturaCompra table.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="_idSysFactura"> The IdSysFactura column value.</param>
		/// <param name="_idSysStamp"> The return IdSysStamp column value.</param>
		/// <returns>Returns true if the row was deleted successfully, false otherwise.</returns>
		public bool Delete(Int64 _idSysFactura, Byte[] _idSysStamp)
		{		
			// A null transaction manager makes the delete run on its own connection, outside any
			// caller transaction.
			return Delete(null, _idSysFactura, _idSysStamp);
		}
		
		/// <summary>
		/// 	Deletes a row from the FacturaCompra table.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idSysFactura"> The IdSysFactura column value.</param>
		/// <param name="_idSysStamp"> The return IdSysStamp column value.</param>
		/// <returns>Returns true if the row was deleted successfully, false otherwise.</returns>
		public bool Delete(TransactionManager transactionManager, Int64 _idSysFactura, Byte[] _idSysStamp)
		{		
			// The same command-building pattern as the reads, but executed as a non-query whose
			// affected-row count decides the outcome.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_Delete");
			
			// The key and the stamp together identify the row for the delete procedure. The stamp
			// goes out as DbType.Binary exactly as received, including the empty array passed by
			// the key overload.
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, _idSysFactura);
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, _idSysStamp);
			// Raised before execution, with no entity or list attached to the event arguments.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Starts at zero, so the check below fails safely if neither branch assigned a count.
			int results = 0;
	
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);	
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}	
			// Raised before the zero-row check. Listeners therefore get OnDataRequested even for a
			// delete that then throws a DBConcurrencyException.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Any call that affects no rows throws, whatever caused it inside the procedure. As a
			// result this method never returns false: it returns true or throws.
			if (results == 0)
			{
				throw new DBConcurrencyException("The record has been modified by an other user. Please reload the instance before deleting.");
			}
			commandWrapper = null;
			// Any nonzero count converts to true. For example, 1 gives true, and a negative count
			// such as -1 also gives true; zero never reaches here because of the check above.
			return Convert.ToBoolean(results);		
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_Banco index.
		/// </summary>
		/// <param name="_idBanco"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdBanco(string _idBanco)
		{
			// Passes a null transaction manager, so the query runs on its own connection.
			return GetByIdBanco(null, _idBanco);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_Banco index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idBanco"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdBanco(TransactionManager transactionManager, string _idBanco)
		{
			// This and the lookup methods below repeat the GetAll pattern with one key parameter.
			// Unlike GetAll, OnDataRequesting is raised before the try, when no reader can yet
			// exist.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_GetByIdBanco");
			
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			// The string key is sent as DbType.String under the name the procedure expects.
			// Renaming the parameter on either side breaks the call at run time, not at compile
			// time.
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
			
			// The event argument carries the still-empty list that Fill populates below. A
			// listener that keeps a reference to it will see the rows once filled.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", tmp));
			IDataReader dataReader = null;
			try
			{
				// Chooses the caller's transaction when one is given, so rows written earlier in
				// the same transaction are visible to this read.
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// Fill appends to tmp; because tmp is new, the result holds exactly the rows
				// returned for this bank key.
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBanco", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					// Closing in finally releases the reader and its connection slot even if Fill
					// fails on a cast partway through the rows.
					dataReader.Close();
				}
				commandWrapper = null;
			}
			// Never null; an unknown key gives an empty list.
			return tmp;
		} // end GetByIdBanco
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_CentroProductivo index.
		/// </summary>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdSysCentroProductivo(System.Int32? _idSysCentroProductivo)
		{
			// The nullable key is forwarded as is with no transaction manager.
			return GetByIdSysCentroProductivo(null, _idSysCentroProductivo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_CentroProductivo index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idSysCentroProductivo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdSysCentroProductivo(TransactionManager transactionManager, System.Int32? _idSysCentroProductivo)
		{
			// Same read pattern as GetByIdBanco, here keyed by the nullable centre identifier.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_GetByIdSysCentroProductivo");
			
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			// An Int32? is boxed into the parameter value: a set value becomes a boxed int, and a
			// null becomes a null reference.
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, _idSysCentroProductivo);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmp));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// Several invoices can share a centre, so all matching rows are collected rather
				// than a single entity.
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysCentroProductivo", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return tmp;
		} // end GetByIdSysCentroProductivo
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_FormaPago index.
		/// </summary>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdFormaPago(string _idFormaPago)
		{
			// Forwards with a null transaction manager.
			return GetByIdFormaPago(null, _idFormaPago);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_FormaPago index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idFormaPago"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdFormaPago(TransactionManager transactionManager, string _idFormaPago)
		{
			// Same read pattern, keyed by the payment-form identifier string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_GetByIdFormaPago");
			
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			// Sent as DbType.String, matching the nullable string column that Fill reads for
			// IdFormaPago.
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, _idFormaPago);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", tmp));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// Every row of the result becomes one entity in the returned list.
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFormaPago", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return tmp;
		} // end GetByIdFormaPago
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_DatosMonedas index.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdMoneda(string _idMoneda)
		{
			// Forwards with a null transaction manager.
			return GetByIdMoneda(null, _idMoneda);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_DatosMonedas index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idMoneda"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdMoneda(TransactionManager transactionManager, string _idMoneda)
		{
			// Same read pattern, keyed by the currency identifier.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_GetByIdMoneda");
			
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			// IdMoneda is a non-nullable column in Fill, so in practice matches come from rows
			// that always carry a value.
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// Fills the list from the procedure's result.
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return tmp;
		} // end GetByIdMoneda
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_Paises index.
		/// </summary>
		/// <param name="_idPaisFactura"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdPaisFactura(string _idPaisFactura)
		{
			// Forwards with a null transaction manager.
			return GetByIdPaisFactura(null, _idPaisFactura);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_Paises index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idPaisFactura"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdPaisFactura(TransactionManager transactionManager, string _idPaisFactura)
		{
			// Same read pattern, keyed by the invoice country identifier.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_GetByIdPaisFactura");
			
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			// The parameter name must match the procedure's parameter exactly. It differs from the
			// DeepLoad lookup, which passes this value to PaisesProvider.GetByIdPais.
			database.AddInParameter(commandWrapper, "@IdPaisFactura", DbType.String, _idPaisFactura);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPaisFactura", tmp));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// Fills the list from the procedure's result.
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPaisFactura", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return tmp;
		} // end GetByIdPaisFactura
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_Proyecto index.
		/// </summary>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdProyecto(string _idProyecto)
		{
			// Forwards with a null transaction manager.
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_Proyecto index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idProyecto"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdProyecto(TransactionManager transactionManager, string _idProyecto)
		{
			// Same read pattern, keyed by the project identifier string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_GetByIdProyecto");
			
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tmp));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// Fills the list from the procedure's result.
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyecto", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return tmp;
		} // end GetByIdProyecto
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_Serie index.
		/// </summary>
		/// <param name="_idSerie"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdSerie(string _idSerie)
		{
			// Forwards with a null transaction manager.
			return GetByIdSerie(null, _idSerie);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_Serie index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idSerie"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdSerie(TransactionManager transactionManager, string _idSerie)
		{
			// Same read pattern, keyed by the series identifier. Series is also the first part of
			// the three-column unique lookup further down.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_GetByIdSerie");
			
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			database.AddInParameter(commandWrapper, "@IdSerie", DbType.String, _idSerie);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSerie", tmp));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// Fills the list from the procedure's result.
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSerie", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return tmp;
		} // end GetByIdSerie
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_TipoTransaccion index.
		/// </summary>
		/// <param name="_idTipoTransaccion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdTipoTransaccion(System.Int32? _idTipoTransaccion)
		{
			// Forwards the nullable transaction-type key with no transaction manager.
			return GetByIdTipoTransaccion(null, _idTipoTransaccion);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_TipoTransaccion index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idTipoTransaccion"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdTipoTransaccion(TransactionManager transactionManager, System.Int32? _idTipoTransaccion)
		{
			// Same read pattern, keyed by the nullable transaction-type identifier.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_GetByIdTipoTransaccion");
			
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			// Boxed like the other Int32? keys; a null key reaches the procedure as a null value.
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, _idTipoTransaccion);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", tmp));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// Fills the list from the procedure's result.
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoTransaccion", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return tmp;
		} // end GetByIdTipoTransaccion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.FacturaCompra Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturaCompraKey key)
		{
			// Only IdSysFactura from the key is used; the stamp plays no part in reading. The
			// result is the single entity, or null when no row matches, as decided by
			// GetByIdSysFactura.
			return GetByIdSysFactura(transactionManager, key.IdSysFactura );
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_Numero index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_ejercicioFactura"></param>
		/// <param name="_idFactura"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByEjercicioFacturaIdFactura(TransactionManager transactionManager, Int32 _ejercicioFactura, System.String _idFactura)
		{
			// A two-column lookup on fiscal year and invoice number. Unlike the three-column
			// lookup below, it returns a list, because without the series several rows can share
			// these two values.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_GetByEjercicioFacturaIdFactura");
			
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			// Year and number are both required value parameters; neither can be null here.
			database.AddInParameter(commandWrapper, "@EjercicioFactura", DbType.Int32, _ejercicioFactura);
			database.AddInParameter(commandWrapper, "@IdFactura", DbType.String, _idFactura);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByEjercicioFacturaIdFactura", tmp));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// Fills the list from the procedure's result.
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByEjercicioFacturaIdFactura", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return tmp;
		} // end GetByEjercicioFacturaIdFactura
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_Proveedor index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idProveedor"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdProveedor(TransactionManager transactionManager, System.String _idProveedor)
		{
			// Lookup by supplier. Only the overload taking a transaction manager exists here, so
			// callers pass null explicitly to run without one.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_GetByIdProveedor");
			
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, _idProveedor);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProveedor", tmp));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// All invoices of the supplier are returned; none are filtered out.
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProveedor", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return tmp;
		} // end GetByIdProveedor
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_SysFactura index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idSysFactura"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.FacturaCompra"/> class.</returns>
		public Obvobex.Altrix.Model.FacturaCompra GetByIdSysFactura(TransactionManager transactionManager, System.Int64 _idSysFactura)
		{
			// Reads into a list first and then enforces uniqueness on the count. The list is never
			// returned to the caller.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_GetByIdSysFactura");
			
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, _idSysFactura);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", tmp));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// Fills the list from the procedure's result.
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFactura", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			
			// Exactly one row gives that entity. For example, IdSysFactura 42 matching a single
			// row returns it; matching none returns null; matching two throws a DataException.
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
				// More than one match breaks the uniqueness the caller relies on, so this throws
				// instead of picking one row arbitrarily.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		} // end GetByIdSysFactura
		/// <summary>
		/// 	Gets rows from the datasource based on the Ix_FacturaCompra_Numero index.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idSerie"></param>
		/// <param name="_ejercicioFactura"></param>
		/// <param name="_idFactura"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.FacturaCompra"/> class.</returns>
		public Obvobex.Altrix.Model.FacturaCompra GetByIdSerieEjercicioFacturaIdFactura(TransactionManager transactionManager, System.String _idSerie, Int32 _ejercicioFactura, System.String _idFactura)
		{
			// The three-column lookup (series, year, number). Like GetByIdSysFactura, it returns a
			// single entity or null.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_GetByIdSerieEjercicioFacturaIdFactura");
			
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			// Parameters are added in the order series, year, number. They bind by name to the
			// procedure, not by position.
			database.AddInParameter(commandWrapper, "@IdSerie", DbType.String, _idSerie);
			database.AddInParameter(commandWrapper, "@EjercicioFactura", DbType.Int32, _ejercicioFactura);
			database.AddInParameter(commandWrapper, "@IdFactura", DbType.String, _idFactura);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSerieEjercicioFacturaIdFactura", tmp));
			IDataReader dataReader = null;
			try
			{
				if (transactionManager != null)
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				
				// Fills the list from the procedure's result.
				Fill(dataReader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSerieEjercicioFacturaIdFactura", tmp));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			
			// The same count rule as GetByIdSysFactura: 1 returns the entity, 0 returns null, and
			// 2 or more throws a DataException.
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
				throw new DataException("Cannot find the unique instance of the class.");
			}
		} // end GetByIdSerieEjercicioFacturaIdFactura
		
		
		#endregion Get By Index Functions
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _FacturaCompra_GetPayments stored procedure.
		/// </summary>
		/// <param name="idSysFactura"></param>
		/// <param name="idProveedor"></param>
		/// <param name="pending"></param>
		/// <returns><see cref="DataSet"/> instance</returns>
		public DataSet GetPayments(System.Int64? idSysFactura, System.String idProveedor, System.Boolean? pending)
		{
			// Forwards all three nullable filters with no transaction manager.
			return GetPayments(null, idSysFactura, idProveedor, pending);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _FacturaCompra_GetPayments stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="idSysFactura"></param>
		/// <param name="idProveedor"></param>
		/// <param name="pending"></param>
		/// <returns><see cref="DataSet"/> instance</returns>
		public DataSet GetPayments(TransactionManager transactionManager, System.Int64? idSysFactura, System.String idProveedor, System.Boolean? pending)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Built with GetStoredProcCommand directly rather than through
			// StoredProcedureProvider, as in the other custom procedures below. The result stays a
			// raw DataSet and no entities are built.
			DbCommand commandWrapper = database.GetStoredProcCommand("_FacturaCompra_GetPayments");
			
			// All three filters are nullable and are boxed as given, so a null reaches the
			// procedure as a null parameter value.
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, idSysFactura);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, idProveedor);
			database.AddInParameter(commandWrapper, "@Pending", DbType.Boolean, pending);
			
			// The null literal is cast to IEntity to pick the CommandEventArgs overload that takes
			// an entity. A bare null would be ambiguous between reference-type overloads.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetPayments", (IEntity)null));
			DataSet dataSet = null;
			if (transactionManager != null)
			{
				// ExecuteDataSet loads every result table, so there is no reader to close and no
				// try/finally is needed.
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetPayments", (IEntity)null));
			
			// Returned as loaded; the shape of its tables is whatever the procedure returns.
			return dataSet;
		}
  
		/// <summary>
		/// 	Gets rows from the datasource based on the _FacturaCompra_GetByFacturaVinculada stored procedure.
		/// </summary>
		/// <param name="idSysFactura"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByFacturaVinculada(System.Int64? idSysFactura)
		{
			// Forwards with a null transaction manager.
			return GetByFacturaVinculada(null, idSysFactura);
		}
		
		/// <summary>
		///   Gets rows from the datasource based on the _FacturaCompra_GetByFacturaVinculada stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="idSysFactura"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByFacturaVinculada(TransactionManager transactionManager, System.Int64? idSysFactura)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Goes through GetStoredProcCommand directly but still maps rows through Fill, so the
			// procedure must return the FacturaCompra columns in the order Fill reads them.
			DbCommand commandWrapper = database.GetStoredProcCommand("_FacturaCompra_GetByFacturaVinculada");
			
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, idSysFactura);
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByFacturaVinculada", tmp));
			IDataReader dataReader = null;
			// Here the reader is opened before the try. An exception during execution leaves
			// dataReader null, so there is nothing to close.
			if (transactionManager != null)
			{
				dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				dataReader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			try
			{
				// Fill runs inside the try, so the reader is closed even if a row fails to
				// convert.
				Fill(dataReader, tmp);
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
			}
			
			// Raised after the reader is closed, unlike the generated lookups, which raise it
			// inside the try.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByFacturaVinculada", tmp));
			
			return tmp;
		} // end GetByFacturaVinculada
  
		/// <summary>
		/// 	Gets rows from the datasource based on the _FacturaCompra_GetByIdSysContrato stored procedure.
		/// </summary>
		/// <param name="idSysContrato"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdSysContrato(System.Int64? idSysContrato)
		{
			// Forwards with a null transaction manager.
			return GetByIdSysContrato(null, idSysContrato);
		}
		
		/// <summary>
		///   Gets rows from the datasource based on the _FacturaCompra_GetByIdSysContrato stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="idSysContrato"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public TList<FacturaCompra> GetByIdSysContrato(TransactionManager transactionManager, System.Int64? idSysContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Same shape as GetByFacturaVinculada, keyed by contract identifier. The returned rows
			// must match Fill's column order.
			DbCommand commandWrapper = database.GetStoredProcCommand("_FacturaCompra_GetByIdSysContrato");
			
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, idSysContrato);
			TList<FacturaCompra> tmp = new TList<FacturaCompra>();
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", tmp));
			IDataReader dataReader = null;
			if (transactionManager != null)
			{
				dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				dataReader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			try
			{
				// Fills the list from the procedure's result.
				Fill(dataReader, tmp);
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
			}
			
			// Raised after the reader is closed.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", tmp));
			
			return tmp;
		} // end GetByIdSysContrato
  
		/// <summary>
		/// 	Gets rows from the datasource based on the _FacturaCompra_GetIntrastatLines stored procedure.
		/// </summary>
		/// <param name="fechaExport"></param>
		/// <returns><see cref="DataSet"/> instance</returns>
		public DataSet GetIntrastatLines(System.DateTime? fechaExport)
		{
			// Forwards with a null transaction manager.
			return GetIntrastatLines(null, fechaExport);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _FacturaCompra_GetIntrastatLines stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="fechaExport"></param>
		/// <returns><see cref="DataSet"/> instance</returns>
		public DataSet GetIntrastatLines(TransactionManager transactionManager, System.DateTime? fechaExport)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Returns a raw DataSet instead of entities, like GetPayments.
			DbCommand commandWrapper = database.GetStoredProcCommand("_FacturaCompra_GetIntrastatLines");
			
			// The parameter name is written in lowercase and is sent exactly as written. It must
			// match the procedure's declared name.
			database.AddInParameter(commandWrapper, "@fechaExport", DbType.DateTime, fechaExport);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetIntrastatLines", (IEntity)null));
			DataSet dataSet = null;
			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			// Raised with a null entity, after the data set is fully loaded.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetIntrastatLines", (IEntity)null));
			
			return dataSet;
		}
  
		/// <summary>
		/// 	Deletes the invoice and its dependent rows through the _FacturaCompra_FullDelete stored procedure.
		/// </summary>
		/// <param name="idSysFactura"></param>
		public void FullDelete(System.Int64? idSysFactura)
		{
			// Runs the full delete on its own connection. With no transaction manager, whatever
			// the procedure does cannot be rolled back by the caller.
			FullDelete(null, idSysFactura);
		}
		
		/// <summary>
		/// 	Deletes the invoice and its dependent rows through the _FacturaCompra_FullDelete stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="idSysFactura"></param>
		public void FullDelete(TransactionManager transactionManager, System.Int64? idSysFactura)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Removes the invoice through a single procedure. It does not go through the entity or
			// its stamp.
			DbCommand commandWrapper = database.GetStoredProcCommand("_FacturaCompra_FullDelete");
			
			// Only the key is sent. No stamp is passed, so there is no concurrency check here.
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, idSysFactura);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			if (transactionManager != null)
			{
				// The affected-row count is discarded. Unlike Delete, zero rows raise no
				// exception, and callers cannot tell from this method whether anything was
				// removed.
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
  
			// Raised whenever execution returns normally, whatever number of rows was affected.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			
			return;
		}
  
		/// <summary>
		/// 	Gets rows from the datasource based on the _FacturaCompra_GetIntrastatLines_MovimientoStock stored procedure.
		/// </summary>
		/// <param name="fInicio"></param>
		/// <param name="fFin"></param>
		/// <returns><see cref="DataSet"/> instance</returns>
		public DataSet GetIntrastatLines_MovimientoStock(System.DateTime? fInicio, System.DateTime? fFin)
		{
			// Forwards both nullable dates with no transaction manager.
			return GetIntrastatLines_MovimientoStock(null, fInicio, fFin);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the _FacturaCompra_GetIntrastatLines_MovimientoStock stored procedure.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="fInicio"></param>
		/// <param name="fFin"></param>
		/// <returns><see cref="DataSet"/> instance</returns>
		public DataSet GetIntrastatLines_MovimientoStock(TransactionManager transactionManager, System.DateTime? fInicio, System.DateTime? fFin)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Returns a raw DataSet for a date range given by @FInicio and @FFin.
			DbCommand commandWrapper = database.GetStoredProcCommand("_FacturaCompra_GetIntrastatLines_MovimientoStock");
			
			// Either bound may be null; it is boxed and sent as given.
			database.AddInParameter(commandWrapper, "@FInicio", DbType.DateTime, fInicio);
			database.AddInParameter(commandWrapper, "@FFin", DbType.DateTime, fFin);
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetIntrastatLines_MovimientoStock", (IEntity)null));
			DataSet dataSet = null;
			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			// Raised after the data set is loaded.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetIntrastatLines_MovimientoStock", (IEntity)null));
			
			return dataSet;
		}
		#endregion
		
		#region Fill Collection
		
		/// <summary>
		/// Fills a TList&lt;FacturaCompra&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A System.Data.IDataReader</param>
		/// <param name="rows">A TList&lt;FacturaCompra&gt;</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public static TList<FacturaCompra> Fill(IDataReader reader, TList<FacturaCompra> rows)
		{
			// Custom-field definitions are fetched once per Fill call, not per row. A null result
			// skips custom fields entirely.
			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(FacturaCompra));
			
			// List-changed notifications are off while rows are appended, so a bound list is not
			// notified once per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			// iterate through the datasource and populate the collection.
			while (reader.Read())
			{
				// Each row gets a fresh entity, so entities in the list never share state.
				FacturaCompra c = new FacturaCompra();
				// Entity events are suppressed while properties are set from the row, then
				// re-enabled just before the entity joins the list.
				c.SuppressEntityEvents = true;
				// Ordinals come from FacturaCompraColumn minus one, so the reader's column order
				// must match that enum's order. For example, a member valued 3 reads ordinal 2.
				// Non-nullable columns are cast directly, and a DBNull there throws
				// InvalidCastException.
				c.EjercicioFactura = (Int32)reader[((int)FacturaCompraColumn.EjercicioFactura - 1)];
				c.IdFactura = (System.String)reader[((int)FacturaCompraColumn.IdFactura - 1)];
				c.IdSysFactura = (System.Int64)reader[((int)FacturaCompraColumn.IdSysFactura - 1)];
				// Recording the loaded key as OriginalIdSysFactura lets Update locate the stored
				// row through @OriginalIdSysFactura even if IdSysFactura is changed later.
				c.OriginalIdSysFactura = c.IdSysFactura;
				c.FechaFactura = (System.DateTime)reader[((int)FacturaCompraColumn.FechaFactura - 1)];
				c.EstadoFactura = (System.Int32)reader[((int)FacturaCompraColumn.EstadoFactura - 1)];
				c.IdProveedor = (System.String)reader[((int)FacturaCompraColumn.IdProveedor - 1)];
				// Nullable columns are tested with IsDBNull first, because casting DBNull.Value to
				// string throws. A NULL comment becomes a null string.
				c.ObservacionesFactura = (reader.IsDBNull(((int)FacturaCompraColumn.ObservacionesFactura - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.ObservacionesFactura - 1)];
				c.BaseImponible = (System.Decimal)reader[((int)FacturaCompraColumn.BaseImponible - 1)];
				c.ImporteTotal = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteTotal - 1)];
				c.ImporteIVA = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteIVA - 1)];
				c.ImporteDtoProntoPago = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteDtoProntoPago - 1)];
				c.IdMoneda = (System.String)reader[((int)FacturaCompraColumn.IdMoneda - 1)];
				c.TratamientoIVA = (System.Int32)reader[((int)FacturaCompraColumn.TratamientoIVA - 1)];
				c.DtoProntoPago = (System.Decimal)reader[((int)FacturaCompraColumn.DtoProntoPago - 1)];
				c.DireccionFactura = (reader.IsDBNull(((int)FacturaCompraColumn.DireccionFactura - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.DireccionFactura - 1)];
				c.CodigoPostalFactura = (reader.IsDBNull(((int)FacturaCompraColumn.CodigoPostalFactura - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.CodigoPostalFactura - 1)];
				c.ProvinciaFactura = (reader.IsDBNull(((int)FacturaCompraColumn.ProvinciaFactura - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.ProvinciaFactura - 1)];
				c.MunicipioFactura = (reader.IsDBNull(((int)FacturaCompraColumn.MunicipioFactura - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.MunicipioFactura - 1)];
				c.IdPaisFactura = (reader.IsDBNull(((int)FacturaCompraColumn.IdPaisFactura - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IdPaisFactura - 1)];
				c.IdFormaPago = (reader.IsDBNull(((int)FacturaCompraColumn.IdFormaPago - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IdFormaPago - 1)];
				c.FormaPago = (reader.IsDBNull(((int)FacturaCompraColumn.FormaPago - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.FormaPago - 1)];
				c.NumeroPagos = (System.Int32)reader[((int)FacturaCompraColumn.NumeroPagos - 1)];
				// Unboxing a boxed int straight to Int32? is allowed. The IsDBNull test turns a
				// NULL column into a null value instead of a failed cast.
				c.DiasPrimerPago = (reader.IsDBNull(((int)FacturaCompraColumn.DiasPrimerPago - 1)))?null:(System.Int32?)reader[((int)FacturaCompraColumn.DiasPrimerPago - 1)];
				c.DiasSiguientesPagos = (reader.IsDBNull(((int)FacturaCompraColumn.DiasSiguientesPagos - 1)))?null:(System.Int32?)reader[((int)FacturaCompraColumn.DiasSiguientesPagos - 1)];
				c.DiaPago1 = (reader.IsDBNull(((int)FacturaCompraColumn.DiaPago1 - 1)))?null:(System.Int32?)reader[((int)FacturaCompraColumn.DiaPago1 - 1)];
				c.DiaPago2 = (reader.IsDBNull(((int)FacturaCompraColumn.DiaPago2 - 1)))?null:(System.Int32?)reader[((int)FacturaCompraColumn.DiaPago2 - 1)];
				c.InicioNoPago = (reader.IsDBNull(((int)FacturaCompraColumn.InicioNoPago - 1)))?null:(System.DateTime?)reader[((int)FacturaCompraColumn.InicioNoPago - 1)];
				c.FinNoPago = (reader.IsDBNull(((int)FacturaCompraColumn.FinNoPago - 1)))?null:(System.DateTime?)reader[((int)FacturaCompraColumn.FinNoPago - 1)];
				c.VencimientoNatural = (System.Boolean)reader[((int)FacturaCompraColumn.VencimientoNatural - 1)];
				c.ImporteTransporte = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteTransporte - 1)];
				c.IdBanco = (reader.IsDBNull(((int)FacturaCompraColumn.IdBanco - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IdBanco - 1)];
				c.IdOficinaBanco = (reader.IsDBNull(((int)FacturaCompraColumn.IdOficinaBanco - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IdOficinaBanco - 1)];
				c.DC = (reader.IsDBNull(((int)FacturaCompraColumn.DC - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.DC - 1)];
				c.CCC = (reader.IsDBNull(((int)FacturaCompraColumn.CCC - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.CCC - 1)];
				c.IBAN = (reader.IsDBNull(((int)FacturaCompraColumn.IBAN - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IBAN - 1)];
				c.ImporteBruto = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteBruto - 1)];
				c.IdFacturaProveedor = (reader.IsDBNull(((int)FacturaCompraColumn.IdFacturaProveedor - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IdFacturaProveedor - 1)];
				c.IdProyecto = (reader.IsDBNull(((int)FacturaCompraColumn.IdProyecto - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IdProyecto - 1)];
				c.BaseImponibleEuro = (System.Decimal)reader[((int)FacturaCompraColumn.BaseImponibleEuro - 1)];
				c.ImporteIVAEuro = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteIVAEuro - 1)];
				c.ImporteTotalEuro = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteTotalEuro - 1)];
				c.FactorCambioDivisas = (System.Decimal)reader[((int)FacturaCompraColumn.FactorCambioDivisas - 1)];
				c.NumEntrada = (reader.IsDBNull(((int)FacturaCompraColumn.NumEntrada - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.NumEntrada - 1)];
				c.FechaRecepcion = (reader.IsDBNull(((int)FacturaCompraColumn.FechaRecepcion - 1)))?null:(System.DateTime?)reader[((int)FacturaCompraColumn.FechaRecepcion - 1)];
				c.PorcentajeRetencion = (System.Decimal)reader[((int)FacturaCompraColumn.PorcentajeRetencion - 1)];
				c.IdTipoTransaccion = (reader.IsDBNull(((int)FacturaCompraColumn.IdTipoTransaccion - 1)))?null:(System.Int32?)reader[((int)FacturaCompraColumn.IdTipoTransaccion - 1)];
				c.ImporteRetencion = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteRetencion - 1)];
				c.ImporteRetencionEuro = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteRetencionEuro - 1)];
				c.BaseRetencion = (System.Decimal)reader[((int)FacturaCompraColumn.BaseRetencion - 1)];
				c.BaseRetencionEuro = (System.Decimal)reader[((int)FacturaCompraColumn.BaseRetencionEuro - 1)];
				c.IdSerie = (System.String)reader[((int)FacturaCompraColumn.IdSerie - 1)];
				// The stamp column is read without a null test, so every row must carry a stamp.
				// This value is what Update and Delete send back.
				c.IdSysStamp = (System.Byte[])reader[((int)FacturaCompraColumn.IdSysStamp - 1)];
				c.SerieProveedor = (reader.IsDBNull(((int)FacturaCompraColumn.SerieProveedor - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.SerieProveedor - 1)];
				c.IdSysFacturaAbona = (reader.IsDBNull(((int)FacturaCompraColumn.IdSysFacturaAbona - 1)))?null:(System.Int64?)reader[((int)FacturaCompraColumn.IdSysFacturaAbona - 1)];
				c.IdSysFacturaOriginal = (reader.IsDBNull(((int)FacturaCompraColumn.IdSysFacturaOriginal - 1)))?null:(System.Int64?)reader[((int)FacturaCompraColumn.IdSysFacturaOriginal - 1)];
				c.ClaseAbonoRectificativa = (System.Int32)reader[((int)FacturaCompraColumn.ClaseAbonoRectificativa - 1)];
				c.TipoRectificativa = (System.Int32)reader[((int)FacturaCompraColumn.TipoRectificativa - 1)];
				c.IdSysCentroProductivo = (reader.IsDBNull(((int)FacturaCompraColumn.IdSysCentroProductivo - 1)))?null:(System.Int32?)reader[((int)FacturaCompraColumn.IdSysCentroProductivo - 1)];
				// A null definition list leaves CustomFields untouched.
				if (lineaTablaList != null)
				{
					foreach (LineaTabla item in lineaTablaList)
					{
						// Custom fields are found by column name rather than position, so the
						// procedure's result must include a column named after each field.
						// GetOrdinal throws when one is missing. The raw value, DBNull included,
						// is stored.
						c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
					}
				}
				
				// AcceptChanges marks the freshly read values as the unchanged baseline, so only
				// later edits count as changes.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				// Added after events are re-enabled. The list's own notification stays off until
				// the loop ends.
				rows.Add(c);
			}
			
			// Restores list notifications once all rows are in.
			rows.RaiseListChangedEvents = true;
			// Returns the same list it was given. Any items already in it are kept, and new rows
			// are appended after them.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="FacturaCompra"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="FacturaCompra"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, FacturaCompra entity)
		{
			// Only the reader's first row is used. With no row, the entity is left untouched and
			// the method returns without signalling anything.
			if (!reader.Read()) return;
			
			// Same ordinal mapping as Fill. Unlike Fill, entity events are not suppressed here and
			// custom fields are not refreshed.
			entity.EjercicioFactura = (System.Int32)reader[((int)FacturaCompraColumn.EjercicioFactura - 1)];
			entity.IdFactura = (System.String)reader[((int)FacturaCompraColumn.IdFactura - 1)];
			entity.IdSysFactura = (System.Int64)reader[((int)FacturaCompraColumn.IdSysFactura - 1)];
			// The original key is read by column name instead of by ordinal. Both refer to the
			// same column, so the two values match.
			entity.OriginalIdSysFactura = (System.Int64)reader["IdSysFactura"];
			entity.FechaFactura = (System.DateTime)reader[((int)FacturaCompraColumn.FechaFactura - 1)];
			entity.EstadoFactura = (System.Int32)reader[((int)FacturaCompraColumn.EstadoFactura - 1)];
			entity.IdProveedor = (System.String)reader[((int)FacturaCompraColumn.IdProveedor - 1)];
			entity.ObservacionesFactura = (reader.IsDBNull(((int)FacturaCompraColumn.ObservacionesFactura - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.ObservacionesFactura - 1)];
			entity.BaseImponible = (System.Decimal)reader[((int)FacturaCompraColumn.BaseImponible - 1)];
			entity.ImporteTotal = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteTotal - 1)];
			entity.ImporteIVA = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteIVA - 1)];
			entity.ImporteDtoProntoPago = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteDtoProntoPago - 1)];
			entity.IdMoneda = (System.String)reader[((int)FacturaCompraColumn.IdMoneda - 1)];
			entity.TratamientoIVA = (System.Int32)reader[((int)FacturaCompraColumn.TratamientoIVA - 1)];
			entity.DtoProntoPago = (System.Decimal)reader[((int)FacturaCompraColumn.DtoProntoPago - 1)];
			entity.DireccionFactura = (reader.IsDBNull(((int)FacturaCompraColumn.DireccionFactura - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.DireccionFactura - 1)];
			entity.CodigoPostalFactura = (reader.IsDBNull(((int)FacturaCompraColumn.CodigoPostalFactura - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.CodigoPostalFactura - 1)];
			entity.ProvinciaFactura = (reader.IsDBNull(((int)FacturaCompraColumn.ProvinciaFactura - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.ProvinciaFactura - 1)];
			entity.MunicipioFactura = (reader.IsDBNull(((int)FacturaCompraColumn.MunicipioFactura - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.MunicipioFactura - 1)];
			entity.IdPaisFactura = (reader.IsDBNull(((int)FacturaCompraColumn.IdPaisFactura - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IdPaisFactura - 1)];
			entity.IdFormaPago = (reader.IsDBNull(((int)FacturaCompraColumn.IdFormaPago - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IdFormaPago - 1)];
			entity.FormaPago = (reader.IsDBNull(((int)FacturaCompraColumn.FormaPago - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.FormaPago - 1)];
			entity.NumeroPagos = (System.Int32)reader[((int)FacturaCompraColumn.NumeroPagos - 1)];
			entity.DiasPrimerPago = (reader.IsDBNull(((int)FacturaCompraColumn.DiasPrimerPago - 1)))?null:(System.Int32?)reader[((int)FacturaCompraColumn.DiasPrimerPago - 1)];
			entity.DiasSiguientesPagos = (reader.IsDBNull(((int)FacturaCompraColumn.DiasSiguientesPagos - 1)))?null:(System.Int32?)reader[((int)FacturaCompraColumn.DiasSiguientesPagos - 1)];
			entity.DiaPago1 = (reader.IsDBNull(((int)FacturaCompraColumn.DiaPago1 - 1)))?null:(System.Int32?)reader[((int)FacturaCompraColumn.DiaPago1 - 1)];
			entity.DiaPago2 = (reader.IsDBNull(((int)FacturaCompraColumn.DiaPago2 - 1)))?null:(System.Int32?)reader[((int)FacturaCompraColumn.DiaPago2 - 1)];
			entity.InicioNoPago = (reader.IsDBNull(((int)FacturaCompraColumn.InicioNoPago - 1)))?null:(System.DateTime?)reader[((int)FacturaCompraColumn.InicioNoPago - 1)];
			entity.FinNoPago = (reader.IsDBNull(((int)FacturaCompraColumn.FinNoPago - 1)))?null:(System.DateTime?)reader[((int)FacturaCompraColumn.FinNoPago - 1)];
			entity.VencimientoNatural = (System.Boolean)reader[((int)FacturaCompraColumn.VencimientoNatural - 1)];
			entity.ImporteTransporte = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteTransporte - 1)];
			entity.IdBanco = (reader.IsDBNull(((int)FacturaCompraColumn.IdBanco - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IdBanco - 1)];
			entity.IdOficinaBanco = (reader.IsDBNull(((int)FacturaCompraColumn.IdOficinaBanco - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IdOficinaBanco - 1)];
			entity.DC = (reader.IsDBNull(((int)FacturaCompraColumn.DC - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.DC - 1)];
			entity.CCC = (reader.IsDBNull(((int)FacturaCompraColumn.CCC - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.CCC - 1)];
			entity.IBAN = (reader.IsDBNull(((int)FacturaCompraColumn.IBAN - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IBAN - 1)];
			entity.ImporteBruto = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteBruto - 1)];
			entity.IdFacturaProveedor = (reader.IsDBNull(((int)FacturaCompraColumn.IdFacturaProveedor - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IdFacturaProveedor - 1)];
			entity.IdProyecto = (reader.IsDBNull(((int)FacturaCompraColumn.IdProyecto - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.IdProyecto - 1)];
			entity.BaseImponibleEuro = (System.Decimal)reader[((int)FacturaCompraColumn.BaseImponibleEuro - 1)];
			entity.ImporteIVAEuro = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteIVAEuro - 1)];
			entity.ImporteTotalEuro = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteTotalEuro - 1)];
			entity.FactorCambioDivisas = (System.Decimal)reader[((int)FacturaCompraColumn.FactorCambioDivisas - 1)];
			entity.NumEntrada = (reader.IsDBNull(((int)FacturaCompraColumn.NumEntrada - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.NumEntrada - 1)];
			entity.FechaRecepcion = (reader.IsDBNull(((int)FacturaCompraColumn.FechaRecepcion - 1)))?null:(System.DateTime?)reader[((int)FacturaCompraColumn.FechaRecepcion - 1)];
			entity.PorcentajeRetencion = (System.Decimal)reader[((int)FacturaCompraColumn.PorcentajeRetencion - 1)];
			entity.IdTipoTransaccion = (reader.IsDBNull(((int)FacturaCompraColumn.IdTipoTransaccion - 1)))?null:(System.Int32?)reader[((int)FacturaCompraColumn.IdTipoTransaccion - 1)];
			entity.ImporteRetencion = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteRetencion - 1)];
			entity.ImporteRetencionEuro = (System.Decimal)reader[((int)FacturaCompraColumn.ImporteRetencionEuro - 1)];
			entity.BaseRetencion = (System.Decimal)reader[((int)FacturaCompraColumn.BaseRetencion - 1)];
			entity.BaseRetencionEuro = (System.Decimal)reader[((int)FacturaCompraColumn.BaseRetencionEuro - 1)];
			entity.IdSerie = (System.String)reader[((int)FacturaCompraColumn.IdSerie - 1)];
			// Overwrites the local stamp with the stored one, so a later Update or Delete sends
			// the current value.
			entity.IdSysStamp = (System.Byte[])reader[((int)FacturaCompraColumn.IdSysStamp - 1)];
			entity.SerieProveedor = (reader.IsDBNull(((int)FacturaCompraColumn.SerieProveedor - 1)))?null:(System.String)reader[((int)FacturaCompraColumn.SerieProveedor - 1)];
			entity.IdSysFacturaAbona = (reader.IsDBNull(((int)FacturaCompraColumn.IdSysFacturaAbona - 1)))?null:(System.Int64?)reader[((int)FacturaCompraColumn.IdSysFacturaAbona - 1)];
			entity.IdSysFacturaOriginal = (reader.IsDBNull(((int)FacturaCompraColumn.IdSysFacturaOriginal - 1)))?null:(System.Int64?)reader[((int)FacturaCompraColumn.IdSysFacturaOriginal - 1)];
			entity.ClaseAbonoRectificativa = (System.Int32)reader[((int)FacturaCompraColumn.ClaseAbonoRectificativa - 1)];
			entity.TipoRectificativa = (System.Int32)reader[((int)FacturaCompraColumn.TipoRectificativa - 1)];
			entity.IdSysCentroProductivo = (reader.IsDBNull(((int)FacturaCompraColumn.IdSysCentroProductivo - 1)))?null:(System.Int32?)reader[((int)FacturaCompraColumn.IdSysCentroProductivo - 1)];
			// Accepts the refreshed values as the new unchanged baseline.
			entity.AcceptChanges();
		}
		#endregion
		
		#region Refresh
		
		/// <summary>
		/// Refreshes the <see cref="FacturaCompra"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="FacturaCompra"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, FacturaCompra entity)
		{
			// Takes the first row of the first table. An empty table makes the Rows indexer throw,
			// and extra rows or tables are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name, so their position in the data set does not matter, unlike
			// the reader overload.
			entity.EjercicioFactura = (System.Int32)dataRow["EjercicioFactura"];
			entity.IdFactura = (System.String)dataRow["IdFactura"];
			entity.IdSysFactura = (System.Int64)dataRow["IdSysFactura"];
			// Original and current key come from the same column, resetting the key that Update
			// uses to find the row.
			entity.OriginalIdSysFactura = (System.Int64)dataRow["IdSysFactura"];
			entity.FechaFactura = (System.DateTime)dataRow["FechaFactura"];
			entity.EstadoFactura = (System.Int32)dataRow["EstadoFactura"];
			entity.IdProveedor = (System.String)dataRow["IdProveedor"];
			// Convert.IsDBNull guards each nullable column, because a direct cast of DBNull.Value
			// would throw.
			entity.ObservacionesFactura = Convert.IsDBNull(dataRow["ObservacionesFactura"]) ? null : (System.String)dataRow["ObservacionesFactura"];
			entity.BaseImponible = (System.Decimal)dataRow["BaseImponible"];
			entity.ImporteTotal = (System.Decimal)dataRow["ImporteTotal"];
			entity.ImporteIVA = (System.Decimal)dataRow["ImporteIVA"];
			entity.ImporteDtoProntoPago = (System.Decimal)dataRow["ImporteDtoProntoPago"];
			entity.IdMoneda = (System.String)dataRow["IdMoneda"];
			entity.TratamientoIVA = (System.Int32)dataRow["TratamientoIVA"];
			entity.DtoProntoPago = (System.Decimal)dataRow["DtoProntoPago"];
			entity.DireccionFactura = Convert.IsDBNull(dataRow["DireccionFactura"]) ? null : (System.String)dataRow["DireccionFactura"];
			entity.CodigoPostalFactura = Convert.IsDBNull(dataRow["CodigoPostalFactura"]) ? null : (System.String)dataRow["CodigoPostalFactura"];
			entity.ProvinciaFactura = Convert.IsDBNull(dataRow["ProvinciaFactura"]) ? null : (System.String)dataRow["ProvinciaFactura"];
			entity.MunicipioFactura = Convert.IsDBNull(dataRow["MunicipioFactura"]) ? null : (System.String)dataRow["MunicipioFactura"];
			entity.IdPaisFactura = Convert.IsDBNull(dataRow["IdPaisFactura"]) ? null : (System.String)dataRow["IdPaisFactura"];
			entity.IdFormaPago = Convert.IsDBNull(dataRow["IdFormaPago"]) ? null : (System.String)dataRow["IdFormaPago"];
			entity.FormaPago = Convert.IsDBNull(dataRow["FormaPago"]) ? null : (System.String)dataRow["FormaPago"];
			entity.NumeroPagos = (System.Int32)dataRow["NumeroPagos"];
			entity.DiasPrimerPago = Convert.IsDBNull(dataRow["DiasPrimerPago"]) ? null : (System.Int32?)dataRow["DiasPrimerPago"];
			entity.DiasSiguientesPagos = Convert.IsDBNull(dataRow["DiasSiguientesPagos"]) ? null : (System.Int32?)dataRow["DiasSiguientesPagos"];
			entity.DiaPago1 = Convert.IsDBNull(dataRow["DiaPago1"]) ? null : (System.Int32?)dataRow["DiaPago1"];
			entity.DiaPago2 = Convert.IsDBNull(dataRow["DiaPago2"]) ? null : (System.Int32?)dataRow["DiaPago2"];
			entity.InicioNoPago = Convert.IsDBNull(dataRow["InicioNoPago"]) ? null : (System.DateTime?)dataRow["InicioNoPago"];
			entity.FinNoPago = Convert.IsDBNull(dataRow["FinNoPago"]) ? null : (System.DateTime?)dataRow["FinNoPago"];
			entity.VencimientoNatural = (System.Boolean)dataRow["VencimientoNatural"];
			entity.ImporteTransporte = (System.Decimal)dataRow["ImporteTransporte"];
			entity.IdBanco = Convert.IsDBNull(dataRow["IdBanco"]) ? null : (System.String)dataRow["IdBanco"];
			entity.IdOficinaBanco = Convert.IsDBNull(dataRow["IdOficinaBanco"]) ? null : (System.String)dataRow["IdOficinaBanco"];
			entity.DC = Convert.IsDBNull(dataRow["DC"]) ? null : (System.String)dataRow["DC"];
			entity.CCC = Convert.IsDBNull(dataRow["CCC"]) ? null : (System.String)dataRow["CCC"];
			entity.IBAN = Convert.IsDBNull(dataRow["IBAN"]) ? null : (System.String)dataRow["IBAN"];
			entity.ImporteBruto = (System.Decimal)dataRow["ImporteBruto"];
			entity.IdFacturaProveedor = Convert.IsDBNull(dataRow["IdFacturaProveedor"]) ? null : (System.String)dataRow["IdFacturaProveedor"];
			entity.IdProyecto = Convert.IsDBNull(dataRow["IdProyecto"]) ? null : (System.String)dataRow["IdProyecto"];
			entity.BaseImponibleEuro = (System.Decimal)dataRow["BaseImponibleEuro"];
			entity.ImporteIVAEuro = (System.Decimal)dataRow["ImporteIVAEuro"];
			entity.ImporteTotalEuro = (System.Decimal)dataRow["ImporteTotalEuro"];
			entity.FactorCambioDivisas = (System.Decimal)dataRow["FactorCambioDivisas"];
			entity.NumEntrada = Convert.IsDBNull(dataRow["NumEntrada"]) ? null : (System.String)dataRow["NumEntrada"];
			entity.FechaRecepcion = Convert.IsDBNull(dataRow["FechaRecepcion"]) ? null : (System.DateTime?)dataRow["FechaRecepcion"];
			entity.PorcentajeRetencion = (System.Decimal)dataRow["PorcentajeRetencion"];
			entity.IdTipoTransaccion = Convert.IsDBNull(dataRow["IdTipoTransaccion"]) ? null : (System.Int32?)dataRow["IdTipoTransaccion"];
			entity.ImporteRetencion = (System.Decimal)dataRow["ImporteRetencion"];
			entity.ImporteRetencionEuro = (System.Decimal)dataRow["ImporteRetencionEuro"];
			entity.BaseRetencion = (System.Decimal)dataRow["BaseRetencion"];
			entity.BaseRetencionEuro = (System.Decimal)dataRow["BaseRetencionEuro"];
			entity.IdSerie = (System.String)dataRow["IdSerie"];
			// Stamp read without a null test; the row must carry one.
			entity.IdSysStamp = (System.Byte[])dataRow["IdSysStamp"];
			entity.SerieProveedor = Convert.IsDBNull(dataRow["SerieProveedor"]) ? null : (System.String)dataRow["SerieProveedor"];
			entity.IdSysFacturaAbona = Convert.IsDBNull(dataRow["IdSysFacturaAbona"]) ? null : (System.Int64?)dataRow["IdSysFacturaAbona"];
			entity.IdSysFacturaOriginal = Convert.IsDBNull(dataRow["IdSysFacturaOriginal"]) ? null : (System.Int64?)dataRow["IdSysFacturaOriginal"];
			entity.ClaseAbonoRectificativa = (System.Int32)dataRow["ClaseAbonoRectificativa"];
			entity.TipoRectificativa = (System.Int32)dataRow["TipoRectificativa"];
			entity.IdSysCentroProductivo = Convert.IsDBNull(dataRow["IdSysCentroProductivo"]) ? null : (System.Int32?)dataRow["IdSysCentroProductivo"];
			// Accepts the refreshed values as the new unchanged baseline.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child Property collections
		/// and supports Shallow (wrapper around non dynamic Entity Reader Methods), 
		/// Excluding collections (All Reader Methods), and Including collections (Dynamic
		/// Reader Methods). 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="FacturaCompra"/> instance</param>
		/// <param name="deep">Boolean. True = Deep Load, False = Shallow Load</param>
		/// <param name="deepLoadType">DeepLoad Operation Type (Include Collections, Exlude Collections)</param>
		/// <param name="childTypes"><see cref="Type"/> array of Entity Types to Include or Exclude</param>
		/// <param name="innerList"><see cref="DeepSession"/> of child entities that have been previously visited</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturaCompra entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			if (entity == null)
			{
				// A null entity is a no-op, not an error.
				return;
			}

			#region Banco
			
			// Load Parent Key Provider
			if (CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) && entity.IdBancoSource == null)
			{
				// CanDeepLoad checks the "Type|Property" key against deepLoadType and the session.
				// A source that is already set is kept, not reloaded. A null IdBanco is passed to
				// the lookup as string.Empty rather than null.
				entity.IdBancoSource = DataRepository.BancosProvider.GetByIdBanco(transactionManager, (entity.IdBanco == null) ? string.Empty : entity.IdBanco);
				
				// Deep load child collections  - Call GetByIdBanco methods here 
				if (deep && entity.IdBancoSource != null)
				{
					// The session flag is set only around the parent's own DeepLoad and cleared
					// right after. It therefore applies to that nested call and not to the
					// collections loaded further down.
					innerList.SkipChildren = true;
					DataRepository.BancosProvider.DeepLoad(transactionManager, entity.IdBancoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion 
			
			#region CentrosProductivos
			
			// Load Parent Key Provider
			if (CanDeepLoad(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepLoadType, innerList) && entity.IdSysCentroProductivoSource == null)
			{
				// A null IdSysCentroProductivo is passed to the lookup as 0, because the parent
				// lookup takes a non-nullable key.
				entity.IdSysCentroProductivoSource = DataRepository.CentrosProductivosProvider.GetByIdSysCentroProductivo(transactionManager, entity.IdSysCentroProductivo ?? 0);
				
				// Deep load child collections  - Call GetByIdSysCentroProductivo methods here 
				if (deep && entity.IdSysCentroProductivoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CentrosProductivosProvider.DeepLoad(transactionManager, entity.IdSysCentroProductivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion 
			
			#region FormaPagos
			
			// Load Parent Key Provider
			if (CanDeepLoad(entity, "FormaPagos|IdFormaPagoSource", deepLoadType, innerList) && entity.IdFormaPagoSource == null)
			{
				// Null IdFormaPago is passed as string.Empty, the same substitution used for the
				// bank.
				entity.IdFormaPagoSource = DataRepository.FormaPagosProvider.GetByIdFormaPago(transactionManager, (entity.IdFormaPago == null) ? string.Empty : entity.IdFormaPago);
				
				// Deep load child collections  - Call GetByIdFormaPago methods here 
				if (deep && entity.IdFormaPagoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormaPagosProvider.DeepLoad(transactionManager, entity.IdFormaPagoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion 
			
			#region Monedas
			
			// Load Parent Key Provider
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) && entity.IdMonedaSource == null)
			{
				// IdMoneda is passed unchanged, with no substitution, because Fill always reads it
				// as a non-null value.
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda);
				
				// Deep load child collections  - Call GetByIdMoneda methods here 
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion 
			
			#region Paises
			
			// Load Parent Key Provider
			if (CanDeepLoad(entity, "Paises|IdPaisFacturaSource", deepLoadType, innerList) && entity.IdPaisFacturaSource == null)
			{
				// The invoice country is looked up through PaisesProvider.GetByIdPais. The
				// property names differ on the two sides, and a null value is passed as
				// string.Empty.
				entity.IdPaisFacturaSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, (entity.IdPaisFactura == null) ? string.Empty : entity.IdPaisFactura);
				
				// Deep load child collections  - Call GetByIdPaisFactura methods here 
				if (deep && entity.IdPaisFacturaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisFacturaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion 
			
			#region Proveedor
			
			// Load Parent Key Provider
			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) && entity.IdProveedorSource == null)
			{
				// The supplier key is required on every invoice and is passed directly.
				entity.IdProveedorSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdProveedor);
				
				// Deep load child collections  - Call GetByIdProveedor methods here 
				if (deep && entity.IdProveedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion 
			
			#region Proyecto
			
			// Load Parent Key Provider
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) && entity.IdProyectoSource == null)
			{
				// A null project identifier is passed as string.Empty.
				entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, (entity.IdProyecto == null) ? string.Empty : entity.IdProyecto);
				
				// Deep load child collections  - Call GetByIdProyecto methods here 
				if (deep && entity.IdProyectoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion 
			
			#region Series
			
			// Load Parent Key Provider
			if (CanDeepLoad(entity, "Series|IdSerieSource", deepLoadType, innerList) && entity.IdSerieSource == null)
			{
				// The series key is non-nullable in Fill and is passed directly.
				entity.IdSerieSource = DataRepository.SeriesProvider.GetByIdSerie(transactionManager, entity.IdSerie);
				
				// Deep load child collections  - Call GetByIdSerie methods here 
				if (deep && entity.IdSerieSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SeriesProvider.DeepLoad(transactionManager, entity.IdSerieSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion 
			
			#region TipoTransaccion
			
			// Load Parent Key Provider
			if (CanDeepLoad(entity, "TipoTransaccion|IdTipoTransaccionSource", deepLoadType, innerList) && entity.IdTipoTransaccionSource == null)
			{
				// A null transaction type is passed as 0, like the centre key.
				entity.IdTipoTransaccionSource = DataRepository.TipoTransaccionProvider.GetByIdTipoTransaccion(transactionManager, entity.IdTipoTransaccion ?? 0);
				
				// Deep load child collections  - Call GetByIdTipoTransaccion methods here 
				if (deep && entity.IdTipoTransaccionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoTransaccionProvider.DeepLoad(transactionManager, entity.IdTipoTransaccionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion 
			
			
			// Prepare deep loading into temporal variables
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			
			#region PagoCollection
			// Unlike the parent sources, child collections are reloaded whenever CanDeepLoad
			// allows, replacing any collection already set on the entity.
			if (CanDeepLoad(entity, "List<Pago>|PagoCollection", deepLoadType, innerList)) 
			{
				// The collection is fetched by the invoice key at once. Only its recursive deep
				// load is postponed.
				entity.PagoCollection = DataRepository.PagoProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura);

				// Empty collections queue nothing. This reads Count directly, so the provider must
				// return a list, never null.
				if (deep && entity.PagoCollection.Count > 0)
				{
					// The method group is cast to the typed delegate, and its arguments are stored
					// in an object array. DynamicInvoke binds them by position, so the array order
					// must match the delegate's parameters or the call fails at run time.
					deepHandles.Add("PagoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Pago>) DataRepository.PagoProvider.DeepLoad,
						new object[] { transactionManager, entity.PagoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region VencimientoCompraCollection
			if (CanDeepLoad(entity, "List<VencimientoCompra>|VencimientoCompraCollection", deepLoadType, innerList)) 
			{
				// Same immediate fetch by invoice key, with the deep load deferred.
				entity.VencimientoCompraCollection = DataRepository.VencimientoCompraProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura);

				if (deep && entity.VencimientoCompraCollection.Count > 0)
				{
					deepHandles.Add("VencimientoCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<VencimientoCompra>) DataRepository.VencimientoCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.VencimientoCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList)) 
			{
				// Same immediate fetch by invoice key, with the deep load deferred.
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturacionContratoCompraCollection
			if (CanDeepLoad(entity, "List<FacturacionContratoCompra>|FacturacionContratoCompraCollection", deepLoadType, innerList)) 
			{
				// Same immediate fetch by invoice key, with the deep load deferred.
				entity.FacturacionContratoCompraCollection = DataRepository.FacturacionContratoCompraProvider.GetByIdSysFactura(transactionManager, entity.IdSysFactura);

				if (deep && entity.FacturacionContratoCompraCollection.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<FacturacionContratoCompra>) DataRepository.FacturacionContratoCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturacionContratoCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Execute all deep handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Runs each queued child deep load after all four collections are in place.
				// Exceptions from a target come back wrapped in TargetInvocationException.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}

			deepHandles = null;
		}
				
		#endregion 
		
		#region Find, BulkInsert, Insert, Update
		
		/// <summary>
		/// 	Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="parameters">A collection of <see cref="SqlFilterParameter"/> objects.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.FacturaCompra objects.</returns>
		public override TList<FacturaCompra> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty filter, so the command runs with no
			// filter values.
			SqlFilterParameterCollection filter = null;
			
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the column enum, the filter and the sort text. Its
			// parameters are then added one by one below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_Find_Dynamic", typeof(FacturaCompraColumn), filter, orderBy);
			
			SqlFilterParameter param;
			TList<FacturaCompra> rows = new TList<FacturaCompra>();
			IDataReader reader;
			
			// Each filter entry adds one parameter under its own name, DbType and value. Names
			// must match what the command wrapper expects.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			// The event gets the empty result list, which Fill populates after execution.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			reader = null;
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
				
				// The matching rows are mapped by Fill in FacturaCompraColumn order.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				if (reader != null)
				{
					// Closed even if the filter fails at execution or Fill fails partway.
					reader.Close();
				}
				commandWrapper = null;
			}
			// Never null; no matches give an empty list.
			return rows;
		}
		
		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>
		/// Only the entities in the Added state are written.
		/// </remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<FacturaCompra> entities)
		{
			// The copier's connection depends on the branch below. It is closed in the finally
			// after WriteToServer.
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// The caller's connection and transaction are used only when the manager exists and is
			// open. Otherwise the copy opens its own connection from the connection string and
			// runs outside any caller transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Both the connection and the transaction come from the manager's transaction
				// object, so the copy joins the same unit of work as other calls made with that
				// manager.
				System.Data.SqlClient.SqlConnection cnx = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction transaction = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(cnx, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a copy still running after 360 seconds is cancelled.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "FacturaCompra";
			
			// An in-memory table whose columns mirror FacturaCompra. AllowDBNull false on a column
			// makes Rows.Add reject a row that holds DBNull there.
			DataTable dataTable = new DataTable();
			// Column names here must match both the mapping names and the row assignments below; a
			// mismatch fails at run time.
			DataColumn col0 = dataTable.Columns.Add("EjercicioFactura", typeof(System.Int32));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("IdFactura", typeof(System.String));
			col1.AllowDBNull = false;
			DataColumn col2 = dataTable.Columns.Add("IdSysFactura", typeof(System.Int64));
			col2.AllowDBNull = false;
			DataColumn col3 = dataTable.Columns.Add("FechaFactura", typeof(System.DateTime));
			col3.AllowDBNull = false;
			DataColumn col4 = dataTable.Columns.Add("EstadoFactura", typeof(System.Int32));
			col4.AllowDBNull = false;
			DataColumn col5 = dataTable.Columns.Add("IdProveedor", typeof(System.String));
			col5.AllowDBNull = false;
			DataColumn col6 = dataTable.Columns.Add("ObservacionesFactura", typeof(System.String));
			col6.AllowDBNull = true;
			DataColumn col7 = dataTable.Columns.Add("BaseImponible", typeof(System.Decimal));
			col7.AllowDBNull = false;
			DataColumn col8 = dataTable.Columns.Add("ImporteTotal", typeof(System.Decimal));
			col8.AllowDBNull = false;
			DataColumn col9 = dataTable.Columns.Add("ImporteIVA", typeof(System.Decimal));
			col9.AllowDBNull = false;
			DataColumn col10 = dataTable.Columns.Add("ImporteDtoProntoPago", typeof(System.Decimal));
			col10.AllowDBNull = false;
			DataColumn col11 = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			col11.AllowDBNull = false;
			DataColumn col12 = dataTable.Columns.Add("TratamientoIVA", typeof(System.Int32));
			col12.AllowDBNull = false;
			DataColumn col13 = dataTable.Columns.Add("DtoProntoPago", typeof(System.Decimal));
			col13.AllowDBNull = false;
			DataColumn col14 = dataTable.Columns.Add("DireccionFactura", typeof(System.String));
			col14.AllowDBNull = true;
			DataColumn col15 = dataTable.Columns.Add("CodigoPostalFactura", typeof(System.String));
			col15.AllowDBNull = true;
			DataColumn col16 = dataTable.Columns.Add("ProvinciaFactura", typeof(System.String));
			col16.AllowDBNull = true;
			DataColumn col17 = dataTable.Columns.Add("MunicipioFactura", typeof(System.String));
			col17.AllowDBNull = true;
			DataColumn col18 = dataTable.Columns.Add("IdPaisFactura", typeof(System.String));
			col18.AllowDBNull = true;
			DataColumn col19 = dataTable.Columns.Add("IdFormaPago", typeof(System.String));
			col19.AllowDBNull = true;
			DataColumn col20 = dataTable.Columns.Add("FormaPago", typeof(System.String));
			col20.AllowDBNull = true;
			DataColumn col21 = dataTable.Columns.Add("NumeroPagos", typeof(System.Int32));
			col21.AllowDBNull = false;
			DataColumn col22 = dataTable.Columns.Add("DiasPrimerPago", typeof(System.Int32));
			col22.AllowDBNull = true;
			DataColumn col23 = dataTable.Columns.Add("DiasSiguientesPagos", typeof(System.Int32));
			col23.AllowDBNull = true;
			DataColumn col24 = dataTable.Columns.Add("DiaPago1", typeof(System.Int32));
			col24.AllowDBNull = true;
			DataColumn col25 = dataTable.Columns.Add("DiaPago2", typeof(System.Int32));
			col25.AllowDBNull = true;
			DataColumn col26 = dataTable.Columns.Add("InicioNoPago", typeof(System.DateTime));
			col26.AllowDBNull = true;
			DataColumn col27 = dataTable.Columns.Add("FinNoPago", typeof(System.DateTime));
			col27.AllowDBNull = true;
			DataColumn col28 = dataTable.Columns.Add("VencimientoNatural", typeof(System.Boolean));
			col28.AllowDBNull = false;
			DataColumn col29 = dataTable.Columns.Add("ImporteTransporte", typeof(System.Decimal));
			col29.AllowDBNull = false;
			DataColumn col30 = dataTable.Columns.Add("IdBanco", typeof(System.String));
			col30.AllowDBNull = true;
			DataColumn col31 = dataTable.Columns.Add("IdOficinaBanco", typeof(System.String));
			col31.AllowDBNull = true;
			DataColumn col32 = dataTable.Columns.Add("DC", typeof(System.String));
			col32.AllowDBNull = true;
			DataColumn col33 = dataTable.Columns.Add("CCC", typeof(System.String));
			col33.AllowDBNull = true;
			DataColumn col34 = dataTable.Columns.Add("IBAN", typeof(System.String));
			col34.AllowDBNull = true;
			DataColumn col35 = dataTable.Columns.Add("ImporteBruto", typeof(System.Decimal));
			col35.AllowDBNull = false;
			DataColumn col36 = dataTable.Columns.Add("IdFacturaProveedor", typeof(System.String));
			col36.AllowDBNull = true;
			DataColumn col37 = dataTable.Columns.Add("IdProyecto", typeof(System.String));
			col37.AllowDBNull = true;
			DataColumn col38 = dataTable.Columns.Add("BaseImponibleEuro", typeof(System.Decimal));
			col38.AllowDBNull = false;
			DataColumn col39 = dataTable.Columns.Add("ImporteIVAEuro", typeof(System.Decimal));
			col39.AllowDBNull = false;
			DataColumn col40 = dataTable.Columns.Add("ImporteTotalEuro", typeof(System.Decimal));
			col40.AllowDBNull = false;
			DataColumn col41 = dataTable.Columns.Add("FactorCambioDivisas", typeof(System.Decimal));
			col41.AllowDBNull = false;
			DataColumn col42 = dataTable.Columns.Add("NumEntrada", typeof(System.String));
			col42.AllowDBNull = true;
			DataColumn col43 = dataTable.Columns.Add("FechaRecepcion", typeof(System.DateTime));
			col43.AllowDBNull = true;
			DataColumn col44 = dataTable.Columns.Add("PorcentajeRetencion", typeof(System.Decimal));
			col44.AllowDBNull = false;
			DataColumn col45 = dataTable.Columns.Add("IdTipoTransaccion", typeof(System.Int32));
			col45.AllowDBNull = true;
			DataColumn col46 = dataTable.Columns.Add("ImporteRetencion", typeof(System.Decimal));
			col46.AllowDBNull = false;
			DataColumn col47 = dataTable.Columns.Add("ImporteRetencionEuro", typeof(System.Decimal));
			col47.AllowDBNull = false;
			DataColumn col48 = dataTable.Columns.Add("BaseRetencion", typeof(System.Decimal));
			col48.AllowDBNull = false;
			DataColumn col49 = dataTable.Columns.Add("BaseRetencionEuro", typeof(System.Decimal));
			col49.AllowDBNull = false;
			DataColumn col50 = dataTable.Columns.Add("IdSerie", typeof(System.String));
			col50.AllowDBNull = false;
			// The stamp column disallows nulls, so every Added entity must already carry a
			// non-null IdSysStamp, or Rows.Add throws.
			DataColumn col51 = dataTable.Columns.Add("IdSysStamp", typeof(System.Byte[]));
			col51.AllowDBNull = false;
			DataColumn col52 = dataTable.Columns.Add("SerieProveedor", typeof(System.String));
			col52.AllowDBNull = true;
			DataColumn col53 = dataTable.Columns.Add("IdSysFacturaAbona", typeof(System.Int64));
			col53.AllowDBNull = true;
			DataColumn col54 = dataTable.Columns.Add("IdSysFacturaOriginal", typeof(System.Int64));
			col54.AllowDBNull = true;
			DataColumn col55 = dataTable.Columns.Add("ClaseAbonoRectificativa", typeof(System.Int32));
			col55.AllowDBNull = false;
			DataColumn col56 = dataTable.Columns.Add("TipoRectificativa", typeof(System.Int32));
			col56.AllowDBNull = false;
			DataColumn col57 = dataTable.Columns.Add("IdSysCentroProductivo", typeof(System.Int32));
			col57.AllowDBNull = true;
			
			// Mappings pair columns by name on both sides, so the order of the table's columns
			// does not have to match the server table.
			bulkCopy.ColumnMappings.Add("EjercicioFactura", "EjercicioFactura");
			bulkCopy.ColumnMappings.Add("IdFactura", "IdFactura");
			bulkCopy.ColumnMappings.Add("IdSysFactura", "IdSysFactura");
			bulkCopy.ColumnMappings.Add("FechaFactura", "FechaFactura");
			bulkCopy.ColumnMappings.Add("EstadoFactura", "EstadoFactura");
			bulkCopy.ColumnMappings.Add("IdProveedor", "IdProveedor");
			bulkCopy.ColumnMappings.Add("ObservacionesFactura", "ObservacionesFactura");
			bulkCopy.ColumnMappings.Add("BaseImponible", "BaseImponible");
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal");
			bulkCopy.ColumnMappings.Add("ImporteIVA", "ImporteIVA");
			bulkCopy.ColumnMappings.Add("ImporteDtoProntoPago", "ImporteDtoProntoPago");
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			bulkCopy.ColumnMappings.Add("TratamientoIVA", "TratamientoIVA");
			bulkCopy.ColumnMappings.Add("DtoProntoPago", "DtoProntoPago");
			bulkCopy.ColumnMappings.Add("DireccionFactura", "DireccionFactura");
			bulkCopy.ColumnMappings.Add("CodigoPostalFactura", "CodigoPostalFactura");
			bulkCopy.ColumnMappings.Add("ProvinciaFactura", "ProvinciaFactura");
			bulkCopy.ColumnMappings.Add("MunicipioFactura", "MunicipioFactura");
			bulkCopy.ColumnMappings.Add("IdPaisFactura", "IdPaisFactura");
			bulkCopy.ColumnMappings.Add("IdFormaPago", "IdFormaPago");
			bulkCopy.ColumnMappings.Add("FormaPago", "FormaPago");
			bulkCopy.ColumnMappings.Add("NumeroPagos", "NumeroPagos");
			bulkCopy.ColumnMappings.Add("DiasPrimerPago", "DiasPrimerPago");
			bulkCopy.ColumnMappings.Add("DiasSiguientesPagos", "DiasSiguientesPagos");
			bulkCopy.ColumnMappings.Add("DiaPago1", "DiaPago1");
			bulkCopy.ColumnMappings.Add("DiaPago2", "DiaPago2");
			bulkCopy.ColumnMappings.Add("InicioNoPago", "InicioNoPago");
			bulkCopy.ColumnMappings.Add("FinNoPago", "FinNoPago");
			bulkCopy.ColumnMappings.Add("VencimientoNatural", "VencimientoNatural");
			bulkCopy.ColumnMappings.Add("ImporteTransporte", "ImporteTransporte");
			bulkCopy.ColumnMappings.Add("IdBanco", "IdBanco");
			bulkCopy.ColumnMappings.Add("IdOficinaBanco", "IdOficinaBanco");
			bulkCopy.ColumnMappings.Add("DC", "DC");
			bulkCopy.ColumnMappings.Add("CCC", "CCC");
			bulkCopy.ColumnMappings.Add("IBAN", "IBAN");
			bulkCopy.ColumnMappings.Add("ImporteBruto", "ImporteBruto");
			bulkCopy.ColumnMappings.Add("IdFacturaProveedor", "IdFacturaProveedor");
			bulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto");
			bulkCopy.ColumnMappings.Add("BaseImponibleEuro", "BaseImponibleEuro");
			bulkCopy.ColumnMappings.Add("ImporteIVAEuro", "ImporteIVAEuro");
			bulkCopy.ColumnMappings.Add("ImporteTotalEuro", "ImporteTotalEuro");
			bulkCopy.ColumnMappings.Add("FactorCambioDivisas", "FactorCambioDivisas");
			bulkCopy.ColumnMappings.Add("NumEntrada", "NumEntrada");
			bulkCopy.ColumnMappings.Add("FechaRecepcion", "FechaRecepcion");
			bulkCopy.ColumnMappings.Add("PorcentajeRetencion", "PorcentajeRetencion");
			bulkCopy.ColumnMappings.Add("IdTipoTransaccion", "IdTipoTransaccion");
			bulkCopy.ColumnMappings.Add("ImporteRetencion", "ImporteRetencion");
			bulkCopy.ColumnMappings.Add("ImporteRetencionEuro", "ImporteRetencionEuro");
			bulkCopy.ColumnMappings.Add("BaseRetencion", "BaseRetencion");
			bulkCopy.ColumnMappings.Add("BaseRetencionEuro", "BaseRetencionEuro");
			bulkCopy.ColumnMappings.Add("IdSerie", "IdSerie");
			bulkCopy.ColumnMappings.Add("IdSysStamp", "IdSysStamp");
			bulkCopy.ColumnMappings.Add("SerieProveedor", "SerieProveedor");
			bulkCopy.ColumnMappings.Add("IdSysFacturaAbona", "IdSysFacturaAbona");
			bulkCopy.ColumnMappings.Add("IdSysFacturaOriginal", "IdSysFacturaOriginal");
			bulkCopy.ColumnMappings.Add("ClaseAbonoRectificativa", "ClaseAbonoRectificativa");
			bulkCopy.ColumnMappings.Add("TipoRectificativa", "TipoRectificativa");
			bulkCopy.ColumnMappings.Add("IdSysCentroProductivo", "IdSysCentroProductivo");
			
			foreach (Obvobex.Altrix.Model.FacturaCompra entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// ones are skipped, and their state stays as it was.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				// NewRow gives a row with this table's schema; it joins the table only at
				// Rows.Add.
				DataRow row = dataTable.NewRow();
				
				row["EjercicioFactura"] = entity.EjercicioFactura;
				row["IdFactura"] = entity.IdFactura;
				// The key comes from the entity itself, so each Added entity must already hold its
				// IdSysFactura before the copy.
				row["IdSysFactura"] = entity.IdSysFactura;
				row["FechaFactura"] = entity.FechaFactura;
				row["EstadoFactura"] = entity.EstadoFactura;
				row["IdProveedor"] = entity.IdProveedor;
				row["ObservacionesFactura"] = entity.ObservacionesFactura;
				row["BaseImponible"] = entity.BaseImponible;
				row["ImporteTotal"] = entity.ImporteTotal;
				row["ImporteIVA"] = entity.ImporteIVA;
				row["ImporteDtoProntoPago"] = entity.ImporteDtoProntoPago;
				row["IdMoneda"] = entity.IdMoneda;
				row["TratamientoIVA"] = entity.TratamientoIVA;
				row["DtoProntoPago"] = entity.DtoProntoPago;
				row["DireccionFactura"] = entity.DireccionFactura;
				row["CodigoPostalFactura"] = entity.CodigoPostalFactura;
				row["ProvinciaFactura"] = entity.ProvinciaFactura;
				row["MunicipioFactura"] = entity.MunicipioFactura;
				row["IdPaisFactura"] = entity.IdPaisFactura;
				row["IdFormaPago"] = entity.IdFormaPago;
				row["FormaPago"] = entity.FormaPago;
				row["NumeroPagos"] = entity.NumeroPagos;
				// Nullable value types go in as a boxed value when set and as DBNull.Value when
				// not. Without that, a null Nullable could not be stored in a DataRow.
				row["DiasPrimerPago"] = entity.DiasPrimerPago.HasValue ? (object) entity.DiasPrimerPago : System.DBNull.Value;
				row["DiasSiguientesPagos"] = entity.DiasSiguientesPagos.HasValue ? (object) entity.DiasSiguientesPagos : System.DBNull.Value;
				row["DiaPago1"] = entity.DiaPago1.HasValue ? (object) entity.DiaPago1 : System.DBNull.Value;
				row["DiaPago2"] = entity.DiaPago2.HasValue ? (object) entity.DiaPago2 : System.DBNull.Value;
				row["InicioNoPago"] = entity.InicioNoPago.HasValue ? (object) entity.InicioNoPago : System.DBNull.Value;
				row["FinNoPago"] = entity.FinNoPago.HasValue ? (object) entity.FinNoPago : System.DBNull.Value;
				row["VencimientoNatural"] = entity.VencimientoNatural;
				row["ImporteTransporte"] = entity.ImporteTransporte;
				row["IdBanco"] = entity.IdBanco;
				row["IdOficinaBanco"] = entity.IdOficinaBanco;
				row["DC"] = entity.DC;
				row["CCC"] = entity.CCC;
				row["IBAN"] = entity.IBAN;
				row["ImporteBruto"] = entity.ImporteBruto;
				row["IdFacturaProveedor"] = entity.IdFacturaProveedor;
				row["IdProyecto"] = entity.IdProyecto;
				row["BaseImponibleEuro"] = entity.BaseImponibleEuro;
				row["ImporteIVAEuro"] = entity.ImporteIVAEuro;
				row["ImporteTotalEuro"] = entity.ImporteTotalEuro;
				row["FactorCambioDivisas"] = entity.FactorCambioDivisas;
				row["NumEntrada"] = entity.NumEntrada;
				row["FechaRecepcion"] = entity.FechaRecepcion.HasValue ? (object) entity.FechaRecepcion : System.DBNull.Value;
				row["PorcentajeRetencion"] = entity.PorcentajeRetencion;
				row["IdTipoTransaccion"] = entity.IdTipoTransaccion.HasValue ? (object) entity.IdTipoTransaccion : System.DBNull.Value;
				row["ImporteRetencion"] = entity.ImporteRetencion;
				row["ImporteRetencionEuro"] = entity.ImporteRetencionEuro;
				row["BaseRetencion"] = entity.BaseRetencion;
				row["BaseRetencionEuro"] = entity.BaseRetencionEuro;
				row["IdSerie"] = entity.IdSerie;
				// The entity's own stamp is written, rather than one returned by the server as in
				// Insert.
				row["IdSysStamp"] = entity.IdSysStamp;
				row["SerieProveedor"] = entity.SerieProveedor;
				row["IdSysFacturaAbona"] = entity.IdSysFacturaAbona.HasValue ? (object) entity.IdSysFacturaAbona : System.DBNull.Value;
				row["IdSysFacturaOriginal"] = entity.IdSysFacturaOriginal.HasValue ? (object) entity.IdSysFacturaOriginal : System.DBNull.Value;
				row["ClaseAbonoRectificativa"] = entity.ClaseAbonoRectificativa;
				row["TipoRectificativa"] = entity.TipoRectificativa;
				row["IdSysCentroProductivo"] = entity.IdSysCentroProductivo.HasValue ? (object) entity.IdSysCentroProductivo : System.DBNull.Value;
				
				// Adding the row enforces the AllowDBNull rules set on the columns above.
				dataTable.Rows.Add(row);
			}
			
			// send the data to the server
			try
			{
				// All rows are sent in one WriteToServer call.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// The copier is closed even when the copy throws. The exception then propagates
				// before the marking loop, so the entities stay Added.
				bulkCopy.Close();
			}
			
			// mark the added entities as unchanged
			foreach (Obvobex.Altrix.Model.FacturaCompra entity in entities)
			{
				// The same Added filter as the copy loop, so only the entities that were written
				// are reset.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				// The original key is aligned with the saved key, matching what Fill sets on
				// loaded rows.
				entity.OriginalIdSysFactura = entity.IdSysFactura;
				// After acceptance the entities are no longer Added, so a second BulkInsert of the
				// same list copies nothing.
				entity.AcceptChanges();
			}
		}
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.FacturaCompra object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.FacturaCompra object to insert.</param>
		/// <remarks>
		///		After inserting into the datasource, the Obvobex.Altrix.Model.FacturaCompra object will be updated
		/// 	to refelect any changes made by the datasource. (ie: identity or computed columns)
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturaCompra entity)
		{
			// Inserts one entity through a procedure and then copies the server-produced stamp
			// back into it.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_Insert");
			
			// The event is raised before any parameter is added, so listeners see the command
			// without its values.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Parameters bind to the procedure by name; each must match the procedure's
			// declaration.
			database.AddInParameter(commandWrapper, "@EjercicioFactura", DbType.Int32, entity.EjercicioFactura );
			database.AddInParameter(commandWrapper, "@IdFactura", DbType.String, entity.IdFactura );
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura );
			database.AddInParameter(commandWrapper, "@FechaFactura", DbType.DateTime, entity.FechaFactura );
			database.AddInParameter(commandWrapper, "@EstadoFactura", DbType.Int32, entity.EstadoFactura );
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor );
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura );
			// Money amounts go as DbType.Currency, which maps to SQL money with four decimal
			// places. Rates and factors such as DtoProntoPago, FactorCambioDivisas and
			// PorcentajeRetencion go as DbType.Decimal.
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible );
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal );
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA );
			database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago );
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda );
			database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA );
			database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, entity.DtoProntoPago );
			database.AddInParameter(commandWrapper, "@DireccionFactura", DbType.String, entity.DireccionFactura );
			database.AddInParameter(commandWrapper, "@CodigoPostalFactura", DbType.String, entity.CodigoPostalFactura );
			database.AddInParameter(commandWrapper, "@ProvinciaFactura", DbType.String, entity.ProvinciaFactura );
			database.AddInParameter(commandWrapper, "@MunicipioFactura", DbType.String, entity.MunicipioFactura );
			database.AddInParameter(commandWrapper, "@IdPaisFactura", DbType.String, entity.IdPaisFactura );
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago );
			database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, entity.FormaPago );
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, entity.NumeroPagos );
			// A nullable value is boxed when set and replaced by DBNull.Value when empty, so unset
			// fields are stored as NULL.
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, (entity.DiasPrimerPago.HasValue ? (object) entity.DiasPrimerPago  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, (entity.DiasSiguientesPagos.HasValue ? (object) entity.DiasSiguientesPagos  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, (entity.DiaPago1.HasValue ? (object) entity.DiaPago1  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, (entity.DiaPago2.HasValue ? (object) entity.DiaPago2  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, (entity.InicioNoPago.HasValue ? (object) entity.InicioNoPago  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, (entity.FinNoPago.HasValue ? (object) entity.FinNoPago  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural );
			database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte );
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco );
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco );
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC );
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC );
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN );
			database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, entity.ImporteBruto );
			database.AddInParameter(commandWrapper, "@IdFacturaProveedor", DbType.String, entity.IdFacturaProveedor );
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto );
			database.AddInParameter(commandWrapper, "@BaseImponibleEuro", DbType.Currency, entity.BaseImponibleEuro );
			database.AddInParameter(commandWrapper, "@ImporteIVAEuro", DbType.Currency, entity.ImporteIVAEuro );
			database.AddInParameter(commandWrapper, "@ImporteTotalEuro", DbType.Currency, entity.ImporteTotalEuro );
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas );
			database.AddInParameter(commandWrapper, "@NumEntrada", DbType.String, entity.NumEntrada );
			database.AddInParameter(commandWrapper, "@FechaRecepcion", DbType.DateTime, (entity.FechaRecepcion.HasValue ? (object) entity.FechaRecepcion  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@PorcentajeRetencion", DbType.Decimal, entity.PorcentajeRetencion );
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, (entity.IdTipoTransaccion.HasValue ? (object) entity.IdTipoTransaccion  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ImporteRetencion", DbType.Currency, entity.ImporteRetencion );
			database.AddInParameter(commandWrapper, "@ImporteRetencionEuro", DbType.Currency, entity.ImporteRetencionEuro );
			database.AddInParameter(commandWrapper, "@BaseRetencion", DbType.Currency, entity.BaseRetencion );
			database.AddInParameter(commandWrapper, "@BaseRetencionEuro", DbType.Currency, entity.BaseRetencionEuro );
			database.AddInParameter(commandWrapper, "@IdSerie", DbType.String, entity.IdSerie );
			// The stamp is an eight-byte output parameter. The entity's own stamp is not sent; the
			// procedure supplies the value, which is read back after execution.
			database.AddOutParameter(commandWrapper, "@IdSysStamp", DbType.Binary, 8);
			database.AddInParameter(commandWrapper, "@SerieProveedor", DbType.String, entity.SerieProveedor );
			database.AddInParameter(commandWrapper, "@IdSysFacturaAbona", DbType.Int64, (entity.IdSysFacturaAbona.HasValue ? (object) entity.IdSysFacturaAbona  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdSysFacturaOriginal", DbType.Int64, (entity.IdSysFacturaOriginal.HasValue ? (object) entity.IdSysFacturaOriginal  : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@ClaseAbonoRectificativa", DbType.Int32, entity.ClaseAbonoRectificativa );
			database.AddInParameter(commandWrapper, "@TipoRectificativa", DbType.Int32, entity.TipoRectificativa );
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, (entity.IdSysCentroProductivo.HasValue ? (object) entity.IdSysCentroProductivo  : System.DBNull.Value));
			
			// Custom fields become extra parameters named after each field, with the DbType
			// derived from the field definition. The procedure must accept each one.
			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(FacturaCompra));
			if (lineaTablaList != null)
			{
				foreach (LineaTabla item in lineaTablaList)
				{
					// Values come from CustomFields by field name, the same key Fill uses when
					// reading them.
					database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
				}
			}
			
			// Starts at zero; Insert does not throw on zero, it returns false.
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Output values can only be read after execution has finished.
			object _idSysStamp = database.GetParameterValue(commandWrapper, "@IdSysStamp");
			// A DBNull output cannot be cast to a byte array, so the procedure must set the stamp.
			entity.IdSysStamp = (System.Byte[])_idSysStamp;
			
			// The new key becomes the original key, so a later Update can locate this row.
			entity.OriginalIdSysFactura = entity.IdSysFactura;
			
			// Accepted before the event, so OnDataRequested listeners see the entity already
			// marked unchanged.
			entity.AcceptChanges();
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Nonzero counts give true and zero gives false, with no exception.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.FacturaCompra object to update.</param>
		/// <remarks>
		///		After updating the datasource, the Obvobex.Altrix.Model.FacturaCompra object will be updated
		/// 	to refelect any changes made by the datasource. (ie: identity or computed columns)
		/// </remarks>
		/// <returns>Returns true if operation is successful.</returns>
		/// <exception cref="DBConcurrencyException">The record has been modified by another user.</exception>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturaCompra entity)
		{
			// Updates one entity, checking the stamp, and refreshes the stamp from the server on
			// success.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "FacturaCompra_Update");
			
			// Raised before parameters are added, as in Insert.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@EjercicioFactura", DbType.Int32, entity.EjercicioFactura );
			database.AddInParameter(commandWrapper, "@IdFactura", DbType.String, entity.IdFactura );
			database.AddInParameter(commandWrapper, "@IdSysFactura", DbType.Int64, entity.IdSysFactura );
			// The original key lets the procedure find the row even when IdSysFactura itself has
			// been changed.
			database.AddInParameter(commandWrapper, "@OriginalIdSysFactura", DbType.Int64, entity.OriginalIdSysFactura);
			database.AddInParameter(commandWrapper, "@FechaFactura", DbType.DateTime, entity.FechaFactura );
			database.AddInParameter(commandWrapper, "@EstadoFactura", DbType.Int32, entity.EstadoFactura );
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor );
			database.AddInParameter(commandWrapper, "@ObservacionesFactura", DbType.String, entity.ObservacionesFactura );
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible );
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal );
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA );
			database.AddInParameter(commandWrapper, "@ImporteDtoProntoPago", DbType.Currency, entity.ImporteDtoProntoPago );
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda );
			database.AddInParameter(commandWrapper, "@TratamientoIVA", DbType.Int32, entity.TratamientoIVA );
			database.AddInParameter(commandWrapper, "@DtoProntoPago", DbType.Decimal, entity.DtoProntoPago );
			database.AddInParameter(commandWrapper, "@DireccionFactura", DbType.String, entity.DireccionFactura );
			database.AddInParameter(commandWrapper, "@CodigoPostalFactura", DbType.String, entity.CodigoPostalFactura );
			database.AddInParameter(commandWrapper, "@ProvinciaFactura", DbType.String, entity.ProvinciaFactura );
			database.AddInParameter(commandWrapper, "@MunicipioFactura", DbType.String, entity.MunicipioFactura );
			database.AddInParameter(commandWrapper, "@IdPaisFactura", DbType.String, entity.IdPaisFactura );
			database.AddInParameter(commandWrapper, "@IdFormaPago", DbType.String, entity.IdFormaPago );
			database.AddInParameter(commandWrapper, "@FormaPago", DbType.String, entity.FormaPago );
			database.AddInParameter(commandWrapper, "@NumeroPagos", DbType.Int32, entity.NumeroPagos );
			database.AddInParameter(commandWrapper, "@DiasPrimerPago", DbType.Int32, (entity.DiasPrimerPago.HasValue ? (object) entity.DiasPrimerPago : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@DiasSiguientesPagos", DbType.Int32, (entity.DiasSiguientesPagos.HasValue ? (object) entity.DiasSiguientesPagos : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@DiaPago1", DbType.Int32, (entity.DiaPago1.HasValue ? (object) entity.DiaPago1 : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@DiaPago2", DbType.Int32, (entity.DiaPago2.HasValue ? (object) entity.DiaPago2 : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@InicioNoPago", DbType.DateTime, (entity.InicioNoPago.HasValue ? (object) entity.InicioNoPago : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@FinNoPago", DbType.DateTime, (entity.FinNoPago.HasValue ? (object) entity.FinNoPago : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@VencimientoNatural", DbType.Boolean, entity.VencimientoNatural );
			database.AddInParameter(commandWrapper, "@ImporteTransporte", DbType.Currency, entity.ImporteTransporte );
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco );
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco );
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC );
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC );
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN );
			database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, entity.ImporteBruto );
			database.AddInParameter(commandWrapper, "@IdFacturaProveedor", DbType.String, entity.IdFacturaProveedor );
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, entity.IdProyecto );
			database.AddInParameter(commandWrapper, "@BaseImponibleEuro", DbType.Currency, entity.BaseImponibleEuro );
			database.AddInParameter(commandWrapper, "@ImporteIVAEuro", DbType.Currency, entity.ImporteIVAEuro );
			database.AddInParameter(commandWrapper, "@ImporteTotalEuro", DbType.Currency, entity.ImporteTotalEuro );
			database.AddInParameter(commandWrapper, "@FactorCambioDivisas", DbType.Decimal, entity.FactorCambioDivisas );
			database.AddInParameter(commandWrapper, "@NumEntrada", DbType.String, entity.NumEntrada );
			database.AddInParameter(commandWrapper, "@FechaRecepcion", DbType.DateTime, (entity.FechaRecepcion.HasValue ? (object) entity.FechaRecepcion : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@PorcentajeRetencion", DbType.Decimal, entity.PorcentajeRetencion );
			database.AddInParameter(commandWrapper, "@IdTipoTransaccion", DbType.Int32, (entity.IdTipoTransaccion.HasValue ? (object) entity.IdTipoTransaccion : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@ImporteRetencion", DbType.Currency, entity.ImporteRetencion );
			database.AddInParameter(commandWrapper, "@ImporteRetencionEuro", DbType.Currency, entity.ImporteRetencionEuro );
			database.AddInParameter(commandWrapper, "@BaseRetencion", DbType.Currency, entity.BaseRetencion );
			database.AddInParameter(commandWrapper, "@BaseRetencionEuro", DbType.Currency, entity.BaseRetencionEuro );
			database.AddInParameter(commandWrapper, "@IdSerie", DbType.String, entity.IdSerie );
			// The current stamp goes in as the comparison value. A row stored with a different
			// stamp leads to zero affected rows.
			database.AddInParameter(commandWrapper, "@IdSysStamp", DbType.Binary, entity.IdSysStamp );
			database.AddInParameter(commandWrapper, "@SerieProveedor", DbType.String, entity.SerieProveedor );
			database.AddInParameter(commandWrapper, "@IdSysFacturaAbona", DbType.Int64, (entity.IdSysFacturaAbona.HasValue ? (object) entity.IdSysFacturaAbona : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@IdSysFacturaOriginal", DbType.Int64, (entity.IdSysFacturaOriginal.HasValue ? (object) entity.IdSysFacturaOriginal : System.DBNull.Value) );
			database.AddInParameter(commandWrapper, "@ClaseAbonoRectificativa", DbType.Int32, entity.ClaseAbonoRectificativa );
			database.AddInParameter(commandWrapper, "@TipoRectificativa", DbType.Int32, entity.TipoRectificativa );
			database.AddInParameter(commandWrapper, "@IdSysCentroProductivo", DbType.Int32, (entity.IdSysCentroProductivo.HasValue ? (object) entity.IdSysCentroProductivo : System.DBNull.Value) );
			// A separate output parameter carries the new stamp, so the input stamp can stay a
			// pure input.
			database.AddOutParameter(commandWrapper, "@ReturnedIdSysStamp", DbType.Binary, 8);
			
			TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(FacturaCompra));
			if (lineaTablaList != null)
			{
				foreach (LineaTabla item in lineaTablaList)
				{
					// Custom fields are sent the same way as in Insert.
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
			
			// With zero rows this throws before the stamp is copied and before AcceptChanges. The
			// entity keeps its pending changes and old stamp, so the caller can reload it and
			// retry.
			if (results == 0)
			{
				throw new DBConcurrencyException("Concurrency exception");
			}
			
			// The refreshed stamp is what the next Update or Delete must send.
			entity.IdSysStamp = (System.Byte[])database.GetParameterValue(commandWrapper, "@ReturnedIdSysStamp");
			// The saved key becomes the new original key for the next update.
			entity.OriginalIdSysFactura = entity.IdSysFactura;
			
			// Here the event is raised before AcceptChanges, the reverse of Insert, so listeners
			// still see the entity's pending changes.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			// Always true at this point, since zero was rejected above.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the FacturaCompra object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType" />.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child Property collections with the correct identity, and supports Shallow,
		/// Excluding collections, and Including collections.  It also manages the "ProviderSpecifiedProperties" by propogating
		/// the un-Tracked KeyProperty values to the Entity.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">FacturaCompra instance</param>
		/// <param name="deepSaveType">Deep Save Operation Type (Include Collections, Exlude Collections)</param>
		/// <param name="childTypes"><see cref="Type"/> array of Entity Types to Include or Exclude</param>
		/// <param name="innerList"><see cref="DeepSession"/> of child entities that have been previously visited</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.FacturaCompra entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession  innerList)
		{
			
			if (entity == null)
			{
				// A null entity returns false, the only false this method returns.
				return false;
			}

			#region Banco>BancosProvider.Save
			
			// Save Source
			if (CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList) && entity.IdBancoSource != null)
			{
				// The parent is saved first, then its key is copied into this entity. Any key set
				// or changed by the parent's save is therefore in place before the invoice row is
				// written.
				DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
				entity.IdBanco = entity.IdBancoSource.IdBanco;
			}
			#endregion 
			
			#region CentrosProductivos>CentrosProductivosProvider.Save
			
			// Save Source
			if (CanDeepSave(entity, "CentrosProductivos|IdSysCentroProductivoSource", deepSaveType, innerList) && entity.IdSysCentroProductivoSource != null)
			{
				DataRepository.CentrosProductivosProvider.Save(transactionManager, entity.IdSysCentroProductivoSource);
				// Copies the saved centre key into the nullable foreign key.
				entity.IdSysCentroProductivo = entity.IdSysCentroProductivoSource.IdSysCentroProductivo;
			}
			#endregion 
			
			#region FormaPagos>FormaPagosProvider.Save
			
			// Save Source
			if (CanDeepSave(entity, "FormaPagos|IdFormaPagoSource", deepSaveType, innerList) && entity.IdFormaPagoSource != null)
			{
				DataRepository.FormaPagosProvider.Save(transactionManager, entity.IdFormaPagoSource);
				// Copies the saved payment-form key back into the foreign key.
				entity.IdFormaPago = entity.IdFormaPagoSource.IdFormaPago;
			}
			#endregion 
			
			#region Monedas>MonedasProvider.Save
			
			// Save Source
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) && entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				// Copies the saved currency key back into the foreign key.
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region Paises>PaisesProvider.Save
			
			// Save Source
			if (CanDeepSave(entity, "Paises|IdPaisFacturaSource", deepSaveType, innerList) && entity.IdPaisFacturaSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisFacturaSource);
				// The country key comes from the parent's IdPais property into IdPaisFactura.
				entity.IdPaisFactura = entity.IdPaisFacturaSource.IdPais;
			}
			#endregion 
			
			#region Proveedor>ProveedorProvider.Save
			
			// Save Source
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) && entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				// Copies the saved supplier key back into the foreign key.
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
			}
			#endregion 
			
			#region Proyecto>ProyectoProvider.Save
			
			// Save Source
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) && entity.IdProyectoSource != null)
			{
				DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				// Copies the saved project key back into the foreign key.
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			#endregion 
			
			#region Series>SeriesProvider.Save
			
			// Save Source
			if (CanDeepSave(entity, "Series|IdSerieSource", deepSaveType, innerList) && entity.IdSerieSource != null)
			{
				DataRepository.SeriesProvider.Save(transactionManager, entity.IdSerieSource);
				// Copies the saved series key back into the foreign key.
				entity.IdSerie = entity.IdSerieSource.IdSerie;
			}
			#endregion 
			
			#region TipoTransaccion>TipoTransaccionProvider.Save
			
			// Save Source
			if (CanDeepSave(entity, "TipoTransaccion|IdTipoTransaccionSource", deepSaveType, innerList) && entity.IdTipoTransaccionSource != null)
			{
				DataRepository.TipoTransaccionProvider.Save(transactionManager, entity.IdTipoTransaccionSource);
				// Copies the saved transaction-type key back into the foreign key.
				entity.IdTipoTransaccion = entity.IdTipoTransaccionSource.IdTipoTransaccion;
			}
			#endregion 
			
			#region Save Root Entity (FacturaCompra)
			// A live root is saved after its parents and before its children, so children get its
			// final IdSysFactura. A deleted root waits until the children are done.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			#endregion			

			// Prepare deep loading into temporal variables
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();


			
			#region PagoCollection
			// CanDeepSave takes the collection itself here rather than the entity used for the
			// parent sources.
			if (CanDeepSave(entity.PagoCollection, "List<Pago>|PagoCollection", deepSaveType, innerList)) 
			{
				foreach(Pago tmpPago in entity.PagoCollection)
				{
					// A child that carries its own invoice source takes the key from it. Otherwise
					// it takes the root's key, which was just saved.
					if(tmpPago.IdSysFacturaSource != null)
					{
						tmpPago.IdSysFactura = tmpPago.IdSysFacturaSource.IdSysFactura;
					}
					else
					{
						tmpPago.IdSysFactura = entity.IdSysFactura;
					}
				}
				// Also queued when the collection is empty but has deleted items, so removals
				// still reach the provider.
				if (entity.PagoCollection.Count > 0 || entity.PagoCollection.DeletedItems.Count > 0)
				{
					// As in DeepLoad, the delegate and its positional arguments are stored and run
					// together after all collections are prepared.
					deepHandles.Add("PagoCollection", 
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Pago>) DataRepository.PagoProvider.DeepSave,
						new object[] { transactionManager, entity.PagoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region VencimientoCompraCollection
			if (CanDeepSave(entity.VencimientoCompraCollection, "List<VencimientoCompra>|VencimientoCompraCollection", deepSaveType, innerList)) 
			{
				foreach(VencimientoCompra tmpVencimientoCompra in entity.VencimientoCompraCollection)
				{
					// Same key assignment for due dates: the child's own source first, otherwise
					// the root's key.
					if(tmpVencimientoCompra.IdSysFacturaSource != null)
					{
						tmpVencimientoCompra.IdSysFactura = tmpVencimientoCompra.IdSysFacturaSource.IdSysFactura;
					}
					else
					{
						tmpVencimientoCompra.IdSysFactura = entity.IdSysFactura;
					}
				}
				// Queued when there are items to save or deleted items to remove.
				if (entity.VencimientoCompraCollection.Count > 0 || entity.VencimientoCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("VencimientoCompraCollection", 
						new KeyValuePair<Delegate, object>((DeepSaveHandle<VencimientoCompra>) DataRepository.VencimientoCompraProvider.DeepSave,
						new object[] { transactionManager, entity.VencimientoCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranCompraCollection
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList)) 
			{
				foreach(AlbaranCompra tmpAlbaranCompra in entity.AlbaranCompraCollection)
				{
					// Same key assignment for delivery notes.
					if(tmpAlbaranCompra.IdSysFacturaSource != null)
					{
						tmpAlbaranCompra.IdSysFactura = tmpAlbaranCompra.IdSysFacturaSource.IdSysFactura;
					}
					else
					{
						tmpAlbaranCompra.IdSysFactura = entity.IdSysFactura;
					}
				}
				// Queued when there are items to save or deleted items to remove.
				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("AlbaranCompraCollection", 
						new KeyValuePair<Delegate, object>((DeepSaveHandle<AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region FacturacionContratoCompraCollection
			if (CanDeepSave(entity.FacturacionContratoCompraCollection, "List<FacturacionContratoCompra>|FacturacionContratoCompraCollection", deepSaveType, innerList)) 
			{
				foreach(FacturacionContratoCompra tmpFacturacionContratoCompra in entity.FacturacionContratoCompraCollection)
				{
					// Same key assignment for contract billing rows.
					if(tmpFacturacionContratoCompra.IdSysFacturaSource != null)
					{
						tmpFacturacionContratoCompra.IdSysFactura = tmpFacturacionContratoCompra.IdSysFacturaSource.IdSysFactura;
					}
					else
					{
						tmpFacturacionContratoCompra.IdSysFactura = entity.IdSysFactura;
					}
				}
				// Queued when there are items to save or deleted items to remove.
				if (entity.FacturacionContratoCompraCollection.Count > 0 || entity.FacturacionContratoCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FacturacionContratoCompraCollection", 
						new KeyValuePair<Delegate, object>((DeepSaveHandle<FacturacionContratoCompra>) DataRepository.FacturacionContratoCompraProvider.DeepSave,
						new object[] { transactionManager, entity.FacturacionContratoCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Execute all deep handles
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child saves run only after every collection has its keys assigned.
				pair.Key.DynamicInvoke( pair.Value as object[] );
			}
			
			// A deleted root is saved last, after its children have been saved or removed.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}

			deepHandles = null;
			
			// Returns true whenever the entity is non-null. Failures surface as exceptions from
			// the nested saves, not as a false result.
			return true;
		}
		#endregion
	} // end class
	#endregion
} // end namespace
