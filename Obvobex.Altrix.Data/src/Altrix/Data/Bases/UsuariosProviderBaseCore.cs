/*
 * Reads and writes rows of the Usuarios table through named stored procedures, turning result sets
 * into Usuarios entities and entities back into command parameters. Each query method builds a
 * fresh SqlDatabase from the stored connection string, adds its input parameters and raises
 * OnDataRequesting. It then runs the command on the caller's TransactionManager when one is given,
 * or directly on the database otherwise, and fills a TList with Fill before raising
 * OnDataRequested. Single-row lookups reduce that list to one entity or null, and the key-based
 * Get and Delete overrides forward to the IdUsuario versions. DeepLoad and DeepSave walk related
 * parent objects and child collections through DataRepository providers, doing the direct work
 * first and queueing nested deep calls in a dictionary that runs at the end. Insert, Update and
 * BulkInsert copy the fifteen mapped columns (Insert and Update also add custom fields) and then
 * mark entities accepted, with OriginalIdUsuario equal to IdUsuario.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using System.Configuration;

using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
using Obvobex.Altrix.Model;

#endregion

namespace Obvobex.Altrix.Data.Bases
{	
	///<summary>
	/// This class is the base class for any <see cref="UsuariosProviderBase"/> implementation.
	/// It exposes Get/Set methods for the One-To-Many, Many-To-Many
	/// and Scalar property for <see cref="Obvobex.Altrix.Data.DataRepository"/> class.
	///</summary>
	public class UsuariosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Usuarios, Obvobex.Altrix.Model.UsuariosKey>
	{	
		#region Private Variables
		/// <summary>
		/// The only instance state. Every data method reads it when it creates its SqlDatabase or
		/// SqlBulkCopy, so a value set through ConnectionString takes effect on the next call, not
		/// on commands already built.
		/// </summary>
		private string _connectionString = null;
		#endregion		
		
		#region Constructors

		/// <summary>
		/// Creates a new <see cref="UsuariosProviderBaseCore"/> instance.
		/// </summary>
		/// <param name="connectionString">The connection string to the database.</param>
		public UsuariosProviderBaseCore(string connectionString)
		{
			// Stored as given, with no check for null or empty. It is first used when a data
			// method builds its SqlDatabase.
			_connectionString = connectionString;
		}

		#endregion

		#region Properties
			
		/// <summary>
		/// Gets or sets the ConnectionString
		/// </summary>
		public string ConnectionString
		{
			// Reads and writes the same field the constructor set. No database objects are kept
			// between calls, so changing the value needs no other reset.
			get {return _connectionString; }
			set {_connectionString = value; }
		}
		#endregion
		
		#region Custom Methods	
		
		#region GetAll
		
		/// <summary>
		///		Gets All Usuarios rows
		/// </summary>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class.</returns>
		/// <remarks>
		///		Uses the <c>Usuarios_Get_List</c> stored procedure.
		/// </remarks>
		public override Obvobex.Altrix.Model.TList<Usuarios> GetAll(TransactionManager transactionManager)
		{
			// create command object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// StoredProcedureProvider turns the procedure name into a command bound to this
			// database. GetAll adds no parameters, so every row the procedure returns is loaded.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Usuarios_Get_List");

			// TList of Usuarios class to hold the returned rows
			Obvobex.Altrix.Model.TList<Usuarios> resultSet = new Obvobex.Altrix.Model.TList<Usuarios>();
            // Declared outside the try so the finally block can close it even when ExecuteReader
            // or Fill throws partway through.
            IDataReader reader = null;
            try
            {
				// Unlike the keyed readers, GetAll raises OnDataRequesting inside the try.
				// Handlers receive the still-empty resultSet, which Fill adds to later, so a
				// handler that keeps the reference sees the loaded rows afterwards.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", resultSet));
				
                // A non-null TransactionManager sends the command through the caller's
                // transaction. Null runs it directly on the database built above. Every data
                // method in this class branches the same way.
                if (transactionManager != null)
                {
                    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
                }
                else
                {
                    reader = Utility.ExecuteReader(database, commandWrapper);
                }

                // Fill appends into the same list object that was handed to the events, and it
                // reads columns by position, so the procedure's select list must follow the order
                // Fill expects.
                Fill(reader, resultSet);
				// Reached only when reading and filling succeeded. An exception skips this event
				// and goes straight to the finally block, so handlers never see a half-filled list
				// reported as done.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", resultSet));			
			}
			finally
			{
				// The reader is released on both the success and the failure path. The null check
				// covers a failure before ExecuteReader returned.
				if (reader != null) reader.Close();
                commandWrapper = null;
			}
			// A table with no rows gives an empty list, never null.
			return resultSet;
		}
		#endregion
		
		#region GetByIdNotificacionFromEstadoNotificacion
		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class for a specified value of the <c>IdNotificacion</c> foreign key column.
		/// </summary>
		/// <param name="_idNotificacion"> First identity of pair related to foreign key field </param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class.</returns>
		/// <remarks>
		///		Uses the <c>Usuarios_GetByIdNotificacionFromEstadoNotificacion</c> stored procedure.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Usuarios> GetByIdNotificacionFromEstadoNotificacion(long _idNotificacion)
		{
			// Passing null as the TransactionManager makes the two-argument overload run outside
			// any caller transaction. Every single-argument overload in this class follows this
			// pattern.
			return GetByIdNotificacionFromEstadoNotificacion(null, _idNotificacion);
		}
		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class for a specified value of the <c>IdNotificacion</c> foreign key column.
		/// </summary>
		/// <param name="_idNotificacion"> First identity of pair related to foreign key field </param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class.</returns>
		/// <remarks>
		///		Uses the <c>Usuarios_GetByIdNotificacionFromEstadoNotificacion</c> stored procedure.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Usuarios> GetByIdNotificacionFromEstadoNotificacion(TransactionManager transactionManager, long _idNotificacion)
		{
			// create command object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The join through EstadoNotificacion happens inside the named procedure. This method
			// only passes the notification key and maps the returned user columns.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Usuarios_GetByIdNotificacionFromEstadoNotificacion");

			// Create instance of TList class to hold the rowset
			Obvobex.Altrix.Model.TList<Usuarios> resultSet = new Obvobex.Altrix.Model.TList<Usuarios>();

			// The key travels as a 64-bit integer under the name the procedure declares. Renaming
			// either side breaks the call at run time, not at compile time.
			database.AddInParameter(commandWrapper, "@IdNotificacion", DbType.Int64, _idNotificacion);		
			// In the keyed readers the event fires before the try block. A handler that throws
			// here leaves no reader open and no cleanup to do.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdNotificacionFromEstadoNotificacion", resultSet));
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

                // Each returned row becomes one Usuarios entity. A user linked to the notification
                // more than once appears as many times as the procedure returns it.
                Fill(reader, resultSet);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdNotificacionFromEstadoNotificacion", resultSet));			
			}
			finally
			{
				// Same cleanup as GetAll: the reader is closed whether Fill succeeded or threw.
				if (reader != null) reader.Close();
                commandWrapper = null;
			}

			// A notification with no linked users gives an empty list.
			return resultSet;
		}
		#endregion
		
		#region GetByIdRolFromRolUsuario
		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class for a specified value of the <c>IdRol</c> foreign key column.
		/// </summary>
		/// <param name="_idRol"> Primary key of pair related to foreign key field </param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class.</returns>
		/// <remarks>
		///		Uses the <c>Usuarios_GetByIdRolFromRolUsuario</c> stored procedure.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Usuarios> GetByIdRolFromRolUsuario(string _idRol)
		{
			// Forwards with a null TransactionManager, so the read is not enlisted in any caller
			// transaction.
			return GetByIdRolFromRolUsuario(null, _idRol);
		}
		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class for a specified value of the <c>IdRol</c> foreign key column.
		/// </summary>
		/// <param name="_idRol"> Primary key of pair related to foreign key field </param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class.</returns>
		/// <remarks>
		///		Uses the <c>Usuarios_GetByIdRolFromRolUsuario</c> stored procedure.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Usuarios> GetByIdRolFromRolUsuario(TransactionManager transactionManager, string _idRol)
		{
			// create command object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Same flow as the notification lookup, but through the RolUsuario link table and
			// keyed by a role id string.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Usuarios_GetByIdRolFromRolUsuario");

			// Create instance of TList class to hold the rowset
			Obvobex.Altrix.Model.TList<Usuarios> resultSet = new Obvobex.Altrix.Model.TList<Usuarios>();

			// IdRol is a string key here, sent as DbType.String. A null role id is handed to
			// AddInParameter as it is.
			database.AddInParameter(commandWrapper, "@IdRol", DbType.String, _idRol);		
			// The operation name in the event arguments matches the method name, so handlers can
			// tell the lookups apart.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdRolFromRolUsuario", resultSet));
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

                // Rows are appended in the order the procedure returns them. No sorting happens in
                // this method.
                Fill(reader, resultSet);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdRolFromRolUsuario", resultSet));			
			}
			finally
			{
				if (reader != null) reader.Close();
                commandWrapper = null;
			}

			// A role with no users gives an empty list.
			return resultSet;
		}
		#endregion
		
		#region Delete Methods

        /// <summary>
        /// Deletes a row from the DataSource.
        /// </summary>
        /// <remarks>
        /// Deletes based on the primary key(s).
        /// This version has a different method signature from the One In the base class,
        /// and does not require Transaction Management.
        /// </remarks>
        /// <param name="key">The unique identifier of the row to delete.</param>
        /// <returns>Returns true if operation suceeded.</returns>
        public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.UsuariosKey key)
		{
			// The key type carries only IdUsuario, so deleting by key is the same as deleting by
			// that string, inside whatever transaction the caller passed.
			return Delete(transactionManager, key.IdUsuario);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idUsuario">. Primary Key.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(System.String _idUsuario)
		{
			// Runs outside any transaction by passing null.
			return Delete(null, _idUsuario);
		}
		
		/// <summary>
		///	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idUsuario">. Primary Key.</param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <remarks>Deletes based on the primary key(s).</remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, System.String _idUsuario)
		{
			// Delete builds its own database and command like the readers, but it runs a non-query
			// and reads back an affected-row count instead of a reader.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Usuarios_Delete");

			// The user key is the only parameter, so exactly the rows the procedure matches on
			// IdUsuario are affected.
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			// These event arguments carry no entity or list, only the command and the operation
			// name.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			// Starts at 0 so the value is defined before either branch assigns it.
			int results = 0;
			if (transactionManager != null)
			{
				// Inside a transaction the delete takes part in that transaction. Whether it is
				// committed is decided by the caller that owns the TransactionManager.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			// A count of 0 means the procedure reported no affected row, for example for an
			// IdUsuario that does not exist, and the method answers false.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;
			// Any non-zero count converts to true: 1 gives true, and a procedure that reported 3
			// affected rows would also give true.
			return System.Convert.ToBoolean(results);
		}
		
		#endregion

		#region GetByIdSysEmpresa
		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class for a specified value of the <c>IdSysEmpresa</c> foreign key column.
		/// </summary>
		/// <param name="_idSysEmpresa"> Primary key of pair related to foreign key field </param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class.</returns>
		/// <remarks>
		///		Uses the <c>Usuarios_GetByIdSysEmpresa</c> stored procedure.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Usuarios> GetByIdSysEmpresa(System.Nullable<System.Int64> _idSysEmpresa)
		{
			// Single-argument form, run outside any transaction.
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class for a specified value of the <c>IdSysEmpresa</c> foreign key column.
		/// </summary>
		/// <param name="_idSysEmpresa"> Primary key of pair related to foreign key field </param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class.</returns>
		/// <remarks>
		///		Uses the <c>Usuarios_GetByIdSysEmpresa</c> stored procedure.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Usuarios> GetByIdSysEmpresa(TransactionManager transactionManager, System.Nullable<System.Int64> _idSysEmpresa)
		{
			// create command object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Lookup by the company foreign key. The procedure receives the value and returns the
			// matching users in the standard Usuarios column layout.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Usuarios_GetByIdSysEmpresa");

			// Create instance of TList class to hold the rowset
			Obvobex.Altrix.Model.TList<Usuarios> resultSet = new Obvobex.Altrix.Model.TList<Usuarios>();

			// The parameter accepts Nullable<long>, unlike the plain long of the notification
			// lookup. This matches the nullable IdSysEmpresa column that Fill reads.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", resultSet));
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

                // Fill maps each row into a new entity and marks it accepted, so the returned
                // users start with no pending changes.
                Fill(reader, resultSet);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", resultSet));			
			}
			finally
			{
				if (reader != null) reader.Close();
                commandWrapper = null;
			}

			// A company with no users gives an empty list.
			return resultSet;
		}
		#endregion
		
		#region GetByIdGUI
		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class for a specified value of the <c>IdGUI</c> foreign key column.
		/// </summary>
		/// <param name="_idGUI"> Primary key of pair related to foreign key field </param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class.</returns>
		/// <remarks>
		///		Uses the <c>Usuarios_GetByIdGUI</c> stored procedure.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Usuarios> GetByIdGUI(System.Int32 _idGUI)
		{
			// Single-argument form, run outside any transaction.
			return GetByIdGUI(null, _idGUI);
		}
		
		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class for a specified value of the <c>IdGUI</c> foreign key column.
		/// </summary>
		/// <param name="_idGUI"> Primary key of pair related to foreign key field </param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class.</returns>
		/// <remarks>
		///		Uses the <c>Usuarios_GetByIdGUI</c> stored procedure.
		/// </remarks>
		public Obvobex.Altrix.Model.TList<Usuarios> GetByIdGUI(TransactionManager transactionManager, System.Int32 _idGUI)
		{
			// create command object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Lookup by the IdGUI foreign key, which Fill reads as a non-nullable Int32.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Usuarios_GetByIdGUI");

			// Create instance of TList class to hold the rowset
			Obvobex.Altrix.Model.TList<Usuarios> resultSet = new Obvobex.Altrix.Model.TList<Usuarios>();

			// Sent as a 32-bit integer, matching the Int32 cast Fill applies to the same column.
			database.AddInParameter(commandWrapper, "@IdGUI", DbType.Int32, _idGUI);		
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdGUI", resultSet));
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

                // Fill reads columns by position, so this procedure must return the same column
                // order as the other Usuarios procedures.
                Fill(reader, resultSet);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdGUI", resultSet));			
			}
			finally
			{
				if (reader != null) reader.Close();
                commandWrapper = null;
			}

			// No matches gives an empty list.
			return resultSet;
		}
		#endregion

        #region Get By Index Methods

        /// <summary>
        ///	Gets a row from the DataSource based on its primary key.
        /// </summary>
        /// <remarks>
        /// This version has a different method signature from the One In the base class, and allows <see cref="TransactionManager"/> object support.
        /// </remarks>
        /// <param name="key">The unique identifier of the row to retrieve.</param>
        /// <returns>A <see cref="Obvobex.Altrix.Model.Usuarios"/> object.</returns>
        public override Obvobex.Altrix.Model.Usuarios Get(TransactionManager transactionManager, Obvobex.Altrix.Model.UsuariosKey key)
		{
			// Get by key is just the IdUsuario lookup. It returns null when no row matches and
			// throws DataException when more than one does.
			return GetByIdUsuario(transactionManager, key.IdUsuario );
		}

        #region GetByIdSysObject

        /// <summary>
        ///		Gets a <see cref="Obvobex.Altrix.Model.Usuarios"/> class for a specified value of the <c>IdSysObject</c> column.
        /// </summary>
        /// <param name="_idSysObject"> Primary key of pair related to unique field</param>
        /// <returns>A <see cref="Obvobex.Altrix.Model.Usuarios"/> class.</returns>
        /// <remarks>
        ///		Uses the <c>Usuarios_GetByIdSysObject</c> stored procedure.
        /// </remarks>
        public Obvobex.Altrix.Model.Usuarios GetByIdSysObject(TransactionManager transactionManager, System.Int64 _idSysObject)
        {
            // create command object
            SqlDatabase database = new SqlDatabase(_connectionString);
            // A unique-column lookup. It still reads into a TList and checks the count afterwards
            // instead of reading a single row directly.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Usuarios_GetByIdSysObject");
            
    		// TList of Usuarios class to hold the returned rows
			Obvobex.Altrix.Model.TList<Usuarios> resultSet = new Obvobex.Altrix.Model.TList<Usuarios>();

            // IdSysObject is sent as a 64-bit integer, matching the Int64 cast Fill uses for that
            // column.
            database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, _idSysObject);
            // Handlers get the empty list that Fill fills in, even though the method returns at
            // most one element of it.
            OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysObject", resultSet));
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

                // Fill consumes every row the procedure returns, so a duplicate is detected by the
                // count check below, not here.
                Fill(reader, resultSet);
                OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysObject", resultSet));
            }
            finally
            {
                // The reader is closed before the count is examined, so the exception below never
                // leaves a reader open.
                if (reader != null) reader.Close();
                commandWrapper = null;
            }

			// Reduces the list to one entity: 1 row returns it and 0 rows returns null. With 2 or
			// more rows, for example two users sharing one IdSysObject, the method throws instead
			// of picking one.
			if(resultSet.Count==1)
			{
				return resultSet[0];
			}
			else if(resultSet.Count==0)
			{
			    return null;
			}
			else
			{
                 // The exception comes after the reader is closed, and the rows already read are
                 // dropped with the local list.
                 throw new DataException("Cannot find the unique instance of the class.");
			}
        }
        
        #endregion GetByIdSysObject
        
		#region GetByIdUsuario

		/// <summary>
		///		Gets a <see cref="Obvobex.Altrix.Model.Usuarios"/> class for a specified value of the <c>IdUsuario</c> column.
		/// </summary>
		/// <param name="_idUsuario"> Primary key of pair related to unique field </param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.Usuarios"/> class.</returns>
		/// <remarks>
		///		Uses the <c>Usuarios_GetByIdUsuario</c> stored procedure.
		/// </remarks>
		public Obvobex.Altrix.Model.Usuarios GetByIdUsuario(TransactionManager transactionManager, System.String _idUsuario)
		{
			// create command object
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Primary-key lookup, used by Get with a key object and by callers that hold only the
			// IdUsuario string.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Usuarios_GetByIdUsuario");
			
			// TList of Usuarios class to hold the returned rows
			Obvobex.Altrix.Model.TList<Usuarios> resultSet = new Obvobex.Altrix.Model.TList<Usuarios>();

			// The key is sent as DbType.String under @IdUsuario, the same parameter name Delete
			// uses.
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, _idUsuario);
			// The event fires after the parameter is added, so handlers can inspect the key being
			// looked up.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdUsuario", resultSet));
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

                // Fill also copies any custom fields, so the single entity returned below carries
                // them too.
                Fill(reader, resultSet);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdUsuario", resultSet));			
			}
			finally
			{
				if (reader != null) reader.Close();
                commandWrapper = null;
			}

			// Had exactly 1 row...get first item
			if(resultSet.Count==1)
			{
				// Exactly one row: the loaded entity is returned, already accepted by Fill.
				return resultSet[0];
			}
			else if(resultSet.Count==0)
			{
				// 0 rows..return null
				return null;
			}
			else
			{
				// More than one row for a primary key is treated as a data error rather than
				// resolved by picking one.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}
        #endregion

        #endregion

		#region FullDelete

		/// <summary>
		/// Deletes a user together with its dependent rows.
		/// </summary>
		/// <param name="idUsuario">The user key.</param>
		/// <remarks>Uses the <c>_Usuarios_FullDelete</c> stored procedure.</remarks>
		public void FullDelete(string idUsuario)
		{
			// No TransactionManager is passed. The procedure runs on its own, and failure is seen
			// only as an exception since nothing is returned.
			FullDelete(null, idUsuario);
		}

		/// <summary>
		/// Deletes a user together with its dependent rows.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="idUsuario">The user key.</param>
		/// <remarks>Uses the <c>_Usuarios_FullDelete</c> stored procedure.</remarks>
		public void FullDelete(TransactionManager transactionManager, string idUsuario)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Unlike the other methods, the command comes from database.GetStoredProcCommand
			// directly, not from StoredProcedureProvider. The procedure name here starts with an
			// underscore.
			DbCommand commandWrapper = database.GetStoredProcCommand("_Usuarios_FullDelete");

			// The user key is the only input. Which dependent rows go with the user is decided
			// inside the procedure.
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, idUsuario);
			// The cast fixes which CommandEventArgs constructor receives the null, so handlers get
			// no entity for this operation.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
			if (transactionManager != null)
			{
				// The affected-row count is discarded in both branches, so callers cannot tell how
				// many rows were removed.
				Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Raised only when the non-query returned without throwing.
			OnDataRequested(new CommandEventArgs(commandWrapper, "FullDelete", (IEntity)null));
		}

		#endregion

        #region Fill

        /// <summary>
        /// Fill a TList&lt;Usuarios&gt; from a DataReader.
        /// </summary>
        /// <param name="reader">An open DataReader that can be iterated over.</param>
        /// <param name="rows">The target collection.</param>
        public static TList<Usuarios> Fill(IDataReader reader, TList<Usuarios> rows)
        {
            // Custom field definitions are fetched once per call, before the loop, and applied to
            // every row. A null result means no extra columns are read.
            TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Usuarios));
            
			// List-change events are switched off while rows are added, so binding consumers are
			// not notified once per row. They are switched back on after the loop.
			rows.RaiseListChangedEvents = false;
			
			while (reader.Read())
            {
                // Each row gets a new entity, so entities are never shared between rows or between
                // calls.
                Usuarios c = new Usuarios();
                // Copying the columns should not raise entity events. Suppression is lifted only
                // after AcceptChanges below.
                c.SuppressEntityEvents = true;
                // Columns are read by position 0 to 14, so the procedure's select list must keep
                // this order. IdUsuario is cast without a null check, so a NULL key would fail the
                // cast.
                c.IdUsuario = (System.String)reader[0];
				// OriginalIdUsuario records the key as loaded. Update later sends it next to the
				// possibly changed IdUsuario.
				c.OriginalIdUsuario = c.IdUsuario;
                // Nullable columns check IsDBNull first and map NULL to null. For example, a row
                // whose Password column is NULL gives an entity with Password == null.
                c.Password = (reader.IsDBNull(1))?null:(System.String)reader[1];
                c.UltimoLogin = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
                c.CaducidadLogin = (reader.IsDBNull(3))?null:(System.DateTime?)reader[3];
                // IdCulture, IdGUI, IdSysObject, Bloqueado and IdSysInternal are cast without a
                // null check, so these columns are expected never to hold NULL.
                c.IdCulture = (System.String)reader[4];
                c.IdGUI = (System.Int32)reader[5];
                c.IdSysObject = (System.Int64)reader[6];
                c.Bloqueado = (System.Boolean)reader[7];
                c.EMail = (reader.IsDBNull(8))?null:(System.String)reader[8];
                c.IdSysInternal = (System.Boolean)reader[9];
                // PIN and IdSysEmpresa are nullable value types on the entity, so a NULL becomes
                // an empty Nullable instead of 0.
                c.PIN = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
                c.Nombre = (reader.IsDBNull(11))?null:(System.String)reader[11];
                // Foto is copied as the byte array the reader returns, or null for a NULL column.
                c.Foto = (reader.IsDBNull(12))?null:(System.Byte[])reader[12];
                c.IdUsuarioAD = (reader.IsDBNull(13))?null:(System.String)reader[13];
                c.IdSysEmpresa = (reader.IsDBNull(14))?null:(System.Int64?)reader[14];
					// With no custom field definitions the loop is skipped and only the fifteen
					// fixed columns are set.
					if (customs != null)
					{
						foreach(LineaTabla custom in customs)
						{
							// Custom fields are found by column name, not by position, so each
							// Campo must be a column in the result set. The value is stored as the
							// reader returns it, including DBNull for a NULL.
							c.CustomFields[custom.Campo] = reader.GetValue(reader.GetOrdinal(custom.Campo));
						}
					}                    
                    // Marks the freshly filled entity as having no pending changes, so its state
                    // matches the row just read.
                    c.AcceptChanges();
                    // Events resume only after the entity is complete and accepted, so listeners
                    // never see a half-filled user.
                    c.SuppressEntityEvents = false;
                    
                    // Entities are added in reader order after any items the list already held.
                    rows.Add(c);
                }
                
			// Restored after the loop. A list that had events switched off by the caller
			// beforehand ends with them switched on.
			rows.RaiseListChangedEvents = true;
	            
			// Returns the same list it was given, so callers may use either the argument or the
			// return value.
			return rows;
        }		
        #endregion
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Usuarios"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to read the row from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Usuarios"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Usuarios entity)
		{
			// Reads at most one row. With no row the entity is left untouched, and with several
			// only the first is used.
			if (!reader.Read()) return;
			
			// Positions match Fill, so the reader must come from a procedure with the same column
			// order.
			entity.IdUsuario = (System.String)reader[0];
			// OriginalIdUsuario is read by column name while IdUsuario is read by position 0; both
			// must refer to the same column for the two to agree.
			entity.OriginalIdUsuario = (System.String)reader["IdUsuario"];
			entity.Password = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.UltimoLogin = (reader.IsDBNull(2))?null:(System.DateTime?)reader[2];
			entity.CaducidadLogin = (reader.IsDBNull(3))?null:(System.DateTime?)reader[3];
			entity.IdCulture = (System.String)reader[4];
			entity.IdGUI = (System.Int32)reader[5];
			entity.IdSysObject = (System.Int64)reader[6];
			// Bloqueado and IdSysInternal are cast directly to Boolean, so NULL is not expected
			// there.
			entity.Bloqueado = (System.Boolean)reader[7];
			entity.EMail = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.IdSysInternal = (System.Boolean)reader[9];
			entity.PIN = (reader.IsDBNull(10))?null:(System.Int32?)reader[10];
			entity.Nombre = (reader.IsDBNull(11))?null:(System.String)reader[11];
			entity.Foto = (reader.IsDBNull(12))?null:(System.Byte[])reader[12];
			entity.IdUsuarioAD = (reader.IsDBNull(13))?null:(System.String)reader[13];
			// Only the fifteen fixed columns are refreshed here; custom fields on the entity keep
			// whatever values they held.
			entity.IdSysEmpresa = (reader.IsDBNull(14))?null:(System.Int64?)reader[14];
			// Marks the copied values as the entity's saved state. Entity events are not
			// suppressed in this method, unlike in Fill.
			entity.AcceptChanges();
		}
		#endregion RefreshEntity
		
		#region RefreshEntity
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Usuarios"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> containing the new data.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Usuarios"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Usuarios entity)
		{
			// Takes the first row of the first table. A DataSet with no tables or an empty first
			// table throws on this line.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			// Columns are looked up by name, so this overload does not depend on column order,
			// unlike the reader overload.
			entity.IdUsuario = (System.String)row["IdUsuario"];
			entity.OriginalIdUsuario = (System.String)row["IdUsuario"];
			// Convert.IsDBNull tests each nullable column before the cast. For example, a DBNull
			// Password gives null, while a value of "x" is copied as "x".
			entity.Password = Convert.IsDBNull(row["Password"]) ? null : (System.String)row["Password"];
			entity.UltimoLogin = Convert.IsDBNull(row["UltimoLogin"]) ? null : (System.DateTime?)row["UltimoLogin"];
			entity.CaducidadLogin = Convert.IsDBNull(row["CaducidadLogin"]) ? null : (System.DateTime?)row["CaducidadLogin"];
			// The non-nullable columns are cast directly, so the DataSet must hold real values for
			// them.
			entity.IdCulture = (System.String)row["IdCulture"];
			entity.IdGUI = (System.Int32)row["IdGUI"];
			entity.IdSysObject = (System.Int64)row["IdSysObject"];
			entity.Bloqueado = (System.Boolean)row["Bloqueado"];
			entity.EMail = Convert.IsDBNull(row["EMail"]) ? null : (System.String)row["EMail"];
			entity.IdSysInternal = (System.Boolean)row["IdSysInternal"];
			entity.PIN = Convert.IsDBNull(row["PIN"]) ? null : (System.Int32?)row["PIN"];
			entity.Nombre = Convert.IsDBNull(row["Nombre"]) ? null : (System.String)row["Nombre"];
			entity.Foto = Convert.IsDBNull(row["Foto"]) ? null : (System.Byte[])row["Foto"];
			entity.IdUsuarioAD = Convert.IsDBNull(row["IdUsuarioAD"]) ? null : (System.String)row["IdUsuarioAD"];
			entity.IdSysEmpresa = Convert.IsDBNull(row["IdSysEmpresa"]) ? null : (System.Int64?)row["IdSysEmpresa"];
			// As with the reader overload, the entity ends accepted and custom fields are left as
			// they were.
			entity.AcceptChanges();
		}
		#endregion RefreshEntity

        #region DeepLoad

        /// <summary>
        /// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
        /// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
        /// </summary>
        /// <remarks>
        /// Use this method to load the child collection in this <see cref="IEntity"/> according to the DeepLoadType specified. The default method loads all 1st level child property collections (DeepLoadType.IncludeChildren). You can specify a DeepLoadType of ExcludeChildren to not load any 1st level child properties. You can also specify an array of types to include or exclude in the Deep Load.
        /// The Type visitedList collection makes sure that you never get into an infinite recursive loop. This can be useful for objects that have bi-directional relationships. You can call the default Deep Load method, The method in turns calls the virtual DeepLoad method that loads the child collects and in turn call their Deep Load methods and so on...
        /// </remarks>
        /// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
        /// <param name="entity">The <see cref="Obvobex.Altrix.Model.Usuarios"/> object to load.</param>
		/// <param name="deep">
		///		<c>True</c> to deep load the object, <c>false</c> otherwise.
		/// </param>
		/// <param name="deepLoadType">
		///		Specifiying DeepLoadType.IncludeChildren will load the 1st level child property collections. Specify DeepLoadType.ExcludeChildren to not load any 1st level child properties.
		///	</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to include or exclude in deep loading,
		///		Use the <see cref="DeepLoadType"/> property to specify if you want to include or exclude the child types.
		/// </param>
		/// <param name="innerList">
		/// A collection of child types in <see cref="DeepSession"/> object that avoids endless loops in <see cref="IEntity"/> hierarchies.
		/// </param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Usuarios entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is a no-op, so callers can pass a reference that was never loaded.
			if (entity == null) 
			{ 
				return; 
			}
			
			#region IdSysEmpresaSource
			// Parent references load only when CanDeepLoad allows the "Type|Property" key and the
			// property is still null. A parent already attached is kept and not reloaded.
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) && entity.IdSysEmpresaSource == null)
			{
				// When IdSysEmpresa is null the lookup uses 0 instead. For example, a user with no
				// company asks the company provider for company 0.
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa ?? (long)0);
				
				// Recursion into the parent happens at once, not through the queue below, and only
				// when deep is set and a company was found.
				if (deep && entity.IdSysEmpresaSource != null)
				{
					// SkipChildren is true only for the nested parent DeepLoad and false again
					// before this method moves on to its own collections.
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdSysEmpresaSource

			#region IdGUISource
			// Same rule as the company parent: loaded only when allowed and not already set.
			if (CanDeepLoad(entity, "GUI|IdGUISource", deepLoadType, innerList) && entity.IdGUISource == null)
			{
				// IdGUI is a non-nullable int on the entity, so no fallback value is needed here.
				entity.IdGUISource = DataRepository.GUIProvider.GetByIdGUI(transactionManager, entity.IdGUI);
				
				if (deep && entity.IdGUISource != null)
				{
					// The same SkipChildren bracket as for the company, around the GUI provider's
					// DeepLoad.
					innerList.SkipChildren = true;
					DataRepository.GUIProvider.DeepLoad(transactionManager, entity.IdGUISource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion IdGUISource
			
			// Nested deep loads of children are queued here by property name. They run after every
			// collection of this user has been fetched, so each child load sees this user fully
			// populated.
			Dictionary <string, KeyValuePair<Delegate, object>> prop = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			#region LineaAnaliticaCollection
			// Collections are fetched whenever CanDeepLoad allows, replacing any list already on
			// the entity, unlike the parent references above.
			if (CanDeepLoad(entity, "List<LineaAnalitica>|LineaAnaliticaCollection", deepLoadType, innerList)) 
			{
			// LineaAnalitica rows are fetched by their IdUsuario column using this user's key.
			entity.LineaAnaliticaCollection = DataRepository.LineaAnaliticaProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				// A nested DeepLoad is queued only with deep set and at least one child. An empty
				// collection is assigned but not recursed.
				if (deep && entity.LineaAnaliticaCollection.Count > 0)
				{
					// The delegate and its argument array are stored together. The array order
					// must match the DeepLoadHandle signature because the call binds by position.
					prop.Add("LineaAnaliticaCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaAnalitica>)DataRepository.LineaAnaliticaProvider.DeepLoad, new object[] { transactionManager, entity.LineaAnaliticaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion LineaAnaliticaCollection

			#region TransporteCollection
			// The string pairs the property type with the property name, the same form every check
			// in this method uses.
			if (CanDeepLoad(entity, "List<Transporte>|TransporteCollection", deepLoadType, innerList)) 
			{
			// Transporte rows are matched on the requesting-user column through
			// GetByIdUsuarioSolicita. This user's key is what is passed.
			entity.TransporteCollection = DataRepository.TransporteProvider.GetByIdUsuarioSolicita(transactionManager, entity.IdUsuario);

				if (deep && entity.TransporteCollection.Count > 0)
				{
					// Queued under its own property name. Each dictionary key in this method is
					// distinct, so no Add collides.
					prop.Add("TransporteCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Transporte>)DataRepository.TransporteProvider.DeepLoad, new object[] { transactionManager, entity.TransporteCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion TransporteCollection
			
			#region SATCollection
			if (CanDeepLoad(entity, "List<SAT>|SATCollection", deepLoadType, innerList)) 
			{
			// SAT rows are matched through GetByRecibidaPor, so this collection holds the entries
			// whose RecibidaPor column names this user.
			entity.SATCollection = DataRepository.SATProvider.GetByRecibidaPor(transactionManager, entity.IdUsuario);

				if (deep && entity.SATCollection.Count > 0)
				{
					prop.Add("SATCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SAT>)DataRepository.SATProvider.DeepLoad, new object[] { transactionManager, entity.SATCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion SATCollection

			#region DiscusionCollection
			if (CanDeepLoad(entity, "List<Discusion>|DiscusionCollection", deepLoadType, innerList)) 
			{
			// Discusion rows are matched on their creator column through GetByIdUsuarioCreador.
			entity.DiscusionCollection = DataRepository.DiscusionProvider.GetByIdUsuarioCreador(transactionManager, entity.IdUsuario);

				if (deep && entity.DiscusionCollection.Count > 0)
				{
					prop.Add("DiscusionCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Discusion>)DataRepository.DiscusionProvider.DeepLoad, new object[] { transactionManager, entity.DiscusionCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion DiscusionCollection

			#region AccionesSATCollection
			if (CanDeepLoad(entity, "List<AccionesSAT>|AccionesSATCollection", deepLoadType, innerList)) 
			{
			// AccionesSAT rows are matched through GetByAtendidoPor, the attending-user column.
			entity.AccionesSATCollection = DataRepository.AccionesSATProvider.GetByAtendidoPor(transactionManager, entity.IdUsuario);

				if (deep && entity.AccionesSATCollection.Count > 0)
				{
					prop.Add("AccionesSATCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AccionesSAT>)DataRepository.AccionesSATProvider.DeepLoad, new object[] { transactionManager, entity.AccionesSATCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion AccionesSATCollection

			#region NotificacionIncidenciaCollection
			if (CanDeepLoad(entity, "List<NotificacionIncidencia>|NotificacionIncidenciaCollection", deepLoadType, innerList)) 
			{
			// NotificacionIncidencia rows are matched through GetByNotificadoPor.
			entity.NotificacionIncidenciaCollection = DataRepository.NotificacionIncidenciaProvider.GetByNotificadoPor(transactionManager, entity.IdUsuario);

				if (deep && entity.NotificacionIncidenciaCollection.Count > 0)
				{
					prop.Add("NotificacionIncidenciaCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.NotificacionIncidencia>)DataRepository.NotificacionIncidenciaProvider.DeepLoad, new object[] { transactionManager, entity.NotificacionIncidenciaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion NotificacionIncidenciaCollection

			#region TagEntidadCollection
			if (CanDeepLoad(entity, "List<TagEntidad>|TagEntidadCollection", deepLoadType, innerList)) 
			{
			// TagEntidad rows are matched on their IdUsuario column.
			entity.TagEntidadCollection = DataRepository.TagEntidadProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.TagEntidadCollection.Count > 0)
				{
					prop.Add("TagEntidadCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.TagEntidad>)DataRepository.TagEntidadProvider.DeepLoad, new object[] { transactionManager, entity.TagEntidadCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion TagEntidadCollection

			#region PropuestaMejoraCollection
			if (CanDeepLoad(entity, "List<PropuestaMejora>|PropuestaMejoraCollection", deepLoadType, innerList)) 
			{
			// PropuestaMejora rows are matched on their IdUsuario column.
			entity.PropuestaMejoraCollection = DataRepository.PropuestaMejoraProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.PropuestaMejoraCollection.Count > 0)
				{
					prop.Add("PropuestaMejoraCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PropuestaMejora>)DataRepository.PropuestaMejoraProvider.DeepLoad, new object[] { transactionManager, entity.PropuestaMejoraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion PropuestaMejoraCollection

			#region PreferenciasCollection
			// Preferencias is a single entity, not a list, so it is checked for non-null and
			// queued with DeepLoadSingleHandle rather than the list form.
			if (CanDeepLoad(entity, "Preferencias|Preferencias", deepLoadType, innerList))
			{
				// The provider returns one Preferencias or null for this user; the result replaces
				// whatever the entity held.
				entity.Preferencias = DataRepository.PreferenciasProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);
		
				if (deep && entity.Preferencias != null)
				{
					prop.Add("Preferencias", new KeyValuePair<Delegate, object>((DeepLoadSingleHandle<Obvobex.Altrix.Model.Preferencias>)DataRepository.PreferenciasProvider.DeepLoad, new object[] { transactionManager, entity.Preferencias, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion	
			
			#region AlbaranCompraCollection
			if (CanDeepLoad(entity, "List<AlbaranCompra>|AlbaranCompraCollection", deepLoadType, innerList)) 
			{
			// AlbaranCompra rows are matched on the requesting-user column through
			// GetByIdUsuarioSolicita.
			entity.AlbaranCompraCollection = DataRepository.AlbaranCompraProvider.GetByIdUsuarioSolicita(transactionManager, entity.IdUsuario);

				if (deep && entity.AlbaranCompraCollection.Count > 0)
				{
					prop.Add("AlbaranCompraCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AlbaranCompra>)DataRepository.AlbaranCompraProvider.DeepLoad, new object[] { transactionManager, entity.AlbaranCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion AlbaranCompraCollection

			#region HistoricoParametroCollection
			if (CanDeepLoad(entity, "List<HistoricoParametro>|HistoricoParametroCollection", deepLoadType, innerList)) 
			{
			// HistoricoParametro rows are matched through GetByIdUsuarioLectura.
			entity.HistoricoParametroCollection = DataRepository.HistoricoParametroProvider.GetByIdUsuarioLectura(transactionManager, entity.IdUsuario);

				if (deep && entity.HistoricoParametroCollection.Count > 0)
				{
					prop.Add("HistoricoParametroCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.HistoricoParametro>)DataRepository.HistoricoParametroProvider.DeepLoad, new object[] { transactionManager, entity.HistoricoParametroCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion HistoricoParametroCollection

			#region SGAExpedicionPedidoCollection
			if (CanDeepLoad(entity, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepLoadType, innerList)) 
			{
			// SGAExpedicionPedido rows are matched on their IdUsuario column.
			entity.SGAExpedicionPedidoCollection = DataRepository.SGAExpedicionPedidoProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.SGAExpedicionPedidoCollection.Count > 0)
				{
					prop.Add("SGAExpedicionPedidoCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SGAExpedicionPedido>)DataRepository.SGAExpedicionPedidoProvider.DeepLoad, new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion SGAExpedicionPedidoCollection

			#region SettingCollection
			if (CanDeepLoad(entity, "List<Setting>|SettingCollection", deepLoadType, innerList)) 
			{
			// Setting rows are matched on their IdUsuario column.
			entity.SettingCollection = DataRepository.SettingProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.SettingCollection.Count > 0)
				{
					prop.Add("SettingCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Setting>)DataRepository.SettingProvider.DeepLoad, new object[] { transactionManager, entity.SettingCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion SettingCollection

			#region AuditTableCollection
			if (CanDeepLoad(entity, "List<AuditTable>|AuditTableCollection", deepLoadType, innerList)) 
			{
			// AuditTable rows are matched on their IdUsuario column.
			entity.AuditTableCollection = DataRepository.AuditTableProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.AuditTableCollection.Count > 0)
				{
					prop.Add("AuditTableCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AuditTable>)DataRepository.AuditTableProvider.DeepLoad, new object[] { transactionManager, entity.AuditTableCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion AuditTableCollection

			#region RepresentantesCollection
			if (CanDeepLoad(entity, "List<Representantes>|RepresentantesCollection", deepLoadType, innerList)) 
			{
			// Representantes rows are matched on their IdUsuario column.
			entity.RepresentantesCollection = DataRepository.RepresentantesProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.RepresentantesCollection.Count > 0)
				{
					prop.Add("RepresentantesCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Representantes>)DataRepository.RepresentantesProvider.DeepLoad, new object[] { transactionManager, entity.RepresentantesCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion RepresentantesCollection

			#region AuditSchemaCollection
			if (CanDeepLoad(entity, "List<AuditSchema>|AuditSchemaCollection", deepLoadType, innerList)) 
			{
			// AuditSchema rows are matched on their IdUsuario column.
			entity.AuditSchemaCollection = DataRepository.AuditSchemaProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.AuditSchemaCollection.Count > 0)
				{
					prop.Add("AuditSchemaCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AuditSchema>)DataRepository.AuditSchemaProvider.DeepLoad, new object[] { transactionManager, entity.AuditSchemaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion AuditSchemaCollection

			#region OFCollection
			if (CanDeepLoad(entity, "List<OF>|OFCollection", deepLoadType, innerList)) 
			{
			// OF rows are matched on their IdUsuario column.
			entity.OFCollection = DataRepository.OFProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.OFCollection.Count > 0)
				{
					prop.Add("OFCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.OF>)DataRepository.OFProvider.DeepLoad, new object[] { transactionManager, entity.OFCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion OFCollection

			#region SeguimientoTareaCollection
			if (CanDeepLoad(entity, "List<SeguimientoTarea>|SeguimientoTareaCollection", deepLoadType, innerList)) 
			{
			// SeguimientoTarea rows are matched on their IdUsuario column.
			entity.SeguimientoTareaCollection = DataRepository.SeguimientoTareaProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.SeguimientoTareaCollection.Count > 0)
				{
					prop.Add("SeguimientoTareaCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SeguimientoTarea>)DataRepository.SeguimientoTareaProvider.DeepLoad, new object[] { transactionManager, entity.SeguimientoTareaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion SeguimientoTareaCollection

			#region DocumentoCollection
			if (CanDeepLoad(entity, "List<Documento>|DocumentoCollection", deepLoadType, innerList)) 
			{
			// Documento rows are matched on their IdUsuario column.
			entity.DocumentoCollection = DataRepository.DocumentoProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.DocumentoCollection.Count > 0)
				{
					prop.Add("DocumentoCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Documento>)DataRepository.DocumentoProvider.DeepLoad, new object[] { transactionManager, entity.DocumentoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion DocumentoCollection

			#region MuestraCalidadCollectionGetByIdUsuarioMuestroteca
			// MuestraCalidad is loaded twice from two different user columns into two separate
			// properties. This first one goes through GetByIdUsuarioMuestroteca.
			if (CanDeepLoad(entity, "List<MuestraCalidad>|MuestraCalidadCollectionGetByIdUsuarioMuestroteca", deepLoadType, innerList)) 
			{
			entity.MuestraCalidadCollectionGetByIdUsuarioMuestroteca = DataRepository.MuestraCalidadProvider.GetByIdUsuarioMuestroteca(transactionManager, entity.IdUsuario);

				if (deep && entity.MuestraCalidadCollectionGetByIdUsuarioMuestroteca.Count > 0)
				{
					// The key names the property, not the child type, so the two MuestraCalidad
					// queues do not collide in the dictionary.
					prop.Add("MuestraCalidadCollectionGetByIdUsuarioMuestroteca", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.MuestraCalidad>)DataRepository.MuestraCalidadProvider.DeepLoad, new object[] { transactionManager, entity.MuestraCalidadCollectionGetByIdUsuarioMuestroteca, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion MuestraCalidadCollectionGetByIdUsuarioMuestroteca

			#region SGARecepcionPedidoCollection
			if (CanDeepLoad(entity, "List<SGARecepcionPedido>|SGARecepcionPedidoCollection", deepLoadType, innerList)) 
			{
			// SGARecepcionPedido rows are matched on their IdUsuario column.
			entity.SGARecepcionPedidoCollection = DataRepository.SGARecepcionPedidoProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.SGARecepcionPedidoCollection.Count > 0)
				{
					prop.Add("SGARecepcionPedidoCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SGARecepcionPedido>)DataRepository.SGARecepcionPedidoProvider.DeepLoad, new object[] { transactionManager, entity.SGARecepcionPedidoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion SGARecepcionPedidoCollection

			#region LineaOTMCollection
			if (CanDeepLoad(entity, "List<LineaOTM>|LineaOTMCollection", deepLoadType, innerList)) 
			{
			// LineaOTM rows are matched on the creator column through GetByIdUsuarioCreador.
			entity.LineaOTMCollection = DataRepository.LineaOTMProvider.GetByIdUsuarioCreador(transactionManager, entity.IdUsuario);

				if (deep && entity.LineaOTMCollection.Count > 0)
				{
					prop.Add("LineaOTMCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaOTM>)DataRepository.LineaOTMProvider.DeepLoad, new object[] { transactionManager, entity.LineaOTMCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion LineaOTMCollection

			#region EmpleadosCollection
			if (CanDeepLoad(entity, "List<Empleados>|EmpleadosCollection", deepLoadType, innerList)) 
			{
			// Empleados rows are matched on their IdUsuario column.
			entity.EmpleadosCollection = DataRepository.EmpleadosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.EmpleadosCollection.Count > 0)
				{
					prop.Add("EmpleadosCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Empleados>)DataRepository.EmpleadosProvider.DeepLoad, new object[] { transactionManager, entity.EmpleadosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion EmpleadosCollection

			#region OTMCollection
			if (CanDeepLoad(entity, "List<OTM>|OTMCollection", deepLoadType, innerList)) 
			{
			// OTM rows are matched on the creator column through GetByIdUsuarioCreador.
			entity.OTMCollection = DataRepository.OTMProvider.GetByIdUsuarioCreador(transactionManager, entity.IdUsuario);

				if (deep && entity.OTMCollection.Count > 0)
				{
					prop.Add("OTMCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.OTM>)DataRepository.OTMProvider.DeepLoad, new object[] { transactionManager, entity.OTMCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion OTMCollection

			#region SGAOrdenReetiquetadoCollection
			if (CanDeepLoad(entity, "List<SGAOrdenReetiquetado>|SGAOrdenReetiquetadoCollection", deepLoadType, innerList)) 
			{
			// SGAOrdenReetiquetado rows are matched on their IdUsuario column.
			entity.SGAOrdenReetiquetadoCollection = DataRepository.SGAOrdenReetiquetadoProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.SGAOrdenReetiquetadoCollection.Count > 0)
				{
					prop.Add("SGAOrdenReetiquetadoCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SGAOrdenReetiquetado>)DataRepository.SGAOrdenReetiquetadoProvider.DeepLoad, new object[] { transactionManager, entity.SGAOrdenReetiquetadoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion SGAOrdenReetiquetadoCollection

			#region ParteOFCollection
			if (CanDeepLoad(entity, "List<ParteOF>|ParteOFCollection", deepLoadType, innerList)) 
			{
			// ParteOF rows are matched on their IdUsuario column.
			entity.ParteOFCollection = DataRepository.ParteOFProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.ParteOFCollection.Count > 0)
				{
					prop.Add("ParteOFCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ParteOF>)DataRepository.ParteOFProvider.DeepLoad, new object[] { transactionManager, entity.ParteOFCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion ParteOFCollection

			#region AuditCommandCollection
			if (CanDeepLoad(entity, "List<AuditCommand>|AuditCommandCollection", deepLoadType, innerList)) 
			{
			// AuditCommand rows are matched on their IdUsuario column.
			entity.AuditCommandCollection = DataRepository.AuditCommandProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.AuditCommandCollection.Count > 0)
				{
					prop.Add("AuditCommandCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.AuditCommand>)DataRepository.AuditCommandProvider.DeepLoad, new object[] { transactionManager, entity.AuditCommandCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion AuditCommandCollection

			#region SeguimientoComercialCollection
			if (CanDeepLoad(entity, "List<SeguimientoComercial>|SeguimientoComercialCollection", deepLoadType, innerList)) 
			{
			// SeguimientoComercial rows are matched on their IdUsuario column.
			entity.SeguimientoComercialCollection = DataRepository.SeguimientoComercialProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.SeguimientoComercialCollection.Count > 0)
				{
					prop.Add("SeguimientoComercialCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SeguimientoComercial>)DataRepository.SeguimientoComercialProvider.DeepLoad, new object[] { transactionManager, entity.SeguimientoComercialCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion SeguimientoComercialCollection

			#region IdRolRolCollection_From_RolUsuario
			// Many-to-many: the Rol list comes from the role provider through the RolUsuario link
			// table, separately from the RolUsuarioCollection link rows loaded further down.
			if (CanDeepLoad(entity, "List<Rol>|IdRolRolCollection_From_RolUsuario", deepLoadType, innerList)) 
			{
				// HasGetMethodAndIsManyToMany
				entity.IdRolRolCollection_From_RolUsuario = DataRepository.RolProvider.GetByIdUsuarioFromRolUsuario(transactionManager, entity.IdUsuario);
				
				// Many-to-many lists are queued when non-null rather than when non-empty, so an
				// empty but non-null list still gets a nested DeepLoad call.
				if (deep && entity.IdRolRolCollection_From_RolUsuario != null)
				{
					prop.Add("IdRolRolCollection_From_RolUsuario", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Rol>)DataRepository.RolProvider.DeepLoad, new object[] { transactionManager, entity.IdRolRolCollection_From_RolUsuario, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region SGAOrdenMovimientoCollection
			if (CanDeepLoad(entity, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollection", deepLoadType, innerList)) 
			{
			// SGAOrdenMovimiento rows are matched on their IdUsuario column.
			entity.SGAOrdenMovimientoCollection = DataRepository.SGAOrdenMovimientoProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.SGAOrdenMovimientoCollection.Count > 0)
				{
					prop.Add("SGAOrdenMovimientoCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SGAOrdenMovimiento>)DataRepository.SGAOrdenMovimientoProvider.DeepLoad, new object[] { transactionManager, entity.SGAOrdenMovimientoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion SGAOrdenMovimientoCollection

			#region MuestraCalidadCollectionGetByIdTomadorMuestra
			if (CanDeepLoad(entity, "List<MuestraCalidad>|MuestraCalidadCollectionGetByIdTomadorMuestra", deepLoadType, innerList)) 
			{
			// The second MuestraCalidad list, matched through GetByIdTomadorMuestra. The same
			// child can appear in both lists when both of its user columns name this user.
			entity.MuestraCalidadCollectionGetByIdTomadorMuestra = DataRepository.MuestraCalidadProvider.GetByIdTomadorMuestra(transactionManager, entity.IdUsuario);

				if (deep && entity.MuestraCalidadCollectionGetByIdTomadorMuestra.Count > 0)
				{
					prop.Add("MuestraCalidadCollectionGetByIdTomadorMuestra", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.MuestraCalidad>)DataRepository.MuestraCalidadProvider.DeepLoad, new object[] { transactionManager, entity.MuestraCalidadCollectionGetByIdTomadorMuestra, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion MuestraCalidadCollectionGetByIdTomadorMuestra

			#region ArchivoCollection
			if (CanDeepLoad(entity, "List<Archivo>|ArchivoCollection", deepLoadType, innerList)) 
			{
			// Archivo rows are matched on their IdUsuario column.
			entity.ArchivoCollection = DataRepository.ArchivoProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.ArchivoCollection.Count > 0)
				{
					prop.Add("ArchivoCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Archivo>)DataRepository.ArchivoProvider.DeepLoad, new object[] { transactionManager, entity.ArchivoCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion ArchivoCollection
			
			#region IdNotificacionNotificacionCollection_From_EstadoNotificacion
			// Many-to-many: notifications reached through the EstadoNotificacion link table; the
			// link rows themselves are loaded into EstadoNotificacionCollection below.
			if (CanDeepLoad(entity, "List<Notificacion>|IdNotificacionNotificacionCollection_From_EstadoNotificacion", deepLoadType, innerList)) 
			{
				// HasGetMethodAndIsManyToMany
				entity.IdNotificacionNotificacionCollection_From_EstadoNotificacion = DataRepository.NotificacionProvider.GetByIdUsuarioFromEstadoNotificacion(transactionManager, entity.IdUsuario);
				
				// Like the role list, this one is queued when non-null, regardless of its count.
				if (deep && entity.IdNotificacionNotificacionCollection_From_EstadoNotificacion != null)
				{
					prop.Add("IdNotificacionNotificacionCollection_From_EstadoNotificacion", new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Notificacion>)DataRepository.NotificacionProvider.DeepLoad, new object[] { transactionManager, entity.IdNotificacionNotificacionCollection_From_EstadoNotificacion, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion
			
			#region ComentarioDiscusionCollection
			if (CanDeepLoad(entity, "List<ComentarioDiscusion>|ComentarioDiscusionCollection", deepLoadType, innerList)) 
			{
			// ComentarioDiscusion rows are matched on the creator column through
			// GetByIdUsuarioCreador.
			entity.ComentarioDiscusionCollection = DataRepository.ComentarioDiscusionProvider.GetByIdUsuarioCreador(transactionManager, entity.IdUsuario);

				if (deep && entity.ComentarioDiscusionCollection.Count > 0)
				{
					prop.Add("ComentarioDiscusionCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ComentarioDiscusion>)DataRepository.ComentarioDiscusionProvider.DeepLoad, new object[] { transactionManager, entity.ComentarioDiscusionCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion ComentarioDiscusionCollection

			#region ContratosCompraCollection
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList)) 
			{
			// ContratosCompra rows are matched on the requesting-user column through
			// GetByIdUsuarioSolicita.
			entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdUsuarioSolicita(transactionManager, entity.IdUsuario);

				if (deep && entity.ContratosCompraCollection.Count > 0)
				{
					prop.Add("ContratosCompraCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ContratosCompra>)DataRepository.ContratosCompraProvider.DeepLoad, new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion ContratosCompraCollection

			#region DocumentoOfficeCollectionGetByIdRevisor
			if (CanDeepLoad(entity, "List<DocumentoOffice>|DocumentoOfficeCollectionGetByIdRevisor", deepLoadType, innerList)) 
			{
			// DocumentoOffice is loaded twice as well; this list comes through GetByIdRevisor, the
			// reviewer column.
			entity.DocumentoOfficeCollectionGetByIdRevisor = DataRepository.DocumentoOfficeProvider.GetByIdRevisor(transactionManager, entity.IdUsuario);

				if (deep && entity.DocumentoOfficeCollectionGetByIdRevisor.Count > 0)
				{
					prop.Add("DocumentoOfficeCollectionGetByIdRevisor", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.DocumentoOffice>)DataRepository.DocumentoOfficeProvider.DeepLoad, new object[] { transactionManager, entity.DocumentoOfficeCollectionGetByIdRevisor, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion DocumentoOfficeCollectionGetByIdRevisor

			#region RolUsuarioCollection
			if (CanDeepLoad(entity, "List<RolUsuario>|RolUsuarioCollection", deepLoadType, innerList)) 
			{
			// The RolUsuario link rows for this user, loaded next to the Rol list reached through
			// them.
			entity.RolUsuarioCollection = DataRepository.RolUsuarioProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.RolUsuarioCollection.Count > 0)
				{
					prop.Add("RolUsuarioCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.RolUsuario>)DataRepository.RolUsuarioProvider.DeepLoad, new object[] { transactionManager, entity.RolUsuarioCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion RolUsuarioCollection

			#region EstadoNotificacionCollection
			if (CanDeepLoad(entity, "List<EstadoNotificacion>|EstadoNotificacionCollection", deepLoadType, innerList)) 
			{
			// The EstadoNotificacion link rows for this user, matched on their IdUsuario column.
			entity.EstadoNotificacionCollection = DataRepository.EstadoNotificacionProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.EstadoNotificacionCollection.Count > 0)
				{
					prop.Add("EstadoNotificacionCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.EstadoNotificacion>)DataRepository.EstadoNotificacionProvider.DeepLoad, new object[] { transactionManager, entity.EstadoNotificacionCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion EstadoNotificacionCollection

			#region ComentariosCollection
			if (CanDeepLoad(entity, "List<Comentarios>|ComentariosCollection", deepLoadType, innerList)) 
			{
			// Comentarios rows are matched on their IdUsuario column.
			entity.ComentariosCollection = DataRepository.ComentariosProvider.GetByIdUsuario(transactionManager, entity.IdUsuario);

				if (deep && entity.ComentariosCollection.Count > 0)
				{
					prop.Add("ComentariosCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Comentarios>)DataRepository.ComentariosProvider.DeepLoad, new object[] { transactionManager, entity.ComentariosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion ComentariosCollection

			#region DocumentoOfficeCollectionGetByIdAutor
			if (CanDeepLoad(entity, "List<DocumentoOffice>|DocumentoOfficeCollectionGetByIdAutor", deepLoadType, innerList)) 
			{
			// The second DocumentoOffice list, matched through GetByIdAutor; it is kept under a
			// different property and dictionary key from the reviewer list.
			entity.DocumentoOfficeCollectionGetByIdAutor = DataRepository.DocumentoOfficeProvider.GetByIdAutor(transactionManager, entity.IdUsuario);

				if (deep && entity.DocumentoOfficeCollectionGetByIdAutor.Count > 0)
				{
					prop.Add("DocumentoOfficeCollectionGetByIdAutor", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.DocumentoOffice>)DataRepository.DocumentoOfficeProvider.DeepLoad, new object[] { transactionManager, entity.DocumentoOfficeCollectionGetByIdAutor, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion DocumentoOfficeCollectionGetByIdAutor

			#region PedidosCompraCollection
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList)) 
			{
			// PedidosCompra rows are matched on the requesting-user column through
			// GetByIdUsuarioSolicita.
			entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdUsuarioSolicita(transactionManager, entity.IdUsuario);

				if (deep && entity.PedidosCompraCollection.Count > 0)
				{
					prop.Add("PedidosCompraCollection", new KeyValuePair <Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PedidosCompra>)DataRepository.PedidosCompraProvider.DeepLoad, new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion PedidosCompraCollection
			
			// Runs the queued nested loads only after all direct fetches are done. The
			// dictionary's enumeration order sets the order, and an exception stops the remaining
			// calls and propagates.
			foreach (KeyValuePair <Delegate, object> pair in prop.Values)
			{
				// DynamicInvoke binds the stored object array to the delegate's parameters by
				// position at run time, so a wrong count or type fails here rather than at compile
				// time.
				pair.Key.DynamicInvoke( (object[])pair.Value);
			}
			
			// The dictionary is local and used only in this call, so nothing carries over to the
			// next DeepLoad.
			prop = null;
			
		}
		#endregion

		#region Find

		/// <summary>
		/// Returns rows meeting the whereClause condition from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">A collection of filter parameters.</param>
		/// <param name="orderBy">Specifies the sort criteria for the rows in the DataSource.</param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.TList&lt;Usuarios&gt;"/> class.</returns>
		/// <remarks>Uses the <c>Usuarios_Find_Dynamic</c> stored procedure.</remarks>
		public override Obvobex.Altrix.Model.TList<Usuarios> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Holds the SQL-specific form of the filter used to build both the command text and
			// its parameters.
			SqlFilterParameterCollection filter = null;

			// A null parameter collection becomes an empty filter, so Find with null runs the
			// dynamic procedure with no filter parameters.
			if (parameters == null)
			{
				filter = new SqlFilterParameterCollection();
			}
			else
			{
				// GetParameters converts the caller's collection into the SQL filter form; its
				// entries are added as input parameters below.
				filter = parameters.GetParameters();
			}

			SqlDatabase database = new SqlDatabase(_connectionString);
			// The column enum type, the filter and orderBy go to StoredProcedureProvider, which
			// builds the dynamic command. orderBy is passed through without any check in this
			// method.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Usuarios_Find_Dynamic", typeof(UsuariosColumn), filter, orderBy);
			SqlFilterParameter param;

			// TList of Usuarios class to hold the returned rows
			Obvobex.Altrix.Model.TList<Usuarios> resultSet = new Obvobex.Altrix.Model.TList<Usuarios>();
			IDataReader reader;

			// Each filter entry becomes one input parameter, in the collection's order, with its
			// own name, DbType and value. An empty filter adds none.
			for (int i = 0; i < filter.Count; i++)
			{
				param = filter[i];
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}

			// The event fires after all filter parameters are on the command, so handlers see the
			// full query input.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", resultSet));
			reader = null;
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

				// The dynamic procedure must return the same column order as the fixed procedures,
				// because Fill reads by position.
				Fill(reader, resultSet);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", resultSet));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// No matching rows gives an empty list.
			return resultSet;
		}

		#endregion

		#region Insert Methods

		/// <summary>
		/// Lets you efficiently bulk insert many entities to the database.
		/// </summary>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="entities">The entities.</param>
		/// <remarks>Only entities in the added state are inserted.</remarks>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Usuarios> entities)
		{
			// The copier is created in one of two ways below, depending on whether a transaction
			// is open.
			SqlBulkCopy bulkCopy = null;

			// An open TransactionManager lends its connection and transaction, so the copy is part
			// of that transaction. Otherwise SqlBulkCopy is given the connection string and opens
			// its own connection.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// The as casts give null when the transaction object is not a SQL Server one.
				SqlConnection cnx = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;
				// CheckConstraints makes the server check table constraints while the rows are
				// copied.
				bulkCopy = new SqlBulkCopy(cnx, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
				// A manager that exists but is not open falls to this branch as well, so the copy
				// then runs outside it.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}

			// BulkCopyTimeout is in seconds, so a copy may run up to 360 seconds, six minutes,
			// before it times out.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go straight into the Usuarios table; no stored procedure is involved in the
			// bulk path.
			bulkCopy.DestinationTableName = "Usuarios";

			// The in-memory table mirrors the fifteen Usuarios columns, with the same nullability
			// that Fill assumes when reading them.
			DataTable dataTable = new DataTable();
			// Key column: AllowDBNull is false, so a row without IdUsuario is rejected when the
			// value is set.
			DataColumn col0 = dataTable.Columns.Add("IdUsuario", typeof(System.String));
			col0.AllowDBNull = false;
			DataColumn col1 = dataTable.Columns.Add("Password", typeof(System.String));
			col1.AllowDBNull = true;
			DataColumn col2 = dataTable.Columns.Add("UltimoLogin", typeof(System.DateTime));
			col2.AllowDBNull = true;
			DataColumn col3 = dataTable.Columns.Add("CaducidadLogin", typeof(System.DateTime));
			col3.AllowDBNull = true;
			// IdCulture, IdGUI, IdSysObject, Bloqueado and IdSysInternal are the non-null columns
			// besides the key, the same ones Fill casts without a null check.
			DataColumn col4 = dataTable.Columns.Add("IdCulture", typeof(System.String));
			col4.AllowDBNull = false;
			DataColumn col5 = dataTable.Columns.Add("IdGUI", typeof(System.Int32));
			col5.AllowDBNull = false;
			DataColumn col6 = dataTable.Columns.Add("IdSysObject", typeof(System.Int64));
			col6.AllowDBNull = false;
			DataColumn col7 = dataTable.Columns.Add("Bloqueado", typeof(System.Boolean));
			col7.AllowDBNull = false;
			DataColumn col8 = dataTable.Columns.Add("EMail", typeof(System.String));
			col8.AllowDBNull = true;
			DataColumn col9 = dataTable.Columns.Add("IdSysInternal", typeof(System.Boolean));
			col9.AllowDBNull = false;
			DataColumn col10 = dataTable.Columns.Add("PIN", typeof(System.Int32));
			col10.AllowDBNull = true;
			DataColumn col11 = dataTable.Columns.Add("Nombre", typeof(System.String));
			col11.AllowDBNull = true;
			// Foto is typed as a byte array, matching the binary column read and written elsewhere
			// in this class.
			DataColumn col12 = dataTable.Columns.Add("Foto", typeof(System.Byte[]));
			col12.AllowDBNull = true;
			DataColumn col13 = dataTable.Columns.Add("IdUsuarioAD", typeof(System.String));
			col13.AllowDBNull = true;
			DataColumn col14 = dataTable.Columns.Add("IdSysEmpresa", typeof(System.Int64));
			col14.AllowDBNull = true;

			// Mappings are by name, so the DataTable column names must equal the destination
			// table's column names; column order in the DataTable then does not matter.
			bulkCopy.ColumnMappings.Add("IdUsuario", "IdUsuario");
			bulkCopy.ColumnMappings.Add("Password", "Password");
			bulkCopy.ColumnMappings.Add("UltimoLogin", "UltimoLogin");
			bulkCopy.ColumnMappings.Add("CaducidadLogin", "CaducidadLogin");
			bulkCopy.ColumnMappings.Add("IdCulture", "IdCulture");
			bulkCopy.ColumnMappings.Add("IdGUI", "IdGUI");
			bulkCopy.ColumnMappings.Add("IdSysObject", "IdSysObject");
			bulkCopy.ColumnMappings.Add("Bloqueado", "Bloqueado");
			bulkCopy.ColumnMappings.Add("EMail", "EMail");
			bulkCopy.ColumnMappings.Add("IdSysInternal", "IdSysInternal");
			bulkCopy.ColumnMappings.Add("PIN", "PIN");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Foto", "Foto");
			bulkCopy.ColumnMappings.Add("IdUsuarioAD", "IdUsuarioAD");
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa");

			// Builds one DataRow per entity that is to be inserted.
			foreach (Obvobex.Altrix.Model.Usuarios entity in entities)
			{
				// Entities in any state other than Added are skipped. For example, of three
				// entities where one was loaded from the database, only the two new ones are
				// copied.
				if (entity.EntityState != EntityState.Added)
					continue;

				DataRow row = dataTable.NewRow();

				// String and byte array values are assigned as they are, while the nullable value
				// types below are turned into DBNull when empty.
				row["IdUsuario"] = entity.IdUsuario;
				row["Password"] = entity.Password;
				// An empty UltimoLogin becomes DBNull, and a set one is boxed and stored.
				row["UltimoLogin"] = entity.UltimoLogin.HasValue ? (object) entity.UltimoLogin : System.DBNull.Value;
				row["CaducidadLogin"] = entity.CaducidadLogin.HasValue ? (object) entity.CaducidadLogin : System.DBNull.Value;
				row["IdCulture"] = entity.IdCulture;
				row["IdGUI"] = entity.IdGUI;
				row["IdSysObject"] = entity.IdSysObject;
				row["Bloqueado"] = entity.Bloqueado;
				row["EMail"] = entity.EMail;
				row["IdSysInternal"] = entity.IdSysInternal;
				// PIN follows the same rule: null gives DBNull, while a PIN of 1234 is stored as
				// 1234.
				row["PIN"] = entity.PIN.HasValue ? (object) entity.PIN : System.DBNull.Value;
				row["Nombre"] = entity.Nombre;
				row["Foto"] = entity.Foto;
				row["IdUsuarioAD"] = entity.IdUsuarioAD;
				row["IdSysEmpresa"] = entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value;

				// Adding the row applies the column constraints set above, such as AllowDBNull.
				dataTable.Rows.Add(row);
			}

			// send the data to the server
			try
			{
				// All collected rows are sent in one operation. Custom fields are not part of the
				// bulk copy.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Close runs even when WriteToServer throws.
				bulkCopy.Close();
			}

			// update the state of the inserted entities
			foreach (Obvobex.Altrix.Model.Usuarios entity in entities)
			{
				// The same Added filter is applied again, so exactly the entities just copied are
				// marked accepted. If WriteToServer threw, this loop is never reached and no
				// entity changes state.
				if (entity.EntityState != EntityState.Added)
					continue;

				// The key just written becomes the original key, as in Insert.
				entity.OriginalIdUsuario = entity.IdUsuario;
				entity.AcceptChanges();
			}
		}

		/// <summary>
		/// Inserts a Obvobex.Altrix.Model.Usuarios object into the datasource using a transaction.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Usuarios object to insert.</param>
		/// <remarks>Uses the <c>Usuarios_Insert</c> stored procedure.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Usuarios entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Single-row insert through the Usuarios_Insert procedure, one call per entity.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Usuarios_Insert");

			// OnDataRequesting fires before any parameter is added, so handlers see a command that
			// has no parameters yet.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Every fixed column is sent, in the same set as the bulk copy, under parameter names
			// that must match the procedure's.
			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			database.AddInParameter(commandWrapper, "@Password", DbType.String, entity.Password);
			// Nullable dates, PIN and IdSysEmpresa are sent as DBNull when empty. For example, a
			// null PIN sends DBNull and a PIN of 1234 sends 1234.
			database.AddInParameter(commandWrapper, "@UltimoLogin", DbType.DateTime, (entity.UltimoLogin.HasValue ? (object) entity.UltimoLogin : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@CaducidadLogin", DbType.DateTime, (entity.CaducidadLogin.HasValue ? (object) entity.CaducidadLogin : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdCulture", DbType.String, entity.IdCulture);
			database.AddInParameter(commandWrapper, "@IdGUI", DbType.Int32, entity.IdGUI);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@PIN", DbType.Int32, (entity.PIN.HasValue ? (object) entity.PIN : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			// Foto is sent as DbType.Binary with the array as it is.
			database.AddInParameter(commandWrapper, "@Foto", DbType.Binary, entity.Foto);
			database.AddInParameter(commandWrapper, "@IdUsuarioAD", DbType.String, entity.IdUsuarioAD);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, (entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value));

			// Custom field definitions are fetched again for each insert. Each one becomes an
			// extra parameter, so the procedure must declare a parameter for every defined field.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Usuarios));
			if (customs != null)
			{
				foreach (LineaTabla custom in customs)
				{
					// The parameter name is "@" plus the field name, for example "@Campo1" for a
					// field named Campo1, and its DbType is derived from IdCampoSource.
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
				}
			}

			// Starts at 0 so the value is defined before either branch assigns it.
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After the insert, the current key becomes the original key, so a later Update
			// identifies this row by the key just written.
			entity.OriginalIdUsuario = entity.IdUsuario;

			// The entity is accepted before OnDataRequested fires, so handlers see it already in
			// its saved state.
			entity.AcceptChanges();

			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));

			// Any non-zero affected count gives true; a count of 0 gives false.
			return Convert.ToBoolean(results);
		}

		#endregion

		#region Update Methods

		/// <summary>
		/// Update an existing row in the datasource.
		/// </summary>
		/// <param name="transactionManager"><see cref="TransactionManager"/> object</param>
		/// <param name="entity">Obvobex.Altrix.Model.Usuarios object to update.</param>
		/// <remarks>Uses the <c>Usuarios_Update</c> stored procedure.</remarks>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Usuarios entity)
		{
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Single-row update through the Usuarios_Update procedure.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Usuarios_Update");

			// As in Insert, the event fires before any parameter is added.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));

			database.AddInParameter(commandWrapper, "@IdUsuario", DbType.String, entity.IdUsuario);
			// Both the current key and OriginalIdUsuario are sent, so a renamed user can be
			// matched by its previous key. For example, a user loaded as "ana" and renamed to
			// "ana2" sends "ana2" and "ana".
			database.AddInParameter(commandWrapper, "@OriginalIdUsuario", DbType.String, entity.OriginalIdUsuario);
			database.AddInParameter(commandWrapper, "@Password", DbType.String, entity.Password);
			database.AddInParameter(commandWrapper, "@UltimoLogin", DbType.DateTime, (entity.UltimoLogin.HasValue ? (object) entity.UltimoLogin : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@CaducidadLogin", DbType.DateTime, (entity.CaducidadLogin.HasValue ? (object) entity.CaducidadLogin : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@IdCulture", DbType.String, entity.IdCulture);
			database.AddInParameter(commandWrapper, "@IdGUI", DbType.Int32, entity.IdGUI);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@Bloqueado", DbType.Boolean, entity.Bloqueado);
			database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
			database.AddInParameter(commandWrapper, "@IdSysInternal", DbType.Boolean, entity.IdSysInternal);
			database.AddInParameter(commandWrapper, "@PIN", DbType.Int32, (entity.PIN.HasValue ? (object) entity.PIN : System.DBNull.Value));
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Foto", DbType.Binary, entity.Foto);
			database.AddInParameter(commandWrapper, "@IdUsuarioAD", DbType.String, entity.IdUsuarioAD);
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, (entity.IdSysEmpresa.HasValue ? (object) entity.IdSysEmpresa : System.DBNull.Value));

			// Custom fields are sent with the same naming and typing rule as in Insert.
			TList<LineaTabla> customs = EntityTypeDescriptorProvider.GetCustomFields(typeof(Usuarios));
			if (customs != null)
			{
				foreach (LineaTabla custom in customs)
				{
					database.AddInParameter(commandWrapper, "@" + custom.Campo, Utility.GetDbType(custom.IdCampoSource), entity.CustomFields[custom.Campo]);
				}
			}

			// Starts at 0 so the value is defined before either branch assigns it.
			int results = 0;

			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// Once the row is written, the new key becomes the original. In the example above the
			// next Update from this entity sends "ana2" for both parameters.
			entity.OriginalIdUsuario = entity.IdUsuario;

			// Unlike Insert, OnDataRequested fires before AcceptChanges, so handlers still see the
			// entity before it is accepted.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));

			entity.AcceptChanges();

			// Any non-zero affected count gives true. A count of 0, for example when no row
			// matched the original key, gives false.
			return Convert.ToBoolean(results);
		}

		#endregion
		
		#region DeepSave

		/// <summary>
		/// Deep Save the entire object graph of the Obvobex.Altrix.Model.Usuarios object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to Save the child collection in this <see cref="IEntity"/> according to the DeepSaveType specified. The default method saves all 1st level child property collections (DeepSaveType.IncludeChildren). You can specify a DeepSaveType of ExcludeChildren to not save any 1st level child properties. You can also specify an array of types to include or exclude in the Deep Save.
		/// The Type visitedList collection makes sure that you never get into an infinite recursive loop. This can be useful for objects that have bi-directional relationships. You can call the default DeepSave method, The method in turns calls the virtual DeepSave method that saves the child collects and in turn call their Deep Save methods and so on...
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.Usuarios"/> instance.</param>
		/// <param name="deepSaveType">
		///		Specifiying DeepSaveType.IncludeChildren will save the 1st level child properties. Specify DeepSaveType.ExcludeChildren to not save any 1st level child properties.
		///		The default is <c>DeepSaveType.IncludeChildren</c>.
		///	</param>
		/// <param name="childTypes">
		///		<see cref="System.Type"/> Array of Types to include or exclude in deep saving,
		///		Use the <see cref="DeepSaveType"/> property to specify if you want to include or exclude the child types.
		///	</param>
		/// <param name="innerList">
		/// A Collection of child Types in <see cref="DeepSession"/> object that avoids endless loops in <see cref="IEntity"/> hierarchies.
		/// </param>
		/// <returns>Returns true if all the deep object graph was persisted successfully</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Usuarios entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity saves nothing and reports false; this is the only false return.
			if(entity == null)
			{
				return false;
			}

			#region IdSysEmpresaSource
			// Parents are saved first and their key is copied back, so this user's IdSysEmpresa
			// takes the key the company has after its Save.
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) && entity.IdSysEmpresaSource != null)
			{
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				// Copying the key after Save means a company that got its key during the save is
				// still linked correctly.
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region IdGUISource
			// The GUI parent follows the same order: save it, then copy its IdGUI into this user.
			if (CanDeepSave(entity, "GUI|IdGUISource", deepSaveType, innerList) && entity.IdGUISource != null)
			{
				DataRepository.GUIProvider.Save(transactionManager, entity.IdGUISource);
				entity.IdGUI = entity.IdGUISource.IdGUI;
			}
			#endregion 
			
			// Save Root Entity through Provider, if not already saved in delete mode
			if(!entity.IsDeleted)
			{
				// The root is saved after its parents but before its children, so children can be
				// given its IdUsuario. A root marked deleted is saved at the end instead.
				this.Save(transactionManager, entity);
			}
			
			// Nested DeepSave calls are collected here and run only after every collection below
			// has had its foreign keys set.
			Dictionary <string, KeyValuePair <Delegate, object>> deleg = new Dictionary <string, KeyValuePair <Delegate, object>>();
			
			#region Preferencias
			// For Preferencias, CanDeepSave receives the child itself rather than the user. The
			// non-null test comes second in the condition.
			if (CanDeepSave(entity.Preferencias, "Preferencias|Preferencias", deepSaveType, innerList) && entity.Preferencias != null )
			{
				// The single child takes this user's key directly, with no source-object check.
				entity.Preferencias.IdUsuario = entity.IdUsuario; 
				deleg.Add("Preferencias", new KeyValuePair <Delegate, object>((DeepSaveSingleHandle<Obvobex.Altrix.Model.Preferencias>)DataRepository.PreferenciasProvider.DeepSave, new object[] { transactionManager, entity.Preferencias, deepSaveType, childTypes, innerList }));
			}
			#endregion 
			

			#region IdRolRolCollection_From_RolUsuario>
			// Many-to-many lists are first saved with the provider's plain Save and then also
			// queued for a nested DeepSave.
			if (CanDeepSave(entity.IdRolRolCollection_From_RolUsuario, "List<Rol>|IdRolRolCollection_From_RolUsuario", deepSaveType, innerList))
			{
				// Processed when the list has current items or removed ones in DeletedItems. For
				// example, a list whose two roles were both removed has Count 0 and
				// DeletedItems.Count 2 and is still processed.
				if (entity.IdRolRolCollection_From_RolUsuario.Count > 0 || entity.IdRolRolCollection_From_RolUsuario.DeletedItems.Count > 0)
				{
					// The plain Save runs at once, before the queue, so the related rows are
					// written before any nested DeepSave starts.
					DataRepository.RolProvider.Save(transactionManager, entity.IdRolRolCollection_From_RolUsuario);
					deleg.Add("IdRolRolCollection_From_RolUsuario", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Rol>)DataRepository.RolProvider.DeepSave, new object[] { transactionManager, entity.IdRolRolCollection_From_RolUsuario, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion IdRolRolCollection_From_RolUsuario

			#region IdNotificacionNotificacionCollection_From_EstadoNotificacion>
			// Same handling as the role list, for notifications linked through EstadoNotificacion.
			if (CanDeepSave(entity.IdNotificacionNotificacionCollection_From_EstadoNotificacion, "List<Notificacion>|IdNotificacionNotificacionCollection_From_EstadoNotificacion", deepSaveType, innerList))
			{
				if (entity.IdNotificacionNotificacionCollection_From_EstadoNotificacion.Count > 0 || entity.IdNotificacionNotificacionCollection_From_EstadoNotificacion.DeletedItems.Count > 0)
				{
					DataRepository.NotificacionProvider.Save(transactionManager, entity.IdNotificacionNotificacionCollection_From_EstadoNotificacion);
					deleg.Add("IdNotificacionNotificacionCollection_From_EstadoNotificacion", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Notificacion>)DataRepository.NotificacionProvider.DeepSave, new object[] { transactionManager, entity.IdNotificacionNotificacionCollection_From_EstadoNotificacion, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion IdNotificacionNotificacionCollection_From_EstadoNotificacion

			#region LineaAnaliticaCollection>
			// One-to-many collections: CanDeepSave is given the collection itself, and the foreign
			// keys are set on every current child before anything is queued.
			if (CanDeepSave(entity.LineaAnaliticaCollection, "List<LineaAnalitica>|LineaAnaliticaCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.LineaAnalitica child in entity.LineaAnaliticaCollection)
				{
					// Each child's foreign key comes from its attached source user if there is
					// one, else from this user. With this user "A", a child whose source is user
					// "B" gets "B", and a child with no source gets "A".
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				// Queued when the collection has items or pending deletions, so removed children
				// still reach the provider.
				if (entity.LineaAnaliticaCollection.Count > 0 || entity.LineaAnaliticaCollection.DeletedItems.Count > 0)
				{
					deleg.Add("LineaAnaliticaCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaAnalitica>)DataRepository.LineaAnaliticaProvider.DeepSave, new object[] { transactionManager, entity.LineaAnaliticaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion LineaAnaliticaCollection

			#region TransporteCollection>
			if (CanDeepSave(entity.TransporteCollection, "List<Transporte>|TransporteCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.Transporte child in entity.TransporteCollection)
				{
					// Same source-or-root rule, applied to the requesting-user column of each
					// Transporte.
					if (child.IdUsuarioSolicitaSource != null)
						child.IdUsuarioSolicita = child.IdUsuarioSolicitaSource.IdUsuario;
					else
						child.IdUsuarioSolicita = entity.IdUsuario;
				}

				if (entity.TransporteCollection.Count > 0 || entity.TransporteCollection.DeletedItems.Count > 0)
				{
					deleg.Add("TransporteCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Transporte>)DataRepository.TransporteProvider.DeepSave, new object[] { transactionManager, entity.TransporteCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion TransporteCollection

			#region SATCollection>
			if (CanDeepSave(entity.SATCollection, "List<SAT>|SATCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.SAT child in entity.SATCollection)
				{
					// SAT children take RecibidaPor from RecibidaPorSource when attached,
					// otherwise this user's key.
					if (child.RecibidaPorSource != null)
						child.RecibidaPor = child.RecibidaPorSource.IdUsuario;
					else
						child.RecibidaPor = entity.IdUsuario;
				}

				if (entity.SATCollection.Count > 0 || entity.SATCollection.DeletedItems.Count > 0)
				{
					deleg.Add("SATCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SAT>)DataRepository.SATProvider.DeepSave, new object[] { transactionManager, entity.SATCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion SATCollection

			#region DiscusionCollection>
			if (CanDeepSave(entity.DiscusionCollection, "List<Discusion>|DiscusionCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.Discusion child in entity.DiscusionCollection)
				{
					// Discusion children get their creator column from the attached source or this
					// user.
					if (child.IdUsuarioCreadorSource != null)
						child.IdUsuarioCreador = child.IdUsuarioCreadorSource.IdUsuario;
					else
						child.IdUsuarioCreador = entity.IdUsuario;
				}

				if (entity.DiscusionCollection.Count > 0 || entity.DiscusionCollection.DeletedItems.Count > 0)
				{
					deleg.Add("DiscusionCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Discusion>)DataRepository.DiscusionProvider.DeepSave, new object[] { transactionManager, entity.DiscusionCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion DiscusionCollection

			#region AccionesSATCollection>
			if (CanDeepSave(entity.AccionesSATCollection, "List<AccionesSAT>|AccionesSATCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.AccionesSAT child in entity.AccionesSATCollection)
				{
					// AccionesSAT children get AtendidoPor from the attached source or this user.
					if (child.AtendidoPorSource != null)
						child.AtendidoPor = child.AtendidoPorSource.IdUsuario;
					else
						child.AtendidoPor = entity.IdUsuario;
				}

				if (entity.AccionesSATCollection.Count > 0 || entity.AccionesSATCollection.DeletedItems.Count > 0)
				{
					deleg.Add("AccionesSATCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.AccionesSAT>)DataRepository.AccionesSATProvider.DeepSave, new object[] { transactionManager, entity.AccionesSATCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion AccionesSATCollection

			#region NotificacionIncidenciaCollection>
			if (CanDeepSave(entity.NotificacionIncidenciaCollection, "List<NotificacionIncidencia>|NotificacionIncidenciaCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.NotificacionIncidencia child in entity.NotificacionIncidenciaCollection)
				{
					// NotificacionIncidencia children get NotificadoPor from the attached source
					// or this user.
					if (child.NotificadoPorSource != null)
						child.NotificadoPor = child.NotificadoPorSource.IdUsuario;
					else
						child.NotificadoPor = entity.IdUsuario;
				}

				if (entity.NotificacionIncidenciaCollection.Count > 0 || entity.NotificacionIncidenciaCollection.DeletedItems.Count > 0)
				{
					deleg.Add("NotificacionIncidenciaCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.NotificacionIncidencia>)DataRepository.NotificacionIncidenciaProvider.DeepSave, new object[] { transactionManager, entity.NotificacionIncidenciaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion NotificacionIncidenciaCollection

			#region TagEntidadCollection>
			if (CanDeepSave(entity.TagEntidadCollection, "List<TagEntidad>|TagEntidadCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.TagEntidad child in entity.TagEntidadCollection)
				{
					// TagEntidad children get IdUsuario from the attached source or this user.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.TagEntidadCollection.Count > 0 || entity.TagEntidadCollection.DeletedItems.Count > 0)
				{
					deleg.Add("TagEntidadCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.TagEntidad>)DataRepository.TagEntidadProvider.DeepSave, new object[] { transactionManager, entity.TagEntidadCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion TagEntidadCollection

			#region PropuestaMejoraCollection>
			if (CanDeepSave(entity.PropuestaMejoraCollection, "List<PropuestaMejora>|PropuestaMejoraCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.PropuestaMejora child in entity.PropuestaMejoraCollection)
				{
					// PropuestaMejora children follow the same IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.PropuestaMejoraCollection.Count > 0 || entity.PropuestaMejoraCollection.DeletedItems.Count > 0)
				{
					deleg.Add("PropuestaMejoraCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.PropuestaMejora>)DataRepository.PropuestaMejoraProvider.DeepSave, new object[] { transactionManager, entity.PropuestaMejoraCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion PropuestaMejoraCollection

			#region AlbaranCompraCollection>
			if (CanDeepSave(entity.AlbaranCompraCollection, "List<AlbaranCompra>|AlbaranCompraCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.AlbaranCompra child in entity.AlbaranCompraCollection)
				{
					// AlbaranCompra children get the requesting-user column from the attached
					// source or this user.
					if (child.IdUsuarioSolicitaSource != null)
						child.IdUsuarioSolicita = child.IdUsuarioSolicitaSource.IdUsuario;
					else
						child.IdUsuarioSolicita = entity.IdUsuario;
				}

				if (entity.AlbaranCompraCollection.Count > 0 || entity.AlbaranCompraCollection.DeletedItems.Count > 0)
				{
					deleg.Add("AlbaranCompraCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.AlbaranCompra>)DataRepository.AlbaranCompraProvider.DeepSave, new object[] { transactionManager, entity.AlbaranCompraCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion AlbaranCompraCollection

			#region HistoricoParametroCollection>
			if (CanDeepSave(entity.HistoricoParametroCollection, "List<HistoricoParametro>|HistoricoParametroCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.HistoricoParametro child in entity.HistoricoParametroCollection)
				{
					// HistoricoParametro children get IdUsuarioLectura from the attached source or
					// this user.
					if (child.IdUsuarioLecturaSource != null)
						child.IdUsuarioLectura = child.IdUsuarioLecturaSource.IdUsuario;
					else
						child.IdUsuarioLectura = entity.IdUsuario;
				}

				if (entity.HistoricoParametroCollection.Count > 0 || entity.HistoricoParametroCollection.DeletedItems.Count > 0)
				{
					deleg.Add("HistoricoParametroCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.HistoricoParametro>)DataRepository.HistoricoParametroProvider.DeepSave, new object[] { transactionManager, entity.HistoricoParametroCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion HistoricoParametroCollection

			#region SGAExpedicionPedidoCollection>
			if (CanDeepSave(entity.SGAExpedicionPedidoCollection, "List<SGAExpedicionPedido>|SGAExpedicionPedidoCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.SGAExpedicionPedido child in entity.SGAExpedicionPedidoCollection)
				{
					// SGAExpedicionPedido children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.SGAExpedicionPedidoCollection.Count > 0 || entity.SGAExpedicionPedidoCollection.DeletedItems.Count > 0)
				{
					deleg.Add("SGAExpedicionPedidoCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SGAExpedicionPedido>)DataRepository.SGAExpedicionPedidoProvider.DeepSave, new object[] { transactionManager, entity.SGAExpedicionPedidoCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion SGAExpedicionPedidoCollection

			#region SettingCollection>
			if (CanDeepSave(entity.SettingCollection, "List<Setting>|SettingCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.Setting child in entity.SettingCollection)
				{
					// Setting children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.SettingCollection.Count > 0 || entity.SettingCollection.DeletedItems.Count > 0)
				{
					deleg.Add("SettingCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Setting>)DataRepository.SettingProvider.DeepSave, new object[] { transactionManager, entity.SettingCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion SettingCollection

			#region AuditTableCollection>
			if (CanDeepSave(entity.AuditTableCollection, "List<AuditTable>|AuditTableCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.AuditTable child in entity.AuditTableCollection)
				{
					// AuditTable children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.AuditTableCollection.Count > 0 || entity.AuditTableCollection.DeletedItems.Count > 0)
				{
					deleg.Add("AuditTableCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.AuditTable>)DataRepository.AuditTableProvider.DeepSave, new object[] { transactionManager, entity.AuditTableCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion AuditTableCollection

			#region RepresentantesCollection>
			if (CanDeepSave(entity.RepresentantesCollection, "List<Representantes>|RepresentantesCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.Representantes child in entity.RepresentantesCollection)
				{
					// Representantes children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.RepresentantesCollection.Count > 0 || entity.RepresentantesCollection.DeletedItems.Count > 0)
				{
					deleg.Add("RepresentantesCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Representantes>)DataRepository.RepresentantesProvider.DeepSave, new object[] { transactionManager, entity.RepresentantesCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion RepresentantesCollection

			#region AuditSchemaCollection>
			if (CanDeepSave(entity.AuditSchemaCollection, "List<AuditSchema>|AuditSchemaCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.AuditSchema child in entity.AuditSchemaCollection)
				{
					// AuditSchema children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.AuditSchemaCollection.Count > 0 || entity.AuditSchemaCollection.DeletedItems.Count > 0)
				{
					deleg.Add("AuditSchemaCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.AuditSchema>)DataRepository.AuditSchemaProvider.DeepSave, new object[] { transactionManager, entity.AuditSchemaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion AuditSchemaCollection

			#region OFCollection>
			if (CanDeepSave(entity.OFCollection, "List<OF>|OFCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.OF child in entity.OFCollection)
				{
					// OF children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.OFCollection.Count > 0 || entity.OFCollection.DeletedItems.Count > 0)
				{
					deleg.Add("OFCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.OF>)DataRepository.OFProvider.DeepSave, new object[] { transactionManager, entity.OFCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion OFCollection

			#region SeguimientoTareaCollection>
			if (CanDeepSave(entity.SeguimientoTareaCollection, "List<SeguimientoTarea>|SeguimientoTareaCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.SeguimientoTarea child in entity.SeguimientoTareaCollection)
				{
					// SeguimientoTarea children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.SeguimientoTareaCollection.Count > 0 || entity.SeguimientoTareaCollection.DeletedItems.Count > 0)
				{
					deleg.Add("SeguimientoTareaCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SeguimientoTarea>)DataRepository.SeguimientoTareaProvider.DeepSave, new object[] { transactionManager, entity.SeguimientoTareaCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion SeguimientoTareaCollection

			#region DocumentoCollection>
			if (CanDeepSave(entity.DocumentoCollection, "List<Documento>|DocumentoCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.Documento child in entity.DocumentoCollection)
				{
					// Documento children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.DocumentoCollection.Count > 0 || entity.DocumentoCollection.DeletedItems.Count > 0)
				{
					deleg.Add("DocumentoCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Documento>)DataRepository.DocumentoProvider.DeepSave, new object[] { transactionManager, entity.DocumentoCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion DocumentoCollection

			#region MuestraCalidadCollectionGetByIdUsuarioMuestroteca>
			if (CanDeepSave(entity.MuestraCalidadCollectionGetByIdUsuarioMuestroteca, "List<MuestraCalidad>|MuestraCalidadCollectionGetByIdUsuarioMuestroteca", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.MuestraCalidad child in entity.MuestraCalidadCollectionGetByIdUsuarioMuestroteca)
				{
					// The first MuestraCalidad list sets IdUsuarioMuestroteca. Only that column is
					// touched, so a sample's other user column keeps its value.
					if (child.IdUsuarioMuestrotecaSource != null)
						child.IdUsuarioMuestroteca = child.IdUsuarioMuestrotecaSource.IdUsuario;
					else
						child.IdUsuarioMuestroteca = entity.IdUsuario;
				}

				if (entity.MuestraCalidadCollectionGetByIdUsuarioMuestroteca.Count > 0 || entity.MuestraCalidadCollectionGetByIdUsuarioMuestroteca.DeletedItems.Count > 0)
				{
					// Queued under the property name, separately from the second MuestraCalidad
					// list below.
					deleg.Add("MuestraCalidadCollectionGetByIdUsuarioMuestroteca", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.MuestraCalidad>)DataRepository.MuestraCalidadProvider.DeepSave, new object[] { transactionManager, entity.MuestraCalidadCollectionGetByIdUsuarioMuestroteca, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion MuestraCalidadCollectionGetByIdUsuarioMuestroteca

			#region SGARecepcionPedidoCollection>
			if (CanDeepSave(entity.SGARecepcionPedidoCollection, "List<SGARecepcionPedido>|SGARecepcionPedidoCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.SGARecepcionPedido child in entity.SGARecepcionPedidoCollection)
				{
					// SGARecepcionPedido children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.SGARecepcionPedidoCollection.Count > 0 || entity.SGARecepcionPedidoCollection.DeletedItems.Count > 0)
				{
					deleg.Add("SGARecepcionPedidoCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SGARecepcionPedido>)DataRepository.SGARecepcionPedidoProvider.DeepSave, new object[] { transactionManager, entity.SGARecepcionPedidoCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion SGARecepcionPedidoCollection

			#region LineaOTMCollection>
			if (CanDeepSave(entity.LineaOTMCollection, "List<LineaOTM>|LineaOTMCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.LineaOTM child in entity.LineaOTMCollection)
				{
					// LineaOTM children get the creator column from the attached source or this
					// user.
					if (child.IdUsuarioCreadorSource != null)
						child.IdUsuarioCreador = child.IdUsuarioCreadorSource.IdUsuario;
					else
						child.IdUsuarioCreador = entity.IdUsuario;
				}

				if (entity.LineaOTMCollection.Count > 0 || entity.LineaOTMCollection.DeletedItems.Count > 0)
				{
					deleg.Add("LineaOTMCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaOTM>)DataRepository.LineaOTMProvider.DeepSave, new object[] { transactionManager, entity.LineaOTMCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion LineaOTMCollection

			#region EmpleadosCollection>
			if (CanDeepSave(entity.EmpleadosCollection, "List<Empleados>|EmpleadosCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.Empleados child in entity.EmpleadosCollection)
				{
					// Empleados children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.EmpleadosCollection.Count > 0 || entity.EmpleadosCollection.DeletedItems.Count > 0)
				{
					deleg.Add("EmpleadosCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Empleados>)DataRepository.EmpleadosProvider.DeepSave, new object[] { transactionManager, entity.EmpleadosCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion EmpleadosCollection

			#region OTMCollection>
			if (CanDeepSave(entity.OTMCollection, "List<OTM>|OTMCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.OTM child in entity.OTMCollection)
				{
					// OTM children get the creator column from the attached source or this user.
					if (child.IdUsuarioCreadorSource != null)
						child.IdUsuarioCreador = child.IdUsuarioCreadorSource.IdUsuario;
					else
						child.IdUsuarioCreador = entity.IdUsuario;
				}

				if (entity.OTMCollection.Count > 0 || entity.OTMCollection.DeletedItems.Count > 0)
				{
					deleg.Add("OTMCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.OTM>)DataRepository.OTMProvider.DeepSave, new object[] { transactionManager, entity.OTMCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion OTMCollection

			#region SGAOrdenReetiquetadoCollection>
			if (CanDeepSave(entity.SGAOrdenReetiquetadoCollection, "List<SGAOrdenReetiquetado>|SGAOrdenReetiquetadoCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.SGAOrdenReetiquetado child in entity.SGAOrdenReetiquetadoCollection)
				{
					// SGAOrdenReetiquetado children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.SGAOrdenReetiquetadoCollection.Count > 0 || entity.SGAOrdenReetiquetadoCollection.DeletedItems.Count > 0)
				{
					deleg.Add("SGAOrdenReetiquetadoCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SGAOrdenReetiquetado>)DataRepository.SGAOrdenReetiquetadoProvider.DeepSave, new object[] { transactionManager, entity.SGAOrdenReetiquetadoCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion SGAOrdenReetiquetadoCollection

			#region ParteOFCollection>
			if (CanDeepSave(entity.ParteOFCollection, "List<ParteOF>|ParteOFCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.ParteOF child in entity.ParteOFCollection)
				{
					// ParteOF children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.ParteOFCollection.Count > 0 || entity.ParteOFCollection.DeletedItems.Count > 0)
				{
					deleg.Add("ParteOFCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ParteOF>)DataRepository.ParteOFProvider.DeepSave, new object[] { transactionManager, entity.ParteOFCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion ParteOFCollection

			#region AuditCommandCollection>
			if (CanDeepSave(entity.AuditCommandCollection, "List<AuditCommand>|AuditCommandCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.AuditCommand child in entity.AuditCommandCollection)
				{
					// AuditCommand children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.AuditCommandCollection.Count > 0 || entity.AuditCommandCollection.DeletedItems.Count > 0)
				{
					deleg.Add("AuditCommandCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.AuditCommand>)DataRepository.AuditCommandProvider.DeepSave, new object[] { transactionManager, entity.AuditCommandCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion AuditCommandCollection

			#region SeguimientoComercialCollection>
			if (CanDeepSave(entity.SeguimientoComercialCollection, "List<SeguimientoComercial>|SeguimientoComercialCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.SeguimientoComercial child in entity.SeguimientoComercialCollection)
				{
					// SeguimientoComercial children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.SeguimientoComercialCollection.Count > 0 || entity.SeguimientoComercialCollection.DeletedItems.Count > 0)
				{
					deleg.Add("SeguimientoComercialCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SeguimientoComercial>)DataRepository.SeguimientoComercialProvider.DeepSave, new object[] { transactionManager, entity.SeguimientoComercialCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion SeguimientoComercialCollection
			
			#region SGAOrdenMovimientoCollection>
			if (CanDeepSave(entity.SGAOrdenMovimientoCollection, "List<SGAOrdenMovimiento>|SGAOrdenMovimientoCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.SGAOrdenMovimiento child in entity.SGAOrdenMovimientoCollection)
				{
					// SGAOrdenMovimiento children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.SGAOrdenMovimientoCollection.Count > 0 || entity.SGAOrdenMovimientoCollection.DeletedItems.Count > 0)
				{
					deleg.Add("SGAOrdenMovimientoCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SGAOrdenMovimiento>)DataRepository.SGAOrdenMovimientoProvider.DeepSave, new object[] { transactionManager, entity.SGAOrdenMovimientoCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion SGAOrdenMovimientoCollection

			#region MuestraCalidadCollectionGetByIdTomadorMuestra>
			if (CanDeepSave(entity.MuestraCalidadCollectionGetByIdTomadorMuestra, "List<MuestraCalidad>|MuestraCalidadCollectionGetByIdTomadorMuestra", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.MuestraCalidad child in entity.MuestraCalidadCollectionGetByIdTomadorMuestra)
				{
					// The second MuestraCalidad list sets only IdTomadorMuestra, leaving the
					// muestroteca column as the first list left it.
					if (child.IdTomadorMuestraSource != null)
						child.IdTomadorMuestra = child.IdTomadorMuestraSource.IdUsuario;
					else
						child.IdTomadorMuestra = entity.IdUsuario;
				}

				if (entity.MuestraCalidadCollectionGetByIdTomadorMuestra.Count > 0 || entity.MuestraCalidadCollectionGetByIdTomadorMuestra.DeletedItems.Count > 0)
				{
					deleg.Add("MuestraCalidadCollectionGetByIdTomadorMuestra", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.MuestraCalidad>)DataRepository.MuestraCalidadProvider.DeepSave, new object[] { transactionManager, entity.MuestraCalidadCollectionGetByIdTomadorMuestra, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion MuestraCalidadCollectionGetByIdTomadorMuestra

			#region ArchivoCollection>
			if (CanDeepSave(entity.ArchivoCollection, "List<Archivo>|ArchivoCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.Archivo child in entity.ArchivoCollection)
				{
					// Archivo children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.ArchivoCollection.Count > 0 || entity.ArchivoCollection.DeletedItems.Count > 0)
				{
					deleg.Add("ArchivoCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Archivo>)DataRepository.ArchivoProvider.DeepSave, new object[] { transactionManager, entity.ArchivoCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion ArchivoCollection

			#region ComentarioDiscusionCollection>
			if (CanDeepSave(entity.ComentarioDiscusionCollection, "List<ComentarioDiscusion>|ComentarioDiscusionCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.ComentarioDiscusion child in entity.ComentarioDiscusionCollection)
				{
					// ComentarioDiscusion children get the creator column from the attached source
					// or this user.
					if (child.IdUsuarioCreadorSource != null)
						child.IdUsuarioCreador = child.IdUsuarioCreadorSource.IdUsuario;
					else
						child.IdUsuarioCreador = entity.IdUsuario;
				}

				if (entity.ComentarioDiscusionCollection.Count > 0 || entity.ComentarioDiscusionCollection.DeletedItems.Count > 0)
				{
					deleg.Add("ComentarioDiscusionCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ComentarioDiscusion>)DataRepository.ComentarioDiscusionProvider.DeepSave, new object[] { transactionManager, entity.ComentarioDiscusionCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion ComentarioDiscusionCollection

			#region ContratosCompraCollection>
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.ContratosCompra child in entity.ContratosCompraCollection)
				{
					// ContratosCompra children get the requesting-user column from the attached
					// source or this user.
					if (child.IdUsuarioSolicitaSource != null)
						child.IdUsuarioSolicita = child.IdUsuarioSolicitaSource.IdUsuario;
					else
						child.IdUsuarioSolicita = entity.IdUsuario;
				}

				if (entity.ContratosCompraCollection.Count > 0 || entity.ContratosCompraCollection.DeletedItems.Count > 0)
				{
					deleg.Add("ContratosCompraCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ContratosCompra>)DataRepository.ContratosCompraProvider.DeepSave, new object[] { transactionManager, entity.ContratosCompraCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion ContratosCompraCollection

			#region DocumentoOfficeCollectionGetByIdRevisor>
			if (CanDeepSave(entity.DocumentoOfficeCollectionGetByIdRevisor, "List<DocumentoOffice>|DocumentoOfficeCollectionGetByIdRevisor", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.DocumentoOffice child in entity.DocumentoOfficeCollectionGetByIdRevisor)
				{
					// DocumentoOffice children in the reviewer list get IdRevisor; the author
					// column is handled by the second list below.
					if (child.IdRevisorSource != null)
						child.IdRevisor = child.IdRevisorSource.IdUsuario;
					else
						child.IdRevisor = entity.IdUsuario;
				}

				if (entity.DocumentoOfficeCollectionGetByIdRevisor.Count > 0 || entity.DocumentoOfficeCollectionGetByIdRevisor.DeletedItems.Count > 0)
				{
					deleg.Add("DocumentoOfficeCollectionGetByIdRevisor", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.DocumentoOffice>)DataRepository.DocumentoOfficeProvider.DeepSave, new object[] { transactionManager, entity.DocumentoOfficeCollectionGetByIdRevisor, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion DocumentoOfficeCollectionGetByIdRevisor

			#region RolUsuarioCollection>
			if (CanDeepSave(entity.RolUsuarioCollection, "List<RolUsuario>|RolUsuarioCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.RolUsuario child in entity.RolUsuarioCollection)
				{
					// Join rows take IdUsuario from the user source, or else this user; IdRol is
					// changed only when its source object is attached.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;

					if (child.IdRolSource != null)
						child.IdRol = child.IdRolSource.IdRol;
				}

				// Link rows are queued when present or pending deletion, the same condition as the
				// other collections.
				if (entity.RolUsuarioCollection.Count > 0 || entity.RolUsuarioCollection.DeletedItems.Count > 0)
				{
					deleg.Add("RolUsuarioCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.RolUsuario>)DataRepository.RolUsuarioProvider.DeepSave, new object[] { transactionManager, entity.RolUsuarioCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion RolUsuarioCollection

			#region EstadoNotificacionCollection>
			if (CanDeepSave(entity.EstadoNotificacionCollection, "List<EstadoNotificacion>|EstadoNotificacionCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.EstadoNotificacion child in entity.EstadoNotificacionCollection)
				{
					// Like RolUsuario, IdUsuario falls back to this user, and IdNotificacion comes
					// only from an attached source object.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;

					if (child.IdNotificacionSource != null)
						child.IdNotificacion = child.IdNotificacionSource.IdNotificacion;
				}

				// Queued under the same condition as the role link rows.
				if (entity.EstadoNotificacionCollection.Count > 0 || entity.EstadoNotificacionCollection.DeletedItems.Count > 0)
				{
					deleg.Add("EstadoNotificacionCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.EstadoNotificacion>)DataRepository.EstadoNotificacionProvider.DeepSave, new object[] { transactionManager, entity.EstadoNotificacionCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion EstadoNotificacionCollection

			#region ComentariosCollection>
			if (CanDeepSave(entity.ComentariosCollection, "List<Comentarios>|ComentariosCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.Comentarios child in entity.ComentariosCollection)
				{
					// Comentarios children follow the IdUsuario rule.
					if (child.IdUsuarioSource != null)
						child.IdUsuario = child.IdUsuarioSource.IdUsuario;
					else
						child.IdUsuario = entity.IdUsuario;
				}

				if (entity.ComentariosCollection.Count > 0 || entity.ComentariosCollection.DeletedItems.Count > 0)
				{
					deleg.Add("ComentariosCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Comentarios>)DataRepository.ComentariosProvider.DeepSave, new object[] { transactionManager, entity.ComentariosCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion ComentariosCollection

			#region DocumentoOfficeCollectionGetByIdAutor>
			if (CanDeepSave(entity.DocumentoOfficeCollectionGetByIdAutor, "List<DocumentoOffice>|DocumentoOfficeCollectionGetByIdAutor", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.DocumentoOffice child in entity.DocumentoOfficeCollectionGetByIdAutor)
				{
					// DocumentoOffice children in the author list get IdAutor from the attached
					// source or this user.
					if (child.IdAutorSource != null)
						child.IdAutor = child.IdAutorSource.IdUsuario;
					else
						child.IdAutor = entity.IdUsuario;
				}

				if (entity.DocumentoOfficeCollectionGetByIdAutor.Count > 0 || entity.DocumentoOfficeCollectionGetByIdAutor.DeletedItems.Count > 0)
				{
					deleg.Add("DocumentoOfficeCollectionGetByIdAutor", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.DocumentoOffice>)DataRepository.DocumentoOfficeProvider.DeepSave, new object[] { transactionManager, entity.DocumentoOfficeCollectionGetByIdAutor, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion DocumentoOfficeCollectionGetByIdAutor

			#region PedidosCompraCollection>
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList))
			{
				foreach (Obvobex.Altrix.Model.PedidosCompra child in entity.PedidosCompraCollection)
				{
					// PedidosCompra children get the requesting-user column from the attached
					// source or this user.
					if (child.IdUsuarioSolicitaSource != null)
						child.IdUsuarioSolicita = child.IdUsuarioSolicitaSource.IdUsuario;
					else
						child.IdUsuarioSolicita = entity.IdUsuario;
				}

				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{
					deleg.Add("PedidosCompraCollection", new KeyValuePair <Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.PedidosCompra>)DataRepository.PedidosCompraProvider.DeepSave, new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }));
				}
			}
			#endregion PedidosCompraCollection
			
			// Runs every queued nested DeepSave in the dictionary's enumeration order, after all
			// foreign keys were set. An exception stops the rest and propagates to the caller.
			foreach (KeyValuePair <Delegate, object> pair in deleg.Values)
			{
				// The argument arrays were built when each entry was queued, so each call gets the
				// collection reference and settings captured at that point.
				pair.Key.DynamicInvoke( (object[])pair.Value);
			}
			
			// A root marked deleted is saved only after the queued child saves have run, the
			// reverse of the order used for a root that is not deleted.
			if(entity.IsDeleted)
			{
				this.Save(transactionManager, entity);
			}
			
			deleg = null;
			
			// Reached whenever no exception was thrown; the results of the individual saves are
			// not inspected.
			return true;
		}
		#endregion
		
		#endregion
	} // end class
} // end namespace
