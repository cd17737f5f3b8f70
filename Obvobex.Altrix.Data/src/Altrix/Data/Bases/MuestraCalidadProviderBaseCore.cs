/*
 * Reads and writes MuestraCalidad rows in SQL Server through named stored procedures, turning each
 * result row into a MuestraCalidad entity and each entity back into procedure parameters. Each
 * query method builds a fresh SqlDatabase from the stored connection string and raises
 * OnDataRequesting. It then runs the command on the given TransactionManager or directly on the
 * database, passes the reader to the shared static Fill, raises OnDataRequested and closes the
 * reader. Fill and the reader-based RefreshEntity read one fixed column layout by position, so
 * result sets must list the 22 columns in that order. DeepLoad and DeepSave walk the referenced
 * parent entities and the Palet and Analitica child collections through the other providers on
 * DataRepository, and BulkInsert copies Added entities with SqlBulkCopy.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using Obvobex.Altrix.Model;
using DataRepository = Obvobex.Altrix.Data.DataRepository;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="MuestraCalidadProviderBase"/> implementation. It exposes predefined 
	/// management functions (Get, Insert, Update, Delete, etc. methods) for the <see cref="MuestraCalidad"/> entity. 
	///</summary>
	///<remarks>
	/// Useful if you need to create a custom data access implementation that cannot be generated. 
	/// Inherits from <see cref="EntityProviderBase"/> class.
	///</remarks>
	public class MuestraCalidadProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.MuestraCalidad, Obvobex.Altrix.Model.MuestraCalidadKey>
    {
		/// <summary>
		/// Connection string read at call time by every method that builds a SqlDatabase, and by
		/// BulkInsert when no open transaction is supplied. No SqlDatabase is cached, so a new
		/// value set through ConnectionString applies to the next call but not to calls already
		/// running.
		/// </summary>
		private string _connectionString;

		#region Constructores
        /// <summary>
        /// Constructor
        /// </summary> 
		public MuestraCalidadProviderBaseCore(string connectionString){ _connectionString=connectionString; }	
		#endregion
		public string ConnectionString { get { return _connectionString; } set { _connectionString=value; } }

		#region Get from Many To Many Relationship Functions
		#endregion
		
		#region GetAll

		/// <summary>
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <remarks>
		///		Select all rows from the database.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object to where get the connection information.</param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.MuestraCalidad objects.</returns>		
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> GetAll(TransactionManager transactionManager)
		{			
			// A new SqlDatabase is created per call and nothing is kept afterwards, so the
			// provider holds no connection or command between calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure takes no parameters; its result columns must come back in the
			// order Fill reads them by ordinal, starting with the key in column 0.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_Get_List");
			IDataReader reader =null;
			// The list is created before the events are raised and is passed into both event args,
			// so OnDataRequesting handlers see it empty and OnDataRequested handlers see the same
			// instance after it has been filled.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>();
			try
			{
				OnDataRequesting(new CommandEventArgs(dbCommand, "GetAll", entityList));
                                    
				// With a TransactionManager the reader runs through that manager, so it takes part
				// in the caller's transaction; with null it runs directly against the database
				// built above.
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Fill appends one entity per row to entityList; a result with no rows leaves the
				// list empty rather than null.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetAll", entityList));
			}
			finally 
			{ 
				// Closing in finally releases the reader even when Fill or an OnDataRequested
				// handler throws; reader is still null only if OnDataRequesting or ExecuteReader
				// threw first.
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}  
					
			// Returns the filled list; callers get an empty list, never null, when the table has
			// no rows.
			return entityList;
		}
		#endregion
		
		#region Delete Methods
		/// <summary>
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.MuestraCalidadKey key)
		{
			// The key object carries a single column, so the delete reduces to the Int64 overload;
			// a null key throws NullReferenceException here before any database work.
			return Delete(transactionManager, key.IdMuestraCC);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		///	<para>
		/// 	Based on the Primary Key in the database, delete the Current entity. 
		/// </para>
		/// </summary> 
		/// <param name="_idMuestraCC"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		public  bool Delete(System.Int64 _idMuestraCC)
		{
			// Passing a null TransactionManager makes the overload below run the delete directly
			// on the database, outside any transaction.
			return Delete(null, _idMuestraCC);
		}		
		
		#region Delete Methods

		/// <summary>
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="transactionManager">Enlisted <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMuestraCC"> C&#243;digo </param> 
		/// <remarks> Deletes based on primary key(s). </remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(TransactionManager transactionManager, System.Int64 _idMuestraCC)
		{
			#region Stored procedure
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_Delete");
			
			#region Stored Procedures parameters
			// The key is the only parameter; which rows go is decided by the procedure from this
			// one Int64 value.
			database.AddInParameter(dbCommand, "@IdMuestraCC", DbType.Int64, _idMuestraCC);
			#endregion
			
			// The event is raised after the parameter is attached, so handlers can inspect
			// @IdMuestraCC on the command.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Delete"));
			int results = 0;
			
			// Inside a transaction the delete is part of the caller's unit of work, and its
			// outcome depends on how that transaction ends; without one it runs on its own.
			if (transactionManager != null) 
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			// OnDataRequested fires before the result is checked, so handlers run even when no row
			// was deleted.
			OnDataRequested(new CommandEventArgs(dbCommand, "Delete"));
            			
			// A count of 0 means no row matched, for example a key that does not exist or was
			// already deleted; the method then reports false.
			if (results == 0) return false;
			
			dbCommand = null;
			#endregion
			// Any nonzero count becomes true through Convert.ToBoolean: 1 row gives true, and so
			// would any other nonzero value the procedure reports.
			return System.Convert.ToBoolean(results);			
		}
		#endregion		
		
		#endregion
		
		#region Find By Methods (can be used only when the stored procedure exists)	
		
		#region GetByIdArticulo
		
        
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_4 index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdArticulo(System.String _idArticulo)
		{
			// Convenience overload: a null TransactionManager sends the query straight to the
			// database.
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_4 index.
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="transactionManager">Enlisted <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Each lookup maps to its own procedure; the procedure name, parameter name and result
			// layout must all agree with the database for the call to work.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_GetByIdArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>();
					
			// The article code is passed as DbType.String exactly as given; matching, including
			// what a null or empty code returns, is left to the procedure.
			database.AddInParameter(dbCommand, "@IdArticulo", DbType.String, _idArticulo);
			
			// Requesting handlers receive the command with its parameter already attached and the
			// still empty result list.
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdArticulo", entityList));
			IDataReader reader = null;
			try
			{
				// Same routing as GetAll: a manager makes the read part of its transaction, null
				// reads directly.
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Every matching row becomes one entity; zero matches yield an empty list rather
				// than null.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdArticulo", entityList));
			}
			finally 
			{ 
				// The reader is released in finally even if mapping a row throws, for example on
				// an unexpected column type.
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}  
					
			return entityList;
		}
		
		#endregion

		
		#region GetByIdSysEmpresa
		
        
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_15 index.
		/// </summary>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdSysEmpresa(System.Int64? _idSysEmpresa)
		{
			// Runs the company lookup without a transaction by passing null for the manager.
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_15 index.
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="transactionManager">Enlisted <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysEmpresa"></param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdSysEmpresa(TransactionManager transactionManager, System.Int64? _idSysEmpresa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_GetByIdSysEmpresa");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>();
					
			// The nullable Int64 is handed to AddInParameter unchanged, whereas Insert and Update
			// turn a missing value into DBNull.Value themselves.
			database.AddInParameter(dbCommand, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdSysEmpresa", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Rows are mapped by the same ordinal layout as every other query, so this
				// procedure must return the full column list in Fill's order.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdSysEmpresa", entityList));
			}
			finally 
			{ 
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}  
					
			return entityList;
		}
		
		#endregion

		
		#region GetByIdMuestra
		
        
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_8 index.
		/// </summary>
		/// <param name="_idMuestra"> C&#243;digo de la muestra a la que pertenece </param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdMuestra(System.Int32? _idMuestra)
		{
			// Convenience form of the sample lookup with no transaction.
			return GetByIdMuestra(null, _idMuestra);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_8 index.
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="transactionManager">Enlisted <see cref="TransactionManager"/> object.</param>
		/// <param name="_idMuestra"> C&#243;digo de la muestra a la que pertenece </param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdMuestra(TransactionManager transactionManager, System.Int32? _idMuestra)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_GetByIdMuestra");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>();
					
			// The sample id is an Int32?, matching the DbType.Int32 declared for @IdMuestra.
			database.AddInParameter(dbCommand, "@IdMuestra", DbType.Int32, _idMuestra);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdMuestra", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// One entity per returned row; the list can hold many rows for a single sample id.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdMuestra", entityList));
			}
			finally 
			{ 
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}  
					
			return entityList;
		}
		
		#endregion

		
		#region GetByIdNode
		
        
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_14 index.
		/// </summary>
		/// <param name="_idNode"> Identificador del productor o explotaci&#243;n (Husbandry) </param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdNode(System.Int32? _idNode)
		{
			// Runs the node lookup directly on the database.
			return GetByIdNode(null, _idNode);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_14 index.
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="transactionManager">Enlisted <see cref="TransactionManager"/> object.</param>
		/// <param name="_idNode"> Identificador del productor o explotaci&#243;n (Husbandry) </param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdNode(TransactionManager transactionManager, System.Int32? _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_GetByIdNode");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>();
					
			// The node id travels as DbType.Int32; the nullable value is passed through without
			// conversion.
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, _idNode);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdNode", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Fill also copies any configured custom fields, so those columns must be present
				// in this procedure's result too.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdNode", entityList));
			}
			finally 
			{ 
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}  
					
			return entityList;
		}
		
		#endregion

		
		#region GetByIdFabricante
		
        
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_7 index.
		/// </summary>
		/// <param name="_idFabricante"></param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdFabricante(System.String _idFabricante)
		{
			// Runs the manufacturer lookup without a transaction.
			return GetByIdFabricante(null, _idFabricante);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_7 index.
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="transactionManager">Enlisted <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFabricante"></param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdFabricante(TransactionManager transactionManager, System.String _idFabricante)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_GetByIdFabricante");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>();
					
			// The manufacturer code is a string; DeepLoad resolves the same value through
			// ProveedorProvider.GetByIdProveedor, so it holds a Proveedor key.
			database.AddInParameter(dbCommand, "@IdFabricante", DbType.String, _idFabricante);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdFabricante", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Matching rows become entities; no rows gives an empty list.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdFabricante", entityList));
			}
			finally 
			{ 
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}  
					
			return entityList;
		}
		
		#endregion

		
		#region GetByIdProyecto
		
        
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_6 index.
		/// </summary>
		/// <param name="_idProyecto"> Proyecto al que pertenece </param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdProyecto(System.String _idProyecto)
		{
			// Runs the project lookup with no transaction.
			return GetByIdProyecto(null, _idProyecto);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_6 index.
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="transactionManager">Enlisted <see cref="TransactionManager"/> object.</param>
		/// <param name="_idProyecto"> Proyecto al que pertenece </param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdProyecto(TransactionManager transactionManager, System.String _idProyecto)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_GetByIdProyecto");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>();
					
			// The project code is passed as DbType.String as given.
			database.AddInParameter(dbCommand, "@IdProyecto", DbType.String, _idProyecto);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdProyecto", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// The returned list is new on each call; later changes to the entities are not
				// saved until they go through Insert, Update or Save.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdProyecto", entityList));
			}
			finally 
			{ 
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}  
					
			return entityList;
		}
		
		#endregion

		
		#region GetByIdTabla
		
        
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_12 index.
		/// </summary>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdTabla(System.Int32? _idTabla)
		{
			// Runs the table lookup directly on the database.
			return GetByIdTabla(null, _idTabla);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_12 index.
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="transactionManager">Enlisted <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTabla"></param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdTabla(TransactionManager transactionManager, System.Int32? _idTabla)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_GetByIdTabla");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>();
					
			// The table id is sent as DbType.Int32 from the nullable argument.
			database.AddInParameter(dbCommand, "@IdTabla", DbType.Int32, _idTabla);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdTabla", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Rows map to entities by position, key first, exactly as in the other lookups.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdTabla", entityList));
			}
			finally 
			{ 
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}  
					
			return entityList;
		}
		
		#endregion

		
		#region GetByIdTipoMuestraCC
		
        
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_13 index.
		/// </summary>
		/// <param name="_idTipoMuestraCC"></param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdTipoMuestraCC(System.Int32? _idTipoMuestraCC)
		{
			// Runs the sample-type lookup with no transaction.
			return GetByIdTipoMuestraCC(null, _idTipoMuestraCC);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_13 index.
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="transactionManager">Enlisted <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoMuestraCC"></param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdTipoMuestraCC(TransactionManager transactionManager, System.Int32? _idTipoMuestraCC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_GetByIdTipoMuestraCC");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>();
					
			// The sample-type id travels as DbType.Int32 from the nullable argument.
			database.AddInParameter(dbCommand, "@IdTipoMuestraCC", DbType.Int32, _idTipoMuestraCC);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdTipoMuestraCC", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Each returned row yields one entity appended to the fresh list.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdTipoMuestraCC", entityList));
			}
			finally 
			{ 
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}  
					
			return entityList;
		}
		
		#endregion

		
		#region GetByIdUsuarioMuestroteca
		
        
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_5 index.
		/// </summary>
		/// <param name="_idUsuarioMuestroteca"> Usuario responsable de la muestroteca </param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdUsuarioMuestroteca(System.String _idUsuarioMuestroteca)
		{
			// Runs the lookup by the user in charge of the sample store with no transaction.
			return GetByIdUsuarioMuestroteca(null, _idUsuarioMuestroteca);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_5 index.
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="transactionManager">Enlisted <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUsuarioMuestroteca"> Usuario responsable de la muestroteca </param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdUsuarioMuestroteca(TransactionManager transactionManager, System.String _idUsuarioMuestroteca)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_GetByIdUsuarioMuestroteca");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>();
					
			// The user id is a string; DeepLoad resolves it through
			// UsuariosProvider.GetByIdUsuario.
			database.AddInParameter(dbCommand, "@IdUsuarioMuestroteca", DbType.String, _idUsuarioMuestroteca);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdUsuarioMuestroteca", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// One entity per returned row, or an empty list when the user has no samples.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdUsuarioMuestroteca", entityList));
			}
			finally 
			{ 
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}  
					
			return entityList;
		}
		
		#endregion

		
		#region GetByIdTomadorMuestra
		
        
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_3 index.
		/// </summary>
		/// <param name="_idTomadorMuestra"> Usuario que toma la muestra </param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdTomadorMuestra(System.String _idTomadorMuestra)
		{
			// Runs the lookup by the user who took the sample with no transaction.
			return GetByIdTomadorMuestra(null, _idTomadorMuestra);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_MuestraCalidad_3 index.
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="transactionManager">Enlisted <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTomadorMuestra"> Usuario que toma la muestra </param>
		/// <returns>Returns a typed collection of MuestraCalidad objects.</returns>
		public Obvobex.Altrix.Model.TList<MuestraCalidad> GetByIdTomadorMuestra(TransactionManager transactionManager, System.String _idTomadorMuestra)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_GetByIdTomadorMuestra");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>();
					
			// Same Usuarios key type as IdUsuarioMuestroteca but a different column and procedure,
			// so the two lookups can return different rows for one user.
			database.AddInParameter(dbCommand, "@IdTomadorMuestra", DbType.String, _idTomadorMuestra);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdTomadorMuestra", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				// Maps rows with the shared Fill, including custom fields.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdTomadorMuestra", entityList));
			}
			finally 
			{ 
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}  
					
			return entityList;
		}
		
		#endregion

						
		#endregion		

		#region GetByPrimaryKey
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">Primary Key</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.MuestraCalidad class.</returns>
		public override Obvobex.Altrix.Model.MuestraCalidad Get(TransactionManager transactionManager, Obvobex.Altrix.Model.MuestraCalidadKey key)
		{
			// Get by key reduces to the single-row lookup, so a missing row yields null rather
			// than an exception.
			return GetByIdMuestraCC(transactionManager, key.IdMuestraCC);
		}
		
		#region GetByIdMuestraCC
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_MuestraCalidad index.
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="_idMuestraCC"> C&#243;digo </param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.MuestraCalidad class.</returns>
		public Obvobex.Altrix.Model.MuestraCalidad GetByIdMuestraCC(TransactionManager transactionManager, System.Int64 _idMuestraCC)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Primary-key procedure; it is read through Fill into a list, and the count check
			// below turns that list into a single entity.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_GetByIdMuestraCC");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>();
					
			// The key is a non-nullable Int64, so a value is always sent.
			database.AddInParameter(dbCommand, "@IdMuestraCC", DbType.Int64, _idMuestraCC);
			
			OnDataRequesting(new CommandEventArgs(dbCommand, "GetByIdMuestraCC", entityList));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);
				}
				
				Fill(reader, entityList);
				// Handlers see the list before it is reduced to one entity.
				OnDataRequested(new CommandEventArgs(dbCommand, "GetByIdMuestraCC", entityList));
			}
			finally 
			{ 
				if (reader != null) reader.Close();
				
				dbCommand = null;
			}  
					
			// Exactly one row returns that entity; for example a list of 1 gives entityList[0], a
			// list of 0 gives null.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			
			// Reached only with two or more rows for one key; the reader has already been closed
			// by the finally block when this is thrown.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		
		#endregion
		
		#region Custom Methods
		///<summary>
		///	Fill a TList&lt;MuestraCalidad&gt; From a DataReader.
		/// </summary>
		/// <param name = "reader"> The reader is instance datasource.</param>
		/// <remarks> Fill a TList&lt;MuestraCalidad&gt; From a DataReader.</remarks>
		/// <returns>Returns an typed collection of MuestraCalidad objects.</returns>
		public static Obvobex.Altrix.Model.TList<MuestraCalidad> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<MuestraCalidad> rows)
		{
			// Custom field definitions for the entity type are fetched once per Fill call, before
			// reading; null means only the 22 fixed columns are mapped.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(MuestraCalidad));
			// List change notifications are switched off while rows are appended so listeners are
			// not notified once per row, then switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				// Each row gets a new entity; rows are never merged into entities already in the
				// list.
				Obvobex.Altrix.Model.MuestraCalidad c = new Obvobex.Altrix.Model.MuestraCalidad();
				// Entity events are suppressed while properties are assigned and re-enabled once
				// the entity is complete.
				c.SuppressEntityEvents = true;
				// Column 0 is cast with no DBNull check, so the key column must be a non-null
				// bigint or the cast throws.
				c.IdMuestraCC = (System.Int64)reader[0];
				// The loaded key is remembered as the original key; Update sends it as
				// @OriginalIdMuestraCC next to the current value.
				c.OriginalIdMuestraCC = c.IdMuestraCC;
				// Each nullable column maps DBNull to null and otherwise casts to the property's
				// type; a column of another SQL type, for example int in position 11 where Int64
				// is expected, throws InvalidCastException.
				c.Nombre = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				c.FechaHoraMuestreo = (reader.IsDBNull(2)) ? null : (System.DateTime?)reader[2];
				c.FechaMuestroteca = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader[3];
				c.IdTomadorMuestra = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				c.IdUsuarioMuestroteca = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				c.IdNode = (reader.IsDBNull(6)) ? null : (System.Int32?)reader[6];
				c.IdArticulo = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				c.IdLote = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
				c.IdTipoMuestraCC = (reader.IsDBNull(9)) ? null : (System.Int32?)reader[9];
				c.ObservacionesMuestra = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
				c.IdSysEmpresa = (reader.IsDBNull(11)) ? null : (System.Int64?)reader[11];
				c.IdTabla = (reader.IsDBNull(12)) ? null : (System.Int32?)reader[12];
				c.IdDocumento = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
				c.TipoDocumento = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
				c.ResultadosMuestra = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
				c.IdAlternativo = (reader.IsDBNull(16)) ? null : (System.Int64?)reader[16];
				c.ContraTipo = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
				c.RecibidaDe = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
				c.IdProyecto = (reader.IsDBNull(19)) ? null : (System.String)reader[19];
				c.IdFabricante = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
				c.IdMuestra = (reader.IsDBNull(21)) ? null : (System.Int32?)reader[21];
				
				// Custom fields are looked up by column name after the fixed ones, so they may sit
				// anywhere in the result as long as the names match.
				if (lineaTablaCollection != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla lineaTabla in lineaTablaCollection)
					{
						// GetOrdinal throws IndexOutOfRangeException if a configured field's
						// column is missing, and GetValue stores DBNull.Value as is for null
						// values rather than converting to null.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				
				// Changes are accepted only after every fixed and custom field is set, so the
				// database values become the entity's accepted state before its events are
				// re-enabled.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// The entity is added after its events are turned back on.
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			// The passed list is returned after appending; existing items are kept, so a reused
			// list accumulates rows.
			return rows;
		}
		
		///<summary>
		///	Refreshes the <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> object from the <see cref="IDataReader"/> instance.
		/// </summary>
		/// <param name="reader"> The reader is instance datasource. </param>
		/// <param name="entity"> The entity is instance of Obvobex.Altrix.Model.MuestraCalidad class. </param>
		/// <remarks>Refreshes the <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> object from the <see cref="IDataReader"/> instance.</remarks>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.MuestraCalidad entity)
		{
			// Only the first row is read; with no row the entity is left exactly as it was and
			// AcceptChanges is not called.
			if (!reader.Read()) return;
			
			// Overwrites every fixed field of the given entity in place, using the same ordinals
			// as Fill.
			entity.IdMuestraCC = (System.Int64)reader[0];
			// The original key is read by column name while the current key is read by position,
			// so the result must contain a column named IdMuestraCC as well.
			entity.OriginalIdMuestraCC = (System.Int64)reader["IdMuestraCC"];
			// Custom fields are not refreshed here, unlike in Fill; only the 22 fixed columns
			// change.
			entity.Nombre = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.FechaHoraMuestreo = (reader.IsDBNull(2)) ? null : (System.DateTime?)reader[2];
			entity.FechaMuestroteca = (reader.IsDBNull(3)) ? null : (System.DateTime?)reader[3];
			entity.IdTomadorMuestra = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.IdUsuarioMuestroteca = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.IdNode = (reader.IsDBNull(6)) ? null : (System.Int32?)reader[6];
			entity.IdArticulo = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.IdLote = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
			entity.IdTipoMuestraCC = (reader.IsDBNull(9)) ? null : (System.Int32?)reader[9];
			entity.ObservacionesMuestra = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
			entity.IdSysEmpresa = (reader.IsDBNull(11)) ? null : (System.Int64?)reader[11];
			entity.IdTabla = (reader.IsDBNull(12)) ? null : (System.Int32?)reader[12];
			entity.IdDocumento = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
			entity.TipoDocumento = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
			entity.ResultadosMuestra = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
			entity.IdAlternativo = (reader.IsDBNull(16)) ? null : (System.Int64?)reader[16];
			entity.ContraTipo = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
			entity.RecibidaDe = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
			entity.IdProyecto = (reader.IsDBNull(19)) ? null : (System.String)reader[19];
			entity.IdFabricante = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
			entity.IdMuestra = (reader.IsDBNull(21)) ? null : (System.Int32?)reader[21];
			
			// Accepts the refreshed values so the entity reflects the database row as its accepted
			// state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		///		Refreshes the <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"> The dataSet is instance of Obvobex.Altrix.Model.MuestraCalidad class.</param>
		/// <param name="entity"> The entity is instance of Obvobex.Altrix.Model.MuestraCalidad class.</param>
		/// <remarks>Fill The DataSet from <see cref="DataSet"/>.</remarks>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.MuestraCalidad entity)
		{
			// Uses the first row of the first table; an empty table makes Rows[0] throw
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so their order in the DataSet does not matter, but
			// every name must exist or the lookup throws.
			entity.IdMuestraCC = (System.Int64)dataRow["IdMuestraCC"];
			entity.OriginalIdMuestraCC = (System.Int64)dataRow["IdMuestraCC"];
			// Convert.IsDBNull maps database nulls to null for each nullable column before the
			// cast.
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.FechaHoraMuestreo = Convert.IsDBNull(dataRow["FechaHoraMuestreo"]) ? null : (System.DateTime?)dataRow["FechaHoraMuestreo"];
			entity.FechaMuestroteca = Convert.IsDBNull(dataRow["FechaMuestroteca"]) ? null : (System.DateTime?)dataRow["FechaMuestroteca"];
			entity.IdTomadorMuestra = Convert.IsDBNull(dataRow["IdTomadorMuestra"]) ? null : (System.String)dataRow["IdTomadorMuestra"];
			entity.IdUsuarioMuestroteca = Convert.IsDBNull(dataRow["IdUsuarioMuestroteca"]) ? null : (System.String)dataRow["IdUsuarioMuestroteca"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
			entity.IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (System.String)dataRow["IdLote"];
			entity.IdTipoMuestraCC = Convert.IsDBNull(dataRow["IdTipoMuestraCC"]) ? null : (System.Int32?)dataRow["IdTipoMuestraCC"];
			entity.ObservacionesMuestra = Convert.IsDBNull(dataRow["ObservacionesMuestra"]) ? null : (System.String)dataRow["ObservacionesMuestra"];
			entity.IdSysEmpresa = Convert.IsDBNull(dataRow["IdSysEmpresa"]) ? null : (System.Int64?)dataRow["IdSysEmpresa"];
			entity.IdTabla = Convert.IsDBNull(dataRow["IdTabla"]) ? null : (System.Int32?)dataRow["IdTabla"];
			entity.IdDocumento = Convert.IsDBNull(dataRow["IdDocumento"]) ? null : (System.String)dataRow["IdDocumento"];
			entity.TipoDocumento = Convert.IsDBNull(dataRow["TipoDocumento"]) ? null : (System.String)dataRow["TipoDocumento"];
			entity.ResultadosMuestra = Convert.IsDBNull(dataRow["ResultadosMuestra"]) ? null : (System.String)dataRow["ResultadosMuestra"];
			entity.IdAlternativo = Convert.IsDBNull(dataRow["IdAlternativo"]) ? null : (System.Int64?)dataRow["IdAlternativo"];
			entity.ContraTipo = Convert.IsDBNull(dataRow["ContraTipo"]) ? null : (System.String)dataRow["ContraTipo"];
			entity.RecibidaDe = Convert.IsDBNull(dataRow["RecibidaDe"]) ? null : (System.String)dataRow["RecibidaDe"];
			entity.IdProyecto = Convert.IsDBNull(dataRow["IdProyecto"]) ? null : (System.String)dataRow["IdProyecto"];
			entity.IdFabricante = Convert.IsDBNull(dataRow["IdFabricante"]) ? null : (System.String)dataRow["IdFabricante"];
			entity.IdMuestra = Convert.IsDBNull(dataRow["IdMuestra"]) ? null : (System.Int32?)dataRow["IdMuestra"];
			
			// Accepts the values copied from the DataSet as the entity's current state.
			entity.AcceptChanges();
		}
		#endregion	
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child entities while dealing with parent entity.
		/// It may not be necessary to load all collections associated with the entity.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.MuestraCalidad"/> object for which the entity child property collection will be filled.</param>
		/// <param name="deep">Boolean. True = Deep Load, False = Shallow Load</param>
		/// <param name="deepLoadType">Type of Deep Load</param>
		/// <param name="childTypes">Types of the child entities which should be included while deep loading the parent entity. This parameter is only relevant when DeepLoadType.Inlude is used</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.MuestraCalidad entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op rather than an error.
			if (entity == null)
			{
				return;
			}
			
			#region IdArticulo
			// A parent reference is loaded only if CanDeepLoad approves the relation name for this
			// load type and session, and only when nothing is attached yet, so an existing
			// reference is not replaced.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// The foreign key goes into a one-element key array for the EntityManager lookup.
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdArticulo;
				// An Articulos already tracked by EntityManager for this key is attached directly,
				// skipping the database query.
				Obvobex.Altrix.Model.Articulos tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Articulos>(pkItems, typeof(Obvobex.Altrix.Model.Articulos));
                if (tmpEntity == null)
                {
                    // A null article code is sent as string.Empty, so the provider is still called
                    // with a non-null key.
                    entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);
                    
                    #region Deep Load Logic
                    // The nested load runs only for deep loads and only when the lookup found a
                    // parent.
                    if (deep && entity.IdArticuloSource != null)
                    {
                        // SkipChildren is raised only around the nested parent load and cleared
                        // right after, so this entity's own child collections below still go
                        // through CanDeepLoad.
                        innerList.SkipChildren = true; 
                        DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
                        innerList.SkipChildren = false;
                    }
                    #endregion 
                }
                else
                {
					entity.IdArticuloSource = tmpEntity;
				}
			}
			#endregion

			#region IdSysEmpresa
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysEmpresaSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdSysEmpresa;
				Obvobex.Altrix.Model.Empresas tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Empresas>(pkItems, typeof(Obvobex.Altrix.Model.Empresas));
                if (tmpEntity == null)
                {
                    // A missing company id is looked up as 0.
                    entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa ?? 0);
                    
                    #region Deep Load Logic
                    if (deep && entity.IdSysEmpresaSource != null)
                    {
                        innerList.SkipChildren = true; 
                        // The company is deep loaded with the same load type, child types and
                        // session as this entity.
                        DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
                        innerList.SkipChildren = false;
                    }
                    #endregion 
                }
                else
                {
					entity.IdSysEmpresaSource = tmpEntity;
				}
			}
			#endregion

			#region IdMuestra
			if (CanDeepLoad(entity, "Muestra|IdMuestraSource", deepLoadType, innerList) 
				&& entity.IdMuestraSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdMuestra;
				Obvobex.Altrix.Model.Muestra tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Muestra>(pkItems, typeof(Obvobex.Altrix.Model.Muestra));
                if (tmpEntity == null)
                {
                    // A missing sample id is looked up as 0.
                    entity.IdMuestraSource = DataRepository.MuestraProvider.GetByIdMuestra(transactionManager, entity.IdMuestra ?? 0);
                    
                    #region Deep Load Logic
                    if (deep && entity.IdMuestraSource != null)
                    {
                        innerList.SkipChildren = true; 
                        DataRepository.MuestraProvider.DeepLoad(transactionManager, entity.IdMuestraSource, deep, deepLoadType, childTypes, innerList);
                        innerList.SkipChildren = false;
                    }
                    #endregion 
                }
                else
                {
					entity.IdMuestraSource = tmpEntity;
				}
			}
			#endregion

			#region IdNode
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				&& entity.IdNodeSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdNode;
				Obvobex.Altrix.Model.OrganizacionActivo tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.OrganizacionActivo>(pkItems, typeof(Obvobex.Altrix.Model.OrganizacionActivo));
                if (tmpEntity == null)
                {
                    // A missing node id is looked up as 0 through OrganizacionActivoProvider.
                    entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? 0);
                    
                    #region Deep Load Logic
                    if (deep && entity.IdNodeSource != null)
                    {
                        innerList.SkipChildren = true; 
                        DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
                        innerList.SkipChildren = false;
                    }
                    #endregion 
                }
                else
                {
					entity.IdNodeSource = tmpEntity;
				}
			}
			#endregion

			#region IdFabricante
			if (CanDeepLoad(entity, "Proveedor|IdFabricanteSource", deepLoadType, innerList) 
				&& entity.IdFabricanteSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdFabricante;
				Obvobex.Altrix.Model.Proveedor tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Proveedor>(pkItems, typeof(Obvobex.Altrix.Model.Proveedor));
                if (tmpEntity == null)
                {
                    // The manufacturer code is resolved as a Proveedor key; a null code is sent as
                    // string.Empty.
                    entity.IdFabricanteSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdFabricante ?? string.Empty);
                    
                    #region Deep Load Logic
                    if (deep && entity.IdFabricanteSource != null)
                    {
                        innerList.SkipChildren = true; 
                        DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdFabricanteSource, deep, deepLoadType, childTypes, innerList);
                        innerList.SkipChildren = false;
                    }
                    #endregion 
                }
                else
                {
					entity.IdFabricanteSource = tmpEntity;
				}
			}
			#endregion

			#region IdProyecto
			if (CanDeepLoad(entity, "Proyecto|IdProyectoSource", deepLoadType, innerList) 
				&& entity.IdProyectoSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdProyecto;
				Obvobex.Altrix.Model.Proyecto tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Proyecto>(pkItems, typeof(Obvobex.Altrix.Model.Proyecto));
                if (tmpEntity == null)
                {
                    // A null project code is sent as string.Empty.
                    entity.IdProyectoSource = DataRepository.ProyectoProvider.GetByIdProyecto(transactionManager, entity.IdProyecto ?? string.Empty);
                    
                    #region Deep Load Logic
                    if (deep && entity.IdProyectoSource != null)
                    {
                        innerList.SkipChildren = true; 
                        DataRepository.ProyectoProvider.DeepLoad(transactionManager, entity.IdProyectoSource, deep, deepLoadType, childTypes, innerList);
                        innerList.SkipChildren = false;
                    }
                    #endregion 
                }
                else
                {
					entity.IdProyectoSource = tmpEntity;
				}
			}
			#endregion

			#region IdTabla
			if (CanDeepLoad(entity, "Tabla|IdTablaSource", deepLoadType, innerList) 
				&& entity.IdTablaSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdTabla;
				Obvobex.Altrix.Model.Tabla tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Tabla>(pkItems, typeof(Obvobex.Altrix.Model.Tabla));
                if (tmpEntity == null)
                {
                    // A missing table id is looked up as 0.
                    entity.IdTablaSource = DataRepository.TablaProvider.GetByIdTabla(transactionManager, entity.IdTabla ?? 0);
                    
                    #region Deep Load Logic
                    if (deep && entity.IdTablaSource != null)
                    {
                        innerList.SkipChildren = true; 
                        DataRepository.TablaProvider.DeepLoad(transactionManager, entity.IdTablaSource, deep, deepLoadType, childTypes, innerList);
                        innerList.SkipChildren = false;
                    }
                    #endregion 
                }
                else
                {
					entity.IdTablaSource = tmpEntity;
				}
			}
			#endregion

			#region IdTipoMuestraCC
			if (CanDeepLoad(entity, "TipoMuestraCC|IdTipoMuestraCCSource", deepLoadType, innerList) 
				&& entity.IdTipoMuestraCCSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdTipoMuestraCC;
				Obvobex.Altrix.Model.TipoMuestraCC tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.TipoMuestraCC>(pkItems, typeof(Obvobex.Altrix.Model.TipoMuestraCC));
                if (tmpEntity == null)
                {
                    // A missing sample-type id is looked up as 0.
                    entity.IdTipoMuestraCCSource = DataRepository.TipoMuestraCCProvider.GetByIdTipoMuestraCC(transactionManager, entity.IdTipoMuestraCC ?? 0);
                    
                    #region Deep Load Logic
                    if (deep && entity.IdTipoMuestraCCSource != null)
                    {
                        innerList.SkipChildren = true; 
                        DataRepository.TipoMuestraCCProvider.DeepLoad(transactionManager, entity.IdTipoMuestraCCSource, deep, deepLoadType, childTypes, innerList);
                        innerList.SkipChildren = false;
                    }
                    #endregion 
                }
                else
                {
					entity.IdTipoMuestraCCSource = tmpEntity;
				}
			}
			#endregion

			#region IdUsuarioMuestroteca
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioMuestrotecaSource", deepLoadType, innerList) 
				&& entity.IdUsuarioMuestrotecaSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdUsuarioMuestroteca;
				// Both user references use the Usuarios type, each with its own key, so the two
				// can resolve to the same or to different tracked users.
				Obvobex.Altrix.Model.Usuarios tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Usuarios>(pkItems, typeof(Obvobex.Altrix.Model.Usuarios));
                if (tmpEntity == null)
                {
                    // The sample-store user is resolved by GetByIdUsuario; null becomes
                    // string.Empty.
                    entity.IdUsuarioMuestrotecaSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuarioMuestroteca ?? string.Empty);
                    
                    #region Deep Load Logic
                    if (deep && entity.IdUsuarioMuestrotecaSource != null)
                    {
                        innerList.SkipChildren = true; 
                        DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioMuestrotecaSource, deep, deepLoadType, childTypes, innerList);
                        innerList.SkipChildren = false;
                    }
                    #endregion 
                }
                else
                {
					entity.IdUsuarioMuestrotecaSource = tmpEntity;
				}
			}
			#endregion

			#region IdTomadorMuestra
			if (CanDeepLoad(entity, "Usuarios|IdTomadorMuestraSource", deepLoadType, innerList) 
				&& entity.IdTomadorMuestraSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdTomadorMuestra;
				Obvobex.Altrix.Model.Usuarios tmpEntity = EntityManager.LocateEntity<Obvobex.Altrix.Model.Usuarios>(pkItems, typeof(Obvobex.Altrix.Model.Usuarios));
                if (tmpEntity == null)
                {
                    // The user who took the sample is resolved the same way but stored in
                    // IdTomadorMuestraSource.
                    entity.IdTomadorMuestraSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdTomadorMuestra ?? string.Empty);
                    
                    #region Deep Load Logic
                    if (deep && entity.IdTomadorMuestraSource != null)
                    {
                        innerList.SkipChildren = true; 
                        DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdTomadorMuestraSource, deep, deepLoadType, childTypes, innerList);
                        innerList.SkipChildren = false;
                    }
                    #endregion 
                }
                else
                {
					entity.IdTomadorMuestraSource = tmpEntity;
				}
			}
			#endregion
    
			// Deep load child collections  - PaletCollection
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> tupleList = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			// Unlike parent references, an allowed child collection is fetched and assigned even
			// if one is already attached, replacing it.
			if (CanDeepLoad(entity, "List<Palet>|PaletCollection", deepLoadType, innerList))
			{
				// Palets are fetched by this entity's own key.
				entity.PaletCollection = DataRepository.PaletProvider.GetByIdMuestraCC(transactionManager, entity.IdMuestraCC);

				// The null-conditional count makes a null or empty collection skip the nested deep
				// load.
				if (deep && entity.PaletCollection?.Count > 0)
				{
					// The nested deep load is deferred: the delegate and its argument array are
					// stored under the collection name and run after both collections are fetched.
					tupleList.Add("PaletCollection", new System.Collections.Generic.KeyValuePair<System.Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Palet>) DataRepository.PaletProvider.DeepLoad,	new object[] { transactionManager, entity.PaletCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}

			// Deep load child collections  - AnaliticaCollection
			if (CanDeepLoad(entity, "List<Analitica>|AnaliticaCollection", deepLoadType, innerList))
			{
				// Analiticas are fetched by the same key.
				entity.AnaliticaCollection = DataRepository.AnaliticaProvider.GetByIdMuestraCC(transactionManager, entity.IdMuestraCC);

				if (deep && entity.AnaliticaCollection?.Count > 0)
				{
					tupleList.Add("AnaliticaCollection", new System.Collections.Generic.KeyValuePair<System.Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Analitica>) DataRepository.AnaliticaProvider.DeepLoad,	new object[] { transactionManager, entity.AnaliticaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			// DynamicInvoke passes the stored object[] as positional arguments, so their order
			// must match DeepLoadHandle; exceptions surface wrapped in TargetInvocationException.
			foreach (KeyValuePair<System.Delegate, object> kvp in tupleList.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			tupleList = null;
		}	
		#endregion
		
		#region Find By Dynamic Methods (can be used when the stored procedure not exists)
		
		/// <summary>
		/// 	Gets rows from the datasource based on a dynamic filter and sort criteria.
		///	This function allow track 'transaction' is used.
		/// </summary>
		/// <param name="parameters">Current Filter</param> 
		/// <param name="orderBy">Sort asc or desc a Collection </param> 
		/// <param name="transactionManager">Enlisted <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.MuestraCalidad objects.</returns>
		public override Obvobex.Altrix.Model.TList<MuestraCalidad> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Declare variable for parameters
			SqlFilterParameterCollection filter = null;
			// With no parameters an empty filter is used, so no filter parameters are added to the
			// command.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				// GetParameters supplies the SQL-specific parameter list that is iterated below.
				filter = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Besides the procedure name, the wrapper receives the MuestraCalidadColumn type, the
			// filter and orderBy; the parameter values are attached in the loop below.
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_Find_Dynamic", typeof(MuestraCalidadColumn), filter, orderBy);
			
			// Create the parameters
			SqlFilterParameter sqlParam;
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad>();
			// Each filter entry becomes one input parameter with its own name, DbType and value,
			// in filter order; zero entries add none.
			for (int i = 0; i < filter.Count; i++)
			{
				// The cast assumes every entry is a SqlFilterParameter; any other type throws
				// InvalidCastException.
				sqlParam =  (SqlFilterParameter) filter[i];
				database.AddInParameter(dbCommand, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}
			
			IDataReader reader = null;
			// Raised after all filter parameters are attached, so handlers see the complete
			// command.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Find", entityList));
			try
			{
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, dbCommand);
				}
				else
				{
					reader = Utility.ExecuteReader(database, dbCommand);	
				}
				
				// Results go through the same Fill, including custom fields.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(dbCommand, "Find", entityList));
			}
			finally 
			{ 
				if (reader != null) reader.Close();
				dbCommand = null;
			}
			
			return entityList;
		}
		#endregion	
		
		#region BulkInsert (only used for large amount of data)
	
		/// <summary>
		/// A protected custom function for bulk inserting <c>MuestraCalidadProvider</c> objects.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.MuestraCalidad> entities)
		{
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			// The caller's transaction is used only when the manager exists and is open; otherwise
			// the bulk copy opens its own connection and runs outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The as casts need a SqlConnection and SqlTransaction behind the manager; other
				// provider types yield null.
				System.Data.SqlClient.SqlConnection connection = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				System.Data.SqlClient.SqlTransaction tranObj = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints while the rows are
				// copied.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(connection, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, tranObj);
			}
			else
			{
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			// The timeout is in seconds, giving the copy six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go straight into the MuestraCalidad table, not through the insert procedure.
			bulkCopy.DestinationTableName = "MuestraCalidad";
			// The in-memory table mirrors the 22 fixed columns; custom fields are not included in
			// the bulk copy.
			DataTable dt = new DataTable();
			DataColumn dc;
			
			dc = dt.Columns.Add("IdMuestraCC", typeof(System.Int64));
			// Only the key column rejects nulls; all other columns accept DBNull.
			dc.AllowDBNull = false;
			dc = dt.Columns.Add("Nombre", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("FechaHoraMuestreo", typeof(System.DateTime));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("FechaMuestroteca", typeof(System.DateTime));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdTomadorMuestra", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdUsuarioMuestroteca", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdNode", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdArticulo", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdLote", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdTipoMuestraCC", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("ObservacionesMuestra", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdSysEmpresa", typeof(System.Int64));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdTabla", typeof(System.Int32));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdDocumento", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("TipoDocumento", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("ResultadosMuestra", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdAlternativo", typeof(System.Int64));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("ContraTipo", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("RecibidaDe", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdProyecto", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdFabricante", typeof(System.String));
			dc.AllowDBNull = true;
			dc = dt.Columns.Add("IdMuestra", typeof(System.Int32));
			dc.AllowDBNull = true;
			// Each source column maps to the destination column of the same name, so the
			// destination's column order does not matter.
			bulkCopy.ColumnMappings.Add("IdMuestraCC", "IdMuestraCC" );
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre" );
			bulkCopy.ColumnMappings.Add("FechaHoraMuestreo", "FechaHoraMuestreo" );
			bulkCopy.ColumnMappings.Add("FechaMuestroteca", "FechaMuestroteca" );
			bulkCopy.ColumnMappings.Add("IdTomadorMuestra", "IdTomadorMuestra" );
			bulkCopy.ColumnMappings.Add("IdUsuarioMuestroteca", "IdUsuarioMuestroteca" );
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode" );
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo" );
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote" );
			bulkCopy.ColumnMappings.Add("IdTipoMuestraCC", "IdTipoMuestraCC" );
			bulkCopy.ColumnMappings.Add("ObservacionesMuestra", "ObservacionesMuestra" );
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa" );
			bulkCopy.ColumnMappings.Add("IdTabla", "IdTabla" );
			bulkCopy.ColumnMappings.Add("IdDocumento", "IdDocumento" );
			bulkCopy.ColumnMappings.Add("TipoDocumento", "TipoDocumento" );
			bulkCopy.ColumnMappings.Add("ResultadosMuestra", "ResultadosMuestra" );
			bulkCopy.ColumnMappings.Add("IdAlternativo", "IdAlternativo" );
			bulkCopy.ColumnMappings.Add("ContraTipo", "ContraTipo" );
			bulkCopy.ColumnMappings.Add("RecibidaDe", "RecibidaDe" );
			bulkCopy.ColumnMappings.Add("IdProyecto", "IdProyecto" );
			bulkCopy.ColumnMappings.Add("IdFabricante", "IdFabricante" );
			bulkCopy.ColumnMappings.Add("IdMuestra", "IdMuestra" );
			
			foreach (Obvobex.Altrix.Model.MuestraCalidad entity in entities)
			{
				// Only Added entities are copied; for example 3 Added and 2 Modified entities
				// produce 3 rows.
				if(entity.EntityState != Obvobex.Altrix.Model.EntityState.Added) continue;
				DataRow dr = dt.NewRow();
				// The key is written from the entity itself, so callers must assign IdMuestraCC
				// before the copy.
				dr["IdMuestraCC"] = entity.IdMuestraCC;
				dr["Nombre"] = entity.Nombre;
				// Nullable value types become DBNull.Value when empty; string properties are
				// assigned directly.
				dr["FechaHoraMuestreo"] = entity.FechaHoraMuestreo.HasValue ? (object)entity.FechaHoraMuestreo : System.DBNull.Value;
				dr["FechaMuestroteca"] = entity.FechaMuestroteca.HasValue ? (object)entity.FechaMuestroteca : System.DBNull.Value;
				dr["IdTomadorMuestra"] = entity.IdTomadorMuestra;
				dr["IdUsuarioMuestroteca"] = entity.IdUsuarioMuestroteca;
				dr["IdNode"] = entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value;
				dr["IdArticulo"] = entity.IdArticulo;
				dr["IdLote"] = entity.IdLote;
				dr["IdTipoMuestraCC"] = entity.IdTipoMuestraCC.HasValue ? (object)entity.IdTipoMuestraCC : System.DBNull.Value;
				dr["ObservacionesMuestra"] = entity.ObservacionesMuestra;
				dr["IdSysEmpresa"] = entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value;
				dr["IdTabla"] = entity.IdTabla.HasValue ? (object)entity.IdTabla : System.DBNull.Value;
				dr["IdDocumento"] = entity.IdDocumento;
				dr["TipoDocumento"] = entity.TipoDocumento;
				dr["ResultadosMuestra"] = entity.ResultadosMuestra;
				dr["IdAlternativo"] = entity.IdAlternativo.HasValue ? (object)entity.IdAlternativo : System.DBNull.Value;
				dr["ContraTipo"] = entity.ContraTipo;
				dr["RecibidaDe"] = entity.RecibidaDe;
				dr["IdProyecto"] = entity.IdProyecto;
				dr["IdFabricante"] = entity.IdFabricante;
				dr["IdMuestra"] = entity.IdMuestra.HasValue ? (object)entity.IdMuestra : System.DBNull.Value;
				// A list with no Added entities leaves the table empty and WriteToServer still
				// runs with zero rows.
				dt.Rows.Add(dr);
			}
			
			try
			{
				// All rows go in one WriteToServer call; the bulk copy is closed in finally
				// whether or not it succeeds.
				bulkCopy.WriteToServer(dt);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// This pass runs only after the write succeeded, so a failed copy leaves every entity
			// in its Added state.
			foreach (Obvobex.Altrix.Model.MuestraCalidad entity in entities)
			{
				if(entity.EntityState != Obvobex.Altrix.Model.EntityState.Added) continue;
				// Each copied entity takes its key as original and accepts its changes, the same
				// as a single Insert.
				entity.OriginalIdMuestraCC = entity.IdMuestraCC;
				entity.AcceptChanges();
			}
		}
	
		#endregion
		
		#region Insert Methods
		
		///<summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> object into the database using a stored procedure.
		/// </summary>
		/// <remarks>After inserting into the datasource, the <see cref="Obvobex.Altrix.Model.MuestraCalidad"/> object will be update with any new values (such as an identity, or modified by a trigger, etc.).</remarks>
		/// <param name="entity">The <c>MuestraCalidad</c> object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.MuestraCalidad entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_Insert");
			
			
			// Raised before any parameter is attached, so handlers see the command with no
			// parameters, unlike the query methods.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Insert", entity));
			// The key comes from the entity; no output parameter is read back here.
			database.AddInParameter(dbCommand, "@IdMuestraCC", DbType.Int64, entity.IdMuestraCC);
			database.AddInParameter(dbCommand, "@Nombre", DbType.String, entity.Nombre);
			// Nullable value types are sent as DBNull.Value when empty; strings pass through
			// directly.
			database.AddInParameter(dbCommand, "@FechaHoraMuestreo", DbType.DateTime, entity.FechaHoraMuestreo.HasValue ? (object)entity.FechaHoraMuestreo : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@FechaMuestroteca", DbType.DateTime, entity.FechaMuestroteca.HasValue ? (object)entity.FechaMuestroteca : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdTomadorMuestra", DbType.String, entity.IdTomadorMuestra);
			database.AddInParameter(dbCommand, "@IdUsuarioMuestroteca", DbType.String, entity.IdUsuarioMuestroteca);
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(dbCommand, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(dbCommand, "@IdTipoMuestraCC", DbType.Int32, entity.IdTipoMuestraCC.HasValue ? (object)entity.IdTipoMuestraCC : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@ObservacionesMuestra", DbType.String, entity.ObservacionesMuestra);
			database.AddInParameter(dbCommand, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdTabla", DbType.Int32, entity.IdTabla.HasValue ? (object)entity.IdTabla : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(dbCommand, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(dbCommand, "@ResultadosMuestra", DbType.String, entity.ResultadosMuestra);
			database.AddInParameter(dbCommand, "@IdAlternativo", DbType.Int64, entity.IdAlternativo.HasValue ? (object)entity.IdAlternativo : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@ContraTipo", DbType.String, entity.ContraTipo);
			database.AddInParameter(dbCommand, "@RecibidaDe", DbType.String, entity.RecibidaDe);
			database.AddInParameter(dbCommand, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(dbCommand, "@IdFabricante", DbType.String, entity.IdFabricante);
			database.AddInParameter(dbCommand, "@IdMuestra", DbType.Int32, entity.IdMuestra.HasValue ? (object)entity.IdMuestra : System.DBNull.Value);
			// Each configured custom field adds a parameter named "@" plus its field name, typed
			// through Utility.GetDbType; the entity must hold a value under that name in
			// CustomFields.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(MuestraCalidad));
			if (lineaTablaCollection != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lineaTabla in lineaTablaCollection)
				{
					database.AddInParameter(dbCommand, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results = 0;
			// A manager makes the insert part of its transaction; otherwise it runs directly.
			if (transactionManager != null) 
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			// The entity is accepted whatever count came back, including 0, and OnDataRequested
			// follows.
			entity.OriginalIdMuestraCC = entity.IdMuestraCC;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(dbCommand, "Insert", entity));
			
			// Any nonzero affected-row count gives true and 0 gives false.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager">
		/// A <see cref="TransactionManager"/> object.
		/// </param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.MuestraCalidad entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand dbCommand = StoredProcedureProvider.GetCommandWrapper(database, "MuestraCalidad_Update");
			
			
			// As in Insert, handlers see the command before its parameters are attached.
			OnDataRequesting(new CommandEventArgs(dbCommand, "Update", entity));
			database.AddInParameter(dbCommand, "@IdMuestraCC", DbType.Int64, entity.IdMuestraCC);
			// Both the current key and the key held when loaded are sent, so the procedure
			// receives the old and the new value when the key has changed.
			database.AddInParameter(dbCommand, "@OriginalIdMuestraCC", DbType.Int64, entity.OriginalIdMuestraCC);
			database.AddInParameter(dbCommand, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(dbCommand, "@FechaHoraMuestreo", DbType.DateTime, entity.FechaHoraMuestreo.HasValue ? (object)entity.FechaHoraMuestreo : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@FechaMuestroteca", DbType.DateTime, entity.FechaMuestroteca.HasValue ? (object)entity.FechaMuestroteca : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdTomadorMuestra", DbType.String, entity.IdTomadorMuestra);
			database.AddInParameter(dbCommand, "@IdUsuarioMuestroteca", DbType.String, entity.IdUsuarioMuestroteca);
			database.AddInParameter(dbCommand, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? (object)entity.IdNode : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(dbCommand, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(dbCommand, "@IdTipoMuestraCC", DbType.Int32, entity.IdTipoMuestraCC.HasValue ? (object)entity.IdTipoMuestraCC : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@ObservacionesMuestra", DbType.String, entity.ObservacionesMuestra);
			database.AddInParameter(dbCommand, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdTabla", DbType.Int32, entity.IdTabla.HasValue ? (object)entity.IdTabla : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@IdDocumento", DbType.String, entity.IdDocumento);
			database.AddInParameter(dbCommand, "@TipoDocumento", DbType.String, entity.TipoDocumento);
			database.AddInParameter(dbCommand, "@ResultadosMuestra", DbType.String, entity.ResultadosMuestra);
			database.AddInParameter(dbCommand, "@IdAlternativo", DbType.Int64, entity.IdAlternativo.HasValue ? (object)entity.IdAlternativo : System.DBNull.Value);
			database.AddInParameter(dbCommand, "@ContraTipo", DbType.String, entity.ContraTipo);
			database.AddInParameter(dbCommand, "@RecibidaDe", DbType.String, entity.RecibidaDe);
			database.AddInParameter(dbCommand, "@IdProyecto", DbType.String, entity.IdProyecto);
			database.AddInParameter(dbCommand, "@IdFabricante", DbType.String, entity.IdFabricante);
			database.AddInParameter(dbCommand, "@IdMuestra", DbType.Int32, entity.IdMuestra.HasValue ? (object)entity.IdMuestra : System.DBNull.Value);
			// Custom field parameters are built exactly as in Insert.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> lineaTablaCollection = EntityTypeDescriptorProvider.GetCustomFields(typeof(MuestraCalidad));
			if (lineaTablaCollection != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla lineaTabla in lineaTablaCollection)
				{
					database.AddInParameter(dbCommand, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null) 
			{
				results = Utility.ExecuteNonQuery(transactionManager, dbCommand);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, dbCommand);
			}
			
			// After the update the original key is moved to the current value, so a later Update
			// sends the key now stored.
			entity.OriginalIdMuestraCC = entity.IdMuestraCC;
			
			// OnDataRequested runs before AcceptChanges, so handlers still see the entity with its
			// pending changes.
			OnDataRequested(new CommandEventArgs(dbCommand, "Update", entity));
            entity.AcceptChanges();
			// Nonzero affected rows gives true; 0, for example no row under the original key,
			// gives false.
			return System.Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deeps the save.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.MuestraCalidad"/> object for which the entity child property collection will be filled.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> Which Deep Save Type Should Be Performed.</param>
		/// <param name="childTypes">A <see cref="System.Type"/> Array of Child Types For Deep Saving.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> object for checking if the object is already processed.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.MuestraCalidad entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity saves nothing and reports false.
			if(entity == null)
			{
				return false;
			}
			
			#region Pre Save Logic
			
			// Save Source
			#region IdArticuloSource	
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
                // Parents are saved before the root so its foreign key fields can take their keys;
                // a new Articulos is saved and its IdArticulo copied into this entity.
                DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region IdSysEmpresaSource	
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysEmpresaSource != null)
			{
                DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region IdMuestraSource	
			if (CanDeepSave(entity, "Muestra|IdMuestraSource", deepSaveType, innerList) 
				&& entity.IdMuestraSource != null)
			{
                DataRepository.MuestraProvider.Save(transactionManager, entity.IdMuestraSource);
				entity.IdMuestra = entity.IdMuestraSource.IdMuestra;
			}
			#endregion 
			
			#region IdNodeSource	
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
                DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region IdFabricanteSource	
			if (CanDeepSave(entity, "Proveedor|IdFabricanteSource", deepSaveType, innerList) 
				&& entity.IdFabricanteSource != null)
			{
                DataRepository.ProveedorProvider.Save(transactionManager, entity.IdFabricanteSource);
				// The Proveedor key IdProveedor is what ends up in IdFabricante.
				entity.IdFabricante = entity.IdFabricanteSource.IdProveedor;
			}
			#endregion 
			
			#region IdProyectoSource	
			if (CanDeepSave(entity, "Proyecto|IdProyectoSource", deepSaveType, innerList) 
				&& entity.IdProyectoSource != null)
			{
                DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoSource);
				entity.IdProyecto = entity.IdProyectoSource.IdProyecto;
			}
			#endregion 
			
			#region IdTablaSource	
			if (CanDeepSave(entity, "Tabla|IdTablaSource", deepSaveType, innerList) 
				&& entity.IdTablaSource != null)
			{
                DataRepository.TablaProvider.Save(transactionManager, entity.IdTablaSource);
				entity.IdTabla = entity.IdTablaSource.IdTabla;
			}
			#endregion 
			
			#region IdTipoMuestraCCSource	
			if (CanDeepSave(entity, "TipoMuestraCC|IdTipoMuestraCCSource", deepSaveType, innerList) 
				&& entity.IdTipoMuestraCCSource != null)
			{
                DataRepository.TipoMuestraCCProvider.Save(transactionManager, entity.IdTipoMuestraCCSource);
				entity.IdTipoMuestraCC = entity.IdTipoMuestraCCSource.IdTipoMuestraCC;
			}
			#endregion 
			
			#region IdUsuarioMuestrotecaSource	
			if (CanDeepSave(entity, "Usuarios|IdUsuarioMuestrotecaSource", deepSaveType, innerList) 
				&& entity.IdUsuarioMuestrotecaSource != null)
			{
                DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioMuestrotecaSource);
				// Both user references save through UsuariosProvider and copy IdUsuario into their
				// own column.
				entity.IdUsuarioMuestroteca = entity.IdUsuarioMuestrotecaSource.IdUsuario;
			}
			#endregion 
			
			#region IdTomadorMuestraSource	
			if (CanDeepSave(entity, "Usuarios|IdTomadorMuestraSource", deepSaveType, innerList) 
				&& entity.IdTomadorMuestraSource != null)
			{
                DataRepository.UsuariosProvider.Save(transactionManager, entity.IdTomadorMuestraSource);
				entity.IdTomadorMuestra = entity.IdTomadorMuestraSource.IdUsuario;
			}
			#endregion 
			#endregion
			
			#region Save Root Entity
						
			// A root that is not deleted is saved before its children so they can take its key; a
			// deleted root waits until after the children.
			if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			#endregion 
			
			#region Post Save Logic
			
			System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>> tupleList = new System.Collections.Generic.Dictionary<string, System.Collections.Generic.KeyValuePair<System.Delegate, object>>();
			
			// Save Child Collections 
			if (CanDeepSave(entity.PaletCollection, "List<Palet>|PaletCollection", deepSaveType, innerList))
			{
				// Each child's IdMuestraCC comes from its own attached sample if one is set,
				// otherwise from this entity, whose key is current after the root save.
				foreach (Obvobex.Altrix.Model.Palet tmpPalet in entity.PaletCollection)
				{
					if (tmpPalet.IdMuestraCCSource != null)
					{
						tmpPalet.IdMuestraCC = tmpPalet.IdMuestraCCSource.IdMuestraCC;
					}
					else
					{
						tmpPalet.IdMuestraCC = entity.IdMuestraCC;
					}
				}

				// Queued when there are items or deleted items, so a collection emptied by
				// removing its last Palet still has its deletion saved.
				if (entity.PaletCollection.Count > 0 || entity.PaletCollection.DeletedItems.Count > 0)
				{
					tupleList.Add("PaletCollection", new System.Collections.Generic.KeyValuePair<System.Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Palet>) DataRepository.PaletProvider.DeepSave,
						new object[] { transactionManager, entity.PaletCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Save Child Collections 
			if (CanDeepSave(entity.AnaliticaCollection, "List<Analitica>|AnaliticaCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.Analitica tmpAnalitica in entity.AnaliticaCollection)
				{
					if (tmpAnalitica.IdMuestraCCSource != null)
					{
						tmpAnalitica.IdMuestraCC = tmpAnalitica.IdMuestraCCSource.IdMuestraCC;
					}
					else
					{
						tmpAnalitica.IdMuestraCC = entity.IdMuestraCC;
					}
				}

				// Same rule for Analiticas: a queued save covers both remaining and deleted items.
				if (entity.AnaliticaCollection.Count > 0 || entity.AnaliticaCollection.DeletedItems.Count > 0)
				{
					tupleList.Add("AnaliticaCollection", new System.Collections.Generic.KeyValuePair<System.Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Analitica>) DataRepository.AnaliticaProvider.DeepSave,
						new object[] { transactionManager, entity.AnaliticaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			// Child deep saves run after both collections are prepared; the argument order must
			// match DeepSaveHandle.
			foreach (KeyValuePair<System.Delegate, object> kvp in tupleList.Values)
			{
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			// A deleted root is saved last, after its children have been processed.
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			#endregion 
			tupleList = null;
			
			// Returns true for any non-null entity; the results of the Save calls are not
			// inspected.
			return true;
		}
		#endregion
    } // end class
} // end namespace
