/*
 * Gives SQL Server data access for Contactos entities through stored procedures. Each read builds
 * a command on a new SqlDatabase made from the stored connection string. It runs the command on
 * the transaction manager's connection when one is given, otherwise directly on the database, and
 * maps the reader into entities through Fill. Insert and Update bind every entity field plus any
 * custom fields the type descriptor reports, then sync OriginalIdContacto and accept changes.
 * DeepLoad and DeepSave handle parent references at once and queue child-collection work as
 * delegates fired afterward, threading one DeepSession through all of it. BulkInsert sends only
 * Added entities through SqlBulkCopy instead of a procedure.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
#endregion

using Obvobex.Altrix.Model;

namespace Obvobex.Altrix.Data.Bases
{ 
	///<summary>
	/// This class is the base data access implementation for the <see cref="ContactosProvider"/> class.
	///</summary>
	public class ContactosProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.Contactos, Obvobex.Altrix.Model.ContactosKey>
	{
		#region Declarations

		/// <summary>
		/// The only instance state. Every stored-procedure method builds its SqlDatabase from this
		/// value, and BulkInsert uses it when no open transaction is supplied, so a change affects
		/// only calls that start afterwards.
		/// </summary>
		private string _connectionString;

		#endregion
		
		#region Constructors
		/// <summary>
		/// Only stores the string; nothing connects here, so a bad connection string shows up on
		/// the first database call rather than at construction.
		/// </summary>
		public ContactosProviderBaseCore(string connectionString)
		{
			_connectionString = connectionString;
		}

		#endregion
		#region Properties
			
		/// <summary>
		/// ConnectionString
		/// </summary>
		public string ConnectionString
		{
			// Returns the same field the data methods read when they create their SqlDatabase.
			get
			{
				return _connectionString;
			}
			
			// A new value is picked up by the next call, since each method reads the field afresh;
			// a call already running keeps the SqlDatabase it created.
			set
			{
				_connectionString = value;
			}
		}
		
		#endregion Properties
		
		#region Methods
		
		
		#region GetAll

		/// <summary>
		/// 	Retrieves all <see cref="Model.Contactos"/> records from the database.
		/// </summary>
		/// <param name="transactionManager">
		///		The <see cref="TransactionManager"/> object.
		///	</param>
		/// <returns>Returns a typed collection of <see cref="Model.Contactos"/> objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> GetAll(TransactionManager transactionManager)
		{
			// A fresh SqlDatabase per call; no connection, command or reader is kept between
			// calls, so the provider holds nothing open once a method returns.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The list procedure receives no parameters, so the whole result set it returns is
			// mapped into entities.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contactos_Get_List");
			IDataReader reader = null;
			// Created before the try so the requesting event can be handed the still-empty list,
			// and so a call that finds no rows returns an empty list instead of null.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> Tlist = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos>();
			
			try
			{
				
				// Fired before execution with the command and the operation name "GetAll", so
				// handlers see the command before it is run; an exception from a handler still
				// reaches the finally block below.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", Tlist));
				// execute command wrapper
				if (transactionManager != null)
				{
					// With a transaction manager the reader runs inside its transaction; the else
					// branch runs it against the database created above.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill reads columns by ordinal, so the procedure's column order must match the
				// 0–24 layout Fill expects.
				Fill(reader, Tlist);
				// Fires only when execution and Fill both succeed; any exception skips it and goes
				// straight to the finally block.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", Tlist));
			}
			finally
			{
				// The reader stays null when ExecuteReader throws, so it is checked before
				// closing.
				if (reader != null)
				{
					// Closing in finally releases the reader even when Fill fails partway through
					// the rows.
					reader.Close();
				}
				// Only clears the local reference; the command itself is not disposed here.
				commandWrapper = null;
			}
			
			// Never null: either the filled list or the empty list created at the start.
			return Tlist;
		}
		#endregion
		
		#region GetByIdProyectoFromContactoProyecto
	
		/// <summary>
		/// 	Retrieves the contacts linked to a project through the ContactoProyecto table.
		/// </summary>
		/// <param name="_idProyecto">Idproyecto.</param>
		/// <returns>Returns a <see cref="TList&lt;Contactos&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> GetByIdProyectoFromContactoProyecto(string _idProyecto)
		{
			// A null transaction manager makes the query run on its own database connection rather
			// than inside a caller's transaction.
			return GetByIdProyectoFromContactoProyecto(null, _idProyecto);
		}
		
		/// <summary>
		/// 	Retrieves the contacts linked to a project through the ContactoProyecto table.
		/// </summary>
		/// <param name="_idProyecto">Idproyecto.</param>
		/// <returns>Returns a <see cref="TList&lt;Contactos&gt;"/> instance.</returns>
		/// <param name="transactionManager">
		///		The <see cref="TransactionManager"/> object.
		///	</param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> GetByIdProyectoFromContactoProyecto(TransactionManager transactionManager, string _idProyecto)
		{
			// Same pattern as GetAll, but the procedure filters through the ContactoProyecto link
			// table by project id.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The procedure takes the project id as a parameter rather than a fixed list query.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contactos_GetByIdProyectoFromContactoProyecto");						
			// Returned as is when no contact is linked to the project, giving an empty list.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> Tlist = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos>();
			// make actual call
			database.AddInParameter(commandWrapper, "@IdProyecto", DbType.String, _idProyecto);

			// In this method, unlike GetAll, the requesting event is raised before the try, so an
			// exception from a handler leaves the reader unopened and nothing to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdProyectoFromContactoProyecto", Tlist));
			IDataReader reader = null; 
			try
			{
				if (transactionManager != null)
				{
					// The reader shares the caller's connection and transaction here, so rows
					// written earlier in that transaction are visible to it.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Without a transaction manager the reader is created against the new
					// SqlDatabase instance.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Each linked contact becomes one entity in Tlist through the shared Fill mapping.
				Fill(reader, Tlist);
				// Handlers receive the same list instance that is returned, already filled.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdProyectoFromContactoProyecto", Tlist));
			}
			finally
			{
				// Guards against a null reader when execution failed before a reader existed.
				if (reader != null)
				{
					// Released whether or not mapping succeeded.
					reader.Close();
				}
				commandWrapper = null;
			}
			// The list of linked contacts, empty when none match.
			return Tlist;
		}
		
		#endregion
		
		
		#region GetByIdPais
	
		/// <summary>
		/// 	Retrieves the rows that match the given IdPais.
		/// </summary>
		/// <param name="_idPais">Idpais.</param>
		/// <returns>Returns a <see cref="TList&lt;Contactos&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> GetByIdPais(string _idPais)
		{
			// Convenience overload: no transaction manager, so the lookup uses its own connection.
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		/// 	Retrieves the rows that match the given IdPais.
		/// </summary>
		/// <param name="_idPais">Idpais.</param>
		/// <returns>Returns a <see cref="TList&lt;Contactos&gt;"/> instance.</returns>
		/// <param name="transactionManager">
		///		The <see cref="TransactionManager"/> object.
		///	</param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> GetByIdPais(TransactionManager transactionManager, string _idPais)
		{
			// New database wrapper per call, built from the current connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Procedure that returns the contacts whose IdPais equals the argument.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contactos_GetByIdPais");						
			// Result list, handed to both events and returned.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> Tlist = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos>();
			// make actual call
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);

			// "GetByIdPais" is the operation name handlers receive; the list is still empty at
			// this point.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", Tlist));
			IDataReader reader = null; 
			try
			{
				if (transactionManager != null)
				{
					// Runs inside the caller's transaction when one is provided.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Rows are appended to Tlist; a country with no contacts leaves it empty.
				Fill(reader, Tlist);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", Tlist));
			}
			finally
			{
				if (reader != null)
				{
					// Closes the reader in every path once it exists.
					reader.Close();
				}
				commandWrapper = null;
			}
			// Returns all matching contacts, never null.
			return Tlist;
		}
		
		#endregion
		
		#region GetByIdIdioma
	
		/// <summary>
		/// 	Retrieves the rows that match the given IdIdioma.
		/// </summary>
		/// <param name="_idIdioma">Ididioma.</param>
		/// <returns>Returns a <see cref="TList&lt;Contactos&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> GetByIdIdioma(string _idIdioma)
		{
			// Overload without a transaction manager; passes null so the query runs directly on
			// the database.
			return GetByIdIdioma(null, _idIdioma);
		}
		
		/// <summary>
		/// 	Retrieves the rows that match the given IdIdioma.
		/// </summary>
		/// <param name="_idIdioma">Ididioma.</param>
		/// <returns>Returns a <see cref="TList&lt;Contactos&gt;"/> instance.</returns>
		/// <param name="transactionManager">
		///		The <see cref="TransactionManager"/> object.
		///	</param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> GetByIdIdioma(TransactionManager transactionManager, string _idIdioma)
		{
			// Each call builds its own SqlDatabase from the stored connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Procedure that filters contacts by their IdIdioma column.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contactos_GetByIdIdioma");						
			// Result list created up front so an empty result still returns a list.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> Tlist = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos>();
			// make actual call
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, _idIdioma);

			// Raised before execution, outside the try, with "GetByIdIdioma" as the operation
			// name.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdIdioma", Tlist));
			IDataReader reader = null; 
			try
			{
				if (transactionManager != null)
				{
					// Uses the transaction manager's connection when given.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Otherwise the reader is opened through the fresh database object.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Maps each row by position into a Contactos entity and appends it.
				Fill(reader, Tlist);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdIdioma", Tlist));
			}
			finally
			{
				if (reader != null)
				{
					// Reader closed in finally so it is released even if mapping throws.
					reader.Close();
				}
				commandWrapper = null;
			}
			// Contacts for the language, possibly empty.
			return Tlist;
		}
		
		#endregion
		
		#region GetByIdSysEmpresa
	
		/// <summary>
		/// 	Retrieves the rows that match the given IdSysEmpresa.
		/// </summary>
		/// <param name="_idSysEmpresa">Idsysempresa.</param>
		/// <returns>Returns a <see cref="TList&lt;Contactos&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> GetByIdSysEmpresa(long? _idSysEmpresa)
		{
			// Passes the nullable id straight through with no transaction manager.
			return GetByIdSysEmpresa(null, _idSysEmpresa);
		}
		
		/// <summary>
		/// 	Retrieves the rows that match the given IdSysEmpresa.
		/// </summary>
		/// <param name="_idSysEmpresa">Idsysempresa.</param>
		/// <returns>Returns a <see cref="TList&lt;Contactos&gt;"/> instance.</returns>
		/// <param name="transactionManager">
		///		The <see cref="TransactionManager"/> object.
		///	</param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> GetByIdSysEmpresa(TransactionManager transactionManager, long? _idSysEmpresa)
		{
			// Same read pattern as the other lookups, with a numeric key this time.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Procedure that filters contacts on IdSysEmpresa.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contactos_GetByIdSysEmpresa");						
			// Empty list returned unchanged when nothing matches.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> Tlist = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos>();
			// make actual call
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, _idSysEmpresa);

			// Requesting event raised after the parameter is bound, so handlers see the filter
			// value on the command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", Tlist));
			IDataReader reader = null; 
			try
			{
				if (transactionManager != null)
				{
					// Joins the caller's transaction when a manager is supplied.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Standalone execution against the new database object.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill maps column 22 back into the nullable IdSysEmpresa, so rows that match
				// carry the same id.
				Fill(reader, Tlist);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysEmpresa", Tlist));
			}
			finally
			{
				if (reader != null)
				{
					// Closes the reader whether or not Fill completed.
					reader.Close();
				}
				commandWrapper = null;
			}
			// All contacts matching the company id.
			return Tlist;
		}
		
		#endregion
		
		#region GetByIdPropietarioContacto
	
		/// <summary>
		/// 	Retrieves the rows that match the given IdPropietarioContacto.
		/// </summary>
		/// <param name="_idPropietarioContacto">Idpropietariocontacto.</param>
		/// <returns>Returns a <see cref="TList&lt;Contactos&gt;"/> instance.</returns>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> GetByIdPropietarioContacto(string _idPropietarioContacto)
		{
			// No transaction manager; delegates to the overload below.
			return GetByIdPropietarioContacto(null, _idPropietarioContacto);
		}
		
		/// <summary>
		/// 	Retrieves the rows that match the given IdPropietarioContacto.
		/// </summary>
		/// <param name="_idPropietarioContacto">Idpropietariocontacto.</param>
		/// <returns>Returns a <see cref="TList&lt;Contactos&gt;"/> instance.</returns>
		/// <param name="transactionManager">
		///		The <see cref="TransactionManager"/> object.
		///	</param>
		public Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> GetByIdPropietarioContacto(TransactionManager transactionManager, string _idPropietarioContacto)
		{
			// New SqlDatabase for this call only.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Procedure that filters on IdPropietarioContacto, the column DeepLoad resolves to an
			// Empleados row.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contactos_GetByIdPropietarioContacto");						
			// Holds the matching contacts; stays empty when none are found.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> Tlist = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos>();
			// make actual call
			database.AddInParameter(commandWrapper, "@IdPropietarioContacto", DbType.String, _idPropietarioContacto);

			// Requesting event carries the command, which already holds the bound parameter.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPropietarioContacto", Tlist));
			IDataReader reader = null; 
			try
			{
				if (transactionManager != null)
				{
					// Executed within the caller's transaction when a manager is passed.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Executed directly on the database otherwise.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Appends every returned row to Tlist.
				Fill(reader, Tlist);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPropietarioContacto", Tlist));
			}
			finally
			{
				if (reader != null)
				{
					// Closes the reader once it exists, on success or failure.
					reader.Close();
				}
				commandWrapper = null;
			}
			// Returns the filled list.
			return Tlist;
		}
		
		#endregion
		
		#region Delete Methods

		#region DeleteByIdContacto
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public override bool Delete(TransactionManager transactionManager, Obvobex.Altrix.Model.ContactosKey key)
		{
			// The key object carries only IdContacto, which selects the row; a null key throws
			// NullReferenceException here before any database work.
			return Delete(transactionManager, key.IdContacto);
		}

		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(long _idContacto)
		{
			// Deletes outside any caller transaction by passing null.
			return Delete(null, _idContacto);
		}
		
		/// <summary>
		/// 	Deletes a row from the DataSource.
		/// </summary>
		/// <remarks>
		/// 	Deletes based on primary key(s).
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		public bool Delete(TransactionManager transactionManager, long _idContacto)
		{
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The delete procedure is keyed on IdContacto alone.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contactos_Delete");

			// Call stored procedure
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);
			// Delete events carry the command and operation name but no entity or list.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			// Execute Non-Query
			int rowsAffected = 0;
			
			if (transactionManager != null)
			{
				// Runs the delete in the caller's transaction, so it is undone if that transaction
				// rolls back.
				rowsAffected = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Without a transaction manager the delete runs on the database directly.
				rowsAffected = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			// Raised before rowsAffected is examined, so handlers run whether or not a row was
			// actually removed.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			// Check for Error
			if (rowsAffected == 0)
				return false;
				
			commandWrapper = null;
			// Reached only when rowsAffected is nonzero, so the conversion yields true; for
			// example 1 gives true, and a negative count such as -1 also gives true.
			return System.Convert.ToBoolean(rowsAffected);
		}
		
		#endregion Delete Methods

		#endregion

		#region Custom Methods

		#region Get By Key

		/// <summary>
		/// 	Gets a row from the DataSource based on its primary key.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the <see cref="Obvobex.Altrix.Model.Contactos"/> class.</returns>
		public override Obvobex.Altrix.Model.Contactos Get(TransactionManager transactionManager, Obvobex.Altrix.Model.ContactosKey key)
		{
			// Primary-key lookup reduced to the single IdContacto field of the key.
			return GetByIdContacto(transactionManager, key.IdContacto);
		}

		#endregion

		#region GetByIdContacto
		
		/// <summary>
		/// 	Retrieves the row with the given IdContacto.
		/// </summary>
		/// <param name="_idContacto">
		/// </param>
		/// <param name="transactionManager">
		///		The <see cref="TransactionManager"/> object.
		///	</param>
		/// <returns>
		///		Returns an instance of the <see cref="Obvobex.Altrix.Model.Contactos"/> class.
		///	</returns>
		public Obvobex.Altrix.Model.Contactos GetByIdContacto(TransactionManager transactionManager, long _idContacto)
		{
			// Create instance of the stored procedure command
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Procedure that selects the contact with the given IdContacto.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contactos_GetByIdContacto");

			// A list is used even for one row so the shared Fill can be reused and the number of
			// rows checked afterwards.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> tmpEntity = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos>();

			// The id is bound as Int64, matching the Int64 cast Fill applies to column 0.
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, _idContacto);

			// Handlers receive the temporary list rather than a single entity.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdContacto", tmpEntity));
			IDataReader reader = null;

			try
			{
				if (transactionManager != null)
				{
					// Inside the caller's transaction, so a contact inserted earlier in it can be
					// found.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Otherwise executed through the new database object.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Collects every row the procedure returned, so a duplicate key becomes visible in
				// Count.
				Fill(reader, tmpEntity);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdContacto", tmpEntity));
			}
			finally
			{
				if (reader != null)
				{
					reader.Close();
				}
				commandWrapper = null;
			}


			//If record(s) were found, then return first occurance
			if (tmpEntity.Count == 1)
			{
				// Exactly one row: that entity is the result.
				return tmpEntity[0];
			}
			else if (tmpEntity.Count == 0)
			{
				// No row: the method returns null, so callers must check before use.
				return null;
			}
			else
			{
				// Two or more rows: throws DataException instead of returning any of them.
				throw new System.Data.DataException("Cannot find the unique instance of the class.");
			}
		}
		
		#endregion

		#region From Data Source

		#region Fill
		/// <summary> 
		/// 	Tlist
		/// </summary>
		/// <remarks>
		///		Fills a <see cref="TList&lt;Contactos&gt;"/> 
		/// </remarks>
		/// <param name="reader">An IDataReader instance which contains the data.</param>
		/// <param name="rows">The collection to fill.</param>
		public static Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> Fill(IDataReader reader, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> rows)
		{
			#region ## Obtention of the custom fields list.
			
			// Custom fields are fetched once per Fill call rather than once per row; a null result
			// means only the 25 fixed columns are mapped.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFieldCollection = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Contactos));
			
			#endregion
			
			// List-change notifications are switched off while rows are added, so listeners are
			// not notified once per row; they are switched back on after the loop.
			rows.RaiseListChangedEvents = false;

			// Consumes the reader to the end; with no rows the list is left as it was passed in.
			while (reader.Read())
			{
				// A new entity per row; existing items in rows are kept and new ones appended.
				Obvobex.Altrix.Model.Contactos entity = new Obvobex.Altrix.Model.Contactos();
				// Entity events are suppressed while the properties are set from the row, and
				// re-enabled once the entity is fully populated.
				entity.SuppressEntityEvents = true;

				// Columns are read by position: 0 IdContacto, 1 IdSysObject, 2–19 nullable
				// strings, 20–21 booleans, 22 IdSysEmpresa, 23–24 strings. Columns 0, 1, 20 and 21
				// are cast without a DBNull check, so a null there throws InvalidCastException.
				entity.IdContacto = (System.Int64)reader[0];
				// Records the key as loaded; Update later sends it as @OriginalIdContacto
				// alongside the current IdContacto.
				entity.OriginalIdContacto = entity.IdContacto;
				// IdSysObject is also non-nullable and cast directly to Int64.
				entity.IdSysObject = (System.Int64)reader[1];
				// Nullable text columns become null when the reader reports DBNull; otherwise the
				// value is cast to String.
				entity.Nombre = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
				entity.Apellidos = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
				entity.Trato = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
				entity.Departamento = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
				entity.IdIdioma = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
				entity.Cargo = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
				entity.Observaciones = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
				entity.Telefono = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
				entity.EMail = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
				entity.Direccion = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
				entity.CodigoPostal = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
				entity.Municipio = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
				entity.Provincia = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
				entity.IdPais = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
				entity.Movil = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
				entity.FAX = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
				entity.ExtensionTelefono = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
				entity.RazonSocial = (reader.IsDBNull(19)) ? null : (System.String)reader[19];
				// Booleans are cast without a DBNull check, so these columns must never be null in
				// the result set.
				entity.Desactivado = (System.Boolean)reader[20];
				entity.MismaDirecciondelaEmpresa = (System.Boolean)reader[21];
				// The only nullable numeric column: DBNull gives a null long?, otherwise the boxed
				// Int64 is unboxed to long?.
				entity.IdSysEmpresa = (reader.IsDBNull(22)) ? null : (System.Int64?)reader[22];
				// Holds the id that DeepLoad looks up through the Empleados provider.
				entity.IdPropietarioContacto = (reader.IsDBNull(23)) ? null : (System.String)reader[23];
				entity.IdEmpleado = (reader.IsDBNull(24)) ? null : (System.String)reader[24];
				
				// fill custom properties
				if (customFieldCollection != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla field in customFieldCollection)
					{
						// Custom columns are located by name through GetOrdinal, so their position
						// after column 24 does not matter; a missing name makes GetOrdinal throw
						// IndexOutOfRangeException. The raw value, DBNull included, is stored in
						// CustomFields.
						entity.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				
				// End fill custom properties
				entity.AcceptChanges();

				// AcceptChanges just above marks the freshly loaded entity as unchanged before its
				// events are turned back on, so loading does not leave it dirty.
				entity.SuppressEntityEvents = false;

				// Added while list notifications are still suppressed.
				rows.Add(entity);
			}
			// Notifications restored once every row has been added.
			rows.RaiseListChangedEvents = true;

			// Returns the same list instance it was given, now with the new entities appended.
			return rows;
		}
		#endregion

		#region RefreshEntity - DataReader

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Contactos"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">An <see cref="IDataReader"/> instance which contains the data.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.Contactos object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.Contactos entity)
		{
			// Reads at most one row; if the reader has none, the entity is left untouched and its
			// change state is not reset.
			if (!reader.Read()) return;

			// Same positional layout as Fill, so the result set must use the same column order.
			entity.IdContacto = (System.Int64)reader[0];
			// The original key is read by column name "IdContacto", while the current key comes
			// from ordinal 0; both must refer to the same column.
			entity.OriginalIdContacto = (System.Int64)reader["IdContacto"];
			entity.IdSysObject = (System.Int64)reader[1];
			// Nullable text columns map DBNull to null, as in Fill.
			entity.Nombre = (reader.IsDBNull(2)) ? null : (System.String)reader[2];
			entity.Apellidos = (reader.IsDBNull(3)) ? null : (System.String)reader[3];
			entity.Trato = (reader.IsDBNull(4)) ? null : (System.String)reader[4];
			entity.Departamento = (reader.IsDBNull(5)) ? null : (System.String)reader[5];
			entity.IdIdioma = (reader.IsDBNull(6)) ? null : (System.String)reader[6];
			entity.Cargo = (reader.IsDBNull(7)) ? null : (System.String)reader[7];
			entity.Observaciones = (reader.IsDBNull(8)) ? null : (System.String)reader[8];
			entity.Telefono = (reader.IsDBNull(9)) ? null : (System.String)reader[9];
			entity.EMail = (reader.IsDBNull(10)) ? null : (System.String)reader[10];
			entity.Direccion = (reader.IsDBNull(11)) ? null : (System.String)reader[11];
			entity.CodigoPostal = (reader.IsDBNull(12)) ? null : (System.String)reader[12];
			entity.Municipio = (reader.IsDBNull(13)) ? null : (System.String)reader[13];
			entity.Provincia = (reader.IsDBNull(14)) ? null : (System.String)reader[14];
			entity.IdPais = (reader.IsDBNull(15)) ? null : (System.String)reader[15];
			entity.Movil = (reader.IsDBNull(16)) ? null : (System.String)reader[16];
			entity.FAX = (reader.IsDBNull(17)) ? null : (System.String)reader[17];
			entity.ExtensionTelefono = (reader.IsDBNull(18)) ? null : (System.String)reader[18];
			entity.RazonSocial = (reader.IsDBNull(19)) ? null : (System.String)reader[19];
			// Non-nullable booleans, cast directly.
			entity.Desactivado = (System.Boolean)reader[20];
			entity.MismaDirecciondelaEmpresa = (System.Boolean)reader[21];
			// DBNull becomes a null long?.
			entity.IdSysEmpresa = (reader.IsDBNull(22)) ? null : (System.Int64?)reader[22];
			entity.IdPropietarioContacto = (reader.IsDBNull(23)) ? null : (System.String)reader[23];
			entity.IdEmpleado = (reader.IsDBNull(24)) ? null : (System.String)reader[24];
			// Marks the refreshed entity as unchanged. Unlike Fill, custom fields are not
			// refreshed and entity events are not suppressed while the properties are set.
			entity.AcceptChanges();
		}
		#endregion

		#region Fill - DataSet

		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.Contactos"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance that contains the data.</param>
		/// <param name="entity">The Obvobex.Altrix.Model.Contactos object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.Contactos entity)
		{
			// Uses only the first row of the first table; a DataSet whose first table has no rows
			// throws IndexOutOfRangeException here.
			DataRow dataRow = dataSet.Tables[0].Rows[0];

			// Columns are found by name here, so their order in the table does not matter, but
			// every name below must exist.
			entity.IdContacto = (System.Int64)dataRow["IdContacto"];
			// Original key taken from the same column as the current key.
			entity.OriginalIdContacto = (System.Int64)dataRow["IdContacto"];
			entity.IdSysObject = (System.Int64)dataRow["IdSysObject"];
			// Convert.IsDBNull maps DBNull cells to null for the nullable text fields.
			entity.Nombre = Convert.IsDBNull(dataRow["Nombre"]) ? null : (System.String)dataRow["Nombre"];
			entity.Apellidos = Convert.IsDBNull(dataRow["Apellidos"]) ? null : (System.String)dataRow["Apellidos"];
			entity.Trato = Convert.IsDBNull(dataRow["Trato"]) ? null : (System.String)dataRow["Trato"];
			entity.Departamento = Convert.IsDBNull(dataRow["Departamento"]) ? null : (System.String)dataRow["Departamento"];
			entity.IdIdioma = Convert.IsDBNull(dataRow["IdIdioma"]) ? null : (System.String)dataRow["IdIdioma"];
			entity.Cargo = Convert.IsDBNull(dataRow["Cargo"]) ? null : (System.String)dataRow["Cargo"];
			entity.Observaciones = Convert.IsDBNull(dataRow["Observaciones"]) ? null : (System.String)dataRow["Observaciones"];
			entity.Telefono = Convert.IsDBNull(dataRow["Telefono"]) ? null : (System.String)dataRow["Telefono"];
			entity.EMail = Convert.IsDBNull(dataRow["EMail"]) ? null : (System.String)dataRow["EMail"];
			entity.Direccion = Convert.IsDBNull(dataRow["Direccion"]) ? null : (System.String)dataRow["Direccion"];
			entity.CodigoPostal = Convert.IsDBNull(dataRow["CodigoPostal"]) ? null : (System.String)dataRow["CodigoPostal"];
			entity.Municipio = Convert.IsDBNull(dataRow["Municipio"]) ? null : (System.String)dataRow["Municipio"];
			entity.Provincia = Convert.IsDBNull(dataRow["Provincia"]) ? null : (System.String)dataRow["Provincia"];
			entity.IdPais = Convert.IsDBNull(dataRow["IdPais"]) ? null : (System.String)dataRow["IdPais"];
			entity.Movil = Convert.IsDBNull(dataRow["Movil"]) ? null : (System.String)dataRow["Movil"];
			entity.FAX = Convert.IsDBNull(dataRow["FAX"]) ? null : (System.String)dataRow["FAX"];
			entity.ExtensionTelefono = Convert.IsDBNull(dataRow["ExtensionTelefono"]) ? null : (System.String)dataRow["ExtensionTelefono"];
			entity.RazonSocial = Convert.IsDBNull(dataRow["RazonSocial"]) ? null : (System.String)dataRow["RazonSocial"];
			// Booleans cast directly; a DBNull cell throws InvalidCastException.
			entity.Desactivado = (System.Boolean)dataRow["Desactivado"];
			entity.MismaDirecciondelaEmpresa = (System.Boolean)dataRow["MismaDirecciondelaEmpresa"];
			// DBNull becomes a null long?; any other value is unboxed as Int64.
			entity.IdSysEmpresa = Convert.IsDBNull(dataRow["IdSysEmpresa"]) ? null : (System.Int64?)dataRow["IdSysEmpresa"];
			entity.IdPropietarioContacto = Convert.IsDBNull(dataRow["IdPropietarioContacto"]) ? null : (System.String)dataRow["IdPropietarioContacto"];
			entity.IdEmpleado = Convert.IsDBNull(dataRow["IdEmpleado"]) ? null : (System.String)dataRow["IdEmpleado"];
			// Clears the entity's change state after the refresh.
			entity.AcceptChanges();
		}
		#endregion

		#region DeepLoad

		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		///		Use this method to load the child <see cref="PropertyNameCollection">Property Collections</see> 
		///		based on the regular filter criteria parameters. For example: the filter parameter is on EmployeeId for Employees.
		///		The Orders property (if set in the PropertyCollection) will only return those Orders where EmployeeId is set to the current
		///		Employee object's Id.
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">A <see cref="Obvobex.Altrix.Model.Contactos"/> object.</param>
		/// <param name="deep">A boolean value that indicates whether this <see cref="IEntity"/> is deep loaded or not.</param>
		/// <param name="deepLoadType">
		/// 	<see cref="DeepLoadType.IncludeChildren"/> = Deep Load <see cref="IEntity"/> including the <see cref="PropertyNameCollection">Property Collections</see>.
		/// 	<br></br>
		/// 	<see cref="DeepLoadType.ExcludeChildren"/> = Deep Load <see cref="IEntity"/> excluding the <see cref="PropertyNameCollection">Property Collections</see>.
		/// </param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> that is to be loaded with this <see cref="IEntity"/>.</param>
		/// <param name="innerList">A collection of already loaded <see cref="IEntity"/> objects matching this <see cref="IEntity"/> Type.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.Contactos entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns at once with nothing loaded.
			if (entity == null)
				return;

			#region Empleados_PropietarioContacto
			// A parent reference is loaded only when CanDeepLoad allows the "Type|Property" key
			// for this session and the property is still null, so a parent already attached is
			// kept.
			if (CanDeepLoad(entity, "Empleados|IdPropietarioContactoSource", deepLoadType, innerList) 
				&& entity.IdPropietarioContactoSource == null)
			{
				// A null IdPropietarioContacto is looked up as String.Empty rather than passing
				// null to the Empleados lookup.
				entity.IdPropietarioContactoSource = DataRepository.EmpleadosProvider.GetByIdEmpleado(transactionManager, (entity.IdPropietarioContacto ?? String.Empty));
				
				// Recursion happens only for deep loads that actually found a parent.
				if (deep && entity.IdPropietarioContactoSource != null)
				{
					// SkipChildren is set on the shared session around the nested load of the
					// parent and cleared once it returns.
					innerList.SkipChildren = true;
					// Recurses into the parent with the same transaction, flags, child types and
					// session.
					DataRepository.EmpleadosProvider.DeepLoad(transactionManager, entity.IdPropietarioContactoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region Empresas_Postit
			// Same guard for the company reference.
			if (CanDeepLoad(entity, "Empresas|IdSysEmpresaSource", deepLoadType, innerList) 
				&& entity.IdSysEmpresaSource == null)
			{
				// A null IdSysEmpresa is looked up as 0.
				entity.IdSysEmpresaSource = DataRepository.EmpresasProvider.GetByIdSysEmpresa(transactionManager, entity.IdSysEmpresa ?? 0);
				
				// Only recurses when the lookup returned a company.
				if (deep && entity.IdSysEmpresaSource != null)
				{
					// Session flag raised around the nested company load, then cleared.
					innerList.SkipChildren = true;
					DataRepository.EmpresasProvider.DeepLoad(transactionManager, entity.IdSysEmpresaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region Idiomas_Contactos
			// Language reference, loaded only when permitted and not already present.
			if (CanDeepLoad(entity, "Idiomas|IdIdiomaSource", deepLoadType, innerList) 
				&& entity.IdIdiomaSource == null)
			{
				// Null IdIdioma becomes String.Empty for the lookup.
				entity.IdIdiomaSource = DataRepository.IdiomasProvider.GetByIdIdioma(transactionManager, (entity.IdIdioma ?? String.Empty));
				
				if (deep && entity.IdIdiomaSource != null)
				{
					// Nested language load runs with SkipChildren set on the session.
					innerList.SkipChildren = true;
					DataRepository.IdiomasProvider.DeepLoad(transactionManager, entity.IdIdiomaSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region Paises_Contactos
			// Country reference, under the same rule as the other parents.
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) 
				&& entity.IdPaisSource == null)
			{
				// Null IdPais becomes String.Empty for the lookup.
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, (entity.IdPais ?? String.Empty));
				
				if (deep && entity.IdPaisSource != null)
				{
					// Nested country load runs with SkipChildren set, cleared afterwards.
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion
		
			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region ContratosCompraCollection

			// From here on, child collections are fetched at once, but their recursive deep loads
			// are queued in deepHandles under the property name and run only after every
			// collection has been fetched.
			if (CanDeepLoad(entity, "List<ContratosCompra>|ContratosCompraCollection", deepLoadType, innerList)) 
			{
				// Fetched by this contact's IdContacto and assigned even when the collection was
				// already set, unlike the parent references above.
				entity.ContratosCompraCollection = DataRepository.ContratosCompraProvider.GetByIdContacto(transactionManager, entity.IdContacto);

				// An empty collection needs no recursion, so nothing is queued for it.
				if (deep && entity.ContratosCompraCollection.Count > 0)
				{	
					// The cast to DeepLoadHandle and the object array must agree in order
					// (transaction, list, deep, type, childTypes, session), because DynamicInvoke
					// binds the array to parameters by position.
					deepHandles.Add("ContratosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region SATCollection

			// SAT records linked to this contact.
			if (CanDeepLoad(entity, "List<SAT>|SATCollection", deepLoadType, innerList)) 
			{
				// Replaces any SATCollection already on the entity with the freshly fetched list.
				entity.SATCollection = DataRepository.SATProvider.GetByIdContacto(transactionManager, entity.IdContacto);

				// Queued only for deep loads with at least one row.
				if (deep && entity.SATCollection.Count > 0)
				{	
					// Deferred DeepLoad for the SAT rows, keyed "SATCollection".
					deepHandles.Add("SATCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SAT>) DataRepository.SATProvider.DeepLoad,
					new object[] { transactionManager, entity.SATCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region VisitaContactoCollection

			// Visits linked to this contact.
			if (CanDeepLoad(entity, "List<VisitaContacto>|VisitaContactoCollection", deepLoadType, innerList)) 
			{
				// Fetched by IdContacto like the other one-to-many children.
				entity.VisitaContactoCollection = DataRepository.VisitaContactoProvider.GetByIdContacto(transactionManager, entity.IdContacto);

				if (deep && entity.VisitaContactoCollection.Count > 0)
				{	
					// Deferred recursion for the visit rows.
					deepHandles.Add("VisitaContactoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.VisitaContacto>) DataRepository.VisitaContactoProvider.DeepLoad,
					new object[] { transactionManager, entity.VisitaContactoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region ContactoProyectoCollection

			// The link rows themselves, as opposed to the projects they point to, which are loaded
			// further down.
			if (CanDeepLoad(entity, "List<ContactoProyecto>|ContactoProyectoCollection", deepLoadType, innerList)) 
			{
				// Link rows for this contact, fetched by IdContacto.
				entity.ContactoProyectoCollection = DataRepository.ContactoProyectoProvider.GetByIdContacto(transactionManager, entity.IdContacto);

				if (deep && entity.ContactoProyectoCollection.Count > 0)
				{	
					// Queued so the link rows' own references can be deep loaded later.
					deepHandles.Add("ContactoProyectoCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.ContactoProyecto>) DataRepository.ContactoProyectoProvider.DeepLoad,
					new object[] { transactionManager, entity.ContactoProyectoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region LineaMailingCollection

			// Mailing lines that reference this contact.
			if (CanDeepLoad(entity, "List<LineaMailing>|LineaMailingCollection", deepLoadType, innerList)) 
			{
				// Assigned unconditionally once CanDeepLoad allows it.
				entity.LineaMailingCollection = DataRepository.LineaMailingProvider.GetByIdContacto(transactionManager, entity.IdContacto);

				if (deep && entity.LineaMailingCollection.Count > 0)
				{	
					// Deferred recursion for the mailing lines.
					deepHandles.Add("LineaMailingCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.LineaMailing>) DataRepository.LineaMailingProvider.DeepLoad,
					new object[] { transactionManager, entity.LineaMailingCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region PedidosCompraCollection

			// Purchase orders that reference this contact.
			if (CanDeepLoad(entity, "List<PedidosCompra>|PedidosCompraCollection", deepLoadType, innerList)) 
			{
				// Fetched by the contact's IdContacto.
				entity.PedidosCompraCollection = DataRepository.PedidosCompraProvider.GetByIdContacto(transactionManager, entity.IdContacto);

				if (deep && entity.PedidosCompraCollection.Count > 0)
				{	
					// Deferred DeepLoad for the purchase orders.
					deepHandles.Add("PedidosCompraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepLoad,
					new object[] { transactionManager, entity.PedidosCompraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region MuestraCollection

			// Muestra rows that reference this contact.
			if (CanDeepLoad(entity, "List<Muestra>|MuestraCollection", deepLoadType, innerList)) 
			{
				// Fetched by IdContacto.
				entity.MuestraCollection = DataRepository.MuestraProvider.GetByIdContacto(transactionManager, entity.IdContacto);

				if (deep && entity.MuestraCollection.Count > 0)
				{	
					// Deferred recursion for the Muestra rows.
					deepHandles.Add("MuestraCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Muestra>) DataRepository.MuestraProvider.DeepLoad,
					new object[] { transactionManager, entity.MuestraCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region IdProyectoProyectoCollection_From_ContactoProyecto

			// Many-to-many: projects reached through ContactoProyecto, the reverse of
			// GetByIdProyectoFromContactoProyecto above.
			if (CanDeepLoad(entity, "List<Proyecto>|IdProyectoProyectoCollection_From_ContactoProyecto", deepLoadType, innerList)) 
			{
				// The project provider resolves the link table by this contact's id.
				entity.IdProyectoProyectoCollection_From_ContactoProyecto = DataRepository.ProyectoProvider.GetByIdContactoFromContactoProyecto(transactionManager, entity.IdContacto);

				if (deep && entity.IdProyectoProyectoCollection_From_ContactoProyecto.Count > 0)
				{	
					// Deferred DeepLoad for the linked projects.
					deepHandles.Add("IdProyectoProyectoCollection_From_ContactoProyecto",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Proyecto>) DataRepository.ProyectoProvider.DeepLoad,
					new object[] { transactionManager, entity.IdProyectoProyectoCollection_From_ContactoProyecto, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region OfertasCollection

			// Offers that reference this contact.
			if (CanDeepLoad(entity, "List<Ofertas>|OfertasCollection", deepLoadType, innerList)) 
			{
				// Fetched by IdContacto.
				entity.OfertasCollection = DataRepository.OfertasProvider.GetByIdContacto(transactionManager, entity.IdContacto);

				if (deep && entity.OfertasCollection.Count > 0)
				{	
					// Deferred recursion for the offers.
					deepHandles.Add("OfertasCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Ofertas>) DataRepository.OfertasProvider.DeepLoad,
					new object[] { transactionManager, entity.OfertasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region SeguimientoComercialCollection

			// Commercial follow-up rows that reference this contact.
			if (CanDeepLoad(entity, "List<SeguimientoComercial>|SeguimientoComercialCollection", deepLoadType, innerList)) 
			{
				// Fetched by IdContacto.
				entity.SeguimientoComercialCollection = DataRepository.SeguimientoComercialProvider.GetByIdContacto(transactionManager, entity.IdContacto);

				if (deep && entity.SeguimientoComercialCollection.Count > 0)
				{	
					// Deferred DeepLoad for the follow-up rows.
					deepHandles.Add("SeguimientoComercialCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.SeguimientoComercial>) DataRepository.SeguimientoComercialProvider.DeepLoad,
					new object[] { transactionManager, entity.SeguimientoComercialCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			#region ContratosCollection

			// Contracts that reference this contact.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollection", deepLoadType, innerList)) 
			{
				// Fetched by IdContacto.
				entity.ContratosCollection = DataRepository.ContratosProvider.GetByIdContacto(transactionManager, entity.IdContacto);

				if (deep && entity.ContratosCollection.Count > 0)
				{	
					// Deferred recursion for the contracts.
					deepHandles.Add("ContratosCollection",
					new KeyValuePair<Delegate, object>((DeepLoadHandle<Obvobex.Altrix.Model.Contratos>) DataRepository.ContratosProvider.DeepLoad,
					new object[] { transactionManager, entity.ContratosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion 

			// Fire all DeepLoad Items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Runs each queued DeepLoad; an exception inside one reaches the caller wrapped in
				// TargetInvocationException and stops the remaining ones.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// Only drops the local reference once all queued loads have run.
			deepHandles = null;
		}
		#endregion 
		
		#endregion "From Data Source"
		
		#region Find By Dynamic SQL

		/// <summary>
		/// 	Gets Contactos objects from the datasource by a collection of filter parameters.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">The collection of filter parameters.</param>
		/// <param name="orderBy">The sort expression.</param>
		/// <returns>Returns a typed collection of Obvobex.Altrix.Model.Contactos objects.</returns>
		public override Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Filled from the argument below, or replaced by an empty collection.
			SqlFilterParameterCollection sqlParameters = null; 
			
			// unpack the IFilterParameterCollection into a more specific type
			if (parameters == null)
			{
				// A null parameter collection becomes an empty one, so the command is built with
				// no filters.
				sqlParameters = new SqlFilterParameterCollection();
			}
			else
			{
				// Unpacks the generic filter collection into the SQL-specific type the command
				// builder needs.
				sqlParameters = parameters.GetParameters();
			}
			
			// create db specific objects required for sql
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The dynamic-find overload of GetCommandWrapper receives the column type, the filters
			// and the sort expression together with the procedure name.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contactos_Find_Dynamic", typeof(Obvobex.Altrix.Model.ContactosColumn), sqlParameters, orderBy);
			// Returned empty when the filters match nothing.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> Tlist = new Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos>();
			foreach(SqlFilterParameter parameter in sqlParameters)
			{
				// Each filter is bound as an input parameter under its own name and DbType, with
				// the value GetValue returns.
				database.AddInParameter(commandWrapper, parameter.Name, parameter.DbType, parameter.GetValue());
			}

			// Raised before the try, after all filters are bound.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", Tlist));
				IDataReader reader = null;
			try
			{
				if (transactionManager != null)
				{
					// Uses the caller's transaction when one is given.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					// Otherwise executed directly on the database.
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// The dynamic query must return the same 0–24 column order Fill reads.
				Fill(reader, Tlist);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", Tlist));
			}
			finally
			{
				if (reader != null)
				{
					// Reader closed on both success and failure.
					reader.Close();
				}
				commandWrapper = null;
			}

			// Matching contacts, possibly an empty list.
			return Tlist;
		}
		#endregion


		
		#region BulkInsert

		/// <summary>
		/// 	Inserts the added entities of the collection in a single bulk copy operation.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">Model.Contactos</param>
		public override void BulkInsert(TransactionManager transactionManager, Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.Contactos> entities)
		{
			// Created below on one of two paths: the caller's open transaction or a separate
			// connection.
			System.Data.SqlClient.SqlBulkCopy bulkCopy = null;
			// The caller's connection and transaction are used only when the manager exists and
			// IsOpen is true; otherwise the copy runs on its own connection outside any
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				// For system transaction
				System.Data.SqlClient.SqlConnection conn = transactionManager.TransactionObject.Connection as System.Data.SqlClient.SqlConnection;
				// The as casts give null when the transaction objects are not SqlClient types.
				System.Data.SqlClient.SqlTransaction trans = transactionManager.TransactionObject as System.Data.SqlClient.SqlTransaction;
				// CheckConstraints makes the server enforce constraints on the copied rows.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(conn, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// Without an open transaction, SqlBulkCopy opens its own connection from the
				// connection string.
				bulkCopy = new System.Data.SqlClient.SqlBulkCopy(_connectionString, System.Data.SqlClient.SqlBulkCopyOptions.CheckConstraints);
			}
			// Timeout in seconds for the whole copy: 360 seconds, i.e. six minutes.
			bulkCopy.BulkCopyTimeout = 360;
			// Rows go straight into the Contactos table; no stored procedure is involved.
			bulkCopy.DestinationTableName = "Contactos";
			// In-memory staging table holding the rows to send.
			DataTable dataTable = new DataTable();
			
			#region Create Table Schema
			// The staging schema lists the same 25 fixed columns Fill reads; AllowDBNull is false
			// exactly for the four columns Fill casts without a null check.
			DataColumn IdContactoColumn = dataTable.Columns.Add("IdContacto", typeof(System.Int64));
			IdContactoColumn.AllowDBNull = false;
			
			// Non-nullable, like IdContacto.
			DataColumn IdSysObjectColumn = dataTable.Columns.Add("IdSysObject", typeof(System.Int64));
			IdSysObjectColumn.AllowDBNull = false;
			
			// Text columns accept nulls.
			DataColumn NombreColumn = dataTable.Columns.Add("Nombre", typeof(System.String));
			NombreColumn.AllowDBNull = true;
			
			DataColumn ApellidosColumn = dataTable.Columns.Add("Apellidos", typeof(System.String));
			ApellidosColumn.AllowDBNull = true;
			
			DataColumn TratoColumn = dataTable.Columns.Add("Trato", typeof(System.String));
			TratoColumn.AllowDBNull = true;
			
			DataColumn DepartamentoColumn = dataTable.Columns.Add("Departamento", typeof(System.String));
			DepartamentoColumn.AllowDBNull = true;
			
			DataColumn IdIdiomaColumn = dataTable.Columns.Add("IdIdioma", typeof(System.String));
			IdIdiomaColumn.AllowDBNull = true;
			
			DataColumn CargoColumn = dataTable.Columns.Add("Cargo", typeof(System.String));
			CargoColumn.AllowDBNull = true;
			
			DataColumn ObservacionesColumn = dataTable.Columns.Add("Observaciones", typeof(System.String));
			ObservacionesColumn.AllowDBNull = true;
			
			DataColumn TelefonoColumn = dataTable.Columns.Add("Telefono", typeof(System.String));
			TelefonoColumn.AllowDBNull = true;
			
			DataColumn EMailColumn = dataTable.Columns.Add("EMail", typeof(System.String));
			EMailColumn.AllowDBNull = true;
			
			DataColumn DireccionColumn = dataTable.Columns.Add("Direccion", typeof(System.String));
			DireccionColumn.AllowDBNull = true;
			
			DataColumn CodigoPostalColumn = dataTable.Columns.Add("CodigoPostal", typeof(System.String));
			CodigoPostalColumn.AllowDBNull = true;
			
			DataColumn MunicipioColumn = dataTable.Columns.Add("Municipio", typeof(System.String));
			MunicipioColumn.AllowDBNull = true;
			
			DataColumn ProvinciaColumn = dataTable.Columns.Add("Provincia", typeof(System.String));
			ProvinciaColumn.AllowDBNull = true;
			
			DataColumn IdPaisColumn = dataTable.Columns.Add("IdPais", typeof(System.String));
			IdPaisColumn.AllowDBNull = true;
			
			DataColumn MovilColumn = dataTable.Columns.Add("Movil", typeof(System.String));
			MovilColumn.AllowDBNull = true;
			
			DataColumn FAXColumn = dataTable.Columns.Add("FAX", typeof(System.String));
			FAXColumn.AllowDBNull = true;
			
			DataColumn ExtensionTelefonoColumn = dataTable.Columns.Add("ExtensionTelefono", typeof(System.String));
			ExtensionTelefonoColumn.AllowDBNull = true;
			
			DataColumn RazonSocialColumn = dataTable.Columns.Add("RazonSocial", typeof(System.String));
			RazonSocialColumn.AllowDBNull = true;
			
			// Booleans are non-nullable, matching Fill's direct casts.
			DataColumn DesactivadoColumn = dataTable.Columns.Add("Desactivado", typeof(System.Boolean));
			DesactivadoColumn.AllowDBNull = false;
			
			DataColumn MismaDirecciondelaEmpresaColumn = dataTable.Columns.Add("MismaDirecciondelaEmpresa", typeof(System.Boolean));
			MismaDirecciondelaEmpresaColumn.AllowDBNull = false;
			
			// Nullable Int64 for the optional company id.
			DataColumn IdSysEmpresaColumn = dataTable.Columns.Add("IdSysEmpresa", typeof(System.Int64));
			IdSysEmpresaColumn.AllowDBNull = true;
			
			DataColumn IdPropietarioContactoColumn = dataTable.Columns.Add("IdPropietarioContacto", typeof(System.String));
			IdPropietarioContactoColumn.AllowDBNull = true;
			
			DataColumn IdEmpleadoColumn = dataTable.Columns.Add("IdEmpleado", typeof(System.String));
			IdEmpleadoColumn.AllowDBNull = true;
			#endregion Create Table Schema

			#region Create Column Mappings
			// Each mapping pairs a staging column with the same destination name; custom fields
			// are not mapped, so BulkInsert writes only the fixed columns.
			bulkCopy.ColumnMappings.Add("IdContacto", "IdContacto");
			bulkCopy.ColumnMappings.Add("IdSysObject", "IdSysObject");
			bulkCopy.ColumnMappings.Add("Nombre", "Nombre");
			bulkCopy.ColumnMappings.Add("Apellidos", "Apellidos");
			bulkCopy.ColumnMappings.Add("Trato", "Trato");
			bulkCopy.ColumnMappings.Add("Departamento", "Departamento");
			bulkCopy.ColumnMappings.Add("IdIdioma", "IdIdioma");
			bulkCopy.ColumnMappings.Add("Cargo", "Cargo");
			bulkCopy.ColumnMappings.Add("Observaciones", "Observaciones");
			bulkCopy.ColumnMappings.Add("Telefono", "Telefono");
			bulkCopy.ColumnMappings.Add("EMail", "EMail");
			bulkCopy.ColumnMappings.Add("Direccion", "Direccion");
			bulkCopy.ColumnMappings.Add("CodigoPostal", "CodigoPostal");
			bulkCopy.ColumnMappings.Add("Municipio", "Municipio");
			bulkCopy.ColumnMappings.Add("Provincia", "Provincia");
			bulkCopy.ColumnMappings.Add("IdPais", "IdPais");
			bulkCopy.ColumnMappings.Add("Movil", "Movil");
			bulkCopy.ColumnMappings.Add("FAX", "FAX");
			bulkCopy.ColumnMappings.Add("ExtensionTelefono", "ExtensionTelefono");
			bulkCopy.ColumnMappings.Add("RazonSocial", "RazonSocial");
			bulkCopy.ColumnMappings.Add("Desactivado", "Desactivado");
			bulkCopy.ColumnMappings.Add("MismaDirecciondelaEmpresa", "MismaDirecciondelaEmpresa");
			bulkCopy.ColumnMappings.Add("IdSysEmpresa", "IdSysEmpresa");
			bulkCopy.ColumnMappings.Add("IdPropietarioContacto", "IdPropietarioContacto");
			bulkCopy.ColumnMappings.Add("IdEmpleado", "IdEmpleado");
			#endregion Create Column Mappings
			
			#region Fill DataRecords
			// Walks every entity but stages only those in the Added state; unchanged, modified or
			// deleted ones are skipped.
			foreach (Obvobex.Altrix.Model.Contactos entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// NewRow gives a row with the staging schema; it is added to the table only
					// after all fields are set.
					System.Data.DataRow row = dataTable.NewRow();
					
					// The key comes from the entity; no generated id is read back.
					row["IdContacto"] = entity.IdContacto;
					row["IdSysObject"] = entity.IdSysObject;
					row["Nombre"] = entity.Nombre;
					row["Apellidos"] = entity.Apellidos;
					row["Trato"] = entity.Trato;
					row["Departamento"] = entity.Departamento;
					row["IdIdioma"] = entity.IdIdioma;
					row["Cargo"] = entity.Cargo;
					row["Observaciones"] = entity.Observaciones;
					row["Telefono"] = entity.Telefono;
					row["EMail"] = entity.EMail;
					row["Direccion"] = entity.Direccion;
					row["CodigoPostal"] = entity.CodigoPostal;
					row["Municipio"] = entity.Municipio;
					row["Provincia"] = entity.Provincia;
					row["IdPais"] = entity.IdPais;
					row["Movil"] = entity.Movil;
					row["FAX"] = entity.FAX;
					row["ExtensionTelefono"] = entity.ExtensionTelefono;
					row["RazonSocial"] = entity.RazonSocial;
					row["Desactivado"] = entity.Desactivado;
					row["MismaDirecciondelaEmpresa"] = entity.MismaDirecciondelaEmpresa;
					// A long? without a value is written as DBNull.Value; otherwise the boxed
					// value is stored.
					row["IdSysEmpresa"] = entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value;
					row["IdPropietarioContacto"] = entity.IdPropietarioContacto;
					row["IdEmpleado"] = entity.IdEmpleado;
				
					// Only staged rows reach the server.
					dataTable.Rows.Add(row);
				}
			}
			#endregion Fill DataRecords
			
			try
			{
				// Sends the whole staging table in one bulk operation; an exception here skips the
				// accept-changes pass below.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// Closed in finally, whether or not the write succeeded.
				bulkCopy.Close();
			}
			
			// Accept all changes
			foreach (Obvobex.Altrix.Model.Contactos entity in entities)
			{
				// Second pass over the same collection, reached only after a successful write, so
				// the entities marked unchanged are the ones just staged.
				if (entity.EntityState == EntityState.Added)
				{
					// Keeps the original key in step with the inserted key, as Insert does.
					entity.OriginalIdContacto = entity.IdContacto;
					// Clears the Added state, so a later save of the same list does not insert
					// these again.
					entity.AcceptChanges();
				}
			}
		}
		#endregion BulkInsert
		#endregion

		#region Insert Methods

		/// <summary>
		/// 	Inserts a <see cref="Obvobex.Altrix.Model.Contactos"/> object into the database using a transaction.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object that is executing the transaction.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Contactos object.</param>
		/// <returns>Returns a boolean indicating if the operation was successful.</returns>
		public override bool Insert(TransactionManager transactionManager, Obvobex.Altrix.Model.Contactos entity)
		{
			// Insert follows the same execution pattern as the reads, but runs a non-query.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Procedure that receives every column as a parameter.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contactos_Insert");

			// Raised before any parameter is bound, with the entity as the event's payload.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// The key is supplied by the entity and no output parameter is registered, so
			// IdContacto must already be set and is never read back.
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, entity.IdContacto);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Apellidos", DbType.String, entity.Apellidos);
			database.AddInParameter(commandWrapper, "@Trato", DbType.String, entity.Trato);
			database.AddInParameter(commandWrapper, "@Departamento", DbType.String, entity.Departamento);
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
			database.AddInParameter(commandWrapper, "@Cargo", DbType.String, entity.Cargo);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
			database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@Movil", DbType.String, entity.Movil);
			database.AddInParameter(commandWrapper, "@FAX", DbType.String, entity.FAX);
			database.AddInParameter(commandWrapper, "@ExtensionTelefono", DbType.String, entity.ExtensionTelefono);
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			database.AddInParameter(commandWrapper, "@MismaDirecciondelaEmpresa", DbType.Boolean, entity.MismaDirecciondelaEmpresa);
			// A long? without a value is sent as DBNull.Value.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdPropietarioContacto", DbType.String, entity.IdPropietarioContacto);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			
			// Custom fields are appended after the fixed parameters.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Contactos));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
					// Each custom field becomes a parameter named "@" plus its Campo, e.g. Campo
					// "Color" gives "@Color", typed through Utility.GetDbType from IdCampoSource
					// and valued from CustomFields; the procedure must declare matching names.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			// Rows-affected count that becomes the return value.
			int results = 0;
			if (transactionManager != null)
			{
				// Executed inside the caller's transaction when one is given.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Otherwise executed directly on the database.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
					
			// After the insert the original key matches the stored key, so a following Update
			// locates the row.
			entity.OriginalIdContacto = entity.IdContacto;
			
					
			// The entity is marked unchanged whatever the count, including when results is 0.
			entity.AcceptChanges();
			// Raised after AcceptChanges, so handlers see the entity already marked unchanged.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Zero rows gives false, any nonzero count gives true.
			return System.Convert.ToBoolean(results);
		}
		#endregion

		#region Update Methods

		/// <summary>
		/// 	Updates a record in the database with values from a Contactos object using transactions.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Contactos object.</param>
		/// <returns>Returns a boolean indicating if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, Obvobex.Altrix.Model.Contactos entity)
		{
			// Update uses the same non-query pattern as Insert.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// Procedure that receives every column plus the original key.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "Contactos_Update");
			
			// Raised before parameters are bound.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			// The current key is bound as @IdContacto.
			database.AddInParameter(commandWrapper, "@IdContacto", DbType.Int64, entity.IdContacto);
			// The key as last loaded or saved is bound as @OriginalIdContacto, next to the current
			// key.
			database.AddInParameter(commandWrapper, "@OriginalIdContacto", DbType.Int64, entity.OriginalIdContacto);
			database.AddInParameter(commandWrapper, "@IdSysObject", DbType.Int64, entity.IdSysObject);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Apellidos", DbType.String, entity.Apellidos);
			database.AddInParameter(commandWrapper, "@Trato", DbType.String, entity.Trato);
			database.AddInParameter(commandWrapper, "@Departamento", DbType.String, entity.Departamento);
			database.AddInParameter(commandWrapper, "@IdIdioma", DbType.String, entity.IdIdioma);
			database.AddInParameter(commandWrapper, "@Cargo", DbType.String, entity.Cargo);
			database.AddInParameter(commandWrapper, "@Observaciones", DbType.String, entity.Observaciones);
			database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
			database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@Movil", DbType.String, entity.Movil);
			database.AddInParameter(commandWrapper, "@FAX", DbType.String, entity.FAX);
			database.AddInParameter(commandWrapper, "@ExtensionTelefono", DbType.String, entity.ExtensionTelefono);
			database.AddInParameter(commandWrapper, "@RazonSocial", DbType.String, entity.RazonSocial);
			database.AddInParameter(commandWrapper, "@Desactivado", DbType.Boolean, entity.Desactivado);
			database.AddInParameter(commandWrapper, "@MismaDirecciondelaEmpresa", DbType.Boolean, entity.MismaDirecciondelaEmpresa);
			// A missing company id is sent as DBNull.Value.
			database.AddInParameter(commandWrapper, "@IdSysEmpresa", DbType.Int64, entity.IdSysEmpresa.HasValue ? (object)entity.IdSysEmpresa : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdPropietarioContacto", DbType.String, entity.IdPropietarioContacto);
			database.AddInParameter(commandWrapper, "@IdEmpleado", DbType.String, entity.IdEmpleado);
			
			// Custom fields are bound the same way as in Insert.
			Obvobex.Altrix.Model.TList<Obvobex.Altrix.Model.LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(Obvobex.Altrix.Model.Contactos));
			if (customFields != null)
			{
				foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
				{
					// Parameter name "@" plus Campo, type from GetDbType; the value is whatever
					// CustomFields holds for that name.
					database.AddInParameter(commandWrapper, "@" + field.Campo, Utility.GetDbType(field.IdCampoSource), entity.CustomFields[field.Campo]);
				}
			}
			
			// Rows-affected count for the return value.
			int results = 0;
			
			if (transactionManager != null)
			{
				// Runs in the caller's transaction when one is supplied.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				// Otherwise runs directly on the database.
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
					
			// Brings the original key in line with the key just written, so the next update
			// targets the same row.
			entity.OriginalIdContacto = entity.IdContacto;
			
			// Unlike Insert, the event is raised before AcceptChanges, so handlers still see the
			// entity in its modified state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// False only when no row was affected.
			return System.Convert.ToBoolean(results);
		}
		#endregion 
		
		#region DeepSave Methods

		/// <summary>
		/// Deep Save the entire object graph of the Contactos object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		///		This method will recursively walk all child properties to save.
		///		Only those items set for Insert/Update/Delete will be saved. To save the entire object graph whether or not it is marked dirty, use the forceSave param
		///		Use this method to Save the child <see cref="PropertyNameCollection">Property Collections</see> 
		///		based on the regular filter criteria parameters. 
		///		Example: the filter parameter is on EmployeeId for Employees.
		///		The Orders property (if set in the PropertyCollection) will only return those Orders where EmployeeId is set to the current
		///		Employee object's Id.		
		/// </remarks>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">Obvobex.Altrix.Model.Contactos object.</param>
		/// <param name="deepSaveType">
		/// 	<see cref="DeepSaveType.IncludeChildren"/> = Deep Save <see cref="IEntity"/> including the <see cref="PropertyNameCollection">Property Collections</see>.
		/// 	<br></br>
		/// 	<see cref="DeepSaveType.ExcludeChildren"/> = Deep Save <see cref="IEntity"/> excluding the <see cref="PropertyNameCollection">Property Collections</see>.
		/// </param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> that is to be deep saved with this <see cref="IEntity"/>.</param>
		/// <param name="innerList">A collection of already deep saved <see cref="IEntity"/> objects matching this <see cref="IEntity"/> Type.</param>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.Contactos 
		entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without saving anything.
			if (entity == null)
				return false;

			#region Empleados_PropietarioContacto
			// Parents are saved before the contact, and each saved parent's key is then copied
			// into the matching foreign-key field, so the contact's row refers to the stored
			// parent.
			if (CanDeepSave(entity, "Empleados|IdPropietarioContactoSource", deepSaveType, innerList) 
				&& entity.IdPropietarioContactoSource != null)
			{
				// Saves the owner employee within the same transaction.
				DataRepository.EmpleadosProvider.Save(transactionManager, entity.IdPropietarioContactoSource);
				// IdPropietarioContacto takes the employee's IdEmpleado.
				entity.IdPropietarioContacto = entity.IdPropietarioContactoSource.IdEmpleado;
			}
			#endregion 

			
			#region Empresas_Postit
			// Same rule for the company reference.
			if (CanDeepSave(entity, "Empresas|IdSysEmpresaSource", deepSaveType, innerList) 
				&& entity.IdSysEmpresaSource != null)
			{
				// Saves the company first.
				DataRepository.EmpresasProvider.Save(transactionManager, entity.IdSysEmpresaSource);
				// The saved company's id is copied into the nullable IdSysEmpresa.
				entity.IdSysEmpresa = entity.IdSysEmpresaSource.IdSysEmpresa;
			}
			#endregion 
			
			#region Idiomas_Contactos
			// Language reference saved when allowed and present.
			if (CanDeepSave(entity, "Idiomas|IdIdiomaSource", deepSaveType, innerList) 
				&& entity.IdIdiomaSource != null)
			{
				// Saves the language before the contact.
				DataRepository.IdiomasProvider.Save(transactionManager, entity.IdIdiomaSource);
				// Copies the saved language's key.
				entity.IdIdioma = entity.IdIdiomaSource.IdIdioma;
			}
			#endregion 
			
			#region Paises_Contactos
			// Country reference, under the same rule.
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) 
				&& entity.IdPaisSource != null)
			{
				// Saves the country before the contact.
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				// Copies the saved country's key.
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion 
			
			// A contact that is not deleted is saved after its parents and before its children, so
			// the children can take its key; a deleted one is saved only at the end.
			if (!entity.IsDeleted)
				this.Save(transactionManager, entity);
	
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			
			
			#region IdProyectoProyectoCollection_From_ContactoProyecto
			// The many-to-many projects are checked against the collection itself, not the entity.
			if (CanDeepSave(entity.IdProyectoProyectoCollection_From_ContactoProyecto, "List<Proyecto>|IdProyectoProyectoCollection_From_ContactoProyecto", deepSaveType, innerList)) 
			{
				// Deleted items count as work, so removals are written even when the collection is
				// now empty.
				if (entity.IdProyectoProyectoCollection_From_ContactoProyecto.Count > 0 || entity.IdProyectoProyectoCollection_From_ContactoProyecto.DeletedItems.Count > 0)
				{							
					// The projects are saved here straight away; only their deep save is queued.
					DataRepository.ProyectoProvider.Save(transactionManager, entity.IdProyectoProyectoCollection_From_ContactoProyecto);
					// Deferred DeepSave for the projects, with arguments in DeepSave's parameter
					// order.
					deepHandles.Add("IdProyectoProyectoCollection_From_ContactoProyecto",
					new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Proyecto>) DataRepository.ProyectoProvider.DeepSave,
					new object[] { transactionManager, entity.IdProyectoProyectoCollection_From_ContactoProyecto, deepSaveType, childTypes, innerList }
					));
				}
			}		
			#endregion 


			#region ContratosCompraCollection
			// For each one-to-many collection, every child's IdContacto is set, and the collection
			// is only queued for deep saving; it is not saved here.
			if (CanDeepSave(entity.ContratosCompraCollection, "List<ContratosCompra>|ContratosCompraCollection", deepSaveType, innerList)) 
			{
				// Children whose IdContactoSource is set take its key; the rest take this
				// contact's key.
				foreach(Obvobex.Altrix.Model.ContratosCompra tmpLineaTabla in entity.ContratosCompraCollection)
				{
					if(tmpLineaTabla.IdContactoSource != null)
					{
						// A child pointing at another contact object keeps that object's key.
						tmpLineaTabla.IdContacto = tmpLineaTabla.IdContactoSource.IdContacto;
					}
					else
					{
						// Otherwise the child is attached to this contact, whose key is final once
						// the Save above has run.
						tmpLineaTabla.IdContacto = entity.IdContacto; 
					}

				}

				// Queued when rows exist or when items were removed from the collection.
				if (entity.ContratosCompraCollection.Count > 0 || entity.ContratosCompraCollection.DeletedItems.Count > 0)
				{					
					// Deferred DeepSave for the purchase contracts.
					deepHandles.Add("ContratosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ContratosCompra>) DataRepository.ContratosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion			

			#region SATCollection
			// SAT rows: same key assignment, then queued.
			if (CanDeepSave(entity.SATCollection, "List<SAT>|SATCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.SAT tmpLineaTabla in entity.SATCollection)
				{
					// Key from the child's own contact source when present.
					if(tmpLineaTabla.IdContactoSource != null)
					{
						tmpLineaTabla.IdContacto = tmpLineaTabla.IdContactoSource.IdContacto;
					}
					else
					{
						// Falls back to this contact's key.
						tmpLineaTabla.IdContacto = entity.IdContacto; 
					}

				}

				// Rows or removals both justify queuing.
				if (entity.SATCollection.Count > 0 || entity.SATCollection.DeletedItems.Count > 0)
				{					
					// Deferred DeepSave for the SAT rows.
					deepHandles.Add("SATCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SAT>) DataRepository.SATProvider.DeepSave,
						new object[] { transactionManager, entity.SATCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion			

			#region VisitaContactoCollection
			// Visits: same key assignment, then queued.
			if (CanDeepSave(entity.VisitaContactoCollection, "List<VisitaContacto>|VisitaContactoCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.VisitaContacto tmpLineaTabla in entity.VisitaContactoCollection)
				{
					if(tmpLineaTabla.IdContactoSource != null)
					{
						// Takes the key from the visit's contact source.
						tmpLineaTabla.IdContacto = tmpLineaTabla.IdContactoSource.IdContacto;
					}
					else
					{
						// Falls back to this contact's key.
						tmpLineaTabla.IdContacto = entity.IdContacto; 
					}

				}

				// Queued when there are rows or removals.
				if (entity.VisitaContactoCollection.Count > 0 || entity.VisitaContactoCollection.DeletedItems.Count > 0)
				{					
					// Deferred DeepSave for the visits.
					deepHandles.Add("VisitaContactoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.VisitaContacto>) DataRepository.VisitaContactoProvider.DeepSave,
						new object[] { transactionManager, entity.VisitaContactoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion			

			#region ContactoProyectoCollection
			// Link rows need both keys; the project key is handled separately below.
			if (CanDeepSave(entity.ContactoProyectoCollection, "List<ContactoProyecto>|ContactoProyectoCollection", deepSaveType, innerList)) 
			{
				// Link rows take their keys from their sources; without a contact source they
				// are given this contact's IdContacto.
				foreach(Obvobex.Altrix.Model.ContactoProyecto tmpLineaTabla in entity.ContactoProyectoCollection)
				{
					if(tmpLineaTabla.IdContactoSource != null)
					{
						// Contact key from the link row's own contact source.
						tmpLineaTabla.IdContacto = tmpLineaTabla.IdContactoSource.IdContacto;
					}
					else
					{
						// Falls back to this contact's key.
						tmpLineaTabla.IdContacto = entity.IdContacto;
					}
 
					// The project key is overwritten only when a project source is attached;
					// otherwise the existing IdProyecto stays.
					if(tmpLineaTabla.IdProyectoSource != null)
					{
						// Copies the key of the attached project.
						tmpLineaTabla.IdProyecto = tmpLineaTabla.IdProyectoSource.IdProyecto;
					}

				}

				// Queued when rows exist or items were removed.
				if (entity.ContactoProyectoCollection.Count > 0 || entity.ContactoProyectoCollection.DeletedItems.Count > 0)
				{					
					// Deferred DeepSave for the link rows.
					deepHandles.Add("ContactoProyectoCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.ContactoProyecto>) DataRepository.ContactoProyectoProvider.DeepSave,
						new object[] { transactionManager, entity.ContactoProyectoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion			

			#region LineaMailingCollection
			// Mailing lines: same key assignment, then queued.
			if (CanDeepSave(entity.LineaMailingCollection, "List<LineaMailing>|LineaMailingCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.LineaMailing tmpLineaTabla in entity.LineaMailingCollection)
				{
					if(tmpLineaTabla.IdContactoSource != null)
					{
						// Key from the line's own contact source.
						tmpLineaTabla.IdContacto = tmpLineaTabla.IdContactoSource.IdContacto;
					}
					else
					{
						// Falls back to this contact's key.
						tmpLineaTabla.IdContacto = entity.IdContacto; 
					}

				}

				// Rows or removals trigger queuing.
				if (entity.LineaMailingCollection.Count > 0 || entity.LineaMailingCollection.DeletedItems.Count > 0)
				{					
					// Deferred DeepSave for the mailing lines.
					deepHandles.Add("LineaMailingCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.LineaMailing>) DataRepository.LineaMailingProvider.DeepSave,
						new object[] { transactionManager, entity.LineaMailingCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion			

			#region PedidosCompraCollection
			// Purchase orders: same key assignment, then queued.
			if (CanDeepSave(entity.PedidosCompraCollection, "List<PedidosCompra>|PedidosCompraCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.PedidosCompra tmpLineaTabla in entity.PedidosCompraCollection)
				{
					if(tmpLineaTabla.IdContactoSource != null)
					{
						// Key from the order's contact source.
						tmpLineaTabla.IdContacto = tmpLineaTabla.IdContactoSource.IdContacto;
					}
					else
					{
						// Falls back to this contact's key.
						tmpLineaTabla.IdContacto = entity.IdContacto; 
					}

				}

				// Queued when there are rows or removals.
				if (entity.PedidosCompraCollection.Count > 0 || entity.PedidosCompraCollection.DeletedItems.Count > 0)
				{					
					// Deferred DeepSave for the purchase orders.
					deepHandles.Add("PedidosCompraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.PedidosCompra>) DataRepository.PedidosCompraProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCompraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion			

			#region MuestraCollection
			// Muestra rows: same key assignment, then queued.
			if (CanDeepSave(entity.MuestraCollection, "List<Muestra>|MuestraCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Muestra tmpLineaTabla in entity.MuestraCollection)
				{
					if(tmpLineaTabla.IdContactoSource != null)
					{
						// Key from the row's contact source.
						tmpLineaTabla.IdContacto = tmpLineaTabla.IdContactoSource.IdContacto;
					}
					else
					{
						// Falls back to this contact's key.
						tmpLineaTabla.IdContacto = entity.IdContacto; 
					}

				}

				// Rows or removals trigger queuing.
				if (entity.MuestraCollection.Count > 0 || entity.MuestraCollection.DeletedItems.Count > 0)
				{					
					// Deferred DeepSave for the Muestra rows.
					deepHandles.Add("MuestraCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Muestra>) DataRepository.MuestraProvider.DeepSave,
						new object[] { transactionManager, entity.MuestraCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion			

			#region OfertasCollection
			// Offers: same key assignment, then queued.
			if (CanDeepSave(entity.OfertasCollection, "List<Ofertas>|OfertasCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Ofertas tmpLineaTabla in entity.OfertasCollection)
				{
					if(tmpLineaTabla.IdContactoSource != null)
					{
						// Key from the offer's contact source.
						tmpLineaTabla.IdContacto = tmpLineaTabla.IdContactoSource.IdContacto;
					}
					else
					{
						// Falls back to this contact's key.
						tmpLineaTabla.IdContacto = entity.IdContacto; 
					}

				}

				// Queued when there are rows or removals.
				if (entity.OfertasCollection.Count > 0 || entity.OfertasCollection.DeletedItems.Count > 0)
				{					
					// Deferred DeepSave for the offers.
					deepHandles.Add("OfertasCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Ofertas>) DataRepository.OfertasProvider.DeepSave,
						new object[] { transactionManager, entity.OfertasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion			

			#region SeguimientoComercialCollection
			// Follow-up rows: same key assignment, then queued.
			if (CanDeepSave(entity.SeguimientoComercialCollection, "List<SeguimientoComercial>|SeguimientoComercialCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.SeguimientoComercial tmpLineaTabla in entity.SeguimientoComercialCollection)
				{
					if(tmpLineaTabla.IdContactoSource != null)
					{
						// Key from the row's contact source.
						tmpLineaTabla.IdContacto = tmpLineaTabla.IdContactoSource.IdContacto;
					}
					else
					{
						// Falls back to this contact's key.
						tmpLineaTabla.IdContacto = entity.IdContacto; 
					}

				}

				// Rows or removals trigger queuing.
				if (entity.SeguimientoComercialCollection.Count > 0 || entity.SeguimientoComercialCollection.DeletedItems.Count > 0)
				{					
					// Deferred DeepSave for the follow-up rows.
					deepHandles.Add("SeguimientoComercialCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.SeguimientoComercial>) DataRepository.SeguimientoComercialProvider.DeepSave,
						new object[] { transactionManager, entity.SeguimientoComercialCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion			

			#region ContratosCollection
			// Contracts: same key assignment, then queued.
			if (CanDeepSave(entity.ContratosCollection, "List<Contratos>|ContratosCollection", deepSaveType, innerList)) 
			{
				foreach(Obvobex.Altrix.Model.Contratos tmpLineaTabla in entity.ContratosCollection)
				{
					if(tmpLineaTabla.IdContactoSource != null)
					{
						// Key from the contract's contact source.
						tmpLineaTabla.IdContacto = tmpLineaTabla.IdContactoSource.IdContacto;
					}
					else
					{
						// Falls back to this contact's key.
						tmpLineaTabla.IdContacto = entity.IdContacto; 
					}

				}

				// Queued when there are rows or removals.
				if (entity.ContratosCollection.Count > 0 || entity.ContratosCollection.DeletedItems.Count > 0)
				{					
					// Deferred DeepSave for the contracts.
					deepHandles.Add("ContratosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle<Obvobex.Altrix.Model.Contratos>) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion			

			// Fire all DeepSave Items
			foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
			{
				// Runs every queued child DeepSave after the contact itself has been saved; an
				// exception arrives wrapped in TargetInvocationException and stops the rest.
				pair.Key.DynamicInvoke(pair.Value as object[]);
			}
			
			// A deleted contact is saved only after its children have been processed.
			if (entity.IsDeleted)
				this.Save(transactionManager, entity);

			// Only drops the local reference to the queue.
			deepHandles = null;

			// True for any non-null entity; the outcomes of the individual saves do not feed into
			// this value.
			return true;
		}
		#endregion

		#endregion Methods
	} // end class
	
} // end namespace
