#region

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data.Bases;
using System.Data.SqlClient;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="ImportacionProviderBase"/> implementation.
	/// It exposes predefined methods such as an automatically generated GetById(...), GetAll(), DeepLoad, etc methods.
	/// </summary>
	public class ImportacionProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Importacion, Obvobex.Altrix.Model.ImportacionKey>
	{		
		#region Variable Declarations	
		/// <summary>
		/// Only ever set by the constructor or the ConnectionString setter. Every method builds a
		/// fresh SqlDatabase from it when no transaction manager is supplied.
		/// </summary>
		string _connectionString;
		#endregion
		
		#region Connection String
		/// <summary>
		/// Sets or Gets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return  _connectionString; }
			set { _connectionString = value; }
		}
		#endregion
		
	    #region Constructors
        /// <summary>
        /// Creates a new <c>ImportacionProviderBaseCore</c> instance.
        /// </summary>
        public ImportacionProviderBaseCore(string connectionString)
		{
			// No check is made here. A null or empty value only fails when a command is first
			// executed.
			_connectionString = connectionString;
		}
		#endregion
		
		#region Get from Many To Many Relationship Functions 
		#region GetAll
		///<summary>
		///	Gets All rows from the datasource.
		///</summary>
		public override TList<Importacion> GetAll(TransactionManager transactionManager)
		{
			// All Fill-based readers follow the same pattern. They raise the requesting event, run
			// through the transaction if one is given, otherwise through a new SqlDatabase, fill,
			// raise the requested event, and close the reader in finally.
			System.Data.Common.DbCommand cmd;
			SqlDatabase database;
			database = new SqlDatabase(_connectionString);
			
			// Runs the Importacion_Get_List procedure. Every row it returns is loaded with no
			// filter or paging, so the result size matches the table size.
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "Importacion_Get_List");
			
			
			IDataReader reader = null;
			TList<Importacion> tmp = new TList<Importacion>();
			try 
			{
				// The requesting event fires before execution and receives the still empty list.
				// Handlers that want the loaded rows must use the requested event.
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", tmp));
                
				// A non-null transaction manager makes the read join its connection and
				// transaction, so rows written earlier in the same transaction are visible.
				if (transactionManager != null) 
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else 
				{
					reader = Utility.ExecuteReader(database, cmd);
				}
				// Fill reads columns by ordinal. The procedure's column order must match the
				// ImportacionColumn enum.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", tmp));
			}
			finally 
			{
				// The reader is closed even when Fill throws, so the connection is not held open
				// after a failed cast.
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
			
		}
		#endregion
		#endregion
		
		#region Delete Methods

		#region DeleteByKey
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, ImportacionKey key)
		{
			// Delegates to the Int64 overload. The key object must not be null, because its
			// IdSysImportacion is read directly.
			return Delete(transactionManager,key.IdSysImportacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysImportacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idSysImportacion)
		{
			// Runs outside any transaction, on its own connection.
			return Delete(null, _idSysImportacion);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysImportacion">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idSysImportacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
	
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Importacion_Delete");
			
			
			// The primary key is the only parameter. The procedure removes at most the row with
			// this IdSysImportacion.
			database.AddInParameter(cmd, "@IdSysImportacion", System.Data.DbType.Int64, _idSysImportacion);
			// The requesting event is raised after the parameter is added, so handlers can inspect
			// or change @IdSysImportacion.
			OnDataRequesting(new CommandEventArgs(cmd, "Delete"));
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else		
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			OnDataRequested(new CommandEventArgs(cmd, "Delete"));
			// Zero affected rows means no row had this key. That is reported as false, not as an
			// exception.
			if (results == 0)
			{
				return false;
			}
			cmd = null;
			// Any non-zero count becomes true. For example, 1 gives true, and so would a count
			// above 1 if the procedure touched more rows.
			return Convert.ToBoolean(results);
		}
		#endregion
		#endregion
		
		#region Find By Methods
		
				#region GetByIdCheckList
	/// <summary>
	/// 	Gets rows from the datasource based on the Uix_Importacion_IdCheckList index.
	/// </summary>
	/// <param name="_idCheckList"></param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Importacion objects.</returns>
		public TList<Importacion> GetByIdCheckList(System.Nullable<System.Int64> _idCheckList)
		{
			// A null _idCheckList is passed through as a null parameter. What matches then depends
			// on the procedure.
			return GetByIdCheckList(null, _idCheckList);
		}
		
	/// <summary>
	/// 	Gets rows from the datasource based on the Uix_Importacion_IdCheckList index.
	/// </summary>
	/// <param name="_idCheckList"></param>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Importacion objects.</returns>
		public TList<Importacion> GetByIdCheckList(TransactionManager transactionManager, System.Nullable<System.Int64> _idCheckList)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Importacion_GetByIdCheckList");
			TList<Importacion> temp =  new TList<Importacion>();
			
			// The nullable value goes to AddInParameter as is, without conversion to DBNull.
			database.AddInParameter(cmd, "@IdCheckList", System.Data.DbType.Int64, _idCheckList);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdCheckList", temp));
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
				// Although the index is named Uix, the result is a list. More than one row is
				// returned as is, not treated as an error.
				Fill(reader, temp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdCheckList", temp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return temp;
		}
 	/// <summary>
	/// 	Gets rows from the datasource based on the Uix_Importacion_RPA index.
	/// </summary>
	/// <param name="_idRPA"></param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Importacion objects.</returns>
		public TList<Importacion> GetByIdRPA(System.Nullable<System.Int64> _idRPA)
		{
			// Same pattern as GetByIdCheckList, keyed on IdRPA and run without a transaction.
			return GetByIdRPA(null, _idRPA);
		}
		
	/// <summary>
	/// 	Gets rows from the datasource based on the Uix_Importacion_RPA index.
	/// </summary>
	/// <param name="_idRPA"></param>
	/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
	/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Importacion objects.</returns>
		public TList<Importacion> GetByIdRPA(TransactionManager transactionManager, System.Nullable<System.Int64> _idRPA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Importacion_GetByIdRPA");
			TList<Importacion> temp =  new TList<Importacion>();
			
			// A null _idRPA is handed on unchanged as the parameter value.
			database.AddInParameter(cmd, "@IdRPA", System.Data.DbType.Int64, _idRPA);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdRPA", temp));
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
				// Any number of rows is accepted, including zero, which gives an empty list rather
				// than null.
				Fill(reader, temp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdRPA", temp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return temp;
		}
		#endregion

	
		#endregion
		
		#region Get By Methods

		#region GetByIdSysImportacion
		///<summary>
		///	Gets a row from the datasource based on its primary key.
		///</summary>
		///<param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		///<param name="key"> The unique identifier of the row to retrieve.</param>
		///<returns>Returns an instance Obvobex.Altrix.Model.Importacion class.</returns>
		public override Importacion Get(TransactionManager transactionManager, ImportacionKey key)
		{
			// Lookup by primary key. A missing row gives null, not an exception.
			return GetByIdSysImportacion(transactionManager, key.IdSysImportacion);
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its IMP value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_iMP">The IMP value.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.Importacion GetByIMP(TransactionManager transactionManager, System.String _iMP)
		{
			// Looks up the row by its IMP value through Importacion_GetByIMP. The value is sent as
			// a Unicode string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Importacion_GetByIMP");
			 TList<Importacion> temp =  new TList<Importacion>();
			database.AddInParameter(cmd, "@IMP", System.Data.DbType.String, _iMP);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIMP", temp));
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
				Fill(reader, temp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIMP", temp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}

			// IMP is treated as unique. One row is returned, none gives null, and two or more
			// throw a DataException instead of picking one.
			if (temp.Count == 1)
				return temp[0];
			else if (temp.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		/// <summary>
		/// 	Gets a row from the datasource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysImportacion">. Primary Key.</param>
		/// <remarks>Gets based on primary key(s).</remarks>
		/// <returns>Returns an instance of the Entity class.</returns>
		public Obvobex.Altrix.Model.Importacion GetByIdSysImportacion(TransactionManager transactionManager, System.Int64 _idSysImportacion)
		{
			// Primary key lookup through Importacion_GetByIdSysImportacion, with the same
			// single-row rules as GetByIMP.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Importacion_GetByIdSysImportacion");
			 TList<Importacion> temp =  new TList<Importacion>();
			database.AddInParameter(cmd, "@IdSysImportacion", System.Data.DbType.Int64, _idSysImportacion);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysImportacion", temp));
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
				Fill(reader, temp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysImportacion", temp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			// More than one row for a primary key throws rather than returning the first row.
			// Callers see a DataException, not silently chosen data.
			if (temp.Count == 1)
				return temp[0];
			else if (temp.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
		#endregion
		
		#region Custom Methods

		#region GetStockPendienteDespachar
		
		///<summary>
		/// Retrieves a record from the database based upon the current Stored Procedure.
		///</summary>
		///<param name="idSysAlmacen">. with Nullable support</param>
		///<param name="idSysImportacion">. with Nullable support</param>
	    ///<param name="idUnidadBase"> A <c>System.String</c> instance.</param>		
		///<remarks>
		///	This method provides the developer more exposure to the internal property values emitted from the stored procedure.
		/// Specifically, this method provides the developer with more detailed exception handling.
		///</remarks>
		///<returns>Returns a DataSet.</returns>
		public DataSet GetStockPendienteDespachar(System.Nullable<System.Int32> idSysAlmacen, System.Nullable<System.Int64> idSysImportacion, System.String idUnidadBase)
		{
			// Runs without a transaction. The null values of the nullable arguments are passed on
			// to the procedure unchanged.
			return GetStockPendienteDespachar(null, idSysAlmacen, idSysImportacion, idUnidadBase);
		}
		
		
		
		///<summary>
		/// Retrieves a record from the database based upon the current Stored Procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="idSysAlmacen">. with Nullable support</param>
		///<param name="idSysImportacion">. with Nullable support</param>
	    ///<param name="idUnidadBase"> A <c>System.String</c> instance.</param>		
		///<remarks>
		///	This method provides the developer more exposure to the internal property values emitted from the stored procedure.
		/// Specifically, this method provides the developer with more detailed exception handling.
		///</remarks>
		///<returns>Returns a DataSet.</returns>
		public DataSet GetStockPendienteDespachar(TransactionManager transactionManager, System.Nullable<System.Int32> idSysAlmacen, System.Nullable<System.Int64> idSysImportacion, System.String idUnidadBase)
		{
			// The report methods build their commands with GetStoredProcCommand instead of
			// StoredProcedureProvider. Their procedure names start with an underscore and return
			// untyped DataSets, not entities.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand cmd = database.GetStoredProcCommand("_Importacion_GetStockPendienteDespachar");
			
			// Parameter names and DbTypes must match the procedure signature. @IdUnidadBase is
			// sent as AnsiString, which is non-Unicode.
			database.AddInParameter(cmd, "@IdSysAlmacen", System.Data.DbType.Int32, idSysAlmacen);
			database.AddInParameter(cmd, "@IdSysImportacion", System.Data.DbType.Int64, idSysImportacion);
			database.AddInParameter(cmd, "@IdUnidadBase", System.Data.DbType.AnsiString, idUnidadBase);
			
			// Report calls have no entity, so the events carry a null IEntity. Handlers must not
			// assume an entity is present.
			OnDataRequesting(new CommandEventArgs(cmd, "GetStockPendienteDespachar", (IEntity)null));
			DataSet dataSet = null;
			// There is no try/finally here. ExecuteDataSet is relied on to open and close its own
			// connection.
			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, cmd);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, cmd);
			}
			OnDataRequested(new CommandEventArgs(cmd, "GetStockPendienteDespachar", (IEntity)null));
			
			// The DataSet is returned exactly as the procedure produced it, with as many tables as
			// it emits. Nothing is copied into Importacion objects.
			return dataSet;
		}
		#endregion

		#region GetContenedorPendienteDespachar
		
		///<summary>
		/// Retrieves a record from the database based upon the current Stored Procedure.
		///</summary>
		///<param name="idSysImportacion">. with Nullable support</param>
		///<remarks>
		///	This method provides the developer more exposure to the internal property values emitted from the stored procedure.
		/// Specifically, this method provides the developer with more detailed exception handling.
		///</remarks>
		///<returns>Returns a DataSet.</returns>
		public DataSet GetContenedorPendienteDespachar(System.Nullable<System.Int64> idSysImportacion)
		{
			// Runs without a transaction. A null idSysImportacion is handed to the procedure as
			// is.
			return GetContenedorPendienteDespachar(null, idSysImportacion);
		}
		
		
		
		///<summary>
		/// Retrieves a record from the database based upon the current Stored Procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="idSysImportacion">. with Nullable support</param>
		///<remarks>
		///	This method provides the developer more exposure to the internal property values emitted from the stored procedure.
		/// Specifically, this method provides the developer with more detailed exception handling.
		///</remarks>
		///<returns>Returns a DataSet.</returns>
		public DataSet GetContenedorPendienteDespachar(TransactionManager transactionManager, System.Nullable<System.Int64> idSysImportacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand cmd = database.GetStoredProcCommand("_Importacion_GetContenedorPendienteDespachar");
			
			// This is the only parameter. Any filtering by warehouse or unit happens, if at all,
			// inside the procedure.
			database.AddInParameter(cmd, "@IdSysImportacion", System.Data.DbType.Int64, idSysImportacion);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetContenedorPendienteDespachar", (IEntity)null));
			DataSet dataSet = null;
			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, cmd);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, cmd);
			}
			// The requested event fires only if ExecuteDataSet returns. On an exception, no event
			// is raised.
			OnDataRequested(new CommandEventArgs(cmd, "GetContenedorPendienteDespachar", (IEntity)null));
			
			return dataSet;
		}
		#endregion

		#region GetPendienteDespachar
		
		///<summary>
		/// Retrieves a record from the database based upon the current Stored Procedure.
		///</summary>
		///<param name="idSysImportacion">. with Nullable support</param>
		///<param name="idSysAlmacen">. with Nullable support</param>
		///<remarks>
		///	This method provides the developer more exposure to the internal property values emitted from the stored procedure.
		/// Specifically, this method provides the developer with more detailed exception handling.
		///</remarks>
		///<returns>Returns a DataSet.</returns>
		public DataSet GetPendienteDespachar(System.Nullable<System.Int64> idSysImportacion, System.Nullable<System.Int32> idSysAlmacen)
		{
			// Argument order here is importacion first, then almacen. This differs from
			// GetStockPendienteDespachar, where almacen comes first.
			return GetPendienteDespachar(null, idSysImportacion, idSysAlmacen);
		}
		
		
		
		///<summary>
		/// Retrieves a record from the database based upon the current Stored Procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="idSysImportacion">. with Nullable support</param>
		///<param name="idSysAlmacen">. with Nullable support</param>
		///<remarks>
		///	This method provides the developer more exposure to the internal property values emitted from the stored procedure.
		/// Specifically, this method provides the developer with more detailed exception handling.
		///</remarks>
		///<returns>Returns a DataSet.</returns>
		public DataSet GetPendienteDespachar(TransactionManager transactionManager, System.Nullable<System.Int64> idSysImportacion, System.Nullable<System.Int32> idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand cmd = database.GetStoredProcCommand("_Importacion_GetPendienteDespachar");
			
			// Parameters are matched by name, so the order they are added in does not affect the
			// procedure call.
			database.AddInParameter(cmd, "@IdSysImportacion", System.Data.DbType.Int64, idSysImportacion);
			database.AddInParameter(cmd, "@IdSysAlmacen", System.Data.DbType.Int32, idSysAlmacen);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetPendienteDespachar", (IEntity)null));
			DataSet dataSet = null;
			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, cmd);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, cmd);
			}
			OnDataRequested(new CommandEventArgs(cmd, "GetPendienteDespachar", (IEntity)null));
			
			return dataSet;
		}
		#endregion

		#region ShowState
		
		///<summary>
		/// Retrieves a record from the database based upon the current Stored Procedure.
		///</summary>
		///<param name="idSysImportacion">. with Nullable support</param>
	    ///<param name="idUnidadBase"> A <c>System.String</c> instance.</param>		
		///<remarks>
		///	This method provides the developer more exposure to the internal property values emitted from the stored procedure.
		/// Specifically, this method provides the developer with more detailed exception handling.
		///</remarks>
		///<returns>Returns a DataSet.</returns>
		public DataSet ShowState(System.Nullable<System.Int64> idSysImportacion, System.String idUnidadBase)
		{
			// Runs without a transaction. Null arguments reach the procedure unchanged.
			return ShowState(null, idSysImportacion, idUnidadBase);
		}
		
		
		
		///<summary>
		/// Retrieves a record from the database based upon the current Stored Procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="idSysImportacion">. with Nullable support</param>
	    ///<param name="idUnidadBase"> A <c>System.String</c> instance.</param>		
		///<remarks>
		///	This method provides the developer more exposure to the internal property values emitted from the stored procedure.
		/// Specifically, this method provides the developer with more detailed exception handling.
		///</remarks>
		///<returns>Returns a DataSet.</returns>
		public DataSet ShowState(TransactionManager transactionManager, System.Nullable<System.Int64> idSysImportacion, System.String idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand cmd = database.GetStoredProcCommand("_Importacion_ShowState");
			
			// @IdUnidadBase is AnsiString here, as in GetStockPendienteDespachar.
			database.AddInParameter(cmd, "@IdSysImportacion", System.Data.DbType.Int64, idSysImportacion);
			database.AddInParameter(cmd, "@IdUnidadBase", System.Data.DbType.AnsiString, idUnidadBase);
			
			OnDataRequesting(new CommandEventArgs(cmd, "ShowState", (IEntity)null));
			DataSet dataSet = null;
			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, cmd);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, cmd);
			}
			OnDataRequested(new CommandEventArgs(cmd, "ShowState", (IEntity)null));
			
			return dataSet;
		}
		#endregion

		#region GetLineaPedidoPendiente
		
		///<summary>
		/// Retrieves a record from the database based upon the current Stored Procedure.
		///</summary>
		///<param name="idSysImportacion">. with Nullable support</param>
	    ///<param name="idUnidadBase"> A <c>System.String</c> instance.</param>		
		///<remarks>
		///	This method provides the developer more exposure to the internal property values emitted from the stored procedure.
		/// Specifically, this method provides the developer with more detailed exception handling.
		///</remarks>
		///<returns>Returns a DataSet.</returns>
		public DataSet GetLineaPedidoPendiente(System.Nullable<System.Int64> idSysImportacion, System.String idUnidadBase)
		{
			// Runs without a transaction. Null arguments are passed as is.
			return GetLineaPedidoPendiente(null, idSysImportacion, idUnidadBase);
		}
		
		
		
		///<summary>
		/// Retrieves a record from the database based upon the current Stored Procedure.
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		///<param name="idSysImportacion">. with Nullable support</param>
	    ///<param name="idUnidadBase"> A <c>System.String</c> instance.</param>		
		///<remarks>
		///	This method provides the developer more exposure to the internal property values emitted from the stored procedure.
		/// Specifically, this method provides the developer with more detailed exception handling.
		///</remarks>
		///<returns>Returns a DataSet.</returns>
		public DataSet GetLineaPedidoPendiente(TransactionManager transactionManager, System.Nullable<System.Int64> idSysImportacion, System.String idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			System.Data.Common.DbCommand cmd = database.GetStoredProcCommand("_Importacion_GetLineaPedidoPendiente");
			
			database.AddInParameter(cmd, "@IdSysImportacion", System.Data.DbType.Int64, idSysImportacion);
			// @IdUnidadBase is added with DbType.String, which is Unicode, while the other reports
			// send the same name as AnsiString.
			database.AddInParameter(cmd, "@IdUnidadBase", System.Data.DbType.String, idUnidadBase);
			
			OnDataRequesting(new CommandEventArgs(cmd, "GetLineaPedidoPendiente", (IEntity)null));
			DataSet dataSet = null;
			if (transactionManager != null)
			{
				dataSet = Utility.ExecuteDataSet(transactionManager, cmd);
			}
			else
			{
				dataSet = Utility.ExecuteDataSet(database, cmd);
			}
			OnDataRequested(new CommandEventArgs(cmd, "GetLineaPedidoPendiente", (IEntity)null));
			
			return dataSet;
		}
		#endregion
		
		#endregion
		
		#region Helper Functions
		
		#region Fill
		/// <summary>
		/// Fills a <see cref="Obvobex.Altrix.Model.TList{Importacion}"/> From a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The reader.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Fills a <see cref="Obvobex.Altrix.Model.TList{Importacion}"/></returns>
		public static TList<Importacion> Fill(IDataReader reader, TList<Importacion> rows)
		{
			// Custom field definitions are fetched once per Fill call, not once per row. A null
			// result means no extra columns are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Importacion));
		
			// List change notifications are turned off while rows are added, so bound consumers
			// see one change instead of one per row. They are turned back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			// Iterate through the IDataReader
			while (reader.Read())
			{
				// Entity events are suppressed while the properties are set, so loading from the
				// database does not look like user edits.
				Importacion c = new Importacion();				
				c.SuppressEntityEvents = true;			
			
				#region Fill with db values
				// Ordinals are the enum value minus one because ImportacionColumn starts at 1 and
				// reader ordinals start at 0. For example, enum value 1 reads ordinal 0.
				c.IMP = (System.String)reader[((int)ImportacionColumn.IMP - 1)];
				c.Observaciones = (reader.IsDBNull(((int)ImportacionColumn.Observaciones - 1)))?null:(System.String)reader[((int)ImportacionColumn.Observaciones - 1)];
				c.AgenteAduana = (reader.IsDBNull(((int)ImportacionColumn.AgenteAduana - 1)))?null:(System.String)reader[((int)ImportacionColumn.AgenteAduana - 1)];
				c.NombreBarco = (reader.IsDBNull(((int)ImportacionColumn.NombreBarco - 1)))?null:(System.String)reader[((int)ImportacionColumn.NombreBarco - 1)];
				c.FechaBillOfLading = (reader.IsDBNull(((int)ImportacionColumn.FechaBillOfLading - 1)))?null:(System.DateTime?)reader[((int)ImportacionColumn.FechaBillOfLading - 1)];
				c.BillOfLading = (reader.IsDBNull(((int)ImportacionColumn.BillOfLading - 1)))?null:(System.String)reader[((int)ImportacionColumn.BillOfLading - 1)];
				c.FechaDocumentacion = (reader.IsDBNull(((int)ImportacionColumn.FechaDocumentacion - 1)))?null:(System.DateTime?)reader[((int)ImportacionColumn.FechaDocumentacion - 1)];
				c.FechaETA = (reader.IsDBNull(((int)ImportacionColumn.FechaETA - 1)))?null:(System.DateTime?)reader[((int)ImportacionColumn.FechaETA - 1)];
				c.IdCheckList = (reader.IsDBNull(((int)ImportacionColumn.IdCheckList - 1)))?null:(System.Int64?)reader[((int)ImportacionColumn.IdCheckList - 1)];
				c.ETAConfirmada = (System.Boolean)reader[((int)ImportacionColumn.ETAConfirmada - 1)];
				c.IdSysImportacion = (System.Int64)reader[((int)ImportacionColumn.IdSysImportacion - 1)];
				// Keeps the key as loaded. Update sends it as @OriginalIdSysImportacion, so a
				// changed IdSysImportacion can still find the stored row.
				c.OriginalIdSysImportacion = c.IdSysImportacion;
				c.FechaDocumentacionConfirmada = (System.Boolean)reader[((int)ImportacionColumn.FechaDocumentacionConfirmada - 1)];
				c.FechaDUA = (reader.IsDBNull(((int)ImportacionColumn.FechaDUA - 1)))?null:(System.DateTime?)reader[((int)ImportacionColumn.FechaDUA - 1)];
				c.FechaDUAConfirmada = (System.Boolean)reader[((int)ImportacionColumn.FechaDUAConfirmada - 1)];
				c.FechaBillOfLadingConfirmada = (System.Boolean)reader[((int)ImportacionColumn.FechaBillOfLadingConfirmada - 1)];
				c.IdRPA = (reader.IsDBNull(((int)ImportacionColumn.IdRPA - 1)))?null:(System.Int64?)reader[((int)ImportacionColumn.IdRPA - 1)];
				#endregion

				#region Custom Fields population
				if (customFields != null)
				{
					foreach (LineaTabla custom in customFields)
					{
						// Custom fields are read by column name, not ordinal. Each Campo must
						// exist in the result set, or GetOrdinal throws.
						c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
					}
				}
				#endregion

	
				// Marks the freshly loaded entity as unchanged, so a later Save does not treat it
				// as new or modified.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				// Add to the added entities collection
				rows.Add(c);
			} // while
			// Restored only when the loop finishes normally. If a cast throws, the list is left
			// with notifications off.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Importacion"/> object with the the current values from the data source.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> containing the updated values.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Importacion"/> object to be refreshed.</param>
		public static void RefreshEntity(IDataReader reader, Importacion entity)
		{
			// With no row to read, the entity is left exactly as it was and is not marked
			// unchanged.
			if (!reader.Read())
				return;
						
			// Reads by the same enum-minus-one ordinals as Fill, so the reader's column order must
			// match ImportacionColumn.
			entity.IMP = (System.String)reader[((int)ImportacionColumn.IMP - 1)];
			entity.Observaciones = (reader.IsDBNull(((int)ImportacionColumn.Observaciones - 1)))?null:(System.String)reader[((int)ImportacionColumn.Observaciones - 1)];
			entity.AgenteAduana = (reader.IsDBNull(((int)ImportacionColumn.AgenteAduana - 1)))?null:(System.String)reader[((int)ImportacionColumn.AgenteAduana - 1)];
			entity.NombreBarco = (reader.IsDBNull(((int)ImportacionColumn.NombreBarco - 1)))?null:(System.String)reader[((int)ImportacionColumn.NombreBarco - 1)];
			entity.FechaBillOfLading = (reader.IsDBNull(((int)ImportacionColumn.FechaBillOfLading - 1)))?null:(System.DateTime?)reader[((int)ImportacionColumn.FechaBillOfLading - 1)];
			entity.BillOfLading = (reader.IsDBNull(((int)ImportacionColumn.BillOfLading - 1)))?null:(System.String)reader[((int)ImportacionColumn.BillOfLading - 1)];
			entity.FechaDocumentacion = (reader.IsDBNull(((int)ImportacionColumn.FechaDocumentacion - 1)))?null:(System.DateTime?)reader[((int)ImportacionColumn.FechaDocumentacion - 1)];
			entity.FechaETA = (reader.IsDBNull(((int)ImportacionColumn.FechaETA - 1)))?null:(System.DateTime?)reader[((int)ImportacionColumn.FechaETA - 1)];
			entity.IdCheckList = (reader.IsDBNull(((int)ImportacionColumn.IdCheckList - 1)))?null:(System.Int64?)reader[((int)ImportacionColumn.IdCheckList - 1)];
			entity.ETAConfirmada = (System.Boolean)reader[((int)ImportacionColumn.ETAConfirmada - 1)];
			entity.IdSysImportacion = (System.Int64)reader[((int)ImportacionColumn.IdSysImportacion - 1)];
			// This line reads by column name while the line above reads by ordinal. Both must
			// resolve to the same IdSysImportacion column.
			entity.OriginalIdSysImportacion  = (System.Int64)reader["IdSysImportacion"];
			entity.FechaDocumentacionConfirmada = (System.Boolean)reader[((int)ImportacionColumn.FechaDocumentacionConfirmada - 1)];
			entity.FechaDUA = (reader.IsDBNull(((int)ImportacionColumn.FechaDUA - 1)))?null:(System.DateTime?)reader[((int)ImportacionColumn.FechaDUA - 1)];
			entity.FechaDUAConfirmada = (System.Boolean)reader[((int)ImportacionColumn.FechaDUAConfirmada - 1)];
			entity.FechaBillOfLadingConfirmada = (System.Boolean)reader[((int)ImportacionColumn.FechaBillOfLadingConfirmada - 1)];
			entity.IdRPA = (reader.IsDBNull(((int)ImportacionColumn.IdRPA - 1)))?null:(System.Int64?)reader[((int)ImportacionColumn.IdRPA - 1)];

			// After a refresh, the entity counts as unchanged and its original key equals the key
			// just read.
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity by DataSet

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Importacion"/> object with the the current values from the data source.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> containing the updated values.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Importacion"/> object to be refreshed.</param>
		public static void RefreshEntity(DataSet dataSet, Importacion entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table throws,
			// because the index is out of range.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
						
			// Columns are looked up by name here, so the table's column order does not matter.
			// Only the names must match.
			entity.IMP = (System.String)dataRow["IMP"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.AgenteAduana = Convert.IsDBNull(dataRow["AgenteAduana"]) ? null : (System.String)dataRow["AgenteAduana"];
			entity.NombreBarco = Convert.IsDBNull(dataRow["NombreBarco"]) ? null : (System.String)dataRow["NombreBarco"];
			entity.FechaBillOfLading = Convert.IsDBNull(dataRow["FechaBillOfLading"]) ? null : (System.DateTime?)dataRow["FechaBillOfLading"];
			entity.BillOfLading = Convert.IsDBNull(dataRow["BillOfLading"]) ? null : (System.String)dataRow["BillOfLading"];
			entity.FechaDocumentacion = Convert.IsDBNull(dataRow["FechaDocumentacion"]) ? null : (System.DateTime?)dataRow["FechaDocumentacion"];
			entity.FechaETA = Convert.IsDBNull(dataRow["FechaETA"]) ? null : (System.DateTime?)dataRow["FechaETA"];
			entity.IdCheckList = Convert.IsDBNull(dataRow["IdCheckList"]) ? null : (System.Int64?)dataRow["IdCheckList"];
			entity.ETAConfirmada = (System.Boolean)dataRow["ETAConfirmada"];
			entity.IdSysImportacion = (System.Int64)dataRow["IdSysImportacion"];
			entity.OriginalIdSysImportacion = (System.Int64)dataRow["IdSysImportacion"];
			entity.FechaDocumentacionConfirmada = (System.Boolean)dataRow["FechaDocumentacionConfirmada"];
			entity.FechaDUA = Convert.IsDBNull(dataRow["FechaDUA"]) ? null : (System.DateTime?)dataRow["FechaDUA"];
			entity.FechaDUAConfirmada = (System.Boolean)dataRow["FechaDUAConfirmada"];
			entity.FechaBillOfLadingConfirmada = (System.Boolean)dataRow["FechaBillOfLadingConfirmada"];
			entity.IdRPA = Convert.IsDBNull(dataRow["IdRPA"]) ? null : (System.Int64?)dataRow["IdRPA"];
			// Any other rows or tables in the DataSet are ignored.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Importacion"/> object to load.</param>
		/// <param name="deep">Boolean. Whether we should continue to deep load child property values.</param>
		/// <param name="deepLoadType">Type of property values to load.</param>
		/// <param name="childTypes">Type[]. Array of Types that should only be loaded.</param>
		/// <param name="innerList">Collection of all objects to be loaded.</param>
		public override void DeepLoad(TransactionManager transactionManager, Importacion entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, not an error.
			if (entity == null)
				return;

			#region IdCheckListSource	- M:1 - 
			// Parent records are loaded only if CanDeepLoad allows this property and it is not
			// already set. An existing IdCheckListSource is never replaced.
			if (CanDeepLoad(entity, "CheckList|IdCheckListSource", deepLoadType, innerList) 
				&& entity.IdCheckListSource == null)
			{
				// A null IdCheckList becomes 0 for the lookup. The call is still made, and the
				// result depends on whether a CheckList with key 0 exists.
				entity.IdCheckListSource = DataRepository.CheckListProvider.GetByIdCheckList(transactionManager, (entity.IdCheckList ?? 0));

				if (deep && entity.IdCheckListSource != null)
				{
					// SkipChildren is set while the parent is deep loaded, so the parent's own
					// child collections are not walked from here. It is reset right after.
					innerList.SkipChildren = true;
					DataRepository.CheckListProvider.DeepLoad(transactionManager, entity.IdCheckListSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region IdRPASource	- M:1 - 
			if (CanDeepLoad(entity, "RPA|IdRPASource", deepLoadType, innerList) 
				&& entity.IdRPASource == null)
			{
				// Same as the checklist block. A null IdRPA is looked up as 0.
				entity.IdRPASource = DataRepository.RPAProvider.GetByIdRPA(transactionManager, (entity.IdRPA ?? 0));

				if (deep && entity.IdRPASource != null)
				{
					// SkipChildren is held only around this call. If DeepLoad throws, it stays
					// true in the shared session.
					innerList.SkipChildren = true;
					DataRepository.RPAProvider.DeepLoad(transactionManager, entity.IdRPASource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
			
			//Relationship Entities
			var props = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region ContenedorCollection	- Table/OneToMany - Contenedor.FK_Contenedor_Importacion
			// Child collections are always reloaded when allowed, replacing whatever collection
			// the entity held, unlike the parent properties, which are loaded only when null.
			if (CanDeepLoad(entity, "List<Contenedor>|ContenedorCollection", deepLoadType, innerList))
			{
				// The foreign key lookup uses this entity's IdSysImportacion. For an unsaved
				// entity, that key may match no rows.
				entity.ContenedorCollection = DataRepository.ContenedorProvider.GetByIdSysImportacion(transactionManager, entity.IdSysImportacion);

				// The recursive deep load is queued, not run now. All collections are fetched
				// first, and descendants are loaded afterwards.
				if (deep && entity.ContenedorCollection.Count > 0)
				{
				// The dictionary key is the property name. Each collection is added at most once
				// per call, so Add cannot hit a duplicate key.
				props.Add("ContenedorCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Contenedor>) DataRepository.ContenedorProvider.DeepLoad,
					new object[] { transactionManager, entity.ContenedorCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region TransporteCollection	- Table/OneToMany - Transporte.FK_Transporte_Importacion
			if (CanDeepLoad(entity, "List<Transporte>|TransporteCollection", deepLoadType, innerList))
			{
				entity.TransporteCollection = DataRepository.TransporteProvider.GetByIdSysImportacion(transactionManager, entity.IdSysImportacion);

				if (deep && entity.TransporteCollection.Count > 0)
				{
				props.Add("TransporteCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Transporte>) DataRepository.TransporteProvider.DeepLoad,
					new object[] { transactionManager, entity.TransporteCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region AlbaranCompraCollection	- Table/OneToMany - AlbaranCompra.FK_AlbaranCompra_Importacion
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList))
			{
				entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdSysImportacion(transactionManager, entity.IdSysImportacion);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
				props.Add("AlbaranCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region DUACollection	- Table/OneToMany - DUA.FK_DUA_Importacion
			if (CanDeepLoad(entity, "List<DUA>|DUACollection", deepLoadType, innerList))
			{
				entity.DUACollection = DataRepository.DUAProvider.GetByIdSysImportacion(transactionManager, entity.IdSysImportacion);

				if (deep && entity.DUACollection.Count > 0)
				{
				props.Add("DUACollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<DUA>) DataRepository.DUAProvider.DeepLoad,
					new object[] { transactionManager, entity.DUACollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region PedidosCompraCollection	- Table/OneToMany - PedidosCompra.FK_PedidosCompra_Importacion
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList))
			{
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdSysImportacion(transactionManager, entity.IdSysImportacion);

				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
				props.Add("PedidosCompraCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<PedidosCompra>) DataRepository.PedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			
			// The queued child deep loads run here, in insertion order: containers, transports,
			// receipts, declarations, then orders.
			foreach (KeyValuePair<Delegate, object > prop in props.Values)
			{
				// DynamicInvoke wraps any exception from a child provider in a
				// TargetInvocationException.
				prop.Key.DynamicInvoke(prop.Value as object[]);	
			}
			props = null;
		}
		#endregion
		

		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Importacion object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		///	For Many to Many relationships, setup the the key value pair (example: ProductId/CategoryId) but
		/// only do a DeepSave on the primary key object of the current table (ProductId). 
		///	To resolve many-to-many relationships from both sides (DeepSave(ProductId/CategoryID ) and DeepSave(ProductId/CategoryID ) we would have a
		/// RecursionDetector Hash that would store the primary key values (ProductID/CategoryId) and skip if we have already traversed in the graph.
		///	This would result in a duplicate key exception but it is very complicated to add extra columns that are not part of the key value pair.
		///	The goal here is to make it easy and automatic as possible, so only traverse one-way in the many-to-many - only process the list that was asked.
		///	Also, we do not want to save the data in the join table or delete the data in the join table, this is not part of the object graph. 
		///	For one-to-many or one-to-one relationships - Many-to-many and many-to-one are lazy loaded by default.
		///	Delete up the chain of dependency in order to resolve any foreign key constraints in the data source.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.Importacion"/> object to save.</param>
		/// <param name="deepSaveType">Type of property values to save.</param>
		/// <param name="childTypes">Type[]. Array of Types that should only be loaded.</param>
		/// <param name="innerList">Collection of all objects to be loaded.</param>
		/// <returns>Returns a flag indicating success or failure of the operation.</returns>
	    public override bool DeepSave(TransactionManager transactionManager, Importacion entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false.
			if (entity == null)
				return false;
				
			#region CheckListCollection>CheckList

			// The parent checklist is saved before the root, so its key exists and can be copied
			// into IdCheckList before the root row is written.
			if (CanDeepSave(entity, "CheckList|IdCheckListSource", deepSaveType, innerList) && entity.IdCheckListSource != null)
			{
				DataRepository.CheckListProvider.Save(transactionManager, entity.IdCheckListSource);
				// Copying the key after Save picks up any key assigned while the checklist was
				// saved.
				entity.IdCheckList = entity.IdCheckListSource.IdCheckList;
			}
			#endregion	

			#region RPACollection>RPA

			// Same order rule for RPA: save the parent, then copy its key into IdRPA before the
			// root is saved.
			if (CanDeepSave(entity, "RPA|IdRPASource", deepSaveType, innerList) && entity.IdRPASource != null)
			{
				DataRepository.RPAProvider.Save(transactionManager, entity.IdRPASource);
				entity.IdRPA = entity.IdRPASource.IdRPA;
			}
			#endregion	

			#region Save Root Entity through Provider
			// A live root is saved before its children, so the children's foreign keys point at an
			// existing row.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion 

			//Relationship Entities
			var props = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ContenedorCollection
			// Unlike DeepLoad, this check is made on the collection object, not on the entity.
			if (CanDeepSave(entity.ContenedorCollection, "List<Contenedor>|ContenedorCollection", deepSaveType, innerList))
			{
				// Setting the fkeys in child table referencing current table's PK
				foreach (Contenedor tmpContenedor in entity.ContenedorCollection)
				{
					// A child that carries its own Importacion reference keeps that reference's
					// key. Only children without one are attached to this entity.
					if(tmpContenedor.IdSysImportacionSource != null)
					{
						tmpContenedor.IdSysImportacion = tmpContenedor.IdSysImportacionSource.IdSysImportacion;
					}
					else
					{
						// Uses the key as it stands after the root save above, so a key set during
						// Save reaches the children.
						tmpContenedor.IdSysImportacion = entity.IdSysImportacion;
					}
				}

				// The child provider is queued only if there are live rows or pending deletions.
				// An empty collection with no deletions skips that provider entirely.
				if (entity.ContenedorCollection.Count > 0 || entity.ContenedorCollection.DeletedItems.Count > 0)
				{
					  props.Add("ContenedorCollection", new KeyValuePair<Delegate, object>(
					    (DeepSaveHandle<Contenedor>) DataRepository.ContenedorProvider.DeepSave,
					    new object[] { transactionManager, entity.ContenedorCollection, deepSaveType, childTypes, innerList }
					    ));
				}
			}
			#endregion 
	
			#region TransporteCollection
			// Same foreign key stamping and queuing as for containers.
			if (CanDeepSave(entity.TransporteCollection, "List<Transporte>|TransporteCollection", deepSaveType, innerList))
			{
				// Setting the fkeys in child table referencing current table's PK
				foreach (Transporte tmpTransporte in entity.TransporteCollection)
				{
					if(tmpTransporte.IdSysImportacionSource != null)
					{
						tmpTransporte.IdSysImportacion = tmpTransporte.IdSysImportacionSource.IdSysImportacion;
					}
					else
					{
						tmpTransporte.IdSysImportacion = entity.IdSysImportacion;
					}
				}

				if (entity.TransporteCollection.Count > 0 || entity.TransporteCollection.DeletedItems.Count > 0)
				{
					  props.Add("TransporteCollection", new KeyValuePair<Delegate, object>(
					    (DeepSaveHandle<Transporte>) DataRepository.TransporteProvider.DeepSave,
					    new object[] { transactionManager, entity.TransporteCollection, deepSaveType, childTypes, innerList }
					    ));
				}
			}
			#endregion 
	
			#region AlbaranCompraCollection
			// Same foreign key stamping and queuing as for containers.
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				// Setting the fkeys in child table referencing current table's PK
				foreach (AlbaranCompra tmpAlbaranCompra in entity.AlbaranCompraCollection)
				{
					if(tmpAlbaranCompra.IdSysImportacionSource != null)
					{
						tmpAlbaranCompra.IdSysImportacion = tmpAlbaranCompra.IdSysImportacionSource.IdSysImportacion;
					}
					else
					{
						tmpAlbaranCompra.IdSysImportacion = entity.IdSysImportacion;
					}
				}

				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					  props.Add("AlbaranCompraCollection", new KeyValuePair<Delegate, object>(
					    (DeepSaveHandle<AlbaranCompra>) DataRepository.AlbaranCompraProvider.DeepSave,
					    new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }
					    ));
				}
			}
			#endregion 
	
			#region DUACollection
			// Same foreign key stamping and queuing as for containers.
			if (CanDeepSave(entity.DUACollection, "List<DUA>|DUACollection", deepSaveType, innerList))
			{
				// Setting the fkeys in child table referencing current table's PK
				foreach (DUA tmpDUA in entity.DUACollection)
				{
					if(tmpDUA.IdSysImportacionSource != null)
					{
						tmpDUA.IdSysImportacion = tmpDUA.IdSysImportacionSource.IdSysImportacion;
					}
					else
					{
						tmpDUA.IdSysImportacion = entity.IdSysImportacion;
					}
				}

				if (entity.DUACollection.Count > 0 || entity.DUACollection.DeletedItems.Count > 0)
				{
					  props.Add("DUACollection", new KeyValuePair<Delegate, object>(
					    (DeepSaveHandle<DUA>) DataRepository.DUAProvider.DeepSave,
					    new object[] { transactionManager, entity.DUACollection, deepSaveType, childTypes, innerList }
					    ));
				}
			}
			#endregion 
	
			#region PedidosCompraCollection
			// Same foreign key stamping and queuing as for containers.
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList))
			{
				// Setting the fkeys in child table referencing current table's PK
				foreach (PedidosCompra tmpPedidosCompra in entity.PedidosCompraCollection)
				{
					if(tmpPedidosCompra.IdSysImportacionSource != null)
					{
						tmpPedidosCompra.IdSysImportacion = tmpPedidosCompra.IdSysImportacionSource.IdSysImportacion;
					}
					else
					{
						tmpPedidosCompra.IdSysImportacion = entity.IdSysImportacion;
					}
				}

				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					  props.Add("PedidosCompraCollection", new KeyValuePair<Delegate, object>(
					    (DeepSaveHandle<PedidosCompra>) DataRepository.PedidosCompraProvider.DeepSave,
					    new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					    ));
				}
			}
			#endregion 
	
			
			// Child saves run after the root save and in insertion order. An exception stops the
			// remaining ones, and it arrives wrapped by DynamicInvoke.
			foreach (KeyValuePair<Delegate, object > prop in props.Values)
			{
				prop.Key.DynamicInvoke(prop.Value as object[]);
				
			}
			#region Save Root Entity through Provider, if not already saved in delete mode
			// A deleted root is saved only after all children are processed. Its dependent rows
			// are dealt with first, so foreign key constraints do not block the delete.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			#endregion 
			
			props = null;
			
			// Returns true whenever no exception escapes. Row counts from the individual saves are
			// not checked.
			return true;
		}
		#endregion	

		#region Find
		///<summary>
		///	Method to encapsulate the usage pattern of the IFilterParameter, including a resource cleanup helper method.
		///</summary>
		///<param name="parameters">IFilterParameter[] parameters to be applied to the query.</param>
		///<returns>Returns a typed collection of Importacion objects.</returns>
		public override TList<Importacion> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter set becomes an empty collection, so Find then returns every row in
			// the given order.
			SqlFilterParameterCollection whereParamCollection = null;
			if (parameters == null)
				whereParamCollection = new SqlFilterParameterCollection();
			else
				whereParamCollection = parameters.GetParameters();

			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// The wrapper builds the dynamic procedure call from the filter and orderBy. The
			// values are bound below as parameters.
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Importacion_Find_Dynamic", typeof(ImportacionColumn), whereParamCollection, orderBy);
			
			SqlFilterParameter whereParam;
			
			// Each filter value is bound under the name the filter parameter carries. These names
			// must match the ones used when the command was built.
			for (int pcounter = 0; pcounter < whereParamCollection.Count; pcounter++)
			{
				whereParam = (SqlFilterParameter)whereParamCollection[pcounter];
				database.AddInParameter(cmd, whereParam.Name, whereParam.DbType, whereParam.GetValue());
			}
			TList<Importacion> tmp = new TList<Importacion>();
			OnDataRequesting(new CommandEventArgs(cmd, "Find", tmp));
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
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "Find", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
		#endregion
		
		#region BulkInsert
		/// <summary>
		/// Performs SQL Bulk Copy update in the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The entities to save.</param>
		/// <remarks>Performs a SQL Bulk Copy update in the datasource based on the specified entities.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, TList<Importacion> entities)
		{
			// When the transaction manager is open, its connection and transaction are used, so
			// the copied rows commit or roll back with it.
			SqlBulkCopy bulkCopy = null;
			
			if ( transactionManager != null && transactionManager.IsOpen )
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// Without an open transaction, SqlBulkCopy opens its own connection from the
				// connection string.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 gives six minutes before the copy is abandoned.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = "Importacion";

			// Column names in this table must match the destination columns, because the mappings
			// below pair them by name.
			DataTable bulkData = new DataTable();
			DataColumn pk0 = bulkData.Columns.Add("IMP", typeof(System.String));
			pk0.AllowDBNull = false;
			DataColumn c0 = bulkData.Columns.Add("Observaciones", typeof(System.String));
			c0.AllowDBNull = true;
			DataColumn c1 = bulkData.Columns.Add("AgenteAduana", typeof(System.String));
			c1.AllowDBNull = true;
			DataColumn c2 = bulkData.Columns.Add("NombreBarco", typeof(System.String));
			c2.AllowDBNull = true;
			DataColumn c3 = bulkData.Columns.Add("FechaBillOfLading", typeof(System.DateTime));
			c3.AllowDBNull = true;
			DataColumn c4 = bulkData.Columns.Add("BillOfLading", typeof(System.String));
			c4.AllowDBNull = true;
			DataColumn c5 = bulkData.Columns.Add("FechaDocumentacion", typeof(System.DateTime));
			c5.AllowDBNull = true;
			DataColumn c6 = bulkData.Columns.Add("FechaETA", typeof(System.DateTime));
			c6.AllowDBNull = true;
			DataColumn c7 = bulkData.Columns.Add("IdCheckList", typeof(System.Int64));
			c7.AllowDBNull = true;
			DataColumn c8 = bulkData.Columns.Add("ETAConfirmada", typeof(System.Boolean));
			c8.AllowDBNull = false;
			// IdSysImportacion is part of the copied columns. Each entity's own key value is
			// written, and no key is read back.
			DataColumn c9 = bulkData.Columns.Add("IdSysImportacion", typeof(System.Int64));
			c9.AllowDBNull = false;
			DataColumn c10 = bulkData.Columns.Add("FechaDocumentacionConfirmada", typeof(System.Boolean));
			c10.AllowDBNull = false;
			DataColumn c11 = bulkData.Columns.Add("FechaDUA", typeof(System.DateTime));
			c11.AllowDBNull = true;
			DataColumn c12 = bulkData.Columns.Add("FechaDUAConfirmada", typeof(System.Boolean));
			c12.AllowDBNull = false;
			DataColumn c13 = bulkData.Columns.Add("FechaBillOfLadingConfirmada", typeof(System.Boolean));
			c13.AllowDBNull = false;
			DataColumn c14 = bulkData.Columns.Add("IdRPA", typeof(System.Int64));
			c14.AllowDBNull = true;
			bulkCopy.ColumnMappings.Add("IMP", "IMP" );
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );
			bulkCopy.ColumnMappings.Add("AgenteAduana", "AgenteAduana" );
			bulkCopy.ColumnMappings.Add("NombreBarco", "NombreBarco" );
			bulkCopy.ColumnMappings.Add("FechaBillOfLading", "FechaBillOfLading" );
			bulkCopy.ColumnMappings.Add("BillOfLading", "BillOfLading" );
			bulkCopy.ColumnMappings.Add("FechaDocumentacion", "FechaDocumentacion" );
			bulkCopy.ColumnMappings.Add("FechaETA", "FechaETA" );
			bulkCopy.ColumnMappings.Add("IdCheckList", "IdCheckList" );
			bulkCopy.ColumnMappings.Add("ETAConfirmada", "ETAConfirmada" );
			bulkCopy.ColumnMappings.Add("IdSysImportacion", "IdSysImportacion" );
			bulkCopy.ColumnMappings.Add("FechaDocumentacionConfirmada", "FechaDocumentacionConfirmada" );
			bulkCopy.ColumnMappings.Add("FechaDUA", "FechaDUA" );
			bulkCopy.ColumnMappings.Add("FechaDUAConfirmada", "FechaDUAConfirmada" );
			bulkCopy.ColumnMappings.Add("FechaBillOfLadingConfirmada", "FechaBillOfLadingConfirmada" );
			bulkCopy.ColumnMappings.Add("IdRPA", "IdRPA" );

			foreach (Importacion entity in entities)
			{
				// Only entities in the Added state are copied. Unchanged, modified and deleted
				// ones are skipped and left untouched.
				if (entity.EntityState != EntityState.Added)
					continue;
			
				DataRow row = bulkData.NewRow();
				
				row["IMP"] = entity.IMP;
				// Null strings are assigned directly. A DataRow stores a null reference as DBNull,
				// so these columns become NULL.
				row["Observaciones"] = entity.Observaciones;
				row["AgenteAduana"] = entity.AgenteAduana;
				row["NombreBarco"] = entity.NombreBarco;
				// Nullable values are mapped to DBNull explicitly when they have no value.
				row["FechaBillOfLading"] = entity.FechaBillOfLading.HasValue ? (object) entity.FechaBillOfLading : System.DBNull.Value;
				row["BillOfLading"] = entity.BillOfLading;
				row["FechaDocumentacion"] = entity.FechaDocumentacion.HasValue ? (object) entity.FechaDocumentacion : System.DBNull.Value;
				row["FechaETA"] = entity.FechaETA.HasValue ? (object) entity.FechaETA : System.DBNull.Value;
				row["IdCheckList"] = entity.IdCheckList.HasValue ? (object) entity.IdCheckList : System.DBNull.Value;
				row["ETAConfirmada"] = entity.ETAConfirmada;
				row["IdSysImportacion"] = entity.IdSysImportacion;
				row["FechaDocumentacionConfirmada"] = entity.FechaDocumentacionConfirmada;
				row["FechaDUA"] = entity.FechaDUA.HasValue ? (object) entity.FechaDUA : System.DBNull.Value;
				row["FechaDUAConfirmada"] = entity.FechaDUAConfirmada;
				row["FechaBillOfLadingConfirmada"] = entity.FechaBillOfLadingConfirmada;
				row["IdRPA"] = entity.IdRPA.HasValue ? (object) entity.IdRPA : System.DBNull.Value;
				bulkData.Rows.Add(row);
			}
			
			// insert the data
			try
			{
				bulkCopy.WriteToServer(bulkData);
			}
			finally
			{
				bulkCopy.Close();
			}
			
			// accept the changes to the entities
			foreach (Importacion entity in entities)
			{
				// Entities are marked unchanged only after WriteToServer returns. If the copy
				// throws, they all stay Added.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSysImportacion = entity.IdSysImportacion;
					entity.AcceptChanges();
				}
			}
		}
		#endregion
		#region Insert Methods

		/// <summary>
		///  Inserts a Obvobex.Altrix.Model.Importacion object into the datasource using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Importacion object to insert.</param>
		public override bool Insert(TransactionManager transactionManager, Importacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Importacion_Insert");
			// The requesting event fires before any parameters are added. Handlers see an empty
			// parameter list.
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));

			
			database.AddInParameter(cmd, "@IMP", System.Data.DbType.String, entity.IMP);
			database.AddInParameter(cmd, "@Observaciones", System.Data.DbType.String, entity.Observaciones);
			database.AddInParameter(cmd, "@AgenteAduana", System.Data.DbType.String, entity.AgenteAduana);
			database.AddInParameter(cmd, "@NombreBarco", System.Data.DbType.String, entity.NombreBarco);
			database.AddInParameter(cmd, "@FechaBillOfLading", System.Data.DbType.DateTime, entity.FechaBillOfLading.HasValue ? (object)entity.FechaBillOfLading : System.DBNull.Value);
			database.AddInParameter(cmd, "@BillOfLading", System.Data.DbType.String, entity.BillOfLading);
			database.AddInParameter(cmd, "@FechaDocumentacion", System.Data.DbType.DateTime, entity.FechaDocumentacion.HasValue ? (object)entity.FechaDocumentacion : System.DBNull.Value);
			database.AddInParameter(cmd, "@FechaETA", System.Data.DbType.DateTime, entity.FechaETA.HasValue ? (object)entity.FechaETA : System.DBNull.Value);
			database.AddInParameter(cmd, "@IdCheckList", System.Data.DbType.Int64, entity.IdCheckList.HasValue ? (object)entity.IdCheckList : System.DBNull.Value);
			database.AddInParameter(cmd, "@ETAConfirmada", System.Data.DbType.Boolean, entity.ETAConfirmada);
			// The key is sent as an input parameter, and no output value is read back. The entity
			// keeps whatever key the caller set.
			database.AddInParameter(cmd, "@IdSysImportacion", System.Data.DbType.Int64, entity.IdSysImportacion);
			database.AddInParameter(cmd, "@FechaDocumentacionConfirmada", System.Data.DbType.Boolean, entity.FechaDocumentacionConfirmada);
			database.AddInParameter(cmd, "@FechaDUA", System.Data.DbType.DateTime, entity.FechaDUA.HasValue ? (object)entity.FechaDUA : System.DBNull.Value);
			database.AddInParameter(cmd, "@FechaDUAConfirmada", System.Data.DbType.Boolean, entity.FechaDUAConfirmada);
			database.AddInParameter(cmd, "@FechaBillOfLadingConfirmada", System.Data.DbType.Boolean, entity.FechaBillOfLadingConfirmada);
			database.AddInParameter(cmd, "@IdRPA", System.Data.DbType.Int64, entity.IdRPA.HasValue ? (object)entity.IdRPA : System.DBNull.Value);

			
			// CustomFields for the Importacion
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Importacion));
			// Each custom field becomes a parameter named "@" plus Campo. The procedure must
			// accept every configured field.
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(cmd, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else		
			{
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// After insert, the original key equals the current key, so a later Update finds this
			// row.
			entity.OriginalIdSysImportacion = entity.IdSysImportacion;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			// Zero affected rows gives false. The entity is still marked unchanged above even in
			// that case.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		/// <summary>
		/// Updates a record in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Importacion object to update.</param>
		public override bool Update(TransactionManager transactionManager, Importacion entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "Importacion_Update");
			// As in Insert, the requesting event fires before the parameters are added.
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));

			database.AddInParameter(cmd, "@IMP", System.Data.DbType.String, entity.IMP);
			database.AddInParameter(cmd, "@Observaciones", System.Data.DbType.String, entity.Observaciones);
			database.AddInParameter(cmd, "@AgenteAduana", System.Data.DbType.String, entity.AgenteAduana);
			database.AddInParameter(cmd, "@NombreBarco", System.Data.DbType.String, entity.NombreBarco);
			database.AddInParameter(cmd, "@FechaBillOfLading", System.Data.DbType.DateTime, entity.FechaBillOfLading.HasValue ? (object)entity.FechaBillOfLading : System.DBNull.Value);
			database.AddInParameter(cmd, "@BillOfLading", System.Data.DbType.String, entity.BillOfLading);
			database.AddInParameter(cmd, "@FechaDocumentacion", System.Data.DbType.DateTime, entity.FechaDocumentacion.HasValue ? (object)entity.FechaDocumentacion : System.DBNull.Value);
			database.AddInParameter(cmd, "@FechaETA", System.Data.DbType.DateTime, entity.FechaETA.HasValue ? (object)entity.FechaETA : System.DBNull.Value);
			database.AddInParameter(cmd, "@IdCheckList", System.Data.DbType.Int64, entity.IdCheckList.HasValue ? (object)entity.IdCheckList : System.DBNull.Value);
			database.AddInParameter(cmd, "@ETAConfirmada", System.Data.DbType.Boolean, entity.ETAConfirmada);
			database.AddInParameter(cmd, "@IdSysImportacion", System.Data.DbType.Int64, entity.IdSysImportacion);
			// The row is located by the key it was loaded with. An update can therefore change
			// IdSysImportacion itself.
			database.AddInParameter(cmd, "@OriginalIdSysImportacion", System.Data.DbType.Int64, entity.OriginalIdSysImportacion);
			database.AddInParameter(cmd, "@FechaDocumentacionConfirmada", System.Data.DbType.Boolean, entity.FechaDocumentacionConfirmada);
			database.AddInParameter(cmd, "@FechaDUA", System.Data.DbType.DateTime, entity.FechaDUA.HasValue ? (object)entity.FechaDUA : System.DBNull.Value);
			database.AddInParameter(cmd, "@FechaDUAConfirmada", System.Data.DbType.Boolean, entity.FechaDUAConfirmada);
			database.AddInParameter(cmd, "@FechaBillOfLadingConfirmada", System.Data.DbType.Boolean, entity.FechaBillOfLadingConfirmada);
			database.AddInParameter(cmd, "@IdRPA", System.Data.DbType.Int64, entity.IdRPA.HasValue ? (object)entity.IdRPA : System.DBNull.Value);
			
			// CustomFields for the Importacion
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Importacion));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// Custom field values are read from entity.CustomFields by Campo. Each
					// configured field must have an entry there.
					database.AddInParameter(cmd, "@" + lineaTabla.Campo, Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo]);
				}
			}

			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, cmd);
			}
			else
			{		
				results = Utility.ExecuteNonQuery(database, cmd);
			}
			
			// Once the update has run, the new key becomes the original, so the next update
			// targets the row under its current key.
			entity.OriginalIdSysImportacion = entity.IdSysImportacion;
			OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
			entity.AcceptChanges();
			// Zero rows updated, for example when the original key no longer exists, returns false
			// after the entity has already been marked unchanged.
			return Convert.ToBoolean(results);
		}		
		#endregion

		#endregion "Helper Functions"
  } // end class
} // end namespace
