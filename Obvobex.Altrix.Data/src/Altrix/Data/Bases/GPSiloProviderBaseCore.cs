/*
 * Maps rows of the GPSilo table to GPSilo entities and back, using named stored procedures, a
 * dynamic find command and SqlBulkCopy. Each data method builds a new SqlDatabase from the stored
 * connection string. It runs through the caller's TransactionManager when one is given and
 * otherwise directly on that database, and it raises OnDataRequesting before the call and
 * OnDataRequested after it. Every read goes through the static Fill, which reads columns by
 * ordinal, so the column order returned by the procedures must match its mapping. DeepLoad and
 * DeepSave walk four parent associations and fifteen child collections through DataRepository
 * providers, and they hold recursion into child collections until every local collection has been
 * handled.
 */
#region Using Directives

using Obvobex.Altrix.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Xml.XPath;
using System.Xml.Xsl;
using System.Xml.Serialization;
using System.ComponentModel;

using Obvobex.Altrix.Model;
using Obvobex.Altrix.Model.Validation;
using Obvobex.Altrix.Data;
using Obvobex.Altrix.Data.Bases;

#endregion Using Directives

namespace Obvobex.Altrix.Data.Bases
{
	/// <summary>
	/// The base class for GPSiloProvider that provides data access methods.
	/// </summary> 
	public class GPSiloProviderBaseCore : EntityProviderBase<Obvobex.Altrix.Model.GPSilo, Obvobex.Altrix.Model.GPSiloKey>
	{
		#region Fields
 
		/// <summary>
		/// Holds the only per-instance state. Every data method reads it afresh to build its own
		/// SqlDatabase, so a new value set through ConnectionString applies to the next call, while
		/// a call already running keeps the database it built.
		/// </summary>
		string _connectionString = null;
 
		#endregion
		
		#region Constructors
		
		/// <summary>
        ///	Initializes a new instance of the <see cref="GPSiloProviderBaseCore"/> class.
        /// </summary>
		public GPSiloProviderBaseCore(string connectionString)
		{
			// The value is stored as given, with no check. A null or malformed string only fails
			// later, when a data method builds a SqlDatabase from it or BulkInsert opens its own
			// connection.
			_connectionString = connectionString;
		}
		
		#endregion Constructors

		#region Properties
			
		/// <summary>
		/// 	Gets the name of the connection string.
		/// </summary>
		/// <value>The name of the connection string.</value>
		public string ConnectionString
		{
			// Returns the stored connection string itself, even though the summary speaks of a
			// name. Whatever is stored here is what every later SqlDatabase and SqlBulkCopy is
			// built from.
			get { return _connectionString; }
			// Replacing the value redirects only the calls that start afterwards, because no
			// connection or database object is cached between calls.
			set { _connectionString = value; }
		}			
			
		#endregion Properties
		
		#region Methods
		
		#region GetAll
		
		/// <summary> 
		///		Gets all rows from the datasource.
		/// </summary>
		/// <returns>Returns a typed collection of GPSilo objects.</returns>
		/// <remarks>This method is generated from the stored procedure named GPSilo_Get_List.</remarks>
		public override TList<GPSilo> GetAll(TransactionManager transactionManager)
		{
			// A fresh database wrapper is built for every call, so GetAll shares nothing with
			// other calls except the connection string.
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command is created by procedure name only and takes no parameters, so the
			// procedure decides which rows come back and in what order.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPSilo_Get_List");
			IDataReader reader = null;
			// The list is created before the requesting event so that handlers receive the same
			// instance that Fill later populates and the method returns.
			TList<GPSilo> rows = new TList<GPSilo>();
				
			try
			{
				// Unlike the keyed readers, GetAll raises the requesting event inside the try
				// block. If a handler throws here, the finally block still runs, and it finds the
				// reader still null.
				OnDataRequesting(new CommandEventArgs(commandWrapper, "GetAll", rows));
		
				// Use transaction if required
				if (transactionManager != null)
				{
					// With a transaction manager the command runs inside the caller's transaction,
					// so the rows reflect that transaction's uncommitted work. Without one it runs
					// straight on the database built above.
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill appends to rows and leaves an empty list when the procedure returns no
				// rows, so callers never receive null from GetAll.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetAll", rows));
			}
			finally
			{
				// The reader is closed even when Fill or the requested handler throws. The null
				// check covers a failure inside ExecuteReader, where no reader was ever assigned.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			// The same list instance that the events carried is returned, so any changes a handler
			// made to it are visible to the caller.
			return rows;
		}		
		
		#endregion
		#region Delete Methods

		/// <summary>
		///   Deletes a row from the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="key">The unique identifier of the row to delete.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		///		Please name the parameter as "_IdSysSilo".
		///		Deletes based on the primary key(s).
		/// </remarks>
		public override bool Delete(TransactionManager transactionManager, GPSiloKey key)
		{
			// Forwards only the key's IdSysSilo, because GPSilo has a single-column primary key.
			// An empty key object therefore deletes by whatever IdSysSilo it holds.
			return Delete(transactionManager, key.IdSysSilo);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysSilo"></param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		///		Deletes based on the primary key(s).
		/// </remarks>
		public bool Delete(int _idSysSilo)
		{
			// Passes a null transaction manager, so the delete runs outside any transaction on a
			// new database wrapper.
			return Delete(null, _idSysSilo);
		}
		
		/// <summary>
		///		Deletes a row from the DataSource.
		/// </summary>
		/// <param name="_idSysSilo"></param>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <returns>Returns true if operation suceeded.</returns>
		/// <remarks>
		///		Deletes based on the primary key(s).
		/// </remarks>
		public bool Delete(TransactionManager transactionManager, int _idSysSilo)
		{
			// Delete reads no rows and opens no reader, so it needs no try/finally block, unlike
			// the read methods.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPSilo_Delete");
			
			
			// The parameter name must match the one declared by GPSilo_Delete, and it is typed as
			// a 32-bit integer to match IdSysSilo.
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, _idSysSilo);
			// The requesting event fires after the parameter is added, so handlers can inspect the
			// key value that is about to be sent.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Delete"));
			int results = 0;
			// The transaction branch lets a delete be rolled back together with other work that
			// uses the same manager.
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			OnDataRequested(new CommandEventArgs(commandWrapper, "Delete"));
			
			
			// A count of zero returns false straight away. Trace: no row with the given key gives
			// results = 0, so the method returns false after the requested event has already
			// fired.
			if (results == 0) return false;
			
			commandWrapper = null;
			
			// Any non-zero count becomes true. For example, 1 gives true, and a negative count
			// would also give true, since Convert.ToBoolean only tests for zero.
			return (Convert.ToBoolean(results));
		}
		
					
		#endregion
		#region GetBy Methods
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPSilo_GPFormulaArticulo key.
		///		FK_GPSilo_GPFormulaArticulo Description: 
		/// </summary>
		/// <param name="_idSysFormulaArticulo"></param> 
		/// <returns>Returns a typed collection of GPSilo objects.</returns>
		public TList<GPSilo> GetByIdSysFormulaArticulo(System.Nullable<long> _idSysFormulaArticulo)
		{
			// Convenience overload that forwards with a null transaction manager. A null
			// _idSysFormulaArticulo is passed through unchanged to the parameter.
			return GetByIdSysFormulaArticulo(null,_idSysFormulaArticulo);
		}
		
		/// <summary>
		/// 	Gets rows from the datasource based on the FK_GPSilo_GPFormulaArticulo key.
		///		FK_GPSilo_GPFormulaArticulo Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysFormulaArticulo"></param> 
		/// <returns>Returns a typed collection of GPSilo objects.</returns>
		public TList<GPSilo> GetByIdSysFormulaArticulo(TransactionManager transactionManager, System.Nullable<long> _idSysFormulaArticulo)
		{
			// Each keyed read follows the same pattern: build the database, bind one parameter,
			// raise the requesting event, execute, Fill, raise the requested event, and close the
			// reader in finally.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPSilo_GetByIdSysFormulaArticulo");
			TList<GPSilo> rows = new TList<GPSilo>();
			
			// The value is Nullable<long> and is typed Int64, so it must match the column width
			// that Fill reads at ordinal 19. How a null is matched is left to the procedure.
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, _idSysFormulaArticulo);
			// Here the requesting event fires outside the try block and after the parameter is
			// bound, so an exception from a handler leaves nothing to close.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaArticulo", rows));
			IDataReader reader = null;
			try
			{
				// Use transaction if required
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Several rows can match a foreign key, so every matching row is returned and none
				// is treated as an error. No match yields an empty list.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysFormulaArticulo", rows));
			}
			finally
			{
				// Closing in finally releases the reader even when Fill fails on a cast, for
				// example when a non-nullable column comes back as DBNull.
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
				
		/// <summary>
		/// 
		///		Gets rows from the datasource based on the FK_GPSilo_GPArticuloFina key.
		///		FK_GPSilo_GPArticuloFina Description: 
		/// </summary> 
		/// <param name="_idSysArticulo"></param> 
		/// <returns>Returns a typed collection of GPSilo objects.</returns>
		public TList<GPSilo> GetByIdSysArticulo(System.Nullable<long> _idSysArticulo)
		{
			// Forwards with a null transaction manager to the overload below.
			return GetByIdSysArticulo(null,_idSysArticulo);
		}
		
		/// <summary>
		/// 
		///		Gets rows from the datasource based on the FK_GPSilo_GPArticuloFina key.
		///		FK_GPSilo_GPArticuloFina Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idSysArticulo"></param> 
		/// <returns>Returns a typed collection of GPSilo objects.</returns>
		public TList<GPSilo> GetByIdSysArticulo(TransactionManager transactionManager, System.Nullable<long> _idSysArticulo)
		{
			// Same read pattern as GetByIdSysFormulaArticulo, filtered on the IdSysArticulo
			// foreign key through GPSilo_GetByIdSysArticulo.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPSilo_GetByIdSysArticulo");
			TList<GPSilo> rows = new TList<GPSilo>();
			
			// Typed as Int64 to match the 64-bit IdSysArticulo that Fill reads at ordinal 3.
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, _idSysArticulo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
			IDataReader reader = null;
			try
			{
				// Use transaction if required
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysArticulo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
				
		/// <summary>
		/// 
		///		Gets rows from the datasource based on the FK_GPSilo_GPDosificador key.
		///		FK_GPSilo_GPDosificador Description: 
		/// </summary> 
		/// <param name="_idDosificador"></param> 
		/// <returns>Returns a typed collection of GPSilo objects.</returns>
		public TList<GPSilo> GetByIdDosificador(System.Nullable<int> _idDosificador)
		{
			// Forwards with a null transaction manager. DeepLoad does not call this method; it
			// goes through the GPDosificador provider instead.
			return GetByIdDosificador(null,_idDosificador);
		}
		
		/// <summary>
		/// 
		///		Gets rows from the datasource based on the FK_GPSilo_GPDosificador key.
		///		FK_GPSilo_GPDosificador Description: 
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="_idDosificador"></param> 
		/// <returns>Returns a typed collection of GPSilo objects.</returns>
		public TList<GPSilo> GetByIdDosificador(TransactionManager transactionManager, System.Nullable<int> _idDosificador)
		{
			// Same read pattern, filtered on the IdDosificador foreign key through
			// GPSilo_GetByIdDosificador.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPSilo_GetByIdDosificador");
			TList<GPSilo> rows = new TList<GPSilo>();
			
			// Typed as Int32, unlike the two Int64 foreign keys above, matching the int? that Fill
			// reads at ordinal 2.
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, _idDosificador);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdDosificador", rows));
			IDataReader reader = null;
			try
			{
				// Use transaction if required
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdDosificador", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}
			return rows;
		}
		
		#endregion

		#region GetByKey Methods

		/// <summary>
		///		Gets a GPSilo object from the DataSource based on its primary key.
		///		Please name the parameter as "_idSysSilo".
		/// </summary>	
		/// <param name="key">The unique identifier of the row to retrieve.</param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>The sprocs was created based on the LoadFromSql method.</remarks>	
		public override GPSilo Get(TransactionManager transactionManager, GPSiloKey key)
		{
			// The base-class keyed Get is routed to GetByIdSysSilo, so it shares that method's
			// rule of one row, none, or an exception.
			return GetByIdSysSilo(transactionManager, key.IdSysSilo);
		}
        
		/// <summary>
		///		Gets a GPSilo object from the DataSource based on its primary key.
		/// </summary>	
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>
		///     The sprocs was created based on the LoadFromSql method.
		///		Please name the parameter as "_idSysSilo".
		/// </remarks>	
		public GPSilo GetByIdSysSilo(TransactionManager transactionManager, int _idSysSilo)
		{
		    // Get the GPSilo object from the database using the primary key
		    SqlDatabase database = new SqlDatabase(_connectionString);
			// The same collection-based read is reused for a single-row lookup, and the row count
			// is checked afterwards instead of the reader being read directly.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPSilo_GetByIdSysSilo");
			TList<GPSilo> rows= new TList<GPSilo>();
			
			// The primary key is bound as a 32-bit integer, the same type used by Delete, Insert
			// and Update.
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, _idSysSilo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSysSilo", rows));
			IDataReader reader = null;
			try
			{
				// Use transaction if required
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				// Fill may add any number of rows here, and the checks below decide whether that
				// count is acceptable for a primary-key lookup.
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSysSilo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// Exactly one row is the normal case, and that entity is returned already accepted by
			// Fill.
			if (rows.Count == 1)
				return rows[0];
			
			// A missing key is not an error: callers receive null and must check for it, as the
			// DeepLoad lookups of related entities do.
			if (rows.Count == 0)
				return null;
				
			// Two or more rows for one key raise a DataException instead of returning an arbitrary
			// row. The reader is already closed by this point.
			throw new DataException("Cannot find the unique instance of the class.");
		}
			
		#endregion
		
		#region GetByClave

		/// <summary>
		/// 	Gets rows from the datasource based on the IX_GPSilo_Clave index.
		/// </summary>
		/// <param name="_idSilo"></param>
		/// <returns>Returns an instance of the Entity class.</returns>
		/// <remarks>The sprocs was created based on the LoadFromSql method.</remarks>
		public GPSilo GetByIdSilo(TransactionManager transactionManager, int _idSilo)
		{
		    // Get the GPSilo object from the database using the index key
		    SqlDatabase database = new SqlDatabase(_connectionString);
			// Looks up by IdSilo, which the summary ties to the IX_GPSilo_Clave index rather than
			// to the primary key IdSysSilo.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPSilo_GetByIdSilo");
			TList<GPSilo> rows= new TList<GPSilo>();
			
			// Bound as Int32 to match the IdSilo column that Fill reads at ordinal 15.
			database.AddInParameter(commandWrapper, "@IdSilo", DbType.Int32, _idSilo);
			OnDataRequesting(new CommandEventArgs(commandWrapper, "GetByIdSilo", rows));
			IDataReader reader = null;
			try
			{
				// Use transaction if required
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				
				Fill(reader, rows);
				OnDataRequested(new CommandEventArgs(commandWrapper, "GetByIdSilo", rows));
			}
			finally
			{
				if (reader != null) reader.Close();
				commandWrapper = null;
			}

			// Uses the same uniqueness rule as GetByIdSysSilo: one row returns the entity and zero
			// rows return null.
			if (rows.Count == 1)
				return rows[0];
			
			if (rows.Count == 0)
				return null;
				
			// More than one row for the index value throws, so a duplicate IdSilo in the data
			// makes this lookup fail rather than pick one of the rows.
			throw new DataException("Cannot find the unique instance of the class.");
		}	
								
		#endregion

		#endregion

		#region Helper Functions
		
		#region GetFromReader
		/// <summary>
		///		Fills a typed collection of GPSilo objects from the DataSource.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object.</param>
		/// <param name="rows">The collection to fill.</param>
		/// <returns>Returns the filled collection.</returns>
		public static TList<GPSilo> Fill(IDataReader reader, TList<GPSilo> rows)
		{
			// The custom-field definitions are fetched once per Fill call rather than once per
			// row. A null result skips custom-field reading entirely.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPSilo));
			// List change notifications are switched off while rows are added, so bound listeners
			// are not told about each individual insertion.
			rows.RaiseListChangedEvents = false;
			// Reads until the reader is exhausted. An empty result leaves rows unchanged, and
			// because rows are only appended, the caller's existing items are kept.
			while (reader.Read())
			{
				var c = new GPSilo();
				// Entity events are suppressed while the properties are assigned, so the load
				// itself is not reported as a series of edits.
				c.SuppressEntityEvents = true;
				// Columns are read by position, so the procedure's select list must keep this
				// exact order. Casting a DBNull or a value of another type in a non-nullable slot
				// throws InvalidCastException.
				c.IdSysSilo = (System.Int32)reader[0];
				// The original key is set to the loaded key so that Update can send both values,
				// and a key changed later can still be told apart from the stored row.
				c.OriginalIdSysSilo = c.IdSysSilo;
				c.Silo = (System.String)reader[1];
				// Nullable columns are tested with IsDBNull first. Trace: a DBNull at ordinal 2
				// gives null, while a stored 7 unboxes to 7.
				c.IdDosificador = reader.IsDBNull(2) ? ( int? )null : (System.Int32?)reader[2];
				c.IdSysArticulo = reader.IsDBNull(3) ? ( long? )null : (System.Int64?)reader[3];
				c.Prioridad = (System.Int32)reader[4];
				c.PuedeAfinar = (System.Boolean)reader[5];
				c.DebeAfinar = (System.Boolean)reader[6];
				c.ControlVariador = (System.Boolean)reader[7];
				c.VarFino = reader.IsDBNull(8) ? ( int? )null : (System.Int32?)reader[8];
				c.VarGrueso = reader.IsDBNull(9) ? ( int? )null : (System.Int32?)reader[9];
				c.VarSA = reader.IsDBNull(10) ? ( int? )null : (System.Int32?)reader[10];
				c.MonoProducto = (System.Boolean)reader[11];
				c.AccesiblePiquera = (System.Boolean)reader[12];
				c.AccesibleCargaGranel = (System.Boolean)reader[13];
				c.AccesibleEnsaque = (System.Boolean)reader[14];
				c.IdSilo = (System.Int32)reader[15];
				c.DedicadoHarinas = (System.Boolean)reader[16];
				c.AccesibleGranulacion = (System.Boolean)reader[17];
				// AdmisionMedicado is an int, not a flag, and is cast directly, so the column
				// cannot be null.
				c.AdmisionMedicado = (System.Int32)reader[18];
				c.IdSysFormulaArticulo = reader.IsDBNull(19) ? ( long? )null : (System.Int64?)reader[19];
				c.EsInterno = (System.Boolean)reader[20];
				c.EsVisible = (System.Boolean)reader[21];
				c.SiloMicro = reader.IsDBNull(22) ? ( bool? )null : (System.Boolean?)reader[22];
				c.BloqueadoPDA = reader.IsDBNull(23) ? ( bool? )null : (System.Boolean?)reader[23];
				c.DestinoEnsaque = (System.Boolean)reader[24];
				c.IdTipoSilo = (System.Int32)reader[25];
				c.BloquearVaciado = (System.Boolean)reader[26];
				c.BloquearLlenado = (System.Boolean)reader[27];
				c.DestinoGranulacion = (System.Boolean)reader[28];
				// Custom fields are read by column name, not by position, so they may appear
				// anywhere after the fixed columns. A missing column makes GetOrdinal throw.
				if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla field in customFields)
					{
						// Each definition's Campo names both the reader column and the key in the
						// entity's CustomFields dictionary, and the raw value, including DBNull,
						// is stored as is.
						c.CustomFields[field.Campo] = reader.GetValue(reader.GetOrdinal(field.Campo));
					}
				}
				// AcceptChanges runs after all values, custom fields included, are set, so the
				// loaded values become the entity's accepted state and not pending edits.
				c.AcceptChanges();
				// Events are turned back on before the entity is added to the list, so later edits
				// made by callers are reported normally.
				c.SuppressEntityEvents = false;
				rows.Add(c);
			}
			// Notifications are re-enabled only after the loop finishes. The same list is returned
			// for chaining, and callers in this class ignore the return value.
			rows.RaiseListChangedEvents = true;
			return rows;
		}
		#endregion
		
		#region Refresh
		
		/// <summary>
		/// Refreshes the <see cref="GPSilo"/> object from the <see cref="IDataReader"/>.
		/// </summary>
		/// <param name="reader">The <see cref="IDataReader"/> object</param>
		/// <param name="entity">The <see cref="GPSilo"/> object to refresh</param>
		public static void RefreshEntity(IDataReader reader, GPSilo entity)
		{
			// Only the first row is consumed. An empty reader leaves the entity exactly as it was,
			// and no error is raised.
			if (!reader.Read()) return;
			
			entity.IdSysSilo = (System.Int32)reader[0];
			// The original key is read by column name while the current key is read by ordinal 0.
			// Both point to IdSysSilo only when that column comes first.
			entity.OriginalIdSysSilo = (System.Int32)reader["IdSysSilo"];
			entity.Silo = (System.String)reader[1];
			entity.IdDosificador = reader.IsDBNull(2) ? (int?)null : (System.Int32?)reader[2];
			entity.IdSysArticulo = reader.IsDBNull(3) ? (long?)null : (System.Int64?)reader[3];
			entity.Prioridad = (System.Int32)reader[4];
			entity.PuedeAfinar = (System.Boolean)reader[5];
			entity.DebeAfinar = (System.Boolean)reader[6];
			entity.ControlVariador = (System.Boolean)reader[7];
			entity.VarFino = reader.IsDBNull(8) ? (int?)null : (System.Int32?)reader[8];
			entity.VarGrueso = reader.IsDBNull(9) ? (int?)null : (System.Int32?)reader[9];
			entity.VarSA = reader.IsDBNull(10) ? (int?)null : (System.Int32?)reader[10];
			entity.MonoProducto = (System.Boolean)reader[11];
			entity.AccesiblePiquera = (System.Boolean)reader[12];
			entity.AccesibleCargaGranel = (System.Boolean)reader[13];
			entity.AccesibleEnsaque = (System.Boolean)reader[14];
			entity.IdSilo = (System.Int32)reader[15];
			entity.DedicadoHarinas = (System.Boolean)reader[16];
			entity.AccesibleGranulacion = (System.Boolean)reader[17];
			entity.AdmisionMedicado = (System.Int32)reader[18];
			entity.IdSysFormulaArticulo = reader.IsDBNull(19) ? (long?)null : (System.Int64?)reader[19];
			entity.EsInterno = (System.Boolean)reader[20];
			entity.EsVisible = (System.Boolean)reader[21];
			entity.SiloMicro = reader.IsDBNull(22) ? (bool?)null : (System.Boolean?)reader[22];
			entity.BloqueadoPDA = reader.IsDBNull(23) ? (bool?)null : (System.Boolean?)reader[23];
			entity.DestinoEnsaque = (System.Boolean)reader[24];
			entity.IdTipoSilo = (System.Int32)reader[25];
			entity.BloquearVaciado = (System.Boolean)reader[26];
			entity.BloquearLlenado = (System.Boolean)reader[27];
			entity.DestinoGranulacion = (System.Boolean)reader[28];
			// This refresh reads only the 29 fixed columns and then accepts the changes. It does
			// not suppress entity events, and it does not touch custom fields.
			entity.AcceptChanges();
		}
		#endregion
		
		#region RefreshEntity

		/// <summary>
		/// Refreshes the <see cref="GPSilo"/> object from the <see cref="DataSet"/>.
		/// </summary>
		/// <param name="dataSet">The <see cref="DataSet"/> instance.</param>
		/// <param name="entity">The <see cref="GPSilo"/> object to refresh.</param>
		public static void RefreshEntity(DataSet dataSet, GPSilo entity)
		{	
			// Only the first row of the first table is used. An empty data set makes this indexer
			// throw rather than return quietly as the reader overload does.
			DataRow dataRow = dataSet.Tables[0].Rows[0];
			
			// This overload reads columns by name, so it does not depend on column order the way
			// Fill and the reader refresh do.
			entity.IdSysSilo = (System.Int32)dataRow["IdSysSilo"];
			entity.OriginalIdSysSilo = (System.Int32)dataRow["IdSysSilo"];
			entity.Silo = (System.String)dataRow["Silo"];
			// Convert.IsDBNull tests the boxed value, so a DBNull cell becomes null on the
			// nullable property instead of failing the cast.
			entity.IdDosificador = Convert.IsDBNull(dataRow["IdDosificador"]) ? (int?)null : (System.Int32?)dataRow["IdDosificador"];
			entity.IdSysArticulo = Convert.IsDBNull(dataRow["IdSysArticulo"]) ? (long?)null : (System.Int64?)dataRow["IdSysArticulo"];
			entity.Prioridad = (System.Int32)dataRow["Prioridad"];
			entity.PuedeAfinar = (System.Boolean)dataRow["PuedeAfinar"];
			entity.DebeAfinar = (System.Boolean)dataRow["DebeAfinar"];
			entity.ControlVariador = (System.Boolean)dataRow["ControlVariador"];
			entity.VarFino = Convert.IsDBNull(dataRow["VarFino"]) ? (int?)null : (System.Int32?)dataRow["VarFino"];
			entity.VarGrueso = Convert.IsDBNull(dataRow["VarGrueso"]) ? (int?)null : (System.Int32?)dataRow["VarGrueso"];
			entity.VarSA = Convert.IsDBNull(dataRow["VarSA"]) ? (int?)null : (System.Int32?)dataRow["VarSA"];
			entity.MonoProducto = (System.Boolean)dataRow["MonoProducto"];
			entity.AccesiblePiquera = (System.Boolean)dataRow["AccesiblePiquera"];
			entity.AccesibleCargaGranel = (System.Boolean)dataRow["AccesibleCargaGranel"];
			entity.AccesibleEnsaque = (System.Boolean)dataRow["AccesibleEnsaque"];
			entity.IdSilo = (System.Int32)dataRow["IdSilo"];
			entity.DedicadoHarinas = (System.Boolean)dataRow["DedicadoHarinas"];
			entity.AccesibleGranulacion = (System.Boolean)dataRow["AccesibleGranulacion"];
			entity.AdmisionMedicado = (System.Int32)dataRow["AdmisionMedicado"];
			entity.IdSysFormulaArticulo = Convert.IsDBNull(dataRow["IdSysFormulaArticulo"]) ? (long?)null : (System.Int64?)dataRow["IdSysFormulaArticulo"];
			entity.EsInterno = (System.Boolean)dataRow["EsInterno"];
			entity.EsVisible = (System.Boolean)dataRow["EsVisible"];
			entity.SiloMicro = Convert.IsDBNull(dataRow["SiloMicro"]) ? (bool?)null : (System.Boolean?)dataRow["SiloMicro"];
			entity.BloqueadoPDA = Convert.IsDBNull(dataRow["BloqueadoPDA"]) ? (bool?)null : (System.Boolean?)dataRow["BloqueadoPDA"];
			entity.DestinoEnsaque = (System.Boolean)dataRow["DestinoEnsaque"];
			// The column is looked up as "idTipoSilo", with a lower-case first letter, which is
			// the same spelling BulkInsert uses for the destination column.
			entity.IdTipoSilo = (System.Int32)dataRow["idTipoSilo"];
			entity.BloquearVaciado = (System.Boolean)dataRow["BloquearVaciado"];
			entity.BloquearLlenado = (System.Boolean)dataRow["BloquearLlenado"];
			entity.DestinoGranulacion = (System.Boolean)dataRow["DestinoGranulacion"];
			// As in the reader overload, custom fields are left unchanged, and the entity ends in
			// its accepted state.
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
		/// <param name="transactionManager">A <see cref="TransactionManager"/> instance.</param>
		/// <param name="entity">GPSilo object.</param>
		/// <param name="deep">Whether the related objects are loaded in turn.</param>
		/// <param name="deepLoadType">A <see cref="DeepLoadType"/> instance.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance.</param>
		public override void DeepLoad(TransactionManager transactionManager, GPSilo entity, bool deep, DeepLoadType deepLoadType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity is ignored without error, so callers may pass the result of a lookup
			// that returned null.
			if (entity == null)
				return;	
			
			#region Almacen
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Almacen|IdSysSiloSource", deepLoadType, innerList) 
				&& entity.IdSysSiloSource == null)
			{
				// The Almacen lookup is keyed by this silo's own IdSysSilo. The load runs only
				// when CanDeepLoad allows it and no source is attached yet, so an existing source
				// is never overwritten.
				entity.IdSysSiloSource = DataRepository.AlmacenProvider.GetByIdSysAlmacen(transactionManager, entity.IdSysSilo);
				
				if (deep && entity.IdSysSiloSource != null)
				{
					// SkipChildren is set around the parent's own DeepLoad and reset afterwards,
					// so loading the parent uses the shared session while it is marked to skip
					// children.
					innerList.SkipChildren = true;
					DataRepository.AlmacenProvider.DeepLoad(transactionManager, entity.IdSysSiloSource, deep, deepLoadType, childTypes, innerList);
					// The flag is restored directly after the call, so the child collections below
					// are loaded without skipping.
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region Formula
			// RelationshipType.Association
			if (CanDeepLoad(entity, "Formula|IdSysFormulaArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysFormulaArticuloSource == null)
			{
				// A null IdSysFormulaArticulo is replaced by 0 for the lookup. The recursive load
				// then runs only if that lookup returned an entity.
				entity.IdSysFormulaArticuloSource = DataRepository.FormulaProvider.GetByIdSysFormula(transactionManager, entity.IdSysFormulaArticulo ?? 0);
				
				if (deep && entity.IdSysFormulaArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.FormulaProvider.DeepLoad(transactionManager, entity.IdSysFormulaArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region GPArticulo
			// RelationshipType.Association
			if (CanDeepLoad(entity, "GPArticulo|IdSysArticuloSource", deepLoadType, innerList) 
				&& entity.IdSysArticuloSource == null)
			{
				// Same pattern for the article: a null IdSysArticulo is sent as 0, and deep
				// loading follows only when a GPArticulo came back.
				entity.IdSysArticuloSource = DataRepository.GPArticuloProvider.GetByIdSysArticulo(transactionManager, entity.IdSysArticulo ?? 0);
				
				if (deep && entity.IdSysArticuloSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPArticuloProvider.DeepLoad(transactionManager, entity.IdSysArticuloSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion

			#region GPDosificador
			// RelationshipType.Association
			if (CanDeepLoad(entity, "GPDosificador|IdDosificadorSource", deepLoadType, innerList) 
				&& entity.IdDosificadorSource == null)
			{
				// Same pattern for the dosing unit: a null IdDosificador is sent as 0, and the
				// result is stored in IdDosificadorSource.
				entity.IdDosificadorSource = DataRepository.GPDosificadorProvider.GetByIdDosificador(transactionManager, entity.IdDosificador ?? 0);
				
				if (deep && entity.IdDosificadorSource != null)
				{
					innerList.SkipChildren = true;
					DataRepository.GPDosificadorProvider.DeepLoad(transactionManager, entity.IdDosificadorSource, deep, deepLoadType, childTypes, innerList);
					innerList.SkipChildren = false;
				}
			}
			#endregion


			//used to hold DeepLoad method delegates and fire after all the local children have been loaded.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();


			#region List<GPPesadaEntrada>
			// Child collections are loaded whenever CanDeepLoad allows, without the null check
			// used for parents, so an existing collection is replaced with fresh rows.
			if (CanDeepLoad(entity, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepLoadType, innerList))
			{
				// Children are found by this silo's IdSysSilo through the child provider's
				// destination-silo lookup, and the returned list replaces the property.
				entity.GPPesadaEntradaCollection = DataRepository.GPPesadaEntradaProvider.GetByIdSysSiloDestino(transactionManager, entity.IdSysSilo);
				// Recursion is recorded only when deep is set and rows were found. An empty
				// collection schedules nothing.
				if (deep && entity.GPPesadaEntradaCollection.Count > 0)
				{
					// Instead of recursing now, the child provider's DeepLoad and its arguments
					// are stored under the collection name, so every local collection is loaded
					// before any recursion starts.
					deepHandles.Add("GPPesadaEntradaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPPesadaEntrada >) DataRepository.GPPesadaEntradaProvider.DeepLoad,  new object[] { transactionManager, entity.GPPesadaEntradaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPOperacionGranulacion>
			// Granulation operations are loaded twice, once by destination silo here and once by
			// origin silo further down, into two separate properties.
			if (CanDeepLoad(entity, "List<GPOperacionGranulacion>|GPOperacionGranulacionCollectionGetByIdSysSiloDestino", deepLoadType, innerList))
			{
				entity.GPOperacionGranulacionCollectionGetByIdSysSiloDestino = DataRepository.GPOperacionGranulacionProvider.GetByIdSysSiloDestino(transactionManager, entity.IdSysSilo);
				if (deep && entity.GPOperacionGranulacionCollectionGetByIdSysSiloDestino.Count > 0)
				{
					deepHandles.Add("GPOperacionGranulacionCollectionGetByIdSysSiloDestino", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPOperacionGranulacion >) DataRepository.GPOperacionGranulacionProvider.DeepLoad,  new object[] { transactionManager, entity.GPOperacionGranulacionCollectionGetByIdSysSiloDestino, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPBatch>
			if (CanDeepLoad(entity, "List<GPBatch>|GPBatchCollection", deepLoadType, innerList))
			{
				entity.GPBatchCollection = DataRepository.GPBatchProvider.GetByIdSysSiloDestino(transactionManager, entity.IdSysSilo);
				if (deep && entity.GPBatchCollection.Count > 0)
				{
					deepHandles.Add("GPBatchCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPBatch >) DataRepository.GPBatchProvider.DeepLoad,  new object[] { transactionManager, entity.GPBatchCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPOrdenProduccion>
			if (CanDeepLoad(entity, "List<GPOrdenProduccion>|GPOrdenProduccionCollectionGetByIdSysSiloDestino", deepLoadType, innerList))
			{
				entity.GPOrdenProduccionCollectionGetByIdSysSiloDestino = DataRepository.GPOrdenProduccionProvider.GetByIdSysSiloDestino(transactionManager, entity.IdSysSilo);
				if (deep && entity.GPOrdenProduccionCollectionGetByIdSysSiloDestino.Count > 0)
				{
					deepHandles.Add("GPOrdenProduccionCollectionGetByIdSysSiloDestino", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPOrdenProduccion >) DataRepository.GPOrdenProduccionProvider.DeepLoad,  new object[] { transactionManager, entity.GPOrdenProduccionCollectionGetByIdSysSiloDestino, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPOrdenProduccion>
			// The second GPOrdenProduccion collection uses the origin-silo lookup. Its dictionary
			// key differs from the destination one, so both can be scheduled without a
			// duplicate-key error.
			if (CanDeepLoad(entity, "List<GPOrdenProduccion>|GPOrdenProduccionCollectionGetByIdSysSiloOrigen", deepLoadType, innerList))
			{
				entity.GPOrdenProduccionCollectionGetByIdSysSiloOrigen = DataRepository.GPOrdenProduccionProvider.GetByIdSysSiloOrigen(transactionManager, entity.IdSysSilo);
				if (deep && entity.GPOrdenProduccionCollectionGetByIdSysSiloOrigen.Count > 0)
				{
					deepHandles.Add("GPOrdenProduccionCollectionGetByIdSysSiloOrigen", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPOrdenProduccion >) DataRepository.GPOrdenProduccionProvider.DeepLoad,  new object[] { transactionManager, entity.GPOrdenProduccionCollectionGetByIdSysSiloOrigen, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPLineaOrdenCarga>
			if (CanDeepLoad(entity, "List<GPLineaOrdenCarga>|GPLineaOrdenCargaCollection", deepLoadType, innerList))
			{
				// Load lines are matched on the plain IdSysSilo column, with no origin or
				// destination distinction.
				entity.GPLineaOrdenCargaCollection = DataRepository.GPLineaOrdenCargaProvider.GetByIdSysSilo(transactionManager, entity.IdSysSilo);
				if (deep && entity.GPLineaOrdenCargaCollection.Count > 0)
				{
					deepHandles.Add("GPLineaOrdenCargaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPLineaOrdenCarga >) DataRepository.GPLineaOrdenCargaProvider.DeepLoad,  new object[] { transactionManager, entity.GPLineaOrdenCargaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPOperacionEnsaque>
			if (CanDeepLoad(entity, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollectionGetByIdSysSiloDestino", deepLoadType, innerList))
			{
				entity.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino = DataRepository.GPOperacionEnsaqueProvider.GetByIdSysSiloDestino(transactionManager, entity.IdSysSilo);
				if (deep && entity.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino.Count > 0)
				{
					deepHandles.Add("GPOperacionEnsaqueCollectionGetByIdSysSiloDestino", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPOperacionEnsaque >) DataRepository.GPOperacionEnsaqueProvider.DeepLoad,  new object[] { transactionManager, entity.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPDetallePesadaSalida>
			if (CanDeepLoad(entity, "List<GPDetallePesadaSalida>|GPDetallePesadaSalidaCollection", deepLoadType, innerList))
			{
				entity.GPDetallePesadaSalidaCollection = DataRepository.GPDetallePesadaSalidaProvider.GetByIdSysSilo(transactionManager, entity.IdSysSilo);
				if (deep && entity.GPDetallePesadaSalidaCollection.Count > 0)
				{
					deepHandles.Add("GPDetallePesadaSalidaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPDetallePesadaSalida >) DataRepository.GPDetallePesadaSalidaProvider.DeepLoad,  new object[] { transactionManager, entity.GPDetallePesadaSalidaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPOperacionEnsaque>
			if (CanDeepLoad(entity, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen", deepLoadType, innerList))
			{
				entity.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen = DataRepository.GPOperacionEnsaqueProvider.GetByIdSysSiloOrigen(transactionManager, entity.IdSysSilo);
				if (deep && entity.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen.Count > 0)
				{
					deepHandles.Add("GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPOperacionEnsaque >) DataRepository.GPOperacionEnsaqueProvider.DeepLoad,  new object[] { transactionManager, entity.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPDetalleOperacionEnsaque>
			if (CanDeepLoad(entity, "List<GPDetalleOperacionEnsaque>|GPDetalleOperacionEnsaqueCollection", deepLoadType, innerList))
			{
				entity.GPDetalleOperacionEnsaqueCollection = DataRepository.GPDetalleOperacionEnsaqueProvider.GetByIdSysSilo(transactionManager, entity.IdSysSilo);
				if (deep && entity.GPDetalleOperacionEnsaqueCollection.Count > 0)
				{
					deepHandles.Add("GPDetalleOperacionEnsaqueCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPDetalleOperacionEnsaque >) DataRepository.GPDetalleOperacionEnsaqueProvider.DeepLoad,  new object[] { transactionManager, entity.GPDetalleOperacionEnsaqueCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPDetalleGranulacion>
			if (CanDeepLoad(entity, "List<GPDetalleGranulacion>|GPDetalleGranulacionCollection", deepLoadType, innerList))
			{
				entity.GPDetalleGranulacionCollection = DataRepository.GPDetalleGranulacionProvider.GetByIdSysSilo(transactionManager, entity.IdSysSilo);
				if (deep && entity.GPDetalleGranulacionCollection.Count > 0)
				{
					deepHandles.Add("GPDetalleGranulacionCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPDetalleGranulacion >) DataRepository.GPDetalleGranulacionProvider.DeepLoad,  new object[] { transactionManager, entity.GPDetalleGranulacionCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<SilosAlternativos>
			if (CanDeepLoad(entity, "List<SilosAlternativos>|SilosAlternativosCollection", deepLoadType, innerList))
			{
				// Alternative silos are loaded by this silo's IdSysSilo. The stored handle later
				// deep loads each alternative through its own provider.
				entity.SilosAlternativosCollection = DataRepository.SilosAlternativosProvider.GetByIdSysSilo(transactionManager, entity.IdSysSilo);
				if (deep && entity.SilosAlternativosCollection.Count > 0)
				{
					deepHandles.Add("SilosAlternativosCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< SilosAlternativos >) DataRepository.SilosAlternativosProvider.DeepLoad,  new object[] { transactionManager, entity.SilosAlternativosCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPOperacionGranulacion>
			if (CanDeepLoad(entity, "List<GPOperacionGranulacion>|GPOperacionGranulacionCollectionGetByIdSysSiloOrigen", deepLoadType, innerList))
			{
				entity.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen = DataRepository.GPOperacionGranulacionProvider.GetByIdSysSiloOrigen(transactionManager, entity.IdSysSilo);
				if (deep && entity.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen.Count > 0)
				{
					deepHandles.Add("GPOperacionGranulacionCollectionGetByIdSysSiloOrigen", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPOperacionGranulacion >) DataRepository.GPOperacionGranulacionProvider.DeepLoad,  new object[] { transactionManager, entity.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPPesadaSalida>
			if (CanDeepLoad(entity, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepLoadType, innerList))
			{
				entity.GPPesadaSalidaCollection = DataRepository.GPPesadaSalidaProvider.GetByIdSysSiloOrigen(transactionManager, entity.IdSysSilo);
				if (deep && entity.GPPesadaSalidaCollection.Count > 0)
				{
					deepHandles.Add("GPPesadaSalidaCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPPesadaSalida >) DataRepository.GPPesadaSalidaProvider.DeepLoad,  new object[] { transactionManager, entity.GPPesadaSalidaCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			#region List<GPDetalleBatch>
			if (CanDeepLoad(entity, "List<GPDetalleBatch>|GPDetalleBatchCollection", deepLoadType, innerList))
			{
				entity.GPDetalleBatchCollection = DataRepository.GPDetalleBatchProvider.GetByIdSysSilo(transactionManager, entity.IdSysSilo);
				if (deep && entity.GPDetalleBatchCollection.Count > 0)
				{
					deepHandles.Add("GPDetalleBatchCollection", new KeyValuePair<Delegate, object>((DeepLoadHandle< GPDetalleBatch >) DataRepository.GPDetalleBatchProvider.DeepLoad,  new object[] { transactionManager, entity.GPDetalleBatchCollection, deep, deepLoadType, childTypes, innerList }));
				}
			}
			#endregion 
			
			// Fire all DeepLoad methods stored during the local children loading.
			foreach(KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				// Each stored delegate is invoked with its saved argument array, so the arguments
				// are the ones captured when the collection was loaded.
				handle.Key.DynamicInvoke(handle.Value as object[]);
			}
			
			// Clearing the local dictionary releases the stored delegates and argument arrays once
			// they have all run.
			deepHandles = null;
		}
		#endregion

		#region Find Methods

		/// <summary>
		///		Finds rows in the DataSource that match the specified criteria.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param> 
		/// <param name="parameters"></param>
		/// <returns>Returns a typed collection of <see cref="GPSilo"/> objects.</returns>
		public override TList<GPSilo> Find(TransactionManager transactionManager, IFilterParameterCollection parameters, string orderBy)
		{
			// Create a new SqlFilterParameterCollection to store the SqlParameter objects
			SqlFilterParameterCollection sqlFilterParameters = null;
			// A null filter collection becomes an empty one, so the dynamic command is built with
			// no conditions and the loop below adds no parameters.
			if (parameters == null)
			{
			sqlFilterParameters = new SqlFilterParameterCollection();
			}
			else
			{
			// A non-null collection supplies its own SQL parameter list, which both the command
			// builder and the loop below use.
			sqlFilterParameters = parameters.GetParameters();
			}
			
			SqlDatabase database = new SqlDatabase(_connectionString);
			// The command builder receives the GPSiloColumn type, the filters and orderBy, so the
			// column names, filter text and ordering are composed there.
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPSilo_Find_Dynamic", typeof(Obvobex.Altrix.Model.GPSiloColumn), sqlFilterParameters, orderBy);
			
			// Parameters are added in the collection's order. Each one's name must match a
			// placeholder that the builder wrote into the command.
			for (int i=0; i < sqlFilterParameters.Count; i++)
			{
				SqlFilterParameter param = sqlFilterParameters[i];
				// GetValue produces the value that is actually bound, and the parameter's own
				// DbType is used, so a typed filter reaches SQL Server with that type.
				database.AddInParameter(commandWrapper, param.Name, param.DbType, param.GetValue());
			}
			
			TList<GPSilo> rows = new TList<GPSilo>();
			// The requesting event fires after the filters are bound, so handlers see the final
			// command text and parameters.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Find", rows));
			IDataReader reader = null;
			
			try
			{
				// Use transaction if required
				if (transactionManager != null)
				{
					reader = Utility.ExecuteReader(transactionManager, commandWrapper);
				}
				else
				{
					reader = Utility.ExecuteReader(database, commandWrapper);
				}
				// Results go through the same ordinal-based Fill, so the dynamic query must return
				// the 29 columns in the standard order.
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
		
		

		#region BulkInsert Methods
		
		/// <summary>
		/// Bulk Inserts the added entities of a <see cref="TList{GPSilo}"/> into the DataSource.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entities">A typed collection of <see cref="GPSilo"/> to insert.</param>
		public override void BulkInsert(TransactionManager transactionManager, TList<GPSilo> entities)
		{
			// SqlBulkCopy bypasses the stored procedures and writes straight into the table.
			SqlBulkCopy bulkCopy = null;
			// The shared connection is used only when the manager exists and is open. A manager
			// that is present but closed falls through to a separate connection outside its
			// transaction.
			if (transactionManager != null && transactionManager.IsOpen)
			{
				SqlConnection conn = transactionManager.TransactionObject.Connection as SqlConnection;
				SqlTransaction trans = transactionManager.TransactionObject as SqlTransaction;
				// Bulk copy is enlisted in the caller's transaction, so the inserted rows commit
				// or roll back together with the caller's other work.
				bulkCopy = new SqlBulkCopy(conn, SqlBulkCopyOptions.CheckConstraints, trans);
			}
			else
			{
				// With no usable transaction the copy opens its own connection from the stored
				// string and commits independently.
				bulkCopy = new SqlBulkCopy(_connectionString, SqlBulkCopyOptions.CheckConstraints);
			}
			
			// The timeout is in seconds, so a copy running longer than 360 seconds is aborted.
			bulkCopy.BulkCopyTimeout = 360;
			// The destination is hard-coded to GPSilo, whatever connection is used.
			bulkCopy.DestinationTableName = @"GPSilo";
			
			// The in-memory table mirrors the 29 fixed columns, and AllowDBNull matches the
			// nullability that Fill expects for each column.
			DataTable dataTable = new DataTable();
			
			DataColumn column;
			
			// Columns are added in the same order and with the same types as the ordinals in Fill.
			// Custom fields are not copied.
			column = dataTable.Columns.Add("IdSysSilo", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("Silo", typeof(System.String));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdDosificador", typeof(System.Int32));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("IdSysArticulo", typeof(System.Int64));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("Prioridad", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("PuedeAfinar", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("DebeAfinar", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("ControlVariador", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("VarFino", typeof(System.Int32));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("VarGrueso", typeof(System.Int32));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("VarSA", typeof(System.Int32));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("MonoProducto", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("AccesiblePiquera", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("AccesibleCargaGranel", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("AccesibleEnsaque", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdSilo", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("DedicadoHarinas", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("AccesibleGranulacion", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("AdmisionMedicado", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("IdSysFormulaArticulo", typeof(System.Int64));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("EsInterno", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("EsVisible", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("SiloMicro", typeof(System.Boolean));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("BloqueadoPDA", typeof(System.Boolean));
			column.AllowDBNull = true;
			column = dataTable.Columns.Add("DestinoEnsaque", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("idTipoSilo", typeof(System.Int32));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("BloquearVaciado", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("BloquearLlenado", typeof(System.Boolean));
			column.AllowDBNull = false;
			column = dataTable.Columns.Add("DestinoGranulacion", typeof(System.Boolean));
			column.AllowDBNull = false;
			
			// Mappings pair identical source and destination names, so a renamed table column must
			// be changed both here and in the data table.
			bulkCopy.ColumnMappings.Add("IdSysSilo", "IdSysSilo" );
			bulkCopy.ColumnMappings.Add("Silo", "Silo" );
			bulkCopy.ColumnMappings.Add("IdDosificador", "IdDosificador" );
			bulkCopy.ColumnMappings.Add("IdSysArticulo", "IdSysArticulo" );
			bulkCopy.ColumnMappings.Add("Prioridad", "Prioridad" );
			bulkCopy.ColumnMappings.Add("PuedeAfinar", "PuedeAfinar" );
			bulkCopy.ColumnMappings.Add("DebeAfinar", "DebeAfinar" );
			bulkCopy.ColumnMappings.Add("ControlVariador", "ControlVariador" );
			bulkCopy.ColumnMappings.Add("VarFino", "VarFino" );
			bulkCopy.ColumnMappings.Add("VarGrueso", "VarGrueso" );
			bulkCopy.ColumnMappings.Add("VarSA", "VarSA" );
			bulkCopy.ColumnMappings.Add("MonoProducto", "MonoProducto" );
			bulkCopy.ColumnMappings.Add("AccesiblePiquera", "AccesiblePiquera" );
			bulkCopy.ColumnMappings.Add("AccesibleCargaGranel", "AccesibleCargaGranel" );
			bulkCopy.ColumnMappings.Add("AccesibleEnsaque", "AccesibleEnsaque" );
			bulkCopy.ColumnMappings.Add("IdSilo", "IdSilo" );
			bulkCopy.ColumnMappings.Add("DedicadoHarinas", "DedicadoHarinas" );
			bulkCopy.ColumnMappings.Add("AccesibleGranulacion", "AccesibleGranulacion" );
			bulkCopy.ColumnMappings.Add("AdmisionMedicado", "AdmisionMedicado" );
			bulkCopy.ColumnMappings.Add("IdSysFormulaArticulo", "IdSysFormulaArticulo" );
			bulkCopy.ColumnMappings.Add("EsInterno", "EsInterno" );
			bulkCopy.ColumnMappings.Add("EsVisible", "EsVisible" );
			bulkCopy.ColumnMappings.Add("SiloMicro", "SiloMicro" );
			bulkCopy.ColumnMappings.Add("BloqueadoPDA", "BloqueadoPDA" );
			bulkCopy.ColumnMappings.Add("DestinoEnsaque", "DestinoEnsaque" );
			bulkCopy.ColumnMappings.Add("idTipoSilo", "idTipoSilo" );
			bulkCopy.ColumnMappings.Add("BloquearVaciado", "BloquearVaciado" );
			bulkCopy.ColumnMappings.Add("BloquearLlenado", "BloquearLlenado" );
			bulkCopy.ColumnMappings.Add("DestinoGranulacion", "DestinoGranulacion" );
			// Only the passed collection is scanned, and every added entity becomes one row in the
			// single data table sent below.
			foreach (GPSilo entity in entities)
			{
				// Entities that are not Added are skipped, so unchanged, modified or deleted items
				// in the list are not written.
				if (entity.EntityState != EntityState.Added) continue;
				DataRow row = dataTable.NewRow();
				
				row["IdSysSilo"] = entity.IdSysSilo;
				row["Silo"] = entity.Silo;
				// Null nullable properties become DBNull.Value. The column allows nulls, so the
				// row is accepted, and SQL Server stores NULL.
				row["IdDosificador"] = entity.IdDosificador.HasValue ? entity.IdDosificador : (object)System.DBNull.Value;
				row["IdSysArticulo"] = entity.IdSysArticulo.HasValue ? entity.IdSysArticulo : (object)System.DBNull.Value;
				row["Prioridad"] = entity.Prioridad;
				row["PuedeAfinar"] = entity.PuedeAfinar;
				row["DebeAfinar"] = entity.DebeAfinar;
				row["ControlVariador"] = entity.ControlVariador;
				row["VarFino"] = entity.VarFino.HasValue ? entity.VarFino : (object)System.DBNull.Value;
				row["VarGrueso"] = entity.VarGrueso.HasValue ? entity.VarGrueso : (object)System.DBNull.Value;
				row["VarSA"] = entity.VarSA.HasValue ? entity.VarSA : (object)System.DBNull.Value;
				row["MonoProducto"] = entity.MonoProducto;
				row["AccesiblePiquera"] = entity.AccesiblePiquera;
				row["AccesibleCargaGranel"] = entity.AccesibleCargaGranel;
				row["AccesibleEnsaque"] = entity.AccesibleEnsaque;
				row["IdSilo"] = entity.IdSilo;
				row["DedicadoHarinas"] = entity.DedicadoHarinas;
				row["AccesibleGranulacion"] = entity.AccesibleGranulacion;
				row["AdmisionMedicado"] = entity.AdmisionMedicado;
				row["IdSysFormulaArticulo"] = entity.IdSysFormulaArticulo.HasValue ? entity.IdSysFormulaArticulo : (object)System.DBNull.Value;
				row["EsInterno"] = entity.EsInterno;
				row["EsVisible"] = entity.EsVisible;
				row["SiloMicro"] = entity.SiloMicro.HasValue ? entity.SiloMicro : (object)System.DBNull.Value;
				row["BloqueadoPDA"] = entity.BloqueadoPDA.HasValue ? entity.BloqueadoPDA : (object)System.DBNull.Value;
				row["DestinoEnsaque"] = entity.DestinoEnsaque;
				// The destination column is spelled "idTipoSilo" here, matching the column added
				// and mapped above.
				row["idTipoSilo"] = entity.IdTipoSilo;
				row["BloquearVaciado"] = entity.BloquearVaciado;
				row["BloquearLlenado"] = entity.BloquearLlenado;
				row["DestinoGranulacion"] = entity.DestinoGranulacion;
				// The row is added to the table only after every column has a value, so constraint
				// checks on the data table apply to the complete row.
				dataTable.Rows.Add(row);
			}
			
			try
			{
				// The whole table is sent in one call. Because of CheckConstraints, a row that
				// breaks a table constraint makes the call fail.
				bulkCopy.WriteToServer(dataTable);
			}
			finally
			{
				// The copy is closed in finally, releasing its own connection when it opened one.
				// A failure leaves every entity in its Added state.
				bulkCopy.Close();
			}
			// Entities are marked as saved only after WriteToServer has succeeded, since an
			// exception skips this loop.
			foreach (GPSilo entity in entities)
			{
				if (entity.EntityState == EntityState.Added)
				{
					// The original key is copied from the current key, so a later Update targets
					// the row exactly as it was inserted.
					entity.OriginalIdSysSilo = entity.IdSysSilo;
					entity.AcceptChanges();
				}
			}
		}
		#endregion

		#region Insert Methods
		
		/// <summary>
		///		Inserts a GPSilo object into the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">GPSilo object.</param>
		/// <remarks>After inserting into the datasource, the <see cref="GPSilo"/> object.</remarks>
		/// <remarks>
		/// <c>GPSiloKey</c> key.
		///		
		/// </remarks>	
		/// <remarks>Table GPSilo is correctly mapped.</remarks>
		public override bool Insert(TransactionManager transactionManager, GPSilo entity)
		{
			// Insert sends every column, including IdSysSilo, so the caller must supply the key.
			// Nothing generated by the database is read back.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPSilo_Insert");
				
			// Unlike Delete, the requesting event fires before any parameter is bound, so handlers
			// can still change the entity's values before they are read.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Insert", entity));
			// Parameter names follow the column names with an "@" prefix and must match the ones
			// declared by GPSilo_Insert.
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, entity.IdSysSilo);
			database.AddInParameter(commandWrapper, "@Silo", DbType.String, entity.Silo);
			// A null nullable property is sent as DBNull.Value, so the database receives NULL
			// rather than a default number.
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, (entity.IdDosificador != null) ? (object) (entity.IdDosificador) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, (entity.IdSysArticulo != null) ? (object) (entity.IdSysArticulo) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Prioridad", DbType.Int32, entity.Prioridad);
			database.AddInParameter(commandWrapper, "@PuedeAfinar", DbType.Boolean, entity.PuedeAfinar);
			database.AddInParameter(commandWrapper, "@DebeAfinar", DbType.Boolean, entity.DebeAfinar);
			database.AddInParameter(commandWrapper, "@ControlVariador", DbType.Boolean, entity.ControlVariador);
			database.AddInParameter(commandWrapper, "@VarFino", DbType.Int32, (entity.VarFino != null) ? (object) (entity.VarFino) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@VarGrueso", DbType.Int32, (entity.VarGrueso != null) ? (object) (entity.VarGrueso) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@VarSA", DbType.Int32, (entity.VarSA != null) ? (object) (entity.VarSA) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MonoProducto", DbType.Boolean, entity.MonoProducto);
			database.AddInParameter(commandWrapper, "@AccesiblePiquera", DbType.Boolean, entity.AccesiblePiquera);
			database.AddInParameter(commandWrapper, "@AccesibleCargaGranel", DbType.Boolean, entity.AccesibleCargaGranel);
			database.AddInParameter(commandWrapper, "@AccesibleEnsaque", DbType.Boolean, entity.AccesibleEnsaque);
			database.AddInParameter(commandWrapper, "@IdSilo", DbType.Int32, entity.IdSilo);
			database.AddInParameter(commandWrapper, "@DedicadoHarinas", DbType.Boolean, entity.DedicadoHarinas);
			database.AddInParameter(commandWrapper, "@AccesibleGranulacion", DbType.Boolean, entity.AccesibleGranulacion);
			database.AddInParameter(commandWrapper, "@AdmisionMedicado", DbType.Int32, entity.AdmisionMedicado);
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, (entity.IdSysFormulaArticulo != null) ? (object) (entity.IdSysFormulaArticulo) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EsInterno", DbType.Boolean, entity.EsInterno);
			database.AddInParameter(commandWrapper, "@EsVisible", DbType.Boolean, entity.EsVisible);
			database.AddInParameter(commandWrapper, "@SiloMicro", DbType.Boolean, (entity.SiloMicro != null) ? (object) (entity.SiloMicro) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BloqueadoPDA", DbType.Boolean, (entity.BloqueadoPDA != null) ? (object) (entity.BloqueadoPDA) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DestinoEnsaque", DbType.Boolean, entity.DestinoEnsaque);
			database.AddInParameter(commandWrapper, "@IdTipoSilo", DbType.Int32, entity.IdTipoSilo);
			database.AddInParameter(commandWrapper, "@BloquearVaciado", DbType.Boolean, entity.BloquearVaciado);
			database.AddInParameter(commandWrapper, "@BloquearLlenado", DbType.Boolean, entity.BloquearLlenado);
			database.AddInParameter(commandWrapper, "@DestinoGranulacion", DbType.Boolean, entity.DestinoGranulacion);
			// Custom-field definitions are looked up again for this call, so a definition added at
			// runtime is included without rebuilding the provider.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPSilo));
			if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
					{
						// Each custom field becomes a parameter named after Campo, with a DbType
						// derived from IdCampoSource, so GPSilo_Insert must declare a matching
						// parameter for every defined field.
						database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
					}
				}
			int results = 0;
			
			// Use transaction if required
			if (transactionManager != null)
			{
				// The count is kept only for the return value. Nothing below checks it before the
				// entity is marked as saved.
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
				// The entity is accepted whatever the count, and the original key is aligned so
				// that a later Update uses the key that was just written.
				entity.OriginalIdSysSilo = entity.IdSysSilo;
				entity.AcceptChanges();
			// The requested event fires after AcceptChanges, so handlers see the entity already in
			// its saved state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Insert", entity));
			// A non-zero count gives true. For example, a count of 1 gives true and 0 gives false.
			return (Convert.ToBoolean(results));
		}
		
		#endregion	

		#region Update Methods
		
		/// <summary>
		///		Updates an existing <see cref="GPSilo"/> object in the database using a stored procedure.
		/// </summary>
		/// <param name="transactionManager">A <see cref="TransactionManager"/> object.</param>
		/// <param name="entity">The <see cref="GPSilo"/> object to update.</param>
		/// <returns>Returns true if any record was affected.</returns>	
		public override bool Update(TransactionManager transactionManager, GPSilo entity)
		{
			// Same connection and transaction handling as Insert, using the GPSilo_Update
			// procedure.
			SqlDatabase database = new SqlDatabase(_connectionString);
			DbCommand commandWrapper = StoredProcedureProvider.GetCommandWrapper(database, "GPSilo_Update");
				
			// The requesting event fires before binding, so a handler can still change the values
			// that get sent.
			OnDataRequesting(new CommandEventArgs(commandWrapper, "Update", entity));
			
			// The current key is sent as the new value, which allows the row's IdSysSilo itself to
			// be changed.
			database.AddInParameter(commandWrapper, "@IdSysSilo", DbType.Int32, entity.IdSysSilo);
			// The key as it was loaded or last saved is sent beside the current key. If both are
			// the same, the update keeps the row's key unchanged.
			database.AddInParameter(commandWrapper, "@OriginalIdSysSilo", DbType.Int32, entity.OriginalIdSysSilo);
			database.AddInParameter(commandWrapper, "@Silo", DbType.String, entity.Silo);
			database.AddInParameter(commandWrapper, "@IdDosificador", DbType.Int32, (entity.IdDosificador != null) ? (object) (entity.IdDosificador) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@IdSysArticulo", DbType.Int64, (entity.IdSysArticulo != null) ? (object) (entity.IdSysArticulo) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@Prioridad", DbType.Int32, entity.Prioridad);
			database.AddInParameter(commandWrapper, "@PuedeAfinar", DbType.Boolean, entity.PuedeAfinar);
			database.AddInParameter(commandWrapper, "@DebeAfinar", DbType.Boolean, entity.DebeAfinar);
			database.AddInParameter(commandWrapper, "@ControlVariador", DbType.Boolean, entity.ControlVariador);
			database.AddInParameter(commandWrapper, "@VarFino", DbType.Int32, (entity.VarFino != null) ? (object) (entity.VarFino) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@VarGrueso", DbType.Int32, (entity.VarGrueso != null) ? (object) (entity.VarGrueso) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@VarSA", DbType.Int32, (entity.VarSA != null) ? (object) (entity.VarSA) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@MonoProducto", DbType.Boolean, entity.MonoProducto);
			database.AddInParameter(commandWrapper, "@AccesiblePiquera", DbType.Boolean, entity.AccesiblePiquera);
			database.AddInParameter(commandWrapper, "@AccesibleCargaGranel", DbType.Boolean, entity.AccesibleCargaGranel);
			database.AddInParameter(commandWrapper, "@AccesibleEnsaque", DbType.Boolean, entity.AccesibleEnsaque);
			database.AddInParameter(commandWrapper, "@IdSilo", DbType.Int32, entity.IdSilo);
			database.AddInParameter(commandWrapper, "@DedicadoHarinas", DbType.Boolean, entity.DedicadoHarinas);
			database.AddInParameter(commandWrapper, "@AccesibleGranulacion", DbType.Boolean, entity.AccesibleGranulacion);
			database.AddInParameter(commandWrapper, "@AdmisionMedicado", DbType.Int32, entity.AdmisionMedicado);
			database.AddInParameter(commandWrapper, "@IdSysFormulaArticulo", DbType.Int64, (entity.IdSysFormulaArticulo != null) ? (object) (entity.IdSysFormulaArticulo) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@EsInterno", DbType.Boolean, entity.EsInterno);
			database.AddInParameter(commandWrapper, "@EsVisible", DbType.Boolean, entity.EsVisible);
			database.AddInParameter(commandWrapper, "@SiloMicro", DbType.Boolean, (entity.SiloMicro != null) ? (object) (entity.SiloMicro) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@BloqueadoPDA", DbType.Boolean, (entity.BloqueadoPDA != null) ? (object) (entity.BloqueadoPDA) : System.DBNull.Value);
			database.AddInParameter(commandWrapper, "@DestinoEnsaque", DbType.Boolean, entity.DestinoEnsaque);
			database.AddInParameter(commandWrapper, "@IdTipoSilo", DbType.Int32, entity.IdTipoSilo);
			database.AddInParameter(commandWrapper, "@BloquearVaciado", DbType.Boolean, entity.BloquearVaciado);
			database.AddInParameter(commandWrapper, "@BloquearLlenado", DbType.Boolean, entity.BloquearLlenado);
			database.AddInParameter(commandWrapper, "@DestinoGranulacion", DbType.Boolean, entity.DestinoGranulacion);
			// Custom fields are bound in the same way as in Insert, so GPSilo_Update must declare
			// a parameter for each defined field.
			TList<Obvobex.Altrix.Model.LineaTabla> customFields = EntityTypeDescriptorProvider.GetCustomFields(typeof(GPSilo));
			if (customFields != null)
				{
					foreach (Obvobex.Altrix.Model.LineaTabla customField in customFields)
					{
						database.AddInParameter(commandWrapper, "@" + customField.Campo, Utility.GetDbType(customField.IdCampoSource), entity.CustomFields[customField.Campo]);
					}
				}
			int results = 0;
			
			// Use transaction if required
			if (transactionManager != null)
			{
				results = Utility.ExecuteNonQuery(transactionManager, commandWrapper);
			}
			else
			{
				results = Utility.ExecuteNonQuery(database, commandWrapper);
			}
			
				// After the call the original key takes the current value, so a second Update on
				// the same entity targets the row under its new key.
				entity.OriginalIdSysSilo = entity.IdSysSilo;
			// In Update the requested event fires before AcceptChanges, the reverse of Insert, so
			// handlers see the entity still in its edited state.
			OnDataRequested(new CommandEventArgs(commandWrapper, "Update", entity));
			// Accepting happens even when the count is zero, so the entity looks saved whether or
			// not any row matched.
			entity.AcceptChanges();
			// Returns true for any non-zero count. A stale OriginalIdSysSilo that matches no row
			// gives 0 and false.
			return (Convert.ToBoolean(results));
		}
		
		#endregion
		
		#region Other Methods
		/// <summary>
		/// Deep Saves the <see cref="GPSilo"/> object with criteria based of the child 
		/// property collections only N Levels Deep based on the <see cref="DeepSaveType"/>.
		/// </summary>
		/// <remarks>
		/// Use this method with caution as it is possible to DeepSave with Recursion and traverse an entire object graph.
		/// </remarks>
		/// <param name="transactionManager">The <see cref="TransactionManager"/> object</param>
		/// <param name="entity">GPSilo object.</param>
		/// <param name="deepSaveType">A <see cref="DeepSaveType"/> instance.</param>
		/// <param name="childTypes">Array of <see cref="System.Type"/> objects.</param>
		/// <param name="innerList">A <see cref="DeepSession"/> instance.</param>
		/// <returns>A Boolean value representing the result of the save</returns>
		public override bool DeepSave(TransactionManager transactionManager, GPSilo entity, DeepSaveType deepSaveType, System.Type[] childTypes, DeepSession innerList)
		{
			// A null entity returns false, which is the only path that returns anything but true.
			if (entity == null)
				return false;
			
			#region Almacen
			// Parents are saved before the entity so that their keys can be copied into the
			// entity's foreign keys before it is written.
			if (CanDeepSave(entity, "Almacen|IdSysSiloSource", deepSaveType, innerList) 
				&& entity.IdSysSiloSource != null)
			{
				// The parent is saved through its provider's Save within the same transaction
				// manager.
				DataRepository.AlmacenProvider.Save(transactionManager, entity.IdSysSiloSource);
				// The silo's own IdSysSilo is taken from the saved Almacen's IdSysAlmacen, so
				// saving this association can change the entity's primary key.
				entity.IdSysSilo = entity.IdSysSiloSource.IdSysAlmacen;
			}
			#endregion 
			
			#region Formula
			if (CanDeepSave(entity, "Formula|IdSysFormulaArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysFormulaArticuloSource != null)
			{
				DataRepository.FormulaProvider.Save(transactionManager, entity.IdSysFormulaArticuloSource);
				// The formula's IdSysFormula is copied into the nullable IdSysFormulaArticulo
				// after the formula is saved.
				entity.IdSysFormulaArticulo = entity.IdSysFormulaArticuloSource.IdSysFormula;
			}
			#endregion 
			
			#region GPArticulo
			if (CanDeepSave(entity, "GPArticulo|IdSysArticuloSource", deepSaveType, innerList) 
				&& entity.IdSysArticuloSource != null)
			{
				DataRepository.GPArticuloProvider.Save(transactionManager, entity.IdSysArticuloSource);
				// The article's key is copied after its save, so an article saved in the same
				// operation is linked by the key it was stored with.
				entity.IdSysArticulo = entity.IdSysArticuloSource.IdSysArticulo;
			}
			#endregion 
			
			#region GPDosificador
			if (CanDeepSave(entity, "GPDosificador|IdDosificadorSource", deepSaveType, innerList) 
				&& entity.IdDosificadorSource != null)
			{
				DataRepository.GPDosificadorProvider.Save(transactionManager, entity.IdDosificadorSource);
				// The dosing unit's key is copied into IdDosificador after the unit has been
				// saved.
				entity.IdDosificador = entity.IdDosificadorSource.IdDosificador;
			}
			#endregion 
			

			// A live entity is saved now so that its key exists before the children point to it. A
			// deleted one waits until its children have been handled.
			if (!entity.IsDeleted)
				Save(transactionManager, entity);
			
			//used to hold DeepSave method delegates and fire after all the local children have been saved.
			Dictionary<string, KeyValuePair<Delegate, object>> deepHandles = new Dictionary<string, KeyValuePair<Delegate, object>>();
			

			#region List<GPPesadaEntrada>
			// CanDeepSave receives the collection itself here, whereas the parent checks receive
			// the entity.
			if (CanDeepSave(entity.GPPesadaEntradaCollection, "List<GPPesadaEntrada>|GPPesadaEntradaCollection", deepSaveType, innerList)) 
			{	
				foreach(GPPesadaEntrada child in entity.GPPesadaEntradaCollection)
				{
					// A child that carries its own silo reference keeps that silo's key. Otherwise
					// it is tied to this entity, so a child moved to another silo is not pulled
					// back.
					if(child.IdSysSiloDestinoSource != null)
					{
						child.IdSysSiloDestino = child.IdSysSiloDestinoSource.IdSysSilo;
					}
					else
					{
						// Trace: after the entity is saved with IdSysSilo 12, a child with no
						// destination source gets IdSysSiloDestino = 12.
						child.IdSysSiloDestino = entity.IdSysSilo;
					}
				}

				// A collection is scheduled when it holds items or has pending deletions, so
				// removing every child still sends those deletions to the provider.
				if ((entity.GPPesadaEntradaCollection.Count > 0) || (entity.GPPesadaEntradaCollection.DeletedItems.Count > 0))
				{
					// Child saves are stored and run only after every collection has had its
					// foreign keys assigned.
					deepHandles.Add("GPPesadaEntradaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPPesadaEntrada >) DataRepository.GPPesadaEntradaProvider.DeepSave,
						new object[] { transactionManager, entity.GPPesadaEntradaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPOperacionGranulacion>
			if (CanDeepSave(entity.GPOperacionGranulacionCollectionGetByIdSysSiloDestino, "List<GPOperacionGranulacion>|GPOperacionGranulacionCollectionGetByIdSysSiloDestino", deepSaveType, innerList)) 
			{	
				foreach(GPOperacionGranulacion child in entity.GPOperacionGranulacionCollectionGetByIdSysSiloDestino)
				{
					if(child.IdSysSiloDestinoSource != null)
					{
						child.IdSysSiloDestino = child.IdSysSiloDestinoSource.IdSysSilo;
					}
					else
					{
						child.IdSysSiloDestino = entity.IdSysSilo;
					}
				}

				if ((entity.GPOperacionGranulacionCollectionGetByIdSysSiloDestino.Count > 0) || (entity.GPOperacionGranulacionCollectionGetByIdSysSiloDestino.DeletedItems.Count > 0))
				{
					deepHandles.Add("GPOperacionGranulacionCollectionGetByIdSysSiloDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPOperacionGranulacion >) DataRepository.GPOperacionGranulacionProvider.DeepSave,
						new object[] { transactionManager, entity.GPOperacionGranulacionCollectionGetByIdSysSiloDestino, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPBatch>
			if (CanDeepSave(entity.GPBatchCollection, "List<GPBatch>|GPBatchCollection", deepSaveType, innerList)) 
			{	
				foreach(GPBatch child in entity.GPBatchCollection)
				{
					if(child.IdSysSiloDestinoSource != null)
					{
						child.IdSysSiloDestino = child.IdSysSiloDestinoSource.IdSysSilo;
					}
					else
					{
						child.IdSysSiloDestino = entity.IdSysSilo;
					}
				}

				if ((entity.GPBatchCollection.Count > 0) || (entity.GPBatchCollection.DeletedItems.Count > 0))
				{
					deepHandles.Add("GPBatchCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPBatch >) DataRepository.GPBatchProvider.DeepSave,
						new object[] { transactionManager, entity.GPBatchCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPOrdenProduccion>
			if (CanDeepSave(entity.GPOrdenProduccionCollectionGetByIdSysSiloDestino, "List<GPOrdenProduccion>|GPOrdenProduccionCollectionGetByIdSysSiloDestino", deepSaveType, innerList)) 
			{	
				foreach(GPOrdenProduccion child in entity.GPOrdenProduccionCollectionGetByIdSysSiloDestino)
				{
					if(child.IdSysSiloDestinoSource != null)
					{
						child.IdSysSiloDestino = child.IdSysSiloDestinoSource.IdSysSilo;
					}
					else
					{
						child.IdSysSiloDestino = entity.IdSysSilo;
					}
				}

				if ((entity.GPOrdenProduccionCollectionGetByIdSysSiloDestino.Count > 0) || (entity.GPOrdenProduccionCollectionGetByIdSysSiloDestino.DeletedItems.Count > 0))
				{
					deepHandles.Add("GPOrdenProduccionCollectionGetByIdSysSiloDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPOrdenProduccion >) DataRepository.GPOrdenProduccionProvider.DeepSave,
						new object[] { transactionManager, entity.GPOrdenProduccionCollectionGetByIdSysSiloDestino, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPOrdenProduccion>
			// Origin-side collections set IdSysSiloOrigen instead of the destination key, from the
			// child's IdSysSiloOrigenSource when it has one.
			if (CanDeepSave(entity.GPOrdenProduccionCollectionGetByIdSysSiloOrigen, "List<GPOrdenProduccion>|GPOrdenProduccionCollectionGetByIdSysSiloOrigen", deepSaveType, innerList)) 
			{	
				foreach(GPOrdenProduccion child in entity.GPOrdenProduccionCollectionGetByIdSysSiloOrigen)
				{
					if(child.IdSysSiloOrigenSource != null)
					{
						child.IdSysSiloOrigen = child.IdSysSiloOrigenSource.IdSysSilo;
					}
					else
					{
						child.IdSysSiloOrigen = entity.IdSysSilo;
					}
				}

				if ((entity.GPOrdenProduccionCollectionGetByIdSysSiloOrigen.Count > 0) || (entity.GPOrdenProduccionCollectionGetByIdSysSiloOrigen.DeletedItems.Count > 0))
				{
					deepHandles.Add("GPOrdenProduccionCollectionGetByIdSysSiloOrigen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPOrdenProduccion >) DataRepository.GPOrdenProduccionProvider.DeepSave,
						new object[] { transactionManager, entity.GPOrdenProduccionCollectionGetByIdSysSiloOrigen, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPLineaOrdenCarga>
			// Load lines, detail rows and alternative silos use the plain IdSysSilo foreign key,
			// filled from the child's IdSysSiloSource or from this entity.
			if (CanDeepSave(entity.GPLineaOrdenCargaCollection, "List<GPLineaOrdenCarga>|GPLineaOrdenCargaCollection", deepSaveType, innerList)) 
			{	
				foreach(GPLineaOrdenCarga child in entity.GPLineaOrdenCargaCollection)
				{
					if(child.IdSysSiloSource != null)
					{
						child.IdSysSilo = child.IdSysSiloSource.IdSysSilo;
					}
					else
					{
						child.IdSysSilo = entity.IdSysSilo;
					}
				}

				if ((entity.GPLineaOrdenCargaCollection.Count > 0) || (entity.GPLineaOrdenCargaCollection.DeletedItems.Count > 0))
				{
					deepHandles.Add("GPLineaOrdenCargaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPLineaOrdenCarga >) DataRepository.GPLineaOrdenCargaProvider.DeepSave,
						new object[] { transactionManager, entity.GPLineaOrdenCargaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPOperacionEnsaque>
			if (CanDeepSave(entity.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollectionGetByIdSysSiloDestino", deepSaveType, innerList)) 
			{	
				foreach(GPOperacionEnsaque child in entity.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino)
				{
					if(child.IdSysSiloDestinoSource != null)
					{
						child.IdSysSiloDestino = child.IdSysSiloDestinoSource.IdSysSilo;
					}
					else
					{
						child.IdSysSiloDestino = entity.IdSysSilo;
					}
				}

				if ((entity.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino.Count > 0) || (entity.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino.DeletedItems.Count > 0))
				{
					deepHandles.Add("GPOperacionEnsaqueCollectionGetByIdSysSiloDestino",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPOperacionEnsaque >) DataRepository.GPOperacionEnsaqueProvider.DeepSave,
						new object[] { transactionManager, entity.GPOperacionEnsaqueCollectionGetByIdSysSiloDestino, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPDetallePesadaSalida>
			if (CanDeepSave(entity.GPDetallePesadaSalidaCollection, "List<GPDetallePesadaSalida>|GPDetallePesadaSalidaCollection", deepSaveType, innerList)) 
			{	
				foreach(GPDetallePesadaSalida child in entity.GPDetallePesadaSalidaCollection)
				{
					if(child.IdSysSiloSource != null)
					{
						child.IdSysSilo = child.IdSysSiloSource.IdSysSilo;
					}
					else
					{
						child.IdSysSilo = entity.IdSysSilo;
					}
				}

				if ((entity.GPDetallePesadaSalidaCollection.Count > 0) || (entity.GPDetallePesadaSalidaCollection.DeletedItems.Count > 0))
				{
					deepHandles.Add("GPDetallePesadaSalidaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPDetallePesadaSalida >) DataRepository.GPDetallePesadaSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.GPDetallePesadaSalidaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPOperacionEnsaque>
			if (CanDeepSave(entity.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen, "List<GPOperacionEnsaque>|GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen", deepSaveType, innerList)) 
			{	
				foreach(GPOperacionEnsaque child in entity.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen)
				{
					if(child.IdSysSiloOrigenSource != null)
					{
						child.IdSysSiloOrigen = child.IdSysSiloOrigenSource.IdSysSilo;
					}
					else
					{
						child.IdSysSiloOrigen = entity.IdSysSilo;
					}
				}

				if ((entity.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen.Count > 0) || (entity.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen.DeletedItems.Count > 0))
				{
					deepHandles.Add("GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPOperacionEnsaque >) DataRepository.GPOperacionEnsaqueProvider.DeepSave,
						new object[] { transactionManager, entity.GPOperacionEnsaqueCollectionGetByIdSysSiloOrigen, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPDetalleOperacionEnsaque>
			if (CanDeepSave(entity.GPDetalleOperacionEnsaqueCollection, "List<GPDetalleOperacionEnsaque>|GPDetalleOperacionEnsaqueCollection", deepSaveType, innerList)) 
			{	
				foreach(GPDetalleOperacionEnsaque child in entity.GPDetalleOperacionEnsaqueCollection)
				{
					if(child.IdSysSiloSource != null)
					{
						child.IdSysSilo = child.IdSysSiloSource.IdSysSilo;
					}
					else
					{
						child.IdSysSilo = entity.IdSysSilo;
					}
				}

				if ((entity.GPDetalleOperacionEnsaqueCollection.Count > 0) || (entity.GPDetalleOperacionEnsaqueCollection.DeletedItems.Count > 0))
				{
					deepHandles.Add("GPDetalleOperacionEnsaqueCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPDetalleOperacionEnsaque >) DataRepository.GPDetalleOperacionEnsaqueProvider.DeepSave,
						new object[] { transactionManager, entity.GPDetalleOperacionEnsaqueCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPDetalleGranulacion>
			if (CanDeepSave(entity.GPDetalleGranulacionCollection, "List<GPDetalleGranulacion>|GPDetalleGranulacionCollection", deepSaveType, innerList)) 
			{	
				foreach(GPDetalleGranulacion child in entity.GPDetalleGranulacionCollection)
				{
					if(child.IdSysSiloSource != null)
					{
						child.IdSysSilo = child.IdSysSiloSource.IdSysSilo;
					}
					else
					{
						child.IdSysSilo = entity.IdSysSilo;
					}
				}

				if ((entity.GPDetalleGranulacionCollection.Count > 0) || (entity.GPDetalleGranulacionCollection.DeletedItems.Count > 0))
				{
					deepHandles.Add("GPDetalleGranulacionCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPDetalleGranulacion >) DataRepository.GPDetalleGranulacionProvider.DeepSave,
						new object[] { transactionManager, entity.GPDetalleGranulacionCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<SilosAlternativos>
			if (CanDeepSave(entity.SilosAlternativosCollection, "List<SilosAlternativos>|SilosAlternativosCollection", deepSaveType, innerList)) 
			{	
				foreach(SilosAlternativos child in entity.SilosAlternativosCollection)
				{
					if(child.IdSysSiloSource != null)
					{
						child.IdSysSilo = child.IdSysSiloSource.IdSysSilo;
					}
					else
					{
						child.IdSysSilo = entity.IdSysSilo;
					}
				}

				if ((entity.SilosAlternativosCollection.Count > 0) || (entity.SilosAlternativosCollection.DeletedItems.Count > 0))
				{
					deepHandles.Add("SilosAlternativosCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< SilosAlternativos >) DataRepository.SilosAlternativosProvider.DeepSave,
						new object[] { transactionManager, entity.SilosAlternativosCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPOperacionGranulacion>
			if (CanDeepSave(entity.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen, "List<GPOperacionGranulacion>|GPOperacionGranulacionCollectionGetByIdSysSiloOrigen", deepSaveType, innerList)) 
			{	
				foreach(GPOperacionGranulacion child in entity.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen)
				{
					if(child.IdSysSiloOrigenSource != null)
					{
						child.IdSysSiloOrigen = child.IdSysSiloOrigenSource.IdSysSilo;
					}
					else
					{
						child.IdSysSiloOrigen = entity.IdSysSilo;
					}
				}

				if ((entity.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen.Count > 0) || (entity.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen.DeletedItems.Count > 0))
				{
					deepHandles.Add("GPOperacionGranulacionCollectionGetByIdSysSiloOrigen",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPOperacionGranulacion >) DataRepository.GPOperacionGranulacionProvider.DeepSave,
						new object[] { transactionManager, entity.GPOperacionGranulacionCollectionGetByIdSysSiloOrigen, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPPesadaSalida>
			if (CanDeepSave(entity.GPPesadaSalidaCollection, "List<GPPesadaSalida>|GPPesadaSalidaCollection", deepSaveType, innerList)) 
			{	
				foreach(GPPesadaSalida child in entity.GPPesadaSalidaCollection)
				{
					// Output weighings are linked through their origin silo only, matching the
					// origin lookup that DeepLoad uses for this collection.
					if(child.IdSysSiloOrigenSource != null)
					{
						child.IdSysSiloOrigen = child.IdSysSiloOrigenSource.IdSysSilo;
					}
					else
					{
						child.IdSysSiloOrigen = entity.IdSysSilo;
					}
				}

				if ((entity.GPPesadaSalidaCollection.Count > 0) || (entity.GPPesadaSalidaCollection.DeletedItems.Count > 0))
				{
					deepHandles.Add("GPPesadaSalidaCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPPesadaSalida >) DataRepository.GPPesadaSalidaProvider.DeepSave,
						new object[] { transactionManager, entity.GPPesadaSalidaCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			#region List<GPDetalleBatch>
			if (CanDeepSave(entity.GPDetalleBatchCollection, "List<GPDetalleBatch>|GPDetalleBatchCollection", deepSaveType, innerList)) 
			{	
				foreach(GPDetalleBatch child in entity.GPDetalleBatchCollection)
				{
					if(child.IdSysSiloSource != null)
					{
						child.IdSysSilo = child.IdSysSiloSource.IdSysSilo;
					}
					else
					{
						child.IdSysSilo = entity.IdSysSilo;
					}
				}

				if ((entity.GPDetalleBatchCollection.Count > 0) || (entity.GPDetalleBatchCollection.DeletedItems.Count > 0))
				{
					deepHandles.Add("GPDetalleBatchCollection",
						new KeyValuePair<Delegate, object>((DeepSaveHandle< GPDetalleBatch >) DataRepository.GPDetalleBatchProvider.DeepSave,
						new object[] { transactionManager, entity.GPDetalleBatchCollection, deepSaveType, childTypes, innerList }
					));
				}
			}
			#endregion 
			
			// Fire all DeepSave methods stored during the local children saving.
			foreach(KeyValuePair<Delegate, object> handle in deepHandles.Values)
			{
				// Each stored child provider's DeepSave runs with the arguments captured above, so
				// the children are written after the parent's keys have been copied into them.
				handle.Key.DynamicInvoke(handle.Value as Object[]);
			}
		    
			// Delete the entity once its children have been saved.
			if (entity.IsDeleted)
				Save(transactionManager, entity);
		
			// A deleted entity reaches this point only after its children have been saved, which
			// lets those child operations run before the parent row is removed.
			deepHandles = null;
			
			// Returns true whether or not any save changed rows, so callers cannot use this value
			// to tell whether data was written.
			return true;
		}
		#endregion
		
		#endregion		
	} // end class
} // end namespace
