/*
 * Reads and writes LineaParteOTM rows through stored procedures, using a SqlDatabase built from
 * the stored connection string on every call, and writes bulk inserts through SqlBulkCopy. Each
 * read method builds a command, adds its parameter, raises OnDataRequesting, and runs the command
 * on the TransactionManager when one is given or straight on the database otherwise. It then hands
 * the reader to the static Fill, which turns each record into an entity by fixed column ordinals 0
 * to 41 plus any custom fields, and raises OnDataRequested. Insert, Update and BulkInsert copy
 * IdLineaParteOT into OriginalIdLineaParteOT and call AcceptChanges once the write is done.
 * DeepLoad and DeepSave walk the parent references through DataRepository providers, loading each
 * missing Source or saving each present one and copying its key back.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
 using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaParteOTMProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist data in the <c>LineaParteOTM</c> table.
	///</summary>
	public class LineaParteOTMProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaParteOTM, Obvobex.Altrix.Model.LineaParteOTMKey>
	{		
		#region Private Members
		/// <summary>
		/// The only state the class keeps between calls. Every method reads it once when it builds
		/// its own SqlDatabase. BulkInsert also reads it to build its own SqlBulkCopy when no open
		/// transaction is given. No connection or command is cached.
		/// </summary>
		string _connectionString;
		#endregion
		
		#region Constructors
		/// <summary>
		/// Only stores the string. No connection is opened here, so a bad connection string first
		/// shows up when a method runs.
		/// </summary>
		public LineaParteOTMProviderBaseCore(string connectionString) 
		{
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		/// <summary>
		/// Changing this redirects every later call, because each method reads the field when it
		/// starts. A call that is already running keeps the SqlDatabase it built from the old
		/// value.
		/// </summary>
		public string ConnectionString
		{
			get {return _connectionString;}
			set {_connectionString = value;}
		}
		#endregion
		
		#region Get Methods
		
		/// <summary>
		/// 	Gets All rows as a list from the LineaParteOTM table.
		/// </summary>
		/// <returns>Collection of "LineaParteOTM" rows</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase is created for this single call. No connection is opened by this
			// method itself.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure gets no parameters, so every row it returns becomes an entity.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_Get_List");
			IDataReader reader = null;
            
			// The same rows instance goes to both events and is then returned. A handler of
			// OnDataRequesting sees it empty, and a handler of OnDataRequested sees it filled.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			try
			{
				// Raised inside the try, so if a handler throws, the finally still runs; reader is
				// still null at that point and is not closed.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a TransactionManager the read joins its transaction. With null it runs
				// directly on the database created above.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends to rows. A result with no records leaves the list empty, never
				// null.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// Closing in finally releases the reader even when Fill throws on a cast. Reader
				// stays null only if execution itself failed, hence the null check.
				if (reader != null) reader.Close();
				
				commandWrapper = null;
			}
			
			return rows;
		}
		#endregion
		
		#region Delete Methods
		
        /// <summary>
		/// 	Deletes a row from the LineaParteOTM table.
		/// </summary>		
		/// <param name="transactionManager">An <see cref="TransactionManager"/> object</param>
		/// <param name="key">An <see cref="LineaParteOTMKey"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaParteOTMKey key)
		{
			// Unpacks the key object to its single IdLineaParteOT value. A null key throws
			// NullReferenceException here, before any database work.
			return Delete(transactionManager, key.IdLineaParteOT);
		}
		
        /// <summary>
		/// 	Deletes a row from the LineaParteOTM table.
		/// </summary>		
		/// <param name="_idLineaParteOT"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idLineaParteOT)
		{
			// Overload without a transaction: passes null so the delete runs directly on the
			// database.
			return Delete(null, _idLineaParteOT);
		}
		
		/// <summary>
		/// 	Deletes a row from the LineaParteOTM table.
		/// </summary>
		/// <param name="transactionManager">An <see cref="TransactionManager"/> instance.</param>
		/// <param name="_idLineaParteOT"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idLineaParteOT)
		{
			// Unlike the readers there is no try/finally here. If ExecuteNonQuery throws,
			// OnDataRequesting has already been raised but OnDataRequested is not, and the
			// exception reaches the caller.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_Delete");
			// The key is the only parameter. Which rows it removes is decided by the procedure.
			database.AddInParameter(commandWrapper, "@IdLineaParteOT", DbType.Int64, _idLineaParteOT);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Starts at 0 and then holds whatever Utility.ExecuteNonQuery returns for the delete.
			int results = 0;
			
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Raised before the result is checked, so handlers run even when the call reports 0
			// and false is returned.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Retruns true if operation succeeded (records were affected).
			if (results == 0) return false;
			
			commandWrapper = null;
			
			// Reached only when results is nonzero. Convert.ToBoolean turns any nonzero int into
			// true: 1 gives true and -1 gives true. So every call that gets this far returns true.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		
		#region Find Methods
		

		#region GetByIdActivo
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdActivo value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdActivo(System.Int32? _idActivo)
		{
			// Runs outside any transaction by passing null as the TransactionManager.
			return GetByIdActivo(null, _idActivo);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdActivo value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdActivo(TransactionManager transactionManager, System.Int32? _idActivo)
		{
			// Same read pattern as GetAll, but filtered on IdActivo, which Fill reads at ordinal
			// 14 as a nullable Int32.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdActivo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// The nullable argument goes to AddInParameter as given. How a null is matched is left
			// to that call and to the procedure.
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
			// Raised after the parameter is added and before the try block, so handlers can
			// already see @IdActivo on the command. An exception from a handler leaves the method
			// before any reader exists.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivo", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// IdActivo is not the key, so any number of rows can come back; each is appended
				// by Fill.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivo", rows));
			}
			finally
			{
				// The reader is closed whether Fill succeeds or throws partway; rows may then hold
				// the entities built before the failure, but that list is not returned.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdSysAlmacen
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysAlmacen value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdSysAlmacen(System.Int32? _idSysAlmacen)
		{
			// Overload without a transaction: the lookup runs directly on the database.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdSysAlmacen value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdSysAlmacen(TransactionManager transactionManager, System.Int32? _idSysAlmacen)
		{
			// Filters on IdSysAlmacen, the last column Fill reads (ordinal 41, nullable Int32).
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdSysAlmacen");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// A null _idSysAlmacen is handed to AddInParameter unchanged as a DbType.Int32
			// parameter.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Every matching record is appended. With no match the returned list is empty, not
				// null.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			}
			finally
			{
				// Reader closed in finally, so the connection behind it is released even on a
				// failed cast in Fill.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdArticulo
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdArticulo value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdArticulo(System.String _idArticulo)
		{
			// Overload without a transaction; passes null through to the two-argument version.
			return GetByIdArticulo(null, _idArticulo);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdArticulo value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			// Filters on IdArticulo, read by Fill at ordinal 7 as a nullable string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// Sent as DbType.String with no size given. A null string is passed to AddInParameter
			// as null.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Several lines can share one IdArticulo, so the list may hold many entities.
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
		
		#endregion
		
		#region GetByIdCargo
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdCargo value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdCargo(System.String _idCargo)
		{
			// Overload without a transaction.
			return GetByIdCargo(null, _idCargo);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdCargo value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdCargo(TransactionManager transactionManager, System.String _idCargo)
		{
			// Filters on IdCargo, ordinal 30 in Fill, a nullable string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdCargo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// Sent as DbType.String. An empty string and null are distinct values here; DeepLoad
			// sends string.Empty for a missing IdCargo when it calls the Cargos provider, not this
			// method.
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, _idCargo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCargo", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill turns each record into an entity and appends it. Records with a DBNull in a
				// non-nullable column make Fill throw.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCargo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdCategoriaProfesional
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdCategoriaProfesional value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdCategoriaProfesional(System.String _idCategoriaProfesional)
		{
			// Overload without a transaction.
			return GetByIdCategoriaProfesional(null, _idCategoriaProfesional);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdCategoriaProfesional value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdCategoriaProfesional(TransactionManager transactionManager, System.String _idCategoriaProfesional)
		{
			// Filters on IdCategoriaProfesional, read at ordinal 23 as a nullable string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdCategoriaProfesional");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// String parameter with no explicit size; its length handling is left to
			// AddInParameter and the procedure.
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, _idCategoriaProfesional);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCategoriaProfesional", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Appends every returned record in reader order.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCategoriaProfesional", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdCentroTrabajo
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdCentroTrabajo value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdCentroTrabajo(System.Int32? _idCentroTrabajo)
		{
			// Overload without a transaction.
			return GetByIdCentroTrabajo(null, _idCentroTrabajo);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdCentroTrabajo value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdCentroTrabajo(TransactionManager transactionManager, System.Int32? _idCentroTrabajo)
		{
			// Filters on IdCentroTrabajo, ordinal 28 in Fill, a nullable Int32.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdCentroTrabajo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// A null value is passed on unchanged as the Int32 parameter.
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, _idCentroTrabajo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The same rows list is filled and then returned; an empty result gives an empty
				// list.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdDepartamento
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdDepartamento value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdDepartamento(System.String _idDepartamento)
		{
			// Overload without a transaction.
			return GetByIdDepartamento(null, _idDepartamento);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdDepartamento value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdDepartamento(TransactionManager transactionManager, System.String _idDepartamento)
		{
			// Filters on IdDepartamento, ordinal 37, a nullable string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdDepartamento");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// DbType.String parameter taken from the argument as is.
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Appends each record; reader order is kept in the list.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdEmpleado
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdEmpleado value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdEmpleado(System.String _idEmpleado)
		{
			// Overload without a transaction.
			return GetByIdEmpleado(null, _idEmpleado);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdEmpleado value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			// Filters on IdEmpleado, read at ordinal 8 as a nullable string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdEmpleado");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// The employee identifier is a string here, not a number, so it is sent as
			// DbType.String.
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Any number of lines may refer to one IdEmpleado; all are appended.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdLineaOTM
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdLineaOTM value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdLineaOTM(System.Int64? _idLineaOTM)
		{
			// Overload without a transaction.
			return GetByIdLineaOTM(null, _idLineaOTM);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdLineaOTM value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdLineaOTM(TransactionManager transactionManager, System.Int64? _idLineaOTM)
		{
			// Filters on IdLineaOTM, ordinal 20, a nullable Int64.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdLineaOTM");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// Sent as DbType.Int64 to match the Int64? argument. A null goes to AddInParameter
			// unchanged.
			database.AddInParameter(commandWrapper, "@IdLineaOTM", DbType.Int64, _idLineaOTM);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOTM", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Appends the matching lines. Nothing here restricts the result to one row.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOTM", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdMoneda
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdMoneda value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdMoneda(System.String _idMoneda)
		{
			// Overload without a transaction.
			return GetByIdMoneda(null, _idMoneda);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdMoneda value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			// Filters on IdMoneda, ordinal 10, a nullable string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdMoneda");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// String parameter passed as given.
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Each record becomes one entity in rows.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdOperacion
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdOperacion value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdOperacion(System.Int32? _idOperacion)
		{
			// Overload without a transaction.
			return GetByIdOperacion(null, _idOperacion);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdOperacion value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdOperacion(TransactionManager transactionManager, System.Int32? _idOperacion)
		{
			// Filters on IdOperacion, ordinal 13, a nullable Int32.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdOperacion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// A null _idOperacion is passed on unchanged.
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Appends all returned records.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacion", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdNode
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdNode value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdNode(System.Int32? _idNode)
		{
			// Overload without a transaction.
			return GetByIdNode(null, _idNode);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdNode value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdNode(TransactionManager transactionManager, System.Int32? _idNode)
		{
			// Filters on IdNode, ordinal 25, a nullable Int32. DeepLoad uses the same column to
			// reach the OrganizacionActivo parent.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdNode");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// The Int32? argument is sent as DbType.Int32 with no substitution for null.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Appends every matching record.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdParametroMantenimiento
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdParametroMantenimiento value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdParametroMantenimiento(System.Int32? _idParametroMantenimiento)
		{
			// Overload without a transaction.
			return GetByIdParametroMantenimiento(null, _idParametroMantenimiento);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdParametroMantenimiento value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdParametroMantenimiento(TransactionManager transactionManager, System.Int32? _idParametroMantenimiento)
		{
			// Filters on IdParametroMantenimiento, ordinal 34, a nullable Int32.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdParametroMantenimiento");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// Passed unchanged, including null.
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, _idParametroMantenimiento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimiento", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The list may hold many lines for one parameter.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimiento", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdProveedor
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdProveedor value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdProveedor(System.String _idProveedor)
		{
			// Overload without a transaction.
			return GetByIdProveedor(null, _idProveedor);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdProveedor value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdProveedor(TransactionManager transactionManager, System.String _idProveedor)
		{
			// Filters on IdProveedor, ordinal 9, a nullable string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdProveedor");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// String parameter passed as given.
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, _idProveedor);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProveedor", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Appends every returned record.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProveedor", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdTarifa
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdTarifa value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdTarifa(System.Int64? _idTarifa)
		{
			// Overload without a transaction.
			return GetByIdTarifa(null, _idTarifa);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdTarifa value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdTarifa(TransactionManager transactionManager, System.Int64? _idTarifa)
		{
			// Filters on IdTarifa, ordinal 24, a nullable Int64.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdTarifa");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// Int64 parameter to match the Int64? argument; null is passed unchanged.
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// All matching lines are appended.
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
		
		#endregion
		
		#region GetByIdTurno
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdTurno value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdTurno(System.Int32? _idTurno)
		{
			// Overload without a transaction.
			return GetByIdTurno(null, _idTurno);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdTurno value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdTurno(TransactionManager transactionManager, System.Int32? _idTurno)
		{
			// Filters on IdTurno, ordinal 29, a nullable Int32.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdTurno");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// A null _idTurno is passed unchanged.
			database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, _idTurno);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTurno", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Appends the matching records.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTurno", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#region GetByIdUnidadBase
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdUnidadBase value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Overload without a transaction.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdUnidadBase value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			// Filters on IdUnidadBase, ordinal 4. Unlike the other string filters, Fill reads this
			// column with a bare cast, so it must never be DBNull in any row returned.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdUnidadBase");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// String parameter taken from the argument as is.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Appends each record. A DBNull in IdUnidadBase would make Fill throw here.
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
		
		#region GetByIdUnidadPrecio
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdUnidadPrecio value.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			// Overload without a transaction.
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IdUnidadPrecio value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			// Filters on IdUnidadPrecio, ordinal 22, a nullable string. It refers to the same
			// Unidades data as IdUnidadBase but through a separate column.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdUnidadPrecio");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// String parameter passed as given.
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Appends every matching record.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		/// 	Gets a row from the LineaParteOTM table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An <see cref="LineaParteOTM"/> instance.</returns>
		public override Obvobex.Altrix.Model.LineaParteOTM Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaParteOTMKey key)
		{
			// Delegates to GetByIdLineaParteOT, so Get returns null when no row matches and throws
			// DataException when more than one does. A null key throws NullReferenceException.
			return GetByIdLineaParteOT(transactionManager, key.IdLineaParteOT );
		}
		
		#region GetByIdParteOT

		/// <summary>
		/// 	Gets rows from the datasource based on the IdParteOT value.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdParteOT(TransactionManager transactionManager, System.Int64 _idParteOT)
		{
			// IdParteOT is a non-nullable Int64, read at ordinal 0 by Fill, so a value is always
			// sent. Several lines normally share one IdParteOT, hence the list result.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdParteOT");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// Int64 parameter taken directly from the argument; there is no null case.
			database.AddInParameter(commandWrapper, "@IdParteOT", DbType.Int64, _idParteOT);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParteOT", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// All lines of the given IdParteOT are appended in reader order.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParteOT", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion
		


		#region GetByIdLineaParteOT
		
		/// <summary>
		/// Key lookup: it reads through a list like the other finders, then reduces that list to a
		/// single entity or null.
		/// </summary>
		public Obvobex.Altrix.Model.LineaParteOTM GetByIdLineaParteOT(TransactionManager transactionManager, System.Int64 _idLineaParteOT)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_GetByIdLineaParteOT");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			
			// The primary key value is the only parameter.
			database.AddInParameter(commandWrapper, "@IdLineaParteOT", DbType.Int64, _idLineaParteOT);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaParteOT", rows));
			IDataReader reader = null;
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill may append more than one entity; the count check below decides the result.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaParteOT", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// Exactly 1 row returns that entity, 0 rows returns null, and 2 or more throw
			// DataException. For example, a procedure returning two records for IdLineaParteOT 5
			// makes Get and this method throw instead of returning the first.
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
				throw new DataException("Cannot find the unique instance of the class.");
			}    
		}
		
		#endregion
		
		#region GetByIdIncidencia
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NULLABLE search criteria parameter
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdIncidencia(System.Nullable<System.Int64> idIncidencia)
		{
			// Overload without a transaction: passes null through.
			return GetByIdIncidencia(null, idIncidencia);
		}		
		
		/// <summary>
		/// 	Gets rows from the datasource based on the NULLABLE search criteria parameter.
		/// </summary>
		/// 	<param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> GetByIdIncidencia(TransactionManager transactionManager, System.Nullable<System.Int64> idIncidencia)
		{
			// Same purpose as the other finders but built differently, so its order of steps
			// differs.
			SqlDatabase database = new SqlDatabase(_connectionString);

			// The command is made with GetStoredProcCommand directly, on a procedure whose name
			// starts with an underscore, not through StoredProcedureProvider as in the other
			// finders.
			DbCommand commandWrapper = database.GetStoredProcCommand("_LineaParteOTM_GetByIdIncidencia");		
				
			// A null idIncidencia is handed to AddInParameter as is, as a DbType.Int64 parameter.
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, idIncidencia);
			// Created after the parameter here, but still before OnDataRequesting, so the event
			// gets the empty list.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", rows));
			IDataReader reader = null;
			// Execution happens before the try block. An exception from ExecuteReader leaves the
			// method directly, with no reader to close and no OnDataRequested.
			if(transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			// Only Fill is guarded, and the reader is closed whether Fill returns or throws.
			try
			{
				Fill(reader, rows);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			// Raised after the reader is closed, unlike the other finders, which raise it inside
			// the try.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", rows));
			
			return rows;
		} 
		
		#endregion

			
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// 	Fills a <see cref="TList&lt;LineaParteOTM&gt;"/> From a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> instance that contains the data to be used to populate the rows.</param>
		/// <param name="rows">T<see cref="TList&lt;LineaParteOTM&gt;"/> to fill with data.</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows)
		{
			// Custom field definitions are fetched once per call, not per record. When the lookup
			// returns null, the custom-field loop is skipped for every record.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaParteOTM));
		
		    // List change notifications are turned off while records are appended and turned back
		    // on at the end, so the list raises no per-row notifications during the load.
		    rows.RaiseListChangedEvents = false;
		    // Reads until the reader is exhausted. Records already in rows are kept, so calling
		    // Fill twice on one list appends twice.
		    while (reader.Read())
			{
				// A new entity per record. SuppressEntityEvents stays true while its properties
				// are set and is cleared just before it is added to the list.
				Obvobex.Altrix.Model.LineaParteOTM c = new Obvobex.Altrix.Model.LineaParteOTM();
				c.SuppressEntityEvents = true;

                // Columns are read by position, so every procedure that feeds Fill must return
                // them in this exact order, from 0 IdParteOT to 41 IdSysAlmacen. Columns cast with
                // no IsDBNull check (0 to 5, 15, 21, 31 to 33 and 38) must never hold DBNull, or
                // the cast throws InvalidCastException.
                c.IdParteOT = (System.Int64)reader[0];
				c.IdLineaParteOT = (System.Int64)reader[1];
				// The loaded key is kept as the original. Update later sends both, so the row can
				// be identified by the value it was loaded with even if IdLineaParteOT is then
				// changed.
				c.OriginalIdLineaParteOT = c.IdLineaParteOT;
				c.IdTipoRecurso = (System.Int32)reader[2];
				c.Unidades = (System.Decimal)reader[3];
				c.IdUnidadBase = (System.String)reader[4];
				c.PrecioCoste = (System.Decimal)reader[5];
				// Nullable columns check IsDBNull first. A database NULL becomes null; for
				// example, a NULL observation becomes null and not an empty string.
				c.ObservacionesLineaParte = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				c.IdArticulo = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				c.IdEmpleado = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
				c.IdProveedor = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				c.IdMoneda = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
				c.Recurso = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
				c.IdLote = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
				// Nullable value types use the same pattern. A NULL IdOperacion gives an Int32?
				// with no value, while a stored 7 gives 7.
				c.IdOperacion = (reader.IsDBNull(13)) ? null : (System.Int32?)reader[13];
				c.IdActivo = (reader.IsDBNull(14)) ? null : (System.Int32?)reader[14];
				// Boolean columns are cast directly, so they are expected never to be NULL.
				c.EnGarantia = (System.Boolean)reader[15];
				c.PeriodoGarantia = (reader.IsDBNull(16)) ? null : (System.Int32?)reader[16];
				c.DescripcionGarantia = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
				c.FechaInicio = (reader.IsDBNull(18)) ? null : (System.DateTime?)reader[18];
				c.FechaFin = (reader.IsDBNull(19)) ? null : (System.DateTime?)reader[19];
				c.IdLineaOTM = (reader.IsDBNull(20)) ? null : (System.Int64?)reader[20];
				c.ImporteBruto = (System.Decimal)reader[21];
				c.IdUnidadPrecio = (reader.IsDBNull(22)) ? null : (System.String)reader[22];
				c.IdCategoriaProfesional = (reader.IsDBNull(23)) ? null : (System.String)reader[23];
				c.IdTarifa = (reader.IsDBNull(24)) ? null : (System.Int64?)reader[24];
				c.IdNode = (reader.IsDBNull(25)) ? null : (System.Int32?)reader[25];
				c.UnidadesPorBulto = (reader.IsDBNull(26)) ? null : (System.Decimal?)reader[26];
				c.Bultos = (reader.IsDBNull(27)) ? null : (System.Int32?)reader[27];
				c.IdCentroTrabajo = (reader.IsDBNull(28)) ? null : (System.Int32?)reader[28];
				c.IdTurno = (reader.IsDBNull(29)) ? null : (System.Int32?)reader[29];
				c.IdCargo = (reader.IsDBNull(30)) ? null : (System.String)reader[30];
				c.RequiereRevision = (System.Boolean)reader[31];
				c.LOTFinalizada = (System.Boolean)reader[32];
				c.UnidadesPendientes = (System.Decimal)reader[33];
				c.IdParametroMantenimiento = (reader.IsDBNull(34)) ? null : (System.Int32?)reader[34];
				c.Lectura = (reader.IsDBNull(35)) ? null : (System.String)reader[35];
				c.ResultadoParte = (reader.IsDBNull(36)) ? null : (System.Int32?)reader[36];
				c.IdDepartamento = (reader.IsDBNull(37)) ? null : (System.String)reader[37];
				c.ImputacionCoste = (System.Boolean)reader[38];
				c.CosteImputado = (reader.IsDBNull(39)) ? null : (System.Decimal?)reader[39];
				c.ObservacionesImputacion = (reader.IsDBNull(40)) ? null : (System.String)reader[40];
				c.IdSysAlmacen = (reader.IsDBNull(41)) ? null : (System.Int32?)reader[41];
				// Custom fields are read by column name, not position. GetOrdinal throws when the
				// result set lacks a column named field.Campo. Each value is stored as returned,
				// DBNull included.
				if (customFields != null)
				{
					foreach(LineaTabla field in customFields)
					{
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// Called after every property and custom field is set, so the loaded values become
				// the entity's accepted baseline rather than pending changes.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				// The entity is added only after it is fully populated, accepted, and has events
				// enabled again.
				rows.Add(c);
			}
			// Notifications are turned back on once all records are in.
			rows.RaiseListChangedEvents = true;
			// Returns the same list that was passed in, now with the new entities after any it
			// already held.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaParteOTM"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader"><see cref="IDataReader"/> instance that contains the data to be used to populate the entity.</param>
		/// <param name="entity">The <see cref="LineaParteOTM"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaParteOTM entity)
		{
			// Uses one record at most. With no record the entity is left as it was and no
			// exception is raised; any further records stay unread.
			if (!reader.Read()) return;
			
			entity.IdParteOT = (System.Int64)reader[0];
			entity.IdLineaParteOT = (System.Int64)reader[1];
			// The same column as ordinal 1, read by name, so the original key always equals the
			// refreshed key after this call.
			entity.OriginalIdLineaParteOT = (System.Int64)reader["IdLineaParteOT"];
			// The remaining columns follow the same ordinal layout and DBNull rules as Fill.
			entity.IdTipoRecurso = (System.Int32)reader[2];
			entity.Unidades = (System.Decimal)reader[3];
			entity.IdUnidadBase = (System.String)reader[4];
			entity.PrecioCoste = (System.Decimal)reader[5];
			entity.ObservacionesLineaParte = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.IdArticulo = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.IdEmpleado = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.IdProveedor = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.IdMoneda = (reader.IsDBNull(10))?null:(System.String)reader[10];
			entity.Recurso = (reader.IsDBNull(11))?null:(System.String)reader[11];
			entity.IdLote = (reader.IsDBNull(12))?null:(System.String)reader[12];
			entity.IdOperacion = (reader.IsDBNull(13))?null:(System.Int32?)reader[13];
			entity.IdActivo = (reader.IsDBNull(14))?null:(System.Int32?)reader[14];
			entity.EnGarantia = (System.Boolean)reader[15];
			entity.PeriodoGarantia = (reader.IsDBNull(16))?null:(System.Int32?)reader[16];
			entity.DescripcionGarantia = (reader.IsDBNull(17))?null:(System.String)reader[17];
			entity.FechaInicio = (reader.IsDBNull(18))?null:(System.DateTime?)reader[18];
			entity.FechaFin = (reader.IsDBNull(19))?null:(System.DateTime?)reader[19];
			entity.IdLineaOTM = (reader.IsDBNull(20))?null:(System.Int64?)reader[20];
			entity.ImporteBruto = (System.Decimal)reader[21];
			entity.IdUnidadPrecio = (reader.IsDBNull(22))?null:(System.String)reader[22];
			entity.IdCategoriaProfesional = (reader.IsDBNull(23))?null:(System.String)reader[23];
			entity.IdTarifa = (reader.IsDBNull(24))?null:(System.Int64?)reader[24];
			entity.IdNode = (reader.IsDBNull(25))?null:(System.Int32?)reader[25];
			entity.UnidadesPorBulto = (reader.IsDBNull(26))?null:(System.Decimal?)reader[26];
			entity.Bultos = (reader.IsDBNull(27))?null:(System.Int32?)reader[27];
			entity.IdCentroTrabajo = (reader.IsDBNull(28))?null:(System.Int32?)reader[28];
			entity.IdTurno = (reader.IsDBNull(29))?null:(System.Int32?)reader[29];
			entity.IdCargo = (reader.IsDBNull(30))?null:(System.String)reader[30];
			entity.RequiereRevision = (System.Boolean)reader[31];
			entity.LOTFinalizada = (System.Boolean)reader[32];
			entity.UnidadesPendientes = (System.Decimal)reader[33];
			entity.IdParametroMantenimiento = (reader.IsDBNull(34))?null:(System.Int32?)reader[34];
			entity.Lectura = (reader.IsDBNull(35))?null:(System.String)reader[35];
			entity.ResultadoParte = (reader.IsDBNull(36))?null:(System.Int32?)reader[36];
			entity.IdDepartamento = (reader.IsDBNull(37))?null:(System.String)reader[37];
			entity.ImputacionCoste = (System.Boolean)reader[38];
			entity.CosteImputado = (reader.IsDBNull(39))?null:(System.Decimal?)reader[39];
			entity.ObservacionesImputacion = (reader.IsDBNull(40))?null:(System.String)reader[40];
			entity.IdSysAlmacen = (reader.IsDBNull(41))?null:(System.Int32?)reader[41];
			// Custom fields are not refreshed here, unlike in Fill. AcceptChanges makes the
			// refreshed values the new baseline.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineaParteOTM"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> instance that contains the data to be used to populate the entity.</param>
		/// <param name="entity">The <see cref="LineaParteOTM"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaParteOTM entity)
		{
			// Only the first row of the first table is used, and any further rows are ignored. An
			// empty table makes Rows[0] throw IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so their order in the DataSet does not matter, but
			// each named column must exist or the indexer throws.
			entity.IdParteOT = (System.Int64)dataRow["IdParteOT"];
			entity.IdLineaParteOT = (System.Int64)dataRow["IdLineaParteOT"];
			// The original key is set from the same IdLineaParteOT column, so after a refresh the
			// two keys are equal.
			entity.OriginalIdLineaParteOT = (System.Int64)dataRow["IdLineaParteOT"];
			entity.IdTipoRecurso = (System.Int32)dataRow["IdTipoRecurso"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			// Convert.IsDBNull does here what reader.IsDBNull does in the reader version: NULL
			// becomes null for nullable members.
			entity.ObservacionesLineaParte = Convert.IsDBNull(dataRow["ObservacionesLineaParte"]) ? null : (System.String)dataRow["ObservacionesLineaParte"];
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
			entity.IdEmpleado = Convert.IsDBNull(dataRow["IdEmpleado"]) ? null : (System.String)dataRow["IdEmpleado"];
			entity.IdProveedor = Convert.IsDBNull(dataRow["IdProveedor"]) ? null : (System.String)dataRow["IdProveedor"];
			entity.IdMoneda = Convert.IsDBNull(dataRow["IdMoneda"]) ? null : (System.String)dataRow["IdMoneda"];
			entity.Recurso = Convert.IsDBNull(dataRow["Recurso"]) ? null : (System.String)dataRow["Recurso"];
			entity.IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (System.String)dataRow["IdLote"];
			entity.IdOperacion = Convert.IsDBNull(dataRow["IdOperacion"]) ? null : (System.Int32?)dataRow["IdOperacion"];
			entity.IdActivo = Convert.IsDBNull(dataRow["IdActivo"]) ? null : (System.Int32?)dataRow["IdActivo"];
			// Non-nullable columns are cast directly, as in Fill; a DBNull there throws
			// InvalidCastException.
			entity.EnGarantia = (System.Boolean)dataRow["EnGarantia"];
			entity.PeriodoGarantia = Convert.IsDBNull(dataRow["PeriodoGarantia"]) ? null : (System.Int32?)dataRow["PeriodoGarantia"];
			entity.DescripcionGarantia = Convert.IsDBNull(dataRow["DescripcionGarantia"]) ? null : (System.String)dataRow["DescripcionGarantia"];
			entity.FechaInicio = Convert.IsDBNull(dataRow["FechaInicio"]) ? null : (System.DateTime?)dataRow["FechaInicio"];
			entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
			entity.IdLineaOTM = Convert.IsDBNull(dataRow["IdLineaOTM"]) ? null : (System.Int64?)dataRow["IdLineaOTM"];
			entity.ImporteBruto = (System.Decimal)dataRow["ImporteBruto"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.IdCategoriaProfesional = Convert.IsDBNull(dataRow["IdCategoriaProfesional"]) ? null : (System.String)dataRow["IdCategoriaProfesional"];
			entity.IdTarifa = Convert.IsDBNull(dataRow["IdTarifa"]) ? null : (System.Int64?)dataRow["IdTarifa"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.UnidadesPorBulto = Convert.IsDBNull(dataRow["UnidadesPorBulto"]) ? null : (System.Decimal?)dataRow["UnidadesPorBulto"];
			entity.Bultos = Convert.IsDBNull(dataRow["Bultos"]) ? null : (System.Int32?)dataRow["Bultos"];
			entity.IdCentroTrabajo = Convert.IsDBNull(dataRow["IdCentroTrabajo"]) ? null : (System.Int32?)dataRow["IdCentroTrabajo"];
			entity.IdTurno = Convert.IsDBNull(dataRow["IdTurno"]) ? null : (System.Int32?)dataRow["IdTurno"];
			entity.IdCargo = Convert.IsDBNull(dataRow["IdCargo"]) ? null : (System.String)dataRow["IdCargo"];
			entity.RequiereRevision = (System.Boolean)dataRow["RequiereRevision"];
			entity.LOTFinalizada = (System.Boolean)dataRow["LOTFinalizada"];
			entity.UnidadesPendientes = (System.Decimal)dataRow["UnidadesPendientes"];
			entity.IdParametroMantenimiento = Convert.IsDBNull(dataRow["IdParametroMantenimiento"]) ? null : (System.Int32?)dataRow["IdParametroMantenimiento"];
			entity.Lectura = Convert.IsDBNull(dataRow["Lectura"]) ? null : (System.String)dataRow["Lectura"];
			entity.ResultadoParte = Convert.IsDBNull(dataRow["ResultadoParte"]) ? null : (System.Int32?)dataRow["ResultadoParte"];
			entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"]) ? null : (System.String)dataRow["IdDepartamento"];
			entity.ImputacionCoste = (System.Boolean)dataRow["ImputacionCoste"];
			entity.CosteImputado = Convert.IsDBNull(dataRow["CosteImputado"]) ? null : (System.Decimal?)dataRow["CosteImputado"];
			entity.ObservacionesImputacion = Convert.IsDBNull(dataRow["ObservacionesImputacion"]) ? null : (System.String)dataRow["ObservacionesImputacion"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			// Custom fields are not touched. The refreshed values become the accepted baseline.
			entity.AcceptChanges();
		}
		#endregion


        #region DeepLoad Methods
        /// <summary>
        /// Fills each parent reference whose Source property is still null and which CanDeepLoad
        /// allows for this deepLoadType and session. The parents are visited in a fixed order, from
        /// Activo to the two Unidades references. An exception from any provider stops the method,
        /// leaving later parents unloaded.
        /// </summary>
        public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaParteOTM entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
        {
            // A null entity is a no-op rather than an error.
            if (entity == null)
            {
                return;
            }
            #region Activo
			// Skipped when IdActivoSource is already set, so an attached parent is never replaced
			// or reloaded.
			if (CanDeepLoad(entity, "Activo|IdActivoSource", deepLoadType, innerList) && entity.IdActivoSource == null)
			{
				// A null IdActivo is sent as 0 through the ?? fallback, so the lookup still runs
				// without a foreign key; whatever the provider returns for 0 is stored.
				entity.IdActivoSource = DataRepository.ActivoProvider.GetByIdActivo(transactionManager, entity.IdActivo ?? 0);
				// With deep set, the loaded parent is deep-loaded in turn. SkipChildren is set
				// true only for that nested call and reset to false after it returns.
				if (deep && entity.IdActivoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ActivoProvider.DeepLoad(transactionManager, entity.IdActivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Almacen
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// A null IdSysAlmacen falls back to 0, as with the other Int32 keys.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? 0);
				if (deep && entity.IdSysAlmacenSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Articulos
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// String keys fall back to string.Empty, so a missing IdArticulo is looked up as
				// an empty string.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Cargos
			if (CanDeepLoad(entity, "Cargos|IdCargoSource", deepLoadType, innerList) && entity.IdCargoSource == null)
			{
				// IdCargo falls back to string.Empty when null.
				entity.IdCargoSource = DataRepository.CargosProvider.GetByIdCargo(transactionManager, entity.IdCargo ?? string.Empty);
				if (deep && entity.IdCargoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CargosProvider.DeepLoad(transactionManager, entity.IdCargoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CategoriasProfesionales
			if (CanDeepLoad(entity, "CategoriasProfesionales|IdCategoriaProfesionalSource", deepLoadType, innerList) && entity.IdCategoriaProfesionalSource == null)
			{
				// A null IdCategoriaProfesional is looked up as string.Empty.
				entity.IdCategoriaProfesionalSource = DataRepository.CategoriasProfesionalesProvider.GetByIdCategoriaProfesional(transactionManager, entity.IdCategoriaProfesional ?? string.Empty);
				if (deep && entity.IdCategoriaProfesionalSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CategoriasProfesionalesProvider.DeepLoad(transactionManager, entity.IdCategoriaProfesionalSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CentroTrabajo
			if (CanDeepLoad(entity, "CentroTrabajo|IdCentroTrabajoSource", deepLoadType, innerList) && entity.IdCentroTrabajoSource == null)
			{
				// A null IdCentroTrabajo is looked up as 0.
				entity.IdCentroTrabajoSource = DataRepository.CentroTrabajoProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo ?? 0);
				if (deep && entity.IdCentroTrabajoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CentroTrabajoProvider.DeepLoad(transactionManager, entity.IdCentroTrabajoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Departamentos
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) && entity.IdDepartamentoSource == null)
			{
				// A null IdDepartamento is looked up as string.Empty.
				entity.IdDepartamentoSource = DataRepository.DepartamentosProvider.GetByIdDepartamento(transactionManager, entity.IdDepartamento ?? string.Empty);
				if (deep && entity.IdDepartamentoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.DepartamentosProvider.DeepLoad(transactionManager, entity.IdDepartamentoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Empleados
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) && entity.IdEmpleadoSource == null)
			{
				// A null IdEmpleado is looked up as string.Empty.
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado ?? string.Empty);
				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region LineaOTM
			if (CanDeepLoad(entity, "LineaOTM|IdLineaOTMSource", deepLoadType, innerList) && entity.IdLineaOTMSource == null)
			{
				// IdLineaOTM is Int64?, so its fallback 0 is an Int64.
				entity.IdLineaOTMSource = DataRepository.LineaOTMProvider.GetByIdLineaOTM(transactionManager, entity.IdLineaOTM ?? 0);
				if (deep && entity.IdLineaOTMSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineaOTMProvider.DeepLoad(transactionManager, entity.IdLineaOTMSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Monedas
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) && entity.IdMonedaSource == null)
			{
				// A null IdMoneda is looked up as string.Empty.
				entity.IdMonedaSource = DataRepository.MonedasProvider.GetByIdMoneda(transactionManager, entity.IdMoneda ?? string.Empty);
				if (deep && entity.IdMonedaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.MonedasProvider.DeepLoad(transactionManager, entity.IdMonedaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Operacion
			if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) && entity.IdOperacionSource == null)
			{
				// A null IdOperacion is looked up as 0.
				entity.IdOperacionSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, entity.IdOperacion ?? 0);
				if (deep && entity.IdOperacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region OrganizacionActivo
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) && entity.IdNodeSource == null)
			{
				// The OrganizacionActivo parent is found by IdNode and stored in IdNodeSource; a
				// null IdNode is looked up as 0.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? 0);
				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ParametroMantenimiento
			if (CanDeepLoad(entity, "ParametroMantenimiento|IdParametroMantenimientoSource", deepLoadType, innerList) && entity.IdParametroMantenimientoSource == null)
			{
				// A null IdParametroMantenimiento is looked up as 0.
				entity.IdParametroMantenimientoSource = DataRepository.ParametroMantenimientoProvider.GetByIdParametroMantenimiento(transactionManager, entity.IdParametroMantenimiento ?? 0);
				if (deep && entity.IdParametroMantenimientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParametroMantenimientoProvider.DeepLoad(transactionManager, entity.IdParametroMantenimientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ParteOTM
			if (CanDeepLoad(entity, "ParteOTM|IdParteOTSource", deepLoadType, innerList) && entity.IdParteOTSource == null)
			{
				// IdParteOT is non-nullable, so it is passed with no fallback.
				entity.IdParteOTSource = DataRepository.ParteOTMProvider.GetByIdParteOT(transactionManager, entity.IdParteOT);
				if (deep && entity.IdParteOTSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParteOTMProvider.DeepLoad(transactionManager, entity.IdParteOTSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Proveedor
			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) && entity.IdProveedorSource == null)
			{
				// A null IdProveedor is looked up as string.Empty.
				entity.IdProveedorSource = DataRepository.ProveedorProvider.GetByIdProveedor(transactionManager, entity.IdProveedor ?? string.Empty);
				if (deep && entity.IdProveedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Tarifa
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) && entity.IdTarifaSource == null)
			{
				// A null IdTarifa is looked up as 0.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa ?? 0);
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Turno
			if (CanDeepLoad(entity, "Turno|IdTurnoSource", deepLoadType, innerList) && entity.IdTurnoSource == null)
			{
				// A null IdTurno is looked up as 0.
				entity.IdTurnoSource = DataRepository.TurnoProvider.GetByIdTurno(transactionManager, entity.IdTurno ?? 0);
				if (deep && entity.IdTurnoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TurnoProvider.DeepLoad(transactionManager, entity.IdTurnoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				// IdUnidadBase is read without an IsDBNull check in Fill, so it is passed with no
				// fallback.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) && entity.IdUnidadPrecioSource == null)
			{
				// The price unit points at the same Unidades data, so it goes through the same
				// provider and GetByIdUnidadBase with its own value, falling back to string.Empty.
				// It is stored in IdUnidadPrecioSource, not IdUnidadBaseSource.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio ?? string.Empty);
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Load Deep Association properties for the child type 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			deepHandles = null; 
        }
        #endregion
        
        #region Find By Dynamic Parameters
		
		#region Find By Dynamic Where Methods
		
		/// <summary>
		/// 	Finds a list of Rows using a dynamically created where parameter.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="parameters">A <see cref="IFilterParameterCollection"/> instance.</param>
		/// <param name="orderBy">A <see cref="string"/> instance. Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>An typed collection of <see cref=" LineaParteOTM"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Starts null and is set on both branches below.
			SqlFilterParameterCollection sqlParams = null;
			
			// if caller pass a null reference.
			if ( parameters == null )
			{
				// A null parameters argument becomes an empty collection, so the loop below runs
				// zero times and no filter values are sent.
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				// Otherwise the caller's collection supplies the SQL filter parameters.
				sqlParams = parameters.GetParameters();
			}
		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic command is built from the column enum type, the filters and orderBy. The
			// filter values are added to it afterwards, one by one.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_Find_Dynamic", typeof(LineaParteOTMColumn), sqlParams, orderBy);
			
			SqlFilterParameter p;
			for (int i=0; i< sqlParams.Count; i++)
			{
					// The cast expects every item to be a SqlFilterParameter; an item of another
					// type throws InvalidCastException.
					p = (SqlFilterParameter) sqlParams[i];
					// Each filter becomes an input parameter with its own name, DbType and value,
					// in collection order.
					database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue()); 
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM>();
			// Raised once all filter parameters are on the command, before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			
			try
			{
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Matches are appended in reader order. Any ordering comes from orderBy as applied
				// when the command was built.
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
		
		#endregion
		
		#region Custom Insert Bulk
		/// <summary>
		/// Writes the Added entities of the list in a single SqlBulkCopy operation instead of
		/// calling the insert procedure once per entity.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOTM> entities)
	    {
		    // The transaction's connection and SqlTransaction are used only when a manager is
		    // given and IsOpen is true. Otherwise the bulk copy uses the connection string and
		    // joins no transaction. CheckConstraints makes the server check constraints during the
		    // copy.
		    SqlBulkCopy bulkCopy = (transactionManager != null && transactionManager.IsOpen) ? 
				new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction) : 
				new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
		    
			// Increase the Timeout Value if Etended Properties are used.
			bulkCopy.BulkCopyTimeout = 360; 
			
		    // Rows go straight to the LineaParteOTM table rather than through a procedure.
		    bulkCopy.DestinationTableName = "LineaParteOTM";						
		    // The schema has the same 42 columns, in the same order and with the same types, that
		    // Fill reads. AllowDBNull is false for exactly the columns that Fill casts without an
		    // IsDBNull check.
		    DataTable dataTable = new DataTable();
			
		    DataColumn dataColumn;
					
			// Key columns come first and cannot be null; IdLineaParteOT is taken from the entity,
			// not generated here.
			dataColumn = dataTable.Columns.Add("IdParteOT", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdLineaParteOT", typeof(System.Int64));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdTipoRecurso", typeof(System.Int32));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("PrecioCoste", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			
			// From here on, nullable columns allow DBNull, matching the nullable members of the
			// entity.
			dataColumn = dataTable.Columns.Add("ObservacionesLineaParte", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdEmpleado", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdProveedor", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdMoneda", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("Recurso", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdLote", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdOperacion", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdActivo", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("EnGarantia", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("PeriodoGarantia", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("DescripcionGarantia", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("FechaInicio", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("FechaFin", typeof(System.DateTime));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdLineaOTM", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("ImporteBruto", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdCategoriaProfesional", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdTarifa", typeof(System.Int64));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdNode", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("UnidadesPorBulto", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("Bultos", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdCentroTrabajo", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdTurno", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdCargo", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("RequiereRevision", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("LOTFinalizada", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("UnidadesPendientes", typeof(System.Decimal));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("IdParametroMantenimiento", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("Lectura", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("ResultadoParte", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("ImputacionCoste", typeof(System.Boolean));
			dataColumn.AllowDBNull = false;
			
			dataColumn = dataTable.Columns.Add("CosteImputado", typeof(System.Decimal));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("ObservacionesImputacion", typeof(System.String));
			dataColumn.AllowDBNull = true;
			
			dataColumn = dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			dataColumn.AllowDBNull = true;
			
			#region BulkCopy column mapping
			
			// Every DataTable column is mapped to the table column of the same name, so the copy
			// does not depend on column positions in the destination table. Custom fields get no
			// column or mapping, so their values are not written by this path.
			bulkCopy.ColumnMappings.Add("IdParteOT", "IdParteOT");
			bulkCopy.ColumnMappings.Add("IdLineaParteOT", "IdLineaParteOT");
			bulkCopy.ColumnMappings.Add("IdTipoRecurso", "IdTipoRecurso");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			bulkCopy.ColumnMappings.Add("ObservacionesLineaParte", "ObservacionesLineaParte");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
			bulkCopy.ColumnMappings.Add("IdProveedor", "IdProveedor");
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			bulkCopy.ColumnMappings.Add("Recurso", "Recurso");
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			bulkCopy.ColumnMappings.Add("IdOperacion", "IdOperacion");
			bulkCopy.ColumnMappings.Add("IdActivo", "IdActivo");
			bulkCopy.ColumnMappings.Add("EnGarantia", "EnGarantia");
			bulkCopy.ColumnMappings.Add("PeriodoGarantia", "PeriodoGarantia");
			bulkCopy.ColumnMappings.Add("DescripcionGarantia", "DescripcionGarantia");
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio");
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin");
			bulkCopy.ColumnMappings.Add("IdLineaOTM", "IdLineaOTM");
			bulkCopy.ColumnMappings.Add("ImporteBruto", "ImporteBruto");
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			bulkCopy.ColumnMappings.Add("IdCategoriaProfesional", "IdCategoriaProfesional");
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			bulkCopy.ColumnMappings.Add("UnidadesPorBulto", "UnidadesPorBulto");
			bulkCopy.ColumnMappings.Add("Bultos", "Bultos");
			bulkCopy.ColumnMappings.Add("IdCentroTrabajo", "IdCentroTrabajo");
			bulkCopy.ColumnMappings.Add("IdTurno", "IdTurno");
			bulkCopy.ColumnMappings.Add("IdCargo", "IdCargo");
			bulkCopy.ColumnMappings.Add("RequiereRevision", "RequiereRevision");
			bulkCopy.ColumnMappings.Add("LOTFinalizada", "LOTFinalizada");
			bulkCopy.ColumnMappings.Add("UnidadesPendientes", "UnidadesPendientes");
			bulkCopy.ColumnMappings.Add("IdParametroMantenimiento", "IdParametroMantenimiento");
			bulkCopy.ColumnMappings.Add("Lectura", "Lectura");
			bulkCopy.ColumnMappings.Add("ResultadoParte", "ResultadoParte");
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			bulkCopy.ColumnMappings.Add("ImputacionCoste", "ImputacionCoste");
			bulkCopy.ColumnMappings.Add("CosteImputado", "CosteImputado");
			bulkCopy.ColumnMappings.Add("ObservacionesImputacion", "ObservacionesImputacion");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			
			#endregion
			
			// Only entities whose EntityState is Added are copied; the rest are skipped. For
			// example, a list of 5 with 3 Added entities writes 3 rows.
			foreach (Obvobex.Altrix.Model.LineaParteOTM entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{					
					// NewRow takes the 42-column schema built above.
					DataRow row = dataTable.NewRow();
				
					// String members are assigned directly. Nullable value types are turned into
					// DBNull.Value explicitly when they have no value.
					row["IdParteOT"] = entity.IdParteOT;
					row["IdLineaParteOT"] = entity.IdLineaParteOT;
					row["IdTipoRecurso"] = entity.IdTipoRecurso;
					row["Unidades"] = entity.Unidades;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["PrecioCoste"] = entity.PrecioCoste;
					row["ObservacionesLineaParte"] = entity.ObservacionesLineaParte;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdEmpleado"] = entity.IdEmpleado;
					row["IdProveedor"] = entity.IdProveedor;
					row["IdMoneda"] = entity.IdMoneda;
					row["Recurso"] = entity.Recurso;
					row["IdLote"] = entity.IdLote;
					// The conditional picks DBNull.Value for an empty nullable, so the column
					// holds a database NULL rather than a boxed empty value.
					row["IdOperacion"] = entity.IdOperacion.HasValue ? entity.IdOperacion : (object)System.DBNull.Value;
					row["IdActivo"] = entity.IdActivo.HasValue ? entity.IdActivo : (object)System.DBNull.Value;
					row["EnGarantia"] = entity.EnGarantia;
					row["PeriodoGarantia"] = entity.PeriodoGarantia.HasValue ? entity.PeriodoGarantia : (object)System.DBNull.Value;
					row["DescripcionGarantia"] = entity.DescripcionGarantia;
					row["FechaInicio"] = entity.FechaInicio.HasValue ? entity.FechaInicio : (object)System.DBNull.Value;
					row["FechaFin"] = entity.FechaFin.HasValue ? entity.FechaFin : (object)System.DBNull.Value;
					row["IdLineaOTM"] = entity.IdLineaOTM.HasValue ? entity.IdLineaOTM : (object)System.DBNull.Value;
					row["ImporteBruto"] = entity.ImporteBruto;
					row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					row["IdCategoriaProfesional"] = entity.IdCategoriaProfesional;
					row["IdTarifa"] = entity.IdTarifa.HasValue ? entity.IdTarifa : (object)System.DBNull.Value;
					row["IdNode"] = entity.IdNode.HasValue ? entity.IdNode : (object)System.DBNull.Value;
					row["UnidadesPorBulto"] = entity.UnidadesPorBulto.HasValue ? entity.UnidadesPorBulto : (object)System.DBNull.Value;
					row["Bultos"] = entity.Bultos.HasValue ? entity.Bultos : (object)System.DBNull.Value;
					row["IdCentroTrabajo"] = entity.IdCentroTrabajo.HasValue ? entity.IdCentroTrabajo : (object)System.DBNull.Value;
					row["IdTurno"] = entity.IdTurno.HasValue ? entity.IdTurno : (object)System.DBNull.Value;
					row["IdCargo"] = entity.IdCargo;
					row["RequiereRevision"] = entity.RequiereRevision;
					row["LOTFinalizada"] = entity.LOTFinalizada;
					row["UnidadesPendientes"] = entity.UnidadesPendientes;
					row["IdParametroMantenimiento"] = entity.IdParametroMantenimiento.HasValue ? entity.IdParametroMantenimiento : (object)System.DBNull.Value;
					row["Lectura"] = entity.Lectura;
					row["ResultadoParte"] = entity.ResultadoParte.HasValue ? entity.ResultadoParte : (object)System.DBNull.Value;
					row["IdDepartamento"] = entity.IdDepartamento;
					row["ImputacionCoste"] = entity.ImputacionCoste;
					row["CosteImputado"] = entity.CosteImputado.HasValue ? entity.CosteImputado : (object)System.DBNull.Value;
					row["ObservacionesImputacion"] = entity.ObservacionesImputacion;
					row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? entity.IdSysAlmacen : (object)System.DBNull.Value;
					// The row joins the table only after every column is set.
					dataTable.Rows.Add(row);
				}
			}					
			try
			{
				// The whole table is sent in one call and bulkCopy is closed in finally whether or
				// not WriteToServer throws.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}

			// Reached only after a successful write. If WriteToServer throws, this loop does not
			// run and the entities keep their state.
			foreach (Obvobex.Altrix.Model.LineaParteOTM entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{						
					// As after a normal insert, the original key is aligned with the key just
					// written and the entity is accepted.
					entity.OriginalIdLineaParteOT = entity.IdLineaParteOT;
					entity.AcceptChanges();
				}
			}
        }
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///		Inserts a LineaParteOTM record. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">LineaParteOTM instance.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaParteOTM entity)
		{
			// Unlike BulkInsert, this path goes through the insert procedure and also sends custom
			// fields.
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_Insert");
	
			// Raised before the parameters below are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity)); 
		
			// No output parameter is read back, so the key the entity holds after Insert is the
			// one it held before, and the caller supplies IdLineaParteOT.
			database.AddInParameter(commandWrapper, "@IdParteOT", System.Data.DbType.Int64, entity.IdParteOT);
			database.AddInParameter(commandWrapper, "@IdLineaParteOT", System.Data.DbType.Int64, entity.IdLineaParteOT);
			database.AddInParameter(commandWrapper, "@IdTipoRecurso", System.Data.DbType.Int32, entity.IdTipoRecurso);
			database.AddInParameter(commandWrapper, "@Unidades", System.Data.DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, entity.IdUnidadBase);
			// PrecioCoste, ImporteBruto and CosteImputado are sent as DbType.Currency, while
			// Unidades, UnidadesPorBulto and UnidadesPendientes are sent as DbType.Decimal.
			database.AddInParameter(commandWrapper, "@PrecioCoste", System.Data.DbType.Currency, entity.PrecioCoste);
			// String members are passed as they are, null included, while empty nullable value
			// types are replaced by DBNull.Value explicitly.
			database.AddInParameter(commandWrapper, "@ObservacionesLineaParte", System.Data.DbType.String, entity.ObservacionesLineaParte);
			database.AddInParameter(commandWrapper, "@IdArticulo", System.Data.DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdProveedor", System.Data.DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdMoneda", System.Data.DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@Recurso", System.Data.DbType.String, entity.Recurso);
			database.AddInParameter(commandWrapper, "@IdLote", System.Data.DbType.String, entity.IdLote);
			// An IdOperacion with no value becomes DBNull.Value; a value of 3 is sent as 3.
			database.AddInParameter(commandWrapper, "@IdOperacion", System.Data.DbType.Int32, entity.IdOperacion.HasValue ? entity.IdOperacion : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdActivo", System.Data.DbType.Int32, entity.IdActivo.HasValue ? entity.IdActivo : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EnGarantia", System.Data.DbType.Boolean, entity.EnGarantia);
			database.AddInParameter(commandWrapper, "@PeriodoGarantia", System.Data.DbType.Int32, entity.PeriodoGarantia.HasValue ? entity.PeriodoGarantia : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DescripcionGarantia", System.Data.DbType.String, entity.DescripcionGarantia);
			database.AddInParameter(commandWrapper, "@FechaInicio", System.Data.DbType.DateTime, entity.FechaInicio.HasValue ? entity.FechaInicio : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", System.Data.DbType.DateTime, entity.FechaFin.HasValue ? entity.FechaFin : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaOTM", System.Data.DbType.Int64, entity.IdLineaOTM.HasValue ? entity.IdLineaOTM : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImporteBruto", System.Data.DbType.Currency, entity.ImporteBruto);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", System.Data.DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", System.Data.DbType.String, entity.IdCategoriaProfesional);
			database.AddInParameter(commandWrapper, "@IdTarifa", System.Data.DbType.Int64, entity.IdTarifa.HasValue ? entity.IdTarifa : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNode", System.Data.DbType.Int32, entity.IdNode.HasValue ? entity.IdNode : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", System.Data.DbType.Decimal, entity.UnidadesPorBulto.HasValue ? entity.UnidadesPorBulto : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bultos", System.Data.DbType.Int32, entity.Bultos.HasValue ? entity.Bultos : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", System.Data.DbType.Int32, entity.IdCentroTrabajo.HasValue ? entity.IdCentroTrabajo : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTurno", System.Data.DbType.Int32, entity.IdTurno.HasValue ? entity.IdTurno : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCargo", System.Data.DbType.String, entity.IdCargo);
			database.AddInParameter(commandWrapper, "@RequiereRevision", System.Data.DbType.Boolean, entity.RequiereRevision);
			database.AddInParameter(commandWrapper, "@LOTFinalizada", System.Data.DbType.Boolean, entity.LOTFinalizada);
			database.AddInParameter(commandWrapper, "@UnidadesPendientes", System.Data.DbType.Decimal, entity.UnidadesPendientes);
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", System.Data.DbType.Int32, entity.IdParametroMantenimiento.HasValue ? entity.IdParametroMantenimiento : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Lectura", System.Data.DbType.String, entity.Lectura);
			database.AddInParameter(commandWrapper, "@ResultadoParte", System.Data.DbType.Int32, entity.ResultadoParte.HasValue ? entity.ResultadoParte : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDepartamento", System.Data.DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@ImputacionCoste", System.Data.DbType.Boolean, entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@CosteImputado", System.Data.DbType.Currency, entity.CosteImputado.HasValue ? entity.CosteImputado : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", System.Data.DbType.String, entity.ObservacionesImputacion);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", System.Data.DbType.Int32, entity.IdSysAlmacen.HasValue ? entity.IdSysAlmacen : (object)System.DBNull.Value);
			// Custom fields are appended as extra parameters named "@" plus field.Campo, typed by
			// Utility.GetDbType(field.IdCampoSource) and valued from entity.CustomFields. For
			// example, a field whose Campo is Color adds @Color.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaParteOTM));
			if (customFields != null)
			{
				foreach(LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results = 0;

			// With a TransactionManager the insert joins its transaction; otherwise it runs
			// directly on the database.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Set whatever results holds, even 0, so the original key becomes the current key for
			// later updates.
			entity.OriginalIdLineaParteOT = entity.IdLineaParteOT; 
					

			// Called before OnDataRequested, so handlers see the entity already accepted; Update
			// raises its event first.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
		
			// Returns true for any nonzero value from ExecuteNonQuery and false for 0. The entity
			// has been accepted either way.
			return Convert.ToBoolean(results);
		}
		#endregion
	
		
				
		#region Update Methods
		
		/// <summary>
		///		Updates an existing row in the LineaParteOTM table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaParteOTM instance.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaParteOTM entity)
		{
			// Same parameter set as Insert plus the original key, sent to the update procedure.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaParteOTM_Update");
			
				// Raised before the parameters below are added.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdParteOT", System.Data.DbType.Int64, entity.IdParteOT);
			// Both the current key and the key captured at load time are sent. For example, an
			// entity loaded with IdLineaParteOT 10 and then set to 12 sends @IdLineaParteOT 12 and
			// @OriginalIdLineaParteOT 10.
			database.AddInParameter(commandWrapper, "@IdLineaParteOT", System.Data.DbType.Int64, entity.IdLineaParteOT);
			database.AddInParameter(commandWrapper, "@OriginalIdLineaParteOT", System.Data.DbType.Int64, entity.OriginalIdLineaParteOT);
			database.AddInParameter(commandWrapper, "@IdTipoRecurso", System.Data.DbType.Int32, entity.IdTipoRecurso);
			database.AddInParameter(commandWrapper, "@Unidades", System.Data.DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", System.Data.DbType.String, entity.IdUnidadBase);
			// Currency and Decimal types are used the same way as in Insert.
			database.AddInParameter(commandWrapper, "@PrecioCoste", System.Data.DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@ObservacionesLineaParte", System.Data.DbType.String, entity.ObservacionesLineaParte);
			database.AddInParameter(commandWrapper, "@IdArticulo", System.Data.DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdEmpleado", System.Data.DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdProveedor", System.Data.DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdMoneda", System.Data.DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@Recurso", System.Data.DbType.String, entity.Recurso);
			database.AddInParameter(commandWrapper, "@IdLote", System.Data.DbType.String, entity.IdLote);
			// Empty nullables become DBNull.Value, as in Insert.
			database.AddInParameter(commandWrapper, "@IdOperacion", System.Data.DbType.Int32, entity.IdOperacion.HasValue ? entity.IdOperacion : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdActivo", System.Data.DbType.Int32, entity.IdActivo.HasValue ? entity.IdActivo : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EnGarantia", System.Data.DbType.Boolean, entity.EnGarantia);
			database.AddInParameter(commandWrapper, "@PeriodoGarantia", System.Data.DbType.Int32, entity.PeriodoGarantia.HasValue ? entity.PeriodoGarantia : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DescripcionGarantia", System.Data.DbType.String, entity.DescripcionGarantia);
			database.AddInParameter(commandWrapper, "@FechaInicio", System.Data.DbType.DateTime, entity.FechaInicio.HasValue ? entity.FechaInicio : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", System.Data.DbType.DateTime, entity.FechaFin.HasValue ? entity.FechaFin : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaOTM", System.Data.DbType.Int64, entity.IdLineaOTM.HasValue ? entity.IdLineaOTM : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ImporteBruto", System.Data.DbType.Currency, entity.ImporteBruto);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", System.Data.DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", System.Data.DbType.String, entity.IdCategoriaProfesional);
			database.AddInParameter(commandWrapper, "@IdTarifa", System.Data.DbType.Int64, entity.IdTarifa.HasValue ? entity.IdTarifa : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNode", System.Data.DbType.Int32, entity.IdNode.HasValue ? entity.IdNode : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", System.Data.DbType.Decimal, entity.UnidadesPorBulto.HasValue ? entity.UnidadesPorBulto : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bultos", System.Data.DbType.Int32, entity.Bultos.HasValue ? entity.Bultos : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", System.Data.DbType.Int32, entity.IdCentroTrabajo.HasValue ? entity.IdCentroTrabajo : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTurno", System.Data.DbType.Int32, entity.IdTurno.HasValue ? entity.IdTurno : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCargo", System.Data.DbType.String, entity.IdCargo);
			database.AddInParameter(commandWrapper, "@RequiereRevision", System.Data.DbType.Boolean, entity.RequiereRevision);
			database.AddInParameter(commandWrapper, "@LOTFinalizada", System.Data.DbType.Boolean, entity.LOTFinalizada);
			database.AddInParameter(commandWrapper, "@UnidadesPendientes", System.Data.DbType.Decimal, entity.UnidadesPendientes);
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", System.Data.DbType.Int32, entity.IdParametroMantenimiento.HasValue ? entity.IdParametroMantenimiento : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Lectura", System.Data.DbType.String, entity.Lectura);
			database.AddInParameter(commandWrapper, "@ResultadoParte", System.Data.DbType.Int32, entity.ResultadoParte.HasValue ? entity.ResultadoParte : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDepartamento", System.Data.DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@ImputacionCoste", System.Data.DbType.Boolean, entity.ImputacionCoste);
			database.AddInParameter(commandWrapper, "@CosteImputado", System.Data.DbType.Currency, entity.CosteImputado.HasValue ? entity.CosteImputado : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesImputacion", System.Data.DbType.String, entity.ObservacionesImputacion);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", System.Data.DbType.Int32, entity.IdSysAlmacen.HasValue ? entity.IdSysAlmacen : (object)System.DBNull.Value);
			// Custom fields are added the same way as in Insert, one "@" plus Campo parameter
			// each.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaParteOTM));
			if (customFields != null)
			{
				foreach(LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			int results = 0;
	
			// With a TransactionManager the update joins its transaction; otherwise it runs
			// directly on the database.
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key is reset to the current one whatever results holds. In the example
			// above, a second Update would then send 12 for both keys.
			entity.OriginalIdLineaParteOT = entity.IdLineaParteOT; 
			// Raised before AcceptChanges, so handlers still see the entity before it is accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges
			entity.AcceptChanges();
			// Returns true for any nonzero result and false for 0.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Deep Save Methods
		
		/// <summary>
		/// Deep Saves the <see cref="LineaParteOTM"/> object passed using the <see cref="DeepSaveType"/>enumeration.
		/// </summary>
		/// <param name="transactionManager"> The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">An instance of the entity.</param>
		/// <param name="deepSaveType">An <see cref="DeepSaveType"/> enumeration value.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects from which an item should be persisted.</param>
		/// <returns>Returns false if the entity is null; otherwise true.</returns>
		/// <remarks>
		/// An example of the <see cref="DeepSaveType"/> enumeration would be passing in <code>DeepSaveType.IncludeChildren | DeepSaveType.ExcludeGrandChildren</code>.
		/// </remarks>	
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaParteOTM entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false before anything is saved; every other call returns true
			// whatever the Save calls report. Parents are saved first, then the entity if it is
			// not deleted; an entity marked deleted is saved only at the very end.
			if (entity == null)
			{
				return false;
			}
			
			#region Activo
			// Each parent that is attached and allowed by CanDeepSave is saved first and its key
			// is copied into the matching foreign key. The entity is therefore saved with the keys
			// its parents hold after their own save.
			if (CanDeepSave(entity, "Activo|IdActivoSource", deepSaveType, innerList) && entity.IdActivoSource != null)
			{
				DataRepository.ActivoProvider.Save(transactionManager, entity.IdActivoSource);
				// Copying after Save picks up any key value the parent's save gave it.
				entity.IdActivo = entity.IdActivoSource.IdActivo;
			} 
			#endregion 
			
			#region Almacen
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// IdSysAlmacen is taken from the saved Almacen parent.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			} 
			#endregion 
			
			#region Articulos
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// IdArticulo is taken from the saved Articulos parent.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			} 
			#endregion 
			
			#region Cargos
			if (CanDeepSave(entity, "Cargos|IdCargoSource", deepSaveType, innerList) && entity.IdCargoSource != null)
			{
				DataRepository.CargosProvider.Save(transactionManager, entity.IdCargoSource);
				// IdCargo is taken from the saved Cargos parent.
				entity.IdCargo = entity.IdCargoSource.IdCargo;
			} 
			#endregion 
			
			#region CategoriasProfesionales
			if (CanDeepSave(entity, "CategoriasProfesionales|IdCategoriaProfesionalSource", deepSaveType, innerList) && entity.IdCategoriaProfesionalSource != null)
			{
				DataRepository.CategoriasProfesionalesProvider.Save(transactionManager, entity.IdCategoriaProfesionalSource);
				// IdCategoriaProfesional is taken from the saved CategoriasProfesionales parent.
				entity.IdCategoriaProfesional = entity.IdCategoriaProfesionalSource.IdCategoriaProfesional;
			} 
			#endregion 
			
			#region CentroTrabajo
			if (CanDeepSave(entity, "CentroTrabajo|IdCentroTrabajoSource", deepSaveType, innerList) && entity.IdCentroTrabajoSource != null)
			{
				DataRepository.CentroTrabajoProvider.Save(transactionManager, entity.IdCentroTrabajoSource);
				// IdCentroTrabajo is taken from the saved CentroTrabajo parent.
				entity.IdCentroTrabajo = entity.IdCentroTrabajoSource.IdCentroTrabajo;
			} 
			#endregion 
			
			#region Departamentos
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) && entity.IdDepartamentoSource != null)
			{
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				// IdDepartamento is taken from the saved Departamentos parent.
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			} 
			#endregion 
			
			#region Empleados
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) && entity.IdEmpleadoSource != null)
			{
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				// IdEmpleado is taken from the saved Empleados parent.
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			} 
			#endregion 
			
			#region LineaOTM
			if (CanDeepSave(entity, "LineaOTM|IdLineaOTMSource", deepSaveType, innerList) && entity.IdLineaOTMSource != null)
			{
				DataRepository.LineaOTMProvider.Save(transactionManager, entity.IdLineaOTMSource);
				// IdLineaOTM is taken from the saved LineaOTM parent.
				entity.IdLineaOTM = entity.IdLineaOTMSource.IdLineaOTM;
			} 
			#endregion 
			
			#region Monedas
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) && entity.IdMonedaSource != null)
			{
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				// IdMoneda is taken from the saved Monedas parent.
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			} 
			#endregion 
			
			#region Operacion
			if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) && entity.IdOperacionSource != null)
			{
				DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
				// IdOperacion is taken from the saved Operacion parent.
				entity.IdOperacion = entity.IdOperacionSource.IdOperacion;
			} 
			#endregion 
			
			#region OrganizacionActivo
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) && entity.IdNodeSource != null)
			{
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				// The OrganizacionActivo parent supplies IdNode.
				entity.IdNode = entity.IdNodeSource.IdNode;
			} 
			#endregion 
			
			#region ParametroMantenimiento
			if (CanDeepSave(entity, "ParametroMantenimiento|IdParametroMantenimientoSource", deepSaveType, innerList) && entity.IdParametroMantenimientoSource != null)
			{
				DataRepository.ParametroMantenimientoProvider.Save(transactionManager, entity.IdParametroMantenimientoSource);
				// IdParametroMantenimiento is taken from the saved parent.
				entity.IdParametroMantenimiento = entity.IdParametroMantenimientoSource.IdParametroMantenimiento;
			} 
			#endregion 
			
			#region ParteOTM
			if (CanDeepSave(entity, "ParteOTM|IdParteOTSource", deepSaveType, innerList) && entity.IdParteOTSource != null)
			{
				DataRepository.ParteOTMProvider.Save(transactionManager, entity.IdParteOTSource);
				// IdParteOT, the non-nullable parent key, is taken from the saved ParteOTM parent.
				entity.IdParteOT = entity.IdParteOTSource.IdParteOT;
			} 
			#endregion 
			
			#region Proveedor
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) && entity.IdProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				// IdProveedor is taken from the saved Proveedor parent.
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
			} 
			#endregion 
			
			#region Tarifa
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) && entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				// IdTarifa is taken from the saved Tarifa parent.
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			} 
			#endregion 
			
			#region Turno
			if (CanDeepSave(entity, "Turno|IdTurnoSource", deepSaveType, innerList) && entity.IdTurnoSource != null)
			{
				DataRepository.TurnoProvider.Save(transactionManager, entity.IdTurnoSource);
				// IdTurno is taken from the saved Turno parent.
				entity.IdTurno = entity.IdTurnoSource.IdTurno;
			} 
			#endregion 
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// IdUnidadBase is taken from the saved Unidades parent.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			} 
			#endregion 
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) && entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The price-unit parent is also a Unidades entity, so its key is read from
				// IdUnidadBase and written to IdUnidadPrecio.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			} 
			#endregion 
			

			// Save the Entity object
			if(!entity.IsDeleted)
				Save(transactionManager, entity);
            
            // Save Deep Association properties for the child type 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			foreach(KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}

			
			// Save the entity object if it is marked as deleted
			if(entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null; 
			// Reached for every non-null entity, so the result says only that an entity was given.
			return true;
		}
		
		#endregion
	}//end class
}//end namespace
