/*
 * Maps rows of the GPPesadaEntrada table to GPPesadaEntrada entities and back. Reads and
 * single-row writes go through named stored procedures, and bulk loads go through SqlBulkCopy.
 * Each stored-procedure method builds its own SqlDatabase from the stored connection string, wraps
 * a command around a procedure, binds typed parameters and raises OnDataRequesting. It then
 * executes on the caller's TransactionManager when one is given, or directly on the database
 * otherwise, and raises OnDataRequested. Every reader path fills its list through the static Fill,
 * whose column-by-position layout must match what the procedures return. DeepLoad and DeepSave
 * walk ten parent references through DataRepository providers, and Insert and Update keep
 * OriginalIdSysPesada in step with IdSysPesada.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="GPPesadaEntradaProviderBase"/> implementation.
	/// It exposes methods to retrieve data from the [dbo].[GPPesadaEntrada] table .
	///</summary>
	///<remarks>
	/// The data is returned mostly as <see cref="GPPesadaEntrada"/> objects.<br/>
	/// This class can be overridden by providing your own implementation in the layer or partial class.</remarks>
	public class GPPesadaEntradaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPPesadaEntrada, Obvobex.Altrix.Model.GPPesadaEntradaKey>
	{
		#region Variable Declarations
		
		///<summary>
		/// The connection string 
		///</summary>
		private string _connectionString = null;
		
		#endregion
		
		#region Constructors
		/// <summary>
		/// Initializes a new instance of the <see cref="GPPesadaEntradaProviderBaseCore"/> class.
		/// </summary>
		public GPPesadaEntradaProviderBaseCore(string connectionString)
		{
			// Stores the string as given, with no check for null or format. No connection is
			// opened here, because each data method builds a new SqlDatabase from this field only
			// when it runs.
			_connectionString = connectionString;
		}

		#endregion

		#region String Property
		///<summary>
		///	Gets or sets the connection string.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Every method reads the field again when it builds its SqlDatabase, so a new value
			// takes effect on the next call. A command that is already executing keeps the
			// connection it was built with.
			set { _connectionString = value; }
		}
		#endregion
		
		#region GetAll

		/// <summary>
		/// 	Gets All rows from the datasource.
		///<br/><br/>
		/// Operation Filter: Select All
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetAll(TransactionManager transactionManager)
		{
			// A fresh SqlDatabase per call, built from the current connection string; no database
			// object is kept between calls, so concurrent calls share nothing but the string.
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// Only the procedure name makes this a select-all: no parameters are bound, so the
			// whole table comes back in whatever order the procedure returns it.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_Get_List");
			
			// The empty collection is created before execution so the same instance can be handed
			// to both data events and then filled in place; a result with no rows returns it
			// empty, never null.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
			IDataReader dataReader = null;
			try
			{
				// Raised inside the try here, so if a handler throws, the finally still runs with
				// a null reader and the exception reaches the caller without any query having run.
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", GPPesadaEntradaCollection));
				// With a transaction manager the command runs inside that manager's transaction,
				// so the read can see work already done in the same transaction; without one it
				// runs on the database object built above.
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends one entity per row and reads columns by fixed position, so the
				// select list of GPPesadaEntrada_Get_List and the ordinals in Fill must change
				// together.
				Fill( dataReader, GPPesadaEntradaCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", GPPesadaEntradaCollection));
			}
			finally
			{
				// The reader stays null when execution itself threw, hence the check. Closing it
				// in finally releases it whether Fill finished or stopped on a bad cast partway
				// through the rows.
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return GPPesadaEntradaCollection;
		}
		#endregion
		
		#region Delete Methods
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaEntradaKey key)
		{
			// Unwraps the key object into its single IdSysPesada value; a null key throws
			// NullReferenceException here, before any database work is done.
			return Delete(transactionManager, key.IdSysPesada);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// <br/><br/>
		/// Return Value: <br/>
		/// Returns true if operation is successful.
		///</remarks>
		/// <param name="_idSysPesada"> A <c>long</c> instance that is the parameter to be used in the delete stored procedure.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(long _idSysPesada)
		{
			// Passing a null transaction manager makes the overload below run the delete directly
			// against the database, outside any transaction.
			return Delete(null, _idSysPesada);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// Deletes based on the primary key(s).
		/// <br/><br/>
		/// Return Value: <br/>
		/// Returns true if operation is successful.
		///</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysPesada"> A <c>long</c> instance that is the parameter to be used in the delete stored procedure.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, long _idSysPesada)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_Delete");
			// The key is the only parameter bound, so which rows are removed is decided entirely
			// by the procedure; the affected-row count it reports drives the result below.
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, _idSysPesada);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// A supplied transaction manager carries the delete inside its transaction, so a later
			// rollback on that manager undoes it; otherwise the delete runs on its own.
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);	
			}
			
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// Zero affected rows means nothing matched the key, and the method returns false
			// without throwing. Any nonzero count, such as 1, makes Convert.ToBoolean return true,
			// and a negative count would convert to true as well.
			if (results == 0)
			{
				return false;
			}
			commandWrapper = null;
			
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Get By Foreign Key Functions
		
		#region GetByIdSysAlbaranCompra
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_AlbaranCompra key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysAlbaranCompra(System.Nullable<long> _idSysAlbaranCompra)
		{
			// Convenience overload: the null transaction manager sends the query straight to the
			// database through the overload below.
			return GetByIdSysAlbaranCompra(null,_idSysAlbaranCompra);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_AlbaranCompra key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysAlbaranCompra(TransactionManager transactionManager, System.Nullable<long> _idSysAlbaranCompra)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_GetByIdSysAlbaranCompra");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
			// The Nullable<long> is handed to AddInParameter as it is, so a caller with no value
			// passes null rather than a number; which rows that matches depends on the procedure.
			database.AddInParameter(commandWrapper, "@IdSysAlbaranCompra", DbType.Int64, _idSysAlbaranCompra);
			// In this method the requesting event fires before the try, so an exception from a
			// handler leaves nothing to clean up, since no reader exists yet.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranCompra", GPPesadaEntradaCollection));
			IDataReader dataReader = null;
			try
			{
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Rows are appended to the collection created above; when no GPPesadaEntrada row
				// references this key, the empty list is returned rather than null.
				Fill(dataReader, GPPesadaEntradaCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlbaranCompra", GPPesadaEntradaCollection));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return GPPesadaEntradaCollection;
		}
		
		#endregion
		
		#region GetByIdSysContrato
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_Contrato key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysContrato(System.Nullable<long> _idSysContrato)
		{
			// Runs without a transaction by delegating to the overload below with a null manager.
			return GetByIdSysContrato(null,_idSysContrato);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_Contrato key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysContrato(TransactionManager transactionManager, System.Nullable<long> _idSysContrato)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_GetByIdSysContrato");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
			// Bound as Int64, matching the nullable IdSysContrato value that Fill reads from
			// column 14 and Insert and Update send as NULL when it has no value.
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, _idSysContrato);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", GPPesadaEntradaCollection));
			IDataReader dataReader = null;
			try
			{
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill calls AcceptChanges on every new entity, so any edits a caller makes
				// afterwards are the only pending changes those entities carry.
				Fill(dataReader, GPPesadaEntradaCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", GPPesadaEntradaCollection));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return GPPesadaEntradaCollection;
		}
		
		#endregion
		
		#region GetByIdSysFormulaArticulo
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_Formula key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysFormulaArticulo(System.Nullable<long> _idSysFormulaArticulo)
		{
			// Delegates with a null transaction manager, so the lookup runs outside any
			// transaction.
			return GetByIdSysFormulaArticulo(null,_idSysFormulaArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_Formula key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysFormulaArticulo(TransactionManager transactionManager, System.Nullable<long> _idSysFormulaArticulo)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_GetByIdSysFormulaArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
			// Filters on IdSysFormulaArticulo, which Fill reads from column 25 and which may hold
			// null in the table; a null argument is passed through unchanged.
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, _idSysFormulaArticulo);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaArticulo", GPPesadaEntradaCollection));
			IDataReader dataReader = null;
			try
			{
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// The finally below closes the reader even if Fill throws midway; the partly
				// filled collection is then lost because the exception escapes before the return.
				Fill(dataReader, GPPesadaEntradaCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaArticulo", GPPesadaEntradaCollection));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return GPPesadaEntradaCollection;
		}
		
		#endregion
		
		#region GetByIdSysArticulo
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_GPArticulo key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysArticulo(System.Int64 _idSysArticulo)
		{
			// Delegates with a null transaction manager; the argument is a plain Int64, so a value
			// must always be supplied.
			return GetByIdSysArticulo(null,_idSysArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_GPArticulo key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysArticulo(TransactionManager transactionManager, System.Int64 _idSysArticulo)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_GetByIdSysArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
			// Unlike the nullable foreign keys above, IdSysArticulo is bound as a plain Int64,
			// matching the non-null column that Fill casts directly from column 3.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", GPPesadaEntradaCollection));
			IDataReader dataReader = null;
			try
			{
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, GPPesadaEntradaCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", GPPesadaEntradaCollection));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return GPPesadaEntradaCollection;
		}
		
		#endregion
		
		#region GetByIdSysConductor
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_GPConductor key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysConductor(System.Nullable<long> _idSysConductor)
		{
			// Delegates with a null transaction manager; null is an accepted argument because the
			// conductor reference is nullable.
			return GetByIdSysConductor(null,_idSysConductor);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_GPConductor key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysConductor(TransactionManager transactionManager, System.Nullable<long> _idSysConductor)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_GetByIdSysConductor");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
			// IdSysConductor is nullable, so this lookup can receive null; DeepLoad, by contrast,
			// looks up the conductor with 0 when an entity's IdSysConductor is null.
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, _idSysConductor);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", GPPesadaEntradaCollection));
			IDataReader dataReader = null;
			try
			{
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, GPPesadaEntradaCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysConductor", GPPesadaEntradaCollection));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return GPPesadaEntradaCollection;
		}
		
		#endregion
		
		#region GetByIdSysSiloDestino
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_GPSilo key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysSiloDestino(System.Int32 _idSysSiloDestino)
		{
			// Delegates with a null transaction manager; the argument type is Int32, not Int64
			// like the other numeric keys.
			return GetByIdSysSiloDestino(null,_idSysSiloDestino);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_GPSilo key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysSiloDestino(TransactionManager transactionManager, System.Int32 _idSysSiloDestino)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_GetByIdSysSiloDestino");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
			// The only Int32 key in this class: IdSysSiloDestino is bound as DbType.Int32,
			// matching the Int32 cast in Fill and the Int32 staging column in BulkInsert, so
			// widening it means changing all three together.
			database.AddInParameter(commandWrapper, "@IdSysSiloDestino", DbType.Int32, _idSysSiloDestino);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSiloDestino", GPPesadaEntradaCollection));
			IDataReader dataReader = null;
			try
			{
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, GPPesadaEntradaCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSiloDestino", GPPesadaEntradaCollection));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return GPPesadaEntradaCollection;
		}
		
		#endregion
		
		#region GetByIdLineaAlbaran
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_LineaAlbaranCompra key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdLineaAlbaran(System.Nullable<long> _idLineaAlbaran)
		{
			// Delegates with a null transaction manager; a null IdLineaAlbaran is passed on
			// unchanged.
			return GetByIdLineaAlbaran(null,_idLineaAlbaran);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_LineaAlbaranCompra key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdLineaAlbaran(TransactionManager transactionManager, System.Nullable<long> _idLineaAlbaran)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_GetByIdLineaAlbaran");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
			// IdLineaAlbaran is the same nullable column that DeepSave overwrites with
			// IdLineaAlbaranSource.IdLineaAlbaran after saving that parent.
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, _idLineaAlbaran);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaran", GPPesadaEntradaCollection));
			IDataReader dataReader = null;
			try
			{
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, GPPesadaEntradaCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaAlbaran", GPPesadaEntradaCollection));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return GPPesadaEntradaCollection;
		}
		
		#endregion
		
		#region GetByIdLineaContrato
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_LineasContratosCompra key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdLineaContrato(System.Nullable<long> _idLineaContrato)
		{
			// Delegates with a null transaction manager, so the read is not part of any open
			// transaction.
			return GetByIdLineaContrato(null,_idLineaContrato);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_LineasContratosCompra key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdLineaContrato(TransactionManager transactionManager, System.Nullable<long> _idLineaContrato)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_GetByIdLineaContrato");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
			// Works like the other foreign-key readers; only the procedure
			// GPPesadaEntrada_GetByIdLineaContrato and the @IdLineaContrato parameter differ.
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, _idLineaContrato);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaContrato", GPPesadaEntradaCollection));
			IDataReader dataReader = null;
			try
			{
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, GPPesadaEntradaCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaContrato", GPPesadaEntradaCollection));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return GPPesadaEntradaCollection;
		}
		
		#endregion
		
		#region GetByIdSysProveedor
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_Proveedor key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysProveedor(System.Int64 _idSysProveedor)
		{
			// Delegates with a null transaction manager; the key is a non-null Int64.
			return GetByIdSysProveedor(null,_idSysProveedor);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_Proveedor key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdSysProveedor(TransactionManager transactionManager, System.Int64 _idSysProveedor)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_GetByIdSysProveedor");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
			// IdSysProveedor is non-null, and the parent's key on the Proveedor side is named
			// IdSysEmpresa, which is why DeepLoad calls GetByIdSysEmpresa and DeepSave copies
			// IdSysEmpresa back into this column.
			database.AddInParameter(commandWrapper, "@IdSysProveedor", DbType.Int64, _idSysProveedor);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysProveedor", GPPesadaEntradaCollection));
			IDataReader dataReader = null;
			try
			{
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, GPPesadaEntradaCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysProveedor", GPPesadaEntradaCollection));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return GPPesadaEntradaCollection;
		}
		
		#endregion
		
		#region GetByIdTransportista
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_Transportistas key.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdTransportista(System.String _idTransportista)
		{
			// Delegates with a null transaction manager; the key here is a string, not a number.
			return GetByIdTransportista(null,_idTransportista);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPPesadaEntrada_Transportistas key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GetByIdTransportista(TransactionManager transactionManager, System.String _idTransportista)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_GetByIdTransportista");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
			// The only string foreign key, bound as DbType.String; a null string is handed to
			// AddInParameter unchanged, with no DBNull substitution in this method.
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, _idTransportista);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTransportista", GPPesadaEntradaCollection));
			IDataReader dataReader = null;
			try
			{
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, GPPesadaEntradaCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTransportista", GPPesadaEntradaCollection));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return GPPesadaEntradaCollection;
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
		public override Obvobex.Altrix.Model.GPPesadaEntrada Get(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaEntradaKey key)
		{
			// The primary-key lookup is routed to GetByIdSysPesada, so it inherits that method's
			// results: null when no row matches, DataException when several do.
			return GetByIdSysPesada(transactionManager, key.IdSysPesada);
		}
		
		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		///</summary>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		public Obvobex.Altrix.Model.GPPesadaEntrada GetByIdSysPesada(TransactionManager transactionManager, System.Int64 _idSysPesada)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_GetByIdSysPesada");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
			// The single key parameter; since IdSysPesada is the primary key, the result set is
			// expected to hold zero or one row, which the count check below enforces.
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, _idSysPesada);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPesada", GPPesadaEntradaCollection));
			IDataReader dataReader = null;
			try
			{
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(dataReader, GPPesadaEntradaCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPesada", GPPesadaEntradaCollection));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			// The row count decides the result. Exactly one row is returned as the entity. More
			// than one throws DataException, because the key did not identify a single row. None
			// returns null, for example for a key that was never inserted or has been deleted.
			if ((GPPesadaEntradaCollection.Count == 1))
			{
			    return GPPesadaEntradaCollection[0];
			}
			else if (GPPesadaEntradaCollection.Count > 1)
			{
                throw new DataException("Cannot find the unique instance of the class.");
			}
			else
			{
			    return null;
			}
		}
		
		#endregion
		#region Fill Methods

		/// <summary> 
		/// Fills a TList&lt;GPPesadaEntrada&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">A <see cref="IDataReader"/> instance which contains data.</param>
		/// <param name="rows">A <see cref="TList&lt;GPPesadaEntrada&gt;"/> instance.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> rows)
		{
            // Fetched once per Fill call rather than once per row. When it returns a list, every
            // listed Campo must exist as a column in the reader, since GetOrdinal below finds each
            // one by name and throws if it is absent.
            TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof (GPPesadaEntrada));
			// disable list-change notifications while
			// loading the records. Improves performance
			// significantly when loading many records.
			rows.RaiseListChangedEvents = false;
			// Read returns false once the rows are exhausted, so an empty result adds nothing and
			// only toggles the notification flag around the loop.
			while (reader.Read())
			{
				Obvobex.Altrix.Model.GPPesadaEntrada c = new Obvobex.Altrix.Model.GPPesadaEntrada();
				// Entity events are suppressed while the columns are copied, so the assignments
				// below are not reported as edits; they come back on only after AcceptChanges has
				// cleared the entity's pending changes.
				c.SuppressEntityEvents = true;
                
                // Columns are read by position 0 to 32, so the procedure's select list must keep
                // exactly this order. A column read here without an IsDBNull check that arrives as
                // DBNull makes the direct cast throw InvalidCastException.
                c.IdSysPesada = (System.Int64)reader[0];
				// Remembering the loaded key lets Update send both the current and the original
				// IdSysPesada, so a key that is changed later can still be matched against the
				// stored row.
				c.OriginalIdSysPesada = c.IdSysPesada;
                c.MatriculaVehiculo = (System.String)reader[1];
                c.IdSysProveedor = (System.Int64)reader[2];
                c.IdSysArticulo = (System.Int64)reader[3];
                c.IdLote = (System.String)reader[4];
                // Nullable columns are tested with IsDBNull and become null; otherwise the boxed
                // value is unboxed to the nullable type, which requires the exact stored type,
                // such as decimal for PesoBruto, or the cast throws.
                c.PesoBruto = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
                c.PesoNeto = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
                c.Tara = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
                c.IdSysSiloDestino = (System.Int32)reader[8];
                c.IdTarjeta = (reader.IsDBNull(9))?null:(System.Int64?)reader[9];
                c.PesadaCompleta = (System.Boolean)reader[10];
                c.FechaHoraEntrada = (System.DateTime)reader[11];
                c.FechaHoraSalida = (reader.IsDBNull(12))?null:(System.DateTime?)reader[12];
                c.RutaActivadaTarjeta = (System.Boolean)reader[13];
                c.IdSysContrato = (reader.IsDBNull(14))?null:(System.Int64?)reader[14];
                c.IdTransportista = (reader.IsDBNull(15))?null:(System.String)reader[15];
                c.IdSysConductor = (reader.IsDBNull(16))?null:(System.Int64?)reader[16];
                c.IdAlbaranDelProveedor = (reader.IsDBNull(17))?null:(System.String)reader[17];
                c.Procedencia = (reader.IsDBNull(18))?null:(System.String)reader[18];
                c.PesoOrigen = (reader.IsDBNull(19))?null:(System.Decimal?)reader[19];
                c.IdSysAlbaranCompra = (reader.IsDBNull(20))?null:(System.Int64?)reader[20];
                c.IdLineaContrato = (reader.IsDBNull(21))?null:(System.Int64?)reader[21];
                c.IdLineaAlbaran = (reader.IsDBNull(22))?null:(System.Int64?)reader[22];
                c.IdGPArticulo = (reader.IsDBNull(23))?null:(System.Int64?)reader[23];
                c.MatriculaRemolque = (reader.IsDBNull(24))?null:(System.String)reader[24];
                c.IdSysFormulaArticulo = (reader.IsDBNull(25))?null:(System.Int64?)reader[25];
                c.Observaciones = (reader.IsDBNull(26))?null:(System.String)reader[26];
                c.IdSysPedido = (reader.IsDBNull(27))?null:(System.Int64?)reader[27];
                c.IdLineaPedido = (reader.IsDBNull(28))?null:(System.Int64?)reader[28];
                c.Rechazado = (System.Boolean)reader[29];
                c.Conductor = (reader.IsDBNull(30))?null:(System.String)reader[30];
                c.CIFDNI = (reader.IsDBNull(31))?null:(System.String)reader[31];
                c.Transportista = (reader.IsDBNull(32))?null:(System.String)reader[32];
                // Custom fields are read after the 33 fixed columns, by name, and stored in
                // CustomFields under their Campo; the value is copied as returned, DBNull
                // included, with no conversion.
                if (customFields != null)
                {
                    foreach (LineaTabla item in customFields)
                    {
                        c.CustomFields[item.Campo] = reader.GetValue(reader.GetOrdinal(item.Campo));
                    }
                }
				// AcceptChanges after every assignment makes the loaded entity start with no
				// pending changes, so later edits are the only modifications Update will see.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				
				// Each entity is added only after its events are restored, one per row, in the
				// order the reader delivers them.
				rows.Add(c);
			}
            // Reached only when every row loads; an exception inside the loop leaves
            // RaiseListChangedEvents false on the collection the caller passed in.
            rows.RaiseListChangedEvents = true;
			
			// Returns the same instance it was given, holding any rows it already had followed by
			// the new ones.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPPesadaEntrada"/> object from the <see cref="IDataReader"/>.
		/// </summary> 
		/// <param name="reader">A <see cref="IDataReader"/> instance which contains data.</param>
		/// <param name="entity">A <see cref="GPPesadaEntrada"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.GPPesadaEntrada entity)
		{
			// Only the first row is consumed. With no row, the entity is left exactly as it was
			// and AcceptChanges is not called.
			if (!reader.Read())
				return;
			
			entity.IdSysPesada = (System.Int64)reader[0];
			// The original key is read by column name while every other field uses a position, so
			// the result must both keep the ordinal layout and contain a column named IdSysPesada.
			entity.OriginalIdSysPesada = (System.Int64)reader["IdSysPesada"];
			// The ordinal layout matches Fill, so a reader produced by any of this class's
			// procedures can be used here.
			entity.MatriculaVehiculo = (System.String)reader[1];
			entity.IdSysProveedor = (System.Int64)reader[2];
			entity.IdSysArticulo = (System.Int64)reader[3];
			entity.IdLote = (System.String)reader[4];
			entity.PesoBruto = (reader.IsDBNull(5))?null:(System.Decimal?)reader[5];
			entity.PesoNeto = (reader.IsDBNull(6))?null:(System.Decimal?)reader[6];
			entity.Tara = (reader.IsDBNull(7))?null:(System.Decimal?)reader[7];
			entity.IdSysSiloDestino = (System.Int32)reader[8];
			entity.IdTarjeta = (reader.IsDBNull(9))?null:(System.Int64?)reader[9];
			entity.PesadaCompleta = (System.Boolean)reader[10];
			entity.FechaHoraEntrada = (System.DateTime)reader[11];
			entity.FechaHoraSalida = (reader.IsDBNull(12))?null:(System.DateTime?)reader[12];
			entity.RutaActivadaTarjeta = (System.Boolean)reader[13];
			entity.IdSysContrato = (reader.IsDBNull(14))?null:(System.Int64?)reader[14];
			entity.IdTransportista = (reader.IsDBNull(15))?null:(System.String)reader[15];
			entity.IdSysConductor = (reader.IsDBNull(16))?null:(System.Int64?)reader[16];
			entity.IdAlbaranDelProveedor = (reader.IsDBNull(17))?null:(System.String)reader[17];
			entity.Procedencia = (reader.IsDBNull(18))?null:(System.String)reader[18];
			entity.PesoOrigen = (reader.IsDBNull(19))?null:(System.Decimal?)reader[19];
			entity.IdSysAlbaranCompra = (reader.IsDBNull(20))?null:(System.Int64?)reader[20];
			entity.IdLineaContrato = (reader.IsDBNull(21))?null:(System.Int64?)reader[21];
			entity.IdLineaAlbaran = (reader.IsDBNull(22))?null:(System.Int64?)reader[22];
			entity.IdGPArticulo = (reader.IsDBNull(23))?null:(System.Int64?)reader[23];
			entity.MatriculaRemolque = (reader.IsDBNull(24))?null:(System.String)reader[24];
			entity.IdSysFormulaArticulo = (reader.IsDBNull(25))?null:(System.Int64?)reader[25];
			entity.Observaciones = (reader.IsDBNull(26))?null:(System.String)reader[26];
			entity.IdSysPedido = (reader.IsDBNull(27))?null:(System.Int64?)reader[27];
			entity.IdLineaPedido = (reader.IsDBNull(28))?null:(System.Int64?)reader[28];
			entity.Rechazado = (System.Boolean)reader[29];
			entity.Conductor = (reader.IsDBNull(30))?null:(System.String)reader[30];
			entity.CIFDNI = (reader.IsDBNull(31))?null:(System.String)reader[31];
			entity.Transportista = (reader.IsDBNull(32))?null:(System.String)reader[32];
			// Entity events are not suppressed during these assignments, unlike in Fill.
			// AcceptChanges then clears the pending changes they produced, so the refreshed entity
			// looks freshly loaded.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.GPPesadaEntrada"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">A <see cref="DataSet"/> instance which contains data.</param>
		/// <param name="entity">A <see cref="GPPesadaEntrada"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.GPPesadaEntrada entity)
		{
			// Takes the first row of the first table. An empty DataSet or an empty table throws
			// IndexOutOfRangeException here, and any further rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Fields are looked up by column name here, so column order does not matter, but every
			// name must exist or the DataRow indexer throws ArgumentException.
			entity.IdSysPesada = (System.Int64)dataRow["IdSysPesada"];
			entity.OriginalIdSysPesada = (System.Int64)dataRow["IdSysPesada"];
			entity.MatriculaVehiculo = (System.String)dataRow["MatriculaVehiculo"];
			entity.IdSysProveedor = (System.Int64)dataRow["IdSysProveedor"];
			entity.IdSysArticulo = (System.Int64)dataRow["IdSysArticulo"];
			entity.IdLote = (System.String)dataRow["IdLote"];
			// Convert.IsDBNull guards each nullable column, so a NULL PesoBruto becomes null while
			// a stored value is unboxed as decimal; columns without this guard must never hold
			// NULL.
			entity.PesoBruto = Convert.IsDBNull(dataRow["PesoBruto"]) ? null : (System.Decimal?)dataRow["PesoBruto"];
			entity.PesoNeto = Convert.IsDBNull(dataRow["PesoNeto"]) ? null : (System.Decimal?)dataRow["PesoNeto"];
			entity.Tara = Convert.IsDBNull(dataRow["Tara"]) ? null : (System.Decimal?)dataRow["Tara"];
			entity.IdSysSiloDestino = (System.Int32)dataRow["IdSysSiloDestino"];
			entity.IdTarjeta = Convert.IsDBNull(dataRow["IdTarjeta"]) ? null : (System.Int64?)dataRow["IdTarjeta"];
			entity.PesadaCompleta = (System.Boolean)dataRow["PesadaCompleta"];
			entity.FechaHoraEntrada = (System.DateTime)dataRow["FechaHoraEntrada"];
			entity.FechaHoraSalida = Convert.IsDBNull(dataRow["FechaHoraSalida"]) ? null : (System.DateTime?)dataRow["FechaHoraSalida"];
			entity.RutaActivadaTarjeta = (System.Boolean)dataRow["RutaActivadaTarjeta"];
			entity.IdSysContrato = Convert.IsDBNull(dataRow["IdSysContrato"]) ? null : (System.Int64?)dataRow["IdSysContrato"];
			entity.IdTransportista = Convert.IsDBNull(dataRow["IdTransportista"]) ? null : (System.String)dataRow["IdTransportista"];
			entity.IdSysConductor = Convert.IsDBNull(dataRow["IdSysConductor"]) ? null : (System.Int64?)dataRow["IdSysConductor"];
			entity.IdAlbaranDelProveedor = Convert.IsDBNull(dataRow["IdAlbaranDelProveedor"]) ? null : (System.String)dataRow["IdAlbaranDelProveedor"];
			entity.Procedencia = Convert.IsDBNull(dataRow["Procedencia"]) ? null : (System.String)dataRow["Procedencia"];
			entity.PesoOrigen = Convert.IsDBNull(dataRow["PesoOrigen"]) ? null : (System.Decimal?)dataRow["PesoOrigen"];
			entity.IdSysAlbaranCompra = Convert.IsDBNull(dataRow["IdSysAlbaranCompra"]) ? null : (System.Int64?)dataRow["IdSysAlbaranCompra"];
			entity.IdLineaContrato = Convert.IsDBNull(dataRow["IdLineaContrato"]) ? null : (System.Int64?)dataRow["IdLineaContrato"];
			entity.IdLineaAlbaran = Convert.IsDBNull(dataRow["IdLineaAlbaran"]) ? null : (System.Int64?)dataRow["IdLineaAlbaran"];
			entity.IdGPArticulo = Convert.IsDBNull(dataRow["IdGPArticulo"]) ? null : (System.Int64?)dataRow["IdGPArticulo"];
			entity.MatriculaRemolque = Convert.IsDBNull(dataRow["MatriculaRemolque"]) ? null : (System.String)dataRow["MatriculaRemolque"];
			entity.IdSysFormulaArticulo = Convert.IsDBNull(dataRow["IdSysFormulaArticulo"]) ? null : (System.Int64?)dataRow["IdSysFormulaArticulo"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.IdSysPedido = Convert.IsDBNull(dataRow["IdSysPedido"]) ? null : (System.Int64?)dataRow["IdSysPedido"];
			entity.IdLineaPedido = Convert.IsDBNull(dataRow["IdLineaPedido"]) ? null : (System.Int64?)dataRow["IdLineaPedido"];
			entity.Rechazado = (System.Boolean)dataRow["Rechazado"];
			entity.Conductor = Convert.IsDBNull(dataRow["Conductor"]) ? null : (System.String)dataRow["Conductor"];
			entity.CIFDNI = Convert.IsDBNull(dataRow["CIFDNI"]) ? null : (System.String)dataRow["CIFDNI"];
			entity.Transportista = Convert.IsDBNull(dataRow["Transportista"]) ? null : (System.String)dataRow["Transportista"];
			// Clears the pending changes the assignments above produced, so the entity matches the
			// row it was refreshed from.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections when they will be accessed.  
		/// Currently deep loaded properties will not be updated when persisted unless they are 
		/// already loaded.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.GPPesadaEntrada"/> object to load.</param>
		/// <param name="deep">Boolean. If set to false, only current object is loaded, navigable entities will not be loaded.</param>
		/// <param name="deepLoadType">Type is <see cref="DeepLoadType"/> members. Using <see cref="DeepLoadType.IncludeChildren"/>, you can set <see cref="DeepLoadType"/> that you want to load. Using <see cref="DeepLoadType.ExcludeChildren"/>, you can set <see cref="DeepLoadType"/> that you want to exclude in loading.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaEntrada entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, so a caller can pass the result of a lookup that found
			// nothing without checking it first.
			if (entity == null)
				return;
			
			#region AlbaranCompraSource
			// Each parent is loaded only when CanDeepLoad accepts the type and property pair for
			// this load type and session and the property is still null. A parent that is already
			// attached is never reloaded or replaced.
			if (CanDeepLoad(entity, "AlbaranCompra|IdSysAlbaranCompraSource", deepLoadType, innerList) 
				&& entity.IdSysAlbaranCompraSource == null)
			{
				// IdSysAlbaranCompra is nullable. When it is null the lookup still runs, with key
				// 0, and whatever that lookup returns is assigned to the property.
				entity.IdSysAlbaranCompraSource = DataRepository.AlbaranCompraProvider.GetByIdSysAlbaran(transactionManager, entity.IdSysAlbaranCompra ?? 0);
				
				// The code recurses into the parent only for a deep load and only when the lookup
				// produced a parent object.
				if (deep && entity.IdSysAlbaranCompraSource != null)
				{
					// SkipChildren is true only for the nested DeepLoad and is reset right after,
					// so each following section starts with it false. The same session object
					// travels into every nested provider call.
					innerList.SkipChildren = true;
					DataRepository.AlbaranCompraProvider.DeepLoad(transactionManager, entity.IdSysAlbaranCompraSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ContratosCompraSource
			// The sections run in a fixed order and are independent: a parent refused by
			// CanDeepLoad is skipped while later parents still load.
			if (CanDeepLoad(entity, "ContratosCompra|IdSysContratoSource", deepLoadType, innerList) 
				&& entity.IdSysContratoSource == null)
			{
				// The ContratosCompra parent is looked up with 0 when IdSysContrato is null, just
				// as for the AlbaranCompra parent above.
				entity.IdSysContratoSource = DataRepository.ContratosCompraProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato ?? 0);
				
				if (deep && entity.IdSysContratoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContratosCompraProvider.DeepLoad(transactionManager, entity.IdSysContratoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region FormulaSource
			if (CanDeepLoad(entity, "Formula|IdSysFormulaArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysFormulaArticuloSource == null)
			{
				// The Formula parent's key is IdSysFormula on the provider side, filled from the
				// nullable IdSysFormulaArticulo with 0 as the fallback.
				entity.IdSysFormulaArticuloSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormulaArticulo ?? 0);
				
				if (deep && entity.IdSysFormulaArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GPArticuloSource
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloSource == null)
			{
				// IdSysArticulo is non-null, so its value is passed directly with no fallback.
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo);
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GPConductorSource
			if (CanDeepLoad(entity, "GPConductor|IdSysConductorSource", deepLoadType, innerList) 
				&& entity.IdSysConductorSource == null)
			{
				// The GPConductor lookup falls back to 0 when IdSysConductor is null.
				entity.IdSysConductorSource = DataRepository.GPConductorProvider.GetByIdSysConductor(transactionManager, entity.IdSysConductor ?? 0);
				
				if (deep && entity.IdSysConductorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPConductorProvider.DeepLoad(transactionManager, entity.IdSysConductorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region GPSiloSource
			if (CanDeepLoad(entity, "GPSilo|IdSysSiloDestinoSource", deepLoadType, innerList) 
				&& entity.IdSysSiloDestinoSource == null)
			{
				// The GPSilo key is a non-null Int32, passed straight through.
				entity.IdSysSiloDestinoSource = DataRepository.GPSiloProvider.GetByIdSysSilo(transactionManager, entity.IdSysSiloDestino);
				
				if (deep && entity.IdSysSiloDestinoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPSiloProvider.DeepLoad(transactionManager, entity.IdSysSiloDestinoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region LineaAlbaranSource
			if (CanDeepLoad(entity, "LineaAlbaranCompra|IdLineaAlbaranSource", deepLoadType, innerList) 
				&& entity.IdLineaAlbaranSource == null)
			{
				// LineaAlbaranCompra is looked up by IdLineaAlbaran, or by 0 when that is null.
				entity.IdLineaAlbaranSource = DataRepository.LineaAlbaranCompraProvider.GetByIdLineaAlbaran(transactionManager, entity.IdLineaAlbaran ?? 0);
				
				if (deep && entity.IdLineaAlbaranSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineaAlbaranCompraProvider.DeepLoad(transactionManager, entity.IdLineaAlbaranSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region LineaContratoSource
			if (CanDeepLoad(entity, "LineasContratosCompra|IdLineaContratoSource", deepLoadType, innerList) 
				&& entity.IdLineaContratoSource == null)
			{
				// LineasContratosCompra is looked up by IdLineaContrato, or by 0 when that is
				// null.
				entity.IdLineaContratoSource = DataRepository.LineasContratosCompraProvider.GetByIdLineaContrato(transactionManager, entity.IdLineaContrato ?? 0);
				
				if (deep && entity.IdLineaContratoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineasContratosCompraProvider.DeepLoad(transactionManager, entity.IdLineaContratoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region ProveedorSource
			if (CanDeepLoad(entity, "Proveedor|IdSysProveedorSource", deepLoadType, innerList) 
				&& entity.IdSysProveedorSource == null)
			{
				// The Proveedor parent's key is named IdSysEmpresa, so the lookup goes through
				// GetByIdSysEmpresa with the non-null IdSysProveedor.
				entity.IdSysProveedorSource = DataRepository.ProveedorProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysProveedor);
				
				if (deep && entity.IdSysProveedorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ProveedorProvider.DeepLoad(transactionManager, entity.IdSysProveedorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region TransportistasSource
			if (CanDeepLoad(entity, "Transportistas|IdTransportistaSource", deepLoadType, innerList) 
				&& entity.IdTransportistaSource == null)
			{
				// The string key falls back to String.Empty, not 0, when IdTransportista is null.
				entity.IdTransportistaSource = DataRepository.TransportistasProvider.GetByIdTransportista(transactionManager, entity.IdTransportista ?? String.Empty);
				
				if (deep && entity.IdTransportistaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TransportistasProvider.DeepLoad(transactionManager, entity.IdTransportistaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.GPPesadaEntrada object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.GPPesadaEntrada"/> instance.</param>
		/// <param name="deepSaveType">Type is <see cref="DeepSaveType"/> members. Using <see cref="DeepSaveType.IncludeChildren"/>, you can set <see cref="DeepSaveType"/> that you want to save. Using <see cref="DeepSaveType.ExcludeChildren"/>, you can set <see cref="DeepSaveType"/> that you want to exclude in saving.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaEntrada entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything, and that is the only false
			// result. Every path that completes returns true, since the return values of the Save
			// calls are not examined.
			if (entity == null)
				return false;
			
			#region AlbaranCompraSource
			// Parents are saved before the entity so each parent's key, read back after its Save,
			// can be copied into the matching foreign-key column before the entity's own row is
			// written. For example, if IdSysAlbaranCompraSource.IdSysAlbaran holds 42 after
			// saving, IdSysAlbaranCompra becomes 42.
			if (CanDeepSave(entity, "AlbaranCompra|IdSysAlbaranCompraSource", deepSaveType, innerList) 
				&& entity.IdSysAlbaranCompraSource != null)
			{
				DataRepository.AlbaranCompraProvider.Save(transactionManager, entity.IdSysAlbaranCompraSource);
				// This overwrites whatever the caller put in IdSysAlbaranCompra, so an attached
				// parent object takes precedence over the raw key value.
				entity.IdSysAlbaranCompra = entity.IdSysAlbaranCompraSource.IdSysAlbaran;
			}
			#endregion 
			
			#region ContratosCompraSource
			// A null parent is skipped, leaving the entity's existing IdSysContrato in place; the
			// same holds for every section below.
			if (CanDeepSave(entity, "ContratosCompra|IdSysContratoSource", deepSaveType, innerList) 
				&& entity.IdSysContratoSource != null)
			{
				DataRepository.ContratosCompraProvider.Save(transactionManager, entity.IdSysContratoSource);
				entity.IdSysContrato = entity.IdSysContratoSource.IdSysContrato;
			}
			#endregion 
			
			#region FormulaSource
			if (CanDeepSave(entity, "Formula|IdSysFormulaArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysFormulaArticuloSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaArticuloSource);
				// The Formula parent's key IdSysFormula becomes IdSysFormulaArticulo.
				entity.IdSysFormulaArticulo = entity.IdSysFormulaArticuloSource.IdSysFormula;
			}
			#endregion 
			
			#region GPArticuloSource
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region GPConductorSource
			if (CanDeepSave(entity, "GPConductor|IdSysConductorSource", deepSaveType, innerList) 
				&& entity.IdSysConductorSource != null)
			{
				DataRepository.GPConductorProvider.Save(transactionManager, entity.IdSysConductorSource);
				entity.IdSysConductor = entity.IdSysConductorSource.IdSysConductor;
			}
			#endregion 
			
			#region GPSiloSource
			if (CanDeepSave(entity, "GPSilo|IdSysSiloDestinoSource", deepSaveType, innerList) 
				&& entity.IdSysSiloDestinoSource != null)
			{
				DataRepository.GPSiloProvider.Save(transactionManager, entity.IdSysSiloDestinoSource);
				// The GPSilo key IdSysSilo is an Int32 and replaces IdSysSiloDestino.
				entity.IdSysSiloDestino = entity.IdSysSiloDestinoSource.IdSysSilo;
			}
			#endregion 
			
			#region LineaAlbaranSource
			if (CanDeepSave(entity, "LineaAlbaranCompra|IdLineaAlbaranSource", deepSaveType, innerList) 
				&& entity.IdLineaAlbaranSource != null)
			{
				DataRepository.LineaAlbaranCompraProvider.Save(transactionManager, entity.IdLineaAlbaranSource);
				entity.IdLineaAlbaran = entity.IdLineaAlbaranSource.IdLineaAlbaran;
			}
			#endregion 
			
			#region LineaContratoSource
			if (CanDeepSave(entity, "LineasContratosCompra|IdLineaContratoSource", deepSaveType, innerList) 
				&& entity.IdLineaContratoSource != null)
			{
				DataRepository.LineasContratosCompraProvider.Save(transactionManager, entity.IdLineaContratoSource);
				entity.IdLineaContrato = entity.IdLineaContratoSource.IdLineaContrato;
			}
			#endregion 
			
			#region ProveedorSource
			if (CanDeepSave(entity, "Proveedor|IdSysProveedorSource", deepSaveType, innerList) 
				&& entity.IdSysProveedorSource != null)
			{
				DataRepository.ProveedorProvider.Save(transactionManager, entity.IdSysProveedorSource);
				// The Proveedor parent's key is IdSysEmpresa, copied into IdSysProveedor.
				entity.IdSysProveedor = entity.IdSysProveedorSource.IdSysEmpresa;
			}
			#endregion 
			
			#region TransportistasSource
			if (CanDeepSave(entity, "Transportistas|IdTransportistaSource", deepSaveType, innerList) 
				&& entity.IdTransportistaSource != null)
			{
				DataRepository.TransportistasProvider.Save(transactionManager, entity.IdTransportistaSource);
				// The Transportistas parent's string key replaces IdTransportista.
				entity.IdTransportista = entity.IdTransportistaSource.IdTransportista;
			}
			#endregion 
			
			#region Save Properties

			// It's possible nothing changed but was forced to save
			// Or some value in the object graph changed so we must save anyway
			if (!entity.IsDeleted)
			{
				// Whichever state the entity is in, it reaches one of the two Save calls only
				// after every approved parent has been saved and its key copied in.
				this.Save(transactionManager, entity);
			}
			#endregion
			
			// It's possible nothing changed but was forced to save
			// Or some value in the object graph changed so we must save anyway
			if (entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
		
			return true;
		}
		#endregion

		#region Find Methods
		
		/// <summary>
		/// 	Finds rows in the datasource based on the specified <see cref="IFilterParameterCollection"/> instance.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The <see cref="IFilterParameterCollection"/> instance.</param>
		/// <param name="orderBy">The custom sql order by clause.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.GPPesadaEntrada objects.</returns>
		/// <remarks>
		/// Operation Filter: Find
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region Generated Code
			SqlFilterParameterCollection filterParameterCollection;
			// A null parameter collection becomes an empty SqlFilterParameterCollection, so the
			// dynamic procedure runs with no filter parameters bound.
			if (parameters == null)
				filterParameterCollection = new SqlFilterParameterCollection();
			else
				filterParameterCollection = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(this._connectionString);
			// Unlike the fixed procedures, this command is built from the column enum type, the
			// filter collection and the caller's orderBy text, so the filters shape the command
			// before any parameter is bound.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPPesadaEntradaColumn), filterParameterCollection, orderBy);
			
			foreach (SqlFilterParameter filter in filterParameterCollection)
			{
				// One input parameter per filter, in collection order, under the filter's own name
				// and DbType with the value from GetValue.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> GPPesadaEntradaCollection = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada>();
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", GPPesadaEntradaCollection));
			IDataReader dataReader = null;
			try
			{
				if ( transactionManager != null )
				{
					dataReader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					dataReader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Find returns entities through the same Fill as every other reader, so the
				// dynamic result must keep the same column order.
				Fill(dataReader, GPPesadaEntradaCollection);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", GPPesadaEntradaCollection));
			}
			finally
			{
				if (dataReader != null)
				{
					dataReader.Close();
				}
				commandWrapper = null;
			}
			return GPPesadaEntradaCollection;
			#endregion Generated Code
		}
		
		#endregion

		#region Custom Methods
			
		/// <summary>
		/// Bulk Insert
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">TList&lt;GPPesadaEntrada&gt; containing the data.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.GPPesadaEntrada> entities)
		{
			#region Bulk Insert
			
			SqlBulkCopy bulkCopy = null;
			
			// An open transaction manager lends its connection and transaction, so the copy joins
			// that transaction. A manager that is null or not open falls back to a new connection
			// from the connection string, outside any manager's transaction.
			if(transactionManager != null && transactionManager.IsOpen)
			{
				// CheckConstraints makes the server enforce check constraints during the copy,
				// which a bulk copy skips by default.
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection, SqlBulkCopyOptions.CheckConstraints, transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(this._connectionString,SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 gives WriteToServer six minutes before it fails.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination is given without a schema, so the server resolves it by its usual
			// name rules for the connection's user.
			bulkCopy.DestinationTableName = "GPPesadaEntrada";
			DataTable dataTable = new DataTable();
			DataColumn primaryKeyColumn;
			DataColumn myDataColumn;
			
			// The staging table mirrors the 33 fixed columns and their nullability. A column with
			// AllowDBNull false makes DataTable reject a row that leaves it null, before anything
			// reaches the server.
			primaryKeyColumn = dataTable.Columns.Add("IdSysPesada", typeof(System.Int64));
			primaryKeyColumn.AllowDBNull = false;			myDataColumn = dataTable.Columns.Add("MatriculaVehiculo", typeof(System.String));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("IdSysProveedor", typeof(System.Int64));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("IdLote", typeof(System.String));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("PesoBruto", typeof(System.Decimal));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("PesoNeto", typeof(System.Decimal));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("Tara", typeof(System.Decimal));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("IdSysSiloDestino", typeof(System.Int32));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("IdTarjeta", typeof(System.Int64));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("PesadaCompleta", typeof(System.Boolean));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("FechaHoraEntrada", typeof(System.DateTime));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("FechaHoraSalida", typeof(System.DateTime));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("RutaActivadaTarjeta", typeof(System.Boolean));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("IdSysContrato", typeof(System.Int64));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("IdTransportista", typeof(System.String));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("IdSysConductor", typeof(System.Int64));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("IdAlbaranDelProveedor", typeof(System.String));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("Procedencia", typeof(System.String));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("PesoOrigen", typeof(System.Decimal));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("IdSysAlbaranCompra", typeof(System.Int64));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("IdLineaContrato", typeof(System.Int64));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("IdLineaAlbaran", typeof(System.Int64));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("IdGPArticulo", typeof(System.Int64));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("MatriculaRemolque", typeof(System.String));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("IdSysFormulaArticulo", typeof(System.Int64));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("Observaciones", typeof(System.String));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("IdSysPedido", typeof(System.Int64));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("IdLineaPedido", typeof(System.Int64));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("Rechazado", typeof(System.Boolean));
			myDataColumn.AllowDBNull = false;
			myDataColumn = dataTable.Columns.Add("Conductor", typeof(System.String));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("CIFDNI", typeof(System.String));
			myDataColumn.AllowDBNull = true;			myDataColumn = dataTable.Columns.Add("Transportista", typeof(System.String));
			myDataColumn.AllowDBNull = true;

			// Each staging column is mapped to the destination column of the same name, so the
			// staging order need not match the server table's order.
			bulkCopy.ColumnMappings.Add("IdSysPesada", "IdSysPesada" );
			bulkCopy.ColumnMappings.Add("MatriculaVehiculo", "MatriculaVehiculo" );
			bulkCopy.ColumnMappings.Add("IdSysProveedor", "IdSysProveedor" );
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo" );
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote" );
			bulkCopy.ColumnMappings.Add("PesoBruto", "PesoBruto" );
			bulkCopy.ColumnMappings.Add("PesoNeto", "PesoNeto" );
			bulkCopy.ColumnMappings.Add("Tara", "Tara" );
			bulkCopy.ColumnMappings.Add("IdSysSiloDestino", "IdSysSiloDestino" );
			bulkCopy.ColumnMappings.Add("IdTarjeta", "IdTarjeta" );
			bulkCopy.ColumnMappings.Add("PesadaCompleta", "PesadaCompleta" );
			bulkCopy.ColumnMappings.Add("FechaHoraEntrada", "FechaHoraEntrada" );
			bulkCopy.ColumnMappings.Add("FechaHoraSalida", "FechaHoraSalida" );
			bulkCopy.ColumnMappings.Add("RutaActivadaTarjeta", "RutaActivadaTarjeta" );
			bulkCopy.ColumnMappings.Add("IdSysContrato", "IdSysContrato" );
			bulkCopy.ColumnMappings.Add("IdTransportista", "IdTransportista" );
			bulkCopy.ColumnMappings.Add("IdSysConductor", "IdSysConductor" );
			bulkCopy.ColumnMappings.Add("IdAlbaranDelProveedor", "IdAlbaranDelProveedor" );
			bulkCopy.ColumnMappings.Add("Procedencia", "Procedencia" );
			bulkCopy.ColumnMappings.Add("PesoOrigen", "PesoOrigen" );
			bulkCopy.ColumnMappings.Add("IdSysAlbaranCompra", "IdSysAlbaranCompra" );
			bulkCopy.ColumnMappings.Add("IdLineaContrato", "IdLineaContrato" );
			bulkCopy.ColumnMappings.Add("IdLineaAlbaran", "IdLineaAlbaran" );
			bulkCopy.ColumnMappings.Add("IdGPArticulo", "IdGPArticulo" );
			bulkCopy.ColumnMappings.Add("MatriculaRemolque", "MatriculaRemolque" );
			bulkCopy.ColumnMappings.Add("IdSysFormulaArticulo", "IdSysFormulaArticulo" );
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones" );
			bulkCopy.ColumnMappings.Add("IdSysPedido", "IdSysPedido" );
			bulkCopy.ColumnMappings.Add("IdLineaPedido", "IdLineaPedido" );
			bulkCopy.ColumnMappings.Add("Rechazado", "Rechazado" );
			bulkCopy.ColumnMappings.Add("Conductor", "Conductor" );
			bulkCopy.ColumnMappings.Add("CIFDNI", "CIFDNI" );
			bulkCopy.ColumnMappings.Add("Transportista", "Transportista" );
			
			// Only entities in the Added state are copied; modified, deleted or unchanged entities
			// in the same list are skipped and left untouched.
			foreach(Obvobex.Altrix.Model.GPPesadaEntrada entity in entities)
			{				if (entity.EntityState != EntityState.Added) continue;
				DataRow row = dataTable.NewRow();
				row["IdSysPesada"] = entity.IdSysPesada;
				row["MatriculaVehiculo"] = entity.MatriculaVehiculo;
				row["IdSysProveedor"] = entity.IdSysProveedor;
				row["IdSysArticulo"] = entity.IdSysArticulo;
				row["IdLote"] = entity.IdLote;
				// Casting to object lets ?? substitute DBNull.Value when the nullable has no
				// value, so a null PesoBruto goes to the server as NULL.
				row["PesoBruto"] = (object)entity.PesoBruto ?? DBNull.Value;
				row["PesoNeto"] = (object)entity.PesoNeto ?? DBNull.Value;
				row["Tara"] = (object)entity.Tara ?? DBNull.Value;
				row["IdSysSiloDestino"] = entity.IdSysSiloDestino;
				row["IdTarjeta"] = (object)entity.IdTarjeta ?? DBNull.Value;
				row["PesadaCompleta"] = entity.PesadaCompleta;
				row["FechaHoraEntrada"] = entity.FechaHoraEntrada;
				row["FechaHoraSalida"] = (object)entity.FechaHoraSalida ?? DBNull.Value;
				row["RutaActivadaTarjeta"] = entity.RutaActivadaTarjeta;
				row["IdSysContrato"] = (object)entity.IdSysContrato ?? DBNull.Value;
				row["IdTransportista"] = entity.IdTransportista;
				row["IdSysConductor"] = (object)entity.IdSysConductor ?? DBNull.Value;
				row["IdAlbaranDelProveedor"] = entity.IdAlbaranDelProveedor;
				row["Procedencia"] = entity.Procedencia;
				row["PesoOrigen"] = (object)entity.PesoOrigen ?? DBNull.Value;
				row["IdSysAlbaranCompra"] = (object)entity.IdSysAlbaranCompra ?? DBNull.Value;
				row["IdLineaContrato"] = (object)entity.IdLineaContrato ?? DBNull.Value;
				row["IdLineaAlbaran"] = (object)entity.IdLineaAlbaran ?? DBNull.Value;
				row["IdGPArticulo"] = (object)entity.IdGPArticulo ?? DBNull.Value;
				row["MatriculaRemolque"] = entity.MatriculaRemolque;
				row["IdSysFormulaArticulo"] = (object)entity.IdSysFormulaArticulo ?? DBNull.Value;
				row["Observaciones"] = entity.Observaciones;
				row["IdSysPedido"] = (object)entity.IdSysPedido ?? DBNull.Value;
				row["IdLineaPedido"] = (object)entity.IdLineaPedido ?? DBNull.Value;
				row["Rechazado"] = entity.Rechazado;
				row["Conductor"] = entity.Conductor;
				row["CIFDNI"] = entity.CIFDNI;
				row["Transportista"] = entity.Transportista;
				// Rows.Add is where the DataTable checks the AllowDBNull settings above, so a
				// required field left null stops the loop before any row is copied.
				dataTable.Rows.Add(row);
			}
			try
			{
				// Every staged row is sent in a single WriteToServer call, bounded by the timeout
				// set above.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// The bulk copy is closed even when WriteToServer throws; the exception then
				// propagates, the loop below never runs, and the entities stay Added.
				bulkCopy.Close();
			}

			// By default set the modified entity state to UnChanged
			// in order to support bulk insert, the developer will need to re-synchronize their data, otherwise
			// an exception can be raised when call update or save methods.
			foreach(Obvobex.Altrix.Model.GPPesadaEntrada entity in entities)
			{
				// Only entities still Added get their original key set and their changes accepted,
				// so after a successful copy they are no longer Added and carry no pending
				// changes.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdSysPesada = entity.IdSysPesada;
					entity.AcceptChanges();
				}
			}			
			
			#endregion
		}			
		
		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.GPPesadaEntrada object into the datasource using a stored procedure..
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">This <c>Obvobex.Altrix.Model.GPPesadaEntrada</c> object will be inserted.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaEntrada entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_Insert");
			
			// Raised before the parameters below are bound; the entity itself is passed as the
			// event's data.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// IdSysPesada is sent as an input value and nothing is read back, so the key must
			// already be assigned on the entity before Insert is called.
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, entity.IdSysPesada);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@IdSysProveedor", DbType.Int64, entity.IdSysProveedor);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			// Nullable fields send DBNull.Value when they are empty and their value otherwise, so
			// a PesoBruto of 12.5 is sent as 12.5 and a missing Tara as NULL.
			database.AddInParameter(commandWrapper, "@PesoBruto", DbType.Decimal, entity.PesoBruto.HasValue ? entity.PesoBruto : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoNeto", DbType.Decimal, entity.PesoNeto.HasValue ? entity.PesoNeto : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tara", DbType.Decimal, entity.Tara.HasValue ? entity.Tara : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysSiloDestino", DbType.Int32, entity.IdSysSiloDestino);
			database.AddInParameter(commandWrapper, "@IdTarjeta", DbType.Int64, entity.IdTarjeta.HasValue ? entity.IdTarjeta : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesadaCompleta", DbType.Boolean, entity.PesadaCompleta);
			database.AddInParameter(commandWrapper, "@FechaHoraEntrada", DbType.DateTime, entity.FechaHoraEntrada);
			database.AddInParameter(commandWrapper, "@FechaHoraSalida", DbType.DateTime, entity.FechaHoraSalida.HasValue ? entity.FechaHoraSalida : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@RutaActivadaTarjeta", DbType.Boolean, entity.RutaActivadaTarjeta);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? entity.IdSysContrato : (object)System.DBNull.Value);
			// String fields are passed as they are, null included, with no DBNull substitution in
			// this method.
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, entity.IdSysConductor.HasValue ? entity.IdSysConductor : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdAlbaranDelProveedor", DbType.String, entity.IdAlbaranDelProveedor);
			database.AddInParameter(commandWrapper, "@Procedencia", DbType.String, entity.Procedencia);
			database.AddInParameter(commandWrapper, "@PesoOrigen", DbType.Decimal, entity.PesoOrigen.HasValue ? entity.PesoOrigen : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlbaranCompra", DbType.Int64, entity.IdSysAlbaranCompra.HasValue ? entity.IdSysAlbaranCompra : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato.HasValue ? entity.IdLineaContrato : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, entity.IdLineaAlbaran.HasValue ? entity.IdLineaAlbaran : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? entity.IdGPArticulo : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MatriculaRemolque", DbType.String, entity.MatriculaRemolque);
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, entity.IdSysFormulaArticulo.HasValue ? entity.IdSysFormulaArticulo : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? entity.IdSysPedido : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? entity.IdLineaPedido : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rechazado", DbType.Boolean, entity.Rechazado);
			database.AddInParameter(commandWrapper, "@Conductor", DbType.String, entity.Conductor);
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
			database.AddInParameter(commandWrapper, "@Transportista", DbType.String, entity.Transportista);
			// Each configured custom field adds one more parameter, named "@" plus its Campo, with
			// the DbType that Utility.GetDbType gives for its IdCampoSource. The value comes from
			// CustomFields, and the procedure must declare a parameter of that name.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPPesadaEntrada));
            if (customFields != null)
            {
                foreach (LineaTabla item in customFields)
                {
                    database.AddInParameter(commandWrapper, "@" + item.Campo, Utility.GetDbType(item.IdCampoSource), entity.CustomFields[item.Campo]);
                }
            }
            int results = 0;
			// Runs inside the manager's transaction when one is supplied, so a rollback there
			// undoes the insert; otherwise it runs on its own.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);		
			}
			
			// The inserted key becomes the original key, so a following Update matches the row
			// just written.
			entity.OriginalIdSysPesada = entity.IdSysPesada;
			
			// If the operation is successful, set the IsNew property to false
			entity.AcceptChanges();
			// In Insert the entity is accepted before OnDataRequested fires, so handlers see it
			// with no pending changes; Update does these two steps in the opposite order.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero affected-row count converts to true and zero to false; the entity has
			// already been accepted either way.
			return Convert.ToBoolean(results);
		}
		
		/// <summary>
		/// Updates a Obvobex.Altrix.Model.GPPesadaEntrada object in the datasource using a stored procedure..
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">This <c>Obvobex.Altrix.Model.GPPesadaEntrada</c> object will be updated.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.GPPesadaEntrada entity)
		{
			SqlDatabase database = new SqlDatabase(this._connectionString);	
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPPesadaEntrada_Update");
			
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdSysPesada", DbType.Int64, entity.IdSysPesada);
			// Both the current and the original key are sent. For a row loaded as 7 whose key was
			// edited to 8, the procedure receives @IdSysPesada 8 and @OriginalIdSysPesada 7.
			database.AddInParameter(commandWrapper, "@OriginalIdSysPesada", DbType.Int64, entity.OriginalIdSysPesada);
			database.AddInParameter(commandWrapper, "@MatriculaVehiculo", DbType.String, entity.MatriculaVehiculo);
			database.AddInParameter(commandWrapper, "@IdSysProveedor", DbType.Int64, entity.IdSysProveedor);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, entity.IdSysArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@PesoBruto", DbType.Decimal, entity.PesoBruto.HasValue ? entity.PesoBruto : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesoNeto", DbType.Decimal, entity.PesoNeto.HasValue ? entity.PesoNeto : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Tara", DbType.Decimal, entity.Tara.HasValue ? entity.Tara : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysSiloDestino", DbType.Int32, entity.IdSysSiloDestino);
			database.AddInParameter(commandWrapper, "@IdTarjeta", DbType.Int64, entity.IdTarjeta.HasValue ? entity.IdTarjeta : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PesadaCompleta", DbType.Boolean, entity.PesadaCompleta);
			database.AddInParameter(commandWrapper, "@FechaHoraEntrada", DbType.DateTime, entity.FechaHoraEntrada);
			database.AddInParameter(commandWrapper, "@FechaHoraSalida", DbType.DateTime, entity.FechaHoraSalida.HasValue ? entity.FechaHoraSalida : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@RutaActivadaTarjeta", DbType.Boolean, entity.RutaActivadaTarjeta);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? entity.IdSysContrato : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTransportista", DbType.String, entity.IdTransportista);
			database.AddInParameter(commandWrapper, "@IdSysConductor", DbType.Int64, entity.IdSysConductor.HasValue ? entity.IdSysConductor : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdAlbaranDelProveedor", DbType.String, entity.IdAlbaranDelProveedor);
			database.AddInParameter(commandWrapper, "@Procedencia", DbType.String, entity.Procedencia);
			database.AddInParameter(commandWrapper, "@PesoOrigen", DbType.Decimal, entity.PesoOrigen.HasValue ? entity.PesoOrigen : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlbaranCompra", DbType.Int64, entity.IdSysAlbaranCompra.HasValue ? entity.IdSysAlbaranCompra : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato.HasValue ? entity.IdLineaContrato : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaAlbaran", DbType.Int64, entity.IdLineaAlbaran.HasValue ? entity.IdLineaAlbaran : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdGPArticulo", DbType.Int64, entity.IdGPArticulo.HasValue ? entity.IdGPArticulo : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MatriculaRemolque", DbType.String, entity.MatriculaRemolque);
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, entity.IdSysFormulaArticulo.HasValue ? entity.IdSysFormulaArticulo : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@IdSysPedido", DbType.Int64, entity.IdSysPedido.HasValue ? entity.IdSysPedido : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedido", DbType.Int64, entity.IdLineaPedido.HasValue ? entity.IdLineaPedido : (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Rechazado", DbType.Boolean, entity.Rechazado);
			database.AddInParameter(commandWrapper, "@Conductor", DbType.String, entity.Conductor);
			database.AddInParameter(commandWrapper, "@CIFDNI", DbType.String, entity.CIFDNI);
			database.AddInParameter(commandWrapper, "@Transportista", DbType.String, entity.Transportista);
			// Custom fields are bound exactly as in Insert, so the update procedure needs the same
			// extra parameters as the insert procedure.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPPesadaEntrada));
            if (customFields != null)
            {
                foreach (LineaTabla item in customFields)
                {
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
			
			// The original key now follows the current one, so a second update of the same entity
			// sends 8 for both keys in the example above.
			entity.OriginalIdSysPesada = entity.IdSysPesada;
			
			// Here the event handlers still see the entity's pending changes, because
			// AcceptChanges comes after this call.
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// If the operation is successful, set the IsNew property to false
			entity.AcceptChanges();
			// A zero count returns false, but the entity has already been accepted, so its pending
			// changes are cleared whether or not a row was updated.
			return Convert.ToBoolean(results);
		}		
		#endregion	
	} // end class
} // end namespace
