/*
 * Reads and writes SGAExpedicionPedido rows in SQL Server through named stored procedures, and
 * maps each result row onto a SGAExpedicionPedido entity. Every query builds a fresh SqlDatabase
 * from the stored connection string and wraps the named procedure in a command. It adds parameters
 * and raises OnDataRequesting, then runs the command on the caller's TransactionManager when one
 * is given, or else on the database itself. It fills a TList through Fill, raises OnDataRequested
 * and closes the reader. Insert, Update and Delete run stored procedures, while BulkInsert streams
 * Added entities through SqlBulkCopy. DeepLoad and DeepSave reach seven related entities through
 * the DataRepository providers. The only state the methods share is _connectionString.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Configuration;

using System.Xml.Serialization;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;
#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="SGAExpedicionPedidoProviderBase"/> implementation.
	/// It exposes predefined data access methods (CRUD: Create, Read, Update, Delete). 
	///</summary>
	public class SGAExpedicionPedidoProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.SGAExpedicionPedido, Obvobex.Altrix.Model.SGAExpedicionPedidoKey>
	{		
		#region Private Members
		
		/// <summary>
		/// Every data method reads this field at call time to build its own SqlDatabase, so a new
		/// value set through ConnectionString affects only calls that start afterwards; it stays
		/// null until the constructor assigns it.
		/// </summary>
		private string _connectionString = null;

		/// <summary>
		/// Specify the connection string.
		/// </summary>
		public SGAExpedicionPedidoProviderBaseCore(string connectionString)
		{
			// The value is stored as given, with no check for null or format; a bad string only
			// surfaces when the first data method opens a connection.
			_connectionString = connectionString;
		}
		
		/// <summary>
		/// Gets or sets the connection string.
		/// </summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// No connection is cached, so replacing the string here needs no reset of any other
			// state in this class.
			set { _connectionString = value; }
		}

		#endregion
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Returns all rows from the SGAExpedicionPedido table.
		/// </summary>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
		public override Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetAll(TransactionManager transactionManager)
		{
			// A new SqlDatabase per call means no connection is shared between calls except
			// through a TransactionManager.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure name is passed as a literal, so it must match a procedure that exists
			// in the target database, and its result columns must arrive in the order Fill
			// expects.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAExpedicionPedido_Get_List");
			
			IDataReader reader = null;
			// The list is created before execution so that a procedure returning no rows yields an
			// empty list, not null.
			Obvobex.Altrix.Model.TList<SGAExpedicionPedido> rows = new Obvobex.Altrix.Model.TList<SGAExpedicionPedido>();
			try
			{
				// The event receives the still-empty list; because this call sits inside the try,
				// an exception from a handler reaches the finally block with reader still null.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				// With a transaction manager the read joins its transaction and connection, so it
				// can see that transaction's uncommitted changes; without one the database object
				// runs it on its own.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);			
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);	
				}
				
				// Fill consumes the whole reader and appends one entity per row to rows.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed in finally so the connection is released even when Fill
				// throws, for example on a cast of a NULL in a column it reads without a null
				// check.
				if (reader!= null) reader.Close();
				// Clearing the local reference only drops it; the command itself is not disposed
				// here.
				commandWrapper = null;
			}
			
			return rows;
		}
		
		/// <summary>
		/// 	Deletes a row from the SGAExpedicionPedido table by its key.
		/// </summary>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAExpedicionPedidoKey key)
		{
			// Reads key.IdExpedicionPedido directly, so a null key throws NullReferenceException
			// before any database work.
			return Delete(transactionManager, key.IdExpedicionPedido);
		}

		/// <summary>
		/// 	Deletes a row from the SGAExpedicionPedido table.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idExpedicionPedido"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idExpedicionPedido)
		{
			// Passes a null transaction manager, so the delete runs outside any transaction on the
			// provider's own connection.
			return Delete(null, _idExpedicionPedido);
		}		
		
		/// <summary>
		/// 	Deletes a row from the SGAExpedicionPedido table.
		/// </summary>
		/// <remarks>Deletes based on primary key(s).</remarks>
		/// <param name="_idExpedicionPedido"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idExpedicionPedido)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);			
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAExpedicionPedido_Delete");
						
			// The key is the only parameter; the stored procedure decides which rows it removes.
			database.AddInParameter(commandWrapper, "@IdExpedicionPedido", DbType.Int64, _idExpedicionPedido);

			// This event is raised with no row list or entity, only the command and the operation
			// name; there is no try block, so an exception from execution skips OnDataRequested.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Holds whatever count Utility.ExecuteNonQuery returns, and decides the boolean
			// result.
			int results = 0;
			if (transactionManager != null)
			{
				// Execute the stored procedure.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Execute the stored procedure.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A zero result returns false straight away, before the command reference is cleared.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			
			// Only a nonzero result reaches this point, so the expression yields true; for
			// example, 1 gives true and so does -1, because Convert.ToBoolean treats any nonzero
			// int as true.
			return (int)results == 0 ? false : Convert.ToBoolean(results);
		}


        #region GetByIdSysAlmacen

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idSysAlmacen"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdSysAlmacen(System.Nullable<System.Int32> _idSysAlmacen)
        {
            // Delegates with a null transaction manager, so the read uses its own connection.
            return GetByIdSysAlmacen(null, _idSysAlmacen);
        }

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idSysAlmacen"></param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdSysAlmacen(TransactionManager transactionManager, System.Nullable<System.Int32> _idSysAlmacen)
        {
            // Same execution pattern as GetAll, but filtered by one column and returning every
            // matching row, not a single one.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAExpedicionPedido_GetByIdSysAlmacen");
            Obvobex.Altrix.Model.TList<SGAExpedicionPedido> rows = new Obvobex.Altrix.Model.TList<SGAExpedicionPedido>();

            // When _idSysAlmacen has no value, the boxed argument is a null reference; no
            // DBNull.Value substitution is made here as it is in Insert and Update.
            database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, _idSysAlmacen);

            // Unlike GetAll, this event is raised after the parameter is added and outside the
            // try, so handlers see the filled-in command and a handler exception leaves no reader
            // to close.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
            IDataReader reader = null;
            try
            {
                // Execute the stored procedure.
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // All matching rows are appended; an empty result leaves rows empty.
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysAlmacen", rows));
            }
            finally
            {
                // The reader is closed whether or not Fill succeeds, which releases the connection
                // taken from the database object.
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return rows;
        }

        #endregion GetByIdSysAlmacen


        #region GetByIdArticulo

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idArticulo"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdArticulo(System.String _idArticulo)
        {
            // Delegates with a null transaction manager; the string goes through unchanged, null
            // included.
            return GetByIdArticulo(null, _idArticulo);
        }

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idArticulo"></param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdArticulo(TransactionManager transactionManager, System.String _idArticulo)
        {
            // Same pattern as GetByIdSysAlmacen, keyed by IdArticulo.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAExpedicionPedido_GetByIdArticulo");
            Obvobex.Altrix.Model.TList<SGAExpedicionPedido> rows = new Obvobex.Altrix.Model.TList<SGAExpedicionPedido>();

            // Sent as DbType.String; the comparison rules (case, trailing spaces) are those of the
            // stored procedure and column, not of this code.
            database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, _idArticulo);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
            IDataReader reader = null;
            try
            {
                // Execute the stored procedure.
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // Can return many rows, since the filter column is not the primary key.
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdArticulo", rows));
            }
            finally
            {
                // The finally block runs before return, so the caller always receives a list whose
                // reader is already closed.
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return rows;
        }

        #endregion GetByIdArticulo


        #region GetByIdSysPalet

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idSysPalet"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdSysPalet(System.Nullable<System.Int64> _idSysPalet)
        {
            // Delegates with a null transaction manager; a null _idSysPalet is passed on as is.
            return GetByIdSysPalet(null, _idSysPalet);
        }

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idSysPalet"></param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdSysPalet(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysPalet)
        {
            // Same pattern, keyed by the nullable IdSysPalet column.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAExpedicionPedido_GetByIdSysPalet");
            Obvobex.Altrix.Model.TList<SGAExpedicionPedido> rows = new Obvobex.Altrix.Model.TList<SGAExpedicionPedido>();

            // A missing value is boxed to a null reference, as in GetByIdSysAlmacen.
            database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, _idSysPalet);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", rows));
            IDataReader reader = null;
            try
            {
                // Execute the stored procedure.
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // Rows are appended in the order the procedure returns them; no sorting happens
                // here.
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysPalet", rows));
            }
            finally
            {
                // Closes the reader even if an exception escaped Fill or OnDataRequested.
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return rows;
        }

        #endregion GetByIdSysPalet


        #region GetByIdLineaPedidoSalida

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idLineaPedidoSalida"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdLineaPedidoSalida(System.Int64 _idLineaPedidoSalida)
        {
            // The parameter is a non-nullable long, so every call filters on a concrete value.
            return GetByIdLineaPedidoSalida(null, _idLineaPedidoSalida);
        }

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idLineaPedidoSalida"></param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdLineaPedidoSalida(TransactionManager transactionManager, System.Int64 _idLineaPedidoSalida)
        {
            // Same pattern, keyed by IdLineaPedidoSalida.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAExpedicionPedido_GetByIdLineaPedidoSalida");
            Obvobex.Altrix.Model.TList<SGAExpedicionPedido> rows = new Obvobex.Altrix.Model.TList<SGAExpedicionPedido>();

            // Always a concrete Int64 value, never null.
            database.AddInParameter(commandWrapper, "@IdLineaPedidoSalida", DbType.Int64, _idLineaPedidoSalida);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoSalida", rows));
            IDataReader reader = null;
            try
            {
                // Execute the stored procedure.
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // Fill appends to the list that was already handed to OnDataRequesting, so a
                // handler that kept a reference sees the rows arrive.
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdLineaPedidoSalida", rows));
            }
            finally
            {
                // The reader is released before the list is returned.
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return rows;
        }

        #endregion GetByIdLineaPedidoSalida


        #region GetByIdPedidoSalida

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idPedidoSalida"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdPedidoSalida(System.Int64 _idPedidoSalida)
        {
            // Delegates with a null transaction manager.
            return GetByIdPedidoSalida(null, _idPedidoSalida);
        }

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idPedidoSalida"></param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdPedidoSalida(TransactionManager transactionManager, System.Int64 _idPedidoSalida)
        {
            // Same pattern, keyed by IdPedidoSalida.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAExpedicionPedido_GetByIdPedidoSalida");
            Obvobex.Altrix.Model.TList<SGAExpedicionPedido> rows = new Obvobex.Altrix.Model.TList<SGAExpedicionPedido>();

            // Always a concrete Int64 value.
            database.AddInParameter(commandWrapper, "@IdPedidoSalida", DbType.Int64, _idPedidoSalida);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPedidoSalida", rows));
            IDataReader reader = null;
            try
            {
                // Execute the stored procedure.
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // Multiple rows per value are expected, so a list is returned rather than one
                // entity.
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPedidoSalida", rows));
            }
            finally
            {
                // Closes the reader before returning.
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return rows;
        }

        #endregion GetByIdPedidoSalida


        #region GetByIdUnidadBase

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idUnidadBase"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdUnidadBase(System.String _idUnidadBase)
        {
            // Delegates with a null transaction manager.
            return GetByIdUnidadBase(null, _idUnidadBase);
        }

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idUnidadBase"></param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdUnidadBase(TransactionManager transactionManager, System.String _idUnidadBase)
        {
            // Same pattern, keyed by the string IdUnidadBase.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAExpedicionPedido_GetByIdUnidadBase");
            Obvobex.Altrix.Model.TList<SGAExpedicionPedido> rows = new Obvobex.Altrix.Model.TList<SGAExpedicionPedido>();

            // The string is sent as DbType.String without trimming or a null check.
            database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, _idUnidadBase);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
            IDataReader reader = null;
            try
            {
                // Execute the stored procedure.
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // Each row is mapped positionally by Fill.
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUnidadBase", rows));
            }
            finally
            {
                // Closes the reader before returning.
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return rows;
        }

        #endregion GetByIdUnidadBase


        #region GetByIdUsuario

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idUsuario"></param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdUsuario(System.String _idUsuario)
        {
            // Delegates with a null transaction manager.
            return GetByIdUsuario(null, _idUsuario);
        }

        /// <summary>
        /// 	Returns rows meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="_idUsuario"></param>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
        public Obvobex.Altrix.Model.TList<SGAExpedicionPedido> GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
        {
            // Same pattern, keyed by the string IdUsuario.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAExpedicionPedido_GetByIdUsuario");
            Obvobex.Altrix.Model.TList<SGAExpedicionPedido> rows = new Obvobex.Altrix.Model.TList<SGAExpedicionPedido>();

            // A null _idUsuario is passed as a null reference; DeepLoad replaces a null IdUsuario
            // with string.Empty before calling the Usuarios provider, but this method does no such
            // substitution.
            database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
            IDataReader reader = null;
            try
            {
                // Execute the stored procedure.
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // Rows come back in procedure order.
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", rows));
            }
            finally
            {
                // Closes the reader before returning.
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            return rows;
        }

        #endregion GetByIdUsuario

        #endregion
		
		#region Find By Functions
		
		/// <summary>
		///	Gets a row from the datasource based on its primary key. 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The primary key of the row.</param>
		/// <returns>Returns a SGAExpedicionPedido object.</returns>
		public override Obvobex.Altrix.Model.SGAExpedicionPedido Get(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAExpedicionPedidoKey key)
		{
			// Implements the inherited key lookup by unpacking the single-column key; a null key
			// throws NullReferenceException.
			return GetByIdExpedicionPedido(transactionManager, key.IdExpedicionPedido);
		}


        #region GetByIdExpedicionPedido

        /// <summary>
        /// 	Returns the row meeting the whereclause condition from the SGAExpedicionPedido table.
        /// </summary>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="_idExpedicionPedido"></param>
        /// <returns>Returns an Obvobex.Altrix.Model.SGAExpedicionPedido object, or null if none is found.</returns>
        public Obvobex.Altrix.Model.SGAExpedicionPedido GetByIdExpedicionPedido(TransactionManager transactionManager, System.Int64 _idExpedicionPedido)
        {
            // Runs the same list-reading pattern as the other lookups, then reduces the list to at
            // most one entity.
            SqlDatabase database = new SqlDatabase(_connectionString);
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAExpedicionPedido_GetByIdExpedicionPedido");
            Obvobex.Altrix.Model.TList<SGAExpedicionPedido> rows = new Obvobex.Altrix.Model.TList<SGAExpedicionPedido>();

            // The primary key value is the only filter parameter.
            database.AddInParameter(commandWrapper, "@IdExpedicionPedido", DbType.Int64, _idExpedicionPedido);

            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdExpedicionPedido", rows));
            IDataReader reader = null;
            try
            {
                // Execute the stored procedure.
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // Every returned row is materialised before the count is checked, so a duplicate
                // result still costs a full read.
                Fill(reader, rows);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdExpedicionPedido", rows));
            }
            finally
            {
                // The reader is closed before the count is inspected, so the exception below
                // leaves no open reader.
                if (reader != null) reader.Close();
                commandWrapper = null;
            }
            // Exactly one row is the normal case and returns that entity.
            if (rows.Count == 1)
                return rows[0];
            // No row means not found, which is reported as null, not as an exception.
            if (rows.Count == 0)
                return null;

            // Two or more rows for one key throw DataException; for example, a result with rows
            // [7, 7] for id 7 ends here, after the reader is already closed.
            throw new DataException("Cannot find the unique instance of the class.");
        }

        #endregion GetByIdExpedicionPedido

		
		#endregion
		
				
		#region Fill Collection
		
		
		/// <summary> 
		/// Fill a TList&lt;SGAExpedicionPedido&gt; From a DataReader.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> object.</param>
		/// <param name="rows">The collection to fill.</param> 
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
		public static TList<SGAExpedicionPedido> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<SGAExpedicionPedido> rows)
		{
			// The custom field list is fetched once per call, before the loop, and applies to
			// every row; each listed field must exist as a column by that name in the result set,
			// or GetOrdinal throws.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SGAExpedicionPedido));
			// List change notifications are switched off while rows are added and switched back on
			// at the end; there is no try/finally, so an exception mid-loop leaves them off and
			// keeps the rows added so far.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read()) 
			{ 
				// A fresh entity per row, with entity events suppressed while its properties are
				// assigned.
				Obvobex.Altrix.Model.SGAExpedicionPedido c = new Obvobex.Altrix.Model.SGAExpedicionPedido();
				c.SuppressEntityEvents = true; 
				// Columns are read by position, taking the SGAExpedicionPedidoColumn value minus
				// one; a column whose enum value is 1 is read from ordinal 0, so the procedure's
				// column order must follow the enum.
				c.IdExpedicionPedido = (System.Int64)reader[((int)SGAExpedicionPedidoColumn.IdExpedicionPedido - 1)];
				// Keeps the loaded key as the original value, which Update later sends as
				// @OriginalIdExpedicionPedido.
				c.OriginalIdExpedicionPedido = c.IdExpedicionPedido;
				// Columns read with a bare cast, with no IsDBNull check, throw
				// InvalidCastException if the value is NULL; these are the same columns BulkInsert
				// marks AllowDBNull = false.
				c.IdArticulo = (System.String)reader[((int)SGAExpedicionPedidoColumn.IdArticulo - 1)];
				c.IdLote = (System.String)reader[((int)SGAExpedicionPedidoColumn.IdLote - 1)];
				// Nullable columns turn DBNull into null; otherwise the boxed DateTime is unboxed
				// into DateTime?.
				c.FechaCaducidad = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.FechaCaducidad - 1)))?null:(System.DateTime?)reader[((int)SGAExpedicionPedidoColumn.FechaCaducidad - 1)];
				c.IdLineaPedidoSalida = (System.Int64)reader[((int)SGAExpedicionPedidoColumn.IdLineaPedidoSalida - 1)];
				c.Matricula = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.Matricula - 1)))?null:(System.String)reader[((int)SGAExpedicionPedidoColumn.Matricula - 1)];
				c.IdSysAlmacen = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)SGAExpedicionPedidoColumn.IdSysAlmacen - 1)];
				c.IdPedidoSalida = (System.Int64)reader[((int)SGAExpedicionPedidoColumn.IdPedidoSalida - 1)];
				// Unboxing needs the exact type, so the column must arrive as decimal; a double or
				// int value here would throw InvalidCastException.
				c.Unidades = (System.Decimal)reader[((int)SGAExpedicionPedidoColumn.Unidades - 1)];
				c.IdUnidadBase = (System.String)reader[((int)SGAExpedicionPedidoColumn.IdUnidadBase - 1)];
				c.Observaciones = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.Observaciones - 1)))?null:(System.String)reader[((int)SGAExpedicionPedidoColumn.Observaciones - 1)];
				c.NumUT = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.NumUT - 1)))?null:(System.Int32?)reader[((int)SGAExpedicionPedidoColumn.NumUT - 1)];
				c.IdUsuario = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.IdUsuario - 1)))?null:(System.String)reader[((int)SGAExpedicionPedidoColumn.IdUsuario - 1)];
				c.FechaAlta = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.FechaAlta - 1)))?null:(System.DateTime?)reader[((int)SGAExpedicionPedidoColumn.FechaAlta - 1)];
				// ControlCalidad is read as a non-null Boolean, so the column must come back as
				// bit with a value.
				c.ControlCalidad = (System.Boolean)reader[((int)SGAExpedicionPedidoColumn.ControlCalidad - 1)];
				c.IdSysPalet = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.IdSysPalet - 1)))?null:(System.Int64?)reader[((int)SGAExpedicionPedidoColumn.IdSysPalet - 1)];
				// Custom field values are stored by the field's Campo name in the entity's
				// CustomFields, keeping whatever type the reader returns.
				if (customFields != null)
				{
					foreach (LineaTabla field in customFields)
					{
						// Columns are looked up by name here, unlike the positional reads above,
						// so custom columns may appear anywhere in the result set.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
				// Marks the values just loaded as the entity's accepted state, the same call
				// Insert, Update and BulkInsert make after writing.
				c.AcceptChanges();
				
				// Events are turned back on only after AcceptChanges, so none of the assignments
				// above raised entity events.
				c.SuppressEntityEvents = false;
				
				// The entity is added while list notifications are still off.
				rows.Add(c);
			}
			// Notifications resume once the whole reader has been consumed.
			rows.RaiseListChangedEvents = true;
			// Returns the same list it was given, which is why the callers here ignore the return
			// value.
			return rows;
		}
		
		#endregion
		
		#region Refresh Entity
		
		/// <summary> 
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SGAExpedicionPedido"/> object from this instance of <see cref="IDataReader"/>.
		/// </summary>
		/// <remarks>Refreshes the Obvobex.Altrix.Model.SGAExpedicionPedido object from this instance of the <see cref="IDataReader"/>.</remarks>
		/// <param name="reader">An <see cref="IDataReader"/> object for which the Entity object is refreshed from the database.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGAExpedicionPedido object for which to refresh from the <see cref="IDataReader"/>.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.SGAExpedicionPedido entity)
		{
			// Refreshes from the reader's next row only; with no row, the entity keeps its values
			// and AcceptChanges is not called.
			if (!reader.Read())
				return;
			
			// Uses the same positional mapping as Fill, so the reader must follow
			// SGAExpedicionPedidoColumn order.
			entity.IdExpedicionPedido = (System.Int64)reader[((int)SGAExpedicionPedidoColumn.IdExpedicionPedido - 1)];
			// The original key is read by column name, while the current key is read by ordinal;
			// both must resolve to the same column.
			entity.OriginalIdExpedicionPedido = (System.Int64)reader["IdExpedicionPedido"];
			// Only the sixteen mapped columns are assigned here; CustomFields is left as it was.
			entity.IdArticulo = (System.String)reader[((int)SGAExpedicionPedidoColumn.IdArticulo - 1)];
			entity.IdLote = (System.String)reader[((int)SGAExpedicionPedidoColumn.IdLote - 1)];
			entity.FechaCaducidad = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.FechaCaducidad - 1)))?null:(System.DateTime?)reader[((int)SGAExpedicionPedidoColumn.FechaCaducidad - 1)];
			entity.IdLineaPedidoSalida = (System.Int64)reader[((int)SGAExpedicionPedidoColumn.IdLineaPedidoSalida - 1)];
			entity.Matricula = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.Matricula - 1)))?null:(System.String)reader[((int)SGAExpedicionPedidoColumn.Matricula - 1)];
			entity.IdSysAlmacen = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.IdSysAlmacen - 1)))?null:(System.Int32?)reader[((int)SGAExpedicionPedidoColumn.IdSysAlmacen - 1)];
			entity.IdPedidoSalida = (System.Int64)reader[((int)SGAExpedicionPedidoColumn.IdPedidoSalida - 1)];
			entity.Unidades = (System.Decimal)reader[((int)SGAExpedicionPedidoColumn.Unidades - 1)];
			entity.IdUnidadBase = (System.String)reader[((int)SGAExpedicionPedidoColumn.IdUnidadBase - 1)];
			entity.Observaciones = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.Observaciones - 1)))?null:(System.String)reader[((int)SGAExpedicionPedidoColumn.Observaciones - 1)];
			entity.NumUT = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.NumUT - 1)))?null:(System.Int32?)reader[((int)SGAExpedicionPedidoColumn.NumUT - 1)];
			entity.IdUsuario = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.IdUsuario - 1)))?null:(System.String)reader[((int)SGAExpedicionPedidoColumn.IdUsuario - 1)];
			entity.FechaAlta = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.FechaAlta - 1)))?null:(System.DateTime?)reader[((int)SGAExpedicionPedidoColumn.FechaAlta - 1)];
			entity.ControlCalidad = (System.Boolean)reader[((int)SGAExpedicionPedidoColumn.ControlCalidad - 1)];
			entity.IdSysPalet = (reader.IsDBNull(((int)SGAExpedicionPedidoColumn.IdSysPalet - 1)))?null:(System.Int64?)reader[((int)SGAExpedicionPedidoColumn.IdSysPalet - 1)];
			
			// Marks the refreshed values as accepted.
			entity.AcceptChanges();			
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.SGAExpedicionPedido"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet"><see cref="DataSet"/> containing data for the Entity.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGAExpedicionPedido object for which to refresh from the <see cref="DataSet"/>.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.SGAExpedicionPedido entity)
		{
			// Only the first row of the first table is used; an empty DataSet or empty table makes
			// the indexer throw, and any further rows are ignored.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so their order in the DataSet does not matter, unlike
			// the reader-based overload.
			entity.IdExpedicionPedido = (System.Int64)dataRow["IdExpedicionPedido"];
			entity.OriginalIdExpedicionPedido = (System.Int64)dataRow["IdExpedicionPedido"];
			entity.IdArticulo = (System.String)dataRow["IdArticulo"];
			entity.IdLote = (System.String)dataRow["IdLote"];
			// Convert.IsDBNull maps a DBNull cell to null, and otherwise the value is unboxed to
			// the nullable type.
			entity.FechaCaducidad = Convert.IsDBNull(dataRow["FechaCaducidad"]) ? null : (System.DateTime?)dataRow["FechaCaducidad"];
			entity.IdLineaPedidoSalida = (System.Int64)dataRow["IdLineaPedidoSalida"];
			entity.Matricula = Convert.IsDBNull(dataRow["Matricula"]) ? null : (System.String)dataRow["Matricula"];
			entity.IdSysAlmacen = Convert.IsDBNull(dataRow["IdSysAlmacen"]) ? null : (System.Int32?)dataRow["IdSysAlmacen"];
			entity.IdPedidoSalida = (System.Int64)dataRow["IdPedidoSalida"];
			entity.Unidades = (System.Decimal)dataRow["Unidades"];
			entity.IdUnidadBase = (System.String)dataRow["IdUnidadBase"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.NumUT = Convert.IsDBNull(dataRow["NumUT"]) ? null : (System.Int32?)dataRow["NumUT"];
			entity.IdUsuario = Convert.IsDBNull(dataRow["IdUsuario"]) ? null : (System.String)dataRow["IdUsuario"];
			entity.FechaAlta = Convert.IsDBNull(dataRow["FechaAlta"]) ? null : (System.DateTime?)dataRow["FechaAlta"];
			entity.ControlCalidad = (System.Boolean)dataRow["ControlCalidad"];
			entity.IdSysPalet = Convert.IsDBNull(dataRow["IdSysPalet"]) ? null : (System.Int64?)dataRow["IdSysPalet"];
			
			// Marks the refreshed values as accepted.
			entity.AcceptChanges();
		}
		
		#endregion Refresh
		
		#region DeepLoad Methods
		
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the first level of child types(properties) for the selected IEntity parameter.
		/// Internally, this method invokes the specified "deep" method of each property type dependent on the enumerated "DeepLoadType" that's passed in.
		/// </remarks>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGAExpedicionPedido object to load.</param>
		/// <param name="deep">
		/// Boolean value that indicates whether to load only the child property (leaves) 
		/// if set to false or whether to recursively load all encountered child properties.
		/// Setting this parameter to true is good for synchronizing onscreen values with the current IEntity values.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAExpedicionPedido entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored silently.
			if (entity == null)
				return;
			

			#region Almacen
			// Each relation is loaded only if CanDeepLoad allows the "Type|Property" key for this
			// deepLoadType and session, and only if the property is still null, so a relation
			// already present is not fetched again.
			if (CanDeepLoad(entity, "Almacen|IdSysAlmacenSource", deepLoadType, innerList) 
				&& entity.IdSysAlmacenSource == null)
			{
				// A null IdSysAlmacen is replaced by 0 before the lookup, and whatever the Almacen
				// provider returns for 0 is stored.
				entity.IdSysAlmacenSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysAlmacen ?? (int)0);
				
				// The recursive load runs only when deep is true and a related entity was found.
				if (deep && entity.IdSysAlmacenSource != null)
				{
					// SkipChildren is set on the shared session for the nested call and reset
					// afterwards; an exception in the nested DeepLoad skips the reset and leaves
					// it true.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysAlmacenSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion IdSysAlmacenSource

			#region Articulos
			if (CanDeepLoad(entity, "Articulos|IdArticuloSource", deepLoadType, innerList) 
				&& entity.IdArticuloSource == null)
			{
				// IdArticulo is passed unchanged, since Fill never leaves it null when the entity
				// came from a read.
				entity.IdArticuloSource = DataRepository.ArticulosProvider.GetByIdArticulo(transactionManager, entity.IdArticulo);
				
				if (deep && entity.IdArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.ArticulosProvider.DeepLoad(transactionManager, entity.IdArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion IdArticuloSource

			#region Palet
			if (CanDeepLoad(entity, "Palet|IdSysPaletSource", deepLoadType, innerList) 
				&& entity.IdSysPaletSource == null)
			{
				// A null IdSysPalet is replaced by 0L before the lookup, mirroring the Almacen
				// case.
				entity.IdSysPaletSource = DataRepository.PaletProvider.GetByIdSysPalet(transactionManager, entity.IdSysPalet ?? (long)0);
				
				if (deep && entity.IdSysPaletSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.PaletProvider.DeepLoad(transactionManager, entity.IdSysPaletSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion IdSysPaletSource

			#region SGALineaPedidoSalida
			if (CanDeepLoad(entity, "SGALineaPedidoSalida|IdLineaPedidoSalidaSource", deepLoadType, innerList) 
				&& entity.IdLineaPedidoSalidaSource == null)
			{
				// IdLineaPedidoSalida is a non-nullable long, so no substitution is needed.
				entity.IdLineaPedidoSalidaSource = DataRepository.SGALineaPedidoSalidaProvider.GetByIdLineaPedidoSalida(transactionManager, entity.IdLineaPedidoSalida);
				
				if (deep && entity.IdLineaPedidoSalidaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SGALineaPedidoSalidaProvider.DeepLoad(transactionManager, entity.IdLineaPedidoSalidaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion IdLineaPedidoSalidaSource

			#region SGAPedidoSalida
			if (CanDeepLoad(entity, "SGAPedidoSalida|IdPedidoSalidaSource", deepLoadType, innerList) 
				&& entity.IdPedidoSalidaSource == null)
			{
				// IdPedidoSalida is passed directly, with the same flow as the other relations.
				entity.IdPedidoSalidaSource = DataRepository.SGAPedidoSalidaProvider.GetByIdPedidoSalida(transactionManager, entity.IdPedidoSalida);
				
				if (deep && entity.IdPedidoSalidaSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.SGAPedidoSalidaProvider.DeepLoad(transactionManager, entity.IdPedidoSalidaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion IdPedidoSalidaSource

			#region Unidades
			if (CanDeepLoad(entity, "Unidades|IdUnidadBaseSource", deepLoadType, innerList) 
				&& entity.IdUnidadBaseSource == null)
			{
				// IdUnidadBase is passed unchanged to the Unidades provider.
				entity.IdUnidadBaseSource = DataRepository.UnidadesProvider.GetByIdUnidadBase(transactionManager, entity.IdUnidadBase);
				
				if (deep && entity.IdUnidadBaseSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UnidadesProvider.DeepLoad(transactionManager, entity.IdUnidadBaseSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion IdUnidadBaseSource

			#region Usuarios
			if (CanDeepLoad(entity, "Usuarios|IdUsuarioSource", deepLoadType, innerList) 
				&& entity.IdUsuarioSource == null)
			{
				// A null IdUsuario is replaced by string.Empty before the lookup.
				entity.IdUsuarioSource = DataRepository.UsuariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario ?? string.Empty);
				
				if (deep && entity.IdUsuarioSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.UsuariosProvider.DeepLoad(transactionManager, entity.IdUsuarioSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}

			#endregion IdUsuarioSource
		}
		
		#endregion
		
		#region Find Methods
		
		/// <summary>
		/// Gets a list of Records from the database based on the FilterParameters and sortExpression. 
		/// </summary>
		/// <remarks>
		/// Currently only support LIKE, =, &gt;, &lt;.
		/// You can sort by only one column at a time.
		/// It's only conceptually a filter, as it actually queries the database.
		/// </remarks>		
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">An <see cref="SqlFilterParameterCollection"/> representing the filter.</param>
		/// <param name="orderBy">The SQL sort expression.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects.</returns>
		public override Obvobex.Altrix.Model.TList<SGAExpedicionPedido> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// A null parameter collection becomes an empty one, so the dynamic procedure runs with
			// no filter.
			SqlFilterParameterCollection whereClause = null;
			if(parameters == null)			
			{
				whereClause = new SqlFilterParameterCollection();
			}
			else
			{
				// Converts the generic filter collection into the SQL form that both the command
				// builder and the loop below need.
				whereClause = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);		
			// The dynamic procedure command is built from the column enum type, the filters and
			// orderBy; the same whereClause object then supplies the parameter values, so both
			// must stay in step.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAExpedicionPedido_Find_Dynamic", typeof(Obvobex.Altrix.Model.SGAExpedicionPedidoColumn), whereClause, orderBy);
			
			TList<SGAExpedicionPedido> rows = new Obvobex.Altrix.Model.TList<SGAExpedicionPedido>();
			
			// Each filter entry becomes one input parameter, with its own name, type and value
			// from GetValue(), added in collection order.
			for (int j = 0; j < whereClause.Count; j++)
			 {
				SqlFilterParameter param = whereClause[j];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			 }
			
			// Raised after all parameters are added, so handlers see the complete command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			try
			{
				// Execute the stored procedure.
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Results are mapped by position through Fill, so the dynamic procedure must
				// return columns in enum order.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
				// Returning inside the try still runs the finally block, so the reader is closed
				// before the caller gets the list.
				return rows;
			}
			finally
			{
				if (reader!= null) reader.Close();
				commandWrapper = null;
			}
			
			
		}
		
		
		#endregion
		
		#region Custom Methods
		
		/// <summary>
		/// Bulk inserts all modified Obvobex.Altrix.Model.SGAExpedicionPedido objects in the data source.
		/// </summary>
		/// <remarks>Modified Obvobex.Altrix.Model.SGAExpedicionPedido objects are identified using <see cref="EntityBase.EntityState"/> property.</remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A collection of Obvobex.Altrix.Model.SGAExpedicionPedido objects to insert to the data source.</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<SGAExpedicionPedido> entities)
		{
            // Writes through SqlBulkCopy, not the insert procedure, so any custom fields and
            // per-row procedure logic are bypassed.
            System.Data.SqlClient.SqlBulkCopy loader;
            // An open transaction manager makes the copy join its connection and transaction; a
            // manager that exists but is closed is treated like none, and the copy runs on its own
            // connection outside it.
            if (transactionManager != null && transactionManager.IsOpen)
            {
				// The as-casts give null if the transaction objects are not SqlClient types.
				SqlConnection sqlConnection  = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction sqlTransaction  = transactionManager.TransactionObject as SqlTransaction;
                // CheckConstraints makes the server enforce check constraints during the copy.
                loader = new SqlBulkCopy(sqlConnection, SqlBulkCopyOptions.CheckConstraints, sqlTransaction);
            }
            else
            {
                // Without a transaction, SqlBulkCopy opens its own connection from the stored
                // string.
                loader = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
            }
            
            // BulkCopyTimeout is in seconds, so the whole copy may run up to 360 seconds before it
            // times out.
            loader.BulkCopyTimeout = 360;
            loader.DestinationTableName = "SGAExpedicionPedido";
            
            // The staging table's columns and nullability mirror the entity: the non-null columns
            // are the ones Fill reads without an IsDBNull check.
            DataTable table = new DataTable();
            DataColumn column;
            
            
            
            #region IdExpedicionPedido
            column = table.Columns.Add("IdExpedicionPedido", typeof(System.Int64));
            column.AllowDBNull = false;
            #endregion
            
            #region IdArticulo
            column = table.Columns.Add("IdArticulo", typeof(System.String));
            column.AllowDBNull = false;
            #endregion
            
            #region IdLote
            column = table.Columns.Add("IdLote", typeof(System.String));
            column.AllowDBNull = false;
            #endregion
            
            #region FechaCaducidad
            column = table.Columns.Add("FechaCaducidad", typeof(System.DateTime));
            column.AllowDBNull = true;
            #endregion
            
            #region IdLineaPedidoSalida
            column = table.Columns.Add("IdLineaPedidoSalida", typeof(System.Int64));
            column.AllowDBNull = false;
            #endregion
            
            #region Matricula
            column = table.Columns.Add("Matricula", typeof(System.String));
            column.AllowDBNull = true;
            #endregion
            
            #region IdSysAlmacen
            column = table.Columns.Add("IdSysAlmacen", typeof(System.Int32));
            column.AllowDBNull = true;
            #endregion
            
            #region IdPedidoSalida
            column = table.Columns.Add("IdPedidoSalida", typeof(System.Int64));
            column.AllowDBNull = false;
            #endregion
            
            #region Unidades
            column = table.Columns.Add("Unidades", typeof(System.Decimal));
            column.AllowDBNull = false;
            #endregion
            
            #region IdUnidadBase
            column = table.Columns.Add("IdUnidadBase", typeof(System.String));
            column.AllowDBNull = false;
            #endregion
            
            #region Observaciones
            column = table.Columns.Add("Observaciones", typeof(System.String));
            column.AllowDBNull = true;
            #endregion
            
            #region NumUT
            column = table.Columns.Add("NumUT", typeof(System.Int32));
            column.AllowDBNull = true;
            #endregion
            
            #region IdUsuario
            column = table.Columns.Add("IdUsuario", typeof(System.String));
            column.AllowDBNull = true;
            #endregion
            
            #region FechaAlta
            column = table.Columns.Add("FechaAlta", typeof(System.DateTime));
            column.AllowDBNull = true;
            #endregion
            
            #region ControlCalidad
            {
				// Built as a separate DataColumn and then added; the result is the same as the
				// Columns.Add form used for the others.
				column = new DataColumn("ControlCalidad", typeof(System.Boolean));
				column.AllowDBNull = false;
				table.Columns.Add(column);
			}
			#endregion
            
            #region IdSysPalet
            column = table.Columns.Add("IdSysPalet", typeof(System.Int64));
            column.AllowDBNull = true;
            #endregion

            		
            // Columns are mapped by name with identical source and destination names, so a rename
            // on either side must be changed in both places.
            loader.ColumnMappings.Add("IdExpedicionPedido", "IdExpedicionPedido");
            loader.ColumnMappings.Add("IdArticulo", "IdArticulo");
            loader.ColumnMappings.Add("IdLote", "IdLote");
            loader.ColumnMappings.Add("FechaCaducidad", "FechaCaducidad");
            loader.ColumnMappings.Add("IdLineaPedidoSalida", "IdLineaPedidoSalida");
            loader.ColumnMappings.Add("Matricula", "Matricula");
            loader.ColumnMappings.Add("IdSysAlmacen", "IdSysAlmacen");
            loader.ColumnMappings.Add("IdPedidoSalida", "IdPedidoSalida");
            loader.ColumnMappings.Add("Unidades", "Unidades");
            loader.ColumnMappings.Add("IdUnidadBase", "IdUnidadBase");
            loader.ColumnMappings.Add("Observaciones", "Observaciones");
            loader.ColumnMappings.Add("NumUT", "NumUT");
            loader.ColumnMappings.Add("IdUsuario", "IdUsuario");
            loader.ColumnMappings.Add("FechaAlta", "FechaAlta");
            loader.ColumnMappings.Add("ControlCalidad", "ControlCalidad");
            loader.ColumnMappings.Add("IdSysPalet", "IdSysPalet");
			
			// Only entities in the Added state are copied; for example, a list with three Added
			// and two Unchanged entities yields a three-row table, and the other two are ignored.
			foreach (Obvobex.Altrix.Model.SGAExpedicionPedido entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					System.Data.DataRow row = table.NewRow();
					
					// The key comes from the entity itself; nothing here reads a generated value
					// back.
					row["IdExpedicionPedido"] = entity.IdExpedicionPedido;
					row["IdArticulo"] = entity.IdArticulo;
					row["IdLote"] = entity.IdLote;
					// Empty nullable value types become DBNull.Value, while nullable strings such
					// as Matricula are assigned as they are.
					row["FechaCaducidad"] = entity.FechaCaducidad.HasValue ? (object)entity.FechaCaducidad : System.DBNull.Value;
					row["IdLineaPedidoSalida"] = entity.IdLineaPedidoSalida;
					row["Matricula"] = entity.Matricula;
					row["IdSysAlmacen"] = entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value;
					row["IdPedidoSalida"] = entity.IdPedidoSalida;
					row["Unidades"] = entity.Unidades;
					row["IdUnidadBase"] = entity.IdUnidadBase;
					row["Observaciones"] = entity.Observaciones;
					row["NumUT"] = entity.NumUT.HasValue ? (object)entity.NumUT : System.DBNull.Value;
					row["IdUsuario"] = entity.IdUsuario;
					row["FechaAlta"] = entity.FechaAlta.HasValue ? (object)entity.FechaAlta : System.DBNull.Value;
					row["ControlCalidad"] = entity.ControlCalidad;
					row["IdSysPalet"] = entity.IdSysPalet.HasValue ? (object)entity.IdSysPalet : System.DBNull.Value;
					
					// Rows go into the staging table only; nothing reaches the server until
					// WriteToServer.
					table.Rows.Add(row);
				}
			}
			// If WriteToServer throws, the loader is still closed and the loop that accepts
			// changes below never runs, so the entities stay Added.
			try
			{
				loader.WriteToServer(table);
			}
			finally
			{
				// Close releases the loader; a connection it opened itself is closed with it.
				loader.Close();
			}
			// This second pass runs only after a successful write, syncing each Added entity's
			// original key and accepting its changes.
			foreach (Obvobex.Altrix.Model.SGAExpedicionPedido entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					entity.OriginalIdExpedicionPedido = entity.IdExpedicionPedido;
					entity.AcceptChanges();
				}
			}
		}
		
		
		#endregion Custom Methods
		
		#region Insert Methods
		
		/// <summary>
		/// 	Inserts a Obvobex.Altrix.Model.SGAExpedicionPedido object into the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGAExpedicionPedido object to insert.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAExpedicionPedido entity)
		{
			// Insert runs through its stored procedure, with each entity field sent as a named
			// parameter.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAExpedicionPedido_Insert");
			
			// Raised before any parameter is added, so handlers see a command without parameters,
			// unlike the Get methods.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// The key is supplied by the caller; no output parameter is read back.
			database.AddInParameter(commandWrapper, "@IdExpedicionPedido", DbType.Int64, entity.IdExpedicionPedido);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			// Empty nullable dates and numbers are sent as DBNull.Value, while string fields are
			// passed as they stand.
			database.AddInParameter(commandWrapper, "@FechaCaducidad", DbType.DateTime, entity.FechaCaducidad.HasValue ? (object)entity.FechaCaducidad : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedidoSalida", DbType.Int64, entity.IdLineaPedidoSalida);
			database.AddInParameter(commandWrapper, "@Matricula", DbType.String, entity.Matricula);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdPedidoSalida", DbType.Int64, entity.IdPedidoSalida);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@NumUT", DbType.Int32, entity.NumUT.HasValue ? (object)entity.NumUT : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta.HasValue ? (object)entity.FechaAlta : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ControlCalidad", DbType.Boolean, entity.ControlCalidad);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet.HasValue ? (object)entity.IdSysPalet : System.DBNull.Value);
			
			// Custom fields are looked up again per insert and appended as parameters named "@"
			// plus Campo, with the type from Utility.GetDbType; the procedure must accept every
			// such parameter.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SGAExpedicionPedido));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					// The value comes from the entity's CustomFields by the same name Fill used
					// when loading.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			// Execution joins the transaction when one is given, exactly as in Delete.
			if (transactionManager != null)
			{
				// Execute the stored procedure.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Execute the stored procedure.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// The original key is synced after execution whatever the result value, so a zero
			// result still leaves the entity accepted.
			entity.OriginalIdExpedicionPedido = entity.IdExpedicionPedido;
			
			entity.AcceptChanges();
			
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			
			// Zero gives false and any nonzero value gives true; exceptions from execution
			// propagate with no try block, before the entity is accepted.
			return Convert.ToBoolean(results);
		}
		
		#endregion Insert Methods
		
		#region Update Methods
		
		/// <summary>
		/// 	Updates a Obvobex.Altrix.Model.SGAExpedicionPedido object in the datasource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGAExpedicionPedido object to update.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAExpedicionPedido entity)
		{
			// Update follows the Insert flow, adding the original key as an extra parameter.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "SGAExpedicionPedido_Update");
			
			// As in Insert, handlers see the command before its parameters are added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			database.AddInParameter(commandWrapper, "@IdExpedicionPedido", DbType.Int64, entity.IdExpedicionPedido);
			// Both the current key and the key kept from the last load or save are sent, so the
			// key itself can differ from the stored row's key.
			database.AddInParameter(commandWrapper, "@OriginalIdExpedicionPedido", DbType.Int64, entity.OriginalIdExpedicionPedido);
			database.AddInParameter(commandWrapper, "@IdArticulo", DbType.String, entity.IdArticulo);
			database.AddInParameter(commandWrapper, "@IdLote", DbType.String, entity.IdLote);
			database.AddInParameter(commandWrapper, "@FechaCaducidad", DbType.DateTime, entity.FechaCaducidad.HasValue ? (object)entity.FechaCaducidad : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdLineaPedidoSalida", DbType.Int64, entity.IdLineaPedidoSalida);
			database.AddInParameter(commandWrapper, "@Matricula", DbType.String, entity.Matricula);
			database.AddInParameter(commandWrapper, "@IdSysAlmacen", DbType.Int32, entity.IdSysAlmacen.HasValue ? (object)entity.IdSysAlmacen : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdPedidoSalida", DbType.Int64, entity.IdPedidoSalida);
			database.AddInParameter(commandWrapper, "@Unidades", DbType.Decimal, entity.Unidades);
			database.AddInParameter(commandWrapper, "@IdUnidadBase", DbType.String, entity.IdUnidadBase);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@NumUT", DbType.Int32, entity.NumUT.HasValue ? (object)entity.NumUT : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@FechaAlta", DbType.DateTime, entity.FechaAlta.HasValue ? (object)entity.FechaAlta : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@ControlCalidad", DbType.Boolean, entity.ControlCalidad);
			database.AddInParameter(commandWrapper, "@IdSysPalet", DbType.Int64, entity.IdSysPalet.HasValue ? (object)entity.IdSysPalet : System.DBNull.Value);
			
			// Custom fields are appended with the same naming and typing rules as Insert.
			Obvobex.Altrix.Model.TList<LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.SGAExpedicionPedido));
			if (customFields != null)
			{
				foreach (LineaTabla field in customFields)
				{
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			int results = 0;
			if (transactionManager != null)
			{
				// Execute the stored procedure.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Execute the stored procedure.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// After execution the original key becomes the current one, so a later Update sends
			// matching values unless the key changes again.
			entity.OriginalIdExpedicionPedido = entity.IdExpedicionPedido;
			
			// Here OnDataRequested is raised before AcceptChanges, the reverse of Insert, so
			// handlers still see the entity's pending state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			
			entity.AcceptChanges();
			
			// Converts the execution result to bool with the same zero/nonzero rule as Insert.
			return Convert.ToBoolean(results);
		}
		
		#endregion Update Methods
		
		#region DeepSave Methods
		
		/// <summary>
		/// Deep Saves the <see cref="Obvobex.Altrix.Model.SGAExpedicionPedido"/> object together with the related objects selected by <see cref="DeepSaveType"/>.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.SGAExpedicionPedido object to save.</param>
		/// <returns>Returns false if the entity is null; otherwise true.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.SGAExpedicionPedido entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
				return false;
			
			#region Almacen
			// Each parent is saved first, if CanDeepSave allows it and it is loaded, through its
			// own provider; its key is then copied into this entity's foreign key field, so the
			// row saved below refers to the saved parent.
			if (CanDeepSave(entity, "Almacen|IdSysAlmacenSource", deepSaveType, innerList) 
				&& entity.IdSysAlmacenSource != null)
			{
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysAlmacenSource);
				// For example, if the saved Almacen carries IdSysAlmacen 12, this entity's
				// IdSysAlmacen becomes 12 before the entity itself is saved.
				entity.IdSysAlmacen = entity.IdSysAlmacenSource.IdSysAlmacen;
			}
			#endregion IdSysAlmacenSource
			
			#region Articulos
			if (CanDeepSave(entity, "Articulos|IdArticuloSource", deepSaveType, innerList) 
				&& entity.IdArticuloSource != null)
			{
				DataRepository.ArticulosProvider.Save(transactionManager, entity.IdArticuloSource);
				// The same copy-back of the parent's key applies to every relation below.
				entity.IdArticulo = entity.IdArticuloSource.IdArticulo;
			}
			#endregion IdArticuloSource
			
			#region Palet
			if (CanDeepSave(entity, "Palet|IdSysPaletSource", deepSaveType, innerList) 
				&& entity.IdSysPaletSource != null)
			{
				DataRepository.PaletProvider.Save(transactionManager, entity.IdSysPaletSource);
				entity.IdSysPalet = entity.IdSysPaletSource.IdSysPalet;
			}
			#endregion IdSysPaletSource
			
			#region SGALineaPedidoSalida
			if (CanDeepSave(entity, "SGALineaPedidoSalida|IdLineaPedidoSalidaSource", deepSaveType, innerList) 
				&& entity.IdLineaPedidoSalidaSource != null)
			{
				DataRepository.SGALineaPedidoSalidaProvider.Save(transactionManager, entity.IdLineaPedidoSalidaSource);
				entity.IdLineaPedidoSalida = entity.IdLineaPedidoSalidaSource.IdLineaPedidoSalida;
			}
			#endregion IdLineaPedidoSalidaSource
			
			#region SGAPedidoSalida
			if (CanDeepSave(entity, "SGAPedidoSalida|IdPedidoSalidaSource", deepSaveType, innerList) 
				&& entity.IdPedidoSalidaSource != null)
			{
				DataRepository.SGAPedidoSalidaProvider.Save(transactionManager, entity.IdPedidoSalidaSource);
				entity.IdPedidoSalida = entity.IdPedidoSalidaSource.IdPedidoSalida;
			}
			#endregion IdPedidoSalidaSource
			
			#region Unidades
			if (CanDeepSave(entity, "Unidades|IdUnidadBaseSource", deepSaveType, innerList) 
				&& entity.IdUnidadBaseSource != null)
			{
				DataRepository.UnidadesProvider.Save(transactionManager, entity.IdUnidadBaseSource);
				entity.IdUnidadBase = entity.IdUnidadBaseSource.IdUnidadBase;
			}
			#endregion IdUnidadBaseSource
			
			#region Usuarios
			if (CanDeepSave(entity, "Usuarios|IdUsuarioSource", deepSaveType, innerList) 
				&& entity.IdUsuarioSource != null)
			{
				DataRepository.UsuariosProvider.Save(transactionManager, entity.IdUsuarioSource);
				entity.IdUsuario = entity.IdUsuarioSource.IdUsuario;
			}
			#endregion IdUsuarioSource
			
			// The entity itself is saved only after all its parents; Save is called whether
			// IsDeleted is true or false, and the flag is read again before the second check.
			if (!entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			if (entity.IsDeleted)
			{
				Save(transactionManager, entity);
			}
			
			// Returns true for any non-null entity; the results of the individual Save calls do
			// not affect this value.
			return true;
		}
		
		#endregion DeepSave Methods
	} // End Class
} // End Namespace
