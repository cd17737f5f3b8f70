/*
 * Reads and writes LineasContratosCompra rows in SQL Server through named stored procedures, a
 * dynamic find procedure and SqlBulkCopy, turning result rows into entities and entities into
 * command parameters. Every database call builds a new SqlDatabase from the stored connection
 * string. When a TransactionManager is passed, the call executes through it instead of through
 * that bare database. The query methods share one path: build the command, add parameters, raise
 * OnDataRequesting, open a reader, copy each row into a new entity in Fill, raise OnDataRequested,
 * then close the reader. DeepLoad and DeepSave walk eleven parent relations and three child
 * collections through DataRepository providers, saving parents before the row and child
 * collections after it, and running collection work last from a table of delegates. Fill, both
 * RefreshEntity methods, BulkInsert, Insert and Update each repeat the same column list, so a
 * column change has to be made in all of them.
 */
#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using Obvobex.Altrix.Model;

using Obvobex.Altrix.Data.Bases;
using KeyValuePair=System.Collections.Generic.KeyValuePair<System.Delegate,object>;
#endregion

namespace Obvobex.Altrix.Data.Bases
{		
	/// <summary>
	///	This class is the base class for any <see cref="LineasContratosCompraProviderBase"/> implementation. It exposes predefined data access methods
	///	such as Get/Find/Save/Delete but does not perform any persistence related operations. It refers to all queries and
	///	statements as 'Stored Procedures'.
	///	The functionalities offered by this class can be overriden in the child class given that the soft protected modifier
	///	was used for each method and property.
	///</summary>	
	public class LineasContratosCompraProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineasContratosCompra, Obvobex.Altrix.Model.LineasContratosCompraKey>
	{	
		#region Constructors
		/// <summary>
		/// 	Initializes a new instance of the <see cref="LineasContratosCompraProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string to be used during database access</param>
		public LineasContratosCompraProviderBaseCore(string connectionString)
		{
			// Only stores the string; nothing is opened or checked here. Every data method reads
			// _connectionString when it runs and builds its own SqlDatabase from it, so an invalid
			// string only shows up at the first call, not at construction.
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// The one connection setting shared by every method of the class; BulkInsert also hands it
		/// straight to SqlBulkCopy when no open transaction is available.
		/// </summary>
		private string _connectionString = null;
		
		/// <summary>
		///	Gets the database connection string to be used during database access.
		/// </summary>
		public string ConnectionString
		{
			get { return this._connectionString; }
			// A new value takes effect on the next call of any method, because no SqlDatabase or
			// connection is kept between calls; a call already running keeps the database object
			// it built from the old value.
			set { this._connectionString = value; }
		}
		#endregion
		
		#region Get/Load Methods
			#region GetAll
		/// <summary>
		///  This method wrapper for the GetAll method.
		/// </summary>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public override TList<LineasContratosCompra> GetAll(TransactionManager transactionManager)
		{
			// A fresh SqlDatabase per call keeps the method free of shared connection state; it is
			// also the executor used when transactionManager is null.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure gets no parameters, so the whole table is returned and loaded
			// into memory in one pass.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_Get_List");
			IDataReader reader = null;
			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			
			// Here the try begins before the request event, so the finally still runs if a handler
			// or Fill throws, and a reader that was opened is always closed.
			try
			{
				// Handlers receive the rows list while it is still empty; the same instance is
				// filled afterwards and passed again to OnDataRequested, so a handler that keeps
				// the reference sees the loaded rows later.
				this.OnDataRequesting(new CommandEventArgs(cmd, "GetAll", rows));
				// A non-null manager sends the read through the manager's transaction; with null
				// the command runs on the database built above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}

				// Fill appends one entity per result row, in reader order, and leaves the list
				// empty when nothing comes back.
				Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetAll", rows));
			}
			finally
			{
				// reader is still null if ExecuteReader itself threw, so Close is only called on a
				// reader that was actually opened.
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			// Never null: an empty table gives an empty list.
			return rows;
		} 
					
		#endregion	
		#endregion
		
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		/// Generally Delete methods are generated for Primary Keys and Unique indexes on a table.
		/// </remarks>
		/// <param name="key"></param>
		public override bool Delete(TransactionManager transactionManager, LineasContratosCompraKey key)
		{
			// Only the IdLineaContrato part of the key is used; a null key object throws
			// NullReferenceException here before any database work.
			return Delete(transactionManager, key.IdLineaContrato);
		}
		
	
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Generally Delete methods are generated for Primary Keys and Unique indexes on a table.
		/// </remarks>
		/// <param name="_idLineaContrato">Key Field of rows to Delete</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaContrato)
		{
			// Passing null for the manager makes the delete run outside any transaction, on a
			// database built from the connection string.
			return Delete(null, _idLineaContrato);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Generally Delete methods are generated for Primary Keys and Unique indexes on a table.
		/// </remarks>
		/// <param name="_idLineaContrato">Key Field of rows to Delete</param>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_Delete");
			
			// The key goes in as Int64, matching the long carried by the entity and its key; it is
			// the only parameter the delete procedure receives.
			database.AddInParameter(cmd, "@IdLineaContrato", DbType.Int64, _idLineaContrato);
			
			
			// The request event fires after the parameter is added, so handlers see the complete
			// command; there is no try/finally here because no reader has to be closed.
			this.OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);		
			}
			else
			{	
				results = Utility.ExecuteNonQuery(database, cmd);		
			}
			
			this.OnDataRequested(new CommandEventArgs(cmd, "Delete"));
	
			// Zero affected rows means no row had that key and gives false. Any other count, for
			// example 1, reaches Convert.ToBoolean and gives true; that conversion maps every
			// nonzero int, negative ones included, to true.
			if (results == 0)
			{
				return false;	
			}
			cmd = null;	
			return Convert.ToBoolean(results);
		}
			
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Convenience overload that runs the foreign-key query with a null manager, so outside
			// any transaction.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_GetByIdSysAlmacen");
			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			
			// _idSysAlmacen is Nullable<int>; when it has no value, boxing it gives a null
			// reference, and that null is what reaches AddInParameter. Which rows match a null is
			// decided by the stored procedure, not here.
			database.AddInParameter(cmd, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			
			// Raised before the try, so an exception thrown by a handler leaves no reader behind
			// to close.
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysAlmacen", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);						
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					// Any number of lines may share one warehouse key, zero included; all returned
					// rows are appended and none is filtered in this class.
					Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysAlmacen", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			// Returns the filled list, empty when no line has that warehouse key.
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		/// IdLineaContrato FK_LineasContratosCompra_ArticuloEmpresa Description: 
		/// </remarks>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdSysArticuloEmpresa(System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			// Same shape as the other foreign-key wrappers: the transactional overload with a null
			// manager.
			return GetByIdSysArticuloEmpresa(null, _idSysArticuloEmpresa);
		}
		
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		///  IdLineaContrato FK_LineasContratosCompra_ArticuloEmpresa Description: 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdSysArticuloEmpresa(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysArticuloEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_GetByIdSysArticuloEmpresa");
			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			
			// Int64 because IdSysArticuloEmpresa is Nullable<long> on the entity, the same width
			// Fill reads it with; an empty value reaches the parameter as null.
			database.AddInParameter(cmd, "@IdSysArticuloEmpresa", DbType.Int64, _idSysArticuloEmpresa);
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysArticuloEmpresa", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);						
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					// Several lines can point at one article-company record, so the list may hold
					// many entities for a single key.
					Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysArticuloEmpresa", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			// Empty, never null, when nothing matches.
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		/// IdLineaContrato FK_LineasContratosCompra_Articulos Description: 
		/// </remarks>
		/// <param name="_idArticulo"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdArticulo(System.String _idArticulo)
		{
			// Forwards with a null manager; the string key is passed on unchanged, null included.
			return GetByIdArticulo(null, _idArticulo);
		}
		
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		///  IdLineaContrato FK_LineasContratosCompra_Articulos Description: 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idArticulo"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_GetByIdArticulo");
			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			
			// String keys go in as DbType.String with no size given here; a null _idArticulo is
			// handed to AddInParameter as it is.
			database.AddInParameter(cmd, "@IdArticulo", DbType.String, _idArticulo);
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdArticulo", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);						
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					// Every row returned for this article is turned into an entity by the shared
					// Fill, custom fields included.
					Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdArticulo", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		/// IdLineaContrato FK_LineasContratosCompra_Articulos1 Description: 
		/// </remarks>
		/// <param name="_idArticuloComercial"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdArticuloComercial(System.String _idArticuloComercial)
		{
			// Forwards with a null manager.
			return GetByIdArticuloComercial(null, _idArticuloComercial);
		}
		
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		///  IdLineaContrato FK_LineasContratosCompra_Articulos1 Description: 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idArticuloComercial"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdArticuloComercial(TransactionManager transactionManager, System.String _idArticuloComercial)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_GetByIdArticuloComercial");
			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			
			// IdArticuloComercial points at the same article table as IdArticulo, since DeepLoad
			// resolves both with ArticulosProvider.GetByIdArticulo, but this query filters on the
			// commercial column only.
			database.AddInParameter(cmd, "@IdArticuloComercial", DbType.String, _idArticuloComercial);
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdArticuloComercial", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);						
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					// Lines matched by the commercial article are loaded the same way as in the
					// other foreign-key queries.
					Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdArticuloComercial", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		/// IdLineaContrato FK_LineasContratosCompra_Continente Description: 
		/// </remarks>
		/// <param name="_idContinenteFabricante"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdContinenteFabricante(System.Nullable<System.Int32> _idContinenteFabricante)
		{
			// Forwards with a null manager; a Nullable<int> without a value is passed on as is.
			return GetByIdContinenteFabricante(null, _idContinenteFabricante);
		}
		
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		///  IdLineaContrato FK_LineasContratosCompra_Continente Description: 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idContinenteFabricante"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdContinenteFabricante(TransactionManager transactionManager, System.Nullable<System.Int32> _idContinenteFabricante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_GetByIdContinenteFabricante");
			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			
			// Int32 here, matching the Int32? that Fill reads for IdContinenteFabricante; DeepLoad
			// resolves the same value as a continent key.
			database.AddInParameter(cmd, "@IdContinenteFabricante", DbType.Int32, _idContinenteFabricante);
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdContinenteFabricante", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);						
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					// Fill runs inside the try, so a failed cast on any row still closes the
					// reader in the finally.
					Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdContinenteFabricante", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		/// IdLineaContrato FK_LineasContratosCompra_Proveedor1 Description: 
		/// </remarks>
		/// <param name="_idFabricante"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdFabricante(System.String _idFabricante)
		{
			// Forwards with a null manager.
			return GetByIdFabricante(null, _idFabricante);
		}
		
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		///  IdLineaContrato FK_LineasContratosCompra_Proveedor1 Description: 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idFabricante"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdFabricante(TransactionManager transactionManager, System.String _idFabricante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_GetByIdFabricante");
			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			
			// IdFabricante is matched as a string; DeepLoad resolves the same value as a supplier
			// key through ProveedorProvider.GetByIdProveedor, and DeepSave fills it from the
			// supplier's IdProveedor.
			database.AddInParameter(cmd, "@IdFabricante", DbType.String, _idFabricante);
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdFabricante", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);						
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					// All lines sharing this manufacturer key come back in one list.
					Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdFabricante", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		/// IdLineaContrato FK_LineasContratosCompra_Regiones Description: 
		/// </remarks>
		/// <param name="_idRegionFabricante"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdRegionFabricante(System.String _idRegionFabricante)
		{
			// Forwards with a null manager.
			return GetByIdRegionFabricante(null, _idRegionFabricante);
		}
		
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		///  IdLineaContrato FK_LineasContratosCompra_Regiones Description: 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idRegionFabricante"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdRegionFabricante(TransactionManager transactionManager, System.String _idRegionFabricante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_GetByIdRegionFabricante");
			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			
			// The region key is a string; DeepLoad resolves it with
			// RegionesProvider.GetByIdRegion, and DeepSave copies the region's IdRegion into it.
			database.AddInParameter(cmd, "@IdRegionFabricante", DbType.String, _idRegionFabricante);
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdRegionFabricante", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);						
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					// Rows are appended in the order the procedure returns them; nothing is sorted
					// here.
					Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdRegionFabricante", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		/// IdLineaContrato FK_LineasContratosCompra_Tarifa Description: 
		/// </remarks>
		/// <param name="_idTarifa"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			// Forwards with a null manager; a missing tariff key stays null.
			return GetByIdTarifa(null, _idTarifa);
		}
		
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		///  IdLineaContrato FK_LineasContratosCompra_Tarifa Description: 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idTarifa"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdTarifa(TransactionManager transactionManager, System.Nullable<System.Int64> _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_GetByIdTarifa");
			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			
			// Int64 because Fill reads IdTarifa as Int64?; DeepSave copies the tariff's IdTarifa
			// into this same column.
			database.AddInParameter(cmd, "@IdTarifa", DbType.Int64, _idTarifa);
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdTarifa", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);						
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					// Loaded through the shared Fill like every other query of the class.
					Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdTarifa", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		/// IdLineaContrato FK_LineasContratosCompra_TipoIVA Description: 
		/// </remarks>
		/// <param name="_idTipoIVA"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdTipoIVA(System.String _idTipoIVA)
		{
			// Forwards with a null manager.
			return GetByIdTipoIVA(null, _idTipoIVA);
		}
		
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		///  IdLineaContrato FK_LineasContratosCompra_TipoIVA Description: 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idTipoIVA"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdTipoIVA(TransactionManager transactionManager, System.String _idTipoIVA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_GetByIdTipoIVA");
			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			
			// String key; the entity's IdTipoIVA is read as a nullable string in Fill and, in
			// DeepLoad, a null is replaced by the empty string before the tax-type lookup.
			database.AddInParameter(cmd, "@IdTipoIVA", DbType.String, _idTipoIVA);
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdTipoIVA", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);						
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					// Every line with this tax-type key becomes one entity in the result.
					Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdTipoIVA", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		/// IdLineaContrato FK_LineasContratosCompra_Unidades Description: 
		/// </remarks>
		/// <param name="_idUnidadBase"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Forwards with a null manager.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		
		/// <summary>
		/// Gets rows from the DataSource based on the value of the Foreign Key
		/// </summary>
		/// <remarks>
		///  IdLineaContrato FK_LineasContratosCompra_Unidades Description: 
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="_idUnidadBase"></param>
		/// <returns>A <see cref="TList"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_GetByIdUnidadBase");
			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			
			// String key matching IdUnidadBase, which Fill reads as a nullable string.
			database.AddInParameter(cmd, "@IdUnidadBase", DbType.String, _idUnidadBase);
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdUnidadBase", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);						
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					// Same load path as the other foreign-key queries; the reader is closed in the
					// finally below.
					Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdUnidadBase", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			return rows;
		}
		
				
	#endregion Delete Methods

	#region Helper Functions
			
		
			#region GetByWhereClause
		
		/// <summary>
		/// Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">Transaction Manager Object</param>
		/// <param name="key">LineasContratosCompraKey key.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override LineasContratosCompra Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasContratosCompraKey key)
		{
			// Lookup by key goes through the single-row method, so it shares its rule: null when
			// no row matches, DataException when more than one does.
			return GetByIdLineaContrato(transactionManager, key.IdLineaContrato);
		}
		
		/// <summary>
		/// Gets rows from the datasource based on the IdSysContrato foreign key.
		/// </summary>
		/// <param name="_idSysContrato"></param>
		/// <remarks></remarks>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList`1"/> instance.</returns>
		public TList<LineasContratosCompra> GetByIdSysContrato(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysContrato)
		{
			// Only the transactional overload exists for this key; a caller without a transaction
			// passes null, which makes the read run on the plain database.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_GetByIdSysContrato");
			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			
			// Int64 to match IdSysContrato, which Fill reads as Int64?; DeepSave copies
			// ContratosCompra.IdSysContrato into this same column.
			database.AddInParameter(cmd, "@IdSysContrato", DbType.Int64, _idSysContrato);
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysContrato", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);						
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					// All lines of the contract are appended; an unknown contract key gives an
					// empty list.
					Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysContrato", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLineaContrato index.
		/// </summary>
		/// <param name="transactionManager">Transaction Manager Object</param>
		/// <param name="_idLineaContrato"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public LineasContratosCompra GetByIdLineaContrato(TransactionManager transactionManager, System.Int64 _idLineaContrato)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_GetByIdLineaContrato");
			// Results go into a list even though one row is expected, so the count check after the
			// read can tell no row from too many.
			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			
			// The key is a plain long here, not nullable, so a value is always sent.
			database.AddInParameter(cmd, "@IdLineaContrato", DbType.Int64, _idLineaContrato);
			
			this.OnDataRequesting(new CommandEventArgs(cmd, "GetByIdLineaContrato", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);						
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					// Fill is reused, so the single entity is built exactly like rows of the list
					// queries, custom fields included.
					Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "GetByIdLineaContrato", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			// One row returns that entity, zero rows return null, two or more throw. For example,
			// a key stored twice gives rows.Count == 2 and ends in the DataException below; the
			// reader is already closed by then.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				return null;	
			}
			else
			{
				// Raised after the finally block, so no reader is left open when this is thrown.
				throw new DataException("Cannot find the unique instance of the class.");	
			}
		}
		
		#endregion
			
	#endregion	
	
	#region Fill Methods
		/// <summary>
		/// Fills a TList&lt;T&gt; From a pre-loaded SqlDataReader.
		/// </summary>
		/// <param name="reader">The Pre Loaded Data Reader.</param>
		/// <param name="rows">A TList&lt;LineasContratosCompra&gt;object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineasContratosCompra objects.</returns>
		public static Obvobex.Altrix.Model.TList<LineasContratosCompra> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<LineasContratosCompra> rows)
		{
			// Fetched once per Fill call, before the loop, so every row of this result set uses
			// the same list of extra columns.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineasContratosCompra));
			
			// List-change notifications are switched off while rows are appended and switched back
			// on after the loop, so listeners are not notified once per row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				LineasContratosCompra c = new LineasContratosCompra();
				// Entity events stay off while the columns are copied in and are turned back on
				// only after AcceptChanges, so these loading assignments do not raise the entity's
				// own events.
				c.SuppressEntityEvents = true;
				// Columns are read by position: the LineasContratosCompraColumn value minus one is
				// the reader's zero-based ordinal, so a member with value 1 reads ordinal 0. The
				// procedure's column order must follow the enum's order for these casts to
				// succeed.
				c.EjercicioContrato = (System.Int32)reader[((int)LineasContratosCompraColumn.EjercicioContrato - 1)];
				c.IdContrato = (System.String)reader[((int)LineasContratosCompraColumn.IdContrato - 1)];
				c.IdLineaContrato = (System.Int64)reader[((int)LineasContratosCompraColumn.IdLineaContrato - 1)];
				// The original key starts equal to the loaded key. Update sends both, so the
				// update procedure can still find the row by its old key if IdLineaContrato is
				// changed afterwards.
				c.OriginalIdLineaContrato = c.IdLineaContrato;
				c.IdArticulo = (System.String)reader[((int)LineasContratosCompraColumn.IdArticulo - 1)];
				// Nullable columns are tested with IsDBNull first and become null; casting
				// DBNull.Value straight to string would throw InvalidCastException.
				c.DescripcionArticulo = (reader.IsDBNull(((int)LineasContratosCompraColumn.DescripcionArticulo - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.DescripcionArticulo - 1)];
				// Columns read without the IsDBNull test are treated as never null; a DBNull in
				// one of them throws InvalidCastException when unboxed to decimal.
				c.Unidades = (System.Decimal)reader[((int)LineasContratosCompraColumn.Unidades - 1)];
				c.PrecioCoste = (System.Decimal)reader[((int)LineasContratosCompraColumn.PrecioCoste - 1)];
				c.BaseImponible = (System.Decimal)reader[((int)LineasContratosCompraColumn.BaseImponible - 1)];
				c.ImporteTotal = (System.Decimal)reader[((int)LineasContratosCompraColumn.ImporteTotal - 1)];
				c.ImporteIVA = (System.Decimal)reader[((int)LineasContratosCompraColumn.ImporteIVA - 1)];
				c.IdUnidadBase = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdUnidadBase - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdUnidadBase - 1)];
				// Read without a null test, like the other required columns; BulkInsert marks it
				// non-nullable too.
				c.IVAIncluido = (System.Boolean)reader[((int)LineasContratosCompraColumn.IVAIncluido - 1)];
				c.IdTipoIVA = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdTipoIVA - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdTipoIVA - 1)];
				c.ObservacionesLinea = (reader.IsDBNull(((int)LineasContratosCompraColumn.ObservacionesLinea - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.ObservacionesLinea - 1)];
				c.CantidadPedida = (System.Decimal)reader[((int)LineasContratosCompraColumn.CantidadPedida - 1)];
				c.CantidadPendientePedir = (System.Decimal)reader[((int)LineasContratosCompraColumn.CantidadPendientePedir - 1)];
				c.CantidadEntregada = (System.Decimal)reader[((int)LineasContratosCompraColumn.CantidadEntregada - 1)];
				c.CantidadPendienteEntregar = (System.Decimal)reader[((int)LineasContratosCompraColumn.CantidadPendienteEntregar - 1)];
				c.DtoComprasLinea = (System.Decimal)reader[((int)LineasContratosCompraColumn.DtoComprasLinea - 1)];
				// A boxed Int64 unboxes directly into Int64?, so nullable numeric columns only
				// need the DBNull branch.
				c.IdTarifa = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdTarifa - 1)))?null:(System.Int64?)reader[((int)LineasContratosCompraColumn.IdTarifa - 1)];
				c.IdSysContrato = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdSysContrato - 1)))?null:(System.Int64?)reader[((int)LineasContratosCompraColumn.IdSysContrato - 1)];
				c.IdUnidadPrecio = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdUnidadPrecio - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdUnidadPrecio - 1)];
				c.PrecioDDPEuro = (System.Decimal)reader[((int)LineasContratosCompraColumn.PrecioDDPEuro - 1)];
				c.IdSysArticuloEmpresa = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdSysArticuloEmpresa - 1)))?null:(System.Int64?)reader[((int)LineasContratosCompraColumn.IdSysArticuloEmpresa - 1)];
				c.IdFabricante = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdFabricante - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdFabricante - 1)];
				c.IdContinenteFabricante = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdContinenteFabricante - 1)))?null:(System.Int32?)reader[((int)LineasContratosCompraColumn.IdContinenteFabricante - 1)];
				c.CalidadArticulo = (reader.IsDBNull(((int)LineasContratosCompraColumn.CalidadArticulo - 1)))?null:(System.Int32?)reader[((int)LineasContratosCompraColumn.CalidadArticulo - 1)];
				c.IdRegionFabricante = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdRegionFabricante - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdRegionFabricante - 1)];
				c.IdArticuloComercial = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdArticuloComercial - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdArticuloComercial - 1)];
				c.IdSysAlmacen = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)LineasContratosCompraColumn.IdSysAlmacen - 1)];
				c.ValorRatio = (reader.IsDBNull(((int)LineasContratosCompraColumn.ValorRatio - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.ValorRatio - 1)];
				c.IdSysPosicionActual = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdSysPosicionActual - 1)))?null:(System.Int64?)reader[((int)LineasContratosCompraColumn.IdSysPosicionActual - 1)];
				c.ValorPosicionActual = (reader.IsDBNull(((int)LineasContratosCompraColumn.ValorPosicionActual - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.ValorPosicionActual - 1)];
				c.TipoCambioActual = (reader.IsDBNull(((int)LineasContratosCompraColumn.TipoCambioActual - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.TipoCambioActual - 1)];
				c.Prima = (reader.IsDBNull(((int)LineasContratosCompraColumn.Prima - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.Prima - 1)];
				c.IdArticuloOriginal = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdArticuloOriginal - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdArticuloOriginal - 1)];
				c.DescripcionArticuloOriginal = (reader.IsDBNull(((int)LineasContratosCompraColumn.DescripcionArticuloOriginal - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.DescripcionArticuloOriginal - 1)];
				c.UnidadesOriginal = (reader.IsDBNull(((int)LineasContratosCompraColumn.UnidadesOriginal - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.UnidadesOriginal - 1)];
				c.IdUnidadOriginal = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdUnidadOriginal - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdUnidadOriginal - 1)];
				c.PrecioCosteOriginal = (reader.IsDBNull(((int)LineasContratosCompraColumn.PrecioCosteOriginal - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.PrecioCosteOriginal - 1)];
				c.IdSysPosicionInicial = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdSysPosicionInicial - 1)))?null:(System.Int64?)reader[((int)LineasContratosCompraColumn.IdSysPosicionInicial - 1)];
				c.ValorPosicionInicial = (reader.IsDBNull(((int)LineasContratosCompraColumn.ValorPosicionInicial - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.ValorPosicionInicial - 1)];
				c.TipoCambioInicial = (reader.IsDBNull(((int)LineasContratosCompraColumn.TipoCambioInicial - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.TipoCambioInicial - 1)];
				c.PosicionFijada = (reader.IsDBNull(((int)LineasContratosCompraColumn.PosicionFijada - 1)))?null:(System.Boolean?)reader[((int)LineasContratosCompraColumn.PosicionFijada - 1)];
				// Dates follow the same pattern: DBNull becomes a null DateTime?, any other value
				// is unboxed.
				c.FechaPosicionFijada = (reader.IsDBNull(((int)LineasContratosCompraColumn.FechaPosicionFijada - 1)))?null:(System.DateTime?)reader[((int)LineasContratosCompraColumn.FechaPosicionFijada - 1)];
				c.UsuarioPosicionFijada = (reader.IsDBNull(((int)LineasContratosCompraColumn.UsuarioPosicionFijada - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.UsuarioPosicionFijada - 1)];
				// A null custom-field list skips this step; an empty list simply runs the loop
				// zero times.
				if (customs != null)
				{
					foreach (LineaTabla lt in customs)
					{
						// Custom columns are located by name with GetOrdinal, which throws
						// IndexOutOfRangeException if the result set lacks a configured column.
						// The raw value, DBNull.Value included, is stored in CustomFields under
						// the column's name.
						c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
					}
				}
				// Accepted only after every standard and custom column is set, so the loaded
				// values become the entity's starting state.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// Added once the entity is complete and its events are back on.
				rows.Add(c);
			}
			// Notifications resume only after the whole result set is read.
			rows.RaiseListChangedEvents = true;
			// Returns the list that was passed in, with the new rows appended after any it already
			// held.
			return rows;
		}
		
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="LineasContratosCompra"/> object from the given data reader.
		/// </summary>
		public static void RefreshEntity(IDataReader reader, LineasContratosCompra entity)
		{
			// Only the first row is used; if the reader has no row, the entity is left as it was
			// and no exception is raised.
			if (!reader.Read())
				return;
			
			entity.EjercicioContrato = (System.Int32)reader[((int)LineasContratosCompraColumn.EjercicioContrato - 1)];
			entity.IdContrato = (System.String)reader[((int)LineasContratosCompraColumn.IdContrato - 1)];
			entity.IdLineaContrato = (System.Int64)reader[((int)LineasContratosCompraColumn.IdLineaContrato - 1)];
			// The original key is read here by column name, while the statement before reads the
			// same key by ordinal; both give the key of the current row.
			entity.OriginalIdLineaContrato = (System.Int64)reader["IdLineaContrato"];
			entity.IdArticulo = (System.String)reader[((int)LineasContratosCompraColumn.IdArticulo - 1)];
			entity.DescripcionArticulo = (reader.IsDBNull(((int)LineasContratosCompraColumn.DescripcionArticulo - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.DescripcionArticulo - 1)];
			entity.Unidades = (System.Decimal)reader[((int)LineasContratosCompraColumn.Unidades - 1)];
			entity.PrecioCoste = (System.Decimal)reader[((int)LineasContratosCompraColumn.PrecioCoste - 1)];
			entity.BaseImponible = (System.Decimal)reader[((int)LineasContratosCompraColumn.BaseImponible - 1)];
			entity.ImporteTotal = (System.Decimal)reader[((int)LineasContratosCompraColumn.ImporteTotal - 1)];
			entity.ImporteIVA = (System.Decimal)reader[((int)LineasContratosCompraColumn.ImporteIVA - 1)];
			entity.IdUnidadBase = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdUnidadBase - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdUnidadBase - 1)];
			entity.IVAIncluido = (System.Boolean)reader[((int)LineasContratosCompraColumn.IVAIncluido - 1)];
			entity.IdTipoIVA = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdTipoIVA - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdTipoIVA - 1)];
			entity.ObservacionesLinea = (reader.IsDBNull(((int)LineasContratosCompraColumn.ObservacionesLinea - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.ObservacionesLinea - 1)];
			entity.CantidadPedida = (System.Decimal)reader[((int)LineasContratosCompraColumn.CantidadPedida - 1)];
			entity.CantidadPendientePedir = (System.Decimal)reader[((int)LineasContratosCompraColumn.CantidadPendientePedir - 1)];
			entity.CantidadEntregada = (System.Decimal)reader[((int)LineasContratosCompraColumn.CantidadEntregada - 1)];
			entity.CantidadPendienteEntregar = (System.Decimal)reader[((int)LineasContratosCompraColumn.CantidadPendienteEntregar - 1)];
			entity.DtoComprasLinea = (System.Decimal)reader[((int)LineasContratosCompraColumn.DtoComprasLinea - 1)];
			entity.IdTarifa = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdTarifa - 1)))?null:(System.Int64?)reader[((int)LineasContratosCompraColumn.IdTarifa - 1)];
			entity.IdSysContrato = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdSysContrato - 1)))?null:(System.Int64?)reader[((int)LineasContratosCompraColumn.IdSysContrato - 1)];
			entity.IdUnidadPrecio = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdUnidadPrecio - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdUnidadPrecio - 1)];
			entity.PrecioDDPEuro = (System.Decimal)reader[((int)LineasContratosCompraColumn.PrecioDDPEuro - 1)];
			entity.IdSysArticuloEmpresa = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdSysArticuloEmpresa - 1)))?null:(System.Int64?)reader[((int)LineasContratosCompraColumn.IdSysArticuloEmpresa - 1)];
			entity.IdFabricante = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdFabricante - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdFabricante - 1)];
			entity.IdContinenteFabricante = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdContinenteFabricante - 1)))?null:(System.Int32?)reader[((int)LineasContratosCompraColumn.IdContinenteFabricante - 1)];
			entity.CalidadArticulo = (reader.IsDBNull(((int)LineasContratosCompraColumn.CalidadArticulo - 1)))?null:(System.Int32?)reader[((int)LineasContratosCompraColumn.CalidadArticulo - 1)];
			entity.IdRegionFabricante = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdRegionFabricante - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdRegionFabricante - 1)];
			entity.IdArticuloComercial = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdArticuloComercial - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdArticuloComercial - 1)];
			entity.IdSysAlmacen = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)LineasContratosCompraColumn.IdSysAlmacen - 1)];
			entity.ValorRatio = (reader.IsDBNull(((int)LineasContratosCompraColumn.ValorRatio - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.ValorRatio - 1)];
			entity.IdSysPosicionActual = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdSysPosicionActual - 1)))?null:(System.Int64?)reader[((int)LineasContratosCompraColumn.IdSysPosicionActual - 1)];
			entity.ValorPosicionActual = (reader.IsDBNull(((int)LineasContratosCompraColumn.ValorPosicionActual - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.ValorPosicionActual - 1)];
			entity.TipoCambioActual = (reader.IsDBNull(((int)LineasContratosCompraColumn.TipoCambioActual - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.TipoCambioActual - 1)];
			entity.Prima = (reader.IsDBNull(((int)LineasContratosCompraColumn.Prima - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.Prima - 1)];
			entity.IdArticuloOriginal = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdArticuloOriginal - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdArticuloOriginal - 1)];
			entity.DescripcionArticuloOriginal = (reader.IsDBNull(((int)LineasContratosCompraColumn.DescripcionArticuloOriginal - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.DescripcionArticuloOriginal - 1)];
			entity.UnidadesOriginal = (reader.IsDBNull(((int)LineasContratosCompraColumn.UnidadesOriginal - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.UnidadesOriginal - 1)];
			entity.IdUnidadOriginal = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdUnidadOriginal - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.IdUnidadOriginal - 1)];
			entity.PrecioCosteOriginal = (reader.IsDBNull(((int)LineasContratosCompraColumn.PrecioCosteOriginal - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.PrecioCosteOriginal - 1)];
			entity.IdSysPosicionInicial = (reader.IsDBNull(((int)LineasContratosCompraColumn.IdSysPosicionInicial - 1)))?null:(System.Int64?)reader[((int)LineasContratosCompraColumn.IdSysPosicionInicial - 1)];
			entity.ValorPosicionInicial = (reader.IsDBNull(((int)LineasContratosCompraColumn.ValorPosicionInicial - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.ValorPosicionInicial - 1)];
			entity.TipoCambioInicial = (reader.IsDBNull(((int)LineasContratosCompraColumn.TipoCambioInicial - 1)))?null:(System.Decimal?)reader[((int)LineasContratosCompraColumn.TipoCambioInicial - 1)];
			entity.PosicionFijada = (reader.IsDBNull(((int)LineasContratosCompraColumn.PosicionFijada - 1)))?null:(System.Boolean?)reader[((int)LineasContratosCompraColumn.PosicionFijada - 1)];
			entity.FechaPosicionFijada = (reader.IsDBNull(((int)LineasContratosCompraColumn.FechaPosicionFijada - 1)))?null:(System.DateTime?)reader[((int)LineasContratosCompraColumn.FechaPosicionFijada - 1)];
			entity.UsuarioPosicionFijada = (reader.IsDBNull(((int)LineasContratosCompraColumn.UsuarioPosicionFijada - 1)))?null:(System.String)reader[((int)LineasContratosCompraColumn.UsuarioPosicionFijada - 1)];
			// Unlike Fill, this refresh copies no custom fields and does not suppress entity
			// events during the assignments.
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="LineasContratosCompra"/> object from the given dataset.
		/// </summary>
		public static void RefreshEntity(DataSet dataSet, LineasContratosCompra entity)
		{
			// Takes the first row of the first table; an empty DataSet or an empty table throws
			// IndexOutOfRangeException here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name, so the DataSet's column order does not matter, unlike the
			// reader-based methods.
			entity.EjercicioContrato = (System.Int32)dataRow["EjercicioContrato"];
			entity.IdContrato = (System.String)dataRow["IdContrato"];
			entity.IdLineaContrato = (System.Int64)dataRow["IdLineaContrato"];
			// The original key is set from the same column as the key, so a later Update starts
			// with both equal.
			entity.OriginalIdLineaContrato = (System.Int64)dataRow["IdLineaContrato"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			// Convert.IsDBNull tests for DBNull.Value, which is what a DataRow holds for a SQL
			// NULL.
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
			entity.CantidadPedida = (System.Decimal)dataRow["CantidadPedida"];
			entity.CantidadPendientePedir = (System.Decimal)dataRow["CantidadPendientePedir"];
			entity.CantidadEntregada = (System.Decimal)dataRow["CantidadEntregada"];
			entity.CantidadPendienteEntregar = (System.Decimal)dataRow["CantidadPendienteEntregar"];
			entity.DtoComprasLinea = (System.Decimal)dataRow["DtoComprasLinea"];
			entity.IdTarifa = Convert.IsDBNull(dataRow["IdTarifa"]) ? null : (System.Int64?)dataRow["IdTarifa"];
			entity.IdSysContrato = Convert.IsDBNull(dataRow["IdSysContrato"]) ? null : (System.Int64?)dataRow["IdSysContrato"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.PrecioDDPEuro = (System.Decimal)dataRow["PrecioDDPEuro"];
			entity.IdSysArticuloEmpresa = Convert.IsDBNull(dataRow["IdSysArticuloEmpresa"]) ? null : (System.Int64?)dataRow["IdSysArticuloEmpresa"];
			entity.IdFabricante = Convert.IsDBNull(dataRow["IdFabricante"]) ? null : (System.String)dataRow["IdFabricante"];
			entity.IdContinenteFabricante = Convert.IsDBNull(dataRow["IdContinenteFabricante"]) ? null : (System.Int32?)dataRow["IdContinenteFabricante"];
			entity.CalidadArticulo = Convert.IsDBNull(dataRow["CalidadArticulo"]) ? null : (System.Int32?)dataRow["CalidadArticulo"];
			entity.IdRegionFabricante = Convert.IsDBNull(dataRow["IdRegionFabricante"]) ? null : (System.String)dataRow["IdRegionFabricante"];
			entity.IdArticuloComercial = Convert.IsDBNull(dataRow["IdArticuloComercial"]) ? null : (System.String)dataRow["IdArticuloComercial"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.ValorRatio = Convert.IsDBNull(dataRow["ValorRatio"]) ? null : (System.Decimal?)dataRow["ValorRatio"];
			entity.IdSysPosicionActual = Convert.IsDBNull(dataRow["IdSysPosicionActual"]) ? null : (System.Int64?)dataRow["IdSysPosicionActual"];
			entity.ValorPosicionActual = Convert.IsDBNull(dataRow["ValorPosicionActual"]) ? null : (System.Decimal?)dataRow["ValorPosicionActual"];
			entity.TipoCambioActual = Convert.IsDBNull(dataRow["TipoCambioActual"]) ? null : (System.Decimal?)dataRow["TipoCambioActual"];
			entity.Prima = Convert.IsDBNull(dataRow["Prima"]) ? null : (System.Decimal?)dataRow["Prima"];
			entity.IdArticuloOriginal = Convert.IsDBNull(dataRow["IdArticuloOriginal"]) ? null : (System.String)dataRow["IdArticuloOriginal"];
			entity.DescripcionArticuloOriginal = Convert.IsDBNull(dataRow["DescripcionArticuloOriginal"]) ? null : (System.String)dataRow["DescripcionArticuloOriginal"];
			entity.UnidadesOriginal = Convert.IsDBNull(dataRow["UnidadesOriginal"]) ? null : (System.Decimal?)dataRow["UnidadesOriginal"];
			entity.IdUnidadOriginal = Convert.IsDBNull(dataRow["IdUnidadOriginal"]) ? null : (System.String)dataRow["IdUnidadOriginal"];
			entity.PrecioCosteOriginal = Convert.IsDBNull(dataRow["PrecioCosteOriginal"]) ? null : (System.Decimal?)dataRow["PrecioCosteOriginal"];
			entity.IdSysPosicionInicial = Convert.IsDBNull(dataRow["IdSysPosicionInicial"]) ? null : (System.Int64?)dataRow["IdSysPosicionInicial"];
			entity.ValorPosicionInicial = Convert.IsDBNull(dataRow["ValorPosicionInicial"]) ? null : (System.Decimal?)dataRow["ValorPosicionInicial"];
			entity.TipoCambioInicial = Convert.IsDBNull(dataRow["TipoCambioInicial"]) ? null : (System.Decimal?)dataRow["TipoCambioInicial"];
			entity.PosicionFijada = Convert.IsDBNull(dataRow["PosicionFijada"]) ? null : (System.Boolean?)dataRow["PosicionFijada"];
			entity.FechaPosicionFijada = Convert.IsDBNull(dataRow["FechaPosicionFijada"]) ? null : (System.DateTime?)dataRow["FechaPosicionFijada"];
			entity.UsuarioPosicionFijada = Convert.IsDBNull(dataRow["UsuarioPosicionFijada"]) ? null : (System.String)dataRow["UsuarioPosicionFijada"];
			// As in the reader overload, accepting the entity last makes the refreshed values its
			// current state.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections or 
		/// the associated Foreign Key property for the <see cref="LineasContratosCompra"/> object.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="LineasContratosCompra"/> object to load.</param>
		/// <param name="deep">Boolean. If TRUE all the composite properties for this object will be filled as well. If FALSE, just its primary keys.</param>
		/// <param name="deepLoadType">Type of deep load method = DeepLoadType.IncludeChildren or DeepLoadType.ExcludeChildren.</param>
		/// <param name="childTypes">'Type' array of the child property collection objects to be included in fill</param>
		/// <param name="innerList"><see cref="DeepSession"/> object for internal use only. This avoids recursive loading of the same object twice.</param>
		public override void DeepLoad(TransactionManager transactionManager, LineasContratosCompra entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
				return;
						
		#region Almacen
			// Deep load child property 'Obvobex.Altrix.Data.Bases.AlmacenProviderBase.GetByIdSysAlmacenSource'
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// When IdSysAlmacen has no value, the lookup is made with 0 instead; whether 0
				// finds a row depends on the data. The lookup only runs if CanDeepLoad allows this
				// relation and no source object is attached yet, so an existing one is never
				// replaced.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen.HasValue ? entity.IdSysAlmacen.Value : (int)0);
				
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is raised on the shared session only for the nested call and
					// lowered afterwards, so the remaining relations of this entity are loaded
					// with it off.
					innerList.SkipChildren = true;
					// The caller's deep, deepLoadType, childTypes and session are passed on
					// unchanged, so the nested load follows the same settings and shares the same
					// session.
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		
		#region ArticuloEmpresa
			// Deep load child property 'Obvobex.Altrix.Data.Bases.ArticuloEmpresaProviderBase.GetByIdSysArticuloEmpresaSource'
			if (CanDeepLoad(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepLoadType, innerList) && entity.IdSysArticuloEmpresaSource == null)
			{
				// A missing IdSysArticuloEmpresa is looked up as 0L.
				entity.IdSysArticuloEmpresaSource = DataRepository.ArticuloEmpresaProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa.HasValue ? entity.IdSysArticuloEmpresa.Value : (long)0);
				
				if (deep && entity.IdSysArticuloEmpresaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticuloEmpresaProvider.DeepLoad(transactionManager, entity.IdSysArticuloEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		
		#region Articulos
			// Deep load child property 'Obvobex.Altrix.Data.Bases.ArticulosProviderBase.GetByIdArticuloSource'
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// IdArticulo is passed as it is, with no substitute for null, unlike the other
				// string keys here; Fill reads it as a required column.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		
		#region Articulos
			// Deep load child property 'Obvobex.Altrix.Data.Bases.ArticulosProviderBase.GetByIdArticuloComercialSource'
			if (CanDeepLoad(entity, "Articulos|IdArticuloComercialSource", deepLoadType, innerList) && entity.IdArticuloComercialSource == null)
			{
				// The commercial article is resolved with the same ArticulosProvider lookup as
				// IdArticulo; a null key becomes the empty string.
				entity.IdArticuloComercialSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticuloComercial ?? string.Empty);
				
				if (deep && entity.IdArticuloComercialSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloComercialSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		
		#region Continente
			// Deep load child property 'Obvobex.Altrix.Data.Bases.ContinenteProviderBase.GetByIdContinenteFabricanteSource'
			if (CanDeepLoad(entity, "Continente|IdContinenteFabricanteSource", deepLoadType, innerList) && entity.IdContinenteFabricanteSource == null)
			{
				// The continent is found by the continent's own key; a missing
				// IdContinenteFabricante becomes 0.
				entity.IdContinenteFabricanteSource = DataRepository.ContinenteProvider.GetByIdContinente(transactionManager, entity.IdContinenteFabricante.HasValue ? entity.IdContinenteFabricante.Value : (int)0);
				
				if (deep && entity.IdContinenteFabricanteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContinenteProvider.DeepLoad(transactionManager, entity.IdContinenteFabricanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		
		#region ContratosCompra
			// Deep load child property 'Obvobex.Altrix.Data.Bases.ContratosCompraProviderBase.GetByIdSysContratoSource'
			if (CanDeepLoad(entity, "ContratosCompra|IdSysContratoSource", deepLoadType, innerList) && entity.IdSysContratoSource == null)
			{
				// The parent contract is found through IdSysContrato; a missing value becomes 0L.
				entity.IdSysContratoSource = DataRepository.ContratosCompraProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato.HasValue ? entity.IdSysContrato.Value : (long)0);
				
				if (deep && entity.IdSysContratoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContratosCompraProvider.DeepLoad(transactionManager, entity.IdSysContratoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		
		#region Proveedor
			// Deep load child property 'Obvobex.Altrix.Data.Bases.ProveedorProviderBase.GetByIdProveedorSource'
			if (CanDeepLoad(entity, "Proveedor|IdFabricanteSource", deepLoadType, innerList) && entity.IdFabricanteSource == null)
			{
				// IdFabricante is looked up as a supplier key; a null becomes string.Empty.
				entity.IdFabricanteSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdFabricante ?? string.Empty);
				
				if (deep && entity.IdFabricanteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdFabricanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		
		#region Regiones
			// Deep load child property 'Obvobex.Altrix.Data.Bases.RegionesProviderBase.GetByIdRegionSource'
			if (CanDeepLoad(entity, "Regiones|IdRegionFabricanteSource", deepLoadType, innerList) && entity.IdRegionFabricanteSource == null)
			{
				// The region is found by IdRegion using IdRegionFabricante; a null becomes the
				// empty string.
				entity.IdRegionFabricanteSource = DataRepository.RegionesProvider.GetByIdRegion(transactionManager, entity.IdRegionFabricante ?? string.Empty);
				
				if (deep && entity.IdRegionFabricanteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.RegionesProvider.DeepLoad(transactionManager, entity.IdRegionFabricanteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		
		#region Tarifa
			// Deep load child property 'Obvobex.Altrix.Data.Bases.TarifaProviderBase.GetByIdTarifaSource'
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) && entity.IdTarifaSource == null)
			{
				// The tariff is found by IdTarifa; a missing value becomes 0L.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa.HasValue ? entity.IdTarifa.Value : (long)0);
				
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		
		#region TipoIVA
			// Deep load child property 'Obvobex.Altrix.Data.Bases.TipoIVAProviderBase.GetByIdTipoIVASource'
			if (CanDeepLoad(entity, "TipoIVA|IdTipoIVASource", deepLoadType, innerList) && entity.IdTipoIVASource == null)
			{
				// The tax type is found by IdTipoIVA; a null becomes the empty string.
				entity.IdTipoIVASource = DataRepository.TipoIVAProvider.GetByIdTipoIVA(transactionManager, entity.IdTipoIVA ?? string.Empty);
				
				if (deep && entity.IdTipoIVASource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoIVAProvider.DeepLoad(transactionManager, entity.IdTipoIVASource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		
		#region Unidades
			// Deep load child property 'Obvobex.Altrix.Data.Bases.UnidadesProviderBase.GetByIdUnidadBaseSource'
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				// The unit is found with UnidadesProvider.GetByIdUnidadBase; a null key becomes
				// the empty string.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase ?? string.Empty);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
		#endregion
		
			// Load Entity through Provider
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<LineaAlbaranCompra>
				// Deep load child property 'Obvobex.Altrix.Data.Bases.LineaAlbaranCompraProviderBase.GetByIdLineaContratoCollection'
				if (CanDeepLoad(entity, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepLoadType, innerList))
				{
					// Child collections are fetched by this entity's key whenever CanDeepLoad
					// allows, replacing any collection already on the entity; there is no null
					// check on the existing value here, unlike the parent relations.
					entity.LineaAlbaranCompraCollection = DataRepository.LineaAlbaranCompraProvider.GetByIdLineaContrato(transactionManager, entity.IdLineaContrato);

					// Recursion is only queued when deep is true and the fetched collection has
					// items.
					if (deep && entity.LineaAlbaranCompraCollection.Count > 0)
					{
						// Queues the nested load instead of running it now: the delegate and its
						// six arguments are stored under the collection's name, and each name is
						// added at most once per call.
						deepHandles.Add("LineaAlbaranCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<LineaAlbaranCompra>) DataRepository.LineaAlbaranCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region List<LineasPedidosCompra>
				// Deep load child property 'Obvobex.Altrix.Data.Bases.LineasPedidosCompraProviderBase.GetByIdLineaContratoCollection'
				if (CanDeepLoad(entity, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepLoadType, innerList))
				{
					// Order lines that reference this contract line are fetched by IdLineaContrato
					// and replace the current collection.
					entity.LineasPedidosCompraCollection = DataRepository.LineasPedidosCompraProvider.GetByIdLineaContrato(transactionManager, entity.IdLineaContrato);

					if (deep && entity.LineasPedidosCompraCollection.Count > 0)
					{
						deepHandles.Add("LineasPedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<LineasPedidosCompra>) DataRepository.LineasPedidosCompraProvider.DeepLoad,
						new object[] { transactionManager, entity.LineasPedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region List<GPPesadaEntrada>
				// Deep load child property 'Obvobex.Altrix.Data.Bases.GPPesadaEntradaProviderBase.GetByIdLineaContratoCollection'
				if (CanDeepLoad(entity, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepLoadType, innerList))
				{
					// Weighings that reference this contract line are fetched the same way.
					entity.GPPesadaEntradaCollection = DataRepository.GPPesadaEntradaProvider.GetByIdLineaContrato(transactionManager, entity.IdLineaContrato);

					if (deep && entity.GPPesadaEntradaCollection.Count > 0)
					{
						deepHandles.Add("GPPesadaEntradaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<GPPesadaEntrada>) DataRepository.GPPesadaEntradaProvider.DeepLoad,
						new object[] { transactionManager, entity.GPPesadaEntradaCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			// Recursive deep load for 'Collections'
			foreach(KeyValuePair p in deepHandles.Values)
			{
				// Runs each queued DeepLoad after all three collections have been fetched;
				// DynamicInvoke spreads the stored object[] over the delegate's parameters, so
				// their order must match the DeepLoadHandle signature.
				p.Key.DynamicInvoke((object[])p.Value);
			}
			// The table is only local, so dropping it here just ends this call's use of it.
			deepHandles = null;
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="LineasContratosCompra"/> object and all of its Child' properties. All properties marked as Primary Keys will be cascaded accordingly.
		/// </summary>
		/// <remarks>
		/// Here's the execution order:
		/// Deep saves all Composite, saves the entity, then collections
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="LineasContratosCompra"/> instance</param>
		/// <param name="deepSaveType">Type of deep save method = DeepSaveType.IncludeChildren or DeepSaveType.ExcludeChildren</param>
		/// <param name="childTypes">Type Array of the child objects to save in <see cref="System.Type"/></param>
		/// <param name="innerList">A hashtable of child types that have already been deep saved or or deep loaded so that they are not repeated.</param>
		/// <seealso cref="DeepSaveType"/>
		/// <returns>Success Flag as boolean</returns>
		public override bool DeepSave(TransactionManager transactionManager, LineasContratosCompra entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList )
		{
			// A null entity returns false without touching the database; every other path ends in
			// true unless something throws.
			if (entity == null)
			{
				return false;
			}
		#region Almacen
			// Deep Save <Almacen> 
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{			
				// Parents are saved before this row so their keys exist; the saved parent's key is
				// then copied into the matching foreign-key property.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// For example, if the warehouse source was saved with IdSysAlmacen 7, this sets
				// entity.IdSysAlmacen to 7 before the row itself is saved.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
		#region ArticuloEmpresa
			// Deep Save <ArticuloEmpresa> 
			if (CanDeepSave(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepSaveType, innerList) && entity.IdSysArticuloEmpresaSource != null)
			{			
				DataRepository.ArticuloEmpresaProvider.Save(transactionManager, entity.IdSysArticuloEmpresaSource);
				// The article-company key of the saved parent becomes this line's
				// IdSysArticuloEmpresa.
				entity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
			}
			#endregion 
			
		#region Articulos
			// Deep Save <Articulos> 
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{			
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// The saved article's IdArticulo overwrites the line's IdArticulo.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
		#region Articulos
			// Deep Save <Articulos> 
			if (CanDeepSave(entity, "Articulos|IdArticuloComercialSource", deepSaveType, innerList) && entity.IdArticuloComercialSource != null)
			{			
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloComercialSource);
				// The commercial article is an Articulos entity too, so its IdArticulo is what
				// lands in IdArticuloComercial.
				entity.IdArticuloComercial = entity.IdArticuloComercialSource.IdArticulo;
			}
			#endregion 
			
		#region Continente
			// Deep Save <Continente> 
			if (CanDeepSave(entity, "Continente|IdContinenteFabricanteSource", deepSaveType, innerList) && entity.IdContinenteFabricanteSource != null)
			{			
				DataRepository.ContinenteProvider.Save(transactionManager, entity.IdContinenteFabricanteSource);
				// The continent's IdContinente becomes IdContinenteFabricante.
				entity.IdContinenteFabricante = entity.IdContinenteFabricanteSource.IdContinente;
			}
			#endregion 
			
		#region ContratosCompra
			// Deep Save <ContratosCompra> 
			if (CanDeepSave(entity, "ContratosCompra|IdSysContratoSource", deepSaveType, innerList) && entity.IdSysContratoSource != null)
			{			
				DataRepository.ContratosCompraProvider.Save(transactionManager, entity.IdSysContratoSource);
				// The saved contract's IdSysContrato becomes this line's IdSysContrato.
				entity.IdSysContrato = entity.IdSysContratoSource.IdSysContrato;
			}
			#endregion 
			
		#region Proveedor
			// Deep Save <Proveedor> 
			if (CanDeepSave(entity, "Proveedor|IdFabricanteSource", deepSaveType, innerList) && entity.IdFabricanteSource != null)
			{			
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdFabricanteSource);
				// The supplier's IdProveedor becomes IdFabricante.
				entity.IdFabricante = entity.IdFabricanteSource.IdProveedor;
			}
			#endregion 
			
		#region Regiones
			// Deep Save <Regiones> 
			if (CanDeepSave(entity, "Regiones|IdRegionFabricanteSource", deepSaveType, innerList) && entity.IdRegionFabricanteSource != null)
			{			
				DataRepository.RegionesProvider.Save(transactionManager, entity.IdRegionFabricanteSource);
				// The region's IdRegion becomes IdRegionFabricante.
				entity.IdRegionFabricante = entity.IdRegionFabricanteSource.IdRegion;
			}
			#endregion 
			
		#region Tarifa
			// Deep Save <Tarifa> 
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) && entity.IdTarifaSource != null)
			{			
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				// The tariff's IdTarifa is copied back after its save.
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			#endregion 
			
		#region TipoIVA
			// Deep Save <TipoIVA> 
			if (CanDeepSave(entity, "TipoIVA|IdTipoIVASource", deepSaveType, innerList) && entity.IdTipoIVASource != null)
			{			
				DataRepository.TipoIVAProvider.Save(transactionManager, entity.IdTipoIVASource);
				// The tax type's IdTipoIVA is copied back after its save.
				entity.IdTipoIVA = entity.IdTipoIVASource.IdTipoIVA;
			}
			#endregion 
			
		#region Unidades
			// Deep Save <Unidades> 
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{			
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// The unit's IdUnidadBase is copied back; this is the last parent before the root
				// row is saved.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			
			// Save Root Entity through Provider
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
				
			// Child saves are collected here and only run after every collection has had its
			// foreign keys set.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region List<LineaAlbaranCompra>
			// Here CanDeepSave is given the collection itself rather than the entity.
			if (CanDeepSave(entity.LineaAlbaranCompraCollection, "List<LineaAlbaranCompra>|LineaAlbaranCompraCollection", deepSaveType, innerList))
			{
				foreach(LineaAlbaranCompra child in entity.LineaAlbaranCompraCollection)
				{
					// A child that carries its own contract-line source takes the key from that
					// object; otherwise it takes this entity's key. For example, a child with no
					// source gets entity.IdLineaContrato as it stands after the root save above.
					if(child.IdLineaContratoSource != null)
					{
						child.IdLineaContrato = child.IdLineaContratoSource.IdLineaContrato;
					}
					else
					{
						child.IdLineaContrato = entity.IdLineaContrato;
					}

				}

				// Queued when the collection has items or items marked as deleted, so pending
				// deletions are still saved from an otherwise empty collection.
				if (entity.LineaAlbaranCompraCollection.Count > 0 || entity.LineaAlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaAlbaranCompraCollection",  
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaAlbaranCompra >) DataRepository.LineaAlbaranCompraProvider.DeepSave,
					new object[] { transactionManager, entity.LineaAlbaranCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
				
			#region List<LineasPedidosCompra>
			// Order lines get the same key stamping as the delivery lines above.
			if (CanDeepSave(entity.LineasPedidosCompraCollection, "List<LineasPedidosCompra>|LineasPedidosCompraCollection", deepSaveType, innerList))
			{
				foreach(LineasPedidosCompra child in entity.LineasPedidosCompraCollection)
				{
					if(child.IdLineaContratoSource != null)
					{
						child.IdLineaContrato = child.IdLineaContratoSource.IdLineaContrato;
					}
					else
					{
						child.IdLineaContrato = entity.IdLineaContrato;
					}

				}

				// The deleted-items test lets removed order lines be saved too.
				if (entity.LineasPedidosCompraCollection.Count > 0 || entity.LineasPedidosCompraCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineasPedidosCompraCollection",  
					new KeyValuePair<Delegate, object>((DeepSaveHandle< LineasPedidosCompra >) DataRepository.LineasPedidosCompraProvider.DeepSave,
					new object[] { transactionManager, entity.LineasPedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
				
			#region List<GPPesadaEntrada>
			// Weighings get the same key stamping.
			if (CanDeepSave(entity.GPPesadaEntradaCollection, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepSaveType, innerList))
			{
				foreach(GPPesadaEntrada child in entity.GPPesadaEntradaCollection)
				{
					if(child.IdLineaContratoSource != null)
					{
						child.IdLineaContrato = child.IdLineaContratoSource.IdLineaContrato;
					}
					else
					{
						child.IdLineaContrato = entity.IdLineaContrato;
					}

				}

				// As with the other collections, deleted items alone are enough to queue a save.
				if (entity.GPPesadaEntradaCollection.Count > 0 || entity.GPPesadaEntradaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPPesadaEntradaCollection",  
					new KeyValuePair<Delegate, object>((DeepSaveHandle< GPPesadaEntrada >) DataRepository.GPPesadaEntradaProvider.DeepSave,
					new object[] { transactionManager, entity.GPPesadaEntradaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Recursive Deep deep for 'Collections' 
			foreach(KeyValuePair p in deepHandles.Values)
			{
				// Child saves run after the root insert or update, so children point at a row that
				// already exists; a deleted root is saved only after this loop, so its children
				// are handled before the row itself is removed.
				p.Key.DynamicInvoke((object[])p.Value);
			}
			
			// Save Root entity through Provider, if not already saved
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
				
			// True is returned whatever the individual Save calls did, since their results are not
			// checked here.
			return true;
		}
		#endregion	
		#region Find

		/// <summary>
		/// Finds rows in the DataSource that match the parameters passed. 
		/// A param of type LineasContratosCompraColumn includes it in the where clause. 
		/// If the value of the column parameter is one of the predefined values LIKE/GREATER THAN/LESS THAN/IN/BETWEEN, the operand will
		/// be replaced appropriately. It uses the SP LineasContratosCompra_Find_Dynamic. It dynamically builds the where clause based on the parameters passed.
		/// </summary>
		/// <param name="parameters">Collection of name value pair that make up the search criteria.</param>
		/// <param name="orderBy">The order by columns</param>
		/// <returns><see cref="Obvobex.Altrix.Model.TList`1"/> of type <see cref="Obvobex.Altrix.Model.LineasContratosCompra"/> class.</returns>
		public override TList<LineasContratosCompra> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty one, so the find runs without filters;
			// otherwise the caller's collection is converted by GetParameters.
			SqlFilterParameterCollection theParams = null;
			if (parameters == null)
				theParams = new SqlFilterParameterCollection();
			else
				theParams = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is built from the column enum, the filters and orderBy, and orderBy is
			// handed on exactly as given.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_Find_Dynamic", typeof(Obvobex.Altrix.Model.LineasContratosCompraColumn), theParams, orderBy);

			// Every filter becomes an input parameter under its own name and DbType, with the
			// value taken from GetValue.
			for (int i = 0; i < theParams.Count; i++)
			{
				SqlFilterParameter filter = theParams[i];
                database.AddInParameter(cmd, filter.Name, filter.DbType, filter.GetValue()); 
			}

			TList<LineasContratosCompra> rows = new TList<LineasContratosCompra>();
			// As in the other queries, the request event sees the empty list that is filled
			// afterwards.
			this.OnDataRequesting(new CommandEventArgs(cmd, "Find", rows));
			
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);						
				}
				else
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
					// The found rows are loaded through Fill, so the dynamic procedure must return
					// the same columns in the same order as the other procedures.
					Fill(reader, rows);
				this.OnDataRequested(new CommandEventArgs(cmd, "Find", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();	
				}
				
				cmd = null;
			}
			
			// Empty when no row matches the filters; never null.
			return rows;
		}
		#endregion
		
		#region Update Methods
		#region BulkInsert
		
		/// <summary>
		/// Bulk loads a <see cref="TList{LineasContratosCompra}"/> into the database using the BulkCopy
		/// </summary>
		/// <param name="transactionManager">A <see cref="Obvobex.Altrix.Data.TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="TList{LineasContratosCompra}"/> with the data to upload</param>
		/// <seealso cref="System.Data.SqlClient.SqlBulkCopy"/>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineasContratosCompra> entities)
		{
			// Which bulk copier is built depends on whether a transaction is open.
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			
			// can we do bulk insert within the open transaction? Else use the connection string
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// With an open manager, the copy joins that manager's connection and transaction,
				// so the copied rows commit or roll back with the rest of its work. The as casts
				// give null when the objects are not SqlClient types.
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction tran = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce table constraints during the copy,
				// which bulk inserts do not do by default.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy( conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, tran);
			}
			else
			{
				// Without an open transaction, SqlBulkCopy opens its own connection from the
				// connection string, outside any TransactionManager.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds: 360 gives the copy six minutes before it fails with a
			// timeout.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "LineasContratosCompra";
			
			// In-memory staging table; its column names are the destination's names, and the
			// mappings below pair them name for name.
			System.Data.DataTable dt = new System.Data.DataTable();
			System.Data.DataColumn column = null;
			System.Data.DataRow row = null;
			
			// The 46 columns are declared in the order Fill reads them. AllowDBNull is false for
			// the 16 columns Fill reads without an IsDBNull test and true for the other 30.
			column = dt.Columns.Add("EjercicioContrato", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dt.Columns.Add("IdContrato", typeof(System.String));
			column.AllowDBNull = false;
			column = dt.Columns.Add("IdLineaContrato", typeof(System.Int64));
			column.AllowDBNull = false;
			column = dt.Columns.Add("IdArticulo", typeof(System.String));
			column.AllowDBNull = false;
			column = dt.Columns.Add("DescripcionArticulo", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("Unidades", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dt.Columns.Add("PrecioCoste", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dt.Columns.Add("BaseImponible", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dt.Columns.Add("ImporteTotal", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dt.Columns.Add("ImporteIVA", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dt.Columns.Add("IdUnidadBase", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IVAIncluido", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dt.Columns.Add("IdTipoIVA", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("ObservacionesLinea", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("CantidadPedida", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dt.Columns.Add("CantidadPendientePedir", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dt.Columns.Add("CantidadEntregada", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dt.Columns.Add("CantidadPendienteEntregar", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dt.Columns.Add("DtoComprasLinea", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dt.Columns.Add("IdTarifa", typeof(System.Int64));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdSysContrato", typeof(System.Int64));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdUnidadPrecio", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("PrecioDDPEuro", typeof(System.Decimal));
			column.AllowDBNull = false;
			column = dt.Columns.Add("IdSysArticuloEmpresa", typeof(System.Int64));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdFabricante", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdContinenteFabricante", typeof(System.Int32));
			column.AllowDBNull = true;
			column = dt.Columns.Add("CalidadArticulo", typeof(System.Int32));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdRegionFabricante", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdArticuloComercial", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			column.AllowDBNull = true;
			column = dt.Columns.Add("ValorRatio", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdSysPosicionActual", typeof(System.Int64));
			column.AllowDBNull = true;
			column = dt.Columns.Add("ValorPosicionActual", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = dt.Columns.Add("TipoCambioActual", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = dt.Columns.Add("Prima", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdArticuloOriginal", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("DescripcionArticuloOriginal", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("UnidadesOriginal", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdUnidadOriginal", typeof(System.String));
			column.AllowDBNull = true;
			column = dt.Columns.Add("PrecioCosteOriginal", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = dt.Columns.Add("IdSysPosicionInicial", typeof(System.Int64));
			column.AllowDBNull = true;
			column = dt.Columns.Add("ValorPosicionInicial", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = dt.Columns.Add("TipoCambioInicial", typeof(System.Decimal));
			column.AllowDBNull = true;
			column = dt.Columns.Add("PosicionFijada", typeof(System.Boolean));
			column.AllowDBNull = true;
			column = dt.Columns.Add("FechaPosicionFijada", typeof(System.DateTime));
			column.AllowDBNull = true;
			column = dt.Columns.Add("UsuarioPosicionFijada", typeof(System.String));
			column.AllowDBNull = true;
			
			// Mappings are by name, so the staging order does not have to match the column order
			// of the server table.
			bulkCopy.ColumnMappings.Add("EjercicioContrato", "EjercicioContrato");
			bulkCopy.ColumnMappings.Add("IdContrato", "IdContrato");
			bulkCopy.ColumnMappings.Add("IdLineaContrato", "IdLineaContrato");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("DescripcionArticulo", "DescripcionArticulo");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			bulkCopy.ColumnMappings.Add("BaseImponible", "BaseImponible");
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal");
			bulkCopy.ColumnMappings.Add("ImporteIVA", "ImporteIVA");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("IVAIncluido", "IVAIncluido");
			bulkCopy.ColumnMappings.Add("IdTipoIVA", "IdTipoIVA");
			bulkCopy.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea");
			bulkCopy.ColumnMappings.Add("CantidadPedida", "CantidadPedida");
			bulkCopy.ColumnMappings.Add("CantidadPendientePedir", "CantidadPendientePedir");
			bulkCopy.ColumnMappings.Add("CantidadEntregada", "CantidadEntregada");
			bulkCopy.ColumnMappings.Add("CantidadPendienteEntregar", "CantidadPendienteEntregar");
			bulkCopy.ColumnMappings.Add("DtoComprasLinea", "DtoComprasLinea");
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			bulkCopy.ColumnMappings.Add("IdSysContrato", "IdSysContrato");
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			bulkCopy.ColumnMappings.Add("PrecioDDPEuro", "PrecioDDPEuro");
			bulkCopy.ColumnMappings.Add("IdSysArticuloEmpresa", "IdSysArticuloEmpresa");
			bulkCopy.ColumnMappings.Add("IdFabricante", "IdFabricante");
			bulkCopy.ColumnMappings.Add("IdContinenteFabricante", "IdContinenteFabricante");
			bulkCopy.ColumnMappings.Add("CalidadArticulo", "CalidadArticulo");
			bulkCopy.ColumnMappings.Add("IdRegionFabricante", "IdRegionFabricante");
			bulkCopy.ColumnMappings.Add("IdArticuloComercial", "IdArticuloComercial");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("ValorRatio", "ValorRatio");
			bulkCopy.ColumnMappings.Add("IdSysPosicionActual", "IdSysPosicionActual");
			bulkCopy.ColumnMappings.Add("ValorPosicionActual", "ValorPosicionActual");
			bulkCopy.ColumnMappings.Add("TipoCambioActual", "TipoCambioActual");
			bulkCopy.ColumnMappings.Add("Prima", "Prima");
			bulkCopy.ColumnMappings.Add("IdArticuloOriginal", "IdArticuloOriginal");
			bulkCopy.ColumnMappings.Add("DescripcionArticuloOriginal", "DescripcionArticuloOriginal");
			bulkCopy.ColumnMappings.Add("UnidadesOriginal", "UnidadesOriginal");
			bulkCopy.ColumnMappings.Add("IdUnidadOriginal", "IdUnidadOriginal");
			bulkCopy.ColumnMappings.Add("PrecioCosteOriginal", "PrecioCosteOriginal");
			bulkCopy.ColumnMappings.Add("IdSysPosicionInicial", "IdSysPosicionInicial");
			bulkCopy.ColumnMappings.Add("ValorPosicionInicial", "ValorPosicionInicial");
			bulkCopy.ColumnMappings.Add("TipoCambioInicial", "TipoCambioInicial");
			bulkCopy.ColumnMappings.Add("PosicionFijada", "PosicionFijada");
			bulkCopy.ColumnMappings.Add("FechaPosicionFijada", "FechaPosicionFijada");
			bulkCopy.ColumnMappings.Add("UsuarioPosicionFijada", "UsuarioPosicionFijada");
			// Only entities in the Added state are staged; unchanged, modified or deleted ones in
			// the list are skipped without error, and custom fields are not copied at all.
			foreach(LineasContratosCompra entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// One staging row per new entity, filled column by column with the same names
					// as the mappings.
					row = dt.NewRow();
					row["EjercicioContrato"] = entity.EjercicioContrato;
					row["IdContrato"] = entity.IdContrato;
					row["IdLineaContrato"] = entity.IdLineaContrato;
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
					row["CantidadPedida"] = entity.CantidadPedida;
					row["CantidadPendientePedir"] = entity.CantidadPendientePedir;
					row["CantidadEntregada"] = entity.CantidadEntregada;
					row["CantidadPendienteEntregar"] = entity.CantidadPendienteEntregar;
					row["DtoComprasLinea"] = entity.DtoComprasLinea;
					// Empty nullable value types are stored as DBNull.Value explicitly; otherwise
					// the boxed value goes in.
					row["IdTarifa"] = (entity.IdTarifa == null) ? System.DBNull.Value : (object) entity.IdTarifa;
					row["IdSysContrato"] = (entity.IdSysContrato == null) ? System.DBNull.Value : (object) entity.IdSysContrato;
					// String properties are assigned directly, null included.
					row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					row["PrecioDDPEuro"] = entity.PrecioDDPEuro;
					row["IdSysArticuloEmpresa"] = (entity.IdSysArticuloEmpresa == null) ? System.DBNull.Value : (object) entity.IdSysArticuloEmpresa;
					row["IdFabricante"] = entity.IdFabricante;
					row["IdContinenteFabricante"] = (entity.IdContinenteFabricante == null) ? System.DBNull.Value : (object) entity.IdContinenteFabricante;
					row["CalidadArticulo"] = (entity.CalidadArticulo == null) ? System.DBNull.Value : (object) entity.CalidadArticulo;
					row["IdRegionFabricante"] = entity.IdRegionFabricante;
					row["IdArticuloComercial"] = entity.IdArticuloComercial;
					row["IdSysAlmacen"] = (entity.IdSysAlmacen == null) ? System.DBNull.Value : (object) entity.IdSysAlmacen;
					row["ValorRatio"] = (entity.ValorRatio == null) ? System.DBNull.Value : (object) entity.ValorRatio;
					row["IdSysPosicionActual"] = (entity.IdSysPosicionActual == null) ? System.DBNull.Value : (object) entity.IdSysPosicionActual;
					row["ValorPosicionActual"] = (entity.ValorPosicionActual == null) ? System.DBNull.Value : (object) entity.ValorPosicionActual;
					row["TipoCambioActual"] = (entity.TipoCambioActual == null) ? System.DBNull.Value : (object) entity.TipoCambioActual;
					row["Prima"] = (entity.Prima == null) ? System.DBNull.Value : (object) entity.Prima;
					row["IdArticuloOriginal"] = entity.IdArticuloOriginal;
					row["DescripcionArticuloOriginal"] = entity.DescripcionArticuloOriginal;
					row["UnidadesOriginal"] = (entity.UnidadesOriginal == null) ? System.DBNull.Value : (object) entity.UnidadesOriginal;
					row["IdUnidadOriginal"] = entity.IdUnidadOriginal;
					row["PrecioCosteOriginal"] = (entity.PrecioCosteOriginal == null) ? System.DBNull.Value : (object) entity.PrecioCosteOriginal;
					row["IdSysPosicionInicial"] = (entity.IdSysPosicionInicial == null) ? System.DBNull.Value : (object) entity.IdSysPosicionInicial;
					row["ValorPosicionInicial"] = (entity.ValorPosicionInicial == null) ? System.DBNull.Value : (object) entity.ValorPosicionInicial;
					row["TipoCambioInicial"] = (entity.TipoCambioInicial == null) ? System.DBNull.Value : (object) entity.TipoCambioInicial;
					row["PosicionFijada"] = (entity.PosicionFijada == null) ? System.DBNull.Value : (object) entity.PosicionFijada;
					row["FechaPosicionFijada"] = (entity.FechaPosicionFijada == null) ? System.DBNull.Value : (object) entity.FechaPosicionFijada;
					row["UsuarioPosicionFijada"] = entity.UsuarioPosicionFijada;
					// The row only becomes part of the copy once it is added to the table.
					dt.Rows.Add(row);
				} 
			}
				
			try
			{
				// The whole staging table goes to the server in one WriteToServer call; an empty
				// table still makes the call.
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				// Close runs whether or not the copy fails; when it fails, the exception leaves
				// the method before the entities below are accepted.
				bulkCopy.Close();
			}
			// States are updated only after a successful copy, and the same Added filter picks out
			// exactly the entities that were staged.
			foreach(LineasContratosCompra entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// The original key is synced so a later Update on the entity can find the row.
					entity.OriginalIdLineaContrato = entity.IdLineaContrato;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a LineasContratosCompra record.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">LineasContratosCompra entity</param>
		public override bool Insert(TransactionManager transactionManager, LineasContratosCompra entity)
		{
			// New database per call; the insert runs on it only when no manager is passed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_Insert");
			
			// Here the request event fires before any parameter is added, so handlers see the
			// command without parameters; Delete raises it after adding its parameter.
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			
			// Parameters are bound by name, listed in the table's column order.
			database.AddInParameter(cmd, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato);
			database.AddInParameter(cmd, "@IdContrato", DbType.String, entity.IdContrato);
			// The key is sent as an input and no output parameter is read back afterwards, so the
			// row gets whatever IdLineaContrato the entity holds.
			database.AddInParameter(cmd, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato);
			database.AddInParameter(cmd, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(cmd, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(cmd, "@Unidades", DbType.Decimal, entity.Unidades);
			// PrecioCoste, BaseImponible, ImporteTotal, ImporteIVA, PrecioDDPEuro and
			// PrecioCosteOriginal go in as DbType.Currency, which maps to SQL Server money with
			// four decimal places; quantities, discounts and ratios use DbType.Decimal.
			database.AddInParameter(cmd, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(cmd, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(cmd, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(cmd, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(cmd, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(cmd, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			database.AddInParameter(cmd, "@IdTipoIVA", DbType.String, entity.IdTipoIVA);
			database.AddInParameter(cmd, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(cmd, "@CantidadPedida", DbType.Decimal, entity.CantidadPedida);
			database.AddInParameter(cmd, "@CantidadPendientePedir", DbType.Decimal, entity.CantidadPendientePedir);
			database.AddInParameter(cmd, "@CantidadEntregada", DbType.Decimal, entity.CantidadEntregada);
			database.AddInParameter(cmd, "@CantidadPendienteEntregar", DbType.Decimal, entity.CantidadPendienteEntregar);
			database.AddInParameter(cmd, "@DtoComprasLinea", DbType.Decimal, entity.DtoComprasLinea);
			// Empty nullable numbers are sent as DBNull.Value.
			database.AddInParameter(cmd, "@IdTarifa", DbType.Int64, (entity.IdTarifa == null) ? System.DBNull.Value : (object)entity.IdTarifa);
			database.AddInParameter(cmd, "@IdSysContrato", DbType.Int64, (entity.IdSysContrato == null) ? System.DBNull.Value : (object)entity.IdSysContrato);
			database.AddInParameter(cmd, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(cmd, "@PrecioDDPEuro", DbType.Currency, entity.PrecioDDPEuro);
			database.AddInParameter(cmd, "@IdSysArticuloEmpresa", DbType.Int64, (entity.IdSysArticuloEmpresa == null) ? System.DBNull.Value : (object)entity.IdSysArticuloEmpresa);
			database.AddInParameter(cmd, "@IdFabricante", DbType.String, entity.IdFabricante);
			database.AddInParameter(cmd, "@IdContinenteFabricante", DbType.Int32, (entity.IdContinenteFabricante == null) ? System.DBNull.Value : (object)entity.IdContinenteFabricante);
			database.AddInParameter(cmd, "@CalidadArticulo", DbType.Int32, (entity.CalidadArticulo == null) ? System.DBNull.Value : (object)entity.CalidadArticulo);
			database.AddInParameter(cmd, "@IdRegionFabricante", DbType.String, entity.IdRegionFabricante);
			database.AddInParameter(cmd, "@IdArticuloComercial", DbType.String, entity.IdArticuloComercial);
			database.AddInParameter(cmd, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen == null) ? System.DBNull.Value : (object)entity.IdSysAlmacen);
			database.AddInParameter(cmd, "@ValorRatio", DbType.Decimal, (entity.ValorRatio == null) ? System.DBNull.Value : (object)entity.ValorRatio);
			database.AddInParameter(cmd, "@IdSysPosicionActual", DbType.Int64, (entity.IdSysPosicionActual == null) ? System.DBNull.Value : (object)entity.IdSysPosicionActual);
			database.AddInParameter(cmd, "@ValorPosicionActual", DbType.Decimal, (entity.ValorPosicionActual == null) ? System.DBNull.Value : (object)entity.ValorPosicionActual);
			database.AddInParameter(cmd, "@TipoCambioActual", DbType.Decimal, (entity.TipoCambioActual == null) ? System.DBNull.Value : (object)entity.TipoCambioActual);
			database.AddInParameter(cmd, "@Prima", DbType.Decimal, (entity.Prima == null) ? System.DBNull.Value : (object)entity.Prima);
			database.AddInParameter(cmd, "@IdArticuloOriginal", DbType.String, entity.IdArticuloOriginal);
			database.AddInParameter(cmd, "@DescripcionArticuloOriginal", DbType.String, entity.DescripcionArticuloOriginal);
			database.AddInParameter(cmd, "@UnidadesOriginal", DbType.Decimal, (entity.UnidadesOriginal == null) ? System.DBNull.Value : (object)entity.UnidadesOriginal);
			database.AddInParameter(cmd, "@IdUnidadOriginal", DbType.String, entity.IdUnidadOriginal);
			database.AddInParameter(cmd, "@PrecioCosteOriginal", DbType.Currency, (entity.PrecioCosteOriginal == null) ? System.DBNull.Value : (object)entity.PrecioCosteOriginal);
			database.AddInParameter(cmd, "@IdSysPosicionInicial", DbType.Int64, (entity.IdSysPosicionInicial == null) ? System.DBNull.Value : (object)entity.IdSysPosicionInicial);
			database.AddInParameter(cmd, "@ValorPosicionInicial", DbType.Decimal, (entity.ValorPosicionInicial == null) ? System.DBNull.Value : (object)entity.ValorPosicionInicial);
			database.AddInParameter(cmd, "@TipoCambioInicial", DbType.Decimal, (entity.TipoCambioInicial == null) ? System.DBNull.Value : (object)entity.TipoCambioInicial);
			database.AddInParameter(cmd, "@PosicionFijada", DbType.Boolean, (entity.PosicionFijada == null) ? System.DBNull.Value : (object)entity.PosicionFijada);
			database.AddInParameter(cmd, "@FechaPosicionFijada", DbType.DateTime, (entity.FechaPosicionFijada == null) ? System.DBNull.Value : (object)entity.FechaPosicionFijada);
			database.AddInParameter(cmd, "@UsuarioPosicionFijada", DbType.String, entity.UsuarioPosicionFijada);
			// Custom fields for the entity type are appended after the fixed parameters.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineasContratosCompra));
			if ( customs != null)
			{
				foreach (LineaTabla colname in customs)
				{
					// Each custom column becomes a parameter named "@" plus its field name, so a
					// field called Lote would become @Lote. Its DbType comes from
					// Utility.GetDbType on the field's source, and its value from CustomFields
					// under the same name.
					database.AddInParameter(cmd, "@" + colname.Campo, Utility.GetDbType(colname.IdCampoSource), entity.CustomFields[colname.Campo]);
				}
			}
			
			
			// Stays 0 only if the execute call returns 0; an exception leaves the method before
			// any state change.
			int results = 0;

			
			// The insert joins the manager's transaction when one is given.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);		
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);		
			}
			
			
			// sync-up the entity's original key.
			entity.OriginalIdLineaContrato = entity.IdLineaContrato;

			// The entity is accepted before the completion event, so OnDataRequested handlers see
			// it already accepted; Update does these two steps the other way round.
			entity.AcceptChanges();		
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			// Any nonzero count, such as 1 for one inserted row, returns true; 0 returns false.
			return (bool)(Convert.ToBoolean(results));
        }
		#endregion
		
		#region Update

		/// <summary>
		/// Perform an updated on a unique row in the DataSource using the PrimaryKey and associated parameter summmary mapped to LineasContratosCompra class.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">LineasContratosCompra entity</param>
		/// <remarks>
		/// UpdateMethod should be called from within an Update Transaction.
		///	</remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		public override bool Update(TransactionManager transactionManager, LineasContratosCompra entity)
		{
			// New database per call, as in Insert.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratosCompra_Update");
			
			// As in Insert, the request event precedes all parameters.
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			
			// Same parameter list as Insert plus @OriginalIdLineaContrato.
			database.AddInParameter(cmd, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato);
			database.AddInParameter(cmd, "@IdContrato", DbType.String, entity.IdContrato);
			database.AddInParameter(cmd, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato);
			// Both the current and the original key are sent. The original is what Fill, Insert,
			// RefreshEntity or an earlier Update left in OriginalIdLineaContrato, so a row whose
			// key is being changed can still be found by its old value.
			database.AddInParameter(cmd, "@OriginalIdLineaContrato", DbType.Int64, entity.OriginalIdLineaContrato);
			database.AddInParameter(cmd, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(cmd, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(cmd, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(cmd, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(cmd, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(cmd, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(cmd, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(cmd, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(cmd, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			database.AddInParameter(cmd, "@IdTipoIVA", DbType.String, entity.IdTipoIVA);
			database.AddInParameter(cmd, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(cmd, "@CantidadPedida", DbType.Decimal, entity.CantidadPedida);
			database.AddInParameter(cmd, "@CantidadPendientePedir", DbType.Decimal, entity.CantidadPendientePedir);
			database.AddInParameter(cmd, "@CantidadEntregada", DbType.Decimal, entity.CantidadEntregada);
			database.AddInParameter(cmd, "@CantidadPendienteEntregar", DbType.Decimal, entity.CantidadPendienteEntregar);
			database.AddInParameter(cmd, "@DtoComprasLinea", DbType.Decimal, entity.DtoComprasLinea);
			database.AddInParameter(cmd, "@IdTarifa", DbType.Int64, (entity.IdTarifa == null) ? System.DBNull.Value : (object)entity.IdTarifa);
			database.AddInParameter(cmd, "@IdSysContrato", DbType.Int64, (entity.IdSysContrato == null) ? System.DBNull.Value : (object)entity.IdSysContrato);
			database.AddInParameter(cmd, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(cmd, "@PrecioDDPEuro", DbType.Currency, entity.PrecioDDPEuro);
			database.AddInParameter(cmd, "@IdSysArticuloEmpresa", DbType.Int64, (entity.IdSysArticuloEmpresa == null) ? System.DBNull.Value : (object)entity.IdSysArticuloEmpresa);
			database.AddInParameter(cmd, "@IdFabricante", DbType.String, entity.IdFabricante);
			database.AddInParameter(cmd, "@IdContinenteFabricante", DbType.Int32, (entity.IdContinenteFabricante == null) ? System.DBNull.Value : (object)entity.IdContinenteFabricante);
			database.AddInParameter(cmd, "@CalidadArticulo", DbType.Int32, (entity.CalidadArticulo == null) ? System.DBNull.Value : (object)entity.CalidadArticulo);
			database.AddInParameter(cmd, "@IdRegionFabricante", DbType.String, entity.IdRegionFabricante);
			database.AddInParameter(cmd, "@IdArticuloComercial", DbType.String, entity.IdArticuloComercial);
			database.AddInParameter(cmd, "@IdSysAlmacen", DbType.Int32, (entity.IdSysAlmacen == null) ? System.DBNull.Value : (object)entity.IdSysAlmacen);
			database.AddInParameter(cmd, "@ValorRatio", DbType.Decimal, (entity.ValorRatio == null) ? System.DBNull.Value : (object)entity.ValorRatio);
			database.AddInParameter(cmd, "@IdSysPosicionActual", DbType.Int64, (entity.IdSysPosicionActual == null) ? System.DBNull.Value : (object)entity.IdSysPosicionActual);
			database.AddInParameter(cmd, "@ValorPosicionActual", DbType.Decimal, (entity.ValorPosicionActual == null) ? System.DBNull.Value : (object)entity.ValorPosicionActual);
			database.AddInParameter(cmd, "@TipoCambioActual", DbType.Decimal, (entity.TipoCambioActual == null) ? System.DBNull.Value : (object)entity.TipoCambioActual);
			database.AddInParameter(cmd, "@Prima", DbType.Decimal, (entity.Prima == null) ? System.DBNull.Value : (object)entity.Prima);
			database.AddInParameter(cmd, "@IdArticuloOriginal", DbType.String, entity.IdArticuloOriginal);
			database.AddInParameter(cmd, "@DescripcionArticuloOriginal", DbType.String, entity.DescripcionArticuloOriginal);
			database.AddInParameter(cmd, "@UnidadesOriginal", DbType.Decimal, (entity.UnidadesOriginal == null) ? System.DBNull.Value : (object)entity.UnidadesOriginal);
			database.AddInParameter(cmd, "@IdUnidadOriginal", DbType.String, entity.IdUnidadOriginal);
			database.AddInParameter(cmd, "@PrecioCosteOriginal", DbType.Currency, (entity.PrecioCosteOriginal == null) ? System.DBNull.Value : (object)entity.PrecioCosteOriginal);
			database.AddInParameter(cmd, "@IdSysPosicionInicial", DbType.Int64, (entity.IdSysPosicionInicial == null) ? System.DBNull.Value : (object)entity.IdSysPosicionInicial);
			database.AddInParameter(cmd, "@ValorPosicionInicial", DbType.Decimal, (entity.ValorPosicionInicial == null) ? System.DBNull.Value : (object)entity.ValorPosicionInicial);
			database.AddInParameter(cmd, "@TipoCambioInicial", DbType.Decimal, (entity.TipoCambioInicial == null) ? System.DBNull.Value : (object)entity.TipoCambioInicial);
			database.AddInParameter(cmd, "@PosicionFijada", DbType.Boolean, (entity.PosicionFijada == null) ? System.DBNull.Value : (object)entity.PosicionFijada);
			database.AddInParameter(cmd, "@FechaPosicionFijada", DbType.DateTime, (entity.FechaPosicionFijada == null) ? System.DBNull.Value : (object)entity.FechaPosicionFijada);
			database.AddInParameter(cmd, "@UsuarioPosicionFijada", DbType.String, entity.UsuarioPosicionFijada);
			// Custom columns are appended exactly as in Insert, so the update procedure has to
			// accept the same extra parameters.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineasContratosCompra));
			if ( customs != null)
			{
				foreach (LineaTabla colname in customs)
				{
					database.AddInParameter(cmd, "@" + colname.Campo, Utility.GetDbType(colname.IdCampoSource), entity.CustomFields[colname.Campo]);
				}
			}
			
			
			int results = 0;

			// Runs inside the caller's transaction when a manager is given.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);		
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, cmd);		
			}
			
			// sync-up the entity's original key.
			entity.OriginalIdLineaContrato = entity.IdLineaContrato;

			// Here the completion event fires before AcceptChanges, so handlers still see the
			// entity in its changed state.
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			
			// The entity is accepted even when no row was affected.
			entity.AcceptChanges();
			
			// Zero affected rows returns false, although the entity has already been accepted
			// above, so only this return value shows that the update changed nothing.
			return (bool)(Convert.ToBoolean(results));
		}
		
		#endregion
		
		#endregion Update Methods
	}
}
