using Obvobex.Altrix.Data.SqlClient;
namespace Obvobex.Altrix.Data.Bases
{
	#region Using Directives

	using System;
	using System.Data;
	using System.Data.Common;
	using System.Data.SqlClient;
	using System.Collections.Generic;
	using Obvobex.Altrix.Model;
	using Obvobex.Altrix.Data;
	using Obvobex.Altrix.Data.Bases;
	
	#endregion
	
	#region LineasContratosProviderBaseCore

	/// <summary>
	/// This class is the base class for any <see cref="LineasContratosProviderBase"/> implementation.
	/// </summary>
	public class LineasContratosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineasContratos, Obvobex.Altrix.Model.LineasContratosKey>
	{		
		/// <summary>
		///	Holds the database connection string. 
		/// </summary>
		string _connectionString;

		/// <summary>
		/// 	Initializes a new instance of the <see cref="LineasContratosProviderBaseCore"/> class.
		/// </summary>
		/// <param name="connectionString">The database connection string.</param>
		public LineasContratosProviderBaseCore(string connectionString)
		{
			// Nothing is validated or opened here; every data method reads this field when it
			// runs, so the string only has to be usable by the time a call is made, not when the
			// provider is constructed.
			_connectionString = connectionString;
		}
		
		/// <summary>
		///		Gets the database connection string.
		/// </summary>
		/// <value>The database connection string.</value>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Each data method reads the field at call time, so assigning a new value redirects
			// every later call, including BulkInsert's own connection, without rebuilding the
			// provider; calls already running keep the database object they built.
			set { _connectionString = value; }
		}
		#region Get methods
			
		/// <summary>
		/// 	Gets All rows from the LineasContratos table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>A <see cref="TList&lt;LineasContratos&gt;"/> class.</returns>
		public override TList<Obvobex.Altrix.Model.LineasContratos> GetAll(TransactionManager transactionManager)
		{
		
			// A new SqlDatabase is built for every call from the current connection string; no
			// database object is cached on the provider between calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			// LineasContratos_Get_List receives no parameters, so the command is sent exactly as
			// the wrapper builds it and returns whatever rows the procedure selects.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_Get_List");
			
			
			// Declared before the try so the finally block can see it; it stays null if execution
			// throws, and the null check below then skips Close.
			IDataReader reader = null;
			// The list is created before the requesting event so handlers receive the same
			// instance that Fill later appends to and that the method returns.
			TList<Obvobex.Altrix.Model.LineasContratos> rows = new TList<Obvobex.Altrix.Model.LineasContratos>();
			
			try
			{
				// Here the requesting event is raised inside the try block, unlike in the GetBy
				// methods; an exception from a handler still reaches the finally, where the reader
				// is still null.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// A TransactionManager routes the command through its transaction; with null the
				// command runs on the database object built above, outside any transaction.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends one entity per result row; an empty result leaves rows empty, so
				// the method returns an empty list rather than null.
				Fill(reader, rows);
				// Raised only after Fill completes, so an exception while reading skips this event
				// and propagates to the caller after the reader is closed.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				if (reader != null)
				{
					// Closing here releases the reader whether Fill finished or threw; entities
					// already added to rows remain in the list.
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Deletes a row from the LineasContratos table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasContratosKey key)
		{
			// Only the IdLineaContrato part of the key is used; the call forwards to the overload
			// taking the raw Int64 with the same transaction manager.
			return Delete(transactionManager, key.IdLineaContrato);
		}
		
		/// <summary>
		/// 	Deletes a row from the LineasContratos table.
		/// </summary>
		/// <param name="_idLineaContrato"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.Int64 _idLineaContrato)
		{
			// Passing null for the transaction makes the delete run directly on the database,
			// outside any transaction the caller may have open elsewhere.
			return Delete(null, _idLineaContrato);
		}
		
		/// <summary>
		/// 	Deletes a row from the LineasContratos table.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaContrato"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.Int64 _idLineaContrato)
		{
			// As in the reads, the database object is created per call from the current connection
			// string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_Delete");
			// The single input parameter @IdLineaContrato identifies the row;
			// LineasContratos_Delete receives nothing else, so no other column is compared.
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, _idLineaContrato);
			
			// Raised before execution with no list or entity attached, since a delete produces no
			// rows for handlers to inspect.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// Same routing rule as the reads: a transaction manager executes inside its
			// transaction, null executes directly on the database.
			if ( transactionManager != null )
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Raised after execution whatever the affected count, so handlers also run when no row
			// matched the key.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A count of 0 means no row was affected and is reported as false; it is not treated
			// as an error and no exception is thrown.
			if (results == 0)
				return false;
				
			commandWrapper = null;
			// Convert.ToBoolean turns any nonzero count into true, so deleting one row gives true,
			// and so would any other nonzero value returned by ExecuteNonQuery, negative ones
			// included.
			return System.Convert.ToBoolean(results);
			
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_ArticuloEmpresa index.
		/// </summary>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdSysArticuloEmpresa(System.Int64? _idSysArticuloEmpresa)
		{
			// Runs without a transaction; a null argument is passed through unchanged as the
			// parameter value rather than replaced by a default.
			return GetByIdSysArticuloEmpresa(null, _idSysArticuloEmpresa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_ArticuloEmpresa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticuloEmpresa"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdSysArticuloEmpresa(TransactionManager transactionManager, System.Int64? _idSysArticuloEmpresa)
		{
			// Follows the same read pattern as GetAll: fresh database object, procedure wrapper,
			// one filter parameter, requesting event, execution, Fill, requested event and the
			// reader closed in finally.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_GetByIdSysArticuloEmpresa");
			TList<Obvobex.Altrix.Model.LineasContratos> rows = new TList<Obvobex.Altrix.Model.LineasContratos>();
			
			
			// The nullable Int64 is added as it stands, without the HasValue-to-DBNull conversion
			// that Insert and Update apply to nullable fields.
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, _idSysArticuloEmpresa);
			// The requesting event fires before the try block with the parameter already attached,
			// so handlers can inspect the filter value; a handler exception here leaves no reader
			// to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", rows));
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
				// The filter is a foreign key column, so any number of rows, including none, is a
				// normal result and every returned row becomes an entity.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticuloEmpresa", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_Articulos index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdArticulo(System.String _idArticulo)
		{
			// Forwards with a null transaction; the article identifier is passed exactly as given,
			// including null.
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_Articulos index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			// Same read pattern as the other foreign key queries, differing only in procedure name
			// and parameter.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_GetByIdArticulo");
			TList<Obvobex.Altrix.Model.LineasContratos> rows = new TList<Obvobex.Altrix.Model.LineasContratos>();
			
			
			// Sent as DbType.String under the name @IdArticulo; which rows match is decided by
			// LineasContratos_GetByIdArticulo, not by this code.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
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
				// Each row matching the article becomes an entity appended to rows, which is
				// returned even when empty.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_Articulos1 index.
		/// </summary>
		/// <param name="_idArticuloOriginal"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdArticuloOriginal(System.String _idArticuloOriginal)
		{
			// Looks up lines by the second article reference, the one Fill reads into
			// IdArticuloOriginal, outside any transaction.
			return GetByIdArticuloOriginal(null, _idArticuloOriginal);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_Articulos1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticuloOriginal"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdArticuloOriginal(TransactionManager transactionManager, System.String _idArticuloOriginal)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// LineasContratos_GetByIdArticuloOriginal is a separate procedure from the one used
			// for IdArticulo, so the two lookups filter on different columns.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_GetByIdArticuloOriginal");
			TList<Obvobex.Altrix.Model.LineasContratos> rows = new TList<Obvobex.Altrix.Model.LineasContratos>();
			
			
			// The parameter name must match the one declared by the procedure; a null string is
			// added as is.
			database.AddInParameter(commandWrapper, "@IdArticuloOriginal", DbType.String, _idArticuloOriginal);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticuloOriginal", rows));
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
				// Fill reads every column of each returned row, so this procedure must return the
				// same column layout as the other queries.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticuloOriginal", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_Tarifa index.
		/// </summary>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdTarifa(System.Int64? _idTarifa)
		{
			// Runs outside any transaction; a null tariff id is forwarded unchanged.
			return GetByIdTarifa(null, _idTarifa);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_Tarifa index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTarifa"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdTarifa(TransactionManager transactionManager, System.Int64? _idTarifa)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_GetByIdTarifa");
			TList<Obvobex.Altrix.Model.LineasContratos> rows = new TList<Obvobex.Altrix.Model.LineasContratos>();
			
			
			// The nullable Int64 goes into @IdTarifa without conversion, as in the other nullable
			// foreign key queries.
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, _idTarifa);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTarifa", rows));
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
				// Rows are read through the shared Fill, so ordinal positions must line up with
				// LineasContratosColumn here as well.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTarifa", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_TiposIVA index.
		/// </summary>
		/// <param name="_idTipoIVA"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdTipoIVA(System.String _idTipoIVA)
		{
			// Runs outside any transaction; the tax type identifier is a string and is forwarded
			// unchanged, null included.
			return GetByIdTipoIVA(null, _idTipoIVA);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_TiposIVA index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idTipoIVA"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdTipoIVA(TransactionManager transactionManager, System.String _idTipoIVA)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_GetByIdTipoIVA");
			TList<Obvobex.Altrix.Model.LineasContratos> rows = new TList<Obvobex.Altrix.Model.LineasContratos>();
			
			
			// Passed as DbType.String under @IdTipoIVA; an empty string and null are different
			// values at this point.
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, _idTipoIVA);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdTipoIVA", rows));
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
				// Matching rows are appended as accepted entities by Fill.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdTipoIVA", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_Unidades index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Runs outside any transaction and forwards the base unit identifier unchanged.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_Unidades index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_GetByIdUnidadBase");
			TList<Obvobex.Altrix.Model.LineasContratos> rows = new TList<Obvobex.Altrix.Model.LineasContratos>();
			
			
			// The base unit identifier is sent as DbType.String under @IdUnidadBase.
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
				// Every row returned for the unit becomes an entity; none returns an empty list.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_Unidades1 index.
		/// </summary>
		/// <param name="_idUnidadOriginal"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdUnidadOriginal(System.String _idUnidadOriginal)
		{
			// Looks up lines by the original unit column that Fill reads into IdUnidadOriginal,
			// outside any transaction.
			return GetByIdUnidadOriginal(null, _idUnidadOriginal);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_Unidades1 index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadOriginal"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdUnidadOriginal(TransactionManager transactionManager, System.String _idUnidadOriginal)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_GetByIdUnidadOriginal");
			TList<Obvobex.Altrix.Model.LineasContratos> rows = new TList<Obvobex.Altrix.Model.LineasContratos>();
			
			
			// Uses its own procedure and parameter @IdUnidadOriginal, separate from the base unit
			// query.
			database.AddInParameter(commandWrapper, "@IdUnidadOriginal", DbType.String, _idUnidadOriginal);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadOriginal", rows));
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
				// Results go through the same Fill, so the column layout rule applies here too.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadOriginal", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		
		/// <summary>
		/// 	Gets a row from the LineasContratos table using the supplied key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>An instance of the <see cref="LineasContratos"/> class.</returns>
		/// <remarks>
		///		Load by Primary Key.
		/// </remarks>
		public override Obvobex.Altrix.Model.LineasContratos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasContratosKey key)
		{
			// The primary key lookup delegates to GetByIdLineaContrato, so it returns null when no
			// row matches and throws DataException when more than one does.
			return GetByIdLineaContrato(transactionManager, key.IdLineaContrato );
		}


		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineasContratos_Contrato key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysContrato"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public TList<Obvobex.Altrix.Model.LineasContratos> GetByIdSysContrato(TransactionManager transactionManager, System.Int64? _idSysContrato)
		{
			// Takes the transaction manager directly; callers pass null to run the query outside a
			// transaction.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_GetByIdSysContrato");
			TList<Obvobex.Altrix.Model.LineasContratos> rows = new TList<Obvobex.Altrix.Model.LineasContratos>();
			
			
			// The nullable key goes into @IdSysContrato unchanged, null included.
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, _idSysContrato);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", rows));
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
				// Rows belonging to the contract are appended by Fill and the list is returned
				// even when empty.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysContrato", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the PK_LineasContratos index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaContrato"></param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.LineasContratos"/> class.</returns>
		public Obvobex.Altrix.Model.LineasContratos GetByIdLineaContrato(TransactionManager transactionManager, System.Int64 _idLineaContrato)
		{
			// Built like the list queries and read into a temporary list, so the number of matches
			// can be checked after the reader is closed.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_GetByIdLineaContrato");
			TList<Obvobex.Altrix.Model.LineasContratos> rows = new TList<Obvobex.Altrix.Model.LineasContratos>();
			
			
			// The key is a non-nullable Int64, so a value is always sent.
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, _idLineaContrato);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaContrato", rows));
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
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaContrato", rows));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}
			
			// The count decides the result: exactly 1 row returns that entity, 0 returns null, and
			// 2 or more throw DataException, so duplicate key matches fail instead of one being
			// picked.
			if (rows.Count == 1)
				return rows[0];
			else if (rows.Count == 0)
				return null;
			else
				throw new DataException("Cannot find the unique instance of the class.");				
		}
		
		#endregion
		
		#region Fill Methods
		
		/// <summary>
		/// Fills a <see cref="TList&lt;LineasContratos&gt;"/> from a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The reader to read from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>A <see cref="TList&lt;LineasContratos&gt;"/>.</returns>
		public static TList<Obvobex.Altrix.Model.LineasContratos> Fill(IDataReader reader, TList<Obvobex.Altrix.Model.LineasContratos> rows)
		{
			// Custom field definitions are fetched once per call, before the loop, and reused for
			// every row; null means no custom fields are read.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineasContratos));
	
			// List change notifications are switched off while rows are appended and switched back
			// on after the loop, so listeners are not signalled once per added entity.
			rows.RaiseListChangedEvents = false;
			
			// Rows are appended to the list passed in; existing items stay in place, so filling
			// the same list twice accumulates entities from both readers.
			while (reader.Read())
			{
				// A new entity is created per row; no existing entity is reused or matched by key.
				Obvobex.Altrix.Model.LineasContratos c = new Obvobex.Altrix.Model.LineasContratos();
				// Entity events are suppressed while every column is assigned; AcceptChanges then
				// marks the loaded values as unmodified before events are switched back on.
				c.SuppressEntityEvents = true;
				// Columns are read by position: each LineasContratosColumn value minus one is the
				// zero-based ordinal, so a member valued 1 reads column 0, and the procedure's
				// select list must follow the enum's order.
				c.EjercicioContrato = (System.Int32)reader[(int)LineasContratosColumn.EjercicioContrato - 1];
				c.IdContrato = (System.String)reader[(int)LineasContratosColumn.IdContrato - 1];
				// Non-nullable columns are cast directly, so a DBNull here fails with
				// InvalidCastException instead of producing a default value.
				c.IdLineaContrato = (System.Int64)reader[(int)LineasContratosColumn.IdLineaContrato - 1];
				// OriginalIdLineaContrato records the key as loaded; Update later sends it as
				// @OriginalIdLineaContrato next to the current IdLineaContrato.
				c.OriginalIdLineaContrato = c.IdLineaContrato;
				c.IdArticulo = (System.String)reader[(int)LineasContratosColumn.IdArticulo - 1];
				// Nullable columns are checked with IsDBNull first and become null; the cast only
				// runs when a value is present.
				c.DescripcionArticulo = (reader.IsDBNull(((int)LineasContratosColumn.DescripcionArticulo - 1)))?null:(System.String)reader[(int)LineasContratosColumn.DescripcionArticulo - 1];
				// Quantities and amounts such as Unidades are unboxed as Decimal, so the column
				// must come back as a decimal type, not as a float or integer.
				c.Unidades = (System.Decimal)reader[(int)LineasContratosColumn.Unidades - 1];
				c.PrecioVenta = (System.Decimal)reader[(int)LineasContratosColumn.PrecioVenta - 1];
				c.BaseImponible = (System.Decimal)reader[(int)LineasContratosColumn.BaseImponible - 1];
				c.ImporteTotal = (System.Decimal)reader[(int)LineasContratosColumn.ImporteTotal - 1];
				c.ImporteIVA = (System.Decimal)reader[(int)LineasContratosColumn.ImporteIVA - 1];
				c.IdUnidadBase = (reader.IsDBNull(((int)LineasContratosColumn.IdUnidadBase - 1)))?null:(System.String)reader[(int)LineasContratosColumn.IdUnidadBase - 1];
				// IVAIncluido is read as a non-nullable Boolean, so a NULL in the returned row
				// fails the cast.
				c.IVAIncluido = (System.Boolean)reader[(int)LineasContratosColumn.IVAIncluido - 1];
				c.IdTipoIVA = (reader.IsDBNull(((int)LineasContratosColumn.IdTipoIVA - 1)))?null:(System.String)reader[(int)LineasContratosColumn.IdTipoIVA - 1];
				c.ObservacionesLinea = (reader.IsDBNull(((int)LineasContratosColumn.ObservacionesLinea - 1)))?null:(System.String)reader[(int)LineasContratosColumn.ObservacionesLinea - 1];
				c.CantidadPedida = (System.Decimal)reader[(int)LineasContratosColumn.CantidadPedida - 1];
				c.CantidadPendientePedir = (System.Decimal)reader[(int)LineasContratosColumn.CantidadPendientePedir - 1];
				c.CantidadEntregada = (System.Decimal)reader[(int)LineasContratosColumn.CantidadEntregada - 1];
				c.CantidadPendienteEntregar = (System.Decimal)reader[(int)LineasContratosColumn.CantidadPendienteEntregar - 1];
				c.PrecioEXW = (System.Decimal)reader[(int)LineasContratosColumn.PrecioEXW - 1];
				// Nullable keys such as IdTarifa are cast to Int64?, which unboxes a boxed Int64;
				// a value boxed as another numeric type, for example Int32, throws
				// InvalidCastException.
				c.IdTarifa = (reader.IsDBNull(((int)LineasContratosColumn.IdTarifa - 1)))?null:(System.Int64?)reader[(int)LineasContratosColumn.IdTarifa - 1];
				c.IdSysContrato = (reader.IsDBNull(((int)LineasContratosColumn.IdSysContrato - 1)))?null:(System.Int64?)reader[(int)LineasContratosColumn.IdSysContrato - 1];
				c.IdUnidadPrecio = (reader.IsDBNull(((int)LineasContratosColumn.IdUnidadPrecio - 1)))?null:(System.String)reader[(int)LineasContratosColumn.IdUnidadPrecio - 1];
				c.PrecioCoste = (System.Decimal)reader[(int)LineasContratosColumn.PrecioCoste - 1];
				c.IdSysArticuloEmpresa = (reader.IsDBNull(((int)LineasContratosColumn.IdSysArticuloEmpresa - 1)))?null:(System.Int64?)reader[(int)LineasContratosColumn.IdSysArticuloEmpresa - 1];
				c.CosteMateriaPrima = (reader.IsDBNull(((int)LineasContratosColumn.CosteMateriaPrima - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.CosteMateriaPrima - 1];
				c.CosteProduccion = (reader.IsDBNull(((int)LineasContratosColumn.CosteProduccion - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.CosteProduccion - 1];
				c.CosteFijoArticulo = (reader.IsDBNull(((int)LineasContratosColumn.CosteFijoArticulo - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.CosteFijoArticulo - 1];
				c.IdArticuloOriginal = (reader.IsDBNull(((int)LineasContratosColumn.IdArticuloOriginal - 1)))?null:(System.String)reader[(int)LineasContratosColumn.IdArticuloOriginal - 1];
				c.DescripcionArticuloOriginal = (reader.IsDBNull(((int)LineasContratosColumn.DescripcionArticuloOriginal - 1)))?null:(System.String)reader[(int)LineasContratosColumn.DescripcionArticuloOriginal - 1];
				c.UnidadesOriginal = (reader.IsDBNull(((int)LineasContratosColumn.UnidadesOriginal - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.UnidadesOriginal - 1];
				c.IdUnidadOriginal = (reader.IsDBNull(((int)LineasContratosColumn.IdUnidadOriginal - 1)))?null:(System.String)reader[(int)LineasContratosColumn.IdUnidadOriginal - 1];
				c.PrecioVentaOriginal = (reader.IsDBNull(((int)LineasContratosColumn.PrecioVentaOriginal - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.PrecioVentaOriginal - 1];
				// VersionEspecificaciones is unboxed as Int32? rather than Int64?, so its column
				// must come back as a 32-bit integer.
				c.VersionEspecificaciones = (reader.IsDBNull(((int)LineasContratosColumn.VersionEspecificaciones - 1)))?null:(System.Int32?)reader[(int)LineasContratosColumn.VersionEspecificaciones - 1];
				c.ValorRatio = (reader.IsDBNull(((int)LineasContratosColumn.ValorRatio - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.ValorRatio - 1];
				c.IdSysPosicionActual = (reader.IsDBNull(((int)LineasContratosColumn.IdSysPosicionActual - 1)))?null:(System.Int64?)reader[(int)LineasContratosColumn.IdSysPosicionActual - 1];
				c.ValorPosicionActual = (reader.IsDBNull(((int)LineasContratosColumn.ValorPosicionActual - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.ValorPosicionActual - 1];
				c.TipoCambioActual = (reader.IsDBNull(((int)LineasContratosColumn.TipoCambioActual - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.TipoCambioActual - 1];
				c.Prima = (reader.IsDBNull(((int)LineasContratosColumn.Prima - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.Prima - 1];
				c.IdSysPosicionInicial = (reader.IsDBNull(((int)LineasContratosColumn.IdSysPosicionInicial - 1)))?null:(System.Int64?)reader[(int)LineasContratosColumn.IdSysPosicionInicial - 1];
				c.ValorPosicionInicial = (reader.IsDBNull(((int)LineasContratosColumn.ValorPosicionInicial - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.ValorPosicionInicial - 1];
				c.TipoCambioInicial = (reader.IsDBNull(((int)LineasContratosColumn.TipoCambioInicial - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.TipoCambioInicial - 1];
				// PosicionFijada is a nullable Boolean, unlike IVAIncluido, so NULL becomes null
				// instead of failing.
				c.PosicionFijada = (reader.IsDBNull(((int)LineasContratosColumn.PosicionFijada - 1)))?null:(System.Boolean?)reader[(int)LineasContratosColumn.PosicionFijada - 1];
				// FechaPosicionFijada is unboxed as DateTime?, so the column must arrive as a
				// date-time value.
				c.FechaPosicionFijada = (reader.IsDBNull(((int)LineasContratosColumn.FechaPosicionFijada - 1)))?null:(System.DateTime?)reader[(int)LineasContratosColumn.FechaPosicionFijada - 1];
				c.UsuarioPosicionFijada = (reader.IsDBNull(((int)LineasContratosColumn.UsuarioPosicionFijada - 1)))?null:(System.String)reader[(int)LineasContratosColumn.UsuarioPosicionFijada - 1];
				// PrecioEXWOriginal is read without a null check, like PrecioEXW, so it must
				// always hold a value.
				c.PrecioEXWOriginal = (System.Decimal)reader[(int)LineasContratosColumn.PrecioEXWOriginal - 1];
				
				// Custom fields are found by name with GetOrdinal, so each Campo must be a column
				// of this result set; values are stored exactly as returned, DBNull included.
				if (customFields != null)
				{
					foreach (LineaTabla lineaTabla in customFields)
					{
						c.CustomFields[lineaTabla.Campo] = reader.GetValue(reader.GetOrdinal(lineaTabla.Campo));
					}
				}
				// AcceptChanges runs after the custom fields are set, so those values also count
				// as unmodified.
				c.AcceptChanges();
				
				// Events are re-enabled only after the entity is fully loaded and accepted.
				c.SuppressEntityEvents = false;
				
				// Because RaiseListChangedEvents is off, adding the entity does not notify list
				// listeners.
				rows.Add(c);
			}
			// One re-enable after the loop; this line is reached only when every row was read
			// without an exception.
			rows.RaiseListChangedEvents = true;
			
			// Returns the same instance it was given, which lets callers fill and use the list in
			// one expression.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineasContratos"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read from.</param>
		/// <param name="entity">The <see cref="LineasContratos"/> object.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineasContratos entity)
		{
			// Advances the reader by one row; when no row remains the entity keeps its current
			// values and no exception is raised.
			if (!reader.Read()) return;
			
			// The same ordinal rule as Fill applies, but values overwrite the passed entity in
			// place instead of creating a new one.
			entity.EjercicioContrato = (System.Int32)reader[(int)LineasContratosColumn.EjercicioContrato - 1];
			entity.IdContrato = (System.String)reader[(int)LineasContratosColumn.IdContrato - 1];
			entity.IdLineaContrato = (System.Int64)reader[(int)LineasContratosColumn.IdLineaContrato - 1];
			// OriginalIdLineaContrato is read by column name while IdLineaContrato is read by
			// ordinal, so the name and the enum position must refer to the same column.
			entity.OriginalIdLineaContrato = (System.Int64)reader["IdLineaContrato"];
			entity.IdArticulo = (System.String)reader[(int)LineasContratosColumn.IdArticulo - 1];
			entity.DescripcionArticulo = (reader.IsDBNull(((int)LineasContratosColumn.DescripcionArticulo - 1)))?null:(System.String)reader[(int)LineasContratosColumn.DescripcionArticulo - 1];
			entity.Unidades = (System.Decimal)reader[(int)LineasContratosColumn.Unidades - 1];
			entity.PrecioVenta = (System.Decimal)reader[(int)LineasContratosColumn.PrecioVenta - 1];
			entity.BaseImponible = (System.Decimal)reader[(int)LineasContratosColumn.BaseImponible - 1];
			entity.ImporteTotal = (System.Decimal)reader[(int)LineasContratosColumn.ImporteTotal - 1];
			entity.ImporteIVA = (System.Decimal)reader[(int)LineasContratosColumn.ImporteIVA - 1];
			entity.IdUnidadBase = (reader.IsDBNull(((int)LineasContratosColumn.IdUnidadBase - 1)))?null:(System.String)reader[(int)LineasContratosColumn.IdUnidadBase - 1];
			entity.IVAIncluido = (System.Boolean)reader[(int)LineasContratosColumn.IVAIncluido - 1];
			entity.IdTipoIVA = (reader.IsDBNull(((int)LineasContratosColumn.IdTipoIVA - 1)))?null:(System.String)reader[(int)LineasContratosColumn.IdTipoIVA - 1];
			entity.ObservacionesLinea = (reader.IsDBNull(((int)LineasContratosColumn.ObservacionesLinea - 1)))?null:(System.String)reader[(int)LineasContratosColumn.ObservacionesLinea - 1];
			entity.CantidadPedida = (System.Decimal)reader[(int)LineasContratosColumn.CantidadPedida - 1];
			entity.CantidadPendientePedir = (System.Decimal)reader[(int)LineasContratosColumn.CantidadPendientePedir - 1];
			entity.CantidadEntregada = (System.Decimal)reader[(int)LineasContratosColumn.CantidadEntregada - 1];
			entity.CantidadPendienteEntregar = (System.Decimal)reader[(int)LineasContratosColumn.CantidadPendienteEntregar - 1];
			entity.PrecioEXW = (System.Decimal)reader[(int)LineasContratosColumn.PrecioEXW - 1];
			entity.IdTarifa = (reader.IsDBNull(((int)LineasContratosColumn.IdTarifa - 1)))?null:(System.Int64?)reader[(int)LineasContratosColumn.IdTarifa - 1];
			entity.IdSysContrato = (reader.IsDBNull(((int)LineasContratosColumn.IdSysContrato - 1)))?null:(System.Int64?)reader[(int)LineasContratosColumn.IdSysContrato - 1];
			entity.IdUnidadPrecio = (reader.IsDBNull(((int)LineasContratosColumn.IdUnidadPrecio - 1)))?null:(System.String)reader[(int)LineasContratosColumn.IdUnidadPrecio - 1];
			entity.PrecioCoste = (System.Decimal)reader[(int)LineasContratosColumn.PrecioCoste - 1];
			entity.IdSysArticuloEmpresa = (reader.IsDBNull(((int)LineasContratosColumn.IdSysArticuloEmpresa - 1)))?null:(System.Int64?)reader[(int)LineasContratosColumn.IdSysArticuloEmpresa - 1];
			entity.CosteMateriaPrima = (reader.IsDBNull(((int)LineasContratosColumn.CosteMateriaPrima - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.CosteMateriaPrima - 1];
			entity.CosteProduccion = (reader.IsDBNull(((int)LineasContratosColumn.CosteProduccion - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.CosteProduccion - 1];
			entity.CosteFijoArticulo = (reader.IsDBNull(((int)LineasContratosColumn.CosteFijoArticulo - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.CosteFijoArticulo - 1];
			entity.IdArticuloOriginal = (reader.IsDBNull(((int)LineasContratosColumn.IdArticuloOriginal - 1)))?null:(System.String)reader[(int)LineasContratosColumn.IdArticuloOriginal - 1];
			entity.DescripcionArticuloOriginal = (reader.IsDBNull(((int)LineasContratosColumn.DescripcionArticuloOriginal - 1)))?null:(System.String)reader[(int)LineasContratosColumn.DescripcionArticuloOriginal - 1];
			entity.UnidadesOriginal = (reader.IsDBNull(((int)LineasContratosColumn.UnidadesOriginal - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.UnidadesOriginal - 1];
			entity.IdUnidadOriginal = (reader.IsDBNull(((int)LineasContratosColumn.IdUnidadOriginal - 1)))?null:(System.String)reader[(int)LineasContratosColumn.IdUnidadOriginal - 1];
			entity.PrecioVentaOriginal = (reader.IsDBNull(((int)LineasContratosColumn.PrecioVentaOriginal - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.PrecioVentaOriginal - 1];
			entity.VersionEspecificaciones = (reader.IsDBNull(((int)LineasContratosColumn.VersionEspecificaciones - 1)))?null:(System.Int32?)reader[(int)LineasContratosColumn.VersionEspecificaciones - 1];
			entity.ValorRatio = (reader.IsDBNull(((int)LineasContratosColumn.ValorRatio - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.ValorRatio - 1];
			entity.IdSysPosicionActual = (reader.IsDBNull(((int)LineasContratosColumn.IdSysPosicionActual - 1)))?null:(System.Int64?)reader[(int)LineasContratosColumn.IdSysPosicionActual - 1];
			entity.ValorPosicionActual = (reader.IsDBNull(((int)LineasContratosColumn.ValorPosicionActual - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.ValorPosicionActual - 1];
			entity.TipoCambioActual = (reader.IsDBNull(((int)LineasContratosColumn.TipoCambioActual - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.TipoCambioActual - 1];
			entity.Prima = (reader.IsDBNull(((int)LineasContratosColumn.Prima - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.Prima - 1];
			entity.IdSysPosicionInicial = (reader.IsDBNull(((int)LineasContratosColumn.IdSysPosicionInicial - 1)))?null:(System.Int64?)reader[(int)LineasContratosColumn.IdSysPosicionInicial - 1];
			entity.ValorPosicionInicial = (reader.IsDBNull(((int)LineasContratosColumn.ValorPosicionInicial - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.ValorPosicionInicial - 1];
			entity.TipoCambioInicial = (reader.IsDBNull(((int)LineasContratosColumn.TipoCambioInicial - 1)))?null:(System.Decimal?)reader[(int)LineasContratosColumn.TipoCambioInicial - 1];
			entity.PosicionFijada = (reader.IsDBNull(((int)LineasContratosColumn.PosicionFijada - 1)))?null:(System.Boolean?)reader[(int)LineasContratosColumn.PosicionFijada - 1];
			entity.FechaPosicionFijada = (reader.IsDBNull(((int)LineasContratosColumn.FechaPosicionFijada - 1)))?null:(System.DateTime?)reader[(int)LineasContratosColumn.FechaPosicionFijada - 1];
			entity.UsuarioPosicionFijada = (reader.IsDBNull(((int)LineasContratosColumn.UsuarioPosicionFijada - 1)))?null:(System.String)reader[(int)LineasContratosColumn.UsuarioPosicionFijada - 1];
			entity.PrecioEXWOriginal = (System.Decimal)reader[(int)LineasContratosColumn.PrecioEXWOriginal - 1];
			// Unlike Fill, this does not read custom fields or change SuppressEntityEvents;
			// assignments happen with that flag left as the caller set it, and AcceptChanges then
			// resets the change state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="LineasContratos"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to read from.</param>
		/// <param name="entity">The <see cref="LineasContratos"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineasContratos entity)
		{
			// Only the first row of the first table is read; further rows are ignored, and an
			// empty table makes the row indexer throw.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so column order in the DataSet does not matter, but
			// every name must exist.
			entity.EjercicioContrato = (System.Int32)dataRow["EjercicioContrato"];
			entity.IdContrato = (System.String)dataRow["IdContrato"];
			entity.IdLineaContrato = (System.Int64)dataRow["IdLineaContrato"];
			// The original key is taken from the same IdLineaContrato column, so after a refresh
			// both keys agree.
			entity.OriginalIdLineaContrato = (System.Int64)dataRow["IdLineaContrato"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			// Convert.IsDBNull guards each nullable column, turning DBNull into null; non-nullable
			// columns are cast directly and fail on DBNull.
			entity.DescripcionArticulo = Convert.IsDBNull(dataRow["DescripcionArticulo"]) ? null : (System.String)dataRow["DescripcionArticulo"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.PrecioVenta = (System.Decimal)dataRow["PrecioVenta"];
			entity.BaseImponible = (System.Decimal)dataRow["BaseImponible"];
			entity.ImporteTotal = (System.Decimal)dataRow["ImporteTotal"];
			entity.ImporteIVA = (System.Decimal)dataRow["ImporteIVA"];
			entity.IdUnidadBase = Convert.IsDBNull(dataRow["IdUnidadBase"]) ? null : (System.String)dataRow["IdUnidadBase"];
			entity.IVAIncluido = (System.Boolean)dataRow["IVAIncluido"];
			entity.IdTipoIVA = Convert.IsDBNull(dataRow["IdTipoIVA"]) ? null : (System.String)dataRow["IdTipoIVA"];
			entity.ObservacionesLinea = Convert.IsDBNull(dataRow["ObservacionesLinea"]) ? null : (System.String)dataRow["ObservacionesLinea"];
			entity.CantidadPedida = (System.Decimal)dataRow["CantidadPedida"];
			entity.CantidadPendientePedir = (System.Decimal)dataRow["CantidadPendientePedir"];
			entity.CantidadEntregada = (System.Decimal)dataRow["CantidadEntregada"];
			entity.CantidadPendienteEntregar = (System.Decimal)dataRow["CantidadPendienteEntregar"];
			entity.PrecioEXW = (System.Decimal)dataRow["PrecioEXW"];
			entity.IdTarifa = Convert.IsDBNull(dataRow["IdTarifa"]) ? null : (System.Int64?)dataRow["IdTarifa"];
			entity.IdSysContrato = Convert.IsDBNull(dataRow["IdSysContrato"]) ? null : (System.Int64?)dataRow["IdSysContrato"];
			entity.IdUnidadPrecio = Convert.IsDBNull(dataRow["IdUnidadPrecio"]) ? null : (System.String)dataRow["IdUnidadPrecio"];
			entity.PrecioCoste = (System.Decimal)dataRow["PrecioCoste"];
			entity.IdSysArticuloEmpresa = Convert.IsDBNull(dataRow["IdSysArticuloEmpresa"]) ? null : (System.Int64?)dataRow["IdSysArticuloEmpresa"];
			entity.CosteMateriaPrima = Convert.IsDBNull(dataRow["CosteMateriaPrima"]) ? null : (System.Decimal?)dataRow["CosteMateriaPrima"];
			entity.CosteProduccion = Convert.IsDBNull(dataRow["CosteProduccion"]) ? null : (System.Decimal?)dataRow["CosteProduccion"];
			entity.CosteFijoArticulo = Convert.IsDBNull(dataRow["CosteFijoArticulo"]) ? null : (System.Decimal?)dataRow["CosteFijoArticulo"];
			entity.IdArticuloOriginal = Convert.IsDBNull(dataRow["IdArticuloOriginal"]) ? null : (System.String)dataRow["IdArticuloOriginal"];
			entity.DescripcionArticuloOriginal = Convert.IsDBNull(dataRow["DescripcionArticuloOriginal"]) ? null : (System.String)dataRow["DescripcionArticuloOriginal"];
			entity.UnidadesOriginal = Convert.IsDBNull(dataRow["UnidadesOriginal"]) ? null : (System.Decimal?)dataRow["UnidadesOriginal"];
			entity.IdUnidadOriginal = Convert.IsDBNull(dataRow["IdUnidadOriginal"]) ? null : (System.String)dataRow["IdUnidadOriginal"];
			entity.PrecioVentaOriginal = Convert.IsDBNull(dataRow["PrecioVentaOriginal"]) ? null : (System.Decimal?)dataRow["PrecioVentaOriginal"];
			entity.VersionEspecificaciones = Convert.IsDBNull(dataRow["VersionEspecificaciones"]) ? null : (System.Int32?)dataRow["VersionEspecificaciones"];
			entity.ValorRatio = Convert.IsDBNull(dataRow["ValorRatio"]) ? null : (System.Decimal?)dataRow["ValorRatio"];
			entity.IdSysPosicionActual = Convert.IsDBNull(dataRow["IdSysPosicionActual"]) ? null : (System.Int64?)dataRow["IdSysPosicionActual"];
			entity.ValorPosicionActual = Convert.IsDBNull(dataRow["ValorPosicionActual"]) ? null : (System.Decimal?)dataRow["ValorPosicionActual"];
			entity.TipoCambioActual = Convert.IsDBNull(dataRow["TipoCambioActual"]) ? null : (System.Decimal?)dataRow["TipoCambioActual"];
			entity.Prima = Convert.IsDBNull(dataRow["Prima"]) ? null : (System.Decimal?)dataRow["Prima"];
			entity.IdSysPosicionInicial = Convert.IsDBNull(dataRow["IdSysPosicionInicial"]) ? null : (System.Int64?)dataRow["IdSysPosicionInicial"];
			entity.ValorPosicionInicial = Convert.IsDBNull(dataRow["ValorPosicionInicial"]) ? null : (System.Decimal?)dataRow["ValorPosicionInicial"];
			entity.TipoCambioInicial = Convert.IsDBNull(dataRow["TipoCambioInicial"]) ? null : (System.Decimal?)dataRow["TipoCambioInicial"];
			entity.PosicionFijada = Convert.IsDBNull(dataRow["PosicionFijada"]) ? null : (System.Boolean?)dataRow["PosicionFijada"];
			entity.FechaPosicionFijada = Convert.IsDBNull(dataRow["FechaPosicionFijada"]) ? null : (System.DateTime?)dataRow["FechaPosicionFijada"];
			entity.UsuarioPosicionFijada = Convert.IsDBNull(dataRow["UsuarioPosicionFijada"]) ? null : (System.String)dataRow["UsuarioPosicionFijada"];
			entity.PrecioEXWOriginal = (System.Decimal)dataRow["PrecioEXWOriginal"];
			// As in the reader overload, custom fields are not refreshed before AcceptChanges.
			entity.AcceptChanges();
		}
		#endregion
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child property collections with specific settings.
		/// </remarks>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="LineasContratos"/> object to load.</param>
		/// <param name="deep">Boolean. Set to True for deep loading, false otherwise.</param>
		/// <param name="deepLoadType">Type of children to load.</param>
		/// <param name="childTypes"><see cref="Type"/> property collection to exclude or include.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasContratos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
				return;
				
			#region ArticuloEmpresaSource	
			// Each parent reference is loaded only when CanDeepLoad accepts its
			// 'EntityType|Property' key and the property is still null, so a reference already set
			// is not fetched again.
			if (CanDeepLoad(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloEmpresaSource == null)
			{
				// A null IdSysArticuloEmpresa is replaced by 0 through GetValueOrDefault before
				// the lookup; the result may be null and then no recursion follows.
				entity.IdSysArticuloEmpresaSource = DataRepository.ArticuloEmpresaProvider.GetByIdSysArticuloEmpresa(transactionManager, entity.IdSysArticuloEmpresa.GetValueOrDefault(0));
				
				#region Deep Load
				// Recursion into the parent happens only when deep is set and the lookup returned
				// an entity.
				if (deep && entity.IdSysArticuloEmpresaSource != null)
				{
					// SkipChildren is set on the shared DeepSession for the nested call and reset
					// to false afterwards, so the nested provider sees the flag while it loads.
					innerList.SkipChildren = true;
					DataRepository.ArticuloEmpresaProvider.DeepLoad(transactionManager, entity.IdSysArticuloEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion ArticuloEmpresaSource
			
			#region IdArticuloSource	
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// IdArticulo is non-nullable in Fill, so it is passed to the article lookup
				// without a fallback value.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				#region Deep Load
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					// The article is deep loaded with the same deep, type filter and session as
					// this entity.
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion IdArticuloSource
			
			#region IdArticuloOriginalSource	
			if (CanDeepLoad(entity, "Articulos|IdArticuloOriginalSource", deepLoadType, innerList) 
				&& entity.IdArticuloOriginalSource == null)
			{
				// A null IdArticuloOriginal is replaced with string.Empty, and the same article
				// provider method used for IdArticuloSource performs the lookup.
				entity.IdArticuloOriginalSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, (entity.IdArticuloOriginal == null) ? string.Empty : entity.IdArticuloOriginal);
				
				#region Deep Load
				if (deep && entity.IdArticuloOriginalSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloOriginalSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion IdArticuloOriginalSource
			
			#region IdSysContratoSource	
			if (CanDeepLoad(entity, "Contratos|IdSysContratoSource", deepLoadType, innerList) 
				&& entity.IdSysContratoSource == null)
			{
				// GetValueOrDefault(0) stands in for a null IdSysContrato before the contract
				// lookup.
				entity.IdSysContratoSource = DataRepository.ContratosProvider.GetByIdSysContrato(transactionManager, entity.IdSysContrato.GetValueOrDefault(0));
				
				#region Deep Load
				if (deep && entity.IdSysContratoSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ContratosProvider.DeepLoad(transactionManager, entity.IdSysContratoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion IdSysContratoSource
			
			#region IdTarifaSource	
			if (CanDeepLoad(entity, "Tarifa|IdTarifaSource", deepLoadType, innerList) 
				&& entity.IdTarifaSource == null)
			{
				// GetValueOrDefault(0) stands in for a null IdTarifa before the tariff lookup.
				entity.IdTarifaSource = DataRepository.TarifaProvider.GetByIdTarifa(transactionManager, entity.IdTarifa.GetValueOrDefault(0));
				
				#region Deep Load
				if (deep && entity.IdTarifaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TarifaProvider.DeepLoad(transactionManager, entity.IdTarifaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion IdTarifaSource
			
			#region IdTipoIVASource	
			if (CanDeepLoad(entity, "TipoIVA|IdTipoIVASource", deepLoadType, innerList) 
				&& entity.IdTipoIVASource == null)
			{
				// Tax type lookups take a string, so a null IdTipoIVA becomes string.Empty.
				entity.IdTipoIVASource = DataRepository.TipoIVAProvider.GetByIdTipoIVA(transactionManager, (entity.IdTipoIVA == null) ? string.Empty : entity.IdTipoIVA);
				
				#region Deep Load
				if (deep && entity.IdTipoIVASource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.TipoIVAProvider.DeepLoad(transactionManager, entity.IdTipoIVASource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion IdTipoIVASource
			
			#region IdUnidadBaseSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// A null IdUnidadBase becomes string.Empty before the unit lookup.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, (entity.IdUnidadBase == null) ? string.Empty : entity.IdUnidadBase);
				
				#region Deep Load
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion IdUnidadBaseSource
			
			#region IdUnidadOriginalSource	
			if (CanDeepLoad(entity, "Unidades|IdUnidadOriginalSource", deepLoadType, innerList) 
				&& entity.IdUnidadOriginalSource == null)
			{
				// The original unit is fetched through UnidadesProvider.GetByIdUnidadBase using
				// IdUnidadOriginal, the same provider method used for the base unit.
				entity.IdUnidadOriginalSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, (entity.IdUnidadOriginal == null) ? string.Empty : entity.IdUnidadOriginal);
				
				#region Deep Load
				if (deep && entity.IdUnidadOriginalSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadOriginalSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
				#endregion 
			}
			#endregion IdUnidadOriginalSource
			
			// Deep load child collections  - Call GetByIdLineaContrato methods greater than 1:N 
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();

			#region LineasAlbaranesCollection
			// Child collections have no null check on the property: when CanDeepLoad allows them
			// they are always queried again and replace whatever collection the entity already
			// held.
			if (CanDeepLoad(entity, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepLoadType, innerList))
			{
				// Delivery note lines whose IdLineaContrato equals this entity's key are loaded
				// through their own provider.
				entity.LineasAlbaranesCollection = DataRepository.LineasAlbaranesProvider.GetByIdLineaContrato(transactionManager, entity.IdLineaContrato);

				// Only a non-empty collection is queued for deep loading, so an empty result ends
				// the recursion on this branch.
				if (deep && entity.LineasAlbaranesCollection.Count > 0)
				{
					// The child provider's DeepLoad is stored as a delegate with its argument
					// array instead of being called now, so both collections are fetched before
					// either is deep loaded.
					deepHandles.Add("LineasAlbaranesCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineasAlbaranes >) DataRepository.LineasAlbaranesProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasAlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region LineasPedidosCollection
			// Order lines follow the same rule: reloaded whenever CanDeepLoad allows, regardless
			// of what the property held.
			if (CanDeepLoad(entity, "List<LineasPedidos>|LineasPedidosCollection", deepLoadType, innerList))
			{
				entity.LineasPedidosCollection = DataRepository.LineasPedidosProvider.GetByIdLineaContrato(transactionManager, entity.IdLineaContrato);

				// Queued only when the order line collection has items; Add throws if the same key
				// were added twice, which the fixed keys here avoid within one call.
				if (deep && entity.LineasPedidosCollection.Count > 0)
				{
					deepHandles.Add("LineasPedidosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle< Obvobex.Altrix.Model.LineasPedidos >) DataRepository.LineasPedidosProvider.DeepLoad,
					new object[] { transactionManager, entity.LineasPedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			// Queued loads run one after another through DynamicInvoke; an exception inside a
			// child DeepLoad reaches the caller wrapped in TargetInvocationException and stops the
			// remaining ones.
			foreach(var handle in deepHandles.Values)
				handle.Key.DynamicInvoke((object[])handle.Value);
				
			deepHandles = null;
		}
		#endregion
		
	


		#region Custom Find Methods
		/// <summary>
		///	Fill the data set from a view searching a filter criteria
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> instance of DataBase manager for sql transaction</param>
		/// <param name="parameters">Search filter criteria</param>
		/// <param name="orderBy">Sort expression</param>
		/// <returns></returns>		
		public override TList<Obvobex.Altrix.Model.LineasContratos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection databaseParameterCollection = null;
			// A null filter collection becomes an empty SqlFilterParameterCollection, so the
			// dynamic procedure runs with no filter parameters.
			if(parameters==null)
			{
				databaseParameterCollection = new SqlFilterParameterCollection();
			}
			else
			{
				// GetParameters converts the caller's filters into SQL filter parameters, used
				// both to build the command and to add parameter values below.
				databaseParameterCollection = parameters.GetParameters();
			}
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The wrapper for LineasContratos_Find_Dynamic is built from the column enum type, the
			// filters and orderBy, so the sort expression is handed over to it rather than applied
			// here.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_Find_Dynamic", typeof(LineasContratosColumn), databaseParameterCollection, orderBy); 
			
			SqlFilterParameter filterParameter;
			
			TList<Obvobex.Altrix.Model.LineasContratos> entityList = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineasContratos>();
			// Each filter becomes an input parameter with its own name, DbType and value; every
			// item is cast to SqlFilterParameter, so any other item type throws
			// InvalidCastException.
			for(int i = 0; i < databaseParameterCollection.Count; i++)
			{
				filterParameter = (SqlFilterParameter)databaseParameterCollection[i];
				database.AddInParameter(commandWrapper, filterParameter.Name, filterParameter.DbType, filterParameter.GetValue());
			}
					
			// The requesting event receives the still empty result list with all filter parameters
			// already attached.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", entityList));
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
				// Matching rows are read through the same Fill as the other queries and the list
				// is returned even when empty.
				Fill(reader, entityList);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", entityList));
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
		
		#region BulkInsert
		
		/// <summary>
		/// Bulk inserts a <see cref="TList{LineasContratos}"/> into the database using SQL-SRV Bulk Copy functionality.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entities">The data to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<Obvobex.Altrix.Model.LineasContratos> entities)
		{ 
			SqlBulkCopy bulkCopy = null;
			// An open TransactionManager lends its SqlConnection and SqlTransaction so the copy
			// joins that transaction; a null or closed manager falls back to a separate connection
			// built from the connection string.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The casts use 'as', so a connection or transaction of another provider type
				// yields null here instead of throwing.
				SqlConnection sqlConnection = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction = transactionManager.TransactionObject as SqlTransaction;
				
				// CheckConstraints makes the server check table constraints on the copied rows.
				bulkCopy = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
			}
			else
			{
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// BulkCopyTimeout is in seconds, so the copy may run up to 360 seconds, six minutes,
			// before it times out.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows are written to the LineasContratos table.
			bulkCopy.DestinationTableName = "LineasContratos";

			// The staging DataTable mirrors the table's columns with .NET types and nullability
			// matching the entity; AllowDBNull false makes adding a row with DBNull in that column
			// fail before anything is sent.
			DataTable dataTable = new DataTable();
			// Column variables carry an Id prefix on every name, so IdIdContrato refers to the
			// IdContrato column.
			DataColumn IdEjercicioContrato = dataTable.Columns.Add("EjercicioContrato", typeof(System.Int32));
			IdEjercicioContrato.AllowDBNull = false;
			DataColumn IdIdContrato = dataTable.Columns.Add("IdContrato", typeof(System.String));
			IdIdContrato.AllowDBNull = false;
			DataColumn IdIdLineaContrato = dataTable.Columns.Add("IdLineaContrato", typeof(System.Int64));
			IdIdLineaContrato.AllowDBNull = false;
			DataColumn IdIdArticulo = dataTable.Columns.Add("IdArticulo", typeof(System.String));
			IdIdArticulo.AllowDBNull = false;
			DataColumn IdDescripcionArticulo = dataTable.Columns.Add("DescripcionArticulo", typeof(System.String));
			IdDescripcionArticulo.AllowDBNull = true;
			DataColumn IdUnidades = dataTable.Columns.Add("Unidades", typeof(System.Decimal));
			IdUnidades.AllowDBNull = false;
			DataColumn IdPrecioVenta = dataTable.Columns.Add("PrecioVenta", typeof(System.Decimal));
			IdPrecioVenta.AllowDBNull = false;
			DataColumn IdBaseImponible = dataTable.Columns.Add("BaseImponible", typeof(System.Decimal));
			IdBaseImponible.AllowDBNull = false;
			DataColumn IdImporteTotal = dataTable.Columns.Add("ImporteTotal", typeof(System.Decimal));
			IdImporteTotal.AllowDBNull = false;
			DataColumn IdImporteIVA = dataTable.Columns.Add("ImporteIVA", typeof(System.Decimal));
			IdImporteIVA.AllowDBNull = false;
			DataColumn IdIdUnidadBase = dataTable.Columns.Add("IdUnidadBase", typeof(System.String));
			IdIdUnidadBase.AllowDBNull = true;
			DataColumn IdIVAIncluido = dataTable.Columns.Add("IVAIncluido", typeof(System.Boolean));
			IdIVAIncluido.AllowDBNull = false;
			DataColumn IdIdTipoIVA = dataTable.Columns.Add("IdTipoIVA", typeof(System.String));
			IdIdTipoIVA.AllowDBNull = true;
			DataColumn IdObservacionesLinea = dataTable.Columns.Add("ObservacionesLinea", typeof(System.String));
			IdObservacionesLinea.AllowDBNull = true;
			DataColumn IdCantidadPedida = dataTable.Columns.Add("CantidadPedida", typeof(System.Decimal));
			IdCantidadPedida.AllowDBNull = false;
			DataColumn IdCantidadPendientePedir = dataTable.Columns.Add("CantidadPendientePedir", typeof(System.Decimal));
			IdCantidadPendientePedir.AllowDBNull = false;
			DataColumn IdCantidadEntregada = dataTable.Columns.Add("CantidadEntregada", typeof(System.Decimal));
			IdCantidadEntregada.AllowDBNull = false;
			DataColumn IdCantidadPendienteEntregar = dataTable.Columns.Add("CantidadPendienteEntregar", typeof(System.Decimal));
			IdCantidadPendienteEntregar.AllowDBNull = false;
			DataColumn IdPrecioEXW = dataTable.Columns.Add("PrecioEXW", typeof(System.Decimal));
			IdPrecioEXW.AllowDBNull = false;
			DataColumn IdIdTarifa = dataTable.Columns.Add("IdTarifa", typeof(System.Int64));
			IdIdTarifa.AllowDBNull = true;
			DataColumn IdIdSysContrato = dataTable.Columns.Add("IdSysContrato", typeof(System.Int64));
			IdIdSysContrato.AllowDBNull = true;
			DataColumn IdIdUnidadPrecio = dataTable.Columns.Add("IdUnidadPrecio", typeof(System.String));
			IdIdUnidadPrecio.AllowDBNull = true;
			DataColumn IdPrecioCoste = dataTable.Columns.Add("PrecioCoste", typeof(System.Decimal));
			IdPrecioCoste.AllowDBNull = false;
			DataColumn IdIdSysArticuloEmpresa = dataTable.Columns.Add("IdSysArticuloEmpresa", typeof(System.Int64));
			IdIdSysArticuloEmpresa.AllowDBNull = true;
			DataColumn IdCosteMateriaPrima = dataTable.Columns.Add("CosteMateriaPrima", typeof(System.Decimal));
			IdCosteMateriaPrima.AllowDBNull = true;
			DataColumn IdCosteProduccion = dataTable.Columns.Add("CosteProduccion", typeof(System.Decimal));
			IdCosteProduccion.AllowDBNull = true;
			DataColumn IdCosteFijoArticulo = dataTable.Columns.Add("CosteFijoArticulo", typeof(System.Decimal));
			IdCosteFijoArticulo.AllowDBNull = true;
			DataColumn IdIdArticuloOriginal = dataTable.Columns.Add("IdArticuloOriginal", typeof(System.String));
			IdIdArticuloOriginal.AllowDBNull = true;
			DataColumn IdDescripcionArticuloOriginal = dataTable.Columns.Add("DescripcionArticuloOriginal", typeof(System.String));
			IdDescripcionArticuloOriginal.AllowDBNull = true;
			DataColumn IdUnidadesOriginal = dataTable.Columns.Add("UnidadesOriginal", typeof(System.Decimal));
			IdUnidadesOriginal.AllowDBNull = true;
			DataColumn IdIdUnidadOriginal = dataTable.Columns.Add("IdUnidadOriginal", typeof(System.String));
			IdIdUnidadOriginal.AllowDBNull = true;
			DataColumn IdPrecioVentaOriginal = dataTable.Columns.Add("PrecioVentaOriginal", typeof(System.Decimal));
			IdPrecioVentaOriginal.AllowDBNull = true;
			DataColumn IdVersionEspecificaciones = dataTable.Columns.Add("VersionEspecificaciones", typeof(System.Int32));
			IdVersionEspecificaciones.AllowDBNull = true;
			DataColumn IdValorRatio = dataTable.Columns.Add("ValorRatio", typeof(System.Decimal));
			IdValorRatio.AllowDBNull = true;
			DataColumn IdIdSysPosicionActual = dataTable.Columns.Add("IdSysPosicionActual", typeof(System.Int64));
			IdIdSysPosicionActual.AllowDBNull = true;
			DataColumn IdValorPosicionActual = dataTable.Columns.Add("ValorPosicionActual", typeof(System.Decimal));
			IdValorPosicionActual.AllowDBNull = true;
			DataColumn IdTipoCambioActual = dataTable.Columns.Add("TipoCambioActual", typeof(System.Decimal));
			IdTipoCambioActual.AllowDBNull = true;
			DataColumn IdPrima = dataTable.Columns.Add("Prima", typeof(System.Decimal));
			IdPrima.AllowDBNull = true;
			DataColumn IdIdSysPosicionInicial = dataTable.Columns.Add("IdSysPosicionInicial", typeof(System.Int64));
			IdIdSysPosicionInicial.AllowDBNull = true;
			DataColumn IdValorPosicionInicial = dataTable.Columns.Add("ValorPosicionInicial", typeof(System.Decimal));
			IdValorPosicionInicial.AllowDBNull = true;
			DataColumn IdTipoCambioInicial = dataTable.Columns.Add("TipoCambioInicial", typeof(System.Decimal));
			IdTipoCambioInicial.AllowDBNull = true;
			DataColumn IdPosicionFijada = dataTable.Columns.Add("PosicionFijada", typeof(System.Boolean));
			IdPosicionFijada.AllowDBNull = true;
			DataColumn IdFechaPosicionFijada = dataTable.Columns.Add("FechaPosicionFijada", typeof(System.DateTime));
			IdFechaPosicionFijada.AllowDBNull = true;
			DataColumn IdUsuarioPosicionFijada = dataTable.Columns.Add("UsuarioPosicionFijada", typeof(System.String));
			IdUsuarioPosicionFijada.AllowDBNull = true;
			DataColumn IdPrecioEXWOriginal = dataTable.Columns.Add("PrecioEXWOriginal", typeof(System.Decimal));
			// PrecioEXWOriginal is the last non-nullable column, matching its non-nullable
			// property.
			IdPrecioEXWOriginal.AllowDBNull = false;

			// Set the DataColumns to match the input datasource.
			bulkCopy.ColumnMappings.Add("EjercicioContrato", "EjercicioContrato");
			// Mappings pair identically named source and destination columns, so the copy does not
			// depend on column order in the destination table.
			bulkCopy.ColumnMappings.Add("IdContrato", "IdContrato");
			bulkCopy.ColumnMappings.Add("IdLineaContrato", "IdLineaContrato");
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo");
			bulkCopy.ColumnMappings.Add("DescripcionArticulo", "DescripcionArticulo");
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades");
			bulkCopy.ColumnMappings.Add("PrecioVenta", "PrecioVenta");
			bulkCopy.ColumnMappings.Add("BaseImponible", "BaseImponible");
			bulkCopy.ColumnMappings.Add("ImporteTotal", "ImporteTotal");
			bulkCopy.ColumnMappings.Add("ImporteIVA", "ImporteIVA");
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
			bulkCopy.ColumnMappings.Add("IVAIncluido", "IVAIncluido");
			bulkCopy.ColumnMappings.Add("IdTipoIVA", "IdTipoIVA");
			bulkCopy.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea");
			bulkCopy.ColumnMappings.Add("CantidadPedida", "CantidadPedida");
			bulkCopy.ColumnMappings.Add("CantidadPendientePedir", "CantidadPendientePedir");
			bulkCopy.ColumnMappings.Add("CantidadEntregada", "CantidadEntregada");
			bulkCopy.ColumnMappings.Add("CantidadPendienteEntregar", "CantidadPendienteEntregar");
			bulkCopy.ColumnMappings.Add("PrecioEXW", "PrecioEXW");
			bulkCopy.ColumnMappings.Add("IdTarifa", "IdTarifa");
			bulkCopy.ColumnMappings.Add("IdSysContrato", "IdSysContrato");
			bulkCopy.ColumnMappings.Add("IdUnidadPrecio", "IdUnidadPrecio");
			bulkCopy.ColumnMappings.Add("PrecioCoste", "PrecioCoste");
			bulkCopy.ColumnMappings.Add("IdSysArticuloEmpresa", "IdSysArticuloEmpresa");
			bulkCopy.ColumnMappings.Add("CosteMateriaPrima", "CosteMateriaPrima");
			bulkCopy.ColumnMappings.Add("CosteProduccion", "CosteProduccion");
			bulkCopy.ColumnMappings.Add("CosteFijoArticulo", "CosteFijoArticulo");
			bulkCopy.ColumnMappings.Add("IdArticuloOriginal", "IdArticuloOriginal");
			bulkCopy.ColumnMappings.Add("DescripcionArticuloOriginal", "DescripcionArticuloOriginal");
			bulkCopy.ColumnMappings.Add("UnidadesOriginal", "UnidadesOriginal");
			bulkCopy.ColumnMappings.Add("IdUnidadOriginal", "IdUnidadOriginal");
			bulkCopy.ColumnMappings.Add("PrecioVentaOriginal", "PrecioVentaOriginal");
			bulkCopy.ColumnMappings.Add("VersionEspecificaciones", "VersionEspecificaciones");
			bulkCopy.ColumnMappings.Add("ValorRatio", "ValorRatio");
			bulkCopy.ColumnMappings.Add("IdSysPosicionActual", "IdSysPosicionActual");
			bulkCopy.ColumnMappings.Add("ValorPosicionActual", "ValorPosicionActual");
			bulkCopy.ColumnMappings.Add("TipoCambioActual", "TipoCambioActual");
			bulkCopy.ColumnMappings.Add("Prima", "Prima");
			bulkCopy.ColumnMappings.Add("IdSysPosicionInicial", "IdSysPosicionInicial");
			bulkCopy.ColumnMappings.Add("ValorPosicionInicial", "ValorPosicionInicial");
			bulkCopy.ColumnMappings.Add("TipoCambioInicial", "TipoCambioInicial");
			bulkCopy.ColumnMappings.Add("PosicionFijada", "PosicionFijada");
			bulkCopy.ColumnMappings.Add("FechaPosicionFijada", "FechaPosicionFijada");
			bulkCopy.ColumnMappings.Add("UsuarioPosicionFijada", "UsuarioPosicionFijada");
			bulkCopy.ColumnMappings.Add("PrecioEXWOriginal", "PrecioEXWOriginal");

			// Only entities in EntityState.Added are staged; unchanged, modified and deleted ones
			// are skipped, so rows already stored are not inserted again.
			foreach(Obvobex.Altrix.Model.LineasContratos c in entities)
			{
				if (c.EntityState != EntityState.Added)
				{
					continue;
				}
				DataRow row = dataTable.NewRow();
				row["EjercicioContrato"] = c.EjercicioContrato;
				row["IdContrato"] = c.IdContrato;
				// IdLineaContrato is written as the entity holds it, so keys must be assigned
				// before the bulk insert.
				row["IdLineaContrato"] = c.IdLineaContrato;
				row["IdArticulo"] = c.IdArticulo;
				// String properties are assigned directly, while nullable value types are
				// converted to DBNull.Value explicitly, as with IdTarifa below.
				row["DescripcionArticulo"] = c.DescripcionArticulo;
				row["Unidades"] = c.Unidades;
				row["PrecioVenta"] = c.PrecioVenta;
				row["BaseImponible"] = c.BaseImponible;
				row["ImporteTotal"] = c.ImporteTotal;
				row["ImporteIVA"] = c.ImporteIVA;
				row["IdUnidadBase"] = c.IdUnidadBase;
				row["IVAIncluido"] = c.IVAIncluido;
				row["IdTipoIVA"] = c.IdTipoIVA;
				row["ObservacionesLinea"] = c.ObservacionesLinea;
				row["CantidadPedida"] = c.CantidadPedida;
				row["CantidadPendientePedir"] = c.CantidadPendientePedir;
				row["CantidadEntregada"] = c.CantidadEntregada;
				row["CantidadPendienteEntregar"] = c.CantidadPendienteEntregar;
				row["PrecioEXW"] = c.PrecioEXW;
				// HasValue picks between the boxed value and DBNull.Value; an IdTarifa of null
				// writes DBNull and one of 5 writes 5.
				row["IdTarifa"] = c.IdTarifa.HasValue ? (object)c.IdTarifa : System.DBNull.Value;
				row["IdSysContrato"] = c.IdSysContrato.HasValue ? (object)c.IdSysContrato : System.DBNull.Value;
				row["IdUnidadPrecio"] = c.IdUnidadPrecio;
				row["PrecioCoste"] = c.PrecioCoste;
				row["IdSysArticuloEmpresa"] = c.IdSysArticuloEmpresa.HasValue ? (object)c.IdSysArticuloEmpresa : System.DBNull.Value;
				row["CosteMateriaPrima"] = c.CosteMateriaPrima.HasValue ? (object)c.CosteMateriaPrima : System.DBNull.Value;
				row["CosteProduccion"] = c.CosteProduccion.HasValue ? (object)c.CosteProduccion : System.DBNull.Value;
				row["CosteFijoArticulo"] = c.CosteFijoArticulo.HasValue ? (object)c.CosteFijoArticulo : System.DBNull.Value;
				row["IdArticuloOriginal"] = c.IdArticuloOriginal;
				row["DescripcionArticuloOriginal"] = c.DescripcionArticuloOriginal;
				row["UnidadesOriginal"] = c.UnidadesOriginal.HasValue ? (object)c.UnidadesOriginal : System.DBNull.Value;
				row["IdUnidadOriginal"] = c.IdUnidadOriginal;
				row["PrecioVentaOriginal"] = c.PrecioVentaOriginal.HasValue ? (object)c.PrecioVentaOriginal : System.DBNull.Value;
				row["VersionEspecificaciones"] = c.VersionEspecificaciones.HasValue ? (object)c.VersionEspecificaciones : System.DBNull.Value;
				row["ValorRatio"] = c.ValorRatio.HasValue ? (object)c.ValorRatio : System.DBNull.Value;
				row["IdSysPosicionActual"] = c.IdSysPosicionActual.HasValue ? (object)c.IdSysPosicionActual : System.DBNull.Value;
				row["ValorPosicionActual"] = c.ValorPosicionActual.HasValue ? (object)c.ValorPosicionActual : System.DBNull.Value;
				row["TipoCambioActual"] = c.TipoCambioActual.HasValue ? (object)c.TipoCambioActual : System.DBNull.Value;
				row["Prima"] = c.Prima.HasValue ? (object)c.Prima : System.DBNull.Value;
				row["IdSysPosicionInicial"] = c.IdSysPosicionInicial.HasValue ? (object)c.IdSysPosicionInicial : System.DBNull.Value;
				row["ValorPosicionInicial"] = c.ValorPosicionInicial.HasValue ? (object)c.ValorPosicionInicial : System.DBNull.Value;
				row["TipoCambioInicial"] = c.TipoCambioInicial.HasValue ? (object)c.TipoCambioInicial : System.DBNull.Value;
				row["PosicionFijada"] = c.PosicionFijada.HasValue ? (object)c.PosicionFijada : System.DBNull.Value;
				row["FechaPosicionFijada"] = c.FechaPosicionFijada.HasValue ? (object)c.FechaPosicionFijada : System.DBNull.Value;
				row["UsuarioPosicionFijada"] = c.UsuarioPosicionFijada;
				row["PrecioEXWOriginal"] = c.PrecioEXWOriginal;
				// The row is attached to the table only after every column is set, which is when
				// the AllowDBNull rules are checked.
				dataTable.Rows.Add(row);
			}
			try
			{
				// All staged rows go to the server in one WriteToServer call; with no Added
				// entities the table is empty.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// The bulk copy object is closed even when WriteToServer throws; the exception
				// then propagates and the loop below does not run, so entities keep their Added
				// state.
				bulkCopy.Close();
			}
			// After a successful copy each Added entity gets its original key set and
			// AcceptChanges called, as Insert does for a single row.
			foreach(Obvobex.Altrix.Model.LineasContratos c in entities)
			{
				if (c.EntityState != EntityState.Added)
				{
					continue;
				}
				// The original key catches up with the written key, so a later Update finds the
				// row by it.
				c.OriginalIdLineaContrato = c.IdLineaContrato;
				c.AcceptChanges();
			}
		}
		#endregion
		
		#region Insert Methods
		
		/// <summary>
		///	Inserts a Obvobex.Altrix.Model.LineasContratos record. If the record inserted successfully, the current entity will be
		/// Accept and all changes can be discarded.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineasContratos Entity.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasContratos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_Insert");
			
			// Handlers of the requesting event receive the command before any parameters are
			// added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Every column is sent, including IdLineaContrato, so the key comes from the entity
			// rather than being generated by this code.
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato);
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato);
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			// Money amounts such as PrecioVenta are sent as DbType.Currency, while quantities like
			// Unidades and ratios go as DbType.Decimal.
			database.AddInParameter(commandWrapper, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, entity.IdTipoIVA);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@CantidadPedida", DbType.Decimal, entity.CantidadPedida);
			database.AddInParameter(commandWrapper, "@CantidadPendientePedir", DbType.Decimal, entity.CantidadPendientePedir);
			database.AddInParameter(commandWrapper, "@CantidadEntregada", DbType.Decimal, entity.CantidadEntregada);
			database.AddInParameter(commandWrapper, "@CantidadPendienteEntregar", DbType.Decimal, entity.CantidadPendienteEntregar);
			database.AddInParameter(commandWrapper, "@PrecioEXW", DbType.Currency, entity.PrecioEXW);
			// Nullable value types are sent as DBNull.Value when empty; nullable strings such as
			// IdUnidadBase are passed as they are.
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa.HasValue ? (object)entity.IdSysArticuloEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CosteMateriaPrima", DbType.Currency, entity.CosteMateriaPrima.HasValue ? (object)entity.CosteMateriaPrima : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CosteProduccion", DbType.Currency, entity.CosteProduccion.HasValue ? (object)entity.CosteProduccion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CosteFijoArticulo", DbType.Currency, entity.CosteFijoArticulo.HasValue ? (object)entity.CosteFijoArticulo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticuloOriginal", DbType.String, entity.IdArticuloOriginal);
			database.AddInParameter(commandWrapper, "@DescripcionArticuloOriginal", DbType.String, entity.DescripcionArticuloOriginal);
			database.AddInParameter(commandWrapper, "@UnidadesOriginal", DbType.Decimal, entity.UnidadesOriginal.HasValue ? (object)entity.UnidadesOriginal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadOriginal", DbType.String, entity.IdUnidadOriginal);
			database.AddInParameter(commandWrapper, "@PrecioVentaOriginal", DbType.Currency, entity.PrecioVentaOriginal.HasValue ? (object)entity.PrecioVentaOriginal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@VersionEspecificaciones", DbType.Int32, entity.VersionEspecificaciones.HasValue ? (object)entity.VersionEspecificaciones : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ValorRatio", DbType.Decimal, entity.ValorRatio.HasValue ? (object)entity.ValorRatio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPosicionActual", DbType.Int64, entity.IdSysPosicionActual.HasValue ? (object)entity.IdSysPosicionActual : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ValorPosicionActual", DbType.Decimal, entity.ValorPosicionActual.HasValue ? (object)entity.ValorPosicionActual : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoCambioActual", DbType.Decimal, entity.TipoCambioActual.HasValue ? (object)entity.TipoCambioActual : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Prima", DbType.Decimal, entity.Prima.HasValue ? (object)entity.Prima : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPosicionInicial", DbType.Int64, entity.IdSysPosicionInicial.HasValue ? (object)entity.IdSysPosicionInicial : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ValorPosicionInicial", DbType.Decimal, entity.ValorPosicionInicial.HasValue ? (object)entity.ValorPosicionInicial : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoCambioInicial", DbType.Decimal, entity.TipoCambioInicial.HasValue ? (object)entity.TipoCambioInicial : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PosicionFijada", DbType.Boolean, entity.PosicionFijada.HasValue ? (object)entity.PosicionFijada : System.DBNull.Value);
			// FechaPosicionFijada is sent as DbType.DateTime, or DBNull.Value when it has no
			// value.
			database.AddInParameter(commandWrapper, "@FechaPosicionFijada", DbType.DateTime, entity.FechaPosicionFijada.HasValue ? (object)entity.FechaPosicionFijada : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UsuarioPosicionFijada", DbType.String, entity.UsuarioPosicionFijada);
			database.AddInParameter(commandWrapper, "@PrecioEXWOriginal", DbType.Currency, entity.PrecioEXWOriginal);

			// Custom fields are fetched again and added after the fixed columns, each named '@'
			// plus its Campo with a DbType from Utility.GetDbType, so LineasContratos_Insert must
			// declare a matching parameter for each.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineasContratos));			
			
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					// The value comes from the entity's CustomFields under the same Campo name
					// that Fill uses when reading.
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo,
                        Utility.GetDbType(lineaTabla.IdCampoSource),
						entity.CustomFields[lineaTabla.Campo]);
				}
			}
			int results = 0;
			// Same transaction routing as the reads and Delete.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// The key and change state are updated whatever the affected count, so a count of 0
			// returns false with the entity already accepted.
			entity.OriginalIdLineaContrato = entity.IdLineaContrato;
			entity.AcceptChanges();
			// The requested event is raised after AcceptChanges, so handlers see the entity in its
			// accepted state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero count gives true and 0 gives false.
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates an existing row of the LineasContratos table.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineasContratos"/> object to update.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasContratos entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "LineasContratos_Update");
			
			// As in Insert, handlers receive the command before parameters are attached.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@EjercicioContrato", DbType.Int32, entity.EjercicioContrato);
			database.AddInParameter(commandWrapper, "@IdContrato", DbType.String, entity.IdContrato);
			database.AddInParameter(commandWrapper, "@IdLineaContrato", DbType.Int64, entity.IdLineaContrato);
			// Both the current key and OriginalIdLineaContrato are sent, so LineasContratos_Update
			// can find the row by the key it was loaded with; a line loaded as 10 and edited to 12
			// sends 12 and 10.
			database.AddInParameter(commandWrapper, "@OriginalIdLineaContrato", DbType.Int64, entity.OriginalIdLineaContrato);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@DescripcionArticulo", DbType.String, entity.DescripcionArticulo);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@PrecioVenta", DbType.Currency, entity.PrecioVenta);
			database.AddInParameter(commandWrapper, "@BaseImponible", DbType.Currency, entity.BaseImponible);
			database.AddInParameter(commandWrapper, "@ImporteTotal", DbType.Currency, entity.ImporteTotal);
			database.AddInParameter(commandWrapper, "@ImporteIVA", DbType.Currency, entity.ImporteIVA);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@IVAIncluido", DbType.Boolean, entity.IVAIncluido);
			database.AddInParameter(commandWrapper, "@IdTipoIVA", DbType.String, entity.IdTipoIVA);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@CantidadPedida", DbType.Decimal, entity.CantidadPedida);
			database.AddInParameter(commandWrapper, "@CantidadPendientePedir", DbType.Decimal, entity.CantidadPendientePedir);
			database.AddInParameter(commandWrapper, "@CantidadEntregada", DbType.Decimal, entity.CantidadEntregada);
			database.AddInParameter(commandWrapper, "@CantidadPendienteEntregar", DbType.Decimal, entity.CantidadPendienteEntregar);
			// Money columns use DbType.Currency here too, matching Insert column for column.
			database.AddInParameter(commandWrapper, "@PrecioEXW", DbType.Currency, entity.PrecioEXW);
			database.AddInParameter(commandWrapper, "@IdTarifa", DbType.Int64, entity.IdTarifa.HasValue ? (object)entity.IdTarifa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysContrato", DbType.Int64, entity.IdSysContrato.HasValue ? (object)entity.IdSysContrato : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadPrecio", DbType.String, entity.IdUnidadPrecio);
			database.AddInParameter(commandWrapper, "@PrecioCoste", DbType.Currency, entity.PrecioCoste);
			database.AddInParameter(commandWrapper, "@IdSysArticuloEmpresa", DbType.Int64, entity.IdSysArticuloEmpresa.HasValue ? (object)entity.IdSysArticuloEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CosteMateriaPrima", DbType.Currency, entity.CosteMateriaPrima.HasValue ? (object)entity.CosteMateriaPrima : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CosteProduccion", DbType.Currency, entity.CosteProduccion.HasValue ? (object)entity.CosteProduccion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@CosteFijoArticulo", DbType.Currency, entity.CosteFijoArticulo.HasValue ? (object)entity.CosteFijoArticulo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdArticuloOriginal", DbType.String, entity.IdArticuloOriginal);
			database.AddInParameter(commandWrapper, "@DescripcionArticuloOriginal", DbType.String, entity.DescripcionArticuloOriginal);
			database.AddInParameter(commandWrapper, "@UnidadesOriginal", DbType.Decimal, entity.UnidadesOriginal.HasValue ? (object)entity.UnidadesOriginal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUnidadOriginal", DbType.String, entity.IdUnidadOriginal);
			database.AddInParameter(commandWrapper, "@PrecioVentaOriginal", DbType.Currency, entity.PrecioVentaOriginal.HasValue ? (object)entity.PrecioVentaOriginal : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@VersionEspecificaciones", DbType.Int32, entity.VersionEspecificaciones.HasValue ? (object)entity.VersionEspecificaciones : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ValorRatio", DbType.Decimal, entity.ValorRatio.HasValue ? (object)entity.ValorRatio : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPosicionActual", DbType.Int64, entity.IdSysPosicionActual.HasValue ? (object)entity.IdSysPosicionActual : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ValorPosicionActual", DbType.Decimal, entity.ValorPosicionActual.HasValue ? (object)entity.ValorPosicionActual : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoCambioActual", DbType.Decimal, entity.TipoCambioActual.HasValue ? (object)entity.TipoCambioActual : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Prima", DbType.Decimal, entity.Prima.HasValue ? (object)entity.Prima : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysPosicionInicial", DbType.Int64, entity.IdSysPosicionInicial.HasValue ? (object)entity.IdSysPosicionInicial : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ValorPosicionInicial", DbType.Decimal, entity.ValorPosicionInicial.HasValue ? (object)entity.ValorPosicionInicial : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@TipoCambioInicial", DbType.Decimal, entity.TipoCambioInicial.HasValue ? (object)entity.TipoCambioInicial : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@PosicionFijada", DbType.Boolean, entity.PosicionFijada.HasValue ? (object)entity.PosicionFijada : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@FechaPosicionFijada", DbType.DateTime, entity.FechaPosicionFijada.HasValue ? (object)entity.FechaPosicionFijada : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UsuarioPosicionFijada", DbType.String, entity.UsuarioPosicionFijada);
			database.AddInParameter(commandWrapper, "@PrecioEXWOriginal", DbType.Currency, entity.PrecioEXWOriginal);

			// Custom fields are appended exactly as in Insert, so LineasContratos_Update must
			// declare the same extra parameters.
			TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineasContratos));			
			
			if (customFields != null)
			{
				foreach (LineaTabla lineaTabla in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + lineaTabla.Campo,
                        Utility.GetDbType(lineaTabla.IdCampoSource),
						entity.CustomFields[lineaTabla.Campo]);
				}
			}
			int results = 0;
			// Runs inside the given transaction, or directly on the database when none is given.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// After execution the original key catches up with the current one, so the next Update
			// finds the row by its new key.
			entity.OriginalIdLineaContrato = entity.IdLineaContrato;

			// Unlike Insert, the requested event fires before AcceptChanges is called on the
			// entity.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();
			
			// A count of 0, meaning no row matched, returns false but the entity has already been
			// accepted.
			return (Convert.ToBoolean(results));
		}
		#endregion
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="IEntity"/> object graph with the following options
		/// using a <see cref="DeepSaveType"/> option.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The entity.</param>
		/// <param name="deepSaveType">Type details the individual save options.</param>
		/// <param name="childTypes">List of deep save child types to include or exclude.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>true on success; otherwise false.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineasContratos entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false and saves nothing; this is the only path that returns
			// false.
			if (entity == null)
			{
				return false;
			}
					
			#region ArticuloEmpresaSource
			// Parents are saved before this entity so their keys can be copied into its foreign
			// key properties; each runs only when CanDeepSave allows the 'Type|Property' key and
			// the reference is set.
			if (CanDeepSave(entity, "ArticuloEmpresa|IdSysArticuloEmpresaSource", deepSaveType, innerList) 
				 && entity.IdSysArticuloEmpresaSource != null)
			{
				DataRepository.ArticuloEmpresaProvider.Save(transactionManager, entity.IdSysArticuloEmpresaSource);
				// After the parent is saved its IdSysArticuloEmpresa overwrites this entity's
				// value, so a key assigned during that save reaches the row saved below.
				entity.IdSysArticuloEmpresa = entity.IdSysArticuloEmpresaSource.IdSysArticuloEmpresa;
			}
			#endregion 
			
			#region IdArticuloSource
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				 && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// The article's IdArticulo replaces this entity's IdArticulo after the article is
				// saved.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion 
			
			#region IdArticuloOriginalSource
			if (CanDeepSave(entity, "Articulos|IdArticuloOriginalSource", deepSaveType, innerList) 
				 && entity.IdArticuloOriginalSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloOriginalSource);
				// The original article's IdArticulo is copied into IdArticuloOriginal, using the
				// same article provider as IdArticuloSource.
				entity.IdArticuloOriginal = entity.IdArticuloOriginalSource.IdArticulo;
			}
			#endregion 
			
			#region IdSysContratoSource
			if (CanDeepSave(entity, "Contratos|IdSysContratoSource", deepSaveType, innerList) 
				 && entity.IdSysContratoSource != null)
			{
				DataRepository.ContratosProvider.Save(transactionManager, entity.IdSysContratoSource);
				// The saved contract's IdSysContrato becomes this entity's contract key.
				entity.IdSysContrato = entity.IdSysContratoSource.IdSysContrato;
			}
			#endregion 
			
			#region IdTarifaSource
			if (CanDeepSave(entity, "Tarifa|IdTarifaSource", deepSaveType, innerList) 
				 && entity.IdTarifaSource != null)
			{
				DataRepository.TarifaProvider.Save(transactionManager, entity.IdTarifaSource);
				// The saved tariff's IdTarifa becomes this entity's tariff key.
				entity.IdTarifa = entity.IdTarifaSource.IdTarifa;
			}
			#endregion 
			
			#region IdTipoIVASource
			if (CanDeepSave(entity, "TipoIVA|IdTipoIVASource", deepSaveType, innerList) 
				 && entity.IdTipoIVASource != null)
			{
				DataRepository.TipoIVAProvider.Save(transactionManager, entity.IdTipoIVASource);
				// The saved tax type's IdTipoIVA becomes this entity's tax type key.
				entity.IdTipoIVA = entity.IdTipoIVASource.IdTipoIVA;
			}
			#endregion 
			
			#region IdUnidadBaseSource
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				 && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				// The saved unit's IdUnidadBase becomes this entity's base unit key.
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion 
			
			#region IdUnidadOriginalSource
			if (CanDeepSave(entity, "Unidades|IdUnidadOriginalSource", deepSaveType, innerList) 
				 && entity.IdUnidadOriginalSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadOriginalSource);
				// The original unit's key comes from its IdUnidadBase property, the same property
				// used for the base unit.
				entity.IdUnidadOriginal = entity.IdUnidadOriginalSource.IdUnidadBase;
			}
			#endregion 
			
			//Save Root Entity through Provider, if not already saved in delta list
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Deep Save ("children")
			System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new System.Collections.Generic.Dictionary<string, KeyValuePair<Delegate, object>>();
				
			#region LineasAlbaranesCollection
				// The collection itself is passed to CanDeepSave, not the parent; when allowed
				// every child takes IdLineaContrato from its own IdLineaContratoSource if set,
				// otherwise from this entity, which a non-deleted root has just been saved with.
				if (CanDeepSave(entity.LineasAlbaranesCollection, "List<LineasAlbaranes>|LineasAlbaranesCollection", deepSaveType, innerList)) 
				{
					foreach(Obvobex.Altrix.Model.LineasAlbaranes tmpEntity in entity.LineasAlbaranesCollection)
					{	
						if(tmpEntity.IdLineaContratoSource != null)
						{
							tmpEntity.IdLineaContrato = tmpEntity.IdLineaContratoSource.IdLineaContrato;
						}
						else
						{
							tmpEntity.IdLineaContrato = entity.IdLineaContrato;
						}
					}
					// A collection is queued when it has items or pending deletions, so removing
					// all children still reaches the provider's DeepSave to delete them.
					if (entity.LineasAlbaranesCollection.Count > 0 || entity.LineasAlbaranesCollection.DeletedItems.Count > 0)
					{
						// The child provider's DeepSave is stored with its arguments and run
						// later, after both collections have their keys assigned.
						deepHandles.Add("LineasAlbaranesCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineasAlbaranes >) DataRepository.LineasAlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.LineasAlbaranesCollection, deepSaveType, childTypes, innerList }
						));
					}
				}	
				#endregion 
			
			#region LineasPedidosCollection
				// Order lines follow the same key assignment rule as delivery note lines.
				if (CanDeepSave(entity.LineasPedidosCollection, "List<LineasPedidos>|LineasPedidosCollection", deepSaveType, innerList)) 
				{
					foreach(Obvobex.Altrix.Model.LineasPedidos tmpEntity in entity.LineasPedidosCollection)
					{	
						if(tmpEntity.IdLineaContratoSource != null)
						{
							tmpEntity.IdLineaContrato = tmpEntity.IdLineaContratoSource.IdLineaContrato;
						}
						else
						{
							tmpEntity.IdLineaContrato = entity.IdLineaContrato;
						}
					}
					// Queued when there are order lines to save or deletions to apply.
					if (entity.LineasPedidosCollection.Count > 0 || entity.LineasPedidosCollection.DeletedItems.Count > 0)
					{
						deepHandles.Add("LineasPedidosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< Obvobex.Altrix.Model.LineasPedidos >) DataRepository.LineasPedidosProvider.DeepSave,
						new object[] { transactionManager, entity.LineasPedidosCollection, deepSaveType, childTypes, innerList }
						));
					}
				}	
				#endregion 
			
			// Queued child saves run in sequence, an exception surfacing wrapped in
			// TargetInvocationException; a deleted root is saved only after these, so children are
			// handled while the row they reference still exists.
			foreach(var handle in deepHandles.Values)
				handle.Key.DynamicInvoke((object[])handle.Value);
			
			// Save root entity through provider
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			deepHandles = null;
			
			// Returns true once the root and queued children have been processed; the results of
			// the individual Save calls do not change this value.
			return true;
		}
		#endregion
	} // end class
	#endregion
	
} // end namespace
