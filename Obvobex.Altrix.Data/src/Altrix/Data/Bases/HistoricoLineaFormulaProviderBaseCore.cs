/*
 * Reads and writes rows of the HistoricoLineaFormula table through named stored procedures and
 * turns each result row into a HistoricoLineaFormula entity. Every query method follows the same
 * path. It builds a fresh SqlDatabase from the stored connection string, wraps a procedure name in
 * a command, adds its parameters and raises OnDataRequesting. It then executes either through the
 * given TransactionManager or directly, hands the reader to the static Fill and raises
 * OnDataRequested. Fill and both RefreshEntity overloads share one fixed layout of 24 columns,
 * which BulkInsert, Insert and Update mirror when writing. DeepLoad and DeepSave walk eight
 * related entities through DataRepository providers.
 */
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections.Generic;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="HistoricoLineaFormulaProviderBase"/> implementation.
	/// It exposes methods to retrieve items from the HistoricoLineaFormula table.
	///</summary>
	public class HistoricoLineaFormulaProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.HistoricoLineaFormula, Obvobex.Altrix.Model.HistoricoLineaFormulaKey>
	{		
		#region Declarations
		/// <summary>
		/// Connection string read by every data method when it builds its SqlDatabase or
		/// SqlBulkCopy. It is the only field this class declares, so one instance can serve many
		/// independent calls.
		/// </summary>
		string _connectionString;
		#endregion

		#region Constructors
		///<summary>
		/// Creates a new <see cref="HistoricoLineaFormulaProviderBaseCore"/> instance.
		///</summary>
		public HistoricoLineaFormulaProviderBaseCore(string connectionString)
		{
			// The value is stored without any check. It is first used when a data method creates
			// its SqlDatabase or bulk copy.
			_connectionString = connectionString;
		}

		#endregion
		
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the ConnectionString
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// A new value affects only later calls. Each method reads the field once at its start,
			// so a call already running keeps the SqlDatabase it built from the old string.
			set { _connectionString = value; }
		}
		
		#endregion


		#region GetAll Methods
		
		/// <summary>
		/// 	Gets All rows from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns><see cref="TList"/> of <see cref="HistoricoLineaFormula"/> class.</returns>
		public override TList<HistoricoLineaFormula> GetAll(TransactionManager transactionManager)
		{
			// Each call builds its own SqlDatabase from the current connection string, so no
			// database object is kept on the instance or shared between calls.
			SqlDatabase db          = new SqlDatabase(_connectionString);
			// GetAll adds no parameters. The rows returned are whatever the
			// HistoricoLineaFormula_Get_List procedure selects.
			DbCommand cmd    = StoredProcedureProvider.GetCommandWrapper(db, "HistoricoLineaFormula_Get_List");
			// Declared outside the try so the finally block can close it. It stays null if
			// ExecuteReader throws before returning.
			IDataReader reader = null;
			// The list is created up front so the same instance travels in both event arguments
			// and is returned. An empty result set leaves it empty rather than null.
			TList<HistoricoLineaFormula> rows = new TList<HistoricoLineaFormula>();
			
			try
			{
				// Listeners receive the command before it runs, together with the still empty
				// list. The event is raised inside the try, so an exception from a listener still
				// reaches the finally block.
				this.OnDataRequesting(new CommandEventArgs(cmd,"GetAll", rows));
				
				// With a transaction manager the reader runs inside its transaction. Without one,
				// the command runs directly against the SqlDatabase built above. Both paths feed
				// the same Fill.
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, cmd);
				else
					reader = Utility.ExecuteReader(db, cmd);
				
				// Fill reads every row into the list by column position, so the procedure must
				// return the 24 columns in the order Fill expects.
				Fill(reader, rows);
				
				// Raised only when execution and Fill both completed. If either throws, the
				// finally block still closes the reader, but this event is skipped and the
				// exception propagates.
				this.OnDataRequested(new CommandEventArgs(cmd,"GetAll", rows));				
			}
			finally 
			{
				// Closing in finally releases the reader on every path, including an exception
				// thrown partway through Fill. The null check covers the case where ExecuteReader
				// itself failed.
				if (reader != null) reader.Close();
				cmd = null; // Finally, cleanup open resources!
			}
			return rows;
		}
		
		#endregion

		
		#region Delete Methods

		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">primary key</param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public override bool Delete(TransactionManager transactionManager, HistoricoLineaFormulaKey key)
		{
			// The key type carries the single primary-key value, so this override forwards its
			// IdHistoricoLineaFormula to the long overload, keeping one implementation of the
			// delete.
			return Delete(transactionManager, key.IdHistoricoLineaFormula);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idHistoricoLineaFormula"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		public bool Delete(long _idHistoricoLineaFormula)
		{
			// Passing a null transaction manager makes the delete run directly on a database built
			// from the connection string, outside any caller transaction.
			return Delete(null, _idHistoricoLineaFormula);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idHistoricoLineaFormula"></param>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>		
		public bool Delete(TransactionManager transactionManager, long _idHistoricoLineaFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_Delete");

			// The primary-key value is the only parameter. Which rows are removed is decided by
			// the HistoricoLineaFormula_Delete procedure.
			database.AddInParameter(commandWrapper, "@IdHistoricoLineaFormula", DbType.Int64, _idHistoricoLineaFormula);

			// No try/finally surrounds this sequence. An exception from ExecuteNonQuery propagates
			// at once and OnDataRequested is not raised.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Holds the affected-row count returned by ExecuteNonQuery. It stays 0 only if the
			// call reports zero.
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// A count of zero returns false at once, so a key that matched nothing is reported as
			// a failed delete rather than an exception.
			if (results == 0)
				return false;

			commandWrapper = null;
			
			// Convert.ToBoolean maps any nonzero count to true. For example, 1 gives true and so
			// would -1. Zero has already returned false above.
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Find By Methods

		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdSysAlmacen index.
		/// </summary>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Convenience overload without a transaction. The nullable id is passed through
			// unchanged to the transactional overload.
			return GetByIdSysAlmacen(null, _idSysAlmacen);
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdSysAlmacen index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysAlmacen"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
		{
			// Same reader pattern as GetAll, with one Int32 filter parameter on the
			// HistoricoLineaFormula_GetByIdSysAlmacen procedure.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_GetByIdSysAlmacen");
			TList<HistoricoLineaFormula> rows = new TList<HistoricoLineaFormula>();
			
			// The Nullable<int> is boxed as it is, so a null argument reaches AddInParameter as a
			// null object. Insert and Update, by contrast, turn empty nullable values into
			// DBNull.Value themselves.
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);

			// Raised before the try, so an exception thrown by a listener propagates before any
			// reader is opened and needs no cleanup.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				// No row-count check is made here, unlike GetByIdHistoricoLineaFormula. Zero, one
				// or many matching rows are all returned in the list.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdArticulo index.
		/// </summary>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdArticulo(System.String _idArticulo)
		{
			// Delegates with a null transaction manager. The string id is not checked for null or
			// empty before it is sent.
			return GetByIdArticulo(null, _idArticulo);
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdArticulo index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idArticulo"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
		{
			// Same reader pattern as the other finders, filtering on IdArticulo, a column Fill
			// reads at position 4 and allows to be NULL.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_GetByIdArticulo");
			TList<HistoricoLineaFormula> rows = new TList<HistoricoLineaFormula>();
			
			// Sent as DbType.String. How the text is compared, including case and trailing spaces,
			// is decided by the procedure and the server.
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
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
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdFamilia index.
		/// </summary>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdFamilia(System.String _idFamilia)
		{
			// Convenience overload that runs the IdFamilia lookup outside any transaction manager.
			return GetByIdFamilia(null, _idFamilia);
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdFamilia index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idFamilia"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdFamilia(TransactionManager transactionManager, System.String _idFamilia)
		{
			// Same reader pattern, filtering on IdFamilia, which Fill reads at position 21 and
			// allows to be NULL.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_GetByIdFamilia");
			TList<HistoricoLineaFormula> rows = new TList<HistoricoLineaFormula>();
			
			// A null string is passed to AddInParameter as null, not converted to DBNull.Value
			// here.
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, _idFamilia);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdFamilia", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdFamilia", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdHistoricoFormula index.
		/// </summary>
		/// <param name="_idHistoricoFormula"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdHistoricoFormula(System.Int64 _idHistoricoFormula)
		{
			// The id is a non-nullable Int64, so this lookup always sends a concrete value,
			// matching the non-null column Fill reads at position 2.
			return GetByIdHistoricoFormula(null, _idHistoricoFormula);
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdHistoricoFormula index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idHistoricoFormula"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdHistoricoFormula(TransactionManager transactionManager, System.Int64 _idHistoricoFormula)
		{
			// Same reader pattern, filtering on IdHistoricoFormula. DeepLoad goes the other way,
			// using this column's value to fetch the related HistoricoFormula.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_GetByIdHistoricoFormula");
			TList<HistoricoLineaFormula> rows = new TList<HistoricoLineaFormula>();
			
			database.AddInParameter(commandWrapper, "@IdHistoricoFormula", DbType.Int64, _idHistoricoFormula);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdHistoricoFormula", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdHistoricoFormula", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdLineaOperacionFormula index.
		/// </summary>
		/// <param name="_idLineaOperacionFormula"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdLineaOperacionFormula(System.Nullable<System.Int64> _idLineaOperacionFormula)
		{
			// Nullable long id, forwarded unchanged to the transactional overload.
			return GetByIdLineaOperacionFormula(null, _idLineaOperacionFormula);
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdLineaOperacionFormula index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idLineaOperacionFormula"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdLineaOperacionFormula(TransactionManager transactionManager, System.Nullable<System.Int64> _idLineaOperacionFormula)
		{
			// Same reader pattern, filtering on IdLineaOperacionFormula, which Fill reads at
			// position 16 and maps DBNull to null.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_GetByIdLineaOperacionFormula");
			TList<HistoricoLineaFormula> rows = new TList<HistoricoLineaFormula>();
			
			// An Int64 parameter built from a Nullable<long>. A null argument is boxed to a null
			// object rather than to DBNull.Value.
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, _idLineaOperacionFormula);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormula", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaOperacionFormula", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdOperacion index.
		/// </summary>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdOperacion(System.Nullable<System.Int32> _idOperacion)
		{
			// Nullable int id, forwarded unchanged with no transaction manager.
			return GetByIdOperacion(null, _idOperacion);
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdOperacion index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idOperacion"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdOperacion(TransactionManager transactionManager, System.Nullable<System.Int32> _idOperacion)
		{
			// Same reader pattern, filtering on IdOperacion, which Fill reads at position 12 as a
			// nullable Int32.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_GetByIdOperacion");
			TList<HistoricoLineaFormula> rows = new TList<HistoricoLineaFormula>();
			
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, _idOperacion);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdOperacion", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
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
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdSubFamilia index.
		/// </summary>
		/// <param name="_idSubFamilia"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdSubFamilia(System.String _idSubFamilia)
		{
			// Convenience overload for the IdSubFamilia lookup, without a transaction.
			return GetByIdSubFamilia(null, _idSubFamilia);
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdSubFamilia index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSubFamilia"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdSubFamilia(TransactionManager transactionManager, System.String _idSubFamilia)
		{
			// Same reader pattern, filtering on IdSubFamilia, which Fill reads at position 22 and
			// allows to be NULL.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_GetByIdSubFamilia");
			TList<HistoricoLineaFormula> rows = new TList<HistoricoLineaFormula>();
			
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, _idSubFamilia);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSubFamilia", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSubFamilia", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdUnidadBase index.
		/// </summary>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdUnidadBase(System.String _idUnidadBase)
		{
			// Convenience overload for the IdUnidadBase lookup, without a transaction.
			return GetByIdUnidadBase(null, _idUnidadBase);
		}
		
		/// <summary>
		///	Gets rows from the DataSource based on the FindByIdUnidadBase index.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idUnidadBase"></param>
		/// <returns>Returns a typed collection of HistoricoLineaFormula objects.</returns>
		public TList<HistoricoLineaFormula> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
		{
			// Same reader pattern, filtering on IdUnidadBase. This is one of the columns Fill
			// casts without a DBNull check, at position 7.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_GetByIdUnidadBase");
			TList<HistoricoLineaFormula> rows = new TList<HistoricoLineaFormula>();
			
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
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
		
		
		#region Custom Methods

        /// <summary>
        /// Resolves the key through GetByIdHistoricoLineaFormula. It therefore returns null when no
        /// row matches and throws DataException when more than one does.
        /// </summary>
        public override HistoricoLineaFormula Get(TransactionManager transactionManager, HistoricoLineaFormulaKey key)
        {
            return GetByIdHistoricoLineaFormula(transactionManager, key.IdHistoricoLineaFormula);
        }

        /// <summary>
        /// Only a transactional overload exists for this lookup. Passing null for
        /// transactionManager takes the direct database path. The id is a non-nullable Int64,
        /// matching Fill's position 3.
        /// </summary>
        public TList<HistoricoLineaFormula> GetByIdSysFormula(TransactionManager transactionManager, Int64 _idSysFormula)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_GetByIdSysFormula");
            TList<HistoricoLineaFormula> rows = new TList<HistoricoLineaFormula>();

            database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, _idSysFormula);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormula", rows));
            IDataReader reader = null;
            try
            {
                if (transactionManager != null)
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    reader = Utility.ExecuteReader(database, commandWrapper);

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

        /// <summary>
        /// Lookup on the nullable IdSysFormulaArticulo column, Fill position 10. As with the other
        /// nullable finders, a null argument is boxed to a null object and handed to AddInParameter
        /// unchanged.
        /// </summary>
        public TList<HistoricoLineaFormula> GetByIdSysFormulaArticulo(TransactionManager transactionManager, Int64? _idSysFormulaArticulo)
        {
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_GetByIdSysFormulaArticulo");
            TList<HistoricoLineaFormula> rows = new TList<HistoricoLineaFormula>();

            database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, _idSysFormulaArticulo);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaArticulo", rows));
            IDataReader reader = null;
            try
            {
                if (transactionManager != null)
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                else
                    reader = Utility.ExecuteReader(database, commandWrapper);

                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaArticulo", rows));
            }
            finally
            {
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return rows;
        }
		
		/// <summary>
		/// Single-entity lookup by primary key. It reuses the list path of reader plus Fill, then
		/// narrows the list to at most one result.
		/// </summary>
		public HistoricoLineaFormula GetByIdHistoricoLineaFormula(TransactionManager transactionManager, long _idHistoricoLineaFormula)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_GetByIdHistoricoLineaFormula");
			TList<HistoricoLineaFormula> rows = new TList<HistoricoLineaFormula>();
			
			database.AddInParameter(commandWrapper, "@IdHistoricoLineaFormula", DbType.Int64, _idHistoricoLineaFormula);

			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdHistoricoLineaFormula", rows));
			IDataReader reader = null;

			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdHistoricoLineaFormula", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The row count decides the result. Two or more rows throw a DataException, exactly
			// one returns rows[0], and zero returns null, so callers must handle a null entity for
			// a missing key.
			if (rows.Count > 1)
				throw new DataException("Cannot find the unique instance of the class.");
			else if (rows.Count == 1)
				return rows[0];
			else
				return null;
		}
		
		/// <summary>
		/// Turns every remaining row of the reader into a new entity appended to rows, and returns
		/// that same list. Fixed fields are read by ordinal 0 to 23, so any procedure feeding this
		/// method must return the columns in exactly the order assigned below. Custom fields
		/// follow, read by name.
		/// </summary>
		public static TList<HistoricoLineaFormula> Fill(IDataReader reader, TList<HistoricoLineaFormula> rows)
		{
			// Custom fields are looked up once per call, not once per row. A null result skips the
			// custom-field loop for every row.
			TList<LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(HistoricoLineaFormula));

			// List change notifications are switched off while rows are added, so bound listeners
			// are not notified once per row. They are turned back on after the loop.
			rows.RaiseListChangedEvents = false;

			// The loop consumes the reader to its end. The caller still owns the reader and closes
			// it afterwards, as every query method here does in its finally block.
			while (reader.Read())
			{
				HistoricoLineaFormula c = new HistoricoLineaFormula();
				// Entity events are suppressed while properties are assigned, so loading a row
				// does not raise the events an edit would.
				c.SuppressEntityEvents = true;

				// The casts unbox, so the stored type must match exactly: a bigint at position 0
				// unboxes to Int64, but an int would throw InvalidCastException. Positions 0, 2,
				// 3, 6, 7, 9, 13, 14, 15 and 20 have no DBNull check, so a NULL there also throws.
				// All other positions map DBNull to null.
				c.IdHistoricoLineaFormula = (System.Int64)reader[0];
				// Recording the loaded key as the original lets Update send both values. They
				// differ only if the key property is changed after loading.
				c.OriginalIdHistoricoLineaFormula = c.IdHistoricoLineaFormula;
				c.IdLineaFormula = (reader.IsDBNull(1))?null:(System.Int64?)reader[1];
				c.IdHistoricoFormula = (System.Int64)reader[2];
				c.IdSysFormula = (System.Int64)reader[3];
				c.IdArticulo = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.IdLote = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.Unidades = (System.Decimal)reader[6];
				c.IdUnidadBase = (System.String)reader[7];
				c.ObservacionesLinea = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.TipoArticuloFormula = (System.Int32)reader[9];
				c.IdSysFormulaArticulo = (reader.IsDBNull(10))?null:(System.Int64?)reader[10];
				c.Anotaciones = (reader.IsDBNull(11))?null:(System.String)reader[11];
				c.IdOperacion = (reader.IsDBNull(12))?null:(System.Int32?)reader[12];
				c.UnidadesAgrupacion = (System.Decimal)reader[13];
				c.UnidadesPorAgrupacion = (System.Decimal)reader[14];
				c.TipoConsumo = (System.Int32)reader[15];
				c.IdLineaOperacionFormula = (reader.IsDBNull(16))?null:(System.Int64?)reader[16];
				c.IdFormula = (reader.IsDBNull(17))?null:(System.String)reader[17];
				c.IdFormulaArticulo = (reader.IsDBNull(18))?null:(System.String)reader[18];
				c.IdSysAlmacen = (reader.IsDBNull(19))?null:(System.Int32?)reader[19];
				c.Orden = (System.Int32)reader[20];
				c.IdFamilia = (reader.IsDBNull(21))?null:(System.String)reader[21];
				c.IdSubFamilia = (reader.IsDBNull(22))?null:(System.String)reader[22];
				c.ListaCategoriasArticulo = (reader.IsDBNull(23))?null:(System.String)reader[23];
				if (customColumns != null) foreach (LineaTabla lt in customColumns)
				{
					// Custom columns are located by name with GetOrdinal, so the result set must
					// contain a column named after each Campo, or the lookup throws. The raw
					// value, including DBNull.Value, is stored in CustomFields under that name,
					// the same key Insert and Update read back.
					c.CustomFields[lt.Campo] = reader.GetValue(reader.GetOrdinal(lt.Campo));
				}
				// AcceptChanges runs only after every fixed and custom field is set, and events
				// are re-enabled after it, so the entity starts from exactly the loaded values.
				c.AcceptChanges();
				c.SuppressEntityEvents = false;

				// Added while list notifications are off. A consumer bound to the list sees all
				// rows only after notifications are restored.
				rows.Add(c);
			}

			// Restored only after the whole reader has been consumed.
			rows.RaiseListChangedEvents = true;

			// Returns the list it was given. The query methods here ignore the return value and
			// keep using their own reference.
			return rows;
		}
		
		/// <summary>
		/// Refreshes the <see cref="HistoricoLineaFormula"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to load from.</param>
		/// <param name="entity">The  <see cref="HistoricoLineaFormula"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, HistoricoLineaFormula entity)
		{
			// Only the next row of the reader is used. When no row is left, the method returns
			// without touching the entity, so a missing row leaves the old values in place.
			if (!reader.Read()) return;
			
			entity.IdHistoricoLineaFormula = (System.Int64)reader[0];
			// The original key is read by column name, while the key itself is read by position 0.
			// The two agree only when column 0 is the one named IdHistoricoLineaFormula.
			entity.OriginalIdHistoricoLineaFormula = (System.Int64)reader["IdHistoricoLineaFormula"];
			entity.IdLineaFormula = (reader.IsDBNull(1))?null:(System.Int64?)reader[1];
			entity.IdHistoricoFormula = (System.Int64)reader[2];
			entity.IdSysFormula = (System.Int64)reader[3];
			entity.IdArticulo = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.IdLote = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.Unidades = (System.Decimal)reader[6];
			entity.IdUnidadBase = (System.String)reader[7];
			entity.ObservacionesLinea = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.TipoArticuloFormula = (System.Int32)reader[9];
			entity.IdSysFormulaArticulo = (reader.IsDBNull(10))?null:(System.Int64?)reader[10];
			entity.Anotaciones = (reader.IsDBNull(11))?null:(System.String)reader[11];
			entity.IdOperacion = (reader.IsDBNull(12))?null:(System.Int32?)reader[12];
			entity.UnidadesAgrupacion = (System.Decimal)reader[13];
			entity.UnidadesPorAgrupacion = (System.Decimal)reader[14];
			entity.TipoConsumo = (System.Int32)reader[15];
			entity.IdLineaOperacionFormula = (reader.IsDBNull(16))?null:(System.Int64?)reader[16];
			entity.IdFormula = (reader.IsDBNull(17))?null:(System.String)reader[17];
			entity.IdFormulaArticulo = (reader.IsDBNull(18))?null:(System.String)reader[18];
			entity.IdSysAlmacen = (reader.IsDBNull(19))?null:(System.Int32?)reader[19];
			entity.Orden = (System.Int32)reader[20];
			entity.IdFamilia = (reader.IsDBNull(21))?null:(System.String)reader[21];
			entity.IdSubFamilia = (reader.IsDBNull(22))?null:(System.String)reader[22];
			entity.ListaCategoriasArticulo = (reader.IsDBNull(23))?null:(System.String)reader[23];
			// Unlike Fill, this overload neither sets CustomFields nor toggles
			// SuppressEntityEvents. It assigns the 24 fixed fields and accepts the changes.
			entity.AcceptChanges();
		}
			
		/// <summary>
		/// Refreshes the <see cref="HistoricoLineaFormula"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to load from.</param>
		/// <param name="entity">The <see cref="HistoricoLineaFormula"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, HistoricoLineaFormula entity)
		{
			// Reads the first row of the first table only. An empty DataSet or an empty first
			// table throws here instead of leaving the entity unchanged.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Values are taken by column name, so column order in the DataSet does not matter, but
			// every named column must exist. Nullable fields use Convert.IsDBNull to map DBNull to
			// null.
			entity.IdHistoricoLineaFormula = (System.Int64)dataRow["IdHistoricoLineaFormula"];
			entity.OriginalIdHistoricoLineaFormula = (System.Int64)dataRow["IdHistoricoLineaFormula"];
			entity.IdLineaFormula = Convert.IsDBNull(dataRow["IdLineaFormula"]) ? null : (System.Int64?)dataRow["IdLineaFormula"];
			entity.IdHistoricoFormula = (System.Int64)dataRow["IdHistoricoFormula"];
			entity.IdSysFormula = (System.Int64)dataRow["IdSysFormula"];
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
			// As in the reader overload, custom fields are not refreshed and the entity ends in an
			// accepted state.
			entity.AcceptChanges();
		}
		#endregion 


		#region DeepLoad Methods

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Level Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child items of the current instance only.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="HistoricoLineaFormula"/> object to load.</param>
		/// <param name="deep">Property collections are deep loaded If true; otherwise, false.</param>
		/// <param name="deepLoadType">The <see cref="DeepLoadType"/> method option.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A generic collection of types that have been previously deep loaded.
		///  This is used to prevent loading child objects infinitely.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.HistoricoLineaFormula entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored and nothing is loaded.
			if (entity == null)
			{
				return;
			}
            // Each related entity is loaded only when CanDeepLoad allows its "Type|Property" name
            // for this deepLoadType and session, and only while the property is still null. An
            // object already attached is never replaced.
            if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) && entity.IdSysAlmacenSource == null)
            {
                // A null IdSysAlmacen is replaced by 0, so the lookup still runs with that value.
                // Whatever it returns, possibly null, is stored on the entity.
                entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? 0);

                //check if deep, then we process.
                if (deep && entity.IdSysAlmacenSource != null)
                {
                    //ok, we specified don't use the deepsession, only use the key
                    innerList.SkipChildren = true;
                    // The recursive load shares the same session object. SkipChildren is set for
                    // the duration of this call and cleared after it returns.
                    DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }
            }

            if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) && entity.IdArticuloSource == null)
            {
                // A null IdArticulo is replaced by an empty string, so the lookup runs with that
                // value instead of being skipped.
                entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo ?? string.Empty);

                //check if deep, then we process.
                if (deep && entity.IdArticuloSource != null)
                {
                    //ok, we specified don't use the deepsession, only use the key
                    innerList.SkipChildren = true;
                    DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }
            }

            if (CanDeepLoad(entity, "Familias|IdFamiliaSource", deepLoadType, innerList) && entity.IdFamiliaSource == null)
            {
                // A null IdFamilia becomes an empty string for the lookup, the same substitution
                // used for IdArticulo and IdSubFamilia.
                entity.IdFamiliaSource = DataRepository.FamiliasProvider.GetByIdFamilia(transactionManager, entity.IdFamilia ?? string.Empty);

                //check if deep, then we process.
                if (deep && entity.IdFamiliaSource != null)
                {
                    //ok, we specified don't use the deepsession, only use the key
                    innerList.SkipChildren = true;
                    DataRepository.FamiliasProvider.DeepLoad(transactionManager, entity.IdFamiliaSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }
            }

            if (CanDeepLoad(entity, "HistoricoFormula|IdHistoricoFormulaSource", deepLoadType, innerList) && entity.IdHistoricoFormulaSource == null)
            {
                // IdHistoricoFormula is non-nullable, so its value is passed straight through with
                // no substitution.
                entity.IdHistoricoFormulaSource = DataRepository.HistoricoFormulaProvider.GetByIdHistoricoFormula(transactionManager, entity.IdHistoricoFormula);

                //check if deep, then we process.
                if (deep && entity.IdHistoricoFormulaSource != null)
                {
                    //ok, we specified don't use the deepsession, only use the key
                    innerList.SkipChildren = true;
                    DataRepository.HistoricoFormulaProvider.DeepLoad(transactionManager, entity.IdHistoricoFormulaSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }
            }

            if (CanDeepLoad(entity, "LineaOperacionFormula|IdLineaOperacionFormulaSource", deepLoadType, innerList) && entity.IdLineaOperacionFormulaSource == null)
            {
                // A null IdLineaOperacionFormula is replaced by 0 for the lookup, as with
                // IdSysAlmacen and IdOperacion.
                entity.IdLineaOperacionFormulaSource = DataRepository.LineaOperacionFormulaProvider.GetByIdLineaOperacionFormula(transactionManager, entity.IdLineaOperacionFormula ?? 0);

                //check if deep, then we process.
                if (deep && entity.IdLineaOperacionFormulaSource != null)
                {
                    //ok, we specified don't use the deepsession, only use the key
                    innerList.SkipChildren = true;
                    DataRepository.LineaOperacionFormulaProvider.DeepLoad(transactionManager, entity.IdLineaOperacionFormulaSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }
            }

            if (CanDeepLoad(entity, "Operacion|IdOperacionSource", deepLoadType, innerList) && entity.IdOperacionSource == null)
            {
                // A null IdOperacion becomes 0 before the lookup.
                entity.IdOperacionSource = DataRepository.OperacionProvider.GetByIdOperacion(transactionManager, entity.IdOperacion ?? 0);

                //check if deep, then we process.
                if (deep && entity.IdOperacionSource != null)
                {
                    //ok, we specified don't use the deepsession, only use the key
                    innerList.SkipChildren = true;
                    DataRepository.OperacionProvider.DeepLoad(transactionManager, entity.IdOperacionSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }
            }

            if (CanDeepLoad(entity, "Subfamilias|IdSubFamiliaSource", deepLoadType, innerList) && entity.IdSubFamiliaSource == null)
            {
                // A null IdSubFamilia becomes an empty string before the lookup.
                entity.IdSubFamiliaSource = DataRepository.SubfamiliasProvider.GetByIdSubFamilia(transactionManager, entity.IdSubFamilia ?? string.Empty);

                //check if deep, then we process.
                if (deep && entity.IdSubFamiliaSource != null)
                {
                    //ok, we specified don't use the deepsession, only use the key
                    innerList.SkipChildren = true;
                    DataRepository.SubfamiliasProvider.DeepLoad(transactionManager, entity.IdSubFamiliaSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }
            }

            if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) && entity.IdUnidadBaseSource == null)
            {
                // IdUnidadBase is a non-null column in Fill, so the value is passed directly with
                // no null substitution.
                entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);

                //check if deep, then we process.
                if (deep && entity.IdUnidadBaseSource != null)
                {
                    //ok, we specified don't use the deepsession, only use the key
                    innerList.SkipChildren = true;
                    DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
                    innerList.SkipChildren = false;
                }
            }


			
			Dictionary<string, KeyValuePair<Delegate, object>> delegatesWorkList;
			
			delegatesWorkList = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			// Execute all the pending datarepository request	
			foreach (KeyValuePair<Delegate, object> pair in delegatesWorkList.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			delegatesWorkList = null;

		    
		}
		#endregion


		#region Find & Exists Methods
		/// <summary>
		/// Find rows in the datasource.
		/// </summary>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The IFilterParameterCollection object.</param>
		/// <param name="orderBy">The orderBy object.</param>
		/// <returns><see cref="TList"/>.</returns>
		public override TList<HistoricoLineaFormula> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			SqlFilterParameterCollection myfiltercoll = null;
			
			if (parameters == null)
				myfiltercoll = new SqlFilterParameterCollection();
			else
				myfiltercoll = parameters.GetParameters();
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_Find_Dynamic", typeof(HistoricoLineaFormulaColumn), myfiltercoll, orderBy);
			TList<HistoricoLineaFormula> rows = new TList<HistoricoLineaFormula>();
			
			foreach ( SqlFilterParameter p in myfiltercoll )
			{
				database.AddInParameter(commandWrapper, p.Name, p.DbType, p.GetValue());
			}
			
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				if (transactionManager != null)
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				else
					reader = Utility.ExecuteReader(database, commandWrapper);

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

		#region BulkInsert
		/// <summary>
		/// Bulk insert that uses the SqlBulkCopy object to insert a collection of rows.
		/// </summary>
		public override void BulkInsert(TransactionManager transactionManager, TList<HistoricoLineaFormula> entities)
		{
			// There are two construction paths. An open transaction manager hands over its
			// connection and transaction, so the copy commits or rolls back with that transaction.
			// Otherwise SqlBulkCopy opens its own connection from the connection string.
			SqlBulkCopy bulkCopy = null;
			
			// A manager that exists but is not open falls through to the connection-string path,
			// so the rows are then written outside its transaction.
			if (transactionManager != null && transactionManager.IsOpen) 
			{ 
				// If the transaction manager is not null AND the transaction is still in pending state
				// then we will let ADO.NET to auto enlist the connection to the distributed transaction. 
				bulkCopy = new SqlBulkCopy(transactionManager.TransactionObject.Connection as SqlConnection,
					SqlBulkCopyOptions.CheckConstraints,
					transactionManager.TransactionObject as SqlTransaction);
			}
			else
			{
				// CheckConstraints is used on both paths, so the server checks table constraints
				// while copying.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);				
			}
			try
			{
			// BulkCopyTimeout is in seconds, so a copy running longer than 360 seconds (six
			// minutes) fails.
			bulkCopy.BulkCopyTimeout = 360;

			// Source columns are mapped to this table by name below.
			bulkCopy.DestinationTableName = "HistoricoLineaFormula";

			// Create a datatable with equal columns as the dbtable.
			DataTable table = new DataTable();
			// The in-memory table mirrors the 24 fixed columns with their types and nullability,
			// and no custom fields. A DBNull in a column with AllowDBNull set to false is rejected
			// when the row is added to this table, before anything is sent to the server.
			DataColumn dbCol;

			dbCol = table.Columns.Add("IdHistoricoLineaFormula", typeof(System.Int64));
			dbCol.AllowDBNull = false;
			dbCol = table.Columns.Add("IdLineaFormula", typeof(System.Int64));
			dbCol.AllowDBNull = true;
			dbCol = table.Columns.Add("IdHistoricoFormula", typeof(System.Int64));
			dbCol.AllowDBNull = false;
			dbCol = table.Columns.Add("IdSysFormula", typeof(System.Int64));
			dbCol.AllowDBNull = false;
			dbCol = table.Columns.Add("IdArticulo", typeof(System.String));
			dbCol.AllowDBNull = true;
			dbCol = table.Columns.Add("IdLote", typeof(System.String));
			dbCol.AllowDBNull = true;
			dbCol = table.Columns.Add("Unidades", typeof(System.Decimal));
			dbCol.AllowDBNull = false;
			dbCol = table.Columns.Add("IdUnidadBase", typeof(System.String));
			dbCol.AllowDBNull = false;
			dbCol = table.Columns.Add("ObservacionesLinea", typeof(System.String));
			dbCol.AllowDBNull = true;
			dbCol = table.Columns.Add("TipoArticuloFormula", typeof(System.Int32));
			dbCol.AllowDBNull = false;
			dbCol = table.Columns.Add("IdSysFormulaArticulo", typeof(System.Int64));
			dbCol.AllowDBNull = true;
			dbCol = table.Columns.Add("Anotaciones", typeof(System.String));
			dbCol.AllowDBNull = true;
			dbCol = table.Columns.Add("IdOperacion", typeof(System.Int32));
			dbCol.AllowDBNull = true;
			dbCol = table.Columns.Add("UnidadesAgrupacion", typeof(System.Decimal));
			dbCol.AllowDBNull = false;
			dbCol = table.Columns.Add("UnidadesPorAgrupacion", typeof(System.Decimal));
			dbCol.AllowDBNull = false;
			dbCol = table.Columns.Add("TipoConsumo", typeof(System.Int32));
			dbCol.AllowDBNull = false;
			dbCol = table.Columns.Add("IdLineaOperacionFormula", typeof(System.Int64));
			dbCol.AllowDBNull = true;
			dbCol = table.Columns.Add("IdFormula", typeof(System.String));
			dbCol.AllowDBNull = true;
			dbCol = table.Columns.Add("IdFormulaArticulo", typeof(System.String));
			dbCol.AllowDBNull = true;
			dbCol = table.Columns.Add("IdSysAlmacen", typeof(System.Int32));
			dbCol.AllowDBNull = true;
			dbCol = table.Columns.Add("Orden", typeof(System.Int32));
			dbCol.AllowDBNull = false;
			dbCol = table.Columns.Add("IdFamilia", typeof(System.String));
			dbCol.AllowDBNull = true;
			dbCol = table.Columns.Add("IdSubFamilia", typeof(System.String));
			dbCol.AllowDBNull = true;
			dbCol = table.Columns.Add("ListaCategoriasArticulo", typeof(System.String));
			dbCol.AllowDBNull = true;

			// Set the ColumnMappings property -- Specify map columns 
			//and their corresponding types which are derived from the dataset columns.
			bulkCopy.ColumnMappings.Add("IdHistoricoLineaFormula", "IdHistoricoLineaFormula"); 
			// Each source column maps to a destination column of the same name. The order of
			// columns in the server table does not matter, but every name must exist there.
			bulkCopy.ColumnMappings.Add("IdLineaFormula", "IdLineaFormula"); 
			bulkCopy.ColumnMappings.Add("IdHistoricoFormula", "IdHistoricoFormula"); 
			bulkCopy.ColumnMappings.Add("IdSysFormula", "IdSysFormula"); 
			bulkCopy.ColumnMappings.Add("IdArticulo", "IdArticulo"); 
			bulkCopy.ColumnMappings.Add("IdLote", "IdLote"); 
			bulkCopy.ColumnMappings.Add("Unidades", "Unidades"); 
			bulkCopy.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase"); 
			bulkCopy.ColumnMappings.Add("ObservacionesLinea", "ObservacionesLinea"); 
			bulkCopy.ColumnMappings.Add("TipoArticuloFormula", "TipoArticuloFormula"); 
			bulkCopy.ColumnMappings.Add("IdSysFormulaArticulo", "IdSysFormulaArticulo"); 
			bulkCopy.ColumnMappings.Add("Anotaciones", "Anotaciones"); 
			bulkCopy.ColumnMappings.Add("IdOperacion", "IdOperacion"); 
			bulkCopy.ColumnMappings.Add("UnidadesAgrupacion", "UnidadesAgrupacion"); 
			bulkCopy.ColumnMappings.Add("UnidadesPorAgrupacion", "UnidadesPorAgrupacion"); 
			bulkCopy.ColumnMappings.Add("TipoConsumo", "TipoConsumo"); 
			bulkCopy.ColumnMappings.Add("IdLineaOperacionFormula", "IdLineaOperacionFormula"); 
			bulkCopy.ColumnMappings.Add("IdFormula", "IdFormula"); 
			bulkCopy.ColumnMappings.Add("IdFormulaArticulo", "IdFormulaArticulo"); 
			bulkCopy.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen"); 
			bulkCopy.ColumnMappings.Add("Orden", "Orden"); 
			bulkCopy.ColumnMappings.Add("IdFamilia", "IdFamilia"); 
			bulkCopy.ColumnMappings.Add("IdSubFamilia", "IdSubFamilia"); 
			bulkCopy.ColumnMappings.Add("ListaCategoriasArticulo", "ListaCategoriasArticulo"); 

			// Only entities in the Added state become rows. Unchanged, modified or deleted
			// entities in the same list are skipped without error.
			foreach (HistoricoLineaFormula entity in entities)
			{
				if (entity.EntityState == EntityState.Added) 
				{
					DataRow row = table.NewRow();
					
					row["IdHistoricoLineaFormula"] = entity.IdHistoricoLineaFormula;
					// Nullable value fields are written as their Value or as DBNull.Value, so the
					// column receives either a number or SQL NULL.
					if (entity.IdLineaFormula.HasValue) row["IdLineaFormula"] = entity.IdLineaFormula.Value; else row["IdLineaFormula"] = System.DBNull.Value;
					row["IdHistoricoFormula"] = entity.IdHistoricoFormula;
					row["IdSysFormula"] = entity.IdSysFormula;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdLote"] = entity.IdLote;
					row["Unidades"] = entity.Unidades;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["ObservacionesLinea"] = entity.ObservacionesLinea;
					row["TipoArticuloFormula"] = entity.TipoArticuloFormula;
					if (entity.IdSysFormulaArticulo.HasValue) row["IdSysFormulaArticulo"] = entity.IdSysFormulaArticulo.Value; else row["IdSysFormulaArticulo"] = System.DBNull.Value;
					row["Anotaciones"] = entity.Anotaciones;
					if (entity.IdOperacion.HasValue) row["IdOperacion"] = entity.IdOperacion.Value; else row["IdOperacion"] = System.DBNull.Value;
					row["UnidadesAgrupacion"] = entity.UnidadesAgrupacion;
					row["UnidadesPorAgrupacion"] = entity.UnidadesPorAgrupacion;
					row["TipoConsumo"] = entity.TipoConsumo;
					if (entity.IdLineaOperacionFormula.HasValue) row["IdLineaOperacionFormula"] = entity.IdLineaOperacionFormula.Value; else row["IdLineaOperacionFormula"] = System.DBNull.Value;
					row["IdFormula"] = entity.IdFormula;
					row["IdFormulaArticulo"] = entity.IdFormulaArticulo;
					if (entity.IdSysAlmacen.HasValue) row["IdSysAlmacen"] = entity.IdSysAlmacen.Value; else row["IdSysAlmacen"] = System.DBNull.Value;
					row["Orden"] = entity.Orden;
					row["IdFamilia"] = entity.IdFamilia;
					row["IdSubFamilia"] = entity.IdSubFamilia;
					row["ListaCategoriasArticulo"] = entity.ListaCategoriasArticulo;
					table.Rows.Add(row);
				}
			}

			// All collected rows go to the server in one WriteToServer call. With no Added
			// entities the table is empty, and the call is still made.
			bulkCopy.WriteToServer(table);
			}
			finally
			{
				// The bulk copy is closed in finally whether or not the write succeeded.
				bulkCopy.Close();
			}
			
			// Mark the entities as unchanged
			foreach (HistoricoLineaFormula entity in entities)
			{
				// Reached only after WriteToServer returned, so entities are accepted only when
				// the copy did not throw. The same Added filter picks them out again.
				if (entity.EntityState == EntityState.Added) 
				{
					// Copying the key into the original key, as Insert does, makes a later Update
					// send matching current and original values.
					entity.OriginalIdHistoricoLineaFormula = entity.IdHistoricoLineaFormula;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods

		/// <summary>
		/// 	Inserts a HistoricoLineaFormula record.
		/// </summary>
		/// <remarks>After inserting the entity, the <see cref="HistoricoLineaFormula"/> object will be refreshed with the values from the database.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">HistoricoLineaFormula object.</param>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.HistoricoLineaFormula entity)
		{
			// Sends every fixed field plus any custom fields as parameters of one call to the
			// HistoricoLineaFormula_Insert procedure.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_Insert");

			
			// Raised before this method adds its parameters, so a listener sees the command
			// without the entity's values.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The key value comes from the entity, so the caller sets IdHistoricoLineaFormula
			// before inserting. No output parameter is read back into the entity.
			database.AddInParameter(commandWrapper, "@IdHistoricoLineaFormula", DbType.Int64, entity.IdHistoricoLineaFormula);
			// Nullable value fields are sent as DBNull.Value when empty. String fields are passed
			// as they are.
			database.AddInParameter(commandWrapper, "@IdLineaFormula", DbType.Int64, entity.IdLineaFormula.HasValue ? (object)entity.IdLineaFormula : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdHistoricoFormula", DbType.Int64, entity.IdHistoricoFormula);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@TipoArticuloFormula", DbType.Int32, entity.TipoArticuloFormula);
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, entity.IdSysFormulaArticulo.HasValue ? (object)entity.IdSysFormulaArticulo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Anotaciones", DbType.String, entity.Anotaciones);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? (object)entity.IdOperacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadesAgrupacion", DbType.Decimal, entity.UnidadesAgrupacion);
			database.AddInParameter(commandWrapper, "@UnidadesPorAgrupacion", DbType.Decimal, entity.UnidadesPorAgrupacion);
			database.AddInParameter(commandWrapper, "@TipoConsumo", DbType.Int32, entity.TipoConsumo);
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, entity.IdLineaOperacionFormula.HasValue ? (object)entity.IdLineaOperacionFormula : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@IdFormulaArticulo", DbType.String, entity.IdFormulaArticulo);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			database.AddInParameter(commandWrapper, "@ListaCategoriasArticulo", DbType.String, entity.ListaCategoriasArticulo);

			// Custom fields are added after the fixed ones. Each parameter is named "@" plus its
			// Campo, with a DbType from Utility.GetDbType, so the procedure must declare a
			// parameter for every custom field.
			TList<LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(HistoricoLineaFormula));
			if (customColumns != null) foreach (LineaTabla column in customColumns)
			{
				// Values come from entity.CustomFields under the same Campo key Fill used when
				// loading.
				database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
			}

			// Holds the affected-row count. Like Delete, this method has no try/finally, so an
			// exception from execution skips the state updates below.
			int results = 0;
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else		
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			// These state updates run whatever count was returned, including zero, and before
			// OnDataRequested is raised.
			entity.OriginalIdHistoricoLineaFormula = entity.IdHistoricoLineaFormula;
			entity.AcceptChanges();
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));		
			// Any nonzero count gives true, and zero gives false.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region Update Methods
		
		/// <summary>
		/// Updates an existing HistoricoLineaFormula object.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The HistoricoLineaFormula object to update.</param>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.HistoricoLineaFormula entity)
		{
			// Sends the entity to the HistoricoLineaFormula_Update procedure with the same fixed
			// and custom parameters as Insert, plus the original key.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "HistoricoLineaFormula_Update");
			
			
			// Raised before this method adds its parameters, as in Insert.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity)); 
			database.AddInParameter(commandWrapper, "@IdHistoricoLineaFormula", DbType.Int64, entity.IdHistoricoLineaFormula);
			// Both the current and the original key are sent. They differ only when the key
			// property was changed after the entity was loaded, inserted or last updated.
			database.AddInParameter(commandWrapper, "@OriginalIdHistoricoLineaFormula", DbType.Int64, entity.OriginalIdHistoricoLineaFormula);
			database.AddInParameter(commandWrapper, "@IdLineaFormula", DbType.Int64, entity.IdLineaFormula.HasValue ? (object)entity.IdLineaFormula : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdHistoricoFormula", DbType.Int64, entity.IdHistoricoFormula);
			database.AddInParameter(commandWrapper, "@IdSysFormula", DbType.Int64, entity.IdSysFormula);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@ObservacionesLinea", DbType.String, entity.ObservacionesLinea);
			database.AddInParameter(commandWrapper, "@TipoArticuloFormula", DbType.Int32, entity.TipoArticuloFormula);
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, entity.IdSysFormulaArticulo.HasValue ? (object)entity.IdSysFormulaArticulo : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Anotaciones", DbType.String, entity.Anotaciones);
			database.AddInParameter(commandWrapper, "@IdOperacion", DbType.Int32, entity.IdOperacion.HasValue ? (object)entity.IdOperacion : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@UnidadesAgrupacion", DbType.Decimal, entity.UnidadesAgrupacion);
			database.AddInParameter(commandWrapper, "@UnidadesPorAgrupacion", DbType.Decimal, entity.UnidadesPorAgrupacion);
			database.AddInParameter(commandWrapper, "@TipoConsumo", DbType.Int32, entity.TipoConsumo);
			database.AddInParameter(commandWrapper, "@IdLineaOperacionFormula", DbType.Int64, entity.IdLineaOperacionFormula.HasValue ? (object)entity.IdLineaOperacionFormula : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdFormula", DbType.String, entity.IdFormula);
			database.AddInParameter(commandWrapper, "@IdFormulaArticulo", DbType.String, entity.IdFormulaArticulo);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Orden", DbType.Int32, entity.Orden);
			database.AddInParameter(commandWrapper, "@IdFamilia", DbType.String, entity.IdFamilia);
			database.AddInParameter(commandWrapper, "@IdSubFamilia", DbType.String, entity.IdSubFamilia);
			database.AddInParameter(commandWrapper, "@ListaCategoriasArticulo", DbType.String, entity.ListaCategoriasArticulo);

			// Custom fields are appended exactly as in Insert, so the update procedure must also
			// declare every custom-field parameter.
			TList<LineaTabla> customColumns = EntityTypeDescriptorProvider.GetCustomFields(typeof(HistoricoLineaFormula));
			if (customColumns != null) foreach (LineaTabla column in customColumns)
			{
				database.AddInParameter(commandWrapper, "@" + column.Campo, Utility.GetDbType(column.IdCampoSource), entity.CustomFields[column.Campo]);
			}

			int results = 0;
			
			if (transactionManager != null)
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			else
				results = Utility.ExecuteNonQuery(database, commandWrapper);

			
			// After the update, the original key is moved to the current one, so a second Update
			// sends the new key as the original.
			entity.OriginalIdHistoricoLineaFormula = entity.IdHistoricoLineaFormula;
			// Here OnDataRequested fires before AcceptChanges, the reverse of Insert, so listeners
			// still see the entity's state from before the save was accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// Nonzero count gives true. As with Insert, the entity is accepted even when the count
			// is zero.
			return Convert.ToBoolean(results);
		}
		#endregion
		
		#region DeepSave Methods

		/// <summary>
		/// Saves all changes to this instance of the <see cref="HistoricoLineaFormula"/> object.
		/// </summary>
		/// <remarks>The operation will be performed in a transaction.</remarks> 
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entity">The <see cref="HistoricoLineaFormula"/> object to save.</param>
		/// <param name="deepSaveType">The <see cref="DeepSaveType"/> method option.</param>
		/// <param name="childTypes">Array of <see cref="Type"/> objects.</param>
		/// <param name="innerList">A generic collection of types that have been previously deep loaded.
		///  This is used to prevent loading child objects infinitely.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.HistoricoLineaFormula entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything.
			if (entity == null)
			{
				return false;
			}


            // Each attached related entity allowed by CanDeepSave is saved first, then its key is
            // copied into this entity's matching field. The row written below therefore refers to
            // the related entity as saved.
            if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) && entity.IdSysAlmacenSource != null)
            {
                // The related provider's Save result is not checked. Only an exception stops the
                // sequence.
                DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
                // Copying after the save means the field matches the related entity's key as it
                // stands once its own save has finished.
                entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
            }
            if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) && entity.IdArticuloSource != null)
            {
                DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
                entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
            }
            if (CanDeepSave(entity, "Familias|IdFamiliaSource", deepSaveType, innerList) && entity.IdFamiliaSource != null)
            {
                DataRepository.FamiliasProvider.Save(transactionManager, entity.IdFamiliaSource);
                entity.IdFamilia = entity.IdFamiliaSource.IdFamilia;
            }
            if (CanDeepSave(entity, "HistoricoFormula|IdHistoricoFormulaSource", deepSaveType, innerList) && entity.IdHistoricoFormulaSource != null)
            {
                DataRepository.HistoricoFormulaProvider.Save(transactionManager, entity.IdHistoricoFormulaSource);
                entity.IdHistoricoFormula = entity.IdHistoricoFormulaSource.IdHistoricoFormula;
            }
            if (CanDeepSave(entity, "LineaOperacionFormula|IdLineaOperacionFormulaSource", deepSaveType, innerList) && entity.IdLineaOperacionFormulaSource != null)
            {
                DataRepository.LineaOperacionFormulaProvider.Save(transactionManager, entity.IdLineaOperacionFormulaSource);
                // The nullable IdLineaOperacionFormula is overwritten with the related entity's
                // key, so a null field becomes set whenever that entity is attached and allowed.
                entity.IdLineaOperacionFormula = entity.IdLineaOperacionFormulaSource.IdLineaOperacionFormula;
            }
            if (CanDeepSave(entity, "Operacion|IdOperacionSource", deepSaveType, innerList) && entity.IdOperacionSource != null)
            {
                DataRepository.OperacionProvider.Save(transactionManager, entity.IdOperacionSource);
                entity.IdOperacion = entity.IdOperacionSource.IdOperacion;
            }
            if (CanDeepSave(entity, "Subfamilias|IdSubFamiliaSource", deepSaveType, innerList) && entity.IdSubFamiliaSource != null)
            {
                DataRepository.SubfamiliasProvider.Save(transactionManager, entity.IdSubFamiliaSource);
                entity.IdSubFamilia = entity.IdSubFamiliaSource.IdSubFamilia;
            }
            if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) && entity.IdUnidadBaseSource != null)
            {
                DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
                entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
            }


            // An entity not marked deleted is saved after all related entities, so its fields
            // already carry their keys.
            if (!entity.IsDeleted) Save(transactionManager, entity);
			
			Dictionary<string, KeyValuePair<Delegate, object>> delegatesWorkList;
			
			delegatesWorkList = new Dictionary<string, KeyValuePair<Delegate, object>>();
		
			// Execute all the pending datarepository request	
			foreach (KeyValuePair<Delegate, object> pair in delegatesWorkList.Values)
			{
				pair.Key.DynamicInvoke((object[])pair.Value);
			}
			
            // An entity marked deleted is saved only at the very end, after the related entities
            // have been saved.
            if (entity.IsDeleted) Save(transactionManager, entity);

			delegatesWorkList = null;
			
			// Returns true for any non-null entity once no call has thrown. The individual Save
			// results do not affect it.
			return true;
			
			
		}

        #endregion

    } // end class
} // end namespace
