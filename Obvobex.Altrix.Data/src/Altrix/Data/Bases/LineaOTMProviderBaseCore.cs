/*
 * Reads and writes LineaOTM rows in SQL Server through named stored procedures, plus one
 * SqlBulkCopy path, as a typed provider derived from EntityProviderBase. Each data method builds
 * its own SqlDatabase from the stored connection string, wraps a procedure in a DbCommand, raises
 * OnDataRequesting before running it and OnDataRequested after, and sends it to the supplied
 * TransactionManager or, when that is null, straight to the database. Every read sends its result
 * set through the static Fill, which builds one LineaOTM per row by zero-based column ordinal and
 * appends it to a TList. DeepLoad and DeepSave walk the related parent entities and the two child
 * collections through DataRepository providers, saving parents first, then the root, then
 * children, and a deleted root last.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using TKey = Obvobex.Altrix.Model.LineaOTMKey;
using TEntity = Obvobex.Altrix.Model.LineaOTM;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="LineaOTMProviderBase"/> implementation.
	/// It exposes methods to retrieve, insert, update, and delete entities from a data store.
	/// </summary>
	public class LineaOTMProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaOTM, Obvobex.Altrix.Model.LineaOTMKey>
	{		
		#region Declarations
		
		/// <summary>
		/// Kept for the life of the provider and read again by every data method, each of which
		/// builds its own SqlDatabase (or, in BulkInsert, its own SqlBulkCopy) from it. No
		/// connection or database object is held here between calls.
		/// </summary>
		private string _connectionString;
		
		#endregion
		
		#region Constructors
		
		/// <summary>
		/// Creates a new <see cref="LineaOTMProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public LineaOTMProviderBaseCore(string connectionString)
		{
			// Stored as given, with no check. A null or malformed string only shows up when a
			// later method first builds a SqlDatabase or SqlBulkCopy from it.
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			// No method caches a database object built from the old string, so a new value takes
			// effect on the next call. A call already running keeps the SqlDatabase it created at
			// its start.
			get { return _connectionString; }
			set { _connectionString = value; }
		}
		
		#endregion
		
		#region Custom Methods
		
		#region Get By Foreign Key Functions
		
		/// <summary>
		/// 	Gets an Obvobex.Altrix.Model.TList&lt;LineaOTM&gt;  class.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public override TList<Obvobex.Altrix.Model.LineaOTM> GetAll(TransactionManager transactionManager)
		{
			// This read has no filter: LineaOTM_Get_List gets no parameters, so the returned list
			// holds every row the procedure yields. It is empty, not null, when the procedure
			// yields none.
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_Get_List");
			IDataReader reader = null;
			TList<Obvobex.Altrix.Model.LineaOTM> entityList = new TList<Obvobex.Altrix.Model.LineaOTM>();
			
			try
			{
				// Unlike the GetBy methods, the requesting event is raised inside the try here. If
				// a handler throws, the finally still runs, but reader is still null, so nothing
				// is closed. The event receives the same, still empty, list object that Fill fills
				// afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", entityList));
				// With a manager, the command goes to the TransactionManager overload of
				// Utility.ExecuteReader. Without one, it goes to the overload that takes the
				// SqlDatabase just built from _connectionString. The same choice is repeated in
				// every read, Delete, Insert and Update in this class.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends to entityList in place, so the list passed to OnDataRequested is
				// the same object the requesting handler saw, now holding one entity per row read.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", entityList));
			}
			finally
			{
				// Closing in finally frees the reader even if Fill throws part way, for example on
				// a DBNull in a column Fill casts directly. Entities added before the failure are
				// lost with the exception, since entityList is then never returned.
				if (reader != null)
					reader.Close();
					
				// Only the local reference is cleared. The command object is not disposed here.
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion 
	
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOTMKey key)
		{
			// Takes the single long member out of the key object and defers to the overload that
			// does the work, so both paths run the same procedure and share the same result rule.
			return Delete(transactionManager, key.IdLineaOTM);
		}
		
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idLineaOTM">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idLineaOTM)
		{
			// A null manager sends the delete straight to the database, outside any transaction
			// the caller may have open on another path.
			return Delete(null, _idLineaOTM);
		}
				
		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOTM">. Primary Key.</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaOTM)
		{
			// No reader is opened, so there is no try/finally. An exception from ExecuteNonQuery
			// propagates after OnDataRequesting has run and before OnDataRequested.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"LineaOTM_Delete");
			// The key goes in as DbType.Int64, matching the long IdLineaOTM that Fill reads and
			// that Insert reads back from its output parameter.
			database.AddInParameter(commandWrapper, "@IdLineaOTM", DbType.Int64, _idLineaOTM);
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
			// The affected-row count becomes the result. A count of 0 returns false here. Any
			// non-zero count becomes true through Convert.ToBoolean, so 1 gives true.
			// OnDataRequested has already been raised in both cases, so handlers cannot tell from
			// the event whether a row was removed.
			if (results == 0) return false;
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region GetByIdActivo
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idActivo"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdActivo(System.Nullable<System.Int32> _idActivo)
		{
			// Convenience overload: passes a null manager, so the query runs outside any
			// transaction, and forwards the nullable key unchanged.
			return GetByIdActivo(null,_idActivo);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idActivo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdActivo(TransactionManager transactionManager, System.Nullable<System.Int32> _idActivo)
		{
			// Returns every line whose IdActivo matches, as reported by LineaOTM_GetByIdActivo.
			// The result is a new list that is possibly empty and never null, because entityList
			// is created here and Fill only appends to it.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdActivo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// A null _idActivo is boxed as a plain null and handed to AddInParameter as it is.
			// Insert and Update, by contrast, turn empty nullables into DBNull.Value themselves
			// before adding them.
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, _idActivo);
			// Raised before the try, so an exception from a handler leaves no reader to close.
			// Handlers get the command with its single parameter already set, and the empty list
			// that Fill will populate.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdActivo", entityList));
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
				
				// entityList starts empty on each call, so the result holds only this query's
				// rows. Fill's ordinal mapping expects the procedure to return the same column
				// layout as every other read.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdActivo", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdSysAlmacen
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idSysAlmacen"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Same pattern as the other convenience overloads: a null manager and the nullable
			// store key passed straight through.
			return GetByIdSysAlmacen(null,_idSysAlmacen);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Lists lines by IdSysAlmacen, which Fill reads as a nullable int. Rows where that
			// column is NULL in the database come back only if the procedure itself matches them
			// on a null argument.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdSysAlmacen");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// Sent as DbType.Int32, the same type DeepLoad uses when it asks AlmacenProvider for
			// the parent row with this value, or 0 when it is null.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", entityList));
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
				
				// Only the rows LineaOTM_GetByIdSysAlmacen returns are mapped. No extra filtering
				// happens on the client side.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdArticulo
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idArticulo"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdArticulo(System.String _idArticulo)
		{
			// String keys get the same treatment as numeric ones: a null manager and the article
			// id forwarded as given, including null.
			return GetByIdArticulo(null,_idArticulo);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			// Lists lines by IdArticulo, a nullable string column in Fill. The key is sent as
			// DbType.String with no trimming or case change on this side.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdArticulo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// A null _idArticulo reaches AddInParameter as null. How the procedure compares it is
			// decided in the database, not here.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));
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
				
				// Reads follow the same path as every GetBy method: execute on the chosen target,
				// append by ordinal, raise the requested event, then close the reader in finally.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdCargo
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idCargo"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdCargo(System.String _idCargo)
		{
			// Forwards to the transactional overload with no manager, so the query runs outside
			// any transaction.
			return GetByIdCargo(null,_idCargo);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idCargo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdCargo(TransactionManager transactionManager, System.String _idCargo)
		{
			// Lists lines whose IdCargo matches, through LineaOTM_GetByIdCargo. DeepLoad fetches
			// the matching Cargos parent from the same column, using the empty string in place of
			// null.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdCargo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// IdCargo is a string key, so DbType.String is used. Fill reads the column back as a
			// nullable string.
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, _idCargo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCargo", entityList));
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
				
				// A line with a NULL IdCargo in the database comes back from Fill with a null
				// IdCargo property, because that column is tested with IsDBNull before the cast.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCargo", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdCategoriaProfesional
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idCategoriaProfesional"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdCategoriaProfesional(System.String _idCategoriaProfesional)
		{
			// Forwards to the transactional overload with a null manager, for reads outside any
			// transaction.
			return GetByIdCategoriaProfesional(null,_idCategoriaProfesional);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idCategoriaProfesional"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdCategoriaProfesional(TransactionManager transactionManager, System.String _idCategoriaProfesional)
		{
			// Lists lines by IdCategoriaProfesional through LineaOTM_GetByIdCategoriaProfesional.
			// The list is new for each call, so callers may change it without affecting later
			// reads.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdCategoriaProfesional");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// Sent as DbType.String. A null value is passed on unchanged, as in the other
			// string-keyed lookups.
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, _idCategoriaProfesional);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCategoriaProfesional", entityList));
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
				
				// The mapping is shared with every other read, so a change to the column layout
				// only needs to be made in Fill and RefreshEntity.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCategoriaProfesional", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdCentroCoste
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idCentroCoste"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdCentroCoste(System.Nullable<System.Int32> _idCentroCoste)
		{
			// Forwards a null manager together with the nullable cost centre key.
			return GetByIdCentroCoste(null,_idCentroCoste);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idCentroCoste"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdCentroCoste(TransactionManager transactionManager, System.Nullable<System.Int32> _idCentroCoste)
		{
			// Lists lines by IdCentroCoste, an Int32 column that Fill reads into an int?. Rows are
			// appended in the order the reader yields them; no sorting happens here.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdCentroCoste");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// The nullable int goes in as DbType.Int32. A null argument is not turned into
			// DBNull.Value here, unlike in Insert and Update.
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, _idCentroCoste);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroCoste", entityList));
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
				
				// Because Fill turns off the list's change events while it adds rows, a bound
				// consumer of entityList is not notified row by row during this call.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroCoste", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdCentroTrabajo
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdCentroTrabajo(System.Nullable<System.Int32> _idCentroTrabajo)
		{
			// Forwards with a null manager for a read outside any transaction.
			return GetByIdCentroTrabajo(null,_idCentroTrabajo);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idCentroTrabajo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdCentroTrabajo(TransactionManager transactionManager, System.Nullable<System.Int32> _idCentroTrabajo)
		{
			// Lists lines by IdCentroTrabajo through LineaOTM_GetByIdCentroTrabajo. This nullable
			// int column is also copied into the bulk-insert table as DBNull when it has no value.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdCentroTrabajo");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// Sent as DbType.Int32. The argument type matches the int? property that Fill
			// populates from this column.
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, _idCentroTrabajo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", entityList));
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
				
				// An empty result leaves entityList empty, and the method still raises
				// OnDataRequested and returns it.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdDepartamento
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idDepartamento"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdDepartamento(System.String _idDepartamento)
		{
			// Forwards with a null manager and the department key as given.
			return GetByIdDepartamento(null,_idDepartamento);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idDepartamento"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdDepartamento(TransactionManager transactionManager, System.String _idDepartamento)
		{
			// Lists lines by IdDepartamento, one of the string foreign keys. Like the others, it
			// opens its own SqlDatabase from the current connection string on each call.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdDepartamento");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// DbType.String, with null forwarded unchanged.
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, _idDepartamento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", entityList));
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
				
				// The reader is closed in finally whether or not Fill succeeds, so a failed
				// mapping does not leave the result set open.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDepartamento", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdEmpleado
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idEmpleado"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdEmpleado(System.String _idEmpleado)
		{
			// Forwards with a null manager and the employee key.
			return GetByIdEmpleado(null,_idEmpleado);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idEmpleado"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			// Lists lines by IdEmpleado only. Lines that name the same person only in
			// IdEmpleadoCreador are not matched; GetByIdEmpleadoCreador reads that column.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdEmpleado");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// The employee key is a string and is sent as DbType.String.
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", entityList));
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
				
				// Both employee columns are read by Fill, so each entity returned here also
				// carries its IdEmpleadoCreador value.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdEmpleadoCreador
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idEmpleadoCreador"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdEmpleadoCreador(System.String _idEmpleadoCreador)
		{
			// Forwards with a null manager and the creator employee key.
			return GetByIdEmpleadoCreador(null,_idEmpleadoCreador);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idEmpleadoCreador"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdEmpleadoCreador(TransactionManager transactionManager, System.String _idEmpleadoCreador)
		{
			// Lists lines by IdEmpleadoCreador, the second employee reference on a line. DeepLoad
			// resolves this column through the same EmpleadosProvider as IdEmpleado, into
			// IdEmpleadoCreadorSource.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdEmpleadoCreador");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// Sent as DbType.String, like the plain employee key.
			database.AddInParameter(commandWrapper, "@IdEmpleadoCreador", DbType.String, _idEmpleadoCreador);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleadoCreador", entityList));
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
				
				// Fill maps the rows exactly as for any other filter. Only the procedure and its
				// parameter differ.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleadoCreador", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdMoneda
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idMoneda"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdMoneda(System.String _idMoneda)
		{
			// Forwards with a null manager and the currency key.
			return GetByIdMoneda(null,_idMoneda);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idMoneda"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdMoneda(TransactionManager transactionManager, System.String _idMoneda)
		{
			// Lists lines by IdMoneda, a nullable string column, through LineaOTM_GetByIdMoneda.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdMoneda");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// DbType.String, with the argument passed through even when it is null.
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, _idMoneda);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdMoneda", entityList));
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
				
				// The returned entities come back already accepted by Fill, with events enabled
				// again.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdMoneda", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdOperacion
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idOperacion"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdOperacion(System.Nullable<System.Int32> _idOperacion)
		{
			// Forwards with a null manager and the nullable operation key.
			return GetByIdOperacion(null,_idOperacion);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdOperacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idOperacion)
		{
			// Lists lines by IdOperacion, read by Fill as int?. DeepLoad's parent lookup on this
			// column uses 0 in place of null.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdOperacion");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// Sent as DbType.Int32. A null argument is boxed as null, not converted to
			// DBNull.Value.
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", entityList));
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
				
				// Appends every returned row. An empty result set yields an empty list.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOperacion", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdNode
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idNode"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdNode(System.Nullable<System.Int32> _idNode)
		{
			// Forwards with a null manager and the nullable node key.
			return GetByIdNode(null,_idNode);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idNode"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdNode(TransactionManager transactionManager, System.Nullable<System.Int32> _idNode)
		{
			// Lists lines by IdNode through LineaOTM_GetByIdNode. DeepLoad uses this column to
			// reach OrganizacionActivoProvider.GetByIdNode.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdNode");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// DbType.Int32, matching the int? column in Fill.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNode", entityList));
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
				
				// Rows are mapped in reader order into the fresh list.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNode", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdParametroMantenimiento
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idParametroMantenimiento"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdParametroMantenimiento(System.Nullable<System.Int32> _idParametroMantenimiento)
		{
			// Forwards with a null manager and the nullable maintenance-parameter key.
			return GetByIdParametroMantenimiento(null,_idParametroMantenimiento);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idParametroMantenimiento"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdParametroMantenimiento(TransactionManager transactionManager, System.Nullable<System.Int32> _idParametroMantenimiento)
		{
			// Lists lines by IdParametroMantenimiento, a nullable int column, through its own
			// procedure.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdParametroMantenimiento");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// Sent as DbType.Int32. A null argument is passed on as null.
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, _idParametroMantenimiento);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimiento", entityList));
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
				
				// Same fill-then-notify order as the other reads, so OnDataRequested only runs
				// once every row has been appended.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParametroMantenimiento", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdProveedor
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idProveedor"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdProveedor(System.String _idProveedor)
		{
			// Forwards with a null manager and the supplier key.
			return GetByIdProveedor(null,_idProveedor);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idProveedor"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdProveedor(TransactionManager transactionManager, System.String _idProveedor)
		{
			// Lists lines by IdProveedor, a nullable string column, through
			// LineaOTM_GetByIdProveedor.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdProveedor");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// DbType.String, with null forwarded unchanged.
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, _idProveedor);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProveedor", entityList));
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
				
				// If the procedure returns a DBNull in a column Fill casts directly, the cast
				// throws here and the finally still closes the reader.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProveedor", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdTarifa
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idTarifa"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdTarifa(System.Nullable<System.Int64> _idTarifa)
		{
			// Forwards with a null manager and the nullable tariff key.
			return GetByIdTarifa(null,_idTarifa);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdTarifa(TransactionManager transactionManager, System.Nullable<System.Int64> _idTarifa)
		{
			// Lists lines by IdTarifa. It is the only foreign-key filter here that takes a 64-bit
			// nullable key, matching the Int64? read in Fill and the Int64 column in the
			// bulk-insert table.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdTarifa");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// Sent as DbType.Int64, not Int32, because of that wider key.
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", entityList));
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
				
				// Entities come back with IdTarifa as long? values read straight from the reader.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdTurno
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idTurno"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdTurno(System.Nullable<System.Int32> _idTurno)
		{
			// Forwards with a null manager and the nullable shift key.
			return GetByIdTurno(null,_idTurno);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idTurno"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdTurno(TransactionManager transactionManager, System.Nullable<System.Int32> _idTurno)
		{
			// Lists lines by IdTurno, a nullable int column, through LineaOTM_GetByIdTurno.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdTurno");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// DbType.Int32, passed as given including null.
			database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, _idTurno);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTurno", entityList));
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
				
				// Appends each row in reader order. The result is never null.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTurno", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdUnidadBase
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idUnidadBase"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Forwards with a null manager and the base-unit key.
			return GetByIdUnidadBase(null,_idUnidadBase);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			// Lists lines by IdUnidadBase. Unlike most string keys here, Fill reads this column
			// with a direct string cast and the bulk-insert table forbids nulls, so every loaded
			// line has a non-null value.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdUnidadBase");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// Sent as DbType.String. A null argument is still forwarded as given.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", entityList));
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
				
				// Standard fill and notify, followed by the reader close in finally.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdUnidadPrecio
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdUnidadPrecio(System.String _idUnidadPrecio)
		{
			// Forwards with a null manager and the price-unit key.
			return GetByIdUnidadPrecio(null,_idUnidadPrecio);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idUnidadPrecio"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdUnidadPrecio(TransactionManager transactionManager, System.String _idUnidadPrecio)
		{
			// Lists lines by IdUnidadPrecio, the nullable second unit reference. DeepLoad resolves
			// it through the same UnidadesProvider.GetByIdUnidadBase used for the base unit.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdUnidadPrecio");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// DbType.String, forwarded unchanged.
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", entityList));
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
				
				// Rows are appended exactly as in every other filter method.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#region GetByIdUsuarioCreador
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idUsuarioCreador"></param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdUsuarioCreador(System.String _idUsuarioCreador)
		{
			// Forwards with a null manager and the creator user key.
			return GetByIdUsuarioCreador(null,_idUsuarioCreador);
		}
		
		/// <summary>
		/// 	Gets Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.
		/// </summary>
		/// <param name="_idUsuarioCreador"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOTM objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdUsuarioCreador(TransactionManager transactionManager, System.String _idUsuarioCreador)
		{
			// Lists lines by IdUsuarioCreador, a nullable string column that DeepLoad resolves
			// through UsuariosProvider.GetByIdUsuario.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdUsuarioCreador");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// DbType.String, passed through even when null.
			database.AddInParameter(commandWrapper, "@IdUsuarioCreador", DbType.String, _idUsuarioCreador);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuarioCreador", entityList));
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
				
				// The list handed to OnDataRequested is the one returned to the caller.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuarioCreador", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		#endregion
		
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override Obvobex.Altrix.Model.LineaOTM Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOTMKey key)
		{
			// Takes IdLineaOTM out of the key and delegates, so a missing row yields null and more
			// than one row throws DataException.
			return GetByIdLineaOTM(transactionManager, key.IdLineaOTM);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaOTM_5 index.
		/// </summary>
		/// <param name="_idOTM"></param> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.TList&lt;LineaOTM&gt; class.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> GetByIdOTM(TransactionManager transactionManager, System.Int64 _idOTM)
		{
			// Lists every line of one OTM. The key is a plain long because Fill reads IdOTM with a
			// direct Int64 cast, so no null form exists. Callers pass a null manager themselves
			// for a read outside any transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdOTM");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// Sent as DbType.Int64. DeepLoad's OTM lookup passes this same column without any null
			// fallback.
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, _idOTM);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOTM", entityList));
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
				
				// Same fill, notify and close sequence as the foreign-key reads. The result is a
				// possibly empty list.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOTM", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			return entityList;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_LineaOTM index.
		/// </summary>
		/// <param name="_idLineaOTM"></param> 
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns an instance of Obvobex.Altrix.Model.LineaOTM class.</returns>
		public Obvobex.Altrix.Model.LineaOTM GetByIdLineaOTM(TransactionManager transactionManager, System.Int64 _idLineaOTM)
		{
			// Reads by primary key into a list first, then reduces that list to a single entity
			// below.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_GetByIdLineaOTM");
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM>();
				
			// The primary key goes in as DbType.Int64, like Delete's key parameter.
			database.AddInParameter(commandWrapper, "@IdLineaOTM", DbType.Int64, _idLineaOTM);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOTM", entityList));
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
				
				// Fill may append any number of rows here. Uniqueness is checked only after the
				// reader is closed.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOTM", entityList));
			}
			finally
			{
				if (reader != null) 
				{
					reader.Close();
				}
				
				commandWrapper = null;
			}
			
			// Exactly one row returns that entity. Zero rows return null. Two or more throw
			// DataException, so a procedure returning two rows for key 7 makes the call fail
			// instead of picking one.
			if (entityList.Count == 1)
			{
				return entityList[0];
			}
			else if (entityList.Count == 0)
			{
				return null;
			}
			else
			{
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion
		
		#region Custom Methods
		#region GetByIdIncidencia

		/// <summary>
		///	This method wrap the '_LineaOTM_GetByIdIncidencia' stored procedure. 
		/// </summary>
		/// <param name="idIncidencia"> A <c>System.Nullable`1[System.Int64]</c> instance.</param>
		/// <returns>A <see cref="TList{LineaOTM}"/> instance.</returns>
		public TList<LineaOTM> GetByIdIncidencia(System.Nullable<System.Int64> idIncidencia)
		{
			// Forwards with a null manager, so the read runs outside any transaction.
			return GetByIdIncidencia(null, idIncidencia);
		}

		/// <summary>
		///	This method wrap the '_LineaOTM_GetByIdIncidencia' stored procedure. 
		/// </summary>
		/// <param name="idIncidencia"> A <c>System.Nullable`1[System.Int64]</c> instance.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <returns>A <see cref="TList{LineaOTM}"/> instance.</returns>
		public TList<LineaOTM> GetByIdIncidencia(TransactionManager transactionManager, System.Nullable<System.Int64> idIncidencia)
		{
			// Unlike the other reads, the command comes from database.GetStoredProcCommand and not
			// from StoredProcedureProvider.GetCommandWrapper. Its procedure name starts with an
			// underscore.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = database.GetStoredProcCommand("_LineaOTM_GetByIdIncidencia");
			// The parameter is added before the list is created and before the requesting event,
			// so handlers see it already in place.
			database.AddInParameter(commandWrapper, "@IdIncidencia", DbType.Int64, idIncidencia);
			TList<LineaOTM> entityList = new TList<LineaOTM>();
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", entityList));
			IDataReader reader = null;
			
			// ExecuteReader runs before the try. If it throws, no reader exists and there is
			// nothing to close, so the exception propagates without OnDataRequested.
			if (transactionManager != null)
			{
				reader = Utility.ExecuteReader(transactionManager, commandWrapper);
			}
			else
			{
				reader = Utility.ExecuteReader(database, commandWrapper);
			}
			
			// The try covers only Fill, so the reader is closed whether or not mapping succeeds.
			try
			{
				Fill(reader, entityList);
			}
			finally
			{
				if (reader != null) reader.Close();
			}
			
			// Raised only after the reader is closed, and skipped entirely if Fill threw, since
			// the exception leaves the method before this point.
			OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIncidencia", entityList));
			
			return entityList;
		}
		#endregion
		

		#endregion
		
		#region DataReader
		
		/// <summary>
		/// Fill a TList&lt;LineaOTM&gt; From a DataReader
		/// </summary>
		/// <param name="reader">The DataReader, can be a SqlDataReader or a OleDbDataReader.</param>
		/// <param name="rows">The TList&lt;LineaOTM&gt; to fill.</param>
		/// <returns>A TList&lt;LineaOTM&gt;.</returns>
		public static TList<Obvobex.Altrix.Model.LineaOTM> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.LineaOTM> rows)
		{
			// The custom field list is looked up once per Fill call, not once per row, and applied
			// to every entity in the loop.
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaOTM));
			// Change notifications are switched off while rows are added and switched back on
			// after the loop, so listeners are not notified once per added row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				// Each row gets a fresh entity, so rows never share state, and the list grows by
				// one entity per row read.
				Obvobex.Altrix.Model.LineaOTM c = new Obvobex.Altrix.Model.LineaOTM();
				// Entity events are suppressed while its properties are set from the row and
				// re-enabled once it is complete.
				c.SuppressEntityEvents = true;
				// Each LineaOTMColumn value minus one gives the zero-based reader ordinal, so an
				// enum value of 1 reads ordinal 0. The procedure's column order must therefore
				// match the enum order exactly.
				c.IdOTM = (System.Int64)reader[((int)LineaOTMColumn.IdOTM - 1)];
				c.IdLineaOTM = (System.Int64)reader[((int)LineaOTMColumn.IdLineaOTM - 1)];
				c.IdTipoRecurso = (System.Int32)reader[((int)LineaOTMColumn.IdTipoRecurso - 1)];
				// Columns read with a direct cast, such as Unidades, must never be DBNull. A NULL
				// there makes the cast throw and stops the whole fill.
				c.Unidades = (System.Decimal)reader[((int)LineaOTMColumn.Unidades - 1)];
				c.IdUnidadBase = (System.String)reader[((int)LineaOTMColumn.IdUnidadBase - 1)];
				c.PrecioCoste = (System.Decimal)reader[((int)LineaOTMColumn.PrecioCoste - 1)];
				// Nullable columns test IsDBNull at the same ordinal first and assign null in that
				// case, so a NULL ObservacionesLinea becomes a null string rather than an
				// exception.
				c.ObservacionesLinea = (reader.IsDBNull(((int)LineaOTMColumn.ObservacionesLinea - 1)))?null:(System.String)reader[((int)LineaOTMColumn.ObservacionesLinea - 1)];
				c.IdArticulo = (reader.IsDBNull(((int)LineaOTMColumn.IdArticulo - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdArticulo - 1)];
				c.IdEmpleado = (reader.IsDBNull(((int)LineaOTMColumn.IdEmpleado - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdEmpleado - 1)];
				c.IdProveedor = (reader.IsDBNull(((int)LineaOTMColumn.IdProveedor - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdProveedor - 1)];
				c.IdMoneda = (reader.IsDBNull(((int)LineaOTMColumn.IdMoneda - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdMoneda - 1)];
				c.Recurso = (reader.IsDBNull(((int)LineaOTMColumn.Recurso - 1)))?null:(System.String)reader[((int)LineaOTMColumn.Recurso - 1)];
				c.PorcentajeCompletado = (System.Decimal)reader[((int)LineaOTMColumn.PorcentajeCompletado - 1)];
				c.Delay = (System.Decimal)reader[((int)LineaOTMColumn.Delay - 1)];
				c.EnGarantia = (System.Boolean)reader[((int)LineaOTMColumn.EnGarantia - 1)];
				c.PeriodoGarantia = (System.Int32)reader[((int)LineaOTMColumn.PeriodoGarantia - 1)];
				c.DescripcionGarantia = (reader.IsDBNull(((int)LineaOTMColumn.DescripcionGarantia - 1)))?null:(System.String)reader[((int)LineaOTMColumn.DescripcionGarantia - 1)];
				c.IdLote = (reader.IsDBNull(((int)LineaOTMColumn.IdLote - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdLote - 1)];
				// A boxed int unboxes directly to int?, so a non-null IdOperacion of 5 becomes 5
				// and a NULL becomes null.
				c.IdOperacion = (reader.IsDBNull(((int)LineaOTMColumn.IdOperacion - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdOperacion - 1)];
				c.IdActivo = (reader.IsDBNull(((int)LineaOTMColumn.IdActivo - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdActivo - 1)];
				c.IdUnidadPrecio = (reader.IsDBNull(((int)LineaOTMColumn.IdUnidadPrecio - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdUnidadPrecio - 1)];
				c.IdCategoriaProfesional = (reader.IsDBNull(((int)LineaOTMColumn.IdCategoriaProfesional - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdCategoriaProfesional - 1)];
				// IdTarifa unboxes as long?, matching the Int64 parameter used by GetByIdTarifa.
				c.IdTarifa = (reader.IsDBNull(((int)LineaOTMColumn.IdTarifa - 1)))?null:(System.Int64?)reader[((int)LineaOTMColumn.IdTarifa - 1)];
				c.IdNode = (reader.IsDBNull(((int)LineaOTMColumn.IdNode - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdNode - 1)];
				c.EstadoLineaOTM = (System.Int32)reader[((int)LineaOTMColumn.EstadoLineaOTM - 1)];
				c.RequiereRevision = (System.Boolean)reader[((int)LineaOTMColumn.RequiereRevision - 1)];
				c.UnidadesPorBulto = (reader.IsDBNull(((int)LineaOTMColumn.UnidadesPorBulto - 1)))?null:(System.Decimal?)reader[((int)LineaOTMColumn.UnidadesPorBulto - 1)];
				c.Bultos = (reader.IsDBNull(((int)LineaOTMColumn.Bultos - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.Bultos - 1)];
				c.IdCentroTrabajo = (reader.IsDBNull(((int)LineaOTMColumn.IdCentroTrabajo - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdCentroTrabajo - 1)];
				c.IdTurno = (reader.IsDBNull(((int)LineaOTMColumn.IdTurno - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdTurno - 1)];
				c.IdCargo = (reader.IsDBNull(((int)LineaOTMColumn.IdCargo - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdCargo - 1)];
				c.UnidadesPendientes = (reader.IsDBNull(((int)LineaOTMColumn.UnidadesPendientes - 1)))?null:(System.Decimal?)reader[((int)LineaOTMColumn.UnidadesPendientes - 1)];
				c.IdParametroMantenimiento = (reader.IsDBNull(((int)LineaOTMColumn.IdParametroMantenimiento - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdParametroMantenimiento - 1)];
				c.IdDepartamento = (reader.IsDBNull(((int)LineaOTMColumn.IdDepartamento - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdDepartamento - 1)];
				c.PorcentajeDedicacion = (System.Decimal)reader[((int)LineaOTMColumn.PorcentajeDedicacion - 1)];
				c.IdCentroCoste = (reader.IsDBNull(((int)LineaOTMColumn.IdCentroCoste - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdCentroCoste - 1)];
				c.IdSysAlmacen = (reader.IsDBNull(((int)LineaOTMColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdSysAlmacen - 1)];
				c.IdUsuarioCreador = (reader.IsDBNull(((int)LineaOTMColumn.IdUsuarioCreador - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdUsuarioCreador - 1)];
				c.IdEmpleadoCreador = (reader.IsDBNull(((int)LineaOTMColumn.IdEmpleadoCreador - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdEmpleadoCreador - 1)];
				// Custom fields are found by column name through GetOrdinal, not by enum position,
				// so the result set must contain a column for each configured field. GetValue
				// stores DBNull as is, without turning it into null.
				if (customList != null)
				{
					foreach (LineaTabla p in customList)
					{
						c.CustomFields[p.Campo] = reader.GetValue(reader.GetOrdinal(p.Campo));
					}
				}
				// AcceptChanges is called after every column and custom field is set, leaving the
				// loaded entity in the unchanged state, the same state BulkInsert's accept step
				// leaves its rows in.
				c.AcceptChanges();
				// Events come back on only after the entity is fully built and accepted, just
				// before it joins the list.
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Change notifications are restored only once every row has been added.
			rows.RaiseListChangedEvents = true;
			// The list passed in is the one returned, so callers may ignore the return value and
			// keep using their own reference.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaOTM"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="System.Data.IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaOTM"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaOTM entity)
		{
			// Moves the reader forward by one row. If there is none, the entity is left exactly as
			// it was and AcceptChanges is not called.
			if (!reader.Read()) return;
			
			// Every mapped column is overwritten, the keys included, using the same ordinal
			// mapping as Fill. Entity events are not suppressed here, and custom fields are not
			// refreshed.
			entity.IdOTM = (System.Int64)reader[((int)LineaOTMColumn.IdOTM - 1)];
			entity.IdLineaOTM = (System.Int64)reader[((int)LineaOTMColumn.IdLineaOTM - 1)];
			entity.IdTipoRecurso = (System.Int32)reader[((int)LineaOTMColumn.IdTipoRecurso - 1)];
			entity.Unidades = (System.Decimal)reader[((int)LineaOTMColumn.Unidades - 1)];
			entity.IdUnidadBase = (System.String)reader[((int)LineaOTMColumn.IdUnidadBase - 1)];
			entity.PrecioCoste = (System.Decimal)reader[((int)LineaOTMColumn.PrecioCoste - 1)];
			entity.ObservacionesLinea = (reader.IsDBNull(((int)LineaOTMColumn.ObservacionesLinea - 1)))?null:(System.String)reader[((int)LineaOTMColumn.ObservacionesLinea - 1)];
			entity.IdArticulo = (reader.IsDBNull(((int)LineaOTMColumn.IdArticulo - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdArticulo - 1)];
			entity.IdEmpleado = (reader.IsDBNull(((int)LineaOTMColumn.IdEmpleado - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdEmpleado - 1)];
			entity.IdProveedor = (reader.IsDBNull(((int)LineaOTMColumn.IdProveedor - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdProveedor - 1)];
			entity.IdMoneda = (reader.IsDBNull(((int)LineaOTMColumn.IdMoneda - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdMoneda - 1)];
			entity.Recurso = (reader.IsDBNull(((int)LineaOTMColumn.Recurso - 1)))?null:(System.String)reader[((int)LineaOTMColumn.Recurso - 1)];
			entity.PorcentajeCompletado = (System.Decimal)reader[((int)LineaOTMColumn.PorcentajeCompletado - 1)];
			entity.Delay = (System.Decimal)reader[((int)LineaOTMColumn.Delay - 1)];
			entity.EnGarantia = (System.Boolean)reader[((int)LineaOTMColumn.EnGarantia - 1)];
			entity.PeriodoGarantia = (System.Int32)reader[((int)LineaOTMColumn.PeriodoGarantia - 1)];
			entity.DescripcionGarantia = (reader.IsDBNull(((int)LineaOTMColumn.DescripcionGarantia - 1)))?null:(System.String)reader[((int)LineaOTMColumn.DescripcionGarantia - 1)];
			entity.IdLote = (reader.IsDBNull(((int)LineaOTMColumn.IdLote - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdLote - 1)];
			entity.IdOperacion = (reader.IsDBNull(((int)LineaOTMColumn.IdOperacion - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdOperacion - 1)];
			entity.IdActivo = (reader.IsDBNull(((int)LineaOTMColumn.IdActivo - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdActivo - 1)];
			entity.IdUnidadPrecio = (reader.IsDBNull(((int)LineaOTMColumn.IdUnidadPrecio - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdUnidadPrecio - 1)];
			entity.IdCategoriaProfesional = (reader.IsDBNull(((int)LineaOTMColumn.IdCategoriaProfesional - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdCategoriaProfesional - 1)];
			entity.IdTarifa = (reader.IsDBNull(((int)LineaOTMColumn.IdTarifa - 1)))?null:(System.Int64?)reader[((int)LineaOTMColumn.IdTarifa - 1)];
			entity.IdNode = (reader.IsDBNull(((int)LineaOTMColumn.IdNode - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdNode - 1)];
			entity.EstadoLineaOTM = (System.Int32)reader[((int)LineaOTMColumn.EstadoLineaOTM - 1)];
			entity.RequiereRevision = (System.Boolean)reader[((int)LineaOTMColumn.RequiereRevision - 1)];
			entity.UnidadesPorBulto = (reader.IsDBNull(((int)LineaOTMColumn.UnidadesPorBulto - 1)))?null:(System.Decimal?)reader[((int)LineaOTMColumn.UnidadesPorBulto - 1)];
			entity.Bultos = (reader.IsDBNull(((int)LineaOTMColumn.Bultos - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.Bultos - 1)];
			entity.IdCentroTrabajo = (reader.IsDBNull(((int)LineaOTMColumn.IdCentroTrabajo - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdCentroTrabajo - 1)];
			entity.IdTurno = (reader.IsDBNull(((int)LineaOTMColumn.IdTurno - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdTurno - 1)];
			entity.IdCargo = (reader.IsDBNull(((int)LineaOTMColumn.IdCargo - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdCargo - 1)];
			entity.UnidadesPendientes = (reader.IsDBNull(((int)LineaOTMColumn.UnidadesPendientes - 1)))?null:(System.Decimal?)reader[((int)LineaOTMColumn.UnidadesPendientes - 1)];
			entity.IdParametroMantenimiento = (reader.IsDBNull(((int)LineaOTMColumn.IdParametroMantenimiento - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdParametroMantenimiento - 1)];
			entity.IdDepartamento = (reader.IsDBNull(((int)LineaOTMColumn.IdDepartamento - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdDepartamento - 1)];
			entity.PorcentajeDedicacion = (System.Decimal)reader[((int)LineaOTMColumn.PorcentajeDedicacion - 1)];
			entity.IdCentroCoste = (reader.IsDBNull(((int)LineaOTMColumn.IdCentroCoste - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdCentroCoste - 1)];
			entity.IdSysAlmacen = (reader.IsDBNull(((int)LineaOTMColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)LineaOTMColumn.IdSysAlmacen - 1)];
			entity.IdUsuarioCreador = (reader.IsDBNull(((int)LineaOTMColumn.IdUsuarioCreador - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdUsuarioCreador - 1)];
			entity.IdEmpleadoCreador = (reader.IsDBNull(((int)LineaOTMColumn.IdEmpleadoCreador - 1)))?null:(System.String)reader[((int)LineaOTMColumn.IdEmpleadoCreador - 1)];
			// Accepting after the overwrite makes the refreshed values the entity's new unchanged
			// state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaOTM"/> object from the first row of a <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaOTM"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaOTM entity)
		{
			// Only the first row of the first table is used. An empty DataSet or table fails on
			// this indexing before any property changes.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name, not by ordinal, so this overload does not depend on
			// the column order that Fill and the reader overload rely on.
			entity.IdOTM = (System.Int64)dataRow["IdOTM"];
			entity.IdLineaOTM = (System.Int64)dataRow["IdLineaOTM"];
			entity.IdTipoRecurso = (System.Int32)dataRow["IdTipoRecurso"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			// Convert.IsDBNull plays the same role here as IsDBNull does in the reader-based
			// mapping: a NULL in a nullable column becomes null.
			entity.ObservacionesLinea = Convert.IsDBNull(dataRow["ObservacionesLinea"]) ? null : (System.String)dataRow["ObservacionesLinea"];
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
			entity.IdEmpleado = Convert.IsDBNull(dataRow["IdEmpleado"]) ? null : (System.String)dataRow["IdEmpleado"];
			entity.IdProveedor = Convert.IsDBNull(dataRow["IdProveedor"]) ? null : (System.String)dataRow["IdProveedor"];
			entity.IdMoneda = Convert.IsDBNull(dataRow["IdMoneda"]) ? null : (System.String)dataRow["IdMoneda"];
			entity.Recurso = Convert.IsDBNull(dataRow["Recurso"]) ? null : (System.String)dataRow["Recurso"];
			entity.PorcentajeCompletado = (System.Decimal)dataRow["PorcentajeCompletado"];
			entity.Delay = (System.Decimal)dataRow["Delay"];
			entity.EnGarantia = (System.Boolean)dataRow["EnGarantia"];
			entity.PeriodoGarantia = (System.Int32)dataRow["PeriodoGarantia"];
			entity.DescripcionGarantia = Convert.IsDBNull(dataRow["DescripcionGarantia"]) ? null : (System.String)dataRow["DescripcionGarantia"];
			entity.IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (System.String)dataRow["IdLote"];
			entity.IdOperacion = Convert.IsDBNull(dataRow["IdOperacion"]) ? null : (System.Int32?)dataRow["IdOperacion"];
			entity.IdActivo = Convert.IsDBNull(dataRow["IdActivo"]) ? null : (System.Int32?)dataRow["IdActivo"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.IdCategoriaProfesional = Convert.IsDBNull(dataRow["IdCategoriaProfesional"]) ? null : (System.String)dataRow["IdCategoriaProfesional"];
			entity.IdTarifa = Convert.IsDBNull(dataRow["IdTarifa"]) ? null : (System.Int64?)dataRow["IdTarifa"];
			entity.IdNode = Convert.IsDBNull(dataRow["IdNode"]) ? null : (System.Int32?)dataRow["IdNode"];
			entity.EstadoLineaOTM = (System.Int32)dataRow["EstadoLineaOTM"];
			entity.RequiereRevision = (System.Boolean)dataRow["RequiereRevision"];
			entity.UnidadesPorBulto = Convert.IsDBNull(dataRow["UnidadesPorBulto"]) ? null : (System.Decimal?)dataRow["UnidadesPorBulto"];
			entity.Bultos = Convert.IsDBNull(dataRow["Bultos"]) ? null : (System.Int32?)dataRow["Bultos"];
			entity.IdCentroTrabajo = Convert.IsDBNull(dataRow["IdCentroTrabajo"]) ? null : (System.Int32?)dataRow["IdCentroTrabajo"];
			entity.IdTurno = Convert.IsDBNull(dataRow["IdTurno"]) ? null : (System.Int32?)dataRow["IdTurno"];
			entity.IdCargo = Convert.IsDBNull(dataRow["IdCargo"]) ? null : (System.String)dataRow["IdCargo"];
			entity.UnidadesPendientes = Convert.IsDBNull(dataRow["UnidadesPendientes"]) ? null : (System.Decimal?)dataRow["UnidadesPendientes"];
			entity.IdParametroMantenimiento = Convert.IsDBNull(dataRow["IdParametroMantenimiento"]) ? null : (System.Int32?)dataRow["IdParametroMantenimiento"];
			entity.IdDepartamento = Convert.IsDBNull(dataRow["IdDepartamento"]) ? null : (System.String)dataRow["IdDepartamento"];
			entity.PorcentajeDedicacion = (System.Decimal)dataRow["PorcentajeDedicacion"];
			entity.IdCentroCoste = Convert.IsDBNull(dataRow["IdCentroCoste"]) ? null : (System.Int32?)dataRow["IdCentroCoste"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.IdUsuarioCreador = Convert.IsDBNull(dataRow["IdUsuarioCreador"]) ? null : (System.String)dataRow["IdUsuarioCreador"];
			entity.IdEmpleadoCreador = Convert.IsDBNull(dataRow["IdEmpleadoCreador"]) ? null : (System.String)dataRow["IdEmpleadoCreador"];
			// Accepting after the copy marks the refreshed values as unchanged, as in the reader
			// overload.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on DeepLoadType.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections <see cref="LineaOTM"/>, 
		/// for a list of all child property collections, see <see cref="LineaOTM"/>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Entity being deep loaded</param>
		/// <param name="deep">Boolean in which determines if the collections on the entity will be loaded.</param>
		/// <param name="deepLoadType">Type of DeepLoad being used</param>
		/// <param name="childTypes">Array of Types that are not required to be loaded.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOTM entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity ends the call at once without touching innerList.
			if (entity == null)
			{
				return;
			}
			
			#region Activo
			// Each parent is loaded only when CanDeepLoad allows its "Type|Property" entry and the
			// Source property is still null, so a parent already attached is neither fetched again
			// nor replaced.
			if (CanDeepLoad(entity, "Activo|IdActivoSource", deepLoadType, innerList) 
				&& entity.IdActivoSource == null)
			{
				// A null IdActivo is replaced by 0 so the lookup gets an int. What comes back for
				// that key depends entirely on ActivoProvider.
				entity.IdActivoSource = DataRepository.ActivoProvider.GetByIdActivo(transactionManager, entity.IdActivo ?? 0);

				if (deep && entity.IdActivoSource != null)
				{
					// SkipChildren is set only for the nested DeepLoad of the parent and cleared
					// right after it, so this line's own child collections are still loaded
					// further down.
					innerList.SkipChildren = true;
					DataRepository.ActivoProvider.DeepLoad(transactionManager, entity.IdActivoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Almacen
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				// A null IdSysAlmacen falls back to 0 for the lookup, as with every nullable int
				// key here.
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
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// Nullable string keys fall back to string.Empty instead of 0, so the lookup
				// always receives a string.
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
			if (CanDeepLoad(entity, "Cargos|IdCargoSource", deepLoadType, innerList) 
				&& entity.IdCargoSource == null)
			{
				// Same rule for IdCargo: the empty string stands in for null, and the parent is
				// loaded only if IdCargoSource is still empty.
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
			if (CanDeepLoad(entity, "CategoriasProfesionales|IdCategoriaProfesionalSource", deepLoadType, innerList) 
				&& entity.IdCategoriaProfesionalSource == null)
			{
				// IdCategoriaProfesional is resolved the same way, and a found parent is deep
				// loaded further only when deep is true.
				entity.IdCategoriaProfesionalSource = DataRepository.CategoriasProfesionalesProvider.GetByIdCategoriaProfesional(transactionManager, entity.IdCategoriaProfesional ?? string.Empty);

				if (deep && entity.IdCategoriaProfesionalSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CategoriasProfesionalesProvider.DeepLoad(transactionManager, entity.IdCategoriaProfesionalSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CentroCoste
			if (CanDeepLoad(entity, "CentroCoste|IdCentroCosteSource", deepLoadType, innerList) 
				&& entity.IdCentroCosteSource == null)
			{
				// Cost centre parent, with 0 used for a null key.
				entity.IdCentroCosteSource = DataRepository.CentroCosteProvider.GetByIdCentroCoste(transactionManager, entity.IdCentroCoste ?? 0);

				if (deep && entity.IdCentroCosteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.CentroCosteProvider.DeepLoad(transactionManager, entity.IdCentroCosteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region CentroTrabajo
			if (CanDeepLoad(entity, "CentroTrabajo|IdCentroTrabajoSource", deepLoadType, innerList) 
				&& entity.IdCentroTrabajoSource == null)
			{
				// Work centre parent, with 0 used for a null key.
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
			if (CanDeepLoad(entity, "Departamentos|IdDepartamentoSource", deepLoadType, innerList) 
				&& entity.IdDepartamentoSource == null)
			{
				// Department parent, with string.Empty used for a null key.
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
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoSource == null)
			{
				// IdEmpleado is resolved through EmpleadosProvider into IdEmpleadoSource.
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado ?? string.Empty);

				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Empleados1
			// The same "Empleados" type name is checked again but paired with the creator
			// property, so the two employee references are allowed or skipped separately by
			// CanDeepLoad.
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoCreadorSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoCreadorSource == null)
			{
				// The creator reference uses the same provider method as the plain employee, with
				// IdEmpleadoCreador as the key.
				entity.IdEmpleadoCreadorSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleadoCreador ?? string.Empty);

				if (deep && entity.IdEmpleadoCreadorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoCreadorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Monedas
			if (CanDeepLoad(entity, "Monedas|IdMonedaSource", deepLoadType, innerList) 
				&& entity.IdMonedaSource == null)
			{
				// Currency parent, with string.Empty used for a null key.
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
			if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) 
				&& entity.IdOperacionSource == null)
			{
				// Operation parent, with 0 used for a null key.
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
			if (CanDeepLoad(entity, "OrganizacionActivo|IdNodeSource", deepLoadType, innerList) 
				&& entity.IdNodeSource == null)
			{
				// IdNode is resolved through OrganizacionActivoProvider, with 0 used for a null
				// key.
				entity.IdNodeSource = DataRepository.OrganizacionActivoProvider.GetByIdNode(transactionManager, entity.IdNode ?? 0);

				if (deep && entity.IdNodeSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OrganizacionActivoProvider.DeepLoad(transactionManager, entity.IdNodeSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region OTM
			if (CanDeepLoad(entity, "OTM|IdOTMSource", deepLoadType, innerList) 
				&& entity.IdOTMSource == null)
			{
				// IdOTM is a non-nullable long, so it is passed straight through with no fallback
				// value.
				entity.IdOTMSource = DataRepository.OTMProvider.GetByIdOTM(transactionManager, entity.IdOTM);

				if (deep && entity.IdOTMSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OTMProvider.DeepLoad(transactionManager, entity.IdOTMSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ParametroMantenimiento
			if (CanDeepLoad(entity, "ParametroMantenimiento|IdParametroMantenimientoSource", deepLoadType, innerList) 
				&& entity.IdParametroMantenimientoSource == null)
			{
				// Maintenance-parameter parent, with 0 used for a null key.
				entity.IdParametroMantenimientoSource = DataRepository.ParametroMantenimientoProvider.GetByIdParametroMantenimiento(transactionManager, entity.IdParametroMantenimiento ?? 0);

				if (deep && entity.IdParametroMantenimientoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParametroMantenimientoProvider.DeepLoad(transactionManager, entity.IdParametroMantenimientoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Proveedor
			if (CanDeepLoad(entity, "Proveedor|IdProveedorSource", deepLoadType, innerList) 
				&& entity.IdProveedorSource == null)
			{
				// Supplier parent, with string.Empty used for a null key.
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
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) 
				&& entity.IdTarifaSource == null)
			{
				// IdTarifa is a long?, so the fallback 0 here is a long.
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
			if (CanDeepLoad(entity, "Turno|IdTurnoSource", deepLoadType, innerList) 
				&& entity.IdTurnoSource == null)
			{
				// Shift parent, with 0 used for a null key.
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
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// IdUnidadBase is a non-nullable string column, so it is passed as it is without a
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
			
			#region Unidades1
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) 
				&& entity.IdUnidadPrecioSource == null)
			{
				// The price unit is also a Unidades row, so it goes through the same
				// GetByIdUnidadBase method with IdUnidadPrecio as the key and string.Empty for
				// null.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio ?? string.Empty);

				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Usuarios
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioCreadorSource", deepLoadType, innerList) 
				&& entity.IdUsuarioCreadorSource == null)
			{
				// The creator user is fetched with UsuariosProvider.GetByIdUsuario and
				// string.Empty for null.
				entity.IdUsuarioCreadorSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuarioCreador ?? string.Empty);

				if (deep && entity.IdUsuarioCreadorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioCreadorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Deep load child collections
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			// Child collections are fetched by this line's IdLineaOTM whenever CanDeepLoad allows.
			// Unlike the parents, they replace whatever collection is already attached.
			if (CanDeepLoad(entity, "List<ParteOTM>|ParteOTMCollection", deepLoadType, innerList)) 
			{
				entity.ParteOTMCollection = DataRepository.ParteOTMProvider.GetByIdLineaOTM(transactionManager, entity.IdLineaOTM);

				// The deep load of the children is only recorded here and run after both
				// collections have been assigned, and only when deep is set and at least one child
				// came back.
				if (deep && entity.ParteOTMCollection.Count > 0)
				{
					// Each handle pairs the provider's DeepLoad, cast to DeepLoadHandle, with its
					// argument array. The dictionary key names the collection, so each collection
					// is registered at most once per call.
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.ParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			// The second child collection follows the same fetch-then-defer rule, again keyed by
			// IdLineaOTM.
			if (CanDeepLoad(entity, "List<LineaParteOTM>|LineaParteOTMCollection", deepLoadType, innerList)) 
			{
				entity.LineaParteOTMCollection = DataRepository.LineaParteOTMProvider.GetByIdLineaOTM(transactionManager, entity.IdLineaOTM);

				if (deep && entity.LineaParteOTMCollection.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepLoad,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}


			
			// Execute all collected DeepLoad handles.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// DynamicInvoke spreads the stored object array into the delegate's parameters.
				// Handles run in the dictionary's enumeration order, after every parent and
				// collection on this entity has been set.
				pair.Key.DynamicInvoke(pair.Value as object[]);	
			}
			// Clearing the local only drops the reference after use. It has no other effect.
			deepHandles = null;		
		}
		
		#endregion 
				
		#region Find Methods
		
		/// <summary>
		/// Finds rows in the DataSource that match the specified criteria. No paging.
		/// </summary>
		/// <param name="transactionManager">Object of TransactionManager for providing transaction object</param>
		/// <param name="parameters">Object of IFilterParameterCollection to be set for providing filter conditions</param>
		/// <param name="orderBy">String for providing the order by clause</param>
		/// <returns>An Obvobex.Altrix.Model.TList&lt;Obvobex.Altrix.Model.LineaOTM&gt;"/></returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter collection is replaced by an empty SqlFilterParameterCollection, so
			// the command is built with no filter parameters and the loop below adds none.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
				sqlParams = new SqlFilterParameterCollection();
			else
				sqlParams = parameters.GetParameters();
					
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic command is built from the column enum type, the filter parameters and
			// the caller's orderBy string, so the ordering is decided entirely by the caller's
			// input.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_Find_Dynamic", typeof(LineaOTMColumn), sqlParams, orderBy);
			TList<Obvobex.Altrix.Model.LineaOTM> entityList = new TList<Obvobex.Altrix.Model.LineaOTM>() ;
				
			// Each filter parameter is added under its own name, DbType and value, in collection
			// order, for example one parameter per filtered column.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter param = sqlParams[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
			
			IDataReader reader =  null;
			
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
				
				// Results are mapped through the same Fill as every other read, so the dynamic
				// procedure must return the standard column layout in enum order.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
						
			return entityList;
		}
		
		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk inserts the added entities of a TList&lt;LineaOTM&gt; with <see cref="SqlBulkCopy"/>.
		/// </summary>
		/// <remarks>
		/// Only entities in the Added state are written; they are accepted afterwards.
		/// </remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A TList&lt;LineaOTM&gt;  instance.</param> 
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOTM> entities)
		{
			// The copier runs on the manager's own connection and transaction only when the
			// manager is non-null and open. A non-null but closed manager falls back to a separate
			// connection, outside that transaction.
			SqlBulkCopy bulkCopy = null;
			DataTable table;
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The as casts give null when the manager's objects are not the SqlClient types,
				// and the SqlBulkCopy constructor then receives those nulls.
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check constraints on the copied rows, which
				// SqlBulkCopy otherwise does not do by default.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);

			// BulkCopyTimeout is in seconds, so a single WriteToServer call may run up to six
			// minutes before timing out.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go directly into the LineaOTM table, not through LineaOTM_Insert, so anything
			// that procedure does is skipped on this path.
			bulkCopy.DestinationTableName = "LineaOTM";
			// The in-memory table mirrors the entity: columns that Fill casts directly have
			// AllowDBNull set to false, and nullable ones allow it, so a null in a required field
			// fails when the row is added, before anything is sent.
			table = new DataTable();
			
			table.Columns.Add("IdOTM", typeof(System.Int64));
			table.Columns["IdOTM"].AllowDBNull = false;

			table.Columns.Add("IdLineaOTM", typeof(System.Int64));
			table.Columns["IdLineaOTM"].AllowDBNull = false;

			table.Columns.Add("IdTipoRecurso", typeof(System.Int32));
			table.Columns["IdTipoRecurso"].AllowDBNull = false;

			table.Columns.Add("Unidades", typeof(System.Decimal));
			table.Columns["Unidades"].AllowDBNull = false;

			table.Columns.Add("IdUnidadBase", typeof(System.String));
			table.Columns["IdUnidadBase"].AllowDBNull = false;

			table.Columns.Add("PrecioCoste", typeof(System.Decimal));
			table.Columns["PrecioCoste"].AllowDBNull = false;

			table.Columns.Add("ObservacionesLinea", typeof(System.String));
			table.Columns["ObservacionesLinea"].AllowDBNull = true;

			table.Columns.Add("IdArticulo", typeof(System.String));
			table.Columns["IdArticulo"].AllowDBNull = true;

			table.Columns.Add("IdEmpleado", typeof(System.String));
			table.Columns["IdEmpleado"].AllowDBNull = true;

			table.Columns.Add("IdProveedor", typeof(System.String));
			table.Columns["IdProveedor"].AllowDBNull = true;

			table.Columns.Add("IdMoneda", typeof(System.String));
			table.Columns["IdMoneda"].AllowDBNull = true;

			table.Columns.Add("Recurso", typeof(System.String));
			table.Columns["Recurso"].AllowDBNull = true;

			table.Columns.Add("PorcentajeCompletado", typeof(System.Decimal));
			table.Columns["PorcentajeCompletado"].AllowDBNull = false;

			table.Columns.Add("Delay", typeof(System.Decimal));
			table.Columns["Delay"].AllowDBNull = false;

			table.Columns.Add("EnGarantia", typeof(System.Boolean));
			table.Columns["EnGarantia"].AllowDBNull = false;

			table.Columns.Add("PeriodoGarantia", typeof(System.Int32));
			table.Columns["PeriodoGarantia"].AllowDBNull = false;

			table.Columns.Add("DescripcionGarantia", typeof(System.String));
			table.Columns["DescripcionGarantia"].AllowDBNull = true;

			table.Columns.Add("IdLote", typeof(System.String));
			table.Columns["IdLote"].AllowDBNull = true;

			table.Columns.Add("IdOperacion", typeof(System.Int32));
			table.Columns["IdOperacion"].AllowDBNull = true;

			table.Columns.Add("IdActivo", typeof(System.Int32));
			table.Columns["IdActivo"].AllowDBNull = true;

			table.Columns.Add("IdUnidadPrecio", typeof(System.String));
			table.Columns["IdUnidadPrecio"].AllowDBNull = true;

			table.Columns.Add("IdCategoriaProfesional", typeof(System.String));
			table.Columns["IdCategoriaProfesional"].AllowDBNull = true;

			table.Columns.Add("IdTarifa", typeof(System.Int64));
			table.Columns["IdTarifa"].AllowDBNull = true;

			table.Columns.Add("IdNode", typeof(System.Int32));
			table.Columns["IdNode"].AllowDBNull = true;

			table.Columns.Add("EstadoLineaOTM", typeof(System.Int32));
			table.Columns["EstadoLineaOTM"].AllowDBNull = false;

			table.Columns.Add("RequiereRevision", typeof(System.Boolean));
			table.Columns["RequiereRevision"].AllowDBNull = false;

			table.Columns.Add("UnidadesPorBulto", typeof(System.Decimal));
			table.Columns["UnidadesPorBulto"].AllowDBNull = true;

			table.Columns.Add("Bultos", typeof(System.Int32));
			table.Columns["Bultos"].AllowDBNull = true;

			table.Columns.Add("IdCentroTrabajo", typeof(System.Int32));
			table.Columns["IdCentroTrabajo"].AllowDBNull = true;

			table.Columns.Add("IdTurno", typeof(System.Int32));
			table.Columns["IdTurno"].AllowDBNull = true;

			table.Columns.Add("IdCargo", typeof(System.String));
			table.Columns["IdCargo"].AllowDBNull = true;

			table.Columns.Add("UnidadesPendientes", typeof(System.Decimal));
			table.Columns["UnidadesPendientes"].AllowDBNull = true;

			table.Columns.Add("IdParametroMantenimiento", typeof(System.Int32));
			table.Columns["IdParametroMantenimiento"].AllowDBNull = true;

			table.Columns.Add("IdDepartamento", typeof(System.String));
			table.Columns["IdDepartamento"].AllowDBNull = true;

			table.Columns.Add("PorcentajeDedicacion", typeof(System.Decimal));
			table.Columns["PorcentajeDedicacion"].AllowDBNull = false;

			table.Columns.Add("IdCentroCoste", typeof(System.Int32));
			table.Columns["IdCentroCoste"].AllowDBNull = true;

			table.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			table.Columns["IdSysAlmacen"].AllowDBNull = true;

			table.Columns.Add("IdUsuarioCreador", typeof(System.String));
			table.Columns["IdUsuarioCreador"].AllowDBNull = true;

			table.Columns.Add("IdEmpleadoCreador", typeof(System.String));
			table.Columns["IdEmpleadoCreador"].AllowDBNull = true;

			
			// Add each added entity as a row into the DataTable
			foreach (Obvobex.Altrix.Model.LineaOTM entity in entities)
			{				
				// Only entities in the Added state are copied. Unchanged or modified entities in
				// the same list are ignored and keep their state.
				if (entity.EntityState != EntityState.Added) continue;
				// NewRow takes on the schema defined above, so each value below must match the
				// declared column type.
				DataRow row = table.NewRow();
				
				row["IdOTM"] = entity.IdOTM;
				// IdLineaOTM is sent as the entity already holds it. Unlike Insert, nothing is
				// read back, so the entity's key is not updated from the server.
				row["IdLineaOTM"] = entity.IdLineaOTM;
				row["IdTipoRecurso"] = entity.IdTipoRecurso;
				row["Unidades"] = entity.Unidades;
				row["IdUnidadBase"] = entity.IdUnidadBase;
				row["PrecioCoste"] = entity.PrecioCoste;
				// String properties are assigned as they are, while the nullable value types below
				// are turned into DBNull.Value explicitly.
				row["ObservacionesLinea"] = entity.ObservacionesLinea;
				row["IdArticulo"] = entity.IdArticulo;
				row["IdEmpleado"] = entity.IdEmpleado;
				row["IdProveedor"] = entity.IdProveedor;
				row["IdMoneda"] = entity.IdMoneda;
				row["Recurso"] = entity.Recurso;
				row["PorcentajeCompletado"] = entity.PorcentajeCompletado;
				row["Delay"] = entity.Delay;
				row["EnGarantia"] = entity.EnGarantia;
				row["PeriodoGarantia"] = entity.PeriodoGarantia;
				row["DescripcionGarantia"] = entity.DescripcionGarantia;
				row["IdLote"] = entity.IdLote;
				// An empty int? becomes DBNull.Value. A value such as 3 is boxed as an int and
				// stored as 3.
				row["IdOperacion"] = entity.IdOperacion.HasValue ? ((object) entity.IdOperacion) : System.DBNull.Value;
				row["IdActivo"] = entity.IdActivo.HasValue ? ((object) entity.IdActivo) : System.DBNull.Value;
				row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
				row["IdCategoriaProfesional"] = entity.IdCategoriaProfesional;
				row["IdTarifa"] = entity.IdTarifa.HasValue ? ((object) entity.IdTarifa) : System.DBNull.Value;
				row["IdNode"] = entity.IdNode.HasValue ? ((object) entity.IdNode) : System.DBNull.Value;
				row["EstadoLineaOTM"] = entity.EstadoLineaOTM;
				row["RequiereRevision"] = entity.RequiereRevision;
				row["UnidadesPorBulto"] = entity.UnidadesPorBulto.HasValue ? ((object) entity.UnidadesPorBulto) : System.DBNull.Value;
				row["Bultos"] = entity.Bultos.HasValue ? ((object) entity.Bultos) : System.DBNull.Value;
				row["IdCentroTrabajo"] = entity.IdCentroTrabajo.HasValue ? ((object) entity.IdCentroTrabajo) : System.DBNull.Value;
				row["IdTurno"] = entity.IdTurno.HasValue ? ((object) entity.IdTurno) : System.DBNull.Value;
				row["IdCargo"] = entity.IdCargo;
				row["UnidadesPendientes"] = entity.UnidadesPendientes.HasValue ? ((object) entity.UnidadesPendientes) : System.DBNull.Value;
				row["IdParametroMantenimiento"] = entity.IdParametroMantenimiento.HasValue ? ((object) entity.IdParametroMantenimiento) : System.DBNull.Value;
				row["IdDepartamento"] = entity.IdDepartamento;
				row["PorcentajeDedicacion"] = entity.PorcentajeDedicacion;
				row["IdCentroCoste"] = entity.IdCentroCoste.HasValue ? ((object) entity.IdCentroCoste) : System.DBNull.Value;
				row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? ((object) entity.IdSysAlmacen) : System.DBNull.Value;
				row["IdUsuarioCreador"] = entity.IdUsuarioCreador;
				row["IdEmpleadoCreador"] = entity.IdEmpleadoCreador;
				// Each prepared row is appended to the DataTable that WriteToServer sends below.
				table.Rows.Add(row);
			}
				
			// Every source column is mapped to a destination column of the same name, so the copy
			// matches columns by name rather than by their position in the server table.
			bulkCopy.ColumnMappings.Add("IdOTM", "IdOTM");
			bulkCopy.ColumnMappings.Add("IdLineaOTM", "IdLineaOTM");
			bulkCopy.ColumnMappings.Add("IdTipoRecurso", "IdTipoRecurso");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			bulkCopy.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
			bulkCopy.ColumnMappings.Add("IdProveedor", "IdProveedor");
			bulkCopy.ColumnMappings.Add("IdMoneda", "IdMoneda");
			bulkCopy.ColumnMappings.Add("Recurso", "Recurso");
			bulkCopy.ColumnMappings.Add("PorcentajeCompletado", "PorcentajeCompletado");
			bulkCopy.ColumnMappings.Add("Delay", "Delay");
			bulkCopy.ColumnMappings.Add("EnGarantia", "EnGarantia");
			bulkCopy.ColumnMappings.Add("PeriodoGarantia", "PeriodoGarantia");
			bulkCopy.ColumnMappings.Add("DescripcionGarantia", "DescripcionGarantia");
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			bulkCopy.ColumnMappings.Add("IdOperacion", "IdOperacion");
			bulkCopy.ColumnMappings.Add("IdActivo", "IdActivo");
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			bulkCopy.ColumnMappings.Add("IdCategoriaProfesional", "IdCategoriaProfesional");
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			bulkCopy.ColumnMappings.Add("IdNode", "IdNode");
			bulkCopy.ColumnMappings.Add("EstadoLineaOTM", "EstadoLineaOTM");
			bulkCopy.ColumnMappings.Add("RequiereRevision", "RequiereRevision");
			bulkCopy.ColumnMappings.Add("UnidadesPorBulto", "UnidadesPorBulto");
			bulkCopy.ColumnMappings.Add("Bultos", "Bultos");
			bulkCopy.ColumnMappings.Add("IdCentroTrabajo", "IdCentroTrabajo");
			bulkCopy.ColumnMappings.Add("IdTurno", "IdTurno");
			bulkCopy.ColumnMappings.Add("IdCargo", "IdCargo");
			bulkCopy.ColumnMappings.Add("UnidadesPendientes", "UnidadesPendientes");
			bulkCopy.ColumnMappings.Add("IdParametroMantenimiento", "IdParametroMantenimiento");
			bulkCopy.ColumnMappings.Add("IdDepartamento", "IdDepartamento");
			bulkCopy.ColumnMappings.Add("PorcentajeDedicacion", "PorcentajeDedicacion");
			bulkCopy.ColumnMappings.Add("IdCentroCoste", "IdCentroCoste");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("IdUsuarioCreador", "IdUsuarioCreador");
			bulkCopy.ColumnMappings.Add("IdEmpleadoCreador", "IdEmpleadoCreador");
			
			try
			{
				// The whole table is written in one call. An empty table, when no entity was
				// Added, still goes through this call with no rows.
				bulkCopy.WriteToServer(table);
			}
			finally
			{
				// Close runs whether or not the write succeeded, freeing the copier and, on the
				// non-transactional path, its own connection.
				bulkCopy.Close();
			}
			
			// set the EntityState of the inserted entities back to unchanged
			foreach (Obvobex.Altrix.Model.LineaOTM entity in entities)
			{
				// Reached only after a successful write. An exception skips this loop and leaves
				// every entity in the Added state, so a retry would send them again.
				if (entity.EntityState != EntityState.Added) continue;
				entity.AcceptChanges();
			}
		}
	
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.LineaOTM object into the datasource using a transaction.
		/// </summary>
		/// <remarks>
		/// After inserting into the datasource, the IdLineaOTM of the Obvobex.Altrix.Model.LineaOTM object is set from the generated value.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaOTM object to be inserted as a row in the datasource.</param>
		/// <returns>Returns true if operation succeeds.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOTM entity)
		{	
			// Adds one row through LineaOTM_Insert and copies the key the procedure generates back
			// onto the entity.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"LineaOTM_Insert");
			
			// Raised before any parameter is added here, so a handler sees the command without the
			// entity's values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, entity.IdOTM);
			// The key is an output parameter of 8 bytes, the size of a long. The procedure
			// supplies it, and it is read back after execution.
			database.AddOutParameter(commandWrapper, "@IdLineaOTM", DbType.Int64, 8);
			database.AddInParameter(commandWrapper, "@IdTipoRecurso", DbType.Int32, entity.IdTipoRecurso);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			// PrecioCoste goes in as DbType.Currency, while the other decimals use DbType.Decimal.
			// Update uses the same types.
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@Recurso", DbType.String, entity.Recurso);
			database.AddInParameter(commandWrapper, "@PorcentajeCompletado", DbType.Decimal, entity.PorcentajeCompletado);
			database.AddInParameter(commandWrapper, "@Delay", DbType.Decimal, entity.Delay);
			database.AddInParameter(commandWrapper, "@EnGarantia", DbType.Boolean, entity.EnGarantia);
			database.AddInParameter(commandWrapper, "@PeriodoGarantia", DbType.Int32, entity.PeriodoGarantia);
			database.AddInParameter(commandWrapper, "@DescripcionGarantia", DbType.String, entity.DescripcionGarantia);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			// Empty nullables are turned into DBNull.Value here, so an IdOperacion with no value
			// is sent as a database NULL.
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? ((object) entity.IdOperacion) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo.HasValue ? ((object) entity.IdActivo) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, entity.IdCategoriaProfesional);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? ((object) entity.IdTarifa) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? ((object) entity.IdNode) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EstadoLineaOTM", DbType.Int32, entity.EstadoLineaOTM);
			database.AddInParameter(commandWrapper, "@RequiereRevision", DbType.Boolean, entity.RequiereRevision);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, entity.UnidadesPorBulto.HasValue ? ((object) entity.UnidadesPorBulto) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos.HasValue ? ((object) entity.Bultos) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo.HasValue ? ((object) entity.IdCentroTrabajo) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, entity.IdTurno.HasValue ? ((object) entity.IdTurno) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, entity.IdCargo);
			database.AddInParameter(commandWrapper, "@UnidadesPendientes", DbType.Decimal, entity.UnidadesPendientes.HasValue ? ((object) entity.UnidadesPendientes) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, entity.IdParametroMantenimiento.HasValue ? ((object) entity.IdParametroMantenimiento) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@PorcentajeDedicacion", DbType.Decimal, entity.PorcentajeDedicacion);
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, entity.IdCentroCoste.HasValue ? ((object) entity.IdCentroCoste) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? ((object) entity.IdSysAlmacen) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUsuarioCreador", DbType.String, entity.IdUsuarioCreador);
			database.AddInParameter(commandWrapper, "@IdEmpleadoCreador", DbType.String, entity.IdEmpleadoCreador);
			
			// add the Custom Columns
			TList< LineaTabla > clist = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaOTM));
			if (clist != null)
			{
				foreach (LineaTabla p in clist)
				{
					// Each parameter is named "@" plus the field name, so a field named Color
					// becomes "@Color". Its DbType comes from Utility.GetDbType and its value from
					// the entity's CustomFields.
					database.AddInParameter(commandWrapper, "@" + p.Campo, Utility.GetDbType(p.IdCampoSource), entity.CustomFields[p.Campo]);
				}
			}
			
				
			// The affected-row count from the chosen target decides the boolean result below.
			int results = 0;
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The generated key is read from the output parameter after execution. It is requested
			// by the same name, "@IdLineaOTM", that was used when the parameter was added.
			object _IdLineaOTM= (object) database.GetParameterValue(commandWrapper, "@IdLineaOTM");
			// The unboxing cast needs the procedure to have set the output parameter. A DBNull
			// value would make this cast throw after the row may already have been written.
			entity.IdLineaOTM = (long)_IdLineaOTM;
			
			// The entity is accepted first, so handlers of OnDataRequested see it unchanged and
			// carrying its new key.
			entity.AcceptChanges();OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// A count of 0 gives false and any non-zero count gives true. There is no early return
			// as in Delete, so the key is read back in both cases.
			return Convert.ToBoolean(results);	
		}
		
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the specified Obvobex.Altrix.Model.LineaOTM object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaOTM object to be updated as a row in the datasource.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOTM entity)
		{
			// Writes every column of an existing row through LineaOTM_Update, with the row
			// identified by the entity's current IdLineaOTM.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOTM_Update");
			
			// Raised before any parameter is added here, as in Insert.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdOTM", DbType.Int64, entity.IdOTM);
			// Here the key is an input parameter, so it must already hold the id of the row to
			// change, for example the value Insert read back.
			database.AddInParameter(commandWrapper, "@IdLineaOTM", DbType.Int64, entity.IdLineaOTM);
			database.AddInParameter(commandWrapper, "@IdTipoRecurso", DbType.Int32, entity.IdTipoRecurso);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@IdProveedor", DbType.String, entity.IdProveedor);
			database.AddInParameter(commandWrapper, "@IdMoneda", DbType.String, entity.IdMoneda);
			database.AddInParameter(commandWrapper, "@Recurso", DbType.String, entity.Recurso);
			database.AddInParameter(commandWrapper, "@PorcentajeCompletado", DbType.Decimal, entity.PorcentajeCompletado);
			database.AddInParameter(commandWrapper, "@Delay", DbType.Decimal, entity.Delay);
			database.AddInParameter(commandWrapper, "@EnGarantia", DbType.Boolean, entity.EnGarantia);
			database.AddInParameter(commandWrapper, "@PeriodoGarantia", DbType.Int32, entity.PeriodoGarantia);
			database.AddInParameter(commandWrapper, "@DescripcionGarantia", DbType.String, entity.DescripcionGarantia);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? ((object) entity.IdOperacion) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdActivo", DbType.Int32, entity.IdActivo.HasValue ? ((object) entity.IdActivo) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@IdCategoriaProfesional", DbType.String, entity.IdCategoriaProfesional);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? ((object) entity.IdTarifa) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, entity.IdNode.HasValue ? ((object) entity.IdNode) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EstadoLineaOTM", DbType.Int32, entity.EstadoLineaOTM);
			database.AddInParameter(commandWrapper, "@RequiereRevision", DbType.Boolean, entity.RequiereRevision);
			database.AddInParameter(commandWrapper, "@UnidadesPorBulto", DbType.Decimal, entity.UnidadesPorBulto.HasValue ? ((object) entity.UnidadesPorBulto) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, entity.Bultos.HasValue ? ((object) entity.Bultos) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo.HasValue ? ((object) entity.IdCentroTrabajo) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTurno", DbType.Int32, entity.IdTurno.HasValue ? ((object) entity.IdTurno) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdCargo", DbType.String, entity.IdCargo);
			database.AddInParameter(commandWrapper, "@UnidadesPendientes", DbType.Decimal, entity.UnidadesPendientes.HasValue ? ((object) entity.UnidadesPendientes) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdParametroMantenimiento", DbType.Int32, entity.IdParametroMantenimiento.HasValue ? ((object) entity.IdParametroMantenimiento) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdDepartamento", DbType.String, entity.IdDepartamento);
			database.AddInParameter(commandWrapper, "@PorcentajeDedicacion", DbType.Decimal, entity.PorcentajeDedicacion);
			database.AddInParameter(commandWrapper, "@IdCentroCoste", DbType.Int32, entity.IdCentroCoste.HasValue ? ((object) entity.IdCentroCoste) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? ((object) entity.IdSysAlmacen) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUsuarioCreador", DbType.String, entity.IdUsuarioCreador);
			database.AddInParameter(commandWrapper, "@IdEmpleadoCreador", DbType.String, entity.IdEmpleadoCreador);
			
			// update the Custom Columns
			TList< LineaTabla > clist = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaOTM));
			if (clist != null)
			{
				foreach (LineaTabla p in clist)
				{
					database.AddInParameter(commandWrapper, "@" + p.Campo, Utility.GetDbType(p.IdCampoSource), entity.CustomFields[p.Campo]);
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
			
			// Unlike Insert, the event is raised before AcceptChanges, so handlers still see the
			// entity in its modified state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// Converts the row count the same way as Insert, so 0 affected rows gives false.
			// AcceptChanges has already run either way.
			return Convert.ToBoolean(results);
		}
		
		#endregion
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaOTM object with criteria based of the child 
		/// property collections only N Level Deep
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model..LineaOTM object to save.</param>
		/// <returns>Success or failure</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOTM entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything. That is the only false result
			// this method gives.
			if (entity == null)
			{
				return false;
			}
			
			#region Activo
			// Deep Save <Activo> 1:1
			if (CanDeepSave(entity, "Activo|IdActivoSource", deepSaveType, innerList) 
				&& entity.IdActivoSource != null)
			{
				// Each parent is saved before the root, and its key is then copied into the
				// matching foreign key, so a parent inserted here passes its new key to the line
				// before the line itself is written.
				DataRepository.ActivoProvider.Save(transactionManager, entity.IdActivoSource);
				entity.IdActivo = entity.IdActivoSource.IdActivo;
			}
			#endregion 
			
			#region Almacen
			// Deep Save <Almacen> 1:1
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenSource != null)
			{
				// Store parent, saved first, with its IdSysAlmacen copied back onto the line.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region Articulos
			// Deep Save <Articulos> 1:1
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				// Article parent, with its IdArticulo copied into the line's foreign key.
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region Cargos
			// Deep Save <Cargos> 1:1
			if (CanDeepSave(entity, "Cargos|IdCargoSource", deepSaveType, innerList) 
				&& entity.IdCargoSource != null)
			{
				// Charge parent, with its IdCargo copied back.
				DataRepository.CargosProvider.Save(transactionManager, entity.IdCargoSource);
				entity.IdCargo = entity.IdCargoSource.IdCargo;
			}
			#endregion 
			
			#region CategoriasProfesionales
			// Deep Save <CategoriasProfesionales> 1:1
			if (CanDeepSave(entity, "CategoriasProfesionales|IdCategoriaProfesionalSource", deepSaveType, innerList) 
				&& entity.IdCategoriaProfesionalSource != null)
			{
				// Professional category parent, with its key copied back.
				DataRepository.CategoriasProfesionalesProvider.Save(transactionManager, entity.IdCategoriaProfesionalSource);
				entity.IdCategoriaProfesional = entity.IdCategoriaProfesionalSource.IdCategoriaProfesional;
			}
			#endregion 
			
			#region CentroCoste
			// Deep Save <CentroCoste> 1:1
			if (CanDeepSave(entity, "CentroCoste|IdCentroCosteSource", deepSaveType, innerList) 
				&& entity.IdCentroCosteSource != null)
			{
				// Cost centre parent, with its key copied back.
				DataRepository.CentroCosteProvider.Save(transactionManager, entity.IdCentroCosteSource);
				entity.IdCentroCoste = entity.IdCentroCosteSource.IdCentroCoste;
			}
			#endregion 
			
			#region CentroTrabajo
			// Deep Save <CentroTrabajo> 1:1
			if (CanDeepSave(entity, "CentroTrabajo|IdCentroTrabajoSource", deepSaveType, innerList) 
				&& entity.IdCentroTrabajoSource != null)
			{
				// Work centre parent, with its key copied back.
				DataRepository.CentroTrabajoProvider.Save(transactionManager, entity.IdCentroTrabajoSource);
				entity.IdCentroTrabajo = entity.IdCentroTrabajoSource.IdCentroTrabajo;
			}
			#endregion 
			
			#region Departamentos
			// Deep Save <Departamentos> 1:1
			if (CanDeepSave(entity, "Departamentos|IdDepartamentoSource", deepSaveType, innerList) 
				&& entity.IdDepartamentoSource != null)
			{
				// Department parent, with its key copied back.
				DataRepository.DepartamentosProvider.Save(transactionManager, entity.IdDepartamentoSource);
				entity.IdDepartamento = entity.IdDepartamentoSource.IdDepartamento;
			}
			#endregion 
			
			#region Empleados
			// Deep Save <Empleados> 1:1
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoSource != null)
			{
				// Employee parent, with its IdEmpleado copied into IdEmpleado.
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			
			#region Empleados1
			// Deep Save <Empleados1> 1:1
			if (CanDeepSave(entity, "Empleados|IdEmpleadoCreadorSource", deepSaveType, innerList) 
				&& entity.IdEmpleadoCreadorSource != null)
			{
				// The creator employee is saved through the same provider, and its IdEmpleado, not
				// a creator-specific field, fills IdEmpleadoCreador.
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoCreadorSource);
				entity.IdEmpleadoCreador = entity.IdEmpleadoCreadorSource.IdEmpleado;
			}
			#endregion 
			
			#region Monedas
			// Deep Save <Monedas> 1:1
			if (CanDeepSave(entity, "Monedas|IdMonedaSource", deepSaveType, innerList) 
				&& entity.IdMonedaSource != null)
			{
				// Currency parent, with its key copied back.
				DataRepository.MonedasProvider.Save(transactionManager, entity.IdMonedaSource);
				entity.IdMoneda = entity.IdMonedaSource.IdMoneda;
			}
			#endregion 
			
			#region Operacion
			// Deep Save <Operacion> 1:1
			if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) 
				&& entity.IdOperacionSource != null)
			{
				// Operation parent, with its key copied back.
				DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
				entity.IdOperacion = entity.IdOperacionSource.IdOperacion;
			}
			#endregion 
			
			#region OrganizacionActivo
			// Deep Save <OrganizacionActivo> 1:1
			if (CanDeepSave(entity, "OrganizacionActivo|IdNodeSource", deepSaveType, innerList) 
				&& entity.IdNodeSource != null)
			{
				// IdNode is copied from the saved OrganizacionActivo parent.
				DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeSource);
				entity.IdNode = entity.IdNodeSource.IdNode;
			}
			#endregion 
			
			#region OTM
			// Deep Save <OTM> 1:1
			if (CanDeepSave(entity, "OTM|IdOTMSource", deepSaveType, innerList) 
				&& entity.IdOTMSource != null)
			{
				// OTM parent, with its IdOTM copied into the line's non-nullable IdOTM.
				DataRepository.OTMProvider.Save(transactionManager, entity.IdOTMSource);
				entity.IdOTM = entity.IdOTMSource.IdOTM;
			}
			#endregion 
			
			#region ParametroMantenimiento
			// Deep Save <ParametroMantenimiento> 1:1
			if (CanDeepSave(entity, "ParametroMantenimiento|IdParametroMantenimientoSource", deepSaveType, innerList) 
				&& entity.IdParametroMantenimientoSource != null)
			{
				// Maintenance-parameter parent, with its key copied back.
				DataRepository.ParametroMantenimientoProvider.Save(transactionManager, entity.IdParametroMantenimientoSource);
				entity.IdParametroMantenimiento = entity.IdParametroMantenimientoSource.IdParametroMantenimiento;
			}
			#endregion 
			
			#region Proveedor
			// Deep Save <Proveedor> 1:1
			if (CanDeepSave(entity, "Proveedor|IdProveedorSource", deepSaveType, innerList) 
				&& entity.IdProveedorSource != null)
			{
				// Supplier parent, with its key copied back.
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdProveedorSource);
				entity.IdProveedor = entity.IdProveedorSource.IdProveedor;
			}
			#endregion 
			
			#region Tarifa
			// Deep Save <Tarifa> 1:1
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) 
				&& entity.IdTarifaSource != null)
			{
				// Tariff parent, with its long key copied back.
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			#endregion 
			
			#region Turno
			// Deep Save <Turno> 1:1
			if (CanDeepSave(entity, "Turno|IdTurnoSource", deepSaveType, innerList) 
				&& entity.IdTurnoSource != null)
			{
				// Shift parent, with its key copied back.
				DataRepository.TurnoProvider.Save(transactionManager, entity.IdTurnoSource);
				entity.IdTurno = entity.IdTurnoSource.IdTurno;
			}
			#endregion 
			
			#region Unidades
			// Deep Save <Unidades> 1:1
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				// Base-unit parent, with its IdUnidadBase copied back.
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region Unidades1
			// Deep Save <Unidades1> 1:1
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList) 
				&& entity.IdUnidadPrecioSource != null)
			{
				// The price unit is a Unidades entity too, so its IdUnidadBase fills
				// IdUnidadPrecio.
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			#region Usuarios
			// Deep Save <Usuarios> 1:1
			if (CanDeepSave(entity, "Usuarios|IdUsuarioCreadorSource", deepSaveType, innerList) 
				&& entity.IdUsuarioCreadorSource != null)
			{
				// The creator user's IdUsuario fills IdUsuarioCreador.
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioCreadorSource);
				entity.IdUsuarioCreador = entity.IdUsuarioCreadorSource.IdUsuario;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			// Deep Save <ParteOTM>
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string,KeyValuePair<Delegate,object>>();
			// By this point the root has been saved unless it is marked deleted, so IdLineaOTM
			// holds its final key, for an insert the one read back, before the children copy it.
			// Here CanDeepSave is given the collection, not the entity.
			if (CanDeepSave(entity.ParteOTMCollection, "List<ParteOTM>|ParteOTMCollection", deepSaveType, innerList)) 
			{
				
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (ParteOTM child in entity.ParteOTMCollection)
				{
					// A child's own parent reference wins. Only children without one take the key
					// of the line being saved.
					if(child.IdLineaOTMSource != null)
					{
						child.IdLineaOTM = child.IdLineaOTMSource.IdLineaOTM;
					}
					else
					{
						child.IdLineaOTM = entity.IdLineaOTM;
					}

				}

				// Deleted items count too, so removals are still passed on when every live child
				// has been taken out of the collection.
				if (entity.ParteOTMCollection.Count > 0 || entity.ParteOTMCollection.DeletedItems.Count > 0)
				{
					// The child DeepSave is stored as a delegate with its arguments and run
					// together with the other collection after both have had their parent ids set.
					deepHandles.Add("ParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< ParteOTM >) DataRepository.ParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.ParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			
			// Deep Save <LineaParteOTM>
			if (CanDeepSave(entity.LineaParteOTMCollection, "List<LineaParteOTM>|LineaParteOTMCollection", deepSaveType, innerList)) 
			{
				
				// update each child parent id with the real parent id (mostly used on insert)
				foreach (LineaParteOTM child in entity.LineaParteOTMCollection)
				{
					// Same precedence for this collection: a child's own IdLineaOTMSource
					// overrides the root's key.
					if(child.IdLineaOTMSource != null)
					{
						child.IdLineaOTM = child.IdLineaOTMSource.IdLineaOTM;
					}
					else
					{
						child.IdLineaOTM = entity.IdLineaOTM;
					}

				}

				// Registered when there are live or deleted children, so an empty collection with
				// nothing deleted adds no handle.
				if (entity.LineaParteOTMCollection.Count > 0 || entity.LineaParteOTMCollection.DeletedItems.Count > 0)
				{
					deepHandles.Add("LineaParteOTMCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaParteOTM >) DataRepository.LineaParteOTMProvider.DeepSave,
						new object[] { transactionManager, entity.LineaParteOTMCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			// Execute all collected DeepSave handles.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Child saves run after the non-deleted root save and before the deleted-root save
				// that follows, so child rows are handled while the parent row still exists.
				pair.Key.DynamicInvoke(pair.Value as object[]);	
			}
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
			// Returns true whenever the entity is non-null. Failures in any save surface as
			// exceptions, not as a false result.
			return true;
		}
		#endregion
	} // end class

} // end namespace
