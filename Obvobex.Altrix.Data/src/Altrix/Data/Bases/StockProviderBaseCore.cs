/*
 * Reads and writes Stock rows in SQL Server through named stored procedures, one fresh SqlDatabase
 * per call, built from the stored connection string. Most command methods follow the same path:
 * wrap the procedure, add typed parameters, raise OnDataRequesting, run through the
 * TransactionManager if one is given or else straight on the database, then raise OnDataRequested.
 * Reader results go through Fill, which maps eleven fixed columns by position plus any custom
 * fields by name into Stock entities marked as unchanged. Single-row lookups turn zero, one or
 * several rows into null, the entity or a DataException. DeepLoad and DeepSave walk the four
 * parent relations through DataRepository providers, and BulkInsert copies Added entities with
 * SqlBulkCopy.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{		
	///<summary>
	/// This class is the base class for any <see cref="StockProviderBaseCore"/> 
	/// class. All customized StockProvider class must inherit any <see cref="StockProviderBaseCore"/> 
	/// class.
	///</summary>
	public class StockProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Stock, Obvobex.Altrix.Model.StockKey>
	{	
		#region Declarations
		
		/// <summary>
		/// Each method reads this field when it builds its own SqlDatabase, so a new value affects
		/// only calls made after it is set, and no connection is kept between calls.
		/// </summary>
		private string _connectionString = null;
		#endregion
		
		#region Constructors
		
		///<summary>
		/// Constructs a new instance of the <see cref="StockProviderBaseCore"/>class.
		///</summary>
		public StockProviderBaseCore(string connectionString)
		{
			// The value is not checked here, so a bad or null string only shows up when a method
			// first builds a database or opens a connection with it.
			_connectionString = connectionString;
		}
		
		#endregion

		#region Properties Methods

        /// <summary>
		/// Sets the Connection String to use.
		/// </summary>
		public string ConnectionString 
		{
		    get { return _connectionString;  }
		    // No connection or command is cached, so a new value needs no reset; calls already
		    // running keep the SqlDatabase they built.
		    set { _connectionString = value;  }		
		}

		/// <summary>
		/// Gets a <see cref="TList"/>.
		/// </summary>
		public override TList<Stock> GetAll(TransactionManager transactionManager)
		{
			// A null transactionManager makes the command run on the connection this database
			// object gives; otherwise only the command is taken from it and the transaction's
			// connection is used.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Stock_Get_List gets no parameters here, so the result holds every row the procedure
			// returns, with no filter and no paging.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Stock_Get_List");
			IDataReader reader = null;		
			TList<Stock> rows = new TList<Stock>();			
	
			try
			{	
                // Listeners receive the command and the still empty list before anything runs, so
                // they can inspect the command or add to it before execution.
                OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// Passing a TransactionManager puts the read inside that transaction, so it can
				// see rows written earlier in it that are not yet committed.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);					
				}
				else
				{			
					reader = Utility.ExecuteReader(database, commandWrapper);					
				}
				
				// Fill maps columns by position, so Stock_Get_List must return them in the same
				// order as Fill reads them.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
		    finally
			{
				// The reader is closed even when Fill throws; in that case OnDataRequested is
				// never raised and the exception reaches the caller.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}	
			
			return rows;
		}

        /// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This method overloads the main deleting method to allow a primary key to be supplied.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.StockKey key)
		{
			// Only IdStock is taken from the key, so a null key throws NullReferenceException
			// before any database work.
			return Delete(transactionManager, key.IdStock);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idStock)
		{
			// A null transaction makes the delete run on its own connection, outside any
			// transaction the caller may hold.
			return Delete(null, _idStock);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>This method overloads the main deleting method to allow a primary key to be supplied.</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idStock)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Stock_Delete");
			// The primary key is the only parameter, so at most the row with this IdStock is
			// targeted.
			database.AddInParameter(commandWrapper, "@IdStock", DbType.Int64, _idStock);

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
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A count of zero means no row matched, for example an IdStock already deleted, and
			// the method returns false rather than throwing.
			if ((results == 0)) return false;   // delete failed so return

			commandWrapper = null;
			// Convert.ToBoolean gives true for any non-zero count, so 1 gives true and so does -1.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Stock_6 index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Stock objects.</returns>
		public Obvobex.Altrix.Model.TList<Stock> GetByIdSysAlmacen(int _idSysAlmacen)
		{
			// Shorthand for the transactional overload with no transaction.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Stock_6 index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Stock objects.</returns>
		public Obvobex.Altrix.Model.TList<Stock> GetByIdSysAlmacen(TransactionManager transactionManager, int _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Stock_GetByIdSysAlmacen");
			TList<Stock> rows = new TList<Stock>();
			
			// IdSysAlmacen is an int key, so it goes as Int32 while IdStock and IdSysFormula go as
			// Int64.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);

			// Raised after the parameter is added, so listeners see the full command.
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
				
                Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			}
		    finally
			{
				if (reader != null) reader.Close();				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Stock_7 index.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Stock objects.</returns>
		public Obvobex.Altrix.Model.TList<Stock> GetByIdSysFormula(System.Int64? _idSysFormula)
		{
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Stock_7 index.
		/// </summary>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Stock objects.</returns>
		public Obvobex.Altrix.Model.TList<Stock> GetByIdSysFormula(TransactionManager transactionManager, System.Int64? _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Stock_GetByIdSysFormula");
			TList<Stock> rows = new TList<Stock>();
			
			// The nullable value is handed to AddInParameter unchanged; the methods here do not
			// turn null into DBNull for this filter as Insert and Update do.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", rows));
			}
		    finally
			{
				if (reader != null) reader.Close();				
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Stock_4 index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Stock objects.</returns>
		public Obvobex.Altrix.Model.TList<Stock> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Stock_4 index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Stock objects.</returns>
		public Obvobex.Altrix.Model.TList<Stock> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Stock_GetByIdUnidadBase");
			TList<Stock> rows = new TList<Stock>();
			
			// Unit keys are strings, so the value is passed as DbType.String with no length given.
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
		
		#region Helper Functions
        /// <summary>
		/// Gets a row from the DataSource using the primary key.
		/// </summary>
		/// <remarks>This method overloads the main selecting method to allow a primary key to be supplied.</remarks>
		/// <returns>Returns a valid entity if contained with DataSource else null.</returns>
		public override Obvobex.Altrix.Model.Stock Get(TransactionManager transactionManager, Obvobex.Altrix.Model.StockKey key)
		{
			// Resolves the key to its IdStock and returns null when no row matches, as
			// GetByIdStock does.
			return GetByIdStock(transactionManager, key.IdStock);		
		}	 
	 
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_Stock_1 index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Stock objects.</returns>
		public Obvobex.Altrix.Model.TList<Stock> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Stock_GetByIdArticulo");
			TList<Stock> rows = new TList<Stock>();
			
			// Unlike the other index lookups, this one has no overload without a transaction;
			// callers pass null to run outside one.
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
		/// 	Gets rows from the datasource based on the PK_Stock index.
		/// </summary>
		/// <param name="_idStock"></param>
		/// <returns>Returns an instance of <see cref="Stock"/>.</returns>
		public Obvobex.Altrix.Model.Stock GetByIdStock(TransactionManager transactionManager, System.Int64 _idStock)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Stock_GetByIdStock");
			TList<Stock> rows = new TList<Stock>();
	
			// Filtering on the primary key should match at most one row; the count check below
			// enforces this.
			database.AddInParameter(commandWrapper, "@IdStock", DbType.Int64, _idStock);
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdStock", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdStock", rows));
			}
        	finally
			{
				if (reader != null) reader.Close();				
				commandWrapper = null;
			}
			// The row count picks the result: one row returns that entity, none returns null, and
			// two or more throw DataException instead of choosing one at random.
			if(rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;	
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the UC_Stock index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_idLote"></param>
		/// <returns>Returns an instance of <see cref="Stock"/>.</returns>
		public Obvobex.Altrix.Model.Stock GetByIdArticuloIdSysAlmacenIdLote(TransactionManager transactionManager, System.String _idArticulo, System.Int32 _idSysAlmacen, System.String _idLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Stock_GetByIdArticuloIdSysAlmacenIdLote");
			TList<Stock> rows = new TList<Stock>();
	
			// All three parts of the unique key are required; a null IdLote is passed as is, and
			// how it is matched is up to the procedure.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdSysAlmacenIdLote", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdSysAlmacenIdLote", rows));
			}
        	finally
			{
				if (reader != null) reader.Close();				
				commandWrapper = null;
			}
			// Same count rule as GetByIdStock: one row gives the entity, none gives null, more
			// throws DataException.
			if(rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;	
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the UC_Stock1 index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="_idLote"></param>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns an instance of <see cref="Stock"/>.</returns>
		public Obvobex.Altrix.Model.Stock GetByIdArticuloIdSysAlmacenIdLoteIdSysFormula(TransactionManager transactionManager, System.String _idArticulo, System.Int32 _idSysAlmacen, System.String _idLote, System.Int64? _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Stock_GetByIdArticuloIdSysAlmacenIdLoteIdSysFormula");
			TList<Stock> rows = new TList<Stock>();
	
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
			// The fourth key part is nullable, so a Stock with no formula can still be looked up
			// by passing null.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
	
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdSysAlmacenIdLoteIdSysFormula", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdSysAlmacenIdLoteIdSysFormula", rows));
			}
        	finally
			{
				if (reader != null) reader.Close();				
				commandWrapper = null;
			}
			// Several rows for this unique key throw DataException rather than returning the
			// first.
			if(rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;	
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion	
		
		#region 500 New Select By Methods - Custom Methods
		/// <summary>
		/// 	Executes the <c>_Stock_ActualizaPrecioMedio</c> stored procedure.
		/// </summary>
		public void ActualizaPrecioMedio(System.String idArticulo, System.Int32? idSysAlmacen, System.String idLote, System.Int64? idMovimientoStock)
		{
			// Shorthand for the transactional overload with no transaction.
			this.ActualizaPrecioMedio(null, idArticulo, idSysAlmacen, idLote, idMovimientoStock);
		}
		
		/// <summary>
		/// 	Executes the <c>_Stock_ActualizaPrecioMedio</c> stored procedure.
		/// </summary>
		public void ActualizaPrecioMedio(TransactionManager transactionManager, System.String idArticulo, System.Int32? idSysAlmacen, System.String idLote, System.Int64? idMovimientoStock)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// These custom procedures are wrapped with GetStoredProcCommand directly, not through
			// StoredProcedureProvider like the generated methods above.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Stock_ActualizaPrecioMedio");
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, idArticulo);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, idSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, idLote);
			database.AddInParameter(commandWrapper, "@IdMovimientoStock", DbType.Int64, idMovimientoStock);
			
			// The cast to IEntity picks the CommandEventArgs overload that takes an entity;
			// listeners get a null entity because this command changes data without returning any.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "ActualizaPrecioMedio", (IEntity)null));
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// The affected-row count is discarded, so the caller learns of failure only
				// through an exception.
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "ActualizaPrecioMedio", (IEntity)null));
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>_Stock_GetStockQuantity</c> stored procedure.
		/// </summary>
		public DataSet GetStockQuantity(System.String idArticulo, System.Int32? idSysAlmacen, System.Boolean? validaLote, System.String idLote)
		{
			// Shorthand for the transactional overload with no transaction.
			return this.GetStockQuantity(null, idArticulo, idSysAlmacen, validaLote, idLote);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>_Stock_GetStockQuantity</c> stored procedure.
		/// </summary>
		public DataSet GetStockQuantity(TransactionManager transactionManager, System.String idArticulo, System.Int32? idSysAlmacen, System.Boolean? validaLote, System.String idLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Stock_GetStockQuantity");
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, idArticulo);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, idSysAlmacen);
			// ValidaLote is nullable; with null, whether the lot is checked is up to the stored
			// procedure.
			database.AddInParameter(commandWrapper, "@ValidaLote", DbType.Boolean, validaLote);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, idLote);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetStockQuantity", (IEntity)null));
			DataSet dataSet = null;
			if (transactionManager != null)
			{
				// The whole result set is loaded into a DataSet here, so no reader is left to
				// close.
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetStockQuantity", (IEntity)null));
			
			// The tables and columns in the DataSet are the procedure's own; no mapping to Stock
			// entities is done.
			return dataSet;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>_Stock_EvolucionStock</c> stored procedure.
		/// </summary>
		public DataSet EvolucionStock(System.DateTime? desde, System.DateTime? hasta, System.String idarticulo, System.Int32? idSysAlmacen)
		{
			return this.EvolucionStock(null, desde, hasta, idarticulo, idSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>_Stock_EvolucionStock</c> stored procedure.
		/// </summary>
		public DataSet EvolucionStock(TransactionManager transactionManager, System.DateTime? desde, System.DateTime? hasta, System.String idarticulo, System.Int32? idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Stock_EvolucionStock");
			
			// Parameter names here are lowercase and must match the procedure's declaration
			// exactly.
			database.AddInParameter(commandWrapper, "@desde", DbType.DateTime, desde);
			database.AddInParameter(commandWrapper, "@hasta", DbType.DateTime, hasta);
			database.AddInParameter(commandWrapper, "@idarticulo", DbType.String, idarticulo);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, idSysAlmacen);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "EvolucionStock", (IEntity)null));
			DataSet dataSet = null;
			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "EvolucionStock", (IEntity)null));
			
			return dataSet;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>_Stock_EvolucionGlobalStock</c> stored procedure.
		/// </summary>
		public DataSet EvolucionGlobalStock(System.DateTime? fechaInicio, System.DateTime? fechaFin, System.String idFAMILIADesde, System.String idFAMILIAhasta)
		{
			return this.EvolucionGlobalStock(null, fechaInicio, fechaFin, idFAMILIADesde, idFAMILIAhasta);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>_Stock_EvolucionGlobalStock</c> stored procedure.
		/// </summary>
		public DataSet EvolucionGlobalStock(TransactionManager transactionManager, System.DateTime? fechaInicio, System.DateTime? fechaFin, System.String idFAMILIADesde, System.String idFAMILIAhasta)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Stock_EvolucionGlobalStock");
			
			// The date range and the pair of IdFAMILIA values are sent unchanged; how an open end
			// such as a null fechaFin is read is up to the procedure.
			database.AddInParameter(commandWrapper, "@fechaInicio", DbType.DateTime, fechaInicio);
			database.AddInParameter(commandWrapper, "@fechaFin", DbType.DateTime, fechaFin);
			database.AddInParameter(commandWrapper, "@idFAMILIADesde", DbType.String, idFAMILIADesde);
			database.AddInParameter(commandWrapper, "@idFAMILIAhasta", DbType.String, idFAMILIAhasta);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "EvolucionGlobalStock", (IEntity)null));
			DataSet dataSet = null;
			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, commandWrapper);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "EvolucionGlobalStock", (IEntity)null));
			
			return dataSet;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>_Stock_GetStock</c> stored procedure.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Stock> GetStock(System.String idArticulo, System.Int32? idSysAlmacen, System.String idLote)
		{
			return this.GetStock(null, idArticulo, idSysAlmacen, idLote);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the <c>_Stock_GetStock</c> stored procedure.
		/// </summary>
		public Obvobex.Altrix.Model.TList<Stock> GetStock(TransactionManager transactionManager, System.String idArticulo, System.Int32? idSysAlmacen, System.String idLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Stock_GetStock");
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, idArticulo);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, idSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, idLote);
			
			// The list is created before OnDataRequesting so listeners get the same instance that
			// Fill later fills.
			TList<Stock> rows = new TList<Stock>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetStock", rows));
			IDataReader reader = null;
			
			// Here the reader is obtained before the try, so only Fill is guarded; the reader is
			// still closed if Fill throws.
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
				Fill(reader, rows);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			// Raised only after the reader is closed, once rows holds every row read.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetStock", rows));
			
			return rows;
		}
		
		/// <summary>
		/// 	Executes the <c>_Stock_RecalcularPrecioMedio</c> stored procedure.
		/// </summary>
		public void RecalcularPrecioMedio(System.String idArticulo)
		{
			this.RecalcularPrecioMedio(null, idArticulo);
		}
		
		/// <summary>
		/// 	Executes the <c>_Stock_RecalcularPrecioMedio</c> stored procedure.
		/// </summary>
		public void RecalcularPrecioMedio(TransactionManager transactionManager, System.String idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Stock_RecalcularPrecioMedio");
			
			// Only the article is given, so the recalculation covers every warehouse and lot of
			// that article, as far as the procedure decides.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, idArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "RecalcularPrecioMedio", (IEntity)null));
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "RecalcularPrecioMedio", (IEntity)null));
		}
		
		/// <summary>
		/// 	Gets the average price from the <c>_Stock_GetMediumPrice</c> stored procedure.
		/// </summary>
		public void GetMediumPrice(System.String idArticulo, System.Int32? idSysAlmacen, System.String idLote, ref System.Decimal? precio)
		{
			this.GetMediumPrice(null, idArticulo, idSysAlmacen, idLote, ref precio);
		}
		
		/// <summary>
		/// 	Gets the average price from the <c>_Stock_GetMediumPrice</c> stored procedure.
		/// </summary>
		public void GetMediumPrice(TransactionManager transactionManager, System.String idArticulo, System.Int32? idSysAlmacen, System.String idLote, ref System.Decimal? precio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Stock_GetMediumPrice");
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, idArticulo);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, idSysAlmacen);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, idLote);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetMediumPrice", (IEntity)null));
			// This output parameter is added after OnDataRequesting is raised, so listeners see
			// the command without @Precio.
			database.AddParameter(commandWrapper, "@Precio", DbType.Decimal, 9, ParameterDirection.Output, true, 12, 3, String.Empty, DataRowVersion.Current, precio);
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetMediumPrice", (IEntity)null));
			
			// The output value is read back by parameter name after execution and written into the
			// ref argument, replacing what the caller passed in.
			precio = Utility.GetParameterValue<System.Decimal?>(commandWrapper.Parameters["@Precio"]);
		}
		#endregion

		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;Stock&gt; From a Datareader.
		/// </summary>
		/// <remarks>This method is generated from stored procedures.</remarks>
		public static TList<Stock> Fill(IDataReader reader, TList<Stock> rows)
		{
			// Custom fields are looked up once per Fill call, not once per row; a null result
			// means no custom columns are read.
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(Stock));
			
 			// Notifications stay off while rows are added and are set back to true at the end,
 			// whatever their value was before the call.
 			rows.RaiseListChangedEvents = false;
 			
			// The loop reads until the reader is exhausted, so an empty result leaves rows
			// unchanged and returns it.
			while (reader.Read())
			{	
				// Entity events are suppressed while the columns are assigned, so setting the
				// fields is not reported as changes; only columns 2, 6 and 10 are checked for
				// DBNull, and a DBNull in any other column makes its cast throw
				// InvalidCastException.
				Stock c = new Stock();  
    			
       			((EntityBaseCore)c).SuppressEntityEvents = true;          
				((StockBase)c).IdStock = (System.Int64)reader[0];
				((StockBase)c).IdArticulo = (System.String)reader[1];
				((StockBase)c).IdLote = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				((StockBase)c).Stock = (System.Decimal)reader[3];
				((StockBase)c).IdUnidadBase = (System.String)reader[4];
				((StockBase)c).Precio = (System.Decimal)reader[5];
				((StockBase)c).IdUnidadPrecio = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				((StockBase)c).IdSysAlmacen = (System.Int32)reader[7];
				((StockBase)c).Medicado = (System.Boolean)reader[8];
				((StockBase)c).FechaAlta = (System.DateTime)reader[9];
				((StockBase)c).IdSysFormula = (reader.IsDBNull(10)) ? null : (System.Int64?)reader[10];
				
				//
				// Fill Custom Properties
				//
				if(customProperties != null)
				{
					foreach(LineaTabla lineaTabla in customProperties)
					{
						// Custom columns are found by name via GetOrdinal, so each configured
						// Campo must be among the reader's columns or GetOrdinal throws.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				
				
				// AcceptChanges marks the freshly loaded entity as unchanged, so a later Save does
				// not write it back as new or modified.
				c.AcceptChanges();
				
       			((EntityBaseCore)c).SuppressEntityEvents = false;
       			
				// Rows are added in the order the procedure returns them; nothing here removes
				// duplicates.
				rows.Add(c);
			}
			// Notifications are turned back on only after the last row, so bound listeners see the
			// finished list.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		/// <summary>
		/// Refreshes the <see cref="Stock"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, Stock entity)
		{
			// Only the next row is read; if the reader has none, the entity is left as it was and
			// AcceptChanges is not called.
			if (!reader.Read()) return;
			
			((StockBase)entity).IdStock = (System.Int64)reader[0];
			((StockBase)entity).IdArticulo = (System.String)reader[1];
			((StockBase)entity).IdLote = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			((StockBase)entity).Stock = (System.Decimal)reader[3];
			((StockBase)entity).IdUnidadBase = (System.String)reader[4];
			((StockBase)entity).Precio = (System.Decimal)reader[5];
			((StockBase)entity).IdUnidadPrecio = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			((StockBase)entity).IdSysAlmacen = (System.Int32)reader[7];
			((StockBase)entity).Medicado = (System.Boolean)reader[8];
			((StockBase)entity).FechaAlta = (System.DateTime)reader[9];
			((StockBase)entity).IdSysFormula = (reader.IsDBNull(10)) ? null : (System.Int64?)reader[10];
			
			
			((EntityBaseCore)entity).AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Stock"/> object from the <see cref="DataSet"/>.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, Stock entity)
		{
			// Only the first row of the first table is used, and an empty result throws from the
			// Rows indexer; columns are read by name, so their order does not matter here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			((StockBase)entity).IdStock = (System.Int64)dataRow["IdStock"];
			((StockBase)entity).IdArticulo = (System.String)dataRow["IdArticulo"];
			((StockBase)entity).IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (System.String)dataRow["IdLote"];
			((StockBase)entity).Stock = (System.Decimal)dataRow["Stock"];
			((StockBase)entity).IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			((StockBase)entity).Precio = (System.Decimal)dataRow["Precio"];
			((StockBase)entity).IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			((StockBase)entity).IdSysAlmacen = (System.Int32)dataRow["IdSysAlmacen"];
			((StockBase)entity).Medicado = (System.Boolean)dataRow["Medicado"];
			((StockBase)entity).FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			((StockBase)entity).IdSysFormula = Convert.IsDBNull(dataRow["IdSysFormula"]) ? null : (System.Int64?)dataRow["IdSysFormula"];
			
			
			((EntityBaseCore)entity).AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child properties within the <see cref="IEntity"/> instance.
		/// When using the <see cref="DeepLoad(TransactionManager, IEntity, bool, DeepLoadType, Type[])"/> 
		/// you can specify the <see cref="DeepLoadType"/>.
		/// </remarks>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Stock entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{	
			// A null entity is ignored without error, so callers can pass the result of a lookup
			// that found nothing.
			if (entity == null)
			{
				return;
			}
			
			#region Almacen
			
			// A parent is loaded only when CanDeepLoad allows the relation and the Source property
			// is still empty, so a parent already set is neither fetched again nor replaced.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				// The parent is fetched by the entity's foreign key in the same transaction; a
				// missing parent leaves the Source property null and skips the recursive step.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen);
				
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set only for the nested call on the parent and cleared right
					// after, so the parent's own loading is limited while this entity's remaining
					// relations run normally.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			#endregion
			
			#region Articulos
			
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// Looks up the article row matching this entity's IdArticulo.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			#endregion
			
			#region Formula
			
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) 
				&& entity.IdSysFormulaSource == null)
			{
				// IdSysFormula is nullable; a null value is looked up as 0, so a Stock with no
				// formula gets whatever FormulaProvider returns for key 0.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula ?? default(System.Int64));
				
				if (deep && entity.IdSysFormulaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			#endregion
			
			#region Unidades
			
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// Looks up the unit row matching IdUnidadBase.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			
			#endregion
			
			// Deep load child collections  - Methods to load all the first level child list properties related to current business object.

			Dictionary<string, KeyValuePair<Delegate, object>> deepMethods = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepMethods.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepMethods = null;
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Save the <see cref="Stock"/> object with criteria based of the child 
		/// property collections only N Levels Deep (all levels) based
		/// on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child properties within the <see cref="Stock"/> instance.
		/// When using the <see cref="DeepSave(TransactionManager, IEntity, bool, DeepSaveType, Type[])"/> 
		/// you can specify the <see cref="DeepSaveType"/>.
		/// </remarks>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Stock entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and nothing is saved; every other path returns true.
			if(entity == null)
				return false;
			
			#region Almacen
			// Parents are saved before this entity so that their keys, perhaps newly generated,
			// can be copied into its foreign key fields first.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// Copying the parent's key here keeps IdSysAlmacen in step with the saved parent,
				// overwriting any value the entity held.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region Articulos
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				// Saves the article within the same transaction before its key is copied back.
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Formula
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) 
				&& entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				// The formula key is nullable, so the copied value may be null if the saved
				// formula has none.
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// Copies the unit key back before this entity is saved.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region Save Properties
			
			// A live entity is saved after its parents but before the child step, so it exists
			// before any child could refer to it.
			if(!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion

			// Deep load child collections  - Save methods to insert all the first level child list properties related to current business object.
			Dictionary<string, KeyValuePair<Delegate, object>> deepMethods = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepMethods.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			// A deleted entity is saved only after the child step, so the delete runs last.
			if(entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepMethods = null;
			// True means the steps ran, not that any row changed; save results are not checked
			// here.
			return true;		
		}
		
		#endregion
  
		#region Find Methods

		/// <summary>
		/// Find rows in the database that match the parameters.
		/// </summary>
		/// <returns>A TList&lt;Stock&gt; class.</returns>
		public override TList<Stock> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection whereParameters = null;
			
			// A null parameters value becomes an empty collection, so the search runs with no
			// filter.
			if (parameters == null)
				whereParameters = new SqlFilterParameterCollection();
			else
				whereParameters = parameters.GetParameters();
						
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure name, the StockColumn type, the filters and orderBy are all handed to
			// GetCommandWrapper, which builds the command.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Stock_Find_Dynamic", typeof(StockColumn), whereParameters, orderBy);

			// Each filter becomes an input parameter with its own name, DbType and value, in
			// collection order.
			for(int i = 0; i < whereParameters.Count; i++)
			{
				SqlFilterParameter param = (SqlFilterParameter)whereParameters[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<Stock> rows = new TList<Stock>();
			// Listeners see the command with all filter parameters already added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			
			try
			{	
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

				// The dynamic query must return the same eleven leading columns in the order Fill
				// reads them.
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
		/// Performs fast bulk insert operation using SqlBulkCopy. 
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">A collection of entities to be saved</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Stock> entities)
		{
           SqlBulkCopy bulkCopy = null;

			// An open transaction is joined by using its connection and transaction; otherwise
			// SqlBulkCopy opens its own connection from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
			    SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server check constraints on the copied rows, which
                // bulk copy does not do by default.
                bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
                bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// Timeout in seconds, so the copy may run up to six minutes before failing.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Stock";

			// The in-memory table mirrors the eleven Stock columns, with AllowDBNull set to true
			// only for IdLote, IdUnidadPrecio and IdSysFormula.
			DataTable table = new DataTable();
			DataColumn column;
			DataRow row;
			
			column = table.Columns.Add("IdStock", typeof(System.Int64));
			column.AllowDBNull = false;
			column = table.Columns.Add("IdArticulo", typeof(System.String));
			column.AllowDBNull = false;
			column = table.Columns.Add("IdLote", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("Stock", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = table.Columns.Add("IdUnidadBase", typeof(System.String));
			column.AllowDBNull = false;
			column = table.Columns.Add("Precio", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = table.Columns.Add("IdUnidadPrecio", typeof(System.String));
			column.AllowDBNull = true;
			column = table.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			column.AllowDBNull = false;
			column = table.Columns.Add("Medicado", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = table.Columns.Add("FechaAlta", typeof(System.DateTime));
			column.AllowDBNull = false;
			column = table.Columns.Add("IdSysFormula", typeof(System.Int64));
			column.AllowDBNull = true;
			
			
			// Each source column maps to the destination column of the same name, so their order
			// in the table need not match the server's.
			bulkCopy.ColumnMappings.Add("IdStock", "IdStock");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			bulkCopy.ColumnMappings.Add("Stock", "Stock");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("Precio", "Precio");
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("Medicado", "Medicado");
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta");
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
			
			
			foreach (Stock entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted or unchanged ones
				// are skipped without notice.
				if (entity.EntityState == EntityState.Added)
				{
					row = table.NewRow();
					
					row["IdStock"] = entity.IdStock;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdLote"] = entity.IdLote;
					row["Stock"] = entity.Stock;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["Precio"] = entity.Precio;
					row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					row["IdSysAlmacen"] = entity.IdSysAlmacen;
					row["Medicado"] = entity.Medicado;
					row["FechaAlta"] = entity.FechaAlta;
					// A null IdSysFormula is stored as DBNull.Value, since the DataRow cell needs
					// DBNull for an empty value.
					row["IdSysFormula"] = entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value;
					
					table.Rows.Add(row);
				}  
			}

            try
            {
                // All rows go to the server in one call; with no transaction given, SqlBulkCopy
                // commits them itself.
                bulkCopy.WriteToServer(table);
            }
            finally
            {
                // The bulk copy is closed whether or not the write succeeded.
                bulkCopy.Close();
            }
			
			// Entities are marked unchanged only after a successful write; their IdStock values
			// are not read back from the server.
			foreach (Obvobex.Altrix.Model.Stock entity in entities)
				if (entity.EntityState == EntityState.Added)
					entity.AcceptChanges();

		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a <see cref="Stock"/> object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>True if operation is successful.</returns>
		/// <remarks>This method is generated from stored procedures.</remarks>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Stock entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Stock_Insert");

			// OnDataRequesting is raised before any parameter is added, so listeners see an empty
			// parameter list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// IdStock is an output parameter, so the value the entity holds is not sent; the
			// procedure returns the new key.
			database.AddOutParameter(commandWrapper, "@IdStock", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Stock", DbType.Decimal, entity.Stock);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			// Precio is sent as Currency here, while Update sends Stock as Decimal and Precio as
			// Currency too.
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			// A null IdSysFormula is sent as DBNull.Value so the column is stored as NULL.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(Stock));
			if(customProperties != null)
			{
				foreach (LineaTabla lineaTabla in customProperties)
				{
					// Each custom field adds one more parameter named "@" plus its Campo, with a
					// type from Utility.GetDbType; the stored procedure must declare every one of
					// them.
					database.AddInParameter(commandWrapper, "@"+lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
						
			// Retrieve output parameter value
			object tmpstrIdStock = database.GetParameterValue(commandWrapper, "@IdStock");
			// The unboxing cast throws if the procedure left @IdStock as DBNull.
			entity.IdStock = (long)tmpstrIdStock;
			// Marks the entity unchanged before OnDataRequested, so listeners see it with its new
			// IdStock and no pending changes.
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// True when the count is non-zero, for example 1 for a single inserted row.
			return (bool) (System.Convert.ToBoolean(results) == true);
		}	
		
		#endregion
		
		#region Update Methods

		/// <summary>
		/// Updates an existing row in the DataSource table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation successful</returns>
		/// <remarks>This method is generated from stored procedures.</remarks>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Stock entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Stock_Update");

			// As in Insert, listeners see the command before its parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			// IdStock identifies the row to change and is sent as an input, unlike Insert.
			database.AddInParameter(commandWrapper, "@IdStock", DbType.Int64, entity.IdStock);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Stock", DbType.Decimal, entity.Stock);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Precio", DbType.Currency, entity.Precio);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen);
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(Stock));
			if(customProperties != null)
			{
				foreach (LineaTabla lineaTabla in customProperties)
				{
					// Custom field values come from the entity's CustomFields by Campo, the same
					// way Fill stores them.
					database.AddInParameter(commandWrapper, "@"+lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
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
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs whatever the affected-row count, so an update that matched no row
			// still leaves the entity marked unchanged.
			entity.AcceptChanges();
			// Returns false when no row was affected, for example when IdStock no longer exists.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
 	}
}
