/*
 * Maps rows of the CuentasBancarias table to CuentasBancarias entities through named stored
 * procedures. It covers listing, lookups by key, bank and country, dynamic finds, deletes,
 * inserts, updates, bulk copy, and recursive loading and saving of related entities. Each
 * command-based method builds a fresh SqlDatabase from the shared connection string, binds
 * parameters, raises OnDataRequesting, executes through the supplied TransactionManager or
 * directly when it is null, and raises OnDataRequested. Reader results pass through the static
 * Fill, which maps eighteen columns by position plus any custom fields by name. DeepLoad and
 * DeepSave walk two parent references and seven child collections through DataRepository
 * providers, running child recursion only after every collection has been handled.
 */
#region Using Directives
using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Data;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlClient;
using Obvobex.Altrix.Model;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;
#endregion

namespace Obvobex.Altrix.Data.Bases
{
	///<summary>
	/// This class is the base class for any <see cref="CuentasBancariasProviderBase"/> implementation.
	/// It exposes standard (non-dynamic) strongly typed methods to access your database.
	///</summary>
	public class CuentasBancariasProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.CuentasBancarias, Obvobex.Altrix.Model.CuentasBancariasKey>
	{
		#region Variabes

		/// <summary>
		/// Holds the connection string that every data method reads at call time, so a new value
		/// applies to the next call and not to commands that are already built.
		/// </summary>
		private string _connectionString;

		#endregion	
		
		#region Constructors

		///<summary>
		/// A simple constructor that takes a connectionString for the constructor.
		///</summary>
		public CuentasBancariasProviderBaseCore(string connectionString)
		{
			// Stored exactly as given; nothing here validates or opens a connection.
			_connectionString = connectionString;
		}

		#endregion	

		#region ConnectionString property
		
		///<summary>
		/// Returns the active connection string.
		///</summary>
		public string ConnectionString
		{
			get { return _connectionString; }
			// Lets a caller point the provider at another database; no cached SqlDatabase exists,
			// so the next method call picks up the new value.
			set { _connectionString = value; }
		}

		#endregion

		#region GetAll

		///<summary>
		///	Retrieves all entities using the CuentasBancarias_Get_List procedure. 
		/// This method can return duplicate objects depending on the nature of your database.
		///</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <returns>A TList of <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> Entity list.</returns>
		public override TList<CuentasBancarias> GetAll(TransactionManager transactionManager)
		{

            // A new SqlDatabase is created for each call from the current ConnectionString; no
            // database object is kept between calls.
            SqlDatabase database = new SqlDatabase(this.ConnectionString);
            
            // The list procedure is called without parameters, so the result is every row it
            // returns, unfiltered.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasBancarias_Get_List");
		
			// Declared outside the try block so the finally block can close it; it stays null when
			// execution throws before a reader is returned.
			IDataReader reader = null;
			TList<CuentasBancarias> rows = new TList<CuentasBancarias>();
			try
			{
			    // Handlers receive the same rows instance that Fill populates below, so a handler
			    // that keeps the reference sees the filled list later.
			    OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
				
                // With a TransactionManager the command runs through it and takes part in its
                // transaction; otherwise it runs directly against the new database object.
                if (transactionManager != null)
                {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				//Fill the collection
				Fill(reader, rows);
				// Raised only after Fill has completed, so handlers see the populated list; an
				// exception during execution or Fill skips this event.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed on success and on failure alike, but only when it was
				// actually created.
				if (reader != null)
				{
				    reader.Close();
				}
				commandWrapper = null;
			}
			
			// Returns an empty list when no rows come back, never null.
			return rows;
		}
		
		#endregion
		
		#region Delete Methods

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		/// <remarks>Use the <see cref="CuentasBancariasKey"/> key type object as a parameter in your Delete method calls.</remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The input Primary Key of the row to be deleted.</param>
		/// <returns>Returns true if operation is successful.</returns>
		public override bool Delete(TransactionManager transactionManager, CuentasBancariasKey key)
		{
			// The key type carries a single property, so a key delete is a delete by
			// IdCuentaBancaria.
			return Delete(transactionManager, key.IdCuentaBancaria);
		}
		

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		/// <param name="_idCuentaBancaria"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(string _idCuentaBancaria)
		{
			// A null TransactionManager makes the two-argument overload execute directly, outside
			// any transaction.
			return Delete(null, _idCuentaBancaria);
		}

		///<summary>
		///	Deletes a row from the DataSource.
		///</summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idCuentaBancaria"></param>
		/// <returns>Returns true if operation is successful.</returns>
		public bool Delete(TransactionManager transactionManager, string _idCuentaBancaria)
		{
            SqlDatabase database = new SqlDatabase(this.ConnectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasBancarias_Delete");
			
			// The parameter name must match the one declared by CuentasBancarias_Delete; the id is
			// sent as DbType.String.
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, _idCuentaBancaria);
			// Raised after the id parameter is bound, so handlers can inspect the final command
			// before it runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));

			// Starts at zero so the result check below treats an unexecuted command as a failure.
			int results = 0;
			// Same routing rule as the readers: a non-null TransactionManager executes within its
			// transaction.
			if (transactionManager != null)
			{
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
			    results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
			// Raised whether or not any row was affected, before the result is checked.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));

			// Zero affected rows, for example an id that matches no row, gives false instead of an
			// exception.
			if (results == 0)
			{
				return false;
			}
			
			commandWrapper = null;	

			// Any nonzero count converts to true: 1 gives true, and a negative count also gives
			// true.
			return Convert.ToBoolean(results);
		}
		#endregion 
		
		#region Get By Index Functions
		
		/// <summary>
		/// 	Retrieves rows from the DataSource by their index.
		/// </summary>
		///<remarks>
		/// Succeeds only if the table has an index.
		///</remarks>
		/// <param name="_idBanco"></param>
		/// <returns>A TList of <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> instances.</returns>
		public TList<CuentasBancarias> GetByIdBanco(string _idBanco)
		{
			// Runs the lookup without a transaction by passing a null TransactionManager.
			return GetByIdBanco(null, _idBanco);
		}
		
		/// <summary>
		/// 	Retrieves rows from the DataSource by their index.
		/// </summary>
		///<remarks>
		/// Succeeds only if the table has an index.
		///</remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idBanco"></param>
		/// <returns>A TList of <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> instances.</returns>
		public TList<CuentasBancarias> GetByIdBanco(TransactionManager transactionManager, string _idBanco)
		{
            // Returns every account whose IdBanco matches the argument, not a single entity.
            SqlDatabase database = new SqlDatabase(this.ConnectionString);

            // The procedure name selects the bank-index lookup; only its @IdBanco parameter is
            // bound below.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasBancarias_GetByIdBanco");
			
			TList<CuentasBancarias> rows = new TList<CuentasBancarias>();
			// The rows list is created before the parameter is bound so it can be handed to the
			// OnDataRequesting event.
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, _idBanco);
		    
			// Raised before the try block, so an exception from a handler leaves no reader to
			// close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdBanco", rows));
			IDataReader reader = null;
			try
			{   
                // With a TransactionManager the read joins its transaction; otherwise it runs
                // directly.
                if (transactionManager != null)
                {
                reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Fill appends to rows, so the list holds exactly the rows of this result set.
				Fill(reader, rows);
				// Handlers see the filled list for the GetByIdBanco request.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdBanco", rows));
			}
			finally
			{
				// Closes the reader even when Fill throws on a bad column cast.
				if (reader != null)
				{
				    reader.Close();
				}
				commandWrapper = null;
			}
			
			// An id that matches nothing yields an empty list.
			return rows;
		}
		
		/// <summary>
		/// 	Retrieves rows from the DataSource by their index.
		/// </summary>
		///<remarks>
		/// Succeeds only if the table has an index.
		///</remarks>
		/// <param name="_idPais"></param>
		/// <returns>A TList of <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> instances.</returns>
		public TList<CuentasBancarias> GetByIdPais(string _idPais)
		{
			// Delegates to the transactional overload with a null TransactionManager.
			return GetByIdPais(null, _idPais);
		}
		
		/// <summary>
		/// 	Retrieves rows from the DataSource by their index.
		/// </summary>
		///<remarks>
		/// Succeeds only if the table has an index.
		///</remarks>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idPais"></param>
		/// <returns>A TList of <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> instances.</returns>
		public TList<CuentasBancarias> GetByIdPais(TransactionManager transactionManager, string _idPais)
		{
            // Returns every account whose IdPais matches the argument; several rows may match.
            SqlDatabase database = new SqlDatabase(this.ConnectionString);

            // The country-index procedure is used; its single input is @IdPais.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasBancarias_GetByIdPais");
			
			// The list is passed to both events and then filled, so all three uses share one
			// instance.
			TList<CuentasBancarias> rows = new TList<CuentasBancarias>();
			// Bound as DbType.String, like every other key in this provider.
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, _idPais);
		    
			// The request event fires before execution, with the bound parameter already on the
			// command.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdPais", rows));
			IDataReader reader = null;
			try
			{   
                // A supplied TransactionManager keeps the read inside its transaction.
                if (transactionManager != null)
                {
                reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    // Without a transaction the command executes against the freshly built
				    // database object.
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Rows are mapped by column position, so the procedure must return columns in the
				// order Fill expects.
				Fill(reader, rows);
				// Handlers receive the populated list after a successful read.
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdPais", rows));
			}
			finally
			{
				// The reader is released in all cases where it was opened.
				if (reader != null)
				{
				    reader.Close();
				}
				commandWrapper = null;
			}
			
			// Returns the matching rows, possibly none.
			return rows;
		}
		
		#endregion "Get By Index Functions"

		#region Get By Stored Procedures
		
		/// <summary>
		/// 	Retrieves a row from the DataSource using the stored procedure 'CuentasBancarias_GetByIdCuentaBancaria'.
		/// </summary>
		/// <param name="key">This CuentasBancarias key with the Primary Key property set will be used to find the row.</param>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>		
		/// <returns>A <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> instance.</returns>
		public override CuentasBancarias Get(TransactionManager transactionManager, CuentasBancariasKey key)
		{
			// Unwraps the key's IdCuentaBancaria and reuses the single-row lookup, including its
			// null and duplicate rules.
			return GetByIdCuentaBancaria(transactionManager, key.IdCuentaBancaria );
		}
		
		
		/// <summary>
		/// 	Retrieves a row from the DataSource using the stored procedure 'CuentasBancarias_GetByIdCuentaBancaria'.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>	
		/// <param name="_idCuentaBancaria"></param>
		/// <returns>A <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> instance.</returns>
		public Obvobex.Altrix.Model.CuentasBancarias GetByIdCuentaBancaria(TransactionManager transactionManager, string _idCuentaBancaria)
		{
            // A new database object is built for this lookup from ConnectionString.
            SqlDatabase database = new SqlDatabase(this.ConnectionString);

            // Looks up by the primary-key value through its own procedure.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasBancarias_GetByIdCuentaBancaria");
			
			// Results are gathered into a list first so the row count can be checked after the
			// reader is closed.
			TList<CuentasBancarias> rows = new TList<CuentasBancarias>();
			// The id is bound under @IdCuentaBancaria.
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, _idCuentaBancaria);
		    
			// Handlers get the empty list, which holds the result once Fill runs.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", rows));
			IDataReader reader = null;
			try
			{   
                // Transactional and direct execution follow the same pattern as the list methods.
                if (transactionManager != null)
                {
                     reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Every returned row is read, even though at most one is accepted below.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdCuentaBancaria", rows));
			}
			finally
			{
				// Closed before the count check, so the reader is released even when the method
				// throws for duplicates.
				if (reader != null)
				{
				    reader.Close();
				}
				commandWrapper = null;
			}
			
			// Exactly one row is the expected case and returns that entity.
			if (rows.Count == 1)
			{
				return rows[0];
			}
			else if (rows.Count == 0)
			{
				// No row: the caller receives null, not an exception, and must check for it.
				return null; // No rows found
			}
			else
			{
				// Two or more rows with the same id throw a DataException instead of picking one.
				throw new DataException("Cannot find the unique instance of the class.");
			}
		}

		#endregion

		#region Fill Methods

		/// <summary>
		/// Fills a <see cref="TList&lt;CuentasBancarias&gt;"/> From a <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to retrieve results from.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>The filled TList.</returns>
		public static TList<CuentasBancarias> Fill(IDataReader reader, TList<CuentasBancarias> rows)
		{
			# region CuentasBancarias

			// The custom field list is fetched once per Fill call and applied to every row; a null
			// result means no custom fields are read.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(CuentasBancarias)); 
			
			// suppress all row changed events until we are done adding rows in the collection
			rows.RaiseListChangedEvents = false;

			// Reads from the reader's current position until it is exhausted; list-changed
			// notifications are off here, so the adds below do not raise one per row.
			while (reader.Read())
			{
				// Each row gets a new entity; events stay suppressed while its fields are assigned
				// and until AcceptChanges has run.
				CuentasBancarias c = new CuentasBancarias();
				c.SuppressEntityEvents = true;

				// Column 0 is cast without a DBNull check, so a NULL id throws
				// InvalidCastException; the key is treated as required.
				c.IdCuentaBancaria = (System.String)reader[0];
				// Records the loaded key as the original one, which Update later sends as
				// @OriginalIdCuentaBancaria.
				c.OriginalIdCuentaBancaria = c.IdCuentaBancaria;
				// Ordinals 1 to 17 are nullable strings; DBNull becomes null, and a non-string
				// column at any ordinal throws on the cast.
				c.CuentaBancaria = (reader.IsDBNull(1))?null:(System.String)reader[1];
				c.IBAN = (reader.IsDBNull(2))?null:(System.String)reader[2];
				c.IdBanco = (reader.IsDBNull(3))?null:(System.String)reader[3];
				c.IdOficinaBanco = (reader.IsDBNull(4))?null:(System.String)reader[4];
				c.DC = (reader.IsDBNull(5))?null:(System.String)reader[5];
				c.CCC = (reader.IsDBNull(6))?null:(System.String)reader[6];
				c.SWIFT = (reader.IsDBNull(7))?null:(System.String)reader[7];
				c.Direccion = (reader.IsDBNull(8))?null:(System.String)reader[8];
				c.CodigoPostal = (reader.IsDBNull(9))?null:(System.String)reader[9];
				c.Municipio = (reader.IsDBNull(10))?null:(System.String)reader[10];
				c.Provincia = (reader.IsDBNull(11))?null:(System.String)reader[11];
				// Ordinal 12 feeds IdPais, which DeepLoad later uses to resolve the country
				// reference.
				c.IdPais = (reader.IsDBNull(12))?null:(System.String)reader[12];
				c.Telefono = (reader.IsDBNull(13))?null:(System.String)reader[13];
				c.FAX = (reader.IsDBNull(14))?null:(System.String)reader[14];
				c.EMail = (reader.IsDBNull(15))?null:(System.String)reader[15];
				c.Nombre = (reader.IsDBNull(16))?null:(System.String)reader[16];
				// Ordinal 17 is the last fixed column; custom fields are located by name rather
				// than by position.
				c.Apellidos = (reader.IsDBNull(17))?null:(System.String)reader[17];
				// Load all the custom fields
				if (customFields != null)
				{
					// Each custom field is looked up by the column named in its Campo, so the
					// result set must contain a column of that name.
					foreach (LineaTabla lineatabla in customFields)
					{
						// GetOrdinal throws IndexOutOfRangeException when the column is missing;
						// the raw value is stored, so DBNull is kept as DBNull, not turned into
						// null.
						c.CustomFields[lineatabla.Campo] = reader.GetValue(reader.GetOrdinal(lineatabla.Campo));
					}
				}

				// Called after every field, custom ones included, so the assigned values become
				// the entity's accepted state.
				c.AcceptChanges();
				
				// Entity events are re-enabled only after AcceptChanges.
				c.SuppressEntityEvents = false;

				// Added while list notifications are still off.
				rows.Add(c);
			}

			// Notifications are turned back on after the last row; the same rows instance that was
			// passed in is returned.
			rows.RaiseListChangedEvents = true;
			return rows;
			
			#endregion
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> to refresh objects from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> object to refresh.</param>
		public static void RefreshEntity(IDataReader reader, Obvobex.Altrix.Model.CuentasBancarias entity)
		{
			// Advances the reader by one row; if there is none the entity is left untouched and
			// AcceptChanges is not called.
			if (!reader.Read()) return;
			
			// Only the current row is used; further rows in the reader are left unread.
			entity.IdCuentaBancaria = (System.String)reader[0];
			// The original key is read by column name while the id above is read by ordinal 0, so
			// both must be the IdCuentaBancaria column.
			entity.OriginalIdCuentaBancaria = (System.String)reader["IdCuentaBancaria"];
			// Same ordinal layout as Fill: positions 1 to 17 with DBNull mapped to null.
			entity.CuentaBancaria = (reader.IsDBNull(1))?null:(System.String)reader[1];
			entity.IBAN = (reader.IsDBNull(2))?null:(System.String)reader[2];
			entity.IdBanco = (reader.IsDBNull(3))?null:(System.String)reader[3];
			entity.IdOficinaBanco = (reader.IsDBNull(4))?null:(System.String)reader[4];
			entity.DC = (reader.IsDBNull(5))?null:(System.String)reader[5];
			entity.CCC = (reader.IsDBNull(6))?null:(System.String)reader[6];
			entity.SWIFT = (reader.IsDBNull(7))?null:(System.String)reader[7];
			entity.Direccion = (reader.IsDBNull(8))?null:(System.String)reader[8];
			entity.CodigoPostal = (reader.IsDBNull(9))?null:(System.String)reader[9];
			entity.Municipio = (reader.IsDBNull(10))?null:(System.String)reader[10];
			entity.Provincia = (reader.IsDBNull(11))?null:(System.String)reader[11];
			entity.IdPais = (reader.IsDBNull(12))?null:(System.String)reader[12];
			entity.Telefono = (reader.IsDBNull(13))?null:(System.String)reader[13];
			entity.FAX = (reader.IsDBNull(14))?null:(System.String)reader[14];
			entity.EMail = (reader.IsDBNull(15))?null:(System.String)reader[15];
			entity.Nombre = (reader.IsDBNull(16))?null:(System.String)reader[16];
			// Custom fields are not refreshed by this overload; only the eighteen fixed columns
			// are.
			entity.Apellidos = (reader.IsDBNull(17))?null:(System.String)reader[17];
			
			// Marks the refreshed values as the entity's accepted state.
			entity.AcceptChanges();
		}
		
		/// <summary>
		/// Refreshes the <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> to refresh objects from.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, Obvobex.Altrix.Model.CuentasBancarias entity)
		{
			// Uses the first row of the first table only; a DataSet with no table or no row throws
			// on this indexing.
			DataRow row = dataSet.Tables[0].Rows[0];
			
			// Columns are read by name here, so their order in the DataSet does not matter; a
			// missing column throws.
			entity.IdCuentaBancaria = (System.String)row["IdCuentaBancaria"];
			// The original key is taken from the same IdCuentaBancaria column as the current key.
			entity.OriginalIdCuentaBancaria = (System.String)row["IdCuentaBancaria"];
			// Convert.IsDBNull maps a NULL cell to null; any other value must be a string or the
			// cast throws.
			entity.CuentaBancaria = Convert.IsDBNull(row["CuentaBancaria"]) ? null : (System.String)row["CuentaBancaria"];
			entity.IBAN = Convert.IsDBNull(row["IBAN"]) ? null : (System.String)row["IBAN"];
			entity.IdBanco = Convert.IsDBNull(row["IdBanco"]) ? null : (System.String)row["IdBanco"];
			entity.IdOficinaBanco = Convert.IsDBNull(row["IdOficinaBanco"]) ? null : (System.String)row["IdOficinaBanco"];
			entity.DC = Convert.IsDBNull(row["DC"]) ? null : (System.String)row["DC"];
			entity.CCC = Convert.IsDBNull(row["CCC"]) ? null : (System.String)row["CCC"];
			entity.SWIFT = Convert.IsDBNull(row["SWIFT"]) ? null : (System.String)row["SWIFT"];
			entity.Direccion = Convert.IsDBNull(row["Direccion"]) ? null : (System.String)row["Direccion"];
			entity.CodigoPostal = Convert.IsDBNull(row["CodigoPostal"]) ? null : (System.String)row["CodigoPostal"];
			entity.Municipio = Convert.IsDBNull(row["Municipio"]) ? null : (System.String)row["Municipio"];
			entity.Provincia = Convert.IsDBNull(row["Provincia"]) ? null : (System.String)row["Provincia"];
			entity.IdPais = Convert.IsDBNull(row["IdPais"]) ? null : (System.String)row["IdPais"];
			entity.Telefono = Convert.IsDBNull(row["Telefono"]) ? null : (System.String)row["Telefono"];
			entity.FAX = Convert.IsDBNull(row["FAX"]) ? null : (System.String)row["FAX"];
			entity.EMail = Convert.IsDBNull(row["EMail"]) ? null : (System.String)row["EMail"];
			entity.Nombre = Convert.IsDBNull(row["Nombre"]) ? null : (System.String)row["Nombre"];
			// Custom fields are not part of this refresh either.
			entity.Apellidos = Convert.IsDBNull(row["Apellidos"]) ? null : (System.String)row["Apellidos"];
			
			// Accepts the refreshed values as the baseline after all assignments.
			entity.AcceptChanges();
		}
		#endregion 
		
		#region DeepLoad Methods
		/// <summary>
		/// Deep Loads the <see cref="IEntity"/> object with criteria based of the child
		/// property collections only N Levels Deep based on the <see cref="DeepLoadType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method to load the child <see cref="IEntity"/> objects using DeepLoadType.
		/// You can use this method to modify how the load is working. For example. Use <see cref="DeepLoadType.IncludeChildren"/>
		/// to specify the properties that should be loaded one type but not the other.
		/// </remarks>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> object to load.</param>
		/// <param name="deep">Get child object Composite Properties.</param>
		/// <param name="transactionManager">The transaction manager.</param>
		/// <param name="deepLoadType">Type of the deep load.</param>
		/// <param name="childTypes">Type of the children to load.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		public override void DeepLoad(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasBancarias entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error.
			if (entity == null)
			{
				return;
			}
			
			#region Bancos
			// The bank is loaded only when CanDeepLoad allows this property and IdBancoSource is
			// still null, so an already attached bank is not reloaded.
			if (CanDeepLoad(entity, "Bancos|IdBancoSource", deepLoadType, innerList) 
				&& entity.IdBancoSource == null)
			{
				// A null IdBanco is looked up as string.Empty instead of being passed as null.
				entity.IdBancoSource = DataRepository.BancosProvider.GetByIdBanco(transactionManager, entity.IdBanco ?? string.Empty);

				// Recursion happens only for deep loads and only when a bank was found.
				if (deep && entity.IdBancoSource != null)
				{
					// SkipChildren is set for the nested call and cleared afterwards, so the flag
					// on the shared session applies only while the bank is deep loaded.
					innerList.SkipChildren = true;
					DataRepository.BancosProvider.DeepLoad(transactionManager, entity.IdBancoSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Bancos

			#region Paises
			// The country reference follows the same rule: loaded only when allowed and not
			// already set.
			if (CanDeepLoad(entity, "Paises|IdPaisSource", deepLoadType, innerList) 
				&& entity.IdPaisSource == null)
			{
				// A null IdPais becomes string.Empty for the lookup.
				entity.IdPaisSource = DataRepository.PaisesProvider.GetByIdPais(transactionManager, entity.IdPais ?? string.Empty);

				// A missing country leaves IdPaisSource null and skips the nested load.
				if (deep && entity.IdPaisSource != null)
				{
					// Same SkipChildren toggle around the nested country load as for the bank.
					innerList.SkipChildren = true;
					DataRepository.PaisesProvider.DeepLoad(transactionManager, entity.IdPaisSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion Paises

			// Collects deferred child deep loads keyed by collection name; each value pairs a
			// provider's DeepLoad delegate with its argument array.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			#region Cobro
			// Unlike the parent references, the collection is fetched whenever CanDeepLoad allows
			// and replaces any collection already set.
			if (CanDeepLoad(entity, "List<Cobro>|CobroCollection", deepLoadType, innerList))
			{
				// Children are found by this account's IdCuentaBancaria through the child
				// provider's index lookup.
				entity.CobroCollection = DataRepository.CobroProvider.GetByIdCuentaBancaria(transactionManager, entity.IdCuentaBancaria);
				
				// A recursive load is queued only for deep loads with at least one child; an empty
				// collection is left as fetched.
				if (deep && entity.CobroCollection.Count > 0)
				{
					// The cast to DeepLoadHandle<Cobro> selects the DeepLoad overload that takes a
					// collection; DynamicInvoke binds the object array by position, so its order
					// must match that delegate's parameters.
					deepHandles.Add("CobroCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Cobro >)DataRepository.CobroProvider.DeepLoad,
						new object[] { transactionManager, entity.CobroCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion Cobro
			
			#region AlbaranesCollection
			// Albaranes are fetched by this account's id under the same rules as Cobro.
			if (CanDeepLoad(entity, "List<Albaranes>|AlbaranesCollection", deepLoadType, innerList))
			{
				entity.AlbaranesCollection = DataRepository.AlbaranesProvider.GetByIdCuentaBancaria(transactionManager, entity.IdCuentaBancaria);
				
				if (deep && entity.AlbaranesCollection.Count > 0)
				{
					// Queued with the same six arguments in the same order as the other handles.
					deepHandles.Add("AlbaranesCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Albaranes >)DataRepository.AlbaranesProvider.DeepLoad,
						new object[] { transactionManager, entity.AlbaranesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion AlbaranesCollection
			
			#region Facturas
			// Facturas follow the same fetch-then-queue pattern.
			if (CanDeepLoad(entity, "List<Facturas>|FacturasCollection", deepLoadType, innerList))
			{
				entity.FacturasCollection = DataRepository.FacturasProvider.GetByIdCuentaBancaria(transactionManager, entity.IdCuentaBancaria);
				
				if (deep && entity.FacturasCollection.Count > 0)
				{
					deepHandles.Add("FacturasCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Facturas >)DataRepository.FacturasProvider.DeepLoad,
						new object[] { transactionManager, entity.FacturasCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion Facturas
			
			#region Pago
			// Pago is fetched and queued the same way.
			if (CanDeepLoad(entity, "List<Pago>|PagoCollection", deepLoadType, innerList))
			{
				entity.PagoCollection = DataRepository.PagoProvider.GetByIdCuentaBancaria(transactionManager, entity.IdCuentaBancaria);
				
				if (deep && entity.PagoCollection.Count > 0)
				{
					deepHandles.Add("PagoCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Pago >)DataRepository.PagoProvider.DeepLoad,
						new object[] { transactionManager, entity.PagoCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion Pago
			
			#region Pedidos
			// Pedidos use the same pattern keyed by IdCuentaBancaria.
			if (CanDeepLoad(entity, "List<Pedidos>|PedidosCollection", deepLoadType, innerList))
			{
				entity.PedidosCollection = DataRepository.PedidosProvider.GetByIdCuentaBancaria(transactionManager, entity.IdCuentaBancaria);
				
				if (deep && entity.PedidosCollection.Count > 0)
				{
					deepHandles.Add("PedidosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Pedidos >)DataRepository.PedidosProvider.DeepLoad,
						new object[] { transactionManager, entity.PedidosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion Pedidos
			
			#region ClientesCollection
			// Clientes referencing this account are fetched the same way.
			if (CanDeepLoad(entity, "List<Clientes>|ClientesCollection", deepLoadType, innerList))
			{
				entity.ClientesCollection = DataRepository.ClientesProvider.GetByIdCuentaBancaria(transactionManager, entity.IdCuentaBancaria);
				
				if (deep && entity.ClientesCollection.Count > 0)
				{
					deepHandles.Add("ClientesCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Clientes >)DataRepository.ClientesProvider.DeepLoad,
						new object[] { transactionManager, entity.ClientesCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion ClientesCollection
			
			#region ContratosCollection
			// Contratos are the last collection handled before the queued loads run.
			if (CanDeepLoad(entity, "List<Contratos>|ContratosCollection", deepLoadType, innerList))
			{
				entity.ContratosCollection = DataRepository.ContratosProvider.GetByIdCuentaBancaria(transactionManager, entity.IdCuentaBancaria);
				
				if (deep && entity.ContratosCollection.Count > 0)
				{
					deepHandles.Add("ContratosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< Contratos >)DataRepository.ContratosProvider.DeepLoad,
						new object[] { transactionManager, entity.ContratosCollection, deep, deepLoadType, childTypes, innerList }
					));
				}
			}
			#endregion ContratosCollection
			
			// Queued loads run only after all seven collections have been assigned to the entity.
			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					// DynamicInvoke wraps an exception thrown by a nested DeepLoad in a
					// TargetInvocationException, so callers see the wrapper and not the original
					// type.
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}
			}
			
			
		}
		#endregion
		
		#region Find
		
		/// <summary>
		/// Finds rows using a dynamically created where parameter.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="parameters">An <see cref="IFilterParameterCollection"/> object which contains a list of search parameters to be passed as a where clause.</param>
		/// <param name="orderBy">An expression with the sorted order.</param>
		/// <returns>Returns a TList of <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> objects.</returns>		
		public override TList<CuentasBancarias> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// declare the sqlparamtable that will hold the runtime parameters
			SqlFilterParameterCollection sqlParamCollection = null;

			// A null filter becomes an empty parameter collection, so the find runs with no filter
			// parameters.
			if (parameters == null)
			{
				sqlParamCollection = new SqlFilterParameterCollection();
			}
			else
			{
	  			// The caller's filters are turned into SQL filter parameters, which are used for
	  			// both the command and its bound values.
	  			sqlParamCollection = parameters.GetParameters();
			}
			
            SqlDatabase database = new SqlDatabase(this.ConnectionString);

            // The dynamic command is built from the column enum type, the filters and the orderBy
            // text, not from a fixed procedure signature alone.
            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasBancarias_Find_Dynamic", typeof(CuentasBancariasColumn), sqlParamCollection, orderBy);
			
			// Each filter is bound in collection order under its own name and DbType, with the
			// value taken from GetValue.
			for (int i = 0; i < sqlParamCollection.Count; i++)
			{
				SqlFilterParameter sqlParam = sqlParamCollection[i];
				database.AddInParameter(commandWrapper, sqlParam.Name, sqlParam.DbType, sqlParam.GetValue());
			}

			// The result list is created after the parameters, so the request event sees a fully
			// bound command.
			TList<CuentasBancarias> rows = new TList<CuentasBancarias>();
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			
			try
			{
                // As elsewhere, a non-null TransactionManager keeps the query inside its
                // transaction.
                if (transactionManager != null)
                {
				    reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
				    reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Results are mapped through Fill, so the dynamic query must return the same
				// column layout as the fixed procedures.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "Find", rows));
			}
			finally
			{
				// The reader is closed even when Fill throws.
				if (reader != null)
				{
				    reader.Close();
				}
				commandWrapper = null;
			}

			// An empty result gives an empty list.
			return rows;
		}
		
		#endregion
		
		#region BulkInsert

		/// <summary>
		/// Bulk inserts a collection of CuentasBancarias rows to the DataSource.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">An Tlist of Obvobex.Altrix.Model.CuentasBancarias entity to bulk insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<CuentasBancarias> entities)
		{
			// Declared first so either branch below can assign it.
			SqlBulkCopy copy = null;
			
			// The transaction's connection is used only when the manager exists and is open; a
			// closed or null manager falls back to a separate connection from ConnectionString,
			// outside any transaction.
			if (transactionManager != null && transactionManager.IsOpen)
            {
                // The 'as' casts yield null when the transaction object is not a SQL Server one.
                SqlConnection connection = transactionManager.TransactionObject.Connection as SqlConnection;
                SqlTransaction transaction = transactionManager.TransactionObject as SqlTransaction;

				// CheckConstraints makes the server enforce table constraints on the copied rows.
				copy = new SqlBulkCopy(connection, SqlBulkCopyOptions.CheckConstraints, transaction);
			}
			else
			{
			  	copy = new SqlBulkCopy(this.ConnectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// 360 seconds is 6 minutes. Default = 30 seconds
			copy.BulkCopyTimeout = 360;
			
			// Rows go straight into the CuentasBancarias table, with no stored procedure involved.
			copy.DestinationTableName = "CuentasBancarias";

			// An in-memory staging table holds the rows before they are sent in one WriteToServer
			// call.
			DataTable table = new DataTable();

			#region Create Column Mappings

			// Only the key column rejects nulls in the staging table, matching Fill's non-nullable
			// read of ordinal 0.
			DataColumn _idCuentaBancaria = table.Columns.Add("IdCuentaBancaria", typeof(System.String));
			_idCuentaBancaria.AllowDBNull = false;
			// Every other column accepts nulls, just as Fill maps DBNull to null for ordinals 1 to
			// 17.
			DataColumn _cuentaBancaria = table.Columns.Add("CuentaBancaria", typeof(System.String));
			_cuentaBancaria.AllowDBNull = true;
			DataColumn _iBAN = table.Columns.Add("IBAN", typeof(System.String));
			_iBAN.AllowDBNull = true;
			DataColumn _idBanco = table.Columns.Add("IdBanco", typeof(System.String));
			_idBanco.AllowDBNull = true;
			DataColumn _idOficinaBanco = table.Columns.Add("IdOficinaBanco", typeof(System.String));
			_idOficinaBanco.AllowDBNull = true;
			DataColumn _dC = table.Columns.Add("DC", typeof(System.String));
			_dC.AllowDBNull = true;
			DataColumn _cCC = table.Columns.Add("CCC", typeof(System.String));
			_cCC.AllowDBNull = true;
			DataColumn _sWIFT = table.Columns.Add("SWIFT", typeof(System.String));
			_sWIFT.AllowDBNull = true;
			DataColumn _direccion = table.Columns.Add("Direccion", typeof(System.String));
			_direccion.AllowDBNull = true;
			DataColumn _codigoPostal = table.Columns.Add("CodigoPostal", typeof(System.String));
			_codigoPostal.AllowDBNull = true;
			DataColumn _municipio = table.Columns.Add("Municipio", typeof(System.String));
			_municipio.AllowDBNull = true;
			DataColumn _provincia = table.Columns.Add("Provincia", typeof(System.String));
			_provincia.AllowDBNull = true;
			DataColumn _idPais = table.Columns.Add("IdPais", typeof(System.String));
			_idPais.AllowDBNull = true;
			DataColumn _telefono = table.Columns.Add("Telefono", typeof(System.String));
			_telefono.AllowDBNull = true;
			DataColumn _fAX = table.Columns.Add("FAX", typeof(System.String));
			_fAX.AllowDBNull = true;
			DataColumn _eMail = table.Columns.Add("EMail", typeof(System.String));
			_eMail.AllowDBNull = true;
			DataColumn _nombre = table.Columns.Add("Nombre", typeof(System.String));
			_nombre.AllowDBNull = true;
			DataColumn _apellidos = table.Columns.Add("Apellidos", typeof(System.String));
			_apellidos.AllowDBNull = true;

			// Source and destination names are identical, and mapping by name means the staging
			// column order need not match the server table.
			copy.ColumnMappings.Add("IdCuentaBancaria", "IdCuentaBancaria");
			copy.ColumnMappings.Add("CuentaBancaria", "CuentaBancaria");
			copy.ColumnMappings.Add("IBAN", "IBAN");
			copy.ColumnMappings.Add("IdBanco", "IdBanco");
			copy.ColumnMappings.Add("IdOficinaBanco", "IdOficinaBanco");
			copy.ColumnMappings.Add("DC", "DC");
			copy.ColumnMappings.Add("CCC", "CCC");
			copy.ColumnMappings.Add("SWIFT", "SWIFT");
			copy.ColumnMappings.Add("Direccion", "Direccion");
			copy.ColumnMappings.Add("CodigoPostal", "CodigoPostal");
			copy.ColumnMappings.Add("Municipio", "Municipio");
			copy.ColumnMappings.Add("Provincia", "Provincia");
			copy.ColumnMappings.Add("IdPais", "IdPais");
			copy.ColumnMappings.Add("Telefono", "Telefono");
			copy.ColumnMappings.Add("FAX", "FAX");
			copy.ColumnMappings.Add("EMail", "EMail");
			copy.ColumnMappings.Add("Nombre", "Nombre");
			// Only the eighteen fixed columns are mapped; custom fields are not included in the
			// bulk copy.
			copy.ColumnMappings.Add("Apellidos", "Apellidos");

			#endregion
			
			// Only entities in the Added state are copied; for example, a list of five with two
			// Added entities yields two rows.
			foreach (CuentasBancarias c in entities)
			{
				if (c.EntityState != EntityState.Added)
				{
					continue;
				}

				// NewRow creates a row with the staging schema; it joins the table only at
				// Rows.Add.
				DataRow row = table.NewRow();

				#region Set Row Values

				// Values are assigned by column name, so each name must match one added above.
				row["IdCuentaBancaria"] = c.IdCuentaBancaria;
				row["CuentaBancaria"] = c.CuentaBancaria;
				row["IBAN"] = c.IBAN;
				row["IdBanco"] = c.IdBanco;
				row["IdOficinaBanco"] = c.IdOficinaBanco;
				row["DC"] = c.DC;
				row["CCC"] = c.CCC;
				row["SWIFT"] = c.SWIFT;
				row["Direccion"] = c.Direccion;
				row["CodigoPostal"] = c.CodigoPostal;
				row["Municipio"] = c.Municipio;
				row["Provincia"] = c.Provincia;
				row["IdPais"] = c.IdPais;
				row["Telefono"] = c.Telefono;
				row["FAX"] = c.FAX;
				row["EMail"] = c.EMail;
				row["Nombre"] = c.Nombre;
				row["Apellidos"] = c.Apellidos;

				#endregion

				// The row is appended to the staging table; constraint checks of the staging table
				// apply at this point.
				table.Rows.Add(row);
			}
			
			try
			{
				// All staged rows are sent in one operation with the 360-second timeout; an empty
				// table sends no rows.
				copy.WriteToServer(table);
			}
			finally
			{
				// Closing in finally releases the bulk copy even when the write fails.
				copy.Close();
			}
			
			// Reached only after a successful write; if WriteToServer throws, no entity has its
			// state accepted and all stay Added.
			foreach (CuentasBancarias c in entities)
			{
				if (c.EntityState == EntityState.Added)
				{
					// The original key is set so a later Update sends the key as inserted.
					c.OriginalIdCuentaBancaria = c.IdCuentaBancaria;
					c.AcceptChanges();
				}
			}
		}
		#endregion		
		
		#region Inserts
		///<summary>
		/// Inserts a <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> object into the CuentasBancarias table using a Stored Procedure.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>		
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> object to insert.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		public override bool Insert(TransactionManager transactionManager, CuentasBancarias entity)
		{
            // Inserts one entity through the CuentasBancarias_Insert procedure.
            SqlDatabase database = new SqlDatabase(this.ConnectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasBancarias_Insert");
						
			// Unlike Delete, the request event fires before any parameter is bound, so handlers
			// see the command without parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Every fixed property is sent as DbType.String under a parameter named after its
			// column; the procedure must declare all eighteen.
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, entity.IdCuentaBancaria);
			database.AddInParameter(commandWrapper, "@CuentaBancaria", DbType.String, entity.CuentaBancaria);
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN);
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC);
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC);
			database.AddInParameter(commandWrapper, "@SWIFT", DbType.String, entity.SWIFT);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
			database.AddInParameter(commandWrapper, "@FAX", DbType.String, entity.FAX);
			database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Apellidos", DbType.String, entity.Apellidos);

			// Custom fields are appended after the fixed parameters, each named '@' plus its
			// Campo, with its type derived from IdCampoSource and its value taken from the
			// entity's CustomFields.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(CuentasBancarias));
			if (customFields != null)
			{
				foreach (LineaTabla lineatabla in customFields)
				{	
					database.AddInParameter(commandWrapper, "@" + lineatabla.Campo, Utility.GetDbType(lineatabla.IdCampoSource), entity.CustomFields[lineatabla.Campo]);
				}
			}

			int results = 0;
			// With a TransactionManager the insert takes part in its transaction.
			if (transactionManager != null)
			{
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
			    results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// The original key and accepted state are set regardless of the affected-row count, so
			// the return value is the only sign that no row was written.
			entity.OriginalIdCuentaBancaria = entity.IdCuentaBancaria;
			entity.AcceptChanges();
			// Handlers run after AcceptChanges here, so they see the entity already in its
			// accepted state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Any nonzero count gives true; zero gives false.
			return Convert.ToBoolean(results);
		}
			
		#endregion
		
		#region Updates

		///<summary>
		/// Updates an existing <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> object into the CuentasBancarias table using a Stored Procedure.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>			
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> object to update.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		public override bool Update(TransactionManager transactionManager, CuentasBancarias entity)
		{
            // Updates one entity through the CuentasBancarias_Update procedure.
            SqlDatabase database = new SqlDatabase(this.ConnectionString);

            DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database,"CuentasBancarias_Update");
	
			// As in Insert, the request event fires before parameters are bound.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			database.AddInParameter(commandWrapper, "@IdCuentaBancaria", DbType.String, entity.IdCuentaBancaria);
			// Both the current key and the original key are sent; the original is the value
			// recorded at the last Fill, Insert, BulkInsert or Update.
			database.AddInParameter(commandWrapper, "@OriginalIdCuentaBancaria", DbType.String, entity.OriginalIdCuentaBancaria);
			database.AddInParameter(commandWrapper, "@CuentaBancaria", DbType.String, entity.CuentaBancaria);
			database.AddInParameter(commandWrapper, "@IBAN", DbType.String, entity.IBAN);
			database.AddInParameter(commandWrapper, "@IdBanco", DbType.String, entity.IdBanco);
			database.AddInParameter(commandWrapper, "@IdOficinaBanco", DbType.String, entity.IdOficinaBanco);
			database.AddInParameter(commandWrapper, "@DC", DbType.String, entity.DC);
			database.AddInParameter(commandWrapper, "@CCC", DbType.String, entity.CCC);
			database.AddInParameter(commandWrapper, "@SWIFT", DbType.String, entity.SWIFT);
			database.AddInParameter(commandWrapper, "@Direccion", DbType.String, entity.Direccion);
			database.AddInParameter(commandWrapper, "@CodigoPostal", DbType.String, entity.CodigoPostal);
			database.AddInParameter(commandWrapper, "@Municipio", DbType.String, entity.Municipio);
			database.AddInParameter(commandWrapper, "@Provincia", DbType.String, entity.Provincia);
			database.AddInParameter(commandWrapper, "@IdPais", DbType.String, entity.IdPais);
			database.AddInParameter(commandWrapper, "@Telefono", DbType.String, entity.Telefono);
			database.AddInParameter(commandWrapper, "@FAX", DbType.String, entity.FAX);
			database.AddInParameter(commandWrapper, "@EMail", DbType.String, entity.EMail);
			database.AddInParameter(commandWrapper, "@Nombre", DbType.String, entity.Nombre);
			database.AddInParameter(commandWrapper, "@Apellidos", DbType.String, entity.Apellidos);
			// Custom fields are bound the same way as in Insert, after all fixed parameters.
			TList<LineaTabla> customFields = Obvobex.Altrix.Model.EntityTypeDescriptorProvider.GetCustomFields(typeof(CuentasBancarias));
			if (customFields != null)
			{
				foreach (LineaTabla lineatabla in customFields)
				{	
					database.AddInParameter(commandWrapper, "@" + lineatabla.Campo, Utility.GetDbType(lineatabla.IdCampoSource), entity.CustomFields[lineatabla.Campo]);
				}
			}

			int results = 0;
			if (transactionManager != null)
			{
                // A supplied TransactionManager keeps the update inside its transaction.
                results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
			    results = Utility.ExecuteNonQuery(database, commandWrapper);
			}

			// After execution the current key becomes the original one, so the next Update sends
			// the key as just written.
			entity.OriginalIdCuentaBancaria = entity.IdCuentaBancaria;
			
			// Here the completed event fires before AcceptChanges, the reverse of Insert's order.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			entity.AcceptChanges();
			// Zero affected rows gives false; the entity has still had its key synced at this
			// point.
			return Convert.ToBoolean(results);
		}
		#endregion		
		
		#region Deep Save Methods
		///<summary>
		/// Deep Saves the <see cref="IEntity"/> object into the database using a Stored Procedure.
		///	This method will insert the record if it is new or use an update if it exists using the
		///	Stored Procedures provided.
		/// </summary>
		/// <param name="transactionManager"> A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="Obvobex.Altrix.Model.CuentasBancarias"/> object to save.</param>		
		/// <param name="deepSaveType">Type of the deep save.</param>
		/// <param name="childTypes">Type of the children to deep save.</param>
		/// <param name="innerList">A collection of child types for easy access.</param>
		/// <returns>A boolean indicating if the operation succeeded.</returns>
		public override bool DeepSave(TransactionManager transactionManager, Obvobex.Altrix.Model.CuentasBancarias entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false without touching the database.
			if (entity == null)
			{
				return false;
			}
			
			#region Bancos
			// The bank is saved before the account, and its key is copied back so the account row
			// written below references the saved bank.
			if (CanDeepSave(entity, "Bancos|IdBancoSource", deepSaveType, innerList) 
				&& entity.IdBancoSource != null)
			{
				DataRepository.BancosProvider.Save(transactionManager, entity.IdBancoSource);
				// Overwrites IdBanco with the saved bank's key.
				entity.IdBanco = entity.IdBancoSource.IdBanco;
			}
			#endregion 
			
			#region Paises
			// The country is saved first in the same way, and its key replaces IdPais.
			if (CanDeepSave(entity, "Paises|IdPaisSource", deepSaveType, innerList) 
				&& entity.IdPaisSource != null)
			{
				DataRepository.PaisesProvider.Save(transactionManager, entity.IdPaisSource);
				entity.IdPais = entity.IdPaisSource.IdPais;
			}
			#endregion 
			
			// Save the Entity
			if (!entity.IsDeleted)
			{
				// A live entity is saved before its children so there is an existing row for their
				// foreign keys to reference.
				Save(transactionManager, entity);
			}
			
			// Holds deferred child saves, keyed by collection name, each with its provider's
			// DeepSave delegate and argument array.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();

			
			#region Cobro
			// CanDeepSave is given the collection itself here, not the parent entity.
			if (CanDeepSave(entity.CobroCollection, "List<Cobro>|CobroCollection", deepSaveType, innerList))
			{
				
				// Each child's foreign key is set from its own IdCuentaBancariaSource when it has
				// one, otherwise from this entity's id.
				foreach (Cobro child in entity.CobroCollection)
				{
					if(child.IdCuentaBancariaSource != null)
					{
						child.IdCuentaBancaria = child.IdCuentaBancariaSource.IdCuentaBancaria;
					}
					else
					{
						child.IdCuentaBancaria = entity.IdCuentaBancaria;
					}

				}
								
				// Queued when there are live children or deleted ones; for example, an empty
				// collection with one deleted item is still queued so the deletion reaches the
				// database.
				if (entity.CobroCollection.Count > 0 || entity.CobroCollection.DeletedItems.Count  > 0)
				{
					// The cast to DeepSaveHandle<Cobro> picks the collection overload; the five
					// arguments are bound by position in DynamicInvoke.
					deepHandles.Add("CobroCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Cobro >) DataRepository.CobroProvider.DeepSave,
						new object[] { transactionManager, entity.CobroCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region AlbaranesCollection
			// Albaranes get the same foreign-key fix-up and queuing.
			if (CanDeepSave(entity.AlbaranesCollection, "List<Albaranes>|AlbaranesCollection", deepSaveType, innerList))
			{
				
				foreach (Albaranes child in entity.AlbaranesCollection)
				{
					if(child.IdCuentaBancariaSource != null)
					{
						child.IdCuentaBancaria = child.IdCuentaBancariaSource.IdCuentaBancaria;
					}
					else
					{
						child.IdCuentaBancaria = entity.IdCuentaBancaria;
					}

				}
								
				if (entity.AlbaranesCollection.Count > 0 || entity.AlbaranesCollection.DeletedItems.Count  > 0)
				{
					deepHandles.Add("AlbaranesCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Albaranes >) DataRepository.AlbaranesProvider.DeepSave,
						new object[] { transactionManager, entity.AlbaranesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region Facturas
			// Facturas follow the same fix-up and queue rule.
			if (CanDeepSave(entity.FacturasCollection, "List<Facturas>|FacturasCollection", deepSaveType, innerList))
			{
				
				foreach (Facturas child in entity.FacturasCollection)
				{
					if(child.IdCuentaBancariaSource != null)
					{
						child.IdCuentaBancaria = child.IdCuentaBancariaSource.IdCuentaBancaria;
					}
					else
					{
						child.IdCuentaBancaria = entity.IdCuentaBancaria;
					}

				}
								
				if (entity.FacturasCollection.Count > 0 || entity.FacturasCollection.DeletedItems.Count  > 0)
				{
					deepHandles.Add("FacturasCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Facturas >) DataRepository.FacturasProvider.DeepSave,
						new object[] { transactionManager, entity.FacturasCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region Pago
			// Pago children are keyed and queued the same way.
			if (CanDeepSave(entity.PagoCollection, "List<Pago>|PagoCollection", deepSaveType, innerList))
			{
				
				foreach (Pago child in entity.PagoCollection)
				{
					if(child.IdCuentaBancariaSource != null)
					{
						child.IdCuentaBancaria = child.IdCuentaBancariaSource.IdCuentaBancaria;
					}
					else
					{
						child.IdCuentaBancaria = entity.IdCuentaBancaria;
					}

				}
								
				if (entity.PagoCollection.Count > 0 || entity.PagoCollection.DeletedItems.Count  > 0)
				{
					deepHandles.Add("PagoCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Pago >) DataRepository.PagoProvider.DeepSave,
						new object[] { transactionManager, entity.PagoCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region Pedidos
			// Pedidos use the same pattern.
			if (CanDeepSave(entity.PedidosCollection, "List<Pedidos>|PedidosCollection", deepSaveType, innerList))
			{
				
				foreach (Pedidos child in entity.PedidosCollection)
				{
					if(child.IdCuentaBancariaSource != null)
					{
						child.IdCuentaBancaria = child.IdCuentaBancariaSource.IdCuentaBancaria;
					}
					else
					{
						child.IdCuentaBancaria = entity.IdCuentaBancaria;
					}

				}
								
				if (entity.PedidosCollection.Count > 0 || entity.PedidosCollection.DeletedItems.Count  > 0)
				{
					deepHandles.Add("PedidosCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Pedidos >) DataRepository.PedidosProvider.DeepSave,
						new object[] { transactionManager, entity.PedidosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ClientesCollection
			// Clientes are keyed from their own source reference or from this account.
			if (CanDeepSave(entity.ClientesCollection, "List<Clientes>|ClientesCollection", deepSaveType, innerList))
			{
				
				foreach (Clientes child in entity.ClientesCollection)
				{
					if(child.IdCuentaBancariaSource != null)
					{
						child.IdCuentaBancaria = child.IdCuentaBancariaSource.IdCuentaBancaria;
					}
					else
					{
						child.IdCuentaBancaria = entity.IdCuentaBancaria;
					}

				}
								
				if (entity.ClientesCollection.Count > 0 || entity.ClientesCollection.DeletedItems.Count  > 0)
				{
					deepHandles.Add("ClientesCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Clientes >) DataRepository.ClientesProvider.DeepSave,
						new object[] { transactionManager, entity.ClientesCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region ContratosCollection
			// Contratos are the last collection fixed up before the queued saves run.
			if (CanDeepSave(entity.ContratosCollection, "List<Contratos>|ContratosCollection", deepSaveType, innerList))
			{
				
				foreach (Contratos child in entity.ContratosCollection)
				{
					if(child.IdCuentaBancariaSource != null)
					{
						child.IdCuentaBancaria = child.IdCuentaBancariaSource.IdCuentaBancaria;
					}
					else
					{
						child.IdCuentaBancaria = entity.IdCuentaBancaria;
					}

				}
								
				if (entity.ContratosCollection.Count > 0 || entity.ContratosCollection.DeletedItems.Count  > 0)
				{
					deepHandles.Add("ContratosCollection", new KeyValuePair<Delegate, object>((DeepSaveHandle< Contratos >) DataRepository.ContratosProvider.DeepSave,
						new object[] { transactionManager, entity.ContratosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
	
			// Child saves run only after every collection's foreign keys have been set.
			if (deepHandles.Count > 0)
			{
				foreach (KeyValuePair<Delegate, object> pair in deepHandles.Values)
				{
					// An exception from a nested DeepSave arrives wrapped in a
					// TargetInvocationException.
					pair.Key.DynamicInvoke(pair.Value as object[]);
				}
			}
			
			
			// Save the Entity if marked as deleted
			if (entity.IsDeleted)
			{
				// A deleted entity is saved only after its child collections, including their
				// deleted items, have been processed.
				Save(transactionManager, entity);
			}
			
			// Returns true whenever the entity is not null; failures show up only as exceptions.
			return true;
		}
		#endregion
	} // end class
} // end namespace
