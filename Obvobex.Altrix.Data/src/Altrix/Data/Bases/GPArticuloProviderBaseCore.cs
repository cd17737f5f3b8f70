/*
 * Reads and writes GPArticulo rows in SQL Server through named commands, and maps each result row
 * onto a GPArticulo entity and each entity back onto command parameters or bulk-copy rows. Every
 * reading method builds a fresh SqlDatabase from the stored connection string. It runs through the
 * caller's TransactionManager when one is given, otherwise directly, and passes its reader to the
 * static Fill, which casts columns by position and copies any configured custom fields. The
 * single-row getters accept zero or one match and throw on more. DeepLoad and DeepSave walk parent
 * and child relations through DataRepository's other providers, handling parents first and queuing
 * child work as delegates that run after the root entity. Insert, Update and BulkInsert reset the
 * entity's original key and accept its changes once the write returns.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="GPArticuloProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist data with the datasource. This class
	/// can be overridden to implement a custom datasource.
	/// </summary>
	[CLSCompliant(true)]
	public class GPArticuloProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPArticulo, Obvobex.Altrix.Model.GPArticuloKey>
	{		
		#region Constructors

		/// <summary>
		/// Connection string that every method reads at call time to build its own SqlDatabase or
		/// SqlBulkCopy. Nothing built from it is cached, so a new value applies only to calls made
		/// afterwards. A BulkInsert inside an open transaction does not use it and takes the
		/// transaction's connection instead.
		/// </summary>
		private string _connectionString;

		/// <summary>
		/// Creates a new <see cref="GPArticuloProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string to the datasource.</param>
		public GPArticuloProviderBaseCore(string connectionString)
		{
			// Stored exactly as given, with no validation, so a null or malformed string only
			// shows up when a later method first uses it to reach the database.
			_connectionString = connectionString;
		}

		/// <summary>
		/// Gets or sets the connection string to the datasource.
		/// </summary>
		public string ConnectionString
		{
			// Returns the value that the next call will use; no method keeps a copy of an older
			// value.
			get { return _connectionString; }
			// Takes effect on the next call, because every method creates its SqlDatabase or
			// SqlBulkCopy from this field at the moment it runs.
			set { _connectionString = value; }
		}

		#endregion

		#region Get from Many To Many Relationship Functions
		#endregion
		#region Get All Methods

		#region GPArticuloProviderBase.GetAll
		
		/// <summary>
		///	Gets all rows from the DataSource.
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPArticulo objects.</returns>
		public override TList<GPArticulo> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase per call means no database object is shared between calls made on
			// this provider instance; only the connection string is shared.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command only wraps the named GPArticulo_Get_List command; no parameters are
			// added, so the whole result is returned without filtering in this method.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticulo_Get_List");
			IDataReader reader = null;

			// The list exists before the requesting event is raised, so OnDataRequesting handlers
			// receive the same collection that Fill later populates and that the method returns.
			TList<GPArticulo> rows = new TList<GPArticulo>();

			try
			{
				// The requesting event is raised inside the try block, so the finally block still
				// runs if a handler throws; the reader is still null at that point and is not
				// closed.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A non-null TransactionManager makes the reader run inside the caller's
				// transaction; null is the normal stand-alone path, not an error, and the reader
				// then runs against the database built above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader =  Utility.ExecuteReader(database, commandWrapper);
				}
		
				// Fill appends each result row to rows and returns the same list; an empty result
				// set leaves rows empty rather than null.
				Fill(reader, rows);			
				// Raised only after Fill has finished; if execution or mapping throws, the finally
				// block still closes the reader but no OnDataRequested event is fired.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
			}
			finally
			{
				// Closing the reader in finally releases it even when Fill throws partway, for
				// example on a column value whose type does not match its cast.
				if (reader != null) reader.Close();
				// Setting the local to null only drops this method's reference to the command; it
				// neither disposes nor closes anything.
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion

		#endregion
		
		#region Delete Methods

		#region GPArticuloProviderBase.Delete(TransactionManager transactionManager, GPArticuloKey key)
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, GPArticuloKey key)
		{
			// Passes the key object's single member, IdSysArticulo, to the typed overload below
			// and takes no part in the delete itself.
			return Delete(transactionManager, key.IdSysArticulo);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysArticulo">. The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idSysArticulo)
		{
			// Shortcut without a transaction: a null TransactionManager sends the typed overload
			// down its direct ExecuteNonQuery branch.
			return Delete(null, _idSysArticulo);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo">. The unique identifier of the row to delete.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idSysArticulo)
		{
			// Unlike the readers, this method has no try/finally; there is no reader to release,
			// and an exception from execution propagates straight to the caller.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticulo_Delete");
			
			// The primary key is the only parameter this method supplies; it is sent as Int64
			// under the name @IdSysArticulo.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			
			
			// The requesting event here carries no entity or collection, only the command and the
			// operation name, and it is raised after the key parameter has been added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			
			// With a TransactionManager the delete takes part in the caller's transaction;
			// otherwise it runs on its own through the database object.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Raised after execution whatever the affected-row count is, so handlers also see
			// deletes that matched nothing.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// The result is the count from ExecuteNonQuery. Zero means nothing matched and returns
			// false; any other count, such as 1, is turned into true by Convert.ToBoolean below.
			if (results == 0) { return false;}
			commandWrapper = null;
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#endregion
		
		#region Get By Index Functions
		
		#region GetByIdSysArticuloAEnsacar
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPArticulo_2 index.
		/// </summary>
		/// <param name="_idSysArticuloAEnsacar"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<GPArticulo> GetByIdSysArticuloAEnsacar(System.Nullable<System.Int64> _idSysArticuloAEnsacar)
		{
			// Convenience overload without a transaction that forwards null as the
			// TransactionManager.
			return GetByIdSysArticuloAEnsacar(null, _idSysArticuloAEnsacar);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPArticulo_2 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticuloAEnsacar"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<GPArticulo> GetByIdSysArticuloAEnsacar(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysArticuloAEnsacar)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Returns the articles whose IdSysArticuloAEnsacar equals the argument; DeepLoad calls
			// it with an article's own key to fill GPArticuloCollectionGetByIdSysArticuloAEnsacar.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticulo_GetByIdSysArticuloAEnsacar");
			// The returned list is created here and is never null, even when nothing matches.
			TList<GPArticulo> rows = new Obvobex.Altrix.Model.TList<GPArticulo>();
			// The argument is Nullable<Int64>. A value is boxed as its plain long, and a null
			// argument boxes to a null reference, which is what AddInParameter then receives.
			database.AddInParameter(commandWrapper, "@IdSysArticuloAEnsacar", DbType.Int64, _idSysArticuloAEnsacar);
			
			// In the index getters the requesting event is raised after the parameter is added, so
			// handlers see the finished command along with the empty result list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloAEnsacar", rows));
			IDataReader reader = null;
			try
			{ 
				// The same transaction rule applies as in GetAll: the caller's transaction when
				// given, otherwise a direct call.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Any number of articles may match this non-unique column, including none, and all
				// of them are appended to rows.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloAEnsacar", rows));
			}
			finally
			{
				// The reader is released here even if Fill fails partway through the rows.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region GetByIdSysArticuloReciclar
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPArticulo_3 index.
		/// </summary>
		/// <param name="_idSysArticuloReciclar"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<GPArticulo> GetByIdSysArticuloReciclar(System.Nullable<System.Int64> _idSysArticuloReciclar)
		{
			// Forwards null as the TransactionManager, so the lookup runs outside any transaction.
			return GetByIdSysArticuloReciclar(null, _idSysArticuloReciclar);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPArticulo_3 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticuloReciclar"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<GPArticulo> GetByIdSysArticuloReciclar(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysArticuloReciclar)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Returns the articles whose IdSysArticuloReciclar equals the argument; DeepLoad uses
			// it with an article's own key to find every article that refers to it in this column.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticulo_GetByIdSysArticuloReciclar");
			TList<GPArticulo> rows = new Obvobex.Altrix.Model.TList<GPArticulo>();
			// Nullable<Int64> as in the other self-referencing getter; a null argument reaches
			// AddInParameter as a null reference.
			database.AddInParameter(commandWrapper, "@IdSysArticuloReciclar", DbType.Int64, _idSysArticuloReciclar);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloReciclar", rows));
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
				
				// Rows are appended in the order the reader yields them; no sorting is applied in
				// this method.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloReciclar", rows));
			}
			finally
			{
				// Closing in finally keeps the reader from staying open when mapping throws on an
				// unexpected value.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region GetByIdTipoArticulo
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPArticulo_1 index.
		/// </summary>
		/// <param name="_idTipoArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<GPArticulo> GetByIdTipoArticulo(System.Int32 _idTipoArticulo)
		{
			// Forwards null as the TransactionManager for a stand-alone lookup.
			return GetByIdTipoArticulo(null, _idTipoArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPArticulo_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoArticulo"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<GPArticulo> GetByIdTipoArticulo(TransactionManager transactionManager, System.Int32 _idTipoArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Lists the articles of one IdTipoArticulo; an unknown type id gives an empty list,
			// not null.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticulo_GetByIdTipoArticulo");
			TList<GPArticulo> rows = new Obvobex.Altrix.Model.TList<GPArticulo>();
			// The key is a non-nullable Int32, so a concrete value is always sent, unlike the
			// nullable keys of the neighbouring getters.
			database.AddInParameter(commandWrapper, "@IdTipoArticulo", DbType.Int32, _idTipoArticulo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoArticulo", rows));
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
				
				// Fill performs all the column mapping, so this getter returns the same full
				// entities as GetAll.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoArticulo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}
		
		#endregion
		
		#region GetByIdTratamiento
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPArticulo_4 index.
		/// </summary>
		/// <param name="_idTratamiento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<GPArticulo> GetByIdTratamiento(System.Nullable<System.Int32> _idTratamiento)
		{
			// Forwards null as the TransactionManager for a stand-alone lookup.
			return GetByIdTratamiento(null, _idTratamiento);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPArticulo_4 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTratamiento"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<GPArticulo> GetByIdTratamiento(TransactionManager transactionManager, System.Nullable<System.Int32> _idTratamiento)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Lists the articles linked to one IdTratamiento; the key is Nullable<Int32>.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticulo_GetByIdTratamiento");
			TList<GPArticulo> rows = new Obvobex.Altrix.Model.TList<GPArticulo>();
			// A null argument boxes to a null reference before it reaches AddInParameter, exactly
			// as for the nullable Int64 keys above.
			database.AddInParameter(commandWrapper, "@IdTratamiento", DbType.Int32, _idTratamiento);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTratamiento", rows));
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
				
				// Each matching row becomes a new entity; repeated calls return separate instances
				// for the same rows.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTratamiento", rows));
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
		/// 	Gets rows from the datasource based on the IX_GPArticulo_1 index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<GPArticulo> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Forwards null as the TransactionManager for a stand-alone lookup.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPArticulo_1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPArticulo objects.</returns>
		public Obvobex.Altrix.Model.TList<GPArticulo> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Lists the articles that use one IdUnidadBase; the key is a string, not a number.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticulo_GetByIdUnidadBase");
			TList<GPArticulo> rows = new Obvobex.Altrix.Model.TList<GPArticulo>();
			// The string key is sent as DbType.String, and a null reference is passed through
			// unchanged.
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
				
				// The result list may be empty when no article uses this unit.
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
		
		#endregion
		
		#region Get By Foreign Key Functions
		
		#endregion
		
		#region Get By Unique Key Functions
		
		#region Get By IdSysArticulo 

		/// <summary>
		///  This method wrap the '<c>GPArticulo_GetByIdSysArticulo</c>' stored procedure.
		///  It gets a record from the datasource based on a primary key.
		/// </summary>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>An instance of the <see cref="Obvobex.Altrix.Model.GPArticulo"/> class.</returns>
		public override Obvobex.Altrix.Model.GPArticulo Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPArticuloKey key)
		{
			// Extracts IdSysArticulo from the key and returns the single match, or null when no
			// row exists; GetByIdSysArticulo defines the duplicate case.
			return GetByIdSysArticulo(transactionManager, key.IdSysArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_GPArticulo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.GPArticulo"/> class.</returns>
		public Obvobex.Altrix.Model.GPArticulo GetByIdSysArticulo(TransactionManager transactionManager, System.Int64 _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Reads by primary key but still fills a list first, so the number of rows returned
			// can be checked below.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticulo_GetByIdSysArticulo");
			TList<GPArticulo> rows = new Obvobex.Altrix.Model.TList<GPArticulo>();
			// The key is sent as Int64, matching the type Fill expects in ordinal 0.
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
				
				// All returned rows are mapped before uniqueness is checked, so a duplicate result
				// costs a full read before it throws.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Uniqueness is checked here on the client. One row returns that entity, zero rows
			// return null, and two or more throw DataException. For example, a result of 2 rows
			// for id 42 throws rather than picking one.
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
		
		#region GetByCodigo
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPArticulo_5 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_codigo"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.GPArticulo"/> class.</returns>
		public Obvobex.Altrix.Model.GPArticulo GetByCodigo(TransactionManager transactionManager, System.String _codigo)
		{
			// Unique lookup by the Codigo string, with the same zero-one-many rule as
			// GetByIdSysArticulo; there is no overload without a transaction, so callers pass null
			// themselves.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticulo_GetByCodigo");
			TList<GPArticulo> rows = new Obvobex.Altrix.Model.TList<GPArticulo>();
			// The code is sent as DbType.String; a null code is passed through unchanged.
			database.AddInParameter(commandWrapper, "@Codigo", DbType.String, _codigo);
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByCodigo", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByCodigo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Callers must handle a null return for an unknown code and a DataException when the
			// code matches more than one row.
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
		
		#endregion

		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;GPArticulo&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">DataReader to fill from.</param>
		/// <param name="rows">TList&lt;GPArticulo&gt; to fill.</param>
		public static TList<GPArticulo> Fill(IDataReader reader, TList<GPArticulo> rows)
		{
			// Custom field descriptors for GPArticulo are fetched once per Fill call and reused
			// for every row; a null result skips custom fields completely.
			TList<LineaTabla> lineaTablaList =	EntityTypeDescriptorProvider.GetCustomFields(typeof(GPArticulo));
			
			//turn off databinding
			rows.RaiseListChangedEvents = false;
			
			// Each reader row becomes a new GPArticulo appended to rows; items already in the list
			// stay, so Fill appends rather than replaces.
			while (reader.Read())
			{
				GPArticulo c = new GPArticulo();
				// The entity's events are suppressed while the mapped fields are assigned and
				// switched back on only after AcceptChanges below.
				c.SuppressEntityEvents = true;
				// Columns are read by position, not by name: ordinal 0 must be IdSysArticulo and
				// so on up to 42, ContieneExcipiente. The result set must keep this exact order,
				// and a column of another type makes the unboxing cast throw InvalidCastException.
				c.IdSysArticulo = (System.Int64)reader[0];
				// Recording the loaded key as the original lets a later Update send it as
				// @OriginalIdSysArticulo even if IdSysArticulo is changed in between.
				c.OriginalIdSysArticulo = c.IdSysArticulo;
				// Required columns are cast directly, so a DBNull value, such as a null Codigo,
				// throws InvalidCastException because DBNull.Value cannot be cast to String.
				c.Codigo = (System.String)reader[1];
				// Optional columns are tested with IsDBNull first and mapped to null; the same
				// pattern covers every optional string, int, long and decimal column below.
				c.Variante = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.Desactivado = (System.Boolean)reader[3];
				c.IdUnidadBase = (System.String)reader[4];
				c.ObservacionesArticulo = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.EnPiquera = (System.Boolean)reader[6];
				c.EnDosificacion = (System.Boolean)reader[7];
				c.EnMelazado = (System.Boolean)reader[8];
				c.EsGranulado = (System.Boolean)reader[9];
				c.EnPremolienda = (System.Boolean)reader[10];
				c.EnGranulacion = (System.Boolean)reader[11];
				c.EnEnsacado = (System.Boolean)reader[12];
				c.FechaModificacion = (System.DateTime)reader[13];
				c.DescripcionArticulo = (reader.IsDBNull(14))?null:(System.String)reader[14];
				c.IdTipoArticulo = (System.Int32)reader[15];
				// An optional foreign key becomes null in the entity when its column is DBNull;
				// DeepLoad later turns such a null into 0 when it looks up the related row.
				c.IdTratamiento = (reader.IsDBNull(16))?null:(System.Int32?)reader[16];
				c.EsEnsacable = (System.Boolean)reader[17];
				c.IdSysArticuloAEnsacar = (reader.IsDBNull(18))?null:(System.Int64?)reader[18];
				c.IdSysArticuloReciclar = (reader.IsDBNull(19))?null:(System.Int64?)reader[19];
				c.EsDosificable = (System.Boolean)reader[20];
				c.EsMelazable = (System.Boolean)reader[21];
				// The decimal columns from 22 to 27 are all optional and keep the exact value
				// read, with no rounding or scaling here.
				c.ColaDosificacion = (reader.IsDBNull(22))?null:(System.Decimal?)reader[22];
				c.Margen = (reader.IsDBNull(23))?null:(System.Decimal?)reader[23];
				c.Tolerancia = (reader.IsDBNull(24))?null:(System.Decimal?)reader[24];
				c.Afinado = (reader.IsDBNull(25))?null:(System.Decimal?)reader[25];
				c.PesoEspecifico = (reader.IsDBNull(26))?null:(System.Decimal?)reader[26];
				c.PesoPorImpulso = (reader.IsDBNull(27))?null:(System.Decimal?)reader[27];
				c.Medicado = (System.Boolean)reader[28];
				c.IncluirModelo = (System.Boolean)reader[29];
				c.EnMolienda = (System.Boolean)reader[30];
				c.EsGranulable = (System.Boolean)reader[31];
				c.IdGPArticulo = (reader.IsDBNull(32))?null:(System.Int64?)reader[32];
				c.NombreAdministrativo = (reader.IsDBNull(33))?null:(System.String)reader[33];
				c.OGM = (System.Boolean)reader[34];
				c.IncluirEnEtiqueta = (System.Boolean)reader[35];
				c.FicheroEtiqueta = (reader.IsDBNull(36))?null:(System.String)reader[36];
				c.FicheroEtiquetaSaco = (reader.IsDBNull(37))?null:(System.String)reader[37];
				c.OrdenacionManual = (System.Boolean)reader[38];
				c.FicheroEtiquetaMedicado = (reader.IsDBNull(39))?null:(System.String)reader[39];
				c.Bloqueado = (System.Boolean)reader[40];
				c.TipoEnsaque = (reader.IsDBNull(41))?null:(System.Int32?)reader[41];
				c.ContieneExcipiente = (System.Boolean)reader[42];
				// When custom fields are configured, each one is copied into the entity's
				// CustomFields by column name. The result set must contain a column named exactly
				// like lineaTabla.Campo, or GetOrdinal throws.
				if (lineaTablaList != null)
				{
					foreach(LineaTabla lineaTabla in lineaTablaList)
					{
						// GetValue returns DBNull.Value, not null, for an empty column, so a
						// custom field can hold DBNull. Insert and Update later send that value
						// back unchanged as a parameter.
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal( lineaTabla.Campo ));
					}
				}
				
				// AcceptChanges runs after every field is set, so the entity leaves Fill with its
				// loaded values accepted rather than pending.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				
				// An entity is added only once it is complete, so a row that fails mapping never
				// reaches the list, although earlier rows stay in it.
				rows.Add(c);
			}
			
			//turn on databinding again
			rows.RaiseListChangedEvents = true;
			
			// Returns the same list instance it was given, so callers that keep their own
			// reference may ignore the return value.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPArticulo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPArticulo"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, GPArticulo entity)
		{
			// Only the first row of the reader is used. With no row the entity is left unchanged
			// and AcceptChanges is not called.
			if (!reader.Read()) return;
			
			// The ordinal layout matches Fill exactly; a change to the column order must be made
			// in both methods and in the DataSet overload's column names.
			entity.IdSysArticulo = (System.Int64)reader[0];
			// The original key is read by column name while every other field uses ordinals, so
			// the result must also expose a column named IdSysArticulo.
			entity.OriginalIdSysArticulo = (System.Int64)reader["IdSysArticulo"];
			entity.Codigo = (System.String)reader[1];
			// Optional columns map DBNull to null just as in Fill.
			entity.Variante = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.Desactivado = (System.Boolean)reader[3];
			entity.IdUnidadBase = (System.String)reader[4];
			entity.ObservacionesArticulo = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.EnPiquera = (System.Boolean)reader[6];
			entity.EnDosificacion = (System.Boolean)reader[7];
			entity.EnMelazado = (System.Boolean)reader[8];
			entity.EsGranulado = (System.Boolean)reader[9];
			entity.EnPremolienda = (System.Boolean)reader[10];
			entity.EnGranulacion = (System.Boolean)reader[11];
			entity.EnEnsacado = (System.Boolean)reader[12];
			entity.FechaModificacion = (System.DateTime)reader[13];
			entity.DescripcionArticulo = (reader.IsDBNull(14))?null:(System.String)reader[14];
			entity.IdTipoArticulo = (System.Int32)reader[15];
			entity.IdTratamiento = (reader.IsDBNull(16))?null:(System.Int32?)reader[16];
			entity.EsEnsacable = (System.Boolean)reader[17];
			entity.IdSysArticuloAEnsacar = (reader.IsDBNull(18))?null:(System.Int64?)reader[18];
			entity.IdSysArticuloReciclar = (reader.IsDBNull(19))?null:(System.Int64?)reader[19];
			entity.EsDosificable = (System.Boolean)reader[20];
			entity.EsMelazable = (System.Boolean)reader[21];
			entity.ColaDosificacion = (reader.IsDBNull(22))?null:(System.Decimal?)reader[22];
			entity.Margen = (reader.IsDBNull(23))?null:(System.Decimal?)reader[23];
			entity.Tolerancia = (reader.IsDBNull(24))?null:(System.Decimal?)reader[24];
			entity.Afinado = (reader.IsDBNull(25))?null:(System.Decimal?)reader[25];
			entity.PesoEspecifico = (reader.IsDBNull(26))?null:(System.Decimal?)reader[26];
			entity.PesoPorImpulso = (reader.IsDBNull(27))?null:(System.Decimal?)reader[27];
			entity.Medicado = (System.Boolean)reader[28];
			entity.IncluirModelo = (System.Boolean)reader[29];
			entity.EnMolienda = (System.Boolean)reader[30];
			entity.EsGranulable = (System.Boolean)reader[31];
			entity.IdGPArticulo = (reader.IsDBNull(32))?null:(System.Int64?)reader[32];
			entity.NombreAdministrativo = (reader.IsDBNull(33))?null:(System.String)reader[33];
			entity.OGM = (System.Boolean)reader[34];
			entity.IncluirEnEtiqueta = (System.Boolean)reader[35];
			entity.FicheroEtiqueta = (reader.IsDBNull(36))?null:(System.String)reader[36];
			entity.FicheroEtiquetaSaco = (reader.IsDBNull(37))?null:(System.String)reader[37];
			entity.OrdenacionManual = (System.Boolean)reader[38];
			entity.FicheroEtiquetaMedicado = (reader.IsDBNull(39))?null:(System.String)reader[39];
			entity.Bloqueado = (System.Boolean)reader[40];
			entity.TipoEnsaque = (reader.IsDBNull(41))?null:(System.Int32?)reader[41];
			// Custom fields are not read here, so a refresh leaves entity.CustomFields as they
			// were.
			entity.ContieneExcipiente = (System.Boolean)reader[42];
			// Accepting changes marks the refreshed values as the entity's current state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPArticulo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPArticulo"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, GPArticulo entity)
		{
			// Only the first table's first row is used. An empty DataSet or an empty table throws
			// IndexOutOfRangeException before any field is set, so the entity stays untouched in
			// that case.
			DataRow row = dataSet.Tables[0].Rows[0];
			// Columns are looked up by name here, so their order in the DataSet does not matter,
			// but every name below must exist or the row indexer throws ArgumentException.
			entity.IdSysArticulo = (System.Int64)row["IdSysArticulo"];
			entity.OriginalIdSysArticulo = (System.Int64)row["IdSysArticulo"];
			entity.Codigo = (System.String)row["Codigo"];
			// Convert.IsDBNull guards each optional column and maps DBNull to null, matching the
			// two reader-based mappings.
			entity.Variante = Convert.IsDBNull(row["Variante"]) ? null : (System.String)row["Variante"];
			entity.Desactivado = (System.Boolean)row["Desactivado"];
			entity.IdUnidadBase = (System.String)row["IdUnidadBase"];
			entity.ObservacionesArticulo = Convert.IsDBNull(row["ObservacionesArticulo"]) ? null : (System.String)row["ObservacionesArticulo"];
			entity.EnPiquera = (System.Boolean)row["EnPiquera"];
			entity.EnDosificacion = (System.Boolean)row["EnDosificacion"];
			entity.EnMelazado = (System.Boolean)row["EnMelazado"];
			entity.EsGranulado = (System.Boolean)row["EsGranulado"];
			entity.EnPremolienda = (System.Boolean)row["EnPremolienda"];
			entity.EnGranulacion = (System.Boolean)row["EnGranulacion"];
			entity.EnEnsacado = (System.Boolean)row["EnEnsacado"];
			// A required DateTime column throws InvalidCastException on DBNull, like the other
			// direct casts.
			entity.FechaModificacion = (System.DateTime)row["FechaModificacion"];
			entity.DescripcionArticulo = Convert.IsDBNull(row["DescripcionArticulo"]) ? null : (System.String)row["DescripcionArticulo"];
			entity.IdTipoArticulo = (System.Int32)row["IdTipoArticulo"];
			entity.IdTratamiento = Convert.IsDBNull(row["IdTratamiento"]) ? null : (System.Int32?)row["IdTratamiento"];
			entity.EsEnsacable = (System.Boolean)row["EsEnsacable"];
			entity.IdSysArticuloAEnsacar = Convert.IsDBNull(row["IdSysArticuloAEnsacar"]) ? null : (System.Int64?)row["IdSysArticuloAEnsacar"];
			entity.IdSysArticuloReciclar = Convert.IsDBNull(row["IdSysArticuloReciclar"]) ? null : (System.Int64?)row["IdSysArticuloReciclar"];
			entity.EsDosificable = (System.Boolean)row["EsDosificable"];
			entity.EsMelazable = (System.Boolean)row["EsMelazable"];
			entity.ColaDosificacion = Convert.IsDBNull(row["ColaDosificacion"]) ? null : (System.Decimal?)row["ColaDosificacion"];
			entity.Margen = Convert.IsDBNull(row["Margen"]) ? null : (System.Decimal?)row["Margen"];
			entity.Tolerancia = Convert.IsDBNull(row["Tolerancia"]) ? null : (System.Decimal?)row["Tolerancia"];
			entity.Afinado = Convert.IsDBNull(row["Afinado"]) ? null : (System.Decimal?)row["Afinado"];
			entity.PesoEspecifico = Convert.IsDBNull(row["PesoEspecifico"]) ? null : (System.Decimal?)row["PesoEspecifico"];
			entity.PesoPorImpulso = Convert.IsDBNull(row["PesoPorImpulso"]) ? null : (System.Decimal?)row["PesoPorImpulso"];
			entity.Medicado = (System.Boolean)row["Medicado"];
			entity.IncluirModelo = (System.Boolean)row["IncluirModelo"];
			entity.EnMolienda = (System.Boolean)row["EnMolienda"];
			entity.EsGranulable = (System.Boolean)row["EsGranulable"];
			entity.IdGPArticulo = Convert.IsDBNull(row["IdGPArticulo"]) ? null : (System.Int64?)row["IdGPArticulo"];
			entity.NombreAdministrativo = Convert.IsDBNull(row["NombreAdministrativo"]) ? null : (System.String)row["NombreAdministrativo"];
			entity.OGM = (System.Boolean)row["OGM"];
			entity.IncluirEnEtiqueta = (System.Boolean)row["IncluirEnEtiqueta"];
			entity.FicheroEtiqueta = Convert.IsDBNull(row["FicheroEtiqueta"]) ? null : (System.String)row["FicheroEtiqueta"];
			entity.FicheroEtiquetaSaco = Convert.IsDBNull(row["FicheroEtiquetaSaco"]) ? null : (System.String)row["FicheroEtiquetaSaco"];
			entity.OrdenacionManual = (System.Boolean)row["OrdenacionManual"];
			entity.FicheroEtiquetaMedicado = Convert.IsDBNull(row["FicheroEtiquetaMedicado"]) ? null : (System.String)row["FicheroEtiquetaMedicado"];
			entity.Bloqueado = (System.Boolean)row["Bloqueado"];
			entity.TipoEnsaque = Convert.IsDBNull(row["TipoEnsaque"]) ? null : (System.Int32?)row["TipoEnsaque"];
			entity.ContieneExcipiente = (System.Boolean)row["ContieneExcipiente"];
		    // AcceptChanges runs last so the refreshed values become the accepted state; custom
		    // fields are not read in this overload either.
		    entity.AcceptChanges();
		}
		
		#endregion "Fill Methods"
		
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections with the deep load method.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPArticulo"/> object to load.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPArticulo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without an exception, so callers may pass the result of a
			// getter that found nothing.
			if (entity == null) return;
			
			#region Articulos
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Articulos|IdSysArticuloSource", deepLoadType, innerList) && entity.IdSysArticuloSource == null)
			{
				// A parent relation is loaded only when CanDeepLoad allows it and the source is
				// still null, so a parent that is already set is not reloaded. The Articulos
				// parent shares this entity's primary key: IdSysArticulo is used as the Articulos
				// IdSysObject.
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdSysArticulo;
				// The key is boxed into a one-element array and unboxed again; the cast back to
				// Int64 matches the stored type, so it cannot fail here.
				Obvobex.Altrix.Model.Articulos tmpEntity = DataRepository.ArticulosProvider.GetByIdSysObject(transactionManager, (System.Int64)pkItems[0]);

				// The result is assigned even when it is null, so a missing Articulos row leaves
				// the source null and the deep branch below is skipped.
				entity.IdSysArticuloSource = tmpEntity;
				if(deep && entity.IdSysArticuloSource != null)
				{
					// SkipChildren is set only around the recursive parent load and cleared
					// afterwards, so the flag applies to the parent's DeepLoad but not to the
					// child collections loaded later in this call.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GPArticulo
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloAEnsacarSource", deepLoadType, innerList) && entity.IdSysArticuloAEnsacarSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdSysArticuloAEnsacar;
				// IdSysArticuloAEnsacar is nullable. When it is null the ?? turns it into 0 and
				// the lookup still runs with id 0; with this class's GetByIdSysArticulo that gives
				// null when no row has id 0.
				Obvobex.Altrix.Model.GPArticulo tmpEntity = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, (System.Int64?)pkItems[0] ?? (long)0);

				entity.IdSysArticuloAEnsacarSource = tmpEntity;
				if(deep && entity.IdSysArticuloAEnsacarSource != null)
				{
					innerList.SkipChildren = true;
					// The parent here is itself a GPArticulo, so this recurses into GPArticulo
					// DeepLoad; how far it goes depends on CanDeepLoad and the shared innerList.
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloAEnsacarSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GPArticulo
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloReciclarSource", deepLoadType, innerList) && entity.IdSysArticuloReciclarSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdSysArticuloReciclar;
				// Same fallback as the previous block: a null IdSysArticuloReciclar becomes a
				// lookup for id 0.
				Obvobex.Altrix.Model.GPArticulo tmpEntity = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, (System.Int64?)pkItems[0] ?? (long)0);

				entity.IdSysArticuloReciclarSource = tmpEntity;
				if(deep && entity.IdSysArticuloReciclarSource != null)
				{
					innerList.SkipChildren = true;
					// A second self-referencing recursion, bounded in the same way by CanDeepLoad
					// and innerList.
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloReciclarSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GPTipoArticulo
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "GPTipoArticulo|IdTipoArticuloSource", deepLoadType, innerList) && entity.IdTipoArticuloSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdTipoArticulo;
				// IdTipoArticulo is not nullable, so the parent lookup always receives the stored
				// value, with no fallback.
				Obvobex.Altrix.Model.GPTipoArticulo tmpEntity = DataRepository.GPTipoArticuloProvider.GetByIdTipoArticulo(transactionManager, (System.Int32)pkItems[0]);

				entity.IdTipoArticuloSource = tmpEntity;
				if(deep && entity.IdTipoArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPTipoArticuloProvider.DeepLoad(transactionManager, entity.IdTipoArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GPTratamiento
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "GPTratamiento|IdTratamientoSource", deepLoadType, innerList) && entity.IdTratamientoSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdTratamiento;
				// A null IdTratamiento is replaced by 0 before the lookup, as for the other
				// optional keys.
				Obvobex.Altrix.Model.GPTratamiento tmpEntity = DataRepository.GPTratamientoProvider.GetByIdTratamiento(transactionManager, (System.Int32?)pkItems[0] ?? (int)0);

				entity.IdTratamientoSource = tmpEntity;
				if(deep && entity.IdTratamientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPTratamientoProvider.DeepLoad(transactionManager, entity.IdTratamientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades
			// RelationshipType.ManyToOne
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				object[] pkItems = new object[1];
				pkItems[0] = entity.IdUnidadBase;
				// IdUnidadBase is a string key passed unchanged, so a null string reaches the
				// Unidades lookup as null.
				Obvobex.Altrix.Model.Unidades tmpEntity = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, (System.String)pkItems[0]);

				entity.IdUnidadBaseSource = tmpEntity;
				if(deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Child deep loads are queued here as a delegate plus an argument array, keyed by
			// property name, and run only after every child collection has been fetched. Each key
			// is added once, so Add never meets a duplicate in this method.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region GPOperacionGranulacionCollection
			// Child collections are fetched by this article's IdSysArticulo and assigned whenever
			// CanDeepLoad allows, replacing any collection already present, unlike the parent
			// blocks, which skip a source that is already set.
			if (CanDeepLoad(entity, "List<GPOperacionGranulacion>|GPOperacionGranulacionCollection", deepLoadType, innerList))
			{
				entity.GPOperacionGranulacionCollection = DataRepository.GPOperacionGranulacionProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				// Count is read without a null check, so this relies on the child provider's
				// getter returning a list; empty collections queue no deeper load.
				if (deep && entity.GPOperacionGranulacionCollection.Count > 0)
				{
					// The argument array must list its values in the order of the DeepLoadHandle
					// parameters, because DynamicInvoke binds arguments by position.
					deepHandles.Add("GPOperacionGranulacionCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPOperacionGranulacion>(DataRepository.GPOperacionGranulacionProvider.DeepLoad),
						new object[] { transactionManager, entity.GPOperacionGranulacionCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPPesadaEntradaCollection
			if (CanDeepLoad(entity, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepLoadType, innerList))
			{
				entity.GPPesadaEntradaCollection = DataRepository.GPPesadaEntradaProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPPesadaEntradaCollection.Count > 0)
				{
					deepHandles.Add("GPPesadaEntradaCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPPesadaEntrada>(DataRepository.GPPesadaEntradaProvider.DeepLoad),
						new object[] { transactionManager, entity.GPPesadaEntradaCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPBatchCollection
			if (CanDeepLoad(entity, "List<GPBatch>|GPBatchCollection", deepLoadType, innerList))
			{
				entity.GPBatchCollection = DataRepository.GPBatchProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPBatchCollection.Count > 0)
				{
					deepHandles.Add("GPBatchCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPBatch>(DataRepository.GPBatchProvider.DeepLoad),
						new object[] { transactionManager, entity.GPBatchCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPArticuloCollectionGetByIdSysArticuloReciclar
			if (CanDeepLoad(entity, "List<GPArticulo>|GPArticuloCollectionGetByIdSysArticuloReciclar", deepLoadType, innerList))
			{
				// Loads the articles whose IdSysArticuloReciclar points at this article, using
				// this provider's own index getter; together with the parent block above, this
				// links articles in both directions.
				entity.GPArticuloCollectionGetByIdSysArticuloReciclar = DataRepository.GPArticuloProvider.GetByIdSysArticuloReciclar(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPArticuloCollectionGetByIdSysArticuloReciclar.Count > 0)
				{
					deepHandles.Add("GPArticuloCollectionGetByIdSysArticuloReciclar",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPArticulo>(DataRepository.GPArticuloProvider.DeepLoad),
						new object[] { transactionManager, entity.GPArticuloCollectionGetByIdSysArticuloReciclar, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPRecetaCollection
			if (CanDeepLoad(entity, "List<GPReceta>|GPRecetaCollection", deepLoadType, innerList))
			{
				entity.GPRecetaCollection = DataRepository.GPRecetaProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPRecetaCollection.Count > 0)
				{
					deepHandles.Add("GPRecetaCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPReceta>(DataRepository.GPRecetaProvider.DeepLoad),
						new object[] { transactionManager, entity.GPRecetaCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPLineaOrdenCargaCollection
			if (CanDeepLoad(entity, "List<GPLineaOrdenCarga>|GPLineaOrdenCargaCollection", deepLoadType, innerList))
			{
				entity.GPLineaOrdenCargaCollection = DataRepository.GPLineaOrdenCargaProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPLineaOrdenCargaCollection.Count > 0)
				{
					deepHandles.Add("GPLineaOrdenCargaCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPLineaOrdenCarga>(DataRepository.GPLineaOrdenCargaProvider.DeepLoad),
						new object[] { transactionManager, entity.GPLineaOrdenCargaCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPSiloCollection
			if (CanDeepLoad(entity, "List<GPSilo>|GPSiloCollection", deepLoadType, innerList))
			{
				entity.GPSiloCollection = DataRepository.GPSiloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPSiloCollection.Count > 0)
				{
					deepHandles.Add("GPSiloCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPSilo>(DataRepository.GPSiloProvider.DeepLoad),
						new object[] { transactionManager, entity.GPSiloCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPOrdenProduccionCollection
			if (CanDeepLoad(entity, "List<GPOrdenProduccion>|GPOrdenProduccionCollection", deepLoadType, innerList))
			{
				entity.GPOrdenProduccionCollection = DataRepository.GPOrdenProduccionProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPOrdenProduccionCollection.Count > 0)
				{
					deepHandles.Add("GPOrdenProduccionCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPOrdenProduccion>(DataRepository.GPOrdenProduccionProvider.DeepLoad),
						new object[] { transactionManager, entity.GPOrdenProduccionCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region Medicados
			if (CanDeepLoad(entity, "Medicados|Medicados", deepLoadType, innerList))
			{
				// Medicados is a single related object rather than a list, so the guard is a null
				// check and a DeepLoadSingleHandle is queued instead of a DeepLoadHandle.
				entity.Medicados = DataRepository.MedicadosProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.Medicados != null)
				{
					deepHandles.Add("Medicados",
						new KeyValuePair<Delegate, object>(new DeepLoadSingleHandle<Medicados>(DataRepository.MedicadosProvider.DeepLoad),
						new object[] { transactionManager, entity.Medicados, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion
			
			#region GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar
			if (CanDeepLoad(entity, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar", deepLoadType, innerList))
			{
				// Matches this article's key against the operations' IdSysArticuloAEnsacar column,
				// while the block further down uses their IdSysArticulo, so the two collections
				// can hold different operations.
				entity.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar = DataRepository.GPOperacionEnsaqueProvider.GetByIdSysArticuloAEnsacar(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar.Count > 0)
				{
					deepHandles.Add("GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPOperacionEnsaque>(DataRepository.GPOperacionEnsaqueProvider.DeepLoad),
						new object[] { transactionManager, entity.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPDetallePesadaSalidaCollection
			if (CanDeepLoad(entity, "List<GPDetallePesadaSalida>|GPDetallePesadaSalidaCollection", deepLoadType, innerList))
			{
				entity.GPDetallePesadaSalidaCollection = DataRepository.GPDetallePesadaSalidaProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPDetallePesadaSalidaCollection.Count > 0)
				{
					deepHandles.Add("GPDetallePesadaSalidaCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPDetallePesadaSalida>(DataRepository.GPDetallePesadaSalidaProvider.DeepLoad),
						new object[] { transactionManager, entity.GPDetallePesadaSalidaCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPOperacionEnsaqueCollectionGetByIdSysArticulo
			if (CanDeepLoad(entity, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollectionGetByIdSysArticulo", deepLoadType, innerList))
			{
				entity.GPOperacionEnsaqueCollectionGetByIdSysArticulo = DataRepository.GPOperacionEnsaqueProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPOperacionEnsaqueCollectionGetByIdSysArticulo.Count > 0)
				{
					deepHandles.Add("GPOperacionEnsaqueCollectionGetByIdSysArticulo",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPOperacionEnsaque>(DataRepository.GPOperacionEnsaqueProvider.DeepLoad),
						new object[] { transactionManager, entity.GPOperacionEnsaqueCollectionGetByIdSysArticulo, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region DetallePackCollection
			if (CanDeepLoad(entity, "List<DetallePack>|DetallePackCollection", deepLoadType, innerList))
			{
				entity.DetallePackCollection = DataRepository.DetallePackProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.DetallePackCollection.Count > 0)
				{
					deepHandles.Add("DetallePackCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<DetallePack>(DataRepository.DetallePackProvider.DeepLoad),
						new object[] { transactionManager, entity.DetallePackCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPPremezclaRecetaCollection
			if (CanDeepLoad(entity, "List<GPPremezclaReceta>|GPPremezclaRecetaCollection", deepLoadType, innerList))
			{
				entity.GPPremezclaRecetaCollection = DataRepository.GPPremezclaRecetaProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPPremezclaRecetaCollection.Count > 0)
				{
					deepHandles.Add("GPPremezclaRecetaCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPPremezclaReceta>(DataRepository.GPPremezclaRecetaProvider.DeepLoad),
						new object[] { transactionManager, entity.GPPremezclaRecetaCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPDetalleOperacionEnsaqueCollection
			if (CanDeepLoad(entity, "List<GPDetalleOperacionEnsaque>|GPDetalleOperacionEnsaqueCollection", deepLoadType, innerList))
			{
				entity.GPDetalleOperacionEnsaqueCollection = DataRepository.GPDetalleOperacionEnsaqueProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPDetalleOperacionEnsaqueCollection.Count > 0)
				{
					deepHandles.Add("GPDetalleOperacionEnsaqueCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPDetalleOperacionEnsaque>(DataRepository.GPDetalleOperacionEnsaqueProvider.DeepLoad),
						new object[] { transactionManager, entity.GPDetalleOperacionEnsaqueCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPDetalleGranulacionCollection
			if (CanDeepLoad(entity, "List<GPDetalleGranulacion>|GPDetalleGranulacionCollection", deepLoadType, innerList))
			{
				entity.GPDetalleGranulacionCollection = DataRepository.GPDetalleGranulacionProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPDetalleGranulacionCollection.Count > 0)
				{
					deepHandles.Add("GPDetalleGranulacionCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPDetalleGranulacion>(DataRepository.GPDetalleGranulacionProvider.DeepLoad),
						new object[] { transactionManager, entity.GPDetalleGranulacionCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPMedicado
			if (CanDeepLoad(entity, "GPMedicado|GPMedicado", deepLoadType, innerList))
			{
				// Another single child, queued with DeepLoadSingleHandle only when the lookup
				// returns an object.
				entity.GPMedicado = DataRepository.GPMedicadoProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPMedicado != null)
				{
					deepHandles.Add("GPMedicado",
						new KeyValuePair<Delegate, object>(new DeepLoadSingleHandle<GPMedicado>(DataRepository.GPMedicadoProvider.DeepLoad),
						new object[] { transactionManager, entity.GPMedicado, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion
			
			#region GPArticuloCollectionGetByIdSysArticuloAEnsacar
			if (CanDeepLoad(entity, "List<GPArticulo>|GPArticuloCollectionGetByIdSysArticuloAEnsacar", deepLoadType, innerList))
			{
				// Reverse side of the IdSysArticuloAEnsacar parent: lists the articles whose
				// IdSysArticuloAEnsacar equals this article's key.
				entity.GPArticuloCollectionGetByIdSysArticuloAEnsacar = DataRepository.GPArticuloProvider.GetByIdSysArticuloAEnsacar(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPArticuloCollectionGetByIdSysArticuloAEnsacar.Count > 0)
				{
					deepHandles.Add("GPArticuloCollectionGetByIdSysArticuloAEnsacar",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPArticulo>(DataRepository.GPArticuloProvider.DeepLoad),
						new object[] { transactionManager, entity.GPArticuloCollectionGetByIdSysArticuloAEnsacar, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPComposicionOPCollection
			if (CanDeepLoad(entity, "List<GPComposicionOP>|GPComposicionOPCollection", deepLoadType, innerList))
			{
				entity.GPComposicionOPCollection = DataRepository.GPComposicionOPProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPComposicionOPCollection.Count > 0)
				{
					deepHandles.Add("GPComposicionOPCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPComposicionOP>(DataRepository.GPComposicionOPProvider.DeepLoad),
						new object[] { transactionManager, entity.GPComposicionOPCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPPesadaSalidaCollection
			if (CanDeepLoad(entity, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepLoadType, innerList))
			{
				entity.GPPesadaSalidaCollection = DataRepository.GPPesadaSalidaProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPPesadaSalidaCollection.Count > 0)
				{
					deepHandles.Add("GPPesadaSalidaCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPPesadaSalida>(DataRepository.GPPesadaSalidaProvider.DeepLoad),
						new object[] { transactionManager, entity.GPPesadaSalidaCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			#region GPDetalleBatchCollection
			if (CanDeepLoad(entity, "List<GPDetalleBatch>|GPDetalleBatchCollection", deepLoadType, innerList))
			{
				entity.GPDetalleBatchCollection = DataRepository.GPDetalleBatchProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);

				if (deep && entity.GPDetalleBatchCollection.Count > 0)
				{
					deepHandles.Add("GPDetalleBatchCollection",
						new KeyValuePair<Delegate, object>(new DeepLoadHandle<GPDetalleBatch>(DataRepository.GPDetalleBatchProvider.DeepLoad),
						new object[] { transactionManager, entity.GPDetalleBatchCollection, deep, deepLoadType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			// Every queued child deep load runs here, after all collections have been assigned;
			// DynamicInvoke wraps any exception a handler throws in a TargetInvocationException.
			foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)	
				kvp.Key.DynamicInvoke(kvp.Value as object[]);

			deepHandles = null;
		}
		
		#region DeepLoadByXX Methods
		#endregion
		
		#endregion
		
		#region Find By Methods

		#region GPArticuloProviderBase.Find
		
		/// <summary>
		/// Finds rows from the DataSource based on a set of <see cref="IFilterParameter"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters"><see cref="IFilterParameter"/> object with the set of search critieria.</param>
		/// <param name="orderBy">String containing column names as well as ASC or DESC keywords.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPArticulo objects.</returns>
		public override TList<GPArticulo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection is treated as no filters: an empty
			// SqlFilterParameterCollection is used, and no filter parameters are added below.
			SqlFilterParameterCollection fpc = null;
			if (parameters == null)
			{
				fpc = new SqlFilterParameterCollection();
			}
			else
			{
				fpc = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic command is built from the GPArticuloColumn type, the filters and the
			// orderBy text, which this method passes through without any checks.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticulo_Find_Dynamic", typeof(GPArticuloColumn), fpc, orderBy);
			
			// Each filter adds one input parameter with its own name, DbType and value, in the
			// collection's order.
			for (int i = 0; i < fpc.Count; i++)
			{
				SqlFilterParameter parameter = fpc[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			TList<GPArticulo> rows = new Obvobex.Altrix.Model.TList<GPArticulo>();
			// The requesting event is raised after all filter parameters are in place, so handlers
			// see the finished command.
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
				
				// Results go through the same ordinal-based Fill as every other reader here, so
				// the dynamic command must return the same column layout.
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
	
		#region Insert Methods
		
		/// <summary>
		///	Bulk inserts data into the DataSource using the provided TList&lt;&gt; as a data source.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities"><see cref="Obvobex.Altrix.Model.GPArticulo"/> List to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<GPArticulo> entities)
		{
			// Rows are sent with SqlBulkCopy straight into the GPArticulo table instead of through
			// the per-row insert command, so the custom fields that Insert sends are not written
			// here.
			SqlBulkCopy bulkCopy = null;
			
			DataTable dataTable = new DataTable();
			
			// An existing transaction is joined only when it is open; otherwise the copy uses a
			// new connection from the connection string, outside that transaction. The as casts
			// give null if the transaction is not a SqlClient one.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTrans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes SQL Server check constraints during the copy; by default
				// bulk loads skip that check.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, sqlTrans);
			}
			else
			{
				// Without a usable transaction, SqlBulkCopy opens and owns its own connection from
				// the string, which bulkCopy.Close releases below.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// 360 seconds
			bulkCopy.BulkCopyTimeout = 360;
			// The destination is a fixed table name, and every column mapping below targets a
			// column of that table by name.
			bulkCopy.DestinationTableName = "GPArticulo";
			#region Create Parameters
			
			// The in-memory DataTable mirrors the entity's fields with matching CLR types, and
			// AllowDBNull marks which of them are optional, so the table refuses a row that leaves
			// a required column null.
			DataColumn dataColumnIdSysArticulo = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			dataColumnIdSysArticulo.AllowDBNull = false;
			
			DataColumn dataColumnCodigo = dataTable.Columns.Add("Codigo", typeof(System.String));
			dataColumnCodigo.AllowDBNull = false;
			
			// Optional columns allow DBNull, which the HasValue branches below store for empty
			// nullable values.
			DataColumn dataColumnVariante = dataTable.Columns.Add("Variante", typeof(System.String));
			dataColumnVariante.AllowDBNull = true;
			
			DataColumn dataColumnDesactivado = dataTable.Columns.Add("Desactivado", typeof(System.Boolean));
			dataColumnDesactivado.AllowDBNull = false;
			
			DataColumn dataColumnIdUnidadBase = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			dataColumnIdUnidadBase.AllowDBNull = false;
			
			DataColumn dataColumnObservacionesArticulo = dataTable.Columns.Add("ObservacionesArticulo", typeof(System.String));
			dataColumnObservacionesArticulo.AllowDBNull = true;
			
			DataColumn dataColumnEnPiquera = dataTable.Columns.Add("EnPiquera", typeof(System.Boolean));
			dataColumnEnPiquera.AllowDBNull = false;
			
			DataColumn dataColumnEnDosificacion = dataTable.Columns.Add("EnDosificacion", typeof(System.Boolean));
			dataColumnEnDosificacion.AllowDBNull = false;
			
			DataColumn dataColumnEnMelazado = dataTable.Columns.Add("EnMelazado", typeof(System.Boolean));
			dataColumnEnMelazado.AllowDBNull = false;
			
			DataColumn dataColumnEsGranulado = dataTable.Columns.Add("EsGranulado", typeof(System.Boolean));
			dataColumnEsGranulado.AllowDBNull = false;
			
			DataColumn dataColumnEnPremolienda = dataTable.Columns.Add("EnPremolienda", typeof(System.Boolean));
			dataColumnEnPremolienda.AllowDBNull = false;
			
			DataColumn dataColumnEnGranulacion = dataTable.Columns.Add("EnGranulacion", typeof(System.Boolean));
			dataColumnEnGranulacion.AllowDBNull = false;
			
			DataColumn dataColumnEnEnsacado = dataTable.Columns.Add("EnEnsacado", typeof(System.Boolean));
			dataColumnEnEnsacado.AllowDBNull = false;
			
			DataColumn dataColumnFechaModificacion = dataTable.Columns.Add("FechaModificacion", typeof(System.DateTime));
			dataColumnFechaModificacion.AllowDBNull = false;
			
			DataColumn dataColumnDescripcionArticulo = dataTable.Columns.Add("DescripcionArticulo", typeof(System.String));
			dataColumnDescripcionArticulo.AllowDBNull = true;
			
			DataColumn dataColumnIdTipoArticulo = dataTable.Columns.Add("IdTipoArticulo", typeof(System.Int32));
			dataColumnIdTipoArticulo.AllowDBNull = false;
			
			DataColumn dataColumnIdTratamiento = dataTable.Columns.Add("IdTratamiento", typeof(System.Int32));
			dataColumnIdTratamiento.AllowDBNull = true;
			
			DataColumn dataColumnEsEnsacable = dataTable.Columns.Add("EsEnsacable", typeof(System.Boolean));
			dataColumnEsEnsacable.AllowDBNull = false;
			
			DataColumn dataColumnIdSysArticuloAEnsacar = dataTable.Columns.Add("IdSysArticuloAEnsacar", typeof(System.Int64));
			dataColumnIdSysArticuloAEnsacar.AllowDBNull = true;
			
			DataColumn dataColumnIdSysArticuloReciclar = dataTable.Columns.Add("IdSysArticuloReciclar", typeof(System.Int64));
			dataColumnIdSysArticuloReciclar.AllowDBNull = true;
			
			DataColumn dataColumnEsDosificable = dataTable.Columns.Add("EsDosificable", typeof(System.Boolean));
			dataColumnEsDosificable.AllowDBNull = false;
			
			DataColumn dataColumnEsMelazable = dataTable.Columns.Add("EsMelazable", typeof(System.Boolean));
			dataColumnEsMelazable.AllowDBNull = false;
			
			DataColumn dataColumnColaDosificacion = dataTable.Columns.Add("ColaDosificacion", typeof(System.Decimal));
			dataColumnColaDosificacion.AllowDBNull = true;
			
			DataColumn dataColumnMargen = dataTable.Columns.Add("Margen", typeof(System.Decimal));
			dataColumnMargen.AllowDBNull = true;
			
			DataColumn dataColumnTolerancia = dataTable.Columns.Add("Tolerancia", typeof(System.Decimal));
			dataColumnTolerancia.AllowDBNull = true;
			
			DataColumn dataColumnAfinado = dataTable.Columns.Add("Afinado", typeof(System.Decimal));
			dataColumnAfinado.AllowDBNull = true;
			
			DataColumn dataColumnPesoEspecifico = dataTable.Columns.Add("PesoEspecifico", typeof(System.Decimal));
			dataColumnPesoEspecifico.AllowDBNull = true;
			
			DataColumn dataColumnPesoPorImpulso = dataTable.Columns.Add("PesoPorImpulso", typeof(System.Decimal));
			dataColumnPesoPorImpulso.AllowDBNull = true;
			
			DataColumn dataColumnMedicado = dataTable.Columns.Add("Medicado", typeof(System.Boolean));
			dataColumnMedicado.AllowDBNull = false;
			
			DataColumn dataColumnIncluirModelo = dataTable.Columns.Add("IncluirModelo", typeof(System.Boolean));
			dataColumnIncluirModelo.AllowDBNull = false;
			
			DataColumn dataColumnEnMolienda = dataTable.Columns.Add("EnMolienda", typeof(System.Boolean));
			dataColumnEnMolienda.AllowDBNull = false;
			
			DataColumn dataColumnEsGranulable = dataTable.Columns.Add("EsGranulable", typeof(System.Boolean));
			dataColumnEsGranulable.AllowDBNull = false;
			
			DataColumn dataColumnIdGPArticulo = dataTable.Columns.Add("IdGPArticulo", typeof(System.Int64));
			dataColumnIdGPArticulo.AllowDBNull = true;
			
			DataColumn dataColumnNombreAdministrativo = dataTable.Columns.Add("NombreAdministrativo", typeof(System.String));
			dataColumnNombreAdministrativo.AllowDBNull = true;
			
			DataColumn dataColumnOGM = dataTable.Columns.Add("OGM", typeof(System.Boolean));
			dataColumnOGM.AllowDBNull = false;
			
			DataColumn dataColumnIncluirEnEtiqueta = dataTable.Columns.Add("IncluirEnEtiqueta", typeof(System.Boolean));
			dataColumnIncluirEnEtiqueta.AllowDBNull = false;
			
			DataColumn dataColumnFicheroEtiqueta = dataTable.Columns.Add("FicheroEtiqueta", typeof(System.String));
			dataColumnFicheroEtiqueta.AllowDBNull = true;
			
			DataColumn dataColumnFicheroEtiquetaSaco = dataTable.Columns.Add("FicheroEtiquetaSaco", typeof(System.String));
			dataColumnFicheroEtiquetaSaco.AllowDBNull = true;
			
			DataColumn dataColumnOrdenacionManual = dataTable.Columns.Add("OrdenacionManual", typeof(System.Boolean));
			dataColumnOrdenacionManual.AllowDBNull = false;
			
			DataColumn dataColumnFicheroEtiquetaMedicado = dataTable.Columns.Add("FicheroEtiquetaMedicado", typeof(System.String));
			dataColumnFicheroEtiquetaMedicado.AllowDBNull = true;
			
			DataColumn dataColumnBloqueado = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			dataColumnBloqueado.AllowDBNull = false;
			
			DataColumn dataColumnTipoEnsaque = dataTable.Columns.Add("TipoEnsaque", typeof(System.Int32));
			dataColumnTipoEnsaque.AllowDBNull = true;
			
			DataColumn dataColumnContieneExcipiente = dataTable.Columns.Add("ContieneExcipiente", typeof(System.Boolean));
			dataColumnContieneExcipiente.AllowDBNull = false;
			#endregion
			
			#region Column Mappings
			// Mappings go by name, with identical source and destination names, so the DataTable's
			// column order need not follow the table's own order; a name missing from the
			// destination makes WriteToServer fail.
			bulkCopy.ColumnMappings.Add(dataColumnIdSysArticulo.ColumnName, "IdSysArticulo");
			bulkCopy.ColumnMappings.Add(dataColumnCodigo.ColumnName, "Codigo");
			bulkCopy.ColumnMappings.Add(dataColumnVariante.ColumnName, "Variante");
			bulkCopy.ColumnMappings.Add(dataColumnDesactivado.ColumnName, "Desactivado");
			bulkCopy.ColumnMappings.Add(dataColumnIdUnidadBase.ColumnName, "IdUnidadBase");
			bulkCopy.ColumnMappings.Add(dataColumnObservacionesArticulo.ColumnName, "ObservacionesArticulo");
			bulkCopy.ColumnMappings.Add(dataColumnEnPiquera.ColumnName, "EnPiquera");
			bulkCopy.ColumnMappings.Add(dataColumnEnDosificacion.ColumnName, "EnDosificacion");
			bulkCopy.ColumnMappings.Add(dataColumnEnMelazado.ColumnName, "EnMelazado");
			bulkCopy.ColumnMappings.Add(dataColumnEsGranulado.ColumnName, "EsGranulado");
			bulkCopy.ColumnMappings.Add(dataColumnEnPremolienda.ColumnName, "EnPremolienda");
			bulkCopy.ColumnMappings.Add(dataColumnEnGranulacion.ColumnName, "EnGranulacion");
			bulkCopy.ColumnMappings.Add(dataColumnEnEnsacado.ColumnName, "EnEnsacado");
			bulkCopy.ColumnMappings.Add(dataColumnFechaModificacion.ColumnName, "FechaModificacion");
			bulkCopy.ColumnMappings.Add(dataColumnDescripcionArticulo.ColumnName, "DescripcionArticulo");
			bulkCopy.ColumnMappings.Add(dataColumnIdTipoArticulo.ColumnName, "IdTipoArticulo");
			bulkCopy.ColumnMappings.Add(dataColumnIdTratamiento.ColumnName, "IdTratamiento");
			bulkCopy.ColumnMappings.Add(dataColumnEsEnsacable.ColumnName, "EsEnsacable");
			bulkCopy.ColumnMappings.Add(dataColumnIdSysArticuloAEnsacar.ColumnName, "IdSysArticuloAEnsacar");
			bulkCopy.ColumnMappings.Add(dataColumnIdSysArticuloReciclar.ColumnName, "IdSysArticuloReciclar");
			bulkCopy.ColumnMappings.Add(dataColumnEsDosificable.ColumnName, "EsDosificable");
			bulkCopy.ColumnMappings.Add(dataColumnEsMelazable.ColumnName, "EsMelazable");
			bulkCopy.ColumnMappings.Add(dataColumnColaDosificacion.ColumnName, "ColaDosificacion");
			bulkCopy.ColumnMappings.Add(dataColumnMargen.ColumnName, "Margen");
			bulkCopy.ColumnMappings.Add(dataColumnTolerancia.ColumnName, "Tolerancia");
			bulkCopy.ColumnMappings.Add(dataColumnAfinado.ColumnName, "Afinado");
			bulkCopy.ColumnMappings.Add(dataColumnPesoEspecifico.ColumnName, "PesoEspecifico");
			bulkCopy.ColumnMappings.Add(dataColumnPesoPorImpulso.ColumnName, "PesoPorImpulso");
			bulkCopy.ColumnMappings.Add(dataColumnMedicado.ColumnName, "Medicado");
			bulkCopy.ColumnMappings.Add(dataColumnIncluirModelo.ColumnName, "IncluirModelo");
			bulkCopy.ColumnMappings.Add(dataColumnEnMolienda.ColumnName, "EnMolienda");
			bulkCopy.ColumnMappings.Add(dataColumnEsGranulable.ColumnName, "EsGranulable");
			bulkCopy.ColumnMappings.Add(dataColumnIdGPArticulo.ColumnName, "IdGPArticulo");
			bulkCopy.ColumnMappings.Add(dataColumnNombreAdministrativo.ColumnName, "NombreAdministrativo");
			bulkCopy.ColumnMappings.Add(dataColumnOGM.ColumnName, "OGM");
			bulkCopy.ColumnMappings.Add(dataColumnIncluirEnEtiqueta.ColumnName, "IncluirEnEtiqueta");
			bulkCopy.ColumnMappings.Add(dataColumnFicheroEtiqueta.ColumnName, "FicheroEtiqueta");
			bulkCopy.ColumnMappings.Add(dataColumnFicheroEtiquetaSaco.ColumnName, "FicheroEtiquetaSaco");
			bulkCopy.ColumnMappings.Add(dataColumnOrdenacionManual.ColumnName, "OrdenacionManual");
			bulkCopy.ColumnMappings.Add(dataColumnFicheroEtiquetaMedicado.ColumnName, "FicheroEtiquetaMedicado");
			bulkCopy.ColumnMappings.Add(dataColumnBloqueado.ColumnName, "Bloqueado");
			bulkCopy.ColumnMappings.Add(dataColumnTipoEnsaque.ColumnName, "TipoEnsaque");
			bulkCopy.ColumnMappings.Add(dataColumnContieneExcipiente.ColumnName, "ContieneExcipiente");
			#endregion
			
			// Only entities in the Added state are copied. Any other entity in the list is skipped
			// here and is also skipped by the acceptance loop after the write.
			foreach(GPArticulo entity in entities)
			{
				if (entity.EntityState != EntityState.Added) { continue; }
				DataRow dataRow = dataTable.NewRow();
				
				#region Add Parameters
				
				// The key is written as the entity holds it and nothing is read back, so
				// IdSysArticulo must already be set before the bulk insert.
				dataRow["IdSysArticulo"] = entity.IdSysArticulo;
				dataRow["Codigo"] = entity.Codigo;
				dataRow["Variante"] = entity.Variante;
				dataRow["Desactivado"] = entity.Desactivado;
				dataRow["IdUnidadBase"] = entity.IdUnidadBase;
				dataRow["ObservacionesArticulo"] = entity.ObservacionesArticulo;
				dataRow["EnPiquera"] = entity.EnPiquera;
				dataRow["EnDosificacion"] = entity.EnDosificacion;
				dataRow["EnMelazado"] = entity.EnMelazado;
				dataRow["EsGranulado"] = entity.EsGranulado;
				dataRow["EnPremolienda"] = entity.EnPremolienda;
				dataRow["EnGranulacion"] = entity.EnGranulacion;
				dataRow["EnEnsacado"] = entity.EnEnsacado;
				dataRow["FechaModificacion"] = entity.FechaModificacion;
				dataRow["DescripcionArticulo"] = entity.DescripcionArticulo;
				dataRow["IdTipoArticulo"] = entity.IdTipoArticulo;
				// An empty nullable value type is written as DBNull.Value; one that has a value
				// boxes to its plain Int32.
				if (entity.IdTratamiento.HasValue)
				{
					dataRow["IdTratamiento"] = entity.IdTratamiento;
				}
				else
				{
					dataRow["IdTratamiento"] = System.DBNull.Value;
				}
				
				dataRow["EsEnsacable"] = entity.EsEnsacable;
				if (entity.IdSysArticuloAEnsacar.HasValue)
				{
					dataRow["IdSysArticuloAEnsacar"] = entity.IdSysArticuloAEnsacar;
				}
				else
				{
					dataRow["IdSysArticuloAEnsacar"] = System.DBNull.Value;
				}
				
				if (entity.IdSysArticuloReciclar.HasValue)
				{
					dataRow["IdSysArticuloReciclar"] = entity.IdSysArticuloReciclar;
				}
				else
				{
					dataRow["IdSysArticuloReciclar"] = System.DBNull.Value;
				}
				
				dataRow["EsDosificable"] = entity.EsDosificable;
				dataRow["EsMelazable"] = entity.EsMelazable;
				// The six optional decimals follow the same HasValue pattern, each becoming DBNull
				// when empty.
				if (entity.ColaDosificacion.HasValue)
				{
					dataRow["ColaDosificacion"] = entity.ColaDosificacion;
				}
				else
				{
					dataRow["ColaDosificacion"] = System.DBNull.Value;
				}
				
				if (entity.Margen.HasValue)
				{
					dataRow["Margen"] = entity.Margen;
				}
				else
				{
					dataRow["Margen"] = System.DBNull.Value;
				}
				
				if (entity.Tolerancia.HasValue)
				{
					dataRow["Tolerancia"] = entity.Tolerancia;
				}
				else
				{
					dataRow["Tolerancia"] = System.DBNull.Value;
				}
				
				if (entity.Afinado.HasValue)
				{
					dataRow["Afinado"] = entity.Afinado;
				}
				else
				{
					dataRow["Afinado"] = System.DBNull.Value;
				}
				
				if (entity.PesoEspecifico.HasValue)
				{
					dataRow["PesoEspecifico"] = entity.PesoEspecifico;
				}
				else
				{
					dataRow["PesoEspecifico"] = System.DBNull.Value;
				}
				
				if (entity.PesoPorImpulso.HasValue)
				{
					dataRow["PesoPorImpulso"] = entity.PesoPorImpulso;
				}
				else
				{
					dataRow["PesoPorImpulso"] = System.DBNull.Value;
				}
				
				dataRow["Medicado"] = entity.Medicado;
				dataRow["IncluirModelo"] = entity.IncluirModelo;
				dataRow["EnMolienda"] = entity.EnMolienda;
				dataRow["EsGranulable"] = entity.EsGranulable;
				if (entity.IdGPArticulo.HasValue)
				{
					dataRow["IdGPArticulo"] = entity.IdGPArticulo;
				}
				else
				{
					dataRow["IdGPArticulo"] = System.DBNull.Value;
				}
				
				dataRow["NombreAdministrativo"] = entity.NombreAdministrativo;
				dataRow["OGM"] = entity.OGM;
				dataRow["IncluirEnEtiqueta"] = entity.IncluirEnEtiqueta;
				dataRow["FicheroEtiqueta"] = entity.FicheroEtiqueta;
				dataRow["FicheroEtiquetaSaco"] = entity.FicheroEtiquetaSaco;
				dataRow["OrdenacionManual"] = entity.OrdenacionManual;
				dataRow["FicheroEtiquetaMedicado"] = entity.FicheroEtiquetaMedicado;
				dataRow["Bloqueado"] = entity.Bloqueado;
				if (entity.TipoEnsaque.HasValue)
				{
					dataRow["TipoEnsaque"] = entity.TipoEnsaque;
				}
				else
				{
					dataRow["TipoEnsaque"] = System.DBNull.Value;
				}
				
				dataRow["ContieneExcipiente"] = entity.ContieneExcipiente;
				#endregion
				
				// A row joins the table only after all its fields are set, and any exception while
				// building rows stops the method before anything is sent to the server.
				dataTable.Rows.Add(dataRow);
			}
			
			
			//Write the DataReader to the server
			try
			{
				// All collected rows are sent in one WriteToServer call; when no entity is in the
				// Added state the table is empty and the call still runs.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close in finally releases the bulk copy, and any connection it opened itself,
				// even when the write throws.
				bulkCopy.Close();
			}
			
			// Entities are marked as saved only after WriteToServer returns; if it throws, this
			// loop never runs and the entities keep their Added state.
			foreach(GPArticulo entity in entities)
			{
				if (entity.EntityState != EntityState.Added) { continue; }
				
				// The written key becomes the original key, so a later Update targets the row
				// under the value just inserted.
				entity.OriginalIdSysArticulo = entity.IdSysArticulo;
				entity.AcceptChanges();
			}
		}
		
		#region GPArticuloProviderBase.Insert
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.GPArticulo object into the datasource using a stored procedure.
		/// </summary>
		/// <remarks>The entity object is read after the record is inserted.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPArticulo"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPArticulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticulo_Insert");

			// The requesting event fires before any parameter is added, so handlers see the entity
			// but an empty parameter list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is an input taken from the entity and is not read back, so IdSysArticulo
			// must be set before Insert. DeepSave sets it from the Articulos parent's IdSysObject
			// when that parent is present and allowed.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			
			database.AddInParameter(commandWrapper, "@Codigo", DbType.String, entity.Codigo);
			
			// Variante is sent as DbType.AnsiString, while the other text fields use
			// DbType.String.
			database.AddInParameter(commandWrapper, "@Variante", DbType.AnsiString, entity.Variante);
			
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			
			// Optional strings are passed as they are, so a null reference is what reaches
			// AddInParameter, whereas the optional value types below are turned into DBNull
			// explicitly.
			database.AddInParameter(commandWrapper, "@ObservacionesArticulo", DbType.String, entity.ObservacionesArticulo);
			
			database.AddInParameter(commandWrapper, "@EnPiquera", DbType.Boolean, entity.EnPiquera);
			
			database.AddInParameter(commandWrapper, "@EnDosificacion", DbType.Boolean, entity.EnDosificacion);
			
			database.AddInParameter(commandWrapper, "@EnMelazado", DbType.Boolean, entity.EnMelazado);
			
			database.AddInParameter(commandWrapper, "@EsGranulado", DbType.Boolean, entity.EsGranulado);
			
			database.AddInParameter(commandWrapper, "@EnPremolienda", DbType.Boolean, entity.EnPremolienda);
			
			database.AddInParameter(commandWrapper, "@EnGranulacion", DbType.Boolean, entity.EnGranulacion);
			
			database.AddInParameter(commandWrapper, "@EnEnsacado", DbType.Boolean, entity.EnEnsacado);
			
			database.AddInParameter(commandWrapper, "@FechaModificacion", DbType.DateTime, entity.FechaModificacion);
			
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			
			database.AddInParameter(commandWrapper, "@IdTipoArticulo", DbType.Int32, entity.IdTipoArticulo);
			
			// An optional value-type field is sent as DBNull.Value when it has no value; the cast
			// to object gives both branches of the conditional a common type.
			database.AddInParameter(commandWrapper, "@IdTratamiento", DbType.Int32, entity.IdTratamiento.HasValue ? (object)entity.IdTratamiento : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@EsEnsacable", DbType.Boolean, entity.EsEnsacable);
			
			database.AddInParameter(commandWrapper, "@IdSysArticuloAEnsacar", DbType.Int64, entity.IdSysArticuloAEnsacar.HasValue ? (object)entity.IdSysArticuloAEnsacar : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@IdSysArticuloReciclar", DbType.Int64, entity.IdSysArticuloReciclar.HasValue ? (object)entity.IdSysArticuloReciclar : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@EsDosificable", DbType.Boolean, entity.EsDosificable);
			
			database.AddInParameter(commandWrapper, "@EsMelazable", DbType.Boolean, entity.EsMelazable);
			
			database.AddInParameter(commandWrapper, "@ColaDosificacion", DbType.Decimal, entity.ColaDosificacion.HasValue ? (object)entity.ColaDosificacion : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Margen", DbType.Decimal, entity.Margen.HasValue ? (object)entity.Margen : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Tolerancia", DbType.Decimal, entity.Tolerancia.HasValue ? (object)entity.Tolerancia : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Afinado", DbType.Decimal, entity.Afinado.HasValue ? (object)entity.Afinado : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@PesoEspecifico", DbType.Decimal, entity.PesoEspecifico.HasValue ? (object)entity.PesoEspecifico : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@PesoPorImpulso", DbType.Decimal, entity.PesoPorImpulso.HasValue ? (object)entity.PesoPorImpulso : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			
			database.AddInParameter(commandWrapper, "@IncluirModelo", DbType.Boolean, entity.IncluirModelo);
			
			database.AddInParameter(commandWrapper, "@EnMolienda", DbType.Boolean, entity.EnMolienda);
			
			database.AddInParameter(commandWrapper, "@EsGranulable", DbType.Boolean, entity.EsGranulable);
			
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@NombreAdministrativo", DbType.String, entity.NombreAdministrativo);
			
			database.AddInParameter(commandWrapper, "@OGM", DbType.Boolean, entity.OGM);
			
			database.AddInParameter(commandWrapper, "@IncluirEnEtiqueta", DbType.Boolean, entity.IncluirEnEtiqueta);
			
			database.AddInParameter(commandWrapper, "@FicheroEtiqueta", DbType.String, entity.FicheroEtiqueta);
			
			database.AddInParameter(commandWrapper, "@FicheroEtiquetaSaco", DbType.String, entity.FicheroEtiquetaSaco);
			
			database.AddInParameter(commandWrapper, "@OrdenacionManual", DbType.Boolean, entity.OrdenacionManual);
			
			database.AddInParameter(commandWrapper, "@FicheroEtiquetaMedicado", DbType.String, entity.FicheroEtiquetaMedicado);
			
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			
			database.AddInParameter(commandWrapper, "@TipoEnsaque", DbType.Int32, entity.TipoEnsaque.HasValue ? (object)entity.TipoEnsaque : System.DBNull.Value);
			
			database.AddInParameter(commandWrapper, "@ContieneExcipiente", DbType.Boolean, entity.ContieneExcipiente);

            // Custom fields are fetched again for each call. Each one becomes an extra parameter
            // named @ plus the field name, for example @Extra for a field called Extra, typed by
            // Utility.GetDbType and valued from CustomFields under the same name.
            TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPArticulo));

            if (lineaTablaList != null)
            {
                foreach (LineaTabla lineaTabla in lineaTablaList)
                {
                    database.AddInParameter(commandWrapper, String.Format("@{0}", lineaTabla.Campo ), Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo] );
                }
            }

            int results = 0;
			// Runs inside the caller's transaction when one is given, otherwise directly against
			// the database object.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The original key and the accepted state are updated whatever the affected-row count,
			// so this also happens when results is 0 and false is returned.
			entity.OriginalIdSysArticulo = entity.IdSysArticulo;
			entity.AcceptChanges();
			// The requested event fires after AcceptChanges, so handlers see the entity already in
			// its accepted state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected-row count gives true; zero gives false.
			return (bool) (System.Convert.ToBoolean(results));
		}
		#endregion
		
		#endregion "Insert Methods"
		
		#region Update Methods
		
		#region GPArticuloProviderBase.Update
		/// <summary>
		/// 	Update an record in the datasource using a stored procedure.
		/// </summary>
		/// <remarks>The entity object is read after the record is updated.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPArticulo"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPArticulo entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPArticulo_Update");

			// As in Insert, the requesting event fires before the parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			// Both the current and the original key are sent. If IdSysArticulo was changed since
			// loading, the two differ and the command receives the old key alongside the new one.
			database.AddInParameter(commandWrapper, "@OriginalIdSysArticulo", DbType.Int64, entity.OriginalIdSysArticulo);
			database.AddInParameter(commandWrapper, "@Codigo", DbType.String, entity.Codigo);
			// AnsiString is used for Variante here as well, keeping Update's parameter types the
			// same as Insert's.
			database.AddInParameter(commandWrapper, "@Variante", DbType.AnsiString, entity.Variante);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@ObservacionesArticulo", DbType.String, entity.ObservacionesArticulo);
			database.AddInParameter(commandWrapper, "@EnPiquera", DbType.Boolean, entity.EnPiquera);
			database.AddInParameter(commandWrapper, "@EnDosificacion", DbType.Boolean, entity.EnDosificacion);
			database.AddInParameter(commandWrapper, "@EnMelazado", DbType.Boolean, entity.EnMelazado);
			database.AddInParameter(commandWrapper, "@EsGranulado", DbType.Boolean, entity.EsGranulado);
			database.AddInParameter(commandWrapper, "@EnPremolienda", DbType.Boolean, entity.EnPremolienda);
			database.AddInParameter(commandWrapper, "@EnGranulacion", DbType.Boolean, entity.EnGranulacion);
			database.AddInParameter(commandWrapper, "@EnEnsacado", DbType.Boolean, entity.EnEnsacado);
			database.AddInParameter(commandWrapper, "@FechaModificacion", DbType.DateTime, entity.FechaModificacion);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@IdTipoArticulo", DbType.Int32, entity.IdTipoArticulo);
			// Optional value types become DBNull.Value when empty, exactly as in Insert.
			database.AddInParameter(commandWrapper, "@IdTratamiento", DbType.Int32, entity.IdTratamiento.HasValue ? (object)entity.IdTratamiento : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EsEnsacable", DbType.Boolean, entity.EsEnsacable);
			database.AddInParameter(commandWrapper, "@IdSysArticuloAEnsacar", DbType.Int64, entity.IdSysArticuloAEnsacar.HasValue ? (object)entity.IdSysArticuloAEnsacar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysArticuloReciclar", DbType.Int64, entity.IdSysArticuloReciclar.HasValue ? (object)entity.IdSysArticuloReciclar : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EsDosificable", DbType.Boolean, entity.EsDosificable);
			database.AddInParameter(commandWrapper, "@EsMelazable", DbType.Boolean, entity.EsMelazable);
			database.AddInParameter(commandWrapper, "@ColaDosificacion", DbType.Decimal, entity.ColaDosificacion.HasValue ? (object)entity.ColaDosificacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Margen", DbType.Decimal, entity.Margen.HasValue ? (object)entity.Margen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tolerancia", DbType.Decimal, entity.Tolerancia.HasValue ? (object)entity.Tolerancia : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Afinado", DbType.Decimal, entity.Afinado.HasValue ? (object)entity.Afinado : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoEspecifico", DbType.Decimal, entity.PesoEspecifico.HasValue ? (object)entity.PesoEspecifico : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoPorImpulso", DbType.Decimal, entity.PesoPorImpulso.HasValue ? (object)entity.PesoPorImpulso : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@IncluirModelo", DbType.Boolean, entity.IncluirModelo);
			database.AddInParameter(commandWrapper, "@EnMolienda", DbType.Boolean, entity.EnMolienda);
			database.AddInParameter(commandWrapper, "@EsGranulable", DbType.Boolean, entity.EsGranulable);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? (object)entity.IdGPArticulo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NombreAdministrativo", DbType.String, entity.NombreAdministrativo);
			database.AddInParameter(commandWrapper, "@OGM", DbType.Boolean, entity.OGM);
			database.AddInParameter(commandWrapper, "@IncluirEnEtiqueta", DbType.Boolean, entity.IncluirEnEtiqueta);
			database.AddInParameter(commandWrapper, "@FicheroEtiqueta", DbType.String, entity.FicheroEtiqueta);
			database.AddInParameter(commandWrapper, "@FicheroEtiquetaSaco", DbType.String, entity.FicheroEtiquetaSaco);
			database.AddInParameter(commandWrapper, "@OrdenacionManual", DbType.Boolean, entity.OrdenacionManual);
			database.AddInParameter(commandWrapper, "@FicheroEtiquetaMedicado", DbType.String, entity.FicheroEtiquetaMedicado);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@TipoEnsaque", DbType.Int32, entity.TipoEnsaque.HasValue ? (object)entity.TipoEnsaque : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ContieneExcipiente", DbType.Boolean, entity.ContieneExcipiente);

            // Custom field parameters are built the same way as in Insert; both lists must stay in
            // step with the fields that Fill reads.
            TList<LineaTabla> lineaTablaList = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPArticulo));
            if (lineaTablaList != null)
            {
                foreach (LineaTabla lineaTabla in lineaTablaList)
                {
                    database.AddInParameter(commandWrapper, String.Format("@{0}", lineaTabla.Campo ), Utility.GetDbType(lineaTabla.IdCampoSource), entity.CustomFields[lineaTabla.Campo] );
                }
            }

            int results = 0;

            
            // Transactional or direct execution, following the same rule as every other method
            // here.
            if (transactionManager != null)
		    {
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
		    }
		    else
		    {
                results = Utility.ExecuteNonQuery(database, commandWrapper);
		    }
		    	// The original key is synced right after execution and before the requested event,
		    	// so a second Update sends equal current and original keys.
		    	entity.OriginalIdSysArticulo = entity.IdSysArticulo;
			
			// Unlike Insert, the requested event here fires before AcceptChanges runs.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			// Nonzero affected rows give true and zero gives false; the entity has been accepted
			// in either case.
			return (bool) (System.Convert.ToBoolean(results));
		}
		#endregion
		#endregion "Update Methods"

		#region Delete One Methods
		#endregion
	
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.GPArticulo"/> All defined parent objects, child property collections with the specified type parameter.
		/// </summary>
		/// <remarks>
		/// 	Using transaction with option to deep save
		/// 	When <see cref="DeepSaveType.IncludeChildren"/> is passed to the <see cref="IProviderBase"/> DeepSave method,
		/// 	all the <see cref="IEntity"/> objects in the property collections with the Type that matched the one passed
		/// 	will also be saved.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPArticulo"/> object to save.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPArticulo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false at once; every other path ends by returning true,
			// whatever the individual saves report.
			if (entity == null)
			{
				return false;
			}

			#region Articulos
			// Parents are saved before the entity so that their keys can be copied into its
			// foreign key fields. The Articulos parent supplies the entity's own primary key
			// through IdSysObject.
			if (CanDeepSave(entity, "Articulos|IdSysArticuloSource", deepSaveType, innerList) && entity.IdSysArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdSysArticuloSource);
				// Overwrites IdSysArticulo with the saved parent's IdSysObject, so this article
				// ends up keyed by its Articulos row whenever that parent is present and allowed.
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysObject;
			}
			#endregion 
			
			#region GPArticuloSource
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloAEnsacarSource", deepSaveType, innerList) && entity.IdSysArticuloAEnsacarSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloAEnsacarSource);
				// Once the referenced article is saved, its IdSysArticulo replaces this entity's
				// IdSysArticuloAEnsacar, whatever value was set before.
				entity.IdSysArticuloAEnsacar = entity.IdSysArticuloAEnsacarSource.IdSysArticulo;
			}
			#endregion 
			
			#region GPArticuloSource
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloReciclarSource", deepSaveType, innerList) && entity.IdSysArticuloReciclarSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloReciclarSource);
				// Same pattern for the IdSysArticuloReciclar parent: its saved key overwrites the
				// foreign key here.
				entity.IdSysArticuloReciclar = entity.IdSysArticuloReciclarSource.IdSysArticulo;
			}
			#endregion 
			
			#region GPTipoArticuloSource
			if (CanDeepSave(entity, "GPTipoArticulo|IdTipoArticuloSource", deepSaveType, innerList) && entity.IdTipoArticuloSource != null)
			{
				DataRepository.GPTipoArticuloProvider.Save(transactionManager, entity.IdTipoArticuloSource);
				// Copies the saved type's key into IdTipoArticulo; for example, a saved type with
				// IdTipoArticulo 3 makes this entity's IdTipoArticulo 3.
				entity.IdTipoArticulo = entity.IdTipoArticuloSource.IdTipoArticulo;
			}
			#endregion 
			
			#region GPTratamientoSource
			if (CanDeepSave(entity, "GPTratamiento|IdTratamientoSource", deepSaveType, innerList) && entity.IdTratamientoSource != null)
			{
				DataRepository.GPTratamientoProvider.Save(transactionManager, entity.IdTratamientoSource);
				// The saved treatment's key replaces IdTratamiento, giving the nullable field a
				// value.
				entity.IdTratamiento = entity.IdTratamientoSource.IdTratamiento;
			}
			#endregion 
			
			#region UnidadesSource
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// The saved unit's string key replaces IdUnidadBase.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			// A live entity is saved now, before its children, so they can take its key; a deleted
			// entity is saved only at the end, after its children have been processed.
			if (!entity.IsDeleted)
			Save(transactionManager, entity);
			
			// Child saves are queued as a delegate plus an argument array and invoked together
			// after the root has been handled.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region Medicados
			// For a single child, CanDeepSave receives the child object itself, which may be null,
			// and the null test follows it in the condition.
			if (CanDeepSave(entity.Medicados, "Medicados|Medicados", deepSaveType, innerList) && entity.Medicados != null)
			{
				// The single child takes this article's current key, which by now includes any
				// value copied from the Articulos parent.
				entity.Medicados.IdSysArticulo = entity.IdSysArticulo;
				deepHandles.Add("Medicados",
					new KeyValuePair<Delegate, object>(new DeepSaveSingleHandle<Medicados>(DataRepository.MedicadosProvider.DeepSave),
					new object[] { transactionManager, entity.Medicados, deepSaveType, childTypes, innerList })
				);
			}
			#endregion	
	
			#region GPMedicado
			if (CanDeepSave(entity.GPMedicado, "GPMedicado|GPMedicado", deepSaveType, innerList) && entity.GPMedicado != null)
			{
				entity.GPMedicado.IdSysArticulo = entity.IdSysArticulo;
				deepHandles.Add("GPMedicado",
					new KeyValuePair<Delegate, object>(new DeepSaveSingleHandle<GPMedicado>(DataRepository.GPMedicadoProvider.DeepSave),
					new object[] { transactionManager, entity.GPMedicado, deepSaveType, childTypes, innerList })
				);
			}
			#endregion	

					
			#region GPOperacionGranulacionCollection
			// Each child's foreign key is taken from its own source object when it has one,
			// otherwise from this entity, so a child that refers to a different loaded article
			// keeps that article's key.
			if (CanDeepSave(entity.GPOperacionGranulacionCollection, "List<GPOperacionGranulacion>|GPOperacionGranulacionCollection", deepSaveType, innerList))
			{
				foreach(GPOperacionGranulacion tmpEntity in entity.GPOperacionGranulacionCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				// The collection is queued even when it is empty if it has DeletedItems, so
				// removals are still passed to the child provider.
				if (entity.GPOperacionGranulacionCollection.Count > 0 || entity.GPOperacionGranulacionCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPOperacionGranulacionCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPOperacionGranulacion>(DataRepository.GPOperacionGranulacionProvider.DeepSave),
						new object[] { transactionManager, entity.GPOperacionGranulacionCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPPesadaEntradaCollection
			if (CanDeepSave(entity.GPPesadaEntradaCollection, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepSaveType, innerList))
			{
				foreach(GPPesadaEntrada tmpEntity in entity.GPPesadaEntradaCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPPesadaEntradaCollection.Count > 0 || entity.GPPesadaEntradaCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPPesadaEntradaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPPesadaEntrada>(DataRepository.GPPesadaEntradaProvider.DeepSave),
						new object[] { transactionManager, entity.GPPesadaEntradaCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPBatchCollection
			if (CanDeepSave(entity.GPBatchCollection, "List<GPBatch>|GPBatchCollection", deepSaveType, innerList))
			{
				foreach(GPBatch tmpEntity in entity.GPBatchCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPBatchCollection.Count > 0 || entity.GPBatchCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPBatchCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPBatch>(DataRepository.GPBatchProvider.DeepSave),
						new object[] { transactionManager, entity.GPBatchCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPArticuloCollectionGetByIdSysArticuloReciclar
			if (CanDeepSave(entity.GPArticuloCollectionGetByIdSysArticuloReciclar, "List<GPArticulo>|GPArticuloCollectionGetByIdSysArticuloReciclar", deepSaveType, innerList))
			{
				// For child articles only IdSysArticuloReciclar is rewritten, and the queued
				// DeepSave re-enters this method once for each of them.
				foreach(GPArticulo tmpEntity in entity.GPArticuloCollectionGetByIdSysArticuloReciclar)
				{
					if(tmpEntity.IdSysArticuloReciclarSource != null)
					{
						tmpEntity.IdSysArticuloReciclar = tmpEntity.IdSysArticuloReciclarSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticuloReciclar = entity.IdSysArticulo;
					}
				}
				if (entity.GPArticuloCollectionGetByIdSysArticuloReciclar.Count > 0 || entity.GPArticuloCollectionGetByIdSysArticuloReciclar.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPArticuloCollectionGetByIdSysArticuloReciclar",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPArticulo>(DataRepository.GPArticuloProvider.DeepSave),
						new object[] { transactionManager, entity.GPArticuloCollectionGetByIdSysArticuloReciclar, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPRecetaCollection
			if (CanDeepSave(entity.GPRecetaCollection, "List<GPReceta>|GPRecetaCollection", deepSaveType, innerList))
			{
				foreach(GPReceta tmpEntity in entity.GPRecetaCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPRecetaCollection.Count > 0 || entity.GPRecetaCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPRecetaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPReceta>(DataRepository.GPRecetaProvider.DeepSave),
						new object[] { transactionManager, entity.GPRecetaCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPLineaOrdenCargaCollection
			if (CanDeepSave(entity.GPLineaOrdenCargaCollection, "List<GPLineaOrdenCarga>|GPLineaOrdenCargaCollection", deepSaveType, innerList))
			{
				foreach(GPLineaOrdenCarga tmpEntity in entity.GPLineaOrdenCargaCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPLineaOrdenCargaCollection.Count > 0 || entity.GPLineaOrdenCargaCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPLineaOrdenCargaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPLineaOrdenCarga>(DataRepository.GPLineaOrdenCargaProvider.DeepSave),
						new object[] { transactionManager, entity.GPLineaOrdenCargaCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPSiloCollection
			if (CanDeepSave(entity.GPSiloCollection, "List<GPSilo>|GPSiloCollection", deepSaveType, innerList))
			{
				foreach(GPSilo tmpEntity in entity.GPSiloCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPSiloCollection.Count > 0 || entity.GPSiloCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPSiloCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPSilo>(DataRepository.GPSiloProvider.DeepSave),
						new object[] { transactionManager, entity.GPSiloCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPOrdenProduccionCollection
			if (CanDeepSave(entity.GPOrdenProduccionCollection, "List<GPOrdenProduccion>|GPOrdenProduccionCollection", deepSaveType, innerList))
			{
				foreach(GPOrdenProduccion tmpEntity in entity.GPOrdenProduccionCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPOrdenProduccionCollection.Count > 0 || entity.GPOrdenProduccionCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPOrdenProduccionCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPOrdenProduccion>(DataRepository.GPOrdenProduccionProvider.DeepSave),
						new object[] { transactionManager, entity.GPOrdenProduccionCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar
			if (CanDeepSave(entity.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar", deepSaveType, innerList))
			{
				// Operations in this collection are linked through their IdSysArticuloAEnsacar
				// rather than their IdSysArticulo.
				foreach(GPOperacionEnsaque tmpEntity in entity.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar)
				{
					if(tmpEntity.IdSysArticuloAEnsacarSource != null)
					{
						tmpEntity.IdSysArticuloAEnsacar = tmpEntity.IdSysArticuloAEnsacarSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticuloAEnsacar = entity.IdSysArticulo;
					}
				}
				if (entity.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar.Count > 0 || entity.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPOperacionEnsaque>(DataRepository.GPOperacionEnsaqueProvider.DeepSave),
						new object[] { transactionManager, entity.GPOperacionEnsaqueCollectionGetByIdSysArticuloAEnsacar, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPDetallePesadaSalidaCollection
			if (CanDeepSave(entity.GPDetallePesadaSalidaCollection, "List<GPDetallePesadaSalida>|GPDetallePesadaSalidaCollection", deepSaveType, innerList))
			{
				foreach(GPDetallePesadaSalida tmpEntity in entity.GPDetallePesadaSalidaCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPDetallePesadaSalidaCollection.Count > 0 || entity.GPDetallePesadaSalidaCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPDetallePesadaSalidaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPDetallePesadaSalida>(DataRepository.GPDetallePesadaSalidaProvider.DeepSave),
						new object[] { transactionManager, entity.GPDetallePesadaSalidaCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPOperacionEnsaqueCollectionGetByIdSysArticulo
			if (CanDeepSave(entity.GPOperacionEnsaqueCollectionGetByIdSysArticulo, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollectionGetByIdSysArticulo", deepSaveType, innerList))
			{
				foreach(GPOperacionEnsaque tmpEntity in entity.GPOperacionEnsaqueCollectionGetByIdSysArticulo)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPOperacionEnsaqueCollectionGetByIdSysArticulo.Count > 0 || entity.GPOperacionEnsaqueCollectionGetByIdSysArticulo.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPOperacionEnsaqueCollectionGetByIdSysArticulo",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPOperacionEnsaque>(DataRepository.GPOperacionEnsaqueProvider.DeepSave),
						new object[] { transactionManager, entity.GPOperacionEnsaqueCollectionGetByIdSysArticulo, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region DetallePackCollection
			if (CanDeepSave(entity.DetallePackCollection, "List<DetallePack>|DetallePackCollection", deepSaveType, innerList))
			{
				foreach(DetallePack tmpEntity in entity.DetallePackCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.DetallePackCollection.Count > 0 || entity.DetallePackCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("DetallePackCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<DetallePack>(DataRepository.DetallePackProvider.DeepSave),
						new object[] { transactionManager, entity.DetallePackCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPPremezclaRecetaCollection
			if (CanDeepSave(entity.GPPremezclaRecetaCollection, "List<GPPremezclaReceta>|GPPremezclaRecetaCollection", deepSaveType, innerList))
			{
				foreach(GPPremezclaReceta tmpEntity in entity.GPPremezclaRecetaCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPPremezclaRecetaCollection.Count > 0 || entity.GPPremezclaRecetaCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPPremezclaRecetaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPPremezclaReceta>(DataRepository.GPPremezclaRecetaProvider.DeepSave),
						new object[] { transactionManager, entity.GPPremezclaRecetaCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPDetalleOperacionEnsaqueCollection
			if (CanDeepSave(entity.GPDetalleOperacionEnsaqueCollection, "List<GPDetalleOperacionEnsaque>|GPDetalleOperacionEnsaqueCollection", deepSaveType, innerList))
			{
				foreach(GPDetalleOperacionEnsaque tmpEntity in entity.GPDetalleOperacionEnsaqueCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPDetalleOperacionEnsaqueCollection.Count > 0 || entity.GPDetalleOperacionEnsaqueCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPDetalleOperacionEnsaqueCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPDetalleOperacionEnsaque>(DataRepository.GPDetalleOperacionEnsaqueProvider.DeepSave),
						new object[] { transactionManager, entity.GPDetalleOperacionEnsaqueCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPDetalleGranulacionCollection
			if (CanDeepSave(entity.GPDetalleGranulacionCollection, "List<GPDetalleGranulacion>|GPDetalleGranulacionCollection", deepSaveType, innerList))
			{
				foreach(GPDetalleGranulacion tmpEntity in entity.GPDetalleGranulacionCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPDetalleGranulacionCollection.Count > 0 || entity.GPDetalleGranulacionCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPDetalleGranulacionCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPDetalleGranulacion>(DataRepository.GPDetalleGranulacionProvider.DeepSave),
						new object[] { transactionManager, entity.GPDetalleGranulacionCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPArticuloCollectionGetByIdSysArticuloAEnsacar
			if (CanDeepSave(entity.GPArticuloCollectionGetByIdSysArticuloAEnsacar, "List<GPArticulo>|GPArticuloCollectionGetByIdSysArticuloAEnsacar", deepSaveType, innerList))
			{
				// The reverse self-reference: each child article's IdSysArticuloAEnsacar is set to
				// this article's key unless it has its own source.
				foreach(GPArticulo tmpEntity in entity.GPArticuloCollectionGetByIdSysArticuloAEnsacar)
				{
					if(tmpEntity.IdSysArticuloAEnsacarSource != null)
					{
						tmpEntity.IdSysArticuloAEnsacar = tmpEntity.IdSysArticuloAEnsacarSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticuloAEnsacar = entity.IdSysArticulo;
					}
				}
				if (entity.GPArticuloCollectionGetByIdSysArticuloAEnsacar.Count > 0 || entity.GPArticuloCollectionGetByIdSysArticuloAEnsacar.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPArticuloCollectionGetByIdSysArticuloAEnsacar",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPArticulo>(DataRepository.GPArticuloProvider.DeepSave),
						new object[] { transactionManager, entity.GPArticuloCollectionGetByIdSysArticuloAEnsacar, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPComposicionOPCollection
			if (CanDeepSave(entity.GPComposicionOPCollection, "List<GPComposicionOP>|GPComposicionOPCollection", deepSaveType, innerList))
			{
				foreach(GPComposicionOP tmpEntity in entity.GPComposicionOPCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPComposicionOPCollection.Count > 0 || entity.GPComposicionOPCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPComposicionOPCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPComposicionOP>(DataRepository.GPComposicionOPProvider.DeepSave),
						new object[] { transactionManager, entity.GPComposicionOPCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPPesadaSalidaCollection
			if (CanDeepSave(entity.GPPesadaSalidaCollection, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepSaveType, innerList))
			{
				foreach(GPPesadaSalida tmpEntity in entity.GPPesadaSalidaCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPPesadaSalidaCollection.Count > 0 || entity.GPPesadaSalidaCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPPesadaSalidaCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPPesadaSalida>(DataRepository.GPPesadaSalidaProvider.DeepSave),
						new object[] { transactionManager, entity.GPPesadaSalidaCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 

			#region GPDetalleBatchCollection
			if (CanDeepSave(entity.GPDetalleBatchCollection, "List<GPDetalleBatch>|GPDetalleBatchCollection", deepSaveType, innerList))
			{
				foreach(GPDetalleBatch tmpEntity in entity.GPDetalleBatchCollection)
				{
					if(tmpEntity.IdSysArticuloSource != null)
					{
						tmpEntity.IdSysArticulo = tmpEntity.IdSysArticuloSource.IdSysArticulo;
					}
					else
					{
						tmpEntity.IdSysArticulo = entity.IdSysArticulo;
					}
				}
				if (entity.GPDetalleBatchCollection.Count > 0 || entity.GPDetalleBatchCollection.DeletedItems.Count > 0)
				{ 
					deepHandles.Add("GPDetalleBatchCollection",
						new KeyValuePair<Delegate, object>(new DeepSaveHandle<GPDetalleBatch>(DataRepository.GPDetalleBatchProvider.DeepSave),
						new object[] { transactionManager, entity.GPDetalleBatchCollection, deepSaveType, childTypes, innerList })
					);
				}
			}
			#endregion 
			
			// Queued child saves run after a live root has been saved; a deleted root is saved in
			// delete mode just after this loop, once its children are done. DynamicInvoke wraps
			// any exception in a TargetInvocationException.
			foreach (KeyValuePair<Delegate, object> kvp in deepHandles.Values)
					kvp.Key.DynamicInvoke(kvp.Value as object[]);
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if (entity.IsDeleted)
				Save(transactionManager, entity);

			deepHandles = null;
			
			return true;
		}
		#endregion
	}
}
