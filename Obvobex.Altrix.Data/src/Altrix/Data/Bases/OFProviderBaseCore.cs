/*
 * Gives SQL Server data access to the OF table through named stored procedures, plus one bulk-copy
 * path. Each operation builds a new SqlDatabase from the stored connection string and adds typed
 * parameters. It then runs the command on the caller's TransactionManager when one is passed, or
 * straight on the database otherwise. Every reading query sends its reader through the static
 * Fill, which maps result columns by position into new entities. DeepLoad and DeepSave walk the
 * related parent records and child collections through DataRepository providers. They queue the
 * child-collection work as delegates and run it after the parent step, and every database call
 * except BulkInsert raises OnDataRequesting before it and OnDataRequested after it.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;

using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Model;



using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="OFProviderBase"/> implementation.
	/// It exposes predefined SQL methods, that can be used to access data stored in a Sql database.
	///</summary>
	public class OFProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.OF, Obvobex.Altrix.Model.OFKey>
	{ 
		/// <summary>
		/// The only instance state. Each method reads it once to build its own SqlDatabase (or, in
		/// BulkInsert, its own SqlBulkCopy), so no connection object is kept between calls.
		/// </summary>
		string _connectionString = null;
		
		///<summary>
		/// Creates a new <see cref="OFProviderBaseCore"/> instance.
		///</summary>
		public OFProviderBaseCore(string connectionString )
		{
			// Stored as given, with no check. A null or malformed string only shows up when the
			// first method builds a database object from it.
			_connectionString = connectionString;
		}
		
		///<summary>
		/// Variable to store the connection string to connect to the datasource
		///</summary>
		public string ConnectionString
		{
			// Same field the methods read, so a value set here applies to every call that starts
			// afterwards.
			get { return _connectionString; }
			// Calls already running keep the SqlDatabase they built from the old value, because
			// each reads the field only at its start.
			set { _connectionString = value; }
		}
				
		#region Get Methods
		
		///<summary>
		/// 	Returns all rows from the OF table that match the criteria 'ReadAll'.
		///	 	
		///</summary>
		public override TList<OF> GetAll(TransactionManager transactionManager)
		{
			// Create instance of the database encapsulation object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_Get_List");
	 
			// Create the Data Reader
			IDataReader reader = null;
			
			// Created before the try so the same instance can be handed to both events and filled
			// in place. A query with no rows returns this empty list rather than null.
			TList<OF> rows = new TList<OF>();
			
			try
			{
				// Raised inside the try, unlike the other readers, so an exception from a handler
				// still reaches the finally block, where the reader is still null.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
				// A non-null TransactionManager makes the procedure run on that manager's
				// transaction; null makes it run directly on the database created above, outside
				// any caller transaction.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends to rows and returns the same list. OnDataRequested is only reached
				// when execution and Fill both succeed, so a failed read raises no completion
				// event.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The null check covers ExecuteReader throwing before any reader was assigned.
				// Closing here frees the reader whether Fill finished or threw.
				if (reader != null) reader.Close();
				// Clears only this local reference; the command object itself is not disposed
				// here.
				commandWrapper = null;
			}
				
			// Holds every row the procedure returned, in reader order.
			return rows;
		}
		
		#region GetByIdRecetaFromPackMedicadoOF
		
		/// <summary>
		///		Retrieves a row from the OF table that corresponds to the PackMedicadoOFcriteria  'By idReceta.
		/// </summary>
		/// <remarks>
		///		Selects OFs based on the _idReceta
		/// </remarks>
		/// <param name="_idReceta"> Idio singularis Receta </param>
		public TList<OF> GetByIdRecetaFromPackMedicadoOF(System.Int32 _idReceta)
		{
			// A null TransactionManager sends the call down the non-transactional branch of the
			// overload below.
			return GetByIdRecetaFromPackMedicadoOF(null, _idReceta);
		}
		
		/// <summary>
		///		Retrieves a row from the OF table that corresponds to the PackMedicadoOFcriteria  'By idReceta.
		/// </summary>
		/// <remarks>
		///		Selects OFs based on the _idReceta
		/// </remarks>
		/// <param name="_idReceta"> Idio singularis Receta </param>
		public TList<OF> GetByIdRecetaFromPackMedicadoOF(TransactionManager transactionManager, System.Int32 _idReceta)
		{
			// Create instance of the database encapsulation object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_GetByIdRecetaFromPackMedicadoOF");
			// Passed to OnDataRequesting still empty, then filled by Fill once the reader is open.
			TList<OF> rows = new TList<OF>();
			
			#region stored procedure parameters
			
			// The name and DbType must match the procedure's declared parameter, or the call fails
			// at execution time.
			database.AddInParameter(commandWrapper, "@IdReceta", DbType.Int32, _idReceta);
			#endregion;
			 
			// Create the Data Reader
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRecetaFromPackMedicadoOF", rows));
			// Declared outside the try so the finally block can see it and close it.
			IDataReader reader = null;
			
			// Unlike GetAll, OnDataRequesting is raised before this try, so a failing handler
			// leaves no reader to close.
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
				
				// Rows come back through the same positional mapping as every other reader here,
				// so the procedure's result columns must follow the order Fill expects.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRecetaFromPackMedicadoOF", rows));
			}
			finally
			{
				// Runs on both success and failure, so the reader never outlives this call.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Several rows may come back; the list is returned with no uniqueness check, unlike
			// GetByIdOF.
			return rows;
			
		}
		#endregion

		#region Delete
		
		/// <summary>
		/// 	Deletes a row from the OF table by its primary key.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.OFKey key)
		{
			// Only the IdOF part of the key is used; the key itself must not be null, or the
			// property access throws before any database work.
			return Delete(transactionManager, key.IdOF);
		}
		
		/// <summary>
		/// 	Deletes a row from the OF table by its primary key.
		/// </summary>
		/// <param name="_idOF">Identifier of the OF row.</param>
		public bool Delete(System.Int64 _idOF)
		{
			// Deletes outside any transaction, because a null TransactionManager is passed on.
			return Delete(null, _idOF);
		}
		
		/// <summary>
		/// 	Deletes a row from the OF table by its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object which contains information about the database transaction.</param>
		/// <param name="_idOF">Identifier of the OF row.</param>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idOF)
		{
			// Create instance of the database encapsulation object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_Delete");
			// The primary key is the only parameter, so the procedure decides which row goes.
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, _idOF);
			
			// This event carries only the command and the operation name, with no entity or list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Starts at zero so a call that reports no affected rows leads to a false result
			// below.
			int results = 0;
			
			// No try/finally wraps this execution, so an exception propagates straight out and
			// OnDataRequested is not raised.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Raised after execution whatever the affected-row count, including when no row
			// matched.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Zero affected rows means nothing matched @IdOF; for example, deleting an id that is
			// not in the table returns false here.
			if (results == 0)
			{
				return false;
			}
			
			// Reached only when results is nonzero; this drops the local reference to the command.
			commandWrapper = null;
			// Convert.ToBoolean gives true for any nonzero int, so 1 returns true, and so would a
			// count of 2 or a negative value.
			return Convert.ToBoolean(results);
		}
		#endregion

		#region GetByForeignKey
		
		/// <summary>
		///		Retrieves rows from the OF table that correspond to the given article.
		/// </summary>
		public TList<OF> GetByIdArticulo(System.String _idArticulo)
		{
			// Convenience overload with no transaction, so the query runs directly on the
			// database.
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		///		Retrieves rows from the OF table that correspond to the given article.
		/// </summary>
		public TList<OF> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			// Create instance of the database encapsulation object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_GetByIdArticulo");
			// One list per call; repeated calls never share rows.
			TList<OF> rows = new TList<OF>();
			
			// Passed as DbType.String; the value is handed over as received, with no trimming or
			// null substitution.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			
			// Handlers get the list while it is still empty, since Fill runs later.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			// Null until the execute step succeeds, which the finally block relies on.
			IDataReader reader = null;
			
			// The try only guards the read and fill; parameter building above runs unguarded.
			try
			{
				// Same choice as the other readers: the caller's transaction when one is passed,
				// otherwise a direct call.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Builds one entity per returned row and marks each as unchanged.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
			finally
			{
				// Closing the reader here ends the read even if Fill threw part way through.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// May be empty when no OF references the given article.
			return rows;
		}
		
		/// <summary>
		///		Retrieves rows from the OF table that correspond to the given customer.
		/// </summary>
		public TList<OF> GetByIdCliente(System.String _idCliente)
		{
			// A null TransactionManager means no transaction.
			return GetByIdCliente(null, _idCliente);
		}
		
		/// <summary>
		///		Retrieves rows from the OF table that correspond to the given customer.
		/// </summary>
		public TList<OF> GetByIdCliente(TransactionManager transactionManager, System.String _idCliente)
		{
			// Create instance of the database encapsulation object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_GetByIdCliente");
			// Fresh result list for this customer query.
			TList<OF> rows = new TList<OF>();
			
			// The customer id is sent as a string parameter, matching the string type used for it
			// in Insert and Update.
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, _idCliente);
			
			// Raised before execution so handlers see the command with its parameter already
			// added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));
			IDataReader reader = null;
			
			// Only execution and filling are guarded; the event above is not.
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
				
				// Results go into rows, the same instance the events carry.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCliente", rows));
			}
			finally
			{
				// Reader closed on every path out of the try.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Each element was built by Fill and accepted, so none reads as changed.
			return rows;
		}
		
		/// <summary>
		///		Retrieves rows from the OF table that correspond to the given employee.
		/// </summary>
		public TList<OF> GetByIdEmpleado(System.String _idEmpleado)
		{
			// Runs outside any transaction.
			return GetByIdEmpleado(null, _idEmpleado);
		}
		
		/// <summary>
		///		Retrieves rows from the OF table that correspond to the given employee.
		/// </summary>
		public TList<OF> GetByIdEmpleado(TransactionManager transactionManager, System.String _idEmpleado)
		{
			// Create instance of the database encapsulation object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_GetByIdEmpleado");
			// Empty result list for the employee query.
			TList<OF> rows = new TList<OF>();
			
			// The employee id goes in as a string parameter.
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, _idEmpleado);
			
			// Handlers see the command and the still-empty list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
			IDataReader reader = null;
			
			try
			{
				if (transactionManager != null)
				{
					// Runs within the caller's transaction when a TransactionManager is passed.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Adds one entity per row.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdEmpleado", rows));
			}
			finally
			{
				// Releases the reader.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// List of matching rows, possibly empty.
			return rows;
		}
		
		/// <summary>
		///		Retrieves rows from the OF table that correspond to the given formula.
		/// </summary>
		public TList<OF> GetByIdSysFormula(System.Int64? _idSysFormula)
		{
			// The nullable id is passed on unchanged, null included.
			return GetByIdSysFormula(null, _idSysFormula);
		}
		
		/// <summary>
		///		Retrieves rows from the OF table that correspond to the given formula.
		/// </summary>
		public TList<OF> GetByIdSysFormula(TransactionManager transactionManager, System.Int64? _idSysFormula)
		{
			// Create instance of the database encapsulation object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_GetByIdSysFormula");
			// Result list for the formula query.
			TList<OF> rows = new TList<OF>();
			
			// A null Int64? boxes to a null reference, so null reaches AddInParameter as null
			// here, not as DBNull.Value as in Insert and Update.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);
			
			// Raised before the reader opens.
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
				
				// Fill maps each row into an entity.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", rows));
			}
			finally
			{
				// Finally ensures the reader is closed.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Rows for the given formula id.
			return rows;
		}
		
		/// <summary>
		///		Retrieves rows from the OF table that correspond to the given base unit.
		/// </summary>
		public TList<OF> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// No transaction is used.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		///		Retrieves rows from the OF table that correspond to the given base unit.
		/// </summary>
		public TList<OF> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			// Create instance of the database encapsulation object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_GetByIdUnidadBase");
			// Result list for the base-unit query.
			TList<OF> rows = new TList<OF>();
			
			// The base-unit id is sent as a string.
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);
			
			// Request event with the empty list.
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
				
				// Populates rows from the reader.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
			finally
			{
				// Reader released regardless of outcome.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Possibly empty list.
			return rows;
		}
		
		/// <summary>
		///		Retrieves rows from the OF table that correspond to the given user.
		/// </summary>
		public TList<OF> GetByIdUsuario(System.String _idUsuario)
		{
			// Uses no transaction.
			return GetByIdUsuario(null, _idUsuario);
		}
		
		/// <summary>
		///		Retrieves rows from the OF table that correspond to the given user.
		/// </summary>
		public TList<OF> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{
			// Create instance of the database encapsulation object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_GetByIdUsuario");
			// Result list for the user query.
			TList<OF> rows = new TList<OF>();
			
			// The user id is sent as a string parameter.
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			
			// Handlers see the command before execution.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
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
				
				// Rows are appended by Fill.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
			}
			finally
			{
				// Closes the reader.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Returns all matches.
			return rows;
		}
		
		#endregion

		#region GetByIdOF
		
		/// <summary>
		///		Retrieves a row from the OF table that corresponds to the PrimaryKey  'By idOF.
		/// </summary>
		public override Obvobex.Altrix.Model.OF Get(TransactionManager transactionManager, Obvobex.Altrix.Model.OFKey key)
		{
			// Only key.IdOF is used. The result inherits GetByIdOF's rules: null when no row
			// matches, an exception when more than one does.
			return GetByIdOF(transactionManager, key.IdOF);
		}
		
		/// <summary>
		///		Retrieves rows from the OF table that correspond to the given article and lot.
		/// </summary>
		public TList<OF> GetByIdArticuloIdLote(TransactionManager transactionManager, System.String _idArticulo, System.String _idLote)
		{
			// Create instance of the database encapsulation object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_GetByIdArticuloIdLote");
			// Only a transaction-taking overload exists for this query; callers without a
			// transaction pass null.
			TList<OF> rows = new TList<OF>();
			
			// Both parameters are required by the procedure; article and lot together select the
			// rows.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			// Sent as a string, like the article id above.
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, _idLote);
			
			// Request event carries both parameters already on the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", rows));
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
				
				// Several OFs may share an article and lot, so all are returned.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloIdLote", rows));
			}
			finally
			{
				// Reader released on every path.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Empty when no OF matches the pair.
			return rows;
		}
		
		/// <summary>
		///		Retrieves a row from the OF table that corresponds to the PrimaryKey  'By idOF.
		/// </summary>
		public Obvobex.Altrix.Model.OF GetByIdOF(TransactionManager transactionManager, System.Int64 _idOF)
		{
			// Create instance of the database encapsulation object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_GetByIdOF");
			// A list is filled even though one entity is expected, so the count can be checked
			// afterwards.
			TList<OF> rows = new TList<OF>();
			
			// The primary key value to look up.
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, _idOF);
			
			// Handlers see the list before it is filled.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOF", rows));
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
				
				// Fills rows so the count checks below can decide the result.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdOF", rows));
			}
			finally
			{
				// Reader closed before the count is examined.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			
			// Exactly one row is the normal primary-key case and yields that entity.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			
			// Zero rows means the id does not exist, and the method returns null rather than
			// throwing.
			if (rows.Count == 0)
			{
				return null;
			}
			
			// Two or more rows for one IdOF break the uniqueness this method relies on, so it
			// throws a DataException instead of picking one.
			throw new DataException("Cannot find the unique instance of the class.");
		}
		
		#endregion
	
		#endregion

		#region Custom Methods
		
		/// <summary>
		///		Updates a numeric parameter of an OF line.
		/// </summary>
		public void UpdateNumericParameter(System.Int64? idLineaOF, System.Int32? idParametro, System.Decimal? value)
		{
			// Updates outside any transaction.
			UpdateNumericParameter(null, idLineaOF, idParametro, value);
		}
		
		/// <summary>
		///		Updates a numeric parameter of an OF line.
		/// </summary>
		public void UpdateNumericParameter(TransactionManager transactionManager, System.Int64? idLineaOF, System.Int32? idParametro, System.Decimal? value)
		{
			// The command is built straight from the database object with GetStoredProcCommand,
			// not through StoredProcedureProvider as the generated methods are.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Procedure name as given; its parameter set must match the three added below.
			DbCommand commandWrapper = database.GetStoredProcCommand("_OF_UpdateNumericParameter");
			
			// Nullable arguments are boxed, so a null id arrives as a null reference.
			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, idLineaOF);
			// Together with the line id, this picks which parameter value the procedure changes.
			database.AddInParameter(commandWrapper, "@IdParametro", DbType.Int32, idParametro);
			// The new value as a nullable decimal; null is passed on unchanged.
			database.AddInParameter(commandWrapper, "@Value", DbType.Decimal, value);
			
			// The cast to IEntity picks the constructor overload that takes an entity; no entity
			// is involved, so null is passed.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateNumericParameter", (IEntity)null));
			
			// Runs on the caller's transaction when one is given.
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// The affected-row count is ignored, so the caller gets no sign of whether any row
				// matched.
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Raised after execution; an exception from the execute skips it.
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateNumericParameter", (IEntity)null));
		}
		
		/// <summary>
		///		Deletes an OF together with its dependent data.
		/// </summary>
		public void FullDelete(System.Int64? idOF)
		{
			// Runs outside any transaction.
			FullDelete(null, idOF);
		}
		
		/// <summary>
		///		Deletes an OF together with its dependent data.
		/// </summary>
		public void FullDelete(TransactionManager transactionManager, System.Int64? idOF)
		{
			// The command goes directly through GetStoredProcCommand on the database.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Named procedure that removes the OF along with its dependent data.
			DbCommand commandWrapper = database.GetStoredProcCommand("_OF_FullDelete");
			
			// The only parameter; a null id is passed as a null reference.
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, idOF);
			
			// Entity-less request event, using the same IEntity cast to pick the overload.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			
			// Transactional when a manager is supplied.
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Result count discarded, as with the other custom procedures.
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Completion event after the procedure returns.
			OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
		}
		
		/// <summary>
		///		Updates a numeric parameter of an OF line, identified by name and node.
		/// </summary>
		public void UpdateNumericParameterUK(System.Int64? idLineaOF, System.Int32? idParametro, System.String nombre, System.Int32? idNode, System.Decimal? value)
		{
			// Forwards with a null transaction.
			UpdateNumericParameterUK(null, idLineaOF, idParametro, nombre, idNode, value);
		}
		
		/// <summary>
		///		Updates a numeric parameter of an OF line, identified by name and node.
		/// </summary>
		public void UpdateNumericParameterUK(TransactionManager transactionManager, System.Int64? idLineaOF, System.Int32? idParametro, System.String nombre, System.Int32? idNode, System.Decimal? value)
		{
			// Direct stored-procedure command, like the other custom methods.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Procedure that identifies the parameter by name and node as well as by line.
			DbCommand commandWrapper = database.GetStoredProcCommand("_OF_UpdateNumericParameterUK");
			
			// Same line and parameter ids as UpdateNumericParameter.
			database.AddInParameter(commandWrapper, "@IdLineaOF", DbType.Int64, idLineaOF);
			// Nullable ints box to null when absent.
			database.AddInParameter(commandWrapper, "@IdParametro", DbType.Int32, idParametro);
			// The parameter name, sent as a string.
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, nombre);
			// The node id, nullable.
			database.AddInParameter(commandWrapper, "@IdNode", DbType.Int32, idNode);
			// The value to store.
			database.AddInParameter(commandWrapper, "@Value", DbType.Decimal, value);
			
			// Request event with no entity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateNumericParameterUK", (IEntity)null));
			
			// Transaction path when a manager is present.
			if (transactionManager != null)
			{
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Direct path; no result is returned to the caller.
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Raised only when the procedure did not throw.
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateNumericParameterUK", (IEntity)null));
		}
		
		/// <summary>
		///		Updates the operations data of an OF.
		/// </summary>
		public void UpdateOperationsData(System.Int64? idOF)
		{
			// Runs outside any transaction.
			UpdateOperationsData(null, idOF);
		}
		
		/// <summary>
		///		Updates the operations data of an OF.
		/// </summary>
		public void UpdateOperationsData(TransactionManager transactionManager, System.Int64? idOF)
		{
			// Direct command from the database object.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Procedure keyed only by the OF id.
			DbCommand commandWrapper = database.GetStoredProcCommand("_OF_UpdateOperationsData");
			
			// A null id reaches the procedure as a null reference.
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, idOF);
			
			// Entity-less request event.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "UpdateOperationsData", (IEntity)null));
			
			if (transactionManager != null)
			{
				// Runs on the caller's transaction.
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Runs directly on the database.
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Completion event; the procedure's result is not inspected.
			OnDataRequested(new CommandEventArgs(commandWrapper, "UpdateOperationsData", (IEntity)null));
		}
		
		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the immediate association child types.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// /// <param name="entity">The <see cref="IEntity"/> object to load.</param>
		/// <param name="deep">Boolean. true to deep load</param>
		/// <param name="deepLoadType">Composite Property Loading Type</param>
		/// <param name="childTypes">Type Array of Child Types to Load</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.OF entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored rather than rejected.
			if (entity == null)
				return;

			#region Articulos	
			// A parent is fetched only when CanDeepLoad allows it and the source property is still
			// null, so a parent already attached to the entity is kept rather than reloaded.
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// The article id is passed as is, without the empty-string substitution used for
				// the customer, employee and user lookups.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
		
				// Recursion happens only for a deep load and only when the lookup found a parent.
				if (deep && entity.IdArticuloSource != null)
				{
					// SkipChildren is set while the parent is deep loaded and reset afterwards, so
					// the flag applies only to this nested call.
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region Clientes	
			if (CanDeepLoad(entity, "Clientes|IdClienteSource", deepLoadType, innerList) 
				&& entity.IdClienteSource == null)
			{
				// A null IdCliente is replaced with string.Empty before the lookup, so the
				// provider never receives null here.
				entity.IdClienteSource = DataRepository.ClientesProvider.GetByIdCliente(transactionManager, entity.IdCliente ?? string.Empty);
		
				if (deep && entity.IdClienteSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ClientesProvider.DeepLoad(transactionManager, entity.IdClienteSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region Empleados	
			if (CanDeepLoad(entity, "Empleados|IdEmpleadoSource", deepLoadType, innerList) 
				&& entity.IdEmpleadoSource == null)
			{
				// Null employee ids are replaced with string.Empty before the lookup.
				entity.IdEmpleadoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, entity.IdEmpleado ?? string.Empty);
		
				if (deep && entity.IdEmpleadoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdEmpleadoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region Formula	
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) 
				&& entity.IdSysFormulaSource == null)
			{
				// A null IdSysFormula is replaced with 0 for the lookup.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, (entity.IdSysFormula ?? (int)0));
		
				if (deep && entity.IdSysFormulaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region Unidades	
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// The base-unit id is passed as is.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
		
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			#region Usuarios	
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
				&& entity.IdUsuarioSource == null)
			{
				// Null user ids become string.Empty before lookup.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario ?? string.Empty);
		
				if (deep && entity.IdUsuarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			// Collects deferred child deep loads keyed by property name, so every collection is
			// assigned before any recursion starts.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ParteOFCollection
			if (CanDeepLoad(entity, "List<ParteOF>|ParteOFCollection", deepLoadType, innerList)) 
			{
				// Unlike the parents, the collection is replaced with a fresh query whenever
				// CanDeepLoad allows, even if it was already loaded.
				entity.ParteOFCollection = DataRepository.ParteOFProvider.GetByIdOF(transactionManager, entity.IdOF);

				// Empty collections are not queued, so deep loading skips the recursive call for
				// them.
				if (deep && entity.ParteOFCollection.Count > 0)
				{
					// The object[] holds the DeepLoadHandle arguments in order: transaction,
					// collection, deep flag, load type, child types, session. Its order must match
					// the delegate's signature for DynamicInvoke to succeed.
					deepHandles.Add("ParteOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< ParteOF >) DataRepository.ParteOFProvider.DeepLoad, new object[] { transactionManager, entity.ParteOFCollection, deep, deepLoadType, childTypes, innerList }));
					
				}
			}
			#endregion 
			
			#region ParametroOFCollection
			if (CanDeepLoad(entity, "List<ParametroOF>|ParametroOFCollection", deepLoadType, innerList)) 
			{
				// Fresh parameter rows for this OF.
				entity.ParametroOFCollection = DataRepository.ParametroOFProvider.GetByIdOF(transactionManager, entity.IdOF);

				if (deep && entity.ParametroOFCollection.Count > 0)
				{
					deepHandles.Add("ParametroOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroOF >) DataRepository.ParametroOFProvider.DeepLoad, new object[] { transactionManager, entity.ParametroOFCollection, deep, deepLoadType, childTypes, innerList }));
					
				}
			}
			#endregion 
			
			#region GPBatchCollection
			if (CanDeepLoad(entity, "List<GPBatch>|GPBatchCollection", deepLoadType, innerList)) 
			{
				// Batches belonging to this OF.
				entity.GPBatchCollection = DataRepository.GPBatchProvider.GetByIdOF(transactionManager, entity.IdOF);

				if (deep && entity.GPBatchCollection.Count > 0)
				{
					deepHandles.Add("GPBatchCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPBatch >) DataRepository.GPBatchProvider.DeepLoad, new object[] { transactionManager, entity.GPBatchCollection, deep, deepLoadType, childTypes, innerList }));
					
				}
			}
			#endregion 
			
			#region GPOrdenProduccionCollection
			if (CanDeepLoad(entity, "List<GPOrdenProduccion>|GPOrdenProduccionCollection", deepLoadType, innerList)) 
			{
				// Production orders for this OF.
				entity.GPOrdenProduccionCollection = DataRepository.GPOrdenProduccionProvider.GetByIdOF(transactionManager, entity.IdOF);

				if (deep && entity.GPOrdenProduccionCollection.Count > 0)
				{
					deepHandles.Add("GPOrdenProduccionCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPOrdenProduccion >) DataRepository.GPOrdenProduccionProvider.DeepLoad, new object[] { transactionManager, entity.GPOrdenProduccionCollection, deep, deepLoadType, childTypes, innerList }));
					
				}
			}
			#endregion 
			
			#region LineaEmpleadoOFCollection
			if (CanDeepLoad(entity, "List<LineaEmpleadoOF>|LineaEmpleadoOFCollection", deepLoadType, innerList)) 
			{
				// Employee lines for this OF.
				entity.LineaEmpleadoOFCollection = DataRepository.LineaEmpleadoOFProvider.GetByIdOF(transactionManager, entity.IdOF);

				if (deep && entity.LineaEmpleadoOFCollection.Count > 0)
				{
					deepHandles.Add("LineaEmpleadoOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaEmpleadoOF >) DataRepository.LineaEmpleadoOFProvider.DeepLoad, new object[] { transactionManager, entity.LineaEmpleadoOFCollection, deep, deepLoadType, childTypes, innerList }));
					
				}
			}
			#endregion 
			
			#region LineaOperacionOFCollection
			if (CanDeepLoad(entity, "List<LineaOperacionOF>|LineaOperacionOFCollection", deepLoadType, innerList)) 
			{
				// Operation lines for this OF.
				entity.LineaOperacionOFCollection = DataRepository.LineaOperacionOFProvider.GetByIdOF(transactionManager, entity.IdOF);

				if (deep && entity.LineaOperacionOFCollection.Count > 0)
				{
					deepHandles.Add("LineaOperacionOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOperacionOF >) DataRepository.LineaOperacionOFProvider.DeepLoad, new object[] { transactionManager, entity.LineaOperacionOFCollection, deep, deepLoadType, childTypes, innerList }));
					
				}
			}
			#endregion 
			
			#region PackCollection
			if (CanDeepLoad(entity, "List<Pack>|PackCollection", deepLoadType, innerList)) 
			{
				// Packs for this OF.
				entity.PackCollection = DataRepository.PackProvider.GetByIdOF(transactionManager, entity.IdOF);

				if (deep && entity.PackCollection.Count > 0)
				{
					deepHandles.Add("PackCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Pack >) DataRepository.PackProvider.DeepLoad, new object[] { transactionManager, entity.PackCollection, deep, deepLoadType, childTypes, innerList }));
					
				}
			}
			#endregion 
			
			#region GPOperacionEnsaqueCollection
			if (CanDeepLoad(entity, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollection", deepLoadType, innerList)) 
			{
				// Bagging operations for this OF.
				entity.GPOperacionEnsaqueCollection = DataRepository.GPOperacionEnsaqueProvider.GetByIdOF(transactionManager, entity.IdOF);

				if (deep && entity.GPOperacionEnsaqueCollection.Count > 0)
				{
					deepHandles.Add("GPOperacionEnsaqueCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPOperacionEnsaque >) DataRepository.GPOperacionEnsaqueProvider.DeepLoad, new object[] { transactionManager, entity.GPOperacionEnsaqueCollection, deep, deepLoadType, childTypes, innerList }));
					
				}
			}
			#endregion 
			
			#region LineaOFCollectionGetByIdOF
			if (CanDeepLoad(entity, "List<LineaOF>|LineaOFCollectionGetByIdOF", deepLoadType, innerList)) 
			{
				// LineaOF rows linked through IdOF; a second LineaOF collection below is loaded
				// through the consumption link.
				entity.LineaOFCollectionGetByIdOF = DataRepository.LineaOFProvider.GetByIdOF(transactionManager, entity.IdOF);

				if (deep && entity.LineaOFCollectionGetByIdOF.Count > 0)
				{
					deepHandles.Add("LineaOFCollectionGetByIdOF", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOF >) DataRepository.LineaOFProvider.DeepLoad, new object[] { transactionManager, entity.LineaOFCollectionGetByIdOF, deep, deepLoadType, childTypes, innerList }));
					
				}
			}
			#endregion 
			
			#region PackMedicadoOFCollection
			if (CanDeepLoad(entity, "List<PackMedicadoOF>|PackMedicadoOFCollection", deepLoadType, innerList)) 
			{
				// PackMedicadoOF rows for this OF.
				entity.PackMedicadoOFCollection = DataRepository.PackMedicadoOFProvider.GetByIdOF(transactionManager, entity.IdOF);

				if (deep && entity.PackMedicadoOFCollection.Count > 0)
				{
					deepHandles.Add("PackMedicadoOFCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< PackMedicadoOF >) DataRepository.PackMedicadoOFProvider.DeepLoad, new object[] { transactionManager, entity.PackMedicadoOFCollection, deep, deepLoadType, childTypes, innerList }));
					
				}
			}
			#endregion 
			
			#region IdRecetaGPRecetaCollection_From_PackMedicadoOF
			if (CanDeepLoad(entity, "List<GPReceta>|IdRecetaGPRecetaCollection_From_PackMedicadoOF", deepLoadType, innerList)) 
			{
				// GPReceta rows are reached through PackMedicadoOF rather than through a direct
				// column on OF.
				entity.IdRecetaGPRecetaCollection_From_PackMedicadoOF = DataRepository.GPRecetaProvider.GetByIdOFFromPackMedicadoOF(transactionManager, entity.IdOF);

				// Queued whenever the list is non-null, so an empty list is still handed to the
				// deep-load call, unlike the Count checks elsewhere.
				if (deep && entity.IdRecetaGPRecetaCollection_From_PackMedicadoOF != null)
				{
					deepHandles.Add("IdRecetaGPRecetaCollection_From_PackMedicadoOF", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPReceta >) DataRepository.GPRecetaProvider.DeepLoad, new object[] { transactionManager, entity.IdRecetaGPRecetaCollection_From_PackMedicadoOF, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region LineaOFCollectionGetByIdOFConsumo
			if (CanDeepLoad(entity, "List<LineaOF>|LineaOFCollectionGetByIdOFConsumo", deepLoadType, innerList)) 
			{
				// Same provider and type as LineaOFCollectionGetByIdOF, but keyed by consumption;
				// the two dictionary keys differ, so Add does not collide.
				entity.LineaOFCollectionGetByIdOFConsumo = DataRepository.LineaOFProvider.GetByIdOFConsumo(transactionManager, entity.IdOF);

				if (deep && entity.LineaOFCollectionGetByIdOFConsumo.Count > 0)
				{
					deepHandles.Add("LineaOFCollectionGetByIdOFConsumo", new KeyValuePair<Delegate, object>((DeepLoadHandle< LineaOF >) DataRepository.LineaOFProvider.DeepLoad, new object[] { transactionManager, entity.LineaOFCollectionGetByIdOFConsumo, deep, deepLoadType, childTypes, innerList }));
					
				}
			}
			#endregion 
			
			#region GPOperacionGranulacionCollection
			if (CanDeepLoad(entity, "List<GPOperacionGranulacion>|GPOperacionGranulacionCollection", deepLoadType, innerList)) 
			{
				// Granulation operations for this OF.
				entity.GPOperacionGranulacionCollection = DataRepository.GPOperacionGranulacionProvider.GetByIdOF(transactionManager, entity.IdOF);

				if (deep && entity.GPOperacionGranulacionCollection.Count > 0)
				{
					deepHandles.Add("GPOperacionGranulacionCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPOperacionGranulacion >) DataRepository.GPOperacionGranulacionProvider.DeepLoad, new object[] { transactionManager, entity.GPOperacionGranulacionCollection, deep, deepLoadType, childTypes, innerList }));
					
				}
			}
			#endregion 
			
			
			// Runs the queued deep loads once every collection is set. DynamicInvoke wraps any
			// exception from a target in a TargetInvocationException.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[]) pair.Value);
			}
			// Drops the dictionary once the queued loads have run.
			deepHandles = null;
			
		}
		#endregion 
		
		#region Find

		/// <summary>
		///		Retrieves rows from the database using a IFilterParameterCollection instance that contains
		///		conditions that shape the criteria of the WHERE clause to be executed, and sorting information for the ORDER BY clause.
		/// </summary>
		/// <param name="parameters">
		///		An instance of <see cref="IFilterParameterCollection"/> that contains conditions to be included in the WHERE clause to be executed.
		/// </param>
		/// <remarks>Operators
		///		The supported operators are:
		///
		///		=, &lt;&gt;, &gt;, &lt;, &gt;=, &lt;=
		///		BEGINS, ENDS, CONTAINS, LIKE
		///		AND, OR
		///
		///		Sorting can be done on multiple columns by setting the SortBy property e.g. "LastName DESC, FirstName ASC"
		/// </remarks>
		/// <returns>	
		///		Returns a typed collection of <c>OF</c> objects.
		///   
		/// </returns>
		public override TList<OF> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			#region init 
			// Starts null and is always set by one of the two branches below.
			SqlFilterParameterCollection filters = null;
			
			if (parameters == null)
			{
				// Null criteria become an empty filter collection, so the dynamic procedure runs
				// with no filter parameters.
				filters = new SqlFilterParameterCollection();
			}
			else
			{
				// Converts the caller's criteria into SQL filter parameters that carry names,
				// types and values.
				filters = parameters.GetParameters();
			}
			
			// Create instance of the database encapsulation object
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// Create command wrapper for the stored procedure
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_Find_Dynamic", typeof(OFColumn), filters, orderBy);
			// Reused in the loop for each filter.
			SqlFilterParameter filter;
			// Result list, handed to both events.
			TList<OF> rows = new TList<OF>();
			// Set again just before the try; declared here with the other locals.
			IDataReader reader = null;
			
			#endregion

			#region generated code		
			// Every filter becomes a parameter by its own name and DbType, so the command built
			// above must refer to those same names.
			for (int i = 0; i < filters.Count; i++)
			{
				// Index access keeps the filters in collection order.
				filter = filters[i];
				// GetValue supplies the value converted for the database.
				database.AddInParameter(commandWrapper, filter.Name, filter.DbType, filter.GetValue());
			}
			
			#endregion//generated code
			
			// Handlers see the command with every filter parameter added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			
			#region executereader
				
			// Resets the reader so the finally check reflects only this execution.
			reader = null;
			// Guards execution and filling so the reader is always closed.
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
				
				// Matching rows mapped by position like every other query.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// Closes the reader even on failure.
				if (reader != null) reader.Close();
				commandWrapper = null;	
			}
			
			// Empty when no row matches the filters.
			return rows;
			
			#endregion
		}

		#endregion
		
		#region BulkInsert
		
		/// <summary>
		/// Inserts all new <see cref="Obvobex.Altrix.Model.OF"/> objects of the collection into the OF table in a single bulk copy.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object which contains information about the database transaction.</param>
		/// <param name="entities">The collection of objects to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.OF> entities)
		{
			// Assigned in one of the two branches depending on whether an open transaction is
			// available.
			SqlBulkCopy bulkCopy = null;
			
			// A manager that exists but is not open falls through to the else branch, so the copy
			// then runs outside that manager's transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// Reuses the transaction's own connection so the copied rows join that
				// transaction.
				SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
				// The transaction is passed to SqlBulkCopy so the insert is part of it.
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints during the copy;
				// FireTriggers is not set, so insert triggers do not run.
				bulkCopy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// With a connection string, SqlBulkCopy opens and manages its own connection,
				// separate from any transaction.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// Timeout in seconds, so the whole copy may run for up to six minutes before failing.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go straight into this table, without the insert procedure and without custom
			// fields.
			bulkCopy.DestinationTableName = "OF";
			
			// Staging table in memory; its columns mirror the OF table's columns.
			DataTable dataTable = new DataTable();
			// AllowDBNull mirrors which entity properties are nullable; a DBNull placed in a
			// non-null column fails when the row is added.
			dataTable.Columns.Add("IdOF", typeof(System.Int64)).AllowDBNull = false;
			// Nullable date columns accept DBNull, which the row loop supplies for missing values.
			dataTable.Columns.Add("FechaInicio", typeof(System.DateTime)).AllowDBNull = true;
			dataTable.Columns.Add("FechaFin", typeof(System.DateTime)).AllowDBNull = true;
			dataTable.Columns.Add("Unidades", typeof(System.Decimal)).AllowDBNull = false;
			dataTable.Columns.Add("IdUnidadBase", typeof(System.String)).AllowDBNull = false;
			dataTable.Columns.Add("IdArticulo", typeof(System.String)).AllowDBNull = false;
			dataTable.Columns.Add("IdLote", typeof(System.String)).AllowDBNull = false;
			// String columns that may be null in the entity allow DBNull here.
			dataTable.Columns.Add("IdCliente", typeof(System.String)).AllowDBNull = true;
			dataTable.Columns.Add("ObservacionesOF", typeof(System.String)).AllowDBNull = true;
			dataTable.Columns.Add("ObservacionesProceso", typeof(System.String)).AllowDBNull = true;
			dataTable.Columns.Add("ObservacionesProduccion", typeof(System.String)).AllowDBNull = true;
			dataTable.Columns.Add("ObservacionesRestosOF", typeof(System.String)).AllowDBNull = true;
			// Boolean flag column, required.
			dataTable.Columns.Add("InspeccionCC", typeof(System.Boolean)).AllowDBNull = false;
			dataTable.Columns.Add("FrecuenciaMuestreo", typeof(System.Int32)).AllowDBNull = false;
			dataTable.Columns.Add("EstadoOF", typeof(System.Int32)).AllowDBNull = false;
			// Nullable foreign-key ids.
			dataTable.Columns.Add("IdSysFormula", typeof(System.Int64)).AllowDBNull = true;
			dataTable.Columns.Add("IdProcesoOF", typeof(System.Int64)).AllowDBNull = true;
			dataTable.Columns.Add("NodeDepth", typeof(System.Int32)).AllowDBNull = false;
			dataTable.Columns.Add("Orden", typeof(System.Int32)).AllowDBNull = false;
			dataTable.Columns.Add("IdFormula", typeof(System.String)).AllowDBNull = true;
			dataTable.Columns.Add("Lotes", typeof(System.Int32)).AllowDBNull = false;
			dataTable.Columns.Add("Porcentaje", typeof(System.Decimal)).AllowDBNull = false;
			dataTable.Columns.Add("IdUsuario", typeof(System.String)).AllowDBNull = true;
			dataTable.Columns.Add("IdEmpleado", typeof(System.String)).AllowDBNull = true;
			// Required timestamps; the entity properties are non-nullable.
			dataTable.Columns.Add("FechaAlta", typeof(System.DateTime)).AllowDBNull = false;
			dataTable.Columns.Add("FechaPlanificacion", typeof(System.DateTime)).AllowDBNull = false;
			
			// Mapping by name means the staging column order does not have to match the table's
			// column order.
			bulkCopy.ColumnMappings.Add("IdOF", "IdOF");
			bulkCopy.ColumnMappings.Add("FechaInicio", "FechaInicio");
			bulkCopy.ColumnMappings.Add("FechaFin", "FechaFin");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote");
			bulkCopy.ColumnMappings.Add("IdCliente", "IdCliente");
			bulkCopy.ColumnMappings.Add("ObservacionesOF", "ObservacionesOF");
			bulkCopy.ColumnMappings.Add("ObservacionesProceso", "ObservacionesProceso");
			bulkCopy.ColumnMappings.Add("ObservacionesProduccion", "ObservacionesProduccion");
			bulkCopy.ColumnMappings.Add("ObservacionesRestosOF", "ObservacionesRestosOF");
			bulkCopy.ColumnMappings.Add("InspeccionCC", "InspeccionCC");
			bulkCopy.ColumnMappings.Add("FrecuenciaMuestreo", "FrecuenciaMuestreo");
			bulkCopy.ColumnMappings.Add("EstadoOF", "EstadoOF");
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula");
			bulkCopy.ColumnMappings.Add("IdProcesoOF", "IdProcesoOF");
			bulkCopy.ColumnMappings.Add("NodeDepth", "NodeDepth");
			bulkCopy.ColumnMappings.Add("Orden", "Orden");
			bulkCopy.ColumnMappings.Add("IdFormula", "IdFormula");
			bulkCopy.ColumnMappings.Add("Lotes", "Lotes");
			bulkCopy.ColumnMappings.Add("Porcentaje", "Porcentaje");
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");
			bulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
			bulkCopy.ColumnMappings.Add("FechaAlta", "FechaAlta");
			bulkCopy.ColumnMappings.Add("FechaPlanificacion", "FechaPlanificacion");
			
			// Walks the whole collection, but only new entities are staged.
			foreach (Obvobex.Altrix.Model.OF entity in entities)
			{
				// Entities in any other state are skipped, so a mixed collection inserts only its
				// added items.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				// Row created with the staging schema.
				DataRow row = dataTable.NewRow();
				row["IdOF"] = entity.IdOF;
				// Nullable dates become DBNull when empty, to satisfy the column's AllowDBNull
				// setting.
				row["FechaInicio"] = entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value;
				row["FechaFin"] = entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value;
				row["Unidades"] = entity.Unidades;
				row["IdUnidadBase"] = entity.IdUnidadBase;
				row["IdArticulo"] = entity.IdArticulo;
				row["IdLote"] = entity.IdLote;
				// String values are assigned directly, without the DBNull substitution used for
				// nullable value types.
				row["IdCliente"] = entity.IdCliente;
				row["ObservacionesOF"] = entity.ObservacionesOF;
				row["ObservacionesProceso"] = entity.ObservacionesProceso;
				row["ObservacionesProduccion"] = entity.ObservacionesProduccion;
				row["ObservacionesRestosOF"] = entity.ObservacionesRestosOF;
				row["InspeccionCC"] = entity.InspeccionCC;
				row["FrecuenciaMuestreo"] = entity.FrecuenciaMuestreo;
				row["EstadoOF"] = entity.EstadoOF;
				// Nullable ids become DBNull when they have no value.
				row["IdSysFormula"] = entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value;
				row["IdProcesoOF"] = entity.IdProcesoOF.HasValue ? (object)entity.IdProcesoOF : System.DBNull.Value;
				row["NodeDepth"] = entity.NodeDepth;
				row["Orden"] = entity.Orden;
				row["IdFormula"] = entity.IdFormula;
				row["Lotes"] = entity.Lotes;
				row["Porcentaje"] = entity.Porcentaje;
				row["IdUsuario"] = entity.IdUsuario;
				row["IdEmpleado"] = entity.IdEmpleado;
				row["FechaAlta"] = entity.FechaAlta;
				row["FechaPlanificacion"] = entity.FechaPlanificacion;
				// Each added row is validated against the staging column types as it is added.
				dataTable.Rows.Add(row);
			}
			
			// send the data to the server
			try
			{
				// Sends every staged row in one copy; an empty table sends nothing.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Closing in finally releases the bulk copy even when the write throws.
				bulkCopy.Close();
			}
			
			// mark the inserted entities as unchanged
			foreach (Obvobex.Altrix.Model.OF entity in entities)
			{
				// Same filter as the staging loop, so only entities that were sent get marked.
				if (entity.EntityState != EntityState.Added)
					continue;
				
				// Records the inserted key as the original one, as Insert does.
				entity.OriginalIdOF = entity.IdOF;
				// Accepting marks the entity unchanged. A failed write throws before this loop, so
				// on failure every entity keeps its added state.
				entity.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert

		///<summary>
		///	Inserts a <see cref="Obvobex.Altrix.Model.OF"/> object into the database.  Stored Procedure for OF_Insert: Inserta en OF
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object which contains information about the database transaction.</param>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.OF"/> object to insert.</param>

		/// <remarks> 
		///	After the insert operation the object will contain an Identity property if the table
		///	containing the data contains an identity column
		///</remarks>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.OF entity)
		{
			#region init
			// Each insert builds its own database object from the stored connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Command for the insert procedure; parameters are added after the request event.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_Insert");
							
			// Raised before any parameter is added, so handlers see the command without its
			// parameters, unlike the reading methods.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			#endregion
			
			#region generated code

			// The key is supplied by the caller and sent as an input, not read back from the
			// database.
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
			// Empty nullable dates are sent as DBNull.Value.
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			// String values are sent as is; a null string is passed as null rather than converted
			// to DBNull.
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@ObservacionesOF", DbType.String, entity.ObservacionesOF);
			database.AddInParameter(commandWrapper, "@ObservacionesProceso", DbType.String, entity.ObservacionesProceso);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			database.AddInParameter(commandWrapper, "@ObservacionesRestosOF", DbType.String, entity.ObservacionesRestosOF);
			database.AddInParameter(commandWrapper, "@InspeccionCC", DbType.Boolean, entity.InspeccionCC);
			database.AddInParameter(commandWrapper, "@FrecuenciaMuestreo", DbType.Int32, entity.FrecuenciaMuestreo);
			database.AddInParameter(commandWrapper, "@EstadoOF", DbType.Int32, entity.EstadoOF);
			// Nullable ids become DBNull.Value when empty.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdProcesoOF", DbType.Int64, entity.IdProcesoOF.HasValue ? (object)entity.IdProcesoOF : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NodeDepth", DbType.Int32, entity.NodeDepth);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@Lotes", DbType.Int32, entity.Lotes);
			database.AddInParameter(commandWrapper, "@Porcentaje", DbType.Decimal, entity.Porcentaje);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@FechaPlanificacion", DbType.DateTime, entity.FechaPlanificacion);
			// Extra columns registered for this entity type. Each becomes a parameter named after
			// its field, with a type derived from its source.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(OF));
			// A null result means no custom fields, so only the fixed parameters are sent.
			if (customFields != null)
			{
				// The parameter name is the field name prefixed with @, so every custom field
				// needs a matching procedure parameter.
				foreach(LineaTabla customField in customFields)
				{
					// Each value is read from the entity's CustomFields by the field name; Fill
					// fills the same entries from the reader.
					database.AddInParameter(commandWrapper, ("@" + customField.Campo), Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}

			#endregion "generated code"
				
			// Affected-row count; zero leads to a false result.
			int results = 0;
			
			// Transactional execution when a manager is passed.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Direct execution otherwise.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Raise Event
			entity.OriginalIdOF = entity.IdOF;
			// Runs whatever the affected-row count, so the entity is marked unchanged even when
			// results is zero.
			entity.AcceptChanges();
			// The completion event sees the entity after AcceptChanges.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Convert.ToBoolean maps zero to false and any other count to true; for example, one
			// inserted row returns true.
			return Convert.ToBoolean(results);
			
		}
		#endregion

		#region Update
		
		///<summary>
		///	Updates a <see cref="Obvobex.Altrix.Model.OF"/> object in the database.  Stored Procedure for OF_Update: Actualiza una OF
		///</summary>
		///<param name="transactionManager">A <see cref="TransactionManager"/> object which contains information about the database transaction.</param>
		///<param name="entity"><see cref="Obvobex.Altrix.Model.OF"/> object to update.</param>

		/// <remarks> 
		///	After the update operation the object will contain an Identity property if the table
		///	containing the data contains an identity column
		///</remarks>
		///<returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.OF entity)
		{
			#region init
			// New database object for this update.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Update procedure command; parameters follow the request event.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "OF_Update");		
		
			// As in Insert, handlers see the command before any parameter exists.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			#endregion
			
			#region generated code
			// The current key value, which may differ from the one the row was loaded with.
			database.AddInParameter(commandWrapper, "@IdOF", DbType.Int64, entity.IdOF);
			// Sends the key the entity was loaded or last saved with, so the procedure gets both
			// the old and the current key.
			database.AddInParameter(commandWrapper, "@OriginalIdOF", DbType.Int64, entity.OriginalIdOF);
			// Empty nullable dates go as DBNull.Value.
			database.AddInParameter(commandWrapper, "@FechaInicio", DbType.DateTime, entity.FechaInicio.HasValue ? (object)entity.FechaInicio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaFin", DbType.DateTime, entity.FechaFin.HasValue ? (object)entity.FechaFin : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@IdCliente", DbType.String, entity.IdCliente);
			database.AddInParameter(commandWrapper, "@ObservacionesOF", DbType.String, entity.ObservacionesOF);
			database.AddInParameter(commandWrapper, "@ObservacionesProceso", DbType.String, entity.ObservacionesProceso);
			database.AddInParameter(commandWrapper, "@ObservacionesProduccion", DbType.String, entity.ObservacionesProduccion);
			database.AddInParameter(commandWrapper, "@ObservacionesRestosOF", DbType.String, entity.ObservacionesRestosOF);
			database.AddInParameter(commandWrapper, "@InspeccionCC", DbType.Boolean, entity.InspeccionCC);
			database.AddInParameter(commandWrapper, "@FrecuenciaMuestreo", DbType.Int32, entity.FrecuenciaMuestreo);
			database.AddInParameter(commandWrapper, "@EstadoOF", DbType.Int32, entity.EstadoOF);
			// Nullable ids become DBNull.Value when empty.
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula.HasValue ? (object)entity.IdSysFormula : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdProcesoOF", DbType.Int64, entity.IdProcesoOF.HasValue ? (object)entity.IdProcesoOF : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@NodeDepth", DbType.Int32, entity.NodeDepth);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@Lotes", DbType.Int32, entity.Lotes);
			database.AddInParameter(commandWrapper, "@Porcentaje", DbType.Decimal, entity.Porcentaje);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta);
			database.AddInParameter(commandWrapper, "@FechaPlanificacion", DbType.DateTime, entity.FechaPlanificacion);
			// Custom fields are appended exactly as in Insert.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(OF));
			if (customFields != null)
			{
				foreach(LineaTabla customField in customFields)
				{
					// Names and types come from the field registration; values come from the
					// entity.
					database.AddInParameter(commandWrapper, ("@" + customField.Campo), Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
				}
			}
			#endregion "generated code"

			// Affected-row count decides the returned flag.
			int results = 0;
			
			if (transactionManager != null)
			{
				// Runs inside the caller's transaction when present.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Direct execution otherwise.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After the update the current key becomes the original, so the next update is located
			// by it.
			entity.OriginalIdOF = entity.IdOF;
			
			// Raise Event
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// AcceptChanges runs after OnDataRequested here, the opposite of Insert, so completion
			// handlers still see the entity as changed.
			entity.AcceptChanges();
			// True for any nonzero count; an update that matched nothing returns false, but the
			// entity has already been accepted above.
			return Convert.ToBoolean(results);
			
		}
		#endregion

		#region Data Methods
		#region Fill
		///<summary>
		/// Fills a TList&lt;!Entity!&gt; From a DataReader.
		///</summary>
		///<param name="reader">An <see cref="IDataReader"/> instance which contains raw database records.</param>
		///<param name="rows">The collection to fill.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.OF objects.</returns>
		public static TList<OF> Fill(IDataReader reader, TList<OF> rows)
		{
			// fill custom properties from custom table
			TList<LineaTabla> customProperties = EntityTypeDescriptorProvider.GetCustomFields(typeof(OF));	
					
			// Turns off list-change notifications while rows are appended, so listeners are not
			// notified once per row.
			rows.RaiseListChangedEvents = false;

			// iterate until the last row
			while (reader.Read())
			{
				// New entity per row; existing items in rows are left as they are.
				Obvobex.Altrix.Model.OF c = new Obvobex.Altrix.Model.OF();
				// Entity events are suppressed while the properties are set from the reader.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal, so the procedure's result must have IdOF first and
				// the remaining columns in the order read below.
				c.IdOF = (System.Int64)reader[0];
				// The loaded key becomes the original key, which Update later sends as
				// @OriginalIdOF.
				c.OriginalIdOF = c.IdOF;
				// Nullable columns are checked with IsDBNull before casting, so a database NULL
				// becomes a null property.
				c.FechaInicio = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
				c.FechaFin = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
				c.Unidades = (System.Decimal)reader[3];
				// Required columns are cast without a null check; a DBNull value here would throw
				// InvalidCastException.
				c.IdUnidadBase = (System.String)reader[4];
				c.IdArticulo = (System.String)reader[5];
				c.IdLote = (System.String)reader[6];
				// Nullable string column mapped to null when the database value is NULL.
				c.IdCliente = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.ObservacionesOF = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.ObservacionesProceso = (reader.IsDBNull(9))?null:(System.String)reader[9];
				c.ObservacionesProduccion = (reader.IsDBNull(10))?null:(System.String)reader[10];
				c.ObservacionesRestosOF = (reader.IsDBNull(11))?null:(System.String)reader[11];
				c.InspeccionCC = (System.Boolean)reader[12];
				c.FrecuenciaMuestreo = (System.Int32)reader[13];
				c.EstadoOF = (System.Int32)reader[14];
				// Nullable bigint column read into Int64?.
				c.IdSysFormula = (reader.IsDBNull(15))?null:(System.Int64?)reader[15];
				c.IdProcesoOF = (reader.IsDBNull(16))?null:(System.Int64?)reader[16];
				c.NodeDepth = (System.Int32)reader[17];
				c.Orden = (System.Int32)reader[18];
				c.IdFormula = (reader.IsDBNull(19))?null:(System.String)reader[19];
				c.Lotes = (System.Int32)reader[20];
				c.Porcentaje = (System.Decimal)reader[21];
				c.IdUsuario = (reader.IsDBNull(22))?null:(System.String)reader[22];
				c.IdEmpleado = (reader.IsDBNull(23))?null:(System.String)reader[23];
				// Required date columns are cast straight to DateTime.
				c.FechaAlta = (System.DateTime)reader[24];
				c.FechaPlanificacion = (System.DateTime)reader[25];
				// Custom fields are found by column name rather than position, so they may appear
				// anywhere after the fixed columns.
				if (customProperties != null)
				{
					foreach (LineaTabla lineatabla in customProperties)
					{
						// GetOrdinal throws if a registered custom field is missing from the
						// result set.
						c.CustomFields[lineatabla.Campo] = reader.GetValue(reader.GetOrdinal(lineatabla.Campo));
					}
				}
				// Marks the freshly loaded entity as unchanged so later saves treat it as existing
				// data.
				c.AcceptChanges();

				// Entity events are enabled again once the entity is fully populated.
				c.SuppressEntityEvents = false;

				// Added while list notifications are off.
				rows.Add(c);
			}
		
			// Notifications are restored after the loop.
			rows.RaiseListChangedEvents = true;

			// Returns the same list that was passed in.
			return rows;
		}
		#endregion
		
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OF"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> instance which contains raw database records</param>
		/// <param name="entity">Obvobex.Altrix.Model.OF object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.OF entity)
		{
			// Reads only the first row; with no row the entity is left exactly as it was.
			if (!reader.Read())
				return;			
			
			// The key is read by position here, but by column name on the next line, so the result
			// needs an IdOF column at ordinal zero.
			entity.IdOF = (System.Int64)reader[0];
			// Sets the original key to the freshly read value.
			entity.OriginalIdOF = (System.Int64)reader["IdOF"];
			// Same positional mapping and null handling as Fill.
			entity.FechaInicio = (reader.IsDBNull(1))?null:(System.DateTime?)reader[1];
			entity.FechaFin = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
			entity.Unidades = (System.Decimal)reader[3];
			entity.IdUnidadBase = (System.String)reader[4];
			entity.IdArticulo = (System.String)reader[5];
			entity.IdLote = (System.String)reader[6];
			entity.IdCliente = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.ObservacionesOF = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.ObservacionesProceso = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.ObservacionesProduccion = (reader.IsDBNull(10))?null:(System.String)reader[10];
			entity.ObservacionesRestosOF = (reader.IsDBNull(11))?null:(System.String)reader[11];
			entity.InspeccionCC = (System.Boolean)reader[12];
			entity.FrecuenciaMuestreo = (System.Int32)reader[13];
			entity.EstadoOF = (System.Int32)reader[14];
			entity.IdSysFormula = (reader.IsDBNull(15))?null:(System.Int64?)reader[15];
			entity.IdProcesoOF = (reader.IsDBNull(16))?null:(System.Int64?)reader[16];
			entity.NodeDepth = (System.Int32)reader[17];
			entity.Orden = (System.Int32)reader[18];
			entity.IdFormula = (reader.IsDBNull(19))?null:(System.String)reader[19];
			entity.Lotes = (System.Int32)reader[20];
			entity.Porcentaje = (System.Decimal)reader[21];
			entity.IdUsuario = (reader.IsDBNull(22))?null:(System.String)reader[22];
			entity.IdEmpleado = (reader.IsDBNull(23))?null:(System.String)reader[23];
			entity.FechaAlta = (System.DateTime)reader[24];
			entity.FechaPlanificacion = (System.DateTime)reader[25];
			// Marks the refreshed entity as unchanged.
			entity.AcceptChanges();
		}
		#endregion
			
		#region RefreshEntity
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.OF"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">Obvobex.Altrix.Model.OF object.</param>
		/// <param name="entity">A <see cref="DataSet"/> instance which contains the data from the database to save.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.OF entity)
		{
			// Uses only the first row of the first table; an empty table makes this indexer throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so the column order in the data set does not matter.
			entity.IdOF = (System.Int64)dataRow["IdOF"];
			entity.OriginalIdOF = (System.Int64)dataRow["IdOF"];
			// Convert.IsDBNull turns database NULLs into null properties.
			entity.FechaInicio = Convert.IsDBNull(dataRow["FechaInicio"]) ? null : (System.DateTime?)dataRow["FechaInicio"];
			entity.FechaFin = Convert.IsDBNull(dataRow["FechaFin"]) ? null : (System.DateTime?)dataRow["FechaFin"];
			// Required columns are cast directly; a DBNull would throw InvalidCastException.
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdLote = (System.String)dataRow["IdLote"];
			entity.IdCliente = Convert.IsDBNull(dataRow["IdCliente"]) ? null : (System.String)dataRow["IdCliente"];
			entity.ObservacionesOF = Convert.IsDBNull(dataRow["ObservacionesOF"]) ? null : (System.String)dataRow["ObservacionesOF"];
			entity.ObservacionesProceso = Convert.IsDBNull(dataRow["ObservacionesProceso"]) ? null : (System.String)dataRow["ObservacionesProceso"];
			entity.ObservacionesProduccion = Convert.IsDBNull(dataRow["ObservacionesProduccion"]) ? null : (System.String)dataRow["ObservacionesProduccion"];
			entity.ObservacionesRestosOF = Convert.IsDBNull(dataRow["ObservacionesRestosOF"]) ? null : (System.String)dataRow["ObservacionesRestosOF"];
			entity.InspeccionCC = (System.Boolean)dataRow["InspeccionCC"];
			entity.FrecuenciaMuestreo = (System.Int32)dataRow["FrecuenciaMuestreo"];
			entity.EstadoOF = (System.Int32)dataRow["EstadoOF"];
			entity.IdSysFormula = Convert.IsDBNull(dataRow["IdSysFormula"]) ? null : (System.Int64?)dataRow["IdSysFormula"];
			entity.IdProcesoOF = Convert.IsDBNull(dataRow["IdProcesoOF"]) ? null : (System.Int64?)dataRow["IdProcesoOF"];
			entity.NodeDepth = (System.Int32)dataRow["NodeDepth"];
			entity.Orden = (System.Int32)dataRow["Orden"];
			entity.IdFormula = Convert.IsDBNull(dataRow["IdFormula"]) ? null : (System.String)dataRow["IdFormula"];
			entity.Lotes = (System.Int32)dataRow["Lotes"];
			entity.Porcentaje = (System.Decimal)dataRow["Porcentaje"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			entity.IdEmpleado = Convert.IsDBNull(dataRow["IdEmpleado"]) ? null : (System.String)dataRow["IdEmpleado"];
			entity.FechaAlta = (System.DateTime)dataRow["FechaAlta"];
			entity.FechaPlanificacion = (System.DateTime)dataRow["FechaPlanificacion"];
			// The refreshed entity is accepted as unchanged.
			entity.AcceptChanges();
		}
		#endregion
		#endregion	
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.OF object with criteria based of the child 
		/// property collections only N Level Deep
		/// </summary>
		/// <remarks>
		/// Deep Save method in the generated DataAccessLayer class aren't like the Deep Load. Save always saves only one level.
		/// However, the 'Deep' option is available for you here, just in case you may have a business rule that requires it.
		/// <para>This method should be overriden in the domain class to handle custom Deep Save functionality.</para>
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// /// <param name="entity"><see cref="Obvobex.Altrix.Model.OF"/> instance.</param>
		/// <param name="deepSaveType">One of the <see cref="DeepSaveType"/> enumeration values.</param>
		/// <param name="childTypes">A list of <see cref="Type"/> Objects for selective deep saving.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.OF entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity reports false without touching the database.
			if (entity == null)
				return false;

			#region Articulos
			// Parents are saved before the root entity so their keys can be copied into its
			// foreign-key properties first.
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
			
				// Saves the attached article inside the same transaction.
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// Copies the parent's key back, so a changed parent key is written with the root.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			#region Clientes
			if (CanDeepSave(entity, "Clientes|IdClienteSource", deepSaveType, innerList) && entity.IdClienteSource != null)
			{
			
				DataRepository.ClientesProvider.Save(transactionManager, entity.IdClienteSource);
				// Customer key copied from the saved customer.
				entity.IdCliente = entity.IdClienteSource.IdCliente;
			}
			#endregion 
			#region Empleados
			if (CanDeepSave(entity, "Empleados|IdEmpleadoSource", deepSaveType, innerList) && entity.IdEmpleadoSource != null)
			{
			
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdEmpleadoSource);
				// Employee key copied from the saved employee.
				entity.IdEmpleado = entity.IdEmpleadoSource.IdEmpleado;
			}
			#endregion 
			#region Formula
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) && entity.IdSysFormulaSource != null)
			{
			
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				// Formula key copied from the saved formula.
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;
			}
			#endregion 
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
			
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// Base-unit key copied from the saved unit.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			#region Usuarios
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) && entity.IdUsuarioSource != null)
			{
			
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				// User key copied from the saved user.
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not deleted
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			//used to hold the 'child' property objects that wish to be deep saved
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region List<GPReceta>
			// This collection is saved at once with Save, then queued for DeepSave as well.
			if (CanDeepSave(entity.IdRecetaGPRecetaCollection_From_PackMedicadoOF, "List<GPReceta>|IdRecetaGPRecetaCollection_From_PackMedicadoOF", deepSaveType, innerList))
			{
				// DeletedItems are counted too, so a list whose items were all removed still
				// reaches the save and the removals are persisted.
				if (entity.IdRecetaGPRecetaCollection_From_PackMedicadoOF.Count > 0 || entity.IdRecetaGPRecetaCollection_From_PackMedicadoOF.DeletedItems.Count > 0)
				{
					// Saved immediately, before the other child collections are processed.
					DataRepository.GPRecetaProvider.Save(transactionManager, entity.IdRecetaGPRecetaCollection_From_PackMedicadoOF);
					deepHandles.Add("IdRecetaGPRecetaCollection_From_PackMedicadoOF",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPReceta >) DataRepository.GPRecetaProvider.DeepSave,
						new object[] { transactionManager, entity.IdRecetaGPRecetaCollection_From_PackMedicadoOF, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<ParteOF>
				// Child collections are queued, not saved, in this block; the root has already
				// been saved above when it is not deleted.
				if (CanDeepSave(entity.ParteOFCollection, "List<ParteOF>|ParteOFCollection", deepSaveType, innerList))
				{
					// Every child gets its foreign key set before saving.
					foreach(ParteOF child in entity.ParteOFCollection)
					{
						// A child pointing at a source OF takes that OF's id; otherwise it takes
						// this entity's id. For example, a new child with no source and a root
						// with IdOF 42 gets IdOF 42.
						if (child.IdOFSource != null)
						{
							child.IdOF = child.IdOFSource.IdOF;
						}
						else
						{
							child.IdOF = entity.IdOF;
						}
						
					}		
					// Queued only when there is something to insert, update or delete.
					if (entity.ParteOFCollection.Count > 0 || entity.ParteOFCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("ParteOFCollection",
							new KeyValuePair<Delegate, object>((DeepSaveHandle< ParteOF >) DataRepository.ParteOFProvider.DeepSave,
							new object[] { transactionManager, entity.ParteOFCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region List<ParametroOF>
				// Same key copying for parameter rows.
				if (CanDeepSave(entity.ParametroOFCollection, "List<ParametroOF>|ParametroOFCollection", deepSaveType, innerList))
				{
					foreach(ParametroOF child in entity.ParametroOFCollection)
					{
						if (child.IdOFSource != null)
						{
							child.IdOF = child.IdOFSource.IdOF;
						}
						else
						{
							child.IdOF = entity.IdOF;
						}
						
					}		
					if (entity.ParametroOFCollection.Count > 0 || entity.ParametroOFCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("ParametroOFCollection",
							new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroOF >) DataRepository.ParametroOFProvider.DeepSave,
							new object[] { transactionManager, entity.ParametroOFCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region List<GPBatch>
				// Same key copying for batches.
				if (CanDeepSave(entity.GPBatchCollection, "List<GPBatch>|GPBatchCollection", deepSaveType, innerList))
				{
					foreach(GPBatch child in entity.GPBatchCollection)
					{
						if (child.IdOFSource != null)
						{
							child.IdOF = child.IdOFSource.IdOF;
						}
						else
						{
							child.IdOF = entity.IdOF;
						}
						
					}		
					if (entity.GPBatchCollection.Count > 0 || entity.GPBatchCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("GPBatchCollection",
							new KeyValuePair<Delegate, object>((DeepSaveHandle< GPBatch >) DataRepository.GPBatchProvider.DeepSave,
							new object[] { transactionManager, entity.GPBatchCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region List<GPOrdenProduccion>
				// Same key copying for production orders.
				if (CanDeepSave(entity.GPOrdenProduccionCollection, "List<GPOrdenProduccion>|GPOrdenProduccionCollection", deepSaveType, innerList))
				{
					foreach(GPOrdenProduccion child in entity.GPOrdenProduccionCollection)
					{
						if (child.IdOFSource != null)
						{
							child.IdOF = child.IdOFSource.IdOF;
						}
						else
						{
							child.IdOF = entity.IdOF;
						}
						
					}		
					if (entity.GPOrdenProduccionCollection.Count > 0 || entity.GPOrdenProduccionCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("GPOrdenProduccionCollection",
							new KeyValuePair<Delegate, object>((DeepSaveHandle< GPOrdenProduccion >) DataRepository.GPOrdenProduccionProvider.DeepSave,
							new object[] { transactionManager, entity.GPOrdenProduccionCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region List<LineaEmpleadoOF>
				// Same key copying for employee lines.
				if (CanDeepSave(entity.LineaEmpleadoOFCollection, "List<LineaEmpleadoOF>|LineaEmpleadoOFCollection", deepSaveType, innerList))
				{
					foreach(LineaEmpleadoOF child in entity.LineaEmpleadoOFCollection)
					{
						if (child.IdOFSource != null)
						{
							child.IdOF = child.IdOFSource.IdOF;
						}
						else
						{
							child.IdOF = entity.IdOF;
						}
						
					}		
					if (entity.LineaEmpleadoOFCollection.Count > 0 || entity.LineaEmpleadoOFCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("LineaEmpleadoOFCollection",
							new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaEmpleadoOF >) DataRepository.LineaEmpleadoOFProvider.DeepSave,
							new object[] { transactionManager, entity.LineaEmpleadoOFCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region List<LineaOperacionOF>
				// Same key copying for operation lines.
				if (CanDeepSave(entity.LineaOperacionOFCollection, "List<LineaOperacionOF>|LineaOperacionOFCollection", deepSaveType, innerList))
				{
					foreach(LineaOperacionOF child in entity.LineaOperacionOFCollection)
					{
						if (child.IdOFSource != null)
						{
							child.IdOF = child.IdOFSource.IdOF;
						}
						else
						{
							child.IdOF = entity.IdOF;
						}
						
					}		
					if (entity.LineaOperacionOFCollection.Count > 0 || entity.LineaOperacionOFCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("LineaOperacionOFCollection",
							new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOperacionOF >) DataRepository.LineaOperacionOFProvider.DeepSave,
							new object[] { transactionManager, entity.LineaOperacionOFCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region List<Pack>
				// Same key copying for packs.
				if (CanDeepSave(entity.PackCollection, "List<Pack>|PackCollection", deepSaveType, innerList))
				{
					foreach(Pack child in entity.PackCollection)
					{
						if (child.IdOFSource != null)
						{
							child.IdOF = child.IdOFSource.IdOF;
						}
						else
						{
							child.IdOF = entity.IdOF;
						}
						
					}		
					if (entity.PackCollection.Count > 0 || entity.PackCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("PackCollection",
							new KeyValuePair<Delegate, object>((DeepSaveHandle< Pack >) DataRepository.PackProvider.DeepSave,
							new object[] { transactionManager, entity.PackCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region List<GPOperacionEnsaque>
				// Same key copying for bagging operations.
				if (CanDeepSave(entity.GPOperacionEnsaqueCollection, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollection", deepSaveType, innerList))
				{
					foreach(GPOperacionEnsaque child in entity.GPOperacionEnsaqueCollection)
					{
						if (child.IdOFSource != null)
						{
							child.IdOF = child.IdOFSource.IdOF;
						}
						else
						{
							child.IdOF = entity.IdOF;
						}
						
					}		
					if (entity.GPOperacionEnsaqueCollection.Count > 0 || entity.GPOperacionEnsaqueCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("GPOperacionEnsaqueCollection",
							new KeyValuePair<Delegate, object>((DeepSaveHandle< GPOperacionEnsaque >) DataRepository.GPOperacionEnsaqueProvider.DeepSave,
							new object[] { transactionManager, entity.GPOperacionEnsaqueCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region List<LineaOF>
				// LineaOF rows in this collection are tied through IdOF.
				if (CanDeepSave(entity.LineaOFCollectionGetByIdOF, "List<LineaOF>|LineaOFCollectionGetByIdOF", deepSaveType, innerList))
				{
					foreach(LineaOF child in entity.LineaOFCollectionGetByIdOF)
					{
						if (child.IdOFSource != null)
						{
							child.IdOF = child.IdOFSource.IdOF;
						}
						else
						{
							child.IdOF = entity.IdOF;
						}
						
					}		
					if (entity.LineaOFCollectionGetByIdOF.Count > 0 || entity.LineaOFCollectionGetByIdOF.DeletedItems.Count > 0)
					{
						deepHandles.Add("LineaOFCollectionGetByIdOF",
							new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOF >) DataRepository.LineaOFProvider.DeepSave,
							new object[] { transactionManager, entity.LineaOFCollectionGetByIdOF, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region List<PackMedicadoOF>
				if (CanDeepSave(entity.PackMedicadoOFCollection, "List<PackMedicadoOF>|PackMedicadoOFCollection", deepSaveType, innerList))
				{
					foreach(PackMedicadoOF child in entity.PackMedicadoOFCollection)
					{
						// Children of this collection receive this OF's id through their source
						// reference, or else directly from this OF.
						if (child.IdOFSource != null)
						{
							child.IdOF = child.IdOFSource.IdOF;
						}
						else
						{
							child.IdOF = entity.IdOF;
						}
						
						// Besides the OF id, each PackMedicadoOF child also takes the recipe id
						// from its recipe source when one is attached.
						if (child.IdRecetaSource != null)
						{
							// Without a recipe source the child keeps its current IdReceta.
							child.IdReceta = child.IdRecetaSource.IdReceta;
						}
						
					}		
					if (entity.PackMedicadoOFCollection.Count > 0 || entity.PackMedicadoOFCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("PackMedicadoOFCollection",
							new KeyValuePair<Delegate, object>((DeepSaveHandle< PackMedicadoOF >) DataRepository.PackMedicadoOFProvider.DeepSave,
							new object[] { transactionManager, entity.PackMedicadoOFCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region List<LineaOF>
				// LineaOF rows here are tied through the consumption link, not through IdOF.
				if (CanDeepSave(entity.LineaOFCollectionGetByIdOFConsumo, "List<LineaOF>|LineaOFCollectionGetByIdOFConsumo", deepSaveType, innerList))
				{
					foreach(LineaOF child in entity.LineaOFCollectionGetByIdOFConsumo)
					{
						// Copies into IdOFConsumo, using the source OF's IdOF when attached and
						// this entity's IdOF otherwise.
						if (child.IdOFConsumoSource != null)
						{
							child.IdOFConsumo = child.IdOFConsumoSource.IdOF;
						}
						else
						{
							child.IdOFConsumo = entity.IdOF;
						}
						
					}		
					if (entity.LineaOFCollectionGetByIdOFConsumo.Count > 0 || entity.LineaOFCollectionGetByIdOFConsumo.DeletedItems.Count > 0)
					{
						deepHandles.Add("LineaOFCollectionGetByIdOFConsumo",
							new KeyValuePair<Delegate, object>((DeepSaveHandle< LineaOF >) DataRepository.LineaOFProvider.DeepSave,
							new object[] { transactionManager, entity.LineaOFCollectionGetByIdOFConsumo, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			#region List<GPOperacionGranulacion>
				// Same key copying for granulation operations.
				if (CanDeepSave(entity.GPOperacionGranulacionCollection, "List<GPOperacionGranulacion>|GPOperacionGranulacionCollection", deepSaveType, innerList))
				{
					foreach(GPOperacionGranulacion child in entity.GPOperacionGranulacionCollection)
					{
						if (child.IdOFSource != null)
						{
							child.IdOF = child.IdOFSource.IdOF;
						}
						else
						{
							child.IdOF = entity.IdOF;
						}
						
					}		
					if (entity.GPOperacionGranulacionCollection.Count > 0 || entity.GPOperacionGranulacionCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("GPOperacionGranulacionCollection",
							new KeyValuePair<Delegate, object>((DeepSaveHandle< GPOperacionGranulacion >) DataRepository.GPOperacionGranulacionProvider.DeepSave,
							new object[] { transactionManager, entity.GPOperacionGranulacionCollection, deepSaveType, childTypes, innerList }
						));
					}
				}
				#endregion 
				
			
			// Runs the queued child saves after every child's keys have been set. Exceptions from
			// the targets arrive wrapped in TargetInvocationException.
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				pair.Key.DynamicInvoke((object[]) pair.Value);
			}
			
			// Save Root Entity through Provider, if deleted
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Drops the handles once they have run.
			deepHandles = null;
			
			// Returns true on every path that gets here; failures show up only as exceptions.
			return true;
		}
		#endregion
	} // end class
} // end namespace
