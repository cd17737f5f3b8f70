/*
 * Maps LineaParteOF rows between SQL Server and model entities through named stored procedures,
 * plus one SqlBulkCopy path for bulk inserts. Each query method follows the same sequence. It
 * builds a SqlDatabase from the stored connection string, gets a command for a fixed procedure
 * name, adds typed input parameters and calls OnDataRequesting. It then executes on the caller's
 * TransactionManager when one is given (on the database otherwise), passes the reader to the
 * static Fill, calls OnDataRequested, and closes the reader in a finally block. Insert and Update
 * run the same way with ExecuteNonQuery and then set OriginalIdLineaParteOF to the current
 * IdLineaParteOF. DeepLoad and DeepSave walk the related parent entities and child collections
 * through DataRepository providers, queuing the child collection work until the parent references
 * have been handled.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="LineaParteOFProviderBase"/> implementation.
	/// It exposes methods to retrieve and persist all <see cref="LineaParteOF"/> objects.
	///</summary>
	public class LineaParteOFProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaParteOF, Obvobex.Altrix.Model.LineaParteOFKey>
	{	
		#region Private Members
		
		/// <summary>
		/// Holds the only connection setting. Every method builds a fresh SqlDatabase, or in
		/// BulkInsert possibly a SqlBulkCopy, from it at call time, so a new value set through
		/// ConnectionString applies to calls started afterwards.
		/// </summary>
		private string _connectionString = null;
		#endregion
		
		#region Constructors
   		
		///<summary>
		/// Initializes a new instance of the <see cref="LineaParteOFProviderBaseCore"/> class.
		/// </summary>
        public LineaParteOFProviderBaseCore(string connectionString)
		{
			// Stores the string exactly as given, without any check for null or emptiness; a bad
			// value only shows up when a method first uses it.
			_connectionString = connectionString; 
		}

		#endregion
		
		#region Public Properties
		
		/// <summary>
		///		Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Each method reads the field once, when it builds its database object, so a change
			// here has no effect on a call that is already running.
			set { _connectionString = value; }
		}
		
		#endregion Public Properties

		#region Get By Foreign Key Functions
		
		#region ____GetAll

		/// <summary>
		///		Retrieves all <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A strong typed <see cref="TList<LineaParteOF>"/> of <see cref="Obvobex.Altrix.Model.LineaParteOF"/> objects.</returns>
		public override TList<Obvobex.Altrix.Model.LineaParteOF> GetAll(TransactionManager transactionManager)
		{
			// No parameters are added: LineaParteOF_Get_List runs as is, and every row it returns
			// becomes one entity in tmp.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_Get_List");
			
			IDataReader reader = null;
			TList<LineaParteOF> tmp = new TList<LineaParteOF>();
			try
			{
				// Unlike the filtered getters, the requesting hook is raised inside the try. If a
				// handler throws, the finally block still runs, but the reader is still null then,
				// so only the local command reference is cleared.
				this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", tmp));
				
				// A non-null TransactionManager routes execution through the manager; with null,
				// the command runs against the database built above. The same two-way choice
				// appears in every method that executes a command.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends into the list created above and also returns it; the return value
				// is not needed here because tmp is that same object.
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", tmp));
			}
			finally
			{
				// The reader is closed whether Fill completes or throws, for example with an
				// InvalidCastException from a NULL in a non-nullable column; the exception itself
				// still reaches the caller.
				if (reader != null)
					reader.Close();
			
				// Clearing the local reference affects nothing outside this method; the command
				// object is not disposed here.
				commandWrapper = null;
			}
			
			// An empty result set gives an empty list, never null.
			return tmp;
		}

		#endregion
		
		#region GetByIdSysPaletFromPaletLineaOF
		
		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
        /// <param name="_idSysPalet"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdSysPaletFromPaletLineaOF(long _idSysPalet)
		{
			// Passing null as the transaction manager makes the full overload execute directly
			// against a database built from the connection string.
			return GetByIdSysPaletFromPaletLineaOF(null, _idSysPalet);
		}

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idSysPalet"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdSysPaletFromPaletLineaOF(TransactionManager transactionManager, long _idSysPalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Only @IdSysPalet is supplied; which LineaParteOF rows come back for that pallet is
			// decided entirely by LineaParteOF_GetByIdSysPaletFromPaletLineaOF.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_GetByIdSysPaletFromPaletLineaOF");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>();
			// The key is a non-nullable long here, unlike GetByIdSysPalet, so a concrete Int64
			// value is always sent.
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);
			// Here the parameter is bound before the requesting hook fires, so handlers see the
			// complete command; tmp is still empty at this point.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPaletFromPaletLineaOF", tmp));
			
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
				
				// Fill adds one entity per returned row; a pallet with no matching lines yields an
				// empty list.
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPaletFromPaletLineaOF", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region DeleteByIdLineaParteOF

		/// <summary>
		///		Deletes a record from the LineaParteOF table through a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> key type.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">primary key.</param>
		/// <returns><c>True</c> if delete is succeeded; otherwise, <c>false</c></returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaParteOFKey key)
		{
			// Unwraps the key and forwards to the long overload; a null key throws
			// NullReferenceException before any database work starts.
			return Delete(transactionManager, key.IdLineaParteOF);
		}

		/// <summary>
		///		Deletes a record from the LineaParteOF table through its primary key.
		/// </summary>
		/// <param name="_idLineaParteOF"></param>
		/// <returns>Returns true if operation suceeded and false if not.</returns>
		public bool Delete(long _idLineaParteOF)
		{
			// Runs outside any transaction by handing null to the full overload.
			return Delete(null, _idLineaParteOF);
		}
		
		/// <summary>
		///		Deletes a record from the LineaParteOF table through its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaParteOF"></param>
		/// <returns>Returns true if operation suceeded and false if not.</returns>
		public bool Delete(TransactionManager transactionManager, long _idLineaParteOF)
		{		
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_Delete");
			
			// The key is the only parameter, so what counts as a match is up to
			// LineaParteOF_Delete.
			database.AddInParameter(commandWrapper, "@IdLineaParteOF", DbType.Int64, _idLineaParteOF);
			// The Delete events carry only the command and the operation name, with no entity or
			// list attached.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			int results = 0;
			// Unlike the readers there is no try/finally here: an exception from execution skips
			// OnDataRequested and propagates straight to the caller.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// A zero count means nothing was affected and is reported as false. Any other value,
			// whether 1, several rows or a negative count, reaches Convert.ToBoolean below and
			// becomes true.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			return Convert.ToBoolean(results);
		}
		
		#endregion
		
		#region GetByIdSysAlmacen

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
        /// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdSysAlmacen(int? _idSysAlmacen)
		{
			// Delegates with a null transaction manager so the full overload runs the query
			// directly.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdSysAlmacen(TransactionManager transactionManager, int? _idSysAlmacen)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_GetByIdSysAlmacen");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>();
			// A null _idSysAlmacen reaches AddInParameter as a null reference, because boxing an
			// int? with no value gives null; what the procedure does with it is left to the
			// procedure.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
			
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
				
				// Fill maps columns by position, so this procedure must return the same twenty
				// columns in the same order as every other LineaParteOF query.
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region GetByIdArticulo

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
        /// <param name="_idArticulo"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdArticulo(string _idArticulo)
		{
			// Null transaction manager: the overload below executes directly against the database.
			return GetByIdArticulo(null, _idArticulo);
		}

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idArticulo"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdArticulo(TransactionManager transactionManager, string _idArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_GetByIdArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>();
			// The article key is sent unchanged as DbType.String; no trimming or other
			// normalisation happens here, and a null string is passed on as null.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
			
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
				
				// Each matching row becomes one entity; several lines can share one article, which
				// is why a list is returned.
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region GetByIdSysFormulaArticulo

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
        /// <param name="_idSysFormulaArticulo"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdSysFormulaArticulo(long? _idSysFormulaArticulo)
		{
			// Forwards with a null transaction manager to the overload that does the work.
			return GetByIdSysFormulaArticulo(null, _idSysFormulaArticulo);
		}

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idSysFormulaArticulo"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdSysFormulaArticulo(TransactionManager transactionManager, long? _idSysFormulaArticulo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_GetByIdSysFormulaArticulo");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>();
			// A long? with a value is sent as Int64; one without a value arrives at AddInParameter
			// as a null reference.
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, _idSysFormulaArticulo);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaArticulo", tmp));
			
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
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaArticulo", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region GetByIdSysPalet

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
        /// <param name="_idSysPalet"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdSysPalet(long? _idSysPalet)
		{
			// Forwards with a null transaction manager.
			return GetByIdSysPalet(null, _idSysPalet);
		}

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idSysPalet"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdSysPalet(TransactionManager transactionManager, long? _idSysPalet)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_GetByIdSysPalet");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>();
			// Same key type as GetByIdSysPaletFromPaletLineaOF but nullable and sent to a
			// different procedure, LineaParteOF_GetByIdSysPalet, so the two methods may return
			// different rows for the same pallet.
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", tmp));
			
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
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region GetByIdTipoMovimientoStock

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
        /// <param name="_idTipoMovimientoStock"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdTipoMovimientoStock(int? _idTipoMovimientoStock)
		{
			// Forwards with a null transaction manager.
			return GetByIdTipoMovimientoStock(null, _idTipoMovimientoStock);
		}

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idTipoMovimientoStock"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdTipoMovimientoStock(TransactionManager transactionManager, int? _idTipoMovimientoStock)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_GetByIdTipoMovimientoStock");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>();
			// Bound as Int32; the nullable handling is the same as for GetByIdSysAlmacen.
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, _idTipoMovimientoStock);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoMovimientoStock", tmp));
			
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
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoMovimientoStock", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region GetByIdUnidadBase

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
        /// <param name="_idUnidadBase"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdUnidadBase(string _idUnidadBase)
		{
			// Forwards with a null transaction manager.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idUnidadBase"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdUnidadBase(TransactionManager transactionManager, string _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_GetByIdUnidadBase");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>();
			// The base unit key is a string bound as DbType.String and passed through without
			// change.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
			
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
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region GetByIdUnidadPrecio

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
        /// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdUnidadPrecio(string _idUnidadPrecio)
		{
			// Forwards with a null transaction manager.
			return GetByIdUnidadPrecio(null, _idUnidadPrecio);
		}

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idUnidadPrecio"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdUnidadPrecio(TransactionManager transactionManager, string _idUnidadPrecio)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_GetByIdUnidadPrecio");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>();
			// IdUnidadPrecio is its own column holding a unit key and is queried through its own
			// procedure; the base unit column plays no part in this lookup.
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, _idUnidadPrecio);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", tmp));
			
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
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadPrecio", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region Get By Index Functions

		#region GetByIdLineaParteOF

		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">primary key.</param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public override LineaParteOF Get(TransactionManager transactionManager, LineaParteOFKey key)
		{
			// Forwards the key's IdLineaParteOF to the single-entity lookup, so the result is null
			// when no row matches and a DataException is thrown when several do.
			return GetByIdLineaParteOF(transactionManager, key.IdLineaParteOF);
		}
		
		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idParteOF"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdParteOF(TransactionManager transactionManager, long _idParteOF)
		{
			// Only an overload that takes a transaction manager exists for this lookup; callers
			// without a transaction pass null explicitly.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_GetByIdParteOF");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>();
			// The order header key is a non-nullable long, so a concrete Int64 is always sent.
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, _idParteOF);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdParteOF", tmp));
			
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
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdParteOF", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion

		#region GetByIdArticuloIdLote
		
		/// <summary>
		///		Gets rows from the datasource based on the  index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idArticulo"></param>
        /// <param name="_idLote"></param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaParteOF objects.</returns>
		public TList<Obvobex.Altrix.Model.LineaParteOF> GetByIdArticuloIdLote(TransactionManager transactionManager, string _idArticulo, string _idLote)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_GetByIdArticuloIdLote");
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>();
			// Both parameters are bound in this order; a null lot is passed as a null reference,
			// leaving it to the procedure to decide whether that matches lines without a lot.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", tmp));
			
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
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion
	
		/// <summary>
		///		Retrieves a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object by its primary keys.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idLineaParteOF"></param>
		/// <returns>Returns a <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object.</returns>
		public Obvobex.Altrix.Model.LineaParteOF GetByIdLineaParteOF(TransactionManager transactionManager, long _idLineaParteOF)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_GetByIdLineaParteOF");
			
			// Rows are still gathered into a list so the same Fill can be reused; uniqueness is
			// checked only after the reader has been closed.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>();
			database.AddInParameter(commandWrapper, "@IdLineaParteOF", DbType.Int64, _idLineaParteOF);
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaParteOF", tmp));
			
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
				
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaParteOF", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();				
				
				commandWrapper = null;
			}

			// Exactly one row returns that entity, and zero rows return null. Two or more rows
			// mean the key did not identify a unique row: a key that matched 2 rows reaches the
			// else branch and throws DataException.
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
		}
		
		#endregion
		
		#endregion
		
		#region Fill Collection
		
		///	<summary>
		/// 	Fills a TList&lt;LineaParteOF&gt; With the Values of a DataReader.
		/// </summary>
		/// <param name='reader'>A <see cref="IDataReader"/> object with a list of Obvobex.Altrix.Model.LineaParteOF objects.</param>
		/// <param name="rows">The collection to fill.</param>
		public static TList<Obvobex.Altrix.Model.LineaParteOF> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.LineaParteOF> rows)
		{
			// The custom field list is fetched once per call, not once per row; when the
			// descriptor returns null, only the twenty fixed columns are read.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> schemaTableData = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaParteOF));
				
			// List change notifications are switched off while rows are appended and switched back
			// on after the loop, so appending does not raise a notification for each row.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
		    	Obvobex.Altrix.Model.LineaParteOF c = new Obvobex.Altrix.Model.LineaParteOF();
				// Entity events are suppressed before any field is assigned. The assignments that
				// follow read ordinals 0 to 19 and cast directly. Non-nullable columns such as
				// Unidades at 5 or Medicado at 15 throw InvalidCastException on DBNull, while
				// nullable ones test IsDBNull first. They write through LineaParteOFBase, and
				// OriginalIdLineaParteOF is copied from the key just read.
				c.SuppressEntityEvents = true;
				((LineaParteOFBase) c).IdLineaParteOF = (System.Int64)reader[0];
				((LineaParteOFBase) c).OriginalIdLineaParteOF = c.IdLineaParteOF;
				((LineaParteOFBase) c).IdParteOF = (System.Int64)reader[1];
				((LineaParteOFBase) c).TipoArticuloParte = (System.Int32)reader[2];
				((LineaParteOFBase) c).IdArticulo = (System.String)reader[3];
				((LineaParteOFBase) c).IdLote = (reader.IsDBNull(4))?null:(System.String)reader[4];
				((LineaParteOFBase) c).Unidades = (System.Decimal)reader[5];
				((LineaParteOFBase) c).IdUnidadBase = (System.String)reader[6];
				((LineaParteOFBase) c).PrecioCoste = (System.Decimal)reader[7];
				((LineaParteOFBase) c).IdUnidadPrecio = (reader.IsDBNull(8))?null:(System.String)reader[8];
				((LineaParteOFBase) c).ObservacionesLinea = (reader.IsDBNull(9))?null:(System.String)reader[9];
				((LineaParteOFBase) c).ImporteBruto = (System.Decimal)reader[10];
				((LineaParteOFBase) c).Bultos = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
				((LineaParteOFBase) c).IdSysAlmacen = (reader.IsDBNull(12))?null:(System.Int32?)reader[12];
				((LineaParteOFBase) c).IdTipoMovimientoStock = (reader.IsDBNull(13))?null:(System.Int32?)reader[13];
				((LineaParteOFBase) c).UnidadesTeoricas = (reader.IsDBNull(14))?null:(System.Decimal?)reader[14];
				((LineaParteOFBase) c).Medicado = (System.Boolean)reader[15];
				((LineaParteOFBase) c).IdSysFormulaArticulo = (reader.IsDBNull(16))?null:(System.Int64?)reader[16];
				((LineaParteOFBase) c).Fecha = (reader.IsDBNull(17))?null:(System.DateTime?)reader[17];
				((LineaParteOFBase) c).IdSysPalet = (reader.IsDBNull(18))?null:(System.Int64?)reader[18];
				((LineaParteOFBase) c).MovimientoPorPalet = (System.Boolean)reader[19];
				// Each custom field is read by name through GetOrdinal, so the result set must
				// contain a column for every field the descriptor lists; a missing one makes
				// GetOrdinal throw IndexOutOfRangeException. Values are stored as returned, DBNull
				// included.
				if (schemaTableData != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla field in schemaTableData)
					{
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges runs after every fixed and custom field is set and before events
				// are re-enabled, so whatever it records as the loaded state covers the whole row.
				c.AcceptChanges();			    
				c.SuppressEntityEvents = false;
				// Entities are appended in reader order. Fill never clears the list, so items
				// already in it stay and the new ones are added after them.
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true;
			// Returns the same list instance the caller passed in.
			return rows;
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to get values from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.LineaParteOF object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaParteOF entity)
		{
			// Consumes a single row: with no row left, the entity is left untouched, and with
			// several rows only the next one is used. Custom fields are not refreshed here, unlike
			// in Fill.
			if (!reader.Read()) return;
			
			entity.IdLineaParteOF = (System.Int64)reader[0];
			// The original key is read by column name while the current key uses ordinal 0; both
			// give the same value when IdLineaParteOF is the first column of the result.
			entity.OriginalIdLineaParteOF = (System.Int64)reader["IdLineaParteOF"];
			entity.IdParteOF = (System.Int64)reader[1];
			entity.TipoArticuloParte = (System.Int32)reader[2];
			entity.IdArticulo = (System.String)reader[3];
			entity.IdLote = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.Unidades = (System.Decimal)reader[5];
			entity.IdUnidadBase = (System.String)reader[6];
			entity.PrecioCoste = (System.Decimal)reader[7];
			entity.IdUnidadPrecio = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.ObservacionesLinea = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.ImporteBruto = (System.Decimal)reader[10];
			entity.Bultos = (reader.IsDBNull(11))?null:(System.Int32?)reader[11];
			entity.IdSysAlmacen = (reader.IsDBNull(12))?null:(System.Int32?)reader[12];
			entity.IdTipoMovimientoStock = (reader.IsDBNull(13))?null:(System.Int32?)reader[13];
			entity.UnidadesTeoricas = (reader.IsDBNull(14))?null:(System.Decimal?)reader[14];
			entity.Medicado = (System.Boolean)reader[15];
			entity.IdSysFormulaArticulo = (reader.IsDBNull(16))?null:(System.Int64?)reader[16];
			entity.Fecha = (reader.IsDBNull(17))?null:(System.DateTime?)reader[17];
			entity.IdSysPalet = (reader.IsDBNull(18))?null:(System.Int64?)reader[18];
			entity.MovimientoPorPalet = (System.Boolean)reader[19];
			// No SuppressEntityEvents toggle surrounds these assignments, unlike in Fill;
			// AcceptChanges is called once all twenty fields are set.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.LineaParteOF"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to get values from.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.LineaParteOF object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaParteOF entity)
		{
			// Uses the first row of the first table; an empty DataSet or an empty table throws
			// IndexOutOfRangeException. Columns are read by name, so their order in the table does
			// not matter here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			entity.IdLineaParteOF = (System.Int64)dataRow["IdLineaParteOF"];
			entity.OriginalIdLineaParteOF = (System.Int64)dataRow["IdLineaParteOF"];
			entity.IdParteOF = (System.Int64)dataRow["IdParteOF"];
			entity.TipoArticuloParte = (System.Int32)dataRow["TipoArticuloParte"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			// Nullable columns are tested with Convert.IsDBNull before casting. Non-nullable ones
			// such as Medicado are cast directly and throw InvalidCastException if the cell holds
			// DBNull.
			entity.IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (System.String)dataRow["IdLote"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.ObservacionesLinea = Convert.IsDBNull(dataRow["ObservacionesLinea"]) ? null : (System.String)dataRow["ObservacionesLinea"];
			entity.ImporteBruto = (System.Decimal)dataRow["ImporteBruto"];
			entity.Bultos = Convert.IsDBNull(dataRow["Bultos"]) ? null : (System.Int32?)dataRow["Bultos"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.IdTipoMovimientoStock = Convert.IsDBNull(dataRow["IdTipoMovimientoStock"]) ? null : (System.Int32?)dataRow["IdTipoMovimientoStock"];
			entity.UnidadesTeoricas = Convert.IsDBNull(dataRow["UnidadesTeoricas"]) ? null : (System.Decimal?)dataRow["UnidadesTeoricas"];
			entity.Medicado = (System.Boolean)dataRow["Medicado"];
			entity.IdSysFormulaArticulo = Convert.IsDBNull(dataRow["IdSysFormulaArticulo"]) ? null : (System.Int64?)dataRow["IdSysFormulaArticulo"];
			entity.Fecha = Convert.IsDBNull(dataRow["Fecha"]) ? null : (System.DateTime?)dataRow["Fecha"];
			entity.IdSysPalet = Convert.IsDBNull(dataRow["IdSysPalet"]) ? null : (System.Int64?)dataRow["IdSysPalet"];
			entity.MovimientoPorPalet = (System.Boolean)dataRow["MovimientoPorPalet"];
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepLoad with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">The Obvobex.Altrix.Model.LineaParteOF object to load.</param>
		/// <param name="deep">Boolean. True if all Child Generation is desired.</param>
		/// <param name="deepLoadType">Type of DeepLoad to perform using Include or Exclude logic</param>
		/// <param name="childTypes">Composite Property Types List to Include or Exclude</param>
		/// <param name="innerList">A Hashtable of child types that have been loaded already in the graph.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaParteOF entity, bool deep, DeepLoadType deepLoadType, Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
			{
				return;
			}
			#region IdSysAlmacenSource
			// Each parent reference is loaded only when CanDeepLoad approves its "Type|Property"
			// key for this deepLoadType and session. It is also loaded only while the property is
			// still null, so a parent that is already attached is never replaced or reloaded.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// IdSysAlmacen is nullable. When it is null the lookup runs with 0, and whatever
				// AlmacenProvider returns for key 0 is assigned, including null.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? 0);
				
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set only for the duration of the nested call, so the
					// parent's own DeepLoad runs with that session flag on, and it is cleared
					// again before the next reference.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdSysAlmacenSource
			
			#region IdArticuloSource	
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// IdArticulo is a required string column, so the article is looked up with the
				// stored key and no fallback.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdArticuloSource
			
			#region IdSysFormulaArticuloSource
			if (CanDeepLoad(entity, "Formula|IdSysFormulaArticuloSource", deepLoadType, innerList) && entity.IdSysFormulaArticuloSource == null)
			{
				// The formula provider is searched by its own key, GetByIdSysFormula, using this
				// line's IdSysFormulaArticulo; a null value falls back to 0.
				entity.IdSysFormulaArticuloSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormulaArticulo ?? 0);
				
				if (deep && entity.IdSysFormulaArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdSysFormulaArticuloSource

			#region IdSysPaletSource
			if (CanDeepLoad(entity, "Palet|IdSysPaletSource", deepLoadType, innerList) && entity.IdSysPaletSource == null)
			{
				// A null IdSysPalet is looked up as 0, in the same way as the warehouse reference.
				entity.IdSysPaletSource = DataRepository.PaletProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet ?? 0);
				
				if (deep && entity.IdSysPaletSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaletProvider.DeepLoad(transactionManager, entity.IdSysPaletSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdSysPaletSource
			
			#region IdParteOFSource	
			if (CanDeepLoad(entity, "ParteOF|IdParteOFSource", deepLoadType, innerList) && entity.IdParteOFSource == null)
			{
				// IdParteOF is a non-nullable long, so the header is fetched with the stored key
				// directly.
				entity.IdParteOFSource = DataRepository.ParteOFProvider.GetByIdParteOF(transactionManager, entity.IdParteOF);
				
				if (deep && entity.IdParteOFSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ParteOFProvider.DeepLoad(transactionManager, entity.IdParteOFSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdParteOFSource
			
			#region IdTipoMovimientoStockSource
			if (CanDeepLoad(entity, "TipoMovimientoStock|IdTipoMovimientoStockSource", deepLoadType, innerList) && entity.IdTipoMovimientoStockSource == null)
			{
				// A null IdTipoMovimientoStock is looked up as 0.
				entity.IdTipoMovimientoStockSource = DataRepository.TipoMovimientoStockProvider.GetByIdTipoMovimientoStock(transactionManager, entity.IdTipoMovimientoStock ?? 0);
				
				if (deep && entity.IdTipoMovimientoStockSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoMovimientoStockProvider.DeepLoad(transactionManager, entity.IdTipoMovimientoStockSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdTipoMovimientoStockSource
			
			#region IdUnidadBaseSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				// The base unit key is a required string and is passed unchanged.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdUnidadBaseSource
			
			#region IdUnidadPrecioSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadPrecioSource", deepLoadType, innerList) && entity.IdUnidadPrecioSource == null)
			{
				// The price unit uses the same UnidadesProvider lookup as the base unit, but with
				// IdUnidadPrecio; a null price unit is looked up as String.Empty.
				entity.IdUnidadPrecioSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadPrecio ?? String.Empty);
				
				if (deep && entity.IdUnidadPrecioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadPrecioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdUnidadPrecioSource
			
    		// Load Child Collections
    		Hashtable deferredLoads = new Hashtable();
 			#region IdSysPaletPaletCollection_From_PaletLineaOF
			// Child collections are fetched right away, but their own DeepLoad is only queued in
			// deferredLoads, keyed by property name, and runs once every parent reference and
			// child collection of this entity has been attached.
			if (CanDeepLoad(entity, "List<Palet>|IdSysPaletPaletCollection_From_PaletLineaOF", deepLoadType, innerList))
			{
				// The pallets are fetched from PaletProvider by this line's IdLineaParteOF, and
				// the result replaces the collection unconditionally.
				entity.IdSysPaletPaletCollection_From_PaletLineaOF = DataRepository.PaletProvider.GetByIdLineaParteOFFromPaletLineaOF(transactionManager, entity.IdLineaParteOF);
				if (deep && entity.IdSysPaletPaletCollection_From_PaletLineaOF != null)
				{
					// The queued entry pairs the provider's DeepLoad, cast to
					// DeepLoadHandle<Palet>, with the exact argument array it will receive later;
					// every queued call shares the same innerList session.
					deferredLoads.Add("IdSysPaletPaletCollection_From_PaletLineaOF",  new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Palet>) DataRepository.PaletProvider.DeepLoad, new object[] { transactionManager, entity.IdSysPaletPaletCollection_From_PaletLineaOF, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region PaletLineaOFCollection
			if (CanDeepLoad(entity, "List<PaletLineaOF>|PaletLineaOFCollection", deepLoadType, innerList))
			{
				entity.PaletLineaOFCollection = DataRepository.PaletLineaOFProvider.GetByIdLineaParteOF(transactionManager, entity.IdLineaParteOF);

				// The nested load is queued only for a non-empty collection; reading Count here
				// assumes the provider returned a list rather than null.
				if (deep && entity.PaletLineaOFCollection.Count > 0)
				{
					deferredLoads.Add("PaletLineaOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PaletLineaOF>) DataRepository.PaletLineaOFProvider.DeepLoad, new object[] { transactionManager, entity.PaletLineaOFCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region GPDetalleGranulacionCollection
			if (CanDeepLoad(entity, "List<GPDetalleGranulacion>|GPDetalleGranulacionCollection", deepLoadType, innerList))
			{
				// Granulation details are fetched by this line's key and replace the collection
				// whenever CanDeepLoad allows it.
				entity.GPDetalleGranulacionCollection = DataRepository.GPDetalleGranulacionProvider.GetByIdLineaParteOF(transactionManager, entity.IdLineaParteOF);

				if (deep && entity.GPDetalleGranulacionCollection.Count > 0)
				{
					deferredLoads.Add("GPDetalleGranulacionCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.GPDetalleGranulacion>) DataRepository.GPDetalleGranulacionProvider.DeepLoad, new object[] { transactionManager, entity.GPDetalleGranulacionCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			// Execute all deferred loads
			foreach (KeyValuePair<Delegate, object> kvp in deferredLoads.Values)
			{
				// DynamicInvoke spreads the stored object array over the handler's parameters.
				// Hashtable enumeration does not follow insertion order, so the queued collections
				// may be deep-loaded in any order.
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
			deferredLoads = null;
		}		
		#endregion

		#region Find By DynamicParameters Methods

		/// <summary>
		///		Returns a <see cref="TList&lt;LineaParteOF&gt;"/> class that is strong typed from a IFilterParameterCollection object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The FilterParameterCollection were defined for the query.</param>
		/// <param name="orderBy">
		///		The string defines the sort order of the query results. Pass <see langword="String.Empty" /> if the query should not be sorted.
		///		Name-value pair collection that contains the database column name followed by either ASC for ascending or DESC for descending that is separated by a comma (,) if more than one.
		///		Supports up to three columns deep (eg. COLUMNNAME1 ASC, COLUMNNAME2 DESC, COLUMNNAME3 ASC).
		///		Operators and conjunctions like >, <, <>, =, !=, LIKE, Contains, EndsWith, AND, OR are not allowed.
		///	</param>
		/// <returns>A <see cref="TList&lt;LineaParteOF&gt;"/> class that is strong typed from a <see cref="IFilterParameterCollection"/> object.</returns>
		public override TList<Obvobex.Altrix.Model.LineaParteOF> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{	
			// A null parameters argument becomes an empty collection, so the procedure runs with
			// no filter values and only orderBy shapes the query.
			SqlFilterParameterCollection whereParamCollection = null;
			if (parameters == null)
			{
				whereParamCollection = new SqlFilterParameterCollection();
			}
			else
			{			
				whereParamCollection = parameters.GetParameters();
			}
				
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, the filter collection and orderBy all go to GetCommandWrapper
			// to build the dynamic command; the loop below then binds the filter values that
			// command expects.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_Find_Dynamic", typeof(LineaParteOFColumn), whereParamCollection, orderBy);
			for (int i = 0; i < whereParamCollection.Count; i++)
			{
				SqlFilterParameter filterParam = whereParamCollection[i];
				// Each filter is bound under its own name and DbType with the value from GetValue,
				// in collection order.
				database.AddInParameter(commandWrapper, filterParam.Name, filterParam.DbType, filterParam.GetValue());
			}
				
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF> tmp = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaParteOF>();
			// The requesting hook sees the fully bound command and the still-empty result list.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", tmp));
				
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
					
				// Rows are mapped by the same positional Fill as the fixed queries, so the dynamic
				// procedure must return columns in that order.
				Fill(reader, tmp);
				this.OnDataRequested(new CommandEventArgs(commandWrapper, "Find", tmp));
			}
			finally
			{
				if (reader != null)
					reader.Close();
			
				commandWrapper = null;
			}
			
			return tmp;
		}
		
		#endregion
		
		#region BulkInsert
		/// <summary> 
		///	Bulk inserts a TList&lt;LineaParteOF&gt; into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The .</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaParteOF> entities)
		{
			// get the connection from the TransactionManager or create new sqlConnection
			SqlBulkCopy bulkCopy;
			// The transaction's connection is reused only when a manager is given and IsOpen is
			// true. Otherwise SqlBulkCopy opens its own connection from the stored string, outside
			// any transaction the caller may hold.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server enforce check and foreign key constraints
				// during the copy, which SqlBulkCopy skips by default.
				bulkCopy = new SqlBulkCopy(conn,
					SqlBulkCopyOptions.CheckConstraints,
					trans);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString,
					SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so 360 allows six minutes for WriteToServer.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go straight into the LineaParteOF table, with no stored procedure and no custom
			// fields involved.
			bulkCopy.DestinationTableName = "LineaParteOF";
			// The in-memory table mirrors the LineaParteOF columns, with AllowDBNull set true
			// exactly for the columns that Fill treats as nullable.
			DataTable dataTable = new DataTable();
			DataColumn col = null;
				
			col = dataTable.Columns.Add("IdLineaParteOF", typeof(System.Int64));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdParteOF", typeof(System.Int64));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("TipoArticuloParte", typeof(System.Int32));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdLote", typeof(System.String));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("PrecioCoste", typeof(System.Decimal));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("ObservacionesLinea", typeof(System.String));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("ImporteBruto", typeof(System.Decimal));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("Bultos", typeof(System.Int32));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("IdTipoMovimientoStock", typeof(System.Int32));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("UnidadesTeoricas", typeof(System.Decimal));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("Medicado", typeof(System.Boolean));
			col.AllowDBNull = false;
			
			col = dataTable.Columns.Add("IdSysFormulaArticulo", typeof(System.Int64));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("Fecha", typeof(System.DateTime));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("IdSysPalet", typeof(System.Int64));
			col.AllowDBNull = true;
			
			col = dataTable.Columns.Add("MovimientoPorPalet", typeof(System.Boolean));
			col.AllowDBNull = false;
			
			// Create Column Mapping
			bulkCopy.ColumnMappings.Add("IdLineaParteOF", "IdLineaParteOF");
			// Mappings are made by name, so column order in the destination does not matter, but
			// every name must exist in LineaParteOF or the copy is rejected.
			bulkCopy.ColumnMappings.Add("IdParteOF", "IdParteOF");
			bulkCopy.ColumnMappings.Add("TipoArticuloParte", "TipoArticuloParte");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			bulkCopy.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea");
			bulkCopy.ColumnMappings.Add("ImporteBruto", "ImporteBruto");
			bulkCopy.ColumnMappings.Add("Bultos", "Bultos");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("IdTipoMovimientoStock", "IdTipoMovimientoStock");
			bulkCopy.ColumnMappings.Add("UnidadesTeoricas", "UnidadesTeoricas");
			bulkCopy.ColumnMappings.Add("Medicado", "Medicado");
			bulkCopy.ColumnMappings.Add("IdSysFormulaArticulo", "IdSysFormulaArticulo");
			bulkCopy.ColumnMappings.Add("Fecha", "Fecha");
			bulkCopy.ColumnMappings.Add("IdSysPalet", "IdSysPalet");
			bulkCopy.ColumnMappings.Add("MovimientoPorPalet", "MovimientoPorPalet");
			// Fill DataTable
			foreach (LineaParteOF entity in entities)
			{
				// Only entities in the Added state are copied; modified, deleted and unchanged
				// ones are skipped without notice. A list of 5 with 3 added entities sends 3 rows.
				if (entity.EntityState == EntityState.Added)
				{
					DataRow row = dataTable.NewRow();
					
					// IdLineaParteOF is taken from the entity, so keys must already be assigned
					// before this call.
					row["IdLineaParteOF"] = entity.IdLineaParteOF;
					row["IdParteOF"] = entity.IdParteOF;
					row["TipoArticuloParte"] = entity.TipoArticuloParte;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdLote"] = entity.IdLote;
					row["Unidades"] = entity.Unidades;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["PrecioCoste"] = entity.PrecioCoste;
					row["IdUnidadPrecio"] = entity.IdUnidadPrecio;
					row["ObservacionesLinea"] = entity.ObservacionesLinea;
					row["ImporteBruto"] = entity.ImporteBruto;
					// Empty nullable value types are replaced by DBNull.Value, because a DataRow
					// cell marks a missing value with DBNull rather than null.
					row["Bultos"] = (object)entity.Bultos ?? System.DBNull.Value;
					row["IdSysAlmacen"] = (object)entity.IdSysAlmacen ?? System.DBNull.Value;
					row["IdTipoMovimientoStock"] = (object)entity.IdTipoMovimientoStock ?? System.DBNull.Value;
					row["UnidadesTeoricas"] = (object)entity.UnidadesTeoricas ?? System.DBNull.Value;
					row["Medicado"] = entity.Medicado;
					row["IdSysFormulaArticulo"] = (object)entity.IdSysFormulaArticulo ?? System.DBNull.Value;
					row["Fecha"] = (object)entity.Fecha ?? System.DBNull.Value;
					row["IdSysPalet"] = (object)entity.IdSysPalet ?? System.DBNull.Value;
					row["MovimientoPorPalet"] = entity.MovimientoPorPalet;
					dataTable.Rows.Add(row);
				}
			}
			// perform the BulkCopy Insert
			try
			{
				// All rows go in one WriteToServer call. The finally closes the SqlBulkCopy
				// whether or not the write throws, and after a failure the accept loop below is
				// never reached.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				bulkCopy.Close();
			}
			// accept changes on all the entities
			foreach (LineaParteOF entity in entities)
			{
				// The second pass picks the same Added entities as the first, sets their original
				// key and accepts them, so a later Update sends the inserted key as the original.
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdLineaParteOF = entity.IdLineaParteOF;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods
    
        ///<summary>
		///	Inserts a Obvobex.Altrix.Model.LineaParteOF object..
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaParteOF object to insert.</param>
		/// <returns>Returns true if operation suceeded and false if not.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaParteOF entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_Insert");				
						
			// Here the requesting hook fires before any parameter is bound, so handlers receive
			// the entity but a command with no parameters yet.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			database.AddInParameter(commandWrapper, "@IdLineaParteOF", DbType.Int64, entity.IdLineaParteOF);
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, entity.IdParteOF);
			database.AddInParameter(commandWrapper, "@TipoArticuloParte", DbType.Int32, entity.TipoArticuloParte);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			// PrecioCoste and ImporteBruto are bound as DbType.Currency, while Unidades and
			// UnidadesTeoricas use DbType.Decimal.
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, entity.ImporteBruto);
			// Empty nullable value columns send DBNull.Value; nullable strings such as IdLote and
			// ObservacionesLinea are passed as they stand.
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, (object)entity.Bultos ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (object)entity.IdSysAlmacen ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, (object)entity.IdTipoMovimientoStock ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadesTeoricas", DbType.Decimal, (object)entity.UnidadesTeoricas ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, (object)entity.IdSysFormulaArticulo ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, (object)entity.Fecha ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, (object)entity.IdSysPalet ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MovimientoPorPalet", DbType.Boolean, entity.MovimientoPorPalet);
			// Each custom field adds one more parameter. Its name is "@" plus the field name, its
			// type comes from IdCampoSource through Utility.GetDbType, and its value is read from
			// entity.CustomFields, so the procedure must accept every configured field.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaParteOF));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla schemaData in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + schemaData.Campo, Utility.GetDbType(schemaData.IdCampoSource), entity.CustomFields[schemaData.Campo]);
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
            // The original key and accepted state are updated whatever the returned count is,
            // including 0.
            entity.OriginalIdLineaParteOF = entity.IdLineaParteOF;
			entity.AcceptChanges();
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Any nonzero count converts to true; 0 gives false.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods
		
		///<summary>
		///	Updates an existing row in the LineaParteOF table.
		///</summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaParteOF object to update.</param>
		/// <returns>Returns true if operation suceeded and false if not..</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaParteOF entity)
		{			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaParteOF_Update");
			
			
			// As in Insert, the hook sees the command before any parameter is bound.
			this.OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdLineaParteOF", DbType.Int64, entity.IdLineaParteOF);
			// Both the current and the original key are sent, so when IdLineaParteOF has changed
			// the procedure receives the previous key alongside the new one.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaParteOF", DbType.Int64, entity.OriginalIdLineaParteOF);
			database.AddInParameter(commandWrapper, "@IdParteOF", DbType.Int64, entity.IdParteOF);
			database.AddInParameter(commandWrapper, "@TipoArticuloParte", DbType.Int32, entity.TipoArticuloParte);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@ImporteBruto", DbType.Currency, entity.ImporteBruto);
			database.AddInParameter(commandWrapper, "@Bultos", DbType.Int32, (object)entity.Bultos ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, (object)entity.IdSysAlmacen ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdTipoMovimientoStock", DbType.Int32, (object)entity.IdTipoMovimientoStock ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadesTeoricas", DbType.Decimal, (object)entity.UnidadesTeoricas ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Medicado", DbType.Boolean, entity.Medicado);
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, (object)entity.IdSysFormulaArticulo ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Fecha", DbType.DateTime, (object)entity.Fecha ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, (object)entity.IdSysPalet ?? System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MovimientoPorPalet", DbType.Boolean, entity.MovimientoPorPalet);
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaParteOF));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla schemaData in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + schemaData.Campo, Utility.GetDbType(schemaData.IdCampoSource), entity.CustomFields[schemaData.Campo]);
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
			// After execution the original key is set to the current one. The requested hook then
			// runs before AcceptChanges, the reverse of the order in Insert.
			entity.OriginalIdLineaParteOF = entity.IdLineaParteOF;
			this.OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			
			// The result is true for any nonzero count, false for 0.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaParteOF object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaParteOF object to save.</param>
		/// <param name="deepSaveType">Type of deep save to perform.</param>
		/// <param name="childTypes">Collection of <see cref="Type"/> objects which defines child types for DeepSave.</param>
		/// <param name="innerList">A <see cref="Hashtable"/> object that contains the list of objects that are child in the object graph.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaParteOF entity, DeepSaveType deepSaveType, Type[] childTypes, DeepSession innerList)
		{
			// Returns false only for a null entity; every other path returns true, whatever the
			// individual saves report.
			if (entity == null)
			{
				return false;
			}

			#region IdSysAlmacenSource
			// The two stacked ifs act as one condition: the parent is saved only when CanDeepSave
			// allows it and the reference is set. Its key is then copied back into this line's
			// foreign key, so a newly created parent's key is in place before this line is saved.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList))
			if (entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion 
			
			#region IdArticuloSource		
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList))
			if (entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region IdSysFormulaArticuloSource
			if (CanDeepSave(entity, "Formula|IdSysFormulaArticuloSource", deepSaveType, innerList))
			if (entity.IdSysFormulaArticuloSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaArticuloSource);
				// The formula's own key property is IdSysFormula, and it is written into
				// IdSysFormulaArticulo.
				entity.IdSysFormulaArticulo = entity.IdSysFormulaArticuloSource.IdSysFormula;
			}
			#endregion 
			
			#region IdSysPaletSource
			if (CanDeepSave(entity, "Palet|IdSysPaletSource", deepSaveType, innerList))
			if (entity.IdSysPaletSource != null)
			{
				DataRepository.PaletProvider.Save(transactionManager, entity.IdSysPaletSource);
				entity.IdSysPalet = entity.IdSysPaletSource.IdSysPalet;
			}
			#endregion 
			
			#region IdParteOFSource		
			if (CanDeepSave(entity, "ParteOF|IdParteOFSource", deepSaveType, innerList))
			if (entity.IdParteOFSource != null)
			{
				DataRepository.ParteOFProvider.Save(transactionManager, entity.IdParteOFSource);
				entity.IdParteOF = entity.IdParteOFSource.IdParteOF;
			}
			#endregion 
			
			#region IdTipoMovimientoStockSource
			if (CanDeepSave(entity, "TipoMovimientoStock|IdTipoMovimientoStockSource", deepSaveType, innerList))
			if (entity.IdTipoMovimientoStockSource != null)
			{
				DataRepository.TipoMovimientoStockProvider.Save(transactionManager, entity.IdTipoMovimientoStockSource);
				entity.IdTipoMovimientoStock = entity.IdTipoMovimientoStockSource.IdTipoMovimientoStock;
			}
			#endregion 
			
			#region IdUnidadBaseSource		
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList))
			if (entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region IdUnidadPrecioSource		
			if (CanDeepSave(entity, "Unidades|IdUnidadPrecioSource", deepSaveType, innerList))
			if (entity.IdUnidadPrecioSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadPrecioSource);
				// The price unit is a Unidades entity, so its key is read from IdUnidadBase and
				// stored in IdUnidadPrecio.
				entity.IdUnidadPrecio = entity.IdUnidadPrecioSource.IdUnidadBase;
			}
			#endregion 
			
			// Save primary entity
			if (!entity.IsDeleted)
			{
				// An entity that is not deleted is saved before its children, so the keys copied
				// into them refer to a row that has already been written.
				this.Save(transactionManager, entity);
			}
			
			// Deep Save <Obvobex.Altrix.Model.Palet>
			Hashtable deferredSaves = new Hashtable();
 
			#region List<Palet>
			// For child collections, CanDeepSave receives the collection itself rather than the
			// entity.
			if (CanDeepSave(entity.IdSysPaletPaletCollection_From_PaletLineaOF, "List<Palet>|IdSysPaletPaletCollection_From_PaletLineaOF", deepSaveType, innerList)) 
			{
				// Work is done only when there are items or pending deletions; an empty collection
				// with nothing deleted is skipped.
				if (entity.IdSysPaletPaletCollection_From_PaletLineaOF.Count > 0 || entity.IdSysPaletPaletCollection_From_PaletLineaOF.DeletedItems.Count > 0)
				{
					// Pallets are saved right away with Save and also queued for DeepSave, whereas
					// the other two collections are only queued.
					DataRepository.PaletProvider.Save(transactionManager, entity.IdSysPaletPaletCollection_From_PaletLineaOF);
					deferredSaves.Add("IdSysPaletPaletCollection_From_PaletLineaOF", new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Palet>) DataRepository.PaletProvider.DeepSave, new object[] { transactionManager, entity.IdSysPaletPaletCollection_From_PaletLineaOF, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<PaletLineaOF>
			if (CanDeepSave(entity.PaletLineaOFCollection, "List<PaletLineaOF>|PaletLineaOFCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.PaletLineaOF tmpEntity in entity.PaletLineaOFCollection)
				{
					// Each link row takes its keys from its attached line and pallet when those
					// are present. Rows without an attached line are given this line's key.
					if(tmpEntity.IdLineaParteOFSource != null)
					{
						tmpEntity.IdLineaParteOF = tmpEntity.IdLineaParteOFSource.IdLineaParteOF;
					}
					else
					{
						tmpEntity.IdLineaParteOF = entity.IdLineaParteOF;
					}
					if(tmpEntity.IdSysPaletSource != null)
					{
						tmpEntity.IdSysPalet = tmpEntity.IdSysPaletSource.IdSysPalet;
					}
				}
			
				// The collection is queued only after every row has had its keys set by the loop
				// above.
				if (entity.PaletLineaOFCollection.Count > 0 || entity.PaletLineaOFCollection.DeletedItems.Count > 0)
				{
					deferredSaves.Add("PaletLineaOFCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.PaletLineaOF>) DataRepository.PaletLineaOFProvider.DeepSave, new object[] { transactionManager, entity.PaletLineaOFCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPDetalleGranulacion>
			if (CanDeepSave(entity.GPDetalleGranulacionCollection, "List<GPDetalleGranulacion>|GPDetalleGranulacionCollection", deepSaveType, innerList)) 
			{
				// Each granulation detail takes IdLineaParteOF from its attached line when one is
				// set, otherwise from this line, before the collection is queued.
				foreach(Obvobex.Altrix.Model.GPDetalleGranulacion tmpEntity in entity.GPDetalleGranulacionCollection)
				{
					if(tmpEntity.IdLineaParteOFSource != null)
					{
						tmpEntity.IdLineaParteOF = tmpEntity.IdLineaParteOFSource.IdLineaParteOF;
					}
					else
					{
						tmpEntity.IdLineaParteOF = entity.IdLineaParteOF;
					}
				}
			
				if (entity.GPDetalleGranulacionCollection.Count > 0 || entity.GPDetalleGranulacionCollection.DeletedItems.Count > 0)
				{
					deferredSaves.Add("GPDetalleGranulacionCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.GPDetalleGranulacion>) DataRepository.GPDetalleGranulacionProvider.DeepSave, new object[] { transactionManager, entity.GPDetalleGranulacionCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			// Execute all deferred Saves
			foreach (KeyValuePair<Delegate, object> kvp in deferredSaves.Values)
			{
				// Queued saves run after all key propagation is done; their order follows
				// Hashtable enumeration, not the order they were added.
				kvp.Key.DynamicInvoke((object[])kvp.Value);
			}
		
			// Save primary entity
			if (entity.IsDeleted)
			{
				// A deleted entity is saved only after its children have been processed, so
				// dependent rows are handled before this row is removed.
				this.Save(transactionManager, entity);
			}
			deferredSaves = null;
			return true;
		}
		#endregion
	}	
}
