/*
 * Reads and writes Formula rows in SQL Server. Each call builds its own SqlDatabase from the
 * stored connection string and runs a named stored procedure. Every read passes its reader to the
 * static Fill. Fill maps 21 columns by position, plus any configured custom fields, into Formula
 * entities and marks them unchanged. Each stored-procedure call takes an optional
 * TransactionManager, which routes execution through it when non-null, and is framed by
 * OnDataRequesting and OnDataRequested events that carry the command. DeepLoad and DeepSave walk
 * parent references and child collections through other DataRepository providers, queueing
 * collection work as delegates that run at the end.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="FormulaProviderBase"/> implementation.
	/// It exposes CRUD methods as well as all available SELECT methods found on the current <see cref="IFormulaProvider"/> instance.
	///</summary>
	public class FormulaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Formula, Obvobex.Altrix.Model.FormulaKey>
	{
		#region Declarations
		
		/// <summary>
		/// Only the string is kept; no connection or database object lives between calls. Every
		/// data method, and the bulk copy when no open transaction is given, reads this field at
		/// the moment it starts work.
		/// </summary>
		private string _connectionString = null;

		#endregion
		
		#region Ctors
		
		/// <summary>
		///  Initializes a new instance of the <see cref="FormulaProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string used for database connection.</param>	
		public FormulaProviderBaseCore(string connectionString)
		{
			// Stored exactly as given, with no check. It is first used when a data method builds a
			// SqlDatabase or a SqlBulkCopy from it.
			_connectionString = connectionString;
		}
		#endregion	
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the database connect string used for connection.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Setting it affects only calls that start afterwards. Each method reads the field
			// once when it constructs its SqlDatabase, so a call already running keeps the
			// database object it built.
			set { _connectionString = value; }
		}
		#endregion
	
		#region Get By Index Methods
		#region GetAll
		
		/// <summary>
		/// Gets all records from the data source.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formula objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> GetAll(TransactionManager transactionManager)
		{
			// A fresh SqlDatabase per call means calls on one provider share no database object,
			// only the connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure receives no parameters, so every row it returns is turned into an
			// entity and nothing is filtered on this side.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formula_Get_List");
			IDataReader reader = null;
			// The list is created before the requesting event so handlers receive the same
			// instance that Fill appends to and that the method returns.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula>();
			try
			{
				// Add event argument		
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// Only null is tested here, not whether the transaction is open; BulkInsert, by
				// contrast, also checks IsOpen. A non-null manager routes the reader through
				// Utility with that manager, otherwise the command runs on the database built
				// above.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}			
				// Fill adds one Formula per row in reader order. If a column that Fill casts
				// directly holds NULL, the cast throws and the exception leaves through the
				// finally below.
				Fill(reader, rows);
								
				// Add event argument			
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally 
			{
				// Closing in finally releases the reader whether Fill or an event handler threw.
				// On that path the requested event is skipped, so handlers only hear about reads
				// that completed.
				if (reader!= null) reader.Close();
				// Clearing the local drops only this method's reference; the command is not
				// disposed here.
				commandWrapper = null;
			}
			
			// Returns an empty list, never null, when the procedure yields no rows.
			return rows;
		}
		#endregion
		
		#region GetByIdClienteFromFormulaEmpresa
		
		/// <summary>
		///		Gets Formula objects from the datasource by IdCliente index key.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads are not supported in this method.
		/// </remarks>
		/// <param name="_idCliente">. May be null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> GetByIdClienteFromFormulaEmpresa(System.String _idCliente)
		{
			// Passing a null manager makes the lookup run directly on the database, outside any
			// transaction.
			return GetByIdClienteFromFormulaEmpresa(null, _idCliente);
		}
		
		/// <summary>
		///		Gets Formula objects from the datasource by IdCliente index key.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads are not supported in this method.
		/// </remarks>
		/// <param name="_idCliente">. May be null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> GetByIdClienteFromFormulaEmpresa(TransactionManager transactionManager, System.String _idCliente)
		{
			// Lookup through the client link: formulas tied to one client are fetched with the
			// same reader, event and cleanup steps as GetAll.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formula_GetByIdClienteFromFormulaEmpresa");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula>(); 
			
			// The client id is bound as a Unicode string and passed through unchanged, null
			// included.
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
			// Add event argument		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdClienteFromFormulaEmpresa", rows));	
			// Unlike GetAll, the requesting event here fires outside the try and after the
			// parameter is bound, so handlers see @IdCliente on the command. If a handler throws,
			// no reader exists yet and nothing needs closing.
			IDataReader reader = null;	
			
			try
			{
				// Same routing rule as GetAll: any non-null manager is used as it is, open or not.
				if(transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}	
				// Appends the matches; with no match the list simply stays empty.
				Fill(reader, rows);
				
				// Add event argument	
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdClienteFromFormulaEmpresa", rows));
			}
			finally 
			{
				// The reader is closed on both the normal and the exception path.
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			// Duplicate rows from the procedure are kept as separate entities, since Fill adds one
			// entity per row without checking keys.
			return rows;
		}
		#endregion

		#region GetByIdSysFormula
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.Formula Get(TransactionManager transactionManager, Obvobex.Altrix.Model.FormulaKey key)
		{
			// Reads key.IdSysFormula directly, so a null key throws before any database work. The
			// result then follows the single-row rule of GetByIdSysFormula.
			return GetByIdSysFormula(transactionManager, key.IdSysFormula);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the primary key IdSysFormula.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormula"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Formula"/> class.</returns>
		public Obvobex.Altrix.Model.Formula GetByIdSysFormula(TransactionManager transactionManager, System.Int64 _idSysFormula)
		{
			// Primary-key lookup. Results are still gathered into a list so the number of matches
			// can be checked after the reader is closed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formula_GetByIdSysFormula");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula>(); 
			
			// Bound as Int64, matching the long key and the type Fill reads back from column 0.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			// Add event argument		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", rows));	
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
				Fill(reader, rows);
				
				// Add event argument	
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", rows));
			}
			finally 
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			// Uniqueness check. One row returns that entity, no row returns null, and two or more
			// throw DataException. For example, a procedure that yielded two rows for key 7 would
			// fail rather than pick one.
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
				// Raised only after the reader has been closed, because the count is inspected
				// outside the finally block.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#region GetByIdArticuloVersion
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IdArticulo and Version index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <param name="_version"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Formula"/> class.</returns>
		public Obvobex.Altrix.Model.Formula GetByIdArticuloVersion(TransactionManager transactionManager, System.String _idArticulo, System.String _version)
		{
			// Lookup on the article-plus-version pair; like the key lookup it returns one entity
			// or null, not a list.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formula_GetByIdArticuloVersion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula>(); 
			
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			// Version is bound as AnsiString (non-Unicode) while IdArticulo is String (Unicode).
			// Insert and Update bind Version the same way.
			database.AddInParameter(commandWrapper, "@Version", DbType.AnsiString, _version);
			// Add event argument		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloVersion", rows));	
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
				Fill(reader, rows);
				
				// Add event argument	
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloVersion", rows));
			}
			finally 
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			// Same single-row rule as the key lookup. For example, two rows sharing article "A1"
			// and version "2" raise DataException instead of returning the first.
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
				// The exception leaves the caller with no partial result; the list of duplicates
				// is discarded.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#endregion
		
		#region Delete Methods

		#region DeleteByIdSysFormula
		
		/// <summary>
		///		Deletes a row of data through a Key object.
		/// </summary>
		/// <remarks>
		///	Delete based on PK in params.
		///</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.FormulaKey key)
		{
			// Unwraps the key and deletes by IdSysFormula; a null key throws when its property is
			// read.
			return Delete(transactionManager, key.IdSysFormula);
		}
		
		/// <summary>
		///		Deletes a row of data through primary key(s).
		/// </summary>
		/// <remarks>
		///	Delete based on PK in params.
		///</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idSysFormula)
		{
			// Null manager: the delete runs directly on the database.
			return Delete(null, _idSysFormula);
		}
		
		/// <summary>
		///		Deletes a row of data through primary key(s).
		/// </summary>
		/// <remarks>
		///	Delete based on PK.
		///</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysFormula)
		{
			// Unlike the reads there is no try/finally, since no reader needs closing. An
			// exception from the procedure call skips the requested event.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formula_Delete");
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			// Add event argument		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));	
			// The requesting event carries only the command, with no entity or list. results
			// receives the count returned by Utility.ExecuteNonQuery.
			int results = 0;

			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}	
			// Add event argument	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
	
			// A zero count yields false. The early return also skips clearing the local reference,
			// which has no bearing on the result.
			if (results == 0) return false;
			commandWrapper = null;
			// Any non-zero count converts to true. For example, 1 gives true and so does -1, so
			// the result only tells whether the count was zero.
			return Convert.ToBoolean(results);
		}
		#endregion	

		#endregion Delete Methods
		
		#region Custom Methods
		
		#region GetByIdSysArticulo
		
		/// <summary>
		///		Gets Formula objects from the datasource by IdSysArticulo index key.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads are not supported in this method.
		/// </remarks>
		/// <param name="_idSysArticulo"> Clave foránea con la tabla Artículos. Con idSysArticulo en vez de idArticulo para evitar referenciar errores al modificar idArticulo. Hace referencia al artículo para el que es válida la fórmula. Artículos.idArticulo.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> GetByIdSysArticulo(System.Int64 _idSysArticulo)
		{
			// Null manager: runs outside any transaction.
			return GetByIdSysArticulo(null, _idSysArticulo);
		}
		
		/// <summary>
		///		Gets Formula objects from the datasource by IdSysArticulo index key.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads are not supported in this method.
		/// </remarks>
		/// <param name="_idSysArticulo"> Clave foránea con la tabla Artículos. Con idSysArticulo en vez de idArticulo para evitar referenciar errores al modificar idArticulo. Hace referencia al artículo para el que es válida la fórmula. Artículos.idArticulo.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> GetByIdSysArticulo(TransactionManager transactionManager, System.Int64 _idSysArticulo)
		{
			// Reads by the numeric article key with the same reader, event and cleanup steps as
			// the other list lookups; an unknown key gives an empty list.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formula_GetByIdSysArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula>(); 
			
			// Int64 parameter, the same type Fill reads from column 13.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			// Add event argument		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));	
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
				Fill(reader, rows);
				
				// Add event argument	
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
			}
			finally 
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			// Returns the filled list; the entities are already marked unchanged by Fill.
			return rows;
		}
		#endregion
		
		#region GetByIdArticulo
		
		/// <summary>
		///		Gets Formula objects from the datasource by IdArticulo index key.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads are not supported in this method.
		/// </remarks>
		/// <param name="_idArticulo"> Clave foránea con artículo. Para mantener la BBDD igual se ha creado este campo aunque sea redundante. El relación con el artículo se hace a través del campo IdSysArticulo. Artículos.idArticulo dentro del artículo al que pertenece la fórmula. This property is localizable. This means the data returned will change depending on the value set for Culture.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> GetByIdArticulo(System.String _idArticulo)
		{
			// Null manager: runs outside any transaction.
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		///		Gets Formula objects from the datasource by IdArticulo index key.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads are not supported in this method.
		/// </remarks>
		/// <param name="_idArticulo"> Clave foránea con artículo. Para mantener la BBDD igual se ha creado este campo aunque sea redundante. El relación con el artículo se hace a través del campo IdSysArticulo. Artículos.idArticulo dentro del artículo al que pertenece la fórmula. This property is localizable. This means the data returned will change depending on the value set for Culture.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			// Lookup by the string article code rather than the numeric article key used by
			// GetByIdSysArticulo.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formula_GetByIdArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula>(); 
			
			// Bound as a Unicode string, unlike Version, which elsewhere is bound as AnsiString.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			// Add event argument		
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
				Fill(reader, rows);
				
				// Add event argument	
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
			finally 
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			// Possibly empty list, never null.
			return rows;
		}
		#endregion
		
		#region GetByIdCheckList
		
		/// <summary>
		///		Gets Formula objects from the datasource by IdCheckList index key.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads are not supported in this method.
		/// </remarks>
		/// <param name="_idCheckList">  May be null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> GetByIdCheckList(System.Nullable<System.Int64> _idCheckList)
		{
			// Null manager: runs outside any transaction; a null id is forwarded as it is.
			return GetByIdCheckList(null, _idCheckList);
		}
		
		/// <summary>
		///		Gets Formula objects from the datasource by IdCheckList index key.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads are not supported in this method.
		/// </remarks>
		/// <param name="_idCheckList">  May be null.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> GetByIdCheckList(TransactionManager transactionManager, System.Nullable<System.Int64> _idCheckList)
		{
			// Check-list lookup following the same list pattern; the argument may be null.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formula_GetByIdCheckList");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula>(); 
			
			// The nullable id goes in as the parameter value without being mapped to DBNull here.
			// Insert and Update, by contrast, map empty nullable values to DBNull themselves.
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, _idCheckList);
			// Add event argument		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCheckList", rows));	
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
				Fill(reader, rows);
				
				// Add event argument	
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCheckList", rows));
			}
			finally 
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			// Possibly empty list, never null.
			return rows;
		}
		#endregion
		
		#region GetByIdUnidadBase
		
		/// <summary>
		///		Gets Formula objects from the datasource by IdUnidadBase index key.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads are not supported in this method.
		/// </remarks>
		/// <param name="_idUnidadBase"> Campo redundante por requerimiento del programa ADN. Deberíamos borrarlo pero de momento lo dejamos por precaución. No hacer relación entre la tabla de unidades y este campo. This property is localizable. This means the data returned will change depending on the value set for Culture.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Null manager: runs outside any transaction.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		///		Gets Formula objects from the datasource by IdUnidadBase index key.
		/// </summary>
		/// <remarks>
		/// 	Deep Loads are not supported in this method.
		/// </remarks>
		/// <param name="_idUnidadBase"> Campo redundante por requerimiento del programa ADN. Deberíamos borrarlo pero de momento lo dejamos por precaución. No hacer relación entre la tabla de unidades y este campo. This property is localizable. This means the data returned will change depending on the value set for Culture.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Formula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			// Lookup by the base-unit code; same reader, event and cleanup pattern as the other
			// list reads.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formula_GetByIdUnidadBase");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula>(); 
			
			// The unit code is bound as a Unicode string, the same type Fill reads from column 8.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			// Add event argument		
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
				Fill(reader, rows);
				
				// Add event argument	
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
			finally 
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			// Possibly empty list, never null.
			return rows;
		}
		#endregion

		#endregion
	
		#region Update Methods

		#region UpdateNumericParameter
	
		/// <summary>
		///	Update a entity based in a specific idLineaFormula, idParametro, value
		/// </summary>
		/// <remarks>
		///	Update a entity based in a specific idLineaFormula, idParametro, value
		///</remarks>		
		public void UpdateNumericParameter(System.Nullable<System.Int64> idLineaFormula, System.Nullable<System.Int32> idParametro, System.Nullable<System.Decimal> value)
		{
			// Null manager: the update runs directly on the database.
			UpdateNumericParameter(null, idLineaFormula, idParametro, value);
		}
		
		/// <summary>
		///	Update a entity based in a specific idLineaFormula, idParametro, value
		/// </summary>
		/// <remarks>
		///	Update a entity based in a specific idLineaFormula, idParametro, value
		///</remarks>			
		public void UpdateNumericParameter(TransactionManager transactionManager, System.Nullable<System.Int64> idLineaFormula, System.Nullable<System.Int32> idParametro, System.Nullable<System.Decimal> value)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Uses database.GetStoredProcCommand directly instead of StoredProcedureProvider, as
			// do the other underscore-prefixed procedures below. Nothing is read back, so no Fill
			// step follows.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Formula_UpdateNumericParameter");
			
			// All three values are nullable and go in as given, without the DBNull mapping that
			// Insert and Update apply.
			database.AddInParameter(commandWrapper, "@IdLineaFormula", DbType.Int64, idLineaFormula);
			database.AddInParameter(commandWrapper, "@IdParametro", DbType.Int32, idParametro);
			database.AddInParameter(commandWrapper, "@Value", DbType.Decimal, value);
			
			// Add event argument		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateNumericParameter", (IEntity)null));
			
			// The event above receives an explicit (IEntity)null so the entity overload of
			// CommandEventArgs is selected. The returned count is discarded, so callers cannot
			// tell whether any row changed, and an exception skips the requested event.
			if(transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Add event argument	
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateNumericParameter", (IEntity)null));
		} // end UpdateNumericParameter

		#endregion
		
		#region FullDelete
	
		/// <summary>
		/// 	Delete a Formula object by all children relationship for conflict management.
		/// </summary>
		/// <remarks>
		///  Deletes based on primary key(s).
		/// </remarks>
		/// <param name="idSysFormula"></param>
		public void FullDelete(System.Nullable<System.Int64> idSysFormula)
		{
			// Null manager: runs outside any transaction.
			FullDelete(null, idSysFormula);
		}
		
		/// <summary>
		/// 	Delete a Formula object by all children relationship for conflict management.
		/// </summary>
		/// <remarks>
		///  Deletes based on primary key(s).
		/// </remarks>
		/// <param name="idSysFormula"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		public void FullDelete(TransactionManager transactionManager, System.Nullable<System.Int64> idSysFormula)
		{		
			// All of the deletion work is in the procedure. This method only binds the key, runs
			// the procedure and returns nothing.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_Formula_FullDelete");
			
			// A null key is passed through unchanged.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, idSysFormula);
			
			// Add event argument		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			
			// No try block: an exception from the procedure propagates and the requested event is
			// not raised.
			if(transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Add event argument	
			OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
		} // end FullDelete
	
		#endregion 

		#region UpdateNumericParameterUK
	
		/// <summary>
		///	Update a entity based in a specific idLineaFormula, idParametro, value
		/// </summary>
		/// <remarks>
		///	Update a entity based in a specific idLineaFormula, idParametro, value
		///</remarks>		
		public void UpdateNumericParameterUK(System.Nullable<System.Int64> idLineaFormula, System.Nullable<System.Int32> idParametro, System.String nombre, System.Nullable<System.Int32> idNode, System.Nullable<System.Decimal> value)
		{
			// Null manager: runs outside any transaction.
			UpdateNumericParameterUK(null, idLineaFormula, idParametro, nombre, idNode, value);
		}
		
		/// <summary>
		///	Update a entity based in a specific idLineaFormula, idParametro, value
		/// </summary>
		/// <remarks>
		///	Update a entity based in a specific idLineaFormula, idParametro, value
		///</remarks>			
		public void UpdateNumericParameterUK(TransactionManager transactionManager, System.Nullable<System.Int64> idLineaFormula, System.Nullable<System.Int32> idParametro, System.String nombre, System.Nullable<System.Int32> idNode, System.Nullable<System.Decimal> value)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Same shape as UpdateNumericParameter, with two extra inputs, a name string and a
			// node id.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Formula_UpdateNumericParameterUK");
			
			// Every input, nullable or string, is bound as given; none is mapped to DBNull here.
			database.AddInParameter(commandWrapper, "@IdLineaFormula", DbType.Int64, idLineaFormula);
			database.AddInParameter(commandWrapper, "@IdParametro", DbType.Int32, idParametro);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, nombre);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, idNode);
			database.AddInParameter(commandWrapper, "@Value", DbType.Decimal, value);
			
			// Add event argument		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateNumericParameterUK", (IEntity)null));
			
			// The count is discarded here as in UpdateNumericParameter.
			if(transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Add event argument	
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateNumericParameterUK", (IEntity)null));
		} // end UpdateNumericParameterUK

		#endregion 
		
		#endregion
		
		#region GetByCustomer
	
		/// <summary>
		/// 	Returns a collection of Obvobex.Altrix.Model.Formula objects.
		/// </summary>
		/// <remarks>
		///  Returns a collection of all Obvobex.Altrix.Model.Formula objects for a customer and an article.
		/// </remarks>
		/// <param name="idCliente"></param>
		/// <param name="idArticulo"></param>
		/// <returns>Returns a collection of all Obvobex.Altrix.Model.Formula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> GetByCustomer(System.String idCliente, System.String idArticulo)
		{
			// Null manager: runs outside any transaction.
			return GetByCustomer(null, idCliente, idArticulo);
		}
		
		/// <summary>
		/// 	Returns a collection of Obvobex.Altrix.Model.Formula objects.
		/// </summary>
		/// <remarks>
		///  Returns a collection of all Obvobex.Altrix.Model.Formula objects for a customer and an article.
		/// </remarks>
		/// <param name="idCliente"></param>
		/// <param name="idArticulo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a collection of all Obvobex.Altrix.Model.Formula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> GetByCustomer(TransactionManager transactionManager, System.String idCliente, System.String idArticulo)
		{		
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Customer-and-article query built directly on the database object; the rows go
			// through Fill like the other reads.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Formula_GetByCustomer");
			
			// Both ids are bound as Unicode strings and passed through unchanged, null included.
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, idCliente);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, idArticulo);
				
			// Here the list is created after the parameters are bound, but still before the
			// requesting event, so handlers get the instance that is returned.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> ret = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula>();
			// Add event argument		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByCustomer", ret));	
			IDataReader _reader = null;
			
			// The reader is opened before the try, so if opening throws there is no reader to
			// close. Once it is open, the finally guarantees Close even if Fill throws.
			if(transactionManager != null)
			{
				_reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				_reader = Utility.ExecuteReader(database, commandWrapper);
			}			
			try
			{
				Fill(_reader, ret);
			}
			finally 
			{
                // Close runs before the requested event, so handlers never see an open reader.
                if (_reader != null) _reader.Close();
			}

			// Add event argument	
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByCustomer", ret));
			
			// Reached only when Fill succeeded; the requested event has already fired with the
			// filled list.
			return ret;
		} // end GetByCustomer
		#endregion
		
		#region Helper Functions
	
		/// <summary>
		/// Shared by every read in this class. It turns each row of the reader into a new Formula,
		/// appends it to rows and returns that same list. Columns 0 to 20 are read by position, so
		/// each procedure's select list must keep exactly this order; custom fields are then read
		/// by name.
		/// </summary>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> rows)
		{
			// Fetched once per call, not per row. Null means no custom fields are configured, and
			// the name-based loop below is skipped.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Formula));
			
			// iterate through all the rows requested
            // and populate a collection of type 'Formula'			
			rows.RaiseListChangedEvents = false;
			// List-changed notifications were switched off just above, so adding rows in this loop
			// raises no list-changed event per row.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.Formula c = new Obvobex.Altrix.Model.Formula();
				// Entity events are suppressed while properties are assigned, so loading raises
				// none of them.
				c.SuppressEntityEvents = true;
				// Position 0 is the key. The direct cast means a NULL or non-bigint value throws
				// InvalidCastException.
				c.IdSysFormula = (System.Int64)reader[0];
				// The original key starts equal to the loaded one; Update later sends it as
				// @OriginalIdSysFormula.
				c.OriginalIdSysFormula = c.IdSysFormula;
				// Nullable columns go through IsDBNull first: a database NULL becomes a C# null,
				// otherwise the value is cast.
				c.IdFormula = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
				// Columns without an IsDBNull guard (0, 2, 4, 5, 7 to 10, 13 and 14) are treated
				// as required; a NULL in any of them throws.
				c.IdArticulo = (System.String)reader[2];
				c.DescripcionFormula = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				c.FechaAlta = (System.DateTime)reader[4];
				c.Bloqueado = (System.Boolean)reader[5];
				c.Observaciones = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				c.Unidades = (System.Decimal)reader[7];
				c.IdUnidadBase = (System.String)reader[8];
				c.TiempoPreparacion = (System.Decimal)reader[9];
				c.TiempoOperacion = (System.Decimal)reader[10];
				// Value-type columns are cast to their nullable form. For example, a bigint 42
				// becomes (long?)42 and NULL becomes null.
				c.IdCheckList = (reader.IsDBNull(11)) ? null : (System.Int64?)reader[11];
				c.Version = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
				c.IdSysArticulo = (System.Int64)reader[13];
				c.PorDefecto = (System.Boolean)reader[14];
				c.OrdenPreferencia = (reader.IsDBNull(15)) ? null : (System.Int32?)reader[15];
				c.CategoriaFormula = (reader.IsDBNull(16)) ? null : (System.Int32?)reader[16];
				c.IdDepartamento = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
				c.IdFamilia = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
				c.FechaModificacion = (reader.IsDBNull(19)) ? null : (System.DateTime?)reader[19];
				c.UnidadesPorcentaje = (reader.IsDBNull(20)) ? null : (System.Decimal?)reader[20];
				// Each custom field is located by column name, so the result set must contain a
				// column named after each configured Campo; otherwise GetOrdinal throws.
				if (customFields != null)
				{
					foreach (LineaTabla lineaTable in customFields)
					{
						// Values are stored as returned, DBNull included, with no type conversion.
						c.CustomFields[ lineaTable.Campo ] = reader.GetValue( reader.GetOrdinal( lineaTable.Campo ) );
					}
				}
				// AcceptChanges runs after all assignments, so a new entity is not left marked as
				// modified by the loading itself.
				c.AcceptChanges();
				
				// Events are restored before the entity joins the list, so later edits on it
				// notify as usual.
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
            // Notifications are turned back on only after the loop has finished normally.
            rows.RaiseListChangedEvents = true;
            return rows;
		}
		    
		/// <summary>
		///	Refreshes the <see cref="Obvobex.Altrix.Model.Formula"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Formula"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Formula entity)
		{
		    // Reads only the first row. An empty reader leaves the entity untouched, and any extra
		    // rows are ignored.
		    if (!reader.Read()) return;
			
			entity.IdSysFormula = (System.Int64)reader[0];
			// The key column is read twice, once by position and once by name, so the original key
			// matches the refreshed value.
			entity.OriginalIdSysFormula = (System.Int64)reader["IdSysFormula"];
			// Column positions and null handling repeat Fill exactly, but custom fields are not
			// refreshed here.
			entity.IdFormula = (reader.IsDBNull(1)) ? null : (System.String)reader[1];
			entity.IdArticulo = (System.String)reader[2];
			entity.DescripcionFormula = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.FechaAlta = (System.DateTime)reader[4];
			entity.Bloqueado = (System.Boolean)reader[5];
			entity.Observaciones = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.Unidades = (System.Decimal)reader[7];
			entity.IdUnidadBase = (System.String)reader[8];
			entity.TiempoPreparacion = (System.Decimal)reader[9];
			entity.TiempoOperacion = (System.Decimal)reader[10];
			entity.IdCheckList = (reader.IsDBNull(11)) ? null : (System.Int64?)reader[11];
			entity.Version = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
			entity.IdSysArticulo = (System.Int64)reader[13];
			entity.PorDefecto = (System.Boolean)reader[14];
			entity.OrdenPreferencia = (reader.IsDBNull(15)) ? null : (System.Int32?)reader[15];
			entity.CategoriaFormula = (reader.IsDBNull(16)) ? null : (System.Int32?)reader[16];
			entity.IdDepartamento = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
			entity.IdFamilia = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
			entity.FechaModificacion = (reader.IsDBNull(19)) ? null : (System.DateTime?)reader[19];
			entity.UnidadesPorcentaje = (reader.IsDBNull(20)) ? null : (System.Decimal?)reader[20];
			// Clears the changed state so the refreshed values count as the stored ones.
			entity.AcceptChanges();
		}
		   
		/// <summary>
		///	Refreshes the <see cref="Obvobex.Altrix.Model.Formula"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to retrieve the data from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.Formula object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Formula entity)
		{
			// Uses the first row of the first table. An empty table makes Rows[0] throw
			// IndexOutOfRangeException.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are found by name here, so their order in the DataSet does not matter, but
			// the names must match.
			entity.IdSysFormula = (System.Int64)dataRow["IdSysFormula"];
			entity.OriginalIdSysFormula = (System.Int64)dataRow["IdSysFormula"];
			// Convert.IsDBNull guards the nullable columns the same way IsDBNull does in Fill; the
			// required columns are cast directly.
			entity.IdFormula = Convert.IsDBNull(dataRow["IdFormula"]) ? null : (System.String)dataRow["IdFormula"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.DescripcionFormula = Convert.IsDBNull(dataRow["DescripcionFormula"]) ? null : (System.String)dataRow["DescripcionFormula"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.Bloqueado = (System.Boolean)dataRow["Bloqueado"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.TiempoPreparacion = (System.Decimal)dataRow["TiempoPreparacion"];
			entity.TiempoOperacion = (System.Decimal)dataRow["TiempoOperacion"];
			entity.IdCheckList = Convert.IsDBNull(dataRow["IdCheckList"]) ? null : (System.Int64?)dataRow["IdCheckList"];
			entity.Version = Convert.IsDBNull(dataRow["Version"]) ? null : (System.String)dataRow["Version"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.PorDefecto = (System.Boolean)dataRow["PorDefecto"];
			entity.OrdenPreferencia = Convert.IsDBNull(dataRow["OrdenPreferencia"]) ? null : (System.Int32?)dataRow["OrdenPreferencia"];
			entity.CategoriaFormula = Convert.IsDBNull(dataRow["CategoriaFormula"]) ? null : (System.Int32?)dataRow["CategoriaFormula"];
			entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"]) ? null : (System.String)dataRow["IdDepartamento"];
			entity.IdFamilia = Convert.IsDBNull(dataRow["IdFamilia"]) ? null : (System.String)dataRow["IdFamilia"];
			entity.FechaModificacion = Convert.IsDBNull(dataRow["FechaModificacion"]) ? null : (System.DateTime?)dataRow["FechaModificacion"];
			entity.UnidadesPorcentaje = Convert.IsDBNull(dataRow["UnidadesPorcentaje"]) ? null : (System.Decimal?)dataRow["UnidadesPorcentaje"];
			// As with the reader overload, the entity ends unchanged and its original key equals
			// the refreshed key.
			entity.AcceptChanges();
		}
			
		#endregion

		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity"><see cref="IEntity"/> object</param>
		/// <param name="deep">Boolean. True means the SubCollections loaded are Deep to max depth.</param> 
		/// <param name="deepLoadType">Type of DeepLoad to perform.</param>
		/// <param name="childTypes">Collection of types that lists the child members to be deep loaded.</param>
		/// <param name="innerList">Internal List used for circular deep loading.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Formula entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op.
			if (entity == null)
			{
				return;
			}
			
			#region IdSysArticuloSource	-	OneToOne
			// A parent reference is loaded only when CanDeepLoad allows this path and the property
			// is still null, so a reference already set by the caller or by an earlier load is
			// kept.
			if (CanDeepLoad(entity, "Articulos|IdSysArticuloSource", deepLoadType, innerList) 
					&& entity.IdSysArticuloSource == null)
			{
				// A one-element key array holding the article's numeric key, passed to
				// EntityManager for the lookup.
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdSysArticulo;
				// An Articulos instance already tracked by EntityManager is reused instead of
				// querying the database.
				Articulos tmpEntity = EntityManager.LocateEntity<Articulos>(pkItems, typeof(Articulos));
				if (tmpEntity == null)
				{
					// When nothing is tracked, the parent is fetched through the Articulos
					// provider by IdSysArticulo within the same transaction; it may still come
					// back null.
					entity.IdSysArticuloSource = DataRepository.ArticulosProvider.GetByIdSysObject(transactionManager, entity.IdSysArticulo);
					
					if (deep && entity.IdSysArticuloSource != null)
					{
						// SkipChildren is raised only around the nested DeepLoad of the parent and
						// lowered afterwards. The parent is deep loaded only when deep is true and
						// the fetch found it.
						innerList.SkipChildren = true;
						DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
						innerList.SkipChildren = false;
					}
				}
				else
				{
					// A cloneable tracked entity is cloned so this formula holds its own copy;
					// otherwise the shared instance is assigned.
					Articulos copyEntity = tmpEntity is ICloneable ? (Articulos)tmpEntity.Clone() : tmpEntity;
					entity.IdSysArticuloSource = copyEntity;
				}
			}
			#endregion 
			
			#region IdArticuloSource	-	OneToOne
			// This second article reference is found by the article code through GetByIdArticulo
			// and skips the EntityManager step used by the other references.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
					&& entity.IdArticuloSource == null)
			{
				// Runs on the caller's transaction; a missing article leaves the reference null
				// and skips the nested load.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region IdCheckListSource	-	OneToOne
			// Check-list reference, resolved the same way as IdSysArticuloSource: tracked instance
			// first, then a provider fetch.
			if (CanDeepLoad(entity, "CheckList|IdCheckListSource", deepLoadType, innerList) 
					&& entity.IdCheckListSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdCheckList;
				CheckList tmpEntity = EntityManager.LocateEntity<CheckList>(pkItems, typeof(CheckList));
				if (tmpEntity == null)
				{
					// When IdCheckList is null, the provider is asked for id 0 instead.
					entity.IdCheckListSource = DataRepository.CheckListProvider.GetByIdCheckList(transactionManager, (entity.IdCheckList.HasValue ? entity.IdCheckList.Value : (long)0));
					
					if (deep && entity.IdCheckListSource != null)
					{
						innerList.SkipChildren = true;
						DataRepository.CheckListProvider.DeepLoad(transactionManager, entity.IdCheckListSource, deep, deepLoadType, childTypes, innerList);
						innerList.SkipChildren = false;
					}
				}
				else
				{
					CheckList copyEntity = tmpEntity is ICloneable ? (CheckList)tmpEntity.Clone() : tmpEntity;
					entity.IdCheckListSource = copyEntity;
				}
			}
			#endregion 
			
			#region IdUnidadBaseSource	-	OneToOne
			// Unit reference, keyed by the IdUnidadBase string in both the EntityManager lookup
			// and the provider fetch.
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
					&& entity.IdUnidadBaseSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdUnidadBase;
				Unidades tmpEntity = EntityManager.LocateEntity<Unidades>(pkItems, typeof(Unidades));
				if (tmpEntity == null)
				{
					// Runs the unit fetch on the caller's transaction; a null result skips the
					// nested deep load.
					entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
					
					if (deep && entity.IdUnidadBaseSource != null)
					{
						innerList.SkipChildren = true;
						DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
						innerList.SkipChildren = false;
					}
				}
				else
				{
					Unidades copyEntity = tmpEntity is ICloneable ? (Unidades)tmpEntity.Clone() : tmpEntity;
					entity.IdUnidadBaseSource = copyEntity;
				}
			}
			#endregion 
			
			// Deep load child collections 
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region Articulos_GPDetalleGranulacionCollection
			// Each child collection is fetched at once and assigned. Its own deep load is only
			// registered in deepHandles and runs after every collection here has been fetched.
			if (CanDeepLoad(entity, "List<GPDetalleGranulacion>|GPDetalleGranulacionCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.GPDetalleGranulacionCollection = DataRepository.GPDetalleGranulacionProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					// Collections with no items get no deep-load handle.
					if (deep && entity.GPDetalleGranulacionCollection.Count > 0)
					{
						// Handle keys are the property names, each used once, so Add never meets a
						// duplicate. The value packs the arguments in the order DeepLoadHandle
						// takes them.
						deepHandles.Add("GPDetalleGranulacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPDetalleGranulacion>) DataRepository.GPDetalleGranulacionProvider.DeepLoad,
						new object[] { transactionManager, entity.GPDetalleGranulacionCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_LineaFormulaCollectionGetByIdSysFormulaArticulo
			// The two LineaFormula collections come from different foreign keys. This one matches
			// the formula through IdSysFormulaArticulo; the next one matches through IdSysFormula.
			if (CanDeepLoad(entity, "List<LineaFormula>|LineaFormulaCollectionGetByIdSysFormulaArticulo", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.LineaFormulaCollectionGetByIdSysFormulaArticulo = DataRepository.LineaFormulaProvider.GetByIdSysFormulaArticulo(transactionManager, entity.IdSysFormula);

					if (deep && entity.LineaFormulaCollectionGetByIdSysFormulaArticulo.Count > 0)
					{
						deepHandles.Add("LineaFormulaCollectionGetByIdSysFormulaArticulo",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaFormula>) DataRepository.LineaFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaFormulaCollectionGetByIdSysFormulaArticulo, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_LineaFormulaCollectionGetByIdSysFormula
			// LineaFormula rows that reference this formula through IdSysFormula.
			if (CanDeepLoad(entity, "List<LineaFormula>|LineaFormulaCollectionGetByIdSysFormula", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.LineaFormulaCollectionGetByIdSysFormula = DataRepository.LineaFormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.LineaFormulaCollectionGetByIdSysFormula.Count > 0)
					{
						deepHandles.Add("LineaFormulaCollectionGetByIdSysFormula",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaFormula>) DataRepository.LineaFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaFormulaCollectionGetByIdSysFormula, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_LoteCollection
			// Lote rows fetched by the formula key through the Lote provider.
			if (CanDeepLoad(entity, "List<Lote>|LoteCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.LoteCollection = DataRepository.LoteProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.LoteCollection.Count > 0)
					{
						deepHandles.Add("LoteCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Lote>) DataRepository.LoteProvider.DeepLoad,
						new object[] { transactionManager, entity.LoteCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_ArticuloEmpresaCollection
			// ArticuloEmpresa rows fetched by IdSysFormula; their deep load is queued only when at
			// least one row came back.
			if (CanDeepLoad(entity, "List<ArticuloEmpresa>|ArticuloEmpresaCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.ArticuloEmpresaCollection = DataRepository.ArticuloEmpresaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.ArticuloEmpresaCollection.Count > 0)
					{
						deepHandles.Add("ArticuloEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ArticuloEmpresa>) DataRepository.ArticuloEmpresaProvider.DeepLoad,
						new object[] { transactionManager, entity.ArticuloEmpresaCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_GPDetalleOperacionEnsaqueCollection
			// GPDetalleOperacionEnsaque rows fetched by the formula key.
			if (CanDeepLoad(entity, "List<GPDetalleOperacionEnsaque>|GPDetalleOperacionEnsaqueCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.GPDetalleOperacionEnsaqueCollection = DataRepository.GPDetalleOperacionEnsaqueProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.GPDetalleOperacionEnsaqueCollection.Count > 0)
					{
						deepHandles.Add("GPDetalleOperacionEnsaqueCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>) DataRepository.GPDetalleOperacionEnsaqueProvider.DeepLoad,
						new object[] { transactionManager, entity.GPDetalleOperacionEnsaqueCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar
			// GPOperacionEnsaque is loaded twice. This collection uses the IdSysFormulaAEnsacar
			// link; the one further down uses IdSysFormula.
			if (CanDeepLoad(entity, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar = DataRepository.GPOperacionEnsaqueProvider.GetByIdSysFormulaAEnsacar(transactionManager, entity.IdSysFormula);

					if (deep && entity.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar.Count > 0)
					{
						deepHandles.Add("GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPOperacionEnsaque>) DataRepository.GPOperacionEnsaqueProvider.DeepLoad,
						new object[] { transactionManager, entity.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_OFCollection
			// OF rows fetched by the formula key.
			if (CanDeepLoad(entity, "List<OF>|OFCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.OFCollection = DataRepository.OFProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.OFCollection.Count > 0)
					{
						deepHandles.Add("OFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.OF>) DataRepository.OFProvider.DeepLoad,
						new object[] { transactionManager, entity.OFCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_GPSiloCollection
			// GPSilo rows are matched through IdSysFormulaArticulo, not IdSysFormula.
			if (CanDeepLoad(entity, "List<GPSilo>|GPSiloCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.GPSiloCollection = DataRepository.GPSiloProvider.GetByIdSysFormulaArticulo(transactionManager, entity.IdSysFormula);

					if (deep && entity.GPSiloCollection.Count > 0)
					{
						deepHandles.Add("GPSiloCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPSilo>) DataRepository.GPSiloProvider.DeepLoad,
						new object[] { transactionManager, entity.GPSiloCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_GPBatchCollection
			// GPBatch rows fetched by the formula key.
			if (CanDeepLoad(entity, "List<GPBatch>|GPBatchCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.GPBatchCollection = DataRepository.GPBatchProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.GPBatchCollection.Count > 0)
					{
						deepHandles.Add("GPBatchCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPBatch>) DataRepository.GPBatchProvider.DeepLoad,
						new object[] { transactionManager, entity.GPBatchCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_LineaInventarioCollection
			// LineaInventario rows fetched by the formula key.
			if (CanDeepLoad(entity, "List<LineaInventario>|LineaInventarioCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.LineaInventarioCollection = DataRepository.LineaInventarioProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.LineaInventarioCollection.Count > 0)
					{
						deepHandles.Add("LineaInventarioCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaInventario>) DataRepository.LineaInventarioProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaInventarioCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Clientes_IdClienteClientesCollection_From_FormulaEmpresa
			// Clientes are reached through the FormulaEmpresa link, fetched by the formula key.
			if (CanDeepLoad(entity, "List<Clientes>|IdClienteClientesCollection_From_FormulaEmpresa", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.IdClienteClientesCollection_From_FormulaEmpresa = DataRepository.ClientesProvider.GetByIdSysFormulaFromFormulaEmpresa(transactionManager, entity.IdSysFormula);

					// Unlike the other collections, the handle is added whenever the list is
					// non-null, so an empty client list still has its deep load called.
					if (deep && entity.IdClienteClientesCollection_From_FormulaEmpresa != null)
					{
						deepHandles.Add("IdClienteClientesCollection_From_FormulaEmpresa",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Clientes>) DataRepository.ClientesProvider.DeepLoad,
						new object[] { transactionManager, entity.IdClienteClientesCollection_From_FormulaEmpresa, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_LineaParteOFCollection
			// LineaParteOF rows are matched through IdSysFormulaArticulo.
			if (CanDeepLoad(entity, "List<LineaParteOF>|LineaParteOFCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.LineaParteOFCollection = DataRepository.LineaParteOFProvider.GetByIdSysFormulaArticulo(transactionManager, entity.IdSysFormula);

					if (deep && entity.LineaParteOFCollection.Count > 0)
					{
						deepHandles.Add("LineaParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaParteOF>) DataRepository.LineaParteOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaParteOFCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_StockCollection
			// Stock rows fetched by the formula key.
			if (CanDeepLoad(entity, "List<Stock>|StockCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.StockCollection = DataRepository.StockProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.StockCollection.Count > 0)
					{
						deepHandles.Add("StockCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Stock>) DataRepository.StockProvider.DeepLoad,
						new object[] { transactionManager, entity.StockCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_ArticulosCollection
			// Articulos rows that point back to this formula by IdSysFormula; this collection is
			// separate from the two single parent articles loaded above.
			if (CanDeepLoad(entity, "List<Articulos>|ArticulosCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.ArticulosCollection = DataRepository.ArticulosProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.ArticulosCollection.Count > 0)
					{
						deepHandles.Add("ArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Articulos>) DataRepository.ArticulosProvider.DeepLoad,
						new object[] { transactionManager, entity.ArticulosCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_LineaOFCollection
			// LineaOF rows are matched through IdSysFormulaArticulo.
			if (CanDeepLoad(entity, "List<LineaOF>|LineaOFCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.LineaOFCollection = DataRepository.LineaOFProvider.GetByIdSysFormulaArticulo(transactionManager, entity.IdSysFormula);

					if (deep && entity.LineaOFCollection.Count > 0)
					{
						deepHandles.Add("LineaOFCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaOF>) DataRepository.LineaOFProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOFCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_ParametroFormulaCollection
			// ParametroFormula rows fetched by the formula key.
			if (CanDeepLoad(entity, "List<ParametroFormula>|ParametroFormulaCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.ParametroFormulaCollection = DataRepository.ParametroFormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.ParametroFormulaCollection.Count > 0)
					{
						deepHandles.Add("ParametroFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ParametroFormula>) DataRepository.ParametroFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroFormulaCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_ParametroArticuloCollection
			// ParametroArticulo rows fetched by the formula key.
			if (CanDeepLoad(entity, "List<ParametroArticulo>|ParametroArticuloCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.ParametroArticuloCollection = DataRepository.ParametroArticuloProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.ParametroArticuloCollection.Count > 0)
					{
						deepHandles.Add("ParametroArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ParametroArticulo>) DataRepository.ParametroArticuloProvider.DeepLoad,
						new object[] { transactionManager, entity.ParametroArticuloCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_GPOrdenProduccionCollection
			// GPOrdenProduccion rows fetched by the formula key.
			if (CanDeepLoad(entity, "List<GPOrdenProduccion>|GPOrdenProduccionCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.GPOrdenProduccionCollection = DataRepository.GPOrdenProduccionProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.GPOrdenProduccionCollection.Count > 0)
					{
						deepHandles.Add("GPOrdenProduccionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPOrdenProduccion>) DataRepository.GPOrdenProduccionProvider.DeepLoad,
						new object[] { transactionManager, entity.GPOrdenProduccionCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_FormulaEmpresaCollection
			// FormulaEmpresa link rows themselves, separate from the Clientes reached through them
			// above.
			if (CanDeepLoad(entity, "List<FormulaEmpresa>|FormulaEmpresaCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.FormulaEmpresaCollection = DataRepository.FormulaEmpresaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.FormulaEmpresaCollection.Count > 0)
					{
						deepHandles.Add("FormulaEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.FormulaEmpresa>) DataRepository.FormulaEmpresaProvider.DeepLoad,
						new object[] { transactionManager, entity.FormulaEmpresaCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_GPPesadaEntradaCollection
			// GPPesadaEntrada rows are matched through IdSysFormulaArticulo.
			if (CanDeepLoad(entity, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.GPPesadaEntradaCollection = DataRepository.GPPesadaEntradaProvider.GetByIdSysFormulaArticulo(transactionManager, entity.IdSysFormula);

					if (deep && entity.GPPesadaEntradaCollection.Count > 0)
					{
						deepHandles.Add("GPPesadaEntradaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPPesadaEntrada>) DataRepository.GPPesadaEntradaProvider.DeepLoad,
						new object[] { transactionManager, entity.GPPesadaEntradaCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_GPDetalleBatchCollection
			// GPDetalleBatch rows fetched by the formula key.
			if (CanDeepLoad(entity, "List<GPDetalleBatch>|GPDetalleBatchCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.GPDetalleBatchCollection = DataRepository.GPDetalleBatchProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.GPDetalleBatchCollection.Count > 0)
					{
						deepHandles.Add("GPDetalleBatchCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPDetalleBatch>) DataRepository.GPDetalleBatchProvider.DeepLoad,
						new object[] { transactionManager, entity.GPDetalleBatchCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_MovimientoStockCollection
			// MovimientoStock rows fetched by the formula key.
			if (CanDeepLoad(entity, "List<MovimientoStock>|MovimientoStockCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.MovimientoStockCollection = DataRepository.MovimientoStockProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.MovimientoStockCollection.Count > 0)
					{
						deepHandles.Add("MovimientoStockCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.MovimientoStock>) DataRepository.MovimientoStockProvider.DeepLoad,
						new object[] { transactionManager, entity.MovimientoStockCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_GPOperacionEnsaqueCollectionGetByIdSysFormula
			// The second GPOperacionEnsaque collection, matched through IdSysFormula rather than
			// IdSysFormulaAEnsacar.
			if (CanDeepLoad(entity, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollectionGetByIdSysFormula", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.GPOperacionEnsaqueCollectionGetByIdSysFormula = DataRepository.GPOperacionEnsaqueProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.GPOperacionEnsaqueCollectionGetByIdSysFormula.Count > 0)
					{
						deepHandles.Add("GPOperacionEnsaqueCollectionGetByIdSysFormula",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPOperacionEnsaque>) DataRepository.GPOperacionEnsaqueProvider.DeepLoad,
						new object[] { transactionManager, entity.GPOperacionEnsaqueCollectionGetByIdSysFormula, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_GPComposicionOPCollection
			// GPComposicionOP rows are matched through IdSysFormulaArticulo.
			if (CanDeepLoad(entity, "List<GPComposicionOP>|GPComposicionOPCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.GPComposicionOPCollection = DataRepository.GPComposicionOPProvider.GetByIdSysFormulaArticulo(transactionManager, entity.IdSysFormula);

					if (deep && entity.GPComposicionOPCollection.Count > 0)
					{
						deepHandles.Add("GPComposicionOPCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPComposicionOP>) DataRepository.GPComposicionOPProvider.DeepLoad,
						new object[] { transactionManager, entity.GPComposicionOPCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_LineaOperacionFormulaCollection
			// LineaOperacionFormula rows fetched by the formula key.
			if (CanDeepLoad(entity, "List<LineaOperacionFormula>|LineaOperacionFormulaCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.LineaOperacionFormulaCollection = DataRepository.LineaOperacionFormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.LineaOperacionFormulaCollection.Count > 0)
					{
						deepHandles.Add("LineaOperacionFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaOperacionFormula>) DataRepository.LineaOperacionFormulaProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaOperacionFormulaCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion

			#region Articulos_GPOperacionGranulacionCollection
			// GPOperacionGranulacion rows fetched by the formula key; this is the last collection
			// registered before the queued loads run.
			if (CanDeepLoad(entity, "List<GPOperacionGranulacion>|GPOperacionGranulacionCollection", deepLoadType, innerList))
			{
				// Deep load property using GetBy_(s) functions where possible.
				
					entity.GPOperacionGranulacionCollection = DataRepository.GPOperacionGranulacionProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);

					if (deep && entity.GPOperacionGranulacionCollection.Count > 0)
					{
						deepHandles.Add("GPOperacionGranulacionCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPOperacionGranulacion>) DataRepository.GPOperacionGranulacionProvider.DeepLoad,
						new object[] { transactionManager, entity.GPOperacionGranulacionCollection, deep, deepLoadType, childTypes, innerList }
						));
					}
			}
			#endregion


			//
			// Execute all collected DeepLoad methods.
			//
			foreach (KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				// Each registered deep load runs through DynamicInvoke with its packed argument
				// array. The order follows Dictionary enumeration, which the framework does not
				// specify. An exception inside one arrives wrapped in TargetInvocationException
				// and stops the remaining loads.
				handle.Key.DynamicInvoke((object[])handle.Value);
			}
			// Drops the local dictionary; the loaded collections stay on the entity.
			deepHandles = null;
		}
		#endregion
		
		#region Find Methods
        /// <summary>
		///		Find rows in the database that match the parameters and sorted by the specified sort expression.
		/// </summary>
		/// <param name="parameters"><see cref="IFilterParameterCollection"/> implementation that returns the parameters of the query.</param>
		/// <param name="orderBy">Sort expression that is used to sort the results.</param>
		/// <remarks>		
		/// <code>
		/// // Get a IFilterParameterCollection implementation.
		/// TestTypeSafeCollection parameters = new TestTypeSafeCollection();
		/// parameters.Add(TestColumn.FIRSTNAME, "lon", "like"); 
		/// parameters.Add(TestColumn.LASTNAME, "wan", "=");
		/// 
		/// TList&lt;Test&gt; items = DataRepository.TestProvider.Find(parameters.GetParameters(), "FirstName ASC");
		/// </code>
		/// </remarks>
		/// <returns>Returns a typesafe collection containing <see cref="Obvobex.Altrix.Model.Formula"/> objects.</returns>
		/// <seealso cref="IFilterParameterCollection"/>		
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Dynamic search: builds a command from filter parameters and a sort expression, then
			// fills the rows like the other reads.
			SqlFilterParameterCollection filter = null;
			
			// No parameters means an empty filter, so the command gets no filter values; orderBy
			// is still passed on.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
            SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is generated from the FormulaColumn set, the filter and orderBy
			// together.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formula_Find_Dynamic", typeof(Obvobex.Altrix.Model.FormulaColumn), filter, orderBy);
			
			// Create the SqlCommand object and set the parameter values.
			SqlFilterParameter sqlFilterParam;
			// Each filter entry becomes one input parameter with the entry's own name, type and
			// value. An entry that is not a SqlFilterParameter makes the cast throw.
			for(int i = 0; i < filter.Count; i++)
			{
				sqlFilterParam = (SqlFilterParameter)filter[i];
				database.AddInParameter(commandWrapper, sqlFilterParam.Name, sqlFilterParam.DbType, sqlFilterParam.GetValue());
			}
			// Created after the parameters are bound, so the requesting event sees both the
			// complete command and the empty list.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Formula>();
             
			// Add event argument		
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
				// Appends the matching rows in the order the command returns them.
				Fill(reader, rows);
				
				// Add event argument		
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally 
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			// Possibly empty list, never null.
			return rows;
		} // Find
		
		/// <summary>
		/// Perform a fast BulkInsert from a TList of Obvobex.Altrix.Model.Formula entities to the database using SqlBulkCopy.
		/// </summary>
		/// <remarks>
		///	This is useful if there is a large amount of data to be inserted into the database.
		/// </remarks>
		/// <param name="entities"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>	
		public override void BulkInsert(TransactionManager transactionManager, TList<Formula> entities)
		{
		    // Use SqlBulkCopy Class
			SqlBulkCopy bulkCopy;
			// An open transaction makes the bulk copy run on that transaction's connection, so the
			// rows commit or roll back with it. A closed or absent manager falls back to a
			// separate connection from the string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The as-casts give null if the transaction object is not a SqlTransaction on a
				// SqlConnection.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
			// Without a transaction, SqlBulkCopy opens its own connection. In both branches
			// CheckConstraints makes the server check constraints on the copied rows.
			bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout in seconds: 360 allows six minutes before WriteToServer gives up.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go straight into the Formula table; no stored procedure is involved.
			bulkCopy.DestinationTableName = "Formula";
			
			
			// An in-memory table mirrors the Formula columns with matching types and nullability
			// and holds only the rows to be copied.
			DataTable dataTable = new DataTable();
			DataColumn dataColumn;

            // Twenty-one columns in the same order as Fill. AllowDBNull is false exactly where
            // Fill casts without an IsDBNull guard.
            dataColumn = dataTable.Columns.Add("IdSysFormula", typeof(System.Int64));
		dataColumn.AllowDBNull = false;
		dataColumn = dataTable.Columns.Add("IdFormula", typeof(System.String));
		dataColumn.AllowDBNull = true;
		dataColumn = dataTable.Columns.Add("IdArticulo", typeof(System.String));
		dataColumn.AllowDBNull = false;
		dataColumn = dataTable.Columns.Add("DescripcionFormula", typeof(System.String));
		dataColumn.AllowDBNull = true;
		dataColumn = dataTable.Columns.Add("FechaAlta", typeof(System.DateTime));
		dataColumn.AllowDBNull = false;
		dataColumn = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
		dataColumn.AllowDBNull = false;
		dataColumn = dataTable.Columns.Add("Observaciones", typeof(System.String));
		dataColumn.AllowDBNull = true;
		dataColumn = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
		dataColumn.AllowDBNull = false;
		dataColumn = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
		dataColumn.AllowDBNull = false;
		dataColumn = dataTable.Columns.Add("TiempoPreparacion", typeof(System.Decimal));
		dataColumn.AllowDBNull = false;
		dataColumn = dataTable.Columns.Add("TiempoOperacion", typeof(System.Decimal));
		dataColumn.AllowDBNull = false;
		dataColumn = dataTable.Columns.Add("IdCheckList", typeof(System.Int64));
		dataColumn.AllowDBNull = true;
		dataColumn = dataTable.Columns.Add("Version", typeof(System.String));
		dataColumn.AllowDBNull = true;
		dataColumn = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
		dataColumn.AllowDBNull = false;
		dataColumn = dataTable.Columns.Add("PorDefecto", typeof(System.Boolean));
		dataColumn.AllowDBNull = false;
		dataColumn = dataTable.Columns.Add("OrdenPreferencia", typeof(System.Int32));
		dataColumn.AllowDBNull = true;
		dataColumn = dataTable.Columns.Add("CategoriaFormula", typeof(System.Int32));
		dataColumn.AllowDBNull = true;
		dataColumn = dataTable.Columns.Add("IdDepartamento", typeof(System.String));
		dataColumn.AllowDBNull = true;
		dataColumn = dataTable.Columns.Add("IdFamilia", typeof(System.String));
		dataColumn.AllowDBNull = true;
		dataColumn = dataTable.Columns.Add("FechaModificacion", typeof(System.DateTime));
		dataColumn.AllowDBNull = true;
		dataColumn = dataTable.Columns.Add("UnidadesPorcentaje", typeof(System.Decimal));
		dataColumn.AllowDBNull = true;
			
			
			// Add Column Mappings 
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
			// Source and destination names are identical, so the mappings make the copy
			// independent of the column order of the server table.
			bulkCopy.ColumnMappings.Add("IdFormula", "IdFormula");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("DescripcionFormula", "DescripcionFormula");
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta");
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("TiempoPreparacion", "TiempoPreparacion");
			bulkCopy.ColumnMappings.Add("TiempoOperacion", "TiempoOperacion");
			bulkCopy.ColumnMappings.Add("IdCheckList", "IdCheckList");
			bulkCopy.ColumnMappings.Add("Version", "Version");
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo");
			bulkCopy.ColumnMappings.Add("PorDefecto", "PorDefecto");
			bulkCopy.ColumnMappings.Add("OrdenPreferencia", "OrdenPreferencia");
			bulkCopy.ColumnMappings.Add("CategoriaFormula", "CategoriaFormula");
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			bulkCopy.ColumnMappings.Add("IdFamilia", "IdFamilia");
			bulkCopy.ColumnMappings.Add("FechaModificacion", "FechaModificacion");
			bulkCopy.ColumnMappings.Add("UnidadesPorcentaje", "UnidadesPorcentaje");


			// Only entities in the Added state are copied. Modified, deleted or unchanged ones in
			// the same list are skipped, so this method does not update existing rows.
			foreach (Obvobex.Altrix.Model.Formula entity in entities)
			{
				// The same Added test is repeated in the acceptance loop below, so exactly the
				// copied entities are marked.
				if (entity.EntityState != EntityState.Added) continue;
				DataRow row = dataTable.NewRow();
							// The key is written as the entity holds it; no key is generated here.
							row["IdSysFormula"] = entity.IdSysFormula;
							row["IdFormula"] = entity.IdFormula;
							row["IdArticulo"] = entity.IdArticulo;
							row["DescripcionFormula"] = entity.DescripcionFormula;
							row["FechaAlta"] = entity.FechaAlta;
							row["Bloqueado"] = entity.Bloqueado;
							row["Observaciones"] = entity.Observaciones;
							row["Unidades"] = entity.Unidades;
							row["IdUnidadBase"] = entity.IdUnidadBase;
							row["TiempoPreparacion"] = entity.TiempoPreparacion;
							row["TiempoOperacion"] = entity.TiempoOperacion;
							// Nullable value types are turned into DBNull explicitly; string
							// properties are assigned as they are.
							row["IdCheckList"] = entity.IdCheckList.HasValue ? (object) entity.IdCheckList : System.DBNull.Value;
							row["Version"] = entity.Version;
							row["IdSysArticulo"] = entity.IdSysArticulo;
							row["PorDefecto"] = entity.PorDefecto;
							row["OrdenPreferencia"] = entity.OrdenPreferencia.HasValue ? (object) entity.OrdenPreferencia : System.DBNull.Value;
							row["CategoriaFormula"] = entity.CategoriaFormula.HasValue ? (object) entity.CategoriaFormula : System.DBNull.Value;
							row["IdDepartamento"] = entity.IdDepartamento;
							row["IdFamilia"] = entity.IdFamilia;
							row["FechaModificacion"] = entity.FechaModificacion.HasValue ? (object) entity.FechaModificacion : System.DBNull.Value;
							row["UnidadesPorcentaje"] = entity.UnidadesPorcentaje.HasValue ? (object) entity.UnidadesPorcentaje : System.DBNull.Value;
				// Custom fields are not part of the bulk copy; only the 21 fixed columns are sent.
				dataTable.Rows.Add(row);
			}
			
			// Perform the BulkInsert
			try
			{
				// One WriteToServer call sends all collected rows. With no Added entity, the table
				// it sends is empty.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs even if the write fails.
				bulkCopy.Close();
			}
			
			
			
			// Acceptance happens only after a successful write. If WriteToServer throws, this loop
			// is never reached and the entities stay Added.
			foreach (Obvobex.Altrix.Model.Formula entity in entities)
			{
				if (entity.EntityState != EntityState.Added) continue;
				// The original key is set equal to the inserted key before AcceptChanges, as
				// Insert does for a single entity.
				entity.OriginalIdSysFormula = entity.IdSysFormula;
				entity.AcceptChanges();
			}
		}
		#endregion Find Methods

		#region Insert Methods	
		
		/// <summary>
		///		Inserts a Obvobex.Altrix.Model.Formula object into the database using a stored procedure.
		/// </summary>
		/// <param name="entity">An entity class with the values to be inserted as a new row in the database table.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Formula entity)
        {
			// Single-row insert through the insert procedure; the caller supplies every value, the
			// key included.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formula_Insert");

			// Add event argument		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The requesting event above fires before any parameter is bound, so handlers see the
			// command without its values, unlike the read methods.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionFormula", DbType.String, entity.DescripcionFormula);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@TiempoPreparacion", DbType.Decimal, entity.TiempoPreparacion);
			database.AddInParameter(commandWrapper, "@TiempoOperacion", DbType.Decimal, entity.TiempoOperacion);
			// Empty nullable value properties become DBNull; string properties are passed as they
			// are.
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, (entity.IdCheckList.HasValue ? (object) entity.IdCheckList : System.DBNull.Value));
			// AnsiString for Version, the same binding GetByIdArticuloVersion uses.
			database.AddInParameter(commandWrapper, "@Version", DbType.AnsiString, entity.Version);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@PorDefecto", DbType.Boolean, entity.PorDefecto);
			database.AddInParameter(commandWrapper, "@OrdenPreferencia", DbType.Int32, (entity.OrdenPreferencia.HasValue ? (object) entity.OrdenPreferencia : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@CategoriaFormula", DbType.Int32, (entity.CategoriaFormula.HasValue ? (object) entity.CategoriaFormula : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@FechaModificacion", DbType.DateTime, (entity.FechaModificacion.HasValue ? (object) entity.FechaModificacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UnidadesPorcentaje", DbType.Decimal, (entity.UnidadesPorcentaje.HasValue ? (object) entity.UnidadesPorcentaje : System.DBNull.Value));
			// Custom fields are looked up again for this call; null means none are added.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Formula));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTable in customFields)
				{
					// One parameter per custom field, named "@" plus the field name and typed from
					// its IdCampoSource. For example, a field "Extra1" becomes "@Extra1".
					database.AddInParameter(commandWrapper, "@" + lineaTable.Campo, Utility.GetDbType(lineaTable.IdCampoSource), entity.CustomFields[ lineaTable.Campo ] );
				}
			}
			// Holds the count returned by the insert; its value only decides the boolean result.
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
                results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key and accepted state are set whatever count came back, so a
			// zero-count insert still leaves the entity unchanged.
			entity.OriginalIdSysFormula = entity.IdSysFormula;
			entity.AcceptChanges();
			
			// Add event argument	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
	
			// A non-zero count gives true, zero gives false.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		///		Update a Obvobex.Altrix.Model.Formula object to the database using a stored procedure.
		/// </summary>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Formula"/> object to be updated in the database.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Formula entity)
		{
			// Single-row update through the update procedure, binding every column plus custom
			// fields.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Formula_Update");
			// Add event argument		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			// Both the current key and the key held at load time are sent, so the procedure can
			// match the stored row even if IdSysFormula was changed.
			database.AddInParameter(commandWrapper, "@OriginalIdSysFormula", DbType.Int64, entity.OriginalIdSysFormula);
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionFormula", DbType.String, entity.DescripcionFormula);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@TiempoPreparacion", DbType.Decimal, entity.TiempoPreparacion);
			database.AddInParameter(commandWrapper, "@TiempoOperacion", DbType.Decimal, entity.TiempoOperacion);
			database.AddInParameter(commandWrapper, "@IdCheckList", DbType.Int64, (entity.IdCheckList.HasValue ? (object) entity.IdCheckList : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Version", DbType.AnsiString, entity.Version);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@PorDefecto", DbType.Boolean, entity.PorDefecto);
			database.AddInParameter(commandWrapper, "@OrdenPreferencia", DbType.Int32, (entity.OrdenPreferencia.HasValue ? (object) entity.OrdenPreferencia : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@CategoriaFormula", DbType.Int32, (entity.CategoriaFormula.HasValue ? (object) entity.CategoriaFormula : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@FechaModificacion", DbType.DateTime, (entity.FechaModificacion.HasValue ? (object) entity.FechaModificacion : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@UnidadesPorcentaje", DbType.Decimal, (entity.UnidadesPorcentaje.HasValue ? (object) entity.UnidadesPorcentaje : System.DBNull.Value));
			// Custom fields are bound exactly as in Insert, one "@" parameter each.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Formula));
			if (customFields != null)
			{
				foreach (LineaTabla lineaTable in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTable.Campo, Utility.GetDbType(lineaTable.IdCampoSource), entity.CustomFields[ lineaTable.Campo ] );
				}
			}
			int results = 0;
			if(transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
                results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key catches up with the current one, ready for the next update.
			entity.OriginalIdSysFormula = entity.IdSysFormula;
			
			// Add event argument	
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Here AcceptChanges runs after the requested event, so handlers still see the
			// entity's pending changes; Insert accepts before its event.
			entity.AcceptChanges();
	
			// A non-zero count gives true; zero, for example when no row matched the original key,
			// gives false.
			return (System.Convert.ToBoolean(results));
		}
		#endregion
	
		#region Deep Save Methods
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance</param>
		/// <param name="entity"><see cref="IEntity"/> instance</param>
		/// <param name="deepSaveType">Type of DeepSave to perform.</param> 
		/// <param name="childTypes">Collection of types that lists the child members to be deep saved.</param>
		/// <param name="innerList">A collection of <see cref="IEntity"/> instances that have been 
		/// previously saved. This is used to deal with circular references.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Formula entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without any saving.
			if (entity == null)
			{
				return false;
			}
			
#region IdSysArticuloSource	-	OneToOne
			// Parent references are saved before the root so their keys exist to be copied into
			// this formula.
			if (CanDeepSave(entity, "Articulos|IdSysArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdSysArticuloSource);
				// After the save, the article's IdSysObject is copied into IdSysArticulo.
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysObject;
			}
			#endregion 
			
			#region IdArticuloSource	-	OneToOne
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// The article code is copied into IdArticulo after the same kind of save.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region IdCheckListSource	-	OneToOne
			if (CanDeepSave(entity, "CheckList|IdCheckListSource", deepSaveType, innerList) 
				&& entity.IdCheckListSource != null)
			{
				DataRepository.CheckListProvider.Save(transactionManager, entity.IdCheckListSource);
				// The check-list key is copied back after its save.
				entity.IdCheckList = entity.IdCheckListSource.IdCheckList;
			}
			#endregion 
			
			#region IdUnidadBaseSource	-	OneToOne
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// The unit code is copied back after its save.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
			{
				// A live root is saved before any child, so the children can take its
				// IdSysFormula. A deleted root waits until after the children.
				this.Save(transactionManager, entity);
			}
			
			// Deep Save <Formula>
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
            #region Clientes_IdClienteClientesCollection_From_FormulaEmpresa
            // CanDeepSave gets the collection itself here rather than the entity.
            if (CanDeepSave(entity.IdClienteClientesCollection_From_FormulaEmpresa, "List<Clientes>|IdClienteClientesCollection_From_FormulaEmpresa", deepSaveType, innerList)) 
            {
				// A collection with no current items and no pending deletions is left alone.
				if (entity.IdClienteClientesCollection_From_FormulaEmpresa.Count > 0 || entity.IdClienteClientesCollection_From_FormulaEmpresa.DeletedItems.Count > 0)
				{
            		// Clients are saved directly here and then also registered for DeepSave. No
            		// foreign key is set on them, unlike the collections that follow.
            		DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteClientesCollection_From_FormulaEmpresa);
            		
					// The DeepSave handle for clients runs with the others in the final loop.
					deepHandles.Add("IdClienteClientesCollection_From_FormulaEmpresa",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Clientes>) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.IdClienteClientesCollection_From_FormulaEmpresa, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			

			#region Articulos_GPDetalleGranulacionCollection
			// GPDetalleGranulacion children get their foreign key before being queued.
			if (CanDeepSave(entity.GPDetalleGranulacionCollection, "List<GPDetalleGranulacion>|GPDetalleGranulacionCollection", deepSaveType, innerList)) 
			{
			
				// Each child's foreign key is set before any child is saved: from its own attached
				// formula when there is one, otherwise from the root. For example, a child with no
				// attached formula takes the root's key 15 once the root has been saved with 15.
				foreach(Obvobex.Altrix.Model.GPDetalleGranulacion child in entity.GPDetalleGranulacionCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				// Only the handle is registered here; the actual save happens in the final loop.
				if (entity.GPDetalleGranulacionCollection.Count > 0 || entity.GPDetalleGranulacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPDetalleGranulacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPDetalleGranulacion>) DataRepository.GPDetalleGranulacionProvider.DeepSave,
						new object[] { transactionManager, entity.GPDetalleGranulacionCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_LineaFormulaCollectionGetByIdSysFormulaArticulo
			// These LineaFormula children link through IdSysFormulaArticulo, filled from their
			// attached formula's IdSysFormula or from the root's key.
			if (CanDeepSave(entity.LineaFormulaCollectionGetByIdSysFormulaArticulo, "List<LineaFormula>|LineaFormulaCollectionGetByIdSysFormulaArticulo", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.LineaFormula child in entity.LineaFormulaCollectionGetByIdSysFormulaArticulo)
				{
					if(child.IdSysFormulaArticuloSource != null)
					{
						child.IdSysFormulaArticulo = child.IdSysFormulaArticuloSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormulaArticulo = entity.IdSysFormula;
					}

				}

				if (entity.LineaFormulaCollectionGetByIdSysFormulaArticulo.Count > 0 || entity.LineaFormulaCollectionGetByIdSysFormulaArticulo.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaFormulaCollectionGetByIdSysFormulaArticulo",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaFormula>) DataRepository.LineaFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaFormulaCollectionGetByIdSysFormulaArticulo, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 

			#region Articulos_LineaFormulaCollectionGetByIdSysFormula
			// LineaFormula children linked through IdSysFormula, set the same way.
			if (CanDeepSave(entity.LineaFormulaCollectionGetByIdSysFormula, "List<LineaFormula>|LineaFormulaCollectionGetByIdSysFormula", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.LineaFormula child in entity.LineaFormulaCollectionGetByIdSysFormula)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.LineaFormulaCollectionGetByIdSysFormula.Count > 0 || entity.LineaFormulaCollectionGetByIdSysFormula.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaFormulaCollectionGetByIdSysFormula",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaFormula>) DataRepository.LineaFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaFormulaCollectionGetByIdSysFormula, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_LoteCollection
			// Lote children take IdSysFormula from their attached formula or from the root.
			if (CanDeepSave(entity.LoteCollection, "List<Lote>|LoteCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.Lote child in entity.LoteCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.LoteCollection.Count > 0 || entity.LoteCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LoteCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Lote>) DataRepository.LoteProvider.DeepSave,
						new object[] { transactionManager, entity.LoteCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_ArticuloEmpresaCollection
			// ArticuloEmpresa children take IdSysFormula the same way.
			if (CanDeepSave(entity.ArticuloEmpresaCollection, "List<ArticuloEmpresa>|ArticuloEmpresaCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.ArticuloEmpresa child in entity.ArticuloEmpresaCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.ArticuloEmpresaCollection.Count > 0 || entity.ArticuloEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticuloEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ArticuloEmpresa>) DataRepository.ArticuloEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.ArticuloEmpresaCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_GPDetalleOperacionEnsaqueCollection
			// GPDetalleOperacionEnsaque children take IdSysFormula the same way.
			if (CanDeepSave(entity.GPDetalleOperacionEnsaqueCollection, "List<GPDetalleOperacionEnsaque>|GPDetalleOperacionEnsaqueCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.GPDetalleOperacionEnsaque child in entity.GPDetalleOperacionEnsaqueCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.GPDetalleOperacionEnsaqueCollection.Count > 0 || entity.GPDetalleOperacionEnsaqueCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPDetalleOperacionEnsaqueCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPDetalleOperacionEnsaque>) DataRepository.GPDetalleOperacionEnsaqueProvider.DeepSave,
						new object[] { transactionManager, entity.GPDetalleOperacionEnsaqueCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar
			// These GPOperacionEnsaque children link through IdSysFormulaAEnsacar, filled from
			// their attached formula or from the root.
			if (CanDeepSave(entity.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.GPOperacionEnsaque child in entity.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar)
				{
					if(child.IdSysFormulaAEnsacarSource != null)
					{
						child.IdSysFormulaAEnsacar = child.IdSysFormulaAEnsacarSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormulaAEnsacar = entity.IdSysFormula;
					}

				}

				if (entity.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar.Count > 0 || entity.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPOperacionEnsaque>) DataRepository.GPOperacionEnsaqueProvider.DeepSave,
						new object[] { transactionManager, entity.GPOperacionEnsaqueCollectionGetByIdSysFormulaAEnsacar, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_OFCollection
			// OF children take IdSysFormula from their attached formula or from the root.
			if (CanDeepSave(entity.OFCollection, "List<OF>|OFCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.OF child in entity.OFCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.OFCollection.Count > 0 || entity.OFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("OFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.OF>) DataRepository.OFProvider.DeepSave,
						new object[] { transactionManager, entity.OFCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_GPSiloCollection
			// GPSilo children link through IdSysFormulaArticulo.
			if (CanDeepSave(entity.GPSiloCollection, "List<GPSilo>|GPSiloCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.GPSilo child in entity.GPSiloCollection)
				{
					if(child.IdSysFormulaArticuloSource != null)
					{
						child.IdSysFormulaArticulo = child.IdSysFormulaArticuloSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormulaArticulo = entity.IdSysFormula;
					}

				}

				if (entity.GPSiloCollection.Count > 0 || entity.GPSiloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPSiloCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPSilo>) DataRepository.GPSiloProvider.DeepSave,
						new object[] { transactionManager, entity.GPSiloCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_GPBatchCollection
			// GPBatch children take IdSysFormula the same way.
			if (CanDeepSave(entity.GPBatchCollection, "List<GPBatch>|GPBatchCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.GPBatch child in entity.GPBatchCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.GPBatchCollection.Count > 0 || entity.GPBatchCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPBatchCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPBatch>) DataRepository.GPBatchProvider.DeepSave,
						new object[] { transactionManager, entity.GPBatchCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_LineaInventarioCollection
			// LineaInventario children take IdSysFormula the same way.
			if (CanDeepSave(entity.LineaInventarioCollection, "List<LineaInventario>|LineaInventarioCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.LineaInventario child in entity.LineaInventarioCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.LineaInventarioCollection.Count > 0 || entity.LineaInventarioCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaInventarioCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaInventario>) DataRepository.LineaInventarioProvider.DeepSave,
						new object[] { transactionManager, entity.LineaInventarioCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_LineaParteOFCollection
			// LineaParteOF children link through IdSysFormulaArticulo.
			if (CanDeepSave(entity.LineaParteOFCollection, "List<LineaParteOF>|LineaParteOFCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.LineaParteOF child in entity.LineaParteOFCollection)
				{
					if(child.IdSysFormulaArticuloSource != null)
					{
						child.IdSysFormulaArticulo = child.IdSysFormulaArticuloSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormulaArticulo = entity.IdSysFormula;
					}

				}

				if (entity.LineaParteOFCollection.Count > 0 || entity.LineaParteOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaParteOF>) DataRepository.LineaParteOFProvider.DeepSave,
						new object[] { transactionManager, entity.LineaParteOFCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_StockCollection
			// Stock children take IdSysFormula the same way.
			if (CanDeepSave(entity.StockCollection, "List<Stock>|StockCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.Stock child in entity.StockCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.StockCollection.Count > 0 || entity.StockCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("StockCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Stock>) DataRepository.StockProvider.DeepSave,
						new object[] { transactionManager, entity.StockCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_ArticulosCollection
			// Articulos children that point back to the formula by IdSysFormula, separate from the
			// parent articles saved at the start.
			if (CanDeepSave(entity.ArticulosCollection, "List<Articulos>|ArticulosCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.Articulos child in entity.ArticulosCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.ArticulosCollection.Count > 0 || entity.ArticulosCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ArticulosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Articulos>) DataRepository.ArticulosProvider.DeepSave,
						new object[] { transactionManager, entity.ArticulosCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_LineaOFCollection
			// LineaOF children link through IdSysFormulaArticulo.
			if (CanDeepSave(entity.LineaOFCollection, "List<LineaOF>|LineaOFCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.LineaOF child in entity.LineaOFCollection)
				{
					if(child.IdSysFormulaArticuloSource != null)
					{
						child.IdSysFormulaArticulo = child.IdSysFormulaArticuloSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormulaArticulo = entity.IdSysFormula;
					}

				}

				if (entity.LineaOFCollection.Count > 0 || entity.LineaOFCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOFCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaOF>) DataRepository.LineaOFProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOFCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_ParametroFormulaCollection
			// ParametroFormula children take IdSysFormula the same way.
			if (CanDeepSave(entity.ParametroFormulaCollection, "List<ParametroFormula>|ParametroFormulaCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.ParametroFormula child in entity.ParametroFormulaCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.ParametroFormulaCollection.Count > 0 || entity.ParametroFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ParametroFormula>) DataRepository.ParametroFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.ParametroFormulaCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_ParametroArticuloCollection
			// ParametroArticulo children take IdSysFormula the same way.
			if (CanDeepSave(entity.ParametroArticuloCollection, "List<ParametroArticulo>|ParametroArticuloCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.ParametroArticulo child in entity.ParametroArticuloCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.ParametroArticuloCollection.Count > 0 || entity.ParametroArticuloCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("ParametroArticuloCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ParametroArticulo>) DataRepository.ParametroArticuloProvider.DeepSave,
						new object[] { transactionManager, entity.ParametroArticuloCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_GPOrdenProduccionCollection
			// GPOrdenProduccion children take IdSysFormula the same way.
			if (CanDeepSave(entity.GPOrdenProduccionCollection, "List<GPOrdenProduccion>|GPOrdenProduccionCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.GPOrdenProduccion child in entity.GPOrdenProduccionCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.GPOrdenProduccionCollection.Count > 0 || entity.GPOrdenProduccionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPOrdenProduccionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPOrdenProduccion>) DataRepository.GPOrdenProduccionProvider.DeepSave,
						new object[] { transactionManager, entity.GPOrdenProduccionCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_FormulaEmpresaCollection
			// FormulaEmpresa link rows carry two keys, the formula and the client, and both are
			// set here.
			if (CanDeepSave(entity.FormulaEmpresaCollection, "List<FormulaEmpresa>|FormulaEmpresaCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.FormulaEmpresa child in entity.FormulaEmpresaCollection)
				{

					// A child without IdSysFormulaSource is attached to the root, as in the other
					// collections.
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

					// The client key is refreshed from an attached client; without one, IdCliente
					// keeps its current value.
					if(child.IdClienteSource != null)
					{
						child.IdCliente = child.IdClienteSource.IdCliente;
					}

				}

				if (entity.FormulaEmpresaCollection.Count > 0 || entity.FormulaEmpresaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("FormulaEmpresaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.FormulaEmpresa>) DataRepository.FormulaEmpresaProvider.DeepSave,
						new object[] { transactionManager, entity.FormulaEmpresaCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_GPPesadaEntradaCollection
			// GPPesadaEntrada children link through IdSysFormulaArticulo.
			if (CanDeepSave(entity.GPPesadaEntradaCollection, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.GPPesadaEntrada child in entity.GPPesadaEntradaCollection)
				{
					if(child.IdSysFormulaArticuloSource != null)
					{
						child.IdSysFormulaArticulo = child.IdSysFormulaArticuloSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormulaArticulo = entity.IdSysFormula;
					}

				}

				if (entity.GPPesadaEntradaCollection.Count > 0 || entity.GPPesadaEntradaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPPesadaEntradaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPPesadaEntrada>) DataRepository.GPPesadaEntradaProvider.DeepSave,
						new object[] { transactionManager, entity.GPPesadaEntradaCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_GPDetalleBatchCollection
			// GPDetalleBatch children take IdSysFormula the same way.
			if (CanDeepSave(entity.GPDetalleBatchCollection, "List<GPDetalleBatch>|GPDetalleBatchCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.GPDetalleBatch child in entity.GPDetalleBatchCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.GPDetalleBatchCollection.Count > 0 || entity.GPDetalleBatchCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPDetalleBatchCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPDetalleBatch>) DataRepository.GPDetalleBatchProvider.DeepSave,
						new object[] { transactionManager, entity.GPDetalleBatchCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_MovimientoStockCollection
			// MovimientoStock children take IdSysFormula the same way.
			if (CanDeepSave(entity.MovimientoStockCollection, "List<MovimientoStock>|MovimientoStockCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.MovimientoStock child in entity.MovimientoStockCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.MovimientoStockCollection.Count > 0 || entity.MovimientoStockCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("MovimientoStockCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.MovimientoStock>) DataRepository.MovimientoStockProvider.DeepSave,
						new object[] { transactionManager, entity.MovimientoStockCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_GPOperacionEnsaqueCollectionGetByIdSysFormula
			// The second GPOperacionEnsaque collection links through IdSysFormula.
			if (CanDeepSave(entity.GPOperacionEnsaqueCollectionGetByIdSysFormula, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollectionGetByIdSysFormula", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.GPOperacionEnsaque child in entity.GPOperacionEnsaqueCollectionGetByIdSysFormula)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.GPOperacionEnsaqueCollectionGetByIdSysFormula.Count > 0 || entity.GPOperacionEnsaqueCollectionGetByIdSysFormula.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPOperacionEnsaqueCollectionGetByIdSysFormula",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPOperacionEnsaque>) DataRepository.GPOperacionEnsaqueProvider.DeepSave,
						new object[] { transactionManager, entity.GPOperacionEnsaqueCollectionGetByIdSysFormula, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_GPComposicionOPCollection
			// GPComposicionOP children link through IdSysFormulaArticulo.
			if (CanDeepSave(entity.GPComposicionOPCollection, "List<GPComposicionOP>|GPComposicionOPCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.GPComposicionOP child in entity.GPComposicionOPCollection)
				{
					if(child.IdSysFormulaArticuloSource != null)
					{
						child.IdSysFormulaArticulo = child.IdSysFormulaArticuloSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormulaArticulo = entity.IdSysFormula;
					}

				}

				if (entity.GPComposicionOPCollection.Count > 0 || entity.GPComposicionOPCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPComposicionOPCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPComposicionOP>) DataRepository.GPComposicionOPProvider.DeepSave,
						new object[] { transactionManager, entity.GPComposicionOPCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_LineaOperacionFormulaCollection
			// LineaOperacionFormula children take IdSysFormula the same way.
			if (CanDeepSave(entity.LineaOperacionFormulaCollection, "List<LineaOperacionFormula>|LineaOperacionFormulaCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.LineaOperacionFormula child in entity.LineaOperacionFormulaCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.LineaOperacionFormulaCollection.Count > 0 || entity.LineaOperacionFormulaCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaOperacionFormulaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaOperacionFormula>) DataRepository.LineaOperacionFormulaProvider.DeepSave,
						new object[] { transactionManager, entity.LineaOperacionFormulaCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			
			#region Articulos_GPOperacionGranulacionCollection
			// GPOperacionGranulacion children take IdSysFormula the same way; this is the last
			// collection queued.
			if (CanDeepSave(entity.GPOperacionGranulacionCollection, "List<GPOperacionGranulacion>|GPOperacionGranulacionCollection", deepSaveType, innerList)) 
			{
			
				foreach(Obvobex.Altrix.Model.GPOperacionGranulacion child in entity.GPOperacionGranulacionCollection)
				{
					if(child.IdSysFormulaSource != null)
					{
						child.IdSysFormula = child.IdSysFormulaSource.IdSysFormula;
					}
					else
					{
						child.IdSysFormula = entity.IdSysFormula;
					}

				}

				if (entity.GPOperacionGranulacionCollection.Count > 0 || entity.GPOperacionGranulacionCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("GPOperacionGranulacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.GPOperacionGranulacion>) DataRepository.GPOperacionGranulacionProvider.DeepSave,
						new object[] { transactionManager, entity.GPOperacionGranulacionCollection, deepSaveType, childTypes, innerList }
					));
					}
			}//if childTypes
			#endregion 
			

			//
			// Execute all collected DeepSave methods.
			//
			foreach (KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				// Child saves run here, after the root and all foreign keys are set. Their order
				// follows Dictionary enumeration, and an exception arrives wrapped in
				// TargetInvocationException and stops the rest.
				handle.Key.DynamicInvoke((object[])handle.Value);
			}

			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
			{
				// A deleted root is saved last, after its child collections have been processed.
				this.Save(transactionManager, entity);
			}
			
			// Drops the local dictionary once all handles have run.
			deepHandles = null;

			// True is returned once the non-null path completes; failures surface only as
			// exceptions.
			return true;
		}
		#endregion	
		
	} // end class
} // end namespace
