/*
 * Reads and writes LineaOperacionFormula rows through named stored procedures and bulk copy, and
 * turns data readers into model entities. Every database method follows the same steps. It builds
 * a fresh SqlDatabase from the stored connection string and gets a command for one procedure. It
 * adds parameters and raises OnDataRequesting, then runs the command inside the given
 * TransactionManager, or directly on the database when none is passed. It then fills a TList with
 * Fill and raises OnDataRequested. Insert, Update and BulkInsert copy the current key into the
 * original key and call AcceptChanges afterwards. DeepLoad and DeepSave handle parent references
 * at once, queue child-collection work as delegates, and run those delegates at the end.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	///This class is the base class for any <see cref="LineaOperacionFormulaProviderBase"/> implementation.
	///</summary>
	public class LineaOperacionFormulaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaOperacionFormula, Obvobex.Altrix.Model.LineaOperacionFormulaKey>
	{
		#region Private Fields
		/// <summary>
		/// The only state the provider keeps: each method reads this string again and builds its
		/// own SqlDatabase from it, so no connection stays open between calls.
		/// </summary>
		private string _connectionString = null;
		#endregion
		
		#region Constructors
        /// <summary>
        /// 	Initializes a new instance of the <see cref="LineaOperacionFormulaProviderBaseCore"/> class.
        /// </summary>
        /// <param name="connectionString">The connection string.</param>
		public LineaOperacionFormulaProviderBaseCore(string connectionString)
		{
			// No check is made here, so a null or empty string is stored as given and only matters
			// once a method builds its SqlDatabase from it.
			_connectionString = connectionString;
		}
		#endregion
		
		#region Properties
		
		///<summary>
		/// Connection Properties.
		///</summary>
		public string ConnectionString
		{
			get { return  _connectionString; }
			// Because every data method reads the field when it is called, a new value applies
			// from the next call on. Commands already running keep the SqlDatabase they were built
			// with.
			set { _connectionString = value; }
		}
		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOperacionFormula objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase per call means this method holds nothing between calls. Whether
			// the command joins a transaction is decided later by the transactionManager check,
			// not here.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure takes no parameters, so the command runs as returned by
			// GetCommandWrapper.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOperacionFormula_Get_List");
			
			IDataReader reader = null;
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula>();
			
			try
			{
				// Handlers receive the command and the still-empty list before execution. Unlike
				// the other getters, this event is raised inside the try, so the finally block
				// runs even if a handler throws (the reader is still null then).
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A non-null manager runs the command on the manager's connection and transaction.
				// Null runs it on its own through the database object, outside any transaction.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{	
					reader = Utility.ExecuteReader(database, commandWrapper);
				}

				// Fill appends to the list passed in and reads columns by position, so the list
				// procedure must return the twelve columns in the order Fill expects.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));

			}
			finally
			{
				// Closing in finally releases the reader even when Fill throws partway. The rows
				// are already materialized into entities, so returning after the close is fine.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// When the table is empty the result is an empty list, never null.
			return rows;

		}

		#endregion

		#region GetByIdNodeFromLineaOperacionFormulaNodo
		
		/// <summary>
		///  This method wrap the 'LineaOperacionFormula_GetByIdNodeFromLineaOperacionFormulaNodo' stored procedure. 
		/// </summary>
		/// <param name="_idNode"> A <c>Int32</c> instance.</param>
		/// <remarks></remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> GetByIdNodeFromLineaOperacionFormulaNodo(System.Int32 _idNode)
		{
			// Passing null as the transaction manager makes the lookup run outside any
			// transaction.
			return GetByIdNodeFromLineaOperacionFormulaNodo(null, _idNode);
		}
		
		/// <summary>
		///  This method wrap the 'LineaOperacionFormula_GetByIdNodeFromLineaOperacionFormulaNodo' stored procedure. 
		/// </summary>
		/// <param name="_idNode"> A <c>Int32</c> instance.</param>
		/// <remarks></remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance that a command should execute in. Specify a null value if to not execute in a transaction.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOperacionFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> GetByIdNodeFromLineaOperacionFormulaNodo(TransactionManager transactionManager, System.Int32 _idNode)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure name must match the database object exactly, because GetCommandWrapper
			// receives it as a plain string.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormula_GetByIdNodeFromLineaOperacionFormulaNodo");
                
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula>();
			// The parameter name must match the procedure's declared parameter, and it is sent as
			// a 32-bit integer.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, _idNode);
			
		    // Here the event fires after the parameter is added and before the try, so handlers
		    // can inspect @IdNode. A handler that throws leaves no reader to close.
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNodeFromLineaOperacionFormulaNodo", rows));
			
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

				// Each row the procedure returns becomes one entity. No row gives an empty list,
				// so callers should test Count rather than null.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNodeFromLineaOperacionFormulaNodo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			return rows;
		}

		#endregion

		#region Delete Methods

		#region DeleteByIdLineaOperacionFormula
        /// <summary>
        /// 	Deletes a row from the DataSource.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionFormulaKey key)
		{
			// The composite-key overload uses only IdLineaOperacionFormula from the key. A null
			// key throws NullReferenceException before any database work.
			return Delete(transactionManager, key.IdLineaOperacionFormula);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource by its IdLineaOperacionFormula.
		/// </summary>
		public bool Delete(System.Int64 _idLineaOperacionFormula)
		{
			// Runs the delete outside any transaction by passing null for the manager.
			return Delete(null, _idLineaOperacionFormula);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource by its IdLineaOperacionFormula.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idLineaOperacionFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);

			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOperacionFormula_Delete");

			// The key is sent as a 64-bit integer, matching the Int64 type of the column read in
			// Fill.
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, _idLineaOperacionFormula);

			// Delete events carry only the command and operation name, with no entity or list
			// attached.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			int results = 0;				
			
			// There is no try/finally around execution, so an exception from ExecuteNonQuery
			// propagates straight to the caller and OnDataRequested is not raised.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{   
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
				
			// Zero affected rows, for example when the id does not exist, returns false; the
			// command reference is not cleared on this path.
			if (results == 0)
			{				
				return false;
			}
				
			commandWrapper = null;
			
			// Any nonzero count gives true. For example, 1 deleted row gives true, and so does the
			// -1 that ADO.NET returns when the procedure turns row counting off.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#endregion	
	
		#region Find By Methods

		#region GetByIdCentroTrabajo
		
		/// <summary>
		///  This method wrap the 'LineaOperacionFormula_GetByIdCentroTrabajo' stored procedure. 
		/// </summary>
		/// <param name="_idCentroTrabajo"> A <c>Int32</c> instance.</param>
		/// <remarks></remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> GetByIdCentroTrabajo(System.Int32? _idCentroTrabajo)
		{
			// Accepts a nullable id because the work-center column is nullable in Fill. The value
			// is handed on unchanged to the transactional overload.
			return GetByIdCentroTrabajo(null, _idCentroTrabajo);
		}
		
		/// <summary>
		///  This method wrap the 'LineaOperacionFormula_GetByIdCentroTrabajo' stored procedure. 
		/// </summary>
		/// <param name="_idCentroTrabajo"> A <c>Int32</c> instance.</param>
		/// <remarks></remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance that a command should execute in. Specify a null value if to not execute in a transaction.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOperacionFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> GetByIdCentroTrabajo(TransactionManager transactionManager, System.Int32? _idCentroTrabajo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormula_GetByIdCentroTrabajo");
                
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula>();
			// The nullable value is added to the command as it is, with DbType.Int32.
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, _idCentroTrabajo);
			
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCentroTrabajo", rows));
			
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

				// The same positional Fill is used, so this procedure must return the same column
				// layout as the list procedure.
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

		#region GetByIdSysFormula
		
		/// <summary>
		///  This method wrap the 'LineaOperacionFormula_GetByIdSysFormula' stored procedure. 
		/// </summary>
		/// <param name="_idSysFormula"> A <c>Int64</c> instance.</param>
		/// <remarks></remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> GetByIdSysFormula(System.Int64 _idSysFormula)
		{
			// Runs the lookup by formula id outside any transaction.
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		///  This method wrap the 'LineaOperacionFormula_GetByIdSysFormula' stored procedure. 
		/// </summary>
		/// <param name="_idSysFormula"> A <c>Int64</c> instance.</param>
		/// <remarks></remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance that a command should execute in. Specify a null value if to not execute in a transaction.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOperacionFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> GetByIdSysFormula(TransactionManager transactionManager, System.Int64 _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormula_GetByIdSysFormula");
                
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula>();
			// The formula id goes in as Int64, matching the type Fill reads at position 1.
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

		#endregion

		#region GetByIdOperacion
		
		/// <summary>
		///  This method wrap the 'LineaOperacionFormula_GetByIdOperacion' stored procedure. 
		/// </summary>
		/// <param name="_idOperacion"> A <c>Int32</c> instance.</param>
		/// <remarks></remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> GetByIdOperacion(System.Int32 _idOperacion)
		{
			// Runs the lookup by operation id outside any transaction.
			return GetByIdOperacion(null, _idOperacion);
		}
		
		/// <summary>
		///  This method wrap the 'LineaOperacionFormula_GetByIdOperacion' stored procedure. 
		/// </summary>
		/// <param name="_idOperacion"> A <c>Int32</c> instance.</param>
		/// <remarks></remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance that a command should execute in. Specify a null value if to not execute in a transaction.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOperacionFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> GetByIdOperacion(TransactionManager transactionManager, System.Int32 _idOperacion)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormula_GetByIdOperacion");
                
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula>();
			// The operation id goes in as Int32, matching the type Fill reads at position 2.
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", rows));
			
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

		#region GetByIdUnidadTiempo
		
		/// <summary>
		///  This method wrap the 'LineaOperacionFormula_GetByIdUnidadTiempo' stored procedure. 
		/// </summary>
		/// <param name="_idUnidadTiempo"> A <c>String</c> instance.</param>
		/// <remarks></remarks>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> GetByIdUnidadTiempo(System.String _idUnidadTiempo)
		{
			// The string id is forwarded unchanged, including null.
			return GetByIdUnidadTiempo(null, _idUnidadTiempo);
		}
		
		/// <summary>
		///  This method wrap the 'LineaOperacionFormula_GetByIdUnidadTiempo' stored procedure. 
		/// </summary>
		/// <param name="_idUnidadTiempo"> A <c>String</c> instance.</param>
		/// <remarks></remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance that a command should execute in. Specify a null value if to not execute in a transaction.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOperacionFormula objects.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> GetByIdUnidadTiempo(TransactionManager transactionManager, System.String _idUnidadTiempo)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormula_GetByIdUnidadTiempo");
                
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula>();
			// The time-unit id is a string parameter, matching the nullable string read at
			// position 8 in Fill.
			database.AddInParameter(commandWrapper, "@IdUnidadTiempo", DbType.String, _idUnidadTiempo);
			
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadTiempo", rows));
			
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadTiempo", rows));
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
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">A LineaOperacionFormulaKey object. Contains columns that constitutes the primary key</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineaOperacionFormula"/> class.</returns>
		public override Obvobex.Altrix.Model.LineaOperacionFormula Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionFormulaKey key)
		{
			// Primary-key Get delegates to the single-row lookup. It therefore returns null when
			// no row matches and throws when more than one does.
			return GetByIdLineaOperacionFormula(transactionManager, key.IdLineaOperacionFormula);
		}			

		#region GetByIdSysFormulaIdOperacion
		
		/// <summary>
		/// 	This method wrap the 'LineaOperacionFormula_GetByIdSysFormulaIdOperacion' stored procedure. 
		///		Gets a row from the DataSource based on a unique index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormula"> A <c>Int64</c> instance.</param>
		/// <param name="_idOperacion"> A <c>Int32</c> instance.</param>
		/// <returns>A LineaOperacionFormula instance, or null if none was found.</returns>
		public Obvobex.Altrix.Model.LineaOperacionFormula GetByIdSysFormulaIdOperacion(TransactionManager transactionManager, System.Int64 _idSysFormula, System.Int32 _idOperacion)
		{
			// Looks up one row by the pair of formula id and operation id. The caller must pass a
			// transaction manager or an explicit null, because there is no convenience overload.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormula_GetByIdSysFormulaIdOperacion");
                
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula>();
			// Both parts of the pair are required: the formula id as Int64 and the operation id as
			// Int32.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);
			
		    // Handlers see both parameters on the command and an empty list before execution.
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaIdOperacion", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaIdOperacion", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}			
			
			// The list is reduced to a single result. Exactly one row returns that entity and zero
			// rows returns null. For example, two rows sharing the same formula and operation
			// throw instead of picking one.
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
				// DataException is thrown after the reader is closed, so no reader is left open
				// when the uniqueness check fails.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
		#endregion

		#region GetByIdLineaOperacionFormula
		
		/// <summary>
		/// 	This method wrap the 'LineaOperacionFormula_GetByIdLineaOperacionFormula' stored procedure. 
		///		Gets a  row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOperacionFormula"> A <c>Int64</c> instance.</param>
		/// <returns>A LineaOperacionFormula instance, or null if none was found.</returns>
		public Obvobex.Altrix.Model.LineaOperacionFormula GetByIdLineaOperacionFormula(TransactionManager transactionManager, System.Int64 _idLineaOperacionFormula)
		{
			// Used by Get, so every primary-key lookup in this provider goes through this
			// procedure.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormula_GetByIdLineaOperacionFormula");
                
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula>();
			// The key goes in as Int64.
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, _idLineaOperacionFormula);
			
		    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormula", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormula", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}			
			
			// The same uniqueness rule as the pair lookup applies: one row returns the entity,
			// none returns null, and more than one throws.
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
		#region Fill

		/// <summary>
		/// 	Fill the rows of a TList&lt;LineaOperacionFormula&gt;
		/// </summary>
		/// <param name="reader">SqlDataReader object</param>
		/// <param name="rows">TList to be filled</param>
		/// <returns>TList&lt;LineaOperacionFormula&gt;s value.</returns>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> rows)
		{
		    #region LineaTabla
			// The custom-field list is fetched once per Fill call, not once per row. A null result
			// skips the custom-field step for every row.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaOperacionFormula));
			#endregion
		    
			// List-change notifications are switched off while rows are appended, so bound
			// listeners are not notified for each row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				Obvobex.Altrix.Model.LineaOperacionFormula c = new Obvobex.Altrix.Model.LineaOperacionFormula();
				// Entity events are suppressed while the twelve setters run, so property-change
				// handling does not fire during loading.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the result set must list them in this exact
				// order. Each cast needs the exact CLR type: an Int32 value at position 0 would
				// fail the Int64 cast with InvalidCastException.
				c.IdLineaOperacionFormula = (System.Int64)reader[0];
				// Recording the loaded key as the original lets a later Update pass the key the
				// row had in the database, even if the caller changes IdLineaOperacionFormula.
				c.OriginalIdLineaOperacionFormula = c.IdLineaOperacionFormula;
				c.IdSysFormula = (System.Int64)reader[1];
				c.IdOperacion = (System.Int32)reader[2];
				// Positions 3, 4, 7 and 11 are cast without a DBNull check, so these columns must
				// never be NULL in any result set passed to Fill.
				c.TiempoPreparacion = (System.Decimal)reader[3];
				c.TiempoOperacion = (System.Decimal)reader[4];
				// Nullable columns are checked with IsDBNull first. A NULL work center becomes a
				// null Int32? instead of a failed cast.
				c.IdCentroTrabajo = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
				c.ObservacionesOperacion = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.Unidades = (System.Decimal)reader[7];
				c.IdUnidadTiempo = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.Predecesoras = (reader.IsDBNull(9))?null:(System.String)reader[9];
				c.IdFormula = (reader.IsDBNull(10))?null:(System.String)reader[10];
				c.GeneraProducto = (System.Boolean)reader[11];
				#region LineaTabla
				if (customFields != null)
				{                    
					foreach(Obvobex.Altrix.Model.LineaTabla col in customFields)
					{
						// Custom fields are found by column name through GetOrdinal, which throws
						// IndexOutOfRangeException if the result set lacks a column named by the
						// custom-field list.
						c.CustomFields[col.Campo] = reader.GetValue(reader.GetOrdinal(col.Campo));
					}
				}
				#endregion
				
				// AcceptChanges comes after every property is set, so a freshly loaded entity
				// starts in an unchanged state rather than looking edited.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Notifications are re-enabled only after the whole reader is consumed. Listeners see
			// the finished list, not each row as it is added.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region RefreshEntity
		
		/// <summary> 
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaOperacionFormula"/> object.
		/// </summary>
		/// <remarks>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.LineaOperacionFormula"/> object by re-loading it with the latest values stored in the database. 
		/// </remarks>
		/// <param name="reader"><see cref="IDataReader"/> object.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaOperacionFormula"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaOperacionFormula entity)
		{
			// Only the current next row is used. An empty reader leaves the entity untouched, and
			// any rows after the first are left unread.
			if (!reader.Read()) return;
			    
			entity.IdLineaOperacionFormula = (System.Int64)reader[0];
			// The original key is read by column name while the current key is read by position.
			// Both must refer to the same column for the two values to agree.
			entity.OriginalIdLineaOperacionFormula = (System.Int64)reader["IdLineaOperacionFormula"];
			entity.IdSysFormula = (System.Int64)reader[1];
			entity.IdOperacion = (System.Int32)reader[2];
			entity.TiempoPreparacion = (System.Decimal)reader[3];
			entity.TiempoOperacion = (System.Decimal)reader[4];
			// The same null rules as Fill apply: nullable columns are checked first, and the rest
			// must hold values.
			entity.IdCentroTrabajo = (reader.IsDBNull(5))?null:(System.Int32?)reader[5];
			entity.ObservacionesOperacion = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.Unidades = (System.Decimal)reader[7];
			entity.IdUnidadTiempo = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.Predecesoras = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.IdFormula = (reader.IsDBNull(10))?null:(System.String)reader[10];
			entity.GeneraProducto = (System.Boolean)reader[11];
			// After the refresh the entity is marked unchanged, so values just reloaded are not
			// treated as pending edits.
			entity.AcceptChanges();
		}	
		#endregion

		#region RefreshEntity (using DataSet)
		
		/// <summary> 
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaOperacionFormula"/> object.
		/// </summary>
		/// <remarks>
		/// 	Refreshes the <see cref="Obvobex.Altrix.Model.LineaOperacionFormula"/> object by re-loading it with the latest values stored in the database. 
		/// </remarks>
		/// <param name="dataSet">A <see cref="DataSet"/> instance that contains the resultset from the database.</param>
		/// <param name="entity"><see cref="Obvobex.Altrix.Model.LineaOperacionFormula"/> object to refresh.</param>
		public static  void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaOperacionFormula entity)
		{
			// Requires at least one row in the first table, and only that row is used. Extra rows
			// or tables are ignored.
			DataRow row = dataSet.Tables[0].Rows[0];
			    
			// Unlike Fill and the reader overload, values here are read by column name, so column
			// order in the DataSet does not matter, but the names must match.
			entity.IdLineaOperacionFormula = (System.Int64)row[@"IdLineaOperacionFormula"];
			entity.OriginalIdLineaOperacionFormula = (System.Int64)row[@"IdLineaOperacionFormula"];
			entity.IdSysFormula = (System.Int64)row[@"IdSysFormula"];
			entity.IdOperacion = (System.Int32)row[@"IdOperacion"];
			entity.TiempoPreparacion = (System.Decimal)row[@"TiempoPreparacion"];
			entity.TiempoOperacion = (System.Decimal)row[@"TiempoOperacion"];
			// Convert.IsDBNull guards the nullable columns. The non-nullable columns are unboxed
			// directly and need non-null values.
			entity.IdCentroTrabajo = (Convert.IsDBNull(row[@"IdCentroTrabajo"]))?null:(System.Int32?)row[@"IdCentroTrabajo"];
			entity.ObservacionesOperacion = (Convert.IsDBNull(row[@"ObservacionesOperacion"]))?null:(System.String)row[@"ObservacionesOperacion"];
			entity.Unidades = (System.Decimal)row[@"Unidades"];
			entity.IdUnidadTiempo = (Convert.IsDBNull(row[@"IdUnidadTiempo"]))?null:(System.String)row[@"IdUnidadTiempo"];
			entity.Predecesoras = (Convert.IsDBNull(row[@"Predecesoras"]))?null:(System.String)row[@"Predecesoras"];
			entity.IdFormula = (Convert.IsDBNull(row[@"IdFormula"]))?null:(System.String)row[@"IdFormula"];
			entity.GeneraProducto = (System.Boolean)row[@"GeneraProducto"];
			entity.AcceptChanges();
		}	
		#endregion

		#region DeepLoad Methods
		/// <summary>
		/// The reference entities
		///		IdCentroTrabajoSource, IdSysFormulaSource, IdOperacionSource, IdUnidadTiempoSource, LineaOperacionFormulaNodoCollection, HistoricoLineaFormulaCollection, LineaFormulaCollection, IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo, ParametroLineaOperacionFormulaCollection	
		///	are the only properties/collection on this object that can have deep loading.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaOperacionFormula object.</param>
		/// <param name="deep">
		/// Boolean flag that controls if a deep load should be performed on the associated entities or collections as specified 
		/// by <paramref name="deepLoadType"/> below. 
		/// </param>
		/// <param name="deepLoadType">
		///		Obvobex.Altrix.Data.DeepLoadType enum value. Specifies how the child types are used to select what is loaded.
		/// </param>
		/// <param name="childTypes">The child types that take part in the deep load.</param>
		/// <param name="innerList">
		/// The <see cref="DeepSession"/> of the current deep load.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionFormula entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity is a silent no-op, so DeepLoad can be called on optional references
			// without a check.
			if (entity == null)
				return;
			
			#region CentroTrabajoSource	
			// A parent is fetched only when CanDeepLoad allows it and the reference is still
			// empty. An already attached parent object is neither replaced nor reloaded.
			if (CanDeepLoad(entity, "CentroTrabajo|IdCentroTrabajoSource", deepLoadType, innerList) && entity.IdCentroTrabajoSource == null)
			{
				// A null IdCentroTrabajo is replaced with 0. For example, a line with no work
				// center asks the work-center provider for id 0, and whatever that lookup returns
				// is stored.
				entity.IdCentroTrabajoSource = DataRepository.CentroTrabajoProvider.GetByIdCentroTrabajo(transactionManager, entity.IdCentroTrabajo ?? 0);
				#region Deep Load
              
				if (deep && entity.IdCentroTrabajoSource != null)
				{
					// SkipChildren is set to true only for the nested parent load and reset right
					// after. Parents are loaded without their own child collections while the
					// session continues for this entity's collections.
					innerList.SkipChildren = true;
					DataRepository.CentroTrabajoProvider.DeepLoad(transactionManager, entity.IdCentroTrabajoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
				#endregion
			}
			#endregion

			#region FormulaSource	
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) && entity.IdSysFormulaSource == null)
			{
				// The formula parent is loaded by the non-nullable IdSysFormula, so this lookup
				// always has a real key to use.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);
				#region Deep Load
              
				if (deep && entity.IdSysFormulaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
				#endregion
			}
			#endregion

			#region OperacionSource	
			if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) && entity.IdOperacionSource == null)
			{
				// The operation parent is loaded by IdOperacion through the operation provider's
				// single-key getter.
				entity.IdOperacionSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, entity.IdOperacion);
				#region Deep Load
              
				if (deep && entity.IdOperacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
				#endregion
			}
			#endregion

			#region UnidadesSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadTiempoSource", deepLoadType, innerList) && entity.IdUnidadTiempoSource == null)
			{
				// The unit parent is looked up with GetByIdUnidadBase. A null IdUnidadTiempo is
				// replaced with an empty string before the call.
				entity.IdUnidadTiempoSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadTiempo ?? string.Empty);
				#region Deep Load
              
				if (deep && entity.IdUnidadTiempoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadTiempoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;				
				}
				#endregion
			}
			#endregion

			// Collection loads that need further deep loading are queued here by property name and
			// run only after every collection is assigned. Each key is added at most once, because
			// Dictionary.Add throws on a duplicate.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<LineaOperacionFormulaNodo>
			// Unlike the parent references, a collection is fetched again whenever CanDeepLoad
			// allows it, replacing whatever collection the entity held before.
			if (CanDeepLoad(entity, "List<LineaOperacionFormulaNodo>|LineaOperacionFormulaNodoCollection", deepLoadType, innerList)) 
			{
				entity.LineaOperacionFormulaNodoCollection = DataRepository.LineaOperacionFormulaNodoProvider.GetByIdLineaOperacionFormula(transactionManager, entity.IdLineaOperacionFormula);

				// Only non-empty collections are queued for nested deep loading, so an empty child
				// list costs one query and nothing more.
				if (deep && entity.LineaOperacionFormulaNodoCollection.Count > 0)
				{
					// The cast to DeepLoadHandle picks the collection overload of the child
					// provider's DeepLoad. The object array must match that overload's parameter
					// order, because DynamicInvoke binds arguments by position.
					deepHandles.Add("LineaOperacionFormulaNodoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaOperacionFormulaNodo>) DataRepository.LineaOperacionFormulaNodoProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaOperacionFormulaNodoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<HistoricoLineaFormula>
			if (CanDeepLoad(entity, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepLoadType, innerList)) 
			{
				// History rows are fetched by this line's key, so IdLineaOperacionFormula must
				// already hold the entity's key when DeepLoad runs.
				entity.HistoricoLineaFormulaCollection = DataRepository.HistoricoLineaFormulaProvider.GetByIdLineaOperacionFormula(transactionManager, entity.IdLineaOperacionFormula);

				if (deep && entity.HistoricoLineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("HistoricoLineaFormulaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.HistoricoLineaFormula>) DataRepository.HistoricoLineaFormulaProvider.DeepLoad,
					new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<LineaFormula>
			if (CanDeepLoad(entity, "List<LineaFormula>|LineaFormulaCollection", deepLoadType, innerList)) 
			{
				// LineaFormula children are fetched by the same key and follow the same
				// queue-if-non-empty rule.
				entity.LineaFormulaCollection = DataRepository.LineaFormulaProvider.GetByIdLineaOperacionFormula(transactionManager, entity.IdLineaOperacionFormula);

				if (deep && entity.LineaFormulaCollection.Count > 0)
				{
					deepHandles.Add("LineaFormulaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineaFormula>) DataRepository.LineaFormulaProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<OrganizacionActivo>
			if (CanDeepLoad(entity, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo", deepLoadType, innerList)) 
			{
				// This collection is reached through the node link table, using the line key to
				// find OrganizacionActivo rows.
				entity.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo = DataRepository.OrganizacionActivoProvider.GetByIdLineaOperacionFormulaFromLineaOperacionFormulaNodo(transactionManager, entity.IdLineaOperacionFormula);

				// Here the test is for non-null instead of a positive Count, so an empty result is
				// still queued and handed to the nested DeepLoad.
				if (deep && entity.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo != null)
				{
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.OrganizacionActivo>) DataRepository.OrganizacionActivoProvider.DeepLoad,
					new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ParametroLineaOperacionFormula>
			if (CanDeepLoad(entity, "List<ParametroLineaOperacionFormula>|ParametroLineaOperacionFormulaCollection", deepLoadType, innerList)) 
			{
				// Parameter rows are the last collection queued, but run order follows the
				// dictionary's enumeration, not this position alone.
				entity.ParametroLineaOperacionFormulaCollection = DataRepository.ParametroLineaOperacionFormulaProvider.GetByIdLineaOperacionFormula(transactionManager, entity.IdLineaOperacionFormula);

				if (deep && entity.ParametroLineaOperacionFormulaCollection.Count > 0)
				{
					deepHandles.Add("ParametroLineaOperacionFormulaCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.ParametroLineaOperacionFormula>) DataRepository.ParametroLineaOperacionFormulaProvider.DeepLoad,
					new object[] { transactionManager, entity.ParametroLineaOperacionFormulaCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Call DeepLoad delegate methods to fetch data
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// Each queued DeepLoad runs with its stored arguments. An exception inside one is
				// wrapped by DynamicInvoke in TargetInvocationException and stops the remaining
				// handles.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			deepHandles = null;
		}
		#endregion 
		
		#region Find By DynamicSelect
		/// <summary>
		/// 	Gets rows from the DataSource based on the <see cref="Obvobex.Altrix.Data.IFilterParameterCollection"/> passed in.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> which contains conditions and/or logical operators being used to access the database.</param>
		/// <param name="orderBy">Contains column names and sort directions using SQL construct.</param>
		/// <remarks>
		/// 	Provides DataAccess for generic dynamic select queries.
		/// </remarks>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaOperacionFormula objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null filter becomes an empty parameter collection, so the find runs with no
			// conditions and returns what the dynamic procedure selects unfiltered.
			SqlFilterParameterCollection sqlParams = null;
			if (parameters == null)
			{
				sqlParams = new SqlFilterParameterCollection();
			}
			else
			{
				sqlParams = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, filters and orderBy all go to the command builder, which
			// shapes the dynamic query. orderBy is passed as given.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, @"LineaOperacionFormula_Find_Dynamic", typeof(Obvobex.Altrix.Model.LineaOperacionFormulaColumn), sqlParams, orderBy);

			// Every filter parameter is added by its own name, type and value in collection order,
			// so the names must match what the command builder placed in the query.
			for (int i = 0; i < sqlParams.Count; i++)
			{
				SqlFilterParameter parameter = sqlParams[i];
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}
			
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> rows = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula>();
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

				// Results go through the same positional Fill, so the dynamic procedure must
				// return columns in the standard order.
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
		
		#region Bulk Insert (based on the SQL-BulkCopy class)
		
		///<summary>
		/// 	Efficiantly inserts large number of records into the <see cref="Obvobex.Altrix.Model.LineaOperacionFormula"/> table.
		///</summary>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaOperacionFormula> entities)
		{
			// Rows are written by SqlBulkCopy straight into the table, bypassing the insert
			// procedure and the custom-field parameters used by Insert.
			SqlBulkCopy bulkCopy = null;
			
			// The transaction is used only when a manager is given and open. Otherwise the copy
			// opens its own connection from the connection string, outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Both values come from the manager's transaction object through as-casts, so the
				// copy shares the caller's SQL connection and transaction.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy
				// instead of skipping them.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}	
			
			// The timeout is set in seconds, so a copy may run up to six minutes before it is
			// aborted.
			bulkCopy.BulkCopyTimeout = 360;
			bulkCopy.DestinationTableName = @"LineaOperacionFormula";
			
			// The in-memory table lists the same twelve columns as Fill. Its AllowDBNull flags
			// follow which fields Fill treats as nullable.
			DataTable _dataTable = new DataTable();
			DataColumn _column;
			DataRow _row;

			_column = _dataTable.Columns.Add(@"IdLineaOperacionFormula", typeof(System.Int64));
			_column.AllowDBNull = false;
			
			_column = _dataTable.Columns.Add(@"IdSysFormula", typeof(System.Int64));
			_column.AllowDBNull = false;
			
			_column = _dataTable.Columns.Add(@"IdOperacion", typeof(System.Int32));
			_column.AllowDBNull = false;
			
			_column = _dataTable.Columns.Add(@"TiempoPreparacion", typeof(System.Decimal));
			_column.AllowDBNull = false;
			
			_column = _dataTable.Columns.Add(@"TiempoOperacion", typeof(System.Decimal));
			_column.AllowDBNull = false;
			
			_column = _dataTable.Columns.Add(@"IdCentroTrabajo", typeof(System.Int32));
			_column.AllowDBNull = true;
			
			_column = _dataTable.Columns.Add(@"ObservacionesOperacion", typeof(System.String));
			_column.AllowDBNull = true;
			
			_column = _dataTable.Columns.Add(@"Unidades", typeof(System.Decimal));
			_column.AllowDBNull = false;
			
			_column = _dataTable.Columns.Add(@"IdUnidadTiempo", typeof(System.String));
			_column.AllowDBNull = true;
			
			_column = _dataTable.Columns.Add(@"Predecesoras", typeof(System.String));
			_column.AllowDBNull = true;
			
			_column = _dataTable.Columns.Add(@"IdFormula", typeof(System.String));
			_column.AllowDBNull = true;
			
			_column = _dataTable.Columns.Add(@"GeneraProducto", typeof(System.Boolean));
			_column.AllowDBNull = false;
			

			// Source and destination columns are mapped by identical names, so the DataTable
			// column names must match the database table's column names.
			bulkCopy.ColumnMappings.Add(@"IdLineaOperacionFormula", @"IdLineaOperacionFormula");
			bulkCopy.ColumnMappings.Add(@"IdSysFormula", @"IdSysFormula");
			bulkCopy.ColumnMappings.Add(@"IdOperacion", @"IdOperacion");
			bulkCopy.ColumnMappings.Add(@"TiempoPreparacion", @"TiempoPreparacion");
			bulkCopy.ColumnMappings.Add(@"TiempoOperacion", @"TiempoOperacion");
			bulkCopy.ColumnMappings.Add(@"IdCentroTrabajo", @"IdCentroTrabajo");
			bulkCopy.ColumnMappings.Add(@"ObservacionesOperacion", @"ObservacionesOperacion");
			bulkCopy.ColumnMappings.Add(@"Unidades", @"Unidades");
			bulkCopy.ColumnMappings.Add(@"IdUnidadTiempo", @"IdUnidadTiempo");
			bulkCopy.ColumnMappings.Add(@"Predecesoras", @"Predecesoras");
			bulkCopy.ColumnMappings.Add(@"IdFormula", @"IdFormula");
			bulkCopy.ColumnMappings.Add(@"GeneraProducto", @"GeneraProducto");
			
			foreach (Obvobex.Altrix.Model.LineaOperacionFormula c in entities)
			{
				// Only entities in the Added state are copied. For example, from a list of five
				// entities with two Added, the copy writes two rows, and the rest are skipped
				// without error.
				if (c.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					_row = _dataTable.NewRow();
			
					_row["IdLineaOperacionFormula"] = c.IdLineaOperacionFormula;
					_row["IdSysFormula"] = c.IdSysFormula;
					_row["IdOperacion"] = c.IdOperacion;
					_row["TiempoPreparacion"] = c.TiempoPreparacion;
					_row["TiempoOperacion"] = c.TiempoOperacion;
					// The nullable integer is converted to DBNull explicitly when it has no value.
					// The string fields are assigned as they are.
					_row["IdCentroTrabajo"] = (c.IdCentroTrabajo == null) ?  System.DBNull.Value  : (object)c.IdCentroTrabajo;
					_row["ObservacionesOperacion"] = c.ObservacionesOperacion;
					_row["Unidades"] = c.Unidades;
					_row["IdUnidadTiempo"] = c.IdUnidadTiempo;
					_row["Predecesoras"] = c.Predecesoras;
					_row["IdFormula"] = c.IdFormula;
					_row["GeneraProducto"] = c.GeneraProducto;
					_dataTable.Rows.Add(_row);
				}
			}

			try
			{
				// Writing happens only after the whole table is built, so all selected rows go in
				// one WriteToServer call.
				bulkCopy.WriteToServer(_dataTable);
			}
			finally
			{
				// The copy is closed even when WriteToServer throws, and the exception still
				// reaches the caller.
				bulkCopy.Close();
			}

			// This second pass runs only after a successful write. If the copy throws, every
			// entity keeps its Added state and can be retried.
			foreach (Obvobex.Altrix.Model.LineaOperacionFormula c in entities)
			{
				if (c.EntityState == Obvobex.Altrix.Model.EntityState.Added)
				{
					// The original key is synced to the inserted key before AcceptChanges, so
					// later updates can find the row by the key it was written with.
					c.OriginalIdLineaOperacionFormula = c.IdLineaOperacionFormula;
					c.AcceptChanges();
				}
			}
		}
		
		#endregion
		#endregion
		
		#region Insert Methods
        
		/// <summary>
		///     Inserts a Obvobex.Altrix.Model.LineaOperacionFormula object into the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaOperacionFormula object to insert.</param>
		/// <returns>Returns true if operation succeeded, otherwise false.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionFormula entity)
		{
			// Insert runs without a try/finally. Any execution error propagates before the entity
			// is marked unchanged.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormula_Insert");
			
    
			// In Insert the event fires before any parameter is added, so handlers see the command
			// without its parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The caller supplies the primary key, which is sent as a normal input parameter like
			// the other columns.
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, entity.IdLineaOperacionFormula);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			database.AddInParameter(commandWrapper, "@TiempoPreparacion", DbType.Decimal, entity.TiempoPreparacion);
			database.AddInParameter(commandWrapper, "@TiempoOperacion", DbType.Decimal, entity.TiempoOperacion);
			// A null work center is sent as DBNull. The nullable strings are passed as they are.
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesOperacion", DbType.String, entity.ObservacionesOperacion);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadTiempo", DbType.String, entity.IdUnidadTiempo);
			database.AddInParameter(commandWrapper, "@Predecesoras", DbType.String, entity.Predecesoras);
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@GeneraProducto", DbType.Boolean, entity.GeneraProducto);
			#region LineaTabla
			// Custom fields are appended as extra parameters named "@" followed by each field
			// name. The insert procedure must accept one parameter per custom field.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaOperacionFormula));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla col in customFields)
				{
					// Each custom value comes from the entity's CustomFields by name, and its
					// DbType is worked out from the field's source through Utility.GetDbType.
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
				}
			}
			#endregion
			
			int results = 0;
			
			// The transaction choice follows the same rule as the readers: a non-null manager
			// means its transaction, null means a standalone call.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{	
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key is synced and changes are accepted whatever count was returned, so
			// an insert that affected 0 rows still leaves the entity unchanged.
			entity.OriginalIdLineaOperacionFormula = entity.IdLineaOperacionFormula;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero row count gives true and 0 gives false.
			return (Convert.ToBoolean(results));	
		}
		#endregion
		

		#region Update Methods
		
		/// <summary>
		///     Updates a Obvobex.Altrix.Model.LineaOperacionFormula object in the database.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaOperacionFormula object to
		/// update.</param>
		/// <returns>Returns a Boolean, true for success. </returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionFormula entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
            
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineaOperacionFormula_Update");
			
			
			// As in Insert, the event fires before parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, entity.IdLineaOperacionFormula);
			// Both the current key and the original key are sent, so the procedure receives the
			// key the row was loaded with alongside any new value.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaOperacionFormula", DbType.Int64, entity.OriginalIdLineaOperacionFormula);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion);
			database.AddInParameter(commandWrapper, "@TiempoPreparacion", DbType.Decimal, entity.TiempoPreparacion);
			database.AddInParameter(commandWrapper, "@TiempoOperacion", DbType.Decimal, entity.TiempoOperacion);
			// A null work center becomes DBNull, as in Insert.
			database.AddInParameter(commandWrapper, "@IdCentroTrabajo", DbType.Int32, entity.IdCentroTrabajo ?? (object)System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ObservacionesOperacion", DbType.String, entity.ObservacionesOperacion);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadTiempo", DbType.String, entity.IdUnidadTiempo);
			database.AddInParameter(commandWrapper, "@Predecesoras", DbType.String, entity.Predecesoras);
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@GeneraProducto", DbType.Boolean, entity.GeneraProducto);
			#region LineaTabla
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.LineaOperacionFormula));
			if (customFields != null)
			{
				foreach(Obvobex.Altrix.Model.LineaTabla col in customFields)
				{
					// Custom fields are sent with the same naming and type rules as Insert, so the
					// update procedure must declare the same extra parameters.
					database.AddInParameter(commandWrapper, "@" + col.Campo, Utility.GetDbType(col.IdCampoSource), entity.CustomFields[col.Campo]);
				}
			}
			#endregion
			
			int results = 0;			
			
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{	
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Only after the command runs does the original key move to the current key, so the
			// next update starts from the key just written.
			entity.OriginalIdLineaOperacionFormula = entity.IdLineaOperacionFormula;
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Here AcceptChanges follows OnDataRequested, the reverse of Insert, so Update
			// handlers still see the entity in its changed state.
			entity.AcceptChanges();
			// A count of 0, meaning no row matched, returns false, but the entity has already been
			// marked unchanged.
			return (Convert.ToBoolean(results));
		}
		#endregion

		#region DeepSave Methods

		/// <summary>
		///	Deep Saves an Obvobex.Altrix.Model.LineaOperacionFormula object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaOperacionFormula object</param>
		/// <param name="deepSaveType">
		/// 	Obvobex.Altrix.Data.DeepSaveType Enumeration. Specifies how the child types are used to select what is saved.
		/// </param>
		/// <param name="childTypes">
		/// An array of Type objects. Child types are:
		///		<list type="definition">
		///			<item> 
		///				<term>CentroTrabajoSource</term>
		///				<description>Obvobex.Altrix.Model.CentroTrabajo</description>
		///			</item>
		///			<item> 
		///				<term>FormulaSource</term>
		///				<description>Obvobex.Altrix.Model.Formula</description>
		///			</item>
		///			<item> 
		///				<term>OperacionSource</term>
		///				<description>Obvobex.Altrix.Model.Operacion</description>
		///			</item>
		///			<item> 
		///				<term>UnidadesSource</term>
		///				<description>Obvobex.Altrix.Model.Unidades</description>
		///			</item>
		///			<item> 
		///				<term>LineaOperacionFormulaNodoCollection</term>
		///				<description>Collection Of Obvobex.Altrix.Model.LineaOperacionFormulaNodo</description>
		///			</item>
		///			<item> 
		///				<term>HistoricoLineaFormulaCollection</term>
		///				<description>Collection Of Obvobex.Altrix.Model.HistoricoLineaFormula</description>
		///			</item>
		///			<item> 
		///				<term>LineaFormulaCollection</term>
		///				<description>Collection Of Obvobex.Altrix.Model.LineaFormula</description>
		///			</item>
		///			<item> 
		///				<term>IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo</term>
		///				<description>Collection Of Obvobex.Altrix.Model.OrganizacionActivo</description>
		///			</item>
		///			<item> 
		///				<term>ParametroLineaOperacionFormulaCollection</term>
		///				<description>Collection Of Obvobex.Altrix.Model.ParametroLineaOperacionFormula</description>
		///			</item>
		///		</list>
		///	</param>
		/// <param name="innerList">
		///  The <see cref="DeepSession"/> of the current deep save.
		/// </param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaOperacionFormula entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList) 
		{
			// A null entity returns false with no database work. Every other path returns true or
			// throws.
			if (entity == null)
			{
				return false;
			}
			
			#region IdCentroTrabajoSource
			// Parents are saved before this entity, so their keys exist by the time the
			// foreign-key fields are copied from them.
			if (CanDeepSave(entity, "CentroTrabajo|IdCentroTrabajoSource", deepSaveType, innerList) && entity.IdCentroTrabajoSource != null)
			{
				DataRepository.CentroTrabajoProvider.Save(transactionManager, entity.IdCentroTrabajoSource);
				// The work-center key is copied from the saved parent, overwriting any id that was
				// set directly on the entity.
				entity.IdCentroTrabajo = entity.IdCentroTrabajoSource.IdCentroTrabajo;
			}
			#endregion 
			
			#region IdSysFormulaSource
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) && entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				// The formula key is taken from the saved parent in the same way.
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			
			#region IdOperacionSource
			if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) && entity.IdOperacionSource != null)
			{
				DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
				// The operation key is taken from the saved parent operation.
				entity.IdOperacion = entity.IdOperacionSource.IdOperacion;
			}
			#endregion 
			
			#region IdUnidadTiempoSource
			if (CanDeepSave(entity, "Unidades|IdUnidadTiempoSource", deepSaveType, innerList) && entity.IdUnidadTiempoSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadTiempoSource);
				// The unit's IdUnidadBase becomes this entity's IdUnidadTiempo.
				entity.IdUnidadTiempo = entity.IdUnidadTiempoSource.IdUnidadBase;
			}
			#endregion 
			//Save Current Entity
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// By this point a non-deleted entity has been saved, so its key is settled before the
			// child collections copy it.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo
			// CanDeepSave receives the collection itself here, not the entity, so the check is
			// made per collection.
			if (CanDeepSave(entity.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo, "List<OrganizacionActivo>|IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo", deepSaveType, innerList))
			{
				// The collection is handled when it has items or pending deletions. For example,
				// an empty list with one removed item is still saved. Unlike the other
				// collections, it is saved at once and then also queued for deep saving.
				if (entity.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo.Count > 0 || entity.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo.DeletedItems.Count > 0)
				{
					DataRepository.OrganizacionActivoProvider.Save(transactionManager, entity.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo);
					deepHandles.Add("IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.OrganizacionActivo>) DataRepository.OrganizacionActivoProvider.DeepSave,
					new object[] { transactionManager, entity.IdNodeOrganizacionActivoCollection_From_LineaOperacionFormulaNodo, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion
			
			#region LineaOperacionFormulaNodoCollection
			// Only node links are rewritten here. Their keys come from the linked objects when
			// present, as the comments inside the loop state.
			if (CanDeepSave(entity.LineaOperacionFormulaNodoCollection, "List<LineaOperacionFormulaNodo>|LineaOperacionFormulaNodoCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.LineaOperacionFormulaNodo obj in entity.LineaOperacionFormulaNodoCollection)
				{
					// Node links take their keys from their own source objects when those are set.
					// Otherwise the line key is this entity's and the node key is kept.
					if(obj.IdLineaOperacionFormulaSource != null)
					{
						obj.IdLineaOperacionFormula = obj.IdLineaOperacionFormulaSource.IdLineaOperacionFormula;
					}
					else
					{
						obj.IdLineaOperacionFormula = entity.IdLineaOperacionFormula;
					}
					if(obj.IdNodeSource != null)
					{
						obj.IdNode = obj.IdNodeSource.IdNode;
					}
				}
				
				// The deep save is queued when there are items or removals. An untouched empty
				// collection adds nothing.
				if (entity.LineaOperacionFormulaNodoCollection.Count > 0 || entity.LineaOperacionFormulaNodoCollection.DeletedItems.Count > 0)
				deepHandles.Add("LineaOperacionFormulaNodoCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaOperacionFormulaNodo>) DataRepository.LineaOperacionFormulaNodoProvider.DeepSave,
				new object[] { transactionManager, entity.LineaOperacionFormulaNodoCollection, deepSaveType, childTypes, innerList }
				));
			}
			#endregion	
		
			#region HistoricoLineaFormulaCollection
			// Each history row receives a line key before it is saved, from its own source object
			// if attached, or else from this entity.
			if (CanDeepSave(entity.HistoricoLineaFormulaCollection, "List<HistoricoLineaFormula>|HistoricoLineaFormulaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.HistoricoLineaFormula obj in entity.HistoricoLineaFormulaCollection)
				{
					if(obj.IdLineaOperacionFormulaSource != null)
					{
						obj.IdLineaOperacionFormula = obj.IdLineaOperacionFormulaSource.IdLineaOperacionFormula;
					}
					else
					{ 
						obj.IdLineaOperacionFormula = entity.IdLineaOperacionFormula;
					}
				}
				
				// History rows are queued under the same items-or-removals rule as the node links.
				if (entity.HistoricoLineaFormulaCollection.Count > 0 || entity.HistoricoLineaFormulaCollection.DeletedItems.Count > 0)
				deepHandles.Add("HistoricoLineaFormulaCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.HistoricoLineaFormula>) DataRepository.HistoricoLineaFormulaProvider.DeepSave,
				new object[] { transactionManager, entity.HistoricoLineaFormulaCollection, deepSaveType, childTypes, innerList }
				));
			}
			#endregion	
		
			#region LineaFormulaCollection
			// LineaFormula children get their line key the same way before their deep save is
			// queued.
			if (CanDeepSave(entity.LineaFormulaCollection, "List<LineaFormula>|LineaFormulaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.LineaFormula obj in entity.LineaFormulaCollection)
				{
					if(obj.IdLineaOperacionFormulaSource != null)
					{
						obj.IdLineaOperacionFormula = obj.IdLineaOperacionFormulaSource.IdLineaOperacionFormula;
					}
					else
					{ 
						obj.IdLineaOperacionFormula = entity.IdLineaOperacionFormula;
					}
				}
				
				if (entity.LineaFormulaCollection.Count > 0 || entity.LineaFormulaCollection.DeletedItems.Count > 0)
				deepHandles.Add("LineaFormulaCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineaFormula>) DataRepository.LineaFormulaProvider.DeepSave,
				new object[] { transactionManager, entity.LineaFormulaCollection, deepSaveType, childTypes, innerList }
				));
			}
			#endregion	
		
		
			#region ParametroLineaOperacionFormulaCollection
			// Parameter rows follow the same key-copy and queue pattern as the other child
			// collections.
			if (CanDeepSave(entity.ParametroLineaOperacionFormulaCollection, "List<ParametroLineaOperacionFormula>|ParametroLineaOperacionFormulaCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.ParametroLineaOperacionFormula obj in entity.ParametroLineaOperacionFormulaCollection)
				{
					if(obj.IdLineaOperacionFormulaSource != null)
					{
						obj.IdLineaOperacionFormula = obj.IdLineaOperacionFormulaSource.IdLineaOperacionFormula;
					}
					else
					{ 
						obj.IdLineaOperacionFormula = entity.IdLineaOperacionFormula;
					}
				}
				
				if (entity.ParametroLineaOperacionFormulaCollection.Count > 0 || entity.ParametroLineaOperacionFormulaCollection.DeletedItems.Count > 0)
				deepHandles.Add("ParametroLineaOperacionFormulaCollection",
				new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.ParametroLineaOperacionFormula>) DataRepository.ParametroLineaOperacionFormulaProvider.DeepSave,
				new object[] { transactionManager, entity.ParametroLineaOperacionFormulaCollection, deepSaveType, childTypes, innerList }
				));
			}
			#endregion	
		
			// Call Deep Save delegate methods
			foreach(KeyValuePair<System.Delegate, object> pair in deepHandles.Values)
			{
				// Queued child saves run only after this entity and its parents are saved, in the
				// dictionary's enumeration order. An exception arrives wrapped in
				// TargetInvocationException and stops the remaining saves.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted entity is saved only here, after its child collections are handled, so
			// child rows are processed before the parent row is removed.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);
			
			deepHandles = null;
        	// Once the entity is non-null, success is reported as true no matter what the nested
        	// saves did. Failures reach the caller only as exceptions.
        	return true;

		}
		#endregion	
		


	}//End Class
} // End Namespace
