/*
 * Maps LineaFormula entities to and from a SQL Server database using stored procedures, a dynamic
 * find procedure and SqlBulkCopy. Every data method builds a fresh SqlDatabase from the stored
 * connection string and wraps a named procedure in a command. The command then runs inside the
 * caller's TransactionManager when one is given, or directly on that database when it is null.
 * Read methods stream rows through the shared static Fill, which copies 22 fixed-position columns
 * plus any configured custom fields into entities and then accepts their changes. DeepLoad and
 * DeepSave walk the related parent entities and the ParametroLineaFormula child collection through
 * DataRepository providers, and queue the child-collection work until the parent-side work is
 * done. Data methods other than BulkInsert raise OnDataRequesting before execution and
 * OnDataRequested after execution returns without an exception.
 */
#region Using directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;

using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// This class is the base class for any <see cref="LineaFormulaProviderBase"/> implementation.
	/// </summary>
	public class LineaFormulaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.LineaFormula, Obvobex.Altrix.Model.LineaFormulaKey>
	{
		#region Constructors

		/// <summary>
		/// Initializes a new instance of the "LineaFormulaProviderBase"/> class.
		/// </summary>
		/// <param name="connectionString">Connection String</param>
		public LineaFormulaProviderBaseCore(string connectionString)
		{
			// Only stores the string and opens no connection here; each later call builds its own
			// SqlDatabase from whatever value the field holds at that moment.
			_connectionString = connectionString;
		}
		
		#endregion
		
		#region Properties

		/// <summary>
		/// Backing field read by every data method when it creates its SqlDatabase or SqlBulkCopy;
		/// it stays null until the constructor or the setter assigns it.
		/// </summary>
		private string _connectionString = null;
		/// <summary>
		/// The connection string on which this query will execute.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// A new value affects only calls made afterwards, because no database object is cached
			// between calls.
			set { _connectionString = value; }
		}

		#endregion

		#region Get By Index Functions

		#region GetAll
		
		/// <summary>
		///    Gets All rows from the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of <see cref="Obvobex.Altrix.Model.LineaFormula"/>.</returns>
		/// <remarks>All rows are retrieve by using transaction <paramref name="transactionManager"/>.</remarks>
		/// <remarks>Operation aborted if <paramref name="transactionManager"/> IsOpen property is false.</remarks>
		public override TList<LineaFormula> GetAll(TransactionManager transactionManager)
		{
			System.Data.Common.DbCommand cmd = null;
			// Each call creates its own SqlDatabase, so the provider keeps no connection state
			// between calls.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure is given no parameters, so every row it returns is loaded.
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_Get_List");
			IDataReader reader = null;
			// The list is created before execution so the same instance can travel in both event
			// arguments and be filled in place by Fill.
			TList<LineaFormula> tmp = new TList<LineaFormula>();
			try
			{
				// Here the requesting event is raised inside the try, unlike the indexed getters,
				// so the finally block still runs if a handler throws; the reader is still null at
				// that point, so nothing is closed.
				OnDataRequesting(new CommandEventArgs(cmd, "GetAll", tmp));
				// A non-null transaction manager routes execution through its transaction;
				// otherwise the procedure runs on the database object built above.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, cmd);
				}
				else
				{
				    reader = Utility.ExecuteReader(database, cmd);
				}
				// Fill reads until the reader is exhausted, so when the procedure returns no rows
				// the caller gets an empty list rather than null.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetAll", tmp));
			}
			finally
			{
				// Closing in finally releases the reader even when Fill or an event handler
				// throws; the exception still reaches the caller.
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
		#endregion
		#region Delete Methods

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, LineaFormulaKey key)
		{
			// Unwraps the key object to its single Int64 column; a null key throws
			// NullReferenceException before any database work.
			return Delete(transactionManager, key.IdLineaFormula);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// This method is generated from a stored procedure named 'LineaFormula_Delete'.
		/// </remarks>
		/// <param name="_idLineaFormula"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(Int64 _idLineaFormula)
		{
			// Passing null makes the overload below run without a transaction manager.
			return Delete(null, _idLineaFormula);
		}

		/// <summary>
		/// Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>
		/// This method is generated from a stored procedure named 'LineaFormula_Delete'.
		/// </remarks>
		/// <param name="_idLineaFormula"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, Int64 _idLineaFormula)
		{
			DbCommand cmd = null;
			SqlDatabase database = new SqlDatabase(_connectionString);
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_Delete");
			// The id is the only parameter given to the delete procedure.
			database.AddInParameter(cmd, "@IdLineaFormula", DbType.Int64, _idLineaFormula);
			// No try/finally surrounds execution here because a non-query leaves no reader to
			// close; an exception from execution means OnDataRequested is not raised.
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
			// Zero affected rows, for example an id with no matching row, reports false.
			if (results == 0)
			{
				return false;
			}

			cmd = null;
			// Any nonzero count converts to true, so a count of 1 gives true, and so would a
			// negative count.
			return Convert.ToBoolean(results);
		}	
		
		#endregion
		#region GetByIdSysAlmacen

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaFormula_IdSysAlmacen index.
		/// </summary>
		/// <param name="_idSysAlmacen">Store Id </param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdSysAlmacen(Int32? _idSysAlmacen)
		{
			// Delegates with a null transaction manager; the nullable id is handed on unchanged.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_LineaFormula_IdSysAlmacen index.
		/// </summary>
		/// <param name="_idSysAlmacen">Store Id </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdSysAlmacen(TransactionManager transactionManager, Int32? _idSysAlmacen)
		{
			DbCommand cmd = null;
			SqlDatabase database = new SqlDatabase(_connectionString);
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_GetByIdSysAlmacen");
			TList<LineaFormula> tmp = new TList<LineaFormula>();
			// The id is passed as given, so a null Int32? reaches AddInParameter as a null object
			// rather than as DBNull.Value, unlike the explicit DBNull handling in Insert and
			// Update.
			database.AddInParameter(cmd, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);
			// Raised before the reader exists and outside the try, so a throwing handler ends the
			// call before there is anything to clean up.
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysAlmacen", tmp));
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
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysAlmacen", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
		
		#endregion
		#region GetByIdArticulo

		/// <summary>
		/// 	Gets rows from the datasource based on the FK__LineaForm__IdArt__1335E232 foreign key.
		/// </summary>
		/// <param name="_idArticulo"> </param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdArticulo(String _idArticulo)
		{
			// A null transaction manager means the overload below runs the query directly on a new
			// SqlDatabase.
			return GetByIdArticulo(null, _idArticulo);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK__LineaForm__IdArt__1335E232 foreign key.
		/// </summary>
		/// <param name="_idArticulo"> </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdArticulo(TransactionManager transactionManager, String _idArticulo)
		{
			DbCommand cmd = null;
			SqlDatabase database = new SqlDatabase(_connectionString);
			// A foreign-key lookup can return many rows, so the result is always a list, possibly
			// empty, and never a single entity.
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_GetByIdArticulo");
			TList<LineaFormula> tmp = new TList<LineaFormula>();
			// String keys go through as DbType.String; a null id is forwarded as a null object.
			database.AddInParameter(cmd, "@IdArticulo", DbType.String, _idArticulo);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdArticulo", tmp));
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
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdArticulo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
		
		#endregion
		#region GetByIdFamilia

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaFormula_Familias foreign key.
		/// </summary>
		/// <param name="_idFamilia"> </param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdFamilia(String _idFamilia)
		{
			return GetByIdFamilia(null, _idFamilia);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaFormula_Familias foreign key.
		/// </summary>
		/// <param name="_idFamilia"> </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdFamilia(TransactionManager transactionManager, String _idFamilia)
		{
			DbCommand cmd = null;
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Like the other foreign-key lookups, the result may hold any number of rows and is
			// never null.
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_GetByIdFamilia");
			TList<LineaFormula> tmp = new TList<LineaFormula>();
			database.AddInParameter(cmd, "@IdFamilia", DbType.String, _idFamilia);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdFamilia", tmp));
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
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdFamilia", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
		
		#endregion
		#region GetByIdSysFormulaArticulo

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaFormula_Formula foreign key.
		/// </summary>
		/// <param name="_idSysFormulaArticulo"> </param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdSysFormulaArticulo(Int64? _idSysFormulaArticulo)
		{
			return GetByIdSysFormulaArticulo(null, _idSysFormulaArticulo);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaFormula_Formula foreign key.
		/// </summary>
		/// <param name="_idSysFormulaArticulo"> </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdSysFormulaArticulo(TransactionManager transactionManager, Int64? _idSysFormulaArticulo)
		{
			DbCommand cmd = null;
			SqlDatabase database = new SqlDatabase(_connectionString);
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_GetByIdSysFormulaArticulo");
			TList<LineaFormula> tmp = new TList<LineaFormula>();
			database.AddInParameter(cmd, "@IdSysFormulaArticulo", DbType.Int64, _idSysFormulaArticulo);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysFormulaArticulo", tmp));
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

				// Fill is shared by every getter, so this procedure's result columns must follow
				// the same fixed ordinals Fill reads.
				Fill(reader, tmp);
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysFormulaArticulo", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
		
		#endregion
		#region GetByIdLineaOperacionFormula

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaFormula_LineaOperacionFormula foreign key.
		/// </summary>
		/// <param name="_idLineaOperacionFormula"> </param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdLineaOperacionFormula(Int64? _idLineaOperacionFormula)
		{
			return GetByIdLineaOperacionFormula(null, _idLineaOperacionFormula);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaFormula_LineaOperacionFormula foreign key.
		/// </summary>
		/// <param name="_idLineaOperacionFormula"> </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdLineaOperacionFormula(TransactionManager transactionManager, Int64? _idLineaOperacionFormula)
		{
			DbCommand cmd = null;
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The nullable Int64 id is boxed as given, so a null value reaches AddInParameter as a
			// null object.
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_GetByIdLineaOperacionFormula");
			TList<LineaFormula> tmp = new TList<LineaFormula>();
			database.AddInParameter(cmd, "@IdLineaOperacionFormula", DbType.Int64, _idLineaOperacionFormula);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdLineaOperacionFormula", tmp));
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
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdLineaOperacionFormula", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
		
		#endregion
		#region GetByIdOperacion

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaFormula_Operacion foreign key.
		/// </summary>
		/// <param name="_idOperacion"> </param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdOperacion(Int32? _idOperacion)
		{
			return GetByIdOperacion(null, _idOperacion);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaFormula_Operacion foreign key.
		/// </summary>
		/// <param name="_idOperacion"> </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdOperacion(TransactionManager transactionManager, Int32? _idOperacion)
		{
			DbCommand cmd = null;
			SqlDatabase database = new SqlDatabase(_connectionString);
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_GetByIdOperacion");
			TList<LineaFormula> tmp = new TList<LineaFormula>();
			// Int32? ids use DbType.Int32, matching the Int32? IdOperacion that Fill reads from
			// ordinal 10.
			database.AddInParameter(cmd, "@IdOperacion", DbType.Int32, _idOperacion);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdOperacion", tmp));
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
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdOperacion", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
		
		#endregion
		#region GetByIdSubFamilia

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaFormula_Subfamilias foreign key.
		/// </summary>
		/// <param name="_idSubFamilia"> </param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdSubFamilia(String _idSubFamilia)
		{
			return GetByIdSubFamilia(null, _idSubFamilia);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaFormula_Subfamilias foreign key.
		/// </summary>
		/// <param name="_idSubFamilia"> </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdSubFamilia(TransactionManager transactionManager, String _idSubFamilia)
		{
			DbCommand cmd = null;
			SqlDatabase database = new SqlDatabase(_connectionString);
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_GetByIdSubFamilia");
			TList<LineaFormula> tmp = new TList<LineaFormula>();
			database.AddInParameter(cmd, "@IdSubFamilia", DbType.String, _idSubFamilia);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSubFamilia", tmp));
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
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSubFamilia", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
		
		#endregion
		#region GetByIdUnidadBase

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaFormula_Unidades foreign key.
		/// </summary>
		/// <param name="_idUnidadBase"> </param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdUnidadBase(String _idUnidadBase)
		{
			return GetByIdUnidadBase(null, _idUnidadBase);
		}

		/// <summary>
		/// 	Gets rows from the datasource based on the FK_LineaFormula_Unidades foreign key.
		/// </summary>
		/// <param name="_idUnidadBase"> </param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns a typed collection of LineaFormula objects.</returns>
		public TList<LineaFormula> GetByIdUnidadBase(TransactionManager transactionManager, String _idUnidadBase)
		{
			DbCommand cmd = null;
			SqlDatabase database = new SqlDatabase(_connectionString);
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_GetByIdUnidadBase");
			TList<LineaFormula> tmp = new TList<LineaFormula>();
			// Fill reads IdUnidadBase without a null check, while this lookup accepts any string,
			// null included.
			database.AddInParameter(cmd, "@IdUnidadBase", DbType.String, _idUnidadBase);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdUnidadBase", tmp));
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
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdUnidadBase", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
		
		#endregion
		#region Get By Key

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		public override LineaFormula Get(TransactionManager transactionManager, LineaFormulaKey key)
		{
			// Primary-key read delegates to GetByIdLineaFormula, so it returns null when no row
			// matches and throws DataException when more than one does.
			return GetByIdLineaFormula(transactionManager, key.IdLineaFormula);
		}

		#endregion
		#region Custom Get By Functions
		
        #region GetByIdSysFormula
        /// <summary>
        /// 	GetByIdSysFormula
        /// </summary>
        /// <remarks>
        /// This method searches in the database by using the following keys: 
        /// <list type='number'>
        ///		<item>IdSysFormula</item>
        ///	</list>
        /// </remarks>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaFormula objects.</returns>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idSysFormula"></param>
        public TList<LineaFormula> GetByIdSysFormula(TransactionManager transactionManager, Int64 _idSysFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Unlike GetByIdLineaFormula, this lookup returns every row, since the list is never
			// checked for a single match.
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_GetByIdSysFormula");
			TList<LineaFormula> tmp = new TList<LineaFormula>();
			// The id is a non-nullable Int64, so a concrete value is always sent.
			database.AddInParameter(cmd, "@IdSysFormula", System.Data.DbType.Int64, _idSysFormula);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdSysFormula", tmp));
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
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdSysFormula", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			return tmp;
		}
        #endregion
        #region GetByIdLineaFormula
        /// <summary>
        /// 	GetByIdLineaFormula
        /// </summary>
        /// <remarks>
        /// This method searches in the database by using the following keys: 
        /// <list type='number'>
        ///		<item>IdLineaFormula</item>
        ///	</list>
        /// </remarks>
        /// <returns>Returns an Obvobex.Altrix.Model.LineaFormula object, or null if none was found.</returns>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idLineaFormula"></param>
        public LineaFormula GetByIdLineaFormula(TransactionManager transactionManager, Int64 _idLineaFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_GetByIdLineaFormula");
			TList<LineaFormula> tmp = new TList<LineaFormula>();
			database.AddInParameter(cmd, "@IdLineaFormula", System.Data.DbType.Int64, _idLineaFormula);
			OnDataRequesting(new CommandEventArgs(cmd, "GetByIdLineaFormula", tmp));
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
				OnDataRequested(new CommandEventArgs(cmd, "GetByIdLineaFormula", tmp));
			}
			finally
			{
				if (reader != null) reader.Close();
				cmd = null;
			}
			// Uniqueness rule: one row gives that entity, zero rows give null, and two or more
			// throw DataException, by which time the reader has already been closed in the finally
			// block.
			if(tmp.Count==1)
            {
			    return tmp[0];
            }
            else if(tmp.Count==0)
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

		#endregion

		#region Fill Methods

		/// <summary>
		/// Fill a TList&lt;LineaFormula&gt; from the rows of a data reader.
		/// </summary>
		/// <param name="reader">SqlDataReader</param>
		/// <param name="rows">The list to fill data into.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.LineaFormula objects.</returns>
		public static TList<LineaFormula> Fill(IDataReader reader, TList<LineaFormula> rows)
		{
			// Custom fields are looked up once per Fill call, not once per row; a null result
			// means no extra columns are read.
			TList<LineaTabla> customList = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaFormula));
			// List change notifications are switched off while rows are added so listeners do not
			// receive one event per row; they are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			while (reader.Read())
			{
				LineaFormula c = new LineaFormula();
				// Suppressing entity events keeps the property assignments below from raising
				// change notifications while the row is copied in.
				c.SuppressEntityEvents = true;
				// Columns are read by ordinal 0 to 21, so every procedure feeding this method must
				// return them in exactly this order; a reordered result set would put values into
				// the wrong properties or fail a cast.
				c.IdLineaFormula = (System.Int64)reader[0];
				// The original key keeps the value loaded from the database, and Update later
				// sends it as @OriginalIdLineaFormula alongside the current key.
				c.OriginalIdLineaFormula = c.IdLineaFormula;
				c.IdSysFormula = (System.Int64)reader[1];
				// Nullable columns are tested with IsDBNull first, so a NULL IdArticulo yields
				// null, while casting DBNull straight to String would throw InvalidCastException.
				c.IdArticulo = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				c.IdLote = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				// Columns read without an IsDBNull check, such as Unidades, are treated as never
				// NULL; a NULL there would make the cast throw.
				c.Unidades = (System.Decimal)reader[4];
				c.IdUnidadBase = (System.String)reader[5];
				c.ObservacionesLinea = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				c.TipoArticuloFormula = (System.Int32)reader[7];
				// Nullable numeric columns are unboxed to Int64?, so a stored 42 becomes 42 and
				// NULL becomes null.
				c.IdSysFormulaArticulo = (reader.IsDBNull(8)) ? null : (System.Int64?)reader[8];
				c.Anotaciones = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				c.IdOperacion = (reader.IsDBNull(10)) ? null : (System.Int32?)reader[10];
				c.UnidadesAgrupacion = (System.Decimal)reader[11];
				c.UnidadesPorAgrupacion = (System.Decimal)reader[12];
				c.TipoConsumo = (System.Int32)reader[13];
				c.IdLineaOperacionFormula = (reader.IsDBNull(14)) ? null : (System.Int64?)reader[14];
				c.IdFormula = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
				c.IdFormulaArticulo = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
				c.IdSysAlmacen = (reader.IsDBNull(17)) ? null : (System.Int32?)reader[17];
				c.Orden = (System.Int32)reader[18];
				c.IdFamilia = (reader.IsDBNull(19)) ? null : (System.String)reader[19];
				c.IdSubFamilia = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
				c.ListaCategoriasArticulo = (reader.IsDBNull(21)) ? null : (System.String)reader[21];
				//	CUSTOM FIELDS LOADING
				if(customList!=null)
				{
					foreach(LineaTabla field in customList)
					{
						// Each custom field is found by column name rather than ordinal, so it can
						// appear anywhere in the result; a missing column makes GetOrdinal throw
						// IndexOutOfRangeException. The raw value, DBNull included, is stored as
						// it comes.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// Accepts the loaded values as the entity's current state before entity events are
				// switched back on.
				c.AcceptChanges();
				
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			rows.RaiseListChangedEvents = true; // since its turned off, we turn it back on
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaFormula"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaFormula"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.LineaFormula entity)
		{
			// Only the first row is used: with no row the entity is left untouched, and any
			// further rows are ignored.
			if (!reader.Read()) return;
			
			entity.IdLineaFormula = (System.Int64)reader[0];
			// The original key is read by column name while the current key is read by ordinal 0,
			// so the two agree only when ordinal 0 is the IdLineaFormula column.
			entity.OriginalIdLineaFormula = (System.Int64)reader["IdLineaFormula"]; 
			entity.IdSysFormula = (System.Int64)reader[1];
			entity.IdArticulo = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.IdLote = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.Unidades = (System.Decimal)reader[4];
			entity.IdUnidadBase = (System.String)reader[5];
			entity.ObservacionesLinea = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.TipoArticuloFormula = (System.Int32)reader[7];
			entity.IdSysFormulaArticulo = (reader.IsDBNull(8)) ? null : (System.Int64?)reader[8];
			entity.Anotaciones = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
			entity.IdOperacion = (reader.IsDBNull(10)) ? null : (System.Int32?)reader[10];
			entity.UnidadesAgrupacion = (System.Decimal)reader[11];
			entity.UnidadesPorAgrupacion = (System.Decimal)reader[12];
			entity.TipoConsumo = (System.Int32)reader[13];
			entity.IdLineaOperacionFormula = (reader.IsDBNull(14)) ? null : (System.Int64?)reader[14];
			entity.IdFormula = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
			entity.IdFormulaArticulo = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
			entity.IdSysAlmacen = (reader.IsDBNull(17)) ? null : (System.Int32?)reader[17];
			entity.Orden = (System.Int32)reader[18];
			entity.IdFamilia = (reader.IsDBNull(19)) ? null : (System.String)reader[19];
			entity.IdSubFamilia = (reader.IsDBNull(20)) ? null : (System.String)reader[20];
			entity.ListaCategoriasArticulo = (reader.IsDBNull(21)) ? null : (System.String)reader[21];
			// No custom fields are read in this refresh, unlike in Fill.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.LineaFormula"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.LineaFormula"/> object.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.LineaFormula entity)
		{
			// Always takes the first row of the first table; an empty DataSet or table makes these
			// indexers throw before any property is set.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so the DataSet's column order does not matter, only
			// the column names.
			entity.IdLineaFormula = (System.Int64)dataRow["IdLineaFormula"];
			entity.OriginalIdLineaFormula = (System.Int64)dataRow["IdLineaFormula"];
			entity.IdSysFormula = (System.Int64)dataRow["IdSysFormula"];
			// Convert.IsDBNull catches NULL cells, which a DataRow holds as DBNull.Value.
			entity.IdArticulo = Convert.IsDBNull(dataRow["IdArticulo"]) ? null : (System.String)dataRow["IdArticulo"];
			entity.IdLote = Convert.IsDBNull(dataRow["IdLote"]) ? null : (System.String)dataRow["IdLote"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.ObservacionesLinea = Convert.IsDBNull(dataRow["ObservacionesLinea"]) ? null : (System.String)dataRow["ObservacionesLinea"];
			entity.TipoArticuloFormula = (System.Int32)dataRow["TipoArticuloFormula"];
			entity.IdSysFormulaArticulo = Convert.IsDBNull(dataRow["IdSysFormulaArticulo"]) ? null : (System.Int64?)dataRow["IdSysFormulaArticulo"];
			entity.Anotaciones = Convert.IsDBNull(dataRow["Anotaciones"]) ? null : (System.String)dataRow["Anotaciones"];
			entity.IdOperacion = Convert.IsDBNull(dataRow["IdOperacion"]) ? null : (System.Int32?)dataRow["IdOperacion"];
			entity.UnidadesAgrupacion = (System.Decimal)dataRow["UnidadesAgrupacion"];
			entity.UnidadesPorAgrupacion = (System.Decimal)dataRow["UnidadesPorAgrupacion"];
			entity.TipoConsumo = (System.Int32)dataRow["TipoConsumo"];
			entity.IdLineaOperacionFormula = Convert.IsDBNull(dataRow["IdLineaOperacionFormula"]) ? null : (System.Int64?)dataRow["IdLineaOperacionFormula"];
			entity.IdFormula = Convert.IsDBNull(dataRow["IdFormula"]) ? null : (System.String)dataRow["IdFormula"];
			entity.IdFormulaArticulo = Convert.IsDBNull(dataRow["IdFormulaArticulo"]) ? null : (System.String)dataRow["IdFormulaArticulo"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.Orden = (System.Int32)dataRow["Orden"];
			entity.IdFamilia = Convert.IsDBNull(dataRow["IdFamilia"]) ? null : (System.String)dataRow["IdFamilia"];
			entity.IdSubFamilia = Convert.IsDBNull(dataRow["IdSubFamilia"]) ? null : (System.String)dataRow["IdSubFamilia"];
			entity.ListaCategoriasArticulo = Convert.IsDBNull(dataRow["ListaCategoriasArticulo"]) ? null : (System.String)dataRow["ListaCategoriasArticulo"];
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// Property collections only N Level Down
		/// </summary>
		/// <remarks>You must explicitly call this method or set the DeepLoad property to true to load child
		/// collections. The N Level Down causes all the child collections (and their child collections) to be loaded.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaFormula object to load.</param>
		/// <param name="deep">Boolean flag, true - deep load object, false - shallow load object.</param>
		/// <param name="deepLoadType">Deep Load Type - Exclude or Include Collections.</param>
		/// <param name="childTypes">Child Types - the types to Include/Exclude in DeepLoad.</param>
		/// <param name="innerList">Internal list of object types already walked in cyclic graphs.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaFormula entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, so callers can pass the result of a lookup that found
			// nothing.
			if (entity == null) return;

			#region Almacen
			// A parent reference loads only when CanDeepLoad accepts the 'Type|Property' key under
			// the include or exclude rules and the property is still null, so a parent that is
			// already attached is never fetched again.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
			{
				// A missing IdSysAlmacen is looked up as 0, so an entity with a null store id
				// still queries, using GetByIdSysAlmacen with 0.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, (entity.IdSysAlmacen.HasValue ? entity.IdSysAlmacen.Value : (int)0));
				
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// The flag is raised only for the nested DeepLoad, which receives this same
					// DeepSession, and is cleared afterwards so the next section starts with it
					// false.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Articulos
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
			{
				// String foreign keys are passed as they are, null included, with no substitute
				// value.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Familias
			if (CanDeepLoad(entity, "Familias|IdFamiliaSource", deepLoadType, innerList) && entity.IdFamiliaSource == null)
			{
				entity.IdFamiliaSource = DataRepository.FamiliasProvider.GetByIdFamilia(transactionManager, entity.IdFamilia);
				
				if (deep && entity.IdFamiliaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FamiliasProvider.DeepLoad(transactionManager, entity.IdFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Formula
			if (CanDeepLoad(entity, "Formula|IdSysFormulaSource", deepLoadType, innerList) && entity.IdSysFormulaSource == null)
			{
				// IdSysFormula is non-nullable, so this lookup always uses the stored value.
				entity.IdSysFormulaSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormula);
				
				if (deep && entity.IdSysFormulaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 

			#region Formula	
			// This is a second reference to the Formula type, told apart from the first by its
			// property name in the CanDeepLoad key.
			if (CanDeepLoad(entity, "Formula|IdSysFormulaArticuloSource", deepLoadType, innerList) && entity.IdSysFormulaArticuloSource == null)
			{
				entity.IdSysFormulaArticuloSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, (entity.IdSysFormulaArticulo.HasValue ? entity.IdSysFormulaArticulo.Value : (long)0));
				
				if (deep && entity.IdSysFormulaArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region LineaOperacionFormula
			if (CanDeepLoad(entity, "LineaOperacionFormula|IdLineaOperacionFormulaSource", deepLoadType, innerList) && entity.IdLineaOperacionFormulaSource == null)
			{
				// As with the other nullable keys, a null IdLineaOperacionFormula is looked up as
				// 0.
				entity.IdLineaOperacionFormulaSource = DataRepository.LineaOperacionFormulaProvider.GetByIdLineaOperacionFormula(transactionManager, (entity.IdLineaOperacionFormula.HasValue ? entity.IdLineaOperacionFormula.Value : (long)0));
				
				if (deep && entity.IdLineaOperacionFormulaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.LineaOperacionFormulaProvider.DeepLoad(transactionManager, entity.IdLineaOperacionFormulaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Operacion
			if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) && entity.IdOperacionSource == null)
			{
				entity.IdOperacionSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, (entity.IdOperacion.HasValue ? entity.IdOperacion.Value : (int)0));
				
				if (deep && entity.IdOperacionSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Subfamilias
			if (CanDeepLoad(entity, "Subfamilias|IdSubFamiliaSource", deepLoadType, innerList) && entity.IdSubFamiliaSource == null)
			{
				entity.IdSubFamiliaSource = DataRepository.SubfamiliasProvider.GetByIdSubFamilia(transactionManager, entity.IdSubFamilia);
				
				if (deep && entity.IdSubFamiliaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SubfamiliasProvider.DeepLoad(transactionManager, entity.IdSubFamiliaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region Unidades
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
			{
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion 
			
			#region List<ParametroLineaFormula>
			// Child-collection loads are queued here and run only after every parent reference
			// above has been handled.
			Dictionary<string, KeyValuePair<Delegate, object>> _tmpDictionary = new Dictionary<string, KeyValuePair<Delegate, object>>();
			// There is no null check on the existing collection here, unlike the parent sections,
			// so the collection is replaced by a fresh query whenever CanDeepLoad allows it.
			if (CanDeepLoad(entity, "List<ParametroLineaFormula>|ParametroLineaFormulaCollection", deepLoadType, innerList)) 
			{
				entity.ParametroLineaFormulaCollection = DataRepository.ParametroLineaFormulaProvider.GetByIdLineaFormula(transactionManager, entity.IdLineaFormula);

				// Only a non-empty collection is queued for its own deep load; an empty one is
				// still assigned but not walked further.
				if (deep && entity.ParametroLineaFormulaCollection.Count > 0)
				{
					// The child provider's DeepLoad is captured as a delegate together with its
					// argument array, which carries the whole collection and the shared
					// DeepSession.
					_tmpDictionary.Add(@"ParametroLineaFormulaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< ParametroLineaFormula >) DataRepository.ParametroLineaFormulaProvider.DeepLoad, new object[] { transactionManager, entity.ParametroLineaFormulaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}

			#endregion
			
			//Execute all pending requests
			foreach(KeyValuePair<Delegate, object> kvp in _tmpDictionary.Values)
			{
				// DynamicInvoke unpacks the stored object[] as the delegate's arguments; an
				// exception thrown inside arrives wrapped in TargetInvocationException.
				kvp.Key.DynamicInvoke(kvp.Value as object[]);
			}
			
			_tmpDictionary = null;
		}
		
		#endregion

		#region Find

		/// <summary>
		/// Gets a collection of  Obvobex.Altrix.Model.LineaFormula objects using a where & order by clause
		/// </summary>
		/// <param name="transactionManager">The transaction manager that encapsulate the transaction.</param>
		/// <param name="parameters">Search parameters.</param>
		/// <param name="orderBy">Sort expression.</param>
		/// <returns>A collection of  Obvobex.Altrix.Model.LineaFormula objects</returns>
		public override TList<LineaFormula> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection filter = null;
			// A null parameter collection yields an empty filter, so no filter parameters are
			// added in the loop below.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				filter = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic command is built from the column enumeration type, the filter and the
			// sort expression; orderBy is passed on exactly as given.
			System.Data.Common.DbCommand cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_Find_Dynamic", typeof(LineaFormulaColumn), filter, orderBy);
			
			//create parameters
			for (int i = 0; i < filter.Count; i++)
			{
				SqlFilterParameter param = filter[i];
				// Every filter entry becomes an input parameter, in filter order, using the name,
				// DbType and value that the entry carries.
				database.AddInParameter(cmd, param.Name, param.DbType, param.GetValue());
			}

			TList<LineaFormula> tmp = new TList<LineaFormula>();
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
		
		
		public override void BulkInsert(TransactionManager transactionManager, TList<LineaFormula> entities)
		{
			SqlBulkCopy bulkCopy = null;
			
			// The caller's transaction is used only when the manager is non-null and open; a
			// closed manager falls back to the connection-string path below.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection sqlConn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTran = transactionManager.TransactionObject as SqlTransaction;
				// Connection and transaction both come from the manager's TransactionObject, so
				// the copy runs inside the caller's open transaction, and CheckConstraints makes
				// the server check constraints during the copy.
				bulkCopy = new SqlBulkCopy(sqlConn , SqlBulkCopyOptions.CheckConstraints , sqlTran);
			}
			else
			{
				// Without an open transaction, the bulk copy works from the connection string and
				// runs outside any caller transaction.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a copy lasting longer than 360 seconds, six minutes,
			// is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			
			bulkCopy.DestinationTableName = "LineaFormula";
		
			#region LineaFormulaDataTable

			// The in-memory table mirrors the 22 columns that Fill reads, and its AllowDBNull
			// settings match the 13 columns Fill treats as nullable.
			DataTable dataTableLineaFormula = new DataTable();

			DataColumn dataColumnIdLineaFormula = dataTableLineaFormula.Columns.Add("IdLineaFormula", typeof(System.Int64));
			dataColumnIdLineaFormula.AllowDBNull = false;
			DataColumn dataColumnIdSysFormula = dataTableLineaFormula.Columns.Add("IdSysFormula", typeof(System.Int64));
			dataColumnIdSysFormula.AllowDBNull = false;
			DataColumn dataColumnIdArticulo = dataTableLineaFormula.Columns.Add("IdArticulo", typeof(System.String));
			dataColumnIdArticulo.AllowDBNull = true;
			DataColumn dataColumnIdLote = dataTableLineaFormula.Columns.Add("IdLote", typeof(System.String));
			dataColumnIdLote.AllowDBNull = true;
			DataColumn dataColumnUnidades = dataTableLineaFormula.Columns.Add("Unidades", typeof(System.Decimal));
			dataColumnUnidades.AllowDBNull = false;
			DataColumn dataColumnIdUnidadBase = dataTableLineaFormula.Columns.Add("IdUnidadBase", typeof(System.String));
			dataColumnIdUnidadBase.AllowDBNull = false;
			DataColumn dataColumnObservacionesLinea = dataTableLineaFormula.Columns.Add("ObservacionesLinea", typeof(System.String));
			dataColumnObservacionesLinea.AllowDBNull = true;
			DataColumn dataColumnTipoArticuloFormula = dataTableLineaFormula.Columns.Add("TipoArticuloFormula", typeof(System.Int32));
			dataColumnTipoArticuloFormula.AllowDBNull = false;
			DataColumn dataColumnIdSysFormulaArticulo = dataTableLineaFormula.Columns.Add("IdSysFormulaArticulo", typeof(System.Int64));
			dataColumnIdSysFormulaArticulo.AllowDBNull = true;
			DataColumn dataColumnAnotaciones = dataTableLineaFormula.Columns.Add("Anotaciones", typeof(System.String));
			dataColumnAnotaciones.AllowDBNull = true;
			DataColumn dataColumnIdOperacion = dataTableLineaFormula.Columns.Add("IdOperacion", typeof(System.Int32));
			dataColumnIdOperacion.AllowDBNull = true;
			DataColumn dataColumnUnidadesAgrupacion = dataTableLineaFormula.Columns.Add("UnidadesAgrupacion", typeof(System.Decimal));
			dataColumnUnidadesAgrupacion.AllowDBNull = false;
			DataColumn dataColumnUnidadesPorAgrupacion = dataTableLineaFormula.Columns.Add("UnidadesPorAgrupacion", typeof(System.Decimal));
			dataColumnUnidadesPorAgrupacion.AllowDBNull = false;
			DataColumn dataColumnTipoConsumo = dataTableLineaFormula.Columns.Add("TipoConsumo", typeof(System.Int32));
			dataColumnTipoConsumo.AllowDBNull = false;
			DataColumn dataColumnIdLineaOperacionFormula = dataTableLineaFormula.Columns.Add("IdLineaOperacionFormula", typeof(System.Int64));
			dataColumnIdLineaOperacionFormula.AllowDBNull = true;
			DataColumn dataColumnIdFormula = dataTableLineaFormula.Columns.Add("IdFormula", typeof(System.String));
			dataColumnIdFormula.AllowDBNull = true;
			DataColumn dataColumnIdFormulaArticulo = dataTableLineaFormula.Columns.Add("IdFormulaArticulo", typeof(System.String));
			dataColumnIdFormulaArticulo.AllowDBNull = true;
			DataColumn dataColumnIdSysAlmacen = dataTableLineaFormula.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			dataColumnIdSysAlmacen.AllowDBNull = true;
			DataColumn dataColumnOrden = dataTableLineaFormula.Columns.Add("Orden", typeof(System.Int32));
			dataColumnOrden.AllowDBNull = false;
			DataColumn dataColumnIdFamilia = dataTableLineaFormula.Columns.Add("IdFamilia", typeof(System.String));
			dataColumnIdFamilia.AllowDBNull = true;
			DataColumn dataColumnIdSubFamilia = dataTableLineaFormula.Columns.Add("IdSubFamilia", typeof(System.String));
			dataColumnIdSubFamilia.AllowDBNull = true;
			DataColumn dataColumnListaCategoriasArticulo = dataTableLineaFormula.Columns.Add("ListaCategoriasArticulo", typeof(System.String));
			dataColumnListaCategoriasArticulo.AllowDBNull = true;
		
			// Mappings pair source and destination columns by name, so the DataTable's column
			// order need not match the server table; custom fields are not mapped and so are not
			// copied.
			bulkCopy.ColumnMappings.Add("IdLineaFormula","IdLineaFormula");
			bulkCopy.ColumnMappings.Add("IdSysFormula","IdSysFormula");
			bulkCopy.ColumnMappings.Add("IdArticulo","IdArticulo");
			bulkCopy.ColumnMappings.Add("IdLote","IdLote");
			bulkCopy.ColumnMappings.Add("Unidades","Unidades");
			bulkCopy.ColumnMappings.Add("IdUnidadBase","IdUnidadBase");
			bulkCopy.ColumnMappings.Add("ObservacionesLinea","ObservacionesLinea");
			bulkCopy.ColumnMappings.Add("TipoArticuloFormula","TipoArticuloFormula");
			bulkCopy.ColumnMappings.Add("IdSysFormulaArticulo","IdSysFormulaArticulo");
			bulkCopy.ColumnMappings.Add("Anotaciones","Anotaciones");
			bulkCopy.ColumnMappings.Add("IdOperacion","IdOperacion");
			bulkCopy.ColumnMappings.Add("UnidadesAgrupacion","UnidadesAgrupacion");
			bulkCopy.ColumnMappings.Add("UnidadesPorAgrupacion","UnidadesPorAgrupacion");
			bulkCopy.ColumnMappings.Add("TipoConsumo","TipoConsumo");
			bulkCopy.ColumnMappings.Add("IdLineaOperacionFormula","IdLineaOperacionFormula");
			bulkCopy.ColumnMappings.Add("IdFormula","IdFormula");
			bulkCopy.ColumnMappings.Add("IdFormulaArticulo","IdFormulaArticulo");
			bulkCopy.ColumnMappings.Add("IdSysAlmacen","IdSysAlmacen");
			bulkCopy.ColumnMappings.Add("Orden","Orden");
			bulkCopy.ColumnMappings.Add("IdFamilia","IdFamilia");
			bulkCopy.ColumnMappings.Add("IdSubFamilia","IdSubFamilia");
			bulkCopy.ColumnMappings.Add("ListaCategoriasArticulo","ListaCategoriasArticulo");

			// Only entities in the Added state are copied; unchanged, modified or deleted entities
			// in the same list are skipped and are not written by this method.
			foreach (LineaFormula entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					DataRow dataRowLineaFormula = dataTableLineaFormula.NewRow();
					
					dataRowLineaFormula["IdLineaFormula"] = entity.IdLineaFormula;
					dataRowLineaFormula["IdSysFormula"] = entity.IdSysFormula;
					dataRowLineaFormula["IdArticulo"] = entity.IdArticulo;
					dataRowLineaFormula["IdLote"] = entity.IdLote;
					dataRowLineaFormula["Unidades"] = entity.Unidades;
					dataRowLineaFormula["IdUnidadBase"] = entity.IdUnidadBase;
					dataRowLineaFormula["ObservacionesLinea"] = entity.ObservacionesLinea;
					dataRowLineaFormula["TipoArticuloFormula"] = entity.TipoArticuloFormula;
					// Empty nullable value-type properties are stored as DBNull.Value, so
					// IdSysFormulaArticulo null stores DBNull and 42 stores 42.
					dataRowLineaFormula["IdSysFormulaArticulo"] = entity.IdSysFormulaArticulo.HasValue ? (object) entity.IdSysFormulaArticulo : System.DBNull.Value;
					dataRowLineaFormula["Anotaciones"] = entity.Anotaciones;
					dataRowLineaFormula["IdOperacion"] = entity.IdOperacion.HasValue ? (object) entity.IdOperacion : System.DBNull.Value;
					dataRowLineaFormula["UnidadesAgrupacion"] = entity.UnidadesAgrupacion;
					dataRowLineaFormula["UnidadesPorAgrupacion"] = entity.UnidadesPorAgrupacion;
					dataRowLineaFormula["TipoConsumo"] = entity.TipoConsumo;
					dataRowLineaFormula["IdLineaOperacionFormula"] = entity.IdLineaOperacionFormula.HasValue ? (object) entity.IdLineaOperacionFormula : System.DBNull.Value;
					dataRowLineaFormula["IdFormula"] = entity.IdFormula;
					dataRowLineaFormula["IdFormulaArticulo"] = entity.IdFormulaArticulo;
					dataRowLineaFormula["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value;
					dataRowLineaFormula["Orden"] = entity.Orden;
					dataRowLineaFormula["IdFamilia"] = entity.IdFamilia;
					dataRowLineaFormula["IdSubFamilia"] = entity.IdSubFamilia;
					dataRowLineaFormula["ListaCategoriasArticulo"] = entity.ListaCategoriasArticulo;

					// NewRow only gives a detached row with the table's schema; the row is sent
					// only after it is added here.
					dataTableLineaFormula.Rows.Add(dataRowLineaFormula);
				}
			}
			
			try
			{
				// All collected rows go to the server in one WriteToServer call.
				bulkCopy.WriteToServer(dataTableLineaFormula);
			}
			finally
			{
				// Close runs even when the copy throws, so the bulk-copy object is always
				// released.
				bulkCopy.Close();
			}

			#endregion
		
			// This bookkeeping runs only after a successful copy; if the copy throws, every entity
			// stays in the Added state.
			foreach (LineaFormula entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// The key recorded is the one the caller set, since the bulk copy returns no
					// values, so IdLineaFormula must already hold the intended key.
					entity.OriginalIdLineaFormula = entity.IdLineaFormula;
					entity.AcceptChanges();
				}
			}
		}
		
		#endregion
		
		#region Insert Methods

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.LineaFormula object using a SqlTransaction if specified
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaFormula object.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, LineaFormula entity)
		{
			DbCommand cmd = null;
			SqlDatabase database = new SqlDatabase(_connectionString);
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_Insert");
			// The requesting event fires before any parameter is added, so handlers see the
			// command without parameters.
			OnDataRequesting(new CommandEventArgs(cmd, "Insert", entity));
			// The key is supplied by the caller and sent as a parameter, so it must be set before
			// Insert is called.
			database.AddInParameter(cmd, "@IdLineaFormula", DbType.Int64, entity.IdLineaFormula);
			database.AddInParameter(cmd, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(cmd, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(cmd, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(cmd, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(cmd, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(cmd, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(cmd, "@TipoArticuloFormula", DbType.Int32, entity.TipoArticuloFormula);
			// Empty nullable numeric properties are sent as DBNull.Value, while null strings are
			// passed to AddInParameter as plain null.
			database.AddInParameter(cmd, "@IdSysFormulaArticulo", DbType.Int64, entity.IdSysFormulaArticulo.HasValue ? (object) entity.IdSysFormulaArticulo : System.DBNull.Value);
			database.AddInParameter(cmd, "@Anotaciones", DbType.String, entity.Anotaciones);
			database.AddInParameter(cmd, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? (object) entity.IdOperacion : System.DBNull.Value);
			database.AddInParameter(cmd, "@UnidadesAgrupacion", DbType.Decimal, entity.UnidadesAgrupacion);
			database.AddInParameter(cmd, "@UnidadesPorAgrupacion", DbType.Decimal, entity.UnidadesPorAgrupacion);
			database.AddInParameter(cmd, "@TipoConsumo", DbType.Int32, entity.TipoConsumo);
			database.AddInParameter(cmd, "@IdLineaOperacionFormula", DbType.Int64, entity.IdLineaOperacionFormula.HasValue ? (object) entity.IdLineaOperacionFormula : System.DBNull.Value);
			database.AddInParameter(cmd, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(cmd, "@IdFormulaArticulo", DbType.String, entity.IdFormulaArticulo);
			database.AddInParameter(cmd, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(cmd, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(cmd, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(cmd, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			database.AddInParameter(cmd, "@ListaCategoriasArticulo", DbType.String, entity.ListaCategoriasArticulo);
			// Each custom field adds an extra parameter named '@' plus the field's Campo, so a
			// field called X becomes @X, typed by Utility.GetDbType from IdCampoSource.
			TList<LineaTabla> customColums = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaFormula));
			if (customColums != null)
			{
				foreach (LineaTabla field in customColums)
				{
					database.AddInParameter(cmd, "@" + field.Campo, Obvobex.Altrix.Data.Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
	        // The key is copied to the original and changes are accepted whatever the affected-row
	        // count was, so a false return still leaves the entity accepted.
	        entity.OriginalIdLineaFormula = entity.IdLineaFormula;
	        entity.AcceptChanges();
	        OnDataRequested(new CommandEventArgs(cmd, "Insert", entity));
			// Returns true for any nonzero affected count and false for zero.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates the specified Obvobex.Altrix.Model.LineaFormula object using a SqlTransaction if specified.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaFormula object.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, LineaFormula entity)
		{
			DbCommand cmd = null;
			SqlDatabase database = new SqlDatabase(_connectionString);
			cmd = StoredProcedureProvider.GetCommandWrapper(database, "LineaFormula_Update");
			// As in Insert, requesting-event handlers see the command before its parameters exist.
			OnDataRequesting(new CommandEventArgs(cmd, "Update", entity));
			database.AddInParameter(cmd, "@IdLineaFormula", DbType.Int64, entity.IdLineaFormula);
			// The original key set by Fill, Insert or an earlier Update is sent next to the
			// current one, so a key edited in memory from 10 to 12 arrives as
			// @OriginalIdLineaFormula 10 and @IdLineaFormula 12.
			database.AddInParameter(cmd, "@OriginalIdLineaFormula", DbType.Int64, entity.OriginalIdLineaFormula);
			database.AddInParameter(cmd, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(cmd, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(cmd, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(cmd, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(cmd, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(cmd, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(cmd, "@TipoArticuloFormula", DbType.Int32, entity.TipoArticuloFormula);
			database.AddInParameter(cmd, "@IdSysFormulaArticulo", DbType.Int64, entity.IdSysFormulaArticulo.HasValue ? (object) entity.IdSysFormulaArticulo : System.DBNull.Value);
			database.AddInParameter(cmd, "@Anotaciones", DbType.String, entity.Anotaciones);
			database.AddInParameter(cmd, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? (object) entity.IdOperacion : System.DBNull.Value);
			database.AddInParameter(cmd, "@UnidadesAgrupacion", DbType.Decimal, entity.UnidadesAgrupacion);
			database.AddInParameter(cmd, "@UnidadesPorAgrupacion", DbType.Decimal, entity.UnidadesPorAgrupacion);
			database.AddInParameter(cmd, "@TipoConsumo", DbType.Int32, entity.TipoConsumo);
			database.AddInParameter(cmd, "@IdLineaOperacionFormula", DbType.Int64, entity.IdLineaOperacionFormula.HasValue ? (object) entity.IdLineaOperacionFormula : System.DBNull.Value);
			database.AddInParameter(cmd, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(cmd, "@IdFormulaArticulo", DbType.String, entity.IdFormulaArticulo);
			database.AddInParameter(cmd, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object) entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(cmd, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(cmd, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(cmd, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			database.AddInParameter(cmd, "@ListaCategoriasArticulo", DbType.String, entity.ListaCategoriasArticulo);
			TList<LineaTabla> customColums = EntityTypeDescriptorProvider.GetCustomFields(typeof(LineaFormula));
			if (customColums != null)
			{
				foreach (LineaTabla field in customColums)
				{
					database.AddInParameter(cmd, "@" + field.Campo, Obvobex.Altrix.Data.Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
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
			// The current key becomes the original for the next Update, so after the 10-to-12
			// example both properties hold 12.
			entity.OriginalIdLineaFormula = entity.IdLineaFormula;
	        // OnDataRequested fires before AcceptChanges here, the reverse of Insert, so handlers
	        // see the entity before its changes are accepted.
	        OnDataRequested(new CommandEventArgs(cmd, "Update", entity));
	        entity.AcceptChanges();
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.LineaFormula object with criteria based of the child 
		/// Property collections only N Level Down
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.LineaFormula object to save.</param>
		/// <param name="deepSaveType">Deep Load Type - Exclude or Include Child Objects.</param>
		/// <param name="childTypes">Child Types - the types to Include/Exclude in DeepSave.</param>
		/// <param name="innerList">Internal list of object types already walked in cyclic graphs.</param>
		/// <returns>Returns true if operation succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.LineaFormula entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
  			// A null entity returns false without touching the database.
  			if (entity == null)
			{
				return false;
			}

			#region Almacen
			// Parents are saved before this entity so that their current keys can be copied into
			// this entity's foreign-key properties before the entity itself is written.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;	
			}
			#endregion 
			
			#region Articulos
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;	
			}
			#endregion 
			
			#region Familias
			if (CanDeepSave(entity, "Familias|IdFamiliaSource", deepSaveType, innerList) && entity.IdFamiliaSource != null)
			{
				DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaSource);
				entity.IdFamilia = entity.IdFamiliaSource.IdFamilia;	
			}
			#endregion 
			
			#region Formula
			if (CanDeepSave(entity, "Formula|IdSysFormulaSource", deepSaveType, innerList) && entity.IdSysFormulaSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaSource);
				entity.IdSysFormula = entity.IdSysFormulaSource.IdSysFormula;	
			}
			#endregion 
			
			#region Formula
			if (CanDeepSave(entity, "Formula|IdSysFormulaArticuloSource", deepSaveType, innerList) && entity.IdSysFormulaArticuloSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaArticuloSource);
				// The second Formula reference writes its IdSysFormula into IdSysFormulaArticulo,
				// not into IdSysFormula.
				entity.IdSysFormulaArticulo = entity.IdSysFormulaArticuloSource.IdSysFormula;	
			}
			#endregion 
			
			#region LineaOperacionFormula
			if (CanDeepSave(entity, "LineaOperacionFormula|IdLineaOperacionFormulaSource", deepSaveType, innerList) && entity.IdLineaOperacionFormulaSource != null)
			{
				DataRepository.LineaOperacionFormulaProvider.Save(transactionManager, entity.IdLineaOperacionFormulaSource);
				entity.IdLineaOperacionFormula = entity.IdLineaOperacionFormulaSource.IdLineaOperacionFormula;	
			}
			#endregion 
			
			#region Operacion
			if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) && entity.IdOperacionSource != null)
			{
				DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
				entity.IdOperacion = entity.IdOperacionSource.IdOperacion;	
			}
			#endregion 
			
			#region Subfamilias
			if (CanDeepSave(entity, "Subfamilias|IdSubFamiliaSource", deepSaveType, innerList) && entity.IdSubFamiliaSource != null)
			{
				DataRepository.SubfamiliasProvider.Save(transactionManager, entity.IdSubFamiliaSource);
				entity.IdSubFamilia = entity.IdSubFamiliaSource.IdSubFamilia;	
			}
			#endregion 
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;	
			}
			#endregion 
		    
		    // An entity not marked deleted is saved before its children; a deleted one waits until
		    // the children have been processed below.
		    if (!entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			Dictionary<string, KeyValuePair<Delegate, object>> _myDictionary = new Dictionary<string, KeyValuePair<Delegate, object>>();
			#region List<ParametroLineaFormula>
			// CanDeepSave receives the child collection itself here, not the parent entity as in
			// the sections above.
			if (CanDeepSave(entity.ParametroLineaFormulaCollection, "List<ParametroLineaFormula>|ParametroLineaFormulaCollection", deepSaveType, innerList))
			{
				// Update each child item with the parent key
				foreach(Obvobex.Altrix.Model.ParametroLineaFormula item in entity.ParametroLineaFormulaCollection)
				{
					// A child with its own parent object attached takes that object's key;
					// otherwise it takes this entity's key, replacing whatever IdLineaFormula it
					// held.
					if(item.IdLineaFormulaSource != null)
					{
						item.IdLineaFormula = item.IdLineaFormulaSource.IdLineaFormula;
					}
					else
					{
						item.IdLineaFormula = entity.IdLineaFormula;
					}

				}
				// The collection is queued when it has current items or removed items, so removals
				// are still handled when the list is empty.
				if (entity.ParametroLineaFormulaCollection.Count > 0 || entity.ParametroLineaFormulaCollection.DeletedItems.Count > 0)
				{
					_myDictionary.Add("ParametroLineaFormulaCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< ParametroLineaFormula >) DataRepository.ParametroLineaFormulaProvider.DeepSave,new object[] { transactionManager, entity.ParametroLineaFormulaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion 
			
			//Execute all pending requests
		    foreach(KeyValuePair<Delegate, object> kvp in _myDictionary.Values)
		    {
		        // Queued child saves run after this entity was saved (unless it is deleted), and
		        // every child already carries the parent key set above.
		        kvp.Key.DynamicInvoke(kvp.Value as object[]);
		    }
		    
			if (entity.IsDeleted)
			{
       			// A deleted entity is passed to Save only now, after its child collection has been
       			// processed.
       			this.Save(transactionManager, entity);
			}
	
		    _myDictionary = null;
			
			// Always true once the entity is non-null; a failure surfaces as an exception, not as
			// a false return.
			return true;
		}
		#endregion
	} // end class
} // end namespace
